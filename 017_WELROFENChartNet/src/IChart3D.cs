/*
 * Declares the late-bound COM contract for a 3D chart object. InterfaceIsIDispatch and ComVisible
 * let COM clients reach each member by name through IDispatch. The fixed Guid is the interface
 * identity those clients and any registration depend on, so changing it breaks them. Settable
 * properties carry data, styling, axes and margins, and many of them have a no-argument string
 * method named after the member plus Doc. Methods such as Redraw, Show, Close and Dispose act on
 * the chart object. A closing group covers About, the registered paths, and members named for
 * activation and licensing.
 */
namespace WELROFEN.ChartNet;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

/// <summary>
/// None of the members carries a DispId attribute, so their dispatch identifiers come from the COM
/// interop layer rather than from this declaration, and late-bound callers look them up by name.
/// </summary>
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[ComVisible(true)]
[Guid("6FE41D96-3B7F-4937-9398-570878263E6D")]
public interface IChart3D
{
    // Properties
    bool AllowMouseRotateChart { get; set; }
    /// <summary>
    /// AltitudeStyle is settable while the plural AltitudeStyles is read-only. The same singular
    /// and plural pairing repeats for other style families below, such as BarChartStyle and
    /// ZAxisStyle, but FootnoteStyles and NoteStyles have no settable singular.
    /// </summary>
    string AltitudeStyle { get; set; }
    string[] AltitudeStyles { get; }
    string BarChartStyle { get; set; }
    string[] BarChartStyles { get; }
    double BottomMargin { get; set; }
    bool CalledByApl { get; set; }
    /// <summary>
    /// CalledByAplDoc is a method even though it sits under the Properties heading. Every member
    /// ending in Doc here takes no arguments and returns a string.
    /// </summary>
    string CalledByAplDoc();
    string Caption { get; set; }
    string CaptionDoc();
    /// <summary>
    /// ChartColors, Data, Size, Where, ViewPoint and the label members are typed object, so a COM
    /// caller may pass any VARIANT, such as an array or a single number, and the interface itself
    /// puts no shape on them.
    /// </summary>
    object ChartColors { get; set; }
    string[] ChartSymbols { get; }
    string[] ChartTypes { get; }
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
    /// OutsideColor has only a setter in this contract, so it cannot be read back through IChart3D,
    /// although IChartNet declares the same name with both accessors.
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
    string SizeDoc();
    string SubTitle { get; set; }
    object Symbol { get; set; }
    object SymbolSize { get; set; }
    string TiledSurfaceStyle { get; set; }
    string[] TiledSurfaceStyles { get; }
    string Title { get; set; }
    double TopMargin { get; set; }
    bool TopMost { get; set; }
    string TopMostDoc();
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
    object ViewPoint { get; set; }
    bool Visible { get; set; }
    string VisibleDoc();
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
    string ZAxisTitle { get; set; }
    string[] ZAxisStyles { get; }
    string ZLabelFormat { get; set; }
    double ZMajorStep { get; set; }
    double ZMin { get; set; }
    double ZMax { get; set; }

    // Methods
    void AddFootnote(string content, string style, object font);
    void AddNote(string content, double x, double y, double angle, double width, string style, object font, object backColor);
    void Close();
    /// <summary>
    /// Dispose is a plain member. IChart3D does not derive from IDisposable, so a C# using
    /// statement cannot take an IChart3D reference and callers must call Dispose themselves.
    /// </summary>
    void Dispose();
    string DisposeDoc();
    int[] GetDPI();
    string GetDPIDoc();
    double GetScalingFactor();
    string GetScalingFactorDoc();
    void Redraw();
    /// <summary>
    /// Edges run top, right, bottom, left, clockwise from the top. A call such as SetMargins(1, 2,
    /// 3, 4) meant to put 2 on the left compiles but puts 2 on the right edge.
    /// </summary>
    void SetMargins(double top, double right, double bottom, double left);
    void Show();
    string ShowDoc();
    /// <summary>
    /// From here the Doc methods follow the property names above in mostly alphabetical order, in a
    /// block separate from the members they are named after.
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
    /// MouseMovedDoc names a member absent from this interface: MouseMoved is declared on
    /// IChart3DEvents, with five int arguments.
    /// </summary>
    string MouseMovedDoc();
    void About();
    string AboutDoc();
    /// <summary>
    /// RegisteredDll and RegisterFolder have getters only, so COM callers can query but not change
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
    /// The six members from Activate to MachineCode, with their Doc methods, appear with the same
    /// signatures in IChart3DUC and IChartNet. Activate is the only one of them taking an argument,
    /// a key string, and it answers with a string rather than a bool.
    /// </summary>
    string Activate(string key);
    string Status();
    int DaysRemaining();
    string Licensee();
    bool IsLicensed();
    string MachineCode();
}
