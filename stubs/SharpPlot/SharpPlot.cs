// Stand-in for the SharpPlot chart engine (class Garvirel.SharpPlot). The engine core (page
// buffer, chart state, renderers) is not in the first commit, so this plain replacement keeps the
// members that the built code calls (017/018 Chart3DUC, 012 SharpPlotImage) and draws a simple
// picture from the data it is given: background, heading, subheading, footnote, axes with their
// captions and end values, one mark per value (bars for bar charts, risers for towers, lines for
// line graphs, 3D values on an oblique projection), the key and the notes. Settings that this plain
// picture does not show (chart styles, viewpoint, tick marks, wall fills, fit orders, most fonts) are
// accepted and left unused. RenderMetafile writes the picture as an EMF made of filled polygons
// (text as glyph outlines), which both GDI+ and Mono's libgdiplus play.
namespace Garvirel {
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

public partial class SharpPlot
{
  public event ChartChangedDelegate ChartChanged;

  readonly int pageWidth, pageHeight;

  public SharpPlot() : this(432, 324) { }
  /// <summary>A page of the given size in points.</summary>
  public SharpPlot(double width, double height) { pageWidth = (int) Math.Max(width, 10); pageHeight = (int) Math.Max(height, 10); Reset(); }

  public BarChartStyles BarChartStyle { get; set; }
  public CloudChartStyles CloudChartStyle { get; set; }
  public LineGraphStyles LineGraphStyle { get; set; }
  public PolarChartStyles PolarChartStyle { get; set; }
  public ResponsePlotStyles ResponsePlotStyle { get; set; }
  public TowerChartStyles TowerChartStyle { get; set; }
  public ValueTagStyles ValueTagStyle { get; set; }
  public HeadingStyles HeadingStyle { get; set; }
  public FootnoteStyles FootnoteStyle { get; set; }
  public NoteStyles NoteStyle { get; set; }
  public XAxisStyles XAxisStyle { get; set; }
  public YAxisStyles YAxisStyle { get; set; }
  public ZAxisStyles ZAxisStyle { get; set; }
  public double Flexibility { get; set; }
  public double Gap { get; set; }
  public double GroupGap { get; set; }
  public double MarginBottom { get; set; }
  public double MarginLeft { get; set; }
  public double MarginRight { get; set; }
  public double MarginTop { get; set; }
  public double MissingValue { get; set; }
  public double Perspective { get; set; }
  public double XLabelAngle { get; set; }
  public string Heading { get; set; }
  public string Subheading { get; set; }
  public string Footnote { get; set; }
  public string ValueTagFormat { get; set; }
  public string XCaption { get; set; }
  public string YCaption { get; set; }
  public string ZCaption { get; set; }
  public string XLabelFormat { get; set; }
  public string YLabelFormat { get; set; }
  public string ZLabelFormat { get; set; }

  Color background, noteBackground, axisColor;
  Color[] colors;
  FillStyle[] fills;
  Marker[] markers;
  double[] penWidths, markerScales;
  string[] keyText, xLabels;
  double[] xRange, yRange, zRange;   // {max} or {min, max}; null takes the data's range
  double axisNib;
  string noteFont, footnoteFont;
  double noteSize, footnoteSize;
  // Each drawn chart: its kind and its points (x, y, z, series); 2D charts leave y at 0.
  readonly List<Chart> charts = new List<Chart>();
  readonly List<object[]> notes = new List<object[]>();

  class Chart { public string Kind; public bool Is3D; public List<double[]> Points = new List<double[]>(); }

  public void Reset()
  {
    BarChartStyle = 0; CloudChartStyle = 0; LineGraphStyle = 0; PolarChartStyle = 0; ResponsePlotStyle = 0;
    TowerChartStyle = 0; ValueTagStyle = 0; HeadingStyle = 0; FootnoteStyle = 0; NoteStyle = 0;
    XAxisStyle = 0; YAxisStyle = 0; ZAxisStyle = 0;
    Flexibility = 0; Gap = 0.25; GroupGap = 0; Perspective = 12; XLabelAngle = 0; MissingValue = double.NaN;
    MarginLeft = 48; MarginRight = 24; MarginTop = 36; MarginBottom = 36;
    Heading = Subheading = Footnote = ValueTagFormat = XCaption = YCaption = ZCaption = XLabelFormat = YLabelFormat = ZLabelFormat = "";
    background = Color.White; noteBackground = Color.Empty; axisColor = Color.Black; axisNib = 1;
    colors = new Color[] { Color.Navy, Color.Green, Color.Maroon, Color.Teal, Color.Olive, Color.Purple };
    fills = new FillStyle[] { FillStyle.Solid };
    markers = new Marker[] { Marker.Bullet };
    penWidths = new double[] { 1 }; markerScales = new double[] { 1 };
    keyText = xLabels = new string[0];
    xRange = yRange = zRange = null;
    noteFont = footnoteFont = ""; noteSize = 10; footnoteSize = 9;
    charts.Clear(); notes.Clear();
  }

  public void SetAxisStyle(Color color, LineStyle style, double nib) { axisColor = color; axisNib = nib; }
  public void SetBackground(Color color) { background = color; }
  public void SetBackground(Color color, FillStyle style) { background = Shade(color, style); }
  public void SetBackground(Color color, FillStyle style, double nib) { background = Shade(color, style); }
  /// <summary>A colour given as one number, red*65536 + green*256 + blue.</summary>
  public void SetBackground(double rgb) { background = Color.FromArgb(255, Color.FromArgb((int) rgb & 0xFFFFFF)); }
  public void SetColors(params Color[] colors) { if (colors.Length > 0) this.colors = colors; }
  public void SetContourStyle(Color color, LineStyle style, double nib) { }
  public void SetFillStyles(params FillStyle[] styles) { if (styles.Length > 0) fills = styles; }
  public void SetWallFillStyles(params FillStyle[] styles) { }
  public void SetFootnoteFont(string name) { footnoteFont = name; }
  public void SetFootnoteFont(string name, double size) { footnoteFont = name; footnoteSize = size; }
  public void SetFootnoteFont(string name, double size, FontStyle style) { SetFootnoteFont(name, size); }
  public void SetFootnoteFont(string name, double size, FontStyle style, Color color) { SetFootnoteFont(name, size); }
  public void SetNoteFont(string name) { noteFont = name; }
  public void SetNoteFont(string name, double size) { noteFont = name; noteSize = size; }
  public void SetNoteFont(string name, double size, FontStyle style) { SetNoteFont(name, size); }
  public void SetNoteFont(string name, double size, FontStyle style, Color color) { SetNoteFont(name, size); }
  public void SetNoteBackground(Color color) { noteBackground = color; }
  public void SetNoteBackground(Color color, FillStyle style) { noteBackground = Shade(color, style); }
  public void SetValueFont(string name) { }
  public void SetValueFont(double size) { }
  public void SetValueFont(FontStyle style) { }
  public void SetValueFont(Color color) { }
  public void SetKeyText(params string[] text) { keyText = text; }
  public void SetLineStyles(params LineStyle[] styles) { }
  public void SetMargins(double top, double right, double bottom, double left) { MarginTop = top; MarginRight = right; MarginBottom = bottom; MarginLeft = left; }
  public void SetMarkerScales(params double[] scales) { if (scales.Length > 0) markerScales = scales; }
  public void SetMarkerScales(params int[] scales) { SetMarkerScales(Array.ConvertAll(scales, v => (double) v)); }
  public void SetMarkers(params Marker[] markers) { if (markers.Length > 0) this.markers = markers; }
  public void SetOrderOfFit(int order) { }
  public void SetOrderOfFit(int xorder, int yorder) { }
  public void SetPenWidths(params double[] widths) { if (widths.Length > 0) penWidths = widths; }
  public void SetViewpoint(double theta, double phi, double distance) { }
  public void SetXLabels(params string[] labels) { xLabels = labels; }
  public void SetYLabels(params string[] labels) { }
  public void SetXRange(double max) { xRange = new double[] { max }; }
  public void SetXRange(double min, double max) { xRange = new double[] { min, max }; }
  public void SetYRange(double max) { yRange = new double[] { max }; }
  public void SetYRange(double min, double max) { yRange = new double[] { min, max }; }
  public void SetZRange(double max) { zRange = new double[] { max }; }
  public void SetZRange(double min, double max) { zRange = new double[] { min, max }; }
  public void SetXTickMarks(double step) { }
  public void SetYTickMarks(double step) { }
  public void SetZTickMarks(double step) { }

  public void DrawBarChart(params double[][] data) { AddSeries("bar", data, null); }
  public void DrawLineGraph(params double[][] data) { AddSeries("line", data, null); }
  public void DrawLineGraph(double[][] data, double[] x) { AddSeries("line", data, x); }
  public void DrawPolarChart(params double[][] data) { AddSeries("polar", data, null); }
  /// <summary>A tower per value: x is the position in its series, y the series, z the value.</summary>
  public void DrawTowerChart(params double[][] data) { AddGrid("tower", data, null, null); }
  public void DrawTowerChart(double[] data) { AddGrid("tower", new double[][] { data }, null, null); }
  public void DrawResponsePlot(params double[][] data) { AddGrid("response", data, null, null); }
  /// <summary>z[i][j] is the value at x[j], y[i].</summary>
  public void DrawResponsePlot(double[][] z, double[] x, double[] y) { AddGrid("response", z, x, y); }
  public void DrawCloudChart(double[] x, double[] y, double[] z)
  {
    if (x.Length != y.Length || x.Length != z.Length) throw new ArgumentException("Cloud chart needs x, y and z of one length");
    Chart c = new Chart { Kind = "cloud", Is3D = true };
    for (int i = 0; i < x.Length; i++) if (!Missing(z[i])) c.Points.Add(new double[] { x[i], y[i], z[i], charts.Count });
    Add(c);
  }
  /// <summary>A note at (x, y): points from the bottom left with NoteStyles.Absolute, else data units of the last chart.</summary>
  public void DrawNote(string text, double x, double y, double angle, double width)
  {
    notes.Add(new object[] { text, x, y, NoteStyle });
    Changed();
  }

  void AddSeries(string kind, double[][] data, double[] x)
  {
    Chart c = new Chart { Kind = kind };
    for (int s = 0; s < data.Length; s++)
      for (int i = 0; i < data[s].Length; i++)
        if (!Missing(data[s][i])) c.Points.Add(new double[] { x != null && i < x.Length ? x[i] : i + 1, 0, data[s][i], s });
    Add(c);
  }
  void AddGrid(string kind, double[][] z, double[] x, double[] y)
  {
    Chart c = new Chart { Kind = kind, Is3D = true };
    for (int r = 0; r < z.Length; r++)
      for (int i = 0; i < z[r].Length; i++)
        if (!Missing(z[r][i])) c.Points.Add(new double[] { x != null && i < x.Length ? x[i] : i + 1, y != null && r < y.Length ? y[r] : r + 1, z[r][i], r });
    Add(c);
  }
  void Add(Chart c) { charts.Add(c); Changed(); }
  void Changed() { if (ChartChanged != null) ChartChanged(this); }
  bool Missing(double v) { return double.IsNaN(v) || v == MissingValue; }

  static Color Shade(Color color, FillStyle style)
  {
    // Opacity6..90 and Saturate10..90 lighten the colour towards white; other patterns keep it.
    int id = style.Id;
    double[] part = { 0, 0.1, 0.2, 0.3, 0.5, 0.6, 0.8, 0.9 };
    double f = id >= 16 && id <= 23 ? 0.06 + 0.12 * (id - 16) : id >= 1 && id <= 7 ? part[id] : 1;
    return Color.FromArgb((int) (255 - f * (255 - color.R)), (int) (255 - f * (255 - color.G)), (int) (255 - f * (255 - color.B)));
  }

  public Metafile RenderMetafile() { return RenderMetafile(EmfType.EmfPlusOnly); }
  /// <summary>The page as a metafile of filled polygons; the EMF type asked for is not needed to play it.</summary>
  public Metafile RenderMetafile(EmfType type) { return new Metafile(new MemoryStream(new Page(this).Emf())); }
  /// <summary>A page map of the page's size; the stand-in records no hotspots.</summary>
  public PageMap RenderPageMap()
  {
    PageMap map = new PageMap(72);
    map._papersize = new double[] { pageWidth, pageHeight };
    return map;
  }
}
}
