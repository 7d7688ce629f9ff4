using System.Collections.Generic;
using System.Xml.Serialization;

namespace Syncfusion.Windows.Controls.Olap.Dashboard.DBClasses
{
    /// <summary>
    /// One item placed on the dashboard, as saved in Dashboard.Layout: its kind, name, place and size, and the data
    /// source and report it shows.
    /// </summary>
    [XmlInclude(typeof(OlapChartItem)), XmlInclude(typeof(OlapGridItem)), XmlInclude(typeof(OlapGaugeItem)),
     XmlInclude(typeof(MapItem)), XmlInclude(typeof(ChartItem)), XmlInclude(typeof(GridItem)),
     XmlInclude(typeof(GaugeItem)), XmlInclude(typeof(PivotGridItem))]
    public class DashboardItem
    {
        [XmlAttribute]
        public ItemType Type { get; set; }

        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string ReportName { get; set; }

        [XmlAttribute]
        public string DatasourceName { get; set; }

        public Position Position { get; set; }
    }

    /// <summary>
    /// The place and size of an item on the designer surface.
    /// </summary>
    public class Position
    {
        [XmlAttribute]
        public double Left { get; set; }

        [XmlAttribute]
        public double Top { get; set; }

        [XmlAttribute]
        public double Width { get; set; }

        [XmlAttribute]
        public double Height { get; set; }
    }

    public class OlapChartItem : DashboardItem
    {
        public OlapChartProperties Properties { get; set; }
    }

    public class OlapChartProperties
    {
        public bool ShowLegend { get; set; }

        public DashboardChartTypes ChartType { get; set; }

        public DashboardChartPalette ChartPalette { get; set; }
    }

    public class OlapGridItem : DashboardItem
    {
        public OlapGridProperties Properties { get; set; }
    }

    public class OlapGridProperties
    {
        public bool FreezeHeader { get; set; }

        public Syncfusion.Windows.Grid.Olap.GridLayout Layout { get; set; }

        public bool ShowValueCellTooltip { get; set; }
    }

    public class OlapGaugeItem : DashboardItem
    {
        public OlapGaugeProperties Properties { get; set; }
    }

    public class OlapGaugeProperties
    {
        public GaugeFrameType GaugeFrameType { get; set; }

        public double GaugeRadius { get; set; }
    }

    /// <summary>
    /// The frame of a gauge, by the names of the gauge control's frame types.
    /// </summary>
    public enum GaugeFrameType
    {
        Type1
    }

    public class MapItem : DashboardItem
    {
        public string ShapeIdTableField { get; set; }

        public string ShapePath { get; set; }

        public MapShapeSettings ShapeSetting { get; set; }

        public MapBubbleSettings BubbleSetting { get; set; }
    }

    /// <summary>
    /// A map's shape settings; brushes and colours as their text.
    /// </summary>
    public class MapShapeSettings
    {
        public string ShapeFill { get; set; }

        public string ShapeStroke { get; set; }

        public double ShapeStrokeThickness { get; set; }

        public bool EnableShapeSelection { get; set; }

        public string SelectedShapeColor { get; set; }
    }

    public class MapBubbleSettings
    {
        public double MaxSize { get; set; }

        public double MinSize { get; set; }

        public List<MapColorRange> ColorRangeMappings { get; set; }
    }

    /// <summary>
    /// A bubble colour from the given value on.
    /// </summary>
    public class MapColorRange
    {
        public string Color { get; set; }

        public double Range { get; set; }
    }

    public class ChartItem : DashboardItem
    {
        public ChartProperties Properties { get; set; }
    }

    public class ChartProperties
    {
        public bool EnableAnimation { get; set; }

        public bool AnimateOnebyOne { get; set; }

        public string AnimateOption { get; set; }

        public bool ShowLegend { get; set; }

        public DashboardChartPalette ChartPalette { get; set; }

        public DashboardChartTypes ChartType { get; set; }
    }

    public class GridItem : DashboardItem
    {
        public GridProperties Properties { get; set; }
    }

    public class GridProperties
    {
        public int FreezeColumns { get; set; }

        public int FreezeRows { get; set; }

        public bool ShowGridCaption { get; set; }

        public bool ShowGridHorizontalLines { get; set; }

        public bool ShowGridVerticalLines { get; set; }

        public bool AllowFilter { get; set; }

        public bool AllowSort { get; set; }
    }

    public class GaugeItem : DashboardItem
    {
        public GaugeProperties Properties { get; set; }
    }

    public class GaugeProperties
    {
        public double GaugeRadius { get; set; }

        public string FrameType { get; set; }
    }

    public class PivotGridItem : DashboardItem
    {
        public List<Syncfusion.PivotAnalysis.Base.FilterExpression> Filters { get; set; }

        public PivotProperties Properties { get; set; }
    }

    public class PivotProperties
    {
        public bool FreezeHeaders { get; set; }

        public bool ShowCalculationasColumns { get; set; }

        public bool ShowGrandTotal { get; set; }

        public bool ShowSubTotal { get; set; }
    }
}
