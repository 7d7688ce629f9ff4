using System.Windows;

namespace Syncfusion.Windows.Controls.Olap.Dashboard
{
    /// <summary>
    /// The window that asks for a report's name; the design-time metadata hides it from the toolbox.
    /// </summary>
    public class ReportNameWindow : Window
    {
    }
}
