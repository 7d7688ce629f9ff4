// Stand-in for the SharpPlot chart engine's page buffer (psb), which is not in the first commit:
// only the members that the built code (012 Common, KeyDefinition) calls. It keeps the custom dash
// patterns and tiles that are registered on it, numbering them from 64 up.
namespace Garvirel {
using System;
using System.Collections.Generic;
using System.Drawing;

internal sealed class psb
{
  readonly List<double[]> dashes = new List<double[]>();
  readonly List<Brush> tiles = new List<Brush>();

  /// <summary>Registers a dash pattern ("dash gap ..." lengths, or the pen's own pattern); returns its id.</summary>
  internal int DefineDash(int id, Pen pen, string definition)
  {
    double[] lengths = definition != "" ? Array.ConvertAll(definition.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries), Convert.ToDouble)
      : pen != null && pen.DashStyle == System.Drawing.Drawing2D.DashStyle.Custom ? Array.ConvertAll(pen.DashPattern, v => (double) v) : new double[] { 1 };
    dashes.Add(lengths);
    return 64 + dashes.Count - 1;
  }
  internal int DefineTile(int id, Brush brush, string definition) { tiles.Add(brush); return 64 + tiles.Count - 1; }

  /// <summary>The dash and gap lengths of a dash id followed by the repeat length.</summary>
  internal double[] GetDashRepeat(int id)
  {
    double[] d = id >= 64 && id - 64 < dashes.Count ? dashes[id - 64] : new double[] { 1 };
    double sum = 0;
    foreach (double v in d) sum += v;
    double[] r = new double[d.Length + 1];
    d.CopyTo(r, 0);
    r[d.Length] = sum;
    return r;
  }
  /// <summary>Width and height of a marker, in points.</summary>
  internal double[] GetMarkerSize(int id) { return new double[] { 6, 6 }; }
}
}
