using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;

using Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses;
using Syncfusion.Windows.Controls.PivotGrid;
using Syncfusion.PivotAnalysis.Base;
using Syncfusion.Windows.Controls.Olap.Dashboard.Controls;
namespace Syncfusion.Windows.Controls.Olap.Dashboard.Controls
{
    /// <summary>
    /// Represents the PivotGrid for Dashboard designer
    /// </summary>
    [DesignTimeVisible(false)]
    internal class DashboardPivotGrid : ScrollViewer
    {
        #region Properties

        /// <summary>
        /// Gets or sets the PivotGrid.
        /// </summary>
        /// <value>The PivotGrid.</value>
        internal PivotGridControl PivotGrid { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DashboardPivotGrid"/> class.
        /// </summary>
        public DashboardPivotGrid()
        {
            // The grouping bar stays hidden. The layout is rebuilt only from the active report, in
            // DataEngine_ActiveColumnsChanged.
            PivotGrid = new PivotGridControl();
            PivotGrid.ShowGroupingBar = false;
            Content = PivotGrid;
            // The outer viewer hides its own scroll bars. OnRenderSizeChanged sizes the inner grid
            // to this viewer instead.
            VerticalScrollBarVisibility = System.Windows.Controls.ScrollBarVisibility.Hidden;
            HorizontalScrollBarVisibility = System.Windows.Controls.ScrollBarVisibility.Hidden;
        }

        #endregion

        #region Event_methods

        /// <summary>
        /// A ScrollViewer measures its content with unbounded space. Without fixing the grid's
        /// Width and Height to the new render size, the grid would grow to fit all its cells
        /// instead of filling the panel.
        /// </summary>
        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            base.OnRenderSizeChanged(sizeInfo);
            PivotGrid.Width = sizeInfo.NewSize.Width;
            PivotGrid.Height = sizeInfo.NewSize.Height;
        }
        #endregion

        #region Dependency_Properties

        /// <summary>
        /// To set headers are freeze or not
        /// </summary>
        public static readonly DependencyProperty FreezeHeadersProperty = DependencyProperty.Register("FreezeHeaders", typeof(bool),
            typeof(DashboardPivotGrid),
            new UIPropertyMetadata(true, (obj, args) =>
            {
                // WPF does not call this callback for the default value. The inner grid keeps its
                // own FreezeHeaders setting until this property is set to something other than
                // true.
                var pivotGrid = obj as DashboardPivotGrid;
                if (pivotGrid != null && pivotGrid.PivotGrid != null)
                    pivotGrid.PivotGrid.FreezeHeaders = (bool)args.NewValue;
            }));

        /// <summary>
        /// Gets or sets the FreezeHeaders represents whether the headers are frozen or not
        /// </summary>
        public bool FreezeHeaders
        {
            get { return (bool)GetValue(FreezeHeadersProperty); }
            set { SetValue(FreezeHeadersProperty, value); }
        }

        /// <summary>
        /// To set sub total column is visible or not
        /// </summary>
        public static readonly DependencyProperty ShowSubTotalProperty = DependencyProperty.Register("ShowSubTotal",
            typeof(bool), typeof(DashboardPivotGrid),
            new UIPropertyMetadata(true, (obj, args) =>
            {
                // As with FreezeHeaders, only a change away from true reaches ShowSubTotals.
                var pivotGrid = obj as DashboardPivotGrid;
                if (pivotGrid != null && pivotGrid.PivotGrid != null)
                    pivotGrid.PivotGrid.ShowSubTotals = (bool)args.NewValue;
            }));

        /// <summary>
        /// Gets or sets the ShowSubTotal represents whether to show the sub total column or not
        /// </summary>
        public bool ShowSubTotal
        {
            get { return (bool)GetValue(ShowSubTotalProperty); }
            set { SetValue(ShowSubTotalProperty, value); }
        }

        /// <summary>
        /// To set grand total column is visible or not
        /// </summary>
        public static readonly DependencyProperty ShowGrandTotalProperty = DependencyProperty.Register("ShowGrandTotal",
            typeof(bool), typeof(DashboardPivotGrid),
            new UIPropertyMetadata(true, (obj, args) =>
            {
                // Only a change away from true reaches ShowGrandTotals.
                var pivotGrid = obj as DashboardPivotGrid;
                if (pivotGrid != null && pivotGrid.PivotGrid != null)
                    pivotGrid.PivotGrid.ShowGrandTotals = (bool)args.NewValue;
            }));

        /// <summary>
        /// Gets or sets the ShowGrandTotal represents whether to show the grand total column or not
        /// </summary>
        public bool ShowGrandTotal
        {
            get { return (bool)GetValue(ShowGrandTotalProperty); }
            set { SetValue(ShowGrandTotalProperty, value); }
        }

        /// <summary>
        /// To set calculation as column is visible or not
        /// </summary>
        public static readonly DependencyProperty ShowCalculationasColumnsProperty = DependencyProperty.Register("ShowCalculationasColumns",
            typeof(bool), typeof(DashboardPivotGrid),
            new UIPropertyMetadata(true, (obj, args) =>
            {
                // Only a change away from true reaches ShowCalculationsAsColumns.
                var pivotGrid = obj as DashboardPivotGrid;
                if (pivotGrid != null && pivotGrid.PivotGrid != null)
                    pivotGrid.PivotGrid.ShowCalculationsAsColumns = (bool)args.NewValue;
            }));

        /// <summary>
        /// Gets or sets the ShowCalculationasColumns represents whether to show the calculations as columns or not
        /// </summary>
        public bool ShowCalculationasColumns
        {
            get { return (bool)GetValue(ShowCalculationasColumnsProperty); }
            set { SetValue(ShowCalculationasColumnsProperty, value); }
        }

        /// <summary>
        /// To set DataEngine to olap reporting pivot grid
        /// </summary>
        public static readonly DependencyProperty DataEngineProperty = DependencyProperty.Register("DataEngine",
            typeof(RelationalDataEngine),
            typeof(DashboardPivotGrid),
             new UIPropertyMetadata(null, (obj, args) =>
             {
                 // Removing before adding keeps at most one subscription of this panel on the new
                 // engine, even if the same handler was attached earlier.
                 var pivotGrid = obj as DashboardPivotGrid;
                 if (pivotGrid != null && pivotGrid.DataEngine != null)
                 {
                     pivotGrid.DataEngine.ActiveColumnsChanged -= new RelationalDataEngine.ActiveColumnsEventHandler(pivotGrid.DataEngine_ActiveColumnsChanged);
                     pivotGrid.DataEngine.ActiveColumnsChanged += new RelationalDataEngine.ActiveColumnsEventHandler(pivotGrid.DataEngine_ActiveColumnsChanged);
                 }
             }));

        /// <summary>
        /// Gets or sets the DataEngine that supplies the active columns
        /// </summary>
        public RelationalDataEngine DataEngine
        {
            get { return (RelationalDataEngine)GetValue(DataEngineProperty); }
            set { SetValue(DataEngineProperty, value); }
        }
        #endregion

        #region Event handler
        /// <summary>
        /// Event occurs while active columns changes in data engine
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        internal void DataEngine_ActiveColumnsChanged(object sender, DataEngineEventArgs args)
        {
            var reportDataEngine = sender as RelationalDataEngine;
            // Every panel listening to the engine gets this event. Only the panel whose Tag holds
            // the active report's name rebuilds. Tag must be set, or ToString throws.
            if (reportDataEngine != null && (reportDataEngine.ActiveReport.ReportName != Tag.ToString()))
                return;
            // All three lists are cleared first, so after this call the layout holds only the
            // active report's fields, never ones from an earlier report.
            PivotGrid.PivotColumns.Clear();
            PivotGrid.PivotRows.Clear();
            PivotGrid.PivotCalculations.Clear();
            // A null source becomes an empty table, so the grid shows nothing rather than keeping
            // the previous data.
            if (args.ItemsSource == null)
                PivotGrid.ItemSource = new DataTable();
            else
                PivotGrid.ItemSource = args.ItemsSource;
            // Header is used both as label and as mapping name, so it must match a column name in
            // ItemsSource. Every row and column field gets the total label "Total".
            foreach (SchemaInfo schemaInfo in reportDataEngine.ActiveReport.ColumnElements)
            {
                PivotGrid.PivotColumns.Add(new PivotItem { FieldHeader = schemaInfo.Header, FieldMappingName = schemaInfo.Header, TotalHeader = "Total" });
            }
            foreach (SchemaInfo schemaInfo in reportDataEngine.ActiveReport.RowElements)
            {
                PivotGrid.PivotRows.Add(new PivotItem { FieldHeader = schemaInfo.Header, FieldMappingName = schemaInfo.Header, TotalHeader = "Total" });
            }
            // The summary type follows the SQL type name: numeric types are summed and anything
            // else is counted.
            foreach (SchemaInfo schemaInfo in reportDataEngine.ActiveReport.Calculations)
            {
                PivotGrid.PivotCalculations.Add(new PivotComputationInfo { CalculationName = schemaInfo.Header, FieldHeader = schemaInfo.Header, FieldName = schemaInfo.Header, SummaryType = GetSummaryType(schemaInfo.DataType) });
            }
        }
        /// <summary>
        /// Gets the summary type base on the data type
        /// </summary>
        /// <param name="dataType"></param>
        /// <returns></returns>
        private SummaryType GetSummaryType(string dataType)
        {
            // Count is the fallback for any type not listed. Matching ignores case, so "INT" and
            // "Money" are summed, while "smallint", "real" or "varchar" are counted. A null
            // dataType throws at ToLower.
            SummaryType summaryType = SummaryType.Count;
            switch (dataType.ToLower())
            {
                case "numeric":
                case "float":
                case "decimal":
                case "money":
                case "bigint":
                case "int":
                    summaryType = SummaryType.DecimalTotalSum;
                    break;
            }
            return summaryType;
        }
        #endregion
    }
}
