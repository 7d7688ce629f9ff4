using System.Windows;

namespace Syncfusion.Windows.Controls.Olap.Dashboard
{
    /// <summary>
    /// The window of a map report; the design-time metadata hides it from the toolbox.
    /// </summary>
    public class MapReportWindow : Window
    {
    }
}
