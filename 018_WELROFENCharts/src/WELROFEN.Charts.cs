/*
 * Declares the COM-visible contracts for a charting component. There is one dispatch interface for
 * a 2D chart, two for 3D charts (one with window-level members such as Caption, TopMost, Show and
 * Dispose, one without), and two event interfaces that carry a single mouse-move callback. All
 * five are marked InterfaceIsIDispatch, so COM clients reach members only by late-bound IDispatch
 * calls by name or dispatch ID, not through a vtable. Most members are paired with a parameterless
 * string-returning method whose name is the member name plus Doc. Many inputs are typed object, so
 * the interface accepts any VARIANT and leaves checking its shape to the implementing class.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ZedGraph;
using Ss = System.Drawing;

namespace WELROFEN.Charts
{
    /// <summary>
    /// The fixed GUID is the interface identifier that COM registration and compiled clients look
    /// up. Changing it makes existing clients ask for an interface that no longer exists. No member
    /// here has an explicit DispId, so the interop runtime generates the dispatch IDs, and binding
    /// by member name is what keeps working when members are added or reordered.
    /// </summary>
    [Guid("DBE2D58A-1DB1-484E-B38C-EC3579EECA59")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IChartUC
    {
        /// <summary>
        /// The get-only string arrays cross to COM as SAFEARRAYs of BSTR. A caller can read them
        /// but cannot replace them through this interface.
        /// </summary>
        string[] ChartAxisTypes { get; }
        /// <summary>
        /// Each ...Doc member is a separate dispatch method with its own name. Removing or renaming
        /// one breaks any client that invokes it by name, even when the property it sits beside is
        /// unchanged.
        /// </summary>
        string ChartAxisTypesDoc();
        /// <summary>
        /// ChartColors is object-typed and readable as well as writable, so the same property can
        /// accept and return whatever VARIANT shape the implementation supports, unlike the fixed
        /// string[] lists around it.
        /// </summary>
        object ChartColors { get; set; }
        string ChartColorsDoc();
        string[] ChartSymbols { get; }
        string ChartSymbolsDoc();
        string[] ChartTypes { get; }
        string ChartTypesDoc();
        /// <summary>
        /// Boolean members cross IDispatch as VARIANT_BOOL, where true is -1 rather than 1. A
        /// late-bound caller passing another integer relies on the runtime's VARIANT conversion.
        /// </summary>
        Boolean AllowDragPoint { get; set; }
        string AllowDragPointDoc();
        Boolean AllowZoom { get; set; }
        Object AxisColor { get; set; }
        int Border { get; set; }
        string BorderDoc();
        Boolean CrossHairCursor { get; set; }
        string CrossHairCursorDoc();
        int CurveFill { get; set; }
        string CurveFillDoc();
        /// <summary>
        /// Data is declared object, so the interface fixes neither the shape nor the element type
        /// of chart data. Any rejection of bad input has to come from the implementing class at
        /// call time.
        /// </summary>
        Object Data { get; set; }
        /// <summary>
        /// Dpi is a get-only int array. Its length and element order are decided by the
        /// implementation, not by this contract.
        /// </summary>
        int[] Dpi { get; }
        string DataDoc();
        Boolean FontsScaled { get; set; }
        /// <summary>
        /// Handle is a 32-bit int rather than IntPtr, so late-bound callers receive it as an
        /// ordinary integer VARIANT.
        /// </summary>
        int Handle { get; }
        string HandleDoc();
        Object InsideColor { get; set; }
        Object Legend { get; set; }
        string LegendDoc();
        Object LegendBorder { get; set; }
        Object LegendFont { get; set; }
        string LegendPosition { get; set; }
        string[] LegendPositions { get; }
        Boolean LegendVisible { get; set; }
        string LegendVisibleDoc();
        Object LineColor { get; set; }
        Object LineStyle { get; set; }
        string[] LineStyles { get; }
        Object LineWidth { get; set; }
        Boolean MagAuto { get; set; }
        Object OutsideColor { get; set; }
        Boolean Overlay { get; set; }
        string OverlayDoc();
        Boolean PointLabels { get; set; }
        string PointLabelsDoc();
        int PointLabelsAngle { get; set; }
        string PointLabelsAngleDoc();
        string PointLabelsFormat { get; set; }
        string PointLabelsFormatDoc();
        Boolean Reflect { get; set; }
        string ReflectDoc();
        /// <summary>
        /// Size and Where are object-typed, so one VARIANT can carry an array or a scalar. The
        /// interface does not fix how many elements are expected.
        /// </summary>
        Object Size { get; set; }
        Double Smooth { get; set; }
        string SmoothDoc();
        string Symbol { get; set; }
        string SymbolDoc();
        Boolean SymbolFill { get; set; }
        string SymbolFillDoc();
        Double SymbolSize { get; set; }
        string SymbolSizeDoc();
        string Title { get; set; }
        string TitleDoc();
        Object TitleFont { get; set; }
        Boolean TitleVisible { get; set; }
        string TitleVisibleDoc();
        string Type { get; set; }
        string TypeDoc();
        Boolean UseY2Axis { get; set; }
        string Version { get; }
        string VersionDoc();
        Boolean Visible { get; set; }
        string VisibleDoc();
        Object Where { get; set; }
        string WhereDoc();
        /// <summary>
        /// XAngle and YAngle are int here, while the 3D interfaces declare XAngle as double. The
        /// same name does not imply the same type across these contracts.
        /// </summary>
        int XAngle { get; set; }
        string XAngleDoc();
        string XAxisFormat { get; set; }
        Object XAxisLabelsFont { get; set; }
        Boolean XAxisMagAuto { get; set; }
        string XAxisTitle { get; set; }
        Object XAxisTitleFont { get; set; }
        string XAxisTitleDoc();
        string XAxisType { get; set; }
        string XAxisTypeDoc();
        Double XMinorStep { get; set; }
        string XMinorStepDoc();
        Double XMajorStep { get; set; }
        string XMajorStepDoc();
        Double XMax { get; set; }
        string XMaxDoc();
        Double XMin { get; set; }
        string XMinDoc();
        Boolean XTitleVisible { get; set; }
        string XTitleVisibleDoc();
        int YAngle { get; set; }
        string YAngleDoc();
        Double YAxisAtX { get; set; }
        string YAxisAtXDoc();
        string YAxisFormat { get; set; }
        Object YAxisLabelsFont { get; set; }
        Boolean YAxisMagAuto { get; set; }
        string YAxisTitle { get; set; }
        Object YAxisTitleFont { get; set; }
        string Y2AxisFormat { get; set; }
        Object Y2AxisLabelsFont { get; set; }
        Boolean Y2AxisMagAuto { get; set; }
        string Y2AxisTitle { get; set; }
        Object Y2AxisTitleFont { get; set; }
        string YAxisTitleDoc();
        string YAxisType { get; set; }
        string YAxisTypeDoc();
        Double YMinorStep { get; set; }
        Double Y2MinorStep { get; set; }
        string YMinorStepDoc();
        Double YMajorStep { get; set; }
        Double Y2MajorStep { get; set; }
        string YMajorStepDoc();
        Double YMax { get; set; }
        Double Y2Max { get; set; }
        string YMaxDoc();
        Double YMin { get; set; }
        Double Y2Min { get; set; }
        string YMinDoc();
        Boolean YTitleVisible { get; set; }
        string YTitleVisibleDoc();
        /// <summary>
        /// AddText takes border and font as object, so any VARIANT passes at the interface. How x
        /// and y map onto the plot is left to the implementation. Arguments are positional: text,
        /// x, y, border, font.
        /// </summary>
        void AddText(string text, double x, double y, object border, object font);
        void Close();
        string CloseDoc();
        /// <summary>
        /// Dispose is exposed through COM beside Close, so a late-bound client can release the
        /// chart explicitly instead of waiting for the .NET garbage collector to finalise the
        /// object behind its COM callable wrapper.
        /// </summary>
        void Dispose();
        double GetScalingFactor();
        /// <summary>
        /// LocalizeTo takes a single string. The interface places no limit on which values are
        /// accepted, and it has its own Doc method.
        /// </summary>
        void LocalizeTo(string country);
        string LocalizeToDoc();
        void Redraw();
        void Show();
    }

    /// <summary>
    /// Separate GUID from IChart3DUC, so COM treats the two 3D contracts as distinct interfaces.
    /// Besides the members it shares with IChart3DUC by name and type, it declares Caption,
    /// TopMost, Visible, Dispose and Show. Its Doc methods are grouped after all properties and
    /// methods rather than interleaved as in IChartUC.
    /// </summary>
    [Guid("B68851A7-90EB-485B-ACAF-BA052D53DB9B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IChart3D
    {
        /// <summary>
        /// AllowMouseRotateChart is declared Boolean here and bool in IChart3DUC. These are the
        /// same .NET type, so both marshal identically.
        /// </summary>
        Boolean AllowMouseRotateChart { get; set; }
        string AltitudeStyle { get; set; }
        string[] AltitudeStyles { get; }
        string BarChartStyle { get; set; }
        string[] BarChartStyles { get; }
        double BottomMargin { get; set; }
        bool CalledByApl { get; set; }
        string Caption { get; set; }
        object ChartColors { get; set; }
        string[] ChartSymbols { get; }
        string[] ChartTypes { get; }
        /// <summary>
        /// Data is untyped here too. For 3D charts, XValues, XLabels and YLabels are also object,
        /// so one call can hand over a numeric or string array without a typed signature.
        /// </summary>
        object Data { get; set; }
        int[] Dpi { get; }
        object FillStyle { get; set; }
        string[] FillStyles { get; }
        object FitOrder { get; set; }
        string FitSurfaceStyle { get; set; }
        string[] FitSurfaceStyles { get; }
        string FlatTowerStyle { get; set; }
        string[] FlatTowerStyles { get; }
        double Flexibility { get; set; }
        string[] FootnoteStyles { get; }
        double Gap { get; set; }
        double GroupGap { get; set; }
        int Handle { get; }
        string HeadingStyle { get; set; }
        string[] HeadingStyles { get; }
        double LeftMargin { get; set; }
        object Legend { get; set; }
        bool LegendVisible { get; set; }
        string LineGraphStyle { get; set; }
        string[] LineGraphStyles { get; }
        object LineStyle { get; set; }
        string[] LineStyles { get; }
        object LineWidth { get; set; }
        /// <summary>
        /// MissingValue is a double read-write property. Whatever value it holds must therefore be
        /// representable as a double alongside ordinary data.
        /// </summary>
        double MissingValue { get; set; }
        string[] NoteStyles { get; }
        /// <summary>
        /// OutsideColor has only a setter here, while IChartUC gives it a getter too. A late-bound
        /// property-get on it fails at dispatch rather than returning a value.
        /// </summary>
        object OutsideColor { set; }
        double Perspective { get; set; }
        string PlanesStyle { get; set; }
        string[] PlanesStyles { get; }
        string PolarChartStyle { get; set; }
        string[] PolarChartStyles { get; }
        bool Reflect { get; set; }
        string ResponseStyle { get; set; }
        string[] ResponseStyles { get; }
        double RightMargin { get; set; }
        bool Risers { get; set; }
        double Scale { get; set; }
        string ScatterStyle { get; set; }
        string[] ScatterStyles { get; }
        string SimpleSurfaceStyle { get; set; }
        string[] SimpleSurfaceStyles { get; }
        object Size { get; set; }
        string SubTitle { get; set; }
        /// <summary>
        /// Symbol and SymbolSize are object here but string and Double in IChartUC. A 3D caller may
        /// pass an array or a scalar through the same member.
        /// </summary>
        object Symbol { get; set; }
        object SymbolSize { get; set; }
        string TiledSurfaceStyle { get; set; }
        string[] TiledSurfaceStyles { get; }
        string Title { get; set; }
        double TopMargin { get; set; }
        bool TopMost { get; set; }
        string TowerStyle { get; set; }
        string[] TowerStyles { get; }
        string TrendSurfaceStyle { get; set; }
        string[] TrendSurfaceStyles { get; }
        string Type { get; set; }
        object ValueFont { get; set; }
        string ValueTagFormat { get; set; }
        string ValueTagStyle { get; set; }
        string[] ValueTagStyles { get; }
        string Version { get; }
        /// <summary>
        /// ViewPoint is object-typed, so the number and meaning of its components are fixed by the
        /// implementation, not by this interface.
        /// </summary>
        object ViewPoint { get; set; }
        bool Visible { get; set; }
        object Where { get; set; }
        /// <summary>
        /// XAngle is double in the 3D contracts and int in IChartUC, so code shared between the two
        /// must not assume one numeric type.
        /// </summary>
        double XAngle { get; set; }
        string XAxisFormat { get; set; }
        string XAxisStyle { get; set; }
        string[] XAxisStyles { get; }
        string XAxisTitle { get; set; }
        string XLabelFormat { get; set; }
        object XLabels { get; set; }
        double XMajorStep { get; set; }
        double XMax { get; set; }
        double XMin { get; set; }
        object XValues { get; set; }
        string YAxisFormat { get; set; }
        string YAxisStyle { get; set; }
        string[] YAxisStyles { get; }
        string YAxisTitle { get; set; }
        string YLabelFormat { get; set; }
        object YLabels { get; set; }
        double YMajorStep { get; set; }
        double YMax { get; set; }
        double YMin { get; set; }
        string ZAxisFormat { get; set; }
        string ZAxisStyle { get; set; }
        string ZAxisTitle { get; set; }
        string[] ZAxisStyles { get; }
        string ZLabelFormat { get; set; }
        double ZMajorStep { get; set; }
        double ZMin { get; set; }
        double ZMax { get; set; }
        /// <summary>
        /// The style argument is a plain string. FootnoteStyles sits alongside as a get-only string
        /// array. font is object, so any VARIANT passes at this level.
        /// </summary>
        void AddFootnote(string content, string style, object font);
        /// <summary>
        /// Eight positional arguments: content, x, y, angle, width, style, font, backColor.
        /// Positional late-bound callers must keep exactly this order. Because x, y, angle and
        /// width are all doubles, a swap among them raises no type error and silently places or
        /// sizes the note differently.
        /// </summary>
        void AddNote(string content, double x, double y, double angle, double width, string style, object font, object backColor);
        void Close();
        void Dispose();
        /// <summary>
        /// GetDPI returns the same int[] type as the Dpi property, giving callers both a method
        /// route and a property route to that array.
        /// </summary>
        int[] GetDPI();
        double GetScalingFactor();
        void Redraw();
        /// <summary>
        /// Arguments run top, right, bottom, left. All four are doubles, so passing them in another
        /// order raises no type error and simply sets the wrong sides. The separate TopMargin,
        /// RightMargin, BottomMargin and LeftMargin properties set one side each.
        /// </summary>
        void SetMargins(double top, double right, double bottom, double left);
        void Show();

        /// <summary>
        /// Each name here is the matching member name plus Doc, with no parameters and a string
        /// result. Caption, TopMost, Visible, Dispose, Show, Dpi, GetDPI, GetScalingFactor and
        /// CalledByApl have no Doc counterpart in this list.
        /// </summary>
        string AllowMouseRotateChartDoc();
        string AltitudeStyleDoc();
        string AltitudeStylesDoc();
        string BarChartStyleDoc();
        string BarChartStylesDoc();
        string BottomMarginDoc();
        string ChartColorsDoc();
        string ChartSymbolsDoc();
        string ChartTypesDoc();
        string DataDoc();
        string FillStyleDoc();
        string FillStylesDoc();
        string FitOrderDoc();
        string FitSurfaceStyleDoc();
        string FitSurfaceStylesDoc();
        string FlatTowerStyleDoc();
        string FlatTowerStylesDoc();
        string FlexibilityDoc();
        string FootnoteStylesDoc();
        string GapDoc();
        string GroupGapDoc();
        string HandleDoc();
        string HeadingStyleDoc();
        string HeadingStylesDoc();
        string LeftMarginDoc();
        string LegendDoc();
        string LegendVisibleDoc();
        string LineGraphStyleDoc();
        string LineGraphStylesDoc();
        string LineStyleDoc();
        string LineStylesDoc();
        string LineWidthDoc();
        string MissingValueDoc();
        string NoteStylesDoc();
        string OutsideColorDoc();
        string PerspectiveDoc();
        string PlanesStyleDoc();
        string PlanesStylesDoc();
        string PolarChartStyleDoc();
        string PolarChartStylesDoc();
        string ReflectDoc();
        string ResponseStyleDoc();
        string ResponseStylesDoc();
        string RightMarginDoc();
        string RisersDoc();
        string ScaleDoc();
        string ScatterStyleDoc();
        string ScatterStylesDoc();
        string SimpleSurfaceStyleDoc();
        string SimpleSurfaceStylesDoc();
        string SubTitleDoc();
        string SymbolDoc();
        string SymbolSizeDoc();
        string TiledSurfaceStyleDoc();
        string TiledSurfaceStylesDoc();
        string TitleDoc();
        string TopMarginDoc();
        string TowerStyleDoc();
        string TowerStylesDoc();
        string TrendSurfaceStyleDoc();
        string TrendSurfaceStylesDoc();
        string TypeDoc();
        string ValueFontDoc();
        string ValueTagFormatDoc();
        string ValueTagStyleDoc();
        string ValueTagStylesDoc();
        string VersionDoc();
        string ViewPointDoc();
        string WhereDoc();
        string XAngleDoc();
        string XAxisFormatDoc();
        string XAxisStyleDoc();
        string XAxisStylesDoc();
        string XAxisTitleDoc();
        string XLabelFormatDoc();
        string XLabelsDoc();
        string XMajorStepDoc();
        string XMaxDoc();
        string XMinDoc();
        string XValuesDoc();
        string YAxisFormatDoc();
        string YAxisStyleDoc();
        string YAxisStylesDoc();
        string YAxisTitleDoc();
        string YLabelFormatDoc();
        string YLabelsDoc();
        string YMajorStepDoc();
        string YMaxDoc();
        string YMinDoc();
        string ZAxisFormatDoc();
        string ZAxisStyleDoc();
        string ZAxisStylesDoc();
        string ZAxisTitleDoc();
        string ZLabelFormatDoc();
        string ZMajorStepDoc();
        string ZMaxDoc();
        string ZMinDoc();
        string AddFootnoteDoc();
        string AddNoteDoc();
        string CloseDoc();
        string RedrawDoc();
        string SetMarginsDoc();
    }

    /// <summary>
    /// Own GUID, distinct from IChart3D, so a client asking for this interface by identifier gets
    /// only this contract. It shares IChart3D's members by name and type, minus Caption, TopMost,
    /// Visible, Dispose and Show. Dispatch IDs are generated without DispId, so same-named members
    /// of the two 3D interfaces need not share an ID, and name binding is the common route.
    /// </summary>
    [Guid("4414C3EF-BB09-4A2B-AE30-B8A0E3F415E2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IChart3DUC
    {
        bool AllowMouseRotateChart { get; set; }
        string AltitudeStyle { get; set; }
        string[] AltitudeStyles { get; }
        string BarChartStyle { get; set; }
        string[] BarChartStyles { get; }
        double BottomMargin { get; set; }
        bool CalledByApl { get; set; }
        object ChartColors { get; set; }
        string[] ChartSymbols { get; }
        string[] ChartTypes { get; }
        object Data { get; set; }
        int[] Dpi { get; }
        object FillStyle { get; set; }
        string[] FillStyles { get; }
        object FitOrder { get; set; }
        string FitSurfaceStyle { get; set; }
        string[] FitSurfaceStyles { get; }
        string FlatTowerStyle { get; set; }
        string[] FlatTowerStyles { get; }
        double Flexibility { get; set; }
        string[] FootnoteStyles { get; }
        double Gap { get; set; }
        double GroupGap { get; set; }
        int Handle { get; }
        string HeadingStyle { get; set; }
        string[] HeadingStyles { get; }
        double LeftMargin { get; set; }
        object Legend { get; set; }
        bool LegendVisible { get; set; }
        string LineGraphStyle { get; set; }
        string[] LineGraphStyles { get; }
        object LineStyle { get; set; }
        string[] LineStyles { get; }
        object LineWidth { get; set; }
        double MissingValue { get; set; }
        string[] NoteStyles { get; }
        /// <summary>
        /// OutsideColor is set-only here as well, matching IChart3D, so reading it back through
        /// dispatch is not possible.
        /// </summary>
        object OutsideColor { set; }
        double Perspective { get; set; }
        string PlanesStyle { get; set; }
        string[] PlanesStyles { get; }
        string PolarChartStyle { get; set; }
        string[] PolarChartStyles { get; }
        bool Reflect { get; set; }
        string ResponseStyle { get; set; }
        string[] ResponseStyles { get; }
        double RightMargin { get; set; }
        bool Risers { get; set; }
        double Scale { get; set; }
        string ScatterStyle { get; set; }
        string[] ScatterStyles { get; }
        string SimpleSurfaceStyle { get; set; }
        string[] SimpleSurfaceStyles { get; }
        object Size { get; set; }
        string SubTitle { get; set; }
        object Symbol { get; set; }
        object SymbolSize { get; set; }
        string TiledSurfaceStyle { get; set; }
        string[] TiledSurfaceStyles { get; }
        string Title { get; set; }
        double TopMargin { get; set; }
        string TowerStyle { get; set; }
        string[] TowerStyles { get; }
        string TrendSurfaceStyle { get; set; }
        string[] TrendSurfaceStyles { get; }
        object ValueFont { get; set; }
        string ValueTagFormat { get; set; }
        string ValueTagStyle { get; set; }
        string[] ValueTagStyles { get; }
        /// <summary>
        /// Type sits in a different position from IChart3D, as do ZAxisStyles and ZAxisTitle. Order
        /// does not matter to name binding but can affect generated dispatch IDs.
        /// </summary>
        string Type { get; set; }
        string Version { get; }
        object ViewPoint { get; set; }
        object Where { get; set; }
        double XAngle { get; set; }
        string XAxisFormat { get; set; }
        string XAxisStyle { get; set; }
        string[] XAxisStyles { get; }
        string XAxisTitle { get; set; }
        string XLabelFormat { get; set; }
        object XLabels { get; set; }
        double XMajorStep { get; set; }
        double XMax { get; set; }
        double XMin { get; set; }
        object XValues { get; set; }
        string YAxisFormat { get; set; }
        string YAxisStyle { get; set; }
        string[] YAxisStyles { get; }
        string YAxisTitle { get; set; }
        string YLabelFormat { get; set; }
        object YLabels { get; set; }
        double YMajorStep { get; set; }
        double YMax { get; set; }
        double YMin { get; set; }
        string ZAxisFormat { get; set; }
        string ZAxisStyle { get; set; }
        string[] ZAxisStyles { get; }
        string ZAxisTitle { get; set; }
        string ZLabelFormat { get; set; }
        double ZMajorStep { get; set; }
        double ZMin { get; set; }
        double ZMax { get; set; }
        /// <summary>
        /// AddFootnote and AddNote have the same signatures as in IChart3D, so a caller written
        /// against one 3D contract passes arguments unchanged to the other.
        /// </summary>
        void AddFootnote(string content, string style, object font);
        void AddNote(string content, double x, double y, double angle, double width, string style, object font, object backColor);
        void Close();
        int[] GetDPI();
        double GetScalingFactor();
        void Redraw();
        void SetMargins(double top, double right, double bottom, double left);

        /// <summary>
        /// This Doc list matches IChart3D's name for name and in the same order. Adding a member to
        /// one 3D contract without its Doc method here would make the two diverge.
        /// </summary>
        string AllowMouseRotateChartDoc();
        string AltitudeStyleDoc();
        string AltitudeStylesDoc();
        string BarChartStyleDoc();
        string BarChartStylesDoc();
        string BottomMarginDoc();
        string ChartColorsDoc();
        string ChartSymbolsDoc();
        string ChartTypesDoc();
        string DataDoc();
        string FillStyleDoc();
        string FillStylesDoc();
        string FitOrderDoc();
        string FitSurfaceStyleDoc();
        string FitSurfaceStylesDoc();
        string FlatTowerStyleDoc();
        string FlatTowerStylesDoc();
        string FlexibilityDoc();
        string FootnoteStylesDoc();
        string GapDoc();
        string GroupGapDoc();
        string HandleDoc();
        string HeadingStyleDoc();
        string HeadingStylesDoc();
        string LeftMarginDoc();
        string LegendDoc();
        string LegendVisibleDoc();
        string LineGraphStyleDoc();
        string LineGraphStylesDoc();
        string LineStyleDoc();
        string LineStylesDoc();
        string LineWidthDoc();
        string MissingValueDoc();
        string NoteStylesDoc();
        string OutsideColorDoc();
        string PerspectiveDoc();
        string PlanesStyleDoc();
        string PlanesStylesDoc();
        string PolarChartStyleDoc();
        string PolarChartStylesDoc();
        string ReflectDoc();
        string ResponseStyleDoc();
        string ResponseStylesDoc();
        string RightMarginDoc();
        string RisersDoc();
        string ScaleDoc();
        string ScatterStyleDoc();
        string ScatterStylesDoc();
        string SimpleSurfaceStyleDoc();
        string SimpleSurfaceStylesDoc();
        string SubTitleDoc();
        string SymbolDoc();
        string SymbolSizeDoc();
        string TiledSurfaceStyleDoc();
        string TiledSurfaceStylesDoc();
        string TitleDoc();
        string TopMarginDoc();
        string TowerStyleDoc();
        string TowerStylesDoc();
        string TrendSurfaceStyleDoc();
        string TrendSurfaceStylesDoc();
        string TypeDoc();
        string ValueFontDoc();
        string ValueTagFormatDoc();
        string ValueTagStyleDoc();
        string ValueTagStylesDoc();
        string VersionDoc();
        string ViewPointDoc();
        string WhereDoc();
        string XAngleDoc();
        string XAxisFormatDoc();
        string XAxisStyleDoc();
        string XAxisStylesDoc();
        string XAxisTitleDoc();
        string XLabelFormatDoc();
        string XLabelsDoc();
        string XMajorStepDoc();
        string XMaxDoc();
        string XMinDoc();
        string XValuesDoc();
        string YAxisFormatDoc();
        string YAxisStyleDoc();
        string YAxisStylesDoc();
        string YAxisTitleDoc();
        string YLabelFormatDoc();
        string YLabelsDoc();
        string YMajorStepDoc();
        string YMaxDoc();
        string YMinDoc();
        string ZAxisFormatDoc();
        string ZAxisStyleDoc();
        string ZAxisStylesDoc();
        string ZAxisTitleDoc();
        string ZLabelFormatDoc();
        string ZMajorStepDoc();
        string ZMaxDoc();
        string ZMinDoc();
        string AddFootnoteDoc();
        string AddNoteDoc();
        string CloseDoc();
        string RedrawDoc();
        string SetMarginsDoc();
    }

    /// <summary>
    /// Event contract with one method. Event sources call sinks by dispatch ID, so the pinned
    /// DispId must stay the same on the source and sink sides or the callback is never delivered.
    /// </summary>
    [Guid("23808BA8-04F2-4619-8743-F3DB4F2EC35A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IChart3DEvents
    {
        /// <summary>
        /// DispId 91 fixes this method's dispatch ID regardless of member order. The five Int32
        /// arguments arrive positionally as buttons, clicks, delta, X, Y, so a sink must declare
        /// them in that order.
        /// </summary>
        [DispId(91)]
        void MouseMoved(Int32 buttons, Int32 clicks, Int32 delta, Int32 X, Int32 Y);
    }
    /// <summary>
    /// Same single-method shape as IChart3DEvents but a different GUID. A client that connects to
    /// one event interface does not thereby receive calls made through the other.
    /// </summary>
    [Guid("6873FC9E-7811-4B7C-8A9C-87E30A00D499")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IChart3DUCEvents
    {
        /// <summary>
        /// Uses the same DispId 91 and the same parameter list as IChart3DEvents.MouseMoved, so one
        /// handler keyed on ID 91 with five integers can serve either event source.
        /// </summary>
        [DispId(91)]
        void MouseMoved(Int32 buttons, Int32 clicks, Int32 delta, Int32 X, Int32 Y);
    }
}
