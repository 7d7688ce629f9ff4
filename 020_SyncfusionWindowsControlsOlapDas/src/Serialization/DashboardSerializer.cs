/*
 * Builds a serializable snapshot of a dashboard designer's state in the Dashboard model. The
 * constructor creates an empty model. WrapDashboardItems first records the designer's visual
 * style. It then turns each OLAP and relational entry in the static DataSourceWizard dictionaries
 * into a DataSource, and finally walks the children of the designer surface, adding one layout
 * item per recognised control with its position and type-specific settings. Every step only adds
 * to the model's lists and never clears them, so calling WrapDashboardItems twice on the same
 * serializer appends the same sources and items a second time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using Syncfusion.Windows.Chart.Olap;
using Syncfusion.Windows.Gauge.Olap;
using Syncfusion.Windows.Controls.Olap.Dashboard.Controls;
using System.Windows.Controls;
using Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses;
using Syncfusion.Windows.Controls.Olap.Dashboard.Helper;
using Syncfusion.Windows.Grid.Olap;
using System.Windows;
using Syncfusion.Olap.Manager;
using Syncfusion.UI.Xaml.Maps;

namespace Syncfusion.Windows.Controls.Olap.Dashboard.Serialization
{
    /// <summary>
    /// Fills a DBClasses.Dashboard from a live designer so the model can then be persisted; the
    /// snapshot is only complete after WrapDashboardItems has run.
    /// </summary>
    public class DashboardSerializer
    {
        /// <summary>
        /// The model being filled; WrapDashboardItems appends to its DataSources and Layout
        /// collections in place.
        /// </summary>
        internal DBClasses.Dashboard Dashboard { get; set; }

        /// <summary>
        /// Starts each serializer with its own fresh model, so one serializer per snapshot avoids
        /// mixing entries from different designers.
        /// </summary>
        public DashboardSerializer()
        {
            this.Dashboard = new DBClasses.Dashboard();
        }

        /// <summary>
        /// Copies data sources first and layout items second, reading connection information from
        /// the static DataSourceWizard dictionaries rather than from the designer argument; only
        /// the visual style and the surface children come from dashBoard.
        /// </summary>
        internal void WrapDashboardItems(DashboardDesigner dashBoard)
        {
            this.Dashboard.VisualStyle = dashBoard.VisualStyle.ToString();
            if (DataSourceWizard.OlapDictionary.Count > 0)
            {
                // Entries whose value is null are skipped, so they produce no DataSource at all.
                foreach (KeyValuePair<string, OlapConnectionProperties> pair in DataSourceWizard.OlapDictionary)
                {
                    if (pair.Value != null)
                    {
                        // A data manager is created from the connection string when missing and
                        // stored back on the dictionary value, because the reports, provider name,
                        // calculated members and virtual KPI elements below are all read from it.
                        if (pair.Value.OlapDataManager == null)
                            pair.Value.OlapDataManager = new OlapDataManager(pair.Value.ConnectionString);

                        // OLAP sources always record ConnectOption.ConnectionString, whatever
                        // option the source was originally connected with.
                        DataSource ds = new DataSource()
                        {
                            Name = pair.Value.DataSourceName,
                            Type = ConnectionType.OLAP,
                            ConnectionProperties = new ConnectionProperties()
                            {
                                ConnectOption = ConnectOption.ConnectionString,
                                ConnectionString = pair.Value.ConnectionString,
                                ReportCollection = pair.Value.OlapDataManager.Reports,
                                ProviderName = pair.Value.OlapDataManager.DataProvider.ProviderName,
                                CalculatedMembers = pair.Value.OlapDataManager.CalculatedMembers,
                                VirtualKpiElements = pair.Value.OlapDataManager.VirtualKpiElements
                            }
                        };
                        this.Dashboard.DataSources.Add(ds);
                    }
                }
            }
            if (DataSourceWizard.RdbDictionary.Count > 0)
            {
                // Relational sources carry more than a connection: each report's field layout and
                // the schema tree are copied into plain model objects.
                foreach (KeyValuePair<string, RelationalConnectionProperties> pair in DataSourceWizard.RdbDictionary)
                {
                    if (pair.Value != null)
                    {
                        DataSource ds = new DataSource();
                        ds.Type = ConnectionType.Relational;
                        ds.Name = pair.Value.DataSourceName;
                        ds.ConnectionProperties = new ConnectionProperties()
                        {
                            ConnectOption = ConnectOption.ConnectionString,
                            ConnectionString = pair.Value.DataEngine.ConnectionString
                        };
                        ds.ConnectionProperties.RelationalReports = new List<RelationReportProperty>();
                        // Each RelationalReport becomes a RelationReportProperty keyed by its
                        // ReportName; its four field groups are copied separately below.
                        foreach (RelationalReport current in pair.Value.DataEngine.Reports)
                        {
                            RelationReportProperty rp = new RelationReportProperty() { ReportName = current.ReportName };
                            // A field list is created only when the source group has elements, so
                            // an empty group leaves that property at whatever the model defaults
                            // it to instead of an empty list.
                            if (current.ColumnElements.Count > 0)
                            {
                                rp.ColumnElements = new List<FieldInfo>();
                                // Only DataType, Header and Key are copied from each element; any
                                // other state of the element is not kept.
                                rp.ColumnElements.AddRange(current.ColumnElements.Select(i => { return new FieldInfo() { DataType = i.DataType, Header = i.Header, Key = i.Key }; }));
                            }
                            if (current.RowElements.Count > 0)
                            {
                                rp.RowElements = new List<FieldInfo>();
                                rp.RowElements.AddRange(current.RowElements.Select(i => { return new FieldInfo() { DataType = i.DataType, Header = i.Header, Key = i.Key }; }));
                            }
                            if (current.Calculations.Count > 0)
                            {
                                rp.Calculations = new List<FieldInfo>();
                                rp.Calculations.AddRange(current.Calculations.Select(i => { return new FieldInfo() { DataType = i.DataType, Header = i.Header, Key = i.Key }; }));
                            }
                            if (current.FilterElements.Count > 0)
                            {
                                rp.FilterElements = new List<FieldInfo>();
                                rp.FilterElements.AddRange(current.FilterElements.Select(i => { return new FieldInfo() { DataType = i.DataType, Header = i.Header, Key = i.Key }; }));
                            }
                            ds.ConnectionProperties.RelationalReports.Add(rp);
                        }

                        // SchemaInfos is two-level: each outer entry supplies a table Header and
                        // its own SchemaInfos list of fields, which become that Table's Fields in
                        // the same order.
                        List<Table> tables = new List<Table>();
                        for (int j = 0; j < pair.Value.SchemaInfos.Count; j++)
                        {
                            List<FieldInfo> fields = new List<FieldInfo>();
                            for (int cf = 0; cf < pair.Value.SchemaInfos[j].SchemaInfos.Count; cf++)
                            {
                                FieldInfo fi = new FieldInfo()
                                {
                                    Key = pair.Value.SchemaInfos[j].SchemaInfos[cf].Key,
                                    Header = pair.Value.SchemaInfos[j].SchemaInfos[cf].Header,
                                    DataType = pair.Value.SchemaInfos[j].SchemaInfos[cf].DataType
                                };
                                fields.Add(fi);
                            }
                            Table table = new Table()
                            {
                                Header = pair.Value.SchemaInfos[j].Header,
                                Fields = fields
                            };
                            tables.Add(table);
                        }
                        // The tree schema is attached only to relational sources; OLAP sources get
                        // no TreeViewSchemaInfo here.
                        ds.TreeViewSchemaInfo = tables;
                        this.Dashboard.DataSources.Add(ds);
                    }
                }
            }
            if (dashBoard.DesignerSurface.DesignerSurfaceManager.Children.Count > 0)
            {
                // Children are added to Layout in the surface's child order; children of any type
                // not matched below are skipped without adding anything.
                foreach (FrameworkElement uiElement in dashBoard.DesignerSurface.DesignerSurfaceManager.Children)
                {
                    if (uiElement != null)
                    {
                        // Translating the surface origin (0,0) into the child's coordinates yields
                        // the child's offset with its sign flipped; for a child drawn at 120,40 on
                        // the surface the point is -120,-40, and Math.Abs stores Left 120 and Top
                        // 40.
                        System.Windows.Point point = dashBoard.DesignerSurface.DesignerSurfaceManager.TranslatePoint(new System.Windows.Point(0, 0), uiElement);
                        // ActualWidth and ActualHeight are the rendered size, so they are zero for
                        // a child that has not yet been laid out.
                        Position position = new Position() { Height = uiElement.ActualHeight, Width = uiElement.ActualWidth, Left = Math.Abs(point.X), Top = Math.Abs(point.Y) };
                        // The exact-type comparisons here match only these classes themselves, not
                        // subclasses of them; the pivot grid branch further down uses is and so
                        // also matches derived types.
                        if (uiElement.GetType() == typeof(OlapChart))
                        {
                            OlapChart chart = uiElement as OlapChart;
                            if (chart != null)
                            {
                                // as gives null when the chart's data manager is not an
                                // OlapDataManager, and the data source name then falls back to the
                                // first key of the OLAP dictionary; First throws
                                // InvalidOperationException if that dictionary is empty.
                                OlapDataManager dM = chart.OlapDataManager as OlapDataManager;
                                OlapChartItem item = new OlapChartItem()
                                {
                                    Type = ItemType.OlapChart,
                                    ReportName = chart.ReportName,
                                    DatasourceName = dM != null ? dM.Name : DataSourceWizard.OlapDictionary.First().Key,
                                    Name = chart.Name,
                                    Position = position,
                                    Properties = new OlapChartProperties()
                                    {
                                        ShowLegend = chart.Legend != null && chart.Legend.Visibility == Visibility.Visible,
                                        ChartType = ChartHelper.GetDashboardOlapChartType(chart.ChartType),
                                        ChartPalette = ChartHelper.GetDashboardOlapChartPalette(chart.ColorPalette)
                                    }
                                };
                                this.Dashboard.Layout.Add(item);
                            }
                        }
                        else if (uiElement.GetType() == typeof(OlapGrid))
                        {
                            OlapGrid grid = uiElement as OlapGrid;
                            if (grid != null)
                            {
                                OlapDataManager dataManager = grid.OlapDataManager as OlapDataManager;
                                OlapGridItem item = new OlapGridItem()
                                {
                                    Type = ItemType.OlapGrid,
                                    ReportName = grid.ReportName,
                                    DatasourceName = dataManager != null ? dataManager.Name : DataSourceWizard.OlapDictionary.First().Key,
                                    Name = grid.Name,
                                    Position = position,
                                    Properties = new OlapGridProperties()
                                    {
                                        FreezeHeader = grid.FreezeHeaders,
                                        Layout = grid.Layout,
                                        ShowValueCellTooltip = grid.ShowValueCellToolTip
                                    }
                                };
                                this.Dashboard.Layout.Add(item);
                            }
                        }
                        else if (uiElement.GetType() == typeof(OlapGauge))
                        {
                            OlapGauge gauge = uiElement as OlapGauge;
                            if (gauge != null)
                            {
                                OlapDataManager dataManager = gauge.OlapDataManager as OlapDataManager;
                                OlapGaugeItem item = new OlapGaugeItem()
                                {
                                    Type = ItemType.OlapGauge,
                                    ReportName = gauge.ReportName,
                                    DatasourceName = dataManager != null ? dataManager.Name : DataSourceWizard.OlapDictionary.First().Key,
                                    Name = gauge.Name,
                                    Position = position,
                                    Properties = new OlapGaugeProperties()
                                    {
                                        GaugeFrameType = (DBClasses.GaugeFrameType)Enum.Parse(typeof(DBClasses.GaugeFrameType), gauge.FrameType.ToString(), true),
                                        GaugeRadius = gauge.Radius
                                    }
                                };
                                this.Dashboard.Layout.Add(item);
                            }
                        }
                        else if (uiElement.GetType() == typeof(DashboardMap))
                        {
                            DashboardMap map = uiElement as DashboardMap;
                            if (map != null)
                            {
                                // Map items take no report name from a data manager; the report
                                // name comes from Tag and the source name from the map's
                                // DataEngine further down.
                                MapItem item = new MapItem()
                                {
                                    Type = ItemType.Map,
                                    Name = map.Name,
                                    Position = position,
                                    ShapeIdTableField = ((ShapeFileLayer)map.Layers[0]).ShapeIDTableField,
                                    ShapePath = map.CurrentMapShapePath
                                };
                                if (map.ShapeSetting != null)
                                {
                                    // Colors and brushes are stored as their ToString text;
                                    // EnableShapeSelection is read from the map itself, not from
                                    // its shape setting.
                                    item.ShapeSetting = new MapShapeSettings()
                                    {
                                        ShapeFill = map.ShapeSetting.ShapeFill.ToString(),
                                        ShapeStroke = map.ShapeSetting.ShapeStroke.ToString(),
                                        ShapeStrokeThickness = map.ShapeSetting.ShapeStrokeThickness,
                                        EnableShapeSelection = map.EnableShapeSelection,
                                        SelectedShapeColor = map.ShapeSetting.SelectedShapeColor.ToString()
                                    };
                                }
                                if (map.BubbleSetting != null)
                                {
                                    item.BubbleSetting = new MapBubbleSettings()
                                    {
                                        MaxSize = map.BubbleSetting.MaxSize,
                                        MinSize = map.BubbleSetting.MinSize
                                    };
                                    // Bubble color mappings are copied only when present and
                                    // non-empty, otherwise ColorRangeMappings is left unset.
                                    if (map.BubbleSetting.ColorMappings != null && map.BubbleSetting.ColorMappings.Count > 0)
                                    {
                                        item.BubbleSetting.ColorRangeMappings = new List<MapColorRange>();
                                        foreach (ColorMapping cm in map.BubbleSetting.ColorMappings)
                                        {
                                            // Each mapping is read as a RangeColorMapping and only
                                            // its From bound is kept as Range, with the color as
                                            // text, so the upper bound of each range is not
                                            // stored.
                                            item.BubbleSetting.ColorRangeMappings.Add(new MapColorRange()
                                            {
                                                Color = cm.Color.ToString(),
                                                Range = (cm as RangeColorMapping).From
                                            });
                                        }
                                    }
                                }
                                // The report name is held in Tag for the relational controls; with
                                // no Tag the item's ReportName keeps its default.
                                if (map.Tag != null)
                                {
                                    item.ReportName = map.Tag.ToString();
                                }
                                // Unlike the OLAP controls, relational controls read the data
                                // source name directly from their DataEngine, with no dictionary
                                // fallback.
                                item.DatasourceName = map.DataEngine.DataSourceName;
                                this.Dashboard.Layout.Add(item);
                            }
                        }
                        else if (uiElement.GetType() == typeof(DashboardChart))
                        {
                            DashboardChart chart = uiElement as DashboardChart;
                            if (chart != null)
                            {
                                // Settings are copied directly, apart from AnimateOption, which is
                                // stored as its string form.
                                ChartItem item = new ChartItem()
                                {
                                    Type = ItemType.Chart,
                                    Name = chart.Name,
                                    Position = position,
                                    Properties = new ChartProperties()
                                    {
                                        EnableAnimation = chart.EnableAnimation,
                                        AnimateOnebyOne = chart.AnimateOneByOne,
                                        AnimateOption = chart.AnimateOption.ToString(),
                                        ShowLegend = chart.ShowLegend,
                                        ChartPalette = chart.ChartPalette,
                                        ChartType = chart.ChartType
                                    }
                                };
                                if (chart.Tag != null)
                                {
                                    item.ReportName = chart.Tag.ToString();
                                }
                                item.DatasourceName = chart.DataEngine.DataSourceName;
                                this.Dashboard.Layout.Add(item);
                            }
                        }
                        else if (uiElement.GetType() == typeof(DashboardGrid))
                        {
                            DashboardGrid grid = uiElement as DashboardGrid;
                            if (grid != null)
                            {
                                // Several settings are renamed in the model: FrozenColumns and
                                // FrozenRows become FreezeColumns and FreezeRows, ShowColumnHeader
                                // becomes ShowGridCaption, and ShowFilters becomes AllowFilter.
                                GridItem item = new GridItem()
                                {
                                    Type = ItemType.Grid,
                                    Name = grid.Name,
                                    Position = position,
                                    Properties = new GridProperties()
                                    {
                                        FreezeColumns = grid.FrozenColumns,
                                        FreezeRows = grid.FrozenRows,
                                        ShowGridCaption = grid.ShowColumnHeader,
                                        ShowGridHorizontalLines = grid.ShowHorizontalLines,
                                        ShowGridVerticalLines = grid.ShowVerticalLines,
                                        AllowFilter = grid.ShowFilters,
                                        AllowSort = grid.AllowSort
                                    }
                                };
                                if (grid.Tag != null)
                                {
                                    item.ReportName = grid.Tag.ToString();
                                }
                                item.DatasourceName = grid.DataEngine.DataSourceName;
                                this.Dashboard.Layout.Add(item);
                            }

                        }
                        else if (uiElement.GetType() == typeof(DashboardGauge))
                        {
                            DashboardGauge gauge = uiElement as DashboardGauge;
                            if (gauge != null)
                            {
                                // Here the frame type is stored as plain text, whereas the OLAP
                                // gauge branch parses it into an enum.
                                GaugeItem item = new GaugeItem()
                                {
                                    Type = ItemType.Gauge,
                                    Name = gauge.Name,
                                    Position = position,
                                    DatasourceName = gauge.DataEngine.DataSourceName,
                                    ReportName = gauge.Tag != null ? gauge.Tag.ToString() : null,
                                    Properties = new GaugeProperties()
                                    {
                                        GaugeRadius = gauge.GaugeRadius,
                                        FrameType = gauge.FrameType.ToString()
                                    }
                                };
                                this.Dashboard.Layout.Add(item);
                            }
                        }
                        else if (uiElement is DashboardPivotGrid)
                        {
                            DashboardPivotGrid pivotgrid = uiElement as DashboardPivotGrid;
                            if (pivotgrid != null)
                            {
                                // Besides the display options, the pivot grid's current filters
                                // are taken from its inner PivotGrid so the saved item keeps them.
                                PivotGridItem item = new PivotGridItem()
                                {
                                    Type = ItemType.PivotGrid,
                                    Name = pivotgrid.Name,
                                    Position = position,
                                    DatasourceName = pivotgrid.DataEngine.DataSourceName,
                                    ReportName = pivotgrid.Tag != null ? pivotgrid.Tag.ToString() : null,
                                    Filters = pivotgrid.PivotGrid.Filters,
                                    Properties = new PivotProperties()
                                    {
                                        FreezeHeaders = pivotgrid.FreezeHeaders,
                                        ShowCalculationasColumns = pivotgrid.ShowCalculationasColumns,
                                        ShowGrandTotal = pivotgrid.ShowGrandTotal,
                                        ShowSubTotal = pivotgrid.ShowSubTotal
                                    }
                                };
                                this.Dashboard.Layout.Add(item);
                            }
                        }
                    }
                }
            }
        }
    }
}
