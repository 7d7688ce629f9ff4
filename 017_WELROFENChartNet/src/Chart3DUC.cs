/*
 * Embeds a chart drawn by the Garvirel SharpPlot plotter in a COM-visible WinForms user control,
 * which shows each finished chart as an EMF+ metafile stretched to fit a picture box. Most option
 * properties store a value in a backing field and call Redraw when Reflect is true. The Data
 * setter does the actual drawing. It resets the plotter, applies defaults for the chosen chart
 * type, layers on the shared options, draws the series with the matching SharpPlot method, adds
 * notes and renders the picture. Many fields use sentinel values, chiefly -999.25, to mean "not
 * set, let the plotter decide". Construction is serialised on a shared lock.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using Garvirel;
using System.Linq;

namespace WELROFEN.ChartNet
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("AC681E54-28AF-47D7-8630-6DAEB77C9B53")]
    [ProgId("WELROFEN.ChartNet.Chart3DUC")]
    [ComDefaultInterface(typeof(IChart3DUC))]
    [ComSourceInterfaces(typeof(IChart3DUCEvents))]
    public partial class Chart3DUC : EmbeddableUserControl, IChart3DUC, IProvideClassInfo
    {
        // ------------------------------------------------------------
        public const Int32 LOGPIXELSX = 88;
        /// <summary>
        /// These constants are standard GDI index values for the GetDeviceCaps call declared below,
        /// which reads device capabilities such as logical pixels per inch or vertical resolution.
        /// </summary>
        public const Int32 LOGPIXELSY = 90;
        public const Int32 VERTRES = 10;
        public const Int32 DESKTOPVERTRES = 117;
        /// <summary>
        /// The P/Invoke binding to gdi32's GetDeviceCaps takes a device-context handle and one of
        /// the index constants above, and returns that capability as an integer.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "GetDeviceCaps", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)] public static extern int GetDeviceCaps(IntPtr hDC, int nIndex);
        // ------------------------------------------------------------

        private SharpPlot sp;
        private bool mouseIsDown;
        private int pressX, pressY;
        private bool is3DChart = false;
        /// <summary>
        /// Filled once in the constructor from GetScalingFactor, before any chart is drawn.
        /// </summary>
        private double screenScalingFactor;
        /// <summary>
        /// Each entry must be an object[] of eight items. The Data setter casts them in order, as
        /// string, four doubles, string and two untyped values, and passes them to DrawNote after
        /// the main chart is drawn. A wrongly typed entry throws an InvalidCastException there.
        /// </summary>
        private List<object> notes = new List<object>();
        /// <summary>
        /// An empty string means no footnote. Any other value must be an object[] whose first two
        /// items are strings and whose third is passed through untouched to DrawFootnote.
        /// </summary>
        private object footNote = "";
        public string altitudeStyle = "";
        public string barChartStyle = "";
        /// <summary>
        /// The nullable margins start at the -999.25 sentinel. The Data setter copies a margin into
        /// the plotter only when the property differs from -999.25, so an unset margin keeps the
        /// plotter's or the chart type's value.
        /// </summary>
        public double? bottomMargin = -999.25;
        /// <summary>
        /// Captures the first non-null value ever given to Data and is never overwritten
        /// afterwards.
        /// </summary>
        private object originalData;
        public object fillStyle = "";
        public string fitSurfaceStyle = "";
        public string flatTowerStyle = "";
        public string headingStyle = "";
        public double? leftMargin = -999.25;
        public string lineGraphStyle = "";
        public string polarChartStyle = "";
        /// <summary>
        /// 12 acts as the default here. The Data setter sets sp.Perspective only when this differs
        /// from 12, so leaving it at 12 keeps whatever perspective the chart type or plotter chose.
        /// </summary>
        public double perspective = 12;
        public string planesStyle = "";
        private double flexibility = 1;
        private double[] lineWidth = { 0.8 };
        /// <summary>
        /// double.MinValue means no missing-value marker. The plotter's MissingValue is set only
        /// when this has been changed.
        /// </summary>
        private double missingValue = double.MinValue;
        private object outsideColor = new int[] { 255, 255, 255 };
        public string responseStyle = "";
        public double? rightMargin = -999.25;
        private double scale = 1;
        public string scatterStyle = "";
        public string simpleSurfaceStyle = "";
        public string subTitle = "";
        public object symbol = "";
        public object symbolSize = 1;
        public string tiledSurfaceStyle = "";
        public string title = "";
        public double? topMargin = -999.25;
        public string towerStyle = "";
        public string trendSurfaceStyle = "";
        public object valueFont = new object[] { "Arial", 10, 1, new[] {255,192,192}};
        public string valueTagFormat = "";
        public string valueTagStyle = "";
        /// <summary>
        /// -999.25 means no explicit x-label angle. Any other value makes the Data setter apply the
        /// angle and add an extra x-axis style flag.
        /// </summary>
        public double xAngle = -999.25;
        public string xAxisFormat = "";
        public string xAxisStyle = "";
        public string xAxisTitle = "";
        public string xLabelFormat = "";
        public string yAxisFormat = "";
        public string yAxisStyle = "";
        public string yAxisTitle = "";
        public string yLabelFormat = "";
        public string zAxisFormat = "";
        public string zAxisStyle = "";
        public string zAxisTitle = "";
        public string zLabelFormat = "";
        /// <summary>
        /// Holds the bar colours. The ChartColors setter replaces the whole list only with exactly
        /// 22 entries, the same count the constructor installs.
        /// </summary>
        private List<System.Drawing.Color> chartColors;
        private object data;
        private object fitOrder;
        private double gap;
        private double groupGap;
        private object legend;
        public string type;
        public string[] xLabels;
        public double[] viewPoint;
        public double xMajorStep;
        public double xMax;
        public double xMin;
        public double[] xValues;
        public string[] yLabels;
        public double yMajorStep;
        public double yMax;
        public double yMin;
        public double zMajorStep;
        public double zMin;
        public double zMax;
        // The value that marks an unset bound (and an unset margin): ¯999.25 in APL.
        private const double cfgNullDouble = -999.25;
        private object oldLegend;
        private object lineStyle;
        private LineStyle[] cLineStyle;
        private bool risers = false;
        private Marker[] cMarker;
        private const string FreeStatus = "Free tool: no licence key needed, no time limit.";
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBox1;
        // ------------------------------------------------------------

        public Chart3DUC()
        {
            // Every instance's construction locks the shared CreateGate, so WinForms setup and
            // component creation never run at the same time on two threads. The finally block
            // releases the lock on both success and failure.
            System.Threading.Monitor.Enter(WinFormsSetup.CreateGate);
            try
            {
                // Ensure runs before InitializeComponent so that any shared WinForms setup exists
                // before the child controls are created.
                WinFormsSetup.Ensure();
                InitializeComponent();
                CalledByApl = true;
                screenScalingFactor = GetScalingFactor();
                AllowMouseRotateChart = true;
                sp = new SharpPlot();
                Title = "";
                Type = "Scatter";
                // Setting every axis bound and the x-label angle to the -999.25 sentinel leaves
                // them unset, so the plotter picks ranges and angles until a caller supplies
                // values.
                xMin = xMax = -999.25;
                yMin = yMax = -999.25;
                zMin = zMax = -999.25;
                xAngle = -999.25;
                // Define a default colour sequence for charts
                chartColors = new List<System.Drawing.Color>() {
            Color.FromArgb(255, 0, 0), Color.FromArgb(0, 0, 255), Color.FromArgb(0, 255, 0),
            Color.FromArgb(0, 0, 43), Color.FromArgb(255, 26, 184), Color.FromArgb(255, 211, 0),
            Color.FromArgb(0, 87, 0), Color.FromArgb(131, 131, 255), Color.FromArgb(158, 79, 70),
            Color.FromArgb(0, 255, 193), Color.FromArgb(0, 131, 149), Color.FromArgb(0, 0, 123),
            Color.FromArgb(149, 211, 79), Color.FromArgb(246, 158, 219), Color.FromArgb(211, 17, 255),
            Color.FromArgb(123, 26, 105), Color.FromArgb(246, 17, 96), Color.FromArgb(255, 193, 131),
            Color.FromArgb(35, 35, 8), Color.FromArgb(140, 167, 123), Color.FromArgb(246, 131, 8),
            Color.FromArgb(131, 114, 0), };
                return;
            }
            catch (Exception ex)
            {
                // A construction failure is logged and then rethrown unchanged, so the caller
                // still sees the original exception after the lock is released.
                WinFormsSetup.LogCreateError(ex);
                throw;
            }
            finally
            {
                System.Threading.Monitor.Exit(WinFormsSetup.CreateGate);
            }
        }

        private void Chart3DUC_MouseMoved(Int32 buttons, Int32 clicks, Int32 delta, Int32 X, Int32 Y)
        {
        }
        private void Chart3DUC_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }
        // ------------------------------------------------------------
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool AllowMouseRotateChart { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string AltitudeStyle
        {
            get { return altitudeStyle; }
            // The style string is stored even when Reflect is false. It takes effect at the next
            // Redraw or Data assignment, which reads the field and, for most chart types, fills in
            // a default when it is empty.
            set { altitudeStyle = value; if (Reflect) Redraw(); }
        }
        /// <summary>
        /// Lists the ResponsePlotStyles enum names in alphabetical order, presumably so a host can
        /// offer them as choices; the property itself stays a free string.
        /// </summary>
        public string[] AltitudeStyles { get { return Enum.GetNames(typeof(ResponsePlotStyles)).OrderBy(n => n).ToArray(); } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string BarChartStyle
        {
            get { return barChartStyle; }
            set { barChartStyle = value; if (Reflect) Redraw(); }
        }
        public string[] BarChartStyles { get { return Enum.GetNames(typeof(BarChartStyles)).OrderBy(n => n).ToArray(); } }

        /// <summary>
        /// The getter turns a null margin back into the -999.25 sentinel, so callers always get a
        /// double. Setting -999.25 therefore behaves the same as leaving the margin unset.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double BottomMargin { get { return bottomMargin.GetValueOrDefault(-999.25); } set { bottomMargin = value; if (Reflect) Redraw(); } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool CalledByApl { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public object ChartColors
        {
            get
            {
                // Each colour is returned as an int[3] of red, green and blue, with alpha dropped.
                // For example, the first default colour comes back as {255, 0, 0}.
                object[] cols = new object[chartColors.Count];
                for (int i = 0; i < chartColors.Count; i++)
                {
                    cols[i] = new int[] { chartColors[i].R, chartColors[i].G, chartColors[i].B };
                }
                return cols;
            }
            set
            {
                // Only an object[] is checked. Any array whose length is not 22 shows a message
                // box and leaves the current colours untouched, while a value that is not an
                // object[] at all is ignored silently by both checks.
                if (value is object[] && ((object[])value).Length != 22)
                {
                    MessageBox.Show("You must supply 22 colors!");
                    return;
                }
                if (value is object[])
                {
                    object[] cols = (object[])value;
                    chartColors = new List<System.Drawing.Color>();
                    for (int i = 0; i < cols.Length; i++)
                    {
                        // Each entry must be an int[] with at least three items, read as R, G and
                        // B with full opacity. Entries of any other shape throw while the list is
                        // being rebuilt, after the old list has already been replaced.
                        chartColors.Add(Color.FromArgb(((int[])cols[i])[0], ((int[])cols[i])[1], ((int[])cols[i])[2]));
                    }
                    if (Reflect) Redraw();
                }
            }
        }

        /// <summary>
        /// The symbol names come from a fixed comma-separated list kept in the order written,
        /// unlike the enum-based lists, which are sorted.
        /// </summary>
        public string[] ChartSymbols { get { return "ball,bar,block,bullet,circle,cross,del,diamond,dot,downtick,hyphen,invisible,lefttick,lozenge,node,plus,righttick,ring,smallbullet,triangle,uptick".Split(','); } }

        /// <summary>
        /// Lists the chart type names that the Data setter's switch statements recognise, in
        /// lowercase. Data also handles an extra "test2d" case that is not listed here.
        /// </summary>
        public string[] ChartTypes { get { return "altitude,bar,floatbar,curve,fitsurface,flattower,planes,polar,response,scatter,simplesurface,tiledsurface,tower,trendsurface".Split(','); } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public object Data
        {
            get { return data; }
            set
            {
                // Assigning null is a no-op: no stored data changes and nothing is redrawn.
                if (value == null) return;
                data = value;
                // originalData keeps the first dataset, while data always tracks the latest
                // assignment.
                if (originalData == null) originalData = value;
                object[] arrays = new object[3];
                // Data must be an object[] with one item per series or axis vector. Any other
                // shape shows a message box and returns before the plotter is reset, so the
                // previous picture stays on screen.
                if (!(value is object[]))
                {
                    MessageBox.Show("Invalid data!");
                    return;
                }
                // Resetting the plotter first discards every setting and drawing from the previous
                // call, so each assignment rebuilds the whole chart from the fields.
                sp.Reset();
                string type = Type.Trim().ToLower();
                if (topMargin.GetValueOrDefault() == -999.50) topMargin = 50;
                if (rightMargin.GetValueOrDefault() == -999.50) rightMargin = type == "flattower" ? 30 : 0;
                if (bottomMargin.GetValueOrDefault() == -999.50) bottomMargin = 40;
                if (leftMargin.GetValueOrDefault() == -999.50) leftMargin = type == "flattower" ? 30 : 66;
                sp.SetAxisStyle(System.Drawing.Color.Gray, Garvirel.LineStyle.Solid, 0.5);
                arrays = (object[])value;
                // Each item of the object[] is converted to a double vector in order. arr[0],
                // arr[1] and arr[2] are used positionally later, for example as x, y and z for the
                // cloud-chart types.
                var arr = new List<double[]>();
                for (int i = 0; i < arrays.Length; i++)
                {
                    arr.Add(ConvertToDoubleVec(arrays[i]));
                }
                // The first switch applies per-type defaults before the shared options. Empty
                // style fields are filled with a type default here and then kept, so later calls
                // reuse that default unless a caller changes it. Unknown type names match no case
                // and draw nothing.
                switch (Type.Trim().ToLower())
                {
                    case "bar":
                        is3DChart = false;
                        sp.Gap = Gap;
                        sp.GroupGap = GroupGap;
                        sp.SetColors(chartColors.ToArray());
                        break;
                    case "curve":
                        is3DChart = false;
                        break;
                    case "floatbar":
                        is3DChart = false;
                        // Adds the floating and stacked bar flags to the stored style through
                        // AddStyle on every floatbar draw.
                        barChartStyle = barChartStyle.AddStyle("FloatingBars,StackedBars");
                        sp.Gap = Gap;
                        sp.GroupGap = GroupGap;
                        sp.SetColors(chartColors.ToArray());
                        break;
                    case "polar":
                        is3DChart = false;
                        if (xLabelFormat == "") xLabelFormat = "XXXXXXXXX;";
                        // For polar charts, the left margin becomes 12 and the right margin 0 only
                        // when they are null or still at the sentinel, so caller-set margins win.
                        if (leftMargin == null || leftMargin == -999.25) leftMargin = System.Convert.ToDouble(12);
                        if (rightMargin == null || rightMargin == -999.25) rightMargin = 0;
                        if (fillStyle is string && (string)fillStyle == "") fillStyle = "opacity18";
                        if (polarChartStyle == "") polarChartStyle = "GridLines,SurfaceShading";
                        if (yAxisStyle == "") yAxisStyle = "ForceZero";
                        if (xLabels != null && xLabels.Length > 0) sp.SetXLabels(xLabels);
                        break;
                    case "test2d":
                        is3DChart = false;
                        sp.SetMargins(12, 12, 0, 24);
                        sp.PolarChartStyle = (PolarChartStyles)13568;
                        sp.SetYRange(0, 100);
                        sp.SetFillStyles(Garvirel.FillStyle.Opacity30);
                        sp.SetMarkers(Marker.Lozenge);
                        sp.SetXLabels("Strong,Fast,Tough,Versatile,Cheap".Split(','));
                        break;
                    case "altitude":
                        is3DChart = true;
                        if (viewPoint != null) sp.SetViewpoint(viewPoint[0], viewPoint[1], viewPoint[2]);
                        if (altitudeStyle == "") altitudeStyle = "WallShading,TiledSurface,AltitudeShading";
                        SetAltitudeStyle();
                        sp.SetFillStyles(Garvirel.FillStyle.Opacity66);
                        sp.SetColors(Color.ForestGreen);
                        break;
                    case "fitsurface":
                        is3DChart = true;
                        if (viewPoint != null) sp.SetViewpoint(viewPoint[0], viewPoint[1], viewPoint[2]);
                        if (fitSurfaceStyle == "") fitSurfaceStyle = "WallShading,ModelFit";
                        // Spaces and any ",Risers" part are removed first and ",Risers" is then
                        // appended only when Risers is true, so repeated draws never pile up
                        // duplicates. For example, "WallShading, ModelFit,Risers" becomes
                        // "WallShading,ModelFit" and then gets ",Risers" back if Risers is set.
                        if (Risers) fitSurfaceStyle = fitSurfaceStyle.Replace(" ", "").Replace(",Risers", "") + ",Risers";
                        else fitSurfaceStyle = fitSurfaceStyle.Replace(" ", "").Replace(",Risers", "");
                        SetFitSurfaceStyle();
                        sp.SetWallFillStyles(Garvirel.FillStyle.Halftone);
                        sp.SetOrderOfFit(2, 1);
                        sp.SetPenWidths(1.2);
                        sp.SetMarkers(Marker.Node);
                        break;
                    case "flattower":
                        is3DChart = true;
                        sp.SetColors(new System.Drawing.Color[] {
                    Color.DarkGreen, Color.Yellow, Color.Red, Color.LightGreen, Color.AntiqueWhite,
                    Color.Turquoise, Color.Pink, Color.LightGreen, Color.Orange, Color.LightSeaGreen,
                    Color.LightYellow, Color.LightSteelBlue, Color.AntiqueWhite, Color.Bisque,
                    Color.FloralWhite, Color.Lavender, Color.MintCream, Color.NavajoWhite,
                    Color.PaleGoldenrod, Color.PaleGreen, Color.PaleTurquoise, Color.PeachPuff });
                        // Flat towers use a fixed viewpoint and zero perspective whatever
                        // viewPoint holds, giving a near top-down view with x labels turned to 90
                        // degrees.
                        sp.SetViewpoint(8, 0, 80);
                        sp.Perspective = 0;
                        if (flatTowerStyle == "") flatTowerStyle = "WallShading,GridLines";
                        SetFlatTowerStyle();
                        sp.XLabelAngle = 90;
                        if (xLabels != null && xLabels.Length > 0) sp.SetXLabels(xLabels);
                        break;
                    case "planes":
                        is3DChart = true;
                        // Planes falls back to a viewpoint of 33, 18, 54 when none is given. The
                        // other 3D types leave the plotter's default in that case.
                        if (viewPoint == null) sp.SetViewpoint(33, 18, 54);
                        else sp.SetViewpoint(viewPoint[0], viewPoint[1], viewPoint[2]);
                        sp.SetColors(new System.Drawing.Color[] { Color.OrangeRed, Color.ForestGreen,
                    Color.LightBlue, Color.LightCoral, Color.LightCyan, Color.LightGoldenrodYellow,
                 Color.LightPink, Color.LightGreen, Color.LightSalmon, Color.LightSeaGreen,
                 Color.LightYellow, Color.LightSteelBlue, Color.AntiqueWhite, Color.Bisque,
                 Color.FloralWhite, Color.Lavender, Color.MintCream, Color.NavajoWhite,
                 Color.PaleGoldenrod, Color.PaleGreen, Color.PaleTurquoise, Color.PeachPuff });
                        sp.SetFillStyles(Garvirel.FillStyle.Opacity66);
                        if (planesStyle == "") planesStyle = "NoMarkers,SurfaceShading,Lines,GridLines";
                        SetPlanesStyle();
                        sp.CloudChartStyle = (CloudChartStyles)680;
                        // The z range starts at zero and runs to the largest value FindZMax finds
                        // in the series.
                        sp.SetZRange(0, FindZMax(arr));
                        // Series k is drawn at the constant y value k, so a range from 0.5 to
                        // Count - 0.5 centres each plane in its own band. With an x vector and
                        // three series, arr.Count is 4, the planes sit at y = 3, 2 and 1, and y
                        // spans 0.5 to 3.5.
                        sp.SetYRange(0.5, arr.Count - 0.5);
                        break;
                    case "response":
                        is3DChart = true;
                        if (viewPoint != null) sp.SetViewpoint(viewPoint[0], viewPoint[1], viewPoint[2]);
                        if (responseStyle == "") responseStyle = "WallShading,GridLines,Markers,TiledSurface";
                        SetResponseStyle();
                        sp.SetMarkers(Marker.Node);
                        sp.SetAxisStyle(System.Drawing.Color.Gray, Garvirel.LineStyle.Solid, 0.5);
                        sp.SetFillStyles(Garvirel.FillStyle.Opacity30);
                        break;
                    case "scatter":
                        is3DChart = true;
                        if (viewPoint != null) sp.SetViewpoint(viewPoint[0], viewPoint[1], viewPoint[2]);
                        sp.SetMarkerScales(1);
                        sp.SetMarkers(Marker.Ball);
                        if (scatterStyle == "") scatterStyle = "WallShading,Risers,HaloMarkers";
                        SetScatterStyle();
                        break;
                    case "simplesurface":
                        is3DChart = true;
                        if (viewPoint != null) sp.SetViewpoint(viewPoint[0], viewPoint[1], viewPoint[2]);
                        if (simpleSurfaceStyle == "") simpleSurfaceStyle = "WallShading,Markers";
                        SetSimpleSurfaceStyle();
                        sp.SetMarkers(Marker.Node);
                        break;
                    case "tiledsurface":
                        is3DChart = true;
                        if (viewPoint != null) sp.SetViewpoint(viewPoint[0], viewPoint[1], viewPoint[2]);
                        if (tiledSurfaceStyle == "") tiledSurfaceStyle = "WallShading,GridLines,TiledSurface,Contours";
                        SetTiledSurfaceStyle();
                        sp.SetFillStyles(Garvirel.FillStyle.Opacity42);
                        sp.SetContourStyle(System.Drawing.Color.Navy, Garvirel.LineStyle.Dash, 1.5);
                        break;
                    case "tower":
                        is3DChart = true;
                        if (viewPoint != null) sp.SetViewpoint(viewPoint[0], viewPoint[1], viewPoint[2]);
                        sp.SetColors(new System.Drawing.Color[] {
                    Color.LightBlue, Color.Yellow, Color.Red, Color.LightGreen, Color.AntiqueWhite,
                    Color.Turquoise, Color.Pink, Color.LightGreen, Color.Orange, Color.LightSeaGreen,
                    Color.LightYellow, Color.LightSteelBlue, Color.AntiqueWhite, Color.Bisque,
                    Color.FloralWhite, Color.Lavender, Color.MintCream, Color.NavajoWhite,
                    Color.PaleGoldenrod, Color.PaleGreen, Color.PaleTurquoise, Color.PeachPuff });
                        if (xLabels != null && xLabels.Length > 0) sp.SetXLabels(xLabels);
                        if (yLabels != null && yLabels.Length > 0) sp.SetYLabels(yLabels);
                        if (towerStyle == "") towerStyle = "WallShading";
                        SetTowerStyle();
                        break;
                    case "trendsurface":
                        is3DChart = true;
                        if (viewPoint != null) sp.SetViewpoint(viewPoint[0], viewPoint[1], viewPoint[2]);
                        if (trendSurfaceStyle == "") trendSurfaceStyle = "WallShading,TrendSurface,Contours,GridLines,TiledSurface";
                        SetTrendSurfaceStyle();
                        sp.Flexibility = 1;
                        sp.SetFillStyles(Garvirel.FillStyle.Opacity30);
                        sp.SetPenWidths(0.8);
                        sp.SetMarkers(Marker.Node);
                        break;
                }
                // Types other than bar, floatbar and test2d get a left margin of 55, or 70 for
                // planes, to leave room for axis labels. An explicit LeftMargin applied a few
                // lines below still overrides this.
                if (Type != "bar" && Type != "floatbar" && Type != "test2d") sp.MarginLeft = 55 + (Type == "planes" ? 15 : 0);
                sp.Heading = Title;
                if (subTitle != "") sp.Subheading = subTitle;
                if (xAxisTitle != "") sp.XCaption = xAxisTitle;
                if (yAxisTitle != "") sp.YCaption = yAxisTitle;
                if (zAxisTitle != "") sp.ZCaption = zAxisTitle;
                // A zero major step means the plotter chooses the tick spacing.
                if (XMajorStep != 0) sp.SetXTickMarks(XMajorStep);
                if (YMajorStep != 0) sp.SetYTickMarks(YMajorStep);
                if (ZMajorStep != 0) sp.SetZTickMarks(ZMajorStep);
                // These margin assignments come after the per-type and type-wide margins, so any
                // margin the caller sets takes precedence over them.
                if (LeftMargin != -999.25) sp.MarginLeft = LeftMargin;
                if (BottomMargin != -999.25) sp.MarginBottom = BottomMargin;
                if (RightMargin != -999.25) sp.MarginRight = RightMargin;
                if (TopMargin != -999.25) sp.MarginTop = TopMargin;
                if (perspective != 12) sp.Perspective = perspective;
                SetBackground();
                SetXAxisStyle();
                SetYAxisStyle();
                SetZAxisStyle();
                SetSymbolSize();
                SetBarChartStyle();
                SetValueTagStyle();
                SetValueFont();
                SetLegend();
                if (ValueTagFormat != "") sp.ValueTagFormat = ValueTagFormat;
                // SetMinMax receives arr by reference and may replace it, so the drawing calls
                // below always use the list as it stands after this call.
                SetMinMax(ref arr);
                SetZMinMax(arr);
                if (xLabelFormat != "") sp.XLabelFormat = xLabelFormat;
                if (yLabelFormat != "") sp.YLabelFormat = yLabelFormat;
                if (zLabelFormat != "") sp.ZLabelFormat = zLabelFormat;
                SetHeadingStyle();
                SetPolarChartStyle();
                ApplyFillStyle();
                if (Flexibility != 0) sp.Flexibility = Flexibility;
                // MissingValue is passed on only when it is not the double.MinValue sentinel.
                if (MissingValue != Double.MinValue) sp.MissingValue = MissingValue;
                SetLineGraphStyle();
                if (LineStyle != null) sp.SetLineStyles(cLineStyle);
                SetFitOrder();
                if (cMarker != null) sp.SetMarkers(cMarker);
                SetLineWidth(arr.Count);
                // Applies an explicit x-label angle and ORs an extra flag into the x-axis style,
                // keeping the flags already set.
                if (XAngle != -999.25)
                {
                    sp.XLabelAngle = xAngle;
                    sp.XAxisStyle = sp.XAxisStyle|(XAxisStyles)256;
                }
                SetXLabels();
                SetYLabels();
                // Draws a footnote only when footNote has been replaced by an object[]. The two
                // string casts throw if that array's first items are not strings.
                if (!(footNote is string && (string)footNote == ""))
                {
                    object[] msg = (object[])footNote;
                    DrawFootnote((string)msg[0], (string)msg[1], msg[2]);
                }
                switch (Type.Trim().ToLower())
                {
                    case "bar": sp.DrawBarChart(arr.ToArray()); break;
                    case "floatbar": sp.DrawBarChart(arr.ToArray()); break;
                    // The explicit x values are used only when their count equals the length of
                    // the first series. Otherwise the line graph falls back to the plotter's
                    // default x positions.
                    case "curve": if (xValues != null && xValues.Length == arr[0].Length)
                            sp.DrawLineGraph(arr.ToArray(), xValues);
                        else sp.DrawLineGraph(arr.ToArray());
                        break;
                    case "polar": sp.DrawPolarChart(arr.ToArray()); break;
                    case "test2d": sp.DrawPolarChart(arr.ToArray()); break;
                    case "altitude": sp.DrawResponsePlot(arr.ToArray()); break;
                    case "fitsurface":
                        try
                        {
                            sp.DrawCloudChart(arr[0], arr[1], arr[2]);
                        }
                        catch
                        {
                            // On the fallback path the plotter is retried after a tiny alternating
                            // shift of the x values. The shift is one ten-thousandth of the
                            // smallest non-zero absolute x value, or 0.00001 if every x value is
                            // zero.
                            double tol = double.MaxValue;
                            for (int i = 0; i < arr[0].Length; i++)
                            {
                                if (arr[0][i] != 0) tol = System.Math.Min(tol, System.Math.Abs(arr[0][i]));
                            }
                            if (tol == double.MaxValue) tol = 0.00001;
                            else tol /= 10000;
                            for (int i = 0; i < arr[0].Length; i++)
                            {

                                // Even positions are shifted by +tol and odd positions by -tol.
                                // For x = {0, 2, -0.5} the smallest non-zero magnitude is 0.5, so
                                // tol = 0.00005 and x becomes {0.00005, 1.99995, -0.49995}. The
                                // second DrawCloudChart call is not guarded, so a second failure
                                // propagates.
                                arr[0][i] += i % 2 == 0 ? tol : -tol;
                            }
                            sp.DrawCloudChart(arr[0], arr[1], arr[2]);
                        }
                        break;
                    case "flattower": sp.DrawTowerChart(arr[0]); break;
                    // Planes are drawn from the last series down to the first, each against the
                    // shared x vector arr[0]. arr[0] is x and never drawn as a plane itself.
                    case "planes": for (int k = arr.Count - 1; k >= 1; k--)
                        {
                            // Builds a y vector of the same length as x, with every entry equal to
                            // the plane index k, so each series lies flat along the line y = k.
                            sp.DrawCloudChart(arr[0], ConvertToDoubleVec(Enumerable.Repeat(k, arr[0].Length).ToArray()), arr[k]);
                        }
                        break;
                    case "response":
                        // When the first item is a flat numeric vector, all series are drawn as
                        // one response grid. Otherwise the first item is converted into a
                        // two-dimensional grid of values and drawn against arr[1] and arr[2].
                        if (arrays[0] is double[] || arrays[0] is int[]) sp.DrawResponsePlot(arr.ToArray());
                        else sp.DrawResponsePlot(arrays[0].ConvertToDoubleDoubleVec(), arr[1], arr[2]);
                        break;
                    case "scatter": sp.DrawCloudChart(arr[0], arr[1], arr[2]); break;
                    case "simplesurface": sp.DrawResponsePlot(arr.ToArray()); break;
                    case "tiledsurface": sp.DrawResponsePlot(arr.ToArray()); break;
                    case "tower": sp.DrawTowerChart(arr.ToArray()); break;
                    case "trendsurface": sp.DrawCloudChart(arr[0], arr[1], arr[2]); break;
                }
                if (notes.Count > 0)
                {
                    for (int i = 0; i < notes.Count; i++)
                    {
                        // Notes are drawn after the main chart, so they are laid on top of it.
                        object[] msg = (object[])notes[i];
                        DrawNote((string)msg[0], (double)msg[1], (double)msg[2], (double)msg[3], (double)msg[4], (string)msg[5], msg[6], msg[7]);
                    }
                }
                try
                {
                    // The whole chart is rendered to an EMF+ metafile and stretched to fill the
                    // picture box on a white background.
                    Metafile mfile = sp.RenderMetafile(EmfType.EmfPlusOnly);
                    pictureBox1.Image = mfile;
                    pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
                    pictureBox1.BackColor = Color.White;
                }
                catch (Exception e2)
                {
                    // A rendering failure is only written to the console. The picture box then
                    // keeps its previous image.
                    System.Console.WriteLine(e2.Message);
                }
            }
        }

        public Int32[] Dpi
        {
            get
            {
                Int32 dpiX, dpiY;
                // A Graphics object is created on the control to read the screen's DPI, and the
                // finally block disposes of it even if reading fails.
                Graphics g = this.CreateGraphics();
                try
                {
                    // Convert.ToInt32 rounds a fractional DPI to the nearest integer, with halves
                    // going to the even neighbour, so 96.5 gives 96.
                    dpiX = System.Convert.ToInt32(g.DpiX);
                    dpiY = System.Convert.ToInt32(g.DpiY);
                    return new Int32[] { dpiX, dpiY };
                }
                finally
                {
                    g.Dispose();
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public object FillStyle
        {
            get { return fillStyle; }
            set { fillStyle = value; if (Reflect) Redraw(); }
        }
        /// <summary>
        /// Sorts the fixed fill-style names alphabetically before returning them, so the order does
        /// not match the order written in the string.
        /// </summary>
        public string[] FillStyles { get { return "Unfilled,BackwardDiagonal,Halftone,DiagonalCross,Dome,Drum,ForwardDiagonal,GradientBottomLeft,GradientBottomRight,GradientBottom,GradientLeft,GradientTopLeft,GradientTopRight,GradientTop,HorizontalBrick,Opacity6,Opacity18,Opacity30,Opacity42,Opacity54,Opacity66,Opacity78,Opacity90,Pipe,Saturate10,Saturate20,Saturate30,Saturate60,Saturate80,Saturate90,Saturate,Shingle,Solid,SpotBottomLeft,SpotBottomRight,SpotTopLeft,SpotTopRight,Sunrise,Weave".Split(',').OrderBy(n => n).ToArray(); } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public object FitOrder
        {
            get { return fitOrder; }
            set { fitOrder = value; if (Reflect) Redraw(); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string FitSurfaceStyle
        {
            get { return fitSurfaceStyle; }
            set { fitSurfaceStyle = value; if (Reflect) Redraw(); }
        }
        /// <summary>
        /// Fit-surface style names come from the CloudChartStyles enum, the same flags family the
        /// planes type uses, sorted alphabetically.
        /// </summary>
        public string[] FitSurfaceStyles { get { return Enum.GetNames(typeof(CloudChartStyles)).OrderBy(n => n).ToArray(); } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string FlatTowerStyle
        {
            get { return flatTowerStyle; }
            set { flatTowerStyle = value; if (Reflect) Redraw(); }
        }
    }
}
