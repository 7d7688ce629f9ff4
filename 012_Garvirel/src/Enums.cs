/*
 * Declares the option sets the charting code reads: bit-flag enums whose members combine with | to
 * set axis, tick and per-chart styles, plain enums for alignment, numbered codes for script
 * targets and hotspot kinds, two event handler signatures, and a status value for LU
 * decomposition. In the flag enums each member owns one bit, so a style value is tested with & or
 * HasFlag. Names shared between enums do not always share bit values.
 */
using System;

namespace Garvirel
{
	/// <summary>
	/// Each member is a single bit, so styles combine by OR; GridLines | LogScale gives 0x44.
	/// ExactFit at 0x40000000 is the highest bit used here, which leaves the int sign bit clear.
	/// </summary>
	[Flags]
	public enum XAxisStyles
	{
		BalancedAxis	= 0x00000001,
		ForceZero		= 0x00000002,
		GridLines		= 0x00000004,
		OverlayGrid		= 0x00000008,
		ArrowedAxis		= 0x00000010,
		Clipped			= 0x00000020,
		LogScale		= 0x00000040,
		Duration		= 0x00000080,
		AngledLabels	= 0x00000100,
		MaskedLabels	= 0x00000200,
		SpannedLabels	= 0x00000400,
		RightCaption	= 0x00000800,
		CenteredCaption	= 0x00001000,
		AtEndCaption	= 0x00002000,
		AnnualTicks		= 0x00004000,
		MonthlyTicks	= 0x00008000,
		Longitude		= 0x00010000,
		Date			= 0x00020000,
		Time			= 0x00040000,
		TopAxis			= 0x00080000,
		DuplicateAxes	= 0x00100000,
		InvisibleAxis	= 0x00200000,
		NoAxis			= 0x00400000,
		MiddleLabels	= 0x00800000,
		FlatText        = 0x01000000,
		StayAtEdge      = 0x02000000,
		OmitLastLabel   = 0x04000000,
		PlainAxis       = 0x08000000,
		NoLabels        = 0x10000000,
		InsideLabels    = 0x20000000,
		ExactFit        = unchecked((int)0x40000000),

	}

	/// <summary>
	/// Names repeat XAxisStyles but the bits differ (ForceZero is 0x1 here and 0x2 there), so
	/// casting a value from one axis enum to the other changes its meaning; map it flag by flag
	/// instead.
	/// </summary>
	[Flags]
	public enum YAxisStyles
	{
		ForceZero		= 0x00000001,
		GridLines		= 0x00000002,
		OverlayGrid		= 0x00000004,
		ArrowedAxis		= 0x00000008,
		BalancedAxis	= 0x00000010,
		Clipped			= 0x00000020,
		ClampToAxis     = 0x00000040,
		LogScale		= 0x00000080,
		Duration		= 0x00000100,
		Date			= 0x00000200,
		Time			= 0x00000400,
		Latitude		= 0x00000800,
		ExactFit		= 0x00001000,
		InvertAxis		= 0x00002000,
		LeftAxis		= 0x00004000,
		RightAxis		= 0x00008000,
		DuplicateAxes	= 0x00010000,
		InvisibleAxis	= 0x00020000,
		NoAxis			= 0x00040000,
		AtEndCaption	= 0x00080000,
		CenteredCaption = 0x00100000,
		FlatText        = 0x00200000,
		MiddleLabels    = 0x00400000,
		StayAtEdge      = 0x00800000,
		PlainAxis       = 0x01000000,
		NoLabels        = 0x02000000,
		InsideLabels    = 0x04000000,
		AboveGrid       = 0x08000000,
		AngledLabels    = 0x10000000,
		Synchronised    = 0x20000000,
	}

	/// <summary>
	/// Only seven low bits are defined, so any value from 0 to 0x7F is a valid combination.
	/// </summary>
	[Flags]
	public enum ZAxisStyles
	{
		ForceZero		= 0x00000001,
		GridLines		= 0x00000002,
		ExactFit		= 0x00000004,
		PlainAxis		= 0x00000008,
		NoLabels        = 0x00000010,
		FlatText        = 0x00000020,
		AtEndCaption    = 0x00000040,
	}

	[Flags]
	public enum VennDiagramStyles
	{
		ValueTags = 0x1,
		Filled = 0x2,
		RedrawOutline = 0x4,
	}

	/// <summary>
	/// Only bits 0x2 and 0x8 are defined; both together give 0xA, and 0 means neither style.
	/// </summary>
	[Flags]
	public enum ZoneStyles
	{
		SpanFrame = 0x2,
		Intersect = 0x8,
	}

	/// <summary>
	/// Not a flag enum: the members take 0, 1 and 2, so Bottom is the default value and exactly one
	/// alignment applies.
	/// </summary>
	public enum VerticalAlignment
	{
		Bottom,
		Middle,
		Top
	}

	/// <summary>
	/// The highest bit used is 0x2000, so every combination fits in the low 14 bits.
	/// </summary>
	[Flags]
	public enum BarChartStyles
	{
		ForceZero       = 0x0001,
		Indexed         = 0x0002,
		Logarithmic     = 0x0004,
		Horizontal      = 0x0008,
		StackedBars     = 0x0010,
		FloatingBars    = 0x0020,
		NoAxes          = 0x0040,
		ExplodeAxes     = 0x0080,
		FrameAxes       = 0x0100,
		CroppedAxes     = 0x0200,
		TicksBetween    = 0x0400,
		GridLines       = 0x0800,
		OverlayGrid     = 0x1000,
		ValueTags       = 0x2000
	}

	/// <summary>
	/// XTickStyles and YTickStyles give identical bits to identical names, so a cast between them
	/// keeps every flag.
	/// </summary>
	[Flags]
	public enum XTickStyles
	{
		CrossingTicks   = 0x01,
		DuplicateTicks  = 0x02,
		InsideTicks     = 0x04,
		NoTicks         = 0x08,
		MinorTicks      = 0x10,
		Absolute        = 0x20
	}

	[Flags]
	public enum YTickStyles
	{
		CrossingTicks   = 0x01,
		DuplicateTicks  = 0x02,
		InsideTicks     = 0x04,
		NoTicks         = 0x08,
		MinorTicks      = 0x10,
		Absolute        = 0x20
	}

	/// <summary>
	/// NoTicks is the only flag, so a value here is either 0 or 0x01.
	/// </summary>
	[Flags]
	public enum ZTickStyles
	{
		NoTicks   = 0x01
	}

	[Flags]
	public enum CloudChartStyles
	{
		AltitudeShading = 0x1,
		Contours = 0x2,
		Curves = 0x4,
		Fine = 0x8,
		FlatText = 0x10,
		GridLines = 0x20,
		HaloMarkers = 0x40,
		Indexed = 0x80,
		Lines = 0x100,
		ModelFit = 0x200,
		NoAxes = 0x400,
		NoMarkers = 0x800,
		ProjectContours = 0x1000,
		Risers = 0x2000,
		ScaleBar = 0x4000,
		SurfaceShading = 0x8000,
		TiledSurface = 0x10000,
		TrendSurface = 0x20000,
		WallShading = 0x40000,
		XYPlot = 0x80000
	}

	[Flags]
	public enum FootnoteStyles
	{
		Center = 0x1,
		NoWrap = 0x2,
		Right = 0x4,
		RuledAbove = 0x8
	}

	[Flags]
	public enum HeadingStyles
	{
		Bottom = 0x1,
		Left = 0x2,
		NoWrap = 0x4,
		Opaque = 0x8,
		Right = 0x10,
		RuledBelow = 0x20
	}

	[Flags]
	public enum LineGraphStyles
	{
		AnnotateModel = 0x1,
		ArrowLines = 0x2,
		CellsCreated = 0x4,
		Clipped = 0x8,
		CrispEdges = 0x10,
		CroppedAxes = 0x20,
		Curves = 0x40,
		ExplodeAxes = 0x80,
		Filled = 0x100,
		FrameAxes = 0x200,
		GridLines = 0x400,
		GrowthCurve = 0x800,
		HaloMarkers = 0x1000,
		Indexed = 0x2000,
		Markers = 0x4000,
		ModelFit = 0x8000,
		NoAxes = 0x10000,
		NoLines = 0x20000,
		OnTopModel = 0x40000,
		OverlayGrid = 0x80000,
		Risers = 0x100000,
		SegmentLines = 0x200000,
		SkipRepeats = 0x400000,
		SkipRuns = 0x800000,
		SurfaceShading = 0x1000000,
		TrendLine = 0x2000000,
		ValueTags = 0x4000000,
		XYPlot = 0x8000000
	}

	[Flags]
	public enum NoteStyles
	{
		Absolute = 0x1,
		Baseline = 0x2,
		Bottom = 0x4,
		Boxed = 0x8,
		CenterAlign = 0x10,
		Cropped = 0x20,
		Middle = 0x40,
		Opaque = 0x80,
		Percentage = 0x100,
		RightAlign = 0x200,
		Rounded = 0x400,
		Shadowed = 0x800,
		TopAlign = 0x1000
	}

	[Flags]
	public enum PolarChartStyles
	{
		ArrowLines = 0x1,
		ClockFace = 0x2,
		CompassPlot = 0x4,
		Curves = 0x8,
		GridLines = 0x10,
		HaloMarkers = 0x20,
		HollowCenter = 0x40,
		Indexed = 0x80,
		Markers = 0x100,
		NoAxes = 0x200,
		NoLines = 0x400,
		OriginMarker = 0x800,
		OverlayGrid = 0x1000,
		Risers = 0x2000,
		SkipRepeats = 0x4000,
		SkipRuns = 0x8000,
		SurfaceShading = 0x10000,
		ValueTags = 0x20000,
		XYPlot = 0x40000
	}

	[Flags]
	public enum ResponsePlotStyles
	{
		AltitudeShading = 0x1,
		Contours = 0x2,
		Curves = 0x4,
		Fine = 0x8,
		FlatText = 0x10,
		ForceZero = 0x20,
		GridLines = 0x40,
		HaloMarkers = 0x80,
		Markers = 0x100,
		NoAxes = 0x200,
		NoLines = 0x400,
		Risers = 0x800,
		ScaleBar = 0x1000,
		TiledSurface = 0x2000,
		WallShading = 0x4000
	}

	[Flags]
	public enum TowerChartStyles
	{
		FlatText = 0x1,
		ForceZero = 0x2,
		GridLines = 0x4,
		Indexed = 0x8,
		NoAxes = 0x10,
		Plain = 0x20,
		WallShading = 0x40
	}

	[Flags]
	public enum ValueTagStyles
	{
		Angled = 0x1,
		Center = 0x2,
		CumulativeValues = 0x4,
		Duration = 0x8,
		Hints = 0x10,
		InheritColor = 0x20,
		Inside = 0x40,
		Left = 0x80,
		Middle = 0x100,
		Normal = 0x200,
		Opaque = 0x400,
		Radial = 0x800,
		RecolorOutside = 0x1000,
		Right = 0x2000,
		SectorValues = 0x4000,
		ShowAllTags = 0x8000,
		Tips = 0x10000,
		Vertical = 0x20000
	}

	/// <summary>
	/// Members run 0 to 3 with Left as the default; values are alternatives, not combinations.
	/// </summary>
	public enum Alignment
	{
		Left,
		Center,
		Right,
		Decimal
	}

	/// <summary>
	/// The values are the 1-based positions of the target names in PageMap._targets.
	/// </summary>
	public enum ScriptTarget
	{
		/// <summary>
		/// Values rise by one from Frame = 1 to OriginScale = 19, so member order must follow the
		/// target list; inserting a member before Key would move Key from 10 to 11 and shift every
		/// later value too.
		/// </summary>
		Frame = 1, Heading, Subhead, Footnote, PageLabels, XCaption, YCaption, XLabels, YLabels, Key,
		Notes, Values, KeyText, XZones, YZones, XYZones, Axes, PlotRegion, OriginScale
	}

	/// <summary>
	/// Type 1 is a point (PageMap.FindPoints); PageMap's tracker compares against 104 for the x axis.
	/// </summary>
	public enum HotspotType
	{
		/// <summary>
		/// The values are not contiguous, and default(HotspotType) is 0, which matches no member,
		/// so an unset hotspot never reads as a point.
		/// </summary>
		Point = 1,
		XEdgeStyle = 2,
		PlotAreaStyle = 3,
		XAxisStyle = 104,
		YAxisStyle = 105
	}

	/// <summary>
	/// Handlers receive the SharpPlot that raised the event as the sender.
	/// </summary>
	public delegate void ChartChangedDelegate(SharpPlot sender);
	/// <summary>
	/// The hint text is passed separately from the sender, so handlers need not inspect the sender
	/// to read it.
	/// </summary>
	public delegate void NewHintDelegate(object sender, string hint);
}

namespace NumericalMethods
{
	/// <summary>
	/// OK is 0, so an unassigned status reads as OK rather than LinearlyDependent.
	/// </summary>
	public enum LUDecompositionResultStatus
	{
		OK,
		LinearlyDependent
	}

}
