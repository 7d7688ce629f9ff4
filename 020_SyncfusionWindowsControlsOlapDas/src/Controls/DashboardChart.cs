/*
 * A WPF chart control for a dashboard that keeps one chart area and redraws its axes and series
 * from a relational data engine. Dependency properties for palette, chart type, animation and
 * legend push each new value onto the first area or its current series, and the same values are
 * read again whenever series are rebuilt. Setting DataEngine subscribes the chart to the engine's
 * ActiveColumnsChanged event. The handler runs only when the active report name matches the
 * chart's Tag, sums the rows per row-group value into a new DataTable, and replaces every series
 * with one series per column element.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;

using Syncfusion.Windows.Chart;
using Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses;
using Syncfusion.Windows.Controls.Olap.Dashboard.Helper;

namespace Syncfusion.Windows.Controls.Olap.Dashboard.Controls
{
    /// <summary>
    /// Hidden from design-time tools, so the chart is created in code by the dashboard rather than
    /// placed from a toolbox.
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(false)]
    internal class DashboardChart : Syncfusion.Windows.Chart.Chart
    {
        #region Constructor

        /// <summary>
        /// Creates the single area that the callbacks and the event handler reach through Areas[0];
        /// if Areas is null no area is added and those members have nothing at index 0.
        /// </summary>
        public DashboardChart()
        {
            // Add a default chart area to the chart.
            if (Areas != null)
            {

                // The default palette holds only until ChartPalette changes or the handler
                // reapplies ChartPalette at the end of a redraw.
                this.Areas.Add(new ChartArea() { Palette = ChartColorPalette.Default });
                
            }

        }

        #endregion

        #region Dependency Property Registration

        /// <summary>
        /// Identifies the ChartPalette dependency property.
        /// </summary>
        public static readonly DependencyProperty ChartPaletteProperty = DependencyProperty.Register("ChartPalette", typeof(DashboardChartPalette), typeof(DashboardChart), new PropertyMetadata(
            (obj, args) =>
            {
                // Each callback uses the same pattern: cast the owner and skip the update when it
                // is not a DashboardChart.
                DashboardChart chart = obj as DashboardChart;
                if (chart != null)
                {
                    //To change the ChartPaletter of the chart
                    chart.Areas[0].Palette = ChartHelper.GetChartColorPalette((DashboardChartPalette)args.NewValue);
                }
            }));

        /// <summary>
        /// Identifies the ChartType dependency property.
        /// </summary>
        public static readonly DependencyProperty ChartTypeProperty = DependencyProperty.Register("ChartType", typeof(DashboardChartTypes), typeof(DashboardChart), new PropertyMetadata(DashboardChartTypes.Column,
            (obj, args) =>
            {
                DashboardChart chart = obj as DashboardChart;
                if (chart != null)
                {
                    //To change the type of the chart
                    foreach (var item in chart.Areas[0].Series)
                    {
                        // The enum value is passed by name to ChartHelper.GetChartTypes, which
                        // maps it to a chart type. Only series that exist now are changed; series
                        // built later get ChartType again when they are created.
                        item.Type = ChartHelper.GetChartTypes(args.NewValue.ToString());
                    }
                }
            }));

        /// <summary>
        /// Identifies the EnableAnimation dependency property.
        /// </summary>
        public static readonly DependencyProperty EnableAnimationProperty = DependencyProperty.Register(
            "EnableAnimation", typeof(bool), typeof(DashboardChart), new UIPropertyMetadata(
                (obj, args) =>
                {
                    DashboardChart chart = obj as DashboardChart;
                    if (chart != null)
                    {
                        //To change the animation of the chart series
                        foreach (var item in chart.Areas[0].Series)
                        {
                            // Series created later in DataEngine_ActiveColumnsChanged copy
                            // EnableAnimation when they are built, so the property also affects
                            // future redraws.
                            item.EnableAnimation = (bool)args.NewValue;
                        }
                    }
                }));

        /// <summary>
        /// Identifies the AnimateOption dependency property.
        /// </summary>
        public static readonly DependencyProperty AnimateOptionProperty = DependencyProperty.Register(
            "AnimateOption", typeof(AnimationOptions), typeof(DashboardChart), new UIPropertyMetadata(AnimationOptions.Both,
                (obj, args) =>
                {
                    DashboardChart chart = obj as DashboardChart;
                    if (chart != null)
                    {
                        //To change the animation option of the chart series
                        foreach (var item in chart.Areas[0].Series)
                        {
                            // Unlike the other animation properties, AnimateOption has a
                            // registered default of AnimationOptions.Both, which new series
                            // receive when it is never set.
                            item.AnimateOption = (AnimationOptions)args.NewValue;
                        }
                    }
                }));

        /// <summary>
        /// Identifies the AnimateOneByOne dependency property.
        /// </summary>
        public static readonly DependencyProperty AnimateOneByOneProperty = DependencyProperty.Register(
            "AnimateOneByOne", typeof(bool), typeof(DashboardChart), new UIPropertyMetadata(
                (obj, args) =>
                {
                    DashboardChart chart = obj as DashboardChart;
                    if (chart != null)
                    {
                        //To change the one by one animation of the chart series
                        foreach (var item in chart.Areas[0].Series)
                        {
                            item.AnimateOneByOne = (bool)args.NewValue;
                        }
                    }
                }));

        /// <summary>
        /// Identifies the ShowLegend dependency property.
        /// </summary>
        public static readonly DependencyProperty ShowLegendProperty = DependencyProperty.Register(
            "ShowLegend", typeof(bool), typeof(DashboardChart), new PropertyMetadata(
                (obj, args) =>
                {
                    DashboardChart chart = obj as DashboardChart;
                    if (chart != null)
                    {
                        //To change the ShowLegend property of chart.
                        chart.Areas[0].ShowLegend = (bool)args.NewValue;
                    }
                }));

        /// <summary>
        /// Identifies the DataEngine dependency property.
        /// </summary>
        public static readonly DependencyProperty DataEngineProperty = DependencyProperty.Register("DataEngine", typeof(RelationalDataEngine), typeof(DashboardChart), new PropertyMetadata(null,
            (obj, args) =>
            {
                DashboardChart chart = obj as DashboardChart;
                if (chart != null && chart.DataEngine != null)
                {
                    // Removing before adding keeps a single subscription when the same engine is
                    // assigned again, so one event does not trigger two redraws.
                    chart.DataEngine.ActiveColumnsChanged -= chart.DataEngine_ActiveColumnsChanged;
                    chart.DataEngine.ActiveColumnsChanged += chart.DataEngine_ActiveColumnsChanged;
                }
            }));

        #endregion

        #region Properties

        /// <summary>
        /// Plain CLR wrappers over the dependency properties; setting one runs its change callback
        /// only when the value actually changes.
        /// </summary>
        public DashboardChartPalette ChartPalette
        {
            get { return (DashboardChartPalette)GetValue(ChartPaletteProperty); }
            set { SetValue(ChartPaletteProperty, value); }
        }

        public DashboardChartTypes ChartType
        {
            get { return (DashboardChartTypes)GetValue(ChartTypeProperty); }
            set { SetValue(ChartTypeProperty, value); }
        }

        public bool EnableAnimation
        {
            get { return (bool)GetValue(EnableAnimationProperty); }
            set { SetValue(EnableAnimationProperty, value); }
        }

        public AnimationOptions AnimateOption
        {
            get { return (AnimationOptions)GetValue(AnimateOptionProperty); }
            set { SetValue(AnimateOptionProperty, value); }
        }

        public bool AnimateOneByOne
        {
            get { return (bool)GetValue(AnimateOneByOneProperty); }
            set { SetValue(AnimateOneByOneProperty, value); }
        }

        public bool ShowLegend
        {
            get { return (bool)GetValue(ShowLegendProperty); }
            set { SetValue(ShowLegendProperty, value); }
        }

        /// <summary>
        /// Assigning an engine here is what connects the chart to data; until then the chart shows
        /// no series beyond what was added by other code.
        /// </summary>
        public RelationalDataEngine DataEngine
        {
            get { return (RelationalDataEngine)GetValue(DataEngineProperty); }
            set { SetValue(DataEngineProperty, value); }
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Event handler for the DataEngine.ActiveColumnsChanged event
        /// </summary>
        internal void DataEngine_ActiveColumnsChanged(object sender, DataEngineEventArgs args)
        {
            // A sender that is not a RelationalDataEngine makes the rest of the handler do
            // nothing, because all work sits inside the dataEngine check.
            RelationalDataEngine dataEngine = sender as RelationalDataEngine;

            // Several charts can share one engine; each chart's Tag must hold a report name, and
            // only the chart whose Tag equals the active report's name redraws. Tag must be
            // non-null for this comparison.
            if (dataEngine != null && dataEngine.ActiveReport.ReportName != this.Tag.ToString())
                return;

            // Keys are row-group values as text; each value list holds one running sum per column
            // element, in ColumnElements order.
            Dictionary<string, List<double>> distinctElements = new Dictionary<string, List<double>>();

            if (dataEngine != null)
            {
                // The explicit cast throws when ItemsSource is some other type; a null ItemsSource
                // passes and skips table building.
                DataTable itemSource = (DataTable)(args.ItemsSource);
                RelationalReport relationalReport = dataEngine.ActiveReport;

                // Creating primary chart axis with relational group column name
                ChartAxis primaryAxis = new ChartAxis()
                {
                    ValueType = ChartValueType.Category,
                    IntersectAction = ChartLabelIntersectAction.Rotate90,
                    RangeCalculationMode = RangeCalculationMode.MakeRound,
                };

                //Get the row group column name for primary axis.
                SchemaInfo schemaInfo = null;
                // Only the first row element becomes the category axis and X binding; with no row
                // elements schemaInfo stays null and no rows are grouped.
                if (relationalReport.RowElements.Count > 0)
                {
                    schemaInfo = relationalReport.RowElements[0];
                    if (schemaInfo != null)
                    {
                        primaryAxis.Header = schemaInfo.Header;
                    }
                }
                // Assign the primary axis to first chart area.
                this.Areas[0].PrimaryAxis = primaryAxis;

                // Create secondary chart axis with the values of columns.
                ChartAxis secondaryAxis = new ChartAxis();

                //Get the column name from relational report.
                if (relationalReport.ColumnElements.Count == 1)
                {
                    // If single column value exists,
                    // add it to the chart axis
                    SchemaInfo columnHeader = relationalReport.ColumnElements[0];
                    // With exactly one column element the value axis takes that column's header;
                    // several columns share the generic "Value" header and none leaves it empty.
                    if (columnHeader != null)
                    {
                        secondaryAxis.Header = columnHeader.Header;
                    }
                }
                else if (relationalReport.ColumnElements.Count > 1)
                {
                    // If multiple column value exists,
                    // add it to the chart axis
                    secondaryAxis.Header = "Value";
                }

                // Assign secondary axis to first chart area.
                this.Areas[0].SecondaryAxis = secondaryAxis;

                // Stays null when there is no item source, so the series built below bind to no
                // data.
                DataTable chartDataTable = null;

                // Add the chart ItemSource
                if (itemSource != null)
                {
                    // create new datatable for showing chart data.
                    chartDataTable = new DataTable();
                    // Builds one list of numbers per source row, one entry per column element,
                    // which is then merged into distinctElements.
                    foreach (DataRow currentRow in itemSource.Rows)
                    {
                        // Get the column values of the current row.
                        List<double> columnvalues = new List<double>();

                        foreach (var val in relationalReport.ColumnElements)
                        {
                            double result = 0.0;

                            // Convert the cell values to double data type
                            if (double.TryParse(Convert.ToString(currentRow[val.Header]), out result))
                            {
                                columnvalues.Add(Convert.ToDouble(currentRow[val.Header]));
                            }
                            else
                            {
                                columnvalues.Add(1);
                            }
                        }

                        // Collect all distinct rows with cell values to visualize a chart.
                        if (schemaInfo != null && currentRow[schemaInfo.Header] != null)
                        {
                            // The first row with a given group value stores its list directly;
                            // later rows with the same value add into it element by element.
                            // Example: rows East(2,5) and East(3,1) give East(5,6).
                            if (!distinctElements.ContainsKey(currentRow[schemaInfo.Header].ToString()))
                            {
                                distinctElements.Add(currentRow[schemaInfo.Header].ToString(), columnvalues);
                            }
                            else
                            {
                                for (int i = 0; i < columnvalues.Count; i++)
                                {
                                    if (columnvalues.Count > 0)
                                    {
                                        // This mutates the list stored for the first matching row,
                                        // which is why that list is not reused elsewhere.
                                        distinctElements[currentRow[schemaInfo.Header].ToString()][i] =
                                            distinctElements[currentRow[schemaInfo.Header].ToString()][i] + columnvalues[i];
                                    }
                                }
                            }
                        }
                    }

                    // Create as many as columns creating in chart data table.
                    foreach (var columnHeader in relationalReport.RowElements)
                    {
                        // Columns are created for every row and column element, but only the first
                        // row element's column is filled below; the other row columns stay empty.
                        chartDataTable.Columns.Add(columnHeader.Header);
                    }
                    foreach (var columnHeader in relationalReport.ColumnElements)
                    {
                        chartDataTable.Columns.Add(columnHeader.Header);
                    }

                    // Add valuepair collection values to DataRow and that row to DataTable.
                    foreach (var distinctValue in distinctElements)
                    {
                        DataRow newRow = chartDataTable.NewRow();
                        // distinctElements has entries only when schemaInfo was set, which needs
                        // at least one row element, so index 0 exists whenever this loop runs.
                        newRow[relationalReport.RowElements[0].Header] = distinctValue.Key;
                        for (int i = 0; i < relationalReport.ColumnElements.Count; i++)
                        {
                            // Each value list was built by walking ColumnElements, so its length
                            // matches this loop's count and index i lines up with the same column.
                            newRow[(relationalReport.ColumnElements[i].Header)] = distinctValue.Value[i];
                        }
                        chartDataTable.Rows.Add(newRow);
                    }
                }

                // Remove all existing chart series.
                int seriesCount = this.Areas[0].Series.Count;
                // Removing from the last index down avoids shifting the positions of series not
                // yet removed.
                for (int i = seriesCount - 1; i >= 0; i--)
                {
                    this.Areas[0].Series.RemoveAt(i);
                }

                // Create a chart series for all needed values for the chart.
                try
                {
                    // One series per column element: Y is bound to that column, X to the row-group
                    // column, and the label shows the column header. The animation settings come
                    // from the chart's current property values.
                    List<SchemaInfo> columnElementSchema = relationalReport.ColumnElements;
                    foreach (var series in columnElementSchema.Select(
                        (info1) =>
                        {
                            return new ChartSeries()
                            {
                                DataSource = chartDataTable,
                                BindingPathsY = new List<string>() { info1.Header },
                                BindingPathX = schemaInfo != null ? schemaInfo.Header : null,
                                Label = info1.Header,
                                EnableAnimation = EnableAnimation,
                                AnimateOneByOne = AnimateOneByOne,
                                AnimateOption = AnimateOption
                            };
                        }))
                    {
                        // The type is set after creation from the current ChartType, so a redraw
                        // keeps the type chosen earlier even though all old series were discarded.
                        series.Type = ChartHelper.GetChartTypes(ChartType.ToString());
                        this.Areas[0].Series.Add(series);
                    }
                }
                catch (Exception)
                {
                    // The exception is rethrown unchanged, so a failure while building series
                    // reaches whoever raised ActiveColumnsChanged.
                    throw;
                }

                // Assign the chart palette to chart.
                this.Areas[0].Palette = ChartHelper.GetChartColorPalette(ChartPalette);
                // Palette and legend are reapplied from the properties so the redrawn area shows
                // the current settings.
                this.Areas[0].ShowLegend = ShowLegend;
            }
        }

        #endregion
    }
}
