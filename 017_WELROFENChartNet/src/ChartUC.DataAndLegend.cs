/*
 * Turns whatever object is assigned to Data into ZedGraph bars, curves, scatter points or pie
 * slices on the shared graphPane, and exposes legend, font, colour and display settings that write
 * straight through to that pane. The Data setter looks at the runtime shape of the value:
 * one-dimensional arrays become a single series, two-dimensional arrays are transposed into one
 * PointPairList per series, and a two-element object[] carries the numbers plus point labels. It
 * then sets axis steps and ranges, builds series names from the legend field, and picks the plot
 * kind from the type field before recalculating and repainting. The legend field is written by the
 * Legend setter and only read while Data builds series, so legend, type and axis settings must be
 * in place before Data is assigned. Most other setters here call Redraw only when Reflect is true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using ZedGraph;


namespace WELROFEN.ChartNet
{
    public partial class ChartUC :   EmbeddableUserControl, IChartUC, IProvideClassInfo
    {
        #region Properties

        /// <summary>
        /// The getter returns the last assigned object as given, even input the setter rejected,
        /// because the field is written before any checks.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public object  Data
        {
            get
            {
                return data;
            }
            set
            {
                data = value;
                // A null assignment keeps the curves already on the pane, since it returns before
                // anything is cleared.
                if ( data == null )  return;  // get out if that is all there is

                Color fillColor = Color.White;
                // Placeholder so curve is definitely assigned on every path; the curve and scatter
                // cases replace it with the item actually added to the pane.
                LineItem curve = new LineItem("dummy");

                // seriesColors refers to the same List object as chartColors, not a copy, so fill
                // colours derived below from chartColors[0] or chartColors[ii] start from the same
                // colour as the series itself.
                List<Color> seriesColors = chartColors;

                // start by clearing data for non-overlays
                if (Overlay == false)
                {
                    // Without Overlay the pane is emptied before the input type is checked, so
                    // rejected input still leaves an empty chart.
                    graphPane.CurveList.Clear();
                    graphPane.GraphObjList.Clear();
                }

                // verticals
                graphPane.XAxis.Scale.FontSpec.Angle = XAngle; 
                // The Y tick labels are offset by 90 from YAngle, so a YAngle of 0 sets an angle
                // of 90.
                graphPane.YAxis.Scale.FontSpec.Angle = YAngle + 90; 

                // For supported input exactly one of y0 or pointPairLists ends up non-empty, and
                // that choice selects the plotting branch below; an empty vector, or a labelled
                // form whose first element is some other type, leaves both empty and nothing is
                // plotted.
                double[] y0 = new double[0];  // default initialize to empty vector
                string[] textLabels = new string[0]; // ditto

                                                     // Value is num vec or labeled num vec
                                                     // Get y0 and textLabels if needed
                                                     // Also create pointPairLists

                List<PointPairList> pointPairLists = new List<PointPairList>();


                // One-dimensional int, double or bool arrays all become a single series of double
                // y values.
                if ( value is int[] )
                {
                    y0 = ConvertToDoubleVec(  (int[])value );
                }
                else if ( value is double[] )
                {
                    y0 = ConvertToDoubleVec(  (double[])value );
                }
                else if ( value is bool[] )
                {
                    y0 = ConvertToDoubleVec(  (bool[])value );
                }
                else if ( value is int[,] )
                {
                    // Two-dimensional arrays go through Transpose and then ConvertToPointPairList,
                    // giving one PointPairList per series, which sends them to the matrix branch.
                    pointPairLists = ConvertToPointPairList(Transpose((int[,])value));
                }
                else if (  value is double[,] )
                {
                    pointPairLists = ConvertToPointPairList(Transpose((double[,])value));
                }
                else if ( value is bool[,] )
                {
                    pointPairLists = ConvertToPointPairList(Transpose((bool[,])value));
                }

                else if ( value is object[] )
                {
                    // Labelled form: element 0 holds the numbers in any of the shapes above and
                    // element 1 the point labels; the array needs at least two elements, since
                    // both are indexed without a length check.
                    object[] labelled = (object[]) value;
                    if     ( labelled[0] is int[] )
                    {
                        y0 = ConvertToDoubleVec(  (int[])labelled[0] );
                    }
                    else if ( labelled[0] is double[] )
                    {
                        y0 = ConvertToDoubleVec(  (double[])labelled[0] );
                    }
                    else if ( labelled[0] is bool[] )
                    {
                        y0 = ConvertToDoubleVec(  (bool[])labelled[0] );
                    }
                    else if ( labelled[0] is int[,] )
                    {
                        pointPairLists = ConvertToPointPairList(Transpose((int[,])labelled[0]));
                    }
                    else if ( labelled[0] is double[,] )
                    {
                        pointPairLists = ConvertToPointPairList(Transpose((double[,])labelled[0]));
                    }
                    else if ( labelled[0] is bool[,] )
                    {
                        pointPairLists = ConvertToPointPairList(Transpose((bool[,])labelled[0]));
                    }
                    // The labels are taken whatever the type of element 0 turned out to be.
                    textLabels = ConvertToStringVec( ((object[])value)[1]) ;

                    // The labels are also kept in the pointLabelsStrings field so they outlast
                    // this call.
                    pointLabelsStrings = textLabels;

                }
                else   // bad input data
                {
                    // Any other type, such as a string or a float[], shows this message and stops;
                    // the pane has already been cleared unless Overlay is set.
                    System.Windows.Forms.MessageBox.Show( "Supplied data is not numeric!" );
                    return;
                }


                if ( UseY2Axis == true )
                {
                    // Y2 is made visible and both Y axes draw tics only on their own side; whether
                    // a series actually uses Y2 is set per item through IsY2Axis below.
                    graphPane.Y2Axis.IsVisible = true;
                    graphPane.Y2Axis.MajorTic.IsOpposite = false;
                    graphPane.Y2Axis.MinorTic.IsOpposite = false;
                    graphPane.Y2Axis.Scale.Align = AlignP.Inside;
                    graphPane.YAxis.MajorTic.IsOpposite = false;
                    graphPane.YAxis.MinorTic.IsOpposite = false;
                }

                
                // Vector branch: one series with y0 as y values and Iota(y0.Length) as x values.
                if ( y0.Length != 0 )  // not pointPairList
                {
                    // The labels are fitted to the number of values so the pie and scatter cases
                    // can pair them with points by index.
                    textLabels = ForceLengthTo(textLabels, y0.Length);

                    // Axis and symbol types are converted from the string properties on every
                    // assignment, so changes to them take effect with the next Data set.
                    AxisType ax_type = ConvertAxisType(XAxisType);
                    AxisType ay_type = ConvertAxisType(YAxisType);
                    SymbolType currentSymbol = ConvertSymbolType(Symbol);

                    graphPane.XAxis.Type = ax_type;
                    graphPane.YAxis.Type = ay_type;
                    // Minor grid lines appear only when YAxisType reads log after trimming and
                    // lower-casing, so " Log " also turns them on.
                    graphPane.YAxis.MinorGrid.IsVisible = ( YAxisType.Trim().ToLower() == "log" );

                    // Recalculate the axes
                    if ( XMajorStep != 0.0 ) // need zero for automatic
                    {
                        // A non-zero step fixes the major step and turns MajorStepAuto off, and
                        // AxisChange then recalculates the scale with it; tics are placed at
                        // values rather than between text labels.
                        graphPane.XAxis.MajorTic.IsBetweenLabels = false;
                        graphPane.XAxis.Scale.MajorStep   = XMajorStep;
                        graphPane.XAxis.Scale.MajorStepAuto = false;
                        // Try to update real early
                        zedGraphControl1.AxisChange();
                    }

                    if (XMinorStep != 0.0)
                    {
                        graphPane.XAxis.Scale.MinorStep = XMinorStep;
                        // Try to update real early
                        zedGraphControl1.AxisChange();
                    }

                    // Apply the step to the one that the user selected to use
                    if (UseY2Axis == true)
                    {
                        if (Y2MajorStep != 0.0)
                        {
                            graphPane.Y2Axis.MajorTic.IsBetweenLabels = false;
                            graphPane.Y2Axis.Scale.MajorStep = Y2MajorStep;
                            graphPane.Y2Axis.Scale.MajorStepAuto = false;
                            // Try to update real early
                            zedGraphControl1.AxisChange();
                        }

                        if (Y2MinorStep != 0.0)
                        {
                            graphPane.Y2Axis.Scale.MinorStep = Y2MinorStep;
                            // Try to update real early
                            zedGraphControl1.AxisChange();
                        }
                    }
                    else // Y1 Axis
                    {
                        if (YMajorStep != 0.0)
                        {
                            graphPane.YAxis.MajorTic.IsBetweenLabels = false;
                            graphPane.YAxis.Scale.MajorStep = YMajorStep;
                            graphPane.YAxis.Scale.MajorStepAuto = false;
                            // Try to update real early
                            zedGraphControl1.AxisChange();
                        }

                        if (YMinorStep != 0.0)
                        {
                            graphPane.YAxis.Scale.MinorStep = YMinorStep;
                            // Try to update real early
                            zedGraphControl1.AxisChange();
                        }
                    } // End apply Y2 or Y1 steps

                      // Recalculate the axes vals
                      // Recalculate the axes.  
                    graphPane.XAxis.Scale.Min = XMin != -999.25 ? XMin : Convert.ToDouble(1);
                    // -999.25 in any limit property means no user value: X then runs from 1 to the
                    // number of values and both Y axes span FindYMin to FindYMax of y0. For five
                    // values with no limits set, X goes from 1 to 5.
                    graphPane.XAxis.Scale.Max = XMax != -999.25 ? XMax : Convert.ToDouble(y0.Length);
                    // Both Y axes get ranges here even when only one of them carries the series.
                    graphPane.Y2Axis.Scale.Min = Y2Min != -999.25 ? Y2Min : FindYMin(y0);
                    graphPane.Y2Axis.Scale.Max = Y2Max != -999.25 ? Y2Max : FindYMax(y0);
                    graphPane.YAxis.Scale.Min = YMin != -999.25 ? YMin : FindYMin(y0);
                    graphPane.YAxis.Scale.Max = YMax != -999.25 ? YMax : FindYMax(y0);

                    // var to hold legend while enforcing 1 value
                    // Always gets only 1 value no matter what

                    // Set up for legend (can be null from wrapper)
                    string legend_vec = "";
                    // The single series gets one name only: a string legend as stored, or the
                    // trimmed first entry of a string array; a null legend, an empty array or a
                    // blank first entry gives an empty name.
                    if ( legend != null )
                    {
                        if (legend is string)
                        {
                            // formatted during Set
                            legend_vec = (string)legend;
                        }
                        else if ( legend is string[] )
                        {
                            string[] ll = (string[])legend;
                            if ( ll.Length != 0  &&  ll[0].Trim() != "" )
                            {
                                legend_vec = ll[0].Trim();
                            }
                        }
                    }

                    // different plot types (default = bar)
                    if ( type == null )
                    {
                        // Default just one bar chart
                        BarItem myBar = graphPane.AddBar( legend_vec, Iota( y0.Length ), y0, seriesColors[0] );
                        // The bar is filled red, replacing the fill AddBar built from
                        // seriesColors[0]; a null type draws the same bar as the "bar" case.
                        myBar.Bar.Fill = new Fill( Color.Red );

                        if ( UseY2Axis == true )
                        {
                            myBar.IsY2Axis = true;
                        }
                    }
                    else
                    {
                        // Type names are trimmed and lower-cased, so "Curve " matches; an unknown
                        // name adds no series, leaving only overlay items or text objects.
                        string chartType = type.Trim().ToLower();
                        switch ( chartType )
                        {
                            case "bar":   // only produces vertical bar
                                BarItem myBar = graphPane.AddBar( legend_vec, Iota( y0.Length ), y0, seriesColors[0] );
                                myBar.Bar.Fill = new Fill( Color.Red );

                                if ( UseY2Axis == true )
                                {
                                    myBar.IsY2Axis = true;
                                }
                                break;

                            // 1-var versions: Pie (x mismatch), Curve, Scatter
                            case "curve":
                                // Only the first entry of lineWidth, lineStyle and lineColor
                                // applies to this single series.
                                curve = graphPane.AddCurve( legend_vec, Iota( y0.Length ), y0, seriesColors[0], currentSymbol );

                                if ( lineWidth != null && lineWidth.Length != 0 )
                                {
                                    curve.Line.Width = lineWidth[0];
                                }
                                // lineStyle is indexed without a null or length check, so it must
                                // hold at least one entry; a solid first entry leaves the curve's
                                // existing style in place.
                                if ( lineStyle[0] != DashStyle.Solid )
                                {
                                    curve.Line.Style = lineStyle[0];
                                }
                                if ( lineColor != null && lineColor.Length != 0 )
                                {
                                    curve.Line.Color = (Color)lineColor[0];
                                }

                                if ( UseY2Axis == true )
                                {
                                    curve.IsY2Axis = true;
                                }

                                // CurveFill is a percentage: negative values darken chartColors[0]
                                // by scaling each channel, floored at 0, and positive values move
                                // each channel toward 255 by that share, capped at 255. For R =
                                // 100 and CurveFill = 40: 100 + 155 * 40 / 100 = 162.
                                if ( CurveFill != 0 )
                                {
                                    if ( CurveFill < 0 )
                                    {
                                        fillColor = Color.FromArgb
                                            (
                                             Math.Max( 0, Convert.ToInt32( chartColors[0].R * ( 1 + ( CurveFill /  100 ) ) ) ),
                                             Math.Max( 0, Convert.ToInt32( chartColors[0].G * ( 1 + ( CurveFill /  100 ) ) ) ),
                                             Math.Max( 0, Convert.ToInt32( chartColors[0].B * ( 1 + ( CurveFill /  100 ) ) ) )
                                            );
                                    }
                                    else
                                    {
                                        fillColor = Color.FromArgb
                                            (
                                             Math.Min( 255, Convert.ToInt32( chartColors[0].R + ( 255 - chartColors[0].R ) * CurveFill / 100 ) ),
                                             Math.Min( 255, Convert.ToInt32( chartColors[0].G + ( 255 - chartColors[0].G ) * CurveFill / 100 ) ),
                                             Math.Min( 255, Convert.ToInt32( chartColors[0].B + ( 255 - chartColors[0].B ) * CurveFill / 100 ) )
                                            );
                                    }
                                    // The derived colour goes on the line fill, shading the area
                                    // under the curve.
                                    curve.Line.Fill = new Fill( fillColor );
                                }

                                if ( PointLabels == true )
                                {
                                    // Labels here use only the curve; the point label strings are
                                    // not passed in the curve case.
                                    ShowPointLabels( curve );
                                }

                                // Symbols are filled white when CurveFill is non-zero and below
                                // 60, which includes any negative value, and with the curve colour
                                // otherwise; CurveFill 30 gives white symbols, 0 or 80 coloured
                                // ones.
                                if ( SymbolFill == true )
                                {
                                    if ( CurveFill != 0  &&  CurveFill < 60 )
                                        { curve.Symbol.Fill = new Fill( Color.White ); }
                                    else   { curve.Symbol.Fill = new Fill( curve.Color ); }
                                    curve.Symbol.Fill.Type = FillType.Solid;
                                }

                                // Symbol size is set whether or not SymbolFill is on.
                                curve.Symbol.Size = (float)SymbolSize;

                                // Any non-zero Smooth turns smoothing on and doubles as the
                                // tension value.
                                if ( Smooth != 0.0 )   // adjust for interpolation
                                {
                                    curve.Line.IsSmooth        = true;
                                    curve.Line.SmoothTension   = (float)Smooth;
                                }
                                break;

                            case "pie":
                                // Each value becomes a slice named by the matching entry of
                                // textLabels.
                                PieItem[] myPies = graphPane.AddPieSlices( y0, textLabels );
                                // Slice colours come from chartColors by position, so there must
                                // be at least as many colours as values.
                                for ( int jj = 0; jj < myPies.Length; jj++ )
                                {
                                    myPies[jj].Fill.Color = chartColors[jj];
                                }
                                break;

                            case "scatter":
                                // The line is hidden below, so a "none" symbol would draw nothing
                                // visible; it is swapped for a square. This comparison is exact,
                                // with no trimming or lower-casing.
                                if ( Symbol == "none" )
                                {
                                    currentSymbol = ConvertSymbolType( "square" );
                                }
                                curve = graphPane.AddCurve( legend_vec, Iota( y0.Length ), y0, seriesColors[0], currentSymbol );
                                if ( UseY2Axis == true )
                                {
                                    curve.IsY2Axis = true;
                                }

                                // Hiding the line leaves only the symbols, which is what separates
                                // scatter from curve.
                                curve.Line.IsVisible = false;
                                if ( PointLabels == true )
                                {
                                    // Text labels are used only when there is exactly one per
                                    // point (ForceLengthTo pads missing ones with null).
                                    // Otherwise ShowPointLabels is called without them.
                                    if ( Array.IndexOf( textLabels, null ) < 0 )
                                    { ShowPointLabels( curve, textLabels ); }
                                    else
                                    { ShowPointLabels( curve ); }
                                }

                                if ( SymbolFill == true )
                                {
                                    curve.Symbol.Fill = new Fill( curve.Color );
                                    curve.Symbol.Fill.Type = FillType.Solid;

                                }
                                // Size is applied to every scatter series regardless of
                                // SymbolFill.
                                curve.Symbol.Size = (float)SymbolSize;
                                break;


                            default:
                                break;
                        }
                    } // end else not default
                }

                //  PointList version (data is always a point list)
                else if ( pointPairLists.Count != 0 )
                {
                    // Labels are fitted to the first series only; the scatter case below checks
                    // each series' count again before using them.
                    textLabels = ForceLengthTo( textLabels, pointPairLists[0].Count );

                    // More than 22 series are rejected after the pane was cleared, leaving it
                    // empty unless Overlay is set.
                    if ( pointPairLists.Count > 22 )
                    {
                        System.Windows.Forms.MessageBox.Show( "Limited to 22 curves max!" );
                        return;
                    }

                    // axis types
                    AxisType ax_type = ConvertAxisType(XAxisType);
                    // Same axis and symbol conversion as the vector branch, repeated because each
                    // branch declares its own locals.
                    AxisType ay_type = ConvertAxisType(YAxisType);
                    SymbolType currentSymbol = ConvertSymbolType(Symbol);

                    graphPane.XAxis.Type = ax_type;
                    graphPane.YAxis.Type = ay_type;
                    graphPane.YAxis.MinorGrid.IsVisible = ( YAxisType.Trim().ToLower() == "log" );

                    // Scaling & ticks here: need double for math
                    if ( XMajorStep != 0.0 )  // need zero for automatic
                    {
                        graphPane.XAxis.Scale.MajorStep = XMajorStep;
                        graphPane.XAxis.Scale.MajorStepAuto = false;
                        zedGraphControl1.AxisChange();
                    }

                    if (XMinorStep != 0.0)
                    {
                        graphPane.XAxis.Scale.MinorStep = XMinorStep;
                        // Try to update real early
                        zedGraphControl1.AxisChange();
                    }

                    // Apply the step to the one that the user selected to use
                    if (UseY2Axis == true)
                    {
                        // As in the vector branch, only the axis chosen by UseY2Axis gets user
                        // steps.
                        if (Y2MajorStep != 0.0)
                        {
                            graphPane.Y2Axis.Scale.MajorStep = Y2MajorStep;
                            graphPane.Y2Axis.Scale.MajorStepAuto = false;
                            zedGraphControl1.AxisChange();
                        }

                        if (Y2MinorStep != 0.0)
                        {
                            graphPane.Y2Axis.Scale.MinorStep = Y2MinorStep;
                            zedGraphControl1.AxisChange();
                        }
                    }
                    else // Y1 Axis
                    {
                        if (YMajorStep != 0.0)
                        {
                            graphPane.YAxis.Scale.MajorStep = YMajorStep;
                            graphPane.YAxis.Scale.MajorStepAuto = false;
                            zedGraphControl1.AxisChange();
                        }

                        if (YMinorStep != 0.0)
                        {
                            graphPane.YAxis.Scale.MinorStep = YMinorStep;
                            zedGraphControl1.AxisChange();
                        }
                    } // end apply Y2/Y1 step


                    // Recalculate the axes vals for optional Y1 or Y2 axis
                    graphPane.XAxis.Scale.Min = (XMin != -999.25) ? XMin : FindXMin( pointPairLists );
                    // With no user limits, X and both Y ranges come from the extremes over all
                    // series together, so every series fits one common scale.
                    graphPane.XAxis.Scale.Max = (XMax != -999.25) ? XMax : FindXMax( pointPairLists );
                    graphPane.Y2Axis.Scale.Min = (Y2Min != -999.25) ? Y2Min : FindYMin( pointPairLists );
                    graphPane.Y2Axis.Scale.Max = (Y2Max != -999.25) ? Y2Max : FindYMax( pointPairLists );
                    graphPane.YAxis.Scale.Min = (YMin != -999.25) ? YMin : FindYMin( pointPairLists );
                    graphPane.YAxis.Scale.Max = (YMax != -999.25) ? YMax : FindYMax( pointPairLists );

                    // Set the X-axis at the origin
                    if ( 0.0 >= graphPane.XAxis.Scale.Min  &&  0.0 <= graphPane.XAxis.Scale.Max )
                    {
                        graphPane.YAxis.Cross = 0.0;
                    }


                    // empty default
                    string[] legend_vec = new string[ pointPairLists.Count ];
                    // array of one item
                    if (legend != null)
                    {

                        if ( legend is string )
                        {
                            // COM wrapper cases: gets list of N from the '1' value
                            string xx = (string)legend;
                            // A single string names every series with a bracketed suffix counting
                            // from 2: legend "Temp" with three series gives Temp[;2], Temp[;3] and
                            // Temp[;4].
                            for ( int ii = 0; ii < pointPairLists.Count; ii++ )
                            {
                                legend_vec[ii] = xx + "[;" + ( ii + 2 ).ToString() + "]";
                            }
                        }
                        else if ( legend is string[] )
                        {
                            string[] ll = (string[])legend;
                            // A one-entry array is expanded the same way when there is more than
                            // one series; any other array is used as given.
                            if ( ll.Length == 1  &&  pointPairLists.Count > 1 )
                            {
                                legend_vec = new string[ pointPairLists.Count ];
                                for ( int ii = 0; ii < pointPairLists.Count; ii++ )
                                {
                                    legend_vec[ii] = ll[0] + "[;" + ( ii + 2 ).ToString() + "]";
                                }
                            }
                            else
                            {
                                legend_vec = (string[])legend;
                            }
                        }
                        else
                        {
                            // Not sure this is possible
                            for ( int ii = 0; ii < pointPairLists.Count; ii++ )
                            {
                                // Any other legend type names the series Series 1, Series 2 and so
                                // on.
                                legend_vec[ii] = "Series " + ( ii + 1 ).ToString();
                            }
                        }
                        // Fitting to the series count lets the loops below index legend_vec[ii]
                        // for every series.
                        legend_vec = ForceLengthTo( legend_vec, pointPairLists.Count );
                    }

                    // In the matrix branch a null type maps to "bar" here rather than through a
                    // separate default block.
                    string chartType = ( type == null ) ? "bar" : type.Trim().ToLower();
                    switch ( chartType )
                    {
                        case "bar":
                            // Each series uses its own colour by index for both the item and its
                            // bar fill, so seriesColors needs at least as many entries as series.
                            for ( int ii = 0; ii < pointPairLists.Count; ii++ )
                            {
                                BarItem myBar = graphPane.AddBar( legend_vec[ ii ],
                                                                  pointPairLists[ii],
                                                                  seriesColors[ii] );

                                // With UseY2Axis every series goes to Y2; there is no per-series
                                // axis choice.
                                if ( UseY2Axis == true )
                                {
                                    myBar.IsY2Axis = true;
                                }
                                myBar.Bar.Fill = new Fill( seriesColors[ii] );
                            }
                            break;

                        case "curve":
                            for ( int ii = 0; ii < pointPairLists.Count; ii++ )
                            {
                                curve = graphPane.AddCurve( legend_vec[ ii ],
                                                        pointPairLists[ii],
                                                        seriesColors[ii],
                                                        currentSymbol );

                                // Per-series line settings: a one-entry array applies to every
                                // series, a longer one gives series ii its own entry, and a series
                                // past the end keeps the default. With lineWidth {1, 3} and three
                                // series, widths are 1, 3 and the default.
                                if ( lineWidth != null )
                                {
                                    if ( lineWidth.Length == 1 )
                                    {
                                        curve.Line.Width = lineWidth[0];
                                    }
                                    else
                                        if ( lineWidth.Length > ii )
                                    {
                                        curve.Line.Width = lineWidth[ii];
                                    }
                                }

                                if ( lineColor != null )
                                {
                                    if ( lineColor.Length == 1 )
                                    {
                                        curve.Line.Color = (Color)lineColor[0];
                                    }
                                    else if ( lineColor.Length > ii )
                                    {
                                        curve.Line.Color = (Color)lineColor[ii];
                                    }

                                }

                                // Unlike lineWidth and lineColor, lineStyle is read without a null
                                // check, so it must exist here as well.
                                if ( lineStyle.Length == 1 )
                                {
                                    curve.Line.Style = (DashStyle)lineStyle[0];
                                }
                                else if ( lineStyle.Length > ii )
                                {
                                    curve.Line.Style = (DashStyle)lineStyle[ii];
                                }

                                if ( UseY2Axis == true )
                                {
                                    curve.IsY2Axis = true;
                                }

                                // Same percentage rule as the single-series curve, starting from
                                // each series' own colour in chartColors.
                                if ( CurveFill != 0 )
                                {
                                    if ( CurveFill < 0 )
                                    {
                                        fillColor = Color.FromArgb
                                            (
                                             Math.Max( 0, Convert.ToInt32( chartColors[ii].R * ( 1 + ( CurveFill /  100 ) ) ) ),
                                             Math.Max( 0, Convert.ToInt32( chartColors[ii].G * ( 1 + ( CurveFill /  100 ) ) ) ),
                                             Math.Max( 0, Convert.ToInt32( chartColors[ii].B * ( 1 + ( CurveFill /  100 ) ) ) )
                                            );
                                    }
                                    else
                                    {
                                        fillColor = Color.FromArgb
                                            (
                                             Math.Min( 255, Convert.ToInt32( chartColors[ii].R + ( 255 - chartColors[ii].R ) * CurveFill / 100 ) ),
                                             Math.Min( 255, Convert.ToInt32( chartColors[ii].G + ( 255 - chartColors[ii].G ) * CurveFill / 100 ) ),
                                             Math.Min( 255, Convert.ToInt32( chartColors[ii].B + ( 255 - chartColors[ii].B ) * CurveFill / 100 ) )
                                            );
                                    }
                                    curve.Line.Fill = new Fill( fillColor );
                                }
                                if ( PointLabels == true )
                                {
                                    ShowPointLabels( curve );
                                }
                                // Same symbol fill rule as the single-series curve: white when
                                // CurveFill is non-zero and below 60.
                                if ( SymbolFill == true )
                                {
                                    if ( CurveFill != 0  &&  CurveFill < 60 )
                                    { curve.Symbol.Fill = new Fill( Color.White ); }
                                    else { curve.Symbol.Fill = new Fill( curve.Color ); }
                                    curve.Symbol.Fill.Type = FillType.Solid;
                                }
                                curve.Symbol.Size = (float)SymbolSize;
                                if ( Smooth != 0.0 )   // adjust for interpolation
                                {
                                    curve.Line.IsSmooth      = true;
                                    curve.Line.SmoothTension = (float)Smooth;
                                }
                            }  // end loop over curves
                            break;

                        case "scatter":
                            // The square substitute is chosen once and shared by every scatter
                            // series.
                            if ( Symbol == "none" )
                            {
                                currentSymbol = ConvertSymbolType( "square" );
                            }
                            for ( int ii = 0; ii < pointPairLists.Count; ii++ )
                            {
                                curve = graphPane.AddCurve( legend_vec[ ii ],
                                                        pointPairLists[ii],
                                                        seriesColors[ii],
                                                        currentSymbol );
                                if ( UseY2Axis == true )
                                {
                                    curve.IsY2Axis = true;
                                }

                                curve.Line.IsVisible = false;
                                if ( PointLabels == true )
                                {
                                    // Text labels go on a series only when it has exactly one per
                                    // point and none is null; otherwise ShowPointLabels gets only
                                    // the curve.
                                    if ( textLabels.Length == pointPairLists[ii].Count && Array.IndexOf( textLabels, null ) < 0 )
                                    { ShowPointLabels( curve, textLabels ); }
                                    else
                                    { ShowPointLabels( curve ); }
                                }
                                if ( SymbolFill == true )
                                {
                                    curve.Symbol.Fill = new Fill( curve.Color );
                                    curve.Symbol.Fill.Type = FillType.Solid;

                                }
                                curve.Symbol.Size = (float)SymbolSize;
                            }
                            break;

                        // NA:  Pie
                        case "pie":
                            // A pie takes one value per slice, so matrix input only shows a
                            // message and the pane stays as cleared.
                            System.Windows.Forms.MessageBox.Show( "The Pie chart type does not apply to matrix data!" );
                            break;

                        default:
                            break;
                    }
                } // end PointPairLists (Matrix)

                // All draws set the y-axis cross
                graphPane.YAxis.Cross = yAxisAtX;


                // put textObjects on graph
                if ( textObjects.Count > 0 )
                {
                    // Text objects are redrawn on each Data assignment, after the series.
                    for ( int ii = 0; ii < textObjects.Count; ii++ )
                    {
                        // Each entry must be an object[] of at least five items whose first three
                        // are a string and two boxed doubles; a boxed int there fails the unboxing
                        // cast, and the last two items pass to DrawText unchanged.
                        object[] jj = (object[])textObjects[ii];
                        DrawText( (string)jj[0], (double)jj[1], (double)jj[2], jj[3], jj[4] );
                    }
                }

                // Axes are recalculated from the final items and limits before the control is
                // asked to repaint.
                zedGraphControl1.AxisChange();
                zedGraphControl1.Invalidate();
            }
        }

        public int[] Dpi
        {
            get
            {
                // The Graphics is created for this control, so the resolution reported is that of
                // the control's display surface.
                Graphics g = CreateGraphics();
                try
                {
                    // Convert.ToInt32 rounds the float resolutions to whole numbers; the finally
                    // block disposes the Graphics even if reading fails.
                    int x = Convert.ToInt32( g.DpiX );
                    int y = Convert.ToInt32( g.DpiY );
                    return new int[] { x, y };
                }
                finally
                {
                    g.Dispose();
                }
            }
        }

        /// <summary>
        /// Passes straight through to the pane; with Reflect true the chart is redrawn at once,
        /// otherwise no redraw is requested here.
        /// </summary>
        [ DesignerSerializationVisibility(
          DesignerSerializationVisibility.Visible ) ]
        public bool  FontsScaled
        {
            get
            {
                return graphPane.IsFontsScaled;
            }
            set
            {
                graphPane.IsFontsScaled = value;
                if ( Reflect == true )
                { Redraw(); }
            }
        }

        /// <summary>
        /// Hides the inherited Handle with an int form of the window handle; reading base.Handle
        /// creates the window handle if it does not exist yet.
        /// </summary>
        public int Handle
        {
            get
            {
                return (int)( base.Handle );
            }
        }

        /// <summary>
        /// The setter hands the value to BuildGradientFill, which returns the chart fill and writes
        /// insideColor through its out parameter; the getter returns that stored result, not the
        /// object that was passed in.
        /// </summary>
        [ DesignerSerializationVisibility(
          DesignerSerializationVisibility.Visible ) ]
        public object  InsideColor
        {
            get
            {
                return insideColor;
            }
            set
            {
                graphPane.Chart.Fill = value.BuildGradientFill(  graphPane, out insideColor );
                if ( Reflect == true )
                { Redraw(); }
            }
        }

        [ DesignerSerializationVisibility(
          DesignerSerializationVisibility.Visible ) ]
        public object  Legend
        {
            get
            {
                // Strings and string arrays are passed back through ANSI2AV; any other stored
                // value, including null, is returned as is.
                if ( legend is string )
                { return ( (string)legend ).ANSI2AV( true ); }
                else if ( legend is string[] )
                { return ( (string[])legend ).ANSI2AV( true ); }
                else
                    return legend;
            }
            set
            {
                // The raw value is stored first, so null or an unsupported type is kept unchanged.
                legend = value;
                // A null legend leaves LegendVisible as it was.
                if ( value != null )
                {
                    // A non-blank string or a non-empty array shows the legend; a blank string, an
                    // empty array or any other type hides it. "  A " is stored trimmed as "A"
                    // before AV2ANSI.
                    if ( value is string  &&  ( (string)value ).Trim() != "" )
                    {
                        LegendVisible = true;
                        legend = ( (string)value ).Trim().AV2ANSI( true );
                    }
                    else if ( value is string[]  &&  ( (string[])value ).Length != 0 )
                    {
                        LegendVisible = true;
                        // Array entries are not trimmed here; the vector branch of Data trims the
                        // first entry itself.
                        legend = ( (string[])value ).AV2ANSI( true );
                    }
                    else
                    {
                        LegendVisible = false;
                    }
                }
                // The new names only reach the series when Data builds them again.
                if ( Reflect == true )
                { Redraw(); }
            }
        }

        /// <summary>
        /// The getter returns the legendBorder array itself, holding border width, border colour
        /// and fill colour in that order.
        /// </summary>
        [ DesignerSerializationVisibility(
          DesignerSerializationVisibility.Visible ) ]
        public object  LegendBorder
        {
            get
            {
                return legendBorder;
            }
            set
            {
                // A bare number or bool is widened to a width plus white border and white fill, so
                // true gives width 1 and false width 0; the widened array then goes through the
                // object[] path below, which applies all three.
                if ( value is double  ||  value is int  ||  value is bool )
                {
                    value = new object[] {
                                 Convert.ToDouble( value ),
                                 new int[] { 255, 255, 255 },
                                 new int[] { 255, 255, 255 }
                               };
                    legendBorder[0] = Convert.ToDouble( ( (object[])value )[0] );
                }
                if ( value is object[] )
                {
                    object[] v = (object[])value;
                    graphPane.Legend.Border.Width = (float)Convert.ToDouble( v[0] );
                    legendBorder[0] = Convert.ToDouble( v[0] );

                    if ( v.Length > 1 )
                    {
                        // v[1] must be an int[] of at least three entries, read as red, green,
                        // blue.
                        int[] j = (int[])v[1];
                        graphPane.Legend.Border.Color = Color.FromArgb( j[0], j[1], j[2] );
                        legendBorder[1] = j;
                    }

                    if ( v.Length > 2 )
                    {
                        // BuildGradientFill reports the colour it used through legendFillColor,
                        // and that colour, not v[2] itself, is what legendBorder keeps.
                        graphPane.Legend.Fill = v[2].BuildGradientFill( graphPane, out legendFillColor );
                        legendBorder[2] = legendFillColor;
                    }
                }
                if ( Reflect == true )
                { Redraw(); }
            }
        }

        /// <summary>
        /// Reads and writes the legend font as family, size, style and colour; style is a bit sum
        /// of bold 1, italic 2 and underline 4, so bold with underline reads as 5.
        /// </summary>
        [ DesignerSerializationVisibility(
          DesignerSerializationVisibility.Visible ) ]
        public object  LegendFont
        {
            get
            {
                string z0 = graphPane.Legend.FontSpec.Family;
                double z1 = Convert.ToDouble( graphPane.Legend.FontSpec.Size );
                int z2 = ( graphPane.Legend.FontSpec.IsBold == true ? 1 : 0 ) +
                       ( graphPane.Legend.FontSpec.IsItalic == true ? 2 : 0 ) +
                       ( graphPane.Legend.FontSpec.IsUnderline == true ? 4 : 0 );
                Color c = graphPane.Legend.FontSpec.FontColor;
                int[] z3 = new int[3] { c.R, c.G, c.B };
                return new object[] { z0, z1, z2, z3 };

            }
            set
            {
                // A lone string sets only the family; a shorter array leaves the later settings
                // untouched.
                if ( value is string )
                { value = new object[] { (string)value }; }
                if ( value is object[] )
                {
                    object[] v = (object[])value;
                    // The first element is cast directly to string, so it must be a string or
                    // null.
                    graphPane.Legend.FontSpec.Family = (string)v[0];
                    if ( v.Length > 1 )
                    {
                        graphPane.Legend.FontSpec.Size = (float)Convert.ToDouble( v[1] );
                    }
                    if ( v.Length > 2 )
                    {
                        // v[2] must be a boxed int. The style replaces the earlier flags, so 0 or
                        // a value outside 0 to 7 clears them.
                        graphPane.Legend.FontSpec.IsBold = false;
                        graphPane.Legend.FontSpec.IsItalic = false;
                        graphPane.Legend.FontSpec.IsUnderline = false;
                        // Each case of the switch decodes the bit sum described for the getter,
                        // e.g. 6 sets italic and underline.
                        switch ( (int)v[2] )
                        {
                            case 0:
                                break;
                            case 1:
                                graphPane.Legend.FontSpec.IsBold = true;
                                break;
                            case 2:
                                graphPane.Legend.FontSpec.IsItalic = true;
                                break;
                            case 3:
                                graphPane.Legend.FontSpec.IsBold = true;
                                graphPane.Legend.FontSpec.IsItalic = true;
                                break;
                            case 4:
                                graphPane.Legend.FontSpec.IsUnderline = true;
                                break;
                            case 5:
                                graphPane.Legend.FontSpec.IsBold = true;
                                graphPane.Legend.FontSpec.IsUnderline = true;
                                break;
                            case 6:
                                graphPane.Legend.FontSpec.IsItalic = true;
                                graphPane.Legend.FontSpec.IsUnderline = true;
                                break;
                            case 7:
                                graphPane.Legend.FontSpec.IsBold = true;
                                graphPane.Legend.FontSpec.IsItalic = true;
                                graphPane.Legend.FontSpec.IsUnderline = true;
                                break;
                            default:
                                break;
                        }
                    }
                    if ( v.Length > 3 )
                    {
                        // The colour element must be an int[] with red, green and blue.
                        int[] j = (int[])v[3];
                        graphPane.Legend.FontSpec.FontColor = Color.FromArgb( j[0], j[1], j[2] );
                    }
                }

                // This setter only repaints; it neither checks Reflect nor calls Redraw.
                zedGraphControl1.Invalidate();
            }
        }


        #endregion


    }  // End class ChartUC
}  // End namespace
