/*
 * Turns the control's style strings, bounds, font and marker settings into calls on the sp chart
 * object, and handles drag rotation and property help text. Each style string is a comma-separated
 * list of names. A setter splits the list, ORs each name it recognises into the flag value sp
 * already holds, and writes the result back, so flags are only ever added. SetMinMax and
 * SetZMinMax can append ",Clipped" to xAxisStyle, yAxisStyle and zAxisStyle, so that marker
 * reaches sp only when the matching axis-style setter runs after them. The mouse handlers share
 * mouseIsDown, pressX and pressY, and write viewPoint before calling Redraw.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Garvirel;

namespace WELROFEN.Charts
{
    /// <summary>
    /// The members that IChart3DUC and the Data setter call and that this copy lacked, taken from
    /// the later WELROFEN.ChartNet copy of the same class. -999.25 marks an unset bound, as in the
    /// rest of this copy.
    /// </summary>
    public partial class Chart3DUC : UserControl, IChart3DUC
    {
        /// <summary>
        /// Returns the current response style with the matched flags ORed in; the caller assigns
        /// it. "WallShading" also sets the wall fills at once.
        /// </summary>
        private ResponsePlotStyles SetResponsePlotStyle(string[] style)
        {
            // Starting from sp's current flags is what makes this additive: a name missing from
            // the list never clears a flag that is already set.
            ResponsePlotStyles responseStyle = sp.ResponsePlotStyle;

            // The names are matched by Enumerable.Contains on the split tokens, so each token must
            // equal the name exactly, including case and spaces; the token " Contours", left by a
            // space after a comma, matches nothing.
            if (style.Contains("AltitudeShading")) responseStyle |= ResponsePlotStyles.AltitudeShading;
            if (style.Contains("Contours")) responseStyle |= ResponsePlotStyles.Contours;
            if (style.Contains("Curves")) responseStyle |= ResponsePlotStyles.Curves;
            if (style.Contains("Fine")) responseStyle |= ResponsePlotStyles.Fine;
            if (style.Contains("FlatText")) responseStyle |= ResponsePlotStyles.FlatText;
            if (style.Contains("ForceZero")) responseStyle |= ResponsePlotStyles.ForceZero;
            if (style.Contains("GridLines")) responseStyle |= ResponsePlotStyles.GridLines;
            if (style.Contains("HaloMarkers")) responseStyle |= ResponsePlotStyles.HaloMarkers;
            if (style.Contains("Markers")) responseStyle |= ResponsePlotStyles.Markers;
            if (style.Contains("NoAxes")) responseStyle |= ResponsePlotStyles.NoAxes;
            if (style.Contains("NoLines")) responseStyle |= ResponsePlotStyles.NoLines;
            if (style.Contains("Risers")) responseStyle |= ResponsePlotStyles.Risers;
            if (style.Contains("ScaleBar")) responseStyle |= ResponsePlotStyles.ScaleBar;
            if (style.Contains("TiledSurface")) responseStyle |= ResponsePlotStyles.TiledSurface;
            if (style.Contains("WallShading"))
            {
                responseStyle |= ResponsePlotStyles.WallShading;
                // The three wall fills are set on sp at once, even though the returned flags only
                // take effect when the caller assigns them; a repeated call sets the same three
                // fills again.
                sp.SetWallFillStyles(new Garvirel.FillStyle[] { Garvirel.FillStyle.GradientBottomRight, Garvirel.FillStyle.GradientBottomLeft, Garvirel.FillStyle.GradientTopLeft });
            }
            return responseStyle;
        }

        private void SetResponseStyle()
        {
            // An empty string leaves sp.ResponsePlotStyle untouched rather than resetting it.
            if (responseStyle == "") return;
            // RemoveEmptyEntries drops blanks from doubled or trailing commas, so "Fine,,Markers,"
            // yields just the two tokens Fine and Markers.
            sp.ResponsePlotStyle = SetResponsePlotStyle(responseStyle.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
        }

        private void SetScatterStyle()
        {
            if (scatterStyle == "") return;
            // The scatter list goes through SetCloudChartStyle, whose body is not in this file;
            // only the assignment of its result to sp.CloudChartStyle is visible here.
            sp.CloudChartStyle = SetCloudChartStyle(scatterStyle.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
        }

        private void SetSimpleSurfaceStyle()
        {
            if (simpleSurfaceStyle == "") return;
            // This list feeds the same ResponsePlotStyle as SetResponseStyle and
            // SetTiledSurfaceStyle, so the flags of all three accumulate on one value, in the
            // order in which the setters run.
            sp.ResponsePlotStyle = SetResponsePlotStyle(simpleSurfaceStyle.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
        }

        private void SetTiledSurfaceStyle()
        {
            if (tiledSurfaceStyle == "") return;
            // This writes to the same ResponsePlotStyle as the two setters above, so flags that
            // were set earlier stay set.
            sp.ResponsePlotStyle = SetResponsePlotStyle(tiledSurfaceStyle.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
        }

        private void SetTrendSurfaceStyle()
        {
            if (trendSurfaceStyle == "") return;
            // The trend-surface list, like the scatter list, ends up in sp.CloudChartStyle, so
            // flags from both lists add up there.
            sp.CloudChartStyle = SetCloudChartStyle(trendSurfaceStyle.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
        }

        /// <summary>
        /// Adds the matched flags to the current tower style and returns the result.
        /// </summary>
        private TowerChartStyles SetTowerChartStyle(string[] style)
        {
            // Starting from the existing tower flags keeps this call additive, just as
            // SetResponsePlotStyle is.
            TowerChartStyles towerStyle = sp.TowerChartStyle;

            if (style.Contains("FlatText")) towerStyle |= TowerChartStyles.FlatText;
            if (style.Contains("ForceZero")) towerStyle |= TowerChartStyles.ForceZero;
            if (style.Contains("GridLines")) towerStyle |= TowerChartStyles.GridLines;
            if (style.Contains("Indexed")) towerStyle |= TowerChartStyles.Indexed;
            if (style.Contains("NoAxes")) towerStyle |= TowerChartStyles.NoAxes;
            if (style.Contains("Plain")) towerStyle |= TowerChartStyles.Plain;
            if (style.Contains("WallShading"))
            {
                towerStyle |= TowerChartStyles.WallShading;
                // This is the same fill triple that SetResponsePlotStyle uses, so sp's walls end
                // up the same whichever chart kind asked for WallShading.
                sp.SetWallFillStyles(new Garvirel.FillStyle[] { Garvirel.FillStyle.GradientBottomRight, Garvirel.FillStyle.GradientBottomLeft, Garvirel.FillStyle.GradientTopLeft });
            }
            return towerStyle;
        }

        private void SetTowerStyle()
        {
            if (towerStyle == "") return;
            // An empty towerStyle skips the split and leaves sp.TowerChartStyle as it is.
            sp.TowerChartStyle = SetTowerChartStyle(towerStyle.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
        }

        /// <summary>
        /// A bool maps to 1.0 or 0.0. Scalars go to the single-scale overload and arrays to the
        /// per-series overload; any other value leaves the marker scales unchanged.
        /// </summary>
        private void SetSymbolSize()
        {
            // Each test matches only the exact boxed type, so a boxed long or float falls through
            // every branch. The int test never catches a boxed double, which reaches its own
            // branch further down.
            if (symbolSize is bool) sp.SetMarkerScales(Convert.ToDouble((bool)symbolSize));
            else if (symbolSize is int) sp.SetMarkerScales(Convert.ToDouble((int)symbolSize));
            else if (symbolSize is double) sp.SetMarkerScales((double)symbolSize);
            else if (symbolSize is bool[]) sp.SetMarkerScales(Extensions.ConvertToIntVec(symbolSize));
            else if (symbolSize is int[]) sp.SetMarkerScales((int[])symbolSize);
            else if (symbolSize is double[]) sp.SetMarkerScales((double[])symbolSize);
        }

        /// <summary>
        /// Only an object[] is acted on, in the order name, size, style code (1 bold, 2 italic,
        /// 4 underline, summed), colour; a short array changes only the leading parts.
        /// </summary>
        private void SetValueFont()
        {
            // Anything other than an object[] leaves the value font unchanged, even a plain string
            // name.
            if (!(valueFont is object[])) return;
            object[] arr = (object[])valueFont;

            // The name is applied first and on its own, so a one-element array changes only the
            // font name.
            sp.SetValueFont((string)arr[0]);
            if (arr.Length > 1)
                sp.SetValueFont(Convert.ToDouble(arr[1]));
            if (arr.Length > 2)
            {
                // Convert.ToInt32 accepts any IConvertible, so the code 3.0 works as well as 3 and
                // gives Bold plus Italic.
                int code = Convert.ToInt32(arr[2]);
                FontStyle fontStyle = FontStyle.Regular;
                // Codes outside 1 to 7 fall back to Regular. For example, 8 or 0 clears bold,
                // italic and underline rather than being ignored.
                if (code >= 1 && code <= 7)
                {
                    if ((code & 1) != 0) fontStyle |= FontStyle.Bold;
                    if ((code & 2) != 0) fontStyle |= FontStyle.Italic;
                    if ((code & 4) != 0) fontStyle |= FontStyle.Underline;
                }
                sp.SetValueFont(fontStyle);
            }
            if (arr.Length > 3)
            {
                // A Color is used as it is; any other value is read as red, green and blue in that
                // order.
                if (arr[3] is Color)
                    sp.SetValueFont((Color)arr[3]);
                else
                {
                    // The vector needs at least three entries or the indexing below throws.
                    int[] rgb = arr[3] is int[] ? (int[])arr[3] : Extensions.ConvertToIntVec(arr[3]);
                    // Color.FromArgb throws for any component outside 0 to 255, for example {300,
                    // 0, 0}.
                    sp.SetValueFont(Color.FromArgb(rgb[0], rgb[1], rgb[2]));
                }
            }
        }

        private void SetValueTagStyle()
        {
            if (valueTagStyle == "") return;
            // The names here are matched whole and case-sensitively, as in the other style
            // setters.
            string[] tokens = valueTagStyle.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // The tag flags are read from sp and written back after all tests, so any flag already
            // set survives.
            Garvirel.ValueTagStyles style = sp.ValueTagStyle;

            if (tokens.Contains("Angled")) style |= Garvirel.ValueTagStyles.Angled;
            if (tokens.Contains("Center")) style |= Garvirel.ValueTagStyles.Center;
            if (tokens.Contains("CumulativeValues")) style |= Garvirel.ValueTagStyles.CumulativeValues;
            if (tokens.Contains("Duration")) style |= Garvirel.ValueTagStyles.Duration;
            if (tokens.Contains("Hints")) style |= Garvirel.ValueTagStyles.Hints;
            if (tokens.Contains("InheritColor")) style |= Garvirel.ValueTagStyles.InheritColor;
            if (tokens.Contains("Inside")) style |= Garvirel.ValueTagStyles.Inside;
            if (tokens.Contains("Left")) style |= Garvirel.ValueTagStyles.Left;
            if (tokens.Contains("Middle")) style |= Garvirel.ValueTagStyles.Middle;
            if (tokens.Contains("Normal")) style |= Garvirel.ValueTagStyles.Normal;
            if (tokens.Contains("Opaque")) style |= Garvirel.ValueTagStyles.Opaque;
            if (tokens.Contains("Radial")) style |= Garvirel.ValueTagStyles.Radial;
            if (tokens.Contains("RecolorOutside")) style |= Garvirel.ValueTagStyles.RecolorOutside;
            if (tokens.Contains("Right")) style |= Garvirel.ValueTagStyles.Right;
            if (tokens.Contains("SectorValues")) style |= Garvirel.ValueTagStyles.SectorValues;
            if (tokens.Contains("ShowAllTags")) style |= Garvirel.ValueTagStyles.ShowAllTags;
            if (tokens.Contains("Tips")) style |= Garvirel.ValueTagStyles.Tips;
            if (tokens.Contains("Vertical")) style |= Garvirel.ValueTagStyles.Vertical;

            // A single assignment pushes every flag added above to sp in one step.
            sp.ValueTagStyle = style;
        }

        /// <summary>
        /// Each exact, case-sensitive name in the comma-separated xAxisStyle is ORed into
        /// sp.XAxisStyle; flags are only added, never cleared.
        /// </summary>
        private void SetXAxisStyle()
        {
            if (xAxisStyle == "") return;
            // This string may already carry ",Clipped" from SetMinMax. For example, an empty
            // xAxisStyle with xMin set becomes ",Clipped", which splits to the single token
            // Clipped.
            string[] inStyles = xAxisStyle.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            Garvirel.XAxisStyles styles = sp.XAxisStyle;

            if (inStyles.Contains("AngledLabels")) styles |= Garvirel.XAxisStyles.AngledLabels;
            if (inStyles.Contains("AnnualTicks")) styles |= Garvirel.XAxisStyles.AnnualTicks;
            if (inStyles.Contains("ArrowedAxis")) styles |= Garvirel.XAxisStyles.ArrowedAxis;
            if (inStyles.Contains("AtEndCaption")) styles |= Garvirel.XAxisStyles.AtEndCaption;
            if (inStyles.Contains("BalancedAxis")) styles |= Garvirel.XAxisStyles.BalancedAxis;
            if (inStyles.Contains("CenteredCaption")) styles |= Garvirel.XAxisStyles.CenteredCaption;
            if (inStyles.Contains("Clipped")) styles |= Garvirel.XAxisStyles.Clipped;
            if (inStyles.Contains("Date")) styles |= Garvirel.XAxisStyles.Date;
            if (inStyles.Contains("DuplicateAxes")) styles |= Garvirel.XAxisStyles.DuplicateAxes;
            if (inStyles.Contains("Duration")) styles |= Garvirel.XAxisStyles.Duration;
            if (inStyles.Contains("ExactFit")) styles |= Garvirel.XAxisStyles.ExactFit;
            if (inStyles.Contains("FlatText")) styles |= Garvirel.XAxisStyles.FlatText;
            if (inStyles.Contains("ForceZero")) styles |= Garvirel.XAxisStyles.ForceZero;
            if (inStyles.Contains("GridLines")) styles |= Garvirel.XAxisStyles.GridLines;
            if (inStyles.Contains("InsideLabels")) styles |= Garvirel.XAxisStyles.InsideLabels;
            if (inStyles.Contains("InvisibleAxis")) styles |= Garvirel.XAxisStyles.InvisibleAxis;
            if (inStyles.Contains("LogScale")) styles |= Garvirel.XAxisStyles.LogScale;
            if (inStyles.Contains("Longitude")) styles |= Garvirel.XAxisStyles.Longitude;
            if (inStyles.Contains("MaskedLabels")) styles |= Garvirel.XAxisStyles.MaskedLabels;
            if (inStyles.Contains("MiddleLabels")) styles |= Garvirel.XAxisStyles.MiddleLabels;
            if (inStyles.Contains("MonthlyTicks")) styles |= Garvirel.XAxisStyles.MonthlyTicks;
            if (inStyles.Contains("NoAxis")) styles |= Garvirel.XAxisStyles.NoAxis;
            if (inStyles.Contains("NoLabels")) styles |= Garvirel.XAxisStyles.NoLabels;
            if (inStyles.Contains("OmitLastLabel")) styles |= Garvirel.XAxisStyles.OmitLastLabel;
            if (inStyles.Contains("OverlayGrid")) styles |= Garvirel.XAxisStyles.OverlayGrid;
            if (inStyles.Contains("PlainAxis")) styles |= Garvirel.XAxisStyles.PlainAxis;
            if (inStyles.Contains("RightCaption")) styles |= Garvirel.XAxisStyles.RightCaption;
            if (inStyles.Contains("SpannedLabels")) styles |= Garvirel.XAxisStyles.SpannedLabels;
            if (inStyles.Contains("StayAtEdge")) styles |= Garvirel.XAxisStyles.StayAtEdge;
            if (inStyles.Contains("Time")) styles |= Garvirel.XAxisStyles.Time;
            if (inStyles.Contains("TopAxis")) styles |= Garvirel.XAxisStyles.TopAxis;

            // Every flag set before this call stays set, because no branch removes one.
            sp.XAxisStyle = styles;
        }

        private void SetYAxisStyle()
        {
            // As on the x axis, a ",Clipped" appended by SetMinMax arrives here as the token
            // Clipped.
            if (yAxisStyle == "") return;
            string[] inStyles = yAxisStyle.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            Garvirel.YAxisStyles styles = sp.YAxisStyle;

            if (inStyles.Contains("AboveGrid")) styles |= Garvirel.YAxisStyles.AboveGrid;
            if (inStyles.Contains("AngledLabels")) styles |= Garvirel.YAxisStyles.AngledLabels;
            if (inStyles.Contains("ArrowedAxis")) styles |= Garvirel.YAxisStyles.ArrowedAxis;
            if (inStyles.Contains("AtEndCaption")) styles |= Garvirel.YAxisStyles.AtEndCaption;
            if (inStyles.Contains("BalancedAxis")) styles |= Garvirel.YAxisStyles.BalancedAxis;
            if (inStyles.Contains("CenteredCaption")) styles |= Garvirel.YAxisStyles.CenteredCaption;
            if (inStyles.Contains("ClampToAxis")) styles |= Garvirel.YAxisStyles.ClampToAxis;
            if (inStyles.Contains("Clipped")) styles |= Garvirel.YAxisStyles.Clipped;
            if (inStyles.Contains("Date")) styles |= Garvirel.YAxisStyles.Date;
            if (inStyles.Contains("DuplicateAxes")) styles |= Garvirel.YAxisStyles.DuplicateAxes;
            if (inStyles.Contains("Duration")) styles |= Garvirel.YAxisStyles.Duration;
            if (inStyles.Contains("ExactFit")) styles |= Garvirel.YAxisStyles.ExactFit;
            if (inStyles.Contains("FlatText")) styles |= Garvirel.YAxisStyles.FlatText;
            if (inStyles.Contains("ForceZero")) styles |= Garvirel.YAxisStyles.ForceZero;
            if (inStyles.Contains("GridLines")) styles |= Garvirel.YAxisStyles.GridLines;
            if (inStyles.Contains("InsideLabels")) styles |= Garvirel.YAxisStyles.InsideLabels;
            if (inStyles.Contains("InvertAxis")) styles |= Garvirel.YAxisStyles.InvertAxis;
            if (inStyles.Contains("InvisibleAxis")) styles |= Garvirel.YAxisStyles.InvisibleAxis;
            if (inStyles.Contains("Latitude")) styles |= Garvirel.YAxisStyles.Latitude;
            if (inStyles.Contains("LeftAxis")) styles |= Garvirel.YAxisStyles.LeftAxis;
            if (inStyles.Contains("LogScale")) styles |= Garvirel.YAxisStyles.LogScale;
            if (inStyles.Contains("MiddleLabels")) styles |= Garvirel.YAxisStyles.MiddleLabels;
            if (inStyles.Contains("NoAxis")) styles |= Garvirel.YAxisStyles.NoAxis;
            if (inStyles.Contains("NoLabels")) styles |= Garvirel.YAxisStyles.NoLabels;
            if (inStyles.Contains("OverlayGrid")) styles |= Garvirel.YAxisStyles.OverlayGrid;
            if (inStyles.Contains("PlainAxis")) styles |= Garvirel.YAxisStyles.PlainAxis;
            if (inStyles.Contains("StayAtEdge")) styles |= Garvirel.YAxisStyles.StayAtEdge;
            if (inStyles.Contains("Synchronised")) styles |= Garvirel.YAxisStyles.Synchronised;
            if (inStyles.Contains("Time")) styles |= Garvirel.YAxisStyles.Time;

            sp.YAxisStyle = styles;
        }

        /// <summary>
        /// Only these seven names set a Z flag; "Clipped" from SetZMinMax sets none.
        /// </summary>
        private void SetZAxisStyle()
        {
            // An empty zAxisStyle returns before the split, but SetZMinMax can make it non-empty
            // by appending ",Clipped".
            if (zAxisStyle == "") return;
            string[] inStyles = zAxisStyle.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            Garvirel.ZAxisStyles styles = sp.ZAxisStyle;

            if (inStyles.Contains("AtEndCaption")) styles |= Garvirel.ZAxisStyles.AtEndCaption;
            if (inStyles.Contains("ExactFit")) styles |= Garvirel.ZAxisStyles.ExactFit;
            if (inStyles.Contains("FlatText")) styles |= Garvirel.ZAxisStyles.FlatText;
            if (inStyles.Contains("ForceZero")) styles |= Garvirel.ZAxisStyles.ForceZero;
            if (inStyles.Contains("GridLines")) styles |= Garvirel.ZAxisStyles.GridLines;
            if (inStyles.Contains("NoLabels")) styles |= Garvirel.ZAxisStyles.NoLabels;
            if (inStyles.Contains("PlainAxis")) styles |= Garvirel.ZAxisStyles.PlainAxis;

            sp.ZAxisStyle = styles;
        }

        private void SetXLabels()
        {
            // Null or empty labels leave sp's existing x labels in place.
            if (xLabels != null && xLabels.Length > 0) sp.SetXLabels(xLabels);
        }

        private void SetYLabels()
        {
            // Null or empty labels leave sp's existing y labels in place.
            if (yLabels != null && yLabels.Length > 0) sp.SetYLabels(yLabels);
        }

        /// <summary>
        /// 2D charts: sets the sp axis ranges from the bounds set (a missing maximum comes from the
        /// data) and appends Clipped to the axis style. 3D charts: replaces zz with the first data
        /// filtered to the x and y bounds.
        /// </summary>
        private void SetMinMax(ref List<double[]> zz)
        {
            if (!is3DChart)
            {
                // When all four bounds still hold -999.25, nothing is set and neither axis style
                // gains Clipped.
                if (xMin == -999.25 && xMax == -999.25 && yMin == -999.25 && yMax == -999.25) return;
                if (xMin != -999.25 && xMax != -999.25) sp.SetXRange(xMin, xMax);
                // With only the minimum set, the maximum comes from the data. For example, xMin 0
                // with xMax unset calls SetXRange(0, FindXMax(zz)).
                if (xMin != -999.25 && xMax == -999.25) sp.SetXRange(xMin, FindXMax(zz));
                // With only the maximum set, the one-argument SetXRange is called, and no minimum
                // is passed.
                if (xMin == -999.25 && xMax != -999.25) sp.SetXRange(xMax);
                // Clipped is added once per axis; the lower-cased Contains test stops a second
                // append if this method runs again.
                if (xMin != -999.25 || xMax != -999.25) { if (!xAxisStyle.ToLower().Contains("clipped")) xAxisStyle = xAxisStyle + ",Clipped"; }
                if (yMin != -999.25 && yMax != -999.25) sp.SetYRange(yMin, yMax);
                if (yMin != -999.25 && yMax == -999.25) sp.SetYRange(yMin, FindYMax(zz));
                if (yMin == -999.25 && yMax != -999.25) sp.SetYRange(yMax);
                if (yMin != -999.25 || yMax != -999.25) { if (!yAxisStyle.ToLower().Contains("clipped")) yAxisStyle = yAxisStyle + ",Clipped"; }
            }
            else
            {
                // The 3D branch rebuilds zz from originalData, so any earlier contents of zz are
                // discarded. Every element must convert through ConvertToDoubleVec, and
                // originalData must be an object[] or the cast throws.
                object[] data = (object[])originalData;
                List<double[]> z = new List<double[]>();
                for (int i = 0; i < data.Length; i++)
                    z.Add(ConvertToDoubleVec(data[i]));
                // The x filter runs first, and the y filter then works on its result; both receive
                // the bounds even when those bounds still hold -999.25.
                zz = z.FilterX(xMin, xMax);
                zz = zz.FilterY(yMin, yMax);
            }
        }

        private void SetZMinMax(List<double[]> zz)
        {
            // With both bounds unset, none of these three branches runs and the z range stays as
            // it was.
            if (zMin != -999.25 && zMax != -999.25) sp.SetZRange(zMin, zMax);
            if (zMin != -999.25 && zMax == -999.25) sp.SetZRange(zMin, FindZMax(zz));
            if (zMin == -999.25 && zMax != -999.25) sp.SetZRange(zMax);
            // Unlike SetMinMax, this method has no early return, so it adds Clipped whenever
            // either z bound is set, and the bound test alone guards it.
            if (zMin != -999.25 || zMax != -999.25) { if (!zAxisStyle.ToLower().Contains("clipped")) zAxisStyle = zAxisStyle + ",Clipped"; }
        }

        /// <summary>
        /// A drag rotates the chart while AllowMouseRotateChart is on: each move sets the view
        /// point from the press and current positions and redraws.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (AllowMouseRotateChart)
            {
                // Rotation records the press position only when enabled, so a later move measures
                // the drag from this point.
                mouseIsDown = true;
                pressX = e.X;
                pressY = e.Y;
            }
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (!AllowMouseRotateChart) return;
            if (mouseIsDown)
            {
                // The view point is the offset from the press, not a running total: pressing at
                // (100, 50) and moving to (130, 40) gives {30, -10, 0}. Each move therefore
                // redraws from the same origin.
                viewPoint = new double[] { e.X - pressX, e.Y - pressY, 0d };
                Redraw();
            }
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            if (!AllowMouseRotateChart) return;
            // Clearing the flag ends the drag, so moves without a button press redraw nothing.
            mouseIsDown = false;
        }

        public string AllowMouseRotateChartDoc()
        {
            // The text is returned after ConvertAPLChars has processed it; the string itself is
            // written as a verbatim literal.
            return (@"The xAllowMouseRotateChart property lets you get or set whether the user can rotate the 3D chart with the mouse

Syntax:   AllowMouseRotateChart←'ff.cc'⎕wi'*xAllowMouseRotateChart'
          'ff.cc'⎕wi'*xAllowMouseRotateChart'AllowMouseRotateChart

AllowMouseRotateChart:  a boolean scalr indicating if the user can rotate the 3D 
        chart with his mouse (default=1)

Example:
      Sample3DAltitude
      ⎕wi'*xAllowMouseRotateChart'0

See also:
").ConvertAPLChars();
        }

        public string AltitudeStyleDoc()
        {
            // This is the help text for the altitude style property, with an example session that
            // lists and sets flag names, and it goes through ConvertAPLChars like the other help
            // text.
            return (@"The xAltitudeStyle property lets you get or set the styles for Altitude charts

Syntax:   altitudestyle←'ff.cc'⎕wi'*xAltitudeStyle'
          'ff.cc'⎕wi'*xAltitudeStyle'altitudestyle

altitudestyle:  a comma separated list of styles (see xAltitudeStyles for
          a list of possible styles)

Example:
      Sample3DAltitude
      ⎕wi'*xAltitudeStyle'
WallShading,TiledSurface,AltitudeShading
      ⎕wi'*xAltitudeStyle' 'FlatText,AltitudeShading,GridLines,WallShading'
      ⎕wi'*xAltitudeStyle'
FlatText,AltitudeShading,GridLines,WallShading

See also:
      AltitudeStyles
").ConvertAPLChars();
        }
    }
}
