using System.Windows;

namespace Syncfusion.Windows.Controls.Olap.Dashboard
{
    /// <summary>
    /// The window of a relational report; the design-time metadata hides it from the toolbox.
    /// </summary>
    public class RelationalReportWindow : Window
    {
    }
}
