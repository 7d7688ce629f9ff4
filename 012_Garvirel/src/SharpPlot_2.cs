/*
 * Draws dial charts and supplies the shared helpers for stroking lines, filling areas, applying
 * queued effects, formatting polynomial captions and shaping raw series data into a matrix.
 * CH_DIAL maps each data value to an angle, then issues drawing commands in layers to the PSB
 * builder: background, zones, grid, datums, caption, outline, ticks, labels, value lines and
 * centre marker. It reads many ch_* settings and also changes some of them: it rotates the
 * per-series line, nib, effect and colour arrays and appends key definitions. CH_EFFECTS can
 * remove matched entries from the effect queue, so a later call for the same target finds nothing.
 */
using System;
using System.Drawing;

namespace Garvirel
{
	public partial class SharpPlot
	{
		///<summary>
		///Plots a dial chart, with, optionally, radial gridlines showing the ticks [and optionally labels].
		///</summary>
		///<remarks>
		///<para><paramref name="radpc"/> an n-element vector specifying dial lengths, as percentages of the available radius.</para>
		///</remarks>
		void CH_DIAL(int[] radpc, double[] DATA)
		{
			// With no data, nothing is drawn and no series is started.
			if ( SharpArrays.IsEmpty(DATA) ) { return; }

			double[] x;
			string text;
			int c;
			string[][] cc;
			int i, k, s;
			int[] j;
			bool[] quadrant;
			double linewt;
			Color lc;
			double ro;
			//framing things
			bool isframed;

			bool xaxisshow = ! has(ch_xstyle,0x400000);
			bool xframeshow = ! has(ch_xstyle,(1<<21));
			bool xtickshow = ! has(ch_xstyle,(1<<27));
			bool xlabelshow = ! has(ch_xstyle,(1<<28));
			bool xtickoutshow = ! has(ch_xtickstyle,8);
			bool counterclock = has(ch_dialstyle,2);
			bool filloutside = has(ch_dialstyle,4);

			// Degrees-to-radians factor; every angle below is built in degrees and converted just
			// before cos/sin.
			double R = 3.141592653589793 / 180.0;
			var ARR = getAvailableArea();
			double W = ARR[0];
			double H = ARR[1];
			// step is the sweep of the dial in degrees, and stepY is the angle where the value
			// "greater" sits; a scaled value x is drawn at stepY - x, so "lesser" lands at stepY -
			// step.
			double step = SharpArrays.Magnitude(SharpArrays.Remainder(360, 180));
			double stepX = SharpArrays.Remainder(360, 90);
			double stepY = stepX + step / 2.0;
			// ANG90 holds the start and end angles of the whole dial wedge, (stepY - step - 360,
			// stepY - 360); the background, inner disc and outline wedges all use it.
			var ANG90 = SharpArrays.Plus(-360, SharpArrays.Minus(stepY, SharpArrays.Join(step, 0)));
			
			// The dial centre sits at the horizontal middle of the available area on its baseline,
			// and the radius ro is limited by both height and half-width so the dial fits.
			double yy = 0.0;
			double rx = 0.5 * W;
			var CEN = new [] { rx, yy };
			ro = Math.Min( H, 0.5*W );
			// Needle lengths in points: for example ro = 200 and radpc 80 give 200 * .96 * .01 *
			// 80 = 153.6.
			var DIALS = SharpArrays.Times(ro, SharpArrays.Times(.96, SharpArrays.Times(.01, radpc)));
			var w = CH_TK( ch_axesnib );

			// The first and last values of ch_xtickcalc are the dial ends, and the values between
			// them are the ticks drawn inside the dial.
			var greater = SharpArrays.First(ch_xtickcalc);
			var lesser = SharpArrays.First(SharpArrays.Reverse(ch_xtickcalc));
			var ticks = SharpArrays.Drop(1, SharpArrays.Drop(-1,ch_xtickcalc));
			
			// quadrant is true for each value that is not the missing value; only those get a
			// needle, though styles still rotate for the others.
			quadrant = SharpArrays.Not(SharpArrays.MemberOf(DATA, ch_missingvalue));
			x = SharpArrays.Minus(DATA, greater);
			double span = lesser - greater;
			// A zero span would divide by zero, so the scale falls back to 0..10 with ticks at
			// every integer.
			if ( span == 0 ) {
				ticks = SharpArrays.Promote(SharpArrays.Join(0, SharpArrays.Range(10)));
				span = 10;
				greater = 0;
				lesser = 10;
			}
			// step2 is degrees per data unit; if the sweep were 180 with a range of 0 to 100, a
			// value of 25 becomes 45 degrees from the start.
			double step2 = step / span;
			// Counter-clockwise dials measure each value from the "lesser" end, which mirrors it
			// within the sweep.
			if ( counterclock ) {
				x = SharpArrays.Minus(span, x);
			}
			x = SharpArrays.Times(x, step2);

			PSB.note("Start of Dialchart ===========");
			PSB.setsquare(true);

			string ss1 = CH_SERIES(PSB, 1, 1, 0, x.Length);
			// Radii as fractions of ro: inner end of major ticks, inner end of minor ticks, label
			// radius, and inner disc for zones.
			var DIALNIBS = SharpArrays.Times( ro, new [] { .88, .93, .88, .85 });

			//if plot area is filled, do it first
			Color plotBg;
			int plotWt;
            // A positive background pattern fills the whole dial wedge first so everything else
            // draws over it; isframed then keeps labels above the baseline.
            if (0 < ch_plotbkgdpattern)
            {
                plotBg = ch_plotbkgdcolour;
                plotWt = ch_plotbkgdpattern;
                var g1 = ANG90[0];
                var g2 = ANG90[1];
                PSB.note("Dial background");
                PSB.setbackground(plotWt, plotBg);
                PSB.wedge(rx, yy, ro, g1, g2, plotBg, plotWt, ch_plotbkgdnib, false, plotBg, 1);
                isframed = true;
            }
            else
            {
                plotBg = ch_framecolour;
                plotWt = ch_framepattern;
                isframed = false;
            }

			//draw the dial X-zones
			if (! SharpArrays.IsEmpty (ch_xzones)) {
				double clin = 0;
				foreach (var z in ch_xzones) {
					// Zone limits come back as angles; clockwise dials mirror them about stepY and
					// swap the ends so end1 stays the smaller angle.
					var xlim = CH_ZLIMITS(SharpArrays.Join(greater, lesser), step2, z, false);
					double end1, end2;
					if ( counterclock ) {
						end1 = xlim[0];
						end2 = xlim[1];
					} else {
						end1 = stepY - xlim[1];
						end2 = stepY - xlim[0];
					}
					var colour = z.RegionColor;
					var pix = DefineTile(z.RegionPattern);
					PSB.note("X Zone(s)");
					PSB.wedge(rx, yy, ro, end1, end2, colour, pix, clin, false, plotBg, 1);
				}
				// Unless dial style bit 1 is set, a background-coloured disc covers the middle of
				// the zones to leave a band, and three of the radii are reset to .8, .92 and .8 of
				// ro for the ticks and labels drawn later.
				if ( ! has(ch_dialstyle,1) ) {
					var inr = DIALNIBS[3];
					var end1 = ANG90[0];
					var end2 = ANG90[1];
					PSB.note("inner");
					PSB.wedge(rx, yy, inr, end1, end2, plotBg, plotWt, 0.5, true, plotBg, 1);
					VectorAmend(DIALNIBS, new[]{1,2,3}, SharpArrays.Times( ro, new [] { .8, .92, .8 }));
				}
			}

			//do points and gridlines
			//tics
			var MS = SharpArrays.Minus(ticks,greater);
			// Tick angles in radians use the same mapping as the needles, but without the
			// counter-clockwise mirroring; labels are reversed instead.
			MS = SharpArrays.Times(MS,step2);
			MS = SharpArrays.Times(R, SharpArrays.Minus( stepY , MS ));
			// T1 rows pair the point on the rim with the point at the inner tick radius; the
			// radial grid replaces the inner point with the centre.
			var T1 = SharpArrays.Plus(CEN , SharpArrays.Times( ro, SharpArrays.Transpose( SharpArrays.CosSin(MS))),2);
			T1 = SharpArrays.Join(T1,SharpArrays.Plus(CEN , SharpArrays.Times( DIALNIBS[0], SharpArrays.Transpose( SharpArrays.CosSin(MS))),2));
			if ( has(ch_xstyle,4) ) {
				var TMP = SharpArrays.Join(SharpArrays.Index(T1,null,new[]{1,2}),SharpArrays.Reshape(SharpArrays.Shape(SharpArrays.Index(T1,null,new[]{1,2})),CEN));
				PSB.note("Radial grid");
				PSB.pT(TMP,ch_gridcolour, ch_gridline, ch_gridnib);
			}
			
			//datum lines etc
			if (! SharpArrays.IsEmpty (ch_xdatum) ) {
				// Only datum values inside the dial range are drawn, each as a line from the rim
				// to the centre.
				var D = SharpArrays.And(SharpArrays.LE(ch_xdatum, lesser),SharpArrays.GE(ch_xdatum, greater));
				if ( SharpArrays.OrReduce(D) ) {
					var P1 = SharpArrays.Compress(D, SharpArrays.Minus(ch_xdatum, greater));
					if ( counterclock ) {
						P1 = SharpArrays.Compress(D, SharpArrays.Minus(lesser, ch_xdatum));
					}
					P1 = SharpArrays.Times(SharpArrays.Minus(stepY,SharpArrays.Times(step2,P1)),R);
					var TMP = SharpArrays.Plus(CEN , SharpArrays.Times( ro, SharpArrays.Transpose( SharpArrays.CosSin(P1))),2);
					TMP = SharpArrays.Join(SharpArrays.Index(TMP,null,new[]{1,2}),SharpArrays.Reshape(SharpArrays.Shape(SharpArrays.Index(TMP,null,new[]{1,2})),CEN));
					PSB.note("X-datum lines");
					PSB.pT(TMP,ch_datumcolour, ch_datumline, ch_datumnib);
				}
			}
			//caption in the middle of the dial
			if (! SharpArrays.IsEmpty (ch_xcaption) ) {
				var captions = xfmtsplit(ch_xcaptionformat,ch_xcaption,ch_xcaptionfontid,ch_xcaptionfontsize,0);
				k = captions.Length;
				var hyped = CH_LINESPACING(ch_captionlinespacing,ch_xcaptionfontsize);
				// Caption lines are centred as a block on a point 0.36 * ro above the centre:
				// three lines at spacing 12 start at +12, then 0, then -12.
				var posn = hyped * ( 0.5 * (k - 1) );
				PSB.note("X-caption: text and effects");
				PSB.settext(ch_xcaptionfontcolour, ch_xcaptionfontsize, ch_xcaptionfontid);
				CH_EFFECTS(PSB, "XCaption", 0, true);
				double align = 0.5;
				int rot = 0;
				var ypos = yy + 0.36 * ro;
				foreach ( var caption in captions ) {
					PSB.M(SharpArrays.Join(  rx , posn + ypos));
					PSB.pshow(caption, align, rot, ch_xcaptionfontsize);
					posn -= hyped;
				}
			}

			//dial outline, ticks and labels
			if ( xaxisshow && xframeshow) {
				var PENCOL = ch_plotbkgdcolour;
				var XX = 0;
				var end1 = ANG90[0];
				var end2 = ANG90[1];
				PSB.note("X-axis (Dial outline)");
				PSB.wedge(rx, yy, ro, end1, end2, PENCOL, XX, ch_axesnib, false, ch_axescolour, ch_axesline);
			}
			if ( xaxisshow && xframeshow && xtickshow && xtickoutshow) {
				PSB.note("X-ticks");
				PSB.pT(T1, ch_axescolour, ch_axesline, w);
				if ( ch_xminorticks > 0 ) {
						// Minor ticks span the full range including both ends, run from the rim to
						// the minor-tick radius, and use 60% of the major tick width.
						var MM = CH_MTIC(SharpArrays.Join(greater, SharpArrays.Join(ticks, lesser)),ch_xminorticks, ch_xtick, ch_xtickpreset);
						MM = SharpArrays.Minus(MM,greater);
						MM = SharpArrays.Times(MM,step2);
						MM = SharpArrays.Times(R, SharpArrays.Minus( stepY , MM ));

			        var T2 = SharpArrays.Plus(CEN , SharpArrays.Times( ro, SharpArrays.Transpose( SharpArrays.CosSin(MM))), 2);
			        T2 = SharpArrays.Join(T2,SharpArrays.Plus(CEN , SharpArrays.Times( DIALNIBS[1], SharpArrays.Transpose( SharpArrays.CosSin(MM))), 2));
					var w2 = w * .6;
					PSB.pT(T2, ch_axescolour, ch_axesline, w2);
				}
			}


			//labels for ticks etc (depends on xaxisshow and labels)
			if (xaxisshow && xtickshow && xlabelshow) {
				PSB.note("X-labels: text and effects");
				PSB.settext(ch_xlabelfontcolour, ch_xlabelfontsize, ch_xlabelfontid);
				CH_EFFECTS(PSB, "XLabels", 0, true);
				// With this style bit set, labels sit midway between neighbouring ticks: ticks 10,
				// 20, 30 give midpoints 15 and 25. The extrapolated value before the first tick
				// only pads the shift and is dropped.
				if ( has(ch_xstyle,0x800000) ) {
					var rr = SharpArrays.Take(2, ticks);
					MS = SharpArrays.Times(.5,SharpArrays.Drop(1,SharpArrays.Plus(ticks,SharpArrays.Join((rr[0]+(rr[0]-rr[1])),SharpArrays.Drop(-1,ticks)))));
					MS = SharpArrays.Times(SharpArrays.Minus(MS,greater),step2);
					MS = SharpArrays.Times(R, SharpArrays.Minus( stepY , MS ));
				}
				// Labels are anchored one font size inside the label radius so the text clears the
				// ticks.
				var LS = SharpArrays.Plus(CEN , SharpArrays.Times( DIALNIBS[2] - ch_xlabelfontsize , SharpArrays.Transpose( SharpArrays.CosSin(MS))), 2);
				double align;
				int rot = SharpArrays.Promote(has(ch_labelstyle, 2));
				// Default labels are the formatted tick values; both these and explicit labels are
				// reversed on counter-clockwise dials and reshaped to one per anchor, cycling or
				// truncating as needed.
				if (SharpArrays.IsEmpty(ch_xlabels)) {
					var tmp = (double[]) ticks.Clone();
					if ( counterclock ) {
						tmp = SharpArrays.Reverse(tmp);
					}
					cc = _numtovsv(ch_xlabelformat, SharpArrays.Reshape(SharpArrays.Rows(LS), tmp));
				} else {
					cc = (string[][]) ch_xlabels.Clone();
					if ( counterclock ) {
						cc = SharpArrays.Reverse(cc);
					}
					cc = SharpArrays.Reshape(SharpArrays.Rows(LS), cc);
				}
				if ( ! SharpArrays.IsEmpty(ch_labelmask) ) {
					// The label mask is cycled to the label count, and Where returns the one-based
					// positions to keep, matching the idx-1 indexing below.
					j = SharpArrays.Where(SharpArrays.Reshape(cc.Length,ch_labelmask), cc.Length);
				} else {
					j = SharpArrays.Range(cc.Length);
				}
				foreach (var idx in j) {
					text = cc[idx-1][0];
					var W2 = SharpArrays.First(CH_METRIC(cc[idx-1], ch_xlabelfontsize, ch_xlabelfontid, 0, PSB));
					// LSA is the label's angle from vertical. Beyond 1.5 rad, about 86 degrees,
					// the label is near a horizontal end: left-aligned on the left end,
					// right-aligned on the right end. Otherwise it is centred and nudged sideways
					// in proportion to its width and lean.
					double LSA = Math.PI*.5 - MS[idx-1];
					double[] hyph;
					if ( LSA < -1.5 ) {
						align = 0;
						hyph = SharpArrays.Times(new[]{-.4,-.33}, ch_xlabelfontsize);
					} else if (LSA > 1.5) {
						align = 1.0;
						hyph = SharpArrays.Times(new[]{.4,-.33}, ch_xlabelfontsize);
					} else {
						align = 0.5;
						hyph = SharpArrays.Negate(SharpArrays.Join( LSA * (0.3 * W2), 0.2 * ch_xlabelfontsize ));
					}
					var pos = SharpArrays.Plus(hyph, SharpArrays.Index(LS,idx,null));
					if (isframed) {
						// On a filled background, labels may not drop below the axes nib height,
						// so they stay above the dial baseline.
						pos[1] = Math.Max(pos[1], ch_axesnib);
					}
					PSB.M(pos);
					PSB.pshow(text, align, rot, ch_xlabelfontsize);
				}
			}

			PSB.note("Dial value lines");
			// Each non-missing value draws a needle from the centre to its own length. linr is a
			// one-row matrix holding both end points.
			for (i = 1; i <= x.Length; i++) {
				if (quadrant[i - 1]) {
					var VAL = R * (stepY - x[i - 1]);

					double[] line2 = SharpArrays.Times(DIALS[0], SharpArrays.Ravel(SharpArrays.CosSin( VAL)));
					line2 = SharpArrays.Plus(CEN , line2);
					double[,] linr = SharpArrays.Reshape(SharpArrays.Join(1,2 * line2.Length), SharpArrays.Join(CEN , line2));

					lc = ch_Colours[0];
					c = ch_Lines[0];
					linewt = ch_Nibs[0];
					PSB.pT(linr, lc, c, linewt);
					// Dial style bit 4 adds an arrowhead at the needle tip, tiled in the needle
					// colour with ch_arrowpattern.
					if ( filloutside ) {
						linr = Arrowhead(false,true,ch_arrowsize,ch_arrowangle,linr);
						PSB.setpattern(ch_arrowpattern);
						PSB.setcolour(lc);
						PSB.setpencolour(lc);
						PSB.setlinestyle(1);
						PSB.pTile(linr);
					}
					ch_Kdef = inlineJoin(ch_Kdef, new KeyDefinition(1, lc, c, linewt, 0, false, new int[] {}));
				}
				// The style arrays and needle lengths rotate for every value, missing or not, so
				// the nth value always gets the nth style.
				ch_Lines = SharpArrays.Rotate(1,ch_Lines);
				ch_Nibs = SharpArrays.Rotate(1,ch_Nibs);
				ch_Effects = SharpArrays.Rotate(1,ch_Effects);
				ch_Colours = (Color[]) SharpArrays.Rotate(1,ch_Colours);
				DIALS = SharpArrays.Rotate(1,DIALS);
			}

			//finalising this series...
			isframed = false;
			linewt = 1.5; //the centre points
			s = 11;
			PSB.note("Centre point marker");
			// The centre marker is a one-row matrix of size, then x and y: marker style 11 at 1.4
			// times the axes nib.
			PSB.pM(SharpArrays.Reshape( new[]{1,3}, SharpArrays.Join( 1.4*ch_axesnib , CEN )), ch_axescolour, s, isframed, linewt , new int[]{});
			CH_NEXTSERIES(PSB);

		}

		///<summary>
		/// Handles all the characteristics of lines for a plot.
		///</summary>
		///<remarks>
		/// <para><paramref name="mat"/> the coordinates of the data in pt.</para>
		/// 
		/// </remarks>
		void CH_DRAW(double[,] mat, Color colour, int style, double weight, int[] effect)
		{
			// Nothing is drawn for a non-positive weight or for line style 0 or 8. The path is
			// closed when its first and last points are equal, so a ring is stroked without a
			// seam.
			if (weight <= 0 || SharpArrays.MemberOf(style, new[]{ 0, 8 }) ) { return; }

			PSB.pL(mat, colour, style, weight, effect);
			if (SharpArrays.AndEQ(SharpArrays.Index(mat,1,null), SharpArrays.Index(mat,SharpArrays.Rows(mat),null))) {
				PSB.closepath();
			}
			PSB.stroke();
		}

		///<summary>
		/// Applies the queued effects for the named target, optionally removing them from the queue.
		///</summary>
		void CH_EFFECTS(psb psbptr, string targetName, int index, bool clear)
		{
			bool[] idx;

			// Selects queue entries for this target; an index of zero or less matches entries of
			// any index.
			idx = SharpArrays.MemberOf(ch_effectqueue, new[]{targetName});

			if ( index > 0 ) {
				idx = SharpArrays.And(idx, SharpArrays.EQ(ch_effectindex, index));
			}
			// Duplicate effect ids are removed before applying. With clear set, the matched
			// entries are removed from all three parallel queues together so they stay aligned.
			if ( SharpArrays.OrReduce(idx) ) {
				var eids = SharpArrays.Nub(SharpArrays.Compress(idx,ch_effectids));
				psbptr.note("Enhance with effect(s) " + SharpArrays.Format(eids));
				psbptr.seteffect(eids);
				if (clear) {
					var idx2 = SharpArrays.Not(idx);
					ch_effectqueue = SharpArrays.Compress(idx2, ch_effectqueue);
					ch_effectindex = SharpArrays.Compress(idx2, ch_effectindex);
					ch_effectids = SharpArrays.Compress(idx2, ch_effectids);
				}
			} else {
				// An empty effect list is set when nothing matches, so effects set for an earlier
				// target do not carry over.
				psbptr.seteffect(new int[]{});
			}
		}

		///<summary>
		/// Formats a Polynomial from formatstr and coefficients.
		///</summary>
		string CH_FC(string fmt, int[] coeff)
		{
			// Integer coefficients are widened to double and formatted by the same code.
			return CH_FC(fmt,SharpArrays.Promote(coeff));
		}
		string CH_FC(string fmt, double[] coeff)
		{
			double tol = 1e-10;
			string strng;
			// A coefficient counts as zero when adding it to 1 leaves 1 within 1e-10; if every
			// coefficient is zero, the result is empty.
			if ( SharpArrays.AndReduce(SharpArrays.GE(tol, SharpArrays.Magnitude(SharpArrays.Minus(1, SharpArrays.Plus(coeff,1)))))) {
				strng = "";
			} else {
				var strngarray = SharpArrays.Ravel(fmt);
				for (int i= 1; i <= coeff.Length; i++) {
					// Finds the placeholder C0, C1 and so on for each coefficient; k is its
					// one-based position, and a placeholder that is not found is skipped.
					var k = SharpArrays.IndexOf(SharpArrays.Find($"C{i-1}", strngarray),1);
					var xxx = coeff[i-1];
					if (k < strngarray.Length) {
						// A zero term is removed from its placeholder through the next '+', or to
						// the end of the text if no '+' follows.
						if (tol >= SharpArrays.Magnitude(1 - ( 1 + xxx))) {
							char[] A1 = SharpArrays.Take(k-1, strngarray);
							char[] A2 = SharpArrays.Drop(k+1, strngarray);
							strngarray = SharpArrays.Join(A1, SharpArrays.Drop(SharpArrays.IndexOf(A2, '+'), A2));
						} else {
							char[] A1 = SharpArrays.Take(k-1, strngarray);
							// A non-zero coefficient's magnitude is written to 3 significant
							// figures, and left out when it is exactly 1, so 1x prints as x.
							char[] A2 = SharpArrays.Compress(1 != SharpArrays.Magnitude(xxx), SharpArrays.Ravel( SharpArrays.Format(_sigfig(3, SharpArrays.Magnitude(xxx)))));
							A2 = SharpArrays.Join(A2, SharpArrays.Drop(k+1, strngarray));
							// For a negative coefficient, the nearest '+' before the term becomes
							// '-', or '-' is appended if there is none. For example, "C0+C1x" with
							// (2, -1) becomes "2+C1x" and then "2-x".
							if ( 0 > xxx ) {
								int m = k - SharpArrays.IndexOf(SharpArrays.Reverse(A1), '+');
								if (m < 1) {
									A1 = SharpArrays.Join(A1, '-');
								} else {
									A1[m-1] = '-';
								}

							}
							strngarray = SharpArrays.Join(A1, A2);
						}
					}
				}
				//drop trailing blanks and plus signs, then double blanks
				strngarray = SharpArrays.Drop(-SharpArrays.PlusReduce(SharpArrays.AndScan(SharpArrays.MemberOf(SharpArrays.Reverse(strngarray), SharpArrays.Ravel(" +")))), strngarray);
				// Each double blank is reduced to one by removing the first character of every
				// pair of spaces.
				strng = SharpArrays.Format(SharpArrays.Compress(SharpArrays.Not(SharpArrays.Find("  ", strngarray)), strngarray));
			}
			return strng;
		}

		///<summary>
		/// Handles all the characteristics of fill for an area.
		///</summary>
		void CH_FILL(double[,] mat, Color pencolour, Color fillcolour, int fillstyle, int linestyle, 
			double penweight, int[] effect)
		{
			// Skipped when there is neither a fill nor a visible outline, meaning a pen weight of
			// 0 or line style 0 or 6.
			if (fillstyle == 0 && (penweight == 0 || SharpArrays.MemberOf(linestyle, new[]{ 0, 6 }))) { return; }

			// The first point is repeated at the end so the outline closes the polygon.
			mat = SharpArrays.JoinFirst(mat, SharpArrays.Index(mat,1,null));
			PSB.pL(mat, pencolour, linestyle, penweight, effect);
			PSB.setcolour(fillcolour);
			PSB.setpattern(fillstyle);
			// Fill styles above 23 are gradients, which need the bounding box, in the order min x,
			// min y, max x, max y.
			if (fillstyle > 23) {
				double[] limits = SharpArrays.Join(SharpArrays.MinReduceFirst(mat), SharpArrays.MaxReduceFirst(mat));
				PSB.understone(ch_Name, "Gradient", 103, limits);
			}
			PSB.shade();
		}

		///<summary>
		/// Convert a jagged array of data to a matrix; select/update rows; apply logs; put missingvalues as needed.
		///</summary>
		///<remarks>
		/// Looks at <see cref="ch_indexorigin"/>, <see cref="ch_xstyle"/>, <see cref="ch_ystyle"/>, 
		///<see cref="ch_datastyle"/>, <see cref="ch_missingvalue"/>, <see cref="ch_where"/>.
		///</remarks>
		double[,] CH_FIX(int xcols, double[][] data, bool isXY, bool isIndexed, 
			bool isHorizontal, bool isTower, bool isTable, bool isLog)
		{
			bool splitting, grouping, across;
			bool[] logger;
			bool[] maskoff;
			int N, nCols;
			double[] xA;
			// Series are laid out as columns, with short ones padded with the missing value.
			var dataT = SharpArrays.VecVecToColMat(data, ch_missingvalue);
			if ( has(ch_datastyle, 2) ) {
				//transpose the coordinate values
				dataT = SharpArrays.Transpose(dataT);
			}
			N = SharpArrays.Rows(dataT);

			//apply the optional where condition
			if (! SharpArrays.IsEmpty(ch_where) ) {
				//use the condition ...
				//trim it then amend to alter as appropriate..
				maskoff = SharpArrays.Not(SharpArrays.Take(N,ch_where));
				// Rows the where-condition masks off keep their place but have every column set to
				// the missing value.
				MatrixAmendAcross(dataT, SharpArrays.Where(maskoff,N), null, ch_missingvalue);
			}

			//set up keys if absent
			splitting = CH_SPLITBYSET(-1,N);
			// When data is split, the split names fill whichever of y labels (towers), x labels
			// (tables) or keys is empty. For XY data, the leading x columns are kept whole and
			// only the rest is split.
			if (splitting ) {
				if ( isTower && SharpArrays.IsEmpty(ch_ylabels) ) {
					ch_ylabels = (string[][]) ch_splitinto.Clone();
				} else if (isTable && SharpArrays.IsEmpty(ch_xlabels)) {
					ch_xlabels = (string[][]) ch_splitinto.Clone();
				} else if (SharpArrays.IsEmpty(ch_keys)) {
					ch_keys = (string[][]) ch_splitinto.Clone();
				}
				if (isXY && xcols > 0) {
					dataT = SharpArrays.Join(
						SharpArrays.Index(dataT,null,SharpArrays.Range(xcols)), 
						CH_SPLITDATA(SharpArrays.Drop(xcols, dataT, 2)));
				} else {
					dataT = CH_SPLITDATA(dataT);
				}
			}

			nCols = SharpArrays.Cols(dataT);
			// nCols is taken before grouping, so the index-column tests below use the column count
			// after splitting.
			grouping = CH_GROUPBYSET(-1,N);
			if ( grouping ) {
				across = isTable || isHorizontal;
				dataT = CH_AGGR(dataT, across);
				N = SharpArrays.Rows(dataT);
			}
			CH_CLEARGROUPS();

		    // Index columns counting from ch_indexorigin are put in front, unless XY data already
		    // supplies x: origin 1 with N = 3 gives 1 2 3. When xcols is 2 or more, two such
		    // columns are added.
		    if ( xcols > 1 && ! ( nCols > xcols && isXY ) ) {
				xA = SharpArrays.Plus(SharpArrays.Range(N), ch_indexorigin-1);
				dataT = SharpArrays.Join(xA, dataT);
			}
			if ( xcols > 0 && ! ( nCols > xcols && isXY ) ) {
				xA = SharpArrays.Plus(SharpArrays.Range(N), ch_indexorigin-1);
				dataT = SharpArrays.Join(xA, dataT);
			}

			double[,] ans = (double[,]) dataT.Clone();
			nCols = SharpArrays.Cols(ans);
			// Applies only when no value column's first row holds 0 or the missing value.
			if (isIndexed && ! SharpArrays.OrReduce(SharpArrays.MemberOf(SharpArrays.Join(0, ch_missingvalue), SharpArrays.Drop(1, SharpArrays.Index(ans,1,null))))) {
				MatrixAmendDown(ans, null, SharpArrays.Drop(1, SharpArrays.Range(nCols)), 
					sindex(ch_missingvalue, SharpArrays.Drop(1, ans, 2)));
			}
			// logger records which of x, y and z were log-scaled, and is saved to ch_loggedxyz for
			// later use.
			logger = SharpArrays.Reshape(3,false);
			if (isLog) {
				ans = slog( ch_missingvalue, ans );
				logger = SharpArrays.Reshape(3,true);
			} else {
				if (has(ch_ystyle, 128)) {
				    // A y-log with two x columns logs column 2 only; with one x column, it logs
				    // every column after the first.
				    if (xcols > 1) {
						MatrixAmendDown(ans, null, new []{2}, slog( ch_missingvalue, SharpArrays.Index(ans,null,new []{2})));
				    } else if (xcols > 0) {
						MatrixAmendDown(ans, null, SharpArrays.Drop(1, SharpArrays.Range(nCols)), slog( ch_missingvalue, SharpArrays.Drop(1, ans, 2)));
					}
					logger[1] = true;
				}
				if (has(ch_xstyle, 64)) {
					if (xcols > 0) {
						MatrixAmendDown( ans, null, new []{1}, slog( ch_missingvalue, SharpArrays.Index( ans, null, new []{1})));
					}
					logger[0] = true;
				}
			}
			ch_loggedxyz = (bool[]) logger.Clone();
			//convert the date column
			if (has(ch_xstyle, (1 << 17)) || has(ch_xstyle, (1 << 14)) || has(ch_xstyle, (1 << 15))) {
				// Any of these three x-style bits makes the first column go through sdate.
				MatrixAmendDown(ans,null,1, sdate( ch_missingvalue, SharpArrays.Index(ans,null,1)));
			}
			return ans;
		}

		///<summary>
		/// Replaces values in a double matrix.
		///</summary>
		///<remarks>
		/// <para>Every element of the given <paramref name="rows"/> is set to <paramref name="data"/>.</para>
		/// 
		/// </remarks>
		static double MatrixAmendAcross(double[,] target, int[] rows, int[] elided, double data)
		{
			// Rows are one-based. Each listed row is set to data in every column, the target is
			// changed in place, and an empty row list changes nothing.
			int nC = SharpArrays.Cols(target);
			for (int r = 0;  r < rows.Length; r++) {
				for (int c = 0; c < nC; c++) target[rows[r]-1,c] = data;
			}
			return data;
		}
	}
}
