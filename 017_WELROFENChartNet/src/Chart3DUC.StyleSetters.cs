/*
 * Turns the control's string and loosely typed settings into chart library values and applies them
 * to sp. Most setters split a comma-separated field into tokens and start from the flags sp
 * already holds. For each token they recognise, they OR in one flag, then write the combined value
 * back. Unknown tokens are ignored, and the setters that build flags themselves never clear one.
 * The cloud, response-plot and tower token sets are built by shared helpers, so several fields
 * feed the same sp property. The other setters dispatch on the runtime type of an object field
 * (legend, symbol size, value font) or map a string array to line styles.
 */
using System;
using System.Drawing;
using System.Linq;
using Garvirel;

namespace WELROFEN.ChartNet
{
    public partial class Chart3DUC : EmbeddableUserControl, IChart3DUC, IProvideClassInfo
    {
        // methods
        private void SetLineGraphStyle()
        {
            // An empty field leaves sp.LineGraphStyle untouched. A field made only of commas gets
            // past this check but yields no tokens, so the existing value is written back
            // unchanged.
            if (lineGraphStyle == "")
                return;

            // RemoveEmptyEntries drops the blanks left by doubled or trailing commas. Tokens are
            // not trimmed, though, so "Markers, Curves" yields " Curves", which matches no check
            // below.
            string[] tokens = lineGraphStyle.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            // Starting from the current value keeps flags set elsewhere, so this method can only
            // add flags, never remove them.
            Garvirel.LineGraphStyles style = sp.LineGraphStyle;
        
            // This is LINQ's Contains with default string equality, an exact and case-sensitive
            // match, so "markers" is ignored. The checks are independent ORs, so their order has
            // no effect on the result.
            if (tokens.Contains("AnnotateModel"))
                style = style | Garvirel.LineGraphStyles.AnnotateModel;

            if (tokens.Contains("ArrowLines"))
                style = style | Garvirel.LineGraphStyles.ArrowLines;
        
            if (tokens.Contains("CellsCreated"))
                style = style | Garvirel.LineGraphStyles.CellsCreated;
        
            if (tokens.Contains("Clipped"))
                style = style | Garvirel.LineGraphStyles.Clipped;
        
            if (tokens.Contains("CrispEdges"))
                style = style | Garvirel.LineGraphStyles.CrispEdges;
        
            if (tokens.Contains("CroppedAxes"))
                style = style | Garvirel.LineGraphStyles.CroppedAxes;
        
            if (tokens.Contains("Curves"))
                style = style | Garvirel.LineGraphStyles.Curves;
        
            if (tokens.Contains("ExplodeAxes"))
                style = style | Garvirel.LineGraphStyles.ExplodeAxes;
        
            if (tokens.Contains("Filled"))
                style = style | Garvirel.LineGraphStyles.Filled;
        
            if (tokens.Contains("FrameAxes"))
                style = style | Garvirel.LineGraphStyles.FrameAxes;
        
            if (tokens.Contains("GridLines"))
                style = style | Garvirel.LineGraphStyles.GridLines;
        
            if (tokens.Contains("GrowthCurve"))
                style = style | Garvirel.LineGraphStyles.GrowthCurve;
        
            if (tokens.Contains("HaloMarkers"))
                style = style | Garvirel.LineGraphStyles.HaloMarkers;
        
            if (tokens.Contains("Indexed"))
                style = style | Garvirel.LineGraphStyles.Indexed;
        
            if (tokens.Contains("Markers"))
                style = style | Garvirel.LineGraphStyles.Markers;
        
            if (tokens.Contains("ModelFit"))
                style = style | Garvirel.LineGraphStyles.ModelFit;
        
            if (tokens.Contains("NoAxes"))
                style = style | Garvirel.LineGraphStyles.NoAxes;
        
            if (tokens.Contains("NoLines"))
                style = style | Garvirel.LineGraphStyles.NoLines;
        
            if (tokens.Contains("OnTopModel"))
                style = style | Garvirel.LineGraphStyles.OnTopModel;
        
            if (tokens.Contains("OverlayGrid"))
                style = style | Garvirel.LineGraphStyles.OverlayGrid;
        
            if (tokens.Contains("Risers"))
                style = style | Garvirel.LineGraphStyles.Risers;
        
            if (tokens.Contains("SegmentLines"))
                style = style | Garvirel.LineGraphStyles.SegmentLines;
        
            if (tokens.Contains("SkipRepeats"))
                style = style | Garvirel.LineGraphStyles.SkipRepeats;
        
            if (tokens.Contains("SkipRuns"))
                style = style | Garvirel.LineGraphStyles.SkipRuns;
        
            if (tokens.Contains("SurfaceShading"))
                style = style | Garvirel.LineGraphStyles.SurfaceShading;
        
            if (tokens.Contains("TrendLine"))
                style = style | Garvirel.LineGraphStyles.TrendLine;
        
            if (tokens.Contains("ValueTags"))
                style = style | Garvirel.LineGraphStyles.ValueTags;
        
            if (tokens.Contains("XYPlot"))
                style = style | Garvirel.LineGraphStyles.XYPlot;
        
            // Assigned even when no token matched, in which case the value is the same as before.
            sp.LineGraphStyle = style;
        }

        /// <summary>
        /// Maps each name to a LineStyle position by position, so the result has the same length as
        /// the input. Unlike the flag setters, matching here trims and lowercases first; {" Dash ",
        /// "DOT", "wavy"} gives Dash, Dot, Solid. Nothing is applied to sp; the caller uses the
        /// returned array.
        /// </summary>
        public Garvirel.LineStyle[] SetLineStyles(string[] lineStyles)
        {
            Garvirel.LineStyle[] lineStylesEnum = new Garvirel.LineStyle[lineStyles.Length];

            for (int i = 0; i < lineStyles.Length; i++)
            {
                // ToLower uses the current culture, and Trim removes surrounding whitespace before
                // the comparison.
                switch (lineStyles[i].Trim().ToLower())
                {
                    case "dash":
                        lineStylesEnum[i] = Garvirel.LineStyle.Dash;
                        break;

                    case "dashdot":
                        lineStylesEnum[i] = Garvirel.LineStyle.DashDot;
                        break;

                    case "dashdotdot":
                        lineStylesEnum[i] = Garvirel.LineStyle.DashDotDot;
                        break;

                    case "dot":
                        lineStylesEnum[i] = Garvirel.LineStyle.Dot;
                        break;

                    case "invisible":
                        lineStylesEnum[i] = Garvirel.LineStyle.Invisible;
                        break;

                    case "solid":
                        lineStylesEnum[i] = Garvirel.LineStyle.Solid;
                        break;

                    // Unrecognised names fall back to Solid rather than failing, so a misspelt
                    // name silently draws a solid line.
                    default:
                        lineStylesEnum[i] = Garvirel.LineStyle.Solid;
                        break;
                }
            }

            return lineStylesEnum;
        }

        /// <summary>
        /// Works from the lineWidth field, not from its parameter. A null field leaves the pen
        /// widths as they were.
        /// </summary>
        public void SetLineWidth(int length)
        {
            if (lineWidth != null)
            {
                // A one-element array goes to the scalar overload of SetPenWidths. Any other
                // length, including zero, is passed as the whole array.
                if (lineWidth.Length == 1)
                    sp.SetPenWidths(lineWidth[0]);
                else
                    sp.SetPenWidths(lineWidth);
            }
        }

        /// <summary>
        /// A lone string is wrapped in a one-element array, so both accepted forms reach the same
        /// SetKeyText overload. A legend of any other type changes nothing.
        /// </summary>
        private void SetLegend()
        {
            if (legend != null)
            {
                if (legend is string)
                    sp.SetKeyText(new string[] { (string)legend });
                else if (legend is string[])
                    sp.SetKeyText((string[])legend);
            }
        }

        /// <summary>
        /// Unlike most flag builders here, this only returns the combined flags and does not assign
        /// sp.NoteStyle; the caller must store the result. It starts from the current sp.NoteStyle,
        /// so it only adds flags, and it matches names exactly and case-sensitively.
        /// </summary>
        private Garvirel.NoteStyles SetNoteStyle(string[] style)
        {
            Garvirel.NoteStyles noteStyle = sp.NoteStyle;

            if (style.Contains("Absolute"))
                noteStyle = noteStyle | Garvirel.NoteStyles.Absolute;
        
            if (style.Contains("Baseline"))
                noteStyle = noteStyle | Garvirel.NoteStyles.Baseline;
        
            if (style.Contains("Bottom"))
                noteStyle = noteStyle | Garvirel.NoteStyles.Bottom;
        
            if (style.Contains("Boxed"))
                noteStyle = noteStyle | Garvirel.NoteStyles.Boxed;
        
            if (style.Contains("CenterAlign"))
                noteStyle = noteStyle | Garvirel.NoteStyles.CenterAlign;
        
            if (style.Contains("Cropped"))
                noteStyle = noteStyle | Garvirel.NoteStyles.Cropped;
        
            if (style.Contains("Middle"))
                noteStyle = noteStyle | Garvirel.NoteStyles.Middle;
        
            if (style.Contains("Opaque"))
                noteStyle = noteStyle | Garvirel.NoteStyles.Opaque;
        
            if (style.Contains("Percentage"))
                noteStyle = noteStyle | Garvirel.NoteStyles.Percentage;
        
            if (style.Contains("RightAlign"))
                noteStyle = noteStyle | Garvirel.NoteStyles.RightAlign;
        
            if (style.Contains("Rounded"))
                noteStyle = noteStyle | Garvirel.NoteStyles.Rounded;
        
            if (style.Contains("Shadowed"))
                noteStyle = noteStyle | Garvirel.NoteStyles.Shadowed;
        
            if (style.Contains("TopAlign"))
                noteStyle = noteStyle | Garvirel.NoteStyles.TopAlign;
        
            return noteStyle;
        }

        /// <summary>
        /// Uses the same split rules as SetLineGraphStyle, but SetCloudChartStyle builds the flags.
        /// SetScatterStyle and SetTrendSurfaceStyle write the same sp.CloudChartStyle property, so
        /// when more than one of them runs, the last assignment is what sp keeps.
        /// </summary>
        private void SetPlanesStyle()
        {
            if (planesStyle == "")
                return;

            string[] tokens = planesStyle.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            CloudChartStyles style = SetCloudChartStyle(tokens);

            sp.CloudChartStyle = style;
        }

        /// <summary>
        /// Polar version of the SetLineGraphStyle pattern. Exact, case-sensitive tokens are ORed
        /// into the current sp.PolarChartStyle and written back, and unknown tokens are ignored.
        /// </summary>
        private void SetPolarChartStyle()
        {
            if (polarChartStyle == "")
                return;

            string[] tokens = polarChartStyle.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            Garvirel.PolarChartStyles style = sp.PolarChartStyle;
        
            if (tokens.Contains("ArrowLines"))
                style = style | Garvirel.PolarChartStyles.ArrowLines;
        
            if (tokens.Contains("ClockFace"))
                style = style | Garvirel.PolarChartStyles.ClockFace;
        
            if (tokens.Contains("CompassPlot"))
                style = style | Garvirel.PolarChartStyles.CompassPlot;
        
            if (tokens.Contains("Curves"))
                style = style | Garvirel.PolarChartStyles.Curves;
        
            if (tokens.Contains("GridLines"))
                style = style | Garvirel.PolarChartStyles.GridLines;
        
            if (tokens.Contains("HaloMarkers"))
                style = style | Garvirel.PolarChartStyles.HaloMarkers;
        
            if (tokens.Contains("HollowCenter"))
                style = style | Garvirel.PolarChartStyles.HollowCenter;
        
            if (tokens.Contains("Indexed"))
                style = style | Garvirel.PolarChartStyles.Indexed;
        
            if (tokens.Contains("Markers"))
                style = style | Garvirel.PolarChartStyles.Markers;
        
            if (tokens.Contains("NoAxes"))
                style = style | Garvirel.PolarChartStyles.NoAxes;
        
            if (tokens.Contains("NoLines"))
                style = style | Garvirel.PolarChartStyles.NoLines;
        
            if (tokens.Contains("OriginMarker"))
                style = style | Garvirel.PolarChartStyles.OriginMarker;
        
            if (tokens.Contains("OverlayGrid"))
                style = style | Garvirel.PolarChartStyles.OverlayGrid;
        
            if (tokens.Contains("Risers"))
                style = style | Garvirel.PolarChartStyles.Risers;
        
            if (tokens.Contains("SkipRepeats"))
                style = style | Garvirel.PolarChartStyles.SkipRepeats;
        
            if (tokens.Contains("SkipRuns"))
                style = style | Garvirel.PolarChartStyles.SkipRuns;
        
            if (tokens.Contains("SurfaceShading"))
                style = style | Garvirel.PolarChartStyles.SurfaceShading;
        
            if (tokens.Contains("ValueTags"))
                style = style | Garvirel.PolarChartStyles.ValueTags;
        
            if (tokens.Contains("XYPlot"))
                style = style | Garvirel.PolarChartStyles.XYPlot;
        
            sp.PolarChartStyle = style;
        }
        
        /// <summary>
        /// Shared by SetResponseStyle, SetSimpleSurfaceStyle and SetTiledSurfaceStyle. It starts
        /// from sp.ResponsePlotStyle, so when several of those callers run, their flags accumulate
        /// instead of replacing each other. It returns the flags without assigning them.
        /// </summary>
        private ResponsePlotStyles SetResponsePlotStyle(string[] style)
        {
            ResponsePlotStyles responseStyle = sp.ResponsePlotStyle;
        
            if (style.Contains("AltitudeShading"))
                responseStyle = responseStyle | ResponsePlotStyles.AltitudeShading;
        
            if (style.Contains("Contours"))
                responseStyle = responseStyle | ResponsePlotStyles.Contours;
        
            if (style.Contains("Curves"))
                responseStyle = responseStyle | ResponsePlotStyles.Curves;
        
            if (style.Contains("Fine"))
                responseStyle = responseStyle | ResponsePlotStyles.Fine;
        
            if (style.Contains("FlatText"))
                responseStyle = responseStyle | ResponsePlotStyles.FlatText;
        
            if (style.Contains("ForceZero"))
                responseStyle = responseStyle | ResponsePlotStyles.ForceZero;
        
            if (style.Contains("GridLines"))
                responseStyle = responseStyle | ResponsePlotStyles.GridLines;
        
            if (style.Contains("HaloMarkers"))
                responseStyle = responseStyle | ResponsePlotStyles.HaloMarkers;
        
            if (style.Contains("Markers"))
                responseStyle = responseStyle | ResponsePlotStyles.Markers;
        
            if (style.Contains("NoAxes"))
                responseStyle = responseStyle | ResponsePlotStyles.NoAxes;
        
            if (style.Contains("NoLines"))
                responseStyle = responseStyle | ResponsePlotStyles.NoLines;
        
            if (style.Contains("Risers"))
                responseStyle = responseStyle | ResponsePlotStyles.Risers;
        
            if (style.Contains("ScaleBar"))
                responseStyle = responseStyle | ResponsePlotStyles.ScaleBar;
        
            if (style.Contains("TiledSurface"))
                responseStyle = responseStyle | ResponsePlotStyles.TiledSurface;
        
            // WallShading has a side effect the other tokens lack. The wall fill styles are set on
            // sp at once, before the caller stores the returned flags, and they stay set even if
            // that result is never assigned.
            if (style.Contains("WallShading"))
            {
                responseStyle = responseStyle | ResponsePlotStyles.WallShading;
                // Sets three gradient fills in this order. SetTowerChartStyle sets the same list
                // for its own WallShading token.
                sp.SetWallFillStyles(new Garvirel.FillStyle[] { Garvirel.FillStyle.GradientBottomRight, Garvirel.FillStyle.GradientBottomLeft, Garvirel.FillStyle.GradientTopLeft });
            }
        
            return responseStyle;
        }

        /// <summary>
        /// An empty field leaves the response flags alone. Otherwise the tokens pass through
        /// SetResponsePlotStyle and the result replaces sp.ResponsePlotStyle.
        /// </summary>
        private void SetResponseStyle()
        {
            if (responseStyle == "")
                return;

            string[] tokens = responseStyle.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            ResponsePlotStyles style = SetResponsePlotStyle(tokens);

            sp.ResponsePlotStyle = style;
        }

        /// <summary>
        /// Second writer of sp.CloudChartStyle, with the same split rules as SetPlanesStyle.
        /// </summary>
        private void SetScatterStyle()
        {
            if (scatterStyle == "")
                return;

            string[] tokens = scatterStyle.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            CloudChartStyles style = SetCloudChartStyle(tokens);

            sp.CloudChartStyle = style;
        }

        /// <summary>
        /// Same as SetResponseStyle and SetTiledSurfaceStyle except for the source field. All three
        /// end by assigning sp.ResponsePlotStyle.
        /// </summary>
        private void SetSimpleSurfaceStyle()
        {
            if (simpleSurfaceStyle == "")
                return;

            string[] tokens = simpleSurfaceStyle.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            ResponsePlotStyles style = SetResponsePlotStyle(tokens);

            sp.ResponsePlotStyle = style;
        }

        /// <summary>
        /// Dispatches on the runtime type of symbolSize. Null, or any type not tested here, falls
        /// through every branch and leaves the marker scales unchanged. Scalars go to the
        /// single-value overload and arrays to the array overloads.
        /// </summary>
        private void SetSymbolSize()
        {
            if (symbolSize is bool)
                sp.SetMarkerScales(Convert.ToDouble((bool)symbolSize));
            else if (symbolSize is int)
                sp.SetMarkerScales(Convert.ToDouble((int)symbolSize));
            else if (symbolSize is double)
                sp.SetMarkerScales((double)symbolSize);
            else if (symbolSize is bool[])
                sp.SetMarkerScales(Extensions.ConvertToIntVec(symbolSize));
            else if (symbolSize is int[])
                sp.SetMarkerScales((int[])symbolSize);
            else if (symbolSize is double[])
                sp.SetMarkerScales((double[])symbolSize);
        }

        /// <summary>
        /// Third caller of SetResponsePlotStyle, so its flags add to those already on
        /// sp.ResponsePlotStyle.
        /// </summary>
        private void SetTiledSurfaceStyle()
        {
            if (tiledSurfaceStyle == "")
                return;

            string[] tokens = tiledSurfaceStyle.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            ResponsePlotStyles style = SetResponsePlotStyle(tokens);

            sp.ResponsePlotStyle = style;
        }

        /// <summary>
        /// Tower counterpart of SetResponsePlotStyle. It starts from the current
        /// sp.TowerChartStyle, ORs in exact-match tokens and returns the result for SetTowerStyle
        /// to store.
        /// </summary>
        private TowerChartStyles SetTowerChartStyle(string[] style)
        {
            TowerChartStyles towerStyle = sp.TowerChartStyle;

            if (style.Contains("FlatText"))
                towerStyle = towerStyle | TowerChartStyles.FlatText;
        
            if (style.Contains("ForceZero"))
                towerStyle = towerStyle | TowerChartStyles.ForceZero;
        
            if (style.Contains("GridLines"))
                towerStyle = towerStyle | TowerChartStyles.GridLines;
        
            if (style.Contains("Indexed"))
                towerStyle = towerStyle | TowerChartStyles.Indexed;
        
            if (style.Contains("NoAxes"))
                towerStyle = towerStyle | TowerChartStyles.NoAxes;
        
            if (style.Contains("Plain"))
                towerStyle = towerStyle | TowerChartStyles.Plain;
        
            // As in SetResponsePlotStyle, this token also applies the three-gradient wall fill to
            // sp immediately.
            if (style.Contains("WallShading"))
            {
                towerStyle = towerStyle | TowerChartStyles.WallShading;
                sp.SetWallFillStyles(new Garvirel.FillStyle[] { Garvirel.FillStyle.GradientBottomRight, Garvirel.FillStyle.GradientBottomLeft, Garvirel.FillStyle.GradientTopLeft });
            }
        
            return towerStyle;
        }

        /// <summary>
        /// An empty field leaves the tower flags alone. Otherwise the tokens are combined by
        /// SetTowerChartStyle and stored.
        /// </summary>
        private void SetTowerStyle()
        {
            if (towerStyle == "")
                return;

            string[] tokens = towerStyle.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            TowerChartStyles style = SetTowerChartStyle(tokens);

            sp.TowerChartStyle = style;
        }

        /// <summary>
        /// Third writer of sp.CloudChartStyle, alongside SetPlanesStyle and SetScatterStyle.
        /// </summary>
        private void SetTrendSurfaceStyle()
        {
            if (trendSurfaceStyle == "")
                return;

            string[] tokens = trendSurfaceStyle.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            CloudChartStyles style = SetCloudChartStyle(tokens);

            sp.CloudChartStyle = style;
        }

        /// <summary>
        /// Handles only the object[] form, read by position as [name, size, style code, color].
        /// Trailing entries may be left out, and a value that is not an object[] is ignored. Each
        /// entry present is applied through its own SetValueFont overload, in that order.
        /// </summary>
        private void SetValueFont()
        {
            if (valueFont == null)
                return;

            object font = valueFont;

            if (font is object[])
            {
                object[] arr = (object[])font;

                // The first entry must be a string, because the cast has no fallback.
                sp.SetValueFont((string)arr[0]);
               
                if (arr.Length > 1)
                    sp.SetValueFont(Convert.ToDouble(arr[1]));
               
                if (arr.Length > 2)
                {
                    FontStyle fontStyle = FontStyle.Regular;

                    // The code works as bits: 1 is Bold, 2 is Italic, 4 is Underline. So 5 gives
                    // Bold|Underline and 7 gives all three. Code 0 and any value outside 1–7 stay
                    // Regular.
                    switch (Convert.ToInt32(arr[2]))
                    {
                        case 1:
                            fontStyle = fontStyle | FontStyle.Bold;
                            break;

                        case 2:
                            fontStyle = fontStyle | FontStyle.Italic;
                            break;

                        case 3:
                            fontStyle = fontStyle | FontStyle.Bold | FontStyle.Italic;
                            break;

                        case 4:
                            fontStyle = fontStyle | FontStyle.Underline;
                            break;

                        case 5:
                            fontStyle = fontStyle | FontStyle.Bold | FontStyle.Underline;
                            break;

                        case 6:
                            fontStyle = fontStyle | FontStyle.Italic | FontStyle.Underline;
                            break;

                        case 7:
                            fontStyle = fontStyle | FontStyle.Bold | FontStyle.Italic | FontStyle.Underline;
                            break;

                        default:
                            break;
                    }

                    sp.SetValueFont(fontStyle);
                }

                if (arr.Length > 3)
                {
                    // A Color is used as is. Any other value is turned into an int array whose
                    // first three values are red, green and blue, so {255, 0, 0} gives opaque red.
                    if (arr[3] is Color)
                        sp.SetValueFont((Color)arr[3]);
                    else
                    {
                        int[] rgb;
                        
                        // An int[] is taken directly, and other forms go through
                        // Extensions.ConvertToIntVec.
                        if (arr[3] is int[])
                            rgb = (int[])arr[3];
                        else
                            rgb = Extensions.ConvertToIntVec(arr[3]);

                        // The three-argument FromArgb fixes alpha at 255 and ignores entries past
                        // index 2. It throws ArgumentException for any component outside 0–255.
                        sp.SetValueFont(Color.FromArgb(rgb[0], rgb[1], rgb[2]));
                    }
                }
            }
        }

        /// <summary>
        /// Value-tag version of the SetLineGraphStyle pattern. Exact, case-sensitive tokens are
        /// ORed into the current sp.ValueTagStyle, so existing flags are kept, and the combined
        /// value is written back.
        /// </summary>
        private void SetValueTagStyle()
        {
            if (valueTagStyle == "")
                return;

            // The split works as elsewhere: blank entries are dropped, but padding around a name
            // stops it from matching.
            string[] tokens = valueTagStyle.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            Garvirel.ValueTagStyles style = sp.ValueTagStyle;
        
            if (tokens.Contains("Angled"))
                style = style | Garvirel.ValueTagStyles.Angled;
        
            if (tokens.Contains("Center"))
                style = style | Garvirel.ValueTagStyles.Center;
        
            if (tokens.Contains("CumulativeValues"))
                style = style | Garvirel.ValueTagStyles.CumulativeValues;
        
            if (tokens.Contains("Duration"))
                style = style | Garvirel.ValueTagStyles.Duration;
        
            if (tokens.Contains("Hints"))
                style = style | Garvirel.ValueTagStyles.Hints;
        
            if (tokens.Contains("InheritColor"))
                style = style | Garvirel.ValueTagStyles.InheritColor;
        
            if (tokens.Contains("Inside"))
                style = style | Garvirel.ValueTagStyles.Inside;
        
            if (tokens.Contains("Left"))
                style = style | Garvirel.ValueTagStyles.Left;
        
            if (tokens.Contains("Middle"))
                style = style | Garvirel.ValueTagStyles.Middle;
        
            if (tokens.Contains("Normal"))
                style = style | Garvirel.ValueTagStyles.Normal;
        
            if (tokens.Contains("Opaque"))
                style = style | Garvirel.ValueTagStyles.Opaque;
        
            if (tokens.Contains("Radial"))
                style = style | Garvirel.ValueTagStyles.Radial;
        
            if (tokens.Contains("RecolorOutside"))
                style = style | Garvirel.ValueTagStyles.RecolorOutside;
        
            if (tokens.Contains("Right"))
                style = style | Garvirel.ValueTagStyles.Right;
        
            if (tokens.Contains("SectorValues"))
                style = style | Garvirel.ValueTagStyles.SectorValues;
        
            if (tokens.Contains("ShowAllTags"))
                style = style | Garvirel.ValueTagStyles.ShowAllTags;
        
            if (tokens.Contains("Tips"))
                style = style | Garvirel.ValueTagStyles.Tips;

            if (tokens.Contains("Vertical"))
                style = style | Garvirel.ValueTagStyles.Vertical;
        
            sp.ValueTagStyle = style;
        }
    }
}
