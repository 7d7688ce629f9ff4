using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Resources;
using ZedGraph;

namespace WELROFEN.Charts
{
    /// <summary>
    /// The interface is dispatch-only, so script hosts find every member by name at run time
    /// through IDispatch. Renaming or removing a member breaks existing scripts, and changing the
    /// Guid breaks any client registered against this one. No member carries a DispId attribute, so
    /// the runtime assigns the dispatch IDs. A caller that caches those IDs instead of looking
    /// names up may depend on member order, so new members are safer added at the end.
    /// </summary>
    [Guid("33A25A9F-2331-49E0-906D-AFCB986DFB7A"),
    InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IChart
    {
        /// <summary>
        /// Each main setting has a matching method ending in Doc that returns its help text. A new
        /// member should get one as well, so scripts can read its help the same way.
        /// </summary>
        string[] ChartAxisTypes { get; }
        string ChartAxisTypesDoc();

        /// <summary>
        /// Colours, fonts, borders, sizes and data are declared as object so a script can pass any
        /// VARIANT. The implementation must therefore accept values of whatever shape the calling
        /// language produces.
        /// </summary>
        object ChartColors { get; set; }
        string ChartColorsDoc();

        /// <summary>
        /// This is read-only, so a script can read the list but cannot change it through this
        /// member.
        /// </summary>
        string[] ChartSymbols { get; }
        string ChartSymbolsDoc();

        string[] ChartTypes { get; }
        string ChartTypesDoc();

        bool AllowZoom { get; set; }                                                // Prop     Can the user zoom-in and -out with mouse?
        bool AllowDragPoint { get; set; }                                           // Prop
        string AllowDragPointDoc();                                                 // Prop

        object AxisColor { get; set; }                                              // Prop     Axis line color
        string Caption { get; set; }                                                // Prop     Displayed caption, chart only
        string CaptionDoc();                                                        // Prop
        bool CrossHairCursor { get; set; }                                          // Prop     Use cross hair cursor?
        string CrossHairCursorDoc();                                                // Prop
        int CurveFill { get; set; }                                                 // Prop     Alpha blending factor for area underneath curve.
        string CurveFillDoc();                                                      // Prop     
        /// <summary>
        /// Any VARIANT can arrive here. A script array reaches .NET as a managed array, so a setter
        /// that expects one layout has to handle others too.
        /// </summary>
        object Data { get; set; }                                                   // Prop     Charting data
        /// <summary>
        /// This has no matching Doc method, and the interface does not fix how many elements the
        /// array holds.
        /// </summary>
        int[] Dpi { get; }                                                          // DPI info
        string DataDoc();                                                           // Prop
        bool FontsScaled { get; set; }                                              // Prop     True means axis labels and other stuff scale
        /// <summary>
        /// This is exposed to COM as a 32-bit integer. Callers receive the value as an int, not as
        /// a pointer-sized type.
        /// </summary>
        int Handle { get; }                                                         // Prop     Window handle
        string HandleDoc();                                                         // Prop
        object InsideColor { get; set; }                                            // Prop     Chart frame color
        object Legend { get; set; }                                                 // Prop     Legend
        string LegendDoc();                                                         // Prop
        object LegendBorder { get; set; }                                           // Prop     Legend border
        object LegendFont { get; set; }                                             // Prop     Legend display font
        /// <summary>
        /// The value is a plain string. The accepted values are exposed separately through
        /// LegendPositions.
        /// </summary>
        string LegendPosition { get; set; }                                         // Prop     Legend position in chart
        string[] LegendPositions { get; }                                           // Prop     Chart's possible legend postions
        bool LegendVisible { get; set; }                                            // Prop     Is legend currently visible in chart?
        string LegendVisibleDoc();                                                  // Prop
        object LineColor { get; set; }                                              // Prop     Curve line color
        object LineWidth { get; set; }                                              // Prop     Curve line thickness
        object LineStyle { get; set; }                                              // Prop     Curve line style
        /// <summary>
        /// This is read-only, so scripts can read the available line styles but cannot add to them
        /// through this member.
        /// </summary>
        string[] LineStyles { get; }                                                // Prop     Curve available line styles
        bool MagAuto { get; set; }                                                  // Prop
        object OutsideColor { get; set; }                                           // Prop     Background color outside the frame
        bool Overlay { get; set; }                                                  // Prop     Overlay mode
        string OverlayDoc();                                                        // Prop
        bool PointLabels { get; set; }                                              // Prop     Should the points be labelled in the chart?
        string PointLabelsDoc();                                                    // Prop     
        int PointLabelsAngle { get; set; }                                          // Prop     Point labels angle, if they should be labelled
        string PointLabelsAngleDoc();                                               // Prop     
        string PointLabelsFormat { get; set; }                                      // Prop     Format for point labels, if they should be labelled
        string PointLabelsFormatDoc();                                              // Prop     
        bool Reflect { get; set; }                                                  // Prop     Duplicate labels on right and top axes
        string ReflectDoc();                                                        // Prop
        object Size { get; set; }                                                   // Prop
        double Smooth { get; set; }                                                 // Prop     Smoothness
        string SmoothDoc();                                                         // Prop
        string Symbol { get; set; }                                                 // Prop     Point marker
        string SymbolDoc();                                                         // Prop
        bool SymbolFill { get; set; }                                               // Prop     Fill in symbols?
        string SymbolFillDoc();                                                     // Prop     Fill in symbols?
        double SymbolSize { get; set; }                                             // Prop     Symbol size
        string SymbolSizeDoc();                                                     // Prop     Symbol size
        string Title { get; set; }                                                  // Prop     Title to go on top of the chart
        string TitleDoc();                                                          // Prop
        object TitleFont { get; set; }                                              // Prop     Title display font
        bool TitleVisible { get; set; }                                             // Prop     Turn off titles above the chart
        string TitleVisibleDoc();                                                   // Prop     
        bool TopMost { get; set; }                                                  // Prop     Keep the window on top of all windows?
        string TopMostDoc();                                                        // Prop     
        /// <summary>
        /// Type is a plain string and has no enum. The available chart types are exposed through
        /// ChartTypes.
        /// </summary>
        string Type { get; set; }                                                   // Prop     Chart type
        string TypeDoc();                                                           // Prop
        /// <summary>
        /// The Y2 range, step, format, font and title members below describe the right-hand axis.
        /// The separate Y2 scaling described for UseY2Axis is declared here.
        /// </summary>
        bool UseY2Axis { get; set; }                                                // Prop     Right hand side axis becomes the Y2 axis and gets seperately scaled
        string Version { get; }                                                     // Prop
        string VersionDoc();                                                        // Prop
        object Where { get; set; }                                                  // Prop     Position and size of the drawing area
        string WhereDoc();                                                          // Prop
        int XAngle { get; set; }                                                    // Prop     Angle to draw x-labels (tick mark labels) at
        string XAngleDoc();                                                         // Prop     
        string XAxisFormat { get; set; }                                            // Prop     Display format for X scale values
        object XAxisLabelsFont { get; set; }                                        // Prop     X-axis label display font
        bool XAxisMagAuto { get; set; }                                             // Prop
        string XAxisTitle { get; set; }                                             // Prop     Title for the x-axis
        object XAxisTitleFont { get; set; }                                         // Prop     X-Axis title display font
        string XAxisTitleDoc();                                                     // Prop
        /// <summary>
        /// The axis type is passed as a string and has no enum. The available axis types are
        /// exposed through ChartAxisTypes.
        /// </summary>
        string XAxisType { get; set; }                                              // Prop     X-axis type
        string XAxisTypeDoc();                                                      // Prop
        double XMinorStep { get; set; }                                             // Prop     Minor Tickmark spacing
        string XMinorStepDoc();                                                     // Prop
        double XMajorStep { get; set; }                                             // Prop     Major Tickmark spacing
        string XMajorStepDoc();                                                     // Prop
        double XMax { get; set; }                                                   // Prop     Maximum x-axis scale value
        string XMaxDoc();                                                           // Prop
        double XMin { get; set; }                                                   // Prop     Minimum x-axis scale value
        string XMinDoc();                                                           // Prop
        bool XTitleVisible { get; set; }                                            // Prop     Turn off chart X-axis title
        string XTitleVisibleDoc();                                                  // Prop     
        int YAngle { get; set; }                                                    // Prop     Angle to draw y-labels (tick mark labels) at
        string YAngleDoc();                                                         // Prop     
        double YAxisAtX { get; set; }                                               // Prop     Axis-cross value (X-value at which Y-Axis Crosses X-Axis)
        string YAxisAtXDoc();                                                       // Prop     
        string YAxisFormat { get; set; }                                            // Prop     Display format for Y scale values
        object YAxisLabelsFont { get; set; }                                        // Prop     Y-axis label display font
        bool YAxisMagAuto { get; set; }                                             // Prop
        string YAxisTitle { get; set; }                                             // Prop     Title for the y-axis
        string YAxisTitleDoc();                                                     // Prop
        object YAxisTitleFont { get; set; }                                         // Prop     Y-Axis title display font
        string Y2AxisFormat { get; set; }                                           // Prop     (Reflected axis attributes are all self explanatory)
        object Y2AxisLabelsFont { get; set; }                                       // Prop     
        /// <summary>
        /// The Y2 members after this one carry no Doc methods of their own, unlike their Y
        /// counterparts.
        /// </summary>
        bool Y2AxisMagAuto { get; set; }
        string Y2AxisTitle { get; set; }
        object Y2AxisTitleFont { get; set; }
        string YAxisType { get; set; }                                              // Prop     Y-axis type
        string YAxisTypeDoc();                                                      // Prop
        double YMinorStep { get; set; }                                             // Prop     Minor Tickmark spacing
        double Y2MinorStep { get; set; }
        double YMajorStep { get; set; }                                             // Prop     Major Tickmark spacing
        double Y2MajorStep { get; set; }
        double YMax { get; set; }                                                   // Prop     Maximum y-axis scale value
        double Y2Max { get; set; }                                                  // Prop     (See comments on YMax above)
        string YMaxDoc();                                                           // Prop
        double YMin { get; set; }                                                   // Prop     Minimum y-axis scale value
        double Y2Min { get; set; }                                                  // Prop     (See comments on YMin above.)
        string YMinDoc();                                                           // Prop
        bool YTitleVisible { get; set; }                                            // Prop     Turn off chart Y-axis title
        string YTitleVisibleDoc();                                                  // Prop     

        /// <summary>
        /// border and font are object for the same reason as the other style members: a script can
        /// pass any VARIANT.
        /// </summary>
        void AddText(string text, double x, double y, object border, object font);  // Method   Add text to plot in literal position
        /// <summary>
        /// Close and Dispose are separate members, so a script can call either one. The interface
        /// does not tie one to the other.
        /// </summary>
        void Close();                                                               // Method
        string CloseDoc();                                                          // Method
        /// <summary>
        /// This is declared on the interface because script hosts reach the object only through
        /// these members. The .NET IDisposable interface is not visible to them.
        /// </summary>
        void Dispose();                                                             // Method
        /// <summary>
        /// This returns a two-dimensional array, which reaches COM callers as a two-dimensional
        /// SAFEARRAY. The two int parameters are passed to the implementation exactly as they
        /// arrive.
        /// </summary>
        double[,] EuroDollarRates(int startDate, int endDate);                      // Method   Eurodollar rate curve
        double GetScalingFactor();                                                  // Method
        /// <summary>
        /// The argument is a plain string. LocalizeToDoc returns the help text for this method.
        /// </summary>
        void LocalizeTo(string country);                                            // Method
        string LocalizeToDoc();                                                     // Method
        void Redraw();                                                              // Method
        void Show();                                                                // Method
        void Wait();                                                                // Method
    }
}
