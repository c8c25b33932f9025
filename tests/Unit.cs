using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace LANRARIX.Tests;

/// <summary>
/// The light unit's stand-in (stubs/unit) on its own port, with what it heard and a way to play
/// its panel.
/// </summary>
internal sealed class Unit : IDisposable
{
    public const string Port = "/dev/ttyUSB7";

    private readonly Process process;
    private readonly List<string> heard = new List<string>();

    public Unit(string options = "")
    {
        var program = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(Unit).Assembly.Location), "../../../../stubs/unit"));
        process = Process.Start(new ProcessStartInfo(program, Port + " " + options)
        {
            UseShellExecute = false,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        });
        process.OutputDataReceived += (_, e) => { lock (heard) if (e.Data != null) heard.Add(e.Data); };
        process.BeginOutputReadLine();
        Ui.Until(() => File.Exists(Port));
    }

    public void Say(string line)
    {
        process.StandardInput.WriteLine(line);
        process.StandardInput.Flush();
    }

    public bool Heard(string command, int times = 1)
    {
        lock (heard) return heard.FindAll(c => c == command).Count >= times;
    }

    public void WaitFor(string command, int times = 1) => Ui.Until(() => Heard(command, times), "the unit hearing " + command);

    public void Forget()
    {
        lock (heard) heard.Clear();
    }

    /// <summary>Stops or resumes the process, so that nothing answers on its port meanwhile.</summary>
    public void Signal(string name) => Process.Start("kill", $"-{name} {process.Id}").WaitForExit();

    public void Dispose()
    {
        process.StandardInput.Close();
        if (!process.WaitForExit(3000)) process.Kill();
    }
}

/// <summary>A window connected to the unit's stand-in, as a person connects it.</summary>
internal sealed class Session : IDisposable
{
    public readonly Unit Unit;
    public readonly Form1 Form;

    public Session(string options = "", string ini = "[User]\nKEY=1\n[Data]\nMemorize=False\n")
    {
        Unit = new Unit(options);
        File.WriteAllText(Ui.IniPath, ini);
        Form = Ui.Open();
        Ui.Choose(Form, Unit.Port);
        Form.Button1.PerformClick();
        Assert.Equal("Online", Form.Label5.Text);
        // Form1 parses one reply a tick: the first poll comes after the replies to the connect.
        Unit.WaitFor("52", 2);
    }

    /// <summary>Does the action and waits for the unit to hear the commands after it.</summary>
    public void Expect(Action action, params string[] commands)
    {
        Unit.Forget();
        action();
        foreach (var command in commands) Unit.WaitFor(command);
    }

    public void Dispose()
    {
        if (!Form.IsDisposed)
        {
            Form.CheckBox1.Checked = true;
            Form.Close();
        }
        Unit.Dispose();
    }
}
