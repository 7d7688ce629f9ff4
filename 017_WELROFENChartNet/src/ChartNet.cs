/*
 * Wraps a ChartUC control in a Windows Forms window and publishes it to COM as
 * LC.ChartNet.ChartNet through the IChartNet interface. Almost every property and method forwards
 * to the chartuc field, which InitializeComponent creates, so the constructor runs that first and
 * sets chart properties only afterwards, all while holding WinFormsSetup.CreateGate. Window-level
 * members (Where, Caption, TopMost, Show, Wait, Close, Dispose and the Escape key handler) act on
 * the form itself. The licence members return fixed values, RegisteredDll and RegisterFolder read
 * the COM registration from the registry, and each ...Doc method returns help text passed through
 * Extensions.ConvertAPLChars.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net.Http;
using ZedGraph;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Configuration;
using System.Xml.Linq;
using System.Linq;
using Microsoft.Win32;

namespace WELROFEN.ChartNet
{
    [ProgId("LC.ChartNet.ChartNet")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IChartNet))]
    [ComSourceInterfaces(typeof(IChartNetEvents))]
    [Guid("617E0DCC-944E-4923-9331-64BE743FC053")]
    public partial class ChartNet : System.Windows.Forms.Form, IChartNet, IProvideClassInfo
    {
        #region local varaiables

        /// <summary>
        /// The hosted chart control, created and docked to fill the form in InitializeComponent; it
        /// holds nearly all chart state, so every forwarding property below depends on it being
        /// non-null and on InitializeComponent having run first.
        /// </summary>
        private ChartUC chartuc;
        /// <summary>
        /// Kept in this form rather than in chartuc; it stays null until YMaxFactor is assigned,
        /// and the getter turns that null into 1.
        /// </summary>
        private System.Nullable<double> ymaxFactor = null;

        private string[] pointLabelsStrings = new string[0];

        /// <summary>
        /// Returned word for word by Status; the same sentence is also written into the About
        /// message and into the StatusDoc and ActivateDoc texts, so a change here has to be
        /// repeated in those three places.
        /// </summary>
        private const string FreeStatus = "Free tool: no licence key needed, no time limit.";

        // MessageBox flags: keep the About box on top and in the foreground
        private const int MB_SETFOREGROUND = 0x10000;
        /// <summary>
        /// Combined with MB_SETFOREGROUND and cast to MessageBoxOptions in About; MessageBoxOptions
        /// has no named members for these two bits, so the raw values are passed through the cast.
        /// </summary>
        private const int MB_TOPMOST = 0x40000;

        #endregion local varaiables

        #region extra function
        /// <summary>
        /// Imports the GDI GetDeviceCaps function; nIndex picks the capability, and
        /// GetScalingFactor calls it with a device context for the whole screen and the VERTRES and
        /// DESKTOPVERTRES indexes.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll", EntryPoint = "GetDeviceCaps", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
        public static extern int GetDeviceCaps(IntPtr hDC, int nIndex);

        #region Constants
        //http://pinvoke.net/default.aspx/gdi32.GetDeviceCaps
        public const int LOGPIXELSX = 88;
        public const int LOGPIXELSY = 90;
        public const int VERTRES = 10; //the nominal height, in pixels, of a screen.
        public const int DESKTOPVERTRES = 117; //the actual height, in pixels, of the screen.

        #endregion
        /// <summary>
        /// Divides the actual screen height by the nominal height that GDI reports, so an actual
        /// 1080 over a nominal 720 gives 1.5, then shows the value in a modal message box before
        /// returning it; the caller is blocked until that box is closed.
        /// </summary>
        public double GetScalingFactor()
        {
            double ScreenScalingFactor;
            // A Graphics made from IntPtr.Zero belongs to the desktop window, whose device context
            // is what GetDeviceCaps needs to report screen-wide values.
            Graphics g = Graphics.FromHwnd(IntPtr.Zero);
            // The device context is released and g disposed in the finally even when GetHdc or a
            // GetDeviceCaps call throws.
            IntPtr desktop = IntPtr.Zero;
            try
            {
                // GetHdc locks the Graphics until ReleaseHdc is called, which is why the release
                // in the finally runs before Dispose.
                desktop = g.GetHdc();
                int LogicalScreenHeight = GetDeviceCaps(desktop, (int)VERTRES);
                int PhysicalScreenHeight = GetDeviceCaps(desktop, (int)DESKTOPVERTRES);
                // Both heights are cast to double before dividing; without the casts, integer
                // division would turn 1080 / 720 into 1.
                ScreenScalingFactor = (double)PhysicalScreenHeight / (double)LogicalScreenHeight;
            }
            finally
            {
                // The IntPtr.Zero test skips ReleaseHdc when GetHdc itself failed, because there
                // is then no handle to give back.
                if (desktop != IntPtr.Zero) g.ReleaseHdc(desktop);
                g.Dispose();
            }

            // The format string puts a tab between the label and the number; MessageBox.Show
            // blocks this thread until OK is clicked, as GetScalingFactorDoc also tells users.
            MessageBox.Show(string.Format("ScreenScalingFactor=\t{0}", ScreenScalingFactor));

            return ScreenScalingFactor;
        }

        #endregion

        #region constructor

        private Color defColor;
        private Color defColor2;
        private Color defColor3;


        /// <summary>
        /// Builds the form while holding WinFormsSetup.CreateGate: the lock is taken before the
        /// try, so the finally only ever releases a lock that is held, and any failure is logged
        /// and rethrown, so a COM create call still reports the error.
        /// </summary>
        public ChartNet()
        {
            Monitor.Enter(WinFormsSetup.CreateGate);
            try
            {
                // Runs inside the lock and before any control is created, so constructors on
                // several threads reach it one at a time.
                WinFormsSetup.Ensure();
                // Set before InitializeComponent, which applies AutoScaleMode.Font and
                // AutoScaleDimensions, so the form's font is already in place when that generated
                // code runs.
                Font = new Font("Microsoft Sans Serif", 8.25F);
                // Must come before every property set below: it creates chartuc, and Size, Version
                // and the axis limits all forward to that field, so any earlier use would throw
                // NullReferenceException.
                InitializeComponent();

                // Dpi[0] and 96 are both int, so this is integer division rounded down: 96 and 144
                // dpi give 1, and 192 dpi gives 2, which then multiplies both starting dimensions.
                var dpifactor = Convert.ToInt32(Dpi[0] / 96);
                // Size here is this class's object-typed Size, not Form.Size, so the int[] goes to
                // chartuc.Size. Width and Height are the form's current outer dimensions, so a
                // form 800 wide at 96 dpi puts 800 in the first element.
                Size = new int[] { Width * dpifactor, Height * dpifactor };

                // The window is centred on the screen when it is first shown.
                StartPosition = FormStartPosition.CenterScreen;
                // The default caption. CaptionDoc documents this "WELROFEN.ChartNet v" + Version
                // form, so the two must agree.
                Text = "LC.ChartNet v" + Version;

                defColor = Color.Gray;
                defColor2 = Color.FromArgb(128, 128, 128);
                defColor3 = Color.FromArgb(128, 128, 128);

                // Every axis limit starts at -999.25, the same value the generated designer code
                // gives chartuc and the one the Y2Min and Y2Max help texts call automatic.
                XMin = -999.25;
                XMax = -999.25;
                YMin = -999.25;
                YMax = -999.25;
                Y2Min = -999.25;
                Y2Max = -999.25;

                // initialize variables
                UseY2Axis = false;

            }
            catch (Exception e)
            {
                // The bare throw keeps the original exception and stack trace; the log call runs
                // while the lock is still held, before the finally releases it.
                WinFormsSetup.LogCreateError(e);
                throw;
            }
            finally
            {
                // Released in the finally so that a failed construction cannot leave other threads
                // waiting on the gate.
                Monitor.Exit(WinFormsSetup.CreateGate);
            }
        }

        #endregion constructor

        #region public properties

        /// <summary>
        /// This object-typed Size hides Form.Size: callers holding a ChartNet or an IChartNet read
        /// and write chartuc.Size, while code holding the object as a plain Form still reaches the
        /// window's own Size. Like most properties here it is hidden from designer serialization.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object Size
        {
            get
            {
                return chartuc.Size;
            }
            set
            {
                chartuc.Size = value;
            }
        }
        /// <summary>
        /// Both get and set use the order top, left, height, width; the get reads the form's own
        /// position and size, not chartuc.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object Where
        {
            get
            {
                return new int[] { Top, Left, Height, Width };
            }
            set
            {
                int[] where = new int[4];
                // An int[] is used as given, while double[] and bool[] go through
                // Extensions.ConvertToIntVec. Any other type, null included, leaves the four
                // zeros, so the window is moved to 0,0 and given height and width 0.
                if (value is int[])
                {
                    where = (int[])value;
                }
                else if (value is double[])
                {
                    where = Extensions.ConvertToIntVec(value);
                }
                else if (value is bool[])
                {
                    where = Extensions.ConvertToIntVec(value);
                }
                // At least two elements are required: an empty or one-element vector makes this
                // line or the next throw IndexOutOfRangeException.
                this.Top = where[0];
                this.Left = where[1];
                // A 2-element vector only moves the window. A 3-element vector also sets Height,
                // and a 4-element one Width too.
                if (where.Length > 2)
                {
                    // Height is set before Width, so a 3-element vector such as 100 200 300
                    // changes the height to 300 and keeps the current width.
                    this.Height = where[2];
                    if (where.Length > 3) this.Width = where[3];
                }
            }
        }
        /// <summary>
        /// The set trims leading and trailing spaces and passes the result through
        /// Extensions.AV2ANSI, the get passes Text through Extensions.ANSI2AV; a null value makes
        /// Trim throw NullReferenceException, so callers must pass a string.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Caption
        {
            get { return Extensions.ANSI2AV(this.Text, true); }
            set { this.Text = Extensions.AV2ANSI(value.Trim(), true); }
        }
        /// <summary>
        /// The form keeps no copy of the title: reading it always returns chartuc.Title, and
        /// TitleVisible controls whether it is drawn.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Title
        {
            get { return chartuc.Title; }
            set { chartuc.Title = value; }
        }

        /// <summary>
        /// The X, Y and Y2 axis titles are forwarded unchanged; the help texts give an empty string
        /// as the way to remove a title and its space.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string XAxisTitle
        {
            get { return chartuc.XAxisTitle; }
            set { chartuc.XAxisTitle = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string YAxisTitle
        {
            get { return chartuc.YAxisTitle; }
            set { chartuc.YAxisTitle = value; }
        }
        /// <summary>
        /// Forwarded whether or not UseY2Axis is set; the title is stored in chartuc either way.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Y2AxisTitle
        {
            get { return chartuc.Y2AxisTitle; }
            set { chartuc.Y2AxisTitle = value; }
        }
        /// <summary>
        /// The axis limits live only in chartuc; setting one here does not redraw, because
        /// YMaxFactor is the only setter in this class that calls Redraw.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double XMax
        {
            get { return chartuc.XMax; }
            set { chartuc.XMax = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double XMin
        {
            get { return chartuc.XMin; }
            set { chartuc.XMin = value; }
        }
        /// <summary>
        /// Forwarded unchanged; the constructor gives it -999.25 after InitializeComponent, like
        /// the other limits.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double YMax
        {
            get { return chartuc.YMax; }
            set { chartuc.YMax = value; }
        }

        /// <summary>
        /// Y2Max and Y2Min forward to chartuc just as the Y limits do; the help texts describe
        /// -999.25 as their automatic value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double Y2Max
        {
            get { return chartuc.Y2Max; }
            set { chartuc.Y2Max = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double YMin
        {
            get { return chartuc.YMin; }
            set { chartuc.YMin = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double Y2Min
        {
            get { return chartuc.Y2Min; }
            set { chartuc.Y2Min = value; }
        }

        /// <summary>
        /// The value is kept in this form's own field, not passed to chartuc; the get gives 1 when
        /// it was never set, and the set calls Redraw at once only when Reflect is true.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double YMaxFactor
        {
            get { return ymaxFactor ?? 1; }
            set
            {
                ymaxFactor = value;
                if (Reflect) Redraw();
            }
        }
        /// <summary>
        /// The name is passed to chartuc without a check here; ChartTypes lists the accepted names
        /// and TypeDoc names curve as the default, which the designer code also sets.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Type
        {
            get { return chartuc.Type; }
            set { chartuc.Type = value; }
        }

        /// <summary>
        /// Get-only and not marked for hidden serialization; the array comes straight from chartuc,
        /// and ChartTypesDoc lists bar, curve, pie and scatter.
        /// </summary>
        public string[] ChartTypes
        {
            get
            {
                return chartuc.ChartTypes;
            }
        }

        /// <summary>
        /// Forwarded without a check; ChartSymbols gives the names chartuc accepts, and the
        /// designer code starts it at none.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Symbol
        {
            get { return chartuc.Symbol; }
            set { chartuc.Symbol = value; }
        }

        /// <summary>
        /// The list of symbol names, taken from chartuc each time it is read.
        /// </summary>
        public string[] ChartSymbols
        {
            get
            {
                return chartuc.ChartSymbols;
            }
        }
        /// <summary>
        /// LegendPositionsDoc lists 13 names; the array itself comes from chartuc.LegendPositions,
        /// so the help text has to follow any change there.
        /// </summary>
        public string[] LegendPositions
        {
            get
            {
                return chartuc.LegendPositions;
            }
        }

        /// <summary>
        /// A double tension passed on without a range check; SmoothDoc describes 0 as no smoothing
        /// and 1 as the most.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double Smooth
        {
            get { return chartuc.Smooth; }
            set { chartuc.Smooth = value; }
        }

        /// <summary>
        /// The step properties all forward doubles to chartuc; the designer code starts each at 0,
        /// which the Y2 step help texts call automatic.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double XMinorStep
        {
            get { return chartuc.XMinorStep; }
            set { chartuc.XMinorStep = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double XMajorStep
        {
            get { return chartuc.XMajorStep; }
            set { chartuc.XMajorStep = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double YMinorStep
        {
            get { return chartuc.YMinorStep; }
            set { chartuc.YMinorStep = value; }
        }

        /// <summary>
        /// The Y2 steps are forwarded whether or not UseY2Axis is set.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double Y2MinorStep
        {
            get { return chartuc.Y2MinorStep; }
            set { chartuc.Y2MinorStep = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double YMajorStep
        {
            get { return chartuc.YMajorStep; }
            set { chartuc.YMajorStep = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double Y2MajorStep
        {
            get { return chartuc.Y2MajorStep; }
            set { chartuc.Y2MajorStep = value; }
        }

        /// <summary>
        /// LegendPositionDoc says the get returns an empty string until a position is set; that
        /// value is produced by chartuc, not by this class.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string LegendPosition
        {
            get
            {
                return chartuc.LegendPosition;
            }
            set
            {
                chartuc.LegendPosition = value;
            }
        }

        /// <summary>
        /// Typed object because LegendDoc allows both a nested vector of strings and a single
        /// string; chartuc decides which of the two it received.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object Legend
        {
            get { return chartuc.Legend; }
            set { chartuc.Legend = value; }
        }

        /// <summary>
        /// LegendBorderDoc allows either a width alone or a width with border and fill colours; the
        /// value is passed on as received.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object LegendBorder
        {
            get { return chartuc.LegendBorder; }
            set { chartuc.LegendBorder = value; }
        }

        /// <summary>
        /// LegendVisibleDoc notes that setting a non-empty Legend forces this to true, which
        /// happens inside chartuc; this property can hide the legend afterwards.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool LegendVisible
        {
            get { return chartuc.LegendVisible; }
            set { chartuc.LegendVisible = value; }
        }

        /// <summary>
        /// Passed on as a double without rounding; SymbolSizeDoc describes the size in pixels, and
        /// the designer code starts it at 8.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double SymbolSize
        {
            get { return chartuc.SymbolSize; }
            set { chartuc.SymbolSize = value; }
        }

        /// <summary>
        /// The cast turns the form's IntPtr window handle into the int that IChartNet declares;
        /// reading base.Handle creates the window handle if the form does not have one yet.
        /// </summary>
        public int Handle
        {
            get { return (int)base.Handle; }
        }

        /// <summary>
        /// Two values from chartuc, horizontal then vertical; the constructor reads the first to
        /// scale the starting size.
        /// </summary>
        public int[] Dpi
        {
            get { return chartuc.Dpi; }
        }

        /// <summary>
        /// Appended to the default caption in the constructor and shown in the About box.
        /// </summary>
        public string Version
        {
            get { return chartuc.Version; }
        }

        /// <summary>
        /// True from the designer code; SymbolFillDoc ties false to the ]chart /sn option.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool SymbolFill
        {
            get { return chartuc.SymbolFill; }
            set { chartuc.SymbolFill = value; }
        }

        /// <summary>
        /// False from the designer code; drawing the cross-hair and its coordinates is left to
        /// chartuc.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool CrossHairCursor
        {
            get { return chartuc.CrossHairCursor; }
            set { chartuc.CrossHairCursor = value; }
        }

        /// <summary>
        /// CurveFillDoc gives the range -99 to 99, with 0 meaning no fill; no range check is made
        /// here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int CurveFill
        {
            get { return chartuc.CurveFill; }
            set { chartuc.CurveFill = value; }
        }

        /// <summary>
        /// False from the designer code; FontsScaledDoc describes true as rescaling fonts when the
        /// form is resized.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool FontsScaled
        {
            get { return chartuc.FontsScaled; }
            set { chartuc.FontsScaled = value; }
        }

        /// <summary>
        /// The flag lives in chartuc; in this class only the YMaxFactor setter reads it, to decide
        /// whether to redraw at once.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Reflect
        {
            get { return chartuc.Reflect; }
            set { chartuc.Reflect = value; }
        }

        /// <summary>
        /// The constructor sets it to false once more after InitializeComponent; UseY2AxisDoc says
        /// to set it before Data or to call Redraw afterwards.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool UseY2Axis
        {
            get { return chartuc.UseY2Axis; }
            set { chartuc.UseY2Axis = value; }
        }

        /// <summary>
        /// AllowZoomDoc gives true as the default; the designer code does not set this property, so
        /// the starting value is chartuc's own.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AllowZoom
        {
            get { return chartuc.AllowZoom; }
            set { chartuc.AllowZoom = value; }
        }

        /// <summary>
        /// The label angles are whole degrees as int; the designer code starts both at 0.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int YAngle
        {
            get { return chartuc.YAngle; }
            set { chartuc.YAngle = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int XAngle
        {
            get { return chartuc.XAngle; }
            set { chartuc.XAngle = value; }
        }

        /// <summary>
        /// Typed object because DataDoc allows a vector, a matrix, or either of these paired with
        /// label strings; the shape is worked out by chartuc.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object Data
        {
            get { return chartuc.Data; }
            set { chartuc.Data = value; }
        }

        /// <summary>
        /// A .NET numeric format string passed on without a check; the help texts give f1 as the
        /// default.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string XAxisFormat
        {
            get { return chartuc.XAxisFormat; }
            set { chartuc.XAxisFormat = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string YAxisFormat
        {
            get { return chartuc.YAxisFormat; }
            set { chartuc.YAxisFormat = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Y2AxisFormat
        {
            get { return chartuc.Y2AxisFormat; }
            set { chartuc.Y2AxisFormat = value; }
        }

        /// <summary>
        /// The font properties take an object, either a font name or a name with size, style and
        /// colour as the help texts describe, and leave parsing to chartuc.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object XAxisLabelsFont
        {
            get { return chartuc.XAxisLabelsFont; }
            set { chartuc.XAxisLabelsFont = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object YAxisLabelsFont
        {
            get { return chartuc.YAxisLabelsFont; }
            set { chartuc.YAxisLabelsFont = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object Y2AxisLabelsFont
        {
            get { return chartuc.Y2AxisLabelsFont; }
            set { chartuc.Y2AxisLabelsFont = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object XAxisTitleFont
        {
            get { return chartuc.XAxisTitleFont; }
            set { chartuc.XAxisTitleFont = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object YAxisTitleFont
        {
            get { return chartuc.YAxisTitleFont; }
            set { chartuc.YAxisTitleFont = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object Y2AxisTitleFont
        {
            get { return chartuc.Y2AxisTitleFont; }
            set { chartuc.Y2AxisTitleFont = value; }
        }

        /// <summary>
        /// The designer code fills this with 22 RGB integer triples; ChartColorsDoc asks for the
        /// same count of 22 and notes that colours set here are not kept from one instance to the
        /// next.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object ChartColors
        {
            get { return chartuc.ChartColors; }
            set { chartuc.ChartColors = value; }
        }

        /// <summary>
        /// AxisColorDoc says a get returns one number R+256×G+65536×B, so 128 128 128 reads back as
        /// 128 + 32768 + 8388608 = 8421504; the conversion happens in chartuc.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object AxisColor
        {
            get { return chartuc.AxisColor; }
            set { chartuc.AxisColor = value; }
        }

        /// <summary>
        /// A plain colour or a gradient of two colours with an angle; the help text says the get
        /// always returns the three-element nested form.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object InsideColor
        {
            get { return chartuc.InsideColor; }
            set { chartuc.InsideColor = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object OutsideColor
        {
            get { return chartuc.OutsideColor; }
            set { chartuc.OutsideColor = value; }
        }

        /// <summary>
        /// Per LineColorDoc, one colour set reads back as a single R G B, several as a nested
        /// vector, and never setting it gives an empty result.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object LineColor
        {
            get { return chartuc.LineColor; }
            set { chartuc.LineColor = value; }
        }

        /// <summary>
        /// Integer codes 0 to 4, one per curve, named by LineStyles; 0 is Solid.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object LineStyle
        {
            get { return chartuc.LineStyle; }
            set { chartuc.LineStyle = value; }
        }

        /// <summary>
        /// The style names, read from chartuc each time.
        /// </summary>
        public string[] LineStyles
        {
            get { return chartuc.LineStyles; }
        }

        /// <summary>
        /// Widths in pixels, one per curve, passed on as received.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object LineWidth
        {
            get { return chartuc.LineWidth; }
            set { chartuc.LineWidth = value; }
        }

        /// <summary>
        /// CurveFillDoc notes that point labels cannot be shown while CurveFill is not 0; that rule
        /// is kept by chartuc, not here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool PointLabels
        {
            get { return chartuc.PointLabels; }
            set { chartuc.PointLabels = value; }
        }

        /// <summary>
        /// When true the next chart is drawn over the previous one, as OverlayDoc shows with a bar
        /// chart over a curve.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Overlay
        {
            get { return chartuc.Overlay; }
            set { chartuc.Overlay = value; }
        }

        /// <summary>
        /// PointLabelsDoc and PointLabelsAngleDoc give 0 to 360 as the range; the value is not
        /// clamped here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int PointLabelsAngle
        {
            get { return chartuc.PointLabelsAngle; }
            set { chartuc.PointLabelsAngle = value; }
        }

        /// <summary>
        /// Starts as "0.00" from the designer code, so a Y value of 3.14159 is labelled 3.14.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string PointLabelsFormat
        {
            get { return chartuc.PointLabelsFormat; }
            set { chartuc.PointLabelsFormat = value; }
        }

        /// <summary>
        /// Takes one of the names in ChartAxisTypes; the help texts say only linear and log were
        /// tested.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string YAxisType
        {
            get { return chartuc.YAxisType; }
            set { chartuc.YAxisType = value; }
        }

        /// <summary>
        /// The axis type names, read from chartuc each time.
        /// </summary>
        public string[] ChartAxisTypes
        {
            get
            {
                return chartuc.ChartAxisTypes;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string XAxisType
        {
            get { return chartuc.XAxisType; }
            set { chartuc.XAxisType = value; }
        }

        /// <summary>
        /// Hides the title without clearing Title, whereas setting Title to an empty string
        /// discards the text.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool TitleVisible
        {
            get { return chartuc.TitleVisible; }
            set { chartuc.TitleVisible = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object TitleFont
        {
            get { return chartuc.TitleFont; }
            set { chartuc.TitleFont = value; }
        }
        /// <summary>
        /// Same object form as the other font properties: a name, or name, size, style and colour.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object LegendFont
        {
            get { return chartuc.LegendFont; }
            set { chartuc.LegendFont = value; }
        }

        /// <summary>
        /// Hides the X-axis title while XAxisTitle keeps its text.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool XTitleVisible
        {
            get { return chartuc.XTitleVisible; }
            set { chartuc.XTitleVisible = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool YTitleVisible
        {
            get { return chartuc.YTitleVisible; }
            set { chartuc.YTitleVisible = value; }
        }

        /// <summary>
        /// Points equal to this value are not drawn, per MissingValueDoc, which gives -999.25 as
        /// the default.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double MissingValue
        {
            get { return chartuc.MissingValue; }
            set { chartuc.MissingValue = value; }
        }

        /// <summary>
        /// The X value at which the Y axis crosses the X axis; the designer code starts it at 0.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double YAxisAtX
        {
            get { return chartuc.YAxisAtX; }
            set { chartuc.YAxisAtX = value; }
        }

        /// <summary>
        /// Covers the X, Y and Y2 axes together per MagAutoDoc, while the three properties below
        /// act on one axis each; how they combine is left to chartuc.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool MagAuto
        {
            get
            {
                return chartuc.MagAuto;
            }
            set
            {
                chartuc.MagAuto = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool XAxisMagAuto
        {
            get
            {
                return chartuc.XAxisMagAuto;
            }
            set
            {
                chartuc.XAxisMagAuto = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool YAxisMagAuto
        {
            get
            {
                return chartuc.YAxisMagAuto;
            }
            set
            {
                chartuc.YAxisMagAuto = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Y2AxisMagAuto
        {
            get
            {
                return chartuc.Y2AxisMagAuto;
            }
            set
            {
                chartuc.Y2AxisMagAuto = value;
            }
        }

        #endregion public properties

        #region exposed methods

        /// <summary>
        /// A public parameterless Dispose that hides Component.Dispose(): it closes the form, then
        /// disposes it, which runs Dispose(bool) and frees the designer components; afterwards Show
        /// and Wait do nothing because both check IsDisposed.
        /// </summary>
        public void Dispose()
        {
            this.Close();
            base.Dispose();
        }

        /// <summary>
        /// A fresh EuroDollar is created on every call and the rates array it returns is handed
        /// back as is; the dates are YYYYMMDD integers as EuroDollarRatesDoc describes.
        /// </summary>
        public double[,] EuroDollarRates(int startDate, int endDate)
        {
            var eDrates = new WELROFEN.ChartNet.EuroDollar();
            return eDrates.GetEuroToUSDRates(startDate, endDate);
        }

        /// <summary>
        /// Adds text at a position in axis units through chartuc; AddTextDoc says it appears at the
        /// next Redraw, or at once when Reflect is true.
        /// </summary>
        public void AddText(string text, double x, double y, object border, object font)
        {
            chartuc.AddText(text, x, y, border, font);

        }

        /// <summary>
        /// A culture name such as fr-FR, passed to chartuc, which LocalizeToDoc says sets the
        /// language of the context menu.
        /// </summary>
        public void LocalizeTo(string country)
        {
            chartuc.LocalizeTo(country);
        }

        /// <summary>
        /// The redraw entry point; the YMaxFactor setter also calls it when Reflect is true.
        /// </summary>
        public void Redraw()
        {
            chartuc.Redraw();
        }

        /// <summary>
        /// A Close that hides Form.Close and only calls it; the Escape key handler and Dispose go
        /// through this one.
        /// </summary>
        public void Close()
        {
            base.Close();
        }

        /// <summary>
        /// Shows the window without blocking, but only when neither chartuc nor the form is
        /// disposed, so calling it after Dispose, or after the user has closed the modeless window,
        /// does nothing instead of throwing ObjectDisposedException.
        /// </summary>
        public void Show()
        {
            if (!(chartuc.IsDisposed) && !(IsDisposed)) base.Show();
        }

        /// <summary>
        /// ShowDialog blocks the caller until the window closes; a form shown modally is hidden
        /// rather than disposed when closed, so Wait can be called again, while after Dispose it
        /// does nothing.
        /// </summary>
        public void Wait()
        {
            if (!(IsDisposed)) ShowDialog();
        }

        #endregion exposed methods

        #region licence and registration

        /// <summary>
        /// Answers IProvideClassInfo requests by handing typeof(ChartNet) to
        /// ComClassInfo.GetClassInfo and returning its result and type information.
        /// </summary>
        int IProvideClassInfo.GetClassInfo(out System.Runtime.InteropServices.ComTypes.ITypeInfo typeInfo)
        {
            return ComClassInfo.GetClassInfo(typeof(ChartNet), out typeInfo);
        }

        /// <summary>
        /// Implemented explicitly, so it is reachable only through IChartNet and not as a public
        /// member of ChartNet; the key is ignored and the answer is always OK.
        /// </summary>
        string IChartNet.Activate(string key)
        {
            return "OK";
        }

        /// <summary>
        /// Always returns the FreeStatus sentence.
        /// </summary>
        public string Status()
        {
            return FreeStatus;
        }

        /// <summary>
        /// A fixed 36500, which DaysRemainingDoc calls no end date; the About box shows unlimited
        /// rather than this number.
        /// </summary>
        public int DaysRemaining()
        {
            return 36500;
        }

        /// <summary>
        /// Always an empty string, as LicenseeDoc states.
        /// </summary>
        public string Licensee()
        {
            return "";
        }

        /// <summary>
        /// Always true, matching IsLicensedDoc.
        /// </summary>
        public bool IsLicensed()
        {
            return true;
        }

        /// <summary>
        /// Always an empty string, as MachineCodeDoc states.
        /// </summary>
        public string MachineCode()
        {
            return "";
        }

        /// <summary>
        /// About Window, see licence etc
        /// </summary>
        public void About()
        {
            // The same WinFormsSetup.Ensure call the constructor makes, run here without taking
            // CreateGate.
            WinFormsSetup.Ensure();
            // The title and first line use the executing assembly's simple name rather than a
            // fixed string.
            string productName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            // Read once into a local, so the registry is opened a single time for both the length
            // test and the text.
            string registered = RegisteredDll;
            // A modal box with one OK button and the information icon; an empty registration
            // prints (not registered) instead of a path.
            System.Windows.Forms.MessageBox.Show(productName + "\nVersion " + Version
                + "\n© Galnobex Consulting\n\nLicensed to:       free tool\nFree tool: no licence key needed, no time limit."
                + "\nRemaining days:    unlimited\nRegistered dll:\n" + (registered.Length == 0 ? "(not registered)" : registered),
                productName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information,
                System.Windows.Forms.MessageBoxDefaultButton.Button1, (System.Windows.Forms.MessageBoxOptions)(MB_TOPMOST | MB_SETFOREGROUND));
        }

        /// <summary>
        /// the full path of LC.ChartNet as registered on this PC (empty if unknown)
        /// </summary>
        public string RegisteredDll
        {
            get
            {
                // The B format writes the GUID inside braces, the form used for key names under
                // CLSID; registry key names ignore case, so the uppercase conversion does not
                // affect the match.
                string clsid = typeof(ChartNet).GUID.ToString("B").ToUpperInvariant();
                // OpenSubKey returns null when the key is absent, hence the ?. on the next line; a
                // using statement on a null reference simply skips the Dispose.
                using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID\\" + clsid + "\\InprocServer32"))
                {
                    // GetValue with an empty name reads the key's default value; the as string
                    // turns a value of another type into null, which the next test treats like an
                    // empty one.
                    string value = key?.GetValue("") as string;
                    // A missing key or empty value gives "", which About shows as "(not
                    // registered)" and RegisterFolder returns as "". Otherwise
                    // C:\X\WELROFEN.ChartNet.comhost.dll comes back as C:\X\WELROFEN.ChartNet.dll,
                    // and any other path is returned as it is. The suffix test ignores case.
                    if (string.IsNullOrEmpty(value)) return "";
                    // a ".comhost.dll" registration stands for the managed assembly itself
                    return value.EndsWith(".comhost.dll", System.StringComparison.OrdinalIgnoreCase)
                        ? value.Substring(0, value.Length - ".comhost.dll".Length) + ".dll" : value;
                }
            }
        }

        /// <summary>
        /// the folder which contains the registered LC.ChartNet, ending with a \ (empty if unknown)
        /// </summary>
        public string RegisterFolder
        {
            get
            {
                // Calls RegisteredDll, so each get of this property opens the registry again.
                string dll = RegisteredDll;
                // The value is cut after the last backslash, which is kept:
                // C:\X\WELROFEN.ChartNet.dll gives C:\X\. An empty value or one with no backslash
                // gives "". Only '\' counts as a separator.
                int sep = dll.LastIndexOf('\\');
                return sep < 0 ? "" : dll.Substring(0, sep + 1);
            }
        }

        #endregion licence and registration

        #region Extra Events

        /// <summary>
        /// Runs when a child control such as chartuc receives a key message; an Escape key-down
        /// closes the form and returns true so the key is not handled further, and any other
        /// message goes to the base class.
        /// </summary>
        protected override bool ProcessKeyPreview(ref Message m)
        {
            // For WM_KEYDOWN the WParam holds the virtual-key code, so it is compared with
            // Keys.Escape cast to int.
            if ((m.Msg == WM_KEYDOWN) && ((int)m.WParam == (int)Keys.Escape))
            {
                Close();
                return true;
            }
            else
            {
                return base.ProcessKeyPreview(ref m);
            }
        }

        /// <summary>
        /// A TopMost that reads and writes base.TopMost unchanged, hidden from designer
        /// serialization like the chart properties.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool TopMost
        {
            get { return base.TopMost; }
            set { base.TopMost = value; }
        }
        /// <summary>
        /// False from the designer code; AllowDragPointDoc says true lets the user drag curve and
        /// scatter points.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AllowDragPoint
        {
            get { return chartuc.AllowDragPoint; }
            set { chartuc.AllowDragPoint = value; }
        }

        private ZedGraph.LineObj xHairOld = new LineObj();
        private ZedGraph.LineObj yHairOld = new LineObj();
        private ZedGraph.TextObj xTextOld = new TextObj();
        private ZedGraph.TextObj yTextOld = new TextObj();
        /// <summary>
        /// The Windows message number for a key press, compared in ProcessKeyPreview.
        /// </summary>
        const int WM_KEYDOWN = 0x100;
        const int WM_KEYUP = 0x101;

        #endregion Extra Events

        #region documentation methods

        /// <summary>
        /// Each ...Doc method returns a verbatim string passed through Extensions.ConvertAPLChars;
        /// here the axis types printed in the example have to stay in step with
        /// chartuc.ChartAxisTypes, and the note limits support to linear and log.
        /// </summary>
        public string ChartAxisTypesDoc()
        {
            return Extensions.ConvertAPLChars(@"The xChartAxisTypes get-only property returns the list of available choices for
the xXAxisType and xYAxisType properties.

Syntax:    axisTypes←'ff'⎕wi'*xChartAxisTypes'
           ]chart /chartaxistypes
           (smallest abbreviation:  /charta )

axisTypes:  list of possible choices for the xXAxisType and xYAxisType property

Note:
In the current version, only the 'linear' and 'log' types are supported.

Example:
      ]chart /charta

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'
      'ff'⎕wi'*xChartAxisTypes'
date dateasordinal exponent linear linearasordinal log ordinal text
");
        }

        /// <summary>
        /// The text's count of 22 colours matches the 22 triples the designer code gives
        /// chartuc.ChartColors, so a change to that list means changing this count and the ⍴
        /// example too.
        /// </summary>
        public string ChartColorsDoc()
        {
            return Extensions.ConvertAPLChars(@"The ChartColors property allows you to get or set the 22 colors used by LC.ChartNet
for its charts.

Syntax:    colors←'ff'⎕wi'*xChartColors'
           'ff'⎕wi'*xChartColors'colors
           ]chart /chartcolors
           ]chart /chartcolors=⍎colors
           (smallest abbreviation:  /chartc= )

colors: must be a 22-element nested vector, each element being a color represented by
        a 3-element RGB integer vector (i.e. 255 0 0)

Discussion:
Colors you set using this property are not preserved from one instance
of the LC.ChartNet object to the next one.  Therefore, doing the following will
not work:

      colors←?22⍴⊂255 255 255
      ]chart /chartcolors=⍎colors
      ]chart (⍳10),?10 5⍴1000

because each call to the ]chart user command creates a new instance of the LC.ChartNet object.
You should instead set the colors in the same ]chart call that creates the chart:

      colors←?22⍴⊂255 255 255
      ]chart (⍳10),?10 5⍴1000 /chartcolors=⍎colors

In that case the new colors you have specified are indeed used for the chart.
Another consequence is that ]chart /chartcolors always returns the same set of colors.


Example:
      ]chart /chartc
      colors←?22⍴⊂255 255 255
      ]chart (⍳20),?20 2⍴10000 /chartc=⍎colors

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳20),?20 2⍴10000)
      'ff'⎕wi'*XShow'
      ⍴'ff'⎕wi'*xChartColors'
22
      'ff'⎕wi'*xChartColors'(?22⍴⊂255 255 255) 
");
        }

        /// <summary>
        /// The symbol list in the example output is repeated twice in SymbolDoc, so all three
        /// copies must follow chartuc.ChartSymbols.
        /// </summary>
        public string ChartSymbolsDoc()
        {
            return Extensions.ConvertAPLChars(@"The ChartSymbols get-only property returns the list of available choices for
the xSymbol property.

Syntax:    symbols←'ff'⎕wi'*xChartSymbols'
           ]chart /chartsymbols
           (smallest abbreviation:  /charts )

symbols:  list of possible choices for the xSymbol property

Example:
      ]chart /charts

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'
      'ff'⎕wi'*xChartSymbols'
circle default diamond hdash none plus square star triangle triangledown vdash xcross
");
        }

        /// <summary>
        /// Lists bar, curve, pie and scatter, the same four names TypeDoc gives.
        /// </summary>
        public string ChartTypesDoc()
        {
            return Extensions.ConvertAPLChars(@"The ChartTypes get-only property returns the list of available choices for
the xType property.

Syntax:    types←'ff'⎕wi'*xChartTypes'
           ]chart /charttypes
           (smallest abbreviation:  /chartt )

types:  list of possible choices for the xType property

Example:
      ]chart /chartt
 
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'
      'ff'⎕wi'*xChartTypes'
bar curve pie scatter
");
        }

        /// <summary>
        /// The example shows 0 for a new object, which is the false the designer code gives
        /// AllowDragPoint.
        /// </summary>
        public string AllowDragPointDoc()
        {
            return Extensions.ConvertAPLChars(@"The xAllowDragPoint lets you indicate if you want to allow the user to drag
and drop curve points, thus modifying curves.

Syntax:    allowdp←'ff'⎕wi'*xAllowDragPoint'
           'ff'⎕wi'*xAllowDragPoint'allowdp

allowdp:  a boolean scalar indicating if the user my drag and drop curve points
          or scatter plot points

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'
      'ff'⎕wi'*xAllowDragPoint'
0
      'ff'⎕wi'*xAllowDragPoint'1
");
        }

        /// <summary>
        /// The documented default caption LC.ChartNet vX.XX is the one the constructor builds from
        /// Version.
        /// </summary>
        public string CaptionDoc()
        {
            return Extensions.ConvertAPLChars(@"The xCaption property lets you get or set the LC.ChartNet form caption property.

Syntax:    caption←'ff'⎕wi'*xCaption'
           'ff'⎕wi'*xCaption'caption
           ]chart data /caption=caption
           (smallest abbreviation:  /ca= )

caption:  the form caption property

Note: if you do not set the xCaption property, the LC.ChartNet default form caption
will be:  LC.ChartNet vX.XX  where X.XX is the LC.ChartNet.dll version number.

Example:
      ]chart (⍳20),?20 2⍴10000
      ]chart (⍳20),?20 2⍴10000 /ca=My Chart

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳20),?20 2⍴10000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xCaption'
LC.ChartNet v3.01
      'ff'⎕wi'*xCaption' 'My Chart'
      'ff'⎕wi'*xCaption'
My Chart
");
        }

        /// <summary>
        /// Documents 0 as the default, matching the designer code, and the ]chart /chc option that
        /// turns the cursor on.
        /// </summary>
        public string CrossHairCursorDoc()
        {
            return Extensions.ConvertAPLChars(@"The xCrossHairCursor boolean property lets you indicate if the LC.ChartNet Form
should display a CrossHair cursor or not.

Syntax:    chcursor←'ff'⎕wi'*xCrossHairCursor'
           'ff'⎕wi'*xCrossHairCursor'chcursor
           ]chart data /chc
           (smallest abbreviation:  /chc )

chcursor:  a boolean scalar indicating if a CrossHair cursor should be displayed
           or not

Note: the CrossHair cursor displays the X and Y coordinates of the point at
the cross of the 2 CrossHair lines
By default the CrossHair cursor is not shown.  
If you use the ]chart command, using the /chc option will display the CrossHair
cursor

Example:
      ]chart (⍳20),?20 2⍴10000 /chc

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳20),?20 2⍴10000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xCrossHairCursor'
0
      'ff'⎕wi'*xCrossHairCursor'1
");
        }

        /// <summary>
        /// States the -99 to 99 range, the lighter or darker meaning of the sign and the threshold
        /// of 60 for white symbol fill; none of these are checked in this class.
        /// </summary>
        public string CurveFillDoc()
        {
            return Extensions.ConvertAPLChars(@"The xCurveFill property lets you get or set whether the area below curves
in a curve-type chart are painted or not and to indicate the level of
paint color intensity.

Syntax:    curveFill←'ff'⎕wi'*xCurveFill'
           'ff'⎕wi'*xCurveFill'curveFill
           ]chart data /cf=curveFill
           (smallest abbreviation:  /cf= )

curveFill:  an integer between -99 and 99
            Values higher than 0 make the paint color lighter than the curve color
            Values less than 0 make the paint color darker than the curve

Notes:
1. Setting xCurveFill to 0 is the same as not painting areas below curves
2. Point labels can't be displayed when you set xCurveFill to a value different from 0
3. The symbol interior fill color is forced to white if you set xCurveFill to a
   value less than 60 (the reason is that otherwise, it gets hard to see point symbols)

Example:
      ]chart ((⍳20),?20 2⍴10000) /cf=80
      ]chart ((⍳20),?20 2⍴10000) /cf=40
      ]chart ((⍳20),?20 2⍴10000) /cf=0
      ]chart ((⍳20),?20 2⍴10000) /cf=-40
      ]chart ((⍳20),?20 2⍴10000) /cf=-99

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳20),?20 2⍴10000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xCurveFill'
0
      'ff'⎕wi'*xCurveFill'80
      'ff'⎕wi'*xCurveFill'40
      'ff'⎕wi'*xCurveFill'0
      'ff'⎕wi'*xCurveFill'¯40
      'ff'⎕wi'*xCurveFill'¯99
");
        }

        /// <summary>
        /// Describes the data shapes allowed for each chart type; in the matrix form the first
        /// column holds X and the remaining columns the Y series.
        /// </summary>
        public string DataDoc()
        {
            return Extensions.ConvertAPLChars(@"The xData property lets you get or set the data to be plotted.  

Syntax:    data←'ff'⎕wi'*xData'
           'ff'⎕wi'*xData'data
           ]chart data

data: for bar charts, data can be:      vec or mat
      for curve charts, data can be:    vec, mat or (vec)(pls) or (mat pls)
      for pie charts, data can be:      (vec)(pls)
      for scatter charts, data can be:  vec, mat or (vec)(pls) or (mat pls)

where:
vec:   numeric vector representing Y values (X values assumed to be ⍳⍴vec)
mat:   numeric matrix with mat[;1] being the X values and 0 1↓mat the Y series values
pls:   a nested vector of strings (the point labels strings or, for a pie chart, the pie slice legends)

Notes:
1. By default Point Labels display the point Y values; however you can display
   other strings in Point Labels by using the (vec)(pls) or (mat)(pls)
   and providing the Point Labels strings in pls

Examples:
      ]chart ⍳5 /ty=bar /ymin=0 /xmin=0 /xmax=60
      ]chart (⍳5),?5 2⍴100 /ty=bar /ymin=0 /xmin=0 /xmax=6

      ]chart ⍳5 /ty=curve /ymin=0 /xmin=0 /xmax=6 /pl
      ]chart (⍳5)((⊂'Point '),¨⍕¨⍳5) /ty=curve /ymin=0 /ymax=6 /xmin=0 /xmax=6 /pl
      ]chart (⍳5),?5 2⍴100 /ty=curve /ymin=0 /ymax=110 /xmin=0 /xmax=6 /pl
      ]chart ((⍳5),?5 2⍴100)((⊂'Point '),¨⍕¨⍳5) /ty=curve /ymin=0 /ymax=110 /xmin=0 /xmax=6 /pl

      ]chart (⍳5)((⊂'Slice '),¨⍕¨⍳5) /ty=pie

      ]chart ⍳5 /ty=scatter /ymin=0 /xmin=0 /xmax=6 /pl
      ]chart (⍳5)((⊂'Point '),¨⍕¨⍳5) /ty=scatter /ymin=0 /ymax=6 /xmin=0 /xmax=6 /pl
      ]chart (⍳5),?5 2⍴100 /ty=scatter /ymin=0 /ymax=110 /xmin=0 /xmax=6 /pl
      ]chart ((⍳5),?5 2⍴100)((⊂'Point '),¨⍕¨⍳5) /ty=scatter /ymin=0 /ymax=110 /xmin=0 /xmax=6 /pl

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳5),?5 2⍴100)((⊂'Point '),¨⍕¨⍳5)
      'ff'⎕wi'*xPointLabels'1
      'ff'⎕wi'*XRedraw'
      'ff'⎕wi'*XShow'
");
        }

        /// <summary>
        /// The default of 0 stated here agrees with FontsScaled = false in the designer code.
        /// </summary>
        public string FontsScaledDoc()
        {
            return Extensions.ConvertAPLChars(@"The xFontsScaled property lets you get or set whether the fonts get automatically
scaled down and up when the LC.ChartNet form is resized.

Syntax:    fontsScaled←'ff'⎕wi'*xFontsScaled'
           'ff'⎕wi'*xFontsScaled'fontsScaled

fontsScaled:  a boolean scalar indicating if the fonts are scaled or not 
              (default is 0=not scaled)

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳5),?5 2⍴100)
      'ff'⎕wi'*XShow'
      ⍝ try resizing the form; the font size stays constant
      'ff'⎕wi'*xFontsScaled'1
      ⍝ now try resizing the form again; the font size now auto-adjust
");
        }

        /// <summary>
        /// Documents the get-only Handle, which returns the form's window handle cast to int.
        /// </summary>
        public string HandleDoc()
        {
            return Extensions.ConvertAPLChars(@"The xHandle get-only property returns the handle of the LC.ChartNet window.

Syntax:    handle←'ff'⎕wi'*xHandle'

handle:    the handle of the LC.ChartNet window

Notes:

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳5),?5 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xHandle'
4796860
");
        }

        /// <summary>
        /// Explains the single-string form, where a name such as Mat yields Mat[;2] and Mat[;3] for
        /// two series, and that an empty legend removes it.
        /// </summary>
        public string LegendDoc()
        {
            return Extensions.ConvertAPLChars(@"The xLegend property lets you get or set the legend for your chart.

Syntax:    legend←'ff'⎕wi'*xLegend'
           'ff'⎕wi'*xLegend'legend
           ]chart data /legend=legendds
           ]chart data /legend=⍎legendvar
           (smallest abbreviation:  /le= )

legend:    either a nested vector of strings (one string per series)
           or a single string (the APL variable name containing the series to draw)
legendds:  a comma delimited string (as many elements as series)
           or a single string (the APL variable name containing the series to draw)
legendvar: an APL variable name: the variable must be a nested vector of strings

Notes:
1. If you specify a single string, say 'Mat' and have several series, the legend will contain:
   Mat[;2]  Mat[;3] ...
2. Setting the legend to an empty string removes the legend

Example:
      ]chart (⍳10),?10 2⍴100 /le=France,USA

      mat←((⍳5),?5 2⍴100)
      ]chart mat /le=mat
      ⍝ the above command will display mat[;2], mat[;3] as the legend

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳5),?5 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xLegend' 'France' 'USA'
      ⍝ or: 'ff'⎕wi'*xLegend'('France' 'USA')
      'ff'⎕wi'*XRedraw'

      'ff'⎕wi'*xLegend' 'mat'
      'ff'⎕wi'*XRedraw'

See Also:
xLegendVisible
");
        }

        /// <summary>
        /// Notes that a non-empty Legend forces visibility on, and that LegendVisible can hide it
        /// again afterwards.
        /// </summary>
        public string LegendVisibleDoc()
        {
            return Extensions.ConvertAPLChars(@"The xLegendVisible boolean property lets you indicate if the legend should
be visible or not.

Syntax:    visible←'ff'⎕wi'*xLegendVisible'
           'ff'⎕wi'*xLegendVisible'visible

visible:  a boolean scalar indicating if the legend should be visible or not

Notes:  
When the xLegend property is set to a non empy legend, xLegendVisible is forced to true
However you may use xLegendVisible, after having set xLegend, to hide the legend

Example:
      'ff'⎕wi'*xLegendVisible'
1
      'ff'⎕wi'*xLegendVisible'0

See Also:
xLegend
");
        }

        /// <summary>
        /// Lists the 14 culture names LocalizeTo is documented to accept; this class passes any
        /// other name to chartuc all the same.
        /// </summary>
        public string LocalizeToDoc()
        {
            return Extensions.ConvertAPLChars(@"The XLocalizeTo method allows you to localize LC.ChartNet to your culture.
The context menu then displays in your language!

Syntax:    'ff'⎕wi'*XLocalizeTo'culture

culture:   a CultureInfo string, one of:
           en-US   English (USA)
           de-DE   German (Germany)
           es-ES   Spanish (Spain)
           fr-FR   French (France)
           hu-HU   Hungarian (Hungary)
           it-IT   Italian (Italy)
           ja-JP   Japanese (Japan)
           pt-PT   Portuguese (Portugal)
           ru-RU   Russian (Russia)
           sk-SK   Slovak (Slovakia)
           sv-SE   Swedish (Sweden)
           tr-TR   Turkish (Turkey)
           zh-CN   Chinese (China)
           zh-TW   Chinese (Taiwan)

Note:
The list of available cultures can be found at:
http://msdn.microsoft.com/en-us/goglobal/bb896001.aspx
but not all of them are supported by LC.ChartNet.

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳5),?5 2⍴100)
      'ff'⎕wi'*XLocalizeTo' 'fr-FR'
      'ff'⎕wi'*XShow'
");
        }

        /// <summary>
        /// The example keeps the axis limits of the first chart and lightens the second chart's
        /// colours by setting ChartColors before the new Data.
        /// </summary>
        public string OverlayDoc()
        {
            return Extensions.ConvertAPLChars(@"The xOverlay boolean property lets you indicate if you want to overlay the
next chart on the previous one.

Syntax:    overlay←'ff'⎕wi'*xOverlay'
           'ff'⎕wi'*xOverlay'overlay
           ]chart data /overlay
           (smallest abbreviation:  /o )

overlay:  a boolean scalar indicating if this chart shoulw be drawn above 
          the previous one

Notes:  
You may want to check the Overlay1 and Overlay2 sample functions!
(]uload Overlay1 Overlay2)

Example:
      ]uload SampleData1 SampleData2
      ]chart SampleData1 /xmin=-3 /xmax=3 /ymin=0 /ymax=1.02 /to

      ⍝ We want to change the colors for the second chart
      ⍝ so that they are light colors in order for the
      ⍝ first chart to be well visible

      colors1←(⊂224 224 255),?21⍴⊂3⍴255

      ⍝ Draw the second chart without changing the 
      ⍝ xXMin, xXMax xYmin xYMax properties, but specifying
      ⍝ /overlay (or /o) and using the light colors

      ]chart (160⍴6↑1)⌿SampleData2[;1 2] /chartcolors=⍎colors1 /ty=bar /overlay

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('*xTopMost'1)
      'ff'⎕wi'*xXMin'¯3
      'ff'⎕wi'*xXMax'3
      'ff'⎕wi'*xYMin'0
      'ff'⎕wi'*xYMax'1.02
      'ff'⎕wi'*xData'SampleData1

       ⍝ Change the the colors for the second chart so that they
       ⍝ are light colors in order for the first chart to be well visible

       colors1←(⊂224 224 255),?21⍴⊂3⍴255

       ⍝ Draw the second chart without changing the 
       ⍝ xXMin, xXMax xYmin xYMax properties, but specifying
       ⍝ xOverlay to 1 and using the light colors

       'ff'⎕wi'*xOverlay'1
       'ff'⎕wi'*xChartColors'colors1
       'ff'⎕wi'*xType' 'bar'
       'ff'⎕wi'*xData'((160⍴6↑1)⌿SampleData2[;1 2])

       'ff'⎕wi'*XShow'
");
        }

        /// <summary>
        /// Without label strings the points show their Y values formatted with PointLabelsFormat;
        /// with strings given after the data in Data, those strings are shown instead.
        /// </summary>
        public string PointLabelsDoc()
        {
            return Extensions.ConvertAPLChars(@"The xPointLabels boolean property lets you indicate if point labels should
be displayed or not

Syntax:    displayed←'ff'⎕wi'*xPointLabels'
           'ff'⎕wi'*xPointLabels'displayed
           ]chart data /pl
           (smallest abbreviation:  /pl )

displayed:  a boolean scalar indicating if the point labels should be displayed or not

Notes:  
1. If you do not specify a specific (pls) variable [see the xData property documentation],
   the point labels will display the Y values.  In that case you can use the xPointLabelsFormat
   or /plf= option to indicate the format to use.  
2. If you specify a specific (pls) variable after the data [see the xData property documentation],
   the string contained in (pls) will be disaplyed instead of the Y values.
3. You can use the xPointLabelsAngle or /pma= option to display the point labels with 
   an angle (from 0 to 360°)

Example:
      ]chart (⍳5),?5 2⍴100 /pl

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳5),?5 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xPointLabels'
0
      'ff'⎕wi'*xPointLabels'1
      'ff'⎕wi'*XRedraw'

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'
ff
      'ff'⎕wi'*xData'((⍳5),?5 2⍴100)

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('*xTopMost'1)
ff
      'ff'⎕wi'*xData'((⍳5),?5 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'xPointLabels'
0
      'ff'⎕wi'xPointLabels'1
      'ff'⎕wi'*XRedraw'
      'ff'⎕wi'*xPointLabelsFormat' '#.'
      'ff'⎕wi'*xPointLabelsAngle'30
      'ff'⎕wi'*XRedraw'

      'ff'⎕wi'*xData'((⍳5),?5 2⍴100)('France' 'USA' 'China' 'England' 'Brazil')

See Also:
xPointLabelsAngle
xPointLabelsFormat
");
        }

        /// <summary>
        /// Gives 0 to 360 inclusive as the range for the int PointLabelsAngle.
        /// </summary>
        public string PointLabelsAngleDoc()
        {
            return Extensions.ConvertAPLChars(@"The xPointLabelsAngle gets ot sets the angle (in degrees) with which the point
labels should be drawn

Syntax:    angle←'ff'⎕wi'*xPointLabelsAngle'
           'ff'⎕wi'*xPointLabelsAngle'angle
           ]chart data /pla=angle
           ]chart data /pla=⍎anglevar
           (smallest abbreviation:  /pla= )

angle:  an integer scalar between 0 and 360 inclusive

Example:
      ]chart ((⍳5),?5 2⍴100) /pl /pla=90

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳5),?5 2⍴100)
      'ff'⎕wi'*xPointLabels'1
      'ff'⎕wi'*xPointLabelsAngle'90
      'ff'⎕wi'*XRedraw'
      'ff'⎕wi'*XShow'

See Also:
xPointLabels
xPointLabelsFormat
");
        }

        /// <summary>
        /// Inside the verbatim string, each doubled quote around the section name stands for one
        /// quote character in the returned text.
        /// </summary>
        public string PointLabelsFormatDoc()
        {
            return Extensions.ConvertAPLChars(@"The xPointLabelsFormat property gets or sets the .NET format string with which the point
labels are drawn

Syntax:    format←'ff'⎕wi'*xPointLabelsFormat'
           'ff'⎕wi'*xPointLabelsFormat'format
           ]chart data /plf=format
           ]chart data /plf=⍎formatvar
           (smallest abbreviation:  /plf= )

format:  a string representing a .Net format string

Note:
Look at:  http://www.cheat-sheets.org/saved-copy/msnet-formatting-strings.pdf
for a cheat sheet about .Net format strings.  Look particularly at the
""Custom Numeric Format Strings Output Examples"" at the bottom right of
the page are these are easy to understand and the ones you most likely
want to use.

Example:
      ]chart ((⍳5),?5 2⍴100000) /pl /plf=#,###.

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳5),?5 2⍴100000)
      'ff'⎕wi'*xPointLabels'1
      'ff'⎕wi'*xPointLabelsFormat' '#,###.'
      'ff'⎕wi'*XRedraw'
      'ff'⎕wi'*XShow'

See Also:
xPointLabels
xPointLabelsAngle
");
        }

        /// <summary>
        /// Documents a default of 0 for Reflect; in this class only YMaxFactor reads the flag, and
        /// any redraw on other property sets happens inside chartuc.
        /// </summary>
        public string ReflectDoc()
        {
            return Extensions.ConvertAPLChars(@"The xReflect lets you indicate if setting any new property should immediately
redraw the chart or not

Syntax:    reflect←'ff'⎕wi'*xReflect'
           'ff'⎕wi'*xReflect'reflect
           ]chart /reflect
           (smallest abbreviation:  /re )

reflect:  a boolean scalar indicating if setting any new property should
          immediately redraw the chart or not (the default value is 0)

Notes:
1. When you set the xData property and call the xShow method, the chart is displayed.
   Normally, if you then set other properties on the chart (for example xPointLabels,
   xSymbol, etc.) the chart is not redrawn until you call the XRedraw method.
   However if you set the xReflect property to 1, the chart will be redrawn 
   every time you set a property. 
2. This property does not apply to the ]chart command

Example:
      ]chart ?10⍴100 /to /re
      'lccharts'⎕wi'*xType' 'pie'

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xPointLabels'1
      'ff'⎕wi'*xPointLabelsFormat' '#,###.'
      'ff'⎕wi'*xSymbol' 'circle'
      'ff'⎕wi'*xSymbolSize'16

See Also:
XRedraw
");
        }

        /// <summary>
        /// Tension 0 means no smoothing and 1 the most; Smooth accepts values above 1 too, which
        /// the text warns give odd results.
        /// </summary>
        public string SmoothDoc()
        {
            return Extensions.ConvertAPLChars(@"The xSmooth property helps you smooth a curve, using a smoothing tension

Syntax:    tension←'ff'⎕wi'*xSmooth'
           'ff'⎕wi'*xSmooth'tension
           ]chart data /smooth=tension
           ]chart data /smooth=⍎tensionvar
           (smallest abbreviation:  /sm= )

tension:     a floating point scalar value between 0 and 1
tensionvar:  an APL variable containing a floating point scalar value

Note:
The tension indicates how much the curve should be smoothed
0=no smoothing to 1=maximum smoothing
You can also try tension values greater than 1 but will get kind of
unpredictable results.

Example:
      ]chart ((⍳10),?10 2⍴100000) /sm=0
      ]chart ((⍳10),?10 2⍴100000) /sm=.25
      ]chart ((⍳10),?10 2⍴100000) /sm=.50
      ]chart ((⍳10),?10 2⍴100000) /sm=.75
      ]chart ((⍳10),?10 2⍴100000) /sm=1

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xSmooth'0
      'ff'⎕wi'*xSmooth'.25
      'ff'⎕wi'*xSmooth'.50
      'ff'⎕wi'*xSmooth'.75
      'ff'⎕wi'*xSmooth'1
");
        }

        /// <summary>
        /// Symbol applies to every series at once; the same list of names appears twice in this
        /// text.
        /// </summary>
        public string SymbolDoc()
        {
            return Extensions.ConvertAPLChars(@"The xSymbol property helps you indicate the type of symbol to be used for
all series in your chart.

Syntax:    symbol←'ff'⎕wi'*xSymbol'
           'ff'⎕wi'*xSymbol'symbol
           ]chart data /symbol=symbol
           ]chart data /symbol=⍎symbolvar
           (smallest abbreviation:  /sy= )

symbol:     a character string containing the symbol to be used for all series
            in the chart:  should be one of:
            circle default diamond hdash none plus square star triangle triangledown vdash xcross
symbolvar:  an APL variable containing a character string symbol name, one of:
            circle default diamond hdash none plus square star triangle triangledown vdash xcross

Example:
      symbol←'triangledown'
      ]chart ((⍳10),?10 2⍴100000) /sy=⍎symbol

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xSymbol' 'square'
      'ff'⎕wi'*xSymbol' 'none'
      'ff'⎕wi'*xSymbol' 'triangle'
      'ff'⎕wi'*xSymbol' 'hdash'

See Also:
xSymbolFill
xSymbolSize
");
        }

        /// <summary>
        /// Filled by default, agreeing with SymbolFill = true in the designer code.
        /// </summary>
        public string SymbolFillDoc()
        {
            return Extensions.ConvertAPLChars(@"The xSymbolFill property helps you indicate if the point symbols should be filled or hollow

Syntax:    symbolFill←'ff'⎕wi'*xSymbolFill'
           'ff'⎕wi'*xSymbolFill'symbolFill
           ]chart data /sn
           (smallest abbreviation:  /sn )

symbolFill:  a boolean value indicating if the point symbols should be filled or hollow

Note:
Symbols are filled by default.  When using ]chart, use the /sn option to prevent the symbols
from being filled.

Example:
      ]chart ((⍳10),?10 2⍴100000) /sy=circle
      ]chart ((⍳10),?10 2⍴100000) /sy=circle /sn

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xSymbol' 'square'
      'ff'⎕wi'*xSymbolSize'16
      'ff'⎕wi'*xSymbolFill'0
      'ff'⎕wi'*xSymbolFill'1

See Also:
xSymbol
xSymbolSize
");
        }

        /// <summary>
        /// Size is in pixels; the designer code starts it at 8.
        /// </summary>
        public string SymbolSizeDoc()
        {
            return Extensions.ConvertAPLChars(@"The xSymbolSize property gets ot sets the point symbols size (in pixels)

Syntax:    symbolSize←'ff'⎕wi'*xSymbolSize'
           'ff'⎕wi'*xSymbolSize'symbolSize
           ]chart data /ss=symbolSize
           ]chart data /ss=⍎symbolSizeVar
           (smallest abbreviation: /ss= )

symbolSize:    a integer scalar representing the points symbol size in pixels
symbolSizeVar: an APL variable name containing a symbol size

Example:
      ]chart ((⍳10),?10 2⍴100000) /sy=circle /ss=14

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xSymbol' 'triangle'
      'ff'⎕wi'*xSymbolSize'20
      'ff'⎕wi'*xSymbolSize'4

See Also:
xSymbol
xSymbolFill
");
        }

        /// <summary>
        /// An empty Title removes the title and its space, unlike TitleVisible, which keeps the
        /// text.
        /// </summary>
        public string TitleDoc()
        {
            return Extensions.ConvertAPLChars(@"The xTitle property gets or sets chart general title

Syntax:    title←'ff'⎕wi'*xTitle'
           'ff'⎕wi'*xTitle'title
           ]chart data /title=title
           ]chart data /title=⍎titleVar
           (smallest abbreviation:  /ti= )

title:    a character string representing the chart title
titleVar: an APL variable name containing the char title

Note:
The title can be removed and its space reclaimed by setting the xTitle property
to an empty string

Example:
      ]chart ((⍳10),?10 2⍴100000) /ti=January and February Sales

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xTitle' 'January and February Sales'
      'ff'⎕wi'*xTitle' ''

See Also:
xXAxisTitle
xYAxisTitle
");
        }

        /// <summary>
        /// Says the title can be hidden without losing it and that no ]chart option sets this
        /// property.
        /// </summary>
        public string TitleVisibleDoc()
        {
            return Extensions.ConvertAPLChars(@"The xTitleVisible boolean property lets you indicate if the title should
be visible or not.

Syntax:    visible←'ff'⎕wi'*xTitleVisible'
           'ff'⎕wi'*xTitleVisible'visible

visible:  a boolean scalar indicating if the title should be visible or not

Notes:  
You can use this property to temporarily hide the chart title without altering it.
Another way to make the title invisible is to set the xTitle property to an empty string,
but this alters the title.
There is no ]chart option corresponding to this property

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xTitle' 'January and February Sales'
      'ff'⎕wi'*xTitleVisible'
1
      'ff'⎕wi'*xTitleVisible'0
      'ff'⎕wi'*xTitleVisible'1

See Also:
xLegend
");
        }

        /// <summary>
        /// Documents the TopMost property that this class passes straight to the form.
        /// </summary>
        public string TopMostDoc()
        {
            return Extensions.ConvertAPLChars(@"The xTopMost boolean property lets you indicate if the LC.ChartNet window should
stay topmost or not.

Syntax:    topmost←'ff'⎕wi'*xTopMost'
           'ff'⎕wi'*xTopMost'topmost
           ]chart data /topmost
           (smallest abbreviation:  /to )

topmost:  a boolean scalar indicating if the LC.ChartNet window should stay topmost or not

Example:
      ]chart ((⍳10),?10 2⍴100000) /to

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xTitle' 'January and February Sales'
      'ff'⎕wi'xTopMost'0
      ⍝ Now click in the APL Session: you see that the LC.ChartNet window is no longer TopMost
");
        }

        /// <summary>
        /// Names curve as the default, matching Type = "curve" in the designer code.
        /// </summary>
        public string TypeDoc()
        {
            return Extensions.ConvertAPLChars(@"The xType property lets you indicate the type of chart you want to draw

Syntax:    type←'ff'⎕wi'*xType'
           'ff'⎕wi'*xType'type
           ]chart data /type=type
           ]chart data /type=⍎typeVar
           (smallest abbreviation:  /ty= )

type:    the type of the chart you want to draw: should be one of:
         bar curve pie scatter
typeVar: the name of an APL variable name containing the type of the chart to be drawn

Note: 
The default type is:  curve

Example:
      ]chart ((⍳10),?10 2⍴100000)
      ]chart ((⍳10),?10 2⍴100000) /ty=bar
      ]chart ((⍳10),?10 2⍴100000) /ty=scatter
      ]chart (50 10 20 20)('USA' 'France' 'England' 'Sweden') /ty=pie

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xType' 'bar'
      'ff'⎕wi'*xType' 'scatter'
");
        }

        /// <summary>
        /// Describes Version as an X.XX string; the value comes from chartuc.Version.
        /// </summary>
        public string VersionDoc()
        {
            return Extensions.ConvertAPLChars(@"The xVersion get-only property returns the LC.ChartNet.dll current version number

Syntax:    version←'ff'⎕wi'*xVersion'
           ]chart /version
           (smallest abbreviation:  /v )

version:   the LC.ChartNet.dll current version number as a X.XX string

Example:
      ]chart /v

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'
      'ff'⎕wi'*xVersion'
3.01
");
        }

        /// <summary>
        /// Describes 2- and 4-element vectors in top, left, height, width order; the Where setter
        /// also accepts three elements, which sets the height but keeps the width.
        /// </summary>
        public string WhereDoc()
        {
            return Extensions.ConvertAPLChars(@"The xWhere property is similar to the APL+Win where property; it lets you get or
set the position and size of the LC.ChartNet window in pixels

Syntax:    where←'ff'⎕wi'*xWhere'
           'ff'⎕wi'*xWhere'where

where:   a 2- or 4-element integer vector representing the LC.ChartNet.dll position 
         and size in pixels (top left [height width])

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xWhere'0 0
      'ff'⎕wi'*xWhere'0 0 300 400
      'ff'⎕wi'*xWhere'0 0 500 700
      'ff'⎕wi'*xWhere'100 500 500 700
      'ff'⎕wi'*xWhere'200 600 400 600
");
        }

        /// <summary>
        /// Angles are in degrees, so 330 in the example tilts the labels 30 degrees the other way
        /// from 30.
        /// </summary>
        public string XAngleDoc()
        {
            return Extensions.ConvertAPLChars(@"The xXAngle property lets you get or set the angle for the X-Axis labels

Syntax:    xangle←'ff'⎕wi'*xXAngle'
           'ff'⎕wi'*xXAngle'xangle
           ]chart data /xa=xangle
           ]chart data /xa=⍎xangleVar

xangle:    an integer scalar representing the X-axis labels angle (default it 0)
xangleVar: an APL variable name containing the xangle value

Example:
      ]chart ((⍳10),?10 2⍴100000) /xa=30
      ]chart ((⍳10),?10 2⍴100000) /xa=90

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xXAngle'30
      'ff'⎕wi'*xXAngle'60
      'ff'⎕wi'*xXAngle'90
      'ff'⎕wi'*xXAngle'330

See Also:
xYAngle
");
        }

        /// <summary>
        /// An empty string removes the X-axis title and its space.
        /// </summary>
        public string XAxisTitleDoc()
        {
            return Extensions.ConvertAPLChars(@"The xXAxisTitle property lets you get or set the X-Axis title

Syntax:    xaxisTitle←'ff'⎕wi'*xXAxisTitle'
           'ff'⎕wi'*xXAxisTitle'xaxisTitle
           ]chart data /xti=xaxisTitle
           ]chart data /xti=⍎xaxisTitleVar

xaxisTitle:    a character string representing the X-Axis title
xaxisTitleVar: an APL variable name containing the X-Axis title

Note:
The title can be removed and its space reclaimed by setting the xXAxisTitle 
property to an empty string

Example:
      ]chart ((⍳10),?10 2⍴100000) /xti=X-Axis Title

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xXAxisTitle' 'X-Axis Title'
      'ff'⎕wi'*xXAxisTitle' ''

See Also:
xTitle
xYAxisTitle
");
        }

        /// <summary>
        /// Lists eight axis type names but states that only linear and log were tested.
        /// </summary>
        public string XAxisTypeDoc()
        {
            return Extensions.ConvertAPLChars(@"The xXAxisType property lets you indicate the type of scale for the X-Axis

Syntax:    xaxisType←'ff'⎕wi'*xXAxisType'
           'ff'⎕wi'*xXAxisType'xaxisType
           ]chart data /xtype=xaxisType
           ]chart data /xtype=⍎xaxisTypeVar
           (shortest abbreviation:  /xty= )

xaxisType: the type of scale to use for the X-Axis; should be one of:
           date dateasordinal exponent linear linearasordinal log ordinal text
xaxisTypeVar: the name of an APL variable name containing the type X-Axis scale, one of:
           date dateasordinal exponent linear linearasordinal log ordinal text

Notes: 
1. The default type is: linear
2. In this version only the 'linear' and 'log' types have been tested.
   The other types may not work.

Example:
      ]chart ((⍳10),?10 2⍴100000)
      ]chart ((⍳10),?10 2⍴100000) /xty=log
      ]chart ((⍳10),?10 2⍴100000) /xty=linear

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xXAxisType' 'log'
      'ff'⎕wi'*xXAxisType' 'linear'

See Also:
xChartTypes
xYAxisType
");
        }

        /// <summary>
        /// The major step is in X units; 0, the designer default, leaves the spacing to chartuc.
        /// </summary>
        public string XMajorStepDoc()
        {
            return Extensions.ConvertAPLChars(@"The xXMajorStep property lets you get or set the X-Axis step for major tickmarks

Syntax:    xmajorStep←'ff'⎕wi'*xXMajorStep'
           'ff'⎕wi'*xXMajorStep'xmajorStep
           ]chart data /xmajstep=xmajorStep
           ]chart data /xmajstep=⍎xmajorStepVar
           (smallest abbreviation:  /xmaj= )

xmajorStep:    a floating point representing the X-axis step for major tickmarks
xmajorStepVar: name of an APL variable containing the X-Axis major step value

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xXMajorStep'5
      'ff'⎕wi'*xXMajorStep'2
      'ff'⎕wi'*xXMajorStep'1

See Also:
xXMinorStep
xYMajorStep
xYMinorStep
");
        }

        /// <summary>
        /// With X running from 1 to 10, an XMax of 8 leaves the points at 9 and 10 outside the
        /// plotted range.
        /// </summary>
        public string XMaxDoc()
        {
            return Extensions.ConvertAPLChars(@"The xXMax property lets you get or set the X-Axis maximum value

Syntax:   xmax←'ff'⎕wi'*xXMax'
          'ff'⎕wi'*xXMax'xmax
          ]chart data /xmax=xmax
          ]chart data /xmax=⍎xmaxVar
          (smallest abbreviation: /xmax= )


xmax:    a floating point representing the X-axis maximum value
xmaxVar: name of an APL variable containing the X-Axis maximum value

Example:
      data←((⍳10),?10 2⍴100000)
      ]chart data /xmax=11
      ]chart data /xmax=8

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xXMax'11
      'ff'⎕wi'*xXMax'6

See Also:
xXMin
xYMax
xYMin
");
        }

        /// <summary>
        /// An XMin of -1 leaves space left of the first point at X = 1; the example writes negative
        /// numbers with a high minus, as in ¯1.
        /// </summary>
        public string XMinDoc()
        {
            return Extensions.ConvertAPLChars(@"The xXMin property lets you get or set the X-Axis minimum value

Syntax:   xmin←'ff'⎕wi'*xXMin'
          'ff'⎕wi'*xXMin'xmin
          ]chart data /xmin=xmin
          ]chart data /xmin=⍎xminVar
          (smallest abbreviation:  /xmin= )

xmin:    a floating point representing the X-axis minimum value
xminVar: name of an APL variable containing the X-Axis minimum value

Example:
      data←((⍳10),?10 2⍴100000)
      ]chart data /xmin=-1
      ]chart data /xmin=0

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xXMin'¯1
      'ff'⎕wi'*xXMin'0

See Also:
xXMax
xYMin
xYMax
");
        }

        /// <summary>
        /// A minor step of .5 puts one minor tick halfway between whole X values.
        /// </summary>
        public string XMinorStepDoc()
        {
            return Extensions.ConvertAPLChars(@"The xXMinorStep property lets you get or set the X-Axis step for minor tickmarks

Syntax:    xminorStep←'ff'⎕wi'*xXMinorStep'
           'ff'⎕wi'*xXMinorStep'xminorStep
           ]chart data /xminstep=xminorStep
           ]chart data /xminstep=⍎xminorStepVar
           (smallest abbreviation: /xmins= )

xminorStep:    a floating point representing the X-axis step for minor tickmarks
xminorStepVar: the name of an APL variable containing the X-axis minor step value

Example:
      ]chart ((⍳10),?10 2⍴100000) /xmins=.5
      ]chart ((⍳10),?10 2⍴100000) /xmins=.2
      ]chart ((⍳10),?10 2⍴100000) /xmins=.1

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xXMinorStep'.5
      'ff'⎕wi'*xXMinorStep'.2
      'ff'⎕wi'*xXMinorStep'.1

See Also:
xXMajorStep
xYMajorStep
xYMinorStep
");
        }

        /// <summary>
        /// Hides the X-axis title without clearing XAxisTitle.
        /// </summary>
        public string XTitleVisibleDoc()
        {
            return Extensions.ConvertAPLChars(@"The xXTitleVisible boolean property lets you indicate if the X-Axis title should
be visible or not.

Syntax:    visible←'ff'⎕wi'*xXTitleVisible'
           'ff'⎕wi'*xXTitleVisible'visible

visible:  a boolean scalar indicating if the X-Axis title should be visible or not

Notes:  
You can use this property to temporarily hide the X-Axis title without altering it.
Another way to make the X-Axis title invisible is to set the XAxisTitle property 
to an empty string, but this alters the title.
There is no ]chart option corresponding to this property

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xXAxisTitle' 'X-Axis Title'
      'ff'⎕wi'*xXTitleVisible'
1
      'ff'⎕wi'*xXTitleVisible'0
      'ff'⎕wi'*xXTitleVisible'1

See Also:
xYTitleVisible
");
        }

        /// <summary>
        /// The Y-axis counterpart of XAngleDoc, with the same degree values.
        /// </summary>
        public string YAngleDoc()
        {
            return Extensions.ConvertAPLChars(@"The xYAngle property lets you get or set the angle for the Y-Axis labels

Syntax:    yangle←'ff'⎕wi'*xYAngle'
           'ff'⎕wi'*xYAngle'xangle
           ]chart data /yangle=yangle
           ]chart data /yangle=⍎yangleVar
           (smallest abbreviation:  /ya= )

yangle:    an integer scalar representing the Y-axis labels angle (default it 0)
yangleVar: an APL variable name containing the yangle value

Example:
      ]chart ((⍳10),?10 2⍴100000) /ya=30
      ]chart ((⍳10),?10 2⍴100000) /ya=90

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xYAngle'30
      'ff'⎕wi'*xYAngle'60
      'ff'⎕wi'*xYAngle'90
      'ff'⎕wi'*xYAngle'330

See Also:
xYAngle
");
        }

        /// <summary>
        /// With YAxisAtX set to 5 the Y axis crosses the X axis at X = 5 instead of at the default
        /// 0.
        /// </summary>
        public string YAxisAtXDoc()
        {
            return Extensions.ConvertAPLChars(@"The xYAxisAtX property lets you get or set at which abscissa the Y-Axis
should cross the X-Axis

Syntax:    yaxisAtX←'ff'⎕wi'*xYAxisAtX'
           'ff'⎕wi'*xYAxisAtX'yaxisAtX

yaxisAtX:  a floating point value indicating at which abscissa the Y-Axis 
           should cross the X-Axis (default is: 0)

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xYAxisAtX'
0
      'ff'⎕wi'*xYAxisAtX'5
      'ff'⎕wi'*xYAxisAtX'2.5
");
        }

        /// <summary>
        /// An empty string removes the Y-axis title and its space.
        /// </summary>
        public string YAxisTitleDoc()
        {
            return Extensions.ConvertAPLChars(@"The xYAxisTitle property lets you get or set the Y-Axis title

Syntax:    yaxisTitle←'ff'⎕wi'*xYAxisTitle'
           'ff'⎕wi'*xYAxisTitle'yaxisTitle
           ]chart data /ytitle=yaxisTitle
           ]chart data /ytitle=⍎yaxisTitleVar
           (smallest abbreviation:  /yti= )

yaxisTitle:    a character string representing the Y-Axis title
yaxisTitleVar: an APL variable name containing the Y-Axis title

Note:
The title can be removed and its space reclaimed by setting the xYAxisTitle 
property to an empty string

Example:
      ]chart ((⍳10),?10 2⍴100000) /yti=Units Sold (1000's)

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xYAxisTitle' 'Units Sold'
      'ff'⎕wi'*xYAxisTitle' ''

See Also:
xTitle
xXAxisTitle
");
        }

        /// <summary>
        /// The same eight names as XAxisTypeDoc, with the same note that only linear and log were
        /// tested.
        /// </summary>
        public string YAxisTypeDoc()
        {
            return Extensions.ConvertAPLChars(@"The xYAxisType property lets you indicate the type of scale for the Y-Axis

Syntax:    yaxisType←'ff'⎕wi'*xYAxisType'
           'ff'⎕wi'*xYAxisType'yaxisType
           ]chart data /ytype=yaxisType
           ]chart data /ytype=⍎yaxisTypeVar
           (shortest abbreviation:  /yty= )

yaxisType: the type of scale to use on the Y-Axis: should be one of:
           date dateasordinal exponent linear linearasordinal log ordinal text
yaxisTypeVar: the name of an APL variable name containing the type of Y-Axis scale, one of:
           date dateasordinal exponent linear linearasordinal log ordinal text

Notes: 
1. The default type is: linear
2. In this version only the 'linear' and 'log' types have been tested.
   The other types may not work.

Example:
      ]chart ((⍳10),?10 2⍴100000)
      ]chart ((⍳10),?10 2⍴100000) /yty=log
      ]chart ((⍳10),?10 2⍴100000) /yty=linear

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xYAxisType' 'log'
      'ff'⎕wi'*xYAxisType' 'linear'

See Also:
xChartTypes
xXAxisType
");
        }

        /// <summary>
        /// With Y values up to 100000, a major step of 20000 gives six major ticks from 0 to
        /// 100000.
        /// </summary>
        public string YMajorStepDoc()
        {
            return Extensions.ConvertAPLChars(@"The xYMajorStep property lets you get or set the Y-Axis step for major tickmarks

Syntax:    ymajorStep←'ff'⎕wi'*xYMajorStep'
           'ff'⎕wi'*xYMajorStep'ymajorStep
           ]chart data /ymajstep=ymajorStep
           ]chart data /ymajstep=⍎ymajorStepVar
           (smallest abbreviation:  /ymaj= )

ymajorStep:    a floating point representing the Y-axis step for major tickmarks
ymajorStepVar: name of an APL variable containing the Y-Axis major step value

Example:
      ]chart ((⍳10),?10 2⍴100000) /ymaxs=20000
      ]chart ((⍳10),?10 2⍴100000) /ymaxs=10000
      ]chart ((⍳10),?10 2⍴100000) /ymaxs=5000

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xYMajorStep'20000
      'ff'⎕wi'*xYMajorStep'10000
      'ff'⎕wi'*xYMajorStep'5000

See Also:
xXMinorStep
xXMajorStep
xYMinorStep
");
        }

        /// <summary>
        /// A minor step of 5000 puts four minor ticks between major ticks 25000 apart.
        /// </summary>
        public string YMinorStepDoc()
        {
            return Extensions.ConvertAPLChars(@"The xYMinorStep property lets you get or set the Y-Axis step for minor tickmarks

Syntax:    yminorStep←'ff'⎕wi'*xYMinorStep'
           'ff'⎕wi'*xYMinorStep'yminorStep
           ]chart data /yminstep=yminorStep
           ]chart data /yminstep=⍎yminorStepVar
           (smallest abbreviation: /ymins= )

yminorStep:    a floating point representing the Y-axis step for minor tickmarks
yminorStepVar: the name of an APL variable containing the Y-Axis minor step value

Example:
      ]chart ((⍳10),?10 2⍴100000) /ymins=5000
      ]chart ((⍳10),?10 2⍴100000) /ymins=2000
      ]chart ((⍳10),?10 2⍴100000) /ymins=1000

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xYMinorStep'5000
      'ff'⎕wi'*xYMinorStep'2000
      'ff'⎕wi'*xYMinorStep'1000

See Also:
xXMajorStep
xYMajorStep
xXMinorStep
");
        }

        /// <summary>
        /// With data drawn from 0 to 100000, a YMax of 80000 cuts off the highest points.
        /// </summary>
        public string YMaxDoc()
        {
            return Extensions.ConvertAPLChars(@"The xYMax property lets you get or set the Y-Axis maximum value

Syntax:   ymax←'ff'⎕wi'*xYMax'
          'ff'⎕wi'*xYMax'ymax
          ]chart data /ymax=ymax
          ]chart data /ymax=⍎ymaxVar
          (smallest abbreviation: ymax= )

ymax:    a floating point representing the Y-axis maximum value
ymaxVar: name of an APL variable containing the Y-Axis maximum value

Example:
      data←((⍳10),?10 2⍴100000)
      ]chart data /ymax=110000
      ]chart data /ymax=80000

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xYMax'110000
      'ff'⎕wi'*xYMax'80000

See Also:
xXMax
xXMin
xYMin
");
        }

        /// <summary>
        /// A YMin of 50000 hides every point below that value; ¯10000 leaves a margin under 0.
        /// </summary>
        public string YMinDoc()
        {
            return Extensions.ConvertAPLChars(@"The xYMin property lets you get or set the Y-Axis minimum value

Syntax:   ymin←'ff'⎕wi'*xYMin'
          'ff'⎕wi'*xYMin'ymin
          ]chart data /ymin=ymin
          ]chart data /ymin=⍎yminVar
          (smallest abbreviation:  /ymin= )

ymin:    a floating point representing the Y-axis minimum value
yminVar: name of an APL variable containing the Y-Axis minimum value

Example:
      data←((⍳10),?10 2⍴100000)
      ]chart data /ymin=-10000
      ]chart data /ymin=50000
      ]chart data /ymin=0

      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xYMin'20000
      'ff'⎕wi'*xYMin'¯10000
      'ff'⎕wi'*xYMin'0

See Also:
xXMax
xXMin
xYMax
");
        }

        /// <summary>
        /// Hides the Y-axis title without clearing YAxisTitle.
        /// </summary>
        public string YTitleVisibleDoc()
        {
            return Extensions.ConvertAPLChars(@"The xYTitleVisible boolean property lets you indicate if the Y-Axis title should
be visible or not.

Syntax:    visible←'ff'⎕wi'*xYTitleVisible'
           'ff'⎕wi'*xYTitleVisible'visible

visible:  a boolean scalar indicating if the Y-Axis title should be visible or not

Notes:  
You can use this property to temporarily hide the Y-Axis title without altering it.
Another way to make the Y-Axis title invisible is to set the YAxisTitle property 
to an empty string, but this alters the title.
There is no ]chart option corresponding to this property

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xYAxisTitle' 'Units Sold'
      'ff'⎕wi'*xYTitleVisible'
1
      'ff'⎕wi'*xYTitleVisible'0
      'ff'⎕wi'*xYTitleVisible'1

See Also:
xXTitleVisible
");
        }

        /// <summary>
        /// States that a closed chart needs a new instance to be shown again; Show does nothing on
        /// a disposed form, which a closed modeless form is.
        /// </summary>
        public string CloseDoc()
        {
            return Extensions.ConvertAPLChars(@"The XClose method allows you to close the current chart

Syntax:   'ff'⎕wi'*XClose'

Note: if you want to redisplay another chart at the same location
you must recreate another instance of ChartNet

Example:
      'ff'⎕wi'*XClose'
");
        }

        /// <summary>
        /// Gives 1 as the default, which comes from chartuc because the designer code does not set
        /// AllowZoom.
        /// </summary>
        public string AllowZoomDoc()
        {
            return Extensions.ConvertAPLChars(@"The xAllowZoom property lets you get or set whether the user can zoom in and out of
the chart with the mouse

Syntax:    allowZoom←'ff'⎕wi'*xAllowZoom'
           'ff'⎕wi'*xAllowZoom'allowZoom

allowZoom: a boolean scalar: 1 = the user can zoom with the left mouse button and the
           mouse wheel (the default), 0 = no zoom

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xAllowZoom'0
      'ff'⎕wi'*xAllowZoom'
0

See Also:
    AllowDragPoint
");
        }

        /// <summary>
        /// Says a colour read as one number can be set back as is, and that a single number from 0
        /// to 255 is a red level, so 128 means 128 0 0.
        /// </summary>
        public string AxisColorDoc()
        {
            return Extensions.ConvertAPLChars(@"The xAxisColor property lets you get or set the color of the frame drawn around the
plotting area of the chart

Syntax:    color←'ff'⎕wi'*xAxisColor'
           'ff'⎕wi'*xAxisColor'color

color:     set: a 3-element integer vector (R G B), i.e. 255 0 0 for red,
                or the single number a get gives (R+256×G+65536×B, above 255)
                (a single number from 0 to 255 is a red level: 128 = 128 0 0)
           get: the color as a single number (R+256×G+65536×B), the way APL+Win gives colors
           (version 3.00: a color read can be given back as it is)

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xAxisColor'(128 128 128)
      color←'ff'⎕wi'*xAxisColor'
      color
8421504
      'ff'⎕wi'*xAxisColor'color

See Also:
    InsideColor
    OutsideColor
");
        }

        /// <summary>
        /// 96 96 is 100% scaling and 144 144 is 150%; in both cases the constructor's integer
        /// factor is 1.
        /// </summary>
        public string DpiDoc()
        {
            return Extensions.ConvertAPLChars(@"The xDpi read-only property returns the horizontal and vertical resolution of the screen,
in dots per inch, as seen by the chart

Syntax:    dpi←'ff'⎕wi'*xDpi'

dpi:       a 2-element integer vector: dpiX dpiY (96 96 for a screen at 100%, 144 144 at 150%)

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xDpi'
96 96

See Also:
    GetScalingFactor
");
        }

        /// <summary>
        /// For a gradient, angle 0 runs left to right and 90 top to bottom.
        /// </summary>
        public string InsideColorDoc()
        {
            return Extensions.ConvertAPLChars(@"The xInsideColor property lets you get or set the background color of the plotting area
(inside the axes)

Syntax:    color←'ff'⎕wi'*xInsideColor'
           'ff'⎕wi'*xInsideColor'color

color:     either a 3-element integer vector (R G B): one plain color
           or a 3-element nested vector (R G B)(R G B)angle: a gradient from the first to the
           second color, angle in degrees (0 = from left to right, 90 = from top to bottom)
           get: always the 3-element nested form

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xInsideColor'((255 255 255)(220 220 255)90)
      'ff'⎕wi'*xInsideColor'

See Also:
    OutsideColor
    AxisColor
");
        }

        /// <summary>
        /// The border is a width alone or a width with border and fill colours, and the fill may
        /// itself be a gradient.
        /// </summary>
        public string LegendBorderDoc()
        {
            return Extensions.ConvertAPLChars(@"The xLegendBorder property lets you get or set the border of the chart legend

Syntax:    border←'ff'⎕wi'*xLegendBorder'
           'ff'⎕wi'*xLegendBorder'border

border:    either a number: the width of the border, in pixels
           or a 3-element nested vector: width (R G B border color)(R G B fill color)
           (the fill color may also be a gradient: (R G B)(R G B)angle, as for xInsideColor)

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xLegend'('Sales' 'Costs')
      'ff'⎕wi'*xLegendBorder'(2(0 0 255)(255 255 200))
      'ff'⎕wi'*xLegendBorder'

See Also:
    Legend
    LegendFont
    LegendPosition
");
        }

        /// <summary>
        /// Font style is a sum of bits, bold 1, italic 2 and underline 4, so 3 is bold italic and 7
        /// all three.
        /// </summary>
        public string LegendFontDoc()
        {
            return Extensions.ConvertAPLChars(@"The xLegendFont property lets you get or set the font of the chart legend

Syntax:    font←'ff'⎕wi'*xLegendFont'
           'ff'⎕wi'*xLegendFont'font

font:      a nested vector: 'fontName' size style (R G B color)
           or just a font name; style: 0=normal 1=bold 2=italic 3=bold italic 4=underline
           5=bold underline 6=italic underline 7=bold italic underline

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xLegend'('Sales' 'Costs')
      'ff'⎕wi'*xLegendFont'('Arial'12 1(200 0 0))
      'ff'⎕wi'*xLegendFont'

See Also:
    Legend
    LegendBorder
");
        }

        /// <summary>
        /// Values come from LegendPositions; the get gives an empty string until a position is set.
        /// </summary>
        public string LegendPositionDoc()
        {
            return Extensions.ConvertAPLChars(@"The xLegendPosition property lets you get or set where the chart legend is drawn

Syntax:    position←'ff'⎕wi'*xLegendPosition'
           'ff'⎕wi'*xLegendPosition'position

position:  one of the strings returned by the xLegendPositions property (i.e. 'Bottom',
           'Right', 'InsideTopLeft'); the get returns '' until the property is set

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xLegend'('Sales' 'Costs')
      'ff'⎕wi'*xLegendPosition' 'BottomCenter'
      'ff'⎕wi'*xLegendPosition'
BottomCenter

See Also:
    LegendPositions
    Legend
");
        }

        /// <summary>
        /// Names the 13 positions in alphabetical order from Bottom to TopFlushLeft.
        /// </summary>
        public string LegendPositionsDoc()
        {
            return Extensions.ConvertAPLChars(@"The xLegendPositions read-only property returns the possible values of the
xLegendPosition property

Syntax:    positions←'ff'⎕wi'*xLegendPositions'

positions: a nested vector of 13 strings: Bottom BottomCenter BottomFlushLeft Float
           InsideBotLeft InsideBotRight InsideTopLeft InsideTopRight Left Right Top
           TopCenter TopFlushLeft

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*XShow'
      ⍴'ff'⎕wi'*xLegendPositions'
13

See Also:
    LegendPosition
");
        }

        /// <summary>
        /// One colour set reads back as R G B, several as a nested vector, and an unset value as an
        /// empty result.
        /// </summary>
        public string LineColorDoc()
        {
            return Extensions.ConvertAPLChars(@"The xLineColor property lets you get or set the color of the curves

Syntax:    colors←'ff'⎕wi'*xLineColor'
           'ff'⎕wi'*xLineColor'colors

colors:    either a 3-element integer vector (R G B): the color of the first curve
           or a nested vector of such vectors: one color per curve
           get: the colors in the same form: R G B when one color was set, a nested
           vector of R G B vectors when several were set, an empty result when
           xLineColor was never set

Note:      version 3.00 made the get work: before 3.00 (LC.Charts 2.85 and older)
           reading xLineColor gave an error once a color was set

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xLineColor'((255 0 0)(0 128 0))
      'ff'⎕wi'*xLineColor'
 255 0 0  0 128 0

See Also:
    LineStyle
    LineWidth
    ChartColors
");
        }

        /// <summary>
        /// Widths are in pixels, one per curve; the get returns an integer vector.
        /// </summary>
        public string LineWidthDoc()
        {
            return Extensions.ConvertAPLChars(@"The xLineWidth property lets you get or set the width of the lines of the curves, in pixels

Syntax:    widths←'ff'⎕wi'*xLineWidth'
           'ff'⎕wi'*xLineWidth'widths

widths:    an integer scalar or vector, one value per curve; the get returns an integer vector

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xLineWidth'(2 3)
      'ff'⎕wi'*xLineWidth'
2 3

See Also:
    LineStyle
    LineColor
");
        }

        /// <summary>
        /// Codes 1 2 in the example give the first curve Dash and the second DashDot.
        /// </summary>
        public string LineStyleDoc()
        {
            return Extensions.ConvertAPLChars(@"The xLineStyle property lets you get or set the style of the lines of the curves

Syntax:    styles←'ff'⎕wi'*xLineStyle'
           'ff'⎕wi'*xLineStyle'styles

styles:    an integer scalar or vector, one value per curve: 0=Solid (the default) 1=Dash
           2=DashDot 3=DashDotDot 4=Dot (see xLineStyles); the get returns an integer vector

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xLineStyle'(1 2)
      'ff'⎕wi'*xLineStyle'
1 2

See Also:
    LineStyles
    LineWidth
    LineColor
");
        }

        /// <summary>
        /// Five styles numbered 0 to 4, with Solid as the default.
        /// </summary>
        public string LineStylesDoc()
        {
            return Extensions.ConvertAPLChars(@"The xLineStyles read-only property returns the possible values of the xLineStyle property

Syntax:    styles←'ff'⎕wi'*xLineStyles'

styles:    a nested vector of strings: 0=Solid[default] 1=Dash 2=DashDot 3=DashDotDot 4=Dot

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*XShow'
      ⊃'ff'⎕wi'*xLineStyles'
0=Solid[default]
1=Dash
2=DashDot
3=DashDotDot
4=Dot

See Also:
    LineStyle
");
        }

        /// <summary>
        /// A magnitude of 10^3 means a value of 25000 is shown as 25.
        /// </summary>
        public string MagAutoDoc()
        {
            return Extensions.ConvertAPLChars(@"The xMagAuto property lets you get or set whether the X, Y and Y2 axes show their values
divided by a power of 10 (a magnitude, i.e. (10^3)) when the values are large

Syntax:    magAuto←'ff'⎕wi'*xMagAuto'
           'ff'⎕wi'*xMagAuto'magAuto

magAuto:   a boolean scalar: 1 = automatic magnitude on the 3 axes (the default), 0 = the values
           are shown in full

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xMagAuto'0
      'ff'⎕wi'*xMagAuto'
0

See Also:
    XAxisMagAuto
    YAxisMagAuto
    Y2AxisMagAuto
");
        }

        /// <summary>
        /// The default -999.25 is also the value the constructor gives every axis limit.
        /// </summary>
        public string MissingValueDoc()
        {
            return Extensions.ConvertAPLChars(@"The xMissingValue property lets you get or set a value that marks missing points in
xData: a point with this value is not drawn

Syntax:    missing←'ff'⎕wi'*xMissingValue'
           'ff'⎕wi'*xMissingValue'missing

missing:   a number (the default is ¯999.25)

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xMissingValue'¯1
      'ff'⎕wi'*xMissingValue'
¯1

See Also:
    Data
");
        }

        /// <summary>
        /// Same plain or gradient forms as InsideColor, applied outside the plotting area.
        /// </summary>
        public string OutsideColorDoc()
        {
            return Extensions.ConvertAPLChars(@"The xOutsideColor property lets you get or set the background color of the chart outside
the plotting area

Syntax:    color←'ff'⎕wi'*xOutsideColor'
           'ff'⎕wi'*xOutsideColor'color

color:     either a 3-element integer vector (R G B): one plain color
           or a 3-element nested vector (R G B)(R G B)angle: a gradient, angle in degrees
           get: always the 3-element nested form

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xOutsideColor'((255 255 255)(200 200 255)45)
      'ff'⎕wi'*xOutsideColor'

See Also:
    InsideColor
    AxisColor
");
        }

        /// <summary>
        /// Documents a 2-element height width vector for Size, which this class forwards to
        /// chartuc.Size.
        /// </summary>
        public string SizeDoc()
        {
            return Extensions.ConvertAPLChars(@"The xSize property lets you get or set the size of the chart, in pixels

Syntax:    size←'ff'⎕wi'*xSize'
           'ff'⎕wi'*xSize'size

size:      a 2-element integer vector: height width

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xSize'(400 600)
      'ff'⎕wi'*xSize'
400 600

See Also:
    Where
");
        }

        /// <summary>
        /// Style 3 in the example is bold plus italic, per the bit sum.
        /// </summary>
        public string TitleFontDoc()
        {
            return Extensions.ConvertAPLChars(@"The xTitleFont property lets you get or set the font of the chart title

Syntax:    font←'ff'⎕wi'*xTitleFont'
           'ff'⎕wi'*xTitleFont'font

font:      a nested vector: 'fontName' size style (R G B color)
           or just a font name; style: 0=normal 1=bold 2=italic 3=bold italic 4=underline
           5=bold underline 6=italic underline 7=bold italic underline

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xTitle' 'My chart'
      'ff'⎕wi'*xTitleFont'('Arial'16 3(0 0 128))
      'ff'⎕wi'*xTitleFont'

See Also:
    Title
    TitleVisible
");
        }

        /// <summary>
        /// Says to set UseY2Axis before Data, or to call Redraw after changing it.
        /// </summary>
        public string UseY2AxisDoc()
        {
            return Extensions.ConvertAPLChars(@"The xUseY2Axis property lets you get or set whether the curves are drawn against a second
Y-Axis, on the right of the chart

Syntax:    useY2←'ff'⎕wi'*xUseY2Axis'
           'ff'⎕wi'*xUseY2Axis'useY2

useY2:     a boolean scalar: 1 = the second Y-Axis (Y2) is shown and used, 0 = not used (the
           default)

Note:      set it before xData, or call XRedraw after it

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xUseY2Axis'1
      'ff'⎕wi'*xUseY2Axis'
1

See Also:
    Y2AxisTitle
    Y2Min
    Y2Max
");
        }

        /// <summary>
        /// Format f1 writes 3 as 3.0; '#,##0' writes 12345 as 12,345 under a culture that groups
        /// with commas.
        /// </summary>
        public string XAxisFormatDoc()
        {
            return Extensions.ConvertAPLChars(@"The xXAxisFormat property lets you get or set the .NET format string used to draw the
X-Axis labels

Syntax:    format←'ff'⎕wi'*xXAxisFormat'
           'ff'⎕wi'*xXAxisFormat'format

format:    a .NET numeric format string, i.e. '0.0', '#,##0', 'f1' (the default is 'f1')

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xXAxisFormat' '0.0'
      'ff'⎕wi'*xXAxisFormat'
0.0

See Also:
    XAxisTitle
");
        }

        /// <summary>
        /// Uses the same font vector as the other font properties, with style values summing up to
        /// 7.
        /// </summary>
        public string XAxisLabelsFontDoc()
        {
            return Extensions.ConvertAPLChars(@"The xXAxisLabelsFont property lets you get or set the font of the X-Axis labels

Syntax:    font←'ff'⎕wi'*xXAxisLabelsFont'
           'ff'⎕wi'*xXAxisLabelsFont'font

font:      a nested vector: 'fontName' size style (R G B color), or just a font name;
           style: 0=normal 1=bold 2=italic 3=bold italic 4=underline (sums up to 7)

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xXAxisLabelsFont'('Arial'10 0(0 0 0))
      'ff'⎕wi'*xXAxisLabelsFont'

See Also:
    XAxisTitleFont
");
        }

        /// <summary>
        /// Acts on the X axis only, while MagAuto covers all three.
        /// </summary>
        public string XAxisMagAutoDoc()
        {
            return Extensions.ConvertAPLChars(@"The xXAxisMagAuto property lets you get or set whether the X-Axis shows its values divided
by a power of 10 (a magnitude) when they are large

Syntax:    magAuto←'ff'⎕wi'*xXAxisMagAuto'
           'ff'⎕wi'*xXAxisMagAuto'magAuto

magAuto:   a boolean scalar: 1 = automatic magnitude, 0 = the values are shown in full

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xXAxisMagAuto'1
      'ff'⎕wi'*xXAxisMagAuto'
1

See Also:
    MagAuto
");
        }

        /// <summary>
        /// Style 1 in the example is bold.
        /// </summary>
        public string XAxisTitleFontDoc()
        {
            return Extensions.ConvertAPLChars(@"The xXAxisTitleFont property lets you get or set the font of the X-Axis title

Syntax:    font←'ff'⎕wi'*xXAxisTitleFont'
           'ff'⎕wi'*xXAxisTitleFont'font

font:      a nested vector: 'fontName' size style (R G B color), or just a font name;
           style: 0=normal 1=bold 2=italic 3=bold italic 4=underline (sums up to 7)

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xXAxisTitle' 'Months'
      'ff'⎕wi'*xXAxisTitleFont'('Arial'12 1(0 0 128))
      'ff'⎕wi'*xXAxisTitleFont'

See Also:
    XAxisTitle
");
        }

        /// <summary>
        /// Format '0' rounds labels to whole numbers, so 12.6 shows as 13.
        /// </summary>
        public string YAxisFormatDoc()
        {
            return Extensions.ConvertAPLChars(@"The xYAxisFormat property lets you get or set the .NET format string used to draw the
Y-Axis labels

Syntax:    format←'ff'⎕wi'*xYAxisFormat'
           'ff'⎕wi'*xYAxisFormat'format

format:    a .NET numeric format string, i.e. '0.0', '#,##0', 'f1' (the default is 'f1')

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xYAxisFormat' '0'
      'ff'⎕wi'*xYAxisFormat'
0

See Also:
    YAxisTitle
");
        }

        /// <summary>
        /// Same font vector as the X-axis labels.
        /// </summary>
        public string YAxisLabelsFontDoc()
        {
            return Extensions.ConvertAPLChars(@"The xYAxisLabelsFont property lets you get or set the font of the Y-Axis labels

Syntax:    font←'ff'⎕wi'*xYAxisLabelsFont'
           'ff'⎕wi'*xYAxisLabelsFont'font

font:      a nested vector: 'fontName' size style (R G B color), or just a font name;
           style: 0=normal 1=bold 2=italic 3=bold italic 4=underline (sums up to 7)

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xYAxisLabelsFont'('Arial'10 0(0 0 0))
      'ff'⎕wi'*xYAxisLabelsFont'

See Also:
    YAxisTitleFont
");
        }

        /// <summary>
        /// Acts on the Y axis only, while MagAuto covers all three.
        /// </summary>
        public string YAxisMagAutoDoc()
        {
            return Extensions.ConvertAPLChars(@"The xYAxisMagAuto property lets you get or set whether the Y-Axis shows its values divided
by a power of 10 (a magnitude) when they are large

Syntax:    magAuto←'ff'⎕wi'*xYAxisMagAuto'
           'ff'⎕wi'*xYAxisMagAuto'magAuto

magAuto:   a boolean scalar: 1 = automatic magnitude, 0 = the values are shown in full

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xYAxisMagAuto'1
      'ff'⎕wi'*xYAxisMagAuto'
1

See Also:
    MagAuto
");
        }

        /// <summary>
        /// The example sets a bold dark blue title font after giving the Y axis a title.
        /// </summary>
        public string YAxisTitleFontDoc()
        {
            return Extensions.ConvertAPLChars(@"The xYAxisTitleFont property lets you get or set the font of the Y-Axis title

Syntax:    font←'ff'⎕wi'*xYAxisTitleFont'
           'ff'⎕wi'*xYAxisTitleFont'font

font:      a nested vector: 'fontName' size style (R G B color), or just a font name;
           style: 0=normal 1=bold 2=italic 3=bold italic 4=underline (sums up to 7)

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xYAxisTitle' 'Sales'
      'ff'⎕wi'*xYAxisTitleFont'('Arial'12 1(0 0 128))
      'ff'⎕wi'*xYAxisTitleFont'

See Also:
    YAxisTitle
");
        }

        /// <summary>
        /// The example turns UseY2Axis on before setting the Y2 format, as the Y2 help texts all
        /// do.
        /// </summary>
        public string Y2AxisFormatDoc()
        {
            return Extensions.ConvertAPLChars(@"The xY2AxisFormat property lets you get or set the .NET format string used to draw the
Y2-Axis labels

Syntax:    format←'ff'⎕wi'*xY2AxisFormat'
           'ff'⎕wi'*xY2AxisFormat'format

format:    a .NET numeric format string, i.e. '0.0', '#,##0', 'f1' (the default is 'f1')

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xUseY2Axis'1
      'ff'⎕wi'*xY2AxisFormat' '0.0'
      'ff'⎕wi'*xY2AxisFormat'
0.0

See Also:
    Y2AxisTitle
");
        }

        /// <summary>
        /// Same font vector as the other label fonts, for the Y2 axis.
        /// </summary>
        public string Y2AxisLabelsFontDoc()
        {
            return Extensions.ConvertAPLChars(@"The xY2AxisLabelsFont property lets you get or set the font of the Y2-Axis labels

Syntax:    font←'ff'⎕wi'*xY2AxisLabelsFont'
           'ff'⎕wi'*xY2AxisLabelsFont'font

font:      a nested vector: 'fontName' size style (R G B color), or just a font name;
           style: 0=normal 1=bold 2=italic 3=bold italic 4=underline (sums up to 7)

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xUseY2Axis'1
      'ff'⎕wi'*xY2AxisLabelsFont'('Arial'10 0(0 0 0))
      'ff'⎕wi'*xY2AxisLabelsFont'

See Also:
    Y2AxisTitleFont
");
        }

        /// <summary>
        /// Acts on the Y2 axis only, while MagAuto covers all three.
        /// </summary>
        public string Y2AxisMagAutoDoc()
        {
            return Extensions.ConvertAPLChars(@"The xY2AxisMagAuto property lets you get or set whether the Y2-Axis shows its values divided
by a power of 10 (a magnitude) when they are large

Syntax:    magAuto←'ff'⎕wi'*xY2AxisMagAuto'
           'ff'⎕wi'*xY2AxisMagAuto'magAuto

magAuto:   a boolean scalar: 1 = automatic magnitude, 0 = the values are shown in full

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xUseY2Axis'1
      'ff'⎕wi'*xY2AxisMagAuto'1
      'ff'⎕wi'*xY2AxisMagAuto'
1

See Also:
    MagAuto
");
        }

        /// <summary>
        /// An empty string hides the Y2 title, as for the other axis titles.
        /// </summary>
        public string Y2AxisTitleDoc()
        {
            return Extensions.ConvertAPLChars(@"The xY2AxisTitle property lets you get or set the title of the second Y-Axis (Y2)

Syntax:    title←'ff'⎕wi'*xY2AxisTitle'
           'ff'⎕wi'*xY2AxisTitle'title

title:     a string; an empty string hides the title

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xUseY2Axis'1
      'ff'⎕wi'*xY2AxisTitle' 'Rates'
      'ff'⎕wi'*xY2AxisTitle'
Rates

See Also:
    UseY2Axis
    Y2AxisTitleFont
");
        }

        /// <summary>
        /// Same font vector as the other title fonts, for the Y2 axis.
        /// </summary>
        public string Y2AxisTitleFontDoc()
        {
            return Extensions.ConvertAPLChars(@"The xY2AxisTitleFont property lets you get or set the font of the Y2-Axis title

Syntax:    font←'ff'⎕wi'*xY2AxisTitleFont'
           'ff'⎕wi'*xY2AxisTitleFont'font

font:      a nested vector: 'fontName' size style (R G B color), or just a font name;
           style: 0=normal 1=bold 2=italic 3=bold italic 4=underline (sums up to 7)

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xUseY2Axis'1
      'ff'⎕wi'*xY2AxisTitle' 'Rates'
      'ff'⎕wi'*xY2AxisTitleFont'('Arial'12 1(0 0 128))
      'ff'⎕wi'*xY2AxisTitleFont'

See Also:
    Y2AxisTitle
");
        }

        /// <summary>
        /// Gives 0 as automatic, the value the designer code sets for every step.
        /// </summary>
        public string Y2MinorStepDoc()
        {
            return Extensions.ConvertAPLChars(@"The xY2MinorStep property lets you get or set the Y2-Axis step between minor tick marks

Syntax:    step←'ff'⎕wi'*xY2MinorStep'
           'ff'⎕wi'*xY2MinorStep'step

step:      a number; 0 = automatic (the default)

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xUseY2Axis'1
      'ff'⎕wi'*xY2MinorStep'5
      'ff'⎕wi'*xY2MinorStep'
5

See Also:
    YMin
    YMax
");
        }

        /// <summary>
        /// Gives 0 as automatic, matching the designer default of Y2MajorStep.
        /// </summary>
        public string Y2MajorStepDoc()
        {
            return Extensions.ConvertAPLChars(@"The xY2MajorStep property lets you get or set the Y2-Axis step between major tick marks

Syntax:    step←'ff'⎕wi'*xY2MajorStep'
           'ff'⎕wi'*xY2MajorStep'step

step:      a number; 0 = automatic (the default)

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xUseY2Axis'1
      'ff'⎕wi'*xY2MajorStep'20
      'ff'⎕wi'*xY2MajorStep'
20

See Also:
    YMin
    YMax
");
        }

        /// <summary>
        /// Gives -999.25 as automatic, the value the constructor sets.
        /// </summary>
        public string Y2MaxDoc()
        {
            return Extensions.ConvertAPLChars(@"The xY2Max property lets you get or set the maximum value of the second Y-Axis (Y2)

Syntax:    y2max←'ff'⎕wi'*xY2Max'
           'ff'⎕wi'*xY2Max'y2max

y2max:     a number; ¯999.25 = automatic (the default)

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xUseY2Axis'1
      'ff'⎕wi'*xY2Max'120
      'ff'⎕wi'*xY2Max'
120

See Also:
    Y2Min
    UseY2Axis
");
        }

        /// <summary>
        /// Gives -999.25 as automatic, the value the constructor sets.
        /// </summary>
        public string Y2MinDoc()
        {
            return Extensions.ConvertAPLChars(@"The xY2Min property lets you get or set the minimum value of the second Y-Axis (Y2)

Syntax:    y2min←'ff'⎕wi'*xY2Min'
           'ff'⎕wi'*xY2Min'y2min

y2min:     a number; ¯999.25 = automatic (the default)

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xUseY2Axis'1
      'ff'⎕wi'*xY2Min'0
      'ff'⎕wi'*xY2Min'
0

See Also:
    Y2Max
    UseY2Axis
");
        }

        /// <summary>
        /// The position is in axis units and marks the text's bottom left corner; border and font
        /// use the same forms as LegendBorder and the font properties.
        /// </summary>
        public string AddTextDoc()
        {
            return Extensions.ConvertAPLChars(@"The XAddText method adds a text anywhere on the chart, at a position given in the units of the axes

Syntax:    'ff'⎕wi'*XAddText'text x y border font

text:   the text to draw
x y:    the position of the bottom left corner of the text, in X-Axis and Y-Axis units
border: the width of the border, or a nested vector: width (R G B border color)(R G B fill color)
font:   a nested vector: 'fontName' size style (R G B color)

Note:      the text is drawn at the next XRedraw (or at once when xReflect is 1)

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*XAddText' 'Peak'5 60(1(0 0 0)(255 255 200))('Arial'10 1(0 0 128))

See Also:
    Redraw
");
        }

        /// <summary>
        /// Says the object must not be used after Dispose; in this class Show and Wait then do
        /// nothing.
        /// </summary>
        public string DisposeDoc()
        {
            return Extensions.ConvertAPLChars(@"The XDispose method closes the chart and frees the memory it uses

Syntax:    'ff'⎕wi'*XDispose'

Note:      after this method the object can no longer be used: delete it
           (in the former .NET Framework version this method never ended: fixed in version 3.00)

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*XDispose'

See Also:
    Close
");
        }

        /// <summary>
        /// Start and end dates are YYYYMMDD integers, and the text says the call fails when endDate
        /// precedes startDate or the data source does not answer.
        /// </summary>
        public string EuroDollarRatesDoc()
        {
            return Extensions.ConvertAPLChars(@"The XEuroDollarRates method returns the daily Euro to US Dollar exchange rates between two
dates, read from the web site currencies.apps.grandtrunk.net

Syntax:    rates←'ff'⎕wi'*XEuroDollarRates'startDate endDate

startDate: the first date, as a YYYYMMDD integer (i.e. 20240102)
endDate:   the last date, as a YYYYMMDD integer
rates:     a numeric matrix: for each day its date (YYYYMMDD) and its rate

Note:      the PC must be connected to the Internet; when the web site does not answer
           (or endDate is before startDate) the method returns an error

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      rates←'ff'⎕wi'*XEuroDollarRates'20240102 20240110

See Also:
    Data
");
        }

        /// <summary>
        /// Matches GetScalingFactor, whose message box holds the caller until OK is clicked.
        /// </summary>
        public string GetScalingFactorDoc()
        {
            return Extensions.ConvertAPLChars(@"The XGetScalingFactor method returns the scaling factor of the screen (1 at 100%, 1.5 at 150%)

Syntax:    factor←'ff'⎕wi'*XGetScalingFactor'

Note:      the 2D charts also display the factor in a message box (as in the former
           .NET Framework version): click OK to go on

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*XGetScalingFactor'
1

See Also:
    Dpi
");
        }

        /// <summary>
        /// Needed after property changes while Reflect is 0; with Reflect 1 the YMaxFactor setter
        /// calls it itself.
        /// </summary>
        public string RedrawDoc()
        {
            return Extensions.ConvertAPLChars(@"The XRedraw method draws the chart again with the current data and properties

Syntax:    'ff'⎕wi'*XRedraw'

Note:      call it after setting properties when xReflect is 0 (the default)

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xTitle' 'My chart'
      'ff'⎕wi'*XRedraw'

See Also:
    Reflect
    Data
");
        }

        /// <summary>
        /// Show displays the chart without blocking; Wait is the blocking form.
        /// </summary>
        public string ShowDoc()
        {
            return Extensions.ConvertAPLChars(@"The XShow method displays the chart

Syntax:    'ff'⎕wi'*XShow'

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*XShow'

See Also:
    Wait
    Close
");
        }

        /// <summary>
        /// Wait uses ShowDialog, so the caller resumes only after the window is closed.
        /// </summary>
        public string WaitDoc()
        {
            return Extensions.ConvertAPLChars(@"The XWait method displays the chart form as a modal window: APL waits until the user
closes it

Syntax:    'ff'⎕wi'*XWait'

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*XWait'

See Also:
    Show
    Close
");
        }

        public string AboutDoc()
        {
            return Extensions.ConvertAPLChars(@"The About method displays an About... MessageBox showing the LC.ChartNet.dll
product name, its version number, the copyright (© Galnobex Consulting), that it is a free
tool (Licensed to: free tool), the remaining days (unlimited) and the full path of the
registered DLL

Syntax:    'ff'⎕wi'*XAbout'

Notes:
1.         APL continues when the user has closed the MessageBox
2.         LC.ChartNet is a free tool: it needs no licence key and has no time limit

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'
      'ff'⎕wi'*XAbout'

See Also:
    DaysRemaining
    RegisteredDll
    Status
    Version
");
        }

        /// <summary>
        /// RegisteredDll returns the .dll path even when the registry holds the .comhost.dll one,
        /// so the example ends in .dll.
        /// </summary>
        public string RegisteredDllDoc()
        {
            return Extensions.ConvertAPLChars(@"The readonly RegisteredDll property returns the full name of the LC.ChartNet DLL as it is
registered on this PC

Syntax:    dll←'ff'⎕wi'*xRegisteredDll'

dll:       (string) the full path of LC.ChartNet.dll as registered for 32-bit programs
           (APL+Win and APL64 both use the 32-bit registration)
           or an empty string when the DLL is not registered

Notes:
1.         it tells which copy of the DLL APL is using, when several copies exist on the PC
2.         the files delivered with the DLL (ChartNet.w3...) are in the same folder
3.         this property needs no licence key

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'
      'ff'⎕wi'*xRegisteredDll'
C:\Users\jdoe\AppData\Local\GalnobexConsulting\LC.ChartNet\LC.ChartNet.dll

See Also:
    RegisterFolder
    Version
");
        }

        /// <summary>
        /// The trailing backslash it promises comes from RegisterFolder keeping the separator; an
        /// unregistered DLL gives an empty string.
        /// </summary>
        public string RegisterFolderDoc()
        {
            return Extensions.ConvertAPLChars(@"The readonly RegisterFolder property returns the folder which contains the registered
LC.ChartNet DLL

Syntax:    folder←'ff'⎕wi'*xRegisterFolder'

folder:    (string) the full path of the folder of LC.ChartNet.dll as registered for 32-bit
           programs (APL+Win and APL64 both use the 32-bit registration), ending with a \
           or an empty string when the DLL is not registered

Notes:
1.         the files delivered with the DLL (ChartNet.w3...) are in this folder
2.         this property needs no licence key

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'
      'ff'⎕wi'*xRegisterFolder'
C:\Users\jdoe\AppData\Local\GalnobexConsulting\LC.ChartNet\

See Also:
    RegisteredDll
");
        }

        /// <summary>
        /// The always-OK result is what the explicit IChartNet.Activate returns, whatever key is
        /// passed.
        /// </summary>
        public string ActivateDoc()
        {
            return Extensions.ConvertAPLChars(@"The Activate method is kept for compatibility: LC.ChartNet is a free tool and needs no licence key

Syntax:    result←'ff'⎕wi'*XActivate'key

key:       (string) any text: it is not used and nothing is stored on this PC
result:    (string) always OK

Note:      the utility zzComCreate (workspace COMDLL.W3) calls this method; it then returns ''
           as for any other COM dll

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'
      'ff'⎕wi'*XActivate' ''
OK
      'ff'⎕wi'*XStatus'
Free tool: no licence key needed, no time limit.

See Also:
    Status
    IsLicensed
    MachineCode
");
        }

        /// <summary>
        /// The quoted status sentence is the FreeStatus constant word for word.
        /// </summary>
        public string StatusDoc()
        {
            return Extensions.ConvertAPLChars(@"The Status method returns a sentence telling the licence state of LC.ChartNet: it is a free tool

Syntax:    status←'ff'⎕wi'*XStatus'

status:    (string) always: Free tool: no licence key needed, no time limit.

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'
      'ff'⎕wi'*XStatus'
Free tool: no licence key needed, no time limit.

See Also:
    Activate
    DaysRemaining
    IsLicensed
    Licensee
");
        }

        /// <summary>
        /// 36500 days is one hundred years of 365 days.
        /// </summary>
        public string DaysRemainingDoc()
        {
            return Extensions.ConvertAPLChars(@"The DaysRemaining method returns the number of days LC.ChartNet may still be used: it is a free tool

Syntax:    days←'ff'⎕wi'*XDaysRemaining'

days:      (integer) always 36500, which means: no end date

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'
      'ff'⎕wi'*XDaysRemaining'
36500

See Also:
    Status
");
        }

        /// <summary>
        /// The example shows ⍴ of the empty result, 0.
        /// </summary>
        public string LicenseeDoc()
        {
            return Extensions.ConvertAPLChars(@"The Licensee method is kept for compatibility: LC.ChartNet is a free tool and has no licence key

Syntax:    name←'ff'⎕wi'*XLicensee'

name:      (string) always '' (no customer name, as there is no licence key)

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'
      ⍴'ff'⎕wi'*XLicensee'
0

See Also:
    Status
");
        }

        /// <summary>
        /// The example's 1 is how the true returned by IsLicensed reads on the caller's side.
        /// </summary>
        public string IsLicensedDoc()
        {
            return Extensions.ConvertAPLChars(@"The IsLicensed method tells if LC.ChartNet may be used on this PC: it is a free tool, so always

Syntax:    licensed←'ff'⎕wi'*XIsLicensed'

licensed:  boolean scalar, always 1 (no licence key is needed)

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'
      'ff'⎕wi'*XIsLicensed'
1

See Also:
    Activate
    Status
");
        }

        /// <summary>
        /// The example shows ⍴ of the empty result, 0, as for Licensee.
        /// </summary>
        public string MachineCodeDoc()
        {
            return Extensions.ConvertAPLChars(@"The MachineCode method is kept for compatibility: LC.ChartNet is a free tool and has no licence key

Syntax:    code←'ff'⎕wi'*XMachineCode'

code:      (string) always '' (no licence key is made for a PC)

Example:
      'ff'⎕wi'*Create' 'LC.ChartNet.ChartNet'
      ⍴'ff'⎕wi'*XMachineCode'
0

See Also:
    Activate
");
        }

        #endregion documentation methods
    }
}
