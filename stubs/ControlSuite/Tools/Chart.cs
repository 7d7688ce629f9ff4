// Stand-in for the control suite's chart controls (see AssemblyInfo.cs): the chart, its areas, axes and series, and
// the OLAP chart, holding the values the dashboard designer gives them.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Syncfusion.Windows.Chart
{
    /// <summary>A chart: shows its areas, each of which holds its own axes and series.</summary>
    public class Chart : ItemsControl
    {
        public Chart()
        {
            Areas = new ObservableCollection<ChartArea>();
            ItemsSource = Areas;
        }

        public ObservableCollection<ChartArea> Areas { get; }

        public Syncfusion.Charts.ChartVisualStyle ChartVisualStyle { get; set; }
    }

    /// <summary>One plotting area of a chart.</summary>
    public class ChartArea : Control
    {
        public ChartArea()
        {
            Series = new ObservableCollection<ChartSeries>();
        }

        public ObservableCollection<ChartSeries> Series { get; }

        public ChartColorPalette Palette { get; set; }

        public ChartAxis PrimaryAxis { get; set; }

        public ChartAxis SecondaryAxis { get; set; }

        public bool ShowLegend { get; set; }
    }

    /// <summary>An axis of a chart area.</summary>
    public class ChartAxis : DependencyObject
    {
        public object Header { get; set; }

        public ChartValueType ValueType { get; set; }

        public ChartLabelIntersectAction IntersectAction { get; set; }

        public RangeCalculationMode RangeCalculationMode { get; set; }
    }

    /// <summary>A series: its points are read from DataSource, X from the BindingPathX column, Y from the BindingPathsY columns.</summary>
    public class ChartSeries : DependencyObject
    {
        public object DataSource { get; set; }

        public string BindingPathX { get; set; }

        public List<string> BindingPathsY { get; set; }

        public string Label { get; set; }

        public ChartTypes Type { get; set; }

        public bool EnableAnimation { get; set; }

        public bool AnimateOneByOne { get; set; }

        public AnimationOptions AnimateOption { get; set; }
    }

    /// <summary>A chart's legend.</summary>
    public class ChartLegend : Control
    {
    }

    /// <summary>The chart types: the names the dashboard's own chart types are mapped onto.</summary>
    public enum ChartTypes
    {
        Column,
        Area,
        Bar,
        Line,
        Pie,
        RotatedSpline,
        SplineArea,
        StackingArea,
        StackingArea100,
        StackingBar,
        StackingBar100,
        StackingColumn,
        StackingColumn100
    }

    /// <summary>The colour palettes: the names the dashboard's own palettes are mapped onto.</summary>
    public enum ChartColorPalette
    {
        Default,
        DefaultAlpha,
        Analog,
        Colorful,
        EarthTone,
        Grayscale,
        Nature,
        Pastel,
        Triad,
        Warmcold
    }

    public enum AnimationOptions
    {
        Both
    }

    public enum ChartValueType
    {
        Category
    }

    public enum ChartLabelIntersectAction
    {
        Rotate90
    }

    public enum RangeCalculationMode
    {
        MakeRound
    }
}

namespace Syncfusion.Windows.Chart.Olap
{
    /// <summary>A chart of an OLAP report, read through its data manager.</summary>
    public class OlapChart : Control
    {
        public string ReportName { get; set; }

        public object OlapDataManager { get; set; }

        public ChartTypes ChartType { get; set; }

        public ChartColorPalette ColorPalette { get; set; }

        public ChartLegend Legend { get; set; }
    }
}

namespace Syncfusion.Charts
{
    /// <summary>A chart's visual style; the callers copy it and name no member.</summary>
    public enum ChartVisualStyle
    {
    }
}
