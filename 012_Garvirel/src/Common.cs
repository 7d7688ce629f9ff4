/*
 * Static helpers that turn style, alignment, font-style and text arguments into the values used by
 * drawing calls, plus small array and string utilities. The two DefineDash overloads and
 * DefineTile follow one pattern. A style whose type code is 64 is registered with the supplied psb
 * and the code it returns is used; any other type code passes straight through. The single-style
 * DefineDash wraps its argument in a one-element array and takes the first result, so both
 * overloads go through the same loop.
 */
namespace Garvirel {
using System;

internal sealed class Common
{
/// <summary>
/// Results keep the order of arg and each element is resolved on its own, so psb.DefineDash is
/// called once for every style whose dashtype is 64, duplicates included.
/// </summary>
internal static int[] DefineDash(psb mypsb, LineStyle[] arg)
  {
    int[] result = SharpArrays.Reshape(arg.Length,0);
    LineStyle thestyle;
    for (int i1 = 1; i1 <= arg.Length; i1++) {
      thestyle = arg[i1 - 1];
      int resultpart;
      if (64 == thestyle.dashtype) {
        resultpart = mypsb.DefineDash((int) 0, thestyle.pen,
          thestyle.definition);
      } else {
        resultpart = thestyle.dashtype;
      }
      result[i1 - 1] = resultpart;
    }
    return result;
  }
internal static int DefineDash(psb mypsb, LineStyle arg)
  {
    return SharpArrays.First(DefineDash(mypsb, new LineStyle[] {arg}));
  }
/// <summary>
/// The first character is looked up in a twelve-character table where each of l, c, r and d sits
/// exactly four places from its uppercase form and from one digit. Taking the position modulo 4
/// therefore maps, for example, 'c', 'C' and '1' to the same alignment.
/// </summary>
internal static Alignment DecodeAlignment(string str)
  {
    return (Alignment) SharpArrays.Remainder((int) 4,
      (-1 + SharpArrays.IndexOf("lcrdLCRD0123",
        SharpArrays.First(str))));
  }
/// <summary>
/// An empty input yields an array reshaped to length zero rather than the single empty string that
/// Split would return. Otherwise every character of delims acts as a separator, and adjacent
/// separators produce empty fields.
/// </summary>
internal static string[] _csvton(string delims, string input)
  {
    string[] result;
    if (SharpArrays.IsEmpty(input)) {
      result = SharpArrays.Reshape((int) 0,new string[] {""});
      return result;
    } else {
      char[] delimsc = delims.ToCharArray();
      result = input.Split(delimsc);
      return result;
    }
  }
/// <summary>
/// Returns a two-element array of the first and last elements; for a one-element input both entries
/// are that element.
/// </summary>
internal static double[] FirstLast(double[] arg)
  {
    return SharpArrays.Join(SharpArrays.First(arg),
      SharpArrays.First(SharpArrays.Reverse(arg)));
  }
/// <summary>
/// A text made only of digits is read as a number and cast directly to the FontStyle flags. Any
/// other text is lowercased and searched for the substrings bold, ital, under and strike, each
/// adding its flag. So "Bold Italic" gives Bold | Italic, and unrecognised text gives Regular.
/// </summary>
internal static System.Drawing.FontStyle FontStyleFromText(string txt)
  {
    System.Drawing.FontStyle result;
    if (SharpArrays.AndReduce(SharpArrays.MemberOf(txt, "0123456789"))) {
      result = (System.Drawing.FontStyle) (int)
        SharpArrays.First(SharpArrays.FixInput(txt));
    } else {
      txt = lc(txt);
      result = System.Drawing.FontStyle.Regular;
      if (SharpArrays.OrReduce(SharpArrays.Find("bold",txt))) {
        result = result | System.Drawing.FontStyle.Bold;
      }
      if (SharpArrays.OrReduce(SharpArrays.Find("ital",txt))) {
        result = result | System.Drawing.FontStyle.Italic;
      }
      if (SharpArrays.OrReduce(SharpArrays.Find("under",txt))) {
        result = result | System.Drawing.FontStyle.Underline;
      }
      if (SharpArrays.OrReduce(SharpArrays.Find("strike",txt))) {
        result = result | System.Drawing.FontStyle.Strikeout;
      }
    }
    return result;
  }
/// <summary>
/// A non-empty filename loads the image, and any load failure becomes an ArgumentException naming
/// the file. An empty filename instead creates a blank bitmap whose size is the floor of the
/// requested size, so 100.7 by 50.2 becomes 100 by 50.
/// </summary>
internal static System.Drawing.Bitmap file2bmp(string filename,
  double userwidth, double userheight)
  {
    int width;
    int height;
    System.Drawing.Bitmap bitmap;
    if (!SharpArrays.IsEmpty(filename)) {
      try {
        bitmap = new System.Drawing.Bitmap(filename);
      } catch {
        throw new System.ArgumentException(
          "Cannot create bitmap from " + filename);
      }
    } else {
      width = SharpArrays.Floor(userwidth);
      height = SharpArrays.Floor(userheight);
      bitmap = new System.Drawing.Bitmap(width,height);
    }
    return bitmap;
  }
internal static string lc(string v)
  {
    return v.ToLower();
  }
private static string _regex(string text, string filter,
  string replacement)
  {
    // Multiline makes ^ and $ match at every line break, not only at the ends of the whole text.
    System.Text.RegularExpressions.Regex rx = new
      System.Text.RegularExpressions.Regex(filter,
      System.Text.RegularExpressions.RegexOptions.Multiline);
    text = rx.Replace(text,replacement);
    return text;
  }

/// <summary>
/// These overloads return their argument unchanged; the string and Array overloads keep the
/// argument's static type for the caller.
/// </summary>
public static object PseudoScalar(object arg)
  {
    return arg;
  }
public static string PseudoScalar(string arg)
  {
    return arg;
  }
public static System.Array PseudoScalar(System.Array arg)
  {
    return arg;
  }

public static object PseudoPick(object arg)
  {
    return arg;
  }
public static string PseudoPick(string arg)
  {
    return arg;
  }
public static System.Array PseudoPick(System.Array arg)
  {
    return arg;
  }
/// <summary>
/// Character-array arguments are turned into strings so every overload ends in String.Replace,
/// which replaces all occurrences.
/// </summary>
private static string _ssr(string str, string s1, char[] s2)
  {
    return _ssr(str,s1,new string(s2));
  }
private static string _ssr(string str, char[] s1, string s2)
  {
    return _ssr(str,new string(s1), s2);
  }
private static string _ssr(string str, char[] s1, char[] s2)
  {
    return _ssr(str,new string(s1), new string(s2));
  }
private static string _ssr(string str, string s1, string s2)
  {
    str = str.Replace(s1,s2);
    return str;
  }
/// <summary>
/// Returns a two-element array holding the minimum of arg followed by its maximum.
/// </summary>
internal static double[] MinMax(double[] arg)
  {
    return SharpArrays.Join(SharpArrays.MinReduce(arg),
      SharpArrays.MaxReduce(arg));
  }
public static bool HasNull(System.Array arg)
  {
    if (null == arg)
      return true;
    // Arrays of rank above one are flattened first because GetValue with a single index works only
    // on one-dimensional arrays.
    if (!(1 == arg.Rank))
      arg = SharpArrays.Ravel(arg);
    for (int i1 = 0; i1 < arg.Length; i1++)
      if (null == arg.GetValue(i1))
        return true;
    return false;
  }
public static bool HasNull(object arg)
  {
    return null == arg;
  }
/// <summary>
/// Casting to object selects the object overload, so only the array reference is tested and its
/// elements are not inspected.
/// </summary>
public static bool HasNull(LineStyle[] arg)
  {
    return HasNull((object) arg);
  }
internal static string uc(string v)
  {
    return v.ToUpper();
  }
/// <summary>
/// For filltype 64 the brush and its definition text are registered, and the code returned by
/// psb.DefineTile replaces the fill type.
/// </summary>
internal static int DefineTile(psb mypsb, FillStyle fillStyle)
  {
    int filltype;
    if (64 == fillStyle.filltype) {
      string filter = fillStyle.definition;
      System.Drawing.Brush brush = fillStyle.texture;
      filltype = mypsb.DefineTile((int) 0, brush, filter);
    } else {
      filltype = fillStyle.filltype;
    }
    return filltype;
  }
} // end of class Common
} // end of namespace Garvirel
