/*
 * Defines three dashboard viewer pieces: a plain holder for a gauge's actual value, target value
 * and title; a read-only grid; and a map. The grid and the map each take a relational data engine
 * through a dependency property, whose change callback moves the ActiveColumnsChanged subscription
 * from the old engine to the new one. When the engine raises that event, each control acts only if
 * the active report's name equals its Tag text. The grid then swaps in the new items source, while
 * the map rebuilds its single shape-file layer from the report's first column and row headers.
 * Other dependency properties push styling onto the grid's table style or the map's first layer,
 * and the map's handler reapplies its settings to each layer it builds.
 */
namespace Syncfusion.Windows.Controls.Olap.Dashboard.Controls
{
    #region GuageValue Class
    /// <summary>
    /// Provides the functionality for holding single gauge value
    /// </summary>
    public class GaugeValue
    {
        /// <summary>
        /// Holding Actual value for Gauge
        /// </summary>
        public double ActualValue  
        {
            get;
            set;
        }

        /// <summary>
        /// Holding Target value for Gauge
        /// </summary>
        public double TargetValue
        {
            get;
            set;
        }

        /// <summary>
        /// Holding Title for Gauge
        /// </summary>
        public string Title
        {
            get;
            set;
        }
    }
    #endregion

    #region DashboardGrid Class
    /// <summary>
    /// Provides the functionality for holding Grid in Dashboard viewer
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(false)]
    internal class DashboardGrid : Syncfusion.Windows.Controls.Grid.GridDataControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DashboardGrid"/> class.
        /// </summary>
        public DashboardGrid()
        {
            // The grid is display only: the filter row, sorting and editing are all turned off
            // when it is constructed.
            ShowFilters = false;
            AllowSort = false;
            AllowEdit = false;
        }

        #region Declarations
        /// <summary>
        /// Using a DependencyProperty as the backing store for ShowVerticalLines. This enables animation, styling, binding, etc...
        /// </summary>
        public static readonly System.Windows.DependencyProperty ShowVerticalLinesProperty =
            System.Windows.DependencyProperty.Register("ShowVerticalLines", typeof(bool), typeof(DashboardGrid), new System.Windows.PropertyMetadata(true, (System.Windows.DependencyObject obj, System.Windows.DependencyPropertyChangedEventArgs args) =>
            {
                // The callback is static, so the instance comes from obj; anything that is not a
                // DashboardGrid is ignored.
                DashboardGrid grid = obj as DashboardGrid;
                if (grid != null)
                {
                    // Hiding makes the left and right borders transparent, and showing rebuilds
                    // them from the stored pen. Because the default is true and the callback runs
                    // only on a change, the show branch runs only after a hide has already tried
                    // to capture the pen.
                    if (!grid.ShowVerticalLines)
                    {
                        // The capture happens only while the stored pen has no brush, that is, on
                        // the first hide. A later hide would otherwise read the transparent border
                        // this branch installs and lose the real line style, so showing the lines
                        // could never bring it back.
                        if (grid._verticalGridLinePen.Brush == null)
                        {
                            // Only the Right border is read. The Left border is later rebuilt from
                            // the same values, so after one hide and show both sides share the
                            // right border's brush and thickness.
                            grid._verticalGridLinePen.Thickness = grid.Model.TableStyle.Borders.Right.Thickness;
                            grid._verticalGridLinePen.Brush = grid.Model.TableStyle.Borders.Right.Brush;
                        }

                        // Lines are hidden by swapping in transparent pens of thickness 0.5 rather
                        // than removing the borders, so cell layout keeps a border width while
                        // nothing visible is drawn.
                        grid.Model.TableStyle.Borders.Right = new System.Windows.Media.Pen(System.Windows.Media.Brushes.Transparent, 0.5);
                        grid.Model.TableStyle.Borders.Left = new System.Windows.Media.Pen(System.Windows.Media.Brushes.Transparent, 0.5);
                    }
                    else
                    {
                        // Each side gets a new Pen built from the captured brush and thickness.
                        // The stored pen itself is never handed to the table style, so later
                        // captures cannot alter a border already in use.
                        grid.Model.TableStyle.Borders.Right = new System.Windows.Media.Pen(grid._verticalGridLinePen.Brush, grid._verticalGridLinePen.Thickness);
                        grid.Model.TableStyle.Borders.Left = new System.Windows.Media.Pen(grid._verticalGridLinePen.Brush, grid._verticalGridLinePen.Thickness);
                    }

                    // Changing the table style does not by itself repaint cells. InvalidateCells
                    // is called only when the model is attached to a grid, and before that the new
                    // borders are simply picked up by the first draw.
                    if (grid.Model.Grid != null)
                        grid.Model.Grid.InvalidateCells();
                }
            }));

        /// <summary>
        /// Using a DependencyProperty as the backing store for ShowHorizontalLines. This enables animation, styling, binding, etc...
        /// </summary>
        public static readonly System.Windows.DependencyProperty ShowHorizontalLinesProperty =
            System.Windows.DependencyProperty.Register("ShowHorizontalLines", typeof(bool), typeof(DashboardGrid), new System.Windows.PropertyMetadata(true, (System.Windows.DependencyObject obj, System.Windows.DependencyPropertyChangedEventArgs args) =>
            {
                DashboardGrid grid = obj as DashboardGrid;
                if (grid != null)
                {
                    // Unlike the vertical callback, this one reads the new value from args rather
                    // than from the property getter; both give the same value inside the callback.
                    if (!((bool)args.NewValue))
                    {
                        // Same first-capture rule as for vertical lines. The stored pen takes its
                        // brush and thickness from the Bottom border of the table style.
                        if (grid._horizontalGridLinePen.Brush == null)
                        {
                            grid._horizontalGridLinePen.Thickness = grid.Model.TableStyle.Borders.Bottom.Thickness;
                            grid._horizontalGridLinePen.Brush = grid.Model.TableStyle.Borders.Bottom.Brush;
                        }

                        // Top and Bottom are both made transparent with thickness 0.5, the same
                        // way the vertical callback treats Left and Right.
                        grid.Model.TableStyle.Borders.Top = new System.Windows.Media.Pen(System.Windows.Media.Brushes.Transparent, 0.5);
                        grid.Model.TableStyle.Borders.Bottom =  new System.Windows.Media.Pen(System.Windows.Media.Brushes.Transparent, 0.5);
                    }
                    else
                    {
                        // Restores both horizontal borders from the pen captured on the first
                        // hide, again as new Pen instances.
                        grid.Model.TableStyle.Borders.Top = new System.Windows.Media.Pen(grid._horizontalGridLinePen.Brush, grid._horizontalGridLinePen.Thickness);
                        grid.Model.TableStyle.Borders.Bottom = new System.Windows.Media.Pen(grid._horizontalGridLinePen.Brush, grid._horizontalGridLinePen.Thickness);
                    }

                    if (grid.Model.Grid != null)
                        grid.Model.Grid.InvalidateCells();
                }
            }));

        /// <summary>
        /// Using a DependencyProperty as the backing store for ShowColumnHeader. This enables animation, styling, binding, etc...
        /// </summary>
        public static readonly System.Windows.DependencyProperty ShowColumnHeaderProperty =
            System.Windows.DependencyProperty.Register("ShowColumnHeader", typeof(bool), typeof(DashboardGrid), new System.Windows.PropertyMetadata(true, (System.Windows.DependencyObject obj, System.Windows.DependencyPropertyChangedEventArgs args) =>
            {
                DashboardGrid grid = obj as DashboardGrid;
                // Nothing happens while the model or its row heights collection is not yet
                // created. A change made that early is not applied here later.
                if (grid != null && grid.Model != null && grid.Model.RowHeights != null)
                {
                    // The row height of row 0 follows the new value: DefaultLineSize when the
                    // header is shown, and 0 when it is hidden.
                    if ((bool)args.NewValue)
                        grid.Model.RowHeights[0] = grid.Model.RowHeights.DefaultLineSize;
                    else
                        grid.Model.RowHeights[0] = 0d;
                }
            }));
        #endregion
         
        /// <summary>
        /// Gets or sets the vertical lines in the dashboard grid
        /// </summary>
        /// <value><c>true</c> if [show vertical lines]; otherwise, <c>false</c>.</value>
        public bool ShowVerticalLines
        {
            get
            {
                return (bool)GetValue(ShowVerticalLinesProperty);
            }
            set
            {
                SetValue(ShowVerticalLinesProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the horizontal lines in the dashboard grid.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show horizontal lines]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowHorizontalLines
        {
            get
            {
                return (bool)GetValue(ShowHorizontalLinesProperty);
            }
            set
            {
                SetValue(ShowHorizontalLinesProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the column header of the dashboard grid.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show column header]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowColumnHeader
        {
            get
            {
                return (bool)GetValue(ShowColumnHeaderProperty);
            }
            set
            {
                SetValue(ShowColumnHeaderProperty, value);
            }
        }

        /// <summary>
        /// Containing declartion for Dependency property of type <see cref="RelationalDataEngine"/>
        /// </summary>
        public static readonly System.Windows.DependencyProperty DataEngineProperty =
            System.Windows.DependencyProperty.Register("DataEngine", typeof(Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses.RelationalDataEngine), typeof(DashboardGrid), new System.Windows.PropertyMetadata(null, (System.Windows.DependencyObject obj, System.Windows.DependencyPropertyChangedEventArgs args) =>
            {
                DashboardGrid dashboardGrid = obj as DashboardGrid;
                if (dashboardGrid != null)
                {
                    // The old value is unsubscribed first, so replacing or clearing the engine
                    // stops the grid reacting to the engine it no longer shows.
                    Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses.RelationalDataEngine oldEngine = args.OldValue as Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses.RelationalDataEngine;
                    if (oldEngine != null)
                        oldEngine.ActiveColumnsChanged -= new Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses.RelationalDataEngine.ActiveColumnsEventHandler(dashboardGrid.DataEngine_ActiveColumnsChanged);

                    if (dashboardGrid.DataEngine != null)
                    {
                        // Removing before adding keeps exactly one subscription on the new engine.
                        // Delegates built from the same instance and method compare equal, so the
                        // removal is harmless when none was attached.
                        dashboardGrid.DataEngine.ActiveColumnsChanged -= new Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses.RelationalDataEngine.ActiveColumnsEventHandler(dashboardGrid.DataEngine_ActiveColumnsChanged);
                        dashboardGrid.DataEngine.ActiveColumnsChanged += new Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses.RelationalDataEngine.ActiveColumnsEventHandler(dashboardGrid.DataEngine_ActiveColumnsChanged);
                    }
                }
            }));

        /// <summary>
        /// Gets or sets the datasource VirtualData for the Report
        /// </summary>
        public Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses.RelationalDataEngine DataEngine
        {
            get
            {
                return (Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses.RelationalDataEngine)this.GetValue(DataEngineProperty);
            }

            set
            {
                this.SetValue(DataEngineProperty, value);
            }
        }

        /// <summary>
        /// Used Handle the event from datasengine whenever the property raised
        /// </summary>
        /// <param name="sender">object to sender</param>
        /// <param name="args">arguments to the event</param>
        internal void DataEngine_ActiveColumnsChanged(object sender, Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses.DataEngineEventArgs args)
        {
            Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses.RelationalDataEngine relationalDataEngine = sender as Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses.RelationalDataEngine;
            // The double negation is an equality test: the items source is replaced only when the
            // sender is a RelationalDataEngine whose active report name equals this grid's Tag
            // text. For example, with Tag "Sales", an event for report "Sales" updates the rows
            // and one for "Costs" is ignored. Tag must hold a value here, since ToString is called
            // on it.
            if (relationalDataEngine != null && !(relationalDataEngine.ActiveReport.ReportName != this.Tag.ToString()))
            {
                // The whole items source is replaced with the one carried by the event; nothing is
                // merged with earlier rows.
                this.ItemsSource = args.ItemsSource;
            }
        }

        /// <summary>
        /// Holding the value of HoruzontalLine pen
        /// </summary>
        private readonly System.Windows.Media.Pen _horizontalGridLinePen = new System.Windows.Media.Pen();

        /// <summary>
        /// holding the value of VerticalGridLine pen
        /// </summary>
        private readonly System.Windows.Media.Pen _verticalGridLinePen = new System.Windows.Media.Pen();
    }
    #endregion

    #region Dashboard Map Class
    /// <summary>
    /// Provides the functionality for holding Map in Dashboard viewer
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(false)]
    internal class DashboardMap : Syncfusion.UI.Xaml.Maps.SfMap
    {
        /// <summary>
        /// Dependency declaration for BubbleSetting along with Value changed Event Handler
        /// </summary>
        public static readonly System.Windows.DependencyProperty BubbleSettingProperty
            = System.Windows.DependencyProperty.Register("BubbleSetting", typeof(Syncfusion.UI.Xaml.Maps.BubbleMarkerSetting), typeof(DashboardMap), new System.Windows.PropertyMetadata((System.Windows.DependencyObject obj, System.Windows.DependencyPropertyChangedEventArgs args) =>
                {
                    // The metadata gives no default, so the property starts as null. The callback
                    // acts only when the first layer exists and is a ShapeFileLayer; otherwise the
                    // value is just stored and is read later when the engine event builds a layer.
                    DashboardMap dashboardMap = obj as DashboardMap;
                    if (dashboardMap != null && dashboardMap.Layers.Count > 0)
                    {
                        Syncfusion.UI.Xaml.Maps.ShapeFileLayer shapeLayer = dashboardMap.Layers[0] as Syncfusion.UI.Xaml.Maps.ShapeFileLayer;
                        if (shapeLayer != null)
                        {
                            Syncfusion.UI.Xaml.Maps.BubbleMarkerSetting bubbleSetting = args.NewValue as Syncfusion.UI.Xaml.Maps.BubbleMarkerSetting;
                            if (bubbleSetting != null)
                            {
                                // The layer gets a new BubbleMarkerSetting rather than the
                                // assigned instance. Only MaxSize, MinSize and color mappings are
                                // copied, and ValuePath comes from the map's ValuePath, which the
                                // engine event sets from the first row header.
                                shapeLayer.BubbleMarkerSetting = new Syncfusion.UI.Xaml.Maps.BubbleMarkerSetting()
                                {
                                    ValuePath = dashboardMap.ValuePath,
                                    MaxSize = bubbleSetting.MaxSize,
                                    MinSize = bubbleSetting.MinSize
                                };
                                // Color mappings are copied only when the source has at least one,
                                // so an empty collection leaves the new setting with its own
                                // mappings.
                                if (bubbleSetting.ColorMappings.Count > 0)
                                {
                                    shapeLayer.BubbleMarkerSetting.ColorMappings = bubbleSetting.ColorMappings;
                                }
                            }
                            else
                                shapeLayer.BubbleMarkerSetting = null;

                            // After bubbles change, zoom and pan are reset and the layer is
                            // refreshed so markers are redrawn from the whole map view. This also
                            // happens when the setting is cleared to null.
                            dashboardMap.ZoomResetCommand.Execute(dashboardMap);
                            dashboardMap.PanResetCommand.Execute(dashboardMap);
                            shapeLayer.Refresh();
                        }
                    }
                }));

        /// <summary>
        /// Dependency declaration for ShapeSetting along with Value changed Event Handler
        /// </summary>
        public static readonly System.Windows.DependencyProperty ShapeSettingProperty = System.Windows.DependencyProperty.Register("ShapeSetting", typeof(Syncfusion.UI.Xaml.Maps.ShapeSetting), typeof(DashboardMap), new System.Windows.PropertyMetadata((System.Windows.DependencyObject obj, System.Windows.DependencyPropertyChangedEventArgs args) =>
        {
            DashboardMap dashboardMap = obj as DashboardMap;
            if (dashboardMap != null && dashboardMap.Layers.Count > 0)
            {
                Syncfusion.UI.Xaml.Maps.ShapeFileLayer shapeLayer = dashboardMap.Layers[0] as Syncfusion.UI.Xaml.Maps.ShapeFileLayer;
                if (shapeLayer != null)
                {
                    // Only four members are copied into the layer's existing ShapeSettings. Other
                    // members, such as the value path and color palette set by the engine event,
                    // stay as they are. Setting the property to null leaves the layer's current
                    // look unchanged.
                    Syncfusion.UI.Xaml.Maps.ShapeSetting shapeSetting = args.NewValue as Syncfusion.UI.Xaml.Maps.ShapeSetting;
                    if (shapeSetting != null)
                    {
                        shapeLayer.ShapeSettings.SelectedShapeColor = shapeSetting.SelectedShapeColor;
                        shapeLayer.ShapeSettings.ShapeFill = shapeSetting.ShapeFill;
                        shapeLayer.ShapeSettings.ShapeStroke = shapeSetting.ShapeStroke;
                        shapeLayer.ShapeSettings.ShapeStrokeThickness = shapeSetting.ShapeStrokeThickness;
                    }
                }
            }
        }));

        /// <summary>
        /// DependencyProperty of EnableShapeSeletion with Value changed handler
        /// </summary>
        public static readonly System.Windows.DependencyProperty EnableShapeSelectionProperty
            = System.Windows.DependencyProperty.Register("EnableShapeSelection", typeof(bool), typeof(DashboardMap), new System.Windows.PropertyMetadata(false, (System.Windows.DependencyObject obj, System.Windows.DependencyPropertyChangedEventArgs args) =>
                {
                    // Default false. The new value goes straight to the first layer when it is a
                    // ShapeFileLayer, and the engine event also reads this property when it builds
                    // a new layer.
                    DashboardMap dashboardMap = obj as DashboardMap;
                    if (dashboardMap != null && dashboardMap.Layers.Count > 0)
                    {
                        Syncfusion.UI.Xaml.Maps.ShapeFileLayer shapeLayer = dashboardMap.Layers[0] as Syncfusion.UI.Xaml.Maps.ShapeFileLayer;
                        if (shapeLayer != null)
                            shapeLayer.EnableSelection = (bool)args.NewValue;
                    }
                }));

        /// <summary>
        /// Dependency declaration for DataEngine of type RelationDataEngine with Value changed Event Handler
        /// </summary>
        public static readonly System.Windows.DependencyProperty DataEngineProperty =
            System.Windows.DependencyProperty.Register("DataEngine", typeof(Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses.RelationalDataEngine), typeof(DashboardMap), new System.Windows.PropertyMetadata(null, (System.Windows.DependencyObject obj, System.Windows.DependencyPropertyChangedEventArgs args) =>
            {
                DashboardMap dashboardMap = obj as DashboardMap;
                if (dashboardMap != null)
                {
                    // Same subscription move as on the grid: detach from the old engine, then
                    // remove and re-add on the new one so the handler is attached exactly once.
                    Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses.RelationalDataEngine oldEngine = args.OldValue as Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses.RelationalDataEngine;
                    if (oldEngine != null)
                        oldEngine.ActiveColumnsChanged -= new Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses.RelationalDataEngine.ActiveColumnsEventHandler(dashboardMap.DataEngine_ActiveColumnsChanged);

                    if (dashboardMap.DataEngine != null)
                    {
                        dashboardMap.DataEngine.ActiveColumnsChanged -= new Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses.RelationalDataEngine.ActiveColumnsEventHandler(dashboardMap.DataEngine_ActiveColumnsChanged);
                        dashboardMap.DataEngine.ActiveColumnsChanged += new Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses.RelationalDataEngine.ActiveColumnsEventHandler(dashboardMap.DataEngine_ActiveColumnsChanged);
                    }
                }
            }));
        
        /// <summary>
        /// Gets Bubble MarkerSetting instance
        /// </summary>
        public Syncfusion.UI.Xaml.Maps.BubbleMarkerSetting BubbleSetting
        {
            get
            {
                return (Syncfusion.UI.Xaml.Maps.BubbleMarkerSetting)this.GetValue(BubbleSettingProperty);
            }

            set
            {
                this.SetValue(BubbleSettingProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets ShapSetting 
        /// </summary>
        public Syncfusion.UI.Xaml.Maps.ShapeSetting ShapeSetting
        {
            get
            {
                return (Syncfusion.UI.Xaml.Maps.ShapeSetting)this.GetValue(ShapeSettingProperty);
            }

            set
            {
                this.SetValue(ShapeSettingProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the value for enable shape selection
        /// </summary>
        public bool EnableShapeSelection
        {
            get
            {
                return (bool)this.GetValue(EnableShapeSelectionProperty);
            }

            set
            {
                this.SetValue(EnableShapeSelectionProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets datasource VirtualData for the Report
        /// </summary>
        public Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses.RelationalDataEngine DataEngine
        {
            get
            {
                return (Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses.RelationalDataEngine)this.GetValue(DataEngineProperty);
            }

            set
            {
                this.SetValue(DataEngineProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the current Map Shape Path
        /// </summary>
        public string CurrentMapShapePath
        {
            // Read as the Uri of each layer the engine event builds, so it has to be set before
            // that event arrives.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the val path
        /// </summary>
        internal string ValuePath
        {
            // Taken from the first row header by the engine event; the BubbleSetting callback
            // copies it into the bubble setting it creates.
            get;
            set;
        }

        /// <summary>
        /// Gets Shape File Id Path
        /// </summary>
        internal string ShapeIDPath
        {
            // Taken from the first column header by the engine event, and also given to the new
            // layer's ShapeIDPath.
            get;
            set;
        }

        /// <summary>
        /// Used Handle the event from datasengine whenever the property raised
        /// </summary>
        /// <param name="sender">object to sender</param>
        /// <param name="args">arguments to the event</param>
        internal void DataEngine_ActiveColumnsChanged(object sender, Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses.DataEngineEventArgs args)
        {
            Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses.RelationalDataEngine relationalDataEngine = sender as Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses.RelationalDataEngine;
            // Events for a report whose name differs from this map's Tag text end here. A sender
            // that is not a RelationalDataEngine gets past this check but fails the next one, so
            // it does nothing either.
            if (relationalDataEngine != null && relationalDataEngine.ActiveReport.ReportName != this.Tag.ToString())
                return;

            if (relationalDataEngine != null)
            {
                Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses.RelationalReport relationalReport = relationalDataEngine.ActiveReport;
                // A layer is built only when the active report has at least one column element and
                // one row element; otherwise the current layers stay.
                if (relationalReport != null && relationalReport.ColumnElements.Count > 0 && relationalReport.RowElements.Count > 0)
                {
                    Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses.SchemaInfo columnHeaders = relationalReport.ColumnElements[0];
                    if (columnHeaders == null)
                    {
                        return;
                    }

                    Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses.SchemaInfo rowHeaders = relationalReport.RowElements[0];
                    if (rowHeaders == null)
                    {
                        return;
                    }

                    // The first column header names the data field matched against each shape's
                    // NAME field, and the first row header names the value used to shade shapes.
                    // For example, columns [Country] and rows [Sales] give shapes joined on
                    // Country and colored by Sales.
                    this.ShapeIDPath = columnHeaders.Header;
                    this.ValuePath = rowHeaders.Header;

                    // Each event builds the layer from scratch: the shape file comes from
                    // CurrentMapShapePath, selection from EnableShapeSelection, data from the
                    // event, and shapes start with a default palette and stroke thickness 0.5
                    // before user settings are applied.
                    Syncfusion.UI.Xaml.Maps.ShapeFileLayer shapeFileLayer = new Syncfusion.UI.Xaml.Maps.ShapeFileLayer()
                    {
                      Uri = this.CurrentMapShapePath,
                      EnableSelection = this.EnableShapeSelection,
                      ItemsSource = args.ItemsSource,
                      ShapeIDTableField = "NAME",
                      ShapeIDPath = columnHeaders.Header,
                      ShapeSettings = new Syncfusion.UI.Xaml.Maps.ShapeSetting()
                      {
                          ColorPalette = default(Syncfusion.UI.Xaml.Maps.ColorPalettes),
                          ShapeValuePath = rowHeaders.Header,
                          ShapeStrokeThickness=0.5
                      }  
                    };

                    // Unlike the BubbleSetting callback, this attaches the property's own instance
                    // to the layer and overwrites that instance's ValuePath with the current row
                    // header.
                    if (this.BubbleSetting != null)
                    {
                        shapeFileLayer.BubbleMarkerSetting = this.BubbleSetting;
                        shapeFileLayer.BubbleMarkerSetting.ValuePath = this.ValuePath;
                    }

                    // The user's shape colors and stroke thickness replace the defaults just set,
                    // including the 0.5 stroke thickness.
                    if (this.ShapeSetting != null)
                    {
                        shapeFileLayer.ShapeSettings.SelectedShapeColor = this.ShapeSetting.SelectedShapeColor;
                        shapeFileLayer.ShapeSettings.ShapeFill = this.ShapeSetting.ShapeFill;
                        shapeFileLayer.ShapeSettings.ShapeStroke = this.ShapeSetting.ShapeStroke;
                        shapeFileLayer.ShapeSettings.ShapeStrokeThickness = this.ShapeSetting.ShapeStrokeThickness;
                    }

                    // Each qualifying event replaces the layers with a new one. The property-changed
                    // handlers of this class only ever touch Layers[0].
                    this.Layers.Clear();
                    this.Layers.Add(shapeFileLayer);
                }
            }
        }
    }
    #endregion
}
