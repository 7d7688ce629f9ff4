using System;
using System.Windows.Forms;

namespace WELROFEN.ChartNet;

internal static class Program
{
    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    private static void Main()
    {
        // Both must run before the first window is created, which Application.Run does here.
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new ChartNet());
    }
}
