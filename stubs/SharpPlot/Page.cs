// Stand-in for the SharpPlot chart engine's renderer: lays out one SharpPlot page (heading, axes,
// marks, notes) as filled polygons and writes them as an EMF (header, one solid brush per shape,
// POLYPOLYGON16 records, end of file).
namespace Garvirel {
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;

public partial class SharpPlot
{
  sealed class Page
  {
    readonly SharpPlot sp;
    readonly List<KeyValuePair<Color, GraphicsPath>> shapes = new List<KeyValuePair<Color, GraphicsPath>>();
    float left, top, right, bottom;
    double[] lo = { 0, 0, 0 }, hi = { 1, 1, 1 };
    bool is3D;

    internal Page(SharpPlot sp)
    {
      this.sp = sp;
      Rect(sp.background, 0, 0, sp.pageWidth, sp.pageHeight);
      float y = 4;
      if (sp.Heading != "") y += Text(sp.Heading, 14, sp.pageWidth / 2f, y, Color.Black, 0.5f);
      if (sp.Subheading != "") Text(sp.Subheading, 10, sp.pageWidth / 2f, y, Color.Black, 0.5f);
      if (sp.Footnote != "") Text(sp.Footnote, (float) sp.footnoteSize, 4, sp.pageHeight - (float) sp.footnoteSize * 1.6f, Color.Black, 0, sp.footnoteFont);
      left = (float) sp.MarginLeft; right = sp.pageWidth - (float) sp.MarginRight;
      top = (float) sp.MarginTop; bottom = sp.pageHeight - (float) sp.MarginBottom;
      if (right - left < 10) right = left + 10;
      if (bottom - top < 10) bottom = top + 10;
      Scale();
      Axes();
      foreach (Chart c in sp.charts) Marks(c);
      // The key: one coloured block and text per key entry, down the top right corner of the page.
      for (int i = 0; i < sp.keyText.Length; i++) {
        Rect(sp.colors[i % sp.colors.Length], sp.pageWidth - 80, 4 + 12 * i + 1, 8, 8);
        Text(sp.keyText[i], 10, sp.pageWidth - 68, 4 + 12 * i, Color.Black, 0);
      }
      foreach (object[] n in sp.notes) Note((string) n[0], (double) n[1], (double) n[2], (NoteStyles) n[3]);
    }

    // The value ranges: x, y (depth) and z (the value), from the data unless set.
    void Scale()
    {
      double[][] set = { sp.xRange, sp.yRange, sp.zRange };
      bool any = false;
      foreach (Chart c in sp.charts) {
        is3D |= c.Is3D;
        foreach (double[] p in c.Points) {
          for (int k = 0; k < 3; k++) {
            if (!any || p[k] < lo[k]) lo[k] = p[k];
            if (!any || p[k] > hi[k]) hi[k] = p[k];
          }
          any = true;
        }
      }
      // Bars and towers stand on zero and take half a step of room at each end.
      if (sp.charts.Exists(c => c.Kind == "bar" || c.Kind == "tower")) { lo[2] = Math.Min(lo[2], 0); hi[0] += 0.5; lo[0] -= 0.5; }
      // In 2D charts the value axis is the vertical one, and SetYRange sets it.
      if (!is3D) set = new double[][] { sp.xRange, null, sp.yRange };
      for (int k = 0; k < 3; k++) {
        if (set[k] != null) { hi[k] = set[k][set[k].Length - 1]; if (set[k].Length > 1) lo[k] = set[k][0]; }
        if (hi[k] <= lo[k]) { hi[k] = lo[k] + 1; }
      }
    }

    // Page position of a point: x across, z up, and y (depth) drawn obliquely up and to the right.
    PointF At(double x, double y, double z)
    {
      double nx = (x - lo[0]) / (hi[0] - lo[0]), ny = (y - lo[1]) / (hi[1] - lo[1]), nz = (z - lo[2]) / (hi[2] - lo[2]);
      if (is3D) { nx = 0.7 * nx + 0.3 * ny; nz = 0.7 * nz + 0.3 * ny; }
      return new PointF((float) (left + nx * (right - left)), (float) (bottom - nz * (bottom - top)));
    }

    void Axes()
    {
      Color c = sp.axisColor;
      float nib = (float) Math.Max(sp.axisNib, 0.5);
      if (sp.charts.Count > 0 && sp.charts.TrueForAll(ch => ch.Kind == "polar")) {
        // A polar chart's value axis is the circle of its largest value.
        PointF centre = new PointF((left + right) / 2, (top + bottom) / 2);
        float r = Math.Min(right - left, bottom - top) / 2;
        nib = Math.Max(nib, 1.5f);
        GraphicsPath ring = new GraphicsPath();
        ring.AddEllipse(centre.X - r - nib / 2, centre.Y - r - nib / 2, 2 * r + nib, 2 * r + nib);
        ring.AddEllipse(centre.X - r + nib / 2, centre.Y - r + nib / 2, 2 * r - nib, 2 * r - nib);
        shapes.Add(new KeyValuePair<Color, GraphicsPath>(c, ring));
        Text(Fmt(hi[2], sp.YLabelFormat), 10, centre.X + 3, centre.Y - r - 12, Color.Black, 0);
        return;
      }
      Line(c, nib, At(lo[0], lo[1], lo[2]), At(hi[0], lo[1], lo[2]));
      Line(c, nib, At(lo[0], lo[1], lo[2]), At(lo[0], lo[1], hi[2]));
      if (is3D) Line(c, nib, At(lo[0], lo[1], lo[2]), At(lo[0], hi[1], lo[2]));
      PointF o = At(lo[0], lo[1], lo[2]);
      string zf = is3D ? sp.ZLabelFormat : sp.YLabelFormat;
      Text(Fmt(lo[2], zf), 10, o.X - 3, o.Y - 7, Color.Black, 1);
      PointF t = At(lo[0], lo[1], hi[2]);
      Text(Fmt(hi[2], zf), 10, t.X - 3, t.Y - 7, Color.Black, 1);
      Text(Fmt(lo[0], sp.XLabelFormat), 10, o.X, o.Y + 3, Color.Black, 0.5f);
      PointF xe = At(hi[0], lo[1], lo[2]);
      Text(Fmt(hi[0], sp.XLabelFormat), 10, xe.X, xe.Y + 3, Color.Black, 0.5f);
      if (sp.xLabels.Length > 0 && !is3D)
        for (int i = 0; i < sp.xLabels.Length; i++) {
          PointF p = At(i + 1, 0, lo[2]);
          if (p.X > o.X + 20 && p.X < xe.X - 20) Text(sp.xLabels[i], 10, p.X, p.Y + 3, Color.Black, 0.5f);
        }
      if (sp.XCaption != "") Text(sp.XCaption, 11, (left + right) / 2, xe.Y + 16, Color.Black, 0.5f);
      string vcap = is3D ? sp.ZCaption : sp.YCaption;
      if (vcap != "") Text(vcap, 11, left, top - 16, Color.Black, 0.5f);
      if (is3D && sp.YCaption != "") { PointF d = At(lo[0], hi[1], lo[2]); Text(sp.YCaption, 11, d.X + 10, d.Y - 12, Color.Black, 0); }
    }

    void Marks(Chart c)
    {
      PointF last = PointF.Empty;
      double lastSeries = -1;
      foreach (double[] p in c.Points) {
        int s = (int) p[3];
        Color col = sp.colors[s % sp.colors.Length];
        Color fill = Shade(col, sp.fills[s % sp.fills.Length]);
        float size = (float) (3 * sp.markerScales[s % sp.markerScales.Length]);
        int marker = sp.markers[s % sp.markers.Length].Id;
        PointF at = At(p[0], p[1], p[2]);
        switch (c.Kind) {
        case "bar":
          float w = (right - left) / (hi[0] - lo[0] > 0 ? (float) (hi[0] - lo[0]) : 1) * (float) (1 - Math.Min(sp.Gap, 0.9));
          PointF b = At(p[0], p[1], Math.Max(lo[2], Math.Min(0, hi[2])));
          int count = 1 + MaxSeries(c);
          float bw = w / count;
          float bx = at.X - w / 2 + s * bw;
          Rect(fill, bx, Math.Min(at.Y, b.Y), bw, Math.Abs(b.Y - at.Y));
          break;
        case "tower":
          Line(col, 1.5f, At(p[0], p[1], Math.Max(lo[2], Math.Min(0, hi[2]))), at);
          Mark(fill, at, size, marker);
          break;
        case "line":
          if (p[3] == lastSeries) Line(col, (float) sp.penWidths[s % sp.penWidths.Length], last, at);
          Mark(fill, at, size, marker);
          break;
        case "polar":
          PointF centre = new PointF((left + right) / 2, (top + bottom) / 2);
          double r = (p[2] - Math.Min(lo[2], 0)) / (hi[2] - Math.Min(lo[2], 0)) * Math.Min(right - left, bottom - top) / 2;
          int per = CountOf(c, s);
          double angle = 2 * Math.PI * (p[0] - 1) / Math.Max(per, 1);
          at = new PointF(centre.X + (float) (r * Math.Sin(angle)), centre.Y - (float) (r * Math.Cos(angle)));
          Line(Color.LightGray, 0.5f, centre, at);
          Mark(fill, at, size, marker);
          break;
        default:
          Mark(fill, at, size, marker);
          break;
        }
        last = at; lastSeries = p[3];
      }
    }
    static int MaxSeries(Chart c) { int m = 0; foreach (double[] p in c.Points) m = Math.Max(m, (int) p[3]); return m; }
    static int CountOf(Chart c, int s) { int m = 0; foreach (double[] p in c.Points) if ((int) p[3] == s) m++; return m; }

    void Note(string text, double x, double y, NoteStyles style)
    {
      PointF at = (style & NoteStyles.Absolute) != 0 ? new PointF((float) x, sp.pageHeight - (float) y) : At(x, lo[1], y);
      if (sp.noteBackground != Color.Empty) {
        SizeF size = Measure(text, (float) sp.noteSize);
        Rect(sp.noteBackground, at.X - 2, at.Y - 2, size.Width + 4, size.Height + 4);
      }
      Text(text, (float) sp.noteSize, at.X, at.Y, Color.Black, 0, sp.noteFont);
    }

    static string Fmt(double v, string fmt)
    {
      // A .NET number format (with 0 or #) is used as it is; the engine's own picture formats are not known here.
      return v.ToString(fmt.IndexOfAny("0#".ToCharArray()) >= 0 ? fmt : "0.##");
    }

    void Rect(Color c, float x, float y, float w, float h)
    {
      GraphicsPath g = new GraphicsPath();
      g.AddRectangle(new RectangleF(x, y, Math.Max(w, 0.5f), Math.Max(h, 0.5f)));
      shapes.Add(new KeyValuePair<Color, GraphicsPath>(c, g));
    }
    // A block (7) is a square, a diamond (3) or lozenge (6) a turned square, invisible (8) nothing, any other marker a disc.
    void Mark(Color c, PointF at, float size, int marker)
    {
      GraphicsPath g = new GraphicsPath();
      if (marker == 8) return;
      if (marker == 7) g.AddRectangle(new RectangleF(at.X - size, at.Y - size, 2 * size, 2 * size));
      else if (marker == 3 || marker == 6) g.AddPolygon(new PointF[] { new PointF(at.X, at.Y - size), new PointF(at.X + size, at.Y), new PointF(at.X, at.Y + size), new PointF(at.X - size, at.Y) });
      else g.AddEllipse(at.X - size, at.Y - size, 2 * size, 2 * size);
      shapes.Add(new KeyValuePair<Color, GraphicsPath>(c, g));
    }
    // A line as a thin quadrilateral of the given width.
    void Line(Color c, float width, PointF a, PointF b)
    {
      float dx = b.X - a.X, dy = b.Y - a.Y, len = (float) Math.Sqrt(dx * dx + dy * dy);
      if (len == 0) return;
      width = Math.Max(width, 1.5f);
      float ox = -dy / len * width / 2, oy = dx / len * width / 2;
      GraphicsPath g = new GraphicsPath();
      g.AddPolygon(new PointF[] { new PointF(a.X + ox, a.Y + oy), new PointF(b.X + ox, b.Y + oy), new PointF(b.X - ox, b.Y - oy), new PointF(a.X - ox, a.Y - oy) });
      shapes.Add(new KeyValuePair<Color, GraphicsPath>(c, g));
    }
    static FontFamily Family(string name)
    {
      try { return name != "" ? new FontFamily(name) : FontFamily.GenericSansSerif; } catch (ArgumentException) { return FontFamily.GenericSansSerif; }
    }
    static SizeF Measure(string text, float size)
    {
      using (Bitmap b = new Bitmap(1, 1)) using (Graphics g = Graphics.FromImage(b)) using (Font f = new Font(FontFamily.GenericSansSerif, size, GraphicsUnit.Pixel))
        return g.MeasureString(text, f);
    }
    // Text as glyph outlines, x at its left, centre (align 0.5) or right (align 1); returns the height used.
    float Text(string text, float size, float x, float y, Color c, float align, string font = "")
    {
      if (string.IsNullOrEmpty(text)) return 0;
      float width = Measure(text, size).Width;
      // Kept on the page: a label that would start left of it or end right of it is moved in.
      x = Math.Max(1, Math.Min(x - align * width, sp.pageWidth - width - 1));
      GraphicsPath g = new GraphicsPath();
      g.AddString(text, Family(font), 0, size, new PointF(x, y), StringFormat.GenericDefault);
      shapes.Add(new KeyValuePair<Color, GraphicsPath>(c, g));
      return size * 1.4f;
    }

    internal byte[] Emf()
    {
      int wd = sp.pageWidth, ht = sp.pageHeight;
      MemoryStream body = new MemoryStream();
      BinaryWriter w = new BinaryWriter(body);
      int records = 0;
      w.Write(37); w.Write(12); w.Write(unchecked((int) 0x80000008)); records++;   // select NULL_PEN
      w.Write(19); w.Write(12); w.Write(1); records++;                             // ALTERNATE fill
      foreach (KeyValuePair<Color, GraphicsPath> s in shapes) {
        GraphicsPath path = s.Value;
        path.Flatten();
        if (path.PointCount == 0) continue;
        PointF[] all = path.PathPoints;
        byte[] types = path.PathTypes;
        // All figures of the path as one polygon, joined at their first points and back again, so
        // that even-odd filling keeps the holes of glyphs; a figure of fewer than three points is
        // dropped.
        List<PointF> pts = new List<PointF>(), starts = new List<PointF>();
        for (int i = 0, start = 0; i < all.Length; i++)
          if (i + 1 == all.Length || (types[i + 1] & 7) == 0) {
            if (i + 1 - start >= 3) { for (int k = start; k <= i; k++) pts.Add(all[k]); pts.Add(all[start]); starts.Add(all[start]); }
            start = i + 1;
          }
        if (starts.Count == 0) continue;
        for (int k = starts.Count - 2; k >= 0; k--) pts.Add(starts[k]);
        Color c = s.Key;
        w.Write(39); w.Write(24); w.Write(1); w.Write(0); w.Write(c.R | (c.G << 8) | (c.B << 16)); w.Write(0);   // brush 1
        w.Write(37); w.Write(12); w.Write(1);
        RectangleF r = path.GetBounds();
        w.Write(91); w.Write(36 + 4 * pts.Count);
        w.Write((int) (r.Left)); w.Write((int) (r.Top)); w.Write((int) (r.Right)); w.Write((int) (r.Bottom));
        w.Write(1); w.Write(pts.Count); w.Write(pts.Count);
        foreach (PointF p in pts) { w.Write((short) Math.Round(Math.Max(0, Math.Min(wd, p.X)))); w.Write((short) Math.Round(Math.Max(0, Math.Min(ht, p.Y)))); }
        w.Write(37); w.Write(12); w.Write(unchecked((int) 0x80000000));             // WHITE_BRUSH
        w.Write(40); w.Write(12); w.Write(1);
        records += 5;
      }
      w.Write(14); w.Write(20); w.Write(0); w.Write(16); w.Write(20); records++;
      byte[] bytes = body.ToArray();
      MemoryStream file = new MemoryStream();
      BinaryWriter h = new BinaryWriter(file);
      h.Write(1); h.Write(88);
      h.Write(0); h.Write(0); h.Write(wd - 1); h.Write(ht - 1);                          // bounds, device units
      h.Write(0); h.Write(0); h.Write(wd * 2540 / 96); h.Write(ht * 2540 / 96);          // frame, 0.01 mm
      h.Write(0x464D4520); h.Write(0x10000); h.Write(88 + bytes.Length); h.Write(records + 1);
      h.Write((short) 2); h.Write((short) 0); h.Write(0); h.Write(0); h.Write(0);
      h.Write(1024); h.Write(768); h.Write(271); h.Write(203);                            // reference device
      h.Write(bytes);
      return file.ToArray();
    }
  }
}
}
