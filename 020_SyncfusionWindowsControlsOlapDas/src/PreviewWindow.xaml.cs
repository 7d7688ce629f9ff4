/*
 * Builds a read-only preview of a dashboard from its live controls and a saved dock layout. The
 * second constructor walks the named controls, creates a new instance of each supported type and
 * copies over its data source (an OLAP data manager or a data engine) and display settings. For
 * the data-engine based controls it also points the engine at the control's report and raises a
 * column notification. Each new control is then locked in place in the docking manager and added
 * to the viewer. Only after every child is added is the saved dock state loaded from the XML
 * string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows;
using Syncfusion.Windows.Chart.Olap;
using Syncfusion.Windows.Controls.Grid;
using Syncfusion.Windows.Controls.Olap.Dashboard.Controls;
using Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses;
using Syncfusion.Windows.Grid.Olap;
using Syncfusion.Windows.Gauge.Olap;
using Syncfusion.Windows.Shared;
using Syncfusion.Windows.Tools.Controls;

namespace Syncfusion.Windows.Controls.Olap.Dashboard
{
    /// <summary>
    /// Interaction logic for PreviewWindow.xaml
    /// </summary>
    [DesignTimeVisible(false)]
    public partial class PreviewWindow : ChromelessWindow
    {
        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="PreviewWindow"/> class.
        /// </summary>
        public PreviewWindow()
        {
            // Only loads the XAML, so the viewer starts empty and no dock state is restored.
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PreviewWindow"/> class.
        /// </summary>
        /// <param name="controls">The controls.</param>
        /// <param name="dockxmlString">The dockxml string.</param>
        public PreviewWindow(Dictionary<string, FrameworkElement>  controls, string dockxmlString)
        {
            InitializeComponent();

            // The runtime type of each value picks one branch below, and the key is never used:
            // the pane header comes from the control's Name instead.
            foreach (KeyValuePair<string, FrameworkElement> controlPair in controls)
            {
                FrameworkElement control = null;
                if (controlPair.Value is OlapGrid)
                {
                    // The new grid is given the same OlapDataManager and layout as the source
                    // grid, so it shows the same report without rebuilding its data.
                    var olapGrid = controlPair.Value as OlapGrid;
                    control = new OlapGrid()
                                  {
                                      Name = olapGrid.Name,
                                      ReportName = olapGrid.ReportName,
                                      OlapDataManager = olapGrid.OlapDataManager,
                                      ShowValueCellToolTip = olapGrid.ShowValueCellToolTip,
                                      FreezeHeaders = olapGrid.FreezeHeaders,
                                      Layout = olapGrid.Layout
                                  };
                }
                else if (controlPair.Value is OlapChart)
                {
                    // Chart type, palette and legend are carried over so the preview looks like
                    // the designer chart.
                    var olapChart = controlPair.Value as OlapChart;
                    control = new OlapChart()
                                  {
                                      Name = olapChart.Name,
                                      ReportName = olapChart.ReportName,
                                      OlapDataManager = olapChart.OlapDataManager,
                                      ChartType = olapChart.ChartType,
                                      ColorPalette = olapChart.ColorPalette,
                                      Legend = olapChart.Legend
                                  };
                }
                else if (controlPair.Value is OlapGauge)
                {
                    // Only radius and frame type are copied from the gauge's appearance settings.
                    var olapGauge = controlPair.Value as OlapGauge;
                    control = new OlapGauge()
                                  {
                                      Name = olapGauge.Name,
                                      ReportName = olapGauge.ReportName,
                                      OlapDataManager = olapGauge.OlapDataManager,
                                      Radius = olapGauge.Radius,
                                      FrameType = olapGauge.FrameType
                                  };
                }
                else if (controlPair.Value is DashboardGauge)
                {
                    var dashboardGauge = controlPair.Value as DashboardGauge;
                    // The source gauge's handler is detached before the shared engine is given to
                    // the new gauge, so the notification raised below does not also drive the
                    // source gauge.
                    dashboardGauge.DataEngine.ActiveColumnsChanged -=
                        dashboardGauge.DataEngine_ActiveColumnsChanged;
                    // Tag holds the report name, and Convert.ToString turns a null Tag into an
                    // empty string. After the new control is built, that name is passed to
                    // SetActiveReport and the engine is told to raise its active-columns
                    // notification.
                    control = new DashboardGauge()
                                  {
                                      Name = dashboardGauge.Name,
                                      Tag = dashboardGauge.Tag,
                                      FrameType = dashboardGauge.FrameType,
                                      DataEngine = dashboardGauge.DataEngine,
                                      GaugeRadius = dashboardGauge.GaugeRadius
                                  };
                    (control as DashboardGauge).DataEngine.SetActiveReport(Convert.ToString(control.Tag));
                   (control as DashboardGauge).DataEngine.NotifyOnActiveColumnsChanged();
                }
                else if (controlPair.Value is DashboardPivotGrid)
                {
                    var dashboardPivotGrid = controlPair.Value as DashboardPivotGrid;
                    // Filters are set after the initializer because they belong to the inner
                    // PivotGrid object of the new control, not to the control itself.
                    control = new DashboardPivotGrid()
                                  {
                                      Name = dashboardPivotGrid.Name,
                                      Tag = dashboardPivotGrid.Tag,
                                      DataEngine = dashboardPivotGrid.DataEngine,
                                      FreezeHeaders = dashboardPivotGrid.FreezeHeaders,
                                      ShowCalculationasColumns = dashboardPivotGrid.ShowCalculationasColumns,
                                      ShowGrandTotal = dashboardPivotGrid.ShowGrandTotal,
                                      ShowSubTotal = dashboardPivotGrid.ShowSubTotal
                                  };
                    (control as DashboardPivotGrid).PivotGrid.Filters = dashboardPivotGrid.PivotGrid.Filters;
                    (control as DashboardPivotGrid).DataEngine.SetActiveReport(Convert.ToString(control.Tag));
                    (control as DashboardPivotGrid).DataEngine.NotifyOnActiveColumnsChanged();
                }
                else if (controlPair.Value is DashboardChart)
                {
                    var dashboardChart = controlPair.Value as DashboardChart;
                    // As with the gauge, the source chart stops listening to the shared engine
                    // before the new chart takes it over.
                    dashboardChart.DataEngine.ActiveColumnsChanged -=
                        dashboardChart.DataEngine_ActiveColumnsChanged;
                    // The animation settings are copied too, so the preview chart animates the
                    // same way as the source chart.
                    control = new DashboardChart()
                                  {
                                      DataEngine = dashboardChart.DataEngine,
                                      ChartPalette = dashboardChart.ChartPalette,
                                      ChartType = dashboardChart.ChartType,
                                      ChartVisualStyle = dashboardChart.ChartVisualStyle,
                                      ShowLegend = dashboardChart.ShowLegend,
                                      Name = dashboardChart.Name,
                                      Tag = dashboardChart.Tag,
                                      EnableAnimation = dashboardChart.EnableAnimation,
                                      AnimateOneByOne = dashboardChart.AnimateOneByOne,
                                      AnimateOption = dashboardChart.AnimateOption
                                  };
                    (control as DashboardChart).DataEngine.SetActiveReport(Convert.ToString(control.Tag));
                    (control as DashboardChart).DataEngine.NotifyOnActiveColumnsChanged();

                }
                else if (controlPair.Value is DashboardGrid)
                {
                    var dashboardGrid = controlPair.Value as DashboardGrid;
                    // The source grid's handler is removed from the shared engine before that
                    // engine is handed to the new grid.
                    dashboardGrid.DataEngine.ActiveColumnsChanged -=
                        dashboardGrid.DataEngine_ActiveColumnsChanged;
                    // ShowAddNewRow is always false here instead of being copied, so the preview
                    // grid never shows an add-new row. Frozen rows and columns, visible columns,
                    // sorting and filters all match the source grid.
                    control = new DashboardGrid()
                                  {
                                      Name = dashboardGrid.Name,
                                      Tag = dashboardGrid.Tag,
                                      ShowAddNewRow = false,
                                      ShowVerticalLines = dashboardGrid.ShowVerticalLines,
                                      ShowHorizontalLines = dashboardGrid.ShowHorizontalLines,
                                      FrozenColumns = dashboardGrid.FrozenColumns,
                                      FrozenRows = dashboardGrid.FrozenRows,
                                      ShowColumnHeader = dashboardGrid.ShowColumnHeader,
                                      VisibleColumns = dashboardGrid.VisibleColumns,
                                      DataEngine = dashboardGrid.DataEngine,
                                      AllowSort = dashboardGrid.AllowSort,
                                      ShowFilters = dashboardGrid.ShowFilters
                                  };
                    // The style is carried over by name: the source value's ToString text is
                    // parsed into VisualStyle. If no member has that name, TryParse returns false
                    // and the new grid keeps its default style.
                    VisualStyle visualStyle;
                    if (Enum.TryParse(dashboardGrid.VisualStyle.ToString(), out visualStyle))
                    {
                        (control as DashboardGrid).VisualStyle = visualStyle;
                    }
                    (control as DashboardGrid).DataEngine.SetActiveReport(Convert.ToString(control.Tag));
                    (control as DashboardGrid).DataEngine.NotifyOnActiveColumnsChanged();
                }
                else if (controlPair.Value is DashboardMap)
                {
                    var dashboardMap = controlPair.Value as DashboardMap;
                    // The source map's handler is detached before the engine is reused, as in the
                    // other data-engine branches.
                    dashboardMap.DataEngine.ActiveColumnsChanged -= dashboardMap.DataEngine_ActiveColumnsChanged;
                    // Shape path, ID and value paths, and the shape and bubble settings are
                    // copied, so the new map draws the same shapes from the same data.
                    control = new DashboardMap()
                                  {
                                      Name = dashboardMap.Name,
                                      Tag = dashboardMap.Tag,
                                      DataEngine = dashboardMap.DataEngine,
                                      CurrentMapShapePath = dashboardMap.CurrentMapShapePath,
                                      ShapeSetting = dashboardMap.ShapeSetting,
                                      BubbleSetting = dashboardMap.BubbleSetting,
                                      EnableShapeSelection = dashboardMap.EnableShapeSelection,
                                      ValuePath = dashboardMap.ValuePath,
                                      ShapeIDPath = dashboardMap.ShapeIDPath
                                  };
                    (control as DashboardMap).DataEngine.SetActiveReport(Convert.ToString(control.Tag));
                    (control as DashboardMap).DataEngine.NotifyOnActiveColumnsChanged();
                }
                // The pane header is the control's Name with each underscore turned into a space;
                // for example "Sales_By_Region" gives the header "Sales By Region".
                SetDockingProperty(control, control.Name.Replace('_', ' '));
                // Children must be added before the dock state is loaded below, so the saved
                // layout has panes to place.
                this.PART_Viewer.Children.Add(control);

            }
           // The saved layout arrives as an XML string and is read through a StringReader.
           // LoadDockState then restores the pane positions saved in that layout.
           StringReader reader = new StringReader(dockxmlString);
            this.PART_Viewer.LoadDockState(reader);
        }

        /// <summary>
        /// Sets the docking property.
        /// </summary>
        /// <param name="frameworkElement">The framework element.</param>
        /// <param name="reportName">Name of the report.</param>
        private void SetDockingProperty(FrameworkElement frameworkElement, string reportName)
        {
            // Auto-hide, floating, dragging and closing are all switched off, so the user cannot
            // rearrange or remove panes in the preview.
            frameworkElement.SetValue(DockingManager.CanAutoHideProperty, false);
            frameworkElement.SetValue(DockingManager.CanFloatProperty, false);
            frameworkElement.SetValue(DockingManager.CanDragProperty, false);
            frameworkElement.SetValue(DockingManager.CanCloseProperty, false);
            // The header shown on the pane is the text built by the constructor from the control's
            // Name.
            frameworkElement.SetValue(DockingManager.HeaderProperty, reportName);
            // All four dock sides are allowed, so the loaded layout can place each pane on any
            // side of the viewer.
            DockingManager.SetDockAbility(frameworkElement, DockAbility.Left | DockAbility.Right | DockAbility.Top | DockAbility.Bottom);
        }
        #endregion
    }
}
