/*
 * Exercises the serial link between the form and a simulated unit: picking the unit's port,
 * connecting with Button1, and the failure paths when the unit stays silent or its port is gone.
 * Each test closes the form or disposes its Session, so the next one starts with a fresh window.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LANRARIX.Tests;

/// <summary>
/// Sharing the "window" collection stops xUnit from running these tests in parallel with the other
/// window tests, which open the same form and INI file.
/// </summary>
[Collection("window")]
public class LinkTests
{
    [Fact]
    public void PortChoiceListsTheUnitAndEnablesTheLink()
    {
        Ui.Run(() =>
        {
            var form = Ui.Open();
            using var unit = new Unit();
            Assert.False(form.GroupBox6.Enabled);
            Ui.Choose(form, Unit.Port);
            Assert.Contains(Unit.Port, form.ComboBox1.Items.Cast<string>());
            Assert.True(form.GroupBox6.Enabled);
            form.Close();
        });
    }

    [Fact]
    public void ConnectShowsOnlineAndBothVersions()
    {
        Ui.Run(() =>
        {
            using var s = new Session("--main MAIN-A1 --panel PANEL-B2");
            // Both version labels are padded to 14 characters: MAIN-A1 is 7 characters plus 7
            // spaces, and PANEL-B2 is 8 plus 6.
            Assert.Equal("MAIN-A1       ", s.Form.Label6.Text);
            Assert.Equal("PANEL-B2      ", s.Form.Label7.Text);
            Assert.True(s.Form.Label7.Visible);
            Assert.True(s.Form.GroupBox2.Enabled);
            Assert.True(s.Form.GroupBox3.Enabled);
            foreach (var command in new[] { "70", "60 01 01", "60 04 01", "61 01 00", "61 04 00" }) Assert.True(s.Unit.Heard(command), command);
        });
    }

    [Fact]
    public void MainVersionE340HidesThePanelLine()
    {
        Ui.Run(() =>
        {
            using var s = new Session("--main E340-MAIN");
            Ui.Until(() => s.Form.Label6.Text.StartsWith("E340"));
            Assert.False(s.Form.Label7.Visible);
            Assert.False(s.Form.Label12.Visible);
        });
    }

    [Fact]
    public void NoReplyIsAConnectionError()
    {
        Ui.Run(() =>
        {
            var form = Ui.Open();
            using var unit = new Unit();
            Ui.Choose(form, Unit.Port);
            // The unit is held with STOP before the click so the connect request gets no reply,
            // and it is resumed with CONT only after the click returns.
            unit.Signal("STOP");
            // The answer is registered before the click that raises the dialog, and the returned
            // function gives the dialog's text afterwards.
            var message = Ui.Answer(DialogResult.OK);
            form.Button1.PerformClick();
            unit.Signal("CONT");
            Assert.Equal("串口連線錯誤", message());
            Assert.Equal("Offline", form.Label5.Text);
            Assert.False(form.SerialPort1.IsOpen);
            Assert.True(form.ComboBox1.Enabled);
            form.Close();
        });
    }

    [Fact]
    public void PortThatCannotOpenIsReportedMissing()
    {
        Ui.Run(() =>
        {
            var form = Ui.Open();
            // Disposing the Unit right after the port is chosen leaves the port listed in
            // ComboBox1 but gone when Button1 tries to open it.
            using (new Unit()) Ui.Choose(form, Unit.Port);
            var message = Ui.Answer(DialogResult.OK);
            form.Button1.PerformClick();
            Assert.Equal(Unit.Port + "不存在", message());
            Assert.True(form.Button1.Enabled);
            form.Close();
        });
    }
}
