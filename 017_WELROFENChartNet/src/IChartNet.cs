/*
 * Declares the late-bound COM contract for a chart object with X, Y and second Y axes. As in the
 * 3D contracts, members are reached by name through IDispatch under a fixed Guid. Here, though,
 * each Doc method mostly sits right after the member it is named for, not in a separate block.
 * Beyond the properties, methods add text, redraw, show, close, dispose, localize and wait, and
 * EuroDollarRates returns a two-dimensional double array. The same About, registration and
 * licensing group closes the interface.
 */
namespace WELROFEN.ChartNet;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[ComVisible(true)]
[Guid("B96AE64E-2AE1-416A-B803-FA490D7B0633")]
public interface IChartNet
{
    // Properties
    string[] ChartAxisTypes { get; }
    /// <summary>
    /// ChartAxisTypes, ChartSymbols, ChartTypes, LegendPositions and LineStyles are read-only
    /// string arrays beside settable members such as XAxisType, LegendPosition and Type.
    /// </summary>
    string ChartAxisTypesDoc();
    object ChartColors { get; set; }
    string ChartColorsDoc();
    string[] ChartSymbols { get; }
    string ChartSymbolsDoc();
    string[] ChartTypes { get; }
    string ChartTypesDoc();
    bool AllowZoom { get; set; }
    string AllowZoomDoc();
    bool AllowDragPoint { get; set; }
    string AllowDragPointDoc();
    object AxisColor { get; set; }
    string AxisColorDoc();
    string Caption { get; set; }
    string CaptionDoc();
    bool CrossHairCursor { get; set; }
    string CrossHairCursorDoc();
    int CurveFill { get; set; }
    string CurveFillDoc();
    object Data { get; set; }
    int[] Dpi { get; }
    string DpiDoc();
    string DataDoc();
    bool FontsScaled { get; set; }
    string FontsScaledDoc();
    int Handle { get; }
    string HandleDoc();
    object InsideColor { get; set; }
    string InsideColorDoc();
    object Legend { get; set; }
    string LegendDoc();
    object LegendBorder { get; set; }
    string LegendBorderDoc();
    object LegendFont { get; set; }
    string LegendFontDoc();
    string LegendPosition { get; set; }
    string LegendPositionDoc();
    string[] LegendPositions { get; }
    string LegendPositionsDoc();
    bool LegendVisible { get; set; }
    string LegendVisibleDoc();
    object LineColor { get; set; }
    string LineColorDoc();
    object LineWidth { get; set; }
    string LineWidthDoc();
    object LineStyle { get; set; }
    string LineStyleDoc();
    string[] LineStyles { get; }
    string LineStylesDoc();
    bool MagAuto { get; set; }
    string MagAutoDoc();
    double MissingValue { get; set; }
    string MissingValueDoc();
    object OutsideColor { get; set; }
    string OutsideColorDoc();
    bool Overlay { get; set; }
    string OverlayDoc();
    bool PointLabels { get; set; }
    string PointLabelsDoc();
    int PointLabelsAngle { get; set; }
    string PointLabelsAngleDoc();
    string PointLabelsFormat { get; set; }
    string PointLabelsFormatDoc();
    bool Reflect { get; set; }
    string ReflectDoc();
    object Size { get; set; }
    string SizeDoc();
    double Smooth { get; set; }
    string SmoothDoc();
    /// <summary>
    /// Symbol is a string and SymbolSize a double here, whereas IChart3D types both as object, so
    /// code shared across the contracts cannot assume one type.
    /// </summary>
    string Symbol { get; set; }
    string SymbolDoc();
    bool SymbolFill { get; set; }
    string SymbolFillDoc();
    double SymbolSize { get; set; }
    string SymbolSizeDoc();
    string Title { get; set; }
    string TitleDoc();
    object TitleFont { get; set; }
    string TitleFontDoc();
    bool TitleVisible { get; set; }
    string TitleVisibleDoc();
    bool TopMost { get; set; }
    string TopMostDoc();
    string Type { get; set; }
    string TypeDoc();
    bool UseY2Axis { get; set; }
    string UseY2AxisDoc();
    string Version { get; }
    string VersionDoc();
    object Where { get; set; }
    string WhereDoc();
    /// <summary>
    /// XAngle and YAngle are ints here, while XAngle is a double on IChart3D, so fractional angles
    /// cannot be expressed through this contract.
    /// </summary>
    int XAngle { get; set; }
    string XAngleDoc();
    string XAxisFormat { get; set; }
    string XAxisFormatDoc();
    object XAxisLabelsFont { get; set; }
    string XAxisLabelsFontDoc();
    bool XAxisMagAuto { get; set; }
    string XAxisMagAutoDoc();
    string XAxisTitle { get; set; }
    object XAxisTitleFont { get; set; }
    string XAxisTitleFontDoc();
    string XAxisTitleDoc();
    string XAxisType { get; set; }
    string XAxisTypeDoc();
    double XMinorStep { get; set; }
    string XMinorStepDoc();
    double XMajorStep { get; set; }
    string XMajorStepDoc();
    double XMax { get; set; }
    string XMaxDoc();
    double XMin { get; set; }
    string XMinDoc();
    bool XTitleVisible { get; set; }
    string XTitleVisibleDoc();
    int YAngle { get; set; }
    string YAngleDoc();
    double YAxisAtX { get; set; }
    string YAxisAtXDoc();
    string YAxisFormat { get; set; }
    string YAxisFormatDoc();
    object YAxisLabelsFont { get; set; }
    string YAxisLabelsFontDoc();
    bool YAxisMagAuto { get; set; }
    string YAxisMagAutoDoc();
    string YAxisTitle { get; set; }
    string YAxisTitleDoc();
    object YAxisTitleFont { get; set; }
    string YAxisTitleFontDoc();
    string Y2AxisFormat { get; set; }
    string Y2AxisFormatDoc();
    object Y2AxisLabelsFont { get; set; }
    string Y2AxisLabelsFontDoc();
    bool Y2AxisMagAuto { get; set; }
    string Y2AxisMagAutoDoc();
    string Y2AxisTitle { get; set; }
    string Y2AxisTitleDoc();
    object Y2AxisTitleFont { get; set; }
    string Y2AxisTitleFontDoc();
    string YAxisType { get; set; }
    string YAxisTypeDoc();
    double YMinorStep { get; set; }
    string YMinorStepDoc();
    double Y2MinorStep { get; set; }
    string Y2MinorStepDoc();
    double YMajorStep { get; set; }
    string YMajorStepDoc();
    double Y2MajorStep { get; set; }
    string Y2MajorStepDoc();
    double YMax { get; set; }
    double Y2Max { get; set; }
    string Y2MaxDoc();
    string YMaxDoc();
    double YMaxFactor { get; set; }
    double YMin { get; set; }
    double Y2Min { get; set; }
    string Y2MinDoc();
    string YMinDoc();
    bool YTitleVisible { get; set; }
    string YTitleVisibleDoc();

    // Methods
    void AddText(string text, double x, double y, object border, object font);
    string AddTextDoc();
    void Close();
    string CloseDoc();
    /// <summary>
    /// Dispose is an ordinary member, since IChartNet does not derive from IDisposable, and a C#
    /// using statement will not accept an IChartNet reference.
    /// </summary>
    void Dispose();
    string DisposeDoc();
    /// <summary>
    /// Returns a rectangular double[,] rather than a jagged array, which COM marshals as a
    /// two-dimensional SAFEARRAY. Both dates are plain ints, and this declaration fixes no encoding
    /// for them.
    /// </summary>
    double[,] EuroDollarRates(int startDate, int endDate);
    string EuroDollarRatesDoc();
    double GetScalingFactor();
    string GetScalingFactorDoc();
    /// <summary>
    /// LocalizeTo takes a single string argument and returns nothing, so a caller learns of no
    /// outcome from its return value.
    /// </summary>
    void LocalizeTo(string country);
    string LocalizeToDoc();
    void Redraw();
    string RedrawDoc();
    void Show();
    string ShowDoc();
    void Wait();
    string WaitDoc();
    void About();
    string AboutDoc();
    /// <summary>
    /// RegisteredDll and RegisterFolder can only be read through this contract.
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
    /// These six members match IChart3D and IChart3DUC in name and signature, so a change here
    /// should be mirrored in both.
    /// </summary>
    string Activate(string key);
    string Status();
    int DaysRemaining();
    string Licensee();
    bool IsLicensed();
    string MachineCode();
}
