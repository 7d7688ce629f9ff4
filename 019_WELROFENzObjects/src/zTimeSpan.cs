/*
 * Exposes one System.TimeSpan value and the static TimeSpan operations to COM clients, passing
 * durations in and out as doubles through Converters rather than as TimeSpan. The private field
 * starts as a zero duration from the constructor and can be replaced only by zInit; the instance
 * members (zAdd, zSubtract, zNegate, zDuration, comparisons, formatting) read it without changing
 * it and return new values. The static-style members (zCompare, zFrom*, zParse, zParseExact)
 * ignore the field. MainProps and zDoc describe the member set to the caller, and zDoc draws its
 * text from the System.TimeSpan documentation that zGenerate supplies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
  [ClassInterface(ClassInterfaceType.None)]
  [ComSourceInterfaces(typeof(IzTimeSpanEvents))]
  [Guid(ClassId)]
  public class zTimeSpan : IzTimeSpan
  {
    public const string ClassId = "910259B2-84A4-480C-B68A-6D6FF56E2096";
    public const string InterfaceId = "A232B561-681C-4586-9F39-9C47780CD255";
    public const string EventsId = "E898668C-EE07-4D6A-927F-FF783CFBA074";

    /// <summary>
    /// Wrapped duration; every instance member reads it, and only zTimeSpanConstructor and zInit
    /// assign it.
    /// </summary>
    private TimeSpan obj;

    public zTimeSpan()
    {
      zTimeSpanConstructor();
    }

    public int zDays { get { return obj.Days; } }

    public int zHours { get { return obj.Hours; } }

    public int zMilliseconds { get { return obj.Milliseconds; } }

    public int zMinutes { get { return obj.Minutes; } }

    public int zSeconds { get { return obj.Seconds; } }

    /// <summary>
    /// Ticks is a long, so it is passed through Converters to fit the double-only interface.
    /// </summary>
    public double zTicks { get { return Converters.Int64ToDouble(obj.Ticks); } }

    public double zTotalDays { get { return obj.TotalDays; } }

    public double zTotalHours { get { return obj.TotalHours; } }

    public double zTotalMilliseconds { get { return obj.TotalMilliseconds; } }

    public double zTotalMinutes { get { return obj.TotalMinutes; } }

    public double zTotalSeconds { get { return obj.TotalSeconds; } }

    public object MainProps
    {
      get
      {
        var mainprops = "Days,Hours,Milliseconds,Minutes,Seconds,Ticks,TotalDays,TotalHours,TotalMilliseconds,TotalMinutes,TotalSeconds";
        var mainMethods = "Add,Compare,CompareTo,CompareTo_2,Duration,FromDays,FromHours,FromMilliseconds,FromMinutes,FromSeconds,FromTicks,Negate,op_Addition,op_Equality,op_GreaterThan,op_GreaterThanOrEqual,op_Inequality,op_LessThan,op_LessThanOrEqual,op_Subtraction,op_UnaryNegation,op_UnaryPlus,Parse,Subtract";
        var mainEvents = "";

        // Union drops duplicate names before sorting, so a custom name that matches a built-in one
        // appears once.
        var props = mainprops.Split(',').Union(CustomProps()).OrderBy(x => x).ToArray();
        var methods = mainMethods.Split(',').Union(CustomMethods()).OrderBy(x => x).ToArray();
        // Splitting the empty events string yields one empty entry, so the events array holds a
        // single "" rather than being empty.
        var events = mainEvents.Split(',').Distinct().OrderBy(x => x).ToArray();

        return new object[] { props, methods, events };
      }
    }

    public double zAdd(double ts)
    {
      return Converters.TimeSpanToDouble(obj.Add(Converters.DoubleToTimeSpan(ts)));
    }

    public int zCompare(double t1, double t2)
    {
      return TimeSpan.Compare(Converters.DoubleToTimeSpan(t1), Converters.DoubleToTimeSpan(t2));
    }

    /// <summary>
    /// TimeSpan.CompareTo(object) returns 1 for null and throws ArgumentException for any value
    /// that is not a TimeSpan.
    /// </summary>
    public int zCompareTo(object value)
    {
      return obj.CompareTo(value);
    }

    public int zCompareTo(double value)
    {
      return obj.CompareTo(Converters.DoubleToTimeSpan(value));
    }

    public double zDuration()
    {
      return Converters.TimeSpanToDouble(obj.Duration());
    }

    /// <summary>
    /// Returns false for any value that is not a boxed TimeSpan, including a double.
    /// </summary>
    public bool zEquals(object value)
    {
      return obj.Equals(value);
    }

    public bool zEquals(double obj)
    {
      return this.obj.Equals(Converters.DoubleToTimeSpan(obj));
    }

    public bool zEquals(double t1, double t2)
    {
      return TimeSpan.Equals(Converters.DoubleToTimeSpan(t1), Converters.DoubleToTimeSpan(t2));
    }

    public double zFromDays(double value)
    {
      return Converters.TimeSpanToDouble(TimeSpan.FromDays(value));
    }

    public double zFromHours(double value)
    {
      return Converters.TimeSpanToDouble(TimeSpan.FromHours(value));
    }

    public double zFromMilliseconds(double value)
    {
      return Converters.TimeSpanToDouble(TimeSpan.FromMilliseconds(value));
    }

    public double zFromMinutes(double value)
    {
      return Converters.TimeSpanToDouble(TimeSpan.FromMinutes(value));
    }

    public double zFromSeconds(double value)
    {
      return Converters.TimeSpanToDouble(TimeSpan.FromSeconds(value));
    }

    /// <summary>
    /// The tick count arrives as a double and is turned back into a long before TimeSpan.FromTicks.
    /// </summary>
    public double zFromTicks(double value)
    {
      return Converters.TimeSpanToDouble(TimeSpan.FromTicks(Converters.DoubleToInt64(value)));
    }

    public int zGetHashCode()
    {
      return obj.GetHashCode();
    }

    public double zNegate()
    {
      return Converters.TimeSpanToDouble(obj.Negate());
    }

    public double zParse(string s)
    {
      return Converters.TimeSpanToDouble(TimeSpan.Parse(s));
    }

    public double zSubtract(double ts)
    {
      return Converters.TimeSpanToDouble(obj.Subtract(Converters.DoubleToTimeSpan(ts)));
    }

    public string zToString()
    {
      return obj.ToString();
    }

    public string zToString(string format)
    {
      return obj.ToString(format);
    }

    public void zTimeSpanConstructor()
    {
      obj = new TimeSpan();
    }

    [Display(Name = "zDoc", Description = @"
Syntax: documentation←'obj'⎕wi'*zDoc'element
Retrieve the documentation for the specified element
element:  a case sensitive property, method or event name (without the z prefix)
documentation:  an nested vector of strings containing the element documentation
")]
    public string[] zDoc(string element)
    {
      var g = new zGenerate();
      var src = new List<string>();
      src.AddRange(g.GetPropertyDescription("System.TimeSpan", element));
      src.AddRange(g.GetMethodDescription("System.TimeSpan", element));
      src.AddRange(g.GetEventDescription("System.TimeSpan", element));
      return src.ToArray();
    }

    /// <summary>
    /// The double is read as packed decimal digits d hh mm ss.fff: for example 1020304.5 formats as
    /// "1:02:03:04.500", which parses to 1 day, 2 hours, 3 minutes and 4.5 seconds. Extra leading
    /// digits go into the days field, the fraction is rounded to three places, and a field out of
    /// range, such as 67 seconds, makes Parse throw.
    /// </summary>
    public void zInit(double value)
    {
      obj = TimeSpan.Parse(value.ToString("0:00:00:00.000", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// The invariant culture is used, so input and format must match exactly regardless of the
    /// machine's regional settings.
    /// </summary>
    public double zParseExact(string input, string format)
    {
      return Converters.TimeSpanToDouble(TimeSpan.ParseExact(input, format, CultureInfo.InvariantCulture));
    }

    private string[] CustomProps()
    {
      return new string[]{};
    }

    /// <summary>
    /// These names are merged into the methods list that MainProps returns.
    /// </summary>
    private string[] CustomMethods()
    {
      return new[] {"zDoc", "zInit", "zParseExact"};
    }
  }
}
