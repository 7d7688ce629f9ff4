/*
 * Hosts a PivotGridControl inside a ScrollViewer whose scroll bars are hidden, and keeps the inner
 * grid the same size as the viewer. Four bool dependency properties are copied onto the matching
 * properties of the inner grid by their change callbacks. Assigning DataEngine subscribes the grid
 * to that engine's ActiveColumnsChanged event. Each time the event fires for the report whose name
 * equals this control's Tag, the grid clears its column, row and calculation fields and rebuilds
 * them from the engine's active report, and the event's items become the grid's data.
 */
using Syncfusion.PivotAnalysis.Base;
using Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses;
using Syncfusion.Windows.Controls.PivotGrid;
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Windows.Controls;
using System.Windows;

namespace Syncfusion.Windows.Controls.Olap.Dashboard.Controls
{
    /// <summary>
    /// Dashboard pivot grid.
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(false)]
    internal class DashboardPivotGrid : ScrollViewer
    {
        /// <summary>
        /// Defaults to true. A property-changed callback runs only when the value changes, so the
        /// default is never copied onto the inner grid. The inner grid keeps its own setting until
        /// FreezeHeaders is set to a different value. The same holds for the three properties
        /// below.
        /// </summary>
        public static readonly DependencyProperty FreezeHeadersProperty =
                                                      DependencyProperty.Register("FreezeHeaders", typeof(bool),
                                                      typeof(DashboardPivotGrid), new UIPropertyMetadata(true, OnFreezeHeadersChanged));

        public static readonly DependencyProperty ShowSubTotalProperty =
                                                      DependencyProperty.Register("ShowSubTotal", typeof(bool),
                                                      typeof(DashboardPivotGrid), new UIPropertyMetadata(true, OnShowSubTotalChanged));

        public static readonly DependencyProperty ShowGrandTotalProperty =
                                                      DependencyProperty.Register("ShowGrandTotal", typeof(bool),
                                                      typeof(DashboardPivotGrid), new UIPropertyMetadata(true, OnShowGrandTotalChanged));

        public static readonly DependencyProperty ShowCalculationasColumnsProperty =
                                                      DependencyProperty.Register("ShowCalculationasColumns", typeof(bool),
                                                      typeof(DashboardPivotGrid), new UIPropertyMetadata(true, OnShowCalculationasColumnsChanged));

        /// <summary>
        /// Defaults to null, which leaves the grid with no subscription and no fields until an
        /// engine is assigned.
        /// </summary>
        public static readonly DependencyProperty DataEngineProperty =
                                                      DependencyProperty.Register("DataEngine", typeof(RelationalDataEngine),
                                                      typeof(DashboardPivotGrid), new UIPropertyMetadata(null, OnDataEngineChanged));

        #region Constructor

        public DashboardPivotGrid()
        {
            // The inner grid is created here, before any property callback can run, so the
            // callbacks' PivotGrid null checks matter only if the internal setter later clears it.
            this.PivotGrid = new PivotGridControl();
            this.PivotGrid.ShowGroupingBar = false;
            this.Content = this.PivotGrid;
            // With both scroll bars hidden the viewer shows no scrolling chrome of its own; the
            // inner grid is instead sized to fill the viewer in OnRenderSizeChanged.
            this.VerticalScrollBarVisibility = ScrollBarVisibility.Hidden;
            this.HorizontalScrollBarVisibility = ScrollBarVisibility.Hidden;
        }

        #endregion

        #region Properties

        /// <summary>
        /// PivotGrid.
        /// </summary>
        internal PivotGridControl PivotGrid { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether headers are frozen.
        /// </summary>
        public bool FreezeHeaders
        {
            get { return (bool)this.GetValue(FreezeHeadersProperty); }
            set { this.SetValue(FreezeHeadersProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether sub totals are shown.
        /// </summary>
        public bool ShowSubTotal
        {
            get { return (bool)this.GetValue(ShowSubTotalProperty); }
            set { this.SetValue(ShowSubTotalProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether grand totals are shown.
        /// </summary>
        public bool ShowGrandTotal
        {
            get { return (bool)this.GetValue(ShowGrandTotalProperty); }
            set { this.SetValue(ShowGrandTotalProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether calculations are shown as columns.
        /// </summary>
        public bool ShowCalculationasColumns
        {
            get { return (bool)this.GetValue(ShowCalculationasColumnsProperty); }
            set { this.SetValue(ShowCalculationasColumnsProperty, value); }
        }

        /// <summary>
        /// Gets or sets the relational data engine.
        /// </summary>
        public RelationalDataEngine DataEngine
        {
            get { return (RelationalDataEngine)this.GetValue(DataEngineProperty); }
            set { this.SetValue(DataEngineProperty, value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Resizes the pivot grid along with the viewer.
        /// </summary>
        /// <param name="sizeInfo">The size information.</param>
        protected override void OnRenderSizeChanged(SizeChangedInfo sizeInfo)
        {
            base.OnRenderSizeChanged(sizeInfo);
            // Gives the inner grid an explicit size equal to the viewer's new render size, for
            // example 800 by 600 when the viewer is resized to that, so the grid follows the
            // viewer rather than its own content.
            this.PivotGrid.Width = sizeInfo.NewSize.Width;
            this.PivotGrid.Height = sizeInfo.NewSize.Height;
        }

        /// <summary>
        /// Rebuilds the pivot items when the active columns of the data engine change.
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="args">The instance containing the event data.</param>
        internal void DataEngine_ActiveColumnsChanged(object sender, DataEngineEventArgs args)
        {
            RelationalDataEngine dataEngine = sender as RelationalDataEngine;
            // Several grids can listen to one engine. Each grid ignores the event unless the
            // engine's active report name equals the string form of its own Tag, so the Tag must
            // hold the report name before the event fires.
            if (dataEngine != null && dataEngine.ActiveReport.ReportName != this.Tag.ToString())
            {
                return;
            }

            // All three field collections are emptied first so that fields from the previous
            // report do not remain alongside the new ones.
            this.PivotGrid.PivotColumns.Clear();
            this.PivotGrid.PivotRows.Clear();
            this.PivotGrid.PivotCalculations.Clear();

            // A null source becomes an empty table, so the grid shows no rows instead of keeping
            // the previous report's data.
            if (args.ItemsSource == null)
            {
                this.PivotGrid.ItemSource = new DataTable();
            }
            else
            {
                this.PivotGrid.ItemSource = args.ItemsSource;
            }

            // Each header is used both as the displayed caption and as the field mapping name, so
            // it must match a column name in the items source. Every column and row field gets the
            // total caption Total.
            foreach (SchemaInfo column in dataEngine.ActiveReport.ColumnElements)
            {
                this.PivotGrid.PivotColumns.Add(new PivotItem { FieldHeader = column.Header, FieldMappingName = column.Header, TotalHeader = "Total" });
            }

            foreach (SchemaInfo row in dataEngine.ActiveReport.RowElements)
            {
                this.PivotGrid.PivotRows.Add(new PivotItem { FieldHeader = row.Header, FieldMappingName = row.Header, TotalHeader = "Total" });
            }

            // Each calculation summarises the field with the same header, using a summary type
            // chosen from the field's data type by GetSummaryType.
            foreach (SchemaInfo calculation in dataEngine.ActiveReport.Calculations)
            {
                this.PivotGrid.PivotCalculations.Add(new PivotComputationInfo { CalculationName = calculation.Header, FieldHeader = calculation.Header, FieldName = calculation.Header, SummaryType = this.GetSummaryType(calculation.DataType) });
            }
        }

        /// <summary>
        /// Gets the summary type for the given data type.
        /// </summary>
        /// <param name="dataType">The data type.</param>
        /// <returns>The summary type.</returns>
        private SummaryType GetSummaryType(string dataType)
        {
            // Count is the fallback, and only the six type names below are summed. The name is
            // lowered first, so the match ignores case: INT and Money give DecimalTotalSum, while
            // nvarchar, or an unlisted type such as smallint or real, gives Count.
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

        /// <summary>
        /// Copies the new value onto the inner grid's FreezeHeaders. The checks skip the copy when
        /// the sender is not this type or the inner grid is absent. The three callbacks below
        /// follow the same pattern for subtotals, grand totals and calculations as columns.
        /// </summary>
        private static void OnFreezeHeadersChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            DashboardPivotGrid grid = obj as DashboardPivotGrid;
            if (grid != null && grid.PivotGrid != null)
            {
                grid.PivotGrid.FreezeHeaders = (bool)args.NewValue;
            }
        }

        private static void OnShowSubTotalChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            DashboardPivotGrid grid = obj as DashboardPivotGrid;
            if (grid != null && grid.PivotGrid != null)
            {
                grid.PivotGrid.ShowSubTotals = (bool)args.NewValue;
            }
        }

        private static void OnShowGrandTotalChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            DashboardPivotGrid grid = obj as DashboardPivotGrid;
            if (grid != null && grid.PivotGrid != null)
            {
                grid.PivotGrid.ShowGrandTotals = (bool)args.NewValue;
            }
        }

        private static void OnShowCalculationasColumnsChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            DashboardPivotGrid grid = obj as DashboardPivotGrid;
            if (grid != null && grid.PivotGrid != null)
            {
                grid.PivotGrid.ShowCalculationsAsColumns = (bool)args.NewValue;
            }
        }

        /// <summary>
        /// Detaching before attaching keeps exactly one handler per grid, even if the same engine
        /// is assigned again. The handler is attached to the new value only, so an engine that is
        /// replaced keeps the old subscription. Setting the engine to null attaches nothing.
        /// </summary>
        private static void OnDataEngineChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            DashboardPivotGrid grid = obj as DashboardPivotGrid;
            // By the time this callback runs, grid.DataEngine already returns args.NewValue, so
            // the handler goes onto the newly assigned engine.
            if (grid != null && grid.DataEngine != null)
            {
                grid.DataEngine.ActiveColumnsChanged -= grid.DataEngine_ActiveColumnsChanged;
                grid.DataEngine.ActiveColumnsChanged += grid.DataEngine_ActiveColumnsChanged;
            }
        }

        #endregion
    } 
} 
