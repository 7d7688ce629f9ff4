/*
 * Translates the control's loosely typed configuration fields into settings on sp, and finds the
 * extremes of data vectors and matrices. Most style setters share one pattern. They skip an empty
 * field, split it on commas, read sp's current flag value, OR in one flag for each token that
 * matches a flag name exactly, and write the combined value back. Flags are only ever added, so
 * repeated calls accumulate. SetFitSurfaceStyle and SetPlanesStyle both write sp.CloudChartStyle,
 * so running both merges their tokens. SetCloudChartStyle, SetFootnoteStyle and SetNoteStyle only
 * return the combined value; their callers must assign it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Garvirel;

namespace WELROFEN.Charts
{
    public partial class Chart3DUC : UserControl, IChart3DUC
    {
        /// <summary>
        /// Find X minimum from vector function.
        /// </summary>
        /// <param name="vec">Data vector.</param>
        /// <returns><see cref="Double"/> value of minimum X.</returns>
        private double FindXMin(double[] vec) 
        {
            
            // Enumerable.Min throws InvalidOperationException on an empty array. Any NaN in the
            // data makes the result NaN.
            return vec.Min<double>();
        }

        /// <summary>
        /// Find X minimum from matrix function.
        /// </summary>
        /// <param name="mat">Matrix of X data.</param>
        /// <returns><see cref="Double"/> value for minimum X in matrix.</returns>
        private double FindXMin(List<double[]> mat) 
        {
            // The seeds are the opposite extremes, so the first element read replaces them. If the
            // list is empty, or every row is empty, no element is read and double.MaxValue comes
            // back unchanged.
            double minX = double.MaxValue;
            double maxX = double.MinValue;
            
            // Rows may differ in length; each row is scanned to its own Length, so ragged matrices
            // work. For { {3, 1}, {7} } the scan ends with minX 1.
            foreach (var item in mat) 
            {
                for (int i = 0; i < item.Length; i++) 
                {
                    maxX = Math.Max(maxX, item[i]);
                    minX = Math.Min(minX, item[i]);
                }
            }
            // The result is the smallest value across all rows, not the minimum of any single
            // column.
            return minX;
        }

        /// <summary>
        /// Find X maximum from vector function.
        /// </summary>
        /// <param name="vec">Data vector.</param>
        /// <returns><see cref="Double"/> value of maximum X.</returns>
        private double FindXMax(double[] vec) 
        {
            
            // Enumerable.Max throws InvalidOperationException on an empty array.
            return vec.Max<double>();
        }

        /// <summary>
        /// Find X maximum from matrix function.
        /// </summary>
        /// <param name="mat">Matrix of X data.</param>
        /// <returns><see cref="Double"/> value for maximum X in matrix.</returns>
        private double FindXMax(List<double[]> mat) 
        {
            // With an empty list, or only empty rows, the loop never runs and double.MinValue is
            // returned.
            double minX = double.MaxValue;
            double maxX = double.MinValue;
            
            foreach (var item in mat) 
            {
                for (int i = 0; i < item.Length; i++) 
                {
                    maxX = Math.Max(maxX, item[i]);
                    minX = Math.Min(minX, item[i]);
                }
            }
            // For { {3, 1}, {7} } this returns 7, the largest value in any row.
            return maxX;
        }

        /// <summary>
        /// Find Y minimum from vector function.
        /// </summary>
        /// <param name="vec">Data vector.</param>
        /// <returns><see cref="Double"/> value of minimum Y.</returns>
        private double FindYMin(double[] vec) 
        {
            
            // Same computation as the X vector overload; only the axis the caller uses it for
            // differs. An empty array throws.
            return vec.Min<double>();
        }

        /// <summary>
        /// Find Y minimum from matrix function.
        /// </summary>
        /// <param name="mat">Matrix of Y data.</param>
        /// <returns><see cref="Double"/> value for minimum y in matrix.</returns>
        private double FindYMin(List<double[]> mat) 
        {
            // Same scan as the X matrix overload. An empty list yields double.MaxValue.
            double minX = double.MaxValue;
            double maxX = double.MinValue;
            
            foreach (var item in mat) 
            {
                for (int i = 0; i < item.Length; i++) 
                {
                    maxX = Math.Max(maxX, item[i]);
                    minX = Math.Min(minX, item[i]);
                }
            }
            return minX;
        }

        /// <summary>
        /// Find Y maximum from vector function.
        /// </summary>
        /// <param name="vec">Data vector.</param>
        /// <returns><see cref="Double"/> value of maximum Y.</returns>
        private double FindYMax(double[] vec) 
        {
            
            // An empty array throws InvalidOperationException.
            return vec.Max<double>();
        }

        /// <summary>
        /// Find Y maximum from matrix function.
        /// </summary>
        /// <param name="mat">Matrix of Y data.</param>
        /// <returns><see cref="Double"/> value for maximum Y in matrix.</returns>
        private double FindYMax(List<double[]> mat) 
        {
            // Same scan as the X matrix overload. An empty list yields double.MinValue.
            double minX = double.MaxValue;
            double maxX = double.MinValue;
            
            foreach (var item in mat) 
            {
                for (int i = 0; i < item.Length; i++) 
                {
                    maxX = Math.Max(maxX, item[i]);
                    minX = Math.Min(minX, item[i]);
                }
            }
            return maxX;
        }

        /// <summary>
        /// Find Z Maximum function.
        /// </summary>
        /// <param name="vec">Data vector.</param>
        /// <returns><see cref="Double"/> value of maximum z.</returns>
        private double FindZMax(double[] vec) 
        {
            // An empty array throws InvalidOperationException.
            return vec.Max<double>();
        }

        /// <summary>
        /// Find Z Maximum function.
        /// </summary>
        /// <param name="mat">Data matrix.</param>
        /// <returns><see cref="Double"/> value of maximum z.</returns>
        private double FindZMax(List<double[]> mat) 
        {
            // Scans every element of every row. No elements at all leaves double.MinValue as the
            // result.
            double minZ = double.MaxValue;
            double maxZ = double.MinValue;
            
            foreach (var item in mat) 
            {
                for (int i = 0; i < item.Length; i++) 
                {
                    maxZ = Math.Max(maxZ, item[i]);
                    minZ = Math.Min(minZ, item[i]);
                }
            }
            // For { {2, 5}, {-1} } the running maximum goes 2, 5, 5, so 5 is returned.
            return maxZ;
        }

        /// <summary>
        /// Converts a pixel length to typographic points, at 72 points per inch, using the
        /// control's horizontal DPI.
        /// </summary>
        public int PixelsToPoints(int pixels)
        {
            // CreateGraphics needs the control's window handle, so the DPI read here is the one
            // for the display that hosts the control.
            Graphics _g = this.CreateGraphics();
            // pixels * 72 is integer arithmetic, then it is divided by the float DpiX.
            // Convert.ToInt32 rounds half to even. At 96 DPI, 100 px gives 7200 / 96 = 75, and 10
            // px gives 7.5, which rounds to 8.
            int nPoints = Convert.ToInt32(pixels * 72 / _g.DpiX);
            // The Graphics object holds a native device context, so it is disposed before
            // returning rather than left to the finalizer.
            _g.Dispose();
            return nPoints;
            
        }

        /// <summary>
        /// An empty altitudeStyle leaves sp.ResponsePlotStyle untouched. Otherwise the
        /// comma-separated tokens are handed to SetResponsePlotStyle and its result is stored.
        /// </summary>
        private void SetAltitudeStyle()
        {
            if (altitudeStyle != "") 
            {
                // RemoveEmptyEntries drops the blanks from input like "A,,B". Tokens are not
                // trimmed, so "A, B" yields " B" with a leading space.
                string[] style = altitudeStyle.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
                ResponsePlotStyles ps = this.SetResponsePlotStyle(style);
                sp.ResponsePlotStyle = ps;
            }
        }

        /// <summary>
        /// Chooses a SetBackground overload by the runtime type of outsideColor. A boxed int or
        /// double goes to the numeric overload, an int[] is converted to a color, and an object[]
        /// of length 2 or 3 supplies color, fill style and an optional number. Any other type, such
        /// as a boxed long or float, or any other array length, sets nothing.
        /// </summary>
        public void SetBackground() 
        {
            // The is-test matches only exactly boxed int or double values, and both are widened to
            // double for the call.
            if ((this.outsideColor is int) || (this.outsideColor is double)) 
            {
                this.sp.SetBackground(Convert.ToDouble(this.outsideColor));
            }
            else if (this.outsideColor is int[])  // int[]
            {
                // An int[] never matches the object[] test below, because arrays of value types
                // are not covariant with object[]. So this branch is the only path for plain
                // integer arrays.
                this.sp.SetBackground(Extensions.ConvertToColor(this.outsideColor));
            }
            else if (outsideColor is object[]) 
            {
                
                object[] v = (object[])this.outsideColor;
                // Example: { colorValue, "GradientTop" } takes this branch. The name reaches
                // SetFillStyle, which matches case-insensitively and falls back to Background for
                // unknown names.
                if (v.Length == 2) 
                {
                    this.sp.SetBackground(Extensions.ConvertToColor(v[0]), this.SetFillStyle(v[1].ToString()));
                }
                else if (v.Length == 3) 
                {
                    this.sp.SetBackground(Extensions.ConvertToColor(v[0]), this.SetFillStyle(v[1].ToString()), Convert.ToDouble(v[2]));
                }
            }
            
        }

        /// <summary>
        /// Applies bar-chart flags only when type is exactly "bar" or "floatbar". The comparison is
        /// case-sensitive, so "Bar" skips the whole method.
        /// </summary>
        private void SetBarChartStyle()
        {
            if ((this.type == "bar") || (this.type == "floatbar"))
            {
                if (barChartStyle != "") 
                {
                    // Tokens must match the flag names exactly, including case and with no
                    // surrounding spaces. Unknown tokens are ignored.
                    string[] style = barChartStyle.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
                    // The loop starts from the current sp.BarChartStyle, so flags that are already
                    // set stay set. This method can only add flags.
                    Garvirel.BarChartStyles bcs = sp.BarChartStyle;

                    // Each check is independent, so the order of tokens in the string does not
                    // matter. Example: "GridLines,StackedBars" adds both flags.
                    if (style.Contains("CroppedAxes")) { bcs |= Garvirel.BarChartStyles.CroppedAxes; };
                    if (style.Contains("ExplodeAxes")) { bcs |= Garvirel.BarChartStyles.ExplodeAxes; };
                    if (style.Contains("FloatingBars")) { bcs |= Garvirel.BarChartStyles.FloatingBars; };
                    if (style.Contains("ForceZero")) { bcs |= Garvirel.BarChartStyles.ForceZero; };
                    if (style.Contains("FrameAxes")) { bcs |= Garvirel.BarChartStyles.FrameAxes; };
                    if (style.Contains("GridLines")) { bcs |= Garvirel.BarChartStyles.GridLines; };
                    if (style.Contains("Horizontal")) { bcs |= Garvirel.BarChartStyles.Horizontal; };
                    if (style.Contains("Indexed")) { bcs |= Garvirel.BarChartStyles.Indexed; };
                    if (style.Contains("Logarithmic")) { bcs |= Garvirel.BarChartStyles.Logarithmic; };
                    if (style.Contains("NoAxes")) { bcs |= Garvirel.BarChartStyles.NoAxes; };
                    if (style.Contains("OverlayGrid")) { bcs |= Garvirel.BarChartStyles.OverlayGrid; };
                    if (style.Contains("StackedBars")) { bcs |= Garvirel.BarChartStyles.StackedBars; };
                    if (style.Contains("TicksBetween")) { bcs |= Garvirel.BarChartStyles.TicksBetween; };
                    if (style.Contains("ValueTags")) { bcs |= Garvirel.BarChartStyles.ValueTags; };
                    
                    // The combined value is written back in one assignment, after all tokens have
                    // been checked.
                    sp.BarChartStyle = bcs;
                }
            }
         }


        /// <summary>
        /// This function sets the cloud chart styles based on the style string.
        /// </summary>
        /// <param name="style">String[] style.</param>
        private CloudChartStyles SetCloudChartStyle(string[] style)
        {
            // Starts from the current sp.CloudChartStyle, so the returned value keeps the existing
            // flags plus the matched tokens. The caller is responsible for assigning it back.
            CloudChartStyles cs = sp.CloudChartStyle;

            // Contains is an exact, case-sensitive match against each token, so "contours" or "
            // Contours" adds nothing.
            if (style.Contains<string>("AltitudeShading")) { cs |= CloudChartStyles.AltitudeShading; };
            if (style.Contains<string>("Contours")) { cs |= CloudChartStyles.Contours; };
            if (style.Contains<string>("Curves")) { cs |= CloudChartStyles.Curves; };
            if (style.Contains<string>("Fine")) { cs |= CloudChartStyles.Fine; };
            if (style.Contains<string>("FlatText")) { cs |= CloudChartStyles.FlatText; };
            if (style.Contains<string>("GridLines")) { cs |= CloudChartStyles.GridLines; };
            if (style.Contains<string>("HaloMarkers")) { cs |= CloudChartStyles.HaloMarkers; };
            if (style.Contains<string>("Indexed")) { cs |= CloudChartStyles.Indexed; };
            if (style.Contains<string>("Lines")) { cs |= CloudChartStyles.Lines; };
            if (style.Contains<string>("ModelFit")) { cs |= CloudChartStyles.ModelFit; };
            if (style.Contains<string>("NoAxes")) { cs |= CloudChartStyles.NoAxes; };
            if (style.Contains<string>("NoMarkers")) { cs |= CloudChartStyles.NoMarkers; };
            if (style.Contains<string>("ProjectContours")) { cs |= CloudChartStyles.ProjectContours; };
            if (style.Contains<string>("Risers")) { cs |= CloudChartStyles.Risers; };
            if (style.Contains<string>("ScaleBar")) { cs |= CloudChartStyles.ScaleBar; };
            if (style.Contains<string>("SurfaceShading")) { cs |= CloudChartStyles.SurfaceShading; };
            if (style.Contains<string>("TiledSurface")) { cs |= CloudChartStyles.TiledSurface; };
            if (style.Contains<string>("TrendSurface")) { cs |= CloudChartStyles.TrendSurface; };
            // WallShading has a side effect as well as a flag. It sets the three wall fill styles
            // on sp right away, even though the flag itself only reaches sp once the caller
            // assigns the returned value.
            if (style.Contains<string>("WallShading")) 
            {
                cs |= CloudChartStyles.WallShading;
                sp.SetWallFillStyles(Garvirel.FillStyle.GradientBottomRight, Garvirel.FillStyle.GradientBottomLeft, Garvirel.FillStyle.GradientTopLeft);
            };
            if (style.Contains<string>("XYPlot")) { cs |= CloudChartStyles.XYPlot; };

            // The returned value combines the prior flags with the new ones; nothing is ever
            // removed.
            return cs;
        }

        /// <summary>
        /// This function sets the fill style based on the style string.
        /// </summary>
        /// <param name="style">String style.</param>
        private Garvirel.FillStyle SetFillStyle(string style)
        {
            // Trim and ToLower make the lookup tolerant of case and surrounding spaces, so "
            // GradientTopLeft " maps to GradientTopLeft.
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
                // Unrecognised names, including an empty string, fall back to Background rather
                // than throwing.
                default:
                    return Garvirel.FillStyle.Background;
            }
        }

        /// <summary>
        /// A null fitOrder leaves the fit order unchanged. Otherwise the value is converted to an
        /// int vector, and its length picks the overload.
        /// </summary>
        private void SetFitOrder()
        {
            if (this.fitOrder != null) 
            {
                int[] order = Extensions.ConvertToIntVec(this.fitOrder);
                // One entry sets a single order, and two entries call the two-argument overload.
                // Any other length, including zero, sets nothing.
                if (order.Length == 1) 
                {
                    sp.SetOrderOfFit(order[0]);
                }
                else if (order.Length == 2) 
                {
                    // The entries are passed in array order: order[0] first, then order[1].
                    sp.SetOrderOfFit(order[0], order[1]);
                }
            }
        }

        /// <summary>
        /// Applies fitSurfaceStyle tokens as cloud-chart flags. It writes the same
        /// sp.CloudChartStyle as SetPlanesStyle, so flags from both strings accumulate.
        /// </summary>
        private void SetFitSurfaceStyle() 
        {
            if (fitSurfaceStyle != "") 
            {
                string[] style = fitSurfaceStyle.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);

                // A "WallShading" token also sets the wall fill styles inside SetCloudChartStyle.
                CloudChartStyles cs = this.SetCloudChartStyle(style);
                sp.CloudChartStyle = cs;
            }
        }

        /// <summary>
        /// This function sets the tower chart style based on the flatTowerStyle string.
        /// </summary>
        private void SetFlatTowerStyle()
        {
            // An empty flatTowerStyle leaves sp.TowerChartStyle unchanged. Otherwise the split
            // tokens go to SetTowerChartStyle, whose result is assigned.
            if (flatTowerStyle != "") 
            {
                string[] style = flatTowerStyle.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
                TowerChartStyles ts = this.SetTowerChartStyle(style);
                sp.TowerChartStyle = ts;
            }
        }

        /// <summary>
        /// Returns sp.FootnoteStyle with the matched flags ORed in. Nothing is written to sp here,
        /// so the caller must assign the result.
        /// </summary>
        private Garvirel.FootnoteStyles SetFootnoteStyle(string[] style)
        {
            // Only "Center", "NoWrap", "Right" and "RuledAbove" are recognised, with
            // case-sensitive exact matches. All other tokens are ignored.
            Garvirel.FootnoteStyles fn = sp.FootnoteStyle;
            if (style.Contains<string>("Center")) { fn |= Garvirel.FootnoteStyles.Center; };
            if (style.Contains<string>("NoWrap")) { fn |= Garvirel.FootnoteStyles.NoWrap; };
            if (style.Contains<string>("Right")) { fn |= Garvirel.FootnoteStyles.Right; };
            if (style.Contains<string>("RuledAbove")) { fn |= Garvirel.FootnoteStyles.RuledAbove; };
            return fn;
        }

        /// <summary>
        /// This function sets the heading style.
        /// </summary>
        private void SetHeadingStyle()
        {
            // The current heading style is read even when headingStyle is empty, but it is written
            // back only inside the non-empty branch.
            Garvirel.HeadingStyles hs = sp.HeadingStyle;
            if (this.headingStyle != "") 
            {
                string[] style = headingStyle.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);

                if (style.Contains<string>("Bottom")) { hs |= Garvirel.HeadingStyles.Bottom; };
                if (style.Contains<string>("Left")) { hs |= Garvirel.HeadingStyles.Left; };
                // Both spellings "NoWrap" and "Nowrap" are accepted for this one flag. The other
                // tokens must match exactly.
                if (style.Contains<string>("NoWrap") || style.Contains<string>("Nowrap")) { hs |= Garvirel.HeadingStyles.NoWrap; };
                if (style.Contains<string>("Opaque")) { hs |= Garvirel.HeadingStyles.Opaque; };
                if (style.Contains<string>("Right")) { hs |= Garvirel.HeadingStyles.Right; };
                if (style.Contains<string>("RuledBelow")) { hs |= Garvirel.HeadingStyles.RuledBelow; };

                // Flags are only added to the existing value. A heading flag that was set before
                // stays set, even if the string omits it.
                sp.HeadingStyle = hs;
                
            }
            
        }

        /// <summary>
        /// This function sets the line graph style.
        /// </summary>
        private void SetLineGraphStyle()
        {
            // An empty lineGraphStyle leaves sp.LineGraphStyle untouched.
            if (this.lineGraphStyle != "") 
            {
                string[] style = this.lineGraphStyle.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);

                // The value accumulates onto the current sp.LineGraphStyle. Example: if Markers is
                // already set and the string is "Curves", both are set afterwards.
                Garvirel.LineGraphStyles lgs = sp.LineGraphStyle;

                if (style.Contains<string>("AnnotateModel")) { lgs |= Garvirel.LineGraphStyles.AnnotateModel; };
                if (style.Contains<string>("ArrowLines")) { lgs |= Garvirel.LineGraphStyles.ArrowLines; };
                if (style.Contains<string>("CellsCreated")) { lgs |= Garvirel.LineGraphStyles.CellsCreated; };
                if (style.Contains<string>("Clipped")) { lgs |= Garvirel.LineGraphStyles.Clipped; };
                if (style.Contains<string>("CrispEdges")) { lgs |= Garvirel.LineGraphStyles.CrispEdges; };
                if (style.Contains<string>("CroppedAxes")) { lgs |= Garvirel.LineGraphStyles.CroppedAxes; };
                if (style.Contains<string>("Curves")) { lgs |= Garvirel.LineGraphStyles.Curves; };
                if (style.Contains<string>("ExplodeAxes")) { lgs |= Garvirel.LineGraphStyles.ExplodeAxes; };
                if (style.Contains<string>("Filled")) { lgs |= Garvirel.LineGraphStyles.Filled; };
                if (style.Contains<string>("FrameAxes")) { lgs |= Garvirel.LineGraphStyles.FrameAxes; };
                if (style.Contains<string>("GridLines")) { lgs |= Garvirel.LineGraphStyles.GridLines; };
                if (style.Contains<string>("GrowthCurve")) { lgs |= Garvirel.LineGraphStyles.GrowthCurve; };
                if (style.Contains<string>("HaloMarkers")) { lgs |= Garvirel.LineGraphStyles.HaloMarkers; };
                if (style.Contains<string>("Indexed")) { lgs |= Garvirel.LineGraphStyles.Indexed; };
                if (style.Contains<string>("Markers")) { lgs |= Garvirel.LineGraphStyles.Markers; };
                if (style.Contains<string>("ModelFit")) { lgs |= Garvirel.LineGraphStyles.ModelFit; };
                if (style.Contains<string>("NoAxes")) { lgs |= Garvirel.LineGraphStyles.NoAxes; };
                if (style.Contains<string>("NoLines")) { lgs |= Garvirel.LineGraphStyles.NoLines; };
                if (style.Contains<string>("OnTopModel")) { lgs |= Garvirel.LineGraphStyles.OnTopModel; };
                if (style.Contains<string>("OverlayGrid")) { lgs |= Garvirel.LineGraphStyles.OverlayGrid; };
                if (style.Contains<string>("Risers")) { lgs |= Garvirel.LineGraphStyles.Risers; };
                if (style.Contains<string>("SegmentLines")) { lgs |= Garvirel.LineGraphStyles.SegmentLines; };
                if (style.Contains<string>("SkipRepeats")) { lgs |= Garvirel.LineGraphStyles.SkipRepeats; };
                if (style.Contains<string>("SkipRuns")) { lgs |= Garvirel.LineGraphStyles.SkipRuns; };
                if (style.Contains<string>("SurfaceShading")) { lgs |= Garvirel.LineGraphStyles.SurfaceShading; };
                if (style.Contains<string>("TrendLine")) { lgs |= Garvirel.LineGraphStyles.TrendLine; };
                if (style.Contains<string>("ValueTags")) { lgs |= Garvirel.LineGraphStyles.ValueTags; };
                if (style.Contains<string>("XYPlot")) { lgs |= Garvirel.LineGraphStyles.XYPlot; };
                // A single assignment writes all the matched flags together.
                sp.LineGraphStyle = lgs;
            }

        }


        /// <summary>
        /// Maps each style name to a LineStyle, position by position, and returns an array the same
        /// length as the input. Example: { "Dash", " dot ", "x" } gives Dash, Dot, Solid. An empty
        /// input gives an empty array.
        /// </summary>
        public Garvirel.LineStyle[] SetLineStyles(String[] lineStyles)
        {
            Garvirel.LineStyle[] ls = new Garvirel.LineStyle[lineStyles.Length];

            for (int i = 0; i < lineStyles.Length; i++)
            {
                // Trimming and lower-casing make each name case-insensitive and tolerant of
                // padding.
                switch (lineStyles[i].Trim().ToLower())
                {
                    case "dash":
                        ls[i] = Garvirel.LineStyle.Dash;
                        break;
                    case "dashdot":
                        ls[i] = Garvirel.LineStyle.DashDot;
                        break;
                    case "dashdotdot":
                        ls[i] = Garvirel.LineStyle.DashDotDot;
                        break;
                    case "dot":
                        ls[i] = Garvirel.LineStyle.Dot;
                        break;
                    case "invisible":
                        ls[i] = Garvirel.LineStyle.Invisible;
                        break;
                    case "solid":
                        ls[i] = Garvirel.LineStyle.Solid;
                        break;
                    // Unknown names become Solid, so every slot gets a valid value and the output
                    // length always equals the input length.
                    default:
                        ls[i] = Garvirel.LineStyle.Solid;
                        break;
                }
            }
            return ls;
        }

        /// <summary>
        /// A null lineWidth sets nothing. A single width goes to the scalar SetPenWidths overload,
        /// and any other length, including zero, passes the whole array.
        /// </summary>
        public void SetLineWidth(int length)
        {
            if (this.lineWidth != null) 
            {
                if (lineWidth.Length == 1) 
                {
                    this.sp.SetPenWidths(this.lineWidth[0]);
                }
                else 
                {
                    // The array overload receives lineWidth itself, with its element order
                    // unchanged.
                    this.sp.SetPenWidths(this.lineWidth);
                }
            }
        }

        /// <summary>
        /// A single string is wrapped in a one-element array, so both forms reach SetKeyText as
        /// string[]. A null legend, or any other type, leaves the key text unchanged.
        /// </summary>
        private void SetLegend()
        {
            if (this.legend != null) 
            {
                if (legend is string) 
                {
                    sp.SetKeyText(new string[] { (string)legend });
                }
                else if (legend is string[]) 
                {
                    // The cast passes the same array instance, not a copy.
                    sp.SetKeyText((string[])legend);
                }
            }
        }

        /// <summary>
        /// Returns sp.NoteStyle with the matched note flags added, using exact, case-sensitive
        /// token matches. The caller must assign the result, because nothing is written to sp here.
        /// </summary>
        private Garvirel.NoteStyles SetNoteStyle(string[] style)
        {
            Garvirel.NoteStyles ns = sp.NoteStyle;
            if (style.Contains<string>("Absolute")) { ns |= Garvirel.NoteStyles.Absolute; };
            if (style.Contains<string>("Baseline")) { ns |= Garvirel.NoteStyles.Baseline; };
            if (style.Contains<string>("Bottom")) { ns |= Garvirel.NoteStyles.Bottom; };
            if (style.Contains<string>("Boxed")) { ns |= Garvirel.NoteStyles.Boxed; };
            if (style.Contains<string>("CenterAlign")) { ns |= Garvirel.NoteStyles.CenterAlign; };
            if (style.Contains<string>("Cropped")) { ns |= Garvirel.NoteStyles.Cropped; };
            if (style.Contains<string>("Middle")) { ns |= Garvirel.NoteStyles.Middle; };
            if (style.Contains<string>("Opaque")) { ns |= Garvirel.NoteStyles.Opaque; };
            if (style.Contains<string>("Percentage")) { ns |= Garvirel.NoteStyles.Percentage; };
            if (style.Contains<string>("RightAlign")) { ns |= Garvirel.NoteStyles.RightAlign; };
            if (style.Contains<string>("Rounded")) { ns |= Garvirel.NoteStyles.Rounded; };
            if (style.Contains<string>("Shadowed")) { ns |= Garvirel.NoteStyles.Shadowed; };
            if (style.Contains<string>("TopAlign")) { ns |= Garvirel.NoteStyles.TopAlign; };
            return ns;
        }

        /// <summary>
        /// Splits planesStyle and applies it through SetCloudChartStyle. It shares
        /// sp.CloudChartStyle with SetFitSurfaceStyle, so whichever runs second adds its flags to
        /// the first one's.
        /// </summary>
        private void SetPlanesStyle() 
        {
            if (planesStyle != "") 
            {
                string[] style = planesStyle.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
                // A "WallShading" token here also sets the wall fill styles right away.
                CloudChartStyles cs = this.SetCloudChartStyle(style);
                sp.CloudChartStyle = cs;
            }
            
        }

        /// <summary>
        /// An empty polarChartStyle leaves sp.PolarChartStyle untouched.
        /// </summary>
        private void SetPolarChartStyle() 
        {
            if (this.polarChartStyle != "") 
            {
                string[] style = this.polarChartStyle.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);

                // Matching starts from the existing polar flags. Tokens must match the flag names
                // exactly, and unknown tokens are skipped.
                Garvirel.PolarChartStyles pcs = sp.PolarChartStyle;

                if (style.Contains<string>("ArrowLines")) { pcs |= Garvirel.PolarChartStyles.ArrowLines; };
                if (style.Contains<string>("ClockFace")) { pcs |= Garvirel.PolarChartStyles.ClockFace; };
                if (style.Contains<string>("CompassPlot")) { pcs |= Garvirel.PolarChartStyles.CompassPlot; };
                if (style.Contains<string>("Curves")) { pcs |= Garvirel.PolarChartStyles.Curves; };
                if (style.Contains<string>("GridLines")) { pcs |= Garvirel.PolarChartStyles.GridLines; };
                if (style.Contains<string>("HaloMarkers")) { pcs |= Garvirel.PolarChartStyles.HaloMarkers; };
                if (style.Contains<string>("HollowCenter")) { pcs |= Garvirel.PolarChartStyles.HollowCenter; };
                if (style.Contains<string>("Indexed")) { pcs |= Garvirel.PolarChartStyles.Indexed; };
                if (style.Contains<string>("Markers")) { pcs |= Garvirel.PolarChartStyles.Markers; };
                if (style.Contains<string>("NoAxes")) { pcs |= Garvirel.PolarChartStyles.NoAxes; };
                if (style.Contains<string>("NoLines")) { pcs |= Garvirel.PolarChartStyles.NoLines; };
                if (style.Contains<string>("OriginMarker")) { pcs |= Garvirel.PolarChartStyles.OriginMarker; };
                if (style.Contains<string>("OverlayGrid")) { pcs |= Garvirel.PolarChartStyles.OverlayGrid; };
                if (style.Contains<string>("Risers")) { pcs |= Garvirel.PolarChartStyles.Risers; };
                if (style.Contains<string>("SkipRepeats")) { pcs |= Garvirel.PolarChartStyles.SkipRepeats; };
                if (style.Contains<string>("SkipRuns")) { pcs |= Garvirel.PolarChartStyles.SkipRuns; };
                if (style.Contains<string>("SurfaceShading")) { pcs |= Garvirel.PolarChartStyles.SurfaceShading; };
                if (style.Contains<string>("ValueTags")) { pcs |= Garvirel.PolarChartStyles.ValueTags; };
                if (style.Contains<string>("XYPlot")) { pcs |= Garvirel.PolarChartStyles.XYPlot; };

                // The accumulated flags are written back only after every token has been checked.
                sp.PolarChartStyle = pcs;
                
            }
            
        }
    }
}
