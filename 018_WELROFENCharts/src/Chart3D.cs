using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ZedGraph;

namespace WELROFEN.Charts
{
    /// <summary>
    /// COM-visible window that hosts the 3D chart control.
    /// </summary>
    /// 
    [ProgId("WELROFEN.Charts.Chart3D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IChart3DEvents))]
    [Guid("F8592858-A63E-4501-9549-0F52D249EE63")]
    public partial class Chart3D : Form, IChart3D
    {
        /// <summary>
        /// The class names IChart3DEvents as its COM source interface, and COM event sinks are
        /// matched to events by member name. Renaming MouseMoved therefore changes what COM clients
        /// can subscribe to.
        /// </summary>
        public delegate void MouseMovedEvent(int buttons, int clicks, int delta, int X, int Y);
        public event MouseMovedEvent MouseMoved;

        /// <summary>
        /// These are capability indices for GetDeviceCaps. LOGPIXELSX and LOGPIXELSY return dots
        /// per inch. VERTRES returns the vertical resolution the device context reports, and
        /// DESKTOPVERTRES returns the physical one; the ratio of the last two gives the display
        /// scale.
        /// </summary>
        public const int LOGPIXELSX = 88;//for get display resolution
        public const int LOGPIXELSY = 90;
        public const int VERTRES = 10;
        public const int DESKTOPVERTRES = 117;
        /// <summary>
        /// GetDeviceCaps has no A or W variant, so ExactSpelling keeps the runtime from probing for
        /// suffixed names. SetLastError lets Marshal.GetLastWin32Error report a failure after the
        /// call.
        /// </summary>
        [DllImport("gdi32.dll", CharSet = CharSet.Auto, SetLastError = true, ExactSpelling = true)]
        public static extern int GetDeviceCaps(
           IntPtr hDC, // handle to DC
           int nIndex  // index of capability
        );
        /// <summary>
        /// Filled once in the constructor from the chart control and reused by every resize.
        /// </summary>
        private double screenScalingFactor;
        /// <summary>
        /// Multiplies both dimensions of the chart. It stays 1.0 everywhere in this class.
        /// </summary>
        private double adjustFactor = 1.0;
        const int WM_KEYDOWN = 0x100;
        const int WM_KEYUP = 0x0101;

        /// <summary>
        /// Constructor
        /// </summary>
        /// 
        public Chart3D()
        {
            InitializeComponent();
            // The division is on integers, so the factor is a whole number. 96 and 144 dpi both
            // give 1, 192 gives 2 and 288 gives 3. Fractional display settings therefore leave the
            // window at its designed size.
            int magnifation = Convert.ToInt32(Dpi[0] / 96);
            // The designer sets AutoScaleMode to None, so Windows Forms does not resize the form
            // for the display, and this line does it instead. With the designed 740 by 580 client
            // area and a factor of 2, the window becomes 1480 by 1160.
            ClientSize = new Size(ClientSize.Width * magnifation, ClientSize.Height * magnifation);
            // This is read once, before the chart is sized. The Resize handler keeps using this
            // value for as long as the window is open.
            screenScalingFactor = GetScalingFactor();
            // The chart size is the client size times both factors, and adjustFactor is 1.0, so
            // only the screen factor counts. With a factor of 1.25, a 740 by 580 client area gives
            // a 925 by 725 chart. Convert.ToInt32 rounds halves to the even neighbour, so 1111.5
            // becomes 1112. The Resize handler uses the same formula, so change both together.
            chart3DUC1.Size = new Size(Convert.ToInt32(ClientSize.Width * screenScalingFactor * adjustFactor), Convert.ToInt32(ClientSize.Height  * screenScalingFactor * adjustFactor));
            // CenterScreen takes effect when the window is first shown.
            StartPosition = FormStartPosition.CenterScreen;
            // The caption is built from the chart control's Version, so this must follow
            // InitializeComponent. The Caption property can replace the text later.
            Text = "WELROFEN.Charts v" + Version;
            Title = "";
            // This overrides the "Scatter" type set in the designer, so a new window starts as a
            // fit surface chart.
            Type = "fitsurface";
            // The handler is attached only after screenScalingFactor has been read. Setting
            // ClientSize above can raise Resize, and with the handler attached earlier that event
            // would size the chart with a factor of 0, that is to 0 by 0.
            Resize += Chart3D_Resize;
        }
        private void Chart3D_Resize(object sender, EventArgs e)
        {
            // Keeps the chart at the client size times the factors read in the constructor. With a
            // factor of 1.5, a 740 by 580 client area gives a 1110 by 870 chart.
            chart3DUC1.Size = new Size(Convert.ToInt32(ClientSize.Width * screenScalingFactor * adjustFactor), Convert.ToInt32(ClientSize.Height * screenScalingFactor * adjustFactor));
        }
        /// <summary>
        /// ProcessKeyPreview runs on the form before the focused child control handles the key, so
        /// Escape closes the window even while the chart control has focus. Returning true marks
        /// the message as handled, and the child never sees it.
        /// </summary>
        protected override bool ProcessKeyPreview(ref Message m)//for accepting esc key down
        {
            // 27 is the Escape virtual-key code. Only key-down is matched; the key-up goes on to
            // the child through the base call below.
            if (m.Msg == WM_KEYDOWN && (int)m.WParam == 27)
            {
                // This calls the class's own Close, which calls Form.Close and so disposes a
                // window opened with Show.
                Close();
                return true;
            }
            return base.ProcessKeyPreview(ref m);
        }
        /// <summary>
        /// Can the user rotate the 3D chart with mouse down and
        /// drag of chart area, or only with arrow keys?
        /// </summary>
        public bool AllowMouseRotateChart
        {
            get
            {
                return chart3DUC1.AllowMouseRotateChart;
            }
            set
            {
                chart3DUC1.AllowMouseRotateChart = value;
            }
        }

        /// <summary>
        /// Style of default altitude model the chart. This default surface is
        /// placed under all chart surfaces that are not tower charts. Styles
        /// are: "opaque" - suitable default;
        /// "transparent" - translucent;
        /// "frame" - just show the border about the altitude model;
        /// "invisible" - none.
        /// </summary>
        public string AltitudeStyle
        {
            get
            {
                return chart3DUC1.AltitudeStyle;
            }
            set
            {
                chart3DUC1.AltitudeStyle = value;
            }
        }

        /// <summary>
        /// List of altitude model styles.
        /// </summary>
        public string[] AltitudeStyles
        {
            get
            {
                return chart3DUC1.AltitudeStyles;
            }
        }

        /// <summary>
        /// Style to accentuate the top edge of the bars for a bar
        /// chart; choices are:
        /// "line" - show thin lines around the top of the bars;
        /// "solidline" -  make them red and thicker.
        /// </summary>
        public string BarChartStyle
        {
            get
            {
                return chart3DUC1.BarChartStyle;
            }
            set
            {
                chart3DUC1.BarChartStyle = value;
            }
        }

        /// <summary>
        /// List of bar chart styles for use with BarChartStyle.
        /// </summary>
        public string[] BarChartStyles
        {
            get
            {
                return chart3DUC1.BarChartStyles;
            }
        }

        /// <summary>
        /// Distance from the bottom edge of the chart to the
        /// bottom of the graph axis. In pixels.
        /// 
        /// This value allows one to leave room to show footnote text
        /// (see AddFootnote) below the chart in a specific position;
        /// it also allows for exact alignment of all charts in a display.
        /// </summary>
        public double BottomMargin
        {
            get
            {
                return chart3DUC1.BottomMargin;
            }
            set
            {
                chart3DUC1.BottomMargin = value;
            }
        }

        /// <summary>
        /// Set to true when the chart is driven by APL charting code.
        /// </summary>
        public bool CalledByApl
        {
            get
            {
                return chart3DUC1.CalledByApl;
            }
            set
            {
                chart3DUC1.CalledByApl = value;
            }
        }

 

        /// <summary>
        /// Colors series red green blue in order of data in a multi-column matrix.
        /// </summary>
        public object ChartColors
        {
            get
            {
                return chart3DUC1.ChartColors;
            }
            set
            {
                chart3DUC1.ChartColors = value;
            }
        }

        /// <summary>
        /// List of symbols.
        /// </summary>
        public string[] ChartSymbols
        {
            get
            {
               return chart3DUC1.ChartSymbols;
            }
        }

        /// <summary>
        /// List of chart types.
        /// </summary>
        public string[] ChartTypes
        {
            get
            {
                return chart3DUC1.ChartTypes;
            }
        }

        /// <summary>
        /// Caption of the window. Default is "WELROFEN.Charts vn.nn" where n.nn is a version number.
        /// </summary>
        public string Caption
        {
            get
            {
                // The stored window text is passed through ANSI2AV on the way out, the counterpart
                // of the AV2ANSI call in the setter.
                return this.Text.ANSI2AV(true);
            }
            set
            {
                // The value must not be null, since Trim is called on it. Leading and trailing
                // spaces are removed before AV2ANSI is applied, so they never reach the window
                // text.
                this.Text = value.Trim().AV2ANSI(true);
            }
        }

        /// <summary>
        /// Data: data to be charted, such as matrix data. Data can be of several
        /// different kinds. A single vector of numbers
        /// is displayed as a bar or line chart. A matrix of
        /// category list items (rows), each with statistical
        /// data (columns), is initially shown as a bar
        /// chart. With appropriate settings, it can also
        /// be shown as hi/lo, simple surface, band,
        /// surface, scatter, or pareto charts.
        /// </summary>
        public object Data
        {
            get
            {
                return chart3DUC1.Data;
            }
            set
            {
                chart3DUC1.Data = value;
            }
        }

        /// <summary>
        /// DPI resolution of display. If standard resolution, the values
        /// are 96 for each of x and y; otherwise, higher resolution.
        /// </summary>
        public int[] Dpi
        {
            get
            {
                return chart3DUC1.Dpi;
            }
        }

        /// <summary>
        /// Fill color or optionally a list of fill colors.
        /// The default fill color is white.
        /// </summary>
        public object FillStyle
        {
            get
            {
                return chart3DUC1.FillStyle;
            }
            set
            {
                chart3DUC1.FillStyle = value;
            }
        }

        /// <summary>
        /// List of fill colors.
        /// </summary>
        public string[] FillStyles
        {
            get
            {
                return chart3DUC1.FillStyles;
            }
        }

        /// <summary>
        /// Order of the polynomial model used in the FitSurface style;
        /// 0 value (default) or empty string tells runtime to determine
        /// automatically an optimum order and to write the value into FitOrder.
        /// </summary>
        public object FitOrder
        {
            get
            {
                return chart3DUC1.FitOrder;
            }
            set
            {
                chart3DUC1.FitOrder = value;
            }
        }

        /// <summary>
        /// Style of the polynomial fit surface; choices are:
        /// "standard" - the default color scheme;
        /// "quantized" - use one of few discrete contrasting colors.
        /// </summary>
        public string FitSurfaceStyle
        {
            get
            {
                return chart3DUC1.FitSurfaceStyle;
            }
            set
            {
                chart3DUC1.FitSurfaceStyle = value;
            }
        }

        /// <summary>
        /// List of fit surface styles.
        /// </summary>
        public string[] FitSurfaceStyles
        {
            get
            {
                return chart3DUC1.FitSurfaceStyles;
            }
        }

        /// <summary>
        /// Style of the tower chart surface.
        /// </summary>
        public string FlatTowerStyle
        {
            get
            {
                return chart3DUC1.FlatTowerStyle;
            }
            set
            {
                chart3DUC1.FlatTowerStyle = value;
            }
        }

        /// <summary>
        /// List of flat tower styles.
        /// </summary>
        public string[] FlatTowerStyles
        {
            get
            {
                return chart3DUC1.FlatTowerStyles;
            }
        }

        /// <summary>
        /// Computed weights affect the 3D bars, z coordinates;
        /// so indirectly affects the pareto chart line width.
        /// >1 bigger towers, <1 smaller.
        /// </summary>
        public double Flexibility
        {
            get
            {
                return chart3DUC1.Flexibility;
            }
            set
            {
                chart3DUC1.Flexibility = value;
            }
        }

        /// <summary>
        /// Return a list of the styles for footnote.
        /// </summary>
        public string[] FootnoteStyles
        {
            get
            {
                return chart3DUC1.FootnoteStyles;
            }
        }

        /// <summary>
        /// Space between bars (towers).
        /// </summary>
        public double Gap
        {
            get
            {
                return chart3DUC1.Gap;
            }
            set
            {
                chart3DUC1.Gap = value;
            }
        }

        /// <summary>
        /// Gap between tower groups.
        /// </summary>
        public double GroupGap
        {
            get
            {
                return chart3DUC1.GroupGap;
            }
            set
            {
                chart3DUC1.GroupGap = value;
            }
        }

        /// <summary>
        /// Window handle of form.
        /// </summary>
        public int Handle
        {
            get
            {
                // This hides the IntPtr Handle with a 32-bit value for COM callers. Reading
                // base.Handle creates the window if it does not exist yet. In a 64-bit process,
                // the explicit conversion throws OverflowException when the value does not fit in
                // Int32.
                return (Int32)base.Handle;
            }
        }

        /// <summary>
        /// Style of heading text.
        /// </summary>
        public string HeadingStyle
        {
            get
            {
                return chart3DUC1.HeadingStyle;
            }
            set
            {
                chart3DUC1.HeadingStyle = value;
            }
        }

        /// <summary>
        /// List of heading styles.
        /// </summary>
        public string[] HeadingStyles
        {
            get
            {
                return chart3DUC1.HeadingStyles;
            }
        }

        /// <summary>
        /// Distance from left edge of the chart to the left edge of the chart
        /// surface. In pixels.
        /// </summary>
        public double LeftMargin
        {
            get
            {
                return chart3DUC1.LeftMargin;
            }
            set
            {
                chart3DUC1.LeftMargin = value;
            }
        }

        /// <summary>
        /// Legend text: in order of curve, bar or other data.
        /// </summary>
        public object Legend
        {
            get
            {
                return chart3DUC1.Legend;
            }
            set
            {
                chart3DUC1.Legend = value;
            }
        }

        /// <summary>
        /// Indicates whether the bar chart legend is visible (normally true):
        /// For some charts, the legend is always shown, such as XY scatter charts;
        /// for these charts, the legend can not be hidden.
        /// </summary>
        public bool LegendVisible
        {
            get
            {
                return chart3DUC1.LegendVisible;
            }
            set
            {
                chart3DUC1.LegendVisible = value;
            }
        }

        /// <summary>
        /// Style of line graph:
        /// "standard" - connected points;
        /// "area" - also fill with color to level 0;
        /// "step" - as independent variable varies 
        /// and if "step2" then only show points.
        /// </summary>
        public string LineGraphStyle
        {
            get
            {
                return chart3DUC1.LineGraphStyle;
            }
            set
            {
                chart3DUC1.LineGraphStyle = value;
            }
        }

        /// <summary>
        /// List of line graph styles.
        /// </summary>
        public string[] LineGraphStyles
        {
            get
            {
                return chart3DUC1.LineGraphStyles;
            }
        }

        /// <summary>
        /// Line style or list of line styles.
        /// </summary>
        public object LineStyle
        {
            get
            {
                return chart3DUC1.LineStyle;
            }
            set
            {
                chart3DUC1.LineStyle = value;
            }
        }

        /// <summary>
        /// List of line styles.
        /// </summary>
        public string[] LineStyles
        {
            get
            {
                return chart3DUC1.LineStyles;
            }
        }

        /// <summary>
        /// Scalar or list of line widths;
        /// > 1 heavier line, < 1 lighter line, = 1 standard.
        /// </summary>
        public object LineWidth
        {
            get
            {
                return chart3DUC1.LineWidth;
            }
            set
            {
                chart3DUC1.LineWidth = value;
            }
        }

        /// <summary>
        /// This is the value that signals missing data.
        /// </summary>
        public double MissingValue
        {
            get
            {
                return chart3DUC1.MissingValue;
            }
            set
            {
                chart3DUC1.MissingValue = value;
            }
        }

        /// <summary>
        /// Return a list of the available note styles.
        /// </summary>
        public string[] NoteStyles
        {
            get
            {
                return chart3DUC1.NoteStyles;
            }
        }

        /// <summary>
        /// RGB for color to be used chart margins and outside of title
        /// and footnote text.
        /// </summary>
        public object OutsideColor
        {
            // Write-only: there is no getter, so the current outside color cannot be read back
            // through this class.
            set
            {
                chart3DUC1.OutsideColor = value;
            }
        }

        /// <summary>
        /// The amount by which sample elements in the far plane of the chart
        /// are foreshortened.
        /// If the perspective value is 0, those sample elements do not appear smaller.
        /// A perspective value of 100 results in the maximum amount of perspective
        /// on objects in the far plane.
        /// </summary>
        public double Perspective
        {
            get
            {
                return chart3DUC1.Perspective;
            }
            set
            {
                chart3DUC1.Perspective = value;
            }
        }

        /// <summary>
        /// Style of the planes (i.e. background rectangles) of the chart surface:
        /// "standard" - light yellow rectangular planes;
        /// "transparent" - translucent planes;
        /// "frame" - just draw outlines of the plane, with no fill;
        /// "invisible" - no box drawn.
        /// </summary>
        public string PlanesStyle
        {
            get
            {
                return chart3DUC1.PlanesStyle;
            }
            set
            {
                chart3DUC1.PlanesStyle = value;
            }
        }

        /// <summary>
        /// List of plane styles.
        /// </summary>
        public string[] PlanesStyles
        {
            get
            {
                return chart3DUC1.PlanesStyles;
            }
        }

        /// <summary>
        /// Style to modify the radial and angular lines used when Type is "polar".
        /// </summary>
        public string PolarChartStyle
        {
            get
            {
                return chart3DUC1.PolarChartStyle;
            }
            set
            {
                chart3DUC1.PolarChartStyle = value;
            }
        }

        /// <summary>
        /// List of polar chart styles.
        /// </summary>
        public string[] PolarChartStyles
        {
            get
            {
                return chart3DUC1.PolarChartStyles;
            }
        }

        /// <summary>
        /// Indicates whether the chart surface should have a reflection below.
        /// </summary>
        public bool Reflect
        {
            get
            {
                return chart3DUC1.Reflect;
            }
            set
            {
                chart3DUC1.Reflect = value;
            }
        }

        /// <summary>
        /// Style of the response curve;
        /// allowed choices:
        /// "standard" - the default color scheme;
        /// "quantized" - use one of few discrete contrasting colors.
        /// </summary>
        public string ResponseStyle
        {
            get
            {
                return chart3DUC1.ResponseStyle;
            }
            set
            {
                chart3DUC1.ResponseStyle = value;
            }
        }

        /// <summary>
        /// Style list of response 3D curve surfaces.
        /// </summary>
        public string[] ResponseStyles
        {
            get
            {
                return chart3DUC1.ResponseStyles;
            }
        }

        /// <summary>
        /// Distance from the chart surface to the right edge of the chart.
        /// In pixels.
        /// </summary>
        public double RightMargin
        {
            get
            {
                return chart3DUC1.RightMargin;
            }
            set
            {
                chart3DUC1.RightMargin = value;
            }
        }

        /// <summary>
        /// Used for tower chart; whether to draw risers joining the ground base
        /// with the floating tops of the towers.
        /// </summary>
        public bool Risers
        {
            get
            {
                return chart3DUC1.Risers;
            }
            set
            {
                chart3DUC1.Risers = value;
            }
        }

        /// <summary>
        /// Scale factor (default 1);
        /// use to magnify the chart (and the fonts).
        /// </summary>
        public double Scale
        {
            get
            {
                return chart3DUC1.Scale;
            }
            set
            {
                chart3DUC1.Scale = value;
            }
        }

        /// <summary>
        /// Style of markers used in scatter diagrams.
        /// </summary>
        public string ScatterStyle
        {
            get
            {
                return chart3DUC1.ScatterStyle;
            }
            set
            {
                chart3DUC1.ScatterStyle = value;
            }
        }

        /// <summary>
        /// List of scatter styles.
        /// </summary>
        public string[] ScatterStyles
        {
            get
            {
                return chart3DUC1.ScatterStyles;
            }
        }

        /// <summary>
        /// Style of the simple surface; between tower and 3D surface style.
        /// </summary>
        public string SimpleSurfaceStyle
        {
            get
            {
                return chart3DUC1.SimpleSurfaceStyle;
            }
            set
            {
                chart3DUC1.SimpleSurfaceStyle = value;
            }
        }

        /// <summary>
        /// List of simple surface styles.
        /// </summary>
        public string[] SimpleSurfaceStyles
        {
            get
            {
                return chart3DUC1.SimpleSurfaceStyles;
            }
        }

        /// <summary>
        /// Alternate title usually to be shown in smaller font underneath
        /// the title.
        /// </summary>
        public string SubTitle
        {
            get
            {
                return chart3DUC1.SubTitle;
            }
            set
            {
                chart3DUC1.SubTitle = value;
            }
        }

        /// <summary>
        /// Width and height of the chart in pixels.
        /// </summary>
        public object Size
        {
            get
            {
                // This hides Form.Size. Reading or writing Size goes to the chart control, not to
                // the window; the window is moved and sized through Where.
                return chart3DUC1.Size;
            }
            set
            {
                chart3DUC1.Size = value;
            }
        }

        /// <summary>
        /// Shape of marker for a point, or list of marker shapes.
        /// </summary>
        public object Symbol
        {
            get
            {
                return chart3DUC1.Symbol;
            }
            set
            {
                chart3DUC1.Symbol = value;
            }
        }

        /// <summary>
        /// Size of the marker symbol for the curve, if a Symbol is given.
        /// Use this to control size and make the curve more visible.
        /// </summary>
        public object SymbolSize
        {
            get
            {
                return chart3DUC1.SymbolSize;
            }
            set
            {
                chart3DUC1.SymbolSize = value;
            }
        }

        /// <summary>
        /// Style of the tiled surface.
        /// </summary>
        public string TiledSurfaceStyle
        {
            get
            {
                return chart3DUC1.TiledSurfaceStyle;
            }
            set
            {
                chart3DUC1.TiledSurfaceStyle = value;
            }
        }

        /// <summary>
        /// List of tiled surface styles.
        /// </summary>
        public string[] TiledSurfaceStyles
        {
            get
            {
                return chart3DUC1.TiledSurfaceStyles;
            }
        }

        /// <summary>
        /// Title of a plot (2D or 3D), shown in larger letters at or above the top of the chart.
        /// </summary>
        public string Title
        {
            get
            {
                return chart3DUC1.Title;
            }
            set
            {
                chart3DUC1.Title = value;
            }
        }

        /// <summary>
        /// Distance from the top edge of the chart to the top edge of the chart surface.
        /// In pixels
        /// </summary>
        public double TopMargin
        {
            get
            {
                return chart3DUC1.TopMargin;
            }
            set
            {
                chart3DUC1.TopMargin = value;
            }
        }

        /// <summary>
        /// Boolean indicator whether to place the chart in front of all other windows on the
        /// display surface.
        /// </summary>
        public bool TopMost
        {
            get
            {
                return base.TopMost;
            }
            set
            {
                base.TopMost = value;
            }
        }

        /// <summary>
        /// Defines the graphic style used for the value tags on the edges of the towers.
        /// </summary>
        public string TowerStyle
        {
            get
            {
                return chart3DUC1.TowerStyle;
            }
            set
            {
                chart3DUC1.TowerStyle = value;
            }
        }

        /// <summary>
        /// List of tower styles.
        /// </summary>
        public string[] TowerStyles
        {
            get
            {
                return chart3DUC1.TowerStyles;
            }
        }

        /// <summary>
        /// Style of the trend surface.
        /// </summary>
        public string TrendSurfaceStyle
        {
            get
            {
                return chart3DUC1.TrendSurfaceStyle;
            }
            set
            {
                chart3DUC1.TrendSurfaceStyle = value;
            }
        }

        /// <summary>
        /// List of trend surface styles.
        /// </summary>
        public string[] TrendSurfaceStyles
        {
            get
            {
                return chart3DUC1.TrendSurfaceStyles;
            }
        }

        /// <summary>
        /// The type of chart.
        /// </summary>
        public string Type
        {
            get
            {
                return chart3DUC1.Type;
            }
            set
            {
                chart3DUC1.Type = value;
            }
        }

        /// <summary>
        /// List of font name, point size, style and color,
        /// applying to the value tags and labels of the chart.
        /// </summary>
        public object ValueFont
        {
            get
            {
                return chart3DUC1.ValueFont;
            }
            set
            {
                chart3DUC1.ValueFont = value;
            }
        }

        /// <summary>
        /// Tower chart value tag format string, e.g. "{0:f2}".
        /// </summary>
        public string ValueTagFormat
        {
            get
            {
                return chart3DUC1.ValueTagFormat;
            }
            set
            {
                chart3DUC1.ValueTagFormat = value;
            }
        }

        /// <summary>
        /// This property determines how the value tags are drawn.
        /// </summary>
        public string ValueTagStyle
        {
            get
            {
                return chart3DUC1.ValueTagStyle;
            }
            set
            {
                chart3DUC1.ValueTagStyle = value;
            }
        }

        /// <summary>
        /// List of value tag styles.
        /// </summary>
        public string[] ValueTagStyles
        {
            get
            {
                return chart3DUC1.ValueTagStyles;
            }
        }

        /// <summary>
        /// Version number of this control.
        /// </summary>
        public string Version
        {
            get
            {
                return chart3DUC1.Version;
            }
        }

        /// <summary>
        /// 3 element [x, y, z] vector that gives the viewpoint of the chart.
        /// </summary>
        public object ViewPoint
        {
            get
            {
                return chart3DUC1.ViewPoint;
            }
            set
            {
                chart3DUC1.ViewPoint = value;
            }
        }

        /// <summary>
        /// Whether the chart is visible or not.
        /// </summary>
        public bool Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
            }
        }

        /// <summary>
        /// List of 4 values for the window position: top, left, height and width.
        /// Height and width are optional when setting.
        /// </summary>
        public object Where
        {
            get
            {
                // The order is top, left, height, width, not the Bounds order of left, top, width,
                // height. The setter reads the same order.
                int[] result = new int[] { this.Top, this.Left, this.Height, this.Width };
                return result;
            }
            set
            {
                int[] where = new int[4];
                // Only int, double and boolean arrays are taken; doubles and booleans pass through
                // ConvertToIntVec. Null or any other type leaves the array of four zeros, which is
                // then applied as it stands.
                if (value is int[]) where = (int[])value;
                else if (value is Double[]) where = ((Double[])value).ConvertToIntVec();
                else if (value is Boolean[]) where = ((Boolean[])value).ConvertToIntVec();
                // At least two elements are needed. The first is Top and the second is Left, the
                // reverse of the usual x, y order.
                this.Top = where[0];
                this.Left = where[1];
                // Height is applied when a third element is given and Width when a fourth is.
                // Height is set before Width.
                if (2 < where.Length)
                {
                    this.Height = where[2];
                    if (3 < where.Length) this.Width = where[3];
                }
            }
        }

        /// <summary>
        /// Angle to rotate the chart about the x axis, measured in degrees.
        /// </summary>
        public double XAngle
        {
            get
            {
                return chart3DUC1.XAngle;
            }
            set
            {
                chart3DUC1.XAngle = value;
            }
        }

        /// <summary>
        /// Format for the scale on the x-axis.
        /// </summary>
        public string XAxisFormat
        {
            get
            {
                return chart3DUC1.XAxisFormat;
            }
            set
            {
                chart3DUC1.XAxisFormat = value;
            }
        }

        /// <summary>
        /// The style of the x axis of the chart.
        /// </summary>
        public string XAxisStyle
        {
            get
            {
                return chart3DUC1.XAxisStyle;
            }
            set
            {
                chart3DUC1.XAxisStyle = value;
            }
        }

        /// <summary>
        /// List of x-axis styles.
        /// </summary>
        public string[] XAxisStyles
        {
            get
            {
                return chart3DUC1.XAxisStyles;
            }
        }

        /// <summary>
        /// Title of x axis.
        /// </summary>
        public string XAxisTitle
        {
            get
            {
                return chart3DUC1.XAxisTitle;
            }
            set
            {
                chart3DUC1.XAxisTitle = value;
            }
        }

        /// <summary>
        /// Format for values only in the x axis labeling.
        /// </summary>
        public string XLabelFormat
        {
            get
            {
                return chart3DUC1.XLabelFormat;
            }
            set
            {
                chart3DUC1.XLabelFormat = value;
            }
        }

        /// <summary>
        /// Labels across the screen in the x direction.
        /// </summary>
        public object XLabels
        {
            get
            {
                return chart3DUC1.XLabels;
            }
            set
            {
                chart3DUC1.XLabels = value;
            }
        }

        /// <summary>
        /// x major step requested; default 0 indicates chart itself determines based on its size.
        /// </summary>
        public double XMajorStep
        {
            get
            {
                return chart3DUC1.XMajorStep;
            }
            set
            {
                chart3DUC1.XMajorStep = value;
            }
        }

        /// <summary>
        /// Maximum x value on the x value axis.
        /// </summary>
        public double XMax
        {
            get
            {
                return chart3DUC1.XMax;
            }
            set
            {
                chart3DUC1.XMax = value;
            }
        }

        /// <summary>
        /// Minimum value on the x axis.
        /// </summary>
        public double XMin
        {
            get
            {
                return chart3DUC1.XMin;
            }
            set
            {
                chart3DUC1.XMin = value;
            }
        }

        /// <summary>
        /// This is a list of values on the x value axis that you want to identify with labels.
        /// </summary>
        public object XValues
        {
            get
            {
                return chart3DUC1.XValues;
            }
            set
            {
                chart3DUC1.XValues = value;
            }
        }

        /// <summary>
        /// Format for y axis labels.
        /// </summary>
        public string YAxisFormat
        {
            get
            {
                return chart3DUC1.YAxisFormat;
            }
            set
            {
                chart3DUC1.YAxisFormat = value;
            }
        }

        /// <summary>
        /// The style of the y axis of the chart.
        /// </summary>
        public string YAxisStyle
        {
            get
            {
                return chart3DUC1.YAxisStyle;
            }
            set
            {
                chart3DUC1.YAxisStyle = value;
            }
        }

        /// <summary>
        /// List of y-axis styles.
        /// </summary>
        public string[] YAxisStyles
        {
            get
            {
                return chart3DUC1.YAxisStyles;
            }
        }

        /// <summary>
        /// Y axis label.
        /// Note, to print a footnote, use AddFootnote method.
        /// </summary>
        public string YAxisTitle
        {
            get
            {
                return chart3DUC1.YAxisTitle;
            }
            set
            {
                chart3DUC1.YAxisTitle = value;
            }
        }

        /// <summary>
        /// Format for labels on the y axis.
        /// </summary>
        public string YLabelFormat
        {
            get
            {
                return chart3DUC1.YLabelFormat;
            }
            set
            {
                chart3DUC1.YLabelFormat = value;
            }
        }

        /// <summary>
        /// List of labels across the screen in the y direction.
        /// </summary>
        public object YLabels
        {
            get
            {
                return chart3DUC1.YLabels;
            }
            set
            {
                chart3DUC1.YLabels = value;
            }
        }

        /// <summary>
        /// Y major step over the y axis, default 0 means the control determines a good value.
        /// </summary>
        public double YMajorStep
        {
            get
            {
                return chart3DUC1.YMajorStep;
            }
            set
            {
                chart3DUC1.YMajorStep = value;
            }
        }

        /// <summary>
        /// This indicates the maximum value to be shown on the y axis.
        /// </summary>
        public double YMax
        {
            get
            {
                return chart3DUC1.YMax;
            }
            set
            {
                chart3DUC1.YMax = value;
            }
        }

        /// <summary>
        /// This is the minimum value to be shown on the y axis.
        /// </summary>
        public double YMin
        {
            get
            {
                return chart3DUC1.YMin;
            }
            set
            {
                chart3DUC1.YMin = value;
            }
        }

        /// <summary>
        /// Format of z value axis labels.
        /// </summary>
        public string ZAxisFormat
        {
            get
            {
                return chart3DUC1.ZAxisFormat;
            }
            set
            {
                chart3DUC1.ZAxisFormat = value;
            }
        }

        /// <summary>
        /// Format of z value axis labels.
        /// </summary>
        public string ZLabelFormat
        {
            get
            {
                return chart3DUC1.ZLabelFormat;
            }
            set
            {
                chart3DUC1.ZLabelFormat = value;
            }
        }

        /// <summary>
        /// The style of the z axis of the chart.
        /// </summary>
        public string ZAxisStyle
        {
            get
            {
                return chart3DUC1.ZAxisStyle;
            }
            set
            {
                chart3DUC1.ZAxisStyle = value;
            }
        }

        /// <summary>
        /// List of z axis styles.
        /// </summary>
        public string[] ZAxisStyles
        {
            get
            {
                return chart3DUC1.ZAxisStyles;
            }
        }

        /// <summary>
        /// This is the title for the z axis of the chart.
        /// </summary>
        public string ZAxisTitle
        {
            get
            {
                return chart3DUC1.ZAxisTitle;
            }
            set
            {
                chart3DUC1.ZAxisTitle = value;
            }
        }

        /// <summary>
        /// This is the z major step value, default 0 means the control determines a good value.
        /// </summary>
        public double ZMajorStep
        {
            get
            {
                return chart3DUC1.ZMajorStep;
            }
            set
            {
                chart3DUC1.ZMajorStep = value;
            }
        }

        /// <summary>
        /// Minimum z (surface) value.
        /// </summary>
        public double ZMin
        {
            get
            {
                return chart3DUC1.ZMin;
            }
            set
            {
                chart3DUC1.ZMin = value;
            }
        }

        /// <summary>
        /// Maximum z (surface) value.
        /// </summary>
        public double ZMax
        {
            get
            {
                return chart3DUC1.ZMax;
            }
            set
            {
                chart3DUC1.ZMax = value;
            }
        }

        /// <summary>
        /// The AddNote method places text at or near the specified position on the chart.
        /// </summary>
        /// <param name="content">Text to place on the chart window.</param>
        /// <param name="x">x location of note.</param>
        /// <param name="y">y location of note.</param>
        /// <param name="angle">Angle text is rotated about its center.</param>
        /// <param name="width">Width of text box.</param>
        /// <param name="style">Style how to draw the note (see NoteStyles).</param>
        /// <param name="font">Font of the note.</param>
        /// <param name="backColor">Fill color for the text.</param>
        public void AddNote(string content, double x, double y, double angle, double width,
            string style, object font, object backColor)
        {
            chart3DUC1.AddNote(content, x, y, angle, width, style, font, backColor);
        }

        /// <summary>
        /// Add footnote(s) to the bottom of the chart.
        /// </summary>
        /// <param name="content">The text of the footnote.</param>
        /// <param name="style">Style of footnote (see FootnoteStyles).</param>
        /// <param name="font">Font of the footnote.</param>
        public void AddFootnote(string content, string style, object font)
        {
            chart3DUC1.AddFootnote(content, style, font);
        }

        /// <summary>
        /// This method closes the Chart3D control, but it does not set the 
        /// internal reference variable to nothing, so you will use 
        /// Dispose() to clean that up.
        /// </summary>
        public void Close()
        {
            // This hides Form.Close so the call is part of this class's own surface. For a window
            // opened with Show, Windows Forms disposes the form on close, which is why Show checks
            // IsDisposed.
            base.Close();
        }

        /// <summary>
        /// Dispose of the chart control and the form.
        /// </summary>
        public void Dispose()
        {
            // The chart control is disposed explicitly before the form. base.Dispose then runs
            // Dispose(bool) in the designer part, which releases components.
            chart3DUC1.Dispose();
            base.Dispose();
        }

        /// <summary>
        /// Gets two integers representing current screen resolution
        /// </summary>
        /// <returns>dpi x and y</returns>
        /// 
        public int[] GetDPI()
        {
            return chart3DUC1.GetDPI();
        }
        public double GetScalingFactor()
        {
            // Called from the constructor before the window is shown; the chart control supplies
            // the value.
            return chart3DUC1.GetScalingFactor();
        }
        /// <summary> 
        /// Causes the layout of the surface to be refreshed.
        /// </summary>
        public void Redraw()
        {
            chart3DUC1.Redraw();
        }

        /// <summary>
        /// This method lets you to set the margins you need for top, right, bottom
        /// and left all in one statement.
        /// </summary>
        /// <param name="top">Distance from top edge of the chart to the top edge of the chart surface.</param>
        /// <param name="right">Distance from the chart surface to the right edge of the chart.
        ///  </param>
        /// <param name="bottom">Distance from the bottom edge of the chart to the
        /// bottom of the graph axis. In pixels. </param>
        /// <param name="left">Distance from left edge of the chart to the left edge of the chart
        /// surface. In pixels.</param>
        public void SetMargins(double top, double right, double bottom, double left)
        {
            chart3DUC1.SetMargins(top, right, bottom, left);
        }

        /// <summary>
        /// Show form.
        /// </summary>
        public new void Show()
        {
            // Form.Close on a window opened with Show also disposes it, and Show on a disposed
            // form throws ObjectDisposedException. This check makes Show do nothing once either
            // the form or the chart control has been disposed.
            if (!chart3DUC1.IsDisposed && !IsDisposed)
                base.Show();
        }

        //***************** INTERNAL DOCUMENTATION ******************
        public string AllowMouseRotateChartDoc() {return chart3DUC1.AllowMouseRotateChartDoc();}
        public string AltitudeStyleDoc() {return chart3DUC1.AltitudeStyleDoc();}
        public string AltitudeStylesDoc() { return chart3DUC1.AltitudeStylesDoc(); }
        public string BarChartStyleDoc() { return chart3DUC1.BarChartStyleDoc(); }
        public string BarChartStylesDoc() { return chart3DUC1.BarChartStylesDoc(); }
        public string BottomMarginDoc() { return chart3DUC1.BottomMarginDoc(); }
        public string ChartColorsDoc() { return chart3DUC1.ChartColorsDoc(); }
        public string ChartSymbolsDoc() { return chart3DUC1.ChartSymbolsDoc(); }
        public string ChartTypesDoc() { return chart3DUC1.ChartTypesDoc(); }
        public string DataDoc() { return chart3DUC1.DataDoc(); }
        public string FillStyleDoc() { return chart3DUC1.FillStyleDoc(); }
        public string FillStylesDoc() { return chart3DUC1.FillStylesDoc(); }
        public string FitOrderDoc() { return chart3DUC1.FitOrderDoc(); }
        public string FitSurfaceStyleDoc() { return chart3DUC1.FitSurfaceStyleDoc();}
        public string FitSurfaceStylesDoc() {return chart3DUC1.FitSurfaceStylesDoc(); }
        public string FlatTowerStyleDoc() {return chart3DUC1.FlatTowerStyleDoc(); }
        public string FlatTowerStylesDoc() {return chart3DUC1.FlatTowerStylesDoc();}
        public string FlexibilityDoc() {return chart3DUC1.FlexibilityDoc(); }
        public string FootnoteStylesDoc() {return chart3DUC1.FootnoteStylesDoc(); }
        public string GapDoc() {return chart3DUC1.GapDoc(); }
        public string GroupGapDoc() {return chart3DUC1.GroupGapDoc(); }
        public string HandleDoc() {return chart3DUC1.HandleDoc(); }
        public string HeadingStyleDoc() {return chart3DUC1.HeadingStyleDoc(); }
        public string HeadingStylesDoc() { return chart3DUC1.HeadingStylesDoc(); }
        public string LeftMarginDoc() { return chart3DUC1.LeftMarginDoc(); }
        public string LegendDoc() { return chart3DUC1.LegendDoc(); }
        public string LegendVisibleDoc() { return chart3DUC1.LegendVisibleDoc(); }
        public string LineGraphStyleDoc() { return chart3DUC1.LineGraphStyleDoc(); }
        public string LineGraphStylesDoc() { return chart3DUC1.LineGraphStylesDoc(); }
        public string LineStyleDoc() { return chart3DUC1.LineStyleDoc(); }
        public string LineStylesDoc() { return chart3DUC1.LineStylesDoc(); }
        public string LineWidthDoc() { return chart3DUC1.LineWidthDoc(); }
        public string MissingValueDoc() { return chart3DUC1.MissingValueDoc(); }
        public string NoteStylesDoc() { return chart3DUC1.NoteStylesDoc(); }
        public string OutsideColorDoc() { return chart3DUC1.OutsideColorDoc(); }
        public string PerspectiveDoc() { return chart3DUC1.PerspectiveDoc(); }
        public string PlanesStyleDoc() { return chart3DUC1.PlanesStyleDoc(); }
        public string PlanesStylesDoc() { return chart3DUC1.PlanesStylesDoc(); }
        public string PolarChartStyleDoc() { return chart3DUC1.PolarChartStyleDoc(); }
        public string PolarChartStylesDoc() { return chart3DUC1.PolarChartStylesDoc(); }
        public string ReflectDoc() { return chart3DUC1.ReflectDoc(); }
        public string ResponseStyleDoc() { return chart3DUC1.ResponseStyleDoc(); }
        public string ResponseStylesDoc() { return chart3DUC1.ResponseStylesDoc(); }
        public string RightMarginDoc() { return chart3DUC1.RightMarginDoc(); }
        public string RisersDoc() { return chart3DUC1.RisersDoc(); }
        public string ScaleDoc() { return chart3DUC1.ScaleDoc(); }
        public string ScatterStyleDoc() { return chart3DUC1.ScatterStyleDoc(); }
        public string ScatterStylesDoc() { return chart3DUC1.ScatterStylesDoc(); }
        public string SimpleSurfaceStyleDoc() { return chart3DUC1.SimpleSurfaceStyleDoc(); }
        public string SimpleSurfaceStylesDoc() { return chart3DUC1.SimpleSurfaceStylesDoc(); }
        public string SubTitleDoc() { return chart3DUC1.SubTitleDoc(); }
        public string SymbolDoc() { return chart3DUC1.SymbolDoc(); }
        public string SymbolSizeDoc() { return chart3DUC1.SymbolSizeDoc(); }
        public string TiledSurfaceStyleDoc() { return chart3DUC1.TiledSurfaceStyleDoc(); }
        public string TiledSurfaceStylesDoc() { return chart3DUC1.TiledSurfaceStylesDoc(); }
        public string TitleDoc() { return chart3DUC1.TitleDoc(); }
        public string TopMarginDoc() { return chart3DUC1.TopMarginDoc(); }
        public string TowerStyleDoc() { return chart3DUC1.TowerStyleDoc(); }
        public string TowerStylesDoc() { return chart3DUC1.TowerStylesDoc(); }
        public string TrendSurfaceStyleDoc() { return chart3DUC1.TrendSurfaceStyleDoc(); }
        public string TrendSurfaceStylesDoc() { return chart3DUC1.TrendSurfaceStylesDoc(); }
        public string TypeDoc() { return chart3DUC1.TypeDoc(); }
        public string ValueFontDoc() { return chart3DUC1.ValueFontDoc(); }
        public string ValueTagFormatDoc() { return chart3DUC1.ValueTagFormatDoc(); }
        public string ValueTagStyleDoc() { return chart3DUC1.ValueTagStyleDoc(); }
        public string ValueTagStylesDoc() { return chart3DUC1.ValueTagStylesDoc(); }
        public string VersionDoc() { return chart3DUC1.VersionDoc(); }
        public string ViewPointDoc() { return chart3DUC1.ViewPointDoc(); }
        public string WhereDoc() { return chart3DUC1.WhereDoc(); }
        public string XAngleDoc() { return chart3DUC1.XAngleDoc(); }
        public string XAxisFormatDoc() { return chart3DUC1.XAxisFormatDoc(); }
        public string XAxisStyleDoc() { return chart3DUC1.XAxisStyleDoc(); }
        public string XAxisStylesDoc() { return chart3DUC1.XAxisStylesDoc(); }
        public string XAxisTitleDoc() { return chart3DUC1.XAxisTitleDoc(); }
        public string XLabelFormatDoc() { return chart3DUC1.XLabelFormatDoc(); }
        public string XLabelsDoc() { return chart3DUC1.XLabelsDoc(); }
        public string XMajorStepDoc() { return chart3DUC1.XMajorStepDoc(); }
        public string XMaxDoc() { return chart3DUC1.XMaxDoc(); }
        public string XMinDoc() { return chart3DUC1.XMinDoc(); }
        public string XValuesDoc() { return chart3DUC1.XValuesDoc(); }
        public string YAxisFormatDoc() { return chart3DUC1.YAxisFormatDoc(); }
        public string YAxisStyleDoc() { return chart3DUC1.YAxisStyleDoc(); }
        public string YAxisStylesDoc() { return chart3DUC1.YAxisStylesDoc(); }
        public string YAxisTitleDoc() { return chart3DUC1.YAxisTitleDoc(); }
        public string YLabelFormatDoc() { return chart3DUC1.YLabelFormatDoc(); }
        public string YLabelsDoc() { return chart3DUC1.YLabelsDoc(); }
        public string YMajorStepDoc() { return chart3DUC1.YMajorStepDoc(); }
        public string YMaxDoc() { return chart3DUC1.YMaxDoc(); }
        public string YMinDoc() { return chart3DUC1.YMinDoc(); }
        public string ZAxisFormatDoc() { return chart3DUC1.ZAxisFormatDoc(); }
        public string ZAxisStyleDoc() { return chart3DUC1.ZAxisStyleDoc(); }
        public string ZAxisStylesDoc() { return chart3DUC1.ZAxisStylesDoc(); }
        public string ZAxisTitleDoc() { return chart3DUC1.ZAxisTitleDoc(); }
        public string ZLabelFormatDoc() { return chart3DUC1.ZLabelFormatDoc(); }
        public string ZMajorStepDoc() { return chart3DUC1.ZMajorStepDoc(); }
        public string ZMaxDoc() { return chart3DUC1.ZMaxDoc(); }
        public string ZMinDoc() { return chart3DUC1.ZMinDoc(); }
        public string AddFootnoteDoc() { return chart3DUC1.AddFootnoteDoc(); }
        public string AddNoteDoc() { return chart3DUC1.AddNoteDoc(); }
        public string CloseDoc() { return chart3DUC1.CloseDoc(); }
        public string RedrawDoc() { return chart3DUC1.RedrawDoc(); }
        public string SetMarginsDoc() { return chart3DUC1.SetMarginsDoc(); }
    }
}
