using System.Runtime.InteropServices;

namespace WELROFEN.ChartNet;

/// Public ChartNet COM interface with documentation comments.
[Guid("7F3142B6-3A42-4D61-BF95-2B6DEAF7E48B")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[ComVisible(true)]
public interface IChartUC
{
    /// ChartAxisTypes property.
    string[] ChartAxisTypes { get; }

    /// ChartAxisTypes method doc.
    string ChartAxisTypesDoc();

    /// ChartColors property.
    object ChartColors { get; set; }

    /// ChartColors method doc.
    string ChartColorsDoc();

    /// ChartSymbols property.
    string[] ChartSymbols { get; }

    /// ChartSymbols method doc.
    string ChartSymbolsDoc();

    /// ChartTypes property.
    string[] ChartTypes { get; }

    /// ChartTypes method doc.
    string ChartTypesDoc();

    /// AllowDragPoint property.
    bool AllowDragPoint { get; set; }

    /// AllowDragPoint method doc.
    string AllowDragPointDoc();

    /// AllowZoom property.
    bool AllowZoom { get; set; }

    /// AllowZoom method doc.
    string AllowZoomDoc();

    /// AxisColor property.
    object AxisColor { get; set; }

    /// AxisColor method doc.
    string AxisColorDoc();

    /// Border property.
    int Border { get; set; }

    /// Border method doc.
    string BorderDoc();

    /// CrossHairCursor property.
    bool CrossHairCursor { get; set; }

    /// CrossHairCursor method doc.
    string CrossHairCursorDoc();

    /// CurveFill property.
    int CurveFill { get; set; }

    /// CurveFill method doc.
    string CurveFillDoc();

    /// Data property.
    object Data { get; set; }

    /// Dpi property.
    int[] Dpi { get; }

    /// Dpi method doc.
    string DpiDoc();

    /// Data method doc.
    string DataDoc();

    /// FontsScaled property.
    bool FontsScaled { get; set; }

    /// FontsScaled method doc.
    string FontsScaledDoc();

    /// Handle property.
    int Handle { get; }

    /// Handle method doc.
    string HandleDoc();

    /// InsideColor property.
    object InsideColor { get; set; }

    /// InsideColor method doc.
    string InsideColorDoc();

    /// Legend property.
    object Legend { get; set; }

    /// Legend method doc.
    string LegendDoc();

    /// LegendBorder property.
    object LegendBorder { get; set; }

    /// LegendBorder method doc.
    string LegendBorderDoc();

    /// LegendFont property.
    object LegendFont { get; set; }

    /// LegendFont method doc.
    string LegendFontDoc();

    /// LegendPosition property.
    string LegendPosition { get; set; }

    /// LegendPosition method doc.
    string LegendPositionDoc();

    /// LegendPositions property.
    string[] LegendPositions { get; }

    /// LegendPositions method doc.
    string LegendPositionsDoc();

    /// LegendVisible property.
    bool LegendVisible { get; set; }

    /// LegendVisible method doc.
    string LegendVisibleDoc();

    /// LineColor property.
    object LineColor { get; set; }

    /// LineColor method doc.
    string LineColorDoc();

    /// LineStyle property.
    object LineStyle { get; set; }

    /// LineStyle method doc.
    string LineStyleDoc();

    /// LineStyles property.
    string[] LineStyles { get; }

    /// LineStyles method doc.
    string LineStylesDoc();

    /// LineWidth property.
    object LineWidth { get; set; }

    /// LineWidth method doc.
    string LineWidthDoc();

    /// MagAuto property.
    bool MagAuto { get; set; }

    /// MagAuto method doc.
    string MagAutoDoc();

    /// MissingValue property.
    double MissingValue { get; set; }

    /// MissingValue method doc.
    string MissingValueDoc();

    /// OutsideColor property.
    object OutsideColor { get; set; }

    /// OutsideColor method doc.
    string OutsideColorDoc();

    /// Overlay property.
    bool Overlay { get; set; }

    /// Overlay method doc.
    string OverlayDoc();

    /// PointLabels property.
    bool PointLabels { get; set; }

    /// PointLabels method doc.
    string PointLabelsDoc();

    /// PointLabelsAngle property.
    int PointLabelsAngle { get; set; }

    /// PointLabelsAngle method doc.
    string PointLabelsAngleDoc();

    /// PointLabelsFormat property.
    string PointLabelsFormat { get; set; }

    /// PointLabelsFormat method doc.
    string PointLabelsFormatDoc();

    /// Reflect property.
    bool Reflect { get; set; }

    /// Reflect method doc.
    string ReflectDoc();

    /// Size property.
    object Size { get; set; }

    /// Size method doc.
    string SizeDoc();

    /// Smooth property.
    double Smooth { get; set; }

    /// Smooth method doc.
    string SmoothDoc();

    /// Symbol property.
    string Symbol { get; set; }

    /// Symbol method doc.
    string SymbolDoc();

    /// SymbolFill property.
    bool SymbolFill { get; set; }

    /// SymbolFill method doc.
    string SymbolFillDoc();

    /// SymbolSize property.
    double SymbolSize { get; set; }

    /// SymbolSize method doc.
    string SymbolSizeDoc();

    /// Title property.
    string Title { get; set; }

    /// Title method doc.
    string TitleDoc();

    /// TitleFont property.
    object TitleFont { get; set; }

    /// TitleFont method doc.
    string TitleFontDoc();

    /// TitleVisible property.
    bool TitleVisible { get; set; }

    /// TitleVisible method doc.
    string TitleVisibleDoc();

    /// Type property.
    string Type { get; set; }

    /// Type method doc.
    string TypeDoc();

    /// UseY2Axis property.
    bool UseY2Axis { get; set; }

    /// UseY2Axis method doc.
    string UseY2AxisDoc();

    /// Version property.
    string Version { get; }

    /// Version method doc.
    string VersionDoc();

    /// Visible property.
    bool Visible { get; set; }

    /// Visible method doc.
    string VisibleDoc();

    /// Where property.
    object Where { get; set; }

    /// Where method doc.
    string WhereDoc();

    /// XAngle property.
    int XAngle { get; set; }

    /// XAngle method doc.
    string XAngleDoc();

    /// XAxisFormat property.
    string XAxisFormat { get; set; }

    /// XAxisFormat method doc.
    string XAxisFormatDoc();

    /// XAxisLabelsFont property.
    object XAxisLabelsFont { get; set; }

    /// XAxisLabelsFont method doc.
    string XAxisLabelsFontDoc();

    /// XAxisMagAuto property.
    bool XAxisMagAuto { get; set; }

    /// XAxisMagAuto method doc.
    string XAxisMagAutoDoc();

    /// XAxisTitle property.
    string XAxisTitle { get; set; }

    /// XAxisTitleFont property.
    object XAxisTitleFont { get; set; }

    /// XAxisTitleFont method doc.
    string XAxisTitleFontDoc();

    /// XAxisTitle method doc.
    string XAxisTitleDoc();

    /// XAxisType property.
    string XAxisType { get; set; }

    /// XAxisType method doc.
    string XAxisTypeDoc();

    /// XMinorStep property.
    double XMinorStep { get; set; }

    /// XMinorStep method doc.
    string XMinorStepDoc();

    /// XMajorStep property.
    double XMajorStep { get; set; }

    /// XMajorStep method doc.
    string XMajorStepDoc();

    /// XMax property.
    double XMax { get; set; }

    /// XMax method doc.
    string XMaxDoc();

    /// XMin property.
    double XMin { get; set; }

    /// XMin method doc.
    string XMinDoc();

    /// XTitleVisible property.
    bool XTitleVisible { get; set; }

    /// XTitleVisible method doc.
    string XTitleVisibleDoc();

    /// YAngle property.
    int YAngle { get; set; }

    /// YAngle method doc.
    string YAngleDoc();

    /// YAxisAtX property.
    double YAxisAtX { get; set; }

    /// YAxisAtX method doc.
    string YAxisAtXDoc();

    /// YAxisFormat property.
    string YAxisFormat { get; set; }

    /// YAxisFormat method doc.
    string YAxisFormatDoc();

    /// YAxisLabelsFont property.
    object YAxisLabelsFont { get; set; }

    /// YAxisLabelsFont method doc.
    string YAxisLabelsFontDoc();

    /// YAxisMagAuto property.
    bool YAxisMagAuto { get; set; }

    /// YAxisMagAuto method doc.
    string YAxisMagAutoDoc();

    /// YAxisTitle property.
    string YAxisTitle { get; set; }

    /// YAxisTitleFont property.
    object YAxisTitleFont { get; set; }

    /// YAxisTitleFont method doc.
    string YAxisTitleFontDoc();

    /// Y2AxisFormat property.
    string Y2AxisFormat { get; set; }

    /// Y2AxisFormat method doc.
    string Y2AxisFormatDoc();

    /// Y2AxisLabelsFont property.
    object Y2AxisLabelsFont { get; set; }

    /// Y2AxisLabelsFont method doc.
    string Y2AxisLabelsFontDoc();

    /// Y2AxisMagAuto property.
    bool Y2AxisMagAuto { get; set; }

    /// Y2AxisMagAuto method doc.
    string Y2AxisMagAutoDoc();

    /// Y2AxisTitle property.
    string Y2AxisTitle { get; set; }

    /// Y2AxisTitle method doc.
    string Y2AxisTitleDoc();

    /// Y2AxisTitleFont property.
    object Y2AxisTitleFont { get; set; }

    /// Y2AxisTitleFont method doc.
    string Y2AxisTitleFontDoc();

    /// YAxisTitle method doc.
    string YAxisTitleDoc();

    /// YAxisType property.
    string YAxisType { get; set; }

    /// YAxisType method doc.
    string YAxisTypeDoc();

    /// YMinorStep property.
    double YMinorStep { get; set; }

    /// Y2MinorStep property.
    double Y2MinorStep { get; set; }

    /// Y2MinorStep method doc.
    string Y2MinorStepDoc();

    /// YMinorStep method doc.
    string YMinorStepDoc();

    /// YMajorStep property.
    double YMajorStep { get; set; }

    /// Y2MajorStep property.
    double Y2MajorStep { get; set; }

    /// Y2MajorStep method doc.
    string Y2MajorStepDoc();

    /// YMajorStep method doc.
    string YMajorStepDoc();

    /// YMax property.
    double YMax { get; set; }

    /// Y2Max property.
    double Y2Max { get; set; }

    /// Y2Max method doc.
    string Y2MaxDoc();

    /// YMax method doc.
    string YMaxDoc();

    /// YMin property.
    double YMin { get; set; }

    /// Y2Min property.
    double Y2Min { get; set; }

    /// Y2Min method doc.
    string Y2MinDoc();

    /// YMin method doc.
    string YMinDoc();

    /// YTitleVisible property.
    bool YTitleVisible { get; set; }

    /// YTitleVisible method doc.
    string YTitleVisibleDoc();

    /// AddText method.
    void AddText(string text, double x, double y, object border, object font);

    /// AddText method doc.
    string AddTextDoc();

    /// Close method.
    void Close();

    /// Close method doc.
    string CloseDoc();

    /// Dispose method.
    void Dispose();

    /// Dispose method doc.
    string DisposeDoc();

    /// GetScalingFactor method.
    double GetScalingFactor();

    /// GetScalingFactor method doc.
    string GetScalingFactorDoc();

    /// LocalizeTo method.
    void LocalizeTo(string country);

    /// LocalizeTo method doc.
    string LocalizeToDoc();

    /// Redraw method.
    void Redraw();

    /// Redraw method doc.
    string RedrawDoc();

    /// Show method.
    void Show();

    /// Show method doc.
    string ShowDoc();

    /// EmbedIn method.
    void EmbedIn(int parentHwnd, int top, int left, int height, int width);

    /// Move method.
    void Move(int top, int left, int height, int width);

    /// Destroy method.
    void Destroy();

    /// EmbedIn method doc.
    string EmbedInDoc();

    /// Move method doc.
    string MoveDoc();

    /// Destroy method doc.
    string DestroyDoc();

    /// About method.
    void About();

    /// About method doc.
    string AboutDoc();

    /// RegisteredDll property.
    string RegisteredDll { get; }

    /// RegisteredDll method doc.
    string RegisteredDllDoc();

    /// RegisterFolder property.
    string RegisterFolder { get; }

    /// RegisterFolder method doc.
    string RegisterFolderDoc();

    /// Activate method doc.
    string ActivateDoc();

    /// Status method doc.
    string StatusDoc();

    /// DaysRemaining method doc.
    string DaysRemainingDoc();

    /// Licensee method doc.
    string LicenseeDoc();

    /// IsLicensed method doc.
    string IsLicensedDoc();

    /// MachineCode method doc.
    string MachineCodeDoc();

    /// Activate method.
    string Activate(string key);

    /// Status method.
    string Status();

    /// DaysRemaining method.
    int DaysRemaining();

    /// Licensee method.
    string Licensee();

    /// IsLicensed method.
    bool IsLicensed();

    /// MachineCode method.
    string MachineCode();

}
