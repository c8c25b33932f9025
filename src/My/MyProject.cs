using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.Devices;

namespace LANRARIX.My;

/// <summary>
/// The Visual Basic application's My.MyProject that Form1 calls, and the start that runs the
/// main form.
/// </summary>
internal static class MyProject
{
    internal static readonly Computer Computer = new Computer();

    [STAThread]
    internal static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new Form1());
    }
}
