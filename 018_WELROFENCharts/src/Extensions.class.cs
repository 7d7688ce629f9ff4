/*
 * Extension helpers that convert loosely typed values (boxed scalars, arrays, nested object
 * arrays) into the typed arrays, colours, fills and ZedGraph font settings the charts use, and
 * back. Font and fill descriptions use one array layout in both directions. GetFontSpec produces
 * {family, size, style bits, {r,g,b}}, which BuildFontSpec reads, and the out overload of
 * BuildGradientFill reports {colour1, colour2, angle} in the shape it reads. Two paired character
 * tables convert strings in either direction, and a separate code-point switch maps selected
 * symbols to single bytes of the default encoding. FilterX and FilterY crop every row of a point
 * set by the range of its first or second row.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using ZedGraph;
using System.Windows.Forms;
using System.Linq;

namespace WELROFEN.Charts
{
    public static class Extensions
    {
        /// <summary>
        /// Appends newStyle to a comma-separated style list and drops blanks and duplicates,
        /// keeping first occurrences in order. Example: "a,b" with "b,c" becomes "a,b,b,c" and then
        /// "a,b,c". A null or empty style works, since the leading empty entry is removed.
        /// </summary>
        public static string AddStyle(this string style, string newStyle)
        {
            style = style + "," + newStyle;

            string[] styleVec = style.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            return string.Join(",", styleVec.Distinct().ToArray());
        }
        /// <summary>
        /// When calledFromAPL is false the string is returned unchanged. Otherwise each character
        /// of ansiChar is replaced across the whole string by the character at the same position in
        /// avChar, one table position at a time. A character produced by an earlier pass can
        /// therefore be rewritten by a later one, so table order matters.
        /// </summary>
        public static string ANSI2AV(this string aplString, bool calledFromAPL)
        {
            if (calledFromAPL)
            {
                string a1 = ((char)2).ToString();
                string o = 'œ'.ToString();
                // avChar and ansiChar are position-paired lookup tables; keep them aligned when
                // editing, since every index used on ansiChar is also read from avChar.
                string avChar = o + a1 + "\u0010\u0012\u0014\u0015€\u0081‚ƒ„…†‡ˆ‰Š‹ŒŽ\u0090“”–™š\u00A0¡¢£¤¥ª¬ÀÁÂÃŽÅÆ€È\u0090ÊËÌÍÎÏ¥ÒÓÔÕ™ÙÚÛšÝßä";
                string ansiChar = "£€åìùòÇüéâäà¬çêëèïîÄÉôöûÖÜáíóúñÑõýÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÑÒÓÔÕÖÙÚÛÜÝÿã";

                for (int counter = 0; counter < ansiChar.Length; counter++)
                    aplString = aplString.Replace(ansiChar[counter], avChar[counter]);

                // These two replacements run after the table pass, on its output.
                aplString = aplString.Replace("Ç", "€");
                aplString = aplString.Replace("ú", "£");
            }
            return aplString;
        }
        /// <summary>
        /// Converts each element in place and returns the same array; if any element throws, the
        /// array is returned with only the elements converted so far.
        /// </summary>
        public static string[] ANSI2AV(this string[] aplString, bool calledFromAPL)
        {
            try
            {
                for (int i = 0; i < aplString.Length; i++)
                    aplString[i] = aplString[i].ANSI2AV(calledFromAPL);
                return aplString;
            }
            catch
            {
                return aplString;
            }
        }
        /// <summary>
        /// Reverse lookup: each character found in avChar is swapped for the ansiChar entry at the
        /// same position, and other characters are copied as they are. Unlike ANSI2AV it works in
        /// one pass per character, so no result is converted twice, and IndexOf takes the first
        /// position when a character appears more than once in avChar. Empty input, or
        /// calledFromAPL false, returns the string unchanged.
        /// </summary>
        public static string AV2ANSI(this string aplString, bool calledFromAPL)
        {
            if (calledFromAPL && aplString.Length > 0)
            {
                string a1 = ((char)2).ToString();
                string o = 'œ'.ToString();
                string avChar = o + a1 + "\u0010\u0012\u0014\u0015€\u0081‚ƒ„…†‡ˆ‰Š‹ŒŽ\u0090“”–™š\u00A0¡¢£¤¥ª¬ÀÁÂÃŽÅÆ€È\u0090ÊËÌÍÎÏ¥ÒÓÔÕ™ÙÚÛšÝßä";
                string ansiChar = "£€åìùòÇüéâäà¬çêëèïîÄÉôöûÖÜáíóúñÑõýÀÁÂÃÄÅÆÇÈÉÊËÌÍÎÏÑÒÓÔÕÖÙÚÛÜÝÿã";
                // Positions past the end of the shorter table count as not found, so the index
                // into ansiChar never runs past its end.
                int tableLength = Math.Min(avChar.Length, ansiChar.Length);
                StringBuilder converted = new StringBuilder(aplString.Length);
                foreach (char c in aplString)
                {
                    int index = avChar.IndexOf(c);
                    converted.Append(index >= 0 && index < tableLength ? ansiChar[index] : c);
                }
                aplString = converted.ToString();
            }
            return aplString;
        }
        /// <summary>
        /// Converts each element in place and returns the same array; unlike the ANSI2AV array
        /// overload, exceptions are not caught.
        /// </summary>
        public static string[] AV2ANSI(this string[] aplString, bool calledFromAPL)
        {
            for (int i = 0; i < aplString.Length; i++)
                aplString[i] = aplString[i].AV2ANSI(calledFromAPL);
            return aplString;
        }
        public static FontSpec BuildFontSpec(this object value, FontSpec oriFontSpec)
        {
            FontSpec fontSpec=oriFontSpec;
            if (value is string)
                value = new object[] { (string)value };
            if (value is object[])
            {
                object[] val = (object[])value;
                fontSpec.Family = (string)val[0];
                if (val.Length > 1) fontSpec.Size = (float)Convert.ToDouble(val[1]);
                if (val.Length > 2)
                {
                    // The style code replaces all three flags: bit 1 bold, 2 italic, 4 underline,
                    // so 5 gives bold and underline. Codes outside 0..7 leave all three off.
                    // GetFontSpec builds the same code, so its output round-trips.
                    fontSpec.IsBold = false;
                    fontSpec.IsItalic = false;
                    fontSpec.IsUnderline = false;
                    switch ((int)val[2])
                    {
                        case 0:
                            break;
                        case 1:
                            fontSpec.IsBold = true;
                            break;
                        case 2:
                            fontSpec.IsItalic = true;
                            break;
                        case 3:
                            fontSpec.IsBold = true;
                            fontSpec.IsItalic = true;
                            break;
                        case 4:
                            fontSpec.IsUnderline = true;
                            break;
                        case 5:
                            fontSpec.IsBold = true;
                            fontSpec.IsUnderline = true;
                            break;
                        case 6:
                            fontSpec.IsItalic = true;
                            fontSpec.IsUnderline = true;
                            break;
                        case 7:
                            fontSpec.IsBold = true;
                            fontSpec.IsItalic = true;
                            fontSpec.IsUnderline = true;
                            break;
                    }
                }
                if (val.Length > 3)
                {
                    int[] color = (int[])val[3];
                    fontSpec.FontColor = Color.FromArgb(color[0], color[1], color[2]);
                }
            }
            return fontSpec;
        }
        /// <summary>
        /// Accepts an int[] {r,g,b} for a solid fill (both ends the same colour, angle 0) or an
        /// object[] {int[] start, int[] end, int angle} for a gradient. Anything else yields a
        /// white fill. A malformed value, such as wrong element types, too few entries or
        /// components outside 0..255, is reported in a message box and also gives white.
        /// </summary>
        public static Fill BuildGradientFill(this object value, GraphPane graphPane)
        {
            try
            {
                if (value is int[])
                {
                    int[] color = (int[])value;
                    Color c = Color.FromArgb(color[0], color[1], color[2]);
                    return new Fill(c, c, 0);
                }
                else if (value is object[])
                {
                    object[] colorGrad = (object[])value;
                    int[] color1 = (int[])colorGrad[0];
                    int[] color2 = (int[])colorGrad[1];
                    Color c1 = Color.FromArgb(color1[0], color1[1], color1[2]);
                    Color c2 = Color.FromArgb(color2[0], color2[1], color2[2]);
                    int angle = (int)colorGrad[2];
                    return new Fill(c1, c2, (float)angle);
                }
                else
                    return new Fill(Color.White, Color.White, 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.MessageEx());
                return new Fill(Color.White, Color.White, 0);
            }
        }
        /// <summary>
        /// Parses the same way as the overload above, and also reports the colours it used in the
        /// object[] gradient layout, so a solid int[] comes back as {c, c, 0}.
        /// </summary>
        public static Fill BuildGradientFill(this object value, GraphPane graphPane, out object gradientColor)
        {
            // Set before parsing so that the white fallbacks, including an exception partway
            // through, report white.
            gradientColor = new object[] { new int[]{255,255,255}, new int[]{255,255,255}, 0 };
            try
            {
                if (value is int[])
                {
                    int[] color = (int[])value;
                    Color c = Color.FromArgb(color[0], color[1], color[2]);
                    gradientColor = new object[] { color, color,0 };
                    return new Fill(c, c, 0);
                }
                else if (value is object[])
                {
                    object[] colorGrad = (object[])value;
                    int[] color1 = (int[])colorGrad[0];
                    int[] color2 = (int[])colorGrad[1];
                    Color c1 = Color.FromArgb(color1[0], color1[1], color1[2]);
                    Color c2 = Color.FromArgb(color2[0], color2[1], color2[2]);
                    int angle = (int)colorGrad[2];
                    gradientColor = new object[] { color1, color2, angle };
                    return new Fill(c1, c2, (float)angle);
                }
                else
                    return new Fill(Color.White, Color.White, 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.MessageEx());
                return new Fill(Color.White, Color.White, 0);
            }
        }
        
        /// <summary>
        /// Walks the string and replaces each listed code point with the character Encoding.Default
        /// decodes from one chosen byte; characters not listed pass through. The result therefore
        /// depends on the process's default encoding, and Convert.ToChar throws unless that
        /// decoding gives exactly one character. Line feeds are stripped from the final string.
        /// </summary>
        public static string ConvertAPLChars(this string str)
        {
            System.Text.Encoding encoding = System.Text.Encoding.Default;
            List<char> result = new List<char>();
            char newChar;
            string test = "";
            for (int i = 0; i < str.Length; i++)
            {
                newChar = str[i];
                int newCode = newChar;
                test = test + newCode+" ";
                switch (newCode)
                {
                    case 175:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 253 }));
                        break;
                    case 8804:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 243 }));
                        break;
                    case 8805:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 242 }));
                        break;
                    case 8800:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 134 }));
                        break;
                    case 8744:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 250 }));
                        break;
                    case 94:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 94 }));
                        break;
                    case 215:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 146 }));
                        break;
                    case 247:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 246 }));
                        break;
                    case 9066:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 158 }));
                        break;
                    case 8801:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 240 }));
                        break;
                    case 9067:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 19 }));
                        break;
                    case 9042:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 31 }));
                        break;
                    case 9035:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 30 }));
                        break;
                    case 9021:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 232 }));
                        break;
                    case 9033:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 237 }));
                        break;
                    case 8854:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 233 }));
                        break;
                    case 9055:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 15 }));
                        break;
                    case 9073:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 229 }));
                        break;
                    case 9074:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 234 }));
                        break;
                    case 9017:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 152 }));
                        break;
                    case 8900:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 4 }));
                        break;
                    case 9077:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 23 }));
                        break;
                    case 8714:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 238 }));
                        break;
                    case 9076:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 251 }));
                        break;
                    case 126:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 126 }));
                        break;
                    case 8593:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 24 }));
                        break;
                    case 8595:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 25 }));
                        break;
                    case 9075:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 226 }));
                        break;
                    case 9675:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 249 }));
                        break;
                    case 8592:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 6 }));
                        break;
                    case 8594:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 26 }));
                        break;
                    case 8802:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 127 }));
                        break;
                    case 8364:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 2 }));
                        break;
                    case 9079:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 3 }));
                        break;
                    case 9064:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 159 }));
                        break;
                    case 242:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 21 }));
                        break;
                    case 9054:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 151 }));
                        break;
                    case 9068:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 22 }));
                        break;
                    case 9082:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 224 }));
                        break;
                    case 8968:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 141 }));
                        break;
                    case 8970:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 143 }));
                        break;
                    case 8711:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 236 }));
                        break;
                    case 8710:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 145 }));
                        break;
                    case 8728:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 248 }));
                        break;
                    case 9109:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 149 }));
                        break;
                    case 9038:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 245 }));
                        break;
                    case 9045:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 244 }));
                        break;
                    case 8866:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 29 }));
                        break;
                    case 9049:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 241 }));
                        break;
                    case 9015:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 169 }));
                        break;
                    case 8867:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 28 }));
                        break;
                    case 8834:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 11 }));
                        break;
                    case 8835:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 14 }));
                        break;
                    case 8745:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 239 }));
                        break;
                    case 8746:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 252 }));
                        break;
                    case 8869:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 230 }));
                        break;
                    case 8868:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 231 }));
                        break;
                    case 8739:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 254 }));
                        break;
                    case 9053:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 166 }));
                        break;
                    case 9024:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 167 }));
                        break;
                    case 9023:
                        newChar = Convert.ToChar(encoding.GetString(new byte[] { 235 }));
                        break;
                }
                result.Add(newChar);
            }
            return new string(result.ToArray()).Replace("\n","");
        }
        /// <summary>
        /// Turns a colour value into a Color. An int sets red only, with green and blue at 0. An
        /// int[], double[] or bool[] supplies red, green and blue from its first three entries, and
        /// fewer entries throw. Anything else gives white. Doubles are rounded by Convert.ToInt32
        /// to the nearest integer with ties to even, so 127.5 becomes 128 and 0.5 becomes 0; bools
        /// become 1 or 0.
        /// </summary>
        public static System.Drawing.Color ConvertToColor(this object values)
        {
            if (values is int)
                return Color.FromArgb((int)values, 0, 0);
            else if (values is int[])
            {
                int[] colors = (int[])values;
                return Color.FromArgb(colors[0], colors[1], colors[2]);
            }
            else if (values is double[])
            {
                // Extension syntax binds to ConvertToIntVec(object), not the generic overload,
                // which is a plain static method.
                int[] colors = ((double[])values).ConvertToIntVec();
                return Color.FromArgb(colors[0], colors[1], colors[2]);
            }
            else if (values is bool[])
            {
                int[] colors = ((bool[])values).ConvertToIntVec();
                return Color.FromArgb(colors[0], colors[1], colors[2]);
            }
            else
                return Color.White;
        }
        /// <summary>
        /// Generic converter called as a normal static method. Each element goes through
        /// Convert.ToInt32, which throws on values it cannot convert or that fall outside the int
        /// range.
        /// </summary>
        public static int[] ConvertToIntVec<T>(T[] values)
        {
            int[] result = new int[values.Length];
            for (int i = 0; i < values.Length; i++)
                result[i] = Convert.ToInt32(values[i]);
            return result;
        }
        /// <summary>
        /// Normalises a scalar or array of int, bool or double to int[]. Scalars become one-element
        /// arrays and unknown types an empty array. An int[] input is returned as the same array,
        /// not a copy, so writing to the result changes the caller's data.
        /// </summary>
        public static int[] ConvertToIntVec(this object data)
        {
            int[] values;
            if (data is int)
                values = new int[] { (int)data };
            else if (data is int[])
                values = (int[])data;
            else if (data is bool)
                values = new int[] { Convert.ToInt32((bool)data) };
            else if (data is bool[])
            {
                bool[] boolData = (bool[])data;
                values = new int[boolData.Length];
                for (int i = 0; i < boolData.Length; i++)
                    values[i] = Convert.ToInt32(boolData[i]);
            }
            else if (data is double)
                values = new int[] { Convert.ToInt32((double)data) };
            else if (data is double[])
            {
                double[] doubleData = (double[])data;
                values = new int[doubleData.Length];
                // Convert.ToInt32 rounds half to even, so 2.5 gives 2 and 3.5 gives 4, and throws
                // OverflowException beyond the int range.
                for (int i = 0; i < doubleData.Length; i++)
                    values[i] = Convert.ToInt32(doubleData[i]);
            }
            else
                values = new int[] { };
            return values;
        }
        
        /// <summary>
        /// Jagged arrays such as double[][] or int[][] pass the object[] test through array
        /// covariance. The call then binds to the object[] overload, the more specific match. Any
        /// other value gives an empty result.
        /// </summary>
        public static double[][] ConvertToDoubleDoubleVec(this object data)
        {
            if (data is object[])
                return ((object[])data).ConvertToDoubleDoubleVec();
            else
                return new double[][]{ };
        }

        /// <summary>
        /// Picks the conversion from the type of the first row only. double[] rows are kept as the
        /// same arrays; int[] and object[] rows are copied element by element into new double rows.
        /// An empty input throws at data[0], a later row of another type throws
        /// InvalidCastException, and a first row of any other type gives an empty result.
        /// </summary>
        public static double[][] ConvertToDoubleDoubleVec(this object[] data)
        {
            double[][] values = new double[data.Length][];
            if (data[0] is double[])
            {
                for (int i = 0; i < data.Length; i++)
                    values[i] = (double[])data[i];
                return values;
            }
            else if (data[0] is int[])
            {
                // Each element is cast to int[] on its own, so an int[][] and an object[] of int[]
                // rows both convert.
                int[][] intData = Array.ConvertAll(data, row => (int[])row);
                values = new double[intData.GetLength(0)][];
                // Every row keeps its own length.
                for (int i = 0; i < values.Length; i++)
                    values[i] = new double[intData[i].Length];
                for (int i = 0; i < intData.GetLength(0); i++)
                    for (int j = 0; j < intData[i].Length; j++)
                        values[i][j] = Convert.ToDouble(intData[i][j]);
                return values;
            }
            else if (data[0] is object[])
            {
                object[][] objData = Array.ConvertAll(data, row => (object[])row);
                values = new double[objData.GetLength(0)][];
                for (int i = 0; i < values.Length; i++)
                    values[i] = new double[objData[i].Length];
                for (int i = 0; i < objData.GetLength(0); i++)
                    for (int j = 0; j < objData[i].Length; j++)
                        values[i][j] = Convert.ToDouble(objData[i][j]);
                return values;
            }
            else
                return new double[][]{ };
        }


        /// <summary>
        /// Returns a double[] as given, copies an int[] into a new double[], and returns an empty
        /// double[] for anything else; the result is typed object.
        /// </summary>
        public static object ConvertToDoubleVec(this object data)
        {
            if (data is double[])
                return data;
            else if (data is int[])
            {
                int[] intData = (int[])data;
                double[] doubleData = new double[intData.Length];
                for (int i = 0; i < intData.GetLength(0); i++)
                    doubleData[i] = Convert.ToDouble(intData[i]);
                return doubleData;
            }
            else
                return new double[] { };
        }
        
        /// <summary>
        /// Two-dimensional counterpart of ConvertToDoubleVec. A double[,] comes back as given, an
        /// int[,] is copied with the same bounds, and anything else gives a 0 by 0 matrix.
        /// </summary>
        public static object ConvertToDoubleMat(this object data)
        {
            if (data is double[,])
                return data;
            else if (data is int[,])
            {
                int[,] intData = (int[,])data;
                double[,] doubleData = new double[intData.GetLength(0), intData.GetLength(1)];
                for (int i = 0; i < intData.GetLength(0); i++)
                    for (int j = 0; j < intData.GetLength(1); j++)
                        doubleData[i, j] = Convert.ToDouble(intData[i, j]);
                return doubleData;
            }
            else
                return new double[,] { };
        }
        /// <summary>
        /// Generic, non-extension counterpart of ConvertToStringVec; Convert.ToString formats
        /// numbers with the current culture.
        /// </summary>
        public static string[] ConvertToStringVec<T>(T[] values)
        {
            string[] result = new string[values.Length];
            for (int i = 0; i < values.Length; i++)
                result[i] = Convert.ToString(values[i]);
            return result;
        }
        /// <summary>
        /// Normalises a string, bool or double, scalar or array, to string[]. A string[] is
        /// returned as the same array, and unknown types give an empty array. Bools become "True"
        /// or "False", and doubles follow the current culture, so 1.5 may come out as "1,5".
        /// </summary>
        public static string[] ConvertToStringVec(this object data)
        {
            string[] values;
            if (data is string)
                values = new string[] { (string)data };
            else if (data is string[])
                values = (string[])data;
            else if (data is bool)
                values = new string[] { Convert.ToString((bool)data) };
            else if (data is bool[])
            {
                bool[] boolData = (bool[])data;
                values = new string[boolData.Length];
                for (int i = 0; i < boolData.Length; i++)
                    values[i] = Convert.ToString(boolData[i]);
            }
            else if (data is double)
                values = new string[] { Convert.ToString((double)data) };
            else if (data is double[])
            {
                double[] doubleData = (double[])data;
                values = new string[doubleData.Length];
                for (int i = 0; i < doubleData.Length; i++)
                    values[i] = Convert.ToString(doubleData[i]);
            }
            else
                values = new string[] { };
            return values;
        }
        /// <summary>
        /// Keeps, in every row, the columns whose row-0 value lies within [min, max], with both
        /// bounds inclusive. A bound of -999.25 leaves that side open, and both at -999.25 returns
        /// the same list unfiltered. Example: rows {1,2,3,4} and {10,20,30,40} with min 2 and max 3
        /// give {2,3} and {20,30}. A row shorter than row 0 throws if a kept column lies past its
        /// end, and an empty list throws when a bound is set.
        /// </summary>
        public static List<double[]> FilterX(this List<double[]> values, double min, double max)
        {
            if (min==-999.25 && max==-999.25)
                return values;
            else
            {
                // Row 0 is read once up front and decides for all rows, so filtering row 0 itself
                // does not shift the positions used for the others.
                double[] filter=values[0];
                List<double[]> values2 = new List<double[]>();
                for (int i=0;i<values.Count;i++)
                {
                    double[] value = values[i];
                    List<double> value2 = new List<double>();
                    for (int j = 0; j < filter.Length; j++)
                    {
                        if (min == -999.25 && max != -999.25)
                        {
                            if (filter[j] <= max) value2.Add(value[j]);
                        }
                        else if (min != -999.25 && max == -999.25)
                        {
                            if (filter[j] >= min) value2.Add(value[j]);
                        }
                        else if (min != -999.25 && max != -999.25)
                        {
                            if (filter[j] >= min && filter[j] <= max) value2.Add(value[j]);
                        }
                    }
                    values2.Add(value2.ToArray());
                }
                return values2;
            }
        }
        /// <summary>
        /// Works like FilterX but filters on row 1, so the list needs at least two rows when a
        /// bound is set. Row 0 keeps only the columns whose row-1 value is in range.
        /// </summary>
        public static List<double[]> FilterY(this List<double[]> values, double min, double max)
        {
            if (min == -999.25 && max == -999.25)
                return values;
            else
            {
                double[] filter = values[1];
                List<double[]> values2 = new List<double[]>();
                for (int i = 0; i < values.Count; i++)
                {
                    double[] value = values[i];
                    List<double> value2 = new List<double>();
                    for (int j = 0; j < filter.Length; j++)
                    {
                        if (min == -999.25 && max != -999.25)
                        {
                            if (filter[j] <= max) value2.Add(value[j]);
                        }
                        else if (min != -999.25 && max == -999.25)
                        {
                            if (filter[j] >= min) value2.Add(value[j]);
                        }
                        else if (min != -999.25 && max != -999.25)
                        {
                            if (filter[j] >= min && filter[j] <= max) value2.Add(value[j]);
                        }
                    }
                    values2.Add(value2.ToArray());
                }
                return values2;
            }
        }

        /// <summary>
        /// Reads the font of a ZedGraph scale, axis label, legend, label or text object into the
        /// {family, size, style, {r,g,b}} array that BuildFontSpec accepts. Any other object gets a
        /// fixed default. The default carries its size as a boxed int, while real fonts give a
        /// double, so readers should convert rather than cast.
        /// </summary>
        public static object[] GetFontSpec(this object graphObject)
        {
            if (graphObject is Scale)
                return GetFontSpec(((Scale)graphObject).FontSpec);
            else if (graphObject is AxisLabel)
                return GetFontSpec(((AxisLabel)graphObject).FontSpec);
            else if (graphObject is Legend)
                return GetFontSpec(((Legend)graphObject).FontSpec);
            else if (graphObject is ZedGraph.Label)
                return GetFontSpec(((ZedGraph.Label)graphObject).FontSpec);
            else if (graphObject is TextObj)
                return GetFontSpec(((TextObj)graphObject).FontSpec);
            else
                return new object[]{"Helvetica",12,0,new int[]{192,192,192}};
        }
        public static object[] GetFontSpec(FontSpec fontSpec)
        {
            string family = fontSpec.Family;
            double size =Convert.ToDouble( fontSpec.Size);
            // Style bits are summed: bold 1, italic 2, underline 4, so bold italic gives 3.
            // BuildFontSpec decodes the same code.
            int fontStyle = (fontSpec.IsBold ? 1 : 0) + (fontSpec.IsItalic ? 2 : 0) + (fontSpec.IsUnderline ? 4 : 0);
            System.Drawing.Color color=fontSpec.FontColor;
            // Alpha is dropped; only red, green and blue are kept.
            int[] colorArray=new int[]{color.R,color.G,color.B};
            return new object[] { family, size, fontStyle, colorArray };
        }
        /// <summary>
        /// Joins the messages of the exception and of each inner exception in turn, one per line,
        /// then adds the stack trace of the outermost exception only.
        /// </summary>
        public static string MessageEx(this Exception ex)
        {
            string str = ex.Message;
            for (Exception innerEx = ex.InnerException; innerEx != null; innerEx = innerEx.InnerException)
            {
                str = str + "\n"+innerEx.Message;
            }
            str = str + "\n\nStack Trace:\n" + ex.StackTrace;
            return str;
        }
    }
}
