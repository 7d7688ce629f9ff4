// Stand-in for the control suite's gauge controls (see AssemblyInfo.cs): the circular gauge, the parts of its scale,
// and the OLAP gauge, holding the values the dashboard designer gives them.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Syncfusion.Windows.Gauge
{
    /// <summary>A round gauge drawn inside two frames; its scale, pointers and labels are parts of its template.</summary>
    public class CircularGauge : Control
    {
        public double Radius { get; set; }

        public GaugeFrameType FrameType { get; set; }

        public Thickness FirstFrameThickness { get; set; }

        public Thickness SecondFrameThickness { get; set; }

        public bool EnableEffects { get; set; }

        public bool SizeToContainer { get; set; }
    }

    /// <summary>The scale of a circular gauge, from 0 to Maximum, with its ticks, coloured ranges and pointers.</summary>
    public class CircularScale : Control
    {
        public CircularScale()
        {
            Ticks = new ObservableCollection<CircularTick>();
            Ranges = new ObservableCollection<CircularRange>();
            Pointers = new ObservableCollection<CircularPointer>();
        }

        public ObservableCollection<CircularTick> Ticks { get; }

        public ObservableCollection<CircularRange> Ranges { get; }

        public ObservableCollection<CircularPointer> Pointers { get; }

        public PointerCap PointerCap { get; set; }

        public double Radius { get; set; }

        public double StartAngle { get; set; }

        public double GapSweepAngle { get; set; }

        public double Maximum { get; set; }

        public Point Location { get; set; }
    }

    /// <summary>A row of ticks on a scale.</summary>
    public class CircularTick : Control
    {
        public double DistanceFromScale { get; set; }
    }

    /// <summary>The ticks that carry the scale's numbers.</summary>
    public class CircularLabelTick : CircularTick
    {
    }

    /// <summary>A coloured band of a scale, from StartValue to EndValue.</summary>
    public class CircularRange : Control
    {
        public double StartValue { get; set; }

        public double EndValue { get; set; }

        public Brush BackgroundBrush { get; set; }

        public double BorderWidth { get; set; }

        public double DistanceFromScale { get; set; }
    }

    /// <summary>A pointer that marks Value on its scale.</summary>
    public class CircularPointer : Control
    {
        public double Value { get; set; }

        public double PointerLength { get; set; }

        public double PointerWidth { get; set; }

        public ScalePlacement PointerPlacement { get; set; }
    }

    /// <summary>The round cap over the pointers' pivot.</summary>
    public class PointerCap : Control
    {
        public double PointerCapRadius { get; set; }
    }

    /// <summary>A text shown on a gauge at Location.</summary>
    public class CircularCustomLabel : Control
    {
        public string LabelValue { get; set; }

        public Point Location { get; set; }
    }

    /// <summary>A picture shown on a gauge.</summary>
    public class GaugeImage : Image
    {
    }

    public enum GaugeFrameType
    {
        Type1
    }

    public enum ScalePlacement
    {
        Outside
    }
}

namespace Syncfusion.Windows.Gauge.Olap
{
    /// <summary>A circular gauge of an OLAP report, read through its data manager.</summary>
    public class OlapGauge : CircularGauge
    {
        public string ReportName { get; set; }

        public object OlapDataManager { get; set; }
    }
}
