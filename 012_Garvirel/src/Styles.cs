namespace Garvirel {
using System;
using System.Drawing;

/// <summary>
/// A fill pattern. Ids follow the host's fill codes (0 Unfilled to 39 SpotTopRight); 64 marks a
/// custom tile made from a texture brush.
/// </summary>
public sealed class FillStyle
{
  static readonly string[] names = ("Unfilled,Saturate10,Saturate20,Saturate30,Halftone,Saturate60,Saturate80,Saturate90," +
    "Background,BackwardDiagonal,ForwardDiagonal,DiagonalCross,Shingle,HorizontalBrick,Weave,Solid," +
    "Opacity6,Opacity18,Opacity30,Opacity42,Opacity54,Opacity66,Opacity78,Opacity90," +
    "GradientBottomRight,GradientRight,GradientTopRight,GradientTop,GradientTopLeft,GradientLeft,GradientBottomLeft,GradientBottom," +
    "Pipe,Drum,Dome,Sunrise,SpotTopLeft,SpotBottomLeft,SpotBottomRight,SpotTopRight").Split(',');

  public static readonly FillStyle Unfilled = new FillStyle(0), Saturate10 = new FillStyle(1), Saturate20 = new FillStyle(2),
    Saturate30 = new FillStyle(3), Halftone = new FillStyle(4), Saturate60 = new FillStyle(5), Saturate80 = new FillStyle(6),
    Saturate90 = new FillStyle(7), Background = new FillStyle(8), BackwardDiagonal = new FillStyle(9),
    ForwardDiagonal = new FillStyle(10), DiagonalCross = new FillStyle(11), Shingle = new FillStyle(12),
    HorizontalBrick = new FillStyle(13), Weave = new FillStyle(14), Solid = new FillStyle(15), Opacity6 = new FillStyle(16),
    Opacity18 = new FillStyle(17), Opacity30 = new FillStyle(18), Opacity42 = new FillStyle(19), Opacity54 = new FillStyle(20),
    Opacity66 = new FillStyle(21), Opacity78 = new FillStyle(22), Opacity90 = new FillStyle(23),
    GradientBottomRight = new FillStyle(24), GradientRight = new FillStyle(25), GradientTopRight = new FillStyle(26),
    GradientTop = new FillStyle(27), GradientTopLeft = new FillStyle(28), GradientLeft = new FillStyle(29),
    GradientBottomLeft = new FillStyle(30), GradientBottom = new FillStyle(31), Pipe = new FillStyle(32), Drum = new FillStyle(33),
    Dome = new FillStyle(34), Sunrise = new FillStyle(35), SpotTopLeft = new FillStyle(36), SpotBottomLeft = new FillStyle(37),
    SpotBottomRight = new FillStyle(38), SpotTopRight = new FillStyle(39);

  internal int filltype;
  internal string definition = "";
  internal Brush texture;
  internal Color color = Color.White;

  public FillStyle(int id) { filltype = id; }
  /// <summary>A pattern drawn over the given background colour.</summary>
  public FillStyle(int id, Color color) { filltype = id; this.color = color; }

  public int Id { get { return filltype; } }

  /// <summary>The id of a named pattern, matched without regard to case.</summary>
  public static int FromName(string name)
  {
    int i = Array.FindIndex(names, n => string.Equals(n, name.Trim(), StringComparison.OrdinalIgnoreCase));
    if (i < 0) throw new ArgumentException("Unknown fill style " + name);
    return i;
  }
  public override string ToString() { return filltype < names.Length ? names[filltype] : "Custom"; }
}

/// <summary>
/// A line pattern. Ids follow the host's line codes (1 Solid to 6 Invisible); 64 marks a custom
/// dash pattern, kept in definition, or a pen.
/// </summary>
public sealed class LineStyle
{
  public static readonly LineStyle Solid = new LineStyle(1), Dash = new LineStyle(2), Dot = new LineStyle(3),
    DashDot = new LineStyle(4), DashDotDot = new LineStyle(5), Invisible = new LineStyle(6);

  internal int dashtype;
  internal string definition = "";
  internal Pen pen;

  public LineStyle(int id) { dashtype = id; }
  /// <summary>Dash and gap lengths in turn.</summary>
  public LineStyle(int[] pattern) : this(Array.ConvertAll(pattern, v => (double) v)) { }
  public LineStyle(double[] pattern) { dashtype = 64; definition = SharpArrays.Format(pattern); }
  public LineStyle(Pen pen) { dashtype = 64; this.pen = pen; }

  public int Id { get { return dashtype; } }
}

/// <summary>A marker shape. Ids follow the host's marker codes (1 Cross to 21 Bar).</summary>
public sealed class Marker
{
  public static readonly Marker Cross = new Marker(1), Plus = new Marker(2), Diamond = new Marker(3), Triangle = new Marker(4),
    Del = new Marker(5), Lozenge = new Marker(6), Block = new Marker(7), Invisible = new Marker(8), Dot = new Marker(9),
    SmallBullet = new Marker(10), Bullet = new Marker(11), Circle = new Marker(12), Ring = new Marker(13), Node = new Marker(14),
    Ball = new Marker(15), LeftTick = new Marker(16), RightTick = new Marker(17), UpTick = new Marker(18),
    DownTick = new Marker(19), Hyphen = new Marker(20), Bar = new Marker(21);

  internal int markertype;

  public Marker(int id) { markertype = id; }

  public int Id { get { return markertype; } }
}
}
