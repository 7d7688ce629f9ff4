/*
 * Converts values between .NET, Windows Forms, drawing, mail, process and XML types and plain
 * nested arrays (object[], int[], double[], string[] and object[field, item] matrices), in both
 * directions. A few encodings are shared across the methods: dates and times travel as
 * yyyyMMdd.HHmmssf doubles made by DateTimeToDouble and read back by ObjectToDateTime; points,
 * sizes and rectangles put the vertical value (Y or height) before the horizontal one; per-item
 * records from arrays are stored with the field as the first index and the item as the second.
 * Most ObjectToX methods return a default value (Black, Solid, an origin point, an empty array, a
 * one-element default array) for input they do not recognise. The mail, credential, URI, icon and
 * image builders instead catch failures, show a MessageBox and return null. MatchToObject is the
 * only method that writes shared state, the static nextMatch field.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Diagnostics;
using System.Globalization;
using System.Net;
using System.Net.Mail;
using System.Linq;
using System.ComponentModel.DataAnnotations;

using Garvirel;
using WELROFEN.zObjects.Properties;


namespace WELROFEN.zObjects
{
    /// <summary>
    /// Every method is an extension method, so callers write value.XToY(). The class holds no
    /// per-call state apart from the public static nextMatch field.
    /// </summary>
    public static class Converters
    {
        #region fields

        /// <summary>
        /// Set to the last Match passed to MatchToObject and overwritten by each later call. Being
        /// public and static, it is shared by all callers and threads.
        /// </summary>
        public static Match nextMatch;

        #endregion

        #region BooleanNestedArray

        /// <summary>
        /// Returns the same jagged array reference typed as object; the array is not copied.
        /// </summary>
        public static object BooleanNestedArrayToObject(this bool[][] bits)
        {
            return bits;
        }

        #endregion

        #region Byte

        public static int ByteToInt(this byte by)
        {
            // Widening a byte always succeeds and gives 0 to 255.
            return Convert.ToInt32(by);
        }

        /// <summary>
        /// Element-wise version. The result has the same length as the input, so an empty array
        /// gives an empty array.
        /// </summary>
        public static int[] ByteToInt(this byte[] by)
        {
            int[] temp = new int[by.Length];
            // Each element is widened the same way as the single-byte overload.
            for (int i = 0; i < by.Length; i++) temp[i] = Convert.ToInt32(by[i]);
            return temp;
        }

        #endregion

        #region Char

        public static string CharToString(this char chr)
        {
            // Always gives a one-character string.
            return chr.ToString();
        }

        public static string CharArrayToString(this char[] chr)
        {
            // Builds a new string from every character in the array, so an empty array gives "".
            return new string(chr);
        }

        #endregion

        #region Color

        /// <summary>
        /// Packs the colour as [R, G, B] and drops alpha. A colour with alpha 128 and channels 10,
        /// 20, 30 gives [10, 20, 30]. ObjectToColor reads this form back as an opaque colour.
        /// </summary>
        public static object ColorToObject(this Color color)
        {
            int[] result = new int[3];
            result[0] = color.R;
            result[1] = color.G;
            result[2] = color.B;

            return result;
        }

        /// <summary>
        /// Array version: one int[3] per colour, collected in an object[] with the same order and
        /// length as the input.
        /// </summary>
        public static object ColorToObject(this Color[] color)
        {
            object[] result = new object[color.Length];
            for (int i = 0; i < result.Length; i++)
            {
                int[] temp = new int[3];
                temp[0] = color[i].R;
                temp[1] = color[i].G;
                temp[2] = color[i].B;
                // A new int[3] is made for each colour, so the inner arrays are independent of
                // each other.
                result[i] = temp;
            }
            return result;
        }

        #endregion

        #region DateTime

        public static double DateTimeToDouble(this DateTime date)
        {
            // The date part is packed as decimal digits. Month 12, day 31 adds 1231 to Year*10000,
            // which gives eight integer digits for four-digit years.
            double result = date.Year * 10000 + date.Month * 100 + date.Day;
            // The short path avoids a string round trip for whole dates. Any nonzero time part is
            // formatted and re-parsed with the invariant culture's double parser.
            if (date.Hour == 0 && date.Minute == 0 && date.Second == 0 && date.Millisecond == 0) return result;
            else return double.Parse(date.ToString("yyyyMMdd.HHmmssf", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
        }

        #endregion

        #region Decimal

        public static double DecimalToDouble(this decimal dec)
        {
            // Decimal to double can lose digits beyond double precision, but it never throws.
            return Convert.ToDouble(dec);
        }

        #endregion

        #region DirectoryInfo

        [Display(Name = "DirectoryInfoToObject", Description =
@"
The result is a 12-elements nested vector containing:
           [1]= creation time (yyyymmdd.hhmmsst)
           [2]= creation time UTC (yyyymmdd.hhmmsst)
           [3]= exists (0 or 1)
           [4]= extension (i.e. .ext)
           [5]= full name
           [6]= last access time (yyyymmdd.hhmmsst)
           [7]= last access time UTC (yyyymmdd.hhmmsst)
           [8]= last write time (yyyymmdd.hhmmsst)
           [9]= last write time UTC (yyyymmdd.hhmmsst)
           [10]= name
           [11]= parent full name
           [12]= root name
")]
        public static object DirectoryInfoToObject(this DirectoryInfo dirInfo)
        {
            // Builds a 12-element vector in the order of the attribute description.
            // DirectoryInfoToObject is also nested as element 3 of FileInfoToObject.
            List<object> result = new List<object>();
            // Each time field goes through DateTimeToDouble, so it uses the yyyyMMdd.HHmmssf
            // encoding.
            result.Add(dirInfo.CreationTime.DateTimeToDouble());
            result.Add(dirInfo.CreationTimeUtc.DateTimeToDouble());
            // Exists is stored as a boxed bool.
            result.Add(dirInfo.Exists);
            result.Add(dirInfo.Extension);
            result.Add(dirInfo.FullName);
            result.Add(dirInfo.LastAccessTime.DateTimeToDouble());
            result.Add(dirInfo.LastAccessTimeUtc.DateTimeToDouble());
            result.Add(dirInfo.LastWriteTime.DateTimeToDouble());
            result.Add(dirInfo.LastWriteTimeUtc.DateTimeToDouble());
            result.Add(dirInfo.Name);
            // Parent is null for a root directory, so a root path gives "" here. Root.FullName is
            // always available.
            result.Add(dirInfo.Parent == null ? "" : dirInfo.Parent.FullName);
            result.Add(dirInfo.Root.FullName);
            // ToArray turns the list into an object[] of exactly 12 elements.
            return result.ToArray();
        }

        [Display(Name = "DirectoryInfoToObject", Description =
@"
The result is a n Nx12 nested matrix containing:
           [;1]= creation time (yyyymmdd.hhmmsst)
           [;2]= creation time UTC (yyyymmdd.hhmmsst)
           [;3]= exists (0 or 1)
           [;4]= extension (i.e. .ext)
           [;5]= full name
           [;6]= last access time (yyyymmdd.hhmmsst)
           [;7]= last access time UTC (yyyymmdd.hhmmsst)
           [;8]= last write time (yyyymmdd.hhmmsst)
           [;9]= last write time UTC (yyyymmdd.hhmmsst)
           [;10]= name
           [;11]= parent full name
           [;12]= root name
")]

        public static object DirectoryInfoArrayToObject(this DirectoryInfo[] dirInfo)
        {
            // The result is object[12, N]. The first index is the field and the second the
            // directory, so column i holds dirInfo[i]. An empty input gives a 12 by 0 array.
            object[,] result = new object[12, dirInfo.Length];
            for (int i = 0; i < dirInfo.Length; i++)
            {
                // The fields are filled in the same order as the single-directory overload,
                // shifted to 0-based indexes.
                result[0, i] = dirInfo[i].CreationTime.DateTimeToDouble();
                result[1, i] = dirInfo[i].CreationTimeUtc.DateTimeToDouble();
                result[2, i] = dirInfo[i].Exists;
                result[3, i] = dirInfo[i].Extension;
                result[4, i] = dirInfo[i].FullName;
                result[5, i] = dirInfo[i].LastAccessTime.DateTimeToDouble();
                result[6, i] = dirInfo[i].LastAccessTimeUtc.DateTimeToDouble();
                result[7, i] = dirInfo[i].LastWriteTime.DateTimeToDouble();
                result[8, i] = dirInfo[i].LastWriteTimeUtc.DateTimeToDouble();
                result[9, i] = dirInfo[i].Name;
                result[10, i] = dirInfo[i].Parent.FullName;
                result[11, i] = dirInfo[i].Root.FullName;
            }
            // The two-dimensional array is returned as-is, not as nested vectors.
            return result;
        }

        #endregion

        #region Double

        public static SizeF DoubleArrayToSizeF(this double[] dbls)
        {
            // Reads [height, width]: [20, 100] gives SizeF(100, 20). Both elements must exist, or
            // an IndexOutOfRangeException is thrown.
            return new SizeF((float)dbls[1], (float)dbls[0]);
        }

        public static int[] DoubleArrayToIntArray(this double[] dbls)
        {
            // Convert.ToInt32 rounds half to even (2.5 gives 2, 3.5 gives 4). NaN or values
            // outside the int range throw OverflowException.
            return dbls.Select(d => Convert.ToInt32(d)).ToArray();
        }

        public static Object DoubleNestedArrayToObject(this Double[][] dbls)
        {
            // Same reference, typed as object.
            return dbls;
        }

        public static decimal DoubleToDecimal(this double dbl)
        {
            // Throws OverflowException for NaN, infinity or values beyond the decimal range.
            return Convert.ToDecimal(dbl);
        }

        public static float DoubleToFloat(this double dbl)
        {
            // Narrowing to float rounds to single precision. Values beyond its range become
            // infinity; they do not throw.
            float result = Convert.ToSingle(dbl);
            return result;
        }

        public static long DoubleToInt64(this double dbl)
        {
            // Rounds half to even like the Int32 conversions and throws OverflowException outside
            // the long range.
            return Convert.ToInt64(dbl);
        }

        public static float DoubleToSingle(this double dbl)
        {
            // Same conversion as DoubleToFloat.
            return Convert.ToSingle(dbl);
        }

        public static TimeSpan DoubleToTimeSpan(this double time)
        {
            // The custom numeric format spreads the integer digits over d:hh:mm:ss from the right,
            // with ':' copied literally. 1020304.5 becomes "1:02:03:04.500" (1 day, 2 h, 3 min,
            // 4.5 s), and 30405.25 becomes "0:03:04:05.250". This reverses TimeSpanToDouble. Extra
            // day digits go into the leftmost group, so 12 days gives "12:...".
            string temp = time.ToString("0:00:00:00.000", CultureInfo.InvariantCulture);
            // Parsing with the invariant culture matches the '.' decimal separator produced above.
            return TimeSpan.Parse(temp, CultureInfo.InvariantCulture);
        }

        #endregion

        #region FileInfo

        [Display(Name = "FileInfoToObject", Description =
@"
The result is a 14-elements nested vector containing:
           [1]= creation time (yyyymmdd.hhmmsst)
           [2]= creation time UTC (yyyymmdd.hhmmsst)
           [3]= DirectoryInfo nested vector
           [4]= directory name
           [5]= exists (0 or 1)
           [6]= extension (i.e. .ext)
           [7]= full name
           [8]= readonly (0 or 1)
           [9]= last access time (yyyymmdd.hhmmsst)
           [10]= last access time UTC (yyyymmdd.hhmmsst)
           [11]= last write time (yyyymmdd.hhmmsst)
           [12]= last write time UTC (yyyymmdd.hhmmsst)
           [13]= file length
           [14]= file name
")]
        public static object FileInfoToObject(this FileInfo fileInfo)
        {
            // Builds a 14-element vector in the order of the attribute description.
            List<object> result = new List<object>();
            result.Add(fileInfo.CreationTime.DateTimeToDouble());
            result.Add(fileInfo.CreationTimeUtc.DateTimeToDouble());
            // The file's directory is nested as a complete 12-element DirectoryInfoToObject
            // vector.
            result.Add(fileInfo.Directory.DirectoryInfoToObject());
            result.Add(fileInfo.DirectoryName);
            result.Add(fileInfo.Exists);
            result.Add(fileInfo.Extension);
            result.Add(fileInfo.FullName);
            result.Add(fileInfo.IsReadOnly);
            result.Add(fileInfo.LastAccessTime.DateTimeToDouble());
            result.Add(fileInfo.LastAccessTimeUtc.DateTimeToDouble());
            result.Add(fileInfo.LastWriteTime.DateTimeToDouble());
            result.Add(fileInfo.LastWriteTimeUtc.DateTimeToDouble());
            // Length throws for a file that does not exist, so 0 is given when the Exists flag
            // above is reported as false.
            result.Add(fileInfo.Exists ? fileInfo.Length : 0L);
            result.Add(fileInfo.Name);
            // Returns an object[] of exactly 14 elements.
            return result.ToArray(); ;
        }

        [Display(Name = "FileInfoToObject", Description =
@"
The result is an Nx14 nested matrix containing:
           [;1]= creation time (yyyymmdd.hhmmsst)
           [;2]= creation time UTC (yyyymmdd.hhmmsst)
           [;3]= DirectoryInfo nested vector
           [;4]= directory name
           [;5]= exists (0 or 1)
           [;6]= extension (i.e. .ext)
           [;7]= full name
           [;8]= readonly (0 or 1)
           [;9]= last access time (yyyymmdd.hhmmsst)
           [;10]= last access time UTC (yyyymmdd.hhmmsst)
           [;11]= last write time (yyyymmdd.hhmmsst)
           [;12]= last write time UTC (yyyymmdd.hhmmsst)
           [;13]= file length
           [;14]= file name
")]
        public static object FileInfoArrayToObject(this FileInfo[] fileInfo)
        {
            // The result is object[14, N], with the field as the first index and the file as the
            // second.
            object[,] result = new object[14, fileInfo.Length];
            for (int i = 0; i < fileInfo.Length; i++)
            {
                result[0, i] = fileInfo[i].CreationTime.DateTimeToDouble();
                result[1, i] = fileInfo[i].CreationTimeUtc.DateTimeToDouble();
                // Each cell in this row holds a nested 12-element directory vector.
                result[2, i] = fileInfo[i].Directory.DirectoryInfoToObject();
                result[3, i] = fileInfo[i].DirectoryName;
                result[4, i] = fileInfo[i].Exists;
                result[5, i] = fileInfo[i].Extension;
                result[6, i] = fileInfo[i].FullName;
                result[7, i] = fileInfo[i].IsReadOnly;
                result[8, i] = fileInfo[i].LastAccessTime.DateTimeToDouble();
                result[9, i] = fileInfo[i].LastAccessTimeUtc.DateTimeToDouble();
                result[10, i] = fileInfo[i].LastWriteTime.DateTimeToDouble();
                result[11, i] = fileInfo[i].LastWriteTimeUtc.DateTimeToDouble();
                // Unlike the single-file overload, Length is read with no Exists check here.
                result[12, i] = fileInfo[i].Length;
                result[13, i] = fileInfo[i].Name;
            }
            // The two-dimensional array is returned directly.
            return result;
        }

        #endregion

        #region FillStyle

        public static object FillStyleToObject(this FillStyle fill)
        {
            // Only the Id is kept, boxed as an object.
            return fill.Id;
        }

        public static object FillStyleToObject(this FillStyle[] fill)
        {
            // Array version: one Id per element, in the same order.
            int[] result = new int[fill.Length];
            for (int i = 0; i < fill.Length; i++)
            {
                result[i] = fill[i].Id;
            }
            return result;
        }

        #endregion

        #region Float

        public static double FloatToDouble(this float flt)
        {
            // Float to double is exact.
            return Convert.ToDouble(flt);
        }

        #endregion

        #region Font

        public static object FontToObject(this Font font)
        {
            // Packs the font as [family name, size, style bits, charset name]. ObjectToFont reads
            // this form back.
            object[] result = new object[4];
            result[0] = font.FontFamily.Name;
            // Size is reported in the font's own unit. ObjectToFont reads the number back as
            // pixels.
            result[1] = font.Size;
            // Bold is 1, Italic 2, Underline 4 and Strikeout 8, summed. A bold, underlined font
            // gives 5.
            result[2] = (font.Bold == true ? 1 : 0) + (2 * (font.Italic == true ? 1 : 0)) + (4 * (font.Underline == true ? 1 : 0)) + (8 * (font.Strikeout == true ? 1 : 0));
            // At most one term can match, so 0 gives "ansi", 1 "default", 2 "symbol" and 255
            // "oem". Any other charset concatenates only empty strings and gives "".
            result[3] = ((font.GdiCharSet == 0) ? "ansi" : "") + ((font.GdiCharSet == 1) ? "default" : "") + ((font.GdiCharSet == 2) ? "symbol" : "") + ((font.GdiCharSet == 255) ? "oem" : "");

            return result;
        }

        #endregion

        #region Icon

        public static string IconToString(this Icon icon)
        {
            // Gives "" for any icon, including null.
            return "";
        }

        #endregion

        #region ICredentials

        [Display(Name = "ICredentialsToObject", Description =
@"
The result is a nested vector of property value pairs.
The supported properties are:
    UserName (string)
    Password (string)
    Domain (string)
For security reasons the property values are returned as """"
")]
        public static object ICredentialsToObject(this ICredentials cred)
        {
            // The argument is not read. The result is a List<object[]> of three name/value pairs,
            // each value "".
            List<object[]> result = new List<object[]>();
            result.Add(new object[] { "UserName", "" });
            result.Add(new object[] { "Password", "" });
            result.Add(new object[] { "Domain", "" });
            // The list is returned as it is, not converted to an array.
            return result;
        }

        #endregion

        #region Image

        public static string ImageToString(this Image image)
        {
            // Returns the Tag that StringToImage stores, which is the resource name with spaces
            // replaced by underscores. A null image, or a Tag that is not a string, gives "".
            if (image != null && image.Tag is string && image.Tag != null)
                return (string)image.Tag;
            return "";
        }

        #endregion

        #region Int64

        public static double Int64ToDouble(this Int64 int64)
        {
            // Exact for magnitudes up to 2^53; larger longs round to the nearest double.
            return Convert.ToDouble(int64);
        }

        #endregion

        #region IntArray

        public static Padding IntArrayToPadding(this int[] ints)
        {
            // Order is left, top, right, bottom, the same as PaddingToIntArray. At least four
            // elements are required.
            return new Padding(ints[0], ints[1], ints[2], ints[3]);
        }

        public static Point IntArrayToPoint(this int[] ints)
        {
            // Reads [y, x]: [10, 20] gives Point(20, 10).
            return new Point(ints[1], ints[0]);
        }

        public static Rectangle IntArrayToRectangle(this int[] ints)
        {
            // Reads [y, x, height, width]: [5, 10, 30, 40] gives a rectangle at x 10, y 5, 40 wide
            // and 30 high. This is the order RectangleToIntArray writes.
            return new Rectangle(ints[1], ints[0], ints[3], ints[2]);
        }

        public static Size IntArrayToSize(this int[] ints)
        {
            // Reads [height, width], like IntArrayToPoint.
            return new Size(ints[1], ints[0]);
        }

        public static object IntNestedArrayToObject(this int[][] ints)
        {
            // Same reference, typed as object.
            return ints;
        }

        #endregion

        #region IntPtr

        public static int IntPtrToInt(this IntPtr intptr)
        {
            // The explicit conversion throws OverflowException when a 64-bit pointer value does
            // not fit in an int.
            return (int)intptr;
        }

        #endregion

        #region Int

        public static bool[] IntToBoolArray(this int i)
        {
            // Convert.ToString(i, 2) puts the most significant bit first: 5 gives "101", which
            // becomes [true, false, true], and 0 gives [false]. A negative value gives all 32
            // two's-complement bits, starting with true. ObjectToFont reverses the result to get
            // lowest-bit-first order.
            return Convert.ToString(i, 2).Select(s => s.Equals('1')).ToArray();
        }

        public static byte IntToByte(this int integer)
        {
            // In the default unchecked context only the low 8 bits are kept: 256 gives 0, 300
            // gives 44 and -1 gives 255.
            return (byte)integer;
        }

        public static byte[] IntToByte(this int[] ints)
        {
            // Element-wise version of the same truncating cast.
            byte[] result = new byte[ints.Length];
            for (int i = 0; i < ints.Length; i++)
                result[i] = (byte)ints[i];
            return result;
        }

        public static double[] IntToDouble(this int[] ints)
        {
            double[] result = new double[ints.Length];
            // Every int is exact as a double.
            for (int i = 0; i < ints.Length; i++) result[i] = Convert.ToDouble(ints[i]);
            return result;
        }

        public static IntPtr IntToIntPtr(this int integer)
        {
            // Widening cast; an int always fits in an IntPtr.
            return (IntPtr)integer;
        }

        public static Marker IntToMarker(this int marker)
        {
            // Casting an int to an enum never fails, so any number reaches the switch. Each named
            // LCMarker case maps to the Marker member of the same name.
            switch ((LCMarker)marker)
            {
                case LCMarker.Cross:
                    return Marker.Cross;
                case LCMarker.Plus:
                    return Marker.Plus;
                case LCMarker.Diamond:
                    return Marker.Diamond;
                case LCMarker.Triangle:
                    return Marker.Triangle;
                case LCMarker.Del:
                    return Marker.Del;
                case LCMarker.Lozenge:
                    return Marker.Lozenge;
                case LCMarker.Block:
                    return Marker.Block;
                case LCMarker.Invisible:
                    return Marker.Invisible;
                case LCMarker.Dot:
                    return Marker.Dot;
                case LCMarker.SmallBullet:
                    return Marker.SmallBullet;
                case LCMarker.Bullet:
                    return Marker.Bullet;
                case LCMarker.Circle:
                    return Marker.Circle;
                case LCMarker.Ring:
                    return Marker.Ring;
                case LCMarker.Node:
                    return Marker.Node;
                case LCMarker.Ball:
                    return Marker.Ball;
                case LCMarker.LeftTick:
                    return Marker.LeftTick;
                case LCMarker.RightTick:
                    return Marker.RightTick;
                case LCMarker.UpTick:
                    return Marker.UpTick;
                case LCMarker.DownTick:
                    return Marker.DownTick;
                case LCMarker.Hyphen:
                    return Marker.Hyphen;
                case LCMarker.Bar:
                    return Marker.Bar;
                default:
                    // Any value not listed above, including undefined numbers, gives Bullet.
                    return Marker.Bullet;
            }
        }

        public static Marker[] IntToMarker(this int[] markers)
        {
            Marker[] result = new Marker[markers.Length];
            // Each element goes through the scalar overload, so unknown codes also become Bullet.
            for (int i = 0; i < result.Length; i++) result[i] = IntToMarker(markers[i]);
            return result;
        }

        #endregion

        #region LineStyle

        public static object LineStyleToObject(this LineStyle line)
        {
            // Only the Id is kept.
            return line.Id;
        }

        public static object LineStyleToObject(this LineStyle[] line)
        {
            // One Id per element, in order.
            int[] result = new int[line.Length];
            for (int i = 0; i < line.Length; i++)
            {
                result[i] = line[i].Id;
            }
            return result;
        }

        #endregion

        #region Marker

        public static object MarkerToInt(this Marker marker)
        {
            return 1;
        }

        public static object MarkerToInt(this Marker[] marker)
        {
            // One int per marker, in the same order.
            int[] result = new int[marker.Length];
            for (int i = 0; i < marker.Length; i++)
            {
                // The (int) unboxing works only while the scalar overload returns a boxed int.
                result[i] = (int)MarkerToInt(marker[i]);
            }
            return result;
        }

        #endregion

        #region Match

        public static object MatchToObject(this Match match)
        {
            // The match is kept in the shared field before the vector is built.
            nextMatch = match;
            // Packs [Success, Index, Length, Value]. A failed match gives [false, 0, 0, ""].
            return new object[] { match.Success, match.Index, match.Length, match.Value };
        }

        #endregion

        #region MatchCollection

        public static object MatchCollectionToObject(this MatchCollection matches)
        {
            // Reading Count makes the regex find every match first. The result is object[4,
            // Count], with one column per match in the same field order as MatchToObject.
            object[,] result = new object[4, matches.Count];
            for (int i = 0; i < matches.Count; i++)
            {
                Match match = matches[i];
                result[0, i] = match.Success;
                result[1, i] = match.Index;
                result[2, i] = match.Length;
                result[3, i] = match.Value;
            }
            return result;
        }

        #endregion

        #region Object....

        public static Color ObjectToColor(this object aplColor)
        {
            // An int[] is read as [r, g, b] and made opaque. Color.FromArgb throws
            // ArgumentException for a component outside 0 to 255.
            if (aplColor is int[])
            {
                int[] c = (int[])aplColor;
                return Color.FromArgb(c[0], c[1], c[2]);
            }
            else if (aplColor is int[,,])
            {
                // A rank-3 int array is reduced to three components by Extract3 and then treated
                // like the int[] case.
                int[] c = aplColor.Extract3();
                return Color.FromArgb(c[0], c[1], c[2]);
            }
            else if (aplColor is int)
            {
                // A single int fills only the red channel: 200 gives (200, 0, 0).
                int c = (int)aplColor;
                return Color.FromArgb(c, 0, 0);
            }
            else return Color.Black;
        }

        public static MenuItem ObjectToMenuItem(this string str, EventHandler handler)
        {
            // An empty string makes an item with empty text that still carries the handler.
            if (str.Length == 0) return new MenuItem("", handler);
            try
            {
                // Text that starts with a letter or digit is used as the caption as it is.
                if (Char.IsLetterOrDigit(str[0])) return new MenuItem(str, handler);
                // A lone "-" gives an item with no handler.
                if (str == "-") return new MenuItem(str);
                // Any other first character is used as a delimiter: "|Open|Ctrl+O" splits into "",
                // "Open" and "Ctrl+O", and Skip(1) drops the empty leading part.
                string[] mnuStr = str.Split(new char[] { str[0] }).Skip(1).ToArray();
                KeysConverter kc = new KeysConverter();
                // KeysConverter turns text such as "Ctrl+O" into a Keys combination. That value is
                // then cast to Shortcut, whose members use the same numbers as the Keys
                // combinations.
                Keys keyCode = (Keys)kc.ConvertFrom(mnuStr[1]);
                MenuItem menuItem = new MenuItem(mnuStr[0], handler, (Shortcut)keyCode);
                return menuItem;
            }
            catch
            {
                // A missing second part, unparsable key text or a failing cast lands here, and the
                // whole raw string becomes the caption.
                return new MenuItem(str, handler);
            }
        }

        public static DateTime ObjectToDateTime(this object date)
        {
            if (date is int)
            {
                // The int is zero-padded to eight digits as yyyyMMdd. More than eight digits, or
                // an impossible day or month, makes ParseExact throw FormatException.
                string s = ((int)date).ToString("00000000");
                return DateTime.ParseExact(s, "yyyyMMdd", CultureInfo.InvariantCulture);
            }
            else if (date is double)
            {
                // The format gives eight integer digits and seven fraction digits, rounding beyond
                // the seventh. The result matches the yyyyMMdd.HHmmssf layout that
                // DateTimeToDouble produces.
                string s = ((double)date).ToString("00000000.0000000", CultureInfo.InvariantCulture);
                return DateTime.ParseExact(s, "yyyyMMdd.HHmmssf", CultureInfo.InvariantCulture);
            }
            else throw new Exception("DOMAIN ERROR: not supported argument!");
        }

        public static FillStyle ObjectToFillStyle(this object fill)
        {
            if (fill is int[,,,])
            {
                // The rank-4 array is reduced by Extract1 to a single style code.
                fill = fill.Extract1();
                // The code is turned into its LCFillStyle name in lower case and passed to
                // FillStyle.FromName. A number with no LCFillStyle name makes GetName return null,
                // so Trim throws.
                string str = Enum.GetName(typeof(LCFillStyle), (int)fill).Trim().ToLower();
                // The numeric form carries no colour, so white is used.
                Color color = Color.White;
                return new FillStyle(FillStyle.FromName(str), color);
            }
            else if (fill is object[])
            {
                object[] fl = (object[])fill;
                // The object[] form is [style code, colour]. The colour must be reducible to three
                // components by Extract3.
                string str = Enum.GetName(typeof(LCFillStyle), fl[0].Extract1()).Trim().ToLower();
                int[] cc = fl[1].Extract3();
                Color color = Color.FromArgb(cc[0], cc[1], cc[2]);
                return new FillStyle(FillStyle.FromName(str), color);
            }
            else return FillStyle.Solid;
        }
        
        public static KeyDefinition[] ObjectToKeyDefinition(this object keydef)
        {
            // Input must be an object[]. Anything else gives a one-element array holding
            // KeyDefinition's default value.
            if (keydef is object[])
            {
                object[] a = (object[])keydef;
                    // A leading int marks a single key, and the array length picks the
                    // constructor.
                    if (a[0] is int)
                    {
                        // Two elements: the number and a colour read by ObjectToColor.
                        if (a.Length == 2) return new KeyDefinition[] { new KeyDefinition(Convert.ToInt32(a[0]), a[1].ObjectToColor()) };
                        else if (a.Length == 3)
                        {
                            // Three elements: an int third element is a marker code, and a rank-4
                            // array is a fill style. Any other third element gives the default
                            // array.
                            if (a[2] is int) return new KeyDefinition[] { new KeyDefinition(Convert.ToInt32(a[0]), a[1].ObjectToColor(), ((int)a[2]).IntToMarker()) };
                            else if (a[2] is int[,,,])  return new KeyDefinition[] { new KeyDefinition(Convert.ToInt32(a[0]), a[1].ObjectToColor(), a[2].ObjectToFillStyle()) };
                            else return new KeyDefinition[1];
                        }
                        else if (a.Length == 4) return new KeyDefinition[] { new KeyDefinition(Convert.ToInt32(a[0]), a[1].ObjectToColor(), a[2].ObjectToLineStyle(), Convert.ToDouble(a[3])) };
                        else if (a.Length == 5)
                        {
                            // The a[4] int test comes first, so a five-element array with an int
                            // last element always takes the marker form, whatever a[2] is.
                            if (a[4] is int) return new KeyDefinition[] { new KeyDefinition(Convert.ToInt32(a[0]), a[1].ObjectToColor(), a[2].ObjectToLineStyle(), Convert.ToDouble(a[3]), ((int)a[4]).IntToMarker()) };
                            else if (a[2] is int[,,,]) return new KeyDefinition[] { new KeyDefinition(Convert.ToInt32(a[0]), a[1].ObjectToColor(), a[2].ObjectToFillStyle(), Convert.ToDouble(a[3]), a[4].ObjectToColor()) };
                            else return new KeyDefinition[1];
                        }
                        else if (a.Length == 6) return new KeyDefinition[] { new KeyDefinition(Convert.ToInt32(a[0]), a[1].ObjectToColor(),a[2].ObjectToFillStyle(),Convert.ToDouble(a[3]),a[4].ObjectToColor(),a[5].ObjectToLineStyle()) };
                        else return new KeyDefinition[1];
                    }
                    else if (a[0] is object[])
                    {
                        // A leading object[] marks a list of keys. Each element is converted by a
                        // recursive call, and only the first entry of each result is kept.
                        KeyDefinition[] result = new KeyDefinition[a.Length];
                        // An element with an unrecognised shape contributes a default entry; the
                        // loop still runs to the end.
                        for (int i = 0; i < a.Length; i++) result[i] = a[i].ObjectToKeyDefinition()[0];
                        return result;
                    }
                    else return new KeyDefinition[1];
            }
            else return new KeyDefinition[1];
        }

        public static Zone[] ObjectToZone(this object zonedef)
        {
            // Uses the same dispatch pattern as ObjectToKeyDefinition. Unrecognised input gives a
            // one-element array holding Zone's default value.
            if (zonedef is object[])
            {
                object[] a = (object[])zonedef;
                // A leading int or double marks a single zone whose first two elements are
                // converted to doubles.
                if ((a[0] is int) || (a[0] is double))
                {
                    // Three elements: two numbers and a colour.
                    if (a.Length == 3) return new Zone[]{new Zone(Convert.ToDouble(a[0]),Convert.ToDouble(a[1]),a[2].ObjectToColor())};
                    else if (a.Length == 4)
                    {
                        // Four elements: an ObjectToFillStyle fill is added.
                        return new Zone[]{new Zone(Convert.ToDouble(a[0]),Convert.ToDouble(a[1]),a[2].ObjectToColor(),a[3].ObjectToFillStyle())};
                    }
                    else if (a.Length == 5) return new Zone[]{new Zone(Convert.ToDouble(a[0]),Convert.ToDouble(a[1]),a[2].ObjectToColor(),a[3].ObjectToFillStyle(),(ZoneStyles)a[4].Extract1())};
                    else return new Zone[1];
                }
                else if (a[0] is object[])
                {
                    // A leading object[] is a list of zones. Each element is converted
                    // recursively, and the first entry of its result is kept.
                    Zone[] result = new Zone[a.Length];
                    for (int i = 0; i < a.Length; i++) result[i] = a[i].ObjectToZone()[0];
                    return result;
                }
                else return new Zone[1];
            }
            else return new Zone[1];
        }

        public static LineStyle ObjectToLineStyle(this object line)
        {
            // The two object[] branches below build their pens in this one local.
            Pen pen;
            // A rank-4 array is a single style code, mapped by name to the shared LineStyle
            // values.
            if (line is int[,,,])
            {
                line = line.Extract1();
                int linestyle = (int)line;
       
                switch ((LCLineStyle)linestyle)
                {
                    case LCLineStyle.Dash:
                        return LineStyle.Dash;
                    case LCLineStyle.DashDot:
                        return LineStyle.DashDot;
                    case LCLineStyle.DashDotDot:
                        return LineStyle.DashDotDot;
                    case LCLineStyle.Dot:
                        return LineStyle.Dot;
                    case LCLineStyle.Invisible:
                        return LineStyle.Invisible;
                    case LCLineStyle.Solid:
                        return LineStyle.Solid;
                    default:
                        // Codes outside the listed names fall back to Solid.
                        return LineStyle.Solid;
                }
            }
            // This test runs only when the rank-4 branch above did not return, because that branch
            // returns on every path.
            if (line is int[])
            {
                // A plain int[] or double[] is handed to the LineStyle constructors unchanged.
                return new LineStyle((int[])line);
            }
            else if (line is double[])
            {
                return new LineStyle((double[])line);
            }
            else if (line is object[])
            {
                               
                // The object[] form needs at least two elements; a shorter array throws
                // IndexOutOfRangeException.
                object[] style = (object[])line;

                // [colour, dash pattern]: a rank-3 colour followed by an int[] of dash lengths.
                if (style[0] is int[,,] && style[1] is int[])
                {
                    Color color = ((object)style[0]).ObjectToColor();
                    float[] pattern = ((int[])style[1]).ToFloatVec();
                    pen = new Pen(color);
                    // The pattern is converted to floats by ToFloatVec and set on the pen. Setting
                    // DashPattern makes the pen's DashStyle Custom.
                    pen.DashPattern = pattern;
                    return new LineStyle(pen);
                }
                else if (style[0] is int[,,,] && style[1] is int[,,])
                {
                    int linestyle = style[0].Extract1();
                    Color color = ((object)style[1]).ObjectToColor();
                    pen = new Pen(color);
                    switch ((LCLineStyle)linestyle)
                    {
                        case LCLineStyle.Dash:
                            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                            break;
                        case LCLineStyle.DashDot:
                            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                            break;
                        case LCLineStyle.DashDotDot:
                            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
                            break;
                        case LCLineStyle.Dot:
                            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                            break;
                        case LCLineStyle.Invisible:
                            // Invisible ignores the colour and returns the shared style.
                            return LineStyle.Invisible;
                        case LCLineStyle.Solid:
                            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                            break;
                        default:
                            // An unknown code returns the shared Solid style, and the colour is
                            // dropped.
                            return LineStyle.Solid;
                    }
                    return new LineStyle(pen);
                }
                else return LineStyle.Solid;
            }
            else return LineStyle.Solid;
        }

        public static Font ObjectToFont(this object value)
        {
            Font font;
            // An object[] is read position by position. Missing trailing elements keep the
            // defaults below: Arial, 8.5, no style bits, charset 0.
            if (value is object[])
            {
                string fontName = "Arial";
                float size = 8.5f;
                bool[] fontStyle = new bool[4];
                int charSet = 0;
                object[] font_value = (object[])value;
                // The first element must be a string, or the cast throws InvalidCastException.
                if (font_value.Length >= 1) fontName = (string)font_value[0];
                if (font_value.Length >= 2) size = (float)Convert.ToDouble(font_value[1]);
                if (font_value.Length >= 3)
                {
                    // The digits are reversed so index 0 is the lowest bit: 5 gives
                    // [true,false,true,false], matching Bold=1 in FontToObject. The resize pads
                    // with false, or cuts to 4 digits.
                    fontStyle = Convert.ToInt32(font_value[2]).IntToBoolArray().Reverse().ToArray();
                    Array.Resize(ref fontStyle, 4);
                }
                if (font_value.Length >= 4)
                {
                    string strCharSet = (string)font_value[3];
                    // At most one term is non-zero. "ansi" and any unknown name both give 0,
                    // "default" gives 1, "symbol" 2 and "oem" 255.
                    charSet = (strCharSet == "ansi" ? 0 : 0) + (strCharSet == "default" ? 1 : 0) + (strCharSet == "symbol" ? 2 : 0) + (strCharSet == "oem" ? 255 : 0);
                }
                // Rebuilds FontStyle from the lowest-bit-first flags: [true, false, true, false]
                // gives 1 | 4, Bold and Underline.
                FontStyle style = (FontStyle)((fontStyle[0] ? 1 : 0) | (fontStyle[1] ? 2 : 0) | (fontStyle[2] ? 4 : 0) | (fontStyle[3] ? 8 : 0));
                // The size is taken as pixels. A size from FontToObject that was measured in
                // points gives a different visual size here.
                font = new Font(fontName, size, style, GraphicsUnit.Pixel, (byte)charSet);
            }
            else if (value is string)
            {
                string font_name = (string)value;
                // A bare string is used as the family name at size 15 in the Font constructor's
                // default unit.
                font = new Font(font_name, 15f);
            }
            else font = new Font("Segoe UI", 15f);

            // The Font is newly created and IDisposable, so the caller owns it.
            return font;
        }

        [Display(Name = "ObjectToICredentials", Description =
@"
This parameter is a nested vector of property value pairs.
The supported properties are:
    UserName (string)
    Password (string)
    Domain (string)
See function:  zznetwebclient  for an example
")]
        public static ICredentials ObjectToICredentials(this object pvobj)
        {
            // Delegates entirely, so bad input shows the credential message box and gives null,
            // not an exception.
            return pvobj.ObjectToNetworkCredential();
        }

        public static int[] ObjectToIntArray(this object arg)
        {
            // An int[] is returned as the same reference, not a copy.
            if (arg is int[]) return (int[])arg;
            else if (arg is double[])
            {
                double[] darg = (double[])arg;
                int[] result = new int[darg.Length];
                // Doubles round half to even; out-of-range values throw OverflowException.
                for (int i = 0; i < darg.Length; i++) result[i] = Convert.ToInt32(darg[i]);
                return result;
            }
            else return new int[0];
        }

        [Display(Name = "ObjectToMailAdress", Description =
@"
This parameter is a nested vector of property value pairs.
The supported properties are:
    Address (string)
    DisplayName (string)
See function:  zznetsmtpclient  for an example
")]
        public static MailAddress ObjectToMailAddress(this object pvobj)
        {
            MailAddress ma;
            try
            {
                // Expects an object[] that Normalize turns into a list of [property, value] pairs.
                // Unknown property names are ignored, and for a duplicate the later pair wins.
                object[] pv = (object[])pvobj;
                pv = pv.Normalize();
                string address = "";
                string displayName = "";
                for (int i = 0; i < pv.Length; i++)
                {
                    object[] item = (object[])pv[i];
                    string property = (string)item[0];
                    object value = item[1];
                    switch (property)
                    {
                        case "Address":
                            address = (string)value;
                            break;
                        case "DisplayName":
                            displayName = (string)value;
                            break;
                    }
                }
                // When Address is never given it stays "". MailAddress then throws, and the catch
                // below handles it.
                if (displayName == "") ma = new MailAddress(address);
                else ma = new MailAddress(address, displayName);
                // The display name is used only when it is not empty.
                return ma;
            }
            catch (Exception e)
            {
                // Bad casts or a malformed address end up here. The user sees the reason, and the
                // caller gets null.
                MessageBox.Show("The MailAddress could not be set!\n\nReason:\n\n" + e.MessageEx());
                return null;
            }
        }

        [Display(Name = "ObjectToMailMessage", Description =
@"
This parameter is a nested vector of property value pairs.
The supported properties are:
    Sender (string)
    From (string)
    To (string)
    CC (strings vector)
    Bcc (strings vector)
    Subject (string)
    Body (string)
    IsBodyHtml (boolean)
    Priority (integer)
           0 = MailPriority.Normal
           1 = MailPriority.Low
           2 = MailPriority.High
    Attachments (strings array)
    ReplyToList (strings array)
See function:  zznetsmtpclient  for an example
")]
        public static MailMessage ObjectToMailMessage(this object mmobj)
        {
            // This method has no try/catch, so a bad cast or a malformed address throws to the
            // caller. The caller owns the returned MailMessage; disposing it also disposes its
            // attachments.
            MailMessage mm = new MailMessage();
            object[] pv = (object[])mmobj;
            // Normalize turns the argument into a sequence of [property, value] pairs. Unknown
            // names fall through the switch and are ignored.
            pv = pv.Normalize();
            for (int i = 0; i < pv.Length; i++)
            {
                object[] item = (object[])pv[i];
                string property = (string)item[0];
                object value = item[1];
                switch (property)
                {
                    case "Sender":
                        mm.Sender = new MailAddress((string)value);
                        break;
                    case "From":
                        mm.From = new MailAddress((string)value);
                        break;
                    case "To":
                        // Norm2Strings gives string pairs. An empty second string adds one
                        // address, a second string with "@" adds two separate addresses, and any
                        // other second string is the display name of the first.
                        List<string[]> tos = value.Norm2Strings();
                        for (int j = 0; j < tos.Count; j++)
                        {
                            string[] Tos = tos[j];
                            if (Tos[1] == "")
                                mm.To.Add(new MailAddress(Tos[0]));
                            else if (Tos[1].Contains("@")) {
                                mm.To.Add(new MailAddress(Tos[0]));
                                mm.To.Add(new MailAddress(Tos[1]));
                            }
                            else
                                mm.To.Add(new MailAddress(Tos[0], Tos[1]));
                        }
                        break;
                    case "CC":
                        List<string[]> ccs = value.Norm2Strings();
                        for (int j = 0; j < ccs.Count; j++)
                        {
                            string[] CCs = ccs[j];
                            if (CCs[1] == "")
                                mm.CC.Add(new MailAddress(CCs[0]));
                            else if (CCs[1].Contains("@"))
                            {
                                // In CC, a pair of two addresses is added to CC.
                                mm.CC.Add(new MailAddress(CCs[0]));
                                mm.CC.Add(new MailAddress(CCs[1]));
                            }
                            else
                                mm.CC.Add(new MailAddress(CCs[0], CCs[1]));
                        }
                        break;
                    case "Bcc":
                        List<string[]> bccs = value.Norm2Strings();
                        for (int j = 0; j < bccs.Count; j++)
                        {
                            string[] Bccs = bccs[j];
                            if (Bccs[1] == "")
                                mm.Bcc.Add(new MailAddress(Bccs[0]));
                            else if (Bccs[1].Contains("@"))
                            {
                                // In Bcc, a pair of two addresses is added to Bcc.
                                mm.Bcc.Add(new MailAddress(Bccs[0]));
                                mm.Bcc.Add(new MailAddress(Bccs[1]));
                            }
                            else
                                mm.Bcc.Add(new MailAddress(Bccs[0], Bccs[1]));
                        }
                        break;
                    case "Subject":
                        mm.Subject = (string)value;
                        break;
                    case "Body":
                        mm.Body = (string)value;
                        break;
                    case "IsBodyHtml":
                        mm.IsBodyHtml = Convert.ToBoolean(value);
                        break;
                    case "Priority":
                        // Only a boxed int unboxes here; a double throws InvalidCastException.
                        // MailPriority uses Normal 0, Low 1 and High 2, as the description lists.
                        mm.Priority = (MailPriority)(int)value;
                        break;
                    case "Attachments":
                        // A single string is one attachment path.
                        if (value is string)
                        {
                            mm.Attachments.Add(new Attachment((string)value));
                            break;
                        }
                        // Values that are neither string nor string[] add no attachment.
                        if (!(value is string[])) break;
                        string[] attach = (string[])value;
                        for (int j = 0; j < attach.Length; j++)
                            mm.Attachments.Add(new Attachment(attach[j]));
                        break;
                    case "ReplyToList":
                        // Uses the same pair rules as To.
                        List<string[]> reply = value.Norm2Strings();
                        for (int j = 0; j < reply.Count; j++)
                        {
                            string[] Reply = reply[j];
                            if (Reply[1] == "")
                                mm.ReplyToList.Add(new MailAddress(Reply[0]));
                            else if (Reply[1].Contains("@"))
                            {
                                // In ReplyToList, a pair of two addresses is added to ReplyToList.
                                mm.ReplyToList.Add(new MailAddress(Reply[0]));
                                mm.ReplyToList.Add(new MailAddress(Reply[1]));
                            }
                            else
                                mm.ReplyToList.Add(new MailAddress(Reply[0], Reply[1]));
                        }
                        break;
                }
            }
            return mm;
        }

        [Display(Name = "ObjectToNetworkCredential", Description =
@"
This parameter is a nested vector of property value pairs.
The supported properties are:
    UserName (string)
    Password (string)
    Domain (string)
See function:  zznetwebclient  for an example
")]
        public static NetworkCredential ObjectToNetworkCredential(this object pvobj)
        {
            try
            {
                NetworkCredential nc = new NetworkCredential();
                // Despite the name/value-pair wording in the attribute, only a positional string[]
                // of [user name, password, optional domain] is accepted.
                if (pvobj is string[])
                {
                    string[] pv = (string[])pvobj;
                    nc.UserName = pv[0];
                    nc.Password = pv[1];
                    // The domain is set only when the array has exactly three elements. Fewer than
                    // two elements throws IndexOutOfRangeException, which the catch handles.
                    if (pv.Length == 3) nc.Domain = pv[2];
                }
                else throw new Exception("Wrong argument: must be an array of strings!");
                return nc;
            }
            catch (Exception e)
            {
                MessageBox.Show("The Credentials could not be set!\n\nReason:\n\n" + e.MessageEx());
                // On every failure the user sees the reason and the caller gets null.
                return null;
            }
        }

        public static Point ObjectToPoint(this object arg)
        {
            if (arg is int[])
            {
                int[] iarg = (int[])arg;
                // Reads [y, x], as IntArrayToPoint does.
                return new Point(iarg[1], iarg[0]);
            }
            else if (arg is double[])
            {
                double[] darg = (double[])arg;
                // Doubles round half to even before use.
                return new Point(Convert.ToInt32(darg[1]), Convert.ToInt32(darg[0]));
            }
            else return new Point(0, 0);
        }

        public static Padding ObjectToPadding(this object arg)
        {
            if (arg is int[])
            {
                int[] iarg = (int[])arg;
                // Order is left, top, right, bottom; at least four elements are needed.
                return new Padding(iarg[0], iarg[1], iarg[2], iarg[3]);
            }
            else if (arg is double[])
            {
                double[] darg = (double[])arg;
                return new Padding(Convert.ToInt32(darg[0]), Convert.ToInt32(darg[1]), Convert.ToInt32(darg[2]), Convert.ToInt32(darg[3]));
            }
            else return new Padding(0, 0, 0, 0);
        }

        [Display(Name = "ObjectToProcessStartInfo", Description =
@"
The parameter is a 3 to 16-elements nested vector containing:
(use '' or 0 for elements you don't want to define)
           [1]= filename (string)
           [2]= arguments (string)
           [3]= redirect standard output (bool)
           [4]= redirect standard input (bool)
           [5]= working directory (string)
           [6]= use shell execute (bool)
           [7]= create no window (bool)
           [8]= domain (string)
           [9]= error dialog (bool)
           [10]= error dialog parent handler (int)
           [11]= load user profile (bool)
           [12]= (not used in this version) password (string)
           [13]= redirect standard error
           [14]= verb (string)
           [15]= (not used)
           [16]= window style (int [enum])
")]
        public static ProcessStartInfo ObjectToProcessStartInfo(this object pinfo)
        {
            ProcessStartInfo psi = new ProcessStartInfo();
            // The input must be an object[] with at least two elements, and both of the first two
            // must be strings or the casts throw.
            object[] info = (object[])pinfo;
            // Empty strings leave the default file name and arguments in place.
            if ((string)info[0] != "") psi.FileName = (string)info[0];
            if ((string)info[1] != "") psi.Arguments = (string)info[1];
            // Each later setting is applied only when the array is long enough. A three-element
            // vector therefore sets just the file name, arguments and output redirection, and the
            // rest keep the defaults of a new ProcessStartInfo.
            if (info.Length > 2) psi.RedirectStandardOutput = info[2].ToBoolean();
            if (info.Length > 3) psi.RedirectStandardInput = info[3].ToBoolean();
            // String settings are applied only when the element is a non-empty string, so '' or 0
            // leaves them unset.
            if (info.Length > 4 && info[4] is string && (string)info[4] != "") psi.WorkingDirectory = (string)info[4];
            if (info.Length > 5) psi.UseShellExecute = info[5].ToBoolean();
            if (info.Length > 6) psi.CreateNoWindow = info[6].ToBoolean();
            if (info.Length > 7 && info[7] is string && (string)info[7] != "") psi.Domain = (string)info[7];
            if (info.Length > 8) psi.ErrorDialog = info[8].ToBoolean();
            if (info.Length > 9) psi.ErrorDialogParentHandle = info[9].ToIntPtr();
            if (info.Length > 10) psi.LoadUserProfile = info[10].ToBoolean();
            // Index 11 (password) is skipped, and index 12 sets standard-error redirection.
            if (info.Length > 12) psi.RedirectStandardError = info[12].ToBoolean();
            // Index 14 is skipped.
            if (info.Length > 13 && info[13] is string && (string)info[13] != "") psi.Verb = (string)info[13];
            // The integer is cast to ProcessWindowStyle: Normal 0, Hidden 1, Minimized 2,
            // Maximized 3.
            if (info.Length > 15) psi.WindowStyle = (ProcessWindowStyle)info[15].ToInt();

            return psi;
        }

        public static Rectangle ObjectToRectangle(this object arg)
        {
            if (arg is int[])
            {
                int[] iarg = (int[])arg;
                // Reads [y, x, height, width], as IntArrayToRectangle does.
                return new Rectangle(iarg[1], iarg[0], iarg[3], iarg[2]);
            }
            else if (arg is double[])
            {
                double[] darg = (double[])arg;
                // Doubles round half to even before use.
                return new Rectangle(Convert.ToInt32(darg[1]), Convert.ToInt32(darg[0]), Convert.ToInt32(darg[3]), Convert.ToInt32(darg[2]));
            }
            else return new Rectangle(0, 0, 0, 0);
        }

        public static Size ObjectToSize(this object arg)
        {
            if (arg is int[])
            {
                int[] iarg = (int[])arg;
                // Reads [height, width].
                return new Size(iarg[1], iarg[0]);
            }
            else if (arg is double[])
            {
                double[] darg = (double[])arg;
                // Doubles round half to even before use.
                return new Size(Convert.ToInt32(darg[1]), Convert.ToInt32(darg[0]));
            }
            else return new Size(0, 0);
        }

        public static SizeF ObjectToSizeF(this object arg)
        {
            if (arg is int[])
            {
                int[] iarg = (int[])arg;
                // Ints widen to float exactly for magnitudes up to 2^24.
                return new SizeF(iarg[1], iarg[0]);
            }
            else if (arg is double[])
            {
                double[] darg = (double[])arg;
                // Doubles are narrowed to single precision.
                return new SizeF((float)darg[1], (float)darg[0]);
            }
            else return new SizeF(0, 0);
        }

        public static bool[][] ObjectToBooleanNestedArray(this object arg)
        {
            // A direct cast: null passes through as null, and any other type throws
            // InvalidCastException. The three casts below work the same way.
            return (bool[][])arg;
        }

        public static double[][] ObjectToDoubleNestedArray(this object arg)
        {
            return (double[][])arg;
        }

        public static int[][] ObjectToIntNestedArray(this object arg)
        {
            return (int[][])arg;
        }

        public static string[][] ObjectToStringNestedArray(this object arg)
        {
            return (string[][])arg;
        }

        #endregion

        #region Padding

        public static int[] PaddingToIntArray(this Padding padding)
        {
            // Order is left, top, right, bottom, which IntArrayToPadding and ObjectToPadding read
            // back.
            int[] result = new int[4]; ;
            result[0] = padding.Left;
            result[1] = padding.Top;
            result[2] = padding.Right;
            result[3] = padding.Bottom;
            return result;
        }

        #endregion

        #region Point

        public static int[] PointToIntArray(this Point point)
        {
            // Writes [Y, X], the order the Point readers expect.
            int[] result = new int[2];
            result[0] = point.Y;
            result[1] = point.X;
            return result;
        }

        #endregion

        #region ProcessStartInfo

        [Display(Name = "ProcessStartInfoToObject", Description =
@"
The result is a 16-elements nested vector containing:
           [1]= filename (string)
           [2]= arguments (string)
           [3]= redirect standard output (bool)
           [4]= redirect standard input (bool)
           [5]= working directory (string)
           [6]= use shell execute (bool)
           [7]= create no window (bool)
           [8]= domain (string)
           [9]= error dialog (bool)
           [10]= error dialog parent handler (int)
           [11]= load user profile (bool)
           [12]= password (string)
           [13]= redirect standard error
           [14]= verb (string)
           [15]= verbs (string[])
           [16]= window style (int [enum])
")]
        public static object ProcessStartInfoToObject(this ProcessStartInfo pinfo)
        {
            // The 16 entries follow the same positions ObjectToProcessStartInfo reads. The result
            // can be passed back; positions 11 (password) and 14 (verbs) are skipped on the way
            // in.
            object[] result = new object[]
            { 
                pinfo.FileName,
                pinfo.Arguments,
                pinfo.RedirectStandardOutput,
                pinfo.RedirectStandardInput,
                pinfo.WorkingDirectory,
                pinfo.UseShellExecute,
                pinfo.CreateNoWindow,
                pinfo.Domain,
                pinfo.ErrorDialog,
                (int)pinfo.ErrorDialogParentHandle,
                pinfo.LoadUserProfile,
                pinfo.Password,
                pinfo.RedirectStandardError,
                pinfo.Verb,
                pinfo.Verbs,
                (int)pinfo.WindowStyle
            };
            return result;
        }

        #endregion

        #region Rectangle

        public static int[] RectangleToIntArray(this Rectangle rect)
        {
            // Writes [Y, X, Height, Width]: a rectangle at x 10, y 5, 40 wide and 30 high gives
            // [5, 10, 30, 40].
            int[] result = new int[4];
            result[0] = rect.Y;
            result[1] = rect.X;
            result[2] = rect.Height;
            result[3] = rect.Width;
            return result;
        }

        #endregion

        #region Single

        public static double SingleToDouble(this float sgl)
        {
            // Float to double is exact.
            return Convert.ToDouble(sgl);
        }
        #endregion

        #region Size

        public static int[] SizeToIntArray(this Size size)
        {
            // Writes [Height, Width].
            int[] result = new int[2];
            result[0] = size.Height;
            result[1] = size.Width;
            return result;
        }

        public static double[] SizeFToDoubleArray(this SizeF size)
        {
            // Writes [Height, Width]. Each float widens to double exactly.
            double[] result = new double[2];
            result[0] = Convert.ToDouble(size.Height);
            result[1] = Convert.ToDouble(size.Width);
            return result;
        }

        #endregion

        #region StringNestedArray

        public static Object StringNestedArrayToObject(this string[][] strs)
        {
            // Same reference, typed as object.
            return strs;
        }

        #endregion

        #region String

        public static char StringToChar(this string str)
        {
            // Takes only the first character; an empty string throws IndexOutOfRangeException.
            return str[0];
        }

        public static char[] StringToCharArray(this string str)
        {
            // Returns a new array that is independent of the string.
            return str.ToCharArray();
        }

        [Display(Name = "StringToIcon", Description =
@"
See function:  zznetbutton  for an example
")]
        public static Icon StringToIcon(this string iconName)
        {
            try
            {
                // Spaces become underscores, so "my icon" is looked up as the resource "my_icon".
                iconName = iconName.Replace(" ", "_");
                // GetObject gives null for an unknown name. Casting null to Icon succeeds, so a
                // missing icon returns null without a message.
                object obj = Resources.ResourceManager.GetObject(iconName);
                Icon icon = (Icon)obj;
                return icon;
            }
            catch (Exception e)
            {
                // A resource of another type fails the cast and ends here with a message box and
                // null.
                MessageBox.Show("The Icon could not be loaded!\n\nReason:\n\n" + e.MessageEx());
                return null;
            }
        }

        [Display(Name = "StringToImage", Description =
@"
See function:  zznetbutton  for an example
")]
        public static Image StringToImage(this string imageName)
        {
            try
            {
                // Spaces are replaced by underscores before the lookup, as in StringToIcon.
                imageName = imageName.Replace(" ", "_");
                object obj = Resources.ResourceManager.GetObject(imageName);
                Image img = (Image)obj;
                // The underscored name is stored in Tag so that ImageToString can return it later.
                if (img != null) img.Tag = imageName;
                return img;
            }
            catch (Exception e)
            {
                MessageBox.Show("The Image could not be loaded! Loading default image instead!\n\nReason:\n\n" + e.MessageEx());
                // An unknown name gives null without reaching this catch; only a failed cast or
                // lookup gets here.
                return null;
            }
        }
        
        [Display(Name = "StringToUri", Description =
@"
This parameter should be a well formed Uri.
Examples:
http://www.ietf.org
ftp://myisp/doc.txt
mailto:user@mail.example
file://janespc/sharedpics/dolphin.jpg
http://www.domain.com:80/info/
c:\myfiles\data.xls
\\janespc\sharedpics\dolphin.jpg
See function:  zznetwebclient  for an example
")]
        public static Uri StringToUri(this string uri)
        {
            try
            {
                // The Uri constructor accepts absolute URIs and rooted file or UNC paths. Relative
                // text throws UriFormatException and null throws ArgumentNullException; the catch
                // below handles both.
                return new Uri(uri);
            }
            catch (Exception e)
            {
                MessageBox.Show("The Uri could not be set!\n\nReason:\n\n" + e.MessageEx());
                // The user sees the reason and the caller gets null.
                return null;
            }
        }

        #endregion

        #region TimeSpan

        public static double TimeSpanToDouble(this TimeSpan time)
        {
            // Packs days, hours, minutes and seconds into decimal digit groups. 1 day 2 h 3 min
            // 4.5 s gives 1020304.5, which DoubleToTimeSpan reverses. The integer part is summed
            // as int, so Days*1000000 stays exact only up to 2147 days.
            return time.Days * 1000000 + time.Hours * 10000 + time.Minutes * 100 + time.Seconds + Convert.ToDouble(time.Milliseconds) / 1000.0;
        }

        #endregion

        #region Uri

        public static string UriToString(this Uri uri)
        {
            // OriginalString returns the text exactly as it was given to the Uri, not a normalised
            // form.
            return uri.OriginalString;
        }

        #endregion

        #region Version

        public static string VersionToString(this Version ver)
        {
            // Components that were never set are -1, so a two-part version 1.2 gives "1.2.-1.-1".
            return ver.Major + "." + ver.Minor + "." + ver.Build + "." + ver.Revision;
        }

        #endregion

        #region XmlNode

        [Display(Name = "XmlNodeListToObject", Description =
@"
The result is a Nx6 elements nested matrix containing with one row per node:
           [;1]= node name (string)
           [;2]= node type (string)
           [;3]= has children (bool)
           [;4]= inner text (string)
           [;5]= inner xml (string)
           [;6]= outer xml (string)
")]
        public static object XmlNodeListToObject(this XmlNodeList nodes)
        {
            // Fills an object[6, N], one column per node. Each column is copied from the
            // six-element XmlNodeToObject vector.
            object[,] result = new object[6, nodes.Count];
            for (int i = 0; i < nodes.Count; i++)
            {
                // A node list has no null entries, so each temp vector is fully filled.
                object[] temp = (object[])nodes[i].XmlNodeToObject();
                for (int j = 0; j < 6; j++) result[j, i] = temp[j];
            }
            return result;
        }

        [Display(Name = "XmlNodeToObject", Description =
@"
The result is a 10-elements nested vector containing:
           [1]= node name (string)
           [2]= node type (string)
           [3]= has children (bool)
           [4]= inner text (string)
           [5]= inner xml (string)
           [6]= outer xml (string)
")]
        public static object XmlNodeToObject(this XmlNode node)
        {
            // A null node gives six null entries.
            object[] result = new object[6];
            if (node != null)
            {
                result[0] = node.Name;
                // The node type is turned into text by Dump.
                result[1] = node.NodeType.Dump();
                result[2] = node.HasChildNodes;
                // InnerText joins the text of all descendant nodes.
                result[3] = node.InnerText;
                result[4] = node.InnerXml;
                result[5] = node.OuterXml;
            }
            return result;
        }

        #endregion

        #region Values....

        /// <summary>
        /// Scalars become one-element arrays. bool maps to 1 or 0, doubles round half to even, and
        /// strings are parsed with the current culture.
        /// </summary>
        public static int[] ToIntVec(this object values)
        {
            if (values is bool) return new int[] { (bool)values ? 1 : 0 };
            if (values is int) return new int[] { (int)values };
            if (values is double) return new int[] { Convert.ToInt32((double)values) };
            if (values is string) return new int[] { Convert.ToInt32((string)values) };
            if (values is bool[]) return Array.ConvertAll((bool[])values, x => Convert.ToInt32(x));
            // An int[] is returned as the same reference; the other array types are converted into
            // new arrays.
            if (values is int[]) return (int[])values;
            if (values is double[]) return Array.ConvertAll((double[])values, x => Convert.ToInt32(x));
            if (values is string[]) return Array.ConvertAll((string[])values, x => Convert.ToInt32(x));
            // Any other type, including null, is rejected.
            throw new ArgumentException("Invalid argument!");
        }

        public static float[] ToFloatVec(this object values)
        {
            // Like ToIntVec, but strings are not accepted.
            if (values is bool) return new float[] { (bool)values ? 1 : 0 };
            if (values is int) return new float[] { (int)values };
            if (values is double) return new float[] { (float)(double)values };
            float[] s;
            if (values is bool[])
            {
                bool[] vi = (bool[])values;
                s = new float[vi.Length];
                for (int i = 0; i < vi.Length; i++) s[i] = (vi[i] ? 1 : 0);
            }
            else if (values is int[])
            {
                int[] vi = (int[])values;
                s = new float[vi.Length];
                for (int i = 0; i < vi.Length; i++) s[i] = (float)vi[i];
            }
            else if (values is double[])
            {
                double[] vi = (double[])values;
                s = new float[vi.Length];
                // Doubles are narrowed to single precision.
                for (int i = 0; i < vi.Length; i++) s[i] = (float)vi[i];
            }
            else throw new ArgumentException("Invalid argument!");
            return s;
        }

        public static double[] ToDoubleVec(this object values)
        {
            // Converts to double[] the same way; a double[] is returned as the same reference.
            if (values is bool) return new double[] { Convert.ToDouble((bool)values) };
            if (values is int) return new double[] { Convert.ToDouble((int)values) };
            if (values is double) return new double[] { (double)values };
            if (values is bool[]) return Array.ConvertAll((bool[])values, x => Convert.ToDouble(x));
            if (values is int[]) return Array.ConvertAll((int[])values, x => Convert.ToDouble(x));
            if (values is double[]) return (double[])values;
            throw new ArgumentException("Invalid argument!");
        }
             
        public static int[][] ObjectAToIntAA(this object data)
        {
            // Each element of the object[] must already be an int[], or the cast throws
            // InvalidCastException. Null elements stay null, and inner arrays are shared, not
            // copied.
            object[] obj = (object[])data;
            int[][] retint = new int[obj.Length][];
            for (int i = 0; i < obj.Length; i++)
                retint[i] = (int[])obj[i];
            return retint;
        }

        public static double[][] ObjectAToDoubleAA(this object data)
        {
            // Same pattern as ObjectAToIntAA, for double[] elements.
            object[] obj = (object[])data;
            double[][] retint = new double[obj.Length][];
            for (int i = 0; i < obj.Length; i++)
                retint[i] = (double[])obj[i];
            return retint;
        }

        public static string[][] ObjectAToStringAA(this object data)
        {
            // Same pattern as ObjectAToIntAA, for string[] elements.
            object[] obj = (object[])data;
            string[][] retint = new string[obj.Length][];
            for (int i = 0; i < obj.Length; i++)
                retint[i] = (string[])obj[i];
            return retint;
        }

        public static Color[] ObjectAToColorA(this object data)
        {
            // Each element goes through ObjectToColor, so an unrecognised element becomes Black.
            object[] obj = (object[])data;
            Color[] retcol = new Color[obj.Length];
            for (int i = 0; i < obj.Length; i++)
                retcol[i] = obj[i].ObjectToColor();
            return retcol;
        }

        public static double[] BoolAToDoubleA(this bool[] values)
        {
            // true gives 1 and false gives 0; the next two conversions do the same.
            return Array.ConvertAll(values, x => Convert.ToDouble(x));
        }

        public static float[] BoolAToFloatA(this bool[] values)
        {
            return Array.ConvertAll(values, x => (float)Convert.ToDouble(x));
        }

        public static int[] BoolAToIntA(this bool[] values)
        {
            return Array.ConvertAll(values, x => Convert.ToInt32(x));
        }
      
        public static string[] BoolAToStringA(this bool[] values)
        {
            // Convert.ToString gives "True" and "False". StringAToBoolA compares with lowercase
            // "true", so it reads both of these back as false.
            return Array.ConvertAll(values, x => Convert.ToString(x));
        }

        public static bool[] DoubleAToBoolA(this double[] values)
        {
            // Any non-zero value, NaN included, gives true.
            return Array.ConvertAll(values, x => Convert.ToBoolean(x));
        }

        public static float[] DoubleAToFloatA(this double[] values)
        {
            // Narrowing cast; out-of-range values become infinity.
            return Array.ConvertAll(values, x => (float)x);
        }

        public static int[] DoubleAToIntA(this double[] values)
        {
            // Rounds half to even and throws OverflowException outside the int range.
            return Array.ConvertAll(values, x => Convert.ToInt32(x));
        }

        public static string[] DoubleAToStringA(this double[] values)
        {
            // Formats with the current culture, so the decimal separator may be a comma.
            // StringAToDoubleA parses with the same culture.
            return Array.ConvertAll(values, x => Convert.ToString(x));
        }

        public static bool[] IntAToBoolA(this int[] values)
        {
            // Zero gives false and any other value gives true.
            return Array.ConvertAll(values, x => Convert.ToBoolean(x));
        }

        public static double[] IntAToDoubleA(this int[] values)
        {
            return Array.ConvertAll(values, x => Convert.ToDouble(x));
        }

        public static float[] IntAToFloatA(this int[] values)
        {
            // Values beyond 2^24 lose precision as floats.
            return Array.ConvertAll(values, x => (float)x);
        }

        public static string[] IntAToStringA(this int[] values)
        {
            return Array.ConvertAll(values, x => Convert.ToString(x));
        }

        public static bool[] ObjectToABoolA(this object[] values)
        {
            // Convert.ToBoolean accepts numbers, bools and the strings "True"/"False". A null
            // element gives false, and a non-convertible element throws.
            return Array.ConvertAll(values, x => Convert.ToBoolean(x));
        }

        public static double[] ObjectToADoubleA(this object[] values)
        {
            // Each element must be IConvertible. Strings are parsed with the current culture, and
            // a null element gives 0.
            return Array.ConvertAll(values, x => Convert.ToDouble(x));
        }

        public static float[] ObjectAToFloatA(this object[] values)
        {
            return Array.ConvertAll(values, x => (float)Convert.ToDouble(x));
        }

        public static int[] ObjectAToIntA(this object[] values)
        {
            // Doubles round half to even, and strings must be integer text.
            return Array.ConvertAll(values, x => Convert.ToInt32(x));
        }

        public static string[] ObjectAToStringA(this object[] values)
        {
            // A null element gives "".
            return Array.ConvertAll(values, x => Convert.ToString(x));
        }

        public static bool[] ObjectToBoolA(this object values)
        {
            // Only an object[] is converted element by element. A typed array such as int[] takes
            // the scalar path, and Convert.ToBoolean throws InvalidCastException for it.
            if (values is object[])
                return Array.ConvertAll((object[])values, x => Convert.ToBoolean(x));
            else return new bool[] { Convert.ToBoolean(values) };
        }

        public static double[] ObjectToDoubleA(this object values)
        {
            // Same split as ObjectToBoolA: an object[] is converted element-wise, anything else is
            // wrapped as one value.
            if (values is object[])
                return Array.ConvertAll((object[])values, x => Convert.ToDouble(x));
            else return new double[] { Convert.ToDouble(values) };
        }
         
        public static float[] ObjectToFloatA(this object values)
        {
            // Each value goes through double before narrowing to float.
            if (values is object[])
                return Array.ConvertAll((object[])values, x => (float)Convert.ToDouble(x));
            else return new float[] { (float)Convert.ToDouble(values) };
        }

        public static int[] ObjectToIntA(this object values)
        {
            // Same split; doubles round half to even.
            if (values is object[])
                return Array.ConvertAll((object[])values, x => Convert.ToInt32(x));
            else return new int[] { Convert.ToInt32(values) };
        }

        public static string[] ObjectToStringA(this object values)
        {
            // Same split; a null scalar gives a one-element array holding "".
            if (values is object[])
                return Array.ConvertAll((object[])values, x => Convert.ToString(x));
            else return new string[] { Convert.ToString(values) };
        }

        public static bool[] StringAToBoolA(this string[] values)
        {
            // The test is case-sensitive: only "true" and "1" give true, so "True" and "yes" give
            // false.
            return Array.ConvertAll(values, x => x == "true" || x == "1");
        }

        public static double[] StringAToDoubleA(this string[] values)
        {
            // Parses with the current culture; bad text throws FormatException.
            return Array.ConvertAll(values, x => Double.Parse(x));
        }

        public static float[] StringAToFloatA(this string[] values)
        {
            // Parses as double with the current culture, then narrows to float.
            return Array.ConvertAll(values, x => (float)Double.Parse(x));
        }

        public static int[] StringAToIntA(this string[] values)
        {
            // Text must be an integer in the int range, or FormatException or OverflowException is
            // thrown.
            return Array.ConvertAll(values, x => Int32.Parse(x));
        }
        #endregion
    }
}
