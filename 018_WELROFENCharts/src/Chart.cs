/*
 * Wraps a charting user control in a Windows Forms window that COM clients create and drive
 * through the IChart interface, with IChartEvents as its event source. InitializeComponent builds
 * the single ChartUC, docks it to fill the form and gives it its starting values. The constructor
 * must call it first, because nearly every property and method here forwards straight to that
 * chartuc field and would otherwise hit null. A few members act on the window itself instead:
 * Caption, Where, TopMost, Handle, Show, Wait, Close and Dispose. The ...Doc methods return help
 * text for each feature, written in APL syntax and passed through ConvertAPLChars, and pressing
 * Escape closes the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms.VisualStyles;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Security.Permissions;
using System.ComponentModel;

using System.Runtime.Serialization.Formatters.Soap;
using System.Globalization;

using ZedGraph;
using ChartUC = WELROFEN.ChartNet.ChartUC;

namespace WELROFEN.Charts
{
    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM callers
    /// reach this object only through the interfaces it implements. ComSourceInterfaces exposes
    /// IChartEvents as its outgoing event interface. The Guid and ProgId fix the identity a client
    /// uses to create it, and the help texts below create it by this ProgId string.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IChartEvents))]
    [Guid("5C8EBA34-9634-4E11-8596-6EB23FA67666")]
    [ProgId("WELROFEN.Charts.Chart")]
    public class Chart : Form, IChart
    {
        public const int LOGPIXELSX = 88;
        public const int LOGPIXELSY = 90;

        /// <summary>
        /// These are GetDeviceCaps indices. VERTRES asks for the logical vertical resolution and
        /// DESKTOPVERTRES for the physical desktop height; GetScalingFactor divides the second by
        /// the first.
        /// </summary>
        public const int VERTRES = 10;
        public const int DESKTOPVERTRES = 117;
        Color defColor;
        Color defColor2;
        Color defColor3;

        /// <summary>
        /// Imported GDI call that GetScalingFactor uses to read one display capability, chosen by
        /// index, from a device context.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll", SetLastError = true)]
        public static extern int GetDeviceCaps(IntPtr hDC, int nIndex);

        /// <summary>
        /// Message id that ProcessKeyPreview compares against, so that only key presses are acted
        /// on.
        /// </summary>
        const int WM_KEYDOWN = 0X100;
        const int WM_KEYUP = 0X101;
        /// <summary>
        /// The hosted chart control. It stays null until InitializeComponent assigns it, so any
        /// forwarding member used before that point throws NullReferenceException; this is why the
        /// constructor runs InitializeComponent first.
        /// </summary>
        ChartUC chartuc = null;

        /// <summary>
        /// Designer component container that Dispose(bool) releases. InitializeComponent here never
        /// assigns it, so it stays null and that release is skipped.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Chart()
        {
            // Must come first. It creates chartuc and sets the form's client size, and the lines
            // after it read Dpi, Width, Height and Version through that control.
            InitializeComponent();
            // Dpi comes from chartuc, and its first element is divided by 96 with integer
            // arithmetic, so the factor is truncated: 96 gives 1, 144 gives 1 rather than 1.5, and
            // 192 gives 2. A value below 96 gives 0.
            int scrnScalingFactor = Convert.ToInt32(Dpi[0] / 96);
            // Size here is this class's own object property, which hides Form.Size and forwards to
            // the embedded chart control, so this call hands the control an int array of the form's
            // current width and height times the screen scaling factor rather than resizing the form
            // itself.
            Size = new int[]{Width * scrnScalingFactor, Height * scrnScalingFactor};
            // CenterScreen places the form when it is first shown; a later Where assignment can
            // move it anywhere else.
            StartPosition = FormStartPosition.CenterScreen;
            // Replaces the designer's placeholder caption with this prefix plus the version string
            // that chartuc reports. Caption reads and writes this same Text.
            Text = "WELROFEN.Charts v" + Version;
            defColor = Color.Gray;
            defColor2 = Color.FromArgb(128, 128, 128);
            defColor3 = Color.FromArgb(128, 128, 128);
            // The six axis limits are written through the forwarding properties with the same
            // value InitializeComponent gave chartuc, so chartuc receives them a second time once
            // construction is done.
            XMin = -999.25;
            XMax = -999.25;
            YMin = -999.25;
            YMax = -999.25;
            Y2Min = -999.25;
            Y2Max = -999.25;
            // UseY2Axis is likewise written through to chartuc, leaving it false for every new
            // instance.
            UseY2Axis = false;
        }

        /// <summary>
        /// Receives keyboard messages while focus is inside a child such as chartuc. Only a
        /// key-down whose WParam is 27, the Escape virtual-key code, is handled here: it closes the
        /// window and returns true, so the child does not also handle that key. Every other
        /// message, including Escape's key-up, goes to the base handling.
        /// </summary>
        protected override bool ProcessKeyPreview(ref Message m)
        {
            if(m.Msg==WM_KEYDOWN && (int)m.WParam==27) {
                // Binds to this class's own Close, which calls Form.Close.
                Close();
                return true;
            }
            else {
                return base.ProcessKeyPreview(ref m);
            }
        }

        /// <summary>
        /// AllowDragPoint and most of the properties after it are thin pass-throughs. The getter
        /// returns chartuc's value and the setter hands the value to chartuc unchanged, with no
        /// checks here, so ranges, defaults and redraw behaviour are whatever chartuc does.
        /// </summary>
        public bool AllowDragPoint {
            get {
                return chartuc.AllowDragPoint;
            }
            set {
                chartuc.AllowDragPoint = value;
            }
        }

        public bool AllowZoom {
            get {
                return chartuc.AllowZoom;
            }
            set {
                chartuc.AllowZoom = value;
            }
        }

        /// <summary>
        /// Colour-like properties are typed object. Chart passes the value through without
        /// converting or validating it, so the shapes that are accepted are decided by chartuc.
        /// </summary>
        public object AxisColor {
            get {
                return chartuc.AxisColor;
            }
            set {
                chartuc.AxisColor = value;
            }
        }

        /// <summary>
        /// Unlike the pass-throughs, Caption acts on the form's own Text. The getter returns Text
        /// after ANSI2AV(true). The setter trims leading and trailing white space and then applies
        /// AV2ANSI(true) before storing the result. Trim runs first, so a null value throws
        /// NullReferenceException and the caption stays as it was.
        /// </summary>
        public string Caption {
            get {
                return Text.ANSI2AV(true);
            }
            set {
                Text = value.Trim().AV2ANSI(true);
            }
        }

        /// <summary>
        /// Read-only list taken from chartuc. ChartSymbols, ChartTypes, LegendPositions and
        /// LineStyles below follow the same pattern.
        /// </summary>
        public string[] ChartAxisTypes {
            get {
                return chartuc.ChartAxisTypes;
            }
        }

        public object ChartColors {
            get {
                return chartuc.ChartColors;
            }
            set {
                chartuc.ChartColors = value;
            }
        }

        public string[] ChartSymbols {
            get {
                return chartuc.ChartSymbols;
            }
        }

        public string[] ChartTypes {
            get {
                return chartuc.ChartTypes;
            }
        }

        public bool CrossHairCursor {
            get {
                return chartuc.CrossHairCursor;
            }
            set {
                chartuc.CrossHairCursor = value;
            }
        }

        /// <summary>
        /// The integer is passed unchanged to chartuc. The range described in CurveFillDoc is not
        /// checked in this class.
        /// </summary>
        public int CurveFill {
            get {
                return chartuc.CurveFill;
            }
            set {
                chartuc.CurveFill = value;
            }
        }

        /// <summary>
        /// Whatever object the caller supplies goes to chartuc as is; InitializeComponent starts it
        /// at null.
        /// </summary>
        public object Data {
            get {
                return chartuc.Data;
            }
            set {
                chartuc.Data = value;
            }
        }

        /// <summary>
        /// Read-only. The constructor reads its first element to derive the integer scaling factor
        /// it applies to the initial size.
        /// </summary>
        public int[] Dpi {
            get {
                return chartuc.Dpi;
            }
        }

        public bool FontsScaled {
            get {
                return chartuc.FontsScaled;
            }
            set {
                chartuc.FontsScaled = value;
            }
        }

        /// <summary>
        /// Hides Control.Handle with an int-typed property. The explicit IntPtr-to-int cast throws
        /// OverflowException in a 64-bit process when the handle value does not fit in 32 bits.
        /// Reading base.Handle creates the window handle if it does not exist yet.
        /// </summary>
        public int Handle {
            get {
                return (int)base.Handle;
            }
        }

        public object InsideColor {
            get {
                return chartuc.InsideColor;
            }
            set {
                chartuc.InsideColor = value;
            }
        }

        public object Legend {
            get {
                return chartuc.Legend;
            }
            set {
                chartuc.Legend = value;
            }
        }

        public object LegendBorder {
            get {
                return chartuc.LegendBorder;
            }
            set {
                chartuc.LegendBorder = value;
            }
        }

        public object LegendFont {
            get {
                return chartuc.LegendFont;
            }
            set {
                chartuc.LegendFont = value;
            }
        }

        public string LegendPosition {
            get {
                return chartuc.LegendPosition;
            }
            set {
                chartuc.LegendPosition = value;
            }
        }

        public string[] LegendPositions {
            get {
                return chartuc.LegendPositions;
            }
        }

        public bool LegendVisible {
            get {
                return chartuc.LegendVisible;
            }
            set {
                chartuc.LegendVisible = value;
            }
        }

        public object LineColor {
            get {
                return chartuc.LineColor;
            }
            set {
                chartuc.LineColor = value;
            }
        }

        public object LineStyle {
            get {
                return chartuc.LineStyle;
            }
            set {
                chartuc.LineStyle = value;
            }
        }

        public string[] LineStyles {
            get {
                return chartuc.LineStyles;
            }
        }

        public object LineWidth {
            get {
                return chartuc.LineWidth;
            }
            set {
                chartuc.LineWidth = value;
            }
        }

        public bool MagAuto {
            get {
                return chartuc.MagAuto;
            }
            set {
                chartuc.MagAuto = value;
            }
        }

        public object OutsideColor {
            get {
                return chartuc.OutsideColor;
            }
            set {
                chartuc.OutsideColor = value;
            }
        }

        public bool Overlay {
            get {
                return chartuc.Overlay;
            }
            set {
                chartuc.Overlay = value;
            }
        }

        public bool PointLabels {
            get {
                return chartuc.PointLabels;
            }
            set {
                chartuc.PointLabels = value;
            }
        }

        public int PointLabelsAngle {
            get {
                return chartuc.PointLabelsAngle;
            }
            set {
                chartuc.PointLabelsAngle = value;
            }
        }

        public string PointLabelsFormat {
            get {
                return chartuc.PointLabelsFormat;
            }
            set {
                chartuc.PointLabelsFormat = value;
            }
        }

        /// <summary>
        /// The value is stored in chartuc. Apart from whatever chartuc does with it, the YMaxFactor
        /// setter here reads it to decide whether to redraw.
        /// </summary>
        public bool Reflect {
            get {
                return chartuc.Reflect;
            }
            set {
                chartuc.Reflect = value;
            }
        }

        /// <summary>
        /// Hides Form.Size with an object-typed property that reads and writes chartuc.Size.
        /// Setting it does not resize the form; use Where to change the window's size.
        /// </summary>
        public object Size {
            get {
                return chartuc.Size;
            }
            set {
                chartuc.Size = value;
            }
        }

        public double Smooth {
            get {
                return chartuc.Smooth;
            }
            set {
                chartuc.Smooth = value;
            }
        }

        public string Symbol {
            get {
                return chartuc.Symbol;
            }
            set {
                chartuc.Symbol = value;
            }
        }

        public bool SymbolFill {
            get {
                return chartuc.SymbolFill;
            }
            set {
                chartuc.SymbolFill = value;
            }
        }

        public double SymbolSize {
            get {
                return chartuc.SymbolSize;
            }
            set {
                chartuc.SymbolSize = value;
            }
        }

        public string Title {
            get {
                return chartuc.Title;
            }
            set {
                chartuc.Title = value;
            }
        }

        public object TitleFont {
            get {
                return chartuc.TitleFont;
            }
            set {
                chartuc.TitleFont = value;
            }
        }

        public bool TitleVisible {
            get {
                return chartuc.TitleVisible;
            }
            set {
                chartuc.TitleVisible = value;
            }
        }

        /// <summary>
        /// Hides Form.TopMost but reads and writes the form's own TopMost, so this is a window
        /// setting rather than a chart setting.
        /// </summary>
        public bool TopMost {
            get {
                return base.TopMost;
            }
            set {
                base.TopMost = value;
            }
        }

        public string Type {
            get {
                return chartuc.Type;
            }
            set {
                chartuc.Type = value;
            }
        }

        /// <summary>
        /// The constructor also writes this after InitializeComponent.
        /// </summary>
        public bool UseY2Axis {
            get {
                return chartuc.UseY2Axis;
            }
            set {
                chartuc.UseY2Axis = value;
            }
        }

        /// <summary>
        /// Read-only version string from chartuc; the constructor builds the initial caption from
        /// it.
        /// </summary>
        public string Version {
            get {
                return chartuc.Version;
            }
        }

        /// <summary>
        /// Acts on the form. It packs the window's position and size in pixels as top, left,
        /// height, width, the same order the setter expects. For example, a window at Top 100 and
        /// Left 500 that is 500 high and 700 wide reads back as {100, 500, 500, 700}. Each read
        /// returns a new 4-element int array boxed as object.
        /// </summary>
        public object Where {
            get {
                int[] w = new int[4];
                w[0] = Top;
                w[1] = Left;
                w[2] = Height;
                w[3] = Width;
                return w;
            }
            set {
                // Starts as four zeros. When value is not an int, double or bool array, no branch
                // replaces it, and those zeros are applied as Top, Left, Height and Width.
                int[] w = new System.Int32[4];
                if(value is System.Int32[]) {
                    // The caller's int array is used as is, not copied.
                    w = (int[])value;
                }
                else if(value is System.Double[]) {
                    // Double and bool arrays are turned into int arrays by ConvertToIntVec before
                    // use.
                    w = ((double[])value).ConvertToIntVec();
                }
                else if(value is System.Boolean[]) {
                    w = ((bool[])value).ConvertToIntVec();
                }
                // At least two elements are needed. An empty array throws IndexOutOfRangeException
                // before anything changes. A one-element array such as {50} sets Top to 50 and
                // then throws on w[1].
                Top = w[0];
                Left = w[1];
                // A two-element array moves the window and keeps its size; a third element sets
                // the height and a fourth the width.
                if(2 < w.Length) {
                    // For example, {0, 0, 300} sets Top and Left to 0 and Height to 300 and keeps
                    // Width; {0, 0, 300, 400} also sets Width to 400.
                    Height = w[2];
                    if(3 < w.Length) Width = w[3];
                }
            }
        }

        public int XAngle {
            get {
                return chartuc.XAngle;
            }
            set {
                chartuc.XAngle = value;
            }
        }

        public string XAxisFormat {
            get {
                return chartuc.XAxisFormat;
            }
            set {
                chartuc.XAxisFormat = value;
            }
        }

        public object XAxisLabelsFont {
            get {
                return chartuc.XAxisLabelsFont;
            }
            set {
                chartuc.XAxisLabelsFont = value;
            }
        }

        public bool XAxisMagAuto {
            get {
                return chartuc.XAxisMagAuto;
            }
            set {
                chartuc.XAxisMagAuto = value;
            }
        }

        public string XAxisTitle {
            get {
                return chartuc.XAxisTitle;
            }
            set {
                chartuc.XAxisTitle = value;
            }
        }

        public object XAxisTitleFont {
            get {
                return chartuc.XAxisTitleFont;
            }
            set {
                chartuc.XAxisTitleFont = value;
            }
        }

        public string XAxisType {
            get {
                return chartuc.XAxisType;
            }
            set {
                chartuc.XAxisType = value;
            }
        }

        public double XMax {
            get {
                return chartuc.XMax;
            }
            set {
                chartuc.XMax = value;
            }
        }

        public double XMajorStep {
            get {
                return chartuc.XMajorStep;
            }
            set {
                chartuc.XMajorStep = value;
            }
        }

        public double XMin {
            get {
                return chartuc.XMin;
            }
            set {
                chartuc.XMin = value;
            }
        }

        public double XMinorStep {
            get {
                return chartuc.XMinorStep;
            }
            set {
                chartuc.XMinorStep = value;
            }
        }

        public bool XTitleVisible {
            get {
                return chartuc.XTitleVisible;
            }
            set {
                chartuc.XTitleVisible = value;
            }
        }

        public int YAngle {
            get {
                return chartuc.YAngle;
            }
            set {
                chartuc.YAngle = value;
            }
        }

        public double YAxisAtX {
            get {
                return chartuc.YAxisAtX;
            }
            set {
                chartuc.YAxisAtX = value;
            }
        }

        public string YAxisFormat {
            get {
                return chartuc.YAxisFormat;
            }
            set {
                chartuc.YAxisFormat = value;
            }
        }
        public object YAxisLabelsFont {
            get {
                return chartuc.YAxisLabelsFont;
            }
            set {
                chartuc.YAxisLabelsFont = value;
            }
        }

        public bool YAxisMagAuto {
            get {
                return chartuc.YAxisMagAuto;
            }
            set {
                chartuc.YAxisMagAuto = value;
            }
        }

        public string YAxisTitle {
            get {
                return chartuc.YAxisTitle;
            }
            set {
                chartuc.YAxisTitle = value;
            }
        }

        public object YAxisTitleFont {
            get {
                return chartuc.YAxisTitleFont;
            }
            set {
                chartuc.YAxisTitleFont = value;
            }
        }

        /// <summary>
        /// The Y2 properties mirror the names and types of the Y properties and are plain
        /// pass-throughs. The constructor writes Y2Min and Y2Max along with the other limits.
        /// </summary>
        public string Y2AxisFormat {
            get {
                return chartuc.Y2AxisFormat;
            }
            set {
                chartuc.Y2AxisFormat = value;
            }
        }
        public object Y2AxisLabelsFont {
            get {
                return chartuc.Y2AxisLabelsFont;
            }
            set {
                chartuc.Y2AxisLabelsFont = value;
            }
        }

        public bool Y2AxisMagAuto {
            get {
                return chartuc.Y2AxisMagAuto;
            }
            set {
                chartuc.Y2AxisMagAuto = value;
            }
        }

        public string Y2AxisTitle {
            get {
                return chartuc.Y2AxisTitle;
            }
            set {
                chartuc.Y2AxisTitle = value;
            }
        }

        public object Y2AxisTitleFont {
            get {
                return chartuc.Y2AxisTitleFont;
            }
            set {
                chartuc.Y2AxisTitleFont = value;
            }
        }

        public string YAxisType {
            get {
                return chartuc.YAxisType;
            }
            set {
                chartuc.YAxisType = value;
            }
        }

        public double YMajorStep {
            get {
                return chartuc.YMajorStep;
            }
            set {
                chartuc.YMajorStep = value;
            }
        }

        public double Y2MajorStep {
            get {
                return chartuc.Y2MajorStep;
            }
            set {
                chartuc.Y2MajorStep = value;
            }
        }

        public double YMax {
            get {
                return chartuc.YMax;
            }
            set {
                chartuc.YMax = value;
            }
        }

        public double Y2Max {
            get {
                return chartuc.Y2Max;
            }
            set {
                chartuc.Y2Max = value;
            }
        }

        public double YMin {
            get {
                return chartuc.YMin;
            }
            set {
                chartuc.YMin = value;
            }
        }

        public double Y2Min {
            get {
                return chartuc.Y2Min;
            }
            set {
                chartuc.Y2Min = value;
            }
        }
        public double YMinorStep {
            get {
                return chartuc.YMinorStep;
            }
            set {
                chartuc.YMinorStep = value;
            }
        }

        public double Y2MinorStep {
            get {
                return chartuc.Y2MinorStep;
            }
            set {
                chartuc.Y2MinorStep = value;
            }
        }

        public bool YTitleVisible {
            get {
                return chartuc.YTitleVisible;
            }
            set {
                chartuc.YTitleVisible = value;
            }
        }

        string[] pointLabelsStrings = new System.String[0];

        ZedGraph.LineObj xHairOld = new ZedGraph.LineObj();
        ZedGraph.LineObj yHairOld = new ZedGraph.LineObj();
        ZedGraph.TextObj xTextOld = new ZedGraph.TextObj();
        ZedGraph.TextObj yTextOld = new ZedGraph.TextObj();

        /// <summary>
        /// Backing field for YMaxFactor. It is held in this class rather than in chartuc, and it
        /// stays null until the setter first runs.
        /// </summary>
        double? ymaxFactor = null;

        /// <summary>
        /// The getter reports 1.00 until a value has been set, and that value afterwards: before
        /// any assignment it returns 1.0, and after YMaxFactor = 1.2 it returns 1.2. The setter
        /// stores the value and calls Redraw only when Reflect is true; otherwise nothing else
        /// happens on assignment.
        /// </summary>
        public double YMaxFactor {
            get {
                return ymaxFactor.HasValue ? (double)ymaxFactor : 1.00;
            }
            set {
                ymaxFactor = value;
                if(Reflect) Redraw();
            }
        }


        /// <summary>
        /// Passes the text, its x and y position, and the object-typed border and font straight to
        /// chartuc.AddText; none of them are checked here.
        /// </summary>
        public void AddText(string text, double x, double y, object border, object font)
        {
            chartuc.AddText(text, x, y, border, font);
        }


        /// <summary>
        /// Hides Form.Close and forwards to it; the Escape handler calls this member. Closing a
        /// window opened with Show disposes it, and Show then does nothing. A window opened with
        /// Wait is hidden instead and stays undisposed.
        /// </summary>
        public void Close()
        {
            base.Close();
        }

        /// <summary>
        /// Hides Component.Dispose. It closes the window first and then disposes it; that disposal
        /// runs Dispose(true) below and releases the child controls, including chartuc. Afterwards,
        /// Show and Wait do nothing because both check IsDisposed.
        /// </summary>
        public void Dispose()
        {
            base.Close();
            base.Dispose();
        }

        /// <summary>
        /// Creates a new EuroDollar on each call and returns its GetEuroToUSDRates result for the
        /// two integer bounds unchanged. No state is kept between calls, and chartuc is not
        /// involved.
        /// </summary>
        public double[,] EuroDollarRates(Int32 startDate, Int32 endDate)
        {
            EuroDollar eurodollar = new EuroDollar();
            return eurodollar.GetEuroToUSDRates(startDate, endDate);
        }

        /// <summary>
        /// Measures display scaling directly from GDI rather than from chartuc. It takes a Graphics
        /// for the desktop (window handle zero), gets its device context, reads the physical height
        /// with DESKTOPVERTRES and the logical height with VERTRES, and divides physical by
        /// logical. For example, a physical 1440 and a logical 960 give 1.5. The value is shown in
        /// a message box, which blocks until dismissed, and then returned.
        /// </summary>
        public double GetScalingFactor()
        {
            double ScrnScalingFactor;
            Graphics g = Graphics.FromHwnd(IntPtr.Zero);
            try {
                // GetHdc locks the Graphics until ReleaseHdc is called, so the handle is released
                // before the division and before Dispose runs in the finally block.
                IntPtr desktop = g.GetHdc();
                int LogicalScreenHeight = GetDeviceCaps(desktop, VERTRES);
                int PhysicalScreenHeight = GetDeviceCaps(desktop, DESKTOPVERTRES);
                g.ReleaseHdc(desktop);
                // Both casts to double keep the fraction; integer division would turn 1440 / 960
                // into 1 instead of 1.5.
                ScrnScalingFactor = (double)PhysicalScreenHeight / (double)LogicalScreenHeight;
            } finally{
                // Runs even when a GetDeviceCaps call throws, so the desktop Graphics is disposed
                // on that path too.
                g.Dispose();
            }
            MessageBox.Show(String.Format("ScreenScalingFactor=\t{0}", ScrnScalingFactor));
            return ScrnScalingFactor;
        }

        /// <summary>
        /// Forwards the culture string unchanged; LocalizeToDoc lists the names it is documented to
        /// take.
        /// </summary>
        public void LocalizeTo(string country)
        {
            chartuc.LocalizeTo(country);
        }

        /// <summary>
        /// Forwards to chartuc.Redraw. YMaxFactor calls it when Reflect is on; otherwise callers
        /// invoke it themselves after changing properties.
        /// </summary>
        public void Redraw()
        {
            chartuc.Redraw();
        }

        /// <summary>
        /// Hides Form.Show and shows the window modelessly, returning at once. Both the chart
        /// control and the form must be undisposed; if either is disposed, the call does nothing
        /// rather than throwing ObjectDisposedException.
        /// </summary>
        public void Show()
        {
            if(!chartuc.IsDisposed && !this.IsDisposed) base.Show();
        }

        /// <summary>
        /// Shows the window modally through ShowDialog, so the caller blocks until the window is
        /// closed, for example with Escape. The DialogResult is discarded. Does nothing once the
        /// form is disposed.
        /// </summary>
        public void Wait()
        {
            if(!this.IsDisposed) ShowDialog();
        }


        /// <summary>
        /// Help text for the read-only ChartAxisTypes forward. Like each ...Doc method, it builds a
        /// verbatim string and returns it after ConvertAPLChars, so the APL glyphs in the text go
        /// through that conversion first. These methods read no fields.
        /// </summary>
        public string ChartAxisTypesDoc()
        {
            return @"The xChartAxisTypes get-only property returns the list of available choices for
the xXAxisType and xYAxisType properties.

Syntax:    axisTypes←'ff'⎕wi'*xChartAxisTypes'
           ]chart /chartaxistypes
           (smallest abbreviation:  /charta )

axisTypes:  list of possible choices for the xXAxisType and xYAxisType property

Note:
In the current version, only the 'linear' and 'log' types are supported.

Example:
      ]chart /charta

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'
      'ff'⎕wi'*xChartAxisTypes'
date dateasordinal exponent linear linearasordinal log ordinal text
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for ChartColors. The 22 colours it speaks of match the 22 RGB triples
        /// InitializeComponent gives chartuc; Chart itself only forwards the value and does not
        /// check the count.
        /// </summary>
        public string ChartColorsDoc()
        {
            return @"The ChartColors property allows you to get or set the 22 colors used by WELROFEN.Charts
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
of the WELROFEN.Charts object to the next one.  Therefore, doing the following will
not work:

      colors←?22⍴⊂255 255 255
      ]chart /chartcolors=⍎colors
      ]chart (⍳10),?10 5⍴1000

because each call to the ]chart user command creates a new instance of the WELROFEN.Charts object.
You should instead set the colors in the same ]chart call that creates the chart:

      colors←?22⍴⊂255 255 255
      ]chart (⍳10),?10 5⍴1000 /chartcolors=⍎colors

In that case the new colors you have specified are indeed used for the chart.
Another consequence is that ]chart /chartcolors always returns the same set of colors.


Example:
      ]chart /chartc
      colors←?22⍴⊂255 255 255
      ]chart (⍳20),?20 2⍴10000 /chartc=⍎colors

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳20),?20 2⍴10000)
      'ff'⎕wi'*XShow'
      ⍴'ff'⎕wi'*xChartColors'
22
      'ff'⎕wi'*xChartColors'(?22⍴⊂255 255 255) 
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for the read-only ChartSymbols forward. The names it lists are the choices for
        /// Symbol, which InitializeComponent starts at none.
        /// </summary>
        public string ChartSymbolsDoc()
        {
            return @"The ChartSymbols get-only property returns the list of available choices for
the xSymbol property.

Syntax:    symbols←'ff'⎕wi'*xChartSymbols'
           ]chart /chartsymbols
           (smallest abbreviation:  /charts )

symbols:  list of possible choices for the xSymbol property

Example:
      ]chart /charts

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'
      'ff'⎕wi'*xChartSymbols'
circle default diamond hdash none plus square star triangle triangledown vdash xcross
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for ChartTypes. Its choices feed the Type property, whose starting value in
        /// InitializeComponent is curve.
        /// </summary>
        public string ChartTypesDoc()
        {
            return @"The ChartTypes get-only property returns the list of available choices for
the xType property.

Syntax:    types←'ff'⎕wi'*xChartTypes'
           ]chart /charttypes
           (smallest abbreviation:  /chartt )

types:  list of possible choices for the xType property

Example:
      ]chart /chartt
 
      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'
      'ff'⎕wi'*xChartTypes'
bar curve pie scatter
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for AllowDragPoint. The starting value of 0 it shows matches
        /// InitializeComponent setting chartuc.AllowDragPoint to false.
        /// </summary>
        public string AllowDragPointDoc()
        {
            return @"The xAllowDragPoint lets you indicate if you want to allow the user to drag
and drop curve points, thus modifying curves.

Syntax:    allowdp←'ff'⎕wi'*xAllowDragPoint'
           'ff'⎕wi'*xAllowDragPoint'allowdp

allowdp:  a boolean scalar indicating if the user my drag and drop curve points
          or scatter plot points

Example:
      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'
      'ff'⎕wi'*xAllowDragPoint'
0
      'ff'⎕wi'*xAllowDragPoint'1
".ConvertAPLChars();
        }


        /// <summary>
        /// Help text for Caption. The default caption it describes is the one the constructor
        /// builds from chartuc.Version. The text does not mention that the setter trims the value
        /// and applies AV2ANSI.
        /// </summary>
        public string CaptionDoc()
        {
            return @"The xCaption property lets you get or set the WELROFEN.Charts form caption property.

Syntax:    caption←'ff'⎕wi'*xCaption'
           'ff'⎕wi'*xCaption'caption
           ]chart data /caption=caption
           (smallest abbreviation:  /ca= )

caption:  the form caption property

Note: if you do not set the xCaption property, the WELROFEN.Charts default form caption
will be:  WELROFEN.Charts vX.X.X.X  where X.X.X.X is the WELROFEN.Charts.dll version number.

Example:
      ]chart (⍳20),?20 2⍴10000
      ]chart (⍳20),?20 2⍴10000 /ca=My Chart

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳20),?20 2⍴10000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xCaption'
WELROFEN.Charts v1.8.0.0
      'ff'⎕wi'*xCaption' 'My Chart'
      'ff'⎕wi'*xCaption'
My Chart
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for CrossHairCursor, which InitializeComponent starts at false and Chart
        /// forwards unchanged.
        /// </summary>
        public string CrossHairCursorDoc()
        {
            return @"The xCrossHairCursor boolean property lets you indicate if the WELROFEN.Charts Form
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

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳20),?20 2⍴10000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xCrossHairCursor'
0
      'ff'⎕wi'*xCrossHairCursor'1
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for CurveFill. The range of -99 to 99 it gives is not enforced by Chart, whose
        /// setter passes any int to chartuc.
        /// </summary>
        public string CurveFillDoc()
        {
            return @"The xCurveFill property lets you get or set whether the area below curves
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

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳20),?20 2⍴10000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xCurveFill'
0
      'ff'⎕wi'*xCurveFill'80
      'ff'⎕wi'*xCurveFill'40
      'ff'⎕wi'*xCurveFill'0
      'ff'⎕wi'*xCurveFill'¯40
      'ff'⎕wi'*xCurveFill'¯99
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for Data, listing the shapes of value a caller may pass. Chart hands any
        /// object to chartuc as is, and InitializeComponent starts Data at null.
        /// </summary>
        public string DataDoc()
        {
            return @"The xData property lets you get or set the data to be plotted.  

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

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳5),?5 2⍴100)((⊂'Point '),¨⍕¨⍳5)
      'ff'⎕wi'*xPointLabels'1
      'ff'⎕wi'*XRedraw'
      'ff'⎕wi'*XShow'
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for FontsScaled, which starts at false in InitializeComponent.
        /// </summary>
        public string FontsScaledDoc()
        {
            return @"The xFontsScaled property lets you get or set whether the fonts get automatically
scaled down and up when the WELROFEN.Charts form is resized.

Syntax:    fontScaled←'ff'⎕wi'*xFontsScaled'
           'ff'⎕wi'*xFontsScaled'fontsScaled

fontsScaled:  a boolean scalar indicating if the fonts are scaled or not 
              (default is 0=not scaled)

Example:
      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳5),?5 2⍴100)
      'ff'⎕wi'*XShow'
      ⍝ try resizing the form; the font size stays constant
      'ff'⎕wi'*xFontsScaled'1
      ⍝ now try resizing the form again; the font size now auto-adjust
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for Handle. The number it returns is the form's window handle, narrowed to int
        /// by the Handle getter.
        /// </summary>
        public string HandleDoc()
        {
            return @"The xHandle get-only property returns the handle of the WELROFEN.Charts window.

Syntax:    handle←'ff'⎕wi'*xHandle'

handle:    the handle of the WELROFEN.Charts window

Notes:

Example:
      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳5),?5 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xHandle'
4796860
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for Legend. The property is typed object here, so both a single string and a
        /// nested vector of strings reach chartuc untouched. InitializeComponent starts it at null.
        /// </summary>
        public string LegendDoc()
        {
            return @"The xLegend property lets you get or set the legend for your chart.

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

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳5),?5 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xLegend' 'France' 'USA'
      ⍝ or: 'ff'⎕wi'*xLegend'('France' 'USA')
      'ff'⎕wi'*XRedraw'

      'ff'⎕wi'*xLegend' 'mat'
      'ff'⎕wi'*XRedraw'

See Also:
xLegendVisible
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for LegendVisible, which InitializeComponent sets to false. Any coupling with
        /// Legend described here happens inside chartuc, not in Chart.
        /// </summary>
        public string LegendVisibleDoc()
        {
            return @"The xLegendVisible boolean property lets you indicate if the legend should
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
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for LocalizeTo. The culture names it lists are passed untouched to
        /// chartuc.LocalizeTo, so the set of supported cultures is decided there.
        /// </summary>
        public string LocalizeToDoc()
        {
            return @"The XLocalizeTo method allows you to localize WELROFEN.Charts to your culture.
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
but not all of them are supported by WELROFEN.Charts.

Example:
      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳5),?5 2⍴100)
      'ff'⎕wi'*XLocalizeTo' 'fr-FR'
      'ff'⎕wi'*XShow'
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for Overlay, a plain forward that InitializeComponent starts at false.
        /// </summary>
        public string OverlayDoc()
        {
            return @"The xOverlay boolean property lets you indicate if you want to overlay the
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

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('*xTopMost'1)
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
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for PointLabels and how it relates to the format and angle properties; in
        /// Chart these three are independent pass-throughs.
        /// </summary>
        public string PointLabelsDoc()
        {
            return @"The xPointLabels boolean property lets you indicate if point labels should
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

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳5),?5 2⍴100)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xPointLabels'
0
      'ff'⎕wi'*xPointLabels'1
      'ff'⎕wi'*XRedraw'

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'
ff
      'ff'⎕wi'*xData'((⍳5),?5 2⍴100)

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('*xTopMost'1)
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
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for PointLabelsAngle. Chart does not check the 0 to 360 range, and
        /// InitializeComponent starts the angle at 0.
        /// </summary>
        public string PointLabelsAngleDoc()
        {
            return @"The xPointLabelsAngle gets ot sets the angle (in degrees) with which the point
labels should be drawn

Syntax:    angle←'ff'⎕wi'*xPointLabelsAngle'
           'ff'⎕wi'*xPointLabelsAngle'angle
           ]chart data /pla=angle
           ]chart data /pla=⍎anglevar
           (smallest abbreviation:  /pla= )

angle:  an integer scalar between 0 and 360 inclusive

Example:
      ]chart ((⍳5),?5 2⍴100) /pl /pla=90

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳5),?5 2⍴100)
      'ff'⎕wi'*xPointLabels'1
      'ff'⎕wi'*xPointLabelsAngle'90
      'ff'⎕wi'*XRedraw'
      'ff'⎕wi'*XShow'

See Also:
xPointLabels
xPointLabelsFormat
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for PointLabelsFormat, whose default in InitializeComponent is the format
        /// 0.00. Inside the verbatim string, a doubled quote stands for one quotation mark.
        /// </summary>
        public string PointLabelsFormatDoc()
        {
            return @"The xPointLabelsFormat gets ot sets the angle (in degrees) with which the point
labels should be drawn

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

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳5),?5 2⍴100000)
      'ff'⎕wi'*xPointLabels'1
      'ff'⎕wi'*xPointLabelsFormat' '#,###.'
      'ff'⎕wi'*XRedraw'
      'ff'⎕wi'*XShow'

See Also:
xPointLabels
xPointLabelsAngle
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for Reflect. Within Chart, the only direct use of Reflect is the YMaxFactor
        /// setter; whether other assignments redraw depends on chartuc.
        /// </summary>
        public string ReflectDoc()
        {
            return @"The xReflect lets you indicate if setting any new property should immediately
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

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xPointLabels'1
      'ff'⎕wi'*xPointLabelsFormat' '#,###.'
      'ff'⎕wi'*xSymbol' 'circle'
      'ff'⎕wi'*xSymbolSize'16

See Also:
XRedraw
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for Smooth, a double that InitializeComponent starts at 0 and Chart forwards
        /// without range checks.
        /// </summary>
        public string SmoothDoc()
        {
            return @"The xSmooth property helps you smooth a curve, using a smoothing tension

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

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xSmooth'0
      'ff'⎕wi'*xSmooth'.25
      'ff'⎕wi'*xSmooth'.50
      'ff'⎕wi'*xSmooth'.75
      'ff'⎕wi'*xSmooth'1
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for Symbol; the names it lists are the same ones shown in ChartSymbolsDoc.
        /// </summary>
        public string SymbolDoc()
        {
            return @"The xSymbol property helps you indicate the type of symbol to be used for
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

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xSymbol' 'square'
      'ff'⎕wi'*xSymbol' 'none'
      'ff'⎕wi'*xSymbol' 'triangle'
      'ff'⎕wi'*xSymbol' 'hdash'

See Also:
xSymbolFill
xSymbolSize
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for SymbolFill, which InitializeComponent starts at true.
        /// </summary>
        public string SymbolFillDoc()
        {
            return @"The xSymbolFill property helps you indicate if the point symbols should be filled or hollow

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

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xSymbol' 'square'
      'ff'⎕wi'*xSymbolSize'16
      'ff'⎕wi'*xSymbolFill'0
      'ff'⎕wi'*xSymbolFill'1

See Also:
xSymbol
xSymbolSize
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for SymbolSize. The property is a double here and starts at 8 in
        /// InitializeComponent.
        /// </summary>
        public string SymbolSizeDoc()
        {
            return @"The xSymbolSize property gets ot sets the point symbols size (in pixels)

Syntax:    symbolSize←'ff'⎕wi'*xSymbolSize'
           'ff'⎕wi'*xSymbolSize'symbolSize
           ]chart data /ss=symbolSize
           ]chart data /ss=⍎symbolSizeVar
           (smallest abbreviation: /ss= )

symbolSize:    a integer scalar representing the points symbol size in pixels
symbolSizeVar: an APL variable name containing a symbol size

Example:
      ]chart ((⍳10),?10 2⍴100000) /sy=circle /ss=14

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xSymbol' 'triangle'
      'ff'⎕wi'*xSymbolSize'20
      'ff'⎕wi'*xSymbolSize'4

See Also:
xSymbol
xSymbolFill
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for Title, which starts as an empty string in InitializeComponent.
        /// </summary>
        public string TitleDoc()
        {
            return @"The xTitle property gets or sets chart general title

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

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xTitle' 'January and February Sales'
      'ff'⎕wi'*xTitle' ''

See Also:
xXAxisTitle
xYAxisTitle
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for TitleVisible, which starts at false in InitializeComponent.
        /// </summary>
        public string TitleVisibleDoc()
        {
            return @"The xTitleVisible boolean property lets you indicate if the title should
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
      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xTitle' 'January and February Sales'
      'ff'⎕wi'*xTitleVisible'
1
      'ff'⎕wi'*xTitleVisible'0
      'ff'⎕wi'*xTitleVisible'1

See Also:
xLegend
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for TopMost. Unlike most properties these methods describe, it changes the
        /// form itself rather than chartuc.
        /// </summary>
        public string TopMostDoc()
        {
            return @"The xTopMost boolean property lets you indicate if the WELROFEN.Charts window should
stay topmost or not.

Syntax:    topmost←'ff'⎕wi'*xTopMost'
           'ff'⎕wi'*xTopMost'topmost
           ]chart data /topmost
           (smallest abbreviation:  /to )

topmost:  a boolean scalar indicating if the WELROFEN.Charts window should stay topmost or not

Example:
      ]chart ((⍳10),?10 2⍴100000) /to

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xTitle' 'January and February Sales'
      'ff'⎕wi'xTopMost'0
      ⍝ Now click in the APL Session: you see that the WELROFEN.Charts window is no longer TopMost
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for Type; the default of curve it states is the value InitializeComponent
        /// assigns.
        /// </summary>
        public string TypeDoc()
        {
            return @"The xType boolean property lets you indicate the type of chart you want to draw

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

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xType' 'bar'
      'ff'⎕wi'*xType' 'scatter'
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for Version, the read-only value the constructor also puts in the caption.
        /// </summary>
        public string VersionDoc()
        {
            return @"The xVersion get-only property returns the WELROFEN.Charts.dll current version number

Syntax:    version←'ff'⎕wi'*xVersion'
           ]chart /version
           (smallest abbreviation:  /v )

version:   the WELROFEN.Charts.dll current version number as a X.XX string

Example:
      ]chart /v

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'
      'ff'⎕wi'*xVersion'
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for Where. The setter also accepts a 3-element vector, which sets the height
        /// and keeps the width, and double or boolean vectors, which are converted to integers
        /// first.
        /// </summary>
        public string WhereDoc()
        {
            return @"The xWhere property is similar to the APL+Win where property; it lets you get or
set the position and size of the WELROFEN.Charts window in pixels

Syntax:    where←'ff'⎕wi'*xWhere'
           'ff'⎕wi'*xWhere'where

where:   a 2- or 4-element integer vector representing the WELROFEN.Charts.dll position 
         and size in pixels (top left [height width])

Example:
      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xWhere'0 0
      'ff'⎕wi'*xWhere'0 0 300 400
      'ff'⎕wi'*xWhere'0 0 500 700
      'ff'⎕wi'*xWhere'100 500 500 700
      'ff'⎕wi'*xWhere'200 600 400 600
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for XAngle, an int forwarded to chartuc and started at 0 in
        /// InitializeComponent.
        /// </summary>
        public string XAngleDoc()
        {
            return @"The xXAngle property lets you get or set the angle for the X-Axis labels

Syntax:    xangle←'ff'⎕wi'*xXAngle'
           'ff'⎕wi'*xXAngle'xangle
           ]chart data /xa=xangle
           ]chart data /xa=⍎xangleVar

xangle:    an integer scalar representing the X-axis labels angle (default it 0)
xangleVar: an APL variable name containing the xangle value

Example:
      ]chart ((⍳10),?10 2⍴100000) /xa=30
      ]chart ((⍳10),?10 2⍴100000) /xa=90

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xXAngle'30
      'ff'⎕wi'*xXAngle'60
      'ff'⎕wi'*xXAngle'90
      'ff'⎕wi'*xXAngle'330

See Also:
xYAngle
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for XAxisTitle, started as an empty string in InitializeComponent.
        /// </summary>
        public string XAxisTitleDoc()
        {
            return @"The xXAxisTitle property lets you get or set the X-Axis title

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

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xXAxisTitle' 'X-Axis Title'
      'ff'⎕wi'*xXAxisTitle' ''

See Also:
xTitle
xYAxisTitle
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for XAxisType, started at linear in InitializeComponent. The choices it lists
        /// are the ones ChartAxisTypesDoc shows.
        /// </summary>
        public string XAxisTypeDoc()
        {
            return @"The xXAxisType property lets you indicate the type of scale for the X-Axis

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

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xXAxisType' 'log'
      'ff'⎕wi'*xXAxisType' 'linear'

See Also:
xChartTypes
xYAxisType
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for XMajorStep, which InitializeComponent starts at 0.
        /// </summary>
        public string XMajorStepDoc()
        {
            return @"The xXMajorStep property lets you get or set the X-Axis step for major tickmarks

Syntax:    xmajorStep←'ff'⎕wi'*xXMajorStep'
           'ff'⎕wi'*xXMajorStep'xmajorStep
           ]chart data /xmajstep=xmajorStep
           ]chart data /xmajstep=⍎xmajorStepVar
           (smallest abbreviation:  /xmaj= )

xmajorStep:    a floating point representing the X-axis step for major tickmarks
xmajorStepVar: name of an APL variable containing the X-Axis major step value

Example:
      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xXMajorStep'5
      'ff'⎕wi'*xXMajorStep'2
      'ff'⎕wi'*xXMajorStep'1

See Also:
xXMinorStep
xYMajorStep
xYMinorStep
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for XMax; both InitializeComponent and the constructor start it at -999.25.
        /// </summary>
        public string XMaxDoc()
        {
            return @"The xXMax property lets you get or set the X-Axis maximum value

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

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xXMax'11
      'ff'⎕wi'*xXMax'6

See Also:
xXMin
xYMax
xYMin
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for XMin, started at -999.25 like the other axis limits.
        /// </summary>
        public string XMinDoc()
        {
            return @"The xXMin property lets you get or set the X-Axis minimum value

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

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xYMin'¯1
      'ff'⎕wi'*xXMin'0

See Also:
xXMax
xYMin
xYMax
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for XMinorStep, started at 0 in InitializeComponent.
        /// </summary>
        public string XMinorStepDoc()
        {
            return @"The xXMinorStep property lets you get or set the X-Axis step for minor tickmarks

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

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xXMinorStep'.5
      'ff'⎕wi'*xXMinorStep'.2
      'ff'⎕wi'*xXMinorStep'.1

See Also:
xXMajorStep
xYMajorStep
xYMinorStep
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for XTitleVisible, which starts at false in InitializeComponent.
        /// </summary>
        public string XTitleVisibleDoc()
        {
            return @"The xXTitleVisible boolean property lets you indicate if the X-Axis title should
be visible or not.

Syntax:    visible←'ff'⎕wi'*xXTitleVisible'
           'ff'⎕wi'*xXTitleVisible'visible

visible:  a boolean scalar indicating if the X-Axis title should be visible or not

Notes:  
You can use this property to temporarily hide the X-Axis title without altering it.
Another way to make the X-Axis title invisible is to set the YAxisTitle property 
to an empty string, but this alters the title.
There is no ]chart option corresponding to this property

Example:
      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xXAxisTitle' 'X-Axis Title'
      'ff'⎕wi'*xXTitleVisible'
1
      'ff'⎕wi'*xXTitleVisible'0
      'ff'⎕wi'*xXTitleVisible'1

See Also:
xYTitleVisible
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for YAngle, the Y-axis counterpart of XAngle, started at 0.
        /// </summary>
        public string YAngleDoc()
        {
            return @"The xYAngle property lets you get or set the angle for the Y-Axis labels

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

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xYAngle'30
      'ff'⎕wi'*xYAngle'60
      'ff'⎕wi'*xYAngle'90
      'ff'⎕wi'*xYAngle'330

See Also:
xYAngle
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for YAxisAtX; the default of 0 it states is the value InitializeComponent
        /// sets.
        /// </summary>
        public string YAxisAtXDoc()
        {
            return @"The xYAxisAtX property lets you get or set at which abscissa the Y-Axis
should cross the X-Axis

Syntax:    yaxisAtX←'ff'⎕wi'*xYAxisAtX'
           'ff'⎕wi'*xYAxisAtX'yaxisAtX

yaxisAtX:  a floating point value indicating at which abscissa the Y-Axis 
           should cross the X-Axis (default is: 0)

Example:
      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xYAxisAtX'
0
      'ff'⎕wi'*xYAxisAtX'5
      'ff'⎕wi'*xYAxisAtX'2.5
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for YAxisTitle, started as an empty string.
        /// </summary>
        public string YAxisTitleDoc()
        {
            return @"The xYAxisTitle property lets you get or set the Y-Axis title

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

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xYAxisTitle' 'Units Sold'
      'ff'⎕wi'*xYAxisTitle' ''

See Also:
xTitle
xXAxisTitle
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for YAxisType, the counterpart of XAxisTypeDoc, started at linear.
        /// </summary>
        public string YAxisTypeDoc()
        {
            return @"The xYAxisType property lets you indicate the type of scale for the Y-Axis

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

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xYAxisType' 'log'
      'ff'⎕wi'*xYAxisType' 'linear'

See Also:
xChartTypes
xXAxisType
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for YMajorStep, which InitializeComponent starts at 0 and Chart forwards
        /// unchanged.
        /// </summary>
        public string YMajorStepDoc()
        {
            return @"The xYMajorStep property lets you get or set the Y-Axis step for major tickmarks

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

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xYMajorStep'20000
      'ff'⎕wi'*xYMajorStep'10000
      'ff'⎕wi'*xYMajorStep'5000

See Also:
xXMinorStep
xXMajorStep
xYMinorStep
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for YMinorStep, started at 0 in InitializeComponent.
        /// </summary>
        public string YMinorStepDoc()
        {
            return @"The xYMinorStep property lets you get or set the Y-Axis step for minor tickmarks

Syntax:    yminorStep←'ff'⎕wi'*xYMinorStep'
           'ff'⎕wi'*xYMinorStep'xminorStep
           ]chart data /yminstep=yminorStep
           ]chart data /yminstep=⍎yminorStepVar
           (smallest abbreviation: /ymins= )

yminorStep:    a floating point representing the Y-axis step for minor tickmarks
yminorStepVar: the name of an APL variable containing the T-Axis minor step value

Example:
      ]chart ((⍳10),?10 2⍴100000) /ymins=5000
      ]chart ((⍳10),?10 2⍴100000) /ymins=2000
      ]chart ((⍳10),?10 2⍴100000) /ymins=1000

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xYMinorStep'5000
      'ff'⎕wi'*xYMinorStep'2000
      'ff'⎕wi'*xYMinorStep'1000

See Also:
xXMajorStep
xYMajorStep
xYMajorStep
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for YMax, started at -999.25 like XMin, XMax and YMin.
        /// </summary>
        public string YMaxDoc()
        {
            return @"The xYMax property lets you get or set the Y-Axis maximum value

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

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xYMax'110000
      'ff'⎕wi'*xYMax'80000

See Also:
xXMax
xXMin
xYMin
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for YMin, which the constructor sets to -999.25 along with the other five
        /// limits.
        /// </summary>
        public string YMinDoc()
        {
            return @"The xYMin property lets you get or set the Y-Axis minimum value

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

      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xYMin'20000
      'ff'⎕wi'*xYMin'¯10000
      'ff'⎕wi'*xYMin'0

See Also:
xXMax
xXMin
xYMax
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for YTitleVisible, started at false.
        /// </summary>
        public string YTitleVisibleDoc()
        {
            return @"The xYTitleVisible boolean property lets you indicate if the Y-Axis title should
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
      'ff'⎕wi'*Create' 'WELROFEN.Charts.Chart'('xReflect'1)('xTopMost'1)
      'ff'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff'⎕wi'*XShow'
      'ff'⎕wi'*xYAxisTitle' 'Units Sold'
      'ff'⎕wi'*xYTitleVisible'
1
      'ff'⎕wi'*xYTitleVisible'0
      'ff'⎕wi'*xYTitleVisible'1

See Also:
xXTitleVisible
".ConvertAPLChars();
        }

        /// <summary>
        /// Help text for Close. A new instance is needed after closing because a window opened with
        /// Show is disposed on Close, and Show then does nothing.
        /// </summary>
        public string CloseDoc()
        {
            return @"The XClose method allows you to close the current chart

Syntax:   'ff.cc'⎕wi'*XClose'

Note: if you want to redisplay another chart at the same location
you must recreate another instance of Chart

Example:
      'ff.cc'⎕wi'*XClose'
".ConvertAPLChars();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned by InitializeComponent, so this check is false and only
            // the base disposal runs.
            if (disposing && components != null) {
                components.Dispose();
            }
            // A form's disposal also disposes its child controls, so chartuc is released here.
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the form's only child control and its starting state. It creates chartuc,
        /// suspends layout and sets chartuc's defaults: 22 RGB triples as 3-element int arrays,
        /// curve type, linear axes, symbol none, and every axis limit at -999.25. It docks chartuc
        /// to fill the client area so it follows each resize. The form gets a 798 by 518 client
        /// area, matching chartuc's size and its Where of 0, 0, 518, 798. It then adds the control,
        /// loads the icon from resources and sets a placeholder caption that the constructor
        /// replaces; ResumeLayout(false) skips an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Chart));
            this.chartuc = new ChartUC();
            this.SuspendLayout();
            // 
            // chartuc
            // 
            this.chartuc.AllowDragPoint = false;
            this.chartuc.Border = 0;
            this.chartuc.ChartColors = new object[] {
                        new int[] {
                                255,
                                0,
                                0},
                        new int[] {
                                0,
                                0,
                                255},
                        new int[] {
                                0,
                                255,
                                0},
                        new int[] {
                                0,
                                0,
                                43},
                        new int[] {
                                255,
                                26,
                                184},
                        new int[] {
                                255,
                                211,
                                0},
                        new int[] {
                                0,
                                87,
                                0},
                        new int[] {
                                131,
                                131,
                                255},
                        new int[] {
                                158,
                                79,
                                70},
                        new int[] {
                                0,
                                255,
                                193},
                        new int[] {
                                0,
                                131,
                                149},
                        new int[] {
                                0,
                                0,
                                123},
                        new int[] {
                                149,
                                211,
                                79},
                        new int[] {
                                246,
                                158,
                                219},
                        new int[] {
                                211,
                                17,
                                255},
                        new int[] {
                                123,
                                26,
                                105},
                        new int[] {
                                246,
                                17,
                                96},
                        new int[] {
                                255,
                                193,
                                131},
                        new int[] {
                                35,
                                35,
                                8},
                        new int[] {
                                140,
                                167,
                                123},
                        new int[] {
                                246,
                                131,
                                8},
                        new int[] {
                                131,
                                114,
                                0}};
            this.chartuc.CrossHairCursor = false;
            this.chartuc.CurveFill = 0;
            this.chartuc.Data = null;
            this.chartuc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartuc.FontsScaled = false;
            this.chartuc.Legend = null;
            this.chartuc.LegendVisible = false;
            this.chartuc.Location = new System.Drawing.Point(0, 0);
            this.chartuc.Name = "chartuc";
            this.chartuc.Overlay = false;
            this.chartuc.PointLabels = false;
            this.chartuc.PointLabelsAngle = 0;
            this.chartuc.PointLabelsFormat = "0.00";
            this.chartuc.Reflect = false;
            this.chartuc.Size = new System.Drawing.Size(798, 518);
            this.chartuc.Smooth = 0D;
            this.chartuc.Symbol = "none";
            this.chartuc.SymbolFill = true;
            this.chartuc.SymbolSize = 8D;
            this.chartuc.TabIndex = 0;
            this.chartuc.Title = "";
            this.chartuc.TitleVisible = false;
            this.chartuc.Type = "curve";
            this.chartuc.UseY2Axis = false;
            this.chartuc.Where = new int[] {
                        0,
                        0,
                        518,
                        798};
            this.chartuc.XAngle = 0;
            this.chartuc.XAxisTitle = "";
            this.chartuc.XAxisType = "linear";
            this.chartuc.XMajorStep = 0D;
            this.chartuc.XMax = -999.25;
            this.chartuc.XMin = -999.25;
            this.chartuc.XMinorStep = 0D;
            this.chartuc.XTitleVisible = false;
            this.chartuc.Y2AxisTitle = "";
            this.chartuc.Y2MajorStep = 0D;
            this.chartuc.Y2Max = -999.25;
            this.chartuc.Y2Min = -999.25;
            this.chartuc.Y2MinorStep = 0D;
            this.chartuc.YAngle = 0;
            this.chartuc.YAxisAtX = 0D;
            this.chartuc.YAxisTitle = "";
            this.chartuc.YAxisType = "linear";
            this.chartuc.YMajorStep = 0D;
            this.chartuc.YMax = -999.25;
            this.chartuc.YMin = -999.25;
            this.chartuc.YMinorStep = 0D;
            this.chartuc.YTitleVisible = false;
            // 
            // Chart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 518);
            this.Controls.Add(this.chartuc);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Chart";
            this.Text = "Form1";
            this.ResumeLayout(false);
        }
    }
}
