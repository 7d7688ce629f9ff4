using System.Windows.Controls;

namespace Syncfusion.Windows.Controls.Olap.Dashboard
{
    /// <summary>
    /// The box of an axis's elements; the design-time metadata hides it from the toolbox.
    /// </summary>
    public class AxisElementBox : ListBox
    {
    }
}
