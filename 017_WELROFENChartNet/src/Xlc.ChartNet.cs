/*
 * Declares the dual COM interface that ChartNet names as its default: chart and axis properties,
 * window and licence members, and a set of ...Doc help methods that return text. Object-typed
 * members carry values whose shape ChartNet or chartuc works out, and the string[] members are
 * read-only lists of accepted names.
 */
using System;
using System.Runtime.InteropServices;

namespace WELROFEN.ChartNet
{
    /// <summary>
    /// Dual, so clients can call members by dispatch name or through the vtable; the order of
    /// members here sets the vtable layout, so new members belong at the end.
    /// </summary>
    [ComVisible(true)]
    [Guid("617E0DCC-944E-4923-9331-64BE743FC043")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IChartNet
    {

        /// <summary>
        /// Object for Size and Where because callers pass int, double or bool vectors; ChartNet's
        /// Where converts the last two to int.
        /// </summary>
        Object Size { get; set; }
        Object Where { get; set; }
        string Title { get; set; }

        string XAxisTitle { get; set; }
        string YAxisTitle { get; set; }
        double XMax { get; set; }
        double YMax { get; set; }
        double XMin { get; set; }
        double YMin { get; set; }
        double Y2Max { get; set; }
        double Y2Min { get; set; }
        /// <summary>
        /// ChartNet keeps this one in a field of its own, unlike its neighbours, which forward to
        /// chartuc.
        /// </summary>
        double YMaxFactor { get; set; }
        string Type { get; set; }
        string[] ChartTypes { get; }
        string Symbol { get; set; }
        string[] ChartSymbols { get; }
        string LegendPosition { get; set; }
        string[] LegendPositions { get; }
        double Smooth { get; set; }
        double XMinorStep { get; set; }
        double YAxisAtX { get; set; }
        bool XAxisMagAuto { get; set; }
        bool YAxisMagAuto { get; set; }
        bool Y2AxisMagAuto { get; set; }

        double XMajorStep { get; set; }
        double YMinorStep { get; set; }
        double Y2MinorStep { get; set; }
        double YMajorStep { get; set; }
        double Y2MajorStep { get; set; }
        double SymbolSize { get; set; }
        /// <summary>
        /// Declared int, so ChartNet casts the IntPtr window handle down.
        /// </summary>
        int Handle { get; }
        bool SymbolFill { get; set; }
        bool CrossHairCursor { get; set; }
        int YAngle { get; set; }
        int XAngle { get; set; }
        /// <summary>
        /// Object so the data can be a vector, a matrix or data with label strings.
        /// </summary>
        Object Data { get; set; }

        string XAxisFormat { get; set; }
        string YAxisFormat { get; set; }
        string Y2AxisFormat { get; set; }
        Object XAxisLabelsFont { get; set; }
        Object YAxisLabelsFont { get; set; }
        Object Y2AxisLabelsFont { get; set; }

        Object XAxisTitleFont { get; set; }
        Object YAxisTitleFont { get; set; }
        Object Y2AxisTitleFont { get; set; }
        Object ChartColors { get; set; }

        bool PointLabels { get; set; }
        bool Overlay { get; set; }
        int PointLabelsAngle { get; set; }
        string PointLabelsFormat { get; set; }
        string YAxisType { get; set; }
        string[] ChartAxisTypes { get; }
        string XAxisType { get; set; }

        bool TitleVisible { get; set; }
        Object TitleFont { get; set; }

        Object Legend { get; set; }
        Object LegendFont { get; set; }

        bool XTitleVisible { get; set; }
        bool YTitleVisible { get; set; }

        double MissingValue { get; set; }

        /// <summary>
        /// Two ints, horizontal resolution first.
        /// </summary>
        int[] Dpi { get; }

        void About();
        /// <summary>
        /// Both registry-based properties open the registry on every get.
        /// </summary>
        string RegisteredDll { get; }
        string RegisterFolder { get; }
        /// <summary>
        /// ChartNet implements this member explicitly, so it can be called only through this
        /// interface.
        /// </summary>
        string Activate(string key);
        string Status();
        int DaysRemaining();
        string Licensee();
        bool IsLicensed();
        string MachineCode();
        void AddText(string text, double x, double y, Object border, Object font);
        void Close();
        /// <summary>
        /// Closes and then disposes the form; afterwards Show and Wait do nothing.
        /// </summary>
        void Dispose();
        /// <summary>
        /// Dates are YYYYMMDD ints; the result is a two-dimensional double array.
        /// </summary>
        double[,] EuroDollarRates(int startDate, int endDate);

        /// <summary>
        /// Shows a message box and returns only after it is closed.
        /// </summary>
        double GetScalingFactor();

        void Redraw();
        void Show();
        /// <summary>
        /// Blocks until the window is closed, unlike Show.
        /// </summary>
        void Wait();

        // methods to localize LC.ChartNet to your culture                   
        void LocalizeTo(string country);

        #region documentation methods
        /// <summary>
        /// Each help method takes no arguments and returns the text ChartNet passes through
        /// Extensions.ConvertAPLChars.
        /// </summary>
        string AboutDoc();
        string RegisteredDllDoc();
        string RegisterFolderDoc();
        string ActivateDoc();
        string StatusDoc();
        string DaysRemainingDoc();
        string LicenseeDoc();
        string IsLicensedDoc();
        string MachineCodeDoc();

        string AllowDragPointDoc();
        string AllowZoomDoc();
        string AxisColorDoc();
        string CaptionDoc();
        string ChartAxisTypesDoc();
        string ChartColorsDoc();
        string ChartSymbolsDoc();
        string ChartTypesDoc();
        string CloseDoc();
        string CrossHairCursorDoc();
        string CurveFillDoc();
        string DataDoc();
        string DpiDoc();
        string DisposeDoc();
        string EuroDollarRatesDoc();
        string FontsScaledDoc();
        string GetScalingFactorDoc();
        string HandleDoc();
        string InsideColorDoc();
        string LegendDoc();
        string LegendBorderDoc();
        string LegendFontDoc();
        string LegendPositionDoc();
        string LegendPositionsDoc();
        string LegendVisibleDoc();
        string LineColorDoc();
        string LineWidthDoc();
        string LineStyleDoc();
        string LineStylesDoc();
        string LocalizeToDoc();
        string MagAutoDoc();
        string MissingValueDoc();
        string OutsideColorDoc();
        string OverlayDoc();
        string PointLabelsDoc();
        string PointLabelsAngleDoc();
        string PointLabelsFormatDoc();
        string ReflectDoc();
        string RedrawDoc();
        string ShowDoc();
        string SizeDoc();
        string SmoothDoc();
        string SymbolDoc();
        string SymbolFillDoc();
        string SymbolSizeDoc();
        string TitleDoc();
        string TitleFontDoc();
        string TitleVisibleDoc();
        string TopMostDoc();
        string TypeDoc();
        string UseY2AxisDoc();
        string VersionDoc();
        string WaitDoc();
        string WhereDoc();
        string XAngleDoc();
        string XAxisFormatDoc();
        string XAxisLabelsFontDoc();
        string XAxisMagAutoDoc();
        string XAxisTitleDoc();
        string XAxisTitleFontDoc();
        string XAxisTypeDoc();
        string XMajorStepDoc();
        string XMaxDoc();
        string XMinDoc();
        string XMinorStepDoc();
        string XTitleVisibleDoc();
        string YAngleDoc();
        string YAxisAtXDoc();
        string YAxisFormatDoc();
        string YAxisLabelsFontDoc();
        string YAxisMagAutoDoc();
        string YAxisTitleDoc();
        string YAxisTitleFontDoc();
        string YAxisTypeDoc();
        string YMajorStepDoc();
        string YMaxDoc();
        string YMinDoc();
        string YMinorStepDoc();
        string YTitleVisibleDoc();
        string Y2AxisFormatDoc();
        string Y2AxisLabelsFontDoc();
        string Y2AxisMagAutoDoc();
        string Y2AxisTitleDoc();
        string Y2AxisTitleFontDoc();
        string Y2MinorStepDoc();
        string Y2MajorStepDoc();
        string Y2MaxDoc();
        string Y2MinDoc();
        #endregion
    }
}
