/*
 * Describes a span from StartValue to StopValue drawn with a colour, a fill pattern and a zone
 * style, exposed through getters and a ToString summary. The shorter constructors forward to the
 * five-argument one. They use FillStyle.Solid when no pattern is given and default(ZoneStyles)
 * when no style is given.
 */
namespace Garvirel {
using System.Drawing;

public struct Zone
{
internal double StartValue;
internal double StopValue;
internal System.Drawing.Color RegionColor;
internal FillStyle RegionPattern;
internal ZoneStyles RegionStyle;

public System.Drawing.Color GetRegionColor()
  {
    return RegionColor;
  }
public FillStyle GetRegionPattern()
  {
    return RegionPattern;
  }
public ZoneStyles GetRegionStyle()
  {
    return RegionStyle;
  }
public double GetStartValue()
  {
    return StartValue;
  }
public double GetStopValue()
  {
    return StopValue;
  }
/// <summary>
/// The text is assembled in two steps, first the values and colour and then the pattern and style,
/// with non-numeric parts formatted through SharpArrays.Format.
/// </summary>
public override string ToString()
  {
    string result = ("StartValue=" + StartValue + " StopValue=" +
      StopValue + " RegionColour=" + SharpArrays.Format(RegionColor));
    result = (result + " RegionPattern=" + SharpArrays.Format(
      RegionPattern) + " RegionStyle=" + SharpArrays.Format(RegionStyle));
    return result;
  }
public Zone(double startValue, double stopValue, System.Drawing.Color
  regionColor, FillStyle regionPattern) : this(startValue, stopValue,
    regionColor, regionPattern, default(ZoneStyles))
  {
  }
public Zone(double startValue, double stopValue, System.Drawing.Color
  regionColor, ZoneStyles regionStyle) : this(startValue, stopValue,
    regionColor, FillStyle.Solid, regionStyle)
  {
  }
public Zone(double startValue, double stopValue, System.Drawing.Color
  regionColor) : this(startValue, stopValue, regionColor, FillStyle.Solid,
  default(ZoneStyles))
  {
  }
/// <summary>
/// Start and stop values are stored as given, and nothing here checks their order or makes the stop
/// value greater than the start.
/// </summary>
public Zone(double startValue, double stopValue, System.Drawing.Color
regionColor, FillStyle regionPattern, ZoneStyles regionStyle)
  {
    this.StartValue = startValue;
    this.StopValue = stopValue;
    this.RegionColor = regionColor;
    this.RegionPattern = regionPattern;
    this.RegionStyle = regionStyle;
  }
} // end of struct Zone
} // end of namespace Garvirel
