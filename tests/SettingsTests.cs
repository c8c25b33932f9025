/*
 * Checks how the form's INI file shapes start-up: with no file, captions are set and defaults are
 * written, and the Memorize flag decides whether stored slider values are restored. Each test
 * writes or deletes Ui.IniPath before Ui.Run, so the form reads that content when it opens.
 */
using System.IO;
using Xunit;

namespace LANRARIX.Tests;

[Collection("window")]
public class SettingsTests
{
    [Fact]
    public void FirstStartSetsCaptionsAndWritesDefaults()
    {
        File.Delete(Ui.IniPath);
        Ui.Run(() =>
        {
            var form = Ui.Open();
            Assert.Equal("COM PORT Setup", form.GroupBox1.Text);
            Assert.Equal("PC Link Stauts", form.GroupBox6.Text);
            Assert.Equal("Offline", form.Label5.Text);
            Assert.Equal("Channel Intensity", form.GroupBox3.Text);
            Assert.Equal("Information", form.GroupBox4.Text);
            Assert.Equal("VER", form.GroupBox5.Text);
            Assert.Equal("Clear Time", form.Button4.Text);
            Assert.False(form.GroupBox2.Enabled);
            form.Close();
        });
        var ini = File.ReadAllText(Ui.IniPath);
        // The defaults are KEY=0, Memorize=False and all five intensities at zero, each written on
        // its own line under its section.
        Assert.Contains("[User]\nKEY=0", ini);
        Assert.Contains("[Data]\nMemorize=False", ini);
        Assert.Contains("[Intensity]\nALL=0\nLED1=0\nLED2=0\nLED3=0\nLED4=0", ini);
    }

    [Fact]
    public void MemorizedIntensitiesAndKeyComeBack()
    {
        // Lower-case section and key names and spaces around "=" are accepted, because key = 1
        // still makes Button4 visible.
        File.WriteAllText(Ui.IniPath, "[user]\nkey = 1\n[Data]\nMemorize=True\n[Intensity]\nALL=10\nLED1=20\nLED2=40\nLED3=60\nLED4=100\n");
        Ui.Run(() =>
        {
            var form = Ui.Open();
            Assert.True(form.Button4.Visible);
            Assert.True(form.CheckBox1.Checked);
            // ALL maps to TrackBar4, and LED1 to LED4 map to TrackBar1, TrackBar2, TrackBar3 and
            // TrackBar5. Label2 shows LED2 and Label33 shows LED4.
            Assert.Equal(new[] { 10, 20, 40, 60, 100 }, new[] { form.TrackBar4.Value, form.TrackBar1.Value, form.TrackBar2.Value, form.TrackBar3.Value, form.TrackBar5.Value });
            Assert.Equal("40", form.Label2.Text);
            Assert.Equal("100", form.Label33.Text);
            form.Close();
        });
    }

    [Fact]
    public void WithoutMemorizeTheSlidersResetAndKeyZeroHidesClearTime()
    {
        File.WriteAllText(Ui.IniPath, "[User]\nKEY=0\n[Data]\nMemorize=False\n[Intensity]\nALL=10\nLED1=20\nLED2=40\nLED3=60\nLED4=100\n");
        Ui.Run(() =>
        {
            var form = Ui.Open();
            Assert.False(form.Button4.Visible);
            Assert.False(form.CheckBox1.Checked);
            // When Memorize=False the stored values are ignored, so every slider starts at zero
            // even though the file holds 10 to 100.
            Assert.Equal(new[] { 0, 0, 0, 0, 0 }, new[] { form.TrackBar4.Value, form.TrackBar1.Value, form.TrackBar2.Value, form.TrackBar3.Value, form.TrackBar5.Value });
            form.Close();
        });
    }
}
