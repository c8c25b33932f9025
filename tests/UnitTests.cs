/*
 * Drives a connected Session through its simulated unit: frames sent with Unit.Say must update
 * labels, and form actions must produce commands that the unit receives. Expect pairs an action
 * with the command strings that must follow it, and Until waits for a condition that depends on
 * frames arriving from the unit. "60 00 xx" switches the lamp, and "61 cc vv" sets channel cc to
 * intensity vv, written in hex.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace LANRARIX.Tests;

[Collection("window")]
public class UnitTests
{
    [Fact]
    public void MonitoringShowsRunHoursAndTemperatures()
    {
        Ui.Run(() =>
        {
            using var s = new Session();
            s.Unit.Say("hours 1 12345");
            s.Unit.Say("hours 4 7");
            s.Unit.Say("temp 1 45");
            s.Unit.Say("temp 2 -30");
            // Hours are right-aligned to width 5 and temperatures to width 4. Channel 2 gets no
            // hours frame, so Label31 shows 0H.
            Ui.Until(() => s.Form.Label25.Text == " -30℃");
            Assert.Equal("12345H", s.Form.Label30.Text);
            Assert.Equal("    0H", s.Form.Label31.Text);
            Assert.Equal("    7H", s.Form.Label35.Text);
            Assert.Equal("  45℃", s.Form.Label24.Text);
        });
    }

    [Fact]
    public void OverTemperatureShowsTheErrorAndSwitchesTheLampOff()
    {
        Ui.Run(() =>
        {
            using var s = new Session();
            s.Expect(s.Form.Button2.PerformClick, "60 00 01");
            // Error status 2 must switch the lamp off by itself, sending "60 00 00", and disable
            // both control groups.
            s.Expect(() => s.Unit.Say("error 2"), "60 00 00");
            Assert.True(s.Form.Label8.Visible);
            Assert.Equal("  0x02   (Temp2 Over)", s.Form.Label8.Text);
            Assert.Equal("OFF", s.Form.Label4.Text);
            Assert.False(s.Form.GroupBox2.Enabled);
            Assert.False(s.Form.GroupBox3.Enabled);
            s.Unit.Say("error 0");
            Ui.Until(() => !s.Form.Label8.Visible);
            Assert.False(s.Form.Label9.Visible);
            // Status 10 is 0x0A. The temp frame after it must still be read, and the Until message
            // names this case if it is not.
            s.Unit.Say("error 10");
            s.Unit.Say("temp 1 33");
            Ui.Until(() => s.Form.Label24.Text == "  33℃", "frames after status 0A");
        });
    }

    [Fact]
    public void LampSwitchesFromTheButtonAndFromTheUnit()
    {
        Ui.Run(() =>
        {
            using var s = new Session();
            s.Expect(s.Form.Button2.PerformClick, "60 00 01");
            Assert.Equal("ON", s.Form.Label4.Text);
            s.Expect(s.Form.Button2.PerformClick, "60 00 00");
            Assert.Equal("OFF", s.Form.Label4.Text);
            s.Unit.Say("lamp 1");
            Ui.Until(() => s.Form.Label4.Text == "ON");
        });
    }

    [Fact]
    public void IntensityGoesToTheUnitAndTheKnobMovesTheSlider()
    {
        Ui.Run(() =>
        {
            using var s = new Session();
            // 55 is sent as hex 37 on channel 04, which belongs to TrackBar5.
            s.Expect(() => { s.Form.TrackBar5.Value = 55; Ui.Raise(s.Form.TrackBar5, "OnScroll"); }, "61 04 37");
            Assert.Equal("55", s.Form.Label33.Text);
            s.Unit.Say("knob 2 80");
            Ui.Until(() => s.Form.TrackBar2.Value == 80);
            Assert.Equal("80", s.Form.Label2.Text);
        });
    }

    [Fact]
    public void AllModeSendsOneValueAndLeavingItSendsEachChannelsOwn()
    {
        Ui.Run(() =>
        {
            using var s = new Session(ini: "[User]\nKEY=1\n[Data]\nMemorize=True\n[Intensity]\nALL=0\nLED1=10\nLED2=20\nLED3=30\nLED4=40\n");
            s.Form.CheckBox4.Checked = true;
            Assert.True(s.Form.GroupBox7.Visible);
            // In ALL mode one value goes to all four channels: 30 is sent as 1E on each.
            s.Expect(() => { s.Form.TrackBar4.Value = 30; Ui.Raise(s.Form.TrackBar4, "OnScroll"); }, "61 01 1E", "61 02 1E", "61 03 1E", "61 04 1E");
            // Leaving ALL mode resends each channel's own stored value, so 10, 20, 30 and 40 go
            // out as 0A, 14, 1E and 28.
            s.Expect(() => s.Form.CheckBox4.Checked = false, "61 01 0A", "61 02 14", "61 03 1E", "61 04 28");
            Assert.True(s.Form.GroupBox3.Visible);
        });
    }

    [Fact]
    public void ClearTimeClearsTheRunHours()
    {
        Ui.Run(() =>
        {
            using var s = new Session();
            s.Unit.Say("hours 3 500");
            Ui.Until(() => s.Form.Label32.Text == "  500H");
            s.Expect(s.Form.Button4.PerformClick, "30");
            Ui.Until(() => s.Form.Label32.Text == "    0H");
        });
    }

    [Fact]
    public void ExitWithMemorizeSavesAndSwitchesTheLampOff()
    {
        Ui.Run(() =>
        {
            using var s = new Session();
            s.Expect(s.Form.Button2.PerformClick, "60 00 01");
            s.Form.TrackBar1.Value = 25;
            s.Form.CheckBox1.Checked = true;
            // With the lamp on, closing sends lamp off before 75. The INI keeps LED1=25 because
            // Memorize is checked.
            s.Expect(s.Form.Close, "60 00 00", "75");
            Assert.Contains("LED1=25", File.ReadAllText(Ui.IniPath));
            Assert.Contains("Memorize=True", File.ReadAllText(Ui.IniPath));
        });
    }

    [Fact]
    public void ExitWithoutMemorizeAsksAndNoKeepsTheWindow()
    {
        Ui.Run(() =>
        {
            using var s = new Session();
            // The answer is set before Close because the question is asked during it. No cancels
            // the close, so the form and the port stay open.
            var message = Ui.Answer(DialogResult.No);
            s.Form.Close();
            Assert.Equal("您確定不儲存目前設定值嗎?", message());
            Assert.False(s.Form.IsDisposed);
            Assert.True(s.Form.SerialPort1.IsOpen);
            // The second answer, Yes, lets the close go through with "75" and no lamp command,
            // since the lamp was never switched on, and Memorize=False is saved.
            Ui.Answer(DialogResult.Yes);
            s.Expect(s.Form.Close, "75");
            Assert.Contains("Memorize=False", File.ReadAllText(Ui.IniPath));
        });
    }
}
