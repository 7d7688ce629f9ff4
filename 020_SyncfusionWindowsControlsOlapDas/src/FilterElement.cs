using System.Windows.Controls;

namespace Syncfusion.Windows.Controls.Olap.Dashboard
{
    /// <summary>
    /// A filter element; the design-time metadata hides it from the toolbox.
    /// </summary>
    public class FilterElement : Control
    {
    }
}
