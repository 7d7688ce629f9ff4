using System.Windows.Controls;

namespace Syncfusion.Windows.Controls.Olap.Dashboard
{
    /// <summary>
    /// The dashboard viewer control; the viewer's design-time metadata lists it in the toolbox.
    /// </summary>
    public class DashboardViewer : Control
    {
    }
}
