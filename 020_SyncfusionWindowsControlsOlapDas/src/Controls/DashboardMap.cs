/*
 * Shows a relational data engine's report on a map. When the engine raises ActiveColumnsChanged
 * for the report whose name matches Tag, DataEngine_ActiveColumnsChanged builds a fresh shape-file
 * layer from the report's first column and first row elements and makes it the only layer. The
 * bubble, shape and selection properties are stored as dependency properties. Their callbacks
 * change Layers[0] when a layer exists, and the handler copies the stored values into each new
 * layer, so they may be set before or after data arrives. CurrentMapShapePath must be set before
 * the event fires, since it becomes the layer's Uri.
 */
using System.Windows;
using Syncfusion.UI.Xaml.Maps;
using Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses;

namespace Syncfusion.Windows.Controls.Olap.Dashboard.Controls
{
    /// <summary>
    /// Wrapper for SfMap - to be in sync with BI Dashboard Pattern.
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(false)]
    internal class DashboardMap : SfMap
    {
        /// <summary>
        /// Identifies the <see cref="BubbleSetting"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty BubbleSettingProperty =
            DependencyProperty.Register("BubbleSetting", typeof(BubbleMarkerSetting), typeof(DashboardMap),
            new PropertyMetadata((obj, args) =>
            {
                var dbMap = obj as DashboardMap;
                // Before the first matching data change there are no layers, so the new setting is
                // only stored; the handler applies it when it builds the layer.
                if (dbMap != null && dbMap.Layers.Count > 0)
                {
                    var shapefileLayer = dbMap.Layers[0] as ShapeFileLayer;
                    if (shapefileLayer != null)
                    {
                        var setting = args.NewValue as BubbleMarkerSetting;
                        if (setting != null)
                        {
                            // A new setting object is built instead of reusing the assigned one,
                            // and only the sizes are taken from it; ValuePath comes from the row
                            // header saved by the last data change.
                            shapefileLayer.BubbleMarkerSetting = new BubbleMarkerSetting()
                            {
                                ValuePath = dbMap.ValuePath,
                                MaxSize = setting.MaxSize,
                                MinSize = setting.MinSize
                            };
                            // An empty mapping list on the assigned setting leaves the new
                            // object's own ColorMappings in place.
                            if (setting.ColorMappings.Count > 0)
                            {
                                shapefileLayer.BubbleMarkerSetting.ColorMappings = setting.ColorMappings;
                            }
                        }
                        else
                        {
                            // Assigning null removes the bubble markers from the current layer.
                            shapefileLayer.BubbleMarkerSetting = null;
                        }
                        // The view goes back to its starting zoom and pan, then the layer is
                        // redrawn with the new markers.
                        dbMap.ZoomResetCommand.Execute(dbMap);
                        dbMap.PanResetCommand.Execute(dbMap);
                        shapefileLayer.Refresh();
                    }
                }
            }));

        /// <summary>
        /// Identifies the <see cref="ShapeSetting"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ShapeSettingProperty =
            DependencyProperty.Register("ShapeSetting", typeof(ShapeSetting), typeof(DashboardMap),
            new PropertyMetadata((obj, args) =>
            {
                var dbMap = obj as DashboardMap;
                if (dbMap != null && dbMap.Layers.Count > 0)
                {
                    var shapefileLayer = dbMap.Layers[0] as ShapeFileLayer;
                    if (shapefileLayer != null)
                    {
                        var setting = args.NewValue as ShapeSetting;
                        // A null ShapeSetting leaves the layer's current colours and stroke as
                        // they are; only these four values are copied, so other members of the
                        // assigned setting do not reach the current layer.
                        if (setting != null)
                        {
                            shapefileLayer.ShapeSettings.SelectedShapeColor = setting.SelectedShapeColor;
                            shapefileLayer.ShapeSettings.ShapeFill = setting.ShapeFill;
                            shapefileLayer.ShapeSettings.ShapeStroke = setting.ShapeStroke;
                            shapefileLayer.ShapeSettings.ShapeStrokeThickness = setting.ShapeStrokeThickness;
                        }
                    }
                }
            }));

        /// <summary>
        /// Identifies the <see cref="EnableShapeSelection"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty EnableShapeSelectionProperty =
            DependencyProperty.Register("EnableShapeSelection", typeof(bool), typeof(DashboardMap),
            new PropertyMetadata(false, (obj, args) =>
            {
                var dbMap = obj as DashboardMap;
                if (dbMap != null && dbMap.Layers.Count > 0)
                {
                    var shapefileLayer = dbMap.Layers[0] as ShapeFileLayer;
                    if (shapefileLayer != null)
                    {
                        shapefileLayer.EnableSelection = (bool)args.NewValue;
                    }
                }
            }));

        /// <summary>
        /// Identifies the <see cref="DataEngineProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty DataEngineProperty =
            DependencyProperty.Register("DataEngine", typeof(RelationalDataEngine), typeof(DashboardMap),
            new PropertyMetadata(null, (obj, args) =>
            {
                var dbMap = obj as DashboardMap;
                if (dbMap != null)
                {
                    // The old engine loses its handler, so a map that is given a different engine
                    // stops reacting to the previous one.
                    var oldEngine = args.OldValue as RelationalDataEngine;
                    if (oldEngine != null)
                    {
                        oldEngine.ActiveColumnsChanged -= dbMap.DataEngine_ActiveColumnsChanged;
                    }
                    var newEngine = args.NewValue as RelationalDataEngine;
                    if (newEngine != null)
                    {
                        // The remove-then-add pair leaves one subscription even if this engine was
                        // already wired to the map.
                        newEngine.ActiveColumnsChanged -= dbMap.DataEngine_ActiveColumnsChanged;
                        newEngine.ActiveColumnsChanged += dbMap.DataEngine_ActiveColumnsChanged;
                    }
                }
            }));

        /// <summary>
        /// Gets or sets the CurrentMapShapePath.
        /// </summary>
        public string CurrentMapShapePath { get; set; }

        /// <summary>
        /// Gets or sets the BubbleSetting.
        /// </summary>
        public BubbleMarkerSetting BubbleSetting
        {
            get { return (BubbleMarkerSetting)GetValue(BubbleSettingProperty); }
            set { SetValue(BubbleSettingProperty, value); }
        }

        /// <summary>
        /// Gets or sets the ShapeSetting.
        /// </summary>
        public ShapeSetting ShapeSetting
        {
            get { return (ShapeSetting)GetValue(ShapeSettingProperty); }
            set { SetValue(ShapeSettingProperty, value); }
        }

        /// <summary>
        /// Gets or sets the bool value to enable shape selection.
        /// </summary>
        public bool EnableShapeSelection
        {
            get { return (bool)GetValue(EnableShapeSelectionProperty); }
            set { SetValue(EnableShapeSelectionProperty, value); }
        }

        /// <summary>
        /// Gets or sets the Relational DataEngine for the Map, to fetch the source for displaying items.
        /// </summary>
        public RelationalDataEngine DataEngine
        {
            get { return (RelationalDataEngine)GetValue(DataEngineProperty); }
            set { SetValue(DataEngineProperty, value); }
        }

        /// <summary>
        /// Header of the report's first row element, saved by the data handler and read by the
        /// BubbleSetting callback as the bubble value path; it is null until data arrives.
        /// </summary>
        internal string ValuePath { get; set; }

        /// <summary>
        /// Header of the report's first column element, saved by the data handler; it names the
        /// data field matched against the shape file's NAME field.
        /// </summary>
        internal string ShapeIDPath { get; set; }

        internal void DataEngine_ActiveColumnsChanged(object sender, DataEngineEventArgs args)
        {
            var engine = sender as RelationalDataEngine;
            // Tag must hold the name of the report this map shows; a null Tag throws here, and
            // events for other reports are ignored.
            if (engine != null && engine.ActiveReport.ReportName != Tag.ToString())
            {
                return;
            }
            // When sender is not a RelationalDataEngine, nothing is rebuilt and the existing layer
            // stays.
            if (engine != null)
            {
                var report = engine.ActiveReport;
                // A report with no column or no row element leaves the current layer unchanged;
                // both are needed, one for shape ids and one for values.
                if (report != null && report.ColumnElements.Count > 0 && report.RowElements.Count > 0)
                {
                    var columnSchemaInfo = report.ColumnElements[0];
                    if (columnSchemaInfo == null)
                    {
                        return;
                    }
                    var rowSchemaInfo = report.RowElements[0];
                    if (rowSchemaInfo == null)
                    {
                        return;
                    }
                    ShapeIDPath = columnSchemaInfo.Header;
                    ValuePath = rowSchemaInfo.Header;

                    // Each data row is joined to a shape by comparing its value in the first
                    // column with the shape's NAME attribute, and the first row element supplies
                    // each shape's value.
                    var shapefileLayer = new ShapeFileLayer()
                    {
                        Uri = CurrentMapShapePath,
                        EnableSelection = EnableShapeSelection,
                        ItemsSource = args.ItemsSource,
                        ShapeIDTableField = "NAME",
                        ShapeIDPath = columnSchemaInfo.Header,
                        ShapeSettings = new ShapeSetting()
                        {
                            ColorPalette = default(ColorPalettes),
                            ShapeValuePath = rowSchemaInfo.Header,
                            ShapeStrokeThickness = 0.5,
                        },
                    };
                    // The stored BubbleSetting instance itself is placed on the layer and its
                    // ValuePath is overwritten with the row header, unlike the callback, which
                    // builds a copy.
                    if (BubbleSetting != null)
                    {
                        shapefileLayer.BubbleMarkerSetting = BubbleSetting;
                        shapefileLayer.BubbleMarkerSetting.ValuePath = ValuePath;
                    }
                    // These are the same four values the ShapeSetting callback copies; the
                    // defaults set above, such as the 0.5 stroke, stay when no ShapeSetting is
                    // assigned.
                    if (ShapeSetting != null)
                    {
                        shapefileLayer.ShapeSettings.SelectedShapeColor = ShapeSetting.SelectedShapeColor;
                        shapefileLayer.ShapeSettings.ShapeFill = ShapeSetting.ShapeFill;
                        shapefileLayer.ShapeSettings.ShapeStroke = ShapeSetting.ShapeStroke;
                        shapefileLayer.ShapeSettings.ShapeStrokeThickness = ShapeSetting.ShapeStrokeThickness;
                    }
                    // Each matching event replaces the layer, so the setting callbacks change the
                    // current one at Layers[0].
                    Layers.Clear();
                    Layers.Add(shapefileLayer);
                }
            }
        }
    }
}
