using System.Windows.Controls;

namespace Syncfusion.Windows.Controls.Olap.Dashboard
{
    /// <summary>
    /// The schema designer of a relational data source; the design-time metadata hides it from the toolbox.
    /// </summary>
    public class RelationalSchemaDesigner : Control
    {
    }
}
