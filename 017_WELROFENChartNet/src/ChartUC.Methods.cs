/*
 * Backs a ZedGraph-based chart control with its behaviour. Axis-bound properties write both a
 * backing field and the pane's scale, then call Redraw when Reflect is set; Redraw just re-assigns
 * the stored data to Data. Conversion helpers turn loosely typed input (int, double or bool
 * scalars, vectors or matrices) into double vectors and PointPairLists, turning values equal to
 * MissingValue into NaN. The axis-change handler copies the pane's scale bounds back into the
 * fields and rebuilds point labels. Mouse handlers drag text objects with Alt, write an
 * Alt-clicked point back into data on release, and draw a crosshair with value tags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ZedGraph;

namespace WELROFEN.ChartNet
{
    public partial class ChartUC : EmbeddableUserControl, IChartUC, IProvideClassInfo
    {
        /// <summary>
        /// Get the screen scaling factor from the device context
        /// </summary>
        public double GetScalingFactor()
        {
            // Divides the desktop's physical vertical resolution by its logical one, e.g. physical
            // 2160 over logical 1440 gives 1.5.
            double scalingFactor;
            // A Graphics for window handle zero covers the desktop; its device context must be
            // released before the Graphics is disposed, so the finally block releases it even when
            // GetDeviceCaps throws.
            using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
            {
                IntPtr desktop = g.GetHdc();
                try
                {
                    int LogicalScreenHeight = GetDeviceCaps(desktop, VERTRES);
                    int PhysicalScreenHeight = GetDeviceCaps(desktop, DESKTOPVERTRES);

                    // The cast keeps this a floating-point division; with integers, 2160 / 1440
                    // would give 1 instead of 1.5.
                    scalingFactor =  PhysicalScreenHeight / (double)LogicalScreenHeight;
                }
                finally
                {
                    g.ReleaseHdc(desktop);
                }
            }
            // Shows the factor in a modal message box on every call, so the call blocks until the
            // box is dismissed.
            MessageBox.Show(string.Format("ScreenScalingFactor=\t{0}", scalingFactor));
            
            return scalingFactor;
        }

        /// <summary>
        /// The getter returns the field, not the pane, so it gives the last value set here;
        /// graphPane_AxisChangeEvent refreshes only the X and primary Y fields, not the Y2 ones.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double Y2Max
        {
            get
            {
                return y2max;
            }
            set
            {
                y2max = value;
                graphPane.Y2Axis.Scale.Max = value;
                // With Reflect off, the pane's scale is still changed but nothing is repainted
                // until the next Redraw.
                if (this.Reflect)
                {
                    this.Redraw();
                }
            }
        }
        /// <summary>
        /// Unlike the Y2 bounds, ymin is also overwritten by graphPane_AxisChangeEvent, so after a
        /// zoom or rescale the getter returns the pane's actual minimum.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double YMin
        {
            get
            {
                return ymin;
            }
            set
            {
                ymin = value;
                graphPane.YAxis.Scale.Min = value;
                if (this.Reflect)
                {
                    this.Redraw();
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double Y2Min
        {
            get
            {
                return y2min;
            }
            set
            {
                y2min = value;
                graphPane.Y2Axis.Scale.Min = value;
                if (this.Reflect)
                {
                    this.Redraw();
                }
            }
        }
        /// <summary>
        /// Only the field changes here; unlike YMin, the step is not written to the pane before the
        /// optional Redraw.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double YMinorStep { 
            get{
                return this.yMinorStep;
                }
            set{
                this.yMinorStep = value;
                if (this.Reflect){
                    this.Redraw();}
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double Y2MinorStep
        {
            get
            {
                return this.y2MinorStep;
            }
            set
            {
                this.y2MinorStep = value;
                if (this.Reflect)
                {
                    this.Redraw(); 
                }
            }
        }
        /// <summary>
        /// Has no backing field and reads and writes the pane directly; it invalidates the control
        /// rather than calling Redraw, so it repaints whether or not Reflect is set.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool YTitleVisible {
            get {
                return graphPane.YAxis.Title.IsVisible;
            }
            set {
                graphPane.YAxis.Title.IsVisible = value;
                this.zedGraphControl1.Invalidate();
            }
        }
        /// <summary>
        /// The entry is stored in textObjects as text, x, y, border and font, the same order
        /// DrawText takes its arguments; the text passes through AV2ANSI before it is stored.
        /// </summary>
        public void AddText(string text, double x, double y, object border, object font)
        {
            text = text.AV2ANSI(true);
            textObjects.Add(new object[] { text, x, y, border, font });
            if (Reflect)
            {
                Redraw();
            }
        }
        /// <summary>
        /// Drops the reference to the ZedGraph control, runs two rounds of collection and
        /// finalizers, then disposes this control; nothing on the object should be used after
        /// Close, since zedGraphControl1 is null from here on.
        /// </summary>
        public void Close()
        {
            zedGraphControl1 = null;
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Dispose();
        }
        /// <summary>
        /// The cast calls Component.Dispose, which this method hides; calling Dispose() without the
        /// cast would recurse into this method.
        /// </summary>
        public void Dispose()
        {
            ((Component)this).Dispose();
        }


        /// <summary>
        /// Changes the UI culture of the calling thread only; the name is a culture name such as
        /// "fr-FR", and an unknown name makes the CultureInfo constructor throw.
        /// </summary>
        public void LocalizeTo(string country)
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(country);
        }
        /// <summary>
        /// Re-assigns the stored data to the Data property, so the chart is rebuilt by Data's
        /// setter; with no data set it does nothing.
        /// </summary>
        public void Redraw()
        {
            if (this.data != null)
            {
                this.Data = data;
            }
        }
        public new void Show()
        {
            base.Show();
        }

        /// <summary>
        /// Matches the trimmed, lower-cased name, so " Log " gives Log; an unknown name such as
        /// "logarithmic" silently falls back to Linear, and a null name throws at Trim.
        /// </summary>
        private AxisType ConvertAxisType(string yAxisType)
        {
            switch (yAxisType.Trim().ToLower())
            {
                case "date":
                    return AxisType.Date;
                case "linear":
                    return AxisType.Linear;
                case "linearasordinal":
                    return AxisType.LinearAsOrdinal;
                case "log":
                    return AxisType.Log;
                case "ordinal":
                    return AxisType.Ordinal;
                case "exponent":
                    return AxisType.Exponent;
                case "text":
                    return AxisType.Text;
                case "dateasordinal":
                    return AxisType.DateAsOrdinal;
                default:
                    return AxisType.Linear;
            }
        }
        /// <summary>
        /// Same matching as ConvertAxisType; unknown names give SymbolType.Default, the same result
        /// as "default".
        /// </summary>
        private SymbolType ConvertSymbolType(string symbolType)
        {
            switch (symbolType.Trim().ToLower())
            {
                case "circle":
                    return SymbolType.Circle;
                case "default":
                    return SymbolType.Default;
                case "diamond":
                    return SymbolType.Diamond;
                case "hdash":
                    return SymbolType.HDash;
                case "none":
                    return SymbolType.None;
                case "plus":
                    return SymbolType.Plus;
                case "square":
                    return SymbolType.Square;
                case "star":
                    return SymbolType.Star;
                case "triangle":
                    return SymbolType.Triangle;
                case "triangledown":
                    return SymbolType.TriangleDown;
                case "vdash":
                    return SymbolType.VDash;
                case "xcross":
                    return SymbolType.XCross;
                default:
                    return SymbolType.Default;
            }
        }
        private double[] ConvertToDoubleVec<T>(T[] values)
        {
            double[] r = new double[values.Length];
            for (int i = 0; i < r.Length; i++)
            {
                double v = Convert.ToDouble(values[i]);
                if (v == MissingValue)
                {
                    v = double.NaN;
                }
                r[i] = v;
            }
            return r;
        }
        /// <summary>
        /// Dispatches on runtime type: int, double and bool arrays go to the generic overload, and
        /// the same three scalar types give a one-element array. Anything else, including null,
        /// float[] or a matrix, gives an empty array.
        /// </summary>
        private double[] ConvertToDoubleVec(object v)
        {
            if (v is int[])
            {
                return ConvertToDoubleVec((int[])v);
            }
            else if (v is double[])
            {
                return ConvertToDoubleVec((double[])v);
            }
            else if (v is bool[])
            {
                return ConvertToDoubleVec((bool[])v);
            }
            else if ((v is int) || (v is double) || (v is bool))
            {
                double d = Convert.ToDouble(v);
                if (d == MissingValue)
                {
                    d = double.NaN;
                }
                return new double[] { d };
            }
            else
            {
                return new double[0];
            }
        }
        /// <summary>
        /// X values are 1-based positions, so {7, 9} gives the points (1, 7) and (2, 9); only Y
        /// values are checked against MissingValue.
        /// </summary>
        private PointPairList ConvertToPointPairList<T>(T[] values)
        {
            PointPairList pl = new PointPairList();
            for (int i = 0; i < values.GetLength(0); i++)
            {
                double v = Convert.ToDouble(values[i]);
                if (v == MissingValue)
                {
                    v = double.NaN;
                }
                pl.Add(1 + Convert.ToDouble(i), v);
            }
            return pl;
        }
        /// <summary>
        /// Column 0 holds the X value of every row, and each later column j becomes one series. A
        /// 3x3 matrix gives two lists of three points, and a one-column matrix gives an empty list.
        /// X values are taken as they are, without the MissingValue check.
        /// </summary>
        private List<PointPairList> ConvertToPointPairList<T>(T[,] values)
        {
            List<PointPairList> pll = new List<PointPairList>();
            for (int j = 1; j < values.GetLength(1); j++)
            {
                PointPairList pl = new PointPairList();
                for (int i = 0; i < values.GetLength(0); i++)
                {
                    double v = Convert.ToDouble(values[i, j]);
                    if (v == MissingValue)
                    {
                        v = double.NaN;
                    }
                    pl.Add(Convert.ToDouble(values[i, 0]), v);
                }
                pll.Add(pl);
            }
            return pll;
        }
        /// <summary>
        /// A string array is returned as is, a single string is wrapped in a one-element array, and
        /// any other input, null included, gives an empty array.
        /// </summary>
        private string[] ConvertToStringVec(object v)
        {
            if (v is string[])
            {
                return (string[])v;
            }
            else if (v is string)
            {
                return new string[] { (string)v };
            }
            else
            {
                return new string[0];
            }
        }
        /// <summary>
        /// The text is anchored at axis-scale coordinates by its bottom-left corner and drawn in
        /// front of the curves.
        /// </summary>
        private void DrawText(string text, double x, double y, object border, object font)
        {
            TextObj to = new TextObj(text, x, y, CoordType.AxisXYScale, AlignH.Left, AlignV.Bottom);
            to.ZOrder = ZOrder.A_InFront;
            // A number or bool is expanded into the array form: width from the value, border
            // colour from defColor, fill from white. E.g. 2 becomes {2.0, defColor RGB,
            // {255,255,255}} and true becomes width 1.
            if ((border is double) || (border is int) || (border is bool))
            {
                border = new object[] { Convert.ToDouble(border), new int[] { defColor.R, defColor.G, defColor.B }, new int[] { 255, 255, 255 } };
            }
            // Element 0 is the border width, element 1 must be an int[] of R, G, B (any other type
            // throws InvalidCastException), and element 2 is passed to BuildGradientFill. Border
            // values of other types, such as null or a string, leave the default border.
            if (border is object[])
            {
                object[] borderO = (object[])border;
                to.FontSpec.Border.Width = (float)Convert.ToDouble(borderO[0]);
                if (borderO.Length > 1)
                {
                    int[] color = (int[])borderO[1];
                    to.FontSpec.Border.Color = Color.FromArgb(color[0], color[1], color[2]);
                }
                if (borderO.Length > 2)
                {
                    to.FontSpec.Fill = borderO[2].BuildGradientFill(this.graphPane);
                }
            }
            // The font is built on top of the FontSpec that already carries the border and fill
            // set above.
            to.FontSpec = font.BuildFontSpec(to.FontSpec);
            graphPane.GraphObjList.Add(to);
        }
        /// <summary>
        /// Enumerable.Min throws InvalidOperationException on an empty array and returns NaN if any
        /// element is NaN, so one missing value makes the result NaN.
        /// </summary>
        private double FindXMin(double[] vec)
        {
            return vec.Min();
        }
        /// <summary>
        /// Scans every point of every series. With no points it returns double.MaxValue, and
        /// Math.Min turns the result into NaN as soon as one X is NaN.
        /// </summary>
        private double FindXMin(List<PointPairList> mat)
        {
            double min = double.MaxValue;
            double max = double.MinValue;
            for (int j = 0; j < mat.Count; j++)
            {
                PointPairList pl = mat[j];
                for (int i = 0; i < pl.Count; i++)
                {
                    min = Math.Min(min, pl[i].X);
                    max = Math.Max(max, pl[i].X);
                }
            }
            return min;
        }

        /// <summary>
        /// Enumerable.Max throws on an empty array; NaN elements are skipped unless every element
        /// is NaN.
        /// </summary>
        private double FindXMax(double[] vec)
        {
            return vec.Max();
        }
        /// <summary>
        /// Returns double.MinValue when there are no points at all.
        /// </summary>
        private double FindXMax(List<PointPairList> mat)
        {
            double min = double.MaxValue;
            double max = double.MinValue;
            for (int j = 0; j < mat.Count; j++)
            {
                PointPairList pl = mat[j];
                for (int i = 0; i < pl.Count; i++)
                {
                    max = Math.Max(max, pl[i].X);
                    min = Math.Min(min, pl[i].X);
                }
            }
            return max;
        }
        private double FindYMin(double[] vec)
        {
            return vec.Min();
        }
        /// <summary>
        /// Y values equal to MissingValue were turned into NaN during conversion, and Math.Min
        /// carries a NaN through, so one missing point makes this minimum NaN.
        /// </summary>
        private double FindYMin(List<PointPairList> mat)
        {
            double min = double.MaxValue;
            double max = double.MinValue;
            for (int j = 0; j < mat.Count; j++)
            {
                PointPairList pl = mat[j];
                for (int i = 0; i < pl.Count; i++)
                {
                    min = Math.Min(min, pl[i].Y);
                    max = Math.Max(max, pl[i].Y);
                }
            }
            return min;
        }
        private double FindYMax(double[] vec)
        {
            double min = vec.Min();
            double max = vec.Max();
            return vec.Max();
        }
        /// <summary>
        /// Like FindYMin, a NaN Y makes the result NaN through Math.Max; with no points it returns
        /// double.MinValue.
        /// </summary>
        private double FindYMax(List<PointPairList> mat)
        {
            double min = double.MaxValue;
            double max = double.MinValue;
            for (int j = 0; j < mat.Count; j++)
            {
                PointPairList pl = mat[j];
                for (int i = 0; i < pl.Count; i++)
                {
                    max = Math.Max(max, pl[i].Y);
                    min = Math.Min(min, pl[i].Y);
                }
            }
            return max;
        }
        /// <summary>
        /// Pads with nulls or truncates, e.g. {"a","b"} forced to 4 gives {"a","b",null,null} and
        /// forced to 1 gives {"a"}.
        /// </summary>
        private string[] ForceLengthTo(string[] labels, int length)
        {
            string[] r = new string[length];
            for (int i = 0; i < length; i++)
            {
                if (i < labels.Length)
                {
                    r[i] = labels[i];
                }
            }
            return r;
        }
        /// <summary>
        /// Gives 1..n as doubles, e.g. 3 gives {1, 2, 3}. It goes through ConvertToDoubleVec, so a
        /// position equal to MissingValue becomes NaN. 0 gives an empty array, and a negative n
        /// makes Enumerable.Range throw.
        /// </summary>
        private double[] Iota(int n)
        {
            return ConvertToDoubleVec(Enumerable.Range(1, n).ToArray());
        }
        /// <summary>
        /// Builds exactly one label per point, so the overload below always gets as many labels as
        /// there are points.
        /// </summary>
        private void ShowPointLabels(LineItem curve)
        {
            // Without labels of their own the points show their Y values, in PointLabelsFormat.
            string[] labels = new string[curve.Points.Count];
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i] = curve.Points[i].Y.ToString(PointLabelsFormat);
            }
            ShowPointLabels(curve, labels);
        }
        /// <summary>
        /// Labels are looked up by point index, so labels must have at least Points.Count entries.
        /// Nothing is drawn when CurveFill is non-zero.
        /// </summary>
        private void ShowPointLabels(LineItem curve, string[] labels)
        {
            if (this.CurveFill != 0)
            {
                return;
            }
            // Shifts each channel toward white, capped at 255: a pure blue curve (0,0,255) gives a
            // fill of (224,224,255) and a border of (128,128,255).
            Color txtColor = Color.FromArgb(Math.Min(255, curve.Color.R + 224), Math.Min(255, curve.Color.G + 224), Math.Min(255, curve.Color.B + 224));
            Color brdColor = Color.FromArgb(Math.Min(255, curve.Color.R + 128), Math.Min(255, curve.Color.G + 128), Math.Min(255, curve.Color.B + 128));
            double deltaX; double deltaY;
            var xRange = XMax - XMin;
            var yRange = YMax - YMin;
            // Steep labels sit 2% of the Y range above the point with no X offset; otherwise they
            // move 1% of each range. E.g. YMin 0 and YMax 200 give an offset of 4 or 2.
            if (PointLabelsAngle > 45)
            {
                deltaY = 2.0 * yRange / 100.0;
                deltaX = 0.0;
            }
            else
            {
                deltaY = 1.0 * yRange / 100.0;
                deltaX = 1.0 * xRange / 100.0;
            }
            for (int i = 0; i < curve.Points.Count; i++)
            {
                PointPair pp = curve.Points[i];
                // Points whose offset label would pass XMax or YMax, or which lie below XMin or
                // YMin, get no label.
                if (pp.X + deltaX > XMax)
                {
                    continue;
                }
                if (pp.Y + deltaY > YMax)
                {
                    continue;
                }
                if (pp.X < XMin)
                {
                    continue;
                }
                if (pp.Y < YMin)
                {
                    continue;
                }

                TextObj to = new TextObj(" " + labels[i].AV2ANSI(true), pp.X + deltaX, pp.Y + deltaY, CoordType.AxisXYScale, AlignH.Left, AlignV.Center);
                to.ZOrder = ZOrder.A_InFront;
                to.FontSpec.FontColor = defColor;
                to.FontSpec.Border.IsVisible = true;
                to.FontSpec.Border.Color = brdColor;
                to.FontSpec.Fill.IsVisible = true;
                to.FontSpec.Fill.Color = txtColor;
                to.FontSpec.Size = 10;
                to.FontSpec.Angle= PointLabelsAngle;
                graphPane.GraphObjList.Add(to);
            }
            // Sets 20% Y grace above the data, giving room for labels near the top.
            graphPane.YAxis.Scale.MaxGrace = 0.2;
        }
        /// <summary>
        /// A 2x3 matrix becomes 3x2, with each r[j, i] taken from matrix[i, j].
        /// </summary>
        public T[,] Transpose<T>(T[,] matrix)
        {
            T[,] r = new T[matrix.GetLength(1), matrix.GetLength(0)];
            for (int j = 0; j < r.GetLength(0); j++)
            {
                for (int i = 0; i < r.GetLength(1); i++)
                {
                    r[j, i] = matrix[i, j];
                }
            }
            return r;
        }
        /// <summary>
        /// Caches the pane's actual scale bounds after every axis change, so XMin, XMax, YMin and
        /// YMax match what is on screen.
        /// </summary>
        private void graphPane_AxisChangeEvent(GraphPane pane)
        {
            this.xmin = graphPane.XAxis.Scale.Min;
            this.xmax = graphPane.XAxis.Scale.Max;
            this.ymin = graphPane.YAxis.Scale.Min;
            this.ymax = graphPane.YAxis.Scale.Max;
            if (this.PointLabels)
            {
                // Clearing removes every graph object, including text added through DrawText and
                // the crosshair, and not only the earlier point labels.
                graphPane.GraphObjList.Clear();
                foreach (CurveItem curveIt in graphPane.CurveList)
                {
                    if( curveIt is LineItem){
                    LineItem curve = (LineItem)curveIt;
                    // The shared pointLabelsStrings are used only for a curve with exactly that
                    // many points; other curves are labelled with their Y values.
                    if (this.pointLabelsStrings.Length == curve.Points.Count)
                    {
                        ShowPointLabels(curve, this.pointLabelsStrings);
                    }
                    else
                    {
                        ShowPointLabels(curve);
                    }}
                }
            }
        }
        /// <summary>
        /// Set when an Alt-press lands near a curve point and cleared by the next mouse-up, which
        /// writes the edit back into data.
        /// </summary>
        private bool isEditPending;
        /// <summary>
        /// Acts only when Alt alone is held, since the test is for equality with Keys.Alt. A press
        /// near a TextObj of exactly that type starts a drag and returns true, so ZedGraph skips
        /// its own handling. Otherwise the nearest curve point is remembered for editing, and false
        /// lets ZedGraph go on.
        /// </summary>
        private bool zedGraphControl1_MouseDownEvent(ZedGraphControl sender, MouseEventArgs e)
        {
            if (ModifierKeys == Keys.Alt)
            {
                PointF mousePt = new PointF(e.X, e.Y);
                object nearestObject;
                if (graphPane.FindNearestObject(mousePt, CreateGraphics(), out nearestObject, out dragIndex))
                {
                    startPt = mousePt;
                    if ((nearestObject != null) && (nearestObject.GetType() == typeof(TextObj)))
                    {
                        dragTextObj = (TextObj)nearestObject;
                        isDragText = true;
                        graphPane.ReverseTransform(mousePt, out startX, out startY);
                        return true;
                    }
                }
                if (graphPane.FindNearestPoint(mousePt, out nearestCurve, out nearestPointIndex))
                {
                    nearestCurveIndex = graphPane.CurveList.IndexOf(nearestCurve);
                    isEditPending = true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns usage text for the host, passed through ConvertAPLChars; the names it lists are
        /// the cases ConvertAxisType accepts.
        /// </summary>
        public string ChartAxisTypesDoc()
        {
            return
@"The xChartAxisTypes get-only property returns the list of available choices for
the xXAxisType and xYAxisType properties.

Syntax:    axisTypes←'cc'⎕wi'xChartAxisTypes'
or:        axisTypes←'ff.cc'⎕wi'*xChartAxisTypes'

axisTypes:  list of possible choices for the xXAxisType and xYAxisType property

Note:
In the current version, only the 'linear' and 'log' types are supported.

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xChartAxisTypes'
date dateasordinal exponent linear linearasordinal log ordinal text

Former example (ActiveX way):
      'ff.cc'⎕wi'*Create' 'WELROFEN.ChartNet.ChartUC'
      'ff.cc'⎕wi'*xChartAxisTypes'
date dateasordinal exponent linear linearasordinal log ordinal text
".ConvertAPLChars();
        }
        /// <summary>
        /// Returns usage text for the ChartColors property, passed through ConvertAPLChars.
        /// </summary>
        public string ChartColorsDoc()
        {
            return
@"The ChartColors property allows you to get or set the 22 colors used by WELROFEN.ChartNet
for its charts.

Syntax:    colors←'cc'⎕wi'xChartColors'
           'cc'⎕wi'xChartColors'colors
or:        colors←'ff.cc'⎕wi'*xChartColors'
           'ff.cc'⎕wi'*xChartColors'colors

colors: must be a 22-element nested vector, each element being a color represented by
        a 3-element RGB integer vector (i.e. 255 0 0)

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xData'((⍳10),?10 2⍴100)
      'cc'⎕wi'xChartColors'(?22⍴⊂255 0 0)
      ⍴'cc'⎕wi'xChartColors'
22

Former example (ActiveX way):
      FormChartBasic''
      ⍴'ff.cc'⎕wi'*xChartColors'
22
      'ff.cc'⎕wi'*xChartColors'(?22⍴⊂255 255 255) 
".ConvertAPLChars();
        }
        /// <summary>
        /// The symbol names listed here are the cases ConvertSymbolType accepts.
        /// </summary>
        public string ChartSymbolsDoc()
        {
            return
@"The ChartSymbols get-only property returns the list of available choices for
the xSymbol property.

Syntax:    symbols←'cc'⎕wi'xChartSymbols'
or:        symbols←'ff.cc'⎕wi'*xChartSymbols'

symbols:  list of possible choices for the xSymbol property

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xChartSymbols'
circle default diamond hdash none plus square star triangle triangledown vdash xcross

Former example (ActiveX way):
      FormChartBasic''
      'ff.cc'⎕wi'*xChartSymbols'
circle default diamond hdash none plus square star triangle triangledown vdash xcross
".ConvertAPLChars();
        }
        /// <summary>
        /// Returns usage text for the chart type property, passed through ConvertAPLChars.
        /// </summary>
        public string ChartTypesDoc()
        {
            return
@"The ChartTypes get-only property returns the list of available choices for
the xType property.

Syntax:    types←'cc'⎕wi'xChartTypes'
or:        types←'ff.cc'⎕wi'*xChartTypes'

types:  list of possible choices for the xType property

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xChartTypes'
bar curve pie scatter

Former example (ActiveX way):
      FormChartBasic''
      'ff.cc'⎕wi'*xChartTypes'
bar curve pie scatter
".ConvertAPLChars();
        }
        /// <summary>
        /// Removes the four crosshair objects once a crosshair position has been recorded. The
        /// position is not cleared, and removing an object that is no longer in the list does
        /// nothing, so repeated calls are harmless.
        /// </summary>
        private void zedGraphControl1_MouseLeave(object sender, EventArgs e)
        {
            if (!this.CrossHairCursor) { return; }
            if (this.CrossHairX.HasValue  && this.CrossHairY.HasValue)
            {
                graphPane.GraphObjList.Remove(xHairOld);
                graphPane.GraphObjList.Remove(xTextOld);
                graphPane.GraphObjList.Remove(yHairOld);
                graphPane.GraphObjList.Remove(yTextOld);
                this.zedGraphControl1.Refresh();
            }
        }
        /// <summary>
        /// Converts the pixel position to axis values, and treats a cursor outside the current X or
        /// Y scale as a leave so the crosshair is hidden.
        /// </summary>
        private void zedGraphControl1_MouseMove(object sender, MouseEventArgs e)
        {
            if (!this.CrossHairCursor) { return; }
            graphPane.ReverseTransform((PointF)e.Location, out double x, out double y);
            if ((x < graphPane.XAxis.Scale.Min) || (x > graphPane.XAxis.Scale.Max) ||
                (y < graphPane.YAxis.Scale.Min) || (y > graphPane.YAxis.Scale.Max))
            {
                this.zedGraphControl1_MouseLeave(new object(), new EventArgs());
                return;
            }
            

            // The previous lines and tags are removed before new ones are added; their references
            // are kept in the *Old fields for exactly this purpose.
            if (this.CrossHairX.HasValue && this.CrossHairY.HasValue)
            {
                graphPane.GraphObjList.Remove(xHairOld);
                graphPane.GraphObjList.Remove(xTextOld);
                graphPane.GraphObjList.Remove(yHairOld);
                graphPane.GraphObjList.Remove(yTextOld);
            }

                // E.g. at x 3.5 and y 20 on scales 0..10 and 0..50, the horizontal line runs from
                // (0,20) to (10,20) and the vertical one from (3.5,0) to (3.5,50). The X tag is
                // centred on the bottom edge at 3.5, and the Y tag starts at the left edge at 20.
                LineObj xHair = new LineObj(graphPane.XAxis.Scale.Min, y, graphPane.XAxis.Scale.Max, y);
                LineObj yHair = new LineObj(x, graphPane.YAxis.Scale.Min, x, graphPane.YAxis.Scale.Max);
                xHair.Line.Color = Color.Magenta;
                yHair.Line.Color = Color.Magenta;
                xHair.ZOrder = ZOrder.B_BehindLegend;
                yHair.ZOrder = ZOrder.B_BehindLegend;
                TextObj xVal = new TextObj(x.ToString(this.PointLabelsFormat), x, graphPane.YAxis.Scale.Min, CoordType.AxisXYScale, AlignH.Center, AlignV.Bottom);
                xVal.FontSpec.FontColor = Color.White;
                xVal.FontSpec.Border.Color = Color.Magenta;
                xVal.FontSpec.Fill.Color = Color.Magenta;
                xVal.FontSpec.Fill.Type = FillType.Solid;
                xVal.ZOrder = ZOrder.A_InFront;
                TextObj yVal = new TextObj(y.ToString(this.PointLabelsFormat), graphPane.XAxis.Scale.Min, y, CoordType.AxisXYScale, AlignH.Left, AlignV.Center);
                yVal.FontSpec.FontColor = Color.White;
                yVal.FontSpec.Border.Color = Color.Magenta;
                yVal.FontSpec.Fill.Color = Color.Magenta;
                yVal.FontSpec.Fill.Type = FillType.Solid;
                yVal.ZOrder = ZOrder.A_InFront;

                graphPane.GraphObjList.Add(xHair);
                this.xHairOld = xHair;
                graphPane.GraphObjList.Add(xVal);
                this.xTextOld = xVal;
                graphPane.GraphObjList.Add(yHair);
                this.yHairOld = yHair;
                graphPane.GraphObjList.Add(yVal);
                this.yTextOld = yVal;

                this.CrossHairY = y;
                this.CrossHairX = x;

                // Refresh repaints at once rather than waiting for the next paint message, so the
                // crosshair follows the cursor.
                this.zedGraphControl1.Refresh();
        }
        /// <summary>
        /// While a text drag is active, the text object is moved to the cursor in axis coordinates,
        /// and true stops ZedGraph from also acting on the move.
        /// </summary>
        private bool zedGraphControl1_MouseMoveEvent(ZedGraphControl sender, MouseEventArgs e)
        {
            PointF mousePt = new PointF(e.X, e.Y);
            if (isDragText)
            {
                double x; double y;
                graphPane.ReverseTransform(mousePt, out x, out y);
                dragTextObj.Location = new Location(x, y, CoordType.AxisXYScale);
                this.zedGraphControl1.Refresh();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Ends any text drag, then writes the release position into data for a pending point edit.
        /// Only data is changed; this method does not redraw. It returns false so ZedGraph still
        /// handles the release.
        /// </summary>
        private bool zedGraphControl1_MouseUpEvent(ZedGraphControl sender, MouseEventArgs e)
        {
            if (isDragText)
            {
                isDragText = false;
            }
            if (!isEditPending)
            {
                return false;
            }
            isEditPending = false;
            PointF mousePt = new PointF(e.X, e.Y);
            double x; double y;
            graphPane.ReverseTransform(mousePt, out x, out y);
            if (data is int[])
            {
                // An int vector is first converted to doubles so that a fractional Y can be
                // stored.
                data = data.ConvertToDoubleVec();
                ((double[])data)[nearestPointIndex] = Convert.ToDouble(y);
            }
            else if (data is double[])
            {
                ((double[])data)[nearestPointIndex] = Convert.ToDouble(y);
            }
            else if (data is int[,])
            {
                // Matrices here are indexed with row 0 as the X values and row 1 + c as series c.
                // X goes through Convert.ToInt32, which rounds half to even: 2.5 gives 2 and 3.5
                // gives 4.
                data = data.ConvertToDoubleMat();
                ((double[,])data)[0, nearestPointIndex] = Convert.ToInt32(x);
                ((double[,])data)[1 + nearestCurveIndex, nearestPointIndex] = Convert.ToDouble(y);
            }
            else if (data is double[,])
            {
                // Checks whether every X in row 0 is a whole number, so an all-integer X row stays
                // integral after the edit.
                bool isFirstColumnAllInt = true;
                double[,] arry = (double[,])data;
                for (int r = 0; r < arry.GetLength(1); r++)
                {
                    if (arry[0, r] != Math.Floor(arry[0, r]))
                    {
                        isFirstColumnAllInt = false;
                        break;
                    }
                }
                // E.g. with X row {1, 2, 3} and a release at x 2.6, the stored X becomes 3; with X
                // row {0.5, 1.5} the 2.6 is kept as it is.
                if (isFirstColumnAllInt)
                {
                    ((double[,])data)[0, nearestPointIndex] = Convert.ToInt32(x);
                }
                else
                {
                    ((double[,])data)[0, nearestPointIndex] = Convert.ToDouble(x);
                }
                ((double[,])data)[1 + nearestCurveIndex, nearestPointIndex] = Convert.ToDouble(y);
            }
            return false;
        }
    }
}
