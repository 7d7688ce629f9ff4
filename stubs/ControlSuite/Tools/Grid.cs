// Stand-in for the control suite's grid controls (see AssemblyInfo.cs): the data grid, its model (table borders, row
// heights), the OLAP grid; they hold what the dashboard sets and draw no cells.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Media;

namespace Syncfusion.Windows.Controls.Grid
{
    /// <summary>The visual styles a grid takes by name; no caller names one.</summary>
    public enum VisualStyle
    {
    }

    public class GridDataControl : Control
    {
        public GridDataControl()
        {
            this.Model = new GridModel();
            // The model knows its grid once the grid is on screen.
            this.Loaded += delegate { this.Model.Grid = this; };
        }

        public bool AutoPopulateColumns { get; set; }

        public object ItemsSource { get; set; }

        public bool ShowFilters { get; set; }

        public bool AllowSort { get; set; }

        public bool AllowEdit { get; set; }

        public bool ShowAddNewRow { get; set; }

        public int FrozenColumns { get; set; }

        public int FrozenRows { get; set; }

        /// <summary>The names of the columns shown.</summary>
        public ObservableCollection<string> VisibleColumns { get; set; } = new ObservableCollection<string>();

        public VisualStyle VisualStyle { get; set; }

        public GridModel Model { get; private set; }

        /// <summary>Redraws the cells, e.g. after the table's borders change.</summary>
        public void InvalidateCells()
        {
            this.InvalidateVisual();
        }
    }

    /// <summary>What a grid draws from: the table's style and the row heights.</summary>
    public class GridModel
    {
        public GridTableStyle TableStyle { get; } = new GridTableStyle();

        public GridLineSizes RowHeights { get; } = new GridLineSizes();

        /// <summary>The grid that shows this model; null until it is on screen.</summary>
        public GridDataControl Grid { get; internal set; }
    }

    public class GridTableStyle
    {
        public GridBorders Borders { get; } = new GridBorders();
    }

    /// <summary>The pens of a cell's four sides.</summary>
    public class GridBorders
    {
        public Pen Left { get; set; } = new Pen(Brushes.LightGray, 1);

        public Pen Right { get; set; } = new Pen(Brushes.LightGray, 1);

        public Pen Top { get; set; } = new Pen(Brushes.LightGray, 1);

        public Pen Bottom { get; set; } = new Pen(Brushes.LightGray, 1);
    }

    /// <summary>Line (row) sizes by index; a line not set has the default size.</summary>
    public class GridLineSizes
    {
        private readonly Dictionary<int, double> sizes = new Dictionary<int, double>();

        public double DefaultLineSize { get; set; } = 20;

        public double this[int index]
        {
            get { return this.sizes.TryGetValue(index, out double size) ? size : this.DefaultLineSize; }
            set { this.sizes[index] = value; }
        }
    }
}

namespace Syncfusion.Windows.Grid.Olap
{
    /// <summary>The layouts an OLAP grid takes; no caller names one.</summary>
    public enum GridLayout
    {
    }

    /// <summary>Shows a report of an OLAP data manager; the analysis server it reads cannot be reached here.</summary>
    public class OlapGrid : Control
    {
        public string ReportName { get; set; }

        /// <summary>The data manager; callers cast it to Syncfusion.Olap.Manager.OlapDataManager.</summary>
        public object OlapDataManager { get; set; }

        public bool ShowValueCellToolTip { get; set; }

        public bool FreezeHeaders { get; set; }

        public GridLayout Layout { get; set; }
    }
}

namespace Syncfusion.UI.Xaml.Grid
{
    /// <summary>
    /// OlapSchemaDesigner imports this namespace and calls nothing in it; a namespace exists only through a type, so
    /// this one holds none but this.
    /// </summary>
    internal static class NamespaceHolder
    {
    }
}
