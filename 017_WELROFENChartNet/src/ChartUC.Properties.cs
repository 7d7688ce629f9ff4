/*
 * Exposes the chart control's settings as designer-serialized properties that write either into
 * the ZedGraph pane held in graphPane or into backing fields that this file only stores and
 * returns. Most setters store the value and then call Redraw only when Reflect is true, so a
 * caller can set many properties with Reflect false and redraw once at the end. The title,
 * axis-title, title-visibility and font setters call zedGraphControl1.Invalidate instead, which
 * repaints whatever the Reflect setting. Values cross the property boundary in loose shapes:
 * colors as int arrays of red, green and blue, sizes and placements as int, double or boolean
 * arrays, and styles as numeric codes or case-insensitive names. List properties such as
 * LegendPositions and LineStyles return the accepted names for callers to display.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Reflection;
using System.Windows.Forms;
using ZedGraph;

namespace WELROFEN.ChartNet
{
    public partial class ChartUC : EmbeddableUserControl, IChartUC, IProvideClassInfo
    {

        #region Properties...
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public String LegendPosition
        {
            get
            {
                return legendPosition;
            }
            set
            {
                // The stored text keeps the caller's case, so the getter returns "InsideTopLeft"
                // exactly as typed; only the match below lowercases it. A null value throws here,
                // before anything changes.
                legendPosition = value.Trim();
                // A name with no matching case falls through untouched, so the pane keeps its
                // previous position while the getter still returns the new text. "default" maps to
                // TopCenter, the same as "topcenter".
                switch (value.Trim().ToLower())
                {
                    case "bottom": graphPane.Legend.Position = LegendPos.Bottom; break;
                    case "bottomcenter": graphPane.Legend.Position = LegendPos.BottomCenter; break;
                    case "bottomflushleft": graphPane.Legend.Position = LegendPos.BottomFlushLeft; break;
                    case "float": graphPane.Legend.Position = LegendPos.Float; break;
                    case "insidebotleft": graphPane.Legend.Position = LegendPos.InsideBotLeft; break;
                    case "insidebotright": graphPane.Legend.Position = LegendPos.InsideBotRight; break;
                    case "insidetopleft": graphPane.Legend.Position = LegendPos.InsideTopLeft; break;
                    case "insidetopright": graphPane.Legend.Position = LegendPos.InsideTopRight; break;
                    case "left": graphPane.Legend.Position = LegendPos.Left; break;
                    case "right": graphPane.Legend.Position = LegendPos.Right; break;
                    case "top": graphPane.Legend.Position = LegendPos.Top; break;
                    case "topcenter": graphPane.Legend.Position = LegendPos.TopCenter; break;
                    case "topflushleft": graphPane.Legend.Position = LegendPos.TopFlushLeft; break;
                    case "default": graphPane.Legend.Position = LegendPos.TopCenter; break;
                }
                if (Reflect) Redraw();
            }
        }

        /// <summary>
        /// A new array is built on each call, so callers may change it freely. It leaves out
        /// "default", which the setter also accepts.
        /// </summary>
        public String[] LegendPositions
        {
            get
            {
                return new String[] { "Bottom", "BottomCenter", "BottomFlushLeft", "Float", "InsideBotLeft", "InsideBotRight", "InsideTopLeft", "InsideTopRight", "Left", "Right", "Top", "TopCenter", "TopFlushLeft" };
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public bool LegendVisible
        {
            get
            {
                // Reads straight from the pane rather than from a field, so it reports the pane's
                // state even when something else changed it.
                return graphPane.Legend.IsVisible;
            }
            set
            {
                graphPane.Legend.IsVisible = value;
                if (Reflect) Redraw();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public Object LineColor
        {
            get
            {
                // Null until a color has been set.
                if (lineColor == null) return null;
                // A single color comes back as a bare {R, G, B} array, not wrapped, which matches
                // the setter's int[] branch so a round trip keeps the shape. Several colors come
                // back as an object array of such arrays.
                if (lineColor.Length == 1)
                {
                    return new int[] { lineColor[0].R, lineColor[0].G, lineColor[0].B };
                }
                object[] oa = new object[lineColor.Length];
                for (int i = 0; i < lineColor.Length; i++)
                {
                    oa[i] = new int[] { lineColor[i].R, lineColor[i].G, lineColor[i].B };
                }
                return oa;
            }
            set
            {
                // An int[] sets one color from its first three elements, each 0 to 255 or FromArgb
                // throws. Extra elements are ignored. A value that is neither int[] nor object[]
                // changes nothing and triggers no redraw.
                if (value is int[])
                {
                    int[] a = (int[])value;
                    lineColor = new Color[1] { Color.FromArgb(a[0], a[1], a[2]) };
                    if (Reflect) Redraw();
                }
                else if (value is object[])
                {
                    object[] oa = (object[])value;
                    lineColor = new Color[oa.Length];
                    for (int i = 0; i < oa.Length; i++)
                    {
                        // An entry that is not an int array takes the chartColors color at the
                        // same index. For example, {new int[]{255,0,0}, null} gives red, then
                        // chartColors[1].
                        if (oa[i] is int[])
                        {
                            int[] ca = (int[])oa[i];
                            lineColor[i] = Color.FromArgb(ca[0], ca[1], ca[2]);
                        }
                        else lineColor[i] = chartColors[i];
                    }
                    if (Reflect) Redraw();
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public Object LineWidth
        {
            get
            {
                return lineWidth;
            }
            set
            {
                // The getter returns whatever this conversion produced, not the caller's original
                // object.
                lineWidth = Extensions.ConvertToIntVec(value);
                if (Reflect) Redraw();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public Object LineStyle
        {
            get
            {
                // Before any set, this returns an empty int array rather than null.
                if (lStyles == null) return new int[0];
                return lStyles;
            }
            set
            {
                // lStyles keeps the raw codes for the getter, and lineStyle holds the matching
                // DashStyle values, one per code. Both are replaced together on every set.
                lStyles = Extensions.ConvertToIntVec(value);
                lineStyle = new System.Drawing.Drawing2D.DashStyle[lStyles.Length];
                // Codes follow the LineStyles list. Any other code, such as 7 or -1, draws Solid
                // but stays as 7 or -1 in lStyles, so the getter returns it unchanged.
                for (int i = 0; i < lStyles.Length; i++)
                    switch (lStyles[i])
                    {
                        case 0: lineStyle[i] = System.Drawing.Drawing2D.DashStyle.Solid; break;
                        case 1: lineStyle[i] = System.Drawing.Drawing2D.DashStyle.Dash; break;
                        case 2: lineStyle[i] = System.Drawing.Drawing2D.DashStyle.DashDot; break;
                        case 3: lineStyle[i] = System.Drawing.Drawing2D.DashStyle.DashDotDot; break;
                        case 4: lineStyle[i] = System.Drawing.Drawing2D.DashStyle.Dot; break;
                        default: lineStyle[i] = System.Drawing.Drawing2D.DashStyle.Solid; break;
                    }
                if (Reflect) Redraw();
            }
        }

        public String[] LineStyles
        {
            get
            {
                return new string[] { "0=Solid[default]", "1=Dash", "2=DashDot", "3=DashDotDot", "4=Dot" };
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public bool MagAuto
        {
            get
            {
                return magAuto;
            }
            set
            {
                // Sets the flag on all three axes at once. The per-axis MagAuto setters change one
                // axis each, so the last setter called wins for that axis. Their backing fields
                // are not updated here, so XAxisMagAuto can still read false after this sets true.
                magAuto = value;
                graphPane.XAxis.Scale.MagAuto = value;
                graphPane.YAxis.Scale.MagAuto = value;
                graphPane.Y2Axis.Scale.MagAuto = value;
                if (Reflect) Redraw();
            }
        }
        /// <summary>
        /// Stored only. Setting it triggers no redraw.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Double MissingValue { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public Object OutsideColor
        {
            get
            {
                return outsideColor;
            }
            set
            {
                // BuildGradientFill builds the pane fill from the value and returns, through the
                // out parameter, what the getter later reports. That need not be the object the
                // caller passed.
                graphPane.Fill = Extensions.BuildGradientFill(value, graphPane, out outsideColor);
                if (Reflect) Redraw();
            }
        }
        /// <summary>
        /// Stored only, with no redraw.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool Overlay { get; set; }
        /// <summary>
        /// PointLabels, PointLabelsAngle and PointLabelsFormat do not touch the pane here. Each
        /// only stores its field and redraws when Reflect is set.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public Boolean PointLabels
        {
            get
            {
                return pointLabels;
            }
            set
            {
                pointLabels = value;
                if (Reflect) Redraw();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public int PointLabelsAngle
        {
            get
            {
                return pointLabelsAngle;
            }
            set
            {
                pointLabelsAngle = value;
                if (Reflect) Redraw();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public String PointLabelsFormat
        {
            get
            {
                return pointLabelsFormat;
            }
            set
            {
                pointLabelsFormat = value;
                if (Reflect) Redraw();
            }
        }
        /// <summary>
        /// When false, most setters in this file only store their values. When true, each of those
        /// setters calls Redraw at once, so setting many properties costs one redraw apiece.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public bool Reflect { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public Object Size
        {
            get
            {
                // Height comes first, the reverse of System.Drawing.Size, which orders width
                // before height. The setter reads elements in this same order.
                return new int[] { Height, Width };
            }
            set
            {
                // Starts as two zeros, so a value of an unrecognised type sizes the control to 0
                // by 0. Doubles go through Convert.ToInt32, which rounds ties to even: 10.5 gives
                // 10 and 11.5 gives 12. Booleans give 1 or 0. An array shorter than two throws at
                // the indexing below.
                int[] a = new int[2];
                if (value is int[]) a = (int[])value;
                else if (value is Double[]) a = ConvertToIntVec((Double[])value);
                else if (value is Boolean[]) a = ConvertToIntVec((Boolean[])value);
                else if (value is System.Drawing.Size)
                {
                    System.Drawing.Size s = (System.Drawing.Size)value;
                    // A Size struct is reordered into height, width to match the array form.
                    a = new int[] { s.Height, s.Width };
                }
                Height = a[0];
                Width = a[1];
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public double Smooth
        {
            get
            {
                return smooth;
            }
            set
            {
                smooth = value;
                if (Reflect) Redraw();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public string Symbol
        {
            get
            {
                return symbol;
            }
            set
            {
                // Trims before storing, so " circle " is kept as "circle". A null value throws.
                symbol = value.Trim();
                if (Reflect) Redraw();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public bool SymbolFill
        {
            get
            {
                return symbolFill;
            }
            set
            {
                symbolFill = value;
                if (Reflect) Redraw();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public double SymbolSize
        {
            get
            {
                return symbolSize;
            }
            set
            {
                symbolSize = value;
                if (Reflect) Redraw();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public String Title
        {
            get
            {
                return Extensions.ANSI2AV(graphPane.Title.Text, true);
            }
            set
            {
                // AV2ANSI converts the trimmed text before it is stored, and the getter applies
                // ANSI2AV on the way out. What the getter returns is this converted-back form
                // rather than the caller's raw string.
                string s = Extensions.AV2ANSI(value.Trim(), true);
                graphPane.Title.Text = s;
                // Empty text hides the title and any other text shows it, overriding an earlier
                // TitleVisible false. Invalidate repaints without Redraw and ignores Reflect.
                graphPane.Title.IsVisible = (s != "");
                zedGraphControl1.Invalidate();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public bool TitleVisible
        {
            get
            {
                return graphPane.Title.IsVisible;
            }
            set
            {
                // A later Title set recomputes visibility from the text and overrides this flag.
                graphPane.Title.IsVisible = value;
                if (Reflect) Redraw();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public Object TitleFont
        {
            get
            {
                String fontFamily = graphPane.Title.FontSpec.Family;
                Double fontSize = Convert.ToDouble(graphPane.Title.FontSpec.Size);
                // Packs the flags into the same sum the setter decodes; for example, bold plus
                // italic gives 1 + 2 = 3.
                int fontStyle = (graphPane.Title.FontSpec.IsBold ? 1 : 0) + (graphPane.Title.FontSpec.IsItalic ? 2 : 0) + (graphPane.Title.FontSpec.IsUnderline ? 4 : 0);
                Color c = graphPane.Title.FontSpec.FontColor;
                int[] fontColor = new int[] { c.R, c.G, c.B };
                // Returns {family, size, style, {R, G, B}}, the shape the setter accepts, so a
                // round trip works. The size is a float in the FontSpec and widened to double
                // here.
                return new Object[] { fontFamily, fontSize, fontStyle, fontColor };
            }
            set
            {
                // A lone string is wrapped in an array, so it changes only the family and leaves
                // size, style and color as they were.
                if (value is String) value = new Object[] { (String)value };
                if (value is Object[])
                {
                    Object[] ora = (Object[])value;
                    graphPane.Title.FontSpec.Family = (String)ora[0];
                    if (ora.Length > 1) graphPane.Title.FontSpec.Size = (float)Convert.ToDouble(ora[1]);
                    // The style code is a bit sum: 1 bold, 2 italic, 4 underline. For example, 5
                    // means bold and underline. The code replaces the earlier style, so 0 or a code
                    // outside 0 to 7 clears it.
                    // The element must be a boxed int, because unboxing a boxed double throws.
                    if (ora.Length > 2)
                    {
                        graphPane.Title.FontSpec.IsBold = graphPane.Title.FontSpec.IsItalic = graphPane.Title.FontSpec.IsUnderline = false;
                        switch ((int)ora[2])
                        {
                            case 0: break;
                            case 1: graphPane.Title.FontSpec.IsBold = true; break;
                            case 2: graphPane.Title.FontSpec.IsItalic = true; break;
                            case 3: graphPane.Title.FontSpec.IsBold = true; graphPane.Title.FontSpec.IsItalic = true; break;
                            case 4: graphPane.Title.FontSpec.IsUnderline = true; break;
                            case 5: graphPane.Title.FontSpec.IsBold = true; graphPane.Title.FontSpec.IsUnderline = true; break;
                            case 6: graphPane.Title.FontSpec.IsItalic = true; graphPane.Title.FontSpec.IsUnderline = true; break;
                            case 7: graphPane.Title.FontSpec.IsBold = true; graphPane.Title.FontSpec.IsItalic = true; graphPane.Title.FontSpec.IsUnderline = true; break;
                        }
                    }
                    if (ora.Length > 3)
                    {
                        // The color element must be an int array of at least three values. Any
                        // other type, or null, throws here after the family, size and style have
                        // already been applied.
                        int[] ca = (int[])ora[3];
                        graphPane.Title.FontSpec.FontColor = Color.FromArgb(ca[0], ca[1], ca[2]);
                    }
                }
                // A value that is neither a string nor an object array leaves the font unchanged
                // but still repaints.
                zedGraphControl1.Invalidate();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public String Type
        {
            get
            {
                return type;
            }
            set
            {
                // The stored type is compared before it is overwritten; that comparison is what
                // detects a switch away from "pie". On that switch, the border and the X and Y
                // axes are turned back on so the next draw of another type shows them. The Y2 axis
                // is left as it is.
                if (type == "pie" && value.Trim().ToLower() != "pie")
                {
                    graphPane.Chart.Border.IsVisible = true;
                    graphPane.XAxis.IsVisible = true;
                    graphPane.YAxis.IsVisible = true;
                }
                // Stored trimmed and lowercased, which is what lets the "pie" comparison above
                // match whatever case the caller used.
                type = value.Trim().ToLower();
                if (Reflect) Redraw();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public bool UseY2Axis
        {
            get
            {
                return useY2Axis;
            }
            set
            {
                useY2Axis = value;
                if (Reflect) Redraw();
            }
        }

        public String Version
        {
            get
            {
                // Uses the executing assembly's version: major, then minor padded to two digits,
                // so 2.5 gives "2.05". Build and revision numbers are dropped.
                Version version = Assembly.GetExecutingAssembly().GetName().Version;
                return version.Major + "." + version.Minor.ToString("D2");
            }
        }
        /// <summary>
        /// Passes straight through to the base Visible. Because it is declared with new rather than
        /// override, code holding the control as a Control or UserControl reaches the base property
        /// directly, not this one.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public new bool Visible
        {
            get
            {
                return base.Visible;
            }
            set
            {
                base.Visible = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public Object Where
        {
            get
            {
                // Returns WhereInParent's array. The setter reads elements 2 and 3 of that same
                // array as fallbacks.
                return WhereInParent();
            }
            set
            {
                int[] a = new int[4];
                // Doubles go through the private ConvertToIntVec below, which rounds ties to even,
                // and booleans become 1 or 0. The first two elements always become MoveTo's first
                // two arguments.
                if (value is int[]) a = (int[])value;
                else if (value is Double[]) a = ConvertToIntVec((Double[])value);
                else if (value is Boolean[]) a = ConvertToIntVec((Boolean[])value);

                int[] b = WhereInParent();
                // A third element gives the height and a fourth the width; a missing one comes
                // from the current placement. An unrecognised type gives four zeros. An array
                // shorter than two throws.
                if (2 < a.Length)
                    MoveTo(a[0], a[1], a[2], 3 < a.Length ? a[3] : b[3]);
                else
                    MoveTo(a[0], a[1], b[2], b[3]);
            }
        }
        /// <summary>
        /// Serves the Size and Where setters: true gives 1 and false gives 0. An empty array gives
        /// an empty result.
        /// </summary>
        private int[] ConvertToIntVec(Boolean[] values)
        {
            int[] v = new Int32[values.Length];
            for (int i = 0; i < values.Length; i++) v[i] = Convert.ToInt32(values[i]);
            return v;
        }
        /// <summary>
        /// Rounds each value to the nearest int, with ties to even, so 2.5 gives 2 and 3.5 gives 4.
        /// NaN, or a value outside the int range, throws OverflowException.
        /// </summary>
        private int[] ConvertToIntVec(Double[] values)
        {
            int[] v = new Int32[values.Length];
            for (int i = 0; i < values.Length; i++) v[i] = Convert.ToInt32(values[i]);
            return v;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]

        public int XAngle
        {
            get
            {
                return xangle;
            }
            set
            {
                // Stored only, with a redraw when Reflect is set. The axis itself is not changed
                // here.
                xangle = value;
                if (Reflect) Redraw();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public String XAxisFormat
        {
            get
            {
                return graphPane.XAxis.Scale.Format;
            }
            set
            {
                // FormatAuto and MagAuto are turned off so ZedGraph neither replaces the format
                // nor divides labels by a power of ten, which makes the format apply to raw
                // values. The xAxisMagAuto field is not updated, so XAxisMagAuto can still read
                // true.
                graphPane.XAxis.Scale.FormatAuto = false;
                graphPane.XAxis.Scale.MagAuto = false;
                graphPane.XAxis.Scale.Format = value;
                if (Reflect) Redraw();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public Object XAxisLabelsFont
        {
            get
            {
                // The getter asks the scale for its font through GetFontSpec. The setter also
                // keeps the raw value in xAxisLabelsFont.
                return ((ZedGraph.Axis)graphPane.XAxis).Scale.GetFontSpec();
            }
            set
            {
                xAxisLabelsFont = value;
                // The current FontSpec is passed to BuildFontSpec as its base, and the result
                // replaces it on the scale.
                FontSpec fs = ((ZedGraph.Axis)graphPane.XAxis).Scale.FontSpec;
                ((ZedGraph.Axis)graphPane.XAxis).Scale.FontSpec = value.BuildFontSpec(fs);
                zedGraphControl1.Invalidate();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public bool XAxisMagAuto
        {
            get
            {
                return xAxisMagAuto;
            }
            set
            {
                xAxisMagAuto = value;
                ((ZedGraph.Axis)graphPane.XAxis).Scale.MagAuto = value;
                if (Reflect) Redraw();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public String XAxisTitle
        {
            get
            {
                return Extensions.ANSI2AV(((Axis)graphPane.XAxis).Title.Text, true);
            }
            set
            {
                // Same conversion and visibility rule as Title: AV2ANSI going in, ANSI2AV coming
                // out, and an empty result hides the axis title.
                string s = Extensions.AV2ANSI(value.Trim(), true);
                ((ZedGraph.Label)((Axis)graphPane.XAxis).Title).Text = s;
                ((ZedGraph.Label)((Axis)graphPane.XAxis).Title).IsVisible = (s != "");
                zedGraphControl1.Invalidate();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public Object XAxisTitleFont
        {
            get
            {
                return ((ZedGraph.Axis)graphPane.XAxis).Title.GetFontSpec();
            }
            set
            {
                // The raw value is kept in xAxisTitleFont, while the getter reads the live
                // FontSpec back from the axis title instead.
                xAxisTitleFont = value;
                FontSpec fs = ((ZedGraph.Label)((ZedGraph.Axis)graphPane.XAxis).Title).FontSpec;
                ((ZedGraph.Label)((ZedGraph.Axis)graphPane.XAxis).Title).FontSpec = value.BuildFontSpec(fs);
                zedGraphControl1.Invalidate();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public String XAxisType
        {
            get
            {
                return xAxisType;
            }
            set
            {
                // Stored trimmed and lowercased, so "Log " and "log" are kept the same way. A null
                // value throws.
                xAxisType = value.Trim().ToLower();
                if (Reflect) Redraw();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public Double XMax
        {
            get
            {
                return xmax;
            }
            set
            {
                xmax = value;
                // Kept both in xmax, which the getter returns, and on the X scale itself.
                graphPane.XAxis.Scale.Max = value;
                if (Reflect) Redraw();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public double XMajorStep
        {
            get
            {
                return xMajorStep;
            }
            set
            {
                // Unlike XMin and XMax, the step is only stored here and not set on the scale.
                xMajorStep = value;
                if (Reflect) Redraw();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public Double XMin
        {
            get
            {
                return xmin;
            }
            set
            {
                xmin = value;
                graphPane.XAxis.Scale.Min = value;
                if (Reflect) Redraw();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public double XMinorStep
        {
            get
            {
                return xMinorStep;
            }
            set
            {
                xMinorStep = value;
                if (Reflect) Redraw();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public bool XTitleVisible
        {
            get
            {
                return ((ZedGraph.Label)((ZedGraph.Axis)graphPane.XAxis).Title).IsVisible;
            }
            set
            {
                ((ZedGraph.Label)((ZedGraph.Axis)graphPane.XAxis).Title).IsVisible = value;
                // A later XAxisTitle set recomputes visibility from the text and overrides this
                // flag.
                zedGraphControl1.Invalidate();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int YAngle
        {
            get
            {
                return yangle;
            }
            set
            {
                yangle = value;
                if (Reflect) Redraw();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public double YAxisAtX
        {
            get
            {
                return graphPane.YAxis.Cross;
            }
            set
            {
                // Written both to the field and to the Y axis Cross, which sets where the Y axis
                // is drawn along X. The getter reads Cross back from the pane, not the field.
                graphPane.YAxis.Cross = this.yAxisAtX = Convert.ToDouble(value);
                if (Reflect) Redraw();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public String YAxisFormat
        {
            get
            {
                return graphPane.YAxis.Scale.Format;
            }
            set
            {
                // Mirrors XAxisFormat for the Y axis. The yAxisMagAuto field is left as it was.
                graphPane.YAxis.Scale.FormatAuto = false;
                graphPane.YAxis.Scale.MagAuto = false;
                graphPane.YAxis.Scale.Format = value;
                if (Reflect) Redraw();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public Object YAxisLabelsFont
        {
            get
            {
                return ((ZedGraph.Axis)graphPane.YAxis).Scale.GetFontSpec();
            }
            set
            {
                // The raw value is kept in yAxisLabelsFont, and BuildFontSpec merges it onto the
                // current scale FontSpec.
                yAxisLabelsFont = value;
                FontSpec fs = ((ZedGraph.Axis)graphPane.YAxis).Scale.FontSpec;
                ((ZedGraph.Axis)graphPane.YAxis).Scale.FontSpec = value.BuildFontSpec(fs);
                zedGraphControl1.Invalidate();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public bool YAxisMagAuto
        {
            get
            {
                return yAxisMagAuto;
            }
            set
            {
                // Changes only the primary Y axis. Y2AxisMagAuto controls the right-hand axis
                // separately.
                yAxisMagAuto = value;
                ((ZedGraph.Axis)graphPane.YAxis).Scale.MagAuto = value;
                if (Reflect) Redraw();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public String Y2AxisFormat
        {
            get
            {
                return graphPane.Y2Axis.Scale.Format;
            }
            set
            {
                // Unlike the X and Y format setters, this one always recalculates the axis scales
                // with AxisChange and repaints. It ignores Reflect and never calls Redraw.
                graphPane.Y2Axis.Scale.Format = value;
                graphPane.Y2Axis.Scale.FormatAuto = false;
                graphPane.Y2Axis.Scale.MagAuto = false;
                zedGraphControl1.AxisChange();
                zedGraphControl1.Invalidate();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public Object Y2AxisLabelsFont
        {
            get
            {
                return ((ZedGraph.Axis)graphPane.Y2Axis).Scale.GetFontSpec();
            }
            set
            {
                // The raw value is kept in y2AxisLabelsFont. The getter reads the live scale font
                // instead.
                y2AxisLabelsFont = value;
                FontSpec fs = ((ZedGraph.Axis)graphPane.Y2Axis).Scale.FontSpec;
                ((ZedGraph.Axis)graphPane.Y2Axis).Scale.FontSpec = value.BuildFontSpec(fs);
                zedGraphControl1.Invalidate();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public bool Y2AxisMagAuto
        {
            get
            {
                return y2AxisMagAuto;
            }
            set
            {
                y2AxisMagAuto = value;
                ((ZedGraph.Axis)graphPane.Y2Axis).Scale.MagAuto = value;
                if (Reflect) Redraw();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public String YAxisTitle
        {
            get
            {
                return Extensions.ANSI2AV(((ZedGraph.Axis)graphPane.YAxis).Title.Text, true);
            }
            set
            {
                // Same rule as XAxisTitle: the text is converted by AV2ANSI, and an empty result
                // hides the Y axis title.
                string s = Extensions.AV2ANSI(value.Trim(), true);
                ((ZedGraph.Label)((ZedGraph.Axis)graphPane.YAxis).Title).Text = s;
                ((ZedGraph.Label)((ZedGraph.Axis)graphPane.YAxis).Title).IsVisible = (s != "");
                zedGraphControl1.Invalidate();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public Object YAxisTitleFont
        {
            get
            {
                return ((ZedGraph.Axis)graphPane.YAxis).Title.GetFontSpec();
            }
            set
            {
                // The raw value is kept in yAxisTitleFont, while the getter returns the live
                // FontSpec of the Y axis title.
                yAxisTitleFont = value;
                FontSpec fs = ((ZedGraph.Label)((ZedGraph.Axis)graphPane.YAxis).Title).FontSpec;
                ((ZedGraph.Label)((ZedGraph.Axis)graphPane.YAxis).Title).FontSpec = value.BuildFontSpec(fs);
                zedGraphControl1.Invalidate();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public String Y2AxisTitle
        {
            get
            {
                return Extensions.ANSI2AV(((ZedGraph.Axis)graphPane.Y2Axis).Title.Text, true);
            }
            set
            {
                // Same rule as YAxisTitle, applied to the right-hand Y2 axis.
                string s = Extensions.AV2ANSI(value.Trim(), true);
                ((ZedGraph.Label)((ZedGraph.Axis)graphPane.Y2Axis).Title).Text = s;
                ((ZedGraph.Label)((ZedGraph.Axis)graphPane.Y2Axis).Title).IsVisible = (s != "");
                zedGraphControl1.Invalidate();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public Object Y2AxisTitleFont
        {
            get
            {
                return ((ZedGraph.Axis)graphPane.Y2Axis).Title.GetFontSpec();
            }
            set
            {
                // The raw value is kept in y2AxisTitleFont, and BuildFontSpec builds on the Y2
                // title's current FontSpec.
                y2AxisTitleFont = value;
                FontSpec fs = ((ZedGraph.Label)((ZedGraph.Axis)graphPane.Y2Axis).Title).FontSpec;
                ((ZedGraph.Label)((ZedGraph.Axis)graphPane.Y2Axis).Title).FontSpec = value.BuildFontSpec(fs);
                zedGraphControl1.Invalidate();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public String YAxisType
        {
            get
            {
                return yAxisType;
            }
            set
            {
                // Stored trimmed and lowercased like XAxisType. A null value throws.
                yAxisType = value.Trim().ToLower();
                if (Reflect) Redraw();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public double YMajorStep
        {
            get
            {
                return yMajorStep;
            }
            set
            {
                // Stored only; the Y scale is not changed here.
                yMajorStep = value;
                if (Reflect) Redraw();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public double Y2MajorStep
        {
            get
            {
                return y2MajorStep;
            }
            set
            {
                // Stored only, separately from YMajorStep, so each Y axis keeps its own step.
                y2MajorStep = value;
                if (Reflect) Redraw();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]


        public Double YMax
        {
            get
            {
                return ymax;
            }
            set
            {
                ymax = value;
                // Only the primary Y axis scale receives the value, not the Y2 axis.
                graphPane.YAxis.Scale.Max = value;
                if (Reflect) Redraw();
            }
        }

        #endregion
  }
}
