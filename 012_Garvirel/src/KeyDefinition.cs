/*
 * Holds the drawing settings of one key and estimates how wide it should be drawn. These settings
 * are colour, dash code, nib width, marker, fill pattern, edge colour, halo flag, effect codes,
 * scale and position. Every constructor forwards to the twelve-argument constructor, filling the
 * fields it does not take with fixed defaults. That constructor copies the effect array, so later
 * changes to the caller's array do not reach the struct. IdealWidth reads Type, Line, Nib, Marker
 * and ScaledBy and queries the supplied psb for dash and marker sizes, while ToString formats a
 * different field set for each Type.
 */
namespace Garvirel {
using System;
using System.Drawing;

public struct KeyDefinition
{
internal int Type;
internal System.Drawing.Color Color;
internal int Line;
internal double Nib;
internal int Marker;
internal int[] Effect;
internal int Pattern;
internal bool Halo;
internal double Xpos;
internal double Ypos;
internal double ScaledBy;
internal System.Drawing.Color EdgeColor;

/// <summary>
/// The width is built from fsize according to Type. For types 1 and 3 with a line, it starts at 1.7
/// times fsize and adds ScaledBy when that exceeds 1, so fsize 10 and scale 2 give 19. Without a
/// line, it uses the marker size for markers above 21. Otherwise it is 4.8 times the scale (at
/// least 1) plus a fifth of fsize, so fsize 10 and scale 1 give 6.8. Type 2 gives 1.7 times fsize,
/// type 9 gives zero, and any other type throws.
/// </summary>
internal double IdealWidth(psb mypsb, double fsize)
  {
    double result;
    switch (Type) {
    case 1:
    case 3:
      if (0 < Line) {
        result = (1.7 * fsize);
        result = result +
          SharpArrays.Times((ScaledBy > 1), ScaledBy);
        // The extra line allowance applies only when the line code is above 1 and the nib is
        // thicker than 1.
        if (1 < Line && 1.0 < Nib) {
          // Dash codes above 6 widen the result to at least Nib times the sum of the dash repeat
          // lengths with the last entry dropped. Codes 2 to 6 add the sign of a value that is at
          // least 0.4, which is always 1.
          if (Line > 6) {
            double[] wid = mypsb.GetDashRepeat(Line);
            result = SharpArrays.Max(result,
              (Nib * SharpArrays.PlusReduce(
            SharpArrays.Drop(-1, wid))));
          } else {
            result = result + SharpArrays.Signum(
              SharpArrays.Max(0.4, SharpArrays.Power(Nib,
            0.75)));
          }
        }
        if (0 < Marker) {
          // Marker codes above 21 make the width cover at least fsize plus the first component of
          // the marker's size; smaller marker codes leave the width unchanged.
          if (Marker > 21) {
            result = SharpArrays.Max(result, (fsize + SharpArrays.First(
              mypsb.GetMarkerSize(Marker))));
          }
        }
      } else {
        if (Marker > 21) {
          result = (fsize + SharpArrays.First(mypsb.GetMarkerSize(
            Marker)));
        } else {
          result = ((4.8 * SharpArrays.Max(1, ScaledBy)) +
            (fsize * 0.2));
        }
      }
      break;
    case 2:
      result = (1.7 * fsize);
      break;
    case 9:
      result = 0.0;
      break;
    default:
      throw new ArgumentException("Invalid key type " + Type);
    }
    return result;
  }
/// <summary>
/// The type-only form gives black colours, zero pattern, line, marker and nib, no effects, unit
/// scale and a zero position.
/// </summary>
internal KeyDefinition(int type) : this(type,System.Drawing.Color.Black,
  (int) 0, (int) 0, 0.0, (int) 0, System.Drawing.Color.Black, false,
  new int[] {}, 1.0, 0.0, 0.0)
  {
  }
public KeyDefinition(int type, System.Drawing.Color color,
  Marker marker) : this(type,color,(int) 0, (int) 0, 0.0,
    marker.markertype, System.Drawing.Color.Black,false, new int[] {},
    1.0,0.0, 0.0)
  {
  }
public KeyDefinition(int type, System.Drawing.Color color,
  LineStyle line, double nib) : this(type,color,(int) 0,line.dashtype,
    nib,(int) 0, System.Drawing.Color.Black,false, new int[] {},1.0,
    0.0, 0.0)
  {
  }
public KeyDefinition(int type, System.Drawing.Color color,
  LineStyle line, double nib, Marker marker) : this(type,color,(int) 0,
    line.dashtype,nib,marker.markertype,System.Drawing.Color.Black,
    false,new int[] {}, 1.0, 0.0, 0.0)
  {
  }
internal KeyDefinition(int type, System.Drawing.Color color, int line,
  double nib,int marker, bool halo, int[] effect) : this(type,color,
    (int) 0,line,nib,marker,System.Drawing.Color.Black,halo,effect,1.0,
    0.0,0.0)
  {
  }
internal KeyDefinition(int type, System.Drawing.Color color, int line,
  double nib,int marker, bool halo, int[] effect, double scale) : this(
    type,color,(int) 0,line,nib,marker,System.Drawing.Color.Black,halo,
    effect,scale,0.0,0.0)
  {
  }
public KeyDefinition(int type, System.Drawing.Color color) :
  this(type,color,(int) 15,(int) 1, 1.0, (int) 0,
    System.Drawing.Color.Black,false, new int[] {}, 1.0, 0.0, 0.0)
  {
  }
public KeyDefinition(int type, System.Drawing.Color color,
  FillStyle pattern) : this(type,color,pattern.filltype,(int) 1,1.0,
    (int) 0,System.Drawing.Color.Black,false,new int[] {}, 1.0, 0.0,
    0.0)
  {
  }
internal KeyDefinition(int type, System.Drawing.Color color,
  int pattern) : this(type,color,pattern, (int) 1, 1.0, (int) 0,
    System.Drawing.Color.Black,false, new int[] {}, 1.0, 0.0, 0.0)
  {
  }
public KeyDefinition(int type, System.Drawing.Color color,
  FillStyle pattern,double nib, System.Drawing.Color edgecolor) :
  this(type,color,pattern.filltype,(int) 1,nib,(int) 0,edgecolor,false,
    new int[] {},1.0, 0.0, 0.0)
  {
  }
public KeyDefinition(int type, System.Drawing.Color color,
  FillStyle pattern,double nib, System.Drawing.Color edgecolor,
  LineStyle line) : this(type,color,pattern.filltype,line.dashtype,
    nib,(int) 0,edgecolor,false,new int[] {},1.0, 0.0, 0.0)
  {
  }
internal KeyDefinition(int type, System.Drawing.Color color,
  int pattern,double nib, System.Drawing.Color edgecolor,
  int line) : this(type,color,pattern,line,nib,(int) 0,edgecolor,false,
    new int[] {}, 1.0, 0.0, 0.0)
  {
  }
internal KeyDefinition(int type, System.Drawing.Color color,
  int pattern,double nib, System.Drawing.Color edgecolor,int line,
  int[] effect) : this(type,color,pattern,line,nib,(int) 0,edgecolor,
    false,effect, 1.0, 0.0, 0.0)
  {
  }
internal KeyDefinition(int type, double scale, double xpos, double ypos)
  : this(type,System.Drawing.Color.Black,(int) 0,(int) 6, 0.0,(int) 8,
    System.Drawing.Color.Black,false, new int[] {}, scale, xpos, ypos)
  {
  }
/// <summary>
/// The effect array is cloned so the struct does not share the caller's array; a null effect makes
/// Clone throw NullReferenceException. Copies of the struct still share the one cloned array.
/// </summary>
internal KeyDefinition(int type, System.Drawing.Color color,
int pattern,int line,double nib,int marker,
  System.Drawing.Color edgecolor,bool halo,int[] effect,double scale,
  double xpos,double ypos)
  {
    this.Type = type;
    this.Color = color;
    this.Pattern = pattern;
    this.Line = line;
    this.Nib = nib;
    this.Marker = marker;
    this.EdgeColor = edgecolor;
    this.Halo = halo;
    this.Effect = (int[]) effect.Clone();
    this.ScaledBy = scale;
    this.Xpos = xpos;
    this.Ypos = ypos;
  }
/// <summary>
/// An empty Effect prints as [none]. Types 1, 2, 3 and 9 each print their own field set, and any
/// other type prints the full set.
/// </summary>
public override string ToString()
  {
    string s;
    if (0 == Effect.Length) {
      s = "[none]";
    } else {
      s = SharpArrays.Format(Effect);
    }
    string h;
    if (Halo) {
      h = "true";
    } else {
      h = "false";
    }
    string res;
    switch (Type) {
    case 1:
      res = ("Type=" + Type + " Colour=" + SharpArrays.Format(
        Color) + " Line=" + Line + " Nib=" + Nib + " Marker=" + Marker + " Scale=" + ScaledBy + " Halo=" + h + " Effect=" + s);
      break;
    case 2:
      res = ("Type=" + Type + " Colour=" + SharpArrays.Format(
        Color) + " FillStyle=" + Pattern + " EdgeStyle=" + Line +
        " EdgeNib=" + Nib + " EdgeColor=" + SharpArrays.Format(
      EdgeColor));
      break;
    case 3:
      res = ("Type=" + Type + " Colour=" + SharpArrays.Format(
        Color) + " Line=" + Line + " Nib=" + Nib);
      break;
    case 9:
      res = ("Type=" + Type + " Colour=" + SharpArrays.Format(
        Color) + " Xpos=" + Xpos + " Ypos=" + Ypos);
      break;
    default:
      res = ("Type=" + Type + " Colour=" + SharpArrays.Format(
        Color) + " FillStyle=" + Pattern + " Line=" + Line + " Nib=" +
        Nib + " Marker=" + Marker + " EdgeColor=" + SharpArrays.Format(
        EdgeColor) + " Halo=" + h + " Effect=" + s);
      break;
    }
    return res;
  }
} // end of struct KeyDefinition
} // end of namespace Garvirel
