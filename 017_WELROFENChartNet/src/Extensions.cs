/*
 * Turns loosely typed values, passed in as object, into the typed arrays, colors, fonts and fills
 * that ZedGraph charts use, and turns chart settings back into plain arrays. It also converts
 * strings between two character tables and maps APL glyph code points to single characters. Other
 * helpers trim data columns to an x or y range and flatten exception chains for message boxes. The
 * static ansiEncoding field is chosen once when the class is first used, and ConvertAPLChars reads
 * it on every call. Several converters show a MessageBox and return a white default instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using ZedGraph;

namespace WELROFEN.ChartNet
{
    [ComVisible(false)]
    public static class Extensions
    {
        /// <summary>
        /// Converts each element in place and returns the same array. If an element throws, the
        /// catch returns that array with the elements before it already converted.
        /// </summary>
        public static string[] ANSI2AV(this string[] aplString, bool calledFromAPL)
        {
            try
            {
                for (int i = 0; i < aplString.Length; i++)
                {
                    aplString[i] = ANSI2AV(aplString[i], calledFromAPL);
                }
                return aplString;
            }
            catch
            {
                return aplString;
            }
        }

        /// <summary>
        /// With calledFromAPL false, the string is returned unchanged. Otherwise each character of
        /// aplANSIchars is swapped for the character at the same index in aplAVchars. A null string
        /// throws NullReferenceException on the first Replace.
        /// </summary>
        public static string ANSI2AV(this string aplString, bool calledFromAPL)
        {
            if (calledFromAPL)
            {
                string sc = System.Convert.ToChar(2).ToString();
                string aplAVchars = "œ" + sc +
                                    System.Convert.ToChar(16) + System.Convert.ToChar(18) + System.Convert.ToChar(20) + System.Convert.ToChar(21) + "€" + System.Convert.ToChar(129) + "‚ƒ„…†‡ˆ‰Š‹ŒŽ" +
                                    System.Convert.ToChar(144) + "“”–™š" + System.Convert.ToChar(160) + "¡¢£¤¥" + "ª¬" + "ÀÁÂÃŽÅÆ" + "€" + "È" + System.Convert.ToChar(144) +
                                    "ÊËÌÍÎÏ" + "¥" + "ÒÓÔÕ" + "™" + "ÙÚÛ" + "šÝß" + "ä";

                string aplANSIchars = "£€åìùòÇüéâäà¬çêëèïîÄÉôöûÖÜáíóúñÑõýÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÑÒÓÔÕÖÙÚÛÜÝÿ" + "ã";
                for (int i = 0; i < aplANSIchars.Length; i++)
                {
                    // Each Replace runs over the whole string in table order, so a character
                    // produced by an earlier pair is input to every later pair.
                    aplString = aplString.Replace(aplANSIchars[i], aplAVchars[i]);
                }

                // Correct the ANSI mapping error for € and £
                aplString = aplString.Replace("Ç", "€");
                // These two replacements run after the table, so they also act on any Ç or ú that
                // the table loop produced.
                aplString = aplString.Replace("ú", "£");
            }
            return aplString;
        }

        /// <summary>
        /// Converts each element in place and returns the same array. Unlike the ANSI2AV array
        /// overload, there is no catch, so an exception from any element reaches the caller.
        /// </summary>
        public static string[] AV2ANSI(this string[] aplString, bool calledFromAPL)
        {
            for (int i = 0; i < aplString.Length; i++)
            {
                aplString[i] = AV2ANSI(aplString[i], calledFromAPL);
            }
            return aplString;
        }

        /// <summary>
        /// The length check returns an empty string as it is. Because &amp;&amp; short-circuits, a
        /// null string passes through only when calledFromAPL is false.
        /// </summary>
        public static string AV2ANSI(this string aplString, bool calledFromAPL)
        {
            if (calledFromAPL && aplString.Length > 0)
            {
                string sc = System.Convert.ToChar(2).ToString();
                string aplAVchars = "œ" + sc +
                                    System.Convert.ToChar(16) + System.Convert.ToChar(18) + System.Convert.ToChar(20) + System.Convert.ToChar(21) + "€" + System.Convert.ToChar(129) + "‚ƒ„…†‡ˆ‰Š‹ŒŽ" +
                                    System.Convert.ToChar(144) + "“”–™š" + System.Convert.ToChar(160) + "¡¢£¤¥" + "ª¬" + "ÀÁÂÃŽÅÆ" + "€" + "È" + System.Convert.ToChar(144) +
                                    "ÊËÌÍÎÏ" + "¥" + "ÒÓÔÕ" + "™" + "ÙÚÛ" + "šÝß" + "ä";

                string aplANSIchars = "£€åìùòÇüéâäà¬çêëèïîÄÉôöûÖÜáíóúñÑõýÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÑÒÓÔÕÖÙÚÛÜÝÿ" + "ã";
                // Math.Min pairs only as many characters as the shorter table holds. Each character
                // is looked up once, so a converted character is not converted again.
                int tableLength = Math.Min(aplAVchars.Length, aplANSIchars.Length);
                StringBuilder converted = new StringBuilder(aplString.Length);
                foreach (char c in aplString)
                {
                    // IndexOf returns the first match, so a character listed twice in aplAVchars
                    // always maps through its first position.
                    int i = aplAVchars.IndexOf(c);
                    converted.Append(i >= 0 && i < tableLength ? aplANSIchars[i] : c);
                }
                aplString = converted.ToString();
            }
            return aplString;
        }

        /// <summary>
        /// Merges comma-separated style lists. For example, "a,b".AddStyle("b,c") joins to
        /// "a,b,b,c", splits to a, b, b, c, and Distinct leaves "a,b,c". An empty style gives ",x",
        /// which becomes "x".
        /// </summary>
        public static string AddStyle(this string style, string newStyle)
        {
            style = style + "," + newStyle;  // String split returns a single "" for all cases, so we ignore them
            var styles = style.Split(new char[1] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            return string.Join(",", styles.Distinct<string>().ToArray<string>()).ToString();
        }

        /// <summary>
        /// Convert.ToInt32 rounds doubles to the nearest even integer (2.5 becomes 2, 3.5 becomes
        /// 4) and turns true into 1 and false into 0.
        /// </summary>
        public static int[] ConvertToIntVec<T>(T[] values)
        {
            int[] ansVec = new int[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                ansVec[i] = Convert.ToInt32(values[i]);
            }
            return ansVec;
        }

        /// <summary>
        /// Accepts an int, bool or double, or an array of one of them. An int[] is returned as the
        /// same instance. Doubles round to the nearest even integer, so 2.5 becomes 2. Any other
        /// type, including null, gives an empty array.
        /// </summary>
        public static int[] ConvertToIntVec(this object data)
        {
            int[] vec;
            if (data is int) { vec = new int[1] { (int)data }; }
            else if (data is int[]) { vec = (int[])data; }
            else if (data is bool) { vec = new int[1] { Convert.ToInt32((bool)(data)) }; }
            else if (data is bool[]) { bool[] val = (bool[])data; vec = new int[val.Length]; for (int j = 0; j < val.Length; j++) { vec[j] = System.Convert.ToInt32(val[j]); } }
            else if (data is double) { vec = new int[1] { Convert.ToInt32((double)data) }; }
            else if (data is double[]) { double[] val = (double[])data; vec = new int[val.Length]; for (int j = 0; j < val.Length; j++) { vec[j] = System.Convert.ToInt32(val[j]); } }
            else { vec = new int[0]; }
            return vec;
        }

        /// <summary>
        /// Arrays of arrays, such as double[][] or int[][], also pass the object[] test through
        /// array covariance, so they reach the object[] overload. Any other value, including null,
        /// gives an empty jagged array.
        /// </summary>
        public static double[][] ConvertToDoubleDoubleVec(this object data)
        {
            if (data is object[])
            {
                return ((object[])data).ConvertToDoubleDoubleVec();
            }
            else
            {
                return new double[0][];
            }
        }

        /// <summary>
        /// Only data[0] decides the branch, so every row must have the same type as the first; a
        /// row of another type throws InvalidCastException in the cast. An empty array throws
        /// IndexOutOfRangeException at data[0].
        /// </summary>
        public static double[][] ConvertToDoubleDoubleVec(this object[] data)
        {
            double[][] val = new double[data.Length][];
            if (data[0] is double[])
            {
                // The double[] rows are placed into the result by reference, so changing them
                // changes the caller's rows.
                for (int i = 0; i < data.Length; i++) { val[i] = (double[])data[i]; }
                return val;
            }
            else if (data[0] is int[])
            {
                // Each element is cast to int[] on its own, so an int[][] and an object[] of int[]
                // rows both convert; every row keeps its own length.
                int[][] data0 = Array.ConvertAll(data, row => (int[])row);
                val = new double[data0.GetLength(0)][];
                for (int k = 0; k < val.Length; k++) { val[k] = new double[data0[k].Length]; }
                for (int i = 0; i < data0.GetLength(0); i++)
                {
                    for (int j = 0; j < data0[i].Length; j++)
                    {
                        val[i][j] = System.Convert.ToDouble(data0[i][j]);
                    }
                }
                return val;
            }
            else if (data[0] is object[])
            {
                object[][] data0 = Array.ConvertAll(data, row => (object[])row);
                val = new double[data0.GetLength(0)][];
                for (int k = 0; k < val.Length; k++) { val[k] = new double[data0[k].Length]; }
                for (int i = 0; i < data0.GetLength(0); i++)
                {
                    for (int j = 0; j < data0[i].Length; j++)
                    {
                        val[i][j] = System.Convert.ToDouble(data0[i][j]);
                    }
                }
                return val;
            }
            else
            {
                return new double[0][];
            }
        }


        /// <summary>
        /// Convert.ToString formats numbers with the current culture, so the decimal separator
        /// follows the thread's settings.
        /// </summary>
        public static string[] ConvertToStringVec<T>(T[] values)
        {
            string[] ansVec = new string[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                ansVec[i] = Convert.ToString(values[i]);
            }
            return ansVec;
        }

        /// <summary>
        /// Mirrors ConvertToIntVec(object) for strings: a lone value becomes a one-element array, a
        /// string[] is returned as the same instance, bools become "True" or "False", doubles use
        /// the current culture, and any other type gives an empty array.
        /// </summary>
        public static string[] ConvertToStringVec(this object data)
        {
            string[] vec;
            if (data is string) { vec = new string[1] { (string)data }; }
            else if (data is string[]) { vec = (string[])data; }
            else if (data is bool) { vec = new string[1] { System.Convert.ToString((bool)data) }; }
            else if (data is bool[]) { bool[] val = (bool[])data; vec = new string[val.Length]; for (int j = 0; j < val.Length; j++) { vec[j] = System.Convert.ToString(val[j]); } }
            else if (data is double) { vec = new string[1] { System.Convert.ToString((double)data) }; }
            else if (data is double[]) { double[] val = (double[])data; vec = new string[val.Length]; for (int j = 0; j < val.Length; j++) { vec[j] = System.Convert.ToString(val[j]); } }
            else { vec = new string[0]; }
            return vec;
        }

        // Filter X values based on min and max values
        public static List<double[]> FilterX(this List<double[]> values, double min, double max)
        {
            // If both min and max are equal to -999.25, it is the control to not perform data filtering
            if (min == -999.25 && max == -999.25) { return values; }

            // A bound of -999.25 is treated as open, so only the other bound applies, and both
            // bounds are inclusive. Every array in values is filtered by the same x positions, so
            // the columns stay aligned; each must be at least as long as xValues. An empty list
            // throws at values[0].
            double[] xValues = values[0];  // Always take first column as the X Values
            List<double[]> ansList = new List<double[]>();
            for (int k = 0; k < values.Count; k++)
            {
                double[] dTmp = values[k];
                List<double> listTmp = new List<double>();
                // For example, with x {1,2,3}, a second column {10,20,30}, min 2 and an open max,
                // the result is {2,3} and {20,30}.
                for (int j = 0; j < xValues.Length; j++)
                {
                    if (min == -999.25 && max != -999.25)
                    {
                        if (xValues[j] <= max)
                        {
                            listTmp.Add(dTmp[j]);
                        }
                    }
                    else if (min != -999.25 && max == -999.25)
                    {
                        if (xValues[j] >= min)
                        {
                            listTmp.Add(dTmp[j]);

                        }
                    }
                    else if (min != -999.25 && max != -999.25)
                    {
                        if ((xValues[j] >= min) && (xValues[j] <= max))
                        {
                            listTmp.Add(dTmp[j]);
                        }
                    }
                }
                // Each filtered column is a new array, so the input list and its arrays are left
                // unchanged.
                ansList.Add(listTmp.ToArray());
            }
            return ansList;
        }


        // Filter Y values based on min and max values
        public static List<double[]> FilterY(this List<double[]> values, double min, double max)
        {
            // If both min and max are equal to -999.25, it is the control to not perform data filtering
            if (min == -999.25 && max == -999.25) { return values; }

            // This needs at least two arrays in values. The filter tests the second array but is
            // applied to every array, including the x column at index 0, so the rows stay paired.
            double[] yValues = values[1];  // Always take the second column as the Y values
            List<double[]> ansList = new List<double[]>();
            for (int k = 0; k < values.Count; k++)
            {
                double[] dTmp = values[k];
                List<double> listTmp = new List<double>();
                // For example, with x {1,2,3}, y {5,15,25}, an open min and max 15, both columns
                // keep their first two entries: {1,2} and {5,15}.
                for (int j = 0; j < yValues.Length; j++)
                {
                    if (min == -999.25 && max != -999.25)
                    {
                        if (yValues[j] <= max)
                        {
                            listTmp.Add(dTmp[j]);
                        }
                    }
                    else if (min != -999.25 && max == -999.25)
                    {
                        if (yValues[j] >= min)
                        {
                            listTmp.Add(dTmp[j]);

                        }
                    }
                    else if (min != -999.25 && max != -999.25)
                    {
                        if ((yValues[j] >= min) && (yValues[j] <= max))
                        {
                            listTmp.Add(dTmp[j]);
                        }
                    }
                }
                ansList.Add(listTmp.ToArray());
            }
            return ansList;
        }

        /// <summary>
        /// A double[] is returned as the same instance and an int[] is copied element by element
        /// into a new double[]. Anything else, including a single double, gives an empty double[].
        /// </summary>
        public static object ConvertToDoubleVec(this object data)
        {
            if (data is double[])
            {
                return ((double[])data);
            }
            else if (data is int[])
            {
                // Convert int[] to double[]
                double[] val0;
                int[] val = ((int[])(data));
                val0 = new double[val.Length];
                for (int j = 0; j < val.GetLength(0); j++)
                {
                    val0[j] = System.Convert.ToDouble(val[j]);
                }
                return val0;
            }
            return new double[0];
        }

        /// <summary>
        /// This is the two-dimensional version of ConvertToDoubleVec. An int[,] keeps its shape, so
        /// a 2×3 int matrix becomes a 2×3 double matrix. Any other type gives a 0×0 matrix.
        /// </summary>
        public static object ConvertToDoubleMat(this object data)
        {
            if (data is double[,])
            {
                return ((double[,])data);
            }
            else if (data is int[,])
            {
                // Convert int[,] to double[,]
                double[,] val0;
                int[,] val = ((int[,])(data));
                val0 = new double[val.GetLength(0), val.GetLength(1)];
                for (int j = 0; j < val.GetLength(0); j++)
                {
                    for (int k = 0; k < val.GetLength(1); k++)
                    {
                        val0[j, k] = System.Convert.ToDouble(val[j, k]);
                    }
                }
                return val0;
            }
            return new double[0, 0];
        }

        /// <summary>
        /// Picks the FontSpec of a known ZedGraph element and reads it through the FontSpec
        /// overload. For any other object, it returns a default of the same four-element form, but
        /// with the size as a boxed int 12 where the other path gives a double. Callers reading
        /// element 1 must accept both.
        /// </summary>
        public static object[] GetFontSpec(this object graphObject)
        {
            if (graphObject is Scale)
            {
                return GetFontSpec(((Scale)graphObject).FontSpec);
            }
            else if (graphObject is AxisLabel)
            {
                return GetFontSpec(((AxisLabel)graphObject).FontSpec);
            }
            else if (graphObject is Legend)
            {
                return GetFontSpec(((Legend)graphObject).FontSpec);
            }
            else if (graphObject is ZedGraph.Label)
            {
                return GetFontSpec(((ZedGraph.Label)graphObject).FontSpec);
            }
            else if (graphObject is TextObj)
            {
                return GetFontSpec(((TextObj)graphObject).FontSpec);
            }
            else
            {
                return new object[] { "Helvetica", (int)(12), 0, new int[] { 192, 192, 192 }};
            }
        }

        public static object[] GetFontSpec(FontSpec fontSpec)
        {
            string family = fontSpec.Family;
            double sizeVal = Convert.ToDouble(fontSpec.Size);
            // The style is a bit sum: bold 1, italic 2, underline 4. For example, bold and
            // underline together give 5.
            int fontStyle = 0 + (fontSpec.IsBold ? 1 : 0) + (fontSpec.IsItalic ? 2 : 0) + (fontSpec.IsUnderline ? 4 : 0);
            System.Drawing.Color colorTmp = fontSpec.FontColor;
            // Only red, green and blue are returned; the alpha channel of FontColor is dropped.
            int[] color = new int[3] { colorTmp.R, colorTmp.G, colorTmp.B };
            return new object[] { family, sizeVal, fontStyle, color };
        }

        /// <summary>
        /// Sets properties on the FontSpec passed in and returns that same object. The array order
        /// is family, size, style, color, which matches what GetFontSpec returns, so its result can
        /// be applied again. A value that is neither a string nor an object[] leaves the font
        /// unchanged.
        /// </summary>
        public static FontSpec BuildFontSpec(this object value, FontSpec oriFontSpec)
        {
            FontSpec fontSpec = oriFontSpec;
            // A lone string is wrapped as a one-element array, so only the family changes.
            if (value is string) { value = new object[1] { value }; }
            if (value is object[])
            {
                object[] values = (object[])value;
                fontSpec.Family = (string)values[0];
                if (values.Length > 1)
                {
                    fontSpec.Size = (float)Convert.ToDouble(values[1]);
                }
                if (values.Length > 2)
                {
                    // The style replaces the earlier flags, so case 0 clears them, and so do values
                    // outside 0–7. Unboxing needs a boxed int; a boxed double throws
                    // InvalidCastException.
                    fontSpec.IsBold = false;
                    fontSpec.IsItalic = false;
                    fontSpec.IsUnderline = false;
                    switch ((int)values[2])
                    {
                        case 0: { break; }
                        case 1: { fontSpec.IsBold = true; break; }
                        case 2: { fontSpec.IsItalic = true; break; }
                        case 3: { fontSpec.IsBold = true; fontSpec.IsItalic = true; break; }
                        case 4: { fontSpec.IsUnderline = true; break; }
                        case 5: { fontSpec.IsBold = true; fontSpec.IsUnderline = true; break; }
                        case 6: { fontSpec.IsItalic = true; fontSpec.IsUnderline = true; break; }
                        case 7: { fontSpec.IsBold = true; fontSpec.IsItalic = true; fontSpec.IsUnderline = true; break; }
                    }
                }
                if (values.Length > 3)
                {
                    // The color must be a boxed int[] of at least three entries. Color.FromArgb
                    // throws ArgumentException for any component outside 0 to 255.
                    int[] colors = (int[])values[3];
                    fontSpec.FontColor = System.Drawing.Color.FromArgb(colors[0], colors[1], colors[2]);
                }
            }
            return fontSpec;
        }

        // convert value to color to be used in fills, ticks, etc.  can be a 24 bit ARGB value, an RGB int vector, or a logical vector (1 1 1) as a common base color
        public static Color ConvertToColor(this object values)
        {
            // Checks the type of the value to choose how it is read as a color. Anything that is
            // not an int, int[], double[] or bool[] falls through to white.
            if (values is int)
            {
                int val = (int)values;
                if (val > 255 && val <= 16777215)
                {
                    // The lowest byte is red, the next is green and the one above is blue. For
                    // example, 65280 gives (0,255,0) and 16711680 gives (0,0,255).
                    return Color.FromArgb(val & (255), val >> 8 & (255), val >> 16 & (255));
                }
                else
                {
                    // Values from 0 to 255 become the red level alone, so 255 gives pure red. A
                    // negative value or one above 16777215 reaches this line too, and FromArgb
                    // throws ArgumentException.
                    return Color.FromArgb(val, 0, 0);
                }
            }
            else if (values is int[])
            {
                int[] val = (int[])values;
                return Color.FromArgb(val[0], val[1], val[2]);
            }
            else if (values is double[])
            {
                // Components are rounded to the nearest even integer by ConvertToIntVec, so
                // {127.5, 0, 0} gives red 128.
                int[] val = ConvertToIntVec((double[])values);
                return Color.FromArgb(val[0], val[1], val[2]);
            }
            else if (values is bool[])
            {
                // Each bool becomes 0 or 1, so {true,true,true} gives the color (1,1,1).
                int[] val = ConvertToIntVec((bool[])values);
                return Color.FromArgb(val[0], val[1], val[2]);
            }
            else
            {
                return Color.White;
            }
        }

        /// <summary>
        /// An int[] gives a solid fill, with both ends of the gradient set to one color at angle 0.
        /// An object[] must hold two int[] colors and a boxed int angle. Any cast or range failure
        /// shows the full exception text and returns a white fill.
        /// </summary>
        public static Fill BuildGradientFill(this object value, GraphPane graphPane)
        {
            try
            {
                if (value is int[])
                {
                    int[] vals = (int[])value;
                    Color tmpColor = Color.FromArgb(vals[0], vals[1], vals[2]);
                    return new Fill(tmpColor, tmpColor, (float)0);
                }
                else if (value is object[])
                {
                    object[] vals = (object[])(value);
                    int[] cVals0 = (int[])(vals[0]);
                    int[] cVals1 = (int[])(vals[1]);
                    Color color0 = Color.FromArgb(cVals0[0], cVals0[1], cVals0[2]);
                    Color color1 = Color.FromArgb(cVals1[0], cVals1[1], cVals1[2]);
                    int angle = (int)(vals[2]);
                    return new Fill(color0, color1, (float)angle);
                }
                else
                {
                    return new Fill(Color.White, Color.White, (float)0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.MessageEx());
                return new Fill(Color.White, Color.White, (float)0);
            }
        }

        /// <summary>
        /// Also reports, through gradientColor, the normalized form of the fill: two int[] colors
        /// and a boxed int angle. That is the same shape the object[] branch accepts, so it can be
        /// passed back in later.
        /// </summary>
        public static Fill BuildGradientFill(this object value, GraphPane graphPane, out object gradientColor)
        {
            // Set before the try, so on an exception or an unknown input type the caller still
            // gets white at angle 0.
            gradientColor = new object[3] { new int[] { 255, 255, 255 }, new int[] { 255, 255, 255 }, (int)(0) };
            try
            {
                if (value is int[])
                {
                    int[] vals = (int[])value;
                    Color tmpColor = Color.FromArgb(vals[0], vals[1], vals[2]);
                    // The int[] path puts the caller's own array in both color slots without
                    // copying it.
                    gradientColor = new object[3] { vals, vals, (int)(0) };
                    return new Fill(tmpColor, tmpColor, (float)0);
                }
                else if (value is object[])
                {
                    object[] vals = (object[])(value);
                    int[] cVals0 = (int[])(vals[0]);
                    int[] cVals1 = (int[])(vals[1]);
                    Color color0 = Color.FromArgb(cVals0[0], cVals0[1], cVals0[2]);
                    Color color1 = Color.FromArgb(cVals1[0], cVals1[1], cVals1[2]);
                    int angle = (int)(vals[2]);
                    gradientColor = new object[3] { cVals0, cVals1, (int)(angle) };
                    return new Fill(color0, color1, (float)angle);
                }
                else
                {
                    return new Fill(Color.White, Color.White, (float)0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.MessageEx());
                return new Fill(Color.White, Color.White, (float)0);
            }
        }

        /// <summary>
        /// Computed once when the class is first used and then shared by every ConvertAPLChars
        /// call.
        /// </summary>
        private static readonly Encoding ansiEncoding = GetAnsiEncoding();

        ///<summary>
        /// Get the Windows actual Ansi encoding.
        ///</summary>
        ///<returns>The AnsiEncoding for the current encoding page, or Latin1.</returns>
        private static Encoding GetAnsiEncoding()
        {
            try
            {
                // Code page 0 asks for the system's default encoding. If that is not single-byte,
                // code page 1252 is used instead. Both lookups are inside the try, so a failure in
                // either falls back to 28591.
                Encoding ret = Encoding.GetEncoding((int)0);

                return ret != null && ret.IsSingleByte
                    ? ret
                    : Encoding.GetEncoding(1252);
            }
            catch (Exception)
            {
                return Encoding.GetEncoding(28591);
            }
        }

        /// <summary>
        /// Replaces each listed code point with the one character that a single byte decodes to
        /// under ansiEncoding. Characters not in the switch pass through unchanged. Each input
        /// character gives exactly one output character, and then every line feed is removed, so
        /// carriage returns stay.
        /// </summary>
        public static string ConvertAPLChars(this string str)
        {
            var enc = ansiEncoding;
            List<char> charlist = new List<char>();

            char tmp;
            string keys = "";
            for (int i = 0; i < str.Length; i++)
            {
                tmp = str[i];
                int keytmp = Convert.ToInt32(tmp);
                keys = keys + keytmp.ToString() + " ";
                switch (keytmp)
                {
                    case 175:
                        // Convert.ToChar(string) throws FormatException unless the string has
                        // exactly one character. GetAnsiEncoding keeps only single-byte encodings
                        // so that each one-byte decode yields a single character.
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 253 })); break;
                    case 8804:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 243 })); break;
                    case 8805:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 242 })); break;
                    case 8800:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 134 })); break;
                    case 8744:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 250 })); break;
                    case 94:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 94 })); break;
                    case 215:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 146 })); break;
                    case 247:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 246 })); break;
                    case 9066:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 158 })); break;
                    case 8801:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 240 })); break;
                    case 9067:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 19 })); break;
                    case 9042:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 31 })); break;
                    case 9035:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 30 })); break;
                    case 9021:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 232 })); break;
                    case 9033:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 237 })); break;
                    case 8854:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 233 })); break;
                    case 9055:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 15 })); break;
                    case 9073:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 229 })); break;
                    case 9074:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 234 })); break;
                    case 9017:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 152 })); break;

                    case 8900:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 4 })); break;
                    case 9077:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 23 })); break;
                    case 8714:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 238 })); break;
                    case 9076:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 251 })); break;
                    case 126:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 126 })); break;
                    case 8593:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 24 })); break;
                    case 8595:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 25 })); break;
                    case 9075:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 226 })); break;
                    case 9675:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 249 })); break;
                    case 8592:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 6 })); break;
                    case 8594:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 26 })); break;
                    case 8802:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 127 })); break;
                    case 8364:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 2 })); break;
                    case 9079:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 3 })); break;
                    case 9064:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 159 })); break;
                    case 242:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 21 })); break;
                    case 9054:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 151 })); break;
                    case 9068:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 22 })); break;
                    case 9082:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 224 })); break;
                    case 8968:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 141 })); break;
                    case 8970:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 143 })); break;
                    case 8711:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 236 })); break;
                    case 8710:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 145 })); break;
                    case 8728:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 248 })); break;
                    case 9109:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 149 })); break;
                    case 9038:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 245 })); break;
                    case 9045:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 244 })); break;
                    case 8866:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 29 })); break;
                    case 9049:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 241 })); break;
                    case 9015:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 169 })); break;
                    case 8867:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 28 })); break;
                    case 8834:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 11 })); break;
                    case 8835:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 14 })); break;
                    case 8745:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 239 })); break;
                    case 8746:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 252 })); break;
                    case 8869:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 230 })); break;
                    case 8868:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 231 })); break;
                    case 8739:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 254 })); break;
                    case 9053:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 166 })); break;
                    case 9024:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 167 })); break;
                    case 9023:
                        tmp = Convert.ToChar(enc.GetString(new byte[1] { 235 })); break;
                }

                charlist.Add(tmp);
            }

            // Line feeds are removed only after the mapping, so one produced by the switch is
            // removed as well.
            return (new string(charlist.ToArray()).Replace("\n", ""));
        }

        /// <summary>
        /// Joins the message of the exception and of each inner exception, one per line, then adds
        /// the outer exception's stack trace. For example, outer "A" with inner "B" gives
        /// "A\nB\n\nStack Trace:\n" followed by the trace. An exception that was never thrown has
        /// no stack trace, so nothing follows the heading.
        /// </summary>
        public static string MessageEx(this Exception ex)
        {
            string exceptionMessage = ex.Message;
            Exception tmpEx = ex.InnerException;
            while (tmpEx != null)
            {
                exceptionMessage = exceptionMessage + "\n" + tmpEx.Message;
                tmpEx = tmpEx.InnerException;
            }

            // add the stack trace
            exceptionMessage = exceptionMessage + "\n\nStack Trace:\n" + ex.StackTrace;
            return exceptionMessage;
        }
    }
}
