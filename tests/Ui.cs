using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace LANRARIX.Tests;

/// <summary>
/// Runs every step of the tests on one STA thread, the way the program's own window thread runs
/// Form1, and pumps its messages while waiting.
/// </summary>
internal static class Ui
{
    private static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();

    static Ui()
    {
        var thread = new Thread(() => { foreach (var action in Work.GetConsumingEnumerable()) action(); });
        thread.SetApartmentState(ApartmentState.STA);
        thread.IsBackground = true;
        thread.Start();
    }

    public static string IniPath => Path.Combine(Application.StartupPath, "config.ini");

    public static void Run(Action action)
    {
        Exception error = null;
        using var done = new ManualResetEventSlim();
        Work.Add(() =>
        {
            try { action(); } catch (Exception ex) { error = ex; }
            done.Set();
        });
        done.Wait();
        if (error != null) throw new Exception("on the window thread", error);
    }

    /// <summary>Pumps messages until the condition holds, or fails after the timeout.</summary>
    public static void Until(Func<bool> condition, string what = "condition")
    {
        var end = DateTime.Now.AddSeconds(5);
        while (!condition())
        {
            if (DateTime.Now > end) throw new TimeoutException(what + " not met");
            Application.DoEvents();
            Thread.Sleep(5);
        }
    }

    /// <summary>Creates Form1 as the program does and shows it, which runs Form1_Load.</summary>
    public static Form1 Open()
    {
        var form = new Form1();
        form.Show();
        Application.DoEvents();
        return form;
    }

    /// <summary>Clicks the port list, which lists the ports again, and chooses the port.</summary>
    public static void Choose(Form1 form, string port)
    {
        Raise(form.ComboBox1, "OnClick");
        form.ComboBox1.SelectedItem = port;
    }

    /// <summary>Raises a control's event the way a person's action does, e.g. OnScroll.</summary>
    public static void Raise(Control control, string method) =>
        control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(EventArgs) }, null)
            .Invoke(control, new object[] { EventArgs.Empty });

    /// <summary>
    /// Answers the next message box with the given button, and gives the message it showed.
    /// </summary>
    public static Func<string> Answer(DialogResult answer)
    {
        string message = null;
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (_, _) =>
        {
            var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
            if (box == null) return;
            timer.Dispose();
            message = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
            box.DialogResult = answer;
        };
        timer.Start();
        return () => message;
    }
}
