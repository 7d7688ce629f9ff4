/*
 * A WinForms user control, exposed to COM, draws 2D and 3D charts with a Garvirel.SharpPlot
 * instance and shows the result as a metafile in a picture box. Public fields and properties hold
 * the chart's settings; most property setters store the value and, when Reflect is true, call
 * Redraw. Setting Data does the actual work: it resets the plot, converts each element of the
 * supplied array to a double vector, and applies per-type defaults chosen from the lower-cased
 * Type. It then applies the shared axis, margin, label and style settings, calls the draw method
 * for that type, adds notes and renders the image. The value -999.25 is used throughout as the
 * marker for a numeric setting that was not given.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Linq;
using System.Runtime.InteropServices;
using Garvirel;

namespace WELROFEN.Charts
{
  [ProgId("WELROFEN.Charts.Chart3DUC"), ClassInterface(ClassInterfaceType.None), Guid("B8D3A255-B9A0-4450-83DA-E5BD0BDB3F6A"), ComSourceInterfaces(typeof(IChart3DUCEvents))]
  public partial class Chart3DUC : UserControl, IChart3DUC
  {
    /// <summary>
    /// Win32 GetDeviceCaps index constants, named as in the GDI headers, for reading logical and
    /// physical screen resolution.
    /// </summary>
    public const int LOGPIXELSX = 88;
    public const int LOGPIXELSY = 90;
    public const int VERTRES = 10;
    public const int DESKTOPVERTRES = 117;

    private bool validUsage;
    /// <summary>
    /// The single plot object every setting and draw call goes to; the Data setter calls Reset on
    /// it before each rebuild.
    /// </summary>
    private Garvirel.SharpPlot sp;
    private int pressX;
    private int pressY;
    /// <summary>
    /// Set in the Data setter's first switch: true for the 3D chart types, false for bar, curve,
    /// floatbar, polar and test2d.
    /// </summary>
    private bool is3DChart;
    /// <summary>
    /// Keeps the first non-null value ever assigned to Data; later assignments do not replace it.
    /// </summary>
    private object originalData;
    /// <summary>
    /// The 22-colour palette used for bar and floatbar charts; the ChartColors setter only accepts
    /// a replacement of exactly this length.
    /// </summary>
    private List<Color> chartColors;
    private object data;
    private object fitOrder;
    private double gap;
    private double groupGap;
    private object legend;
    private object oldLegend;
    private object lineStyle;
    public string[] xLabels;
    public double xMajorStep;
    public double xMax;
    public double xMin;
    public double[] xValues;
    public string[] yLabels;
    public double yMax;
    public double yMin;
    public double zMin;
    public double zMax;
    private PictureBox pictureBox1;

    public string altitudeStyle = "";
    public string barChartStyle = "";
    /// <summary>
    /// The margins start at -999.25, the value BottomMargin and the Data setter treat as "not set",
    /// so no explicit margin is applied until one is assigned.
    /// </summary>
    public double? bottomMargin = -999.25;
    public object fillStyle = "";
    public string fitSurfaceStyle = "";
    public string flatTowerStyle = "";
    private double flexibility = 1;
    public string headingStyle = "";
    public double? leftMargin = -999.25;
    public string lineGraphStyle = "";
    public string planesStyle = "";
    public string polarChartStyle = "";
    public string responseStyle = "";
    public double? rightMargin = -999.25;
    public string scatterStyle = "";
    public string simpleSurfaceStyle = "";
    public string subTitle = "";
    public string tiledSurfaceStyle = "";
    public string title = "";
    public double? topMargin = -999.25;
    public string towerStyle = "";
    public string trendSurfaceStyle = "";
    public object valueFont = new object[] { "Arial", 10, 1, new int[] { 255, 192, 192 } };
    public string valueTagFormat = "";
    public string valueTagStyle = "";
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
    private System.ComponentModel.IContainer components = null;

    [DllImport("gdi32.dll", EntryPoint = "GetDeviceCaps", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
    public static extern int GetDeviceCaps(IntPtr hDC, int nIndex);

    /// <summary>
    /// If the version check fails, the constructor warns the user, disposes the control and closes
    /// and disposes a parent Form; in that case sp and the palette are never created.
    /// </summary>
    public Chart3DUC()
    {
      InitializeComponent();
      CalledByApl = true;
      screenScalingFactor = GetScalingFactor();
      // The result decides whether the control is set up at all; everything below in the else
      // branch depends on it being true.
      validUsage = AplTester.CheckForAPLWinFileVer(AplTester.MinimumVersion.Major, AplTester.MinimumVersion.Minor, AplTester.MinimumVersion.Build, AplTester.MinimumVersion.Private);
      if (!validUsage)
      {
        string warning = AplTester.DisplayWarning();
        // An empty warning text suppresses the message box, but the control is still disposed.
        if (warning != "")
          MessageBox.Show(warning, "WELROFEN.Charts v" + Version, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        object parent = this.Parent;
        base.Dispose();
        if (parent is Form)
        {
          ((Form)parent).Close();
          ((Form)parent).Dispose();
        }
      }
      else
      {
        AllowMouseRotateChart = true;
        sp = new Garvirel.SharpPlot();
        Title = "";
        Type = "Scatter";
        // Axis ranges and the label angle start at the -999.25 marker; XAngle is checked against
        // it before an angle is applied.
        xMin = xMax = -999.25;
        yMin = yMax = -999.25;
        zMin = zMax = -999.25;
        xAngle = -999.25;
        chartColors = new List<Color>()
        {
          Color.FromArgb(255, 0, 0), Color.FromArgb(0, 0, 255), Color.FromArgb(0, 255, 0), Color.FromArgb(0, 0, 43),
          Color.FromArgb(255, 26, 184), Color.FromArgb(255, 211, 0), Color.FromArgb(0, 87, 0), Color.FromArgb(131, 131, 255),
          Color.FromArgb(158, 79, 70), Color.FromArgb(0, 255, 193), Color.FromArgb(0, 131, 149), Color.FromArgb(0, 0, 123),
          Color.FromArgb(149, 211, 79), Color.FromArgb(246, 158, 219), Color.FromArgb(211, 17, 255), Color.FromArgb(123, 26, 105),
          Color.FromArgb(246, 17, 96), Color.FromArgb(255, 193, 131), Color.FromArgb(35, 35, 8), Color.FromArgb(140, 167, 123),
          Color.FromArgb(246, 131, 8), Color.FromArgb(131, 114, 0)
        };
      }
    }
    private void Chart3DUC_MouseMoved(int buttons, int clicks, int delta, int X, int Y)
    {
    }
    private void Chart3DUC_MouseMove(object sender, MouseEventArgs e)
    {
    }

    public bool AllowMouseRotateChart { get; set; }
    /// <summary>
    /// Each style property follows the same pattern: the setter stores the text and, when Reflect
    /// is true, calls Redraw; the text is only turned into plot settings inside the Data setter.
    /// </summary>
    public string AltitudeStyle
    {
      set
      {
        altitudeStyle = value;
        if (Reflect)
          Redraw();
      }
      get
      { return altitudeStyle; }
    }
    /// <summary>
    /// Returns the names of Garvirel.ResponsePlotStyles sorted by name; the outer query only copies
    /// the sorted sequence.
    /// </summary>
    public string[] AltitudeStyles
    {
      get
      { return (from n in (from n in Enum.GetNames(typeof(Garvirel.ResponsePlotStyles))
                           orderby n
                           select n)
           select n).ToArray(); }
    }
    public string BarChartStyle
    {
      set
      {
        barChartStyle = value;
        if (Reflect)
          Redraw();
      }
      get
      { return barChartStyle; }
    }
    public string[] BarChartStyles
    {
      get
      {
        return (from n in (from n in Enum.GetNames(typeof(Garvirel.BarChartStyles))
                           orderby n
                           select n)
                select n).ToArray();
      }
    }
    /// <summary>
    /// Used to identify if an APL component is active and will
    /// provide the appropriate interface.  Do not set yourself.
    /// </summary>
    public bool CalledByApl { get; set; }
    private bool mouseIsDown = false;
    /// <summary>
    /// The setter accepts an object[] of exactly 22 entries, each an int[] whose first three values
    /// are red, green and blue. A wrong count shows a message and keeps the old palette; a value
    /// that is not an object[] is ignored without a message.
    /// </summary>
    public object ChartColors
    {
      set
      {
        if (value is object[])
        {
          object[] c = (object[])value;
          if (c.Length != 22)
            MessageBox.Show("You must supply 22 colors!");
          else
          {
            chartColors = new List<Color>();
            for (int i = 0; i < c.Length; i++)
              chartColors.Add(Color.FromArgb(((int[])c[i])[0], ((int[])c[i])[1], ((int[])c[i])[2]));
            if (Reflect)
              Redraw();
          }
        }

      }
      // Returns one int[] {R, G, B} per palette colour, the same shape the setter accepts, so the
      // value can be read, edited and assigned back.
      get
      {
        object[] c = new object[chartColors.Count];
        for (int i = 0; i < chartColors.Count; i++)
          c[i] = new int[] { chartColors[i].R, chartColors[i].G, chartColors[i].B };
        return c;
      }
    }
    public string[] ChartSymbols
    {
      get
      {
        return new string[]{"ball",
        "bar" ,"block", "bullet",
        "circle", "cross", "del",
        "diamond", "dot", "downtick",
       "hyphen" ,"invisible", "lefttick",
       "lozenge" ,"node", "plus",
       "righttick" ,"ring", "smallbullet",
       "triangle" ,"uptick" };
      }
    }
    public string[] ChartTypes
    {
      get
      {
        return new string[]{
          "altitude",
          "bar",
          "floatbar",
          "curve",
          "fitsurface",
          "flattower",
          "planes",
          "polar",
          "response",
          "scatter",
          "simplesurface",
          "tiledsurface",
          "tower",
          "trendsurface"
        };
      }
    }
    /// <summary>
    /// Sets the field containing the text for a footnote outside the plotting area.
    /// </summary>
    private object footNote = "";
    /// <summary>
    /// Each entry is an object[] of eight parts that the Data setter passes to DrawNote after the
    /// chart itself is drawn.
    /// </summary>
    private List<object> notes = new List<object>();
    public double xAngle = -999.25;
    public double yMajorStep;
    public double zMajorStep;
    double scale = 1;
    double screenScalingFactor;
    public string type;
    public double[] viewPoint;

    private Garvirel.LineStyle[] cLineStyle;
    private bool risers;
    private Garvirel.Marker[] cMarker;
	/// <summary>
	/// Defaults used by the Data setter only when changed: missingValue at Double.MinValue is not
	/// passed on, and perspective is only sent to the plot when it differs from 12.
	/// </summary>
	private double[] lineWidth = new Double[] { .8 };
	private double missingValue = Double.MinValue;
	/// <summary>
	/// Is a vector of three integer numbers between 0 and 255 inclusive and which specify the relative proportions of red, green and blue to be used to define the colour by additive mixing.
	/// </summary>
	private object outsideColor = new int[] { 255, 255, 255 };
	public double perspective = 12;
    public object symbol = "";
    public object symbolSize = 1;

    /// <summary>
    /// Assigning Data rebuilds the whole chart from the current settings, so settings must be
    /// assigned before Data, or applied through Redraw, to appear in the image.
    /// </summary>
    public object Data
    {
      get
      {
        return data;
      }
      set
      {
        // A null value is ignored and leaves the existing chart and data in place.
        if (value == null)
          return;
        data = value;
        if (originalData == null)
          originalData = value;
        // Only an object[] is drawn; anything else is still stored in data but only shows a
        // message.
        if (!(value is object[]))
          MessageBox.Show("Invalid data!");
        else
        {
          sp.Reset();
          // Type is trimmed and lower-cased for both switches. An unknown type matches no case, so
          // no draw call is made, but the shared settings and the rendering below still run.
          string chartType = Type.Trim().ToLower();
          if (topMargin == -999.5)
            topMargin = 50d;
          if (rightMargin == -999.5)
            rightMargin = chartType == "flattower" ? 30d : 0d;
          if (bottomMargin == -999.5)
            bottomMargin = 40d;
          if (leftMargin == -999.5)
            leftMargin = chartType == "flattower" ? 30d : 66d;
          // Sets a default axis style first; the response case sets it again, and later
          // Set*AxisStyle calls may add to it.
          sp.SetAxisStyle(Color.Gray, Garvirel.LineStyle.Solid, 0.5);
          object[] c = (object[])value;
          List<double[]> x = new List<double[]>();
          // Each top-level element of the array becomes one double series, so x has as many
          // entries as the array has elements.
          for (int i = 0; i < c.Length; i++)
            x.Add(ConvertToDoubleVec(c[i]));

          switch (chartType)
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
              // The floating-bar styles are merged into the barChartStyle field itself, so the
              // change stays in effect for later redraws.
              barChartStyle = Extensions.AddStyle(barChartStyle, "FloatingBars,StackedBars");
              sp.Gap = Gap;
              sp.GroupGap = GroupGap;
              sp.SetColors(chartColors.ToArray());
              break;
            case "polar":
              is3DChart = false;
              // Polar defaults are written only into empty fields and stay there, so a later
              // redraw or type change sees these values as if the caller had set them.
              if (xLabelFormat == "")
                xLabelFormat = "XXXXXXXXX;";
              // A null margin, as well as -999.25, counts as unset here.
              if (!leftMargin.HasValue || leftMargin == -999.25)
                leftMargin = 12d;
              if (!rightMargin.HasValue || rightMargin == -999.25)
                rightMargin = 0d;
              if (fillStyle is string && (string)fillStyle == "")
                fillStyle = "opacity18";
              if (polarChartStyle == "")
                polarChartStyle = "GridLines,SurfaceShading";
              if (yAxisStyle == "")
                yAxisStyle = "ForceZero";
              if (xLabels != null && xLabels.Length != 0)
                sp.SetXLabels(xLabels);
              break;
            case "test2d":
              is3DChart = false;
              sp.SetMargins(12d, 12d, 0d, 24d);
              sp.PolarChartStyle = Garvirel.PolarChartStyles.Markers | Garvirel.PolarChartStyles.SurfaceShading | Garvirel.PolarChartStyles.GridLines | Garvirel.PolarChartStyles.HollowCenter;
              sp.SetYRange(0d, 100d);
              sp.SetFillStyles(Garvirel.FillStyle.Opacity30);
              sp.SetMarkers(Garvirel.Marker.Lozenge);
              sp.SetXLabels(new string[] { "Strong", "Fast", "Tough", "Versatile", "Cheap" });
              break;
            case "altitude":
              is3DChart = true;
              if (viewPoint != null)
                sp.SetViewpoint(viewPoint[0], viewPoint[1], viewPoint[2]);
              if (altitudeStyle == "")
                altitudeStyle = "WallShading,TiledSurface,AltitudeShading";
              SetAltitudeStyle();
              sp.SetFillStyles(Garvirel.FillStyle.Opacity66);
              sp.SetColors(Color.ForestGreen);
              break;
            case "fitsurface":
              is3DChart = true;
              if (viewPoint != null)
                sp.SetViewpoint(viewPoint[0], viewPoint[1], viewPoint[2]);
              if (fitSurfaceStyle == "")
                fitSurfaceStyle = "WallShading,ModelFit";
              // Spaces and any ",Risers" are removed before ",Risers" is appended, so repeated
              // redraws never add it twice; e.g. "WallShading, ModelFit" becomes
              // "WallShading,ModelFit,Risers".
              if (Risers)
                fitSurfaceStyle = fitSurfaceStyle.Replace(" ", "").Replace(",Risers", "") + ",Risers";
              else
                fitSurfaceStyle = fitSurfaceStyle.Replace(" ", "").Replace(",Risers", "");
              SetFitSurfaceStyle();
              sp.SetWallFillStyles(Garvirel.FillStyle.Halftone);
              sp.SetOrderOfFit(2, 1);
              sp.SetPenWidths(1.2);
              sp.SetMarkers(Garvirel.Marker.Node);
              break;
            case "flattower":
              is3DChart = true;
              // Flat towers use a fixed palette, a fixed viewpoint with no perspective, and
              // vertical X labels, whatever viewPoint holds.
              sp.SetColors(new Color[] { Color.DarkGreen, Color.Yellow, Color.Red, Color.LightGreen, Color.AntiqueWhite, Color.Turquoise, Color.Pink, Color.LightGreen, Color.Orange, Color.LightSeaGreen, Color.LightYellow, Color.LightSteelBlue, Color.AntiqueWhite, Color.Bisque, Color.FloralWhite, Color.Lavender, Color.MintCream, Color.NavajoWhite, Color.PaleGoldenrod, Color.PaleGreen, Color.PaleTurquoise, Color.PeachPuff });
              sp.SetViewpoint(8d, 0d, 80d);
              sp.Perspective = 0d;
              if (flatTowerStyle == "")
                flatTowerStyle = "WallShading,GridLines";
              SetFlatTowerStyle();
              sp.XLabelAngle = 90d;
              if (xLabels != null && xLabels.Length != 0)
                sp.SetXLabels(xLabels);
              break;
            case "planes":
              is3DChart = true;
              // Without a viewPoint the planes chart uses its own viewpoint (33, 18, 54) rather
              // than the plot's default.
              if (viewPoint == null)
                sp.SetViewpoint(33d, 18d, 54d);
              else
                sp.SetViewpoint(viewPoint[0], viewPoint[1], viewPoint[2]);
              sp.SetColors(new Color[] { Color.OrangeRed, Color.ForestGreen, Color.LightBlue, Color.LightCoral, Color.LightCyan, Color.LightGoldenrodYellow, Color.LightPink, Color.LightGreen, Color.LightSalmon, Color.LightSeaGreen, Color.LightYellow, Color.LightSteelBlue, Color.AntiqueWhite, Color.Bisque, Color.FloralWhite, Color.Lavender, Color.MintCream, Color.NavajoWhite, Color.PaleGoldenrod, Color.PaleGreen, Color.PaleTurquoise, Color.PeachPuff });
              sp.SetFillStyles(Garvirel.FillStyle.Opacity66);
              if (planesStyle == "")
                planesStyle = "NoMarkers,SurfaceShading,Lines,GridLines";
              SetPlanesStyle();
              // Overwrites the CloudChartStyle with a fixed combination; SetPlanesStyle runs first
              // with the planesStyle text.
              sp.CloudChartStyle = Garvirel.CloudChartStyles.GridLines | Garvirel.CloudChartStyles.NoMarkers | Garvirel.CloudChartStyles.Lines | Garvirel.CloudChartStyles.SurfaceShading;
              // Z runs from 0 to the largest value FindZMax finds, and Y from 0.5 to Count - 0.5,
              // so the planes drawn at Y = 1 .. Count - 1 all fall inside; with four series, Y
              // spans 0.5 to 3.5.
              sp.SetZRange(0d, FindZMax(x));
              sp.SetYRange(0.5, x.Count - 0.5);
              break;
            case "response":
              is3DChart = true;
              if (viewPoint != null)
                sp.SetViewpoint(viewPoint[0], viewPoint[1], viewPoint[2]);
              if (responseStyle == "")
                responseStyle = "WallShading,GridLines,Markers,TiledSurface";
              SetResponseStyle();
              sp.SetMarkers(Garvirel.Marker.Node);
              sp.SetAxisStyle(Color.Gray, Garvirel.LineStyle.Solid, 0.5);
              sp.SetFillStyles(Garvirel.FillStyle.Opacity30);
              break;
            case "scatter":
              is3DChart = true;
              if (viewPoint != null)
                sp.SetViewpoint(viewPoint[0], viewPoint[1], viewPoint[2]);
              sp.SetMarkerScales(1d);
              sp.SetMarkers(Garvirel.Marker.Ball);
              if (scatterStyle == "")
                scatterStyle = "WallShading,Risers,HaloMarkers";
              SetScatterStyle();
              break;
            case "simplesurface":
              is3DChart = true;
              if (viewPoint != null)
                sp.SetViewpoint(viewPoint[0], viewPoint[1], viewPoint[2]);
              if (simpleSurfaceStyle == "")
                simpleSurfaceStyle = "WallShading,Markers";
              SetSimpleSurfaceStyle();
              sp.SetMarkers(Garvirel.Marker.Node);
              break;
            case "tiledsurface":
              is3DChart = true;
              if (viewPoint != null)
                sp.SetViewpoint(viewPoint[0], viewPoint[1], viewPoint[2]);
              if (tiledSurfaceStyle == "")
                tiledSurfaceStyle = "WallShading,GridLines,TiledSurface,Contours";
              SetTiledSurfaceStyle();
              sp.SetFillStyles(Garvirel.FillStyle.Opacity42);
              sp.SetContourStyle(Color.Navy, Garvirel.LineStyle.Dash, 1.5);
              break;
            case "tower":
              is3DChart = true;
              if (viewPoint != null)
                sp.SetViewpoint(viewPoint[0], viewPoint[1], viewPoint[2]);
              sp.SetColors(new Color[] { Color.LightBlue, Color.Yellow, Color.Red, Color.LightGreen, Color.AntiqueWhite, Color.Turquoise, Color.Pink, Color.LightGreen, Color.Orange, Color.LightSeaGreen, Color.LightYellow, Color.LightSteelBlue, Color.AntiqueWhite, Color.Bisque, Color.FloralWhite, Color.Lavender, Color.MintCream, Color.NavajoWhite, Color.PaleGoldenrod, Color.PaleGreen, Color.PaleTurquoise, Color.PeachPuff });
              if (xLabels != null && xLabels.Length != 0)
                sp.SetXLabels(xLabels);
              if (yLabels != null && yLabels.Length != 0)
                sp.SetYLabels(yLabels);
              if (towerStyle == "")
                towerStyle = "WallShading";
              SetTowerStyle();
              break;
            case "trendsurface":
              is3DChart = true;
              if (viewPoint != null)
                sp.SetViewpoint(viewPoint[0], viewPoint[1], viewPoint[2]);
              if (trendSurfaceStyle == "")
                trendSurfaceStyle = "WallShading,TrendSurface,Contours,GridLines,TiledSurface";
              SetTrendSurfaceStyle();
              sp.Flexibility = 1d;
              sp.SetFillStyles(Garvirel.FillStyle.Opacity30);
              sp.SetPenWidths(0.8);
              sp.SetMarkers(Garvirel.Marker.Node);
              break;
          }
          // Non-bar, non-test2d charts get a left margin of 55, or 70 for planes; this compares
          // Type as given, not the lower-cased chartType. An explicit LeftMargin set below
          // replaces it.
          if (Type != "bar" && Type != "floatbar" && Type != "test2d")
            sp.MarginLeft = 55 + (Type == "planes" ? 15 : 0);
          sp.Heading = Title;
          if (subTitle != "")
            sp.Subheading = subTitle;
          if (xAxisTitle != "")
            sp.XCaption = xAxisTitle;
          if (yAxisTitle != "")
            sp.YCaption = yAxisTitle;
          if (zAxisTitle != "")
            sp.ZCaption = zAxisTitle;
          // Zero step values leave the plot's automatic tick spacing in place.
          if (XMajorStep != 0d)
            sp.SetXTickMarks(XMajorStep);
          if (YMajorStep != 0d)
            sp.SetYTickMarks(YMajorStep);
          if (ZMajorStep != 0d)
            sp.SetZTickMarks(ZMajorStep);
          // Explicit margins are applied after the per-type defaults, so they take precedence.
          if (LeftMargin != -999.25)
            sp.MarginLeft = LeftMargin;
          if (BottomMargin != -999.25)
            sp.MarginBottom = BottomMargin;
          if (RightMargin != -999.25)
            sp.MarginRight = RightMargin;
          if (TopMargin != -999.25)
            sp.MarginTop = TopMargin;
          if (perspective != 12d)
            sp.Perspective = perspective;
          SetBackground();
          SetXAxisStyle();
          SetYAxisStyle();
          SetZAxisStyle();
          SetSymbolSize();
          SetBarChartStyle();
          SetValueTagStyle();
          SetValueFont();
          SetLegend();
          if (ValueTagFormat != "")
            sp.ValueTagFormat = ValueTagFormat;
          // SetMinMax takes the series list by reference, so the list the draw calls below use is
          // the one it leaves behind.
          SetMinMax(ref x);
          SetZMinMax(x);
          if (xLabelFormat != "")
            sp.XLabelFormat = xLabelFormat;
          if (yLabelFormat != "")
            sp.YLabelFormat = yLabelFormat;
          if (zLabelFormat != "")
            sp.ZLabelFormat = zLabelFormat;
          SetHeadingStyle();
          SetPolarChartStyle();
          ApplyFillStyle();
          // Trendsurface sets Flexibility to 1 above; any non-zero Flexibility property value
          // replaces that here.
          if (Flexibility != 0d)
            sp.Flexibility = Flexibility;
          if (MissingValue != double.MinValue)
            sp.MissingValue = MissingValue;
          SetLineGraphStyle();
          if (LineStyle != null)
            sp.SetLineStyles(cLineStyle);
          SetFitOrder();
          if (cMarker != null)
            sp.SetMarkers(cMarker);
          // The number of series is passed so line widths can be matched to the series count.
          SetLineWidth(x.Count);
          // Only an angle other than -999.25 turns on angled X labels; the flat tower's 90-degree
          // angle set earlier stays unless this overrides it.
          if (XAngle != -999.25)
          {
            sp.XLabelAngle = xAngle;
            sp.XAxisStyle |= Garvirel.XAxisStyles.AngledLabels;
          }
          SetXLabels();
          SetYLabels();
          // Any footNote other than the empty string is read as an object[] whose first two items
          // are strings and whose third is passed through as is.
          if (!(footNote is string) || (string)footNote != "")
          {
            object[] footNoteParts = (object[])footNote;
            DrawFootnote((string)footNoteParts[0], (string)footNoteParts[1], footNoteParts[2]);
          }

          switch (chartType)
          {
            case "bar":
              sp.DrawBarChart(x.ToArray());
              break;
            case "floatbar":
              sp.DrawBarChart(x.ToArray());
              break;
            case "curve":
              // Explicit X positions are used only when xValues has as many entries as the first
              // series; otherwise points are spaced by index.
              if (xValues != null && xValues.Length == x[0].Length)
                sp.DrawLineGraph(x.ToArray(), xValues);
              else
                sp.DrawLineGraph(x.ToArray());
              break;
            case "polar":
              sp.DrawPolarChart(x.ToArray());
              break;
            case "test2d":
              sp.DrawPolarChart(x.ToArray());
              break;
            case "altitude":
              sp.DrawResponsePlot(x.ToArray());
              break;
            case "fitsurface":
              // The fit surface uses the first three series as X, Y and Z. If the first draw
              // throws, it is drawn once more after X is nudged.
              try
              {
                sp.DrawCloudChart(x[0], x[1], x[2]);
              }
              catch
              {
                // The nudge is the smallest non-zero absolute X divided by 10000, or 1e-05 when
                // all X values are zero. With X = {0, 2, -5} the shift is 0.0002, giving {0.0002,
                // 1.9998, -4.9998}.
                double shift = double.MaxValue;
                for (int i = 0; i < x[0].Length; i++)
                {
                  if (x[0][i] != 0d)
                    shift = Math.Min(shift, Math.Abs(x[0][i]));
                }
                if (shift == double.MaxValue)
                  shift = 1e-05;
                else
                  shift /= 10000d;
                // Even positions move up and odd positions move down, so neighbouring equal X
                // values end up 2 × shift apart. The arrays in x are changed in place.
                for (int i = 0; i < x[0].Length; i++)
                  x[0][i] += i % 2 == 0 ? shift : -shift;
                sp.DrawCloudChart(x[0], x[1], x[2]);
              }
              break;
            case "flattower":
              sp.DrawTowerChart(x[0]);
              break;
            case "planes":
              // Planes are drawn from the last series down to series 1, each as a cloud at a
              // constant Y equal to its index, with series 0 as the shared X values.
              for (int plane = x.Count - 1; plane >= 1; plane--)
                sp.DrawCloudChart(x[0], ConvertToDoubleVec<int>(Enumerable.Repeat(plane, x[0].Length).ToArray()), x[plane]);
              break;
            case "response":
              // If the first element was passed as a plain vector, all series go to the response
              // plot. Otherwise it is read as a 2D grid and drawn against the X and Y vectors in
              // series 1 and 2.
              if (c[0] is double[] || c[0] is int[])
                sp.DrawResponsePlot(x.ToArray());
              else
                sp.DrawResponsePlot(Extensions.ConvertToDoubleDoubleVec(c[0]), x[1], x[2]);
              break;
            case "scatter":
              sp.DrawCloudChart(x[0], x[1], x[2]);
              break;
            case "simplesurface":
              sp.DrawResponsePlot(x.ToArray());
              break;
            case "tiledsurface":
              sp.DrawResponsePlot(x.ToArray());
              break;
            case "tower":
              sp.DrawTowerChart(x.ToArray());
              break;
            case "trendsurface":
              sp.DrawCloudChart(x[0], x[1], x[2]);
              break;
          }
          // Notes are drawn after the chart so they are placed on top of it.
          if (notes.Count > 0)
          {
            for (int i = 0; i < notes.Count; i++)
            {
              object[] note = (object[])notes[i];
              DrawNote((string)note[0], (double)note[1], (double)note[2], (double)note[3], (double)note[4], (string)note[5], note[6], note[7]);
            }
          }
          try
          {
            // Rendering failures are only written to the console; the picture box then keeps its
            // previous image.
            Metafile metafile = sp.RenderMetafile(EmfType.EmfPlusOnly);
            pictureBox1.Image = metafile;
            // The metafile is stretched to the picture box size, so the chart scales with the
            // control rather than being redrawn.
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.BackColor = Color.White;
          }
          catch (Exception err)
          {
            Console.WriteLine(err.Message);
          }
        }
      }
    }

    public object FillStyle
    {
      get
      {
        return fillStyle;
      }
      set
      {
        fillStyle = value;
        if (Reflect)
          Redraw();
      }
    }
    public object FitOrder
    {
      get
      {
        return fitOrder;
      }
      set
      {
        fitOrder = value;
        if (Reflect)
          Redraw();
      }
    }
    public string FitSurfaceStyle
    {
      get
      {
        return fitSurfaceStyle;
      }
      set
      {
        fitSurfaceStyle = value;
        if (Reflect)
          Redraw();
      }
    }
    public string FlatTowerStyle
    {
      get
      {
        return flatTowerStyle;
      }
      set
      {
        flatTowerStyle = value;
        if (Reflect)
          Redraw();
      }
    }

    /// <summary>
    /// The flexibility field controls the finest variation in the value of the data, so that if the data varies by amounts less than "flexibility" it is considered of minimal significance. This applies both to data plotted along the X-axis of a graph and to the data planes which are used in the "Fit" (surface) charts.
    /// </summary>
    public double Flexibility
    {
      get
      {
        return flexibility;
      }
      set
      {
        flexibility = value;
        if (Reflect)
          Redraw();
      }
    }
    public string[] FootnoteStyles
    {
      get { return (from n in (from n in Enum.GetNames(typeof(Garvirel.FootnoteStyles))
                               orderby n
                               select n)
                    select n).ToArray(); }
    }
    public double Gap
    {
      get
      {
        return gap;
      }
      set
      {
        gap = value;
        if (Reflect)
          Redraw();
      }
    }
    public double GroupGap
    {
      get
      {
        return groupGap;
      }
      set
      {
        groupGap = value;
        if (Reflect)
          Redraw();
      }
    }
    /// <summary>
    /// Hides Control.Handle with an int version of the window handle for COM callers.
    /// </summary>
    public new int Handle
    {
      get
      {
        return (int)base.Handle;
      }
    }
    /// <summary>
    /// The getter turns a null margin into -999.25, so callers always get a number and read the
    /// marker as "not set".
    /// </summary>
    public double BottomMargin
    {
      get
      {
        return bottomMargin == null ? -999.25 : (double)bottomMargin;
      }
      set
      {
        bottomMargin = value;
        if (Reflect)
          Redraw();
      }
    }
    /// <summary>
    /// Creates a temporary Graphics for the control, rounds its horizontal and vertical DPI to int
    /// and disposes it in finally, even if the conversion throws.
    /// </summary>
    public int[] Dpi
    {
      get
      {
        Graphics g = CreateGraphics();
        try
        {
          int dpiX = (int)System.Convert.ToInt32(g.DpiX);
          int dpiY = (int)System.Convert.ToInt32(g.DpiY);
          return new int[] { dpiX, dpiY };
        }
        finally
        {
          g.Dispose();
        }
      }
    }
    /// <summary>
    /// A fixed list of fill style names, returned sorted by name.
    /// </summary>
    public string[] FillStyles
    {
      get { return (from n in new string[] { "BackwardDiagonal", "DiagonalCross", "Dome", "Drum", "ForwardDiagonal", "GradientBottom", "GradientBottomLeft", "GradientBottomRight", "GradientLeft", "GradientTop", "GradientTopLeft", "GradientTopRight", "Halftone", "HorizontalBrick", "Opacity18", "Opacity30", "Opacity42", "Opacity54", "Opacity6", "Opacity66", "Opacity78", "Opacity90", "Pipe", "Saturate10", "Saturate20", "Saturate30", "Saturate60", "Saturate80", "Saturate90", "Saturate", "Shingle", "Solid", "SpotBottomLeft", "SpotBottomRight", "SpotTopLeft", "SpotTopRight", "Sunrise", "Unfilled", "Weave" }
                   orderby n
                   select n).ToArray();
      }
    }
    /// <summary>
    /// The fit-surface style names come from the CloudChartStyles enum, the same flags the planes
    /// case sets on CloudChartStyle.
    /// </summary>
    public string[] FitSurfaceStyles
    {
      get
      {
        return (from n in (from n in Enum.GetNames(typeof(Garvirel.CloudChartStyles))
                           orderby n
                           select n)
                select n).ToArray();
      }
    }
    public string[] FlatTowerStyles
    {
      get
      {
        return (from n in (from n in Enum.GetNames(typeof(Garvirel.TowerChartStyles))
                           orderby n
                           select n)
                select n).ToArray();
      }
    }
    public string HeadingStyle
    {
      get
      { return headingStyle; }
      set
      {
        headingStyle = value;
        if (Reflect)
          Redraw();
      }
    }
  }
}
