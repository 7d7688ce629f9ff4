/*
 * Publishes the chart control's settings as public properties, most of them backed by a private
 * field that the drawing code reads. Nearly every setter stores its value and then, only while
 * Reflect is true, calls Redraw, so callers can switch Reflect off, change many settings and
 * redraw once at the end. Text settings are stored in the form AV2ANSI produces and converted back
 * with ANSI2AV on every read, so a getter can return a different string than the field holds.
 * Loosely typed inputs (strings, string arrays, or int, double or bool vectors) are turned into
 * typed arrays such as cLineStyle and cMarker. Size and Where turn vectors into control geometry,
 * and Scale rebuilds the plot surface.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;
using System.Reflection;
using System.ComponentModel.Design.Serialization;

namespace WELROFEN.ChartNet
{
    public partial class Chart3DUC : EmbeddableUserControl, IChart3DUC, IProvideClassInfo
    {
        #region properties
        /// <summary>
        /// Lists the names of the Garvirel.TowerChartStyles enum for callers choosing a style;
        /// TowerStyles returns the same list.
        /// </summary>
        public string[] FlatTowerStyles
        {
            get
            {
                // Enum.GetNames returns names in the enum's value order, so OrderBy re-sorts them
                // alphabetically with the default string comparer. Each read builds a new array,
                // so changing the result does not affect later reads.
                return System.Enum.GetNames(typeof(Garvirel.TowerChartStyles)).OrderBy(n => n).ToArray();
            }
        }

        /// <summary>
        /// Marking the property Visible makes the Windows Forms designer write its value into
        /// generated initialization code; every settable property below carries the same attribute
        /// for the same reason.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double Flexibility
        {
            get
            {
                return flexibility;
            }
            set
            {
                flexibility = value;
                // Redraw runs only while Reflect is true. While it is false, the new value waits
                // in the field until some later call redraws the chart.
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        public string[] FootnoteStyles
        {
            get
            {
                return System.Enum.GetNames(typeof(Garvirel.FootnoteStyles)).OrderBy(n => n).ToArray();
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double Gap 
        {
            get
            {
                return gap;
            }
            set
            {
                gap = value;
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double GroupGap 
        {
            get
            {
                return groupGap;
            }
            set
            {
                groupGap = value;
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        /// <summary>
        /// Exposes the underlying window handle as an int for callers that cannot take an IntPtr.
        /// </summary>
        public int Handle
        {
            get
            {
                // Reading Control.Handle makes Windows Forms create the native window if it does
                // not yet exist, so this getter can have that side effect.
                return (int)base.Handle;
            }
        }

        /// <summary>
        /// Any string is accepted and stored as given; it is not checked against HeadingStyles
        /// here.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string HeadingStyle // Line, Box, Poh, Report
        {
            get
            {
                return headingStyle;
            }
            set
            {
                headingStyle = value;
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        public string[] HeadingStyles
        {
            get
            {
                return System.Enum.GetNames(typeof(Garvirel.HeadingStyles)).OrderBy(n => n).ToArray();
            }
        }

        /// <summary>
        /// The backing field is nullable, so the control can tell a margin that was never set from
        /// one set to any real number.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double LeftMargin
        {
            get
            {
                // Until a value has been assigned, the getter reports -999.25 rather than null,
                // because the property type is a plain double. Once set, the field cannot be made
                // null again through this property.
                return leftMargin ?? -999.25;
            }
            set
            {
                leftMargin = value;
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        /// <summary>
        /// Holds either text (a string or string array) or some other object that is passed through
        /// unchanged; only the two text forms are converted.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public object Legend // string, string[], or vector (wrapper for series array)
        {
            get
            {
                // Text forms are stored after AV2ANSI, so reading converts them back with ANSI2AV;
                // any other stored object, including null, is returned as is.
                if (legend is string)
                {
                    return Extensions.ANSI2AV((string)legend, true);
                }
                else if (legend is string[])
                {
                    return Extensions.ANSI2AV((string[])legend, true);
                }
                else
                {
                    return legend;
                }
            }
            set
            {
                // Before a new value replaces the old one, a non-blank string or non-empty array
                // is saved in oldLegend. LegendVisible uses it to bring the legend back after
                // hiding it. A blank or empty legend never overwrites the saved copy.
                if ((legend is string && ((string)legend).Trim() != "") ||
                 (legend is string[] && ((string[])legend).Length != 0))
                {
                    oldLegend = legend;
                }
                // The raw value is stored first. Blank strings, empty arrays and non-text objects
                // therefore stay exactly as passed, and only non-empty text is replaced by its
                // converted form below.
                legend = value;
                if (value != null)
                {
                    if (value is string)
                    {
                        if (((string)value).Trim() != "")
                        {
                            // The trimmed string is converted. For example, "  Sales " is stored
                            // as AV2ANSI("Sales", true), while "   " stays stored raw and counts
                            // as no legend.
                            legend = Extensions.AV2ANSI(((string)value).Trim(), true);
                        }
                    }
                    else if (value is string[])
                    {
                        if (((string[])value).Length != 0)
                        {
                            legend = Extensions.AV2ANSI((string[])value, true);
                        }
                    }
                }
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        /// <summary>
        /// Reports true only when the stored legend is a non-blank string or a non-empty string
        /// array. A legend held as any other object type reads as not visible.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool LegendVisible
        {
            get
            {
                // This test matches the one the Legend setter uses to decide what to save in
                // oldLegend, so "visible" and "worth saving" mean the same thing.
                return ( (legend is string && ((string)legend).Trim() != "") ||
                   (legend is string[] && ((string[])legend).Length != 0) );
            }
            set
            {
                if (value)
                {
                    if (oldLegend != null)
                    {
                        // Re-assigning the saved legend goes through the Legend setter, so it is
                        // converted again and redrawn under the same Reflect rule. When nothing
                        // was ever saved, setting true does nothing.
                        Legend = oldLegend;
                    }
                }
                else
                {
                    // Hiding stores an empty string through the setter. The current non-blank
                    // legend is first copied to oldLegend, so a later true can restore it.
                    Legend = "";
                }
            }
        }

        /// <summary>
        /// The Symbol setter also edits this field, adding or removing a ",Markers" part, so the
        /// stored string can differ from what was last assigned here.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string LineGraphStyle
        {
            get
            {
                return lineGraphStyle;
            }
            set
            {
                lineGraphStyle = value;
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        public string[] LineGraphStyles
        {
            get
            {
                return System.Enum.GetNames(typeof(Garvirel.LineGraphStyles)).OrderBy(n => n).ToArray();
            }
        }

        /// <summary>
        /// The getter returns the value exactly as assigned, while the converted per-series styles
        /// are kept separately in cLineStyle.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public object LineStyle
        {
            get
            {
                return lineStyle;
            }
            set
            {
                lineStyle = value;
                // Any input that Extensions.ConvertToIntVec accepts yields one integer code per
                // series, and cLineStyle is rebuilt to that length on every set.
                int [] iLineStyle = Extensions.ConvertToIntVec(value);
                cLineStyle = new Garvirel.LineStyle[iLineStyle.Length];
                for (int i = 0; i < cLineStyle.Length; i++)
                {
                    // Codes follow the table in LineStyles; any code outside 0 to 5 falls back to
                    // Solid. For example, { 1, 4, 9 } gives Dash, Dot, Solid.
                    switch (iLineStyle[i])
                    {
                        case 0: cLineStyle[i] = Garvirel.LineStyle.Solid; break;
                        case 1: cLineStyle[i] = Garvirel.LineStyle.Dash; break;
                        case 2: cLineStyle[i] = Garvirel.LineStyle.DashDot; break;
                        case 3: cLineStyle[i] = Garvirel.LineStyle.DashDotDot; break;
                        case 4: cLineStyle[i] = Garvirel.LineStyle.Dot; break;
                        case 5: cLineStyle[i] = Garvirel.LineStyle.Invisible; break;
                        default: cLineStyle[i] = Garvirel.LineStyle.Solid; break;
                    }
                }
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        /// <summary>
        /// A fixed description list rather than enum names, because LineStyle takes integer codes.
        /// Its entries match the cases of the switch in the LineStyle setter.
        /// </summary>
        public string[] LineStyles
        {
            get
            {
                return new string[] {
                    "0=Solid[default]", "1=Dash", "2=DashDot", "3=DashDotDot",
                    "4=Dot", "5=Invisible" };
            }
        }

        /// <summary>
        /// Unlike LineStyle, the input is converted before it is stored, so the getter returns the
        /// double vector built by ConvertToDoubleVec rather than the original object.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public object LineWidth
        {
            get
            {
                return lineWidth;
            }
            set
            {
                lineWidth = ConvertToDoubleVec(value);
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        /// <summary>
        /// Stored and read back unchanged; the setter does no validation.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double MissingValue
        {
            get
            {
                return missingValue;
            }
            set
            {
                missingValue = value;
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        public string[] NoteStyles
        {
            get
            {
                return System.Enum.GetNames(typeof(Garvirel.NoteStyles)).OrderBy(n => n).ToArray();
            }
        }

        /// <summary>
        /// There is no getter, so the value can be written but never read back through this
        /// property.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public object OutsideColor
        {
            set
            {
                outsideColor = value;
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double Perspective
        {
            get
            {
                return perspective;
            }
            set
            {
                perspective = value;
                if (Reflect)
                {
                    Redraw();
                }
            }
        }
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string PlanesStyle
        {
            get
            {
                return planesStyle;
            }
            set
            {
                planesStyle = value;
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        /// <summary>
        /// Returns the names of Garvirel.CloudChartStyles, the same list that ScatterStyles and
        /// TrendSurfaceStyles return.
        /// </summary>
        public string[] PlanesStyles
        {
            get
            {
                return System.Enum.GetNames(typeof(Garvirel.CloudChartStyles)).OrderBy(n => n).ToArray();
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string PolarChartStyle
        {
            get
            {
                return polarChartStyle;
            }
            set
            {
                polarChartStyle = value;
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        public string[] PolarChartStyles
        {
            get
            {
                return System.Enum.GetNames(typeof(Garvirel.PolarChartStyles)).OrderBy(n => n).ToArray();
            }
        }

        /// <summary>
        /// Decides whether the setters in this file redraw at once. Scale and Size do not check it:
        /// Scale always rebuilds the plot, and Size always sets Height and Width.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool Reflect
        {
            get; set;
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string ResponseStyle
        {
            get
            {
                return responseStyle;
            }
            set
            {
                responseStyle = value;
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        /// <summary>
        /// Returns the names of Garvirel.ResponsePlotStyles, the same list that SimpleSurfaceStyles
        /// and TiledSurfaceStyles return.
        /// </summary>
        public string[] ResponseStyles
        {
            get
            {
                return System.Enum.GetNames(typeof(Garvirel.ResponsePlotStyles)).OrderBy(n => n).ToArray();
            }
        }

        /// <summary>
        /// Works like LeftMargin: an unset nullable field reads as -999.25.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double RightMargin
        {
            get
            {
                return rightMargin ?? -999.25;
            }
            set
            {
                rightMargin = value;
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        /// <summary>
        /// A plain flag, stored and redrawn under the Reflect rule.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool Risers
        {
            get
            {
                return risers;
            }
            set
            {
                risers = value;
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        /// <summary>
        /// Changing the scale rebuilds the plot object straight away, whatever Reflect is set to.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double Scale
        {
            get
            {
                return scale;
            }
            set
            {
                scale = value;
                // The current Width and Height are passed with the new scale, so the control's
                // size stays the same and only the plot surface is recreated.
                CreateSharpPlot(Width, Height, scale);
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string ScatterStyle
        {
            get
            {
                return scatterStyle;
            }
            set
            {
                scatterStyle = value;
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        public string[] ScatterStyles
        {
            get
            {
                return System.Enum.GetNames(typeof(Garvirel.CloudChartStyles)).OrderBy(n => n).ToArray();
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string SimpleSurfaceStyle
        {
            get
            {
                return simpleSurfaceStyle;
            }
            set
            {
                simpleSurfaceStyle = value;
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        public string[] SimpleSurfaceStyles
        {
            get
            {
                return System.Enum.GetNames(typeof(Garvirel.ResponsePlotStyles)).OrderBy(n => n).ToArray();
            }
        }

        /// <summary>
        /// The pair order depends on the caller. When CalledByApl is set, the getter returns an int
        /// vector of height then width; otherwise it returns a System.Drawing.Size, which is width
        /// then height.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public object Size /// for public interface; opposite of APL convention
        {
            get
            {
                if (CalledByApl)
                {
                    return new Int32[] { Height, Width };
                }
                else
                {
                    return new System.Drawing.Size(Width, Height);
                }
            }
            set
            {
                // Vector inputs are read as height then width. A System.Drawing.Size is reordered
                // to match below. Any other type keeps the default { 0, 0 } and sizes the control
                // to zero.
                int[] newSize = { 0, 0 };
                if (value is int[])
                {
                    newSize = (int[])value;
                }
                else if (value is double[])
                {
                    // A double vector such as { 300.0, 400.0 } passes through ConvertToIntVec,
                    // then sets Height 300 and Width 400.
                    newSize = ConvertToIntVec((double[])value);
                }
                else if (value is bool[])
                {
                    newSize = ConvertToIntVec((bool[])value);
                }
                else if (value is System.Drawing.Size)
                {
                    System.Drawing.Size size = (System.Drawing.Size)value;
                    // Swaps the Size's fields into the height-first order the vector inputs use,
                    // so one assignment path below serves every input type.
                    newSize = new Int32[] { size.Height, size.Width };
                }
                // Height is set before Width and there is no Redraw here. Any repaint comes from
                // the normal Windows Forms resize handling.
                Height = newSize[0];
                Width = newSize[1];
            }
        }


        /// <summary>
        /// Same round trip as Title: the value is trimmed and converted on set and converted back
        /// on get.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string SubTitle
        {
            get
            {
                return Extensions.ANSI2AV(subTitle, true);
            }
            set
            {
                // The value is trimmed before conversion, so leading and trailing spaces are never
                // stored.
                subTitle = Extensions.AV2ANSI(value.Trim(), true);
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        /// <summary>
        /// The getter returns the value as assigned, while the parsed per-series markers live in
        /// cMarker.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public object Symbol // Marker
        {
            get
            {
                return symbol;
            }
            set
            {
                symbol = value;
                // A string with commas is split into one marker name per series, and runs of
                // commas produce no entries. Any other value, including a string without commas,
                // goes through ConvertToStringVec.
                String[] mStyle = ((symbol is string) && ((string)symbol).Contains(","))
                    ? ((string)symbol).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                    : Extensions.ConvertToStringVec(value);
                cMarker = new Garvirel.Marker[mStyle.Length];
                // Assigning markers switches marker drawing on by adding ",Markers" to the line
                // graph style unless "markers" already appears there in any letter case.
                if (!lineGraphStyle.ToLower().Contains("markers"))
                {
                    lineGraphStyle += ",Markers";
                }
                for (int i = 0; i < cMarker.Length; i++)
                {
                    // Names match without regard to case or surrounding spaces. For example,
                    // "Ball, ring,star" gives Ball, Ring and Circle, because an unknown name falls
                    // to the default.
                    switch (mStyle[i].Trim().ToLower())
                    {
                        case "ball": cMarker[i] = Garvirel.Marker.Ball; break;
                        case "bar": cMarker[i] = Garvirel.Marker.Bar; break;
                        case "block": cMarker[i] = Garvirel.Marker.Block; break;
                        case "bullet": cMarker[i] = Garvirel.Marker.Bullet; break;
                        case "circle": cMarker[i] = Garvirel.Marker.Circle; break;
                        case "cross": cMarker[i] = Garvirel.Marker.Cross; break;
                        case "del": cMarker[i] = Garvirel.Marker.Del; break;
                        case "diamond": cMarker[i] = Garvirel.Marker.Diamond; break;
                        case "dot": cMarker[i] = Garvirel.Marker.Dot; break;
                        case "downtick": cMarker[i] = Garvirel.Marker.DownTick; break;
                        case "hyphen": cMarker[i] = Garvirel.Marker.Hyphen; break;
                        case "invisible": cMarker[i] = Garvirel.Marker.Invisible; break;
                        case "lefttick": cMarker[i] = Garvirel.Marker.LeftTick; break;
                        case "lozenge": cMarker[i] = Garvirel.Marker.Lozenge; break;
                        case "node": cMarker[i] = Garvirel.Marker.Node; break;
                        case "plus": cMarker[i] = Garvirel.Marker.Plus; break;
                        case "righttick": cMarker[i] = Garvirel.Marker.RightTick; break;
                        case "ring": cMarker[i] = Garvirel.Marker.Ring; break;
                        case "smallbullet": cMarker[i] = Garvirel.Marker.SmallBullet; break;
                        case "triangle": cMarker[i] = Garvirel.Marker.Triangle; break;
                        case "uptick": cMarker[i] = Garvirel.Marker.UpTick; break;
                        // An entry that is blank after trimming turns marker drawing off again. It
                        // lower-cases the whole line graph style and strips ",markers", which also
                        // removes the part added above.
                        case "": lineGraphStyle = lineGraphStyle.ToLower().Replace(",markers", ""); break;
                        default: cMarker[i] = Garvirel.Marker.Circle; break;
                    }
                }
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        /// <summary>
        /// Stored exactly as given with no conversion, unlike Symbol.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public object SymbolSize // Marker
        {
            get
            {
                return symbolSize;
            }
            set
            {
                symbolSize = value;
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string TiledSurfaceStyle
        {
            get
            {
                return tiledSurfaceStyle;
            }
            set
            {
                tiledSurfaceStyle = value;
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        public string[] TiledSurfaceStyles
        {
            get
            {
                return System.Enum.GetNames(typeof(Garvirel.ResponsePlotStyles)).OrderBy(n => n).ToArray();
            }
        }

        /// <summary>
        /// The title is trimmed and stored in AV2ANSI form; reading it back applies ANSI2AV, so
        /// callers see the converted-back text.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Title
        {
            get
            {
                return Extensions.ANSI2AV(title, true);
            }
            set
            {
                title = Extensions.AV2ANSI(value.Trim(), true);
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        /// <summary>
        /// Works like LeftMargin: the nullable field reads as -999.25 until it has been set.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double TopMargin
        {
            get
            {
                return topMargin ?? -999.25;
            }
            set
            {
                topMargin = value;
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string TowerStyle
        {
            get
            {
                return towerStyle;
            }
            set
            {
                towerStyle = value;
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        /// <summary>
        /// The same enum and sorting as FlatTowerStyles, so both lists are always identical.
        /// </summary>
        public string[] TowerStyles
        {
            get
            {
                return System.Enum.GetNames(typeof(Garvirel.TowerChartStyles)).OrderBy(n => n).ToArray();
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string TrendSurfaceStyle
        {
            get
            {
                return trendSurfaceStyle;
            }
            set
            {
                trendSurfaceStyle = value;
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        public string[] TrendSurfaceStyles
        {
            get
            {
                return System.Enum.GetNames(typeof(Garvirel.CloudChartStyles)).OrderBy(n => n).ToArray();
            }
        }

        /// <summary>
        /// Only trimmed; no conversion or check against a list of known types is done here.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value.Trim();
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        /// <summary>
        /// Typed as object, so any value is accepted and stored without conversion.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public object ValueFont // Font
        {

            get
            {
                return valueFont;
            }
            set
            {
                valueFont = value;
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string ValueTagFormat
        {
            get
            {
                return valueTagFormat;
            }
            set
            {
                valueTagFormat = value;
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string ValueTagStyle
        {
            get
            {
                return valueTagStyle;
            }
            set
            {
                valueTagStyle = value;
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        public string[] ValueTagStyles
        {
            get
            {
                return System.Enum.GetNames(typeof(Garvirel.ValueTagStyles)).OrderBy(n => n).ToArray();
            }
        }

        /// <summary>
        /// Builds the version from the assembly's major and minor numbers, leaving out build and
        /// revision.
        /// </summary>
        public string Version
        {
            get
            {
                System.Version vers = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                // The minor part is padded to two digits. Version 3.5 is reported as "3.05", and
                // 12.10 as "12.10".
                return vers.Major + "." + vers.Minor.ToString("D2");
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public object ViewPoint
        {
            get
            {
                return viewPoint;
            }
            set
            {
                // The field is reset to { 33.0, 18.0, 54.0 } first, so an input of any
                // unrecognised type leaves that default in place rather than the previous view
                // point.
                viewPoint = new double[] { 33.0, 18.0, 54.0 };
                if (value is bool[])
                {
                    bool[] vals = (bool[])value;
                    viewPoint = new double[] { Convert.ToDouble(vals[0]), Convert.ToDouble(vals[1]), Convert.ToDouble(vals[2]) };
                }
                else if (value is int[])
                {
                    int[] vals = (int[])value;
                    viewPoint = new double[] { Convert.ToDouble(vals[0]), Convert.ToDouble(vals[1]), Convert.ToDouble(vals[2]) };
                }
                else if (value is double[])
                {
                    // A double array is stored as the very array the caller passed, with no length
                    // check, so later changes the caller makes to it show up in the chart.
                    viewPoint = (double[])value;
                }
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        /// <summary>
        /// Reading asks WhereInParent for the current placement, so the value always reflects the
        /// control's actual position rather than a stored field.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public object Where /// for public interface; opposite of APL convention
        {
            get
            {
                return WhereInParent();
            }
            set
            {
                // Unrecognised input types keep this all-zero vector and are passed on to MoveTo
                // as zeros.
                int[] newWhere = { 0, 0, 0, 0 };
                if (value is int[])
                {
                    newWhere = (int[])value;
                }
                else if (value is double[])
                {
                    newWhere = ConvertToIntVec((double[])value);
                }
                else if (value is bool[])
                {
                    newWhere = ConvertToIntVec((bool[])value);
                }
                // The current placement is read before moving. Any of the four values the caller
                // leaves out are taken from it.
                int[] oldwhere = WhereInParent();
                if (2 >= newWhere.Length)
                {
                    // With two values, only the first two placement values change. For example, {
                    // 10, 20 } calls MoveTo(10, 20, oldwhere[2], oldwhere[3]).
                    MoveTo(newWhere[0], newWhere[1], oldwhere[2], oldwhere[3]);
                }
                else
                {
                    // With three values, the fourth is kept from the current placement; with four
                    // or more, the first four are used and the rest are ignored.
                    MoveTo(newWhere[0], newWhere[1], newWhere[2], 3 < newWhere.Length ? newWhere[3] : oldwhere[3]);
                }
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double XAngle
        {
            get
            {
                return xAngle;
            }
            set
            {
                xAngle = value;
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        /// <summary>
        /// The format string is trimmed but not converted, unlike the axis title and label format.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string XAxisFormat
        {
            get
            {
                return xAxisFormat;
            }
            set
            {
                xAxisFormat = value.Trim();
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string XAxisStyle
        {
            get
            {
                return xAxisStyle;
            }
            set
            {
                xAxisStyle = value;
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        public string[] XAxisStyles
        {
            get
            {
                return System.Enum.GetNames(typeof(Garvirel.XAxisStyles)).OrderBy(n => n).ToArray();
            }
        }

        /// <summary>
        /// Round trip as for Title: trimmed and converted with AV2ANSI on set, converted back with
        /// ANSI2AV on get.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string XAxisTitle
        {
            get
            {
                return Extensions.ANSI2AV(xAxisTitle, true);
            }
            set
            {
                xAxisTitle = Extensions.AV2ANSI(value.Trim(), true);
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string XLabelFormat
        {
            get
            {
                return Extensions.ANSI2AV(xLabelFormat, true);
            }
            set
            {
                xLabelFormat = Extensions.AV2ANSI(value.Trim(), true);
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        /// <summary>
        /// Reading converts the stored label array back with ANSI2AV, which gives the converted
        /// form of the whole array.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public object XLabels
        {
            get
            {
                return Extensions.ANSI2AV(xLabels, true);
            }
            set
            {
                // Reset to an empty array first, so a value that is neither a string nor a string
                // array, null included, clears the labels.
                xLabels = new string[] { };
                if (value is string)
                {
                    // A single string becomes a one-element label array. It is not split and not
                    // trimmed, unlike the title setters.
                    xLabels = new string[] { Extensions.AV2ANSI((String)value, true) };
                }
                else if (value is string[])
                {
                    xLabels = Extensions.AV2ANSI((string[])value, true);
                }
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double XMajorStep
        {
            get
            {
                return xMajorStep;
            }
            set
            {
                xMajorStep = value;
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double XMax
        {
            get
            {
                return xMax;
            }
            set
            {
                xMax = value;
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double XMin
        {
            get
            {
                return xMin;
            }
            set
            {
                xMin = value;
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        /// <summary>
        /// Converted to a double vector before storing, so the getter returns that vector and not
        /// the caller's original object.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public object XValues
        {
            get
            {
                return xValues;
            }
            set
            {
                xValues = ConvertToDoubleVec(value);
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        /// <summary>
        /// Trimmed only, the same as XAxisFormat.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string YAxisFormat
        {
            get
            {
                return yAxisFormat;
            }
            set
            {
                yAxisFormat = value.Trim();
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string YAxisStyle
        {
            get
            {
                return yAxisStyle;
            }
            set
            {
                yAxisStyle = value;
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        public string[] YAxisStyles
        {
            get
            {
                return System.Enum.GetNames(typeof(Garvirel.YAxisStyles)).OrderBy(n => n).ToArray();
            }
        }

        /// <summary>
        /// Trimmed and converted with AV2ANSI on set and converted back on get, the same as
        /// XAxisTitle.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string YAxisTitle
        {
            get
            {
                return Extensions.ANSI2AV(yAxisTitle, true);
            }
            set
            {
                yAxisTitle = Extensions.AV2ANSI(value.Trim(), true);
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string YLabelFormat
        {
            get
            {
                return Extensions.ANSI2AV(yLabelFormat, true);
            }
            set
            {
                yLabelFormat = Extensions.AV2ANSI(value.Trim(), true);
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        /// <summary>
        /// Same handling as XLabels. Any input that is not a string or string array leaves an empty
        /// label array.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public object YLabels
        {
            get
            {
                return Extensions.ANSI2AV(yLabels, true);
            }
            set
            {
                yLabels = new string[] { };
                if (value is string)
                {
                    yLabels = new string[] { Extensions.AV2ANSI((String)value, true) };
                }
                else if (value is string[])
                {
                    yLabels = Extensions.AV2ANSI((string[])value, true);
                }
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double YMajorStep
        {
            get
            {
                return yMajorStep;
            }
            set
            {
                yMajorStep = value;
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double YMax
        {
            get
            {
                return yMax;
            }
            set
            {
                yMax = value;
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public double YMin
        {
            get
            {
                return yMin;
            }
            set
            {
                yMin = value;
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        /// <summary>
        /// Trimmed only, the same as the X and Y axis formats.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string ZAxisFormat
        {
            get
            {
                return zAxisFormat;
            }
            set
            {
                zAxisFormat = value.Trim();
                if (Reflect)
                {
                    Redraw();
                }
            }
        }
        /// <summary>
        /// Stored as given and redrawn under the Reflect rule, the same as XAxisStyle and
        /// YAxisStyle.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string ZAxisStyle
        {
            get
            {
                return zAxisStyle;
            }
            set
            {
                zAxisStyle = value;
                if (Reflect)
                {
                    Redraw();
                }
            }
        }

        #endregion
    }
}
