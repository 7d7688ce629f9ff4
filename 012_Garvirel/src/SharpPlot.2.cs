/*
 * Turns a numeric table, whose first column is x and whose other columns are y series, into two
 * drawing streams for a line, scatter, contour or bubble chart: one holds the series drawings and
 * the other holds the value labels. CH_PLOT reads a style word for the requested plot type, scales
 * each series into plotting units, clips it to the frame, and draws lines, filled areas, risers,
 * markers and any trend or model layers. Styling and keys are shared with the rest of the class
 * through fields. The colour, line, nib, marker, pattern and effect vectors are rotated once per
 * series, and every legend entry is appended to ch_Kdef. MinusPaired and inlineJoin are small
 * array helpers used along the way.
 */
namespace Garvirel
{
    public partial class SharpPlot
    {
        /// <summary>
        /// Returns a two-element array: the chart stream first and the value-label stream second.
        /// Both are built even when nothing is drawn, so callers can always read both slots. DATA
        /// must carry x in its first column. VAL is not read here. isCropped replaces the plotting
        /// frame with a ±10000 box, which turns off clipping further down.
        /// </summary>
        private psb[] CH_PLOT(double[,] DATA, double[,] VAL, string ptype, int iLine, int iMarker, bool isCropped)
        {
            bool connect, noLine, markers, draw, fitline, trendLine, curve, modelpoints, prefit, modelcurve, modelarea, borderAbscissa, zComposite, ctMatch, ciMatch, fourPart, border, crisp;
            bool[] area;
            bool[] ciMask;
            bool[] inRegion;
            bool[] cerf;
            int nextLine, nextColour, thisSeries, thisLine, from;
            int[] curvepat, cctvRawValues, raw, util;
            double jndex, lvgh, id, yzro, yht2, cut, citem, kristall;
            double[] markerscale, region, hparts, qbuff, topoff, teaser, ofset, markernegcutter, yht1, cef, smokium, menace;
            double[,] span, buff, spot, topdeck, unClipped, smotchkin, fakeBuff;
            string target;
            string[][] valueFormat;
            psb pbuff, working, pbss, trendtile, painttile, traintile, plotcurve, modelstrip;
            psb spaper = new psb();
            psb spagate = new psb();
            psb ipath;
            System.Drawing.Color clrs;
            psb[] prestrms = new psb[0];
            psb[] pstrms = new psb[0];
            System.Drawing.Color[] palt;
            KeyDefinition kd, strendkey, modelkey;
            int n, col, frm;
            string ptyp = ptype;
            bool[] sarea;
            // Each plot type maps bits of its own style word onto the same set of switches, so the
            // drawing code below does not depend on the type. When noLine is true, the series line
            // is stroked. Bubble charts set draw to false, which only forces the legend marker
            // size to 1. Any other type takes the last branch.
            if ((ptyp == "linegraph"))
            {
                connect = has(ch_plotstyle, 1048576);
                noLine = !has(ch_plotstyle, 4096);
                markers = has(ch_plotstyle, 16384);
                sarea = new bool[] { has(ch_plotstyle, 65536), has(ch_plotstyle, 131072) };
                area = sarea;
                // fourPart only takes effect when neither area flag is set; AndEQ(area, 0)
                // requires both entries to be false.
                fourPart = ((has(ch_plotstyle, 262144) && SharpArrays.AndEQ(area, 0)));
                trendLine = has(ch_plotstyle, 67108864);
                curve = has(ch_plotstyle, 128);
                fitline = has(ch_plotstyle, 256);
                modelarea = has(ch_plotstyle, 2048);
                modelcurve = has(ch_plotstyle, 512);
                modelpoints = has(ch_plotstyle, 1024);
                borderAbscissa = has(ch_plotstyle, 32768);
                prefit = has(ch_plotstyle, 134217728);
                crisp = has(ch_plotstyle, 2097152);
                zComposite = false;
                border = has(ch_plotstyle, 8192);
                draw = true;
            }
            else if ((ptyp == "scatter"))
            {
                connect = has(ch_scatterstyle, 262144);
                noLine = has(ch_scatterstyle, 4096);
                markers = !has(ch_scatterstyle, 2048);
                sarea = new bool[] { false, false };
                area = sarea;
                fourPart = false;
                trendLine = has(ch_scatterstyle, 8388608);
                curve = has(ch_scatterstyle, 32);
                fitline = has(ch_scatterstyle, 64);
                modelarea = has(ch_scatterstyle, 512);
                modelcurve = has(ch_scatterstyle, 128);
                modelpoints = has(ch_scatterstyle, 256);
                borderAbscissa = has(ch_scatterstyle, 8192);
                prefit = has(ch_scatterstyle, 16384);
                crisp = false;
                zComposite = false;
                border = has(ch_scatterstyle, 65536);
                draw = true;
            }
            else if ((ptyp == "contour"))
            {
                connect = has(ch_contourstyle, 64);
                noLine = has(ch_contourstyle, 256);
                markers = !has(ch_contourstyle, 32);
                sarea = new bool[] { false, false };
                area = sarea;
                fourPart = false;
                trendLine = has(ch_contourstyle, 128);
                curve = false;
                fitline = false;
                modelarea = false;
                modelcurve = false;
                modelpoints = false;
                borderAbscissa = false;
                prefit = false;
                crisp = false;
                zComposite = true;
                border = has(ch_contourstyle, 512);
                draw = true;
            }
            else if ((ptyp == "bubble"))
            {
                connect = has(ch_bubblestyle, 64);
                noLine = has(ch_bubblestyle, 2048);
                markers = !has(ch_bubblestyle, 32);
                sarea = new bool[] { false, false };
                area = sarea;
                fourPart = false;
                trendLine = has(ch_bubblestyle, 128);
                curve = false;
                fitline = has(ch_bubblestyle, 8192);
                modelarea = has(ch_bubblestyle, 65536);
                modelcurve = false;
                modelpoints = has(ch_bubblestyle, 16384);
                borderAbscissa = false;
                prefit = false;
                crisp = false;
                zComposite = false;
                border = has(ch_bubblestyle, 4096);
                draw = false;
            }
            else
            {
                connect = false;
                noLine = true;
                markers = false;
                sarea = new bool[] { false, false };
                area = sarea;
                fourPart = false;
                trendLine = false;
                curve = false;
                fitline = false;
                modelarea = false;
                modelcurve = false;
                modelpoints = false;
                borderAbscissa = false;
                prefit = false;
                crisp = false;
                zComposite = false;
                border = false;
                draw = true;
            }
            // Takes the no-drawing path when DATA is empty or when every y value (first column
            // dropped along axis 2) is the missing-value code. The loop still walks every series
            // so that the legend entries and the style rotation stay in step with a chart that has
            // data.
            if ((SharpArrays.IsEmpty((System.Array)DATA) || SharpArrays.AndReduce(SharpArrays.MemberOf(SharpArrays.Ravel(SharpArrays.Drop(1, DATA, 2)), ch_missingvalue))))
            {
                thisLine = 0;
                // Runs once per y column, that is Cols minus 1 times. Each pass reads the head of
                // every style vector before rotating, so series k gets the k-th style.
                for (thisSeries = 1; thisSeries <= SharpArrays.Cols((System.Array)DATA) - 1; thisSeries++)
                {
                    nextLine = ch_Lines[0];
                    clrs = ch_Colours[0];
                    jndex = ch_Nibs[0];
                    nextColour = ch_Markers[0];
                    if (SharpArrays.IsEmpty((System.Array)ch_Effects))
                    {
                        curvepat = new int[] { };
                    }
                    else
                    {
                        curvepat = SharpArrays.Take(1, ch_Effects);
                    }
                    // Colours and effects advance only when some element that uses them is drawn.
                    // The same rotation rules appear in the drawing loop, so a later chart
                    // continues from the same position whichever branch ran.
                    if ((noLine || (markers || (borderAbscissa || SharpArrays.OrReduce(area)))))
                    {
                        ch_Colours = (System.Drawing.Color[])SharpArrays.Rotate(1, (System.Array)ch_Colours);
                        ch_Effects = SharpArrays.Rotate(1, ch_Effects);
                    }
                    if (noLine)
                    {
                        ch_Lines = SharpArrays.Rotate(1, ch_Lines);
                        ch_Nibs = SharpArrays.Rotate(1, ch_Nibs);
                    }
                    else if ((borderAbscissa || markers))
                    {
                        ch_Nibs = SharpArrays.Rotate(1, ch_Nibs);
                    }
                    if (markers)
                    {
                        ch_Markers = SharpArrays.Rotate(1, ch_Markers);
                    }
                    if (SharpArrays.OrReduce(area))
                    {
                        ch_Patterns = SharpArrays.Rotate(1, ch_Patterns);
                    }
                    strendkey = CH_TRENDKEY(curve);
                    modelkey = CH_MODELKEY((fitline ? true : modelcurve));
                    // Legend entry choice: an area fill gives type 2 with the current pattern,
                    // markers give type 1 with a marker, a plain line gives type 1 with marker 0,
                    // and anything else gives an empty type-0 entry.
                    if (SharpArrays.OrReduce(area))
                    {
                        thisLine = ch_Patterns[0];
                        kd = new KeyDefinition(2, clrs, thisLine, ch_edgenib, System.Drawing.Color.Black, 1);
                    }
                    else if (markers)
                    {
                        kd = new KeyDefinition(1, clrs, nextLine, jndex, nextColour, connect, curvepat);
                    }
                    else if (noLine)
                    {
                        kd = new KeyDefinition(1, clrs, nextLine, jndex, 0, false, curvepat);
                    }
                    else
                    {
                        kd = new KeyDefinition(0);
                    }
                    ch_Kdef = inlineJoin(ch_Kdef, kd);
                    // Trend and model keys are appended after the series key, and only when their
                    // Type is positive.
                    if (0 < strendkey.Type)
                    {
                        ch_Kdef = inlineJoin(ch_Kdef, strendkey);
                    }
                    if (0 < modelkey.Type)
                    {
                        ch_Kdef = inlineJoin(ch_Kdef, modelkey);
                    }
                }
                spaper.note("No Line Chart Drawn =========");
                return new psb[] { spaper, spagate };
            }
            else
            {
                spaper.note("Start of Line Chart ===========");
                // Crisp mode is switched on only for this chart and switched off again before the
                // return at the end.
                if (crisp)
                {
                    spaper.setcrisp(true);
                }
                yzro = 0;
                // col is the number of y series. For a 100×4 DATA, Shape is [100,4], Drop 1 leaves
                // [4], so col = 3.
                col = SharpArrays.First(SharpArrays.Drop(1, SharpArrays.Shape(DATA))) - 1;
                unClipped = SharpArrays.Reshape(new int[] { 0, 2 }, 0d);
                ctMatch = has(ch_xstyle, 32);
                ciMatch = has(ch_ystyle, 32);
                // lvgh and id are the full x and y axis spans in data units: the last tick value
                // minus the first. Multiplied by ch_Xscl and ch_Yscl they give the frame size in
                // plotting units.
                lvgh = SharpArrays.First(SharpArrays.Reverse(ch_xtickcalc)) - SharpArrays.First(ch_xtickcalc);
                id = SharpArrays.First(SharpArrays.Reverse(ch_ytickcalc)) - SharpArrays.First(ch_ytickcalc);
                // yzro is the baseline in plotting units. Areas are filled down to it, and risers
                // use it when there is no model. It stays 0 unless the x-axis style bit or the
                // axis intercept moves it.
                if (has(ch_xstyle, 524288))
                {
                    yzro = SharpArrays.Magnitude(ch_Yscl * id);
                }
                else
                {
                    if (CH_AXISINT(22, true))
                    {
                        yzro = CH_INTOFS(22, true, 0);
                    }
                }
                // Gives one marker scale per data row by cycling ch_markerscales. With 5 rows and
                // scales [1,2] this yields [1,2,1,2,1].
                markerscale = SharpArrays.Reshape(SharpArrays.Rows((System.Array)DATA), ch_markerscales);
                // teaser holds per-series x offsets centred on zero. With ch_tease = 2 and col =
                // 3, the multiples give [2,4,6]; subtracting their mean of 4 gives [-2,0,2], so
                // the middle series stays put.
                teaser = SharpArrays.Times(ch_tease, SharpArrays.Range(col));
                teaser = SharpArrays.Minus(teaser, SharpArrays.Divide(SharpArrays.PlusReduce(teaser), teaser.Length));
                if (isCropped)
                {
                    // A ±10000 region makes the magnitude test below find no value other than
                    // 10000, so every point is treated as inside and no clipping happens.
                    region = new double[] { -10000, -10000, 10000, 10000 };
                }
                else
                {
                    region = getAvailableFrame();
                    // Equivalent to: plotstyle bit 16 is set, or both axes are in match mode. In
                    // that case the region becomes the whole scaled axis box [0, 0, width,
                    // height]. Otherwise only the matched axis has its low and high entries
                    // replaced.
                    if (!(!has(ch_plotstyle, 16) && (!ctMatch || !ciMatch)))
                    {
                        util = new int[] { 0, 0 };
                        // Region layout is [xlow, ylow, xhigh, yhigh], matching the inRegion test
                        // further down.
                        region = SharpArrays.Join(util, SharpArrays.Join(ch_Xscl * lvgh, ch_Yscl * id));
                    }
                    else if (ciMatch)
                    {
                        double[] _arrayAmendNum = region;
                        util = new int[] { 2, 4 };
                        VectorAmend(_arrayAmendNum, util, SharpArrays.Join(0, ch_Yscl * id));
                    }
                    else if (ctMatch)
                    {
                        double[] _arrayAmendNum1 = region;
                        util = new int[] { 1, 3 };
                        VectorAmend(_arrayAmendNum1, util, SharpArrays.Join(0, ch_Xscl * lvgh));
                    }
                    // The region's lower y edge is capped by the intercept offset, so the visible
                    // band can extend below the frame when the intercept lies lower.
                    yht2 = region[1];
                    region[1] = SharpArrays.Min(region[1], CH_INTOFS(2, has(ch_plotstyle, 8388608), yht2));
                }
                // Series indices run from 2 to col+1, addressing DATA columns after the x column.
                // Hence teaser is read at n-2.
                foreach (int series in SharpArrays.Drop(1, SharpArrays.Range(col + 1)))
                {
                    n = series;
                    working = new psb();
                    // A row counts for this series only when both its x and its y are present.
                    // ciMask keeps full row length and is used later to expand results back to one
                    // entry per row.
                    ciMask = SharpArrays.Not(SharpArrays.Or(isMissing(SharpArrays.Index(DATA, (int[])null, 1)), isMissing(SharpArrays.Index(DATA, (int[])null, n))));
                    CH_DATA(working, SharpArrays.Index(DATA, (int[])null, SharpArrays.Join(1, n)), ciMask);
                    // buff holds only the valid (x,y) rows and qbuff their marker scales. frm is
                    // the number of valid points.
                    buff = SharpArrays.CompressFirst(ciMask, SharpArrays.Index(DATA, (int[])null, SharpArrays.Join(1, n)));
                    qbuff = SharpArrays.Compress(ciMask, markerscale);
                    util = SharpArrays.Where(ciMask, ciMask.Length);
                    util = SharpArrays.Shape(buff);
                    frm = util[0];
                    from = util[1];
                    if (0 < frm)
                    {
                        // Converts to plotting units: subtract the first tick value on each axis,
                        // multiply by the axis scale, then shift x by this series' teaser offset.
                        // Jitter is added only when there are points.
                        buff = SharpArrays.Minus(buff, SharpArrays.Join(SharpArrays.First(ch_xtickcalc), SharpArrays.First(ch_ytickcalc)), 2);
                        buff = SharpArrays.Times(buff, SharpArrays.Join(ch_Xscl, ch_Yscl), 2);
                        MatrixAmendDown(buff, (int[])null, 1, SharpArrays.Plus(SharpArrays.Index(buff, (int[])null, 1), teaser[n - 1 - 1]));
                        if (ch_jitter > 0)
                        {
                            buff = SharpArrays.Plus(buff, CH_JITTER(ch_jitter, frm, from));
                        }
                    }
                    // When a real frame is in use, inRegion flags the points inside it. With the
                    // y-style bit set, hparts (the clipping box passed to CH_TREND, CH_CLIP and
                    // CH_SEGS) is shrunk vertically by half the widest nib plus the axis nib, so
                    // thick lines are not cut at the frame edge.
                    if (SharpArrays.OrNE(10000, SharpArrays.Magnitude(region)))
                    {
                        inRegion = SharpArrays.And(SharpArrays.GE(SharpArrays.Index(buff, (int[])null, 1), region[0]), SharpArrays.And(SharpArrays.LE(SharpArrays.Index(buff, (int[])null, 1), region[2]), SharpArrays.And(SharpArrays.GE(SharpArrays.Index(buff, (int[])null, 2), region[1]), SharpArrays.LE(SharpArrays.Index(buff, (int[])null, 2), region[3]))));
                        if (has(ch_ystyle, 64))
                        {
                            hparts = SharpArrays.Plus(region, SharpArrays.Times(new int[] { 0, 1, 0, -1 }, 0.5 * SharpArrays.MaxReduce(ch_Nibs) + ch_axesnib));
                        }
                        else
                        {
                            hparts = (double[])region.Clone();
                        }
                    }
                    else
                    {
                        inRegion = SharpArrays.Reshape(frm, true);
                        hparts = (double[])region.Clone();
                    }
                    working.newpath();
                    working.note("Points follow ...");
                    if (2 > SharpArrays.Rows((System.Array)buff))
                    {
                        target = CH_SERIES(working, 1, 0, iMarker, ciMask.Length);
                    }
                    else
                    {
                        target = CH_SERIES(working, 1, iLine, iMarker, ciMask.Length);
                    }
                    // Style values for this series are captured before the rotations below.
                    // Everything drawn for this series uses these captured values, not the rotated
                    // heads.
                    nextLine = ch_Lines[0];
                    clrs = ch_Colours[0];
                    jndex = ch_Nibs[0];
                    nextColour = ch_Markers[0];
                    thisLine = ch_Patterns[0];
                    if (SharpArrays.IsEmpty((System.Array)ch_Effects))
                    {
                        curvepat = new int[] { };
                    }
                    else
                    {
                        curvepat = SharpArrays.Take(1, ch_Effects);
                    }
                    if ((noLine || (markers || (borderAbscissa || SharpArrays.OrReduce(area)))))
                    {
                        ch_Colours = (System.Drawing.Color[])SharpArrays.Rotate(1, (System.Array)ch_Colours);
                        ch_Effects = SharpArrays.Rotate(1, ch_Effects);
                    }
                    if (noLine)
                    {
                        ch_Lines = SharpArrays.Rotate(1, ch_Lines);
                        ch_Nibs = SharpArrays.Rotate(1, ch_Nibs);
                    }
                    else if ((borderAbscissa || markers))
                    {
                        ch_Nibs = SharpArrays.Rotate(1, ch_Nibs);
                    }
                    if (markers)
                    {
                        ch_Markers = SharpArrays.Rotate(1, ch_Markers);
                    }
                    if (SharpArrays.OrReduce(area))
                    {
                        ch_Patterns = SharpArrays.Rotate(1, ch_Patterns);
                    }
                    plotcurve = new psb();
                    pbss = new psb();
                    painttile = new psb();
                    ipath = new psb();
                    trendtile = new psb();
                    modelstrip = new psb();
                    kd = new KeyDefinition(0);
                    // When all marker scales are equal and draw is set, cut is that shared scale;
                    // otherwise it is 1. Bubble charts always get 1.
                    markernegcutter = SharpArrays.Nub(ch_markerscales);
                    if ((draw && 1 == markernegcutter.Length))
                    {
                        cut = SharpArrays.First(markernegcutter);
                    }
                    else
                    {
                        cut = 1;
                    }
                    if (curve)
                    {
                        trendtile = CH_TREND(hparts, buff);
                    }
                    strendkey = CH_TRENDKEY(curve);
                    // smotchkin holds the valid rows in data units, not scaled, because CH_MODEL
                    // and CH_FLATCON receive the tick calculations to scale them.
                    smotchkin = SharpArrays.CompressFirst(ciMask, SharpArrays.Index(DATA, (int[])null, SharpArrays.Join(1, n)));
                    traintile = CH_MODEL(smotchkin, ch_xtickcalc, ch_ytickcalc, ciMask, fitline, modelcurve, modelpoints);
                    modelkey = CH_MODELKEY((fitline ? true : modelcurve));
                    if (zComposite)
                    {
                        modelstrip = CH_FLATCON(smotchkin);
                    }
                    // Copy of the scaled points taken before any drawing call receives buff. It is
                    // restored before CH_VTPOS positions the value labels.
                    fakeBuff = (double[,])buff.Clone();
                    // Riser bottoms follow the fitted model when one was drawn: fitted values in
                    // scaled units, floored at 0. Otherwise every point uses the baseline yzro.
                    if (0 < traintile.Count)
                    {
                        ofset = SharpArrays.Compress(ciMask, ch_fittedvalues);
                        ofset = SharpArrays.Times(ch_Yscl, SharpArrays.Max(0, SharpArrays.Minus(ofset, SharpArrays.First(ch_ytickcalc))));
                    }
                    else
                    {
                        ofset = SharpArrays.Reshape(frm, yzro);
                    }
                    // Lines and area outlines are built only with at least two points. Area fills
                    // reuse the line path via Chain, so the fill edge follows exactly what was
                    // drawn. With noLine false, the path is discarded with newpath after serving
                    // the fill.
                    if ((noLine || SharpArrays.OrReduce(area)))
                    {
                        if (1 < frm)
                        {
                            plotcurve.setsquare(false);
                            if (border)
                            {
                                plotcurve.note("Curves");
                                plotcurve.setpencolour(clrs);
                                plotcurve.setlinestyle(nextLine);
                                plotcurve.setlinewidth(jndex);
                                plotcurve.seteffect(curvepat);
                                // Points are passed reversed, so the path runs from the last point
                                // to the first. The area branch below depends on this when it
                                // drops to the baseline.
                                CH_CURVES(plotcurve, ch_flex(), SharpArrays.ReverseFirst(buff), false);
                                if (SharpArrays.OrReduce(area))
                                {
                                    pbss.note("Curved Surface");
                                    pbss.Chain(plotcurve);
                                }
                                if (noLine)
                                {
                                    plotcurve.stroke();
                                }
                                else
                                {
                                    plotcurve.newpath();
                                }
                            }
                            else
                            {
                                // Broken-line mode: with fourPart on, at least one missing value,
                                // and no area fill, each unbroken run of valid points is drawn as
                                // its own polyline, so gaps show as breaks.
                                if (((fourPart && (!SharpArrays.AndReduce(ciMask) && SharpArrays.AndReduce(SharpArrays.Not(area))))))
                                {
                                    if (noLine)
                                    {
                                        plotcurve.note("Line segments");
                                        // Finds run lengths. For ciMask [1,1,0,1,1,1], SumScan
                                        // gives [1,2,2,3,4,5]. Run ends are where the next element
                                        // is 0, so positions 2 and 6 give counts [2,5]. Prepending
                                        // 0 and differencing gives lengths [2,3].
                                        cctvRawValues = MinusPaired(-2, SharpArrays.Join(0, SharpArrays.Compress(SharpArrays.And(ciMask, SharpArrays.Not(SharpArrays.Drop(1, SharpArrays.Join(ciMask, false)))), SharpArrays.SumScan(ciMask))));
                                        // raw holds the starting offsets of the runs inside buff.
                                        // Lengths [2,3] give [0,2,5]; the extra last entry is not
                                        // used.
                                        raw = SharpArrays.SumScan(SharpArrays.Join(0, cctvRawValues));
                                        for (int seg = 1; seg <= cctvRawValues.Length; seg++)
                                        {
                                            span = SharpArrays.Index(buff, SharpArrays.Plus(raw[seg - 1], SharpArrays.Range(cctvRawValues[seg - 1])), (int[])null);
                                            // Runs of a single point are skipped because they
                                            // cannot form a segment.
                                            if (1 < SharpArrays.Rows((System.Array)span))
                                            {
                                                // If any point of the whole series lies outside the
                                                // frame, every run is clipped; otherwise runs are
                                                // drawn directly.
                                                if (!SharpArrays.AndReduce(inRegion))
                                                {
                                                    unClipped = CH_CLIP(hparts, span, SharpArrays.First(area));
                                                    CH_SEGS(unClipped, hparts, plotcurve, area, clrs, nextLine, jndex, curvepat);
                                                }
                                                else
                                                {
                                                    plotcurve.pL(SharpArrays.ReverseFirst(span), clrs, nextLine, jndex, curvepat);
                                                }
                                            }
                                        }
                                        if (noLine)
                                        {
                                            plotcurve.stroke();
                                        }
                                        else
                                        {
                                            plotcurve.newpath();
                                        }
                                    }
                                }
                                else
                                {
                                    if (!SharpArrays.AndReduce(inRegion))
                                    {
                                        plotcurve.note("Clipped Line");
                                        // CH_CLIP returns the clipped polyline; unClipped keeps it
                                        // for the area closing and key placement below. The fill
                                        // traces the clipped line with width 0.
                                        unClipped = CH_CLIP(hparts, buff, SharpArrays.First(area));
                                        CH_SEGS(unClipped, hparts, plotcurve, area, clrs, nextLine, jndex, curvepat);
                                        if (SharpArrays.OrReduce(area))
                                        {
                                            pbss.note("Clipped Surface");
                                            pbss.setsquare(false);
                                            pbss.pL(SharpArrays.ReverseFirst(unClipped), clrs, nextLine, 0, curvepat);
                                        }
                                    }
                                    else
                                    {
                                        plotcurve.note("Line");
                                        plotcurve.pL(SharpArrays.ReverseFirst(buff), clrs, nextLine, jndex, curvepat);
                                        if (SharpArrays.OrReduce(area))
                                        {
                                            pbss.note("Surface");
                                            pbss.Chain(plotcurve);
                                        }
                                    }
                                    if (noLine)
                                    {
                                        plotcurve.stroke();
                                    }
                                    else
                                    {
                                        plotcurve.newpath();
                                    }
                                }
                            }
                        }
                        // Any series that drew a line or an area gets a line-style key here. The
                        // markers and area branches below may replace it.
                        kd = new KeyDefinition(1, clrs, nextLine, jndex, 0, false, curvepat);
                    }
                    if (borderAbscissa)
                    {
                        painttile.note("Risers");
                        painttile.setsquare(true);
                        // Risers are drawn only for points whose x lies inside the frame. Their
                        // tops are capped at the frame's upper y.
                        span = SharpArrays.CompressFirst(SharpArrays.And(SharpArrays.GE(SharpArrays.Index(buff, (int[])null, 1), region[0]), SharpArrays.LE(SharpArrays.Index(buff, (int[])null, 1), region[2])), buff);
                        MatrixAmendDown(span, (int[])null, 2, SharpArrays.Min(SharpArrays.Index(span, (int[])null, 2), region[3]));
                        // Each riser row becomes x, y, x, bottom, giving a vertical segment from
                        // the point down to its model value or baseline.
                        span = SharpArrays.Join(span, SharpArrays.Join(SharpArrays.Index(span, (int[])null, new int[] { 1 }), ofset));
                        painttile.pT(span, clrs, 1, jndex);
                        if (prefit)
                        {
                            // Zero-length risers (top equal to bottom) are dropped before
                            // arrowheads are added, so no arrow is drawn without a shaft.
                            cerf = SharpArrays.NE(SharpArrays.Index(span, (int[])null, 2), SharpArrays.Index(span, (int[])null, 4));
                            span = SharpArrays.CompressFirst(cerf, span);
                            span = Arrowhead(true, false, ch_arrowsize, ch_arrowangle, span);
                            painttile.setpattern(ch_arrowpattern);
                            painttile.setcolour(clrs);
                            painttile.setlinestyle(1);
                            painttile.pTile(span);
                        }
                    }
                    if (markers)
                    {
                        ipath.note("Markers");
                        ipath.setsquare(true);
                        // Marker rows are scale, x, y, expanded back to one row per data row. The
                        // scale column is then multiplied by the in-region flags expanded the same
                        // way, so points outside the frame get scale 0.
                        span = SharpArrays.ExpandFirst(ciMask, SharpArrays.Join(qbuff, buff));
                        MatrixAmendDown(span, (int[])null, 1, SharpArrays.Times(SharpArrays.Index(span, (int[])null, 1), SharpArrays.Expand(ciMask, inRegion)));
                        if (!SharpArrays.IsEmpty((System.Array)ch_mkrclr))
                        {
                            // A marker colour list is cycled to one colour per data row, and each
                            // row is drawn with its own pM call in row order.
                            palt = (System.Drawing.Color[])SharpArrays.Reshape(ciMask.Length, (System.Array)ch_mkrclr);
                            for (int mark = 1; mark <= palt.Length; mark++)
                            {
                                spot = SharpArrays.Index(span, SharpArrays.Ravel(mark), (int[])null);
                                ipath.pM(spot, palt[mark - 1], nextColour, connect, jndex, curvepat);
                            }
                        }
                        else
                        {
                            ipath.pM(span, clrs, nextColour, connect, jndex, curvepat);
                        }
                        if (noLine)
                        {
                            kd = new KeyDefinition(1, clrs, nextLine, jndex, nextColour, connect, curvepat, cut);
                        }
                        else
                        {
                            kd = new KeyDefinition(1, clrs, 0, jndex, nextColour, connect, curvepat, cut);
                        }
                    }
                    if (SharpArrays.OrReduce(area))
                    {
                        pbss.note("Complete area then fill it ...");
                        // Closes the area down to the baseline. The path ends at the first point
                        // because it was drawn reversed, so it steps to (first x, yzro), then
                        // (last x, yzro), and closepath returns to the last point. The clipped
                        // polyline is used when any point fell outside.
                        if (area[0])
                        {
                            if (!SharpArrays.AndReduce(inRegion))
                            {
                                topdeck = SharpArrays.Index(unClipped, SharpArrays.Join(1, SharpArrays.Rows((System.Array)unClipped)), (int[])null);
                            }
                            else
                            {
                                topdeck = SharpArrays.Index(buff, SharpArrays.Join(1, frm), (int[])null);
                            }
                            pbss.note("Draw down to baseline");
                            topoff = SharpArrays.Join(topdeck[0, 0], yzro);
                            pbss.L(topoff);
                            topoff = SharpArrays.Join(topdeck[1, 0], yzro);
                            pbss.L(topoff);
                        }
                        pbss.closepath();
                        CH_gradient(pbss);
                        pbss.setcolour(clrs);
                        pbss.setpencolour(clrs);
                        pbss.setlinestyle(0);
                        pbss.setlinewidth(0);
                        pbss.setpattern(thisLine);
                        pbss.shade();
                        kd = new KeyDefinition(2, clrs, thisLine, ch_edgenib, System.Drawing.Color.Black, 1);
                    }
                    // True only when noLine is set and there are no risers. The last two points
                    // are reshaped into a single 1×4 segment, and an arrowhead is put on its end.
                    if (prefit && !(!noLine || borderAbscissa))
                    {
                        plotcurve.setsquare(true);
                        span = SharpArrays.Reshape(new int[] { 1, 4 }, SharpArrays.Take(-2, buff, 1));
                        span = Arrowhead(false, true, ch_arrowsize, ch_arrowangle, span);
                        plotcurve.setpattern(ch_arrowpattern);
                        plotcurve.setcolour(clrs);
                        plotcurve.setlinestyle(1);
                        plotcurve.pTile(span);
                    }
                    if ((0 < kd.Type && ch_serieskey))
                    {
                        // With that key-style bit set, the legend entry becomes a type-9 label
                        // placed at the series' last drawn point (clipped or not). It carries the
                        // marker scale and needs at least one point in the frame.
                        if ((has(ch_keystyle, 4096) && !SharpArrays.IsEmpty((System.Array)buff)))
                        {
                            if (SharpArrays.OrReduce(inRegion))
                            {
                                if (!SharpArrays.AndReduce(inRegion))
                                {
                                    menace = SharpArrays.Index(unClipped, SharpArrays.Rows((System.Array)unClipped), (int[])null);
                                }
                                else
                                {
                                    menace = SharpArrays.Index(buff, frm, (int[])null);
                                }
                                citem = menace[0];
                                kristall = menace[1];
                                kd = new KeyDefinition(9, cut, citem, kristall);
                            }
                        }
                        ch_Kdef = inlineJoin(ch_Kdef, kd);
                    }
                    // Chain order sets stacking. With modelarea, trend and model layers come after
                    // the series so they sit on top; otherwise they come first and the series
                    // draws over them.
                    if (modelarea)
                    {
                        working.Chain(pbss);
                        working.Chain(plotcurve);
                        working.Chain(painttile);
                        working.Chain(ipath);
                        working.Chain(modelstrip);
                        working.Chain(trendtile);
                        working.Chain(traintile);
                    }
                    else
                    {
                        working.Chain(modelstrip);
                        working.Chain(trendtile);
                        working.Chain(traintile);
                        working.Chain(pbss);
                        working.Chain(plotcurve);
                        working.Chain(painttile);
                        working.Chain(ipath);
                    }
                    if (0 < strendkey.Type)
                    {
                        ch_Kdef = inlineJoin(ch_Kdef, strendkey);
                    }
                    if (0 < modelkey.Type)
                    {
                        ch_Kdef = inlineJoin(ch_Kdef, modelkey);
                    }
                    buff = (double[,])fakeBuff.Clone();
                    // id and yht2 are reused as zeroed in/out values for CH_VTPOS, which adjusts
                    // buff, id and yht2 by reference before the labels are built.
                    id = 0;
                    yht2 = 0;
                    yht1 = SharpArrays.Reshape(SharpArrays.Rows((System.Array)buff), 0d);
                    CH_VTPOS(ref buff, ref id, ref yht2, nextColour, qbuff, yht1);
                    // Points outside the frame are zeroed and dropped from ciMask, so CH_VALUES
                    // labels only visible points. The expansion restores one row per data row.
                    buff = SharpArrays.ExpandFirst(ciMask, SharpArrays.Times(buff, inRegion, 1));
                    ciMask = SharpArrays.And(ciMask, SharpArrays.Expand(ciMask, inRegion));
                    // Contour charts label with the shared z values; other charts label with the
                    // raw values of this series' column.
                    if (SharpArrays.Match(ptype, "contour"))
                    {
                        cef = (double[])ch_zvalues.Clone();
                    }
                    else
                    {
                        cef = SharpArrays.Index(DATA, (int[])null, n);
                    }
                    valueFormat = SharpArrays.Reshape(0, new string[][] { SharpArrays.Reshape(0, new string[] { "" }) });
                    smokium = SharpArrays.Reshape(cef.Length, 0d);
                    pstrms = inlineJoin(pstrms, CH_VALUES(cef, valueFormat, buff, id, ciMask, smokium, yht2, smokium, false, clrs, trendLine));
                    CH_NEXTSERIES(working);
                    prestrms = inlineJoin(prestrms, working);
                }
                // With area fills, both stream lists are reversed so the first series is chained
                // last and its fill is not covered by later series.
                if (SharpArrays.OrReduce(area))
                {
                    prestrms = (psb[])SharpArrays.Reverse((System.Array)prestrms);
                    pstrms = (psb[])SharpArrays.Reverse((System.Array)pstrms);
                }
                foreach (psb stream in prestrms)
                {
                    pbuff = stream;
                    spaper.Chain(pbuff);
                }
                foreach (psb stream in pstrms)
                {
                    pbuff = stream;
                    spagate.Chain(pbuff);
                }
                if (crisp)
                {
                    spaper.setcrisp(false);
                }
                return new psb[] { spaper, spagate };
            }
        }

        /// <summary>
        /// Returns the differences of neighbouring elements, so the result is one shorter than
        /// data. For example, [0,2,5] gives [2,3]. window is only compared against the length. data
        /// needs at least one element, which the caller guarantees by prepending 0.
        /// </summary>
        private int[] MinusPaired(int window, int[] data)
        {
            if (window > data.Length + 1)
            {
                throw new System.Exception("Window is wider than data array!");
            }
            int[] result = new int[data.Length - 1];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = data[i + 1] - data[i];
            }
            return result;
        }

        /// <summary>
        /// Appends myrarg to a new array one longer than mylarg, leaving mylarg untouched. Callers
        /// reassign the result to grow ch_Kdef and the stream lists.
        /// </summary>
        private static psb[] inlineJoin(psb[] mylarg, psb myrarg)
        {
            int count = mylarg.Length;
            psb[] result = new psb[count + 1];
            for (int i = 0; i < count; i++)
            {
                result[i] = mylarg[i];
            }
            result[count] = myrarg;
            return result;
        }
    }
}
