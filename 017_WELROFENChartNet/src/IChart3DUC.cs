/*
 * Declares the late-bound COM contract for the 3D chart in a form that takes a parent window
 * handle. It repeats the IChart3D properties, Doc methods and licensing members under its own
 * Guid. It leaves out Caption, TopMost, Visible, Show and Dispose, and adds EmbedIn, Move and
 * Destroy with their Doc methods. EmbedIn receives the parent handle with a position and size, and
 * Move takes the same four values without it. The interface shares no base type with IChart3D, so
 * a reference to one cannot be used as the other except by late binding by name.
 */
namespace WELROFEN.ChartNet;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

/// <summary>
/// The Guid differs from IChart3D's, so COM treats the two as separate interfaces even where a
/// member matches in name and type.
/// </summary>
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[ComVisible(true)]
[Guid("5E744597-7B80-4D0B-A42F-8D6107EF3B17")]
public interface IChart3DUC
{
    // Properties
    bool AllowMouseRotateChart { get; set; }
    string AltitudeStyle { get; set; }
    string[] AltitudeStyles { get; }
    string BarChartStyle { get; set; }
    string[] BarChartStyles { get; }
    double BottomMargin { get; set; }
    bool CalledByApl { get; set; }
    string CalledByAplDoc();
    object ChartColors { get; set; }
    string[] ChartSymbols { get; }
    string[] ChartTypes { get; }
    /// <summary>
    /// Data and the label members are typed object, so they accept whatever VARIANT a COM caller
    /// passes, with no array rank fixed here.
    /// </summary>
    object Data { get; set; }
    int[] Dpi { get; }
    string DpiDoc();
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
    /// As in IChart3D, OutsideColor is write-only here, while OutsideColorDoc can still be called.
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
    /// <summary>
    /// Size is an untyped object here, whereas EmbedIn and Move take height and width as separate
    /// ints.
    /// </summary>
    object Size { get; set; }
    string SizeDoc();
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

    // Methods
    void AddFootnote(string content, string style, object font);
    void AddNote(string content, double x, double y, double angle, double width, string style, object font, object backColor);
    void Close();
    int[] GetDPI();
    string GetDPIDoc();
    double GetScalingFactor();
    string GetScalingFactorDoc();
    void Redraw();
    /// <summary>
    /// Arguments run top, right, bottom, left, unlike the top, left, height, width order of EmbedIn
    /// and Move, so values cannot be passed between the two kinds of call unchanged.
    /// </summary>
    void SetMargins(double top, double right, double bottom, double left);
    /// <summary>
    /// As in IChart3D, the Doc methods follow in mostly alphabetical order, and each takes no
    /// arguments and returns a string.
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
    /// <summary>
    /// MouseMoved itself is declared on IChart3DUCEvents, not on this interface.
    /// </summary>
    string MouseMovedDoc();
    /// <summary>
    /// Position comes as top then left, and size as height then width. A caller holding x 10, y 20,
    /// width 300 and height 200 therefore passes EmbedIn(hwnd, 20, 10, 200, 300). The parent handle
    /// is a 32-bit int, the same type as Handle.
    /// </summary>
    void EmbedIn(int parentHwnd, int top, int left, int height, int width);
    /// <summary>
    /// Move uses the same top, left, height, width order as EmbedIn but takes no parent handle.
    /// </summary>
    void Move(int top, int left, int height, int width);
    void Destroy();
    string EmbedInDoc();
    string MoveDoc();
    string DestroyDoc();
    void About();
    string AboutDoc();
    /// <summary>
    /// RegisteredDll and RegisterFolder have getters only, so a COM caller can read but not set
    /// them through this contract.
    /// </summary>
    string RegisteredDll { get; }
    string RegisteredDllDoc();
    string RegisterFolder { get; }
    string RegisterFolderDoc();
    string ActivateDoc();
    string StatusDoc();
    string DaysRemainingDoc();
    string LicenseeDoc();
    string IsLicensedDoc();
    string MachineCodeDoc();
    /// <summary>
    /// Activate, Status, DaysRemaining, Licensee, IsLicensed and MachineCode match IChart3D and
    /// IChartNet signature for signature, and only Activate takes an argument.
    /// </summary>
    string Activate(string key);
    string Status();
    int DaysRemaining();
    string Licensee();
    bool IsLicensed();
    string MachineCode();
}
