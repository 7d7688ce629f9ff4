// Stand-in for the control suite's grid controls (see AssemblyInfo.cs).
using System.Windows.Controls;

namespace Syncfusion.Windows.Controls.Grid
{
    public class GridDataControl : Control
    {
        public bool AutoPopulateColumns { get; set; }
    }
}
