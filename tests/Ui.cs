using System;
using System.Collections.Concurrent;
using System.IO;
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

    public static T Run<T>(Func<T> func)
    {
        T result = default;
        Exception error = null;
        using var done = new ManualResetEventSlim();
        Work.Add(() =>
        {
            try { result = func(); } catch (Exception ex) { error = ex; }
            done.Set();
        });
        done.Wait();
        if (error != null) throw new Exception("on the window thread", error);
        return result;
    }

    public static void Run(Action action) => Run(() => { action(); return 0; });

    /// <summary>Pumps messages until the condition holds, or fails after the timeout.</summary>
    public static void Until(Func<bool> condition, int ms = 5000)
    {
        var end = DateTime.Now.AddMilliseconds(ms);
        while (!condition())
        {
            if (DateTime.Now > end) throw new TimeoutException("condition not met");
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
}
