/*
 * Holds the Z-axis settings, note and footnote requests, unit conversions and style translation
 * for a 3D chart control that draws through a Garvirel.SharpPlot instance kept in sp. Public
 * setters and the Add methods only store values, then call Redraw when Reflect is set; Redraw
 * reassigns the cached data through the Data property, so its setter runs the drawing again. The
 * private Set*Style helpers turn comma-separated style names into SharpPlot flag enums, ORing them
 * onto the style already on sp, so flags are only added. DrawNote and DrawFootnote unpack loosely
 * typed font, style and colour specs. CreateSharpPlot must run before any member that touches sp.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;


namespace WELROFEN.ChartNet {
    public partial class Chart3DUC : EmbeddableUserControl, IChart3DUC, IProvideClassInfo {
        #region  Properties
        /// <summary>
        /// The enum member names come back sorted alphabetically with the default string ordering,
        /// not in declaration order, so index positions do not match the enum's numeric values.
        /// </summary>
        public string[] ZAxisStyles
        {
            get
            {
                // OrderBy copies the names into a new array, so callers cannot change the enum
                // listing through the result.
                return Enum.GetNames(typeof(Garvirel.ZAxisStyles)).OrderBy(n => n).ToArray();
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public string ZAxisTitle
        {
            get
            {
                // The stored title is in the form AV2ANSI produced, so the getter runs it back
                // through ANSI2AV with the same flag before handing it out.
                return Extensions.ANSI2AV(zAxisTitle, true);
            }
            set
            {
                // Leading and trailing blanks are trimmed before conversion, so " Depth " and
                // "Depth" store the same title.
                zAxisTitle = Extensions.AV2ANSI(value.Trim(), true);
                // The redraw only happens when Reflect is true; otherwise the new title waits for
                // the next explicit Redraw.
                if (Reflect)
                {
                    Redraw();
                }
                return;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public string ZLabelFormat
        {
            get
            {
                return Extensions.ANSI2AV(zLabelFormat, true);
            }
            set
            {
                // Stored with the same trim and conversion as ZAxisTitle, and read back the same
                // way by the getter.
                zLabelFormat = Extensions.AV2ANSI(value.Trim(), true);
                if (Reflect)
                {
                    Redraw();
                }
                return;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public double ZMajorStep
        {
            get
            {
                return zMajorStep;
            }
            set
            {
                // Stored as given; no check against zero or a negative step is made here.
                zMajorStep = value;
                if (Reflect)
                {
                    Redraw();
                }
                return;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public double ZMin
        {
            get
            {
                return zMin;
            }
            set
            {
                // Stored without comparing to zMax, so ZMin and ZMax can be set in either order,
                // and briefly crossed, before a redraw.
                zMin = value;
                if (Reflect)
                {
                    Redraw();
                }
                return;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public double ZMax
        {
            get
            {
                return zMax;
            }
            set
            {
                // Like ZMin, the value is taken as is and any redraw follows only when Reflect is
                // set.
                zMax = value;
                if (Reflect)
                {
                    Redraw();
                }
                return;
            }
        }

        #endregion
        #region  Methods
        /// <summary>
        /// Only one footnote is kept: each call replaces footNote with a new three-element array of
        /// content, style and font, the same order DrawFootnote takes its parameters.
        /// </summary>
        public void AddFootnote(string content, string style, object font)
        {
            footNote = new object[] { Extensions.AV2ANSI(content, true), style, font };
            if (Reflect)
            {
                Redraw();
            }
        }
        /// <summary>
        /// Notes accumulate: each call appends an eight-element array to notes in the same order as
        /// DrawNote's parameters, so the same note added twice is drawn twice.
        /// </summary>
        public void AddNote(string content, double x, double y, double angle, double width, string style, object font, object backColor)
        {
            // Only the text goes through AV2ANSI; position, angle, width, style, font and
            // background are stored exactly as passed.
            notes.Add(new object[] { Extensions.AV2ANSI(content, true), x, y, angle, width, style, font, backColor });
            if (Reflect)
            {
                Redraw();
            }
        }
        /// <summary>
        /// Drops the reference to the SharpPlot instance, forces two collect and finalizer passes
        /// so objects left unreferenced are reclaimed before Dispose, then disposes the control.
        /// </summary>
        public void Close() {
            sp = null;
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Dispose();
        }
        /// <summary>
        /// Reads the horizontal and vertical logical DPI of the screen from a device context on the
        /// desktop window handle (IntPtr.Zero) and returns them as a two-element array, X first.
        /// </summary>
        public int[] GetDPI()
        {
            int dpiX, dpiY;

            Graphics graphics = Graphics.FromHwnd(IntPtr.Zero);
            IntPtr desktop = IntPtr.Zero;
            try
            {
                // The HDC is released in the finally block only if GetHdc succeeded, and the
                // Graphics object is disposed in every case.
                desktop = graphics.GetHdc();
                dpiX = Chart3DUC.GetDeviceCaps(desktop, Chart3DUC.LOGPIXELSX);
                dpiY = Chart3DUC.GetDeviceCaps(desktop, Chart3DUC.LOGPIXELSY);
            }
            finally
            {
                if (desktop != IntPtr.Zero) graphics.ReleaseHdc(desktop);
                graphics.Dispose();
            }
            // GetDeviceCaps already returns int, so these conversions leave the values unchanged.
            return new int[] { Convert.ToInt32(dpiX), Convert.ToInt32(dpiY) };
        }
        /// <summary>
        /// Returns the ratio of DESKTOPVERTRES to VERTRES from the desktop device context; for
        /// example 1440 over 960 gives 1.5, and equal values give 1.0.
        /// </summary>
        public double GetScalingFactor()
        {
            double height, scale;

            Graphics graphics = Graphics.FromHwnd(IntPtr.Zero);
            IntPtr desktop = IntPtr.Zero;
            try
            {
                desktop = graphics.GetHdc();
                height = Chart3DUC.GetDeviceCaps(desktop, Chart3DUC.VERTRES);
                // height is a double, so the division is done in floating point and keeps the
                // fraction instead of truncating 1.5 to 1.
                scale = Chart3DUC.GetDeviceCaps(desktop, Chart3DUC.DESKTOPVERTRES) / height;
            }
            finally
            {
                if (desktop != IntPtr.Zero) graphics.ReleaseHdc(desktop);
                graphics.Dispose();
            }
            return scale;
        }
        /// <summary>
        /// Does nothing until data has been set once; after that it pushes the same data object
        /// back through the Data property.
        /// </summary>
        public void Redraw()
        {
            if (data != null)
            {
                Data = data;
            }
        }
        /// <summary>
        /// Assigns through the margin properties rather than fields, so any logic in those setters
        /// runs once per margin, in top, right, left, bottom order.
        /// </summary>
        public void SetMargins(double top, double right, double bottom, double left)
        {
            TopMargin = top;
            RightMargin = right;
            LeftMargin = left;
            BottomMargin = bottom;
        }
        #region  Private Methods
        /// <summary>
        /// fillStyle may be a non-blank style name, or an object array of an int[] RGB colour and a
        /// style name; any other value leaves sp unchanged.
        /// </summary>
        private void ApplyFillStyle()
        {
            try
            {
                // A plain name only sets the fill style, so the colours already on sp stay in
                // effect.
                if (fillStyle is string && ((string)fillStyle).Trim().Length > 0)
                {
                    sp.SetFillStyles(SetFillStyle((string)fillStyle));
                    return;
                }
                // For an array spec such as { new int[] { 255, 0, 0 }, "solid" }, the colour
                // becomes Color.FromArgb(255, 0, 0) and the fill style becomes Solid.
                if (fillStyle is object[])
                {
                    object[] fillStyleSpec = (object[])fillStyle;
                    int[] color = (int[])fillStyleSpec[0];
                    string style = (string)fillStyleSpec[1];
                    sp.SetColors(Color.FromArgb(color[0], color[1], color[2]));
                    sp.SetFillStyles(SetFillStyle(style));
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Converts screen pixels to points at the control's horizontal DPI: 100 pixels at 96 DPI
        /// give 100 * 72 / 96 = 75 points, and Convert.ToInt32 rounds halves to the nearest even
        /// integer.
        /// </summary>
        public int ConvertPixelsToPoints(double value)
        {
            int pixels;

            Graphics graphics = CreateGraphics();
            pixels = Convert.ToInt32(value * 72 / graphics.DpiX);
            graphics.Dispose();
            return pixels;
        }
        /// <summary>
        /// The inverse of ConvertPixelsToPoints: 75 points at 96 DPI give 75 * 96 / 72 = 100
        /// pixels, rounded the same way.
        /// </summary>
        public int ConvertPointsToPixels(double value)
        {
            int points;

            Graphics graphics = CreateGraphics();
            points = Convert.ToInt32(value * graphics.DpiX / 72);
            graphics.Dispose();
            return points;
        }
        private double[,] ConvertToDoubleMatrix<T>(T[,] mat)
        {
            int i, j;
            double[,] result = new double[mat.GetLength(0), mat.GetLength(1)];

            for (i = 0; i <= result.GetUpperBound(0); i++)
            {
                for (j = 0; j <= result.GetUpperBound(1); j++)
                    result[i, j] = Convert.ToDouble(mat[i, j]);
            }
            return result;
        }
        /// <summary>
        /// Accepts a scalar or a one-dimensional array of bool, int or double, in that order of
        /// checks, and always returns a double array.
        /// </summary>
        private double[] ConvertToDoubleVec(object values)
        {
            // Scalars are wrapped in a one-element array, so a bool true becomes { 1.0 } and an
            // int 3 becomes { 3.0 }.
            if (values is bool)
            {
                return new double[] { Convert.ToDouble((bool)values) };
            }
            if (values is int)
            {
                return new double[] { Convert.ToDouble((int)values) };
            }
            if (values is double)
            {
                return new double[] { (double)values };
            }
            if (values is bool[])
            {
                return ConvertToDoubleVec<bool>((bool[])values);
            }
            if (values is int[])
            {
                return ConvertToDoubleVec<int>((int[])values);
            }
            if (values is double[])
            {
                return ConvertToDoubleVec<double>((double[])values);
            }
            // null and every other type, including other numeric types or jagged arrays, fall
            // through to an empty array.
            return new double[] { };
        }
        private double[] ConvertToDoubleVec<T>(T[] values)
        {
            int i;
            double[] convert = new double[values.Length];
            for (i = 0; i <= values.GetUpperBound(0); i++)
            {
                convert[i] = Convert.ToDouble(values[i]);
            }
            return convert;
        }
        /// <summary>
        /// true becomes 1 and false becomes 0, one output element per input element.
        /// </summary>
        private int[] ConvertToIntVec(bool[] values)
        {
            int i;
            int[] convert = new int[values.Length];

            for (i = 0; i <= values.GetUpperBound(0); i++)
            {
                convert[i] = Convert.ToInt32(values[i]);
            }
            return convert;
        }
        /// <summary>
        /// Convert.ToInt32 rounds rather than truncates, so 2.5 becomes 2, 3.5 becomes 4, and a
        /// value beyond the int range throws OverflowException.
        /// </summary>
        private int[] ConvertToIntVec(double[] values)
        {
            int i;
            int[] convert = new int[values.Length];

            for (i = 0; i <= values.GetUpperBound(0); i++)
            {
                convert[i] = Convert.ToInt32(values[i]);
            }
            return convert;
        }
        /// <summary>
        /// Sizes the plot in points divided by scale: an 800 by 600 pixel area at 96 DPI is 600 by
        /// 450 points, and a scale of 1.5 makes the plot 400 by 300.
        /// </summary>
        public void CreateSharpPlot(int width, int height, double scale)
        {
            // The new instance replaces any earlier sp, so styles set on the old one are not
            // carried over and must be applied again afterwards.
            sp = new Garvirel.SharpPlot(Convert.ToInt32(ConvertPixelsToPoints(width) / scale), Convert.ToInt32(ConvertPixelsToPoints(height) / scale));
        }
        /// <summary>
        /// font may be a font name, or an object array of name and size, plus an optional style
        /// code and an optional int[] RGB colour.
        /// </summary>
        private void DrawFootnote(string content, string style, object font)
        {
            if (font is string)
            {
                sp.SetFootnoteFont((string)font);
            }
            else if (font is object[])
            {
                object[] fontSpec = (object[])font;

                // A two-element spec sets name and size; a one-element spec matches no branch and
                // leaves the footnote font unchanged.
                if (fontSpec.Length == 2)
                {
                    sp.SetFootnoteFont((string)fontSpec[0], Convert.ToDouble(fontSpec[1]));
                }
                else if (fontSpec.Length >= 3)
                {
                    FontStyle fs = FontStyle.Regular;
                    // The code is a bit mask: 1 bold, 2 italic, 4 underline, so 5 gives bold and
                    // underline; a code outside 0 to 7 stays Regular, and a non-int boxed value
                    // makes the cast throw.
                    switch ((int)fontSpec[2])
                    {
                        case 1: fs |= FontStyle.Bold; break;
                        case 2: fs |= FontStyle.Italic; break;
                        case 3: fs |= FontStyle.Bold; fs |= FontStyle.Italic; break;
                        case 4: fs |= FontStyle.Underline; break;
                        case 5: fs |= FontStyle.Bold; fs |= FontStyle.Underline; break;
                        case 6: fs |= FontStyle.Italic; fs |= FontStyle.Underline; break;
                        case 7: fs |= FontStyle.Bold; fs |= FontStyle.Italic; fs |= FontStyle.Underline; break;
                        case 0: break;
                    }
                    // Specs longer than four elements compute the style but call no
                    // SetFootnoteFont overload, so the font stays as it was.
                    if (fontSpec.Length == 3)
                    {
                        sp.SetFootnoteFont((string)fontSpec[0], Convert.ToDouble(fontSpec[1]), fs);
                    }
                    else if (fontSpec.Length == 4)
                    {
                        int[] fontColor = (int[])fontSpec[3];
                        Color color = Color.FromArgb(fontColor[0], fontColor[1], fontColor[2]);

                        sp.SetFootnoteFont((string)fontSpec[0], Convert.ToDouble(fontSpec[1]), fs, color);
                    }
                }
            }
            // An empty style string skips the style update; otherwise the comma-separated names
            // are ORed onto the current footnote style by SetFootnoteStyle.
            if (style != "")
            {
                string[] vStyle = style.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                Garvirel.FootnoteStyles fStyle = SetFootnoteStyle(vStyle);

                sp.FootnoteStyle = fStyle;
            }
            // The text is set last, after font and style, so it is drawn with them.
            sp.Footnote = content;
        }
        /// <summary>
        /// Applies font, note style and background to sp, then draws one note at (x, y) with the
        /// given angle and width; the font spec works exactly as in DrawFootnote.
        /// </summary>
        private void DrawNote(string content, double x, double y, double angle, double width, string style, object font, object backColor)
        {
            if (font is string)
            {
                sp.SetNoteFont((string)font);
            }
            else if (font is object[])
            {
                object[] fontSpec = (object[])font;

                // A one-element font spec matches no branch, so the previous note font stays in
                // effect for this note.
                if (fontSpec.Length == 2)
                {
                    sp.SetNoteFont((string)fontSpec[0], Convert.ToDouble(fontSpec[1]));
                }
                else if (fontSpec.Length >= 3)
                {
                    FontStyle fs = FontStyle.Regular;
                    // Same bit mask as the footnote font: 1 bold, 2 italic, 4 underline, combined
                    // by addition, so 3 gives bold italic and 7 gives all three.
                    switch ((int)fontSpec[2])
                    {
                        case 1: fs |= FontStyle.Bold; break;
                        case 2: fs |= FontStyle.Italic; break;
                        case 3: fs |= FontStyle.Bold; fs |= FontStyle.Italic; break;
                        case 4: fs |= FontStyle.Underline; break;
                        case 5: fs |= FontStyle.Bold; fs |= FontStyle.Underline; break;
                        case 6: fs |= FontStyle.Italic; fs |= FontStyle.Underline; break;
                        case 7: fs |= FontStyle.Bold; fs |= FontStyle.Italic; fs |= FontStyle.Underline; break;
                        case 0: break;
                    }
                    if (fontSpec.Length == 3)
                    {
                        sp.SetNoteFont((string)fontSpec[0], Convert.ToDouble(fontSpec[1]), fs);
                    }
                    else if (fontSpec.Length == 4)
                    {
                        int[] fontColor = (int[])fontSpec[3];
                        Color color = Color.FromArgb(fontColor[0], fontColor[1], fontColor[2]);
                        sp.SetNoteFont((string)fontSpec[0], Convert.ToDouble(fontSpec[1]), fs, color);
                    }
                }
            }
            // An empty style string skips the call and keeps whatever note style an earlier note
            // left on sp.
            if (style != "")
            {
                string[] vStyle = style.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                Garvirel.NoteStyles nStyle = SetNoteStyle(vStyle);
                sp.NoteStyle = nStyle;
            }
            // An empty string means no background change; any other value is looked at by type
            // below, and a type matching neither branch is ignored.
            if (!(backColor is string && (string)backColor == ""))
            {
                // A bare int[] sets a plain background colour, for example { 255, 255, 0 } for
                // yellow.
                if (backColor is int[])
                {
                    int[] color = (int[])backColor;
                    Color convertColor = Color.FromArgb(color[0],color[1],color[2]);
                    sp.SetNoteBackground(convertColor);
                }
                else if (backColor is object[])
                {
                    object[] color = (object[])backColor;
                    int[] pColor = (int[])color[0];
                    Color convertColor = Color.FromArgb(pColor[0], pColor[1], pColor[2]);
                    string style1 = (string)color[1];
                    Garvirel.FillStyle fs = SetFillStyle(style1);

                    sp.SetNoteBackground(convertColor, fs);
                }
            }
            // Drawing is the final step, so every setting above is already on sp when this note is
            // placed; the settings also stay on sp for the next note.
            sp.DrawNote(content, x, y, angle, width);
        }
        /// <summary>
        /// Relies on Enumerable.Min, which throws InvalidOperationException on an empty vector.
        /// </summary>
        private double FindXMin(double[] vec)
        {
            return vec.Min();
        }
        /// <summary>
        /// Scans every element of every row for the smallest value; with no rows, or only empty
        /// rows, double.MaxValue is returned.
        /// </summary>
        private double FindXMin(List<double[]> mat)
        {
            int i, j;
            double xMin = double.MaxValue;
            double xMax = double.MinValue;

            for (i = 0; i <= mat.Count - 1; i++)
            {
                double[] vec = mat[i];

                for (j = 0; j <= vec.GetUpperBound(0); j++)
                {
                    xMax = Math.Max(xMax, vec[j]);
                    xMin = Math.Min(xMin, vec[j]);
                }
            }
            return xMin;
        }
        private double FindXMax(double[] vec)
        {
            return vec.Max();
        }
        /// <summary>
        /// Scans every element of every row for the largest value; with no rows, or only empty
        /// rows, double.MinValue is returned.
        /// </summary>
        private double FindXMax(List<double[]> mat)
        {
            int i, j;
            double xMin = double.MaxValue;
            double xMax = double.MinValue;

            for (i = 0; i <= mat.Count - 1; i++)
            {
                double[] vec = mat[i];
                for (j = 0; j <= vec.GetUpperBound(0); j++)
                {
                    xMax = Math.Max(xMax, vec[j]);
                    xMin = Math.Min(xMin, vec[j]);
                }
            }
            return xMax;
        }
        /// <summary>
        /// The same computation as FindXMin for a vector, kept apart for the Y axis.
        /// </summary>
        private double FindYMin(double[] vec)
        {
            return vec.Min();
        }
        /// <summary>
        /// Identical to the list overload of FindXMin; for rows { 1, 5 } and { -2, 3 } it returns
        /// -2.
        /// </summary>
        private double FindYMin(List<double[]> mat)
        {
            int i, j;
            double xMin = double.MaxValue;
            double xMax = double.MinValue;

            for (i = 0; i <= mat.Count - 1; i++)
            {
                double[] vec = mat[i];
                for (j = 0; j <= vec.GetUpperBound(0); j++)
                {
                    xMax = Math.Max(xMax, vec[j]);
                    xMin = Math.Min(xMin, vec[j]);
                }
            }
            return xMin;
        }
        private double FindYMax(double[] vec)
        {
            return vec.Max();
        }
        /// <summary>
        /// For rows { 1, 5 } and { -2, 3 } this returns 5; with no rows it returns double.MinValue.
        /// </summary>
        private double FindYMax(List<double[]> mat)
        {
            int i, j;
            double xMin = double.MaxValue;
            double xMax = double.MinValue;

            for (i = 0; i <= mat.Count - 1; i++)
            {
                double[] vec = mat[i];
                for (j = 0; j <= vec.GetUpperBound(0); j++)
                {
                    xMax = Math.Max(xMax, vec[j]);
                    xMin = Math.Min(xMin, vec[j]);
                }
            }
            return xMax;
        }
        private double FindZMax(double[] vec)
        {
            return vec.Max();
        }
        /// <summary>
        /// Same scan as FindXMax over the Z values; the smallest value is tracked as well but only
        /// the largest is returned.
        /// </summary>
        private double FindZMax(List<double[]> mat)
        {
            int i, j;
            double xMin = double.MaxValue;
            double xMax = double.MinValue;
            for (i = 0; i <= mat.Count - 1; i++)
            {
                double[] vec = mat[i];
                for (j = 0; j <= vec.GetUpperBound(0); j++)
                {
                    xMax = Math.Max(xMax, vec[j]);
                    xMin = Math.Min(xMin, vec[j]);
                }
            }
            return xMax;
        }
        /// <summary>
        /// Takes an int count of pixels at the control's horizontal DPI and rounds the result to
        /// whole points, for example 192 pixels at 96 DPI give 144 points.
        /// </summary>
        public int PixelsToPoints(int pixels)
        {
            int points;

            Graphics graphics = CreateGraphics();
            // DpiX is a float, so the division is done in floating point even though pixels * 72
            // is integer arithmetic.
            points = Convert.ToInt32(pixels * 72 / graphics.DpiX);
            graphics.Dispose();
            return points;
        }
        /// <summary>
        /// An empty altitudeStyle leaves the response plot style on sp untouched; otherwise the
        /// parsed style replaces it.
        /// </summary>
        private void SetAltitudeStyle()
        {
            if (altitudeStyle == "")
            {
                return;
            }
            // RemoveEmptyEntries drops blanks from inputs like "a,,b", but spaces around names are
            // kept, so "a, b" yields the name " b".
            string[] vStyle = altitudeStyle.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            Garvirel.ResponsePlotStyles rpStyle = SetResponsePlotStyle(vStyle);
            sp.ResponsePlotStyle = rpStyle;
        }
        /// <summary>
        /// outsideColor may be a number, an int[] colour, or an object array of colour and fill
        /// style with an optional third number; other shapes leave the background unchanged.
        /// </summary>
        public void SetBackground()
        {
            if (outsideColor is int || outsideColor is double)
            {
                sp.SetBackground(Convert.ToDouble(outsideColor));
            }
            else if (outsideColor is int[])
            {
                sp.SetBackground(Extensions.ConvertToColor(outsideColor));
            }
            else if (outsideColor is object[])
            {
                object[] colorSpec = (object[])outsideColor;

                // Two elements give colour and fill style; three add a numeric argument; any other
                // length is ignored.
                if (colorSpec.Length == 2)
                {
                    sp.SetBackground(Extensions.ConvertToColor(colorSpec[0]), SetFillStyle(colorSpec[1].ToString()));
                }
                else if (colorSpec.Length == 3)
                {
                    sp.SetBackground(Extensions.ConvertToColor(colorSpec[0]), SetFillStyle(colorSpec[1].ToString()), Convert.ToDouble(colorSpec[2]));
                }
            }
        }
        /// <summary>
        /// Applies only when type is "bar" or "floatbar" and barChartStyle is non-empty.
        /// </summary>
        private void SetBarChartStyle()
        {
            if (type != "bar" && type != "floatbar")
            {
                return;
            }
            if (barChartStyle == "")
            {
                return;
            }
            string[] vStyle = barChartStyle.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // Starts from the current bar chart style, so flags set by earlier calls stay on and
            // none are cleared here.
            Garvirel.BarChartStyles cStyle = sp.BarChartStyle;

            // Contains matches whole elements, case-sensitively, so "croppedaxes" or "
            // CroppedAxes" with a space does not set the flag.
            if (vStyle.Contains("CroppedAxes")) cStyle |= Garvirel.BarChartStyles.CroppedAxes;
            if (vStyle.Contains("ExplodeAxes")) cStyle |= Garvirel.BarChartStyles.ExplodeAxes;
            if (vStyle.Contains("FloatingBars")) cStyle |= Garvirel.BarChartStyles.FloatingBars;
            if (vStyle.Contains("ForceZero")) cStyle |= Garvirel.BarChartStyles.ForceZero;
            if (vStyle.Contains("FrameAxes")) cStyle |= Garvirel.BarChartStyles.FrameAxes;
            if (vStyle.Contains("GridLines")) cStyle |= Garvirel.BarChartStyles.GridLines;
            if (vStyle.Contains("Horizontal")) cStyle |= Garvirel.BarChartStyles.Horizontal;
            if (vStyle.Contains("Indexed")) cStyle |= Garvirel.BarChartStyles.Indexed;
            if (vStyle.Contains("Logarithmic")) cStyle |= Garvirel.BarChartStyles.Logarithmic;
            if (vStyle.Contains("NoAxes")) cStyle |= Garvirel.BarChartStyles.NoAxes;
            if (vStyle.Contains("OverlayGrid")) cStyle |= Garvirel.BarChartStyles.OverlayGrid;
            if (vStyle.Contains("StackedBars")) cStyle |= Garvirel.BarChartStyles.StackedBars;
            if (vStyle.Contains("TicksBetween")) cStyle |= Garvirel.BarChartStyles.TicksBetween;
            if (vStyle.Contains("ValueTags")) cStyle |= Garvirel.BarChartStyles.ValueTags;
            sp.BarChartStyle = cStyle;
        }
        /// <summary>
        /// Returns the current cloud chart style with each named flag ORed in; it reads sp but,
        /// apart from WallShading, does not write to it.
        /// </summary>
        private Garvirel.CloudChartStyles SetCloudChartStyle(string[] style)
        {
            Garvirel.CloudChartStyles cStyle = sp.CloudChartStyle;

            if (style.Contains("AltitudeShading")) cStyle |= Garvirel.CloudChartStyles.AltitudeShading;
            if (style.Contains("Contours")) cStyle |= Garvirel.CloudChartStyles.Contours;
            if (style.Contains("Curves")) cStyle |= Garvirel.CloudChartStyles.Curves;
            if (style.Contains("Fine")) cStyle |= Garvirel.CloudChartStyles.Fine;
            if (style.Contains("FlatText")) cStyle |= Garvirel.CloudChartStyles.FlatText;
            if (style.Contains("GridLines")) cStyle |= Garvirel.CloudChartStyles.GridLines;
            if (style.Contains("HaloMarkers")) cStyle |= Garvirel.CloudChartStyles.HaloMarkers;
            if (style.Contains("Indexed")) cStyle |= Garvirel.CloudChartStyles.Indexed;
            if (style.Contains("Lines")) cStyle |= Garvirel.CloudChartStyles.Lines;
            if (style.Contains("ModelFit")) cStyle |= Garvirel.CloudChartStyles.ModelFit;
            if (style.Contains("NoAxes")) cStyle |= Garvirel.CloudChartStyles.NoAxes;
            if (style.Contains("NoMarkers")) cStyle |= Garvirel.CloudChartStyles.NoMarkers;
            if (style.Contains("ProjectContours")) cStyle |= Garvirel.CloudChartStyles.ProjectContours;
            if (style.Contains("Risers")) cStyle |= Garvirel.CloudChartStyles.Risers;
            if (style.Contains("ScaleBar")) cStyle |= Garvirel.CloudChartStyles.ScaleBar;
            if (style.Contains("SurfaceShading")) cStyle |= Garvirel.CloudChartStyles.SurfaceShading;
            if (style.Contains("TiledSurface")) cStyle |= Garvirel.CloudChartStyles.TiledSurface;
            if (style.Contains("TrendSurface")) cStyle |= Garvirel.CloudChartStyles.TrendSurface;
            // WallShading is the one name with an immediate effect: it also sets three gradient
            // fill styles for the walls on sp, before the returned style is assigned.
            if (style.Contains("WallShading"))
            {
                cStyle |= Garvirel.CloudChartStyles.WallShading;
                sp.SetWallFillStyles(Garvirel.FillStyle.GradientBottomRight, Garvirel.FillStyle.GradientBottomLeft, Garvirel.FillStyle.GradientTopLeft);
            }
            if (style.Contains("XYPlot")) cStyle |= Garvirel.CloudChartStyles.XYPlot;
            return cStyle;
        }
        /// <summary>
        /// Matches after trimming and lowercasing, so " GradientTop " gives GradientTop; an unknown
        /// or empty name falls back to Background.
        /// </summary>
        private Garvirel.FillStyle SetFillStyle(string style)
        {
            switch (style.Trim().ToLower())
            {
                case "background":
                    return Garvirel.FillStyle.Background;
                case "backwarddiagonal":
                    return Garvirel.FillStyle.BackwardDiagonal;
                case "diagonalcross":
                    return Garvirel.FillStyle.DiagonalCross;
                case "dome":
                    return Garvirel.FillStyle.Dome;
                case "drum":
                    return Garvirel.FillStyle.Drum;
                case "forwarddiagonal":
                    return Garvirel.FillStyle.ForwardDiagonal;
                case "gradientbottom":
                    return Garvirel.FillStyle.GradientBottom;
                case "gradientbottomleft":
                    return Garvirel.FillStyle.GradientBottomLeft;
                case "gradientbottomright":
                    return Garvirel.FillStyle.GradientBottomRight;
                case "gradientleft":
                    return Garvirel.FillStyle.GradientLeft;
                case "gradientright":
                    return Garvirel.FillStyle.GradientRight;
                case "gradienttop":
                    return Garvirel.FillStyle.GradientTop;
                case "gradienttopleft":
                    return Garvirel.FillStyle.GradientTopLeft;
                case "gradienttopright":
                    return Garvirel.FillStyle.GradientTopRight;
                case "halftone":
                    return Garvirel.FillStyle.Halftone;
                case "horizontalbrick":
                    return Garvirel.FillStyle.HorizontalBrick;
                case "opacity18":
                    return Garvirel.FillStyle.Opacity18;
                case "opacity30":
                    return Garvirel.FillStyle.Opacity30;
                case "opacity42":
                    return Garvirel.FillStyle.Opacity42;
                case "opacity54":
                    return Garvirel.FillStyle.Opacity54;
                case "opacity6":
                    return Garvirel.FillStyle.Opacity6;
                case "opacity66":
                    return Garvirel.FillStyle.Opacity66;
                case "opacity78":
                    return Garvirel.FillStyle.Opacity78;
                case "opacity90":
                    return Garvirel.FillStyle.Opacity90;
                case "pipe":
                    return Garvirel.FillStyle.Pipe;
                case "saturate10":
                    return Garvirel.FillStyle.Saturate10;
                case "saturate20":
                    return Garvirel.FillStyle.Saturate20;
                case "saturate30":
                    return Garvirel.FillStyle.Saturate30;
                case "saturate60":
                    return Garvirel.FillStyle.Saturate60;
                case "saturate80":
                    return Garvirel.FillStyle.Saturate80;
                case "saturate90":
                    return Garvirel.FillStyle.Saturate90;
                case "shingle":
                    return Garvirel.FillStyle.Shingle;
                case "solid":
                    return Garvirel.FillStyle.Solid;
                case "spotbottomleft":
                    return Garvirel.FillStyle.SpotBottomLeft;
                case "spotbottomright":
                    return Garvirel.FillStyle.SpotBottomRight;
                case "spottopleft":
                    return Garvirel.FillStyle.SpotTopLeft;
                case "spottopright":
                    return Garvirel.FillStyle.SpotTopRight;
                case "sunrise":
                    return Garvirel.FillStyle.Sunrise;
                case "unfilled":
                    return Garvirel.FillStyle.Unfilled;
                case "weave":
                    return Garvirel.FillStyle.Weave;
                default:
                    // The same result as the "background" case, so a misspelt name cannot be told
                    // apart from an explicit Background.
                    return Garvirel.FillStyle.Background;
            }
        }
        /// <summary>
        /// Passes one or two fit orders to sp; a null fitOrder or a vector of any other length
        /// leaves the order of fit unchanged.
        /// </summary>
        private void SetFitOrder()
        {
            if (fitOrder == null)
            {
                return;
            }
            int[] order = Extensions.ConvertToIntVec(fitOrder);
            switch (order.Length)
            {
                case 1:
                    {
                        sp.SetOrderOfFit(order[0]);
                        break;
                    }

                case 2:
                    {
                        sp.SetOrderOfFit(order[0], order[1]);
                        break;
                    }
            }
        }
        /// <summary>
        /// The fit surface style is parsed as cloud chart names and replaces sp.CloudChartStyle, so
        /// a WallShading entry also sets the wall fills.
        /// </summary>
        private void SetFitSurfaceStyle()
        {
            if (fitSurfaceStyle == "")
            {
                return;
            }
            string[] vStyle = fitSurfaceStyle.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            Garvirel.CloudChartStyles cStyle = SetCloudChartStyle(vStyle);
            sp.CloudChartStyle = cStyle;
        }
        /// <summary>
        /// Parsed with SetTowerChartStyle and assigned to sp.TowerChartStyle only when
        /// flatTowerStyle is non-empty.
        /// </summary>
        private void SetFlatTowerStyle()
        {
            if (flatTowerStyle == "")
            {
                return;
            }
            string[] vStyle = flatTowerStyle.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            Garvirel.TowerChartStyles tcStyle = SetTowerChartStyle(vStyle);
            sp.TowerChartStyle = tcStyle;
        }
        /// <summary>
        /// Adds Center, NoWrap, Right and RuledAbove flags to the current footnote style; other
        /// names are ignored.
        /// </summary>
        private Garvirel.FootnoteStyles SetFootnoteStyle(string[] style)
        {
            Garvirel.FootnoteStyles fStyle = sp.FootnoteStyle;

            if (style.Contains("Center")) fStyle |= Garvirel.FootnoteStyles.Center;
            if (style.Contains("NoWrap")) fStyle |= Garvirel.FootnoteStyles.NoWrap;
            if (style.Contains("Right")) fStyle |= Garvirel.FootnoteStyles.Right;
            if (style.Contains("RuledAbove")) fStyle |= Garvirel.FootnoteStyles.RuledAbove;

            return fStyle;
        }
        /// <summary>
        /// Reads the current heading style before checking for an empty string, then ORs in each
        /// recognised name before writing it back.
        /// </summary>
        private void SetHeadingStyle()
        {
            Garvirel.HeadingStyles hStyle = sp.HeadingStyle;
            if (headingStyle == "")
            {
                return;
            }
            string[] style = headingStyle.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (style.Contains("Bottom")) hStyle |= Garvirel.HeadingStyles.Bottom;
            if (style.Contains("Left")) hStyle |= Garvirel.HeadingStyles.Left;
            // NoWrap is the only name accepted in two spellings; every other heading name must
            // match case exactly.
            if (style.Contains("NoWrap") || style.Contains("Nowrap")) hStyle |= Garvirel.HeadingStyles.NoWrap;
            if (style.Contains("Opaque")) hStyle |= Garvirel.HeadingStyles.Opaque;
            if (style.Contains("Right")) hStyle |= Garvirel.HeadingStyles.Right;
            if (style.Contains("RuledBelow")) hStyle |= Garvirel.HeadingStyles.RuledBelow;
            sp.HeadingStyle = hStyle;
        }
        #endregion
        #endregion
    }
}
