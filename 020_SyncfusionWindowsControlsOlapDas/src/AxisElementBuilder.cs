using System.Windows.Controls;
using Syncfusion.Olap.Manager;

namespace Syncfusion.Windows.Controls.Olap.Dashboard
{
    /// <summary>
    /// One axis area (column, row or slicer) of the OlapSchemaDesigner, onto which cube elements are dropped; it
    /// works on the designer's OLAP data manager.
    /// </summary>
    public class AxisElementBuilder : ItemsControl
    {
        /// <summary>
        /// Gets or sets the OLAP data manager whose report the area builds.
        /// </summary>
        public OlapDataManager OlapDataManager { get; set; }
    }
}
