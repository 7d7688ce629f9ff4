/*
 * Draws the X-axis decorations of a chart through the PSB drawing object: datum lines with
 * optional tag text, and the tick labels on the axis side, the top of the plot, or both. Both
 * routines turn tick values into page x-positions by subtracting the first entry of ch_xtickcalc
 * and multiplying by ch_Xscl, and they read many bit flags from ch_xstyle and related style
 * fields. CH_XLAB lays labels out as a grid of lines by labels, with per-cell text lengths and a
 * used mask, and then thins, masks or spans them. Angled labels are drawn one at a time, while
 * other label rows are gathered and sent in a single ptxt call at the end. Small 1-based amend
 * helpers write into those grids, and CH_XP supplies tick lengths, optionally as percentages.
 */
using System;
using System.Windows.Forms;
 
namespace Garvirel
{
///<summary>Routines for plotting simple graphs.</summary>
public partial class SharpPlot
    {
    #region CH_XDTM
    // --------------- ROUTINE FOR DRAWING X DATUMS -------------
    private void CH_XDTM(bool bFramed) {
        // Draws vertical datum lines at the values in ch_xdatum, plus any long ticks promoted to
        // datums, then writes each datum's tag lines beside or across its line.
        bool sq;
        bool[] unym;
        double tyln,utyln,tyspace,xpyln,xw,yw;
        // Cloned so that appending tick-derived datums below never alters ch_xdatum itself.
        double[] xpmm=(double[])ch_xdatum.Clone();
             double tynib2=CreateDatumThreshold(1);
        //--- look at tick marks for datums (if state<2)
        if ( ch_State<2 ) {
            // Tick lengths are cycled to one per inner tick (the tick list without its two end
            // entries) and compared with the datum threshold, so any inner tick at least that long
            // counts as a datum.
            unym=SharpArrays.GE(SharpArrays.Reshape(-2+ch_xtickcalc.Length,ch_xticklen),tynib2);
            // Padding with false at both ends realigns the flags with ch_xtickcalc and keeps the
            // first and last ticks from ever becoming datums.
            unym=SharpArrays.Join(false,SharpArrays.Join(unym,false));
            if ( SharpArrays.OrReduce(unym) ) {
                       double[] tyy  = SharpArrays.Compress(unym,ch_xtickcalc);
                // A long tick on the axis intercept, or on the first tick when no intercept is
                // set, is dropped because the axis line is already drawn there.
                if ( !SharpArrays.IsEmpty(ch_xintercept) ) {
                         tyy=SharpArrays.Without(tyy,ch_xintercept);
                       } else {
                         tyy=SharpArrays.Without(tyy,SharpArrays.First(ch_xtickcalc));
                       }
                         xpmm=SharpArrays.Join(xpmm,tyy);
            }
        }
        if ( !SharpArrays.IsEmpty(xpmm) ) {
            double[] mnymn=getAvailableArea();
            xw=mnymn[0];yw=mnymn[1];
                // Converts data values to page x-offsets from the plot's left edge; with first
                // tick 10 and ch_Xscl 2, a datum at 25 lands at 30.
                xpmm=SharpArrays.Times(ch_Xscl,SharpArrays.Minus(xpmm,SharpArrays.First(ch_xtickcalc)));
                //--- if has(ch_xstyle,32) then remove all off-graph datums ---
                if ( has(ch_xstyle,32) ) {
                        // With style 32, datums outside 0..xw are discarded; unym keeps one flag
                        // per unfiltered datum so the tags can be filtered the same way.
                        unym=SharpArrays.And(SharpArrays.GE(xpmm,0),SharpArrays.LE(xpmm,xw));
                        xpmm=  SharpArrays.Compress(unym,xpmm);
                } else {
                        // Without that style every datum is kept, so the flags are all true and
                        // match the datum count.
                        unym=SharpArrays.Reshape(xpmm.Length,true);
                }
                if ( !SharpArrays.IsEmpty(xpmm) ) {
                        // tyln is the y-offset of the axis intercept, so datum lines start where
                        // the X axis sits.
                        tyln=CH_INTOFS(2,bFramed,0);
                        // Forms one vertical segment per datum at its x, running from the
                        // intercept offset up to the plot height yw.
                        double[,] datumlines=SharpArrays.Join(xpmm,SharpArrays.Join(tyln,SharpArrays.Laminate(1.5,xpmm,yw)));
                        PSB.note("X Datum line(s) ....");
                        PSB.setsquare(true);
                        PSB.seteffect(new int[0]);
                        PSB.pT(datumlines,ch_datumcolour,ch_datumline,ch_datumnib);
                        PSB.stroke();
                        if ( !SharpArrays.IsEmpty(ch_datumtags) ) {
                                PSB.note("X Datum tag(s) ....");
                                PSB.settext(ch_datumfontcolour,ch_datumfontsize,ch_datumfontid);
                                // Tags are cycled to one entry (an array of lines) per unfiltered
                                // datum and then filtered with the same flags as the positions,
                                // keeping tynibln2[ff-1] aligned with xpmm[ff-1].
                                string[] tynibln;string[][] tynibln2=SharpArrays.Compress(unym,SharpArrays.Reshape(unym.Length,ch_datumtags));
                                ch_DOffset+=SharpArrays.Rows(unym);
                                xpyln=ch_datumfontsize;
                                sq=has(ch_scatterstyle,4) || has(ch_plotstyle,4);
                                // The boolean counts as 0 or 1, so tags sit 0.3 font sizes from
                                // the edge, or 0.6 when framed, square plot or scatter style 4,
                                // xstyle 1048576 or ystyle 2 applies; at font 10 that is 3 or 6.
                                utyln=xpyln*(.3+SharpArrays.Times(.3,  bFramed||(sq||(has(ch_xstyle,1048576)||has(ch_ystyle,2)))  ));  //offsets
                                tyspace=1.3*xpyln; //line spacing
                        int ff,nn;
                        // The && binds before ||, so tags go below when xstyle 524288 is set
                        // without datum tag style 4, or whenever datum tag style 8 is set;
                        // otherwise they go near the top at yw.
                        if ( has(ch_xstyle,524288) && !has(ch_datumtagstyle,4) || has(ch_datumtagstyle,8)) {
                                        // Style 16 writes tags horizontally, centred on the datum,
                                        // starting one offset plus one font height below the
                                        // baseline, with each further line one tyspace lower.
                                        if ( has(ch_datumtagstyle,16)) {
                                                for (ff=1;ff<=xpmm.Length;ff++) {  tynibln=tynibln2[ff-1];
                                                        tyln=0;
                                                        for (nn=1;nn<=tynibln.Length;nn++) {
                                                            PSB.M(SharpArrays.Join(xpmm[ff-1],tyln-(utyln+xpyln)));
                                                            PSB.pshow(tynibln[nn-1],.5,0,xpyln);
                                                            tyln-=tyspace;
                                                        }
                                                }
                                        } else {
                                                // Otherwise tags are written vertically, anchored
                                                // 0.3 font sizes left of the line, with extra lines
                                                // stepping right by tyspace.
                                                for (ff=1;ff<=xpmm.Length;ff++) {
                                                        tynibln=tynibln2[ff-1];
                                                            tyln=0;
                                                        for (nn=1;nn<=tynibln.Length;nn++) {
                                                            PSB.M(SharpArrays.Join(tyln+(xpmm[ff-1]- .3*xpyln),utyln));
                                                            PSB.vshow(tynibln[nn-1],0,0,xpyln);
                                                            tyln+=tyspace;
                                                        }
                                                }
                                        }
                                } else {
                                        if ( has(ch_datumtagstyle,16)) {
                                                for (ff=1;ff<=xpmm.Length;ff++) {  tynibln=tynibln2[ff-1];
                                                        // At the top the first line starts tyspace*(lines-1)
                                                        // higher so the stack ends at yw+utyln; with 3 lines
                                                        // at font 10 (tyspace 13) the lines sit 26, 13 and 0
                                                        // above that point.
                                                        tyln=tyspace*(-1+SharpArrays.Rows(tynibln));
                                                        for (nn=1;nn<=tynibln.Length;nn++) {
                                                            PSB.M(SharpArrays.Join(xpmm[ff-1],tyln+(yw+utyln)));
                                                            PSB.pshow(tynibln[nn-1],.5,0,xpyln);
                                                            tyln-=tyspace;
                                                        }
                                                }
                                        } else {
                                                for (ff=1;ff<=xpmm.Length;ff++) {
                                                        tynibln=tynibln2[ff-1];
                                                        tyln=0;
                                                        for (nn=1;nn<=tynibln.Length;nn++) {
                                                            // Vertical top tags are anchored at yw-utyln, and
                                                            // the alignment argument is 1 where the bottom case
                                                            // passes 0.
                                                            PSB.M(SharpArrays.Join(tyln+(xpmm[ff-1]- .3*xpyln),yw-utyln));
                                                            PSB.vshow(tynibln[nn-1],1,0,xpyln);
                                                            tyln+=tyspace;
                                                        }
                                                }
                                        }
                                }
                        }
                }
        }
    }
    #endregion

    #region CH_XLAB
    // --------------- ROUTINE FOR DRAWING X LABELS -------------
    private void CH_XLAB(int axis,bool bDissected) {
        // Any of these three xstyle flags suppresses the X labels entirely.
        if ( has(ch_xstyle,4194304)||has(ch_xstyle,134217728)||has(ch_xstyle,268435456) ) {
            return;
        }
        bool angled,firstPass,between,dateLabels,spanning,keepAll,onTop,insideLabels,regular,masked;
        bool[] visible,rowFlags,thin,displaced,sides,level,savedKeep,mask;
        bool[,] used;
        int depth,decor,count,lineCount,rowStep;
        int lab,ln,ii,jj;
        int[] rows,revRows,labelIdx,spanLevel,spanWidth,spanOf,lineOrder,shown,lineCounts;
        int[,] lengths;
        double lc,ypos,offset;
        double angle=ch_xangle;
        // Negative angles are brought into range by a single addition of 360, e.g. -90 becomes
        // 270, so the comparisons with 90, 180 and 270 below work.
        if ( angle<0 ) {
            angle+=360;
        }
        double top,justify,rotation,xalign,maxWidth,lineStep,absOffset;
        double firstTick=SharpArrays.First(ch_xtickcalc);
        double lastTick=SharpArrays.First(SharpArrays.Reverse(ch_xtickcalc));
        double[] ticks,widths,nudge,box,xpos,spanX,shift,gaps,spot,pair,cosSin;
        // The first and last entries of ch_xtickcalc are dropped, so labels are placed only on the
        // inner ticks.
        double[] innerTicks=SharpArrays.Drop(1,SharpArrays.Drop(-1,ch_xtickcalc));
        ticks=(double[])innerTicks.Clone();
        double[,] spots,positions,rowPos;
        string text;
        string[] allText,row,lines;
        string[][] labels=(string[][])ch_xlabels.Clone();
        count=labels.Length;
        PSB.note("for X-axis labels");
        PSB.settext(ch_xlabelfontcolour,ch_xlabelfontsize,ch_xlabelfontid);
        CH_EFFECTS(PSB,"XLabels",0,true);
        angled=has(ch_xstyle,256);
        onTop=has(ch_xstyle,524288);
        sides=SharpArrays.Or(has(ch_xstyle,1048576),SharpArrays.Join(!onTop,onTop));
        keepAll=has(ch_xstyle,512);
        between=has(ch_xstyle,8388608);
        dateLabels=has(ch_xstyle,16384);
        spanning=has(ch_xstyle,1024);
        insideLabels=has(ch_xstyle,536870912);
        double[] za=SharpArrays.Reshape(4,0.0);
        if ( dateLabels ) {PSB.understone(ch_Name,"DateLabels",104,za);}
        // With no user labels, numeric labels are built from the tick values; otherwise the
        // supplied text goes through CH_LABTEXT.
        if ( count==0 ) {
            labels=CH_LABNUM(axis,ticks,0);
        } else {
            labels=CH_LABTEXT(axis,labels,0);
        }
        if ( between ) {
            double[] firstTwo=SharpArrays.Take(2,ticks);
            // For labels between ticks, the ticks become midpoints of neighbours, giving one fewer
            // position: ticks 0,10,20 shift to -10,0,10 (with an extrapolated tick in front), sum
            // to -10,10,30, and after dropping the first and halving give 5,15.
            ticks=SharpArrays.Times(.5,SharpArrays.Drop(1,SharpArrays.Plus(ticks,SharpArrays.Join(firstTwo[0]+(firstTwo[0]-firstTwo[1]),SharpArrays.Drop(-1,ticks)))));
        }
        // A single label with three positions is padded with a blank on each side so it sits on
        // the middle one; otherwise labels are cycled or cut to the position count.
        if ( (1==labels.Length) && (3==ticks.Length) ) {
            string[][] blank=new string[][]{new string[]{""}};
            labels=inlineJoin(blank,inlineJoin(labels,blank));
        } else {
            labels=SharpArrays.Reshape(ticks.Length,labels);
        }
        count=labels.Length;
        //================ LAYOUT EMITTED TEXT ================
        visible=SharpArrays.Reshape(count,true);
        savedKeep=(bool[])visible.Clone();
        lc=CH_LINESPACING(ch_labellinespacing,ch_xlabelfontsize);
        // Each entry of a label is split into lines, so labels[lab-1] becomes the full line list
        // for that label.
        for ( lab=1;lab<=count;lab++ ) {
            row=labels[lab-1];lineCount=row.Length;
            lines=new string[0];
            for (ln=1;ln<=lineCount;ln++) {
                lines=SharpArrays.Join(lines,split(row[ln-1]));
            }
            labels[lab-1]=lines;
        }
        // Picks the vertical offset of the first line from the axis: a small negative gap for
        // label style 32, a positive one above the axis for inside labels (with tick room when
        // tick style 4 is set), otherwise a drop of one font height plus a tick-sized gap.
        if ( has(ch_labelstyle,32) ) {
            offset=-.25*ch_xlabelfontsize;
        } else if ( insideLabels ) {
            offset=2+(.25*ch_xlabelfontsize+SharpArrays.Times(has(ch_xtickstyle,4),3*CH_STIC(ch_axesnib)));
        } else if ( between&&(!keepAll) ) {
            offset=-(ch_xlabelfontsize+3*CH_STIC(ch_axesnib));
        } else {
            offset=5*CH_STIC(ch_axesnib);  //default
            if ( has(ch_xtickstyle,4)||has(ch_xtickstyle,8)||has(ch_xstyle,4194304)||has(ch_xstyle,134217728) ) {
                offset=-(ch_xlabelfontsize+.5*offset);
            } else {
                // The gap scales with the longest tick length read as a percentage, floored at 0,
                // times 0.8; with CH_STIC 1 the base is 5, and a tick length of 50 gives
                // 5*0.8*0.5=2, so offset is -(fontsize+2).
                offset=-(ch_xlabelfontsize+offset*(.8*SharpArrays.MaxReduce(SharpArrays.Join(0,SharpArrays.Times(.01,CH_XP(ch_axesnib))))));
            }
        }
        widths=new double[0];
        ii=0;
        while (ii<labels.Length) {
            widths=SharpArrays.Join(widths,SharpArrays.First(CH_METRIC(labels[ii],ch_xlabelfontsize,ch_xlabelfontid,lc,PSB)));
            ii++;
        }
        // Floored at 1 so that even all-empty labels yield a positive width for the thinning step.
        maxWidth=SharpArrays.Max(1,SharpArrays.MaxReduce(widths));
        lineCounts=CH_XLAB_d1Each(labels);
        // depth is the largest line count of any label, or 0 with no labels, and is the row count
        // of the layout grids.
        depth=SharpArrays.MaxReduce(SharpArrays.Join(0,lineCounts));
        absOffset=SharpArrays.Magnitude(offset);
        lengths=SharpArrays.Reshape(SharpArrays.Join(depth,count),0);
        // Taking depth rows from a one-row all-true matrix pads with false, so only each label's
        // first line starts as used; the loop below then sets every real line from its text.
        used=SharpArrays.Take(SharpArrays.Join(depth,count),SharpArrays.Reshape(SharpArrays.Join(1,count),true));
        for (lab=1;lab<=count;lab++) {
            row=labels[lab-1];lineCount=row.Length;
            for (ln=1;ln<=lineCount;ln++) {
                text=row[ln-1];
                lengths[ln-1,lab-1]=SharpArrays.Ravel(text).Length;
                // A line counts as used only if it holds some character other than a space.
                used[ln-1,lab-1]=SharpArrays.OrNE(' ',SharpArrays.Ravel(text));
            }
            if ( lineCount<depth ) {
                labels[lab-1]=SharpArrays.Join(row,SharpArrays.Reshape(depth-lineCount,new string[]{""}));
            }
        }

        visible=SharpArrays.Reshape(ticks.Length,true);
        // When the axis crosses at an intercept, the offset is measured from it, and labels that
        // would sit on the crossing Y axis are hidden.
        if ( CH_AXISINT(2, ! has(ch_xstyle,33554432)) ) {
            offset+=CH_INTOFS(2,true,0);
            if ( (offset>=0)||( ! SharpArrays.IsEmpty(ch_xintercept)) ) {
                visible=SharpArrays.Reshape(ticks.Length,true);
                if ( has(ch_xstyle,67108864) ) {
                    // Take(-n,1) gives n-1 zeros followed by a 1, so this hides only the last
                    // label.
                    visible=SharpArrays.And(visible,SharpArrays.EQ(0,SharpArrays.Take(-ticks.Length,1)));
                }
                if ( has(ch_ystyle,32768) ) {
                    // Hides the label at the intercept, or at the last tick when no intercept is
                    // set; the branches below hide both end ticks, or the intercept or first tick.
                    visible=SharpArrays.And(visible,SharpArrays.NE(ticks,SharpArrays.First(SharpArrays.Join(ch_xintercept,lastTick))));
                } else if ( has(ch_ystyle,65536) ) {
                    visible=SharpArrays.And(visible,SharpArrays.Not(SharpArrays.MemberOf(ticks,new double[]{firstTick,lastTick})));
                } else {
                    visible=SharpArrays.And(visible,SharpArrays.NE(ticks,SharpArrays.First(SharpArrays.Join(ch_xintercept,firstTick))));
                }
            }
        } else {
            offset-=CH_ASD(ch_axesnib,bDissected);
        }
        // Style 67108864 hides the last label whether or not an intercept applies.
        if ( has(ch_xstyle,67108864) ) {
            visible[visible.Length-1]=false;
        }
        if ( angled ) {
            // Rotated labels need depth for their tilted width: the angle in radians, |sin| times
            // the widest label, plus 0.4 font sizes and twice the axis line width; 90 degrees,
            // width 40, font 10 and axesnib 1 give 2+4+40=46.
            ch_xlabeldepth= 2*ch_axesnib+ (ch_xlabelfontsize*.4+maxWidth*SharpArrays.Magnitude(  SharpArrays.Sin(  SharpArrays.Divide(angle,SharpArrays.Divide(360,SharpArrays.PITimes(2)))  )));
        } else {
            // Flat labels need depth-1 line spacings plus the offset distance.
            ch_xlabeldepth= lc*(depth-1);
            ch_xlabeldepth+=absOffset;
        }
        //================ FIXED TEXT (VECTOR X STRINGS) ================
        xpos=SharpArrays.Plus(ch_xlabelnudge[0],SharpArrays.Times(ch_Xscl,SharpArrays.Minus(ticks,firstTick)));
        allText=new string[0];
        // positions starts as an empty two-column matrix, so x,y rows can be appended with
        // JoinFirst.
        positions=SharpArrays.Reshape(new int[]{0,2},.5);
        // rotation is the angle in radians rounded to two decimals, e.g. 45 degrees gives 0.79.
        rotation=.01*SharpArrays.Floor(.5+100*SharpArrays.Divide(angle,SharpArrays.Divide(360,SharpArrays.PITimes(2))));  //angled style
        firstPass=true;
        if ( spanning ) {
            // CH_SPANLEVEL receives each label's lines in reverse order and returns reworked
            // labels with per-label span widths, levels and displaced flags.
            object[] spanInfo=CH_SPANLEVEL(ReverseEach(labels));
            labels=(string[][])spanInfo[0];
            spanWidth=(int[])spanInfo[1];
            spanLevel=(int[])spanInfo[2];
            displaced=(bool[])spanInfo[4];
            // For each level below depth, labels at that level that are not displaced and span
            // nothing get that line marked unused with zero length; afterwards the depth line is
            // marked used for every label.
            for ( lab=1;lab<=depth-1;lab++ ) {
                level=SharpArrays.EQ(spanLevel,lab);
                labelIdx=SharpArrays.Where(SharpArrays.Compress(level,SharpArrays.And(SharpArrays.Not(displaced),SharpArrays.EQ(0,spanWidth))),count);
                MatrixAmend(used,lab,labelIdx,false);
                MatrixAmend(lengths,lab,labelIdx,0);
            }
            MatrixAmendAcross(used,depth,(int[])null,true);
            // box holds half the widest label width, then the bottom and top y of the label
            // background; spanning labels get a one-line box, others one tall enough for depth
            // lines.
            box=SharpArrays.Join( .5* SharpArrays.MaxReduce(widths), SharpArrays.Reshape(2, -.2*ch_xlabelfontsize));
            box[2]= box[2]+lc;
        } else {
            box=SharpArrays.Join( .5* SharpArrays.MaxReduce(widths), SharpArrays.Reshape(2, -.2*ch_xlabelfontsize-lc*(depth-1)));
            box[2]= box[2]+lc*depth;
            spanWidth=new int[0];
            spanLevel=new int[0];
        }
        // One row per label: left, bottom, right and top of its background box, centred on the
        // label x.
        spots=SharpArrays.Reshape(SharpArrays.Join(count,4),0.0);
        MatrixAmendDown(spots,(int[])null,1,SharpArrays.Minus(xpos,box[0])); //x left
        MatrixAmendDown(spots,(int[])null,2,box[1]);  //y bottom
        MatrixAmendDown(spots,(int[])null,3,SharpArrays.Plus(xpos,box[0]));  //x right
        MatrixAmendDown(spots,(int[])null,4,box[2]);  //y top
        // Gaps between inner ticks are rounded to 5 significant figures so floating-point noise
        // does not break the equality test.
        gaps=_sigfig(5,SharpArrays.Minus(SharpArrays.Drop(1,innerTicks),SharpArrays.Drop(-1,innerTicks)));
        // Spacing counts as regular when there are more than 3 gaps and every gap after the first
        // equals the second one; the first gap is left out of the test.
        regular=(  3<gaps.Length) && (SharpArrays.AndEQ(SharpArrays.First(SharpArrays.Drop(1,gaps)),SharpArrays.Drop(1,gaps)));
        masked=false;
        mask=SharpArrays.Reshape(visible.Length,ch_labelmask);
        if ( !(SharpArrays.IsEmpty(ch_labelmask)) ) {
            masked=true;
            // When the gaps begin 0.5,1,1 the mask is shifted by one, with the first label always
            // shown.
            if ( SharpArrays.Match(new double[]{.5,1.0,1.0},SharpArrays.Take(3,gaps)) ) {
                mask=SharpArrays.Join(true,SharpArrays.Reshape(-1+visible.Length,ch_labelmask));
            }
        }
        //================ X AXIS lhs ================
        if ( sides[0] ) {
            ypos=offset+ch_xlabelnudge[1];
            // Background boxes are drawn shifted by offset in their two y columns.
            CH_MULTISPOT(PSB,SharpArrays.Plus(spots,SharpArrays.Join(0,SharpArrays.Join(offset,SharpArrays.Join(0,offset))),2),"XLabels");
            thin=SharpArrays.Reshape(count,true);
            lineStep=lc;
            rowStep=0;
            shift=SharpArrays.Reshape(lineCounts.Length,0.0);
            if ( angled ) {
                if ( SharpArrays.MemberOf(angle,new int[]{90,270}) ) {
                    // At 90 or 270 degrees multi-line labels are shifted sideways by half their
                    // extra lines so the block stays centred on the tick; the sign is -1 at 90 and
                    // +1 at 270.
                    shift=SharpArrays.Times(SharpArrays.Times(SharpArrays.Minus(lineCounts,1),lc* .5),SharpArrays.Power(-1,angle==90));
                }
                // Successive lines move down by lc*cos and sideways by lc*sin; the sideways step
                // is truncated to an int.
                cosSin=SharpArrays.Times(lc,SharpArrays.CosSin(SharpArrays.Divide(angle,SharpArrays.Divide(360,SharpArrays.PITimes(2)))));
                lineStep=cosSin[0];
                rowStep=(int)cosSin[1];
            }
            if ( angled ) {
                if ( angle==90 ) {
                    justify=1;
                    nudge=SharpArrays.Times(new double[]{.4,.7},ch_xlabelfontsize);
                } else if ( angle==270 ) {
                    justify=0;
                    nudge=SharpArrays.Times(new double[]{-.3,.7},ch_xlabelfontsize);
                } else if ( angle>180 ) {
                    justify=0;
                    nudge=SharpArrays.Times(new double[]{.1,.5},ch_xlabelfontsize);
                } else {
                    justify=1;
                    nudge=SharpArrays.Times(new double[]{.1,.5},ch_xlabelfontsize);
                }
                xalign=0;
                if ( spanning ) {
                    lineOrder=SharpArrays.Reverse(SharpArrays.Range(depth));
                } else {
                    lineOrder=SharpArrays.Range(depth);
                }
                if ( masked ) {
                    shown=SharpArrays.Where(SharpArrays.And(visible,mask),count);
                } else {
                    shown=SharpArrays.Where(visible,count);
                }
                ii=0;
                // Angled labels are drawn directly with show3D, one at a time, skipping empty
                // lines, and never enter allText.
                while (ii<lineOrder.Length) {
                    ln=lineOrder[ii];
                    jj=0;
                    while (jj<shown.Length) {
                        lab=shown[jj];
                        text=labels[lab-1][ln-1];
                        if ( ! SharpArrays.IsEmpty(SharpArrays.Ravel(text)) ) {
                            spot=SharpArrays.Plus(nudge,SharpArrays.Join(shift[lab-1]+xpos[lab-1],ypos));
                            PSB.M(spot);
                            PSB.show3D(text,xalign,justify,rotation,ch_xlabelfontsize);
                        }
                        jj++;
                    }
                    ypos-=lineStep;
                    shift=SharpArrays.Plus(shift,rowStep);
                    ii++;
                }
            } else if ( spanning ) {
                // Spanning rows are gathered from the last line back to the first, each row
                // holding only labels whose line is used.
                lineOrder=SharpArrays.Reverse(SharpArrays.Range(depth));
                ii=0;
                while (ii<lineOrder.Length) {
                    ln=lineOrder[ii];
                    rowFlags=SharpArrays.Index(used,ln,(int[])null);
                    if ( SharpArrays.OrReduce(rowFlags) ) {
                        labelIdx=SharpArrays.Where(rowFlags,count);
                        row=new string[0];
                        jj=0;
                        while (jj<labelIdx.Length) {
                            lab=labelIdx[jj];
                            row=SharpArrays.Join(row,new string[]{labels[lab-1][ln-1]});
                            jj++;
                        }
                        level=SharpArrays.EQ(spanLevel,ln);
                        spanOf=SharpArrays.Index(SharpArrays.Compress(level,spanWidth),labelIdx);
                        spanX=new double[0];
                        for (jj=1;jj<=labelIdx.Length;jj++) {
                            if ( 0==spanOf[jj-1] ) {
                                spanX=SharpArrays.Join(spanX,xpos[labelIdx[jj-1]-1]);
                            } else {
                                // A label spanning s positions is centred between its own x and
                                // the x s positions on: pair holds the far x then its own, and own
                                // x plus half their difference is the midpoint, e.g. 20 and 60
                                // give 40.
                                pair=SharpArrays.Index(xpos,SharpArrays.Plus(labelIdx[jj-1],SharpArrays.Join(spanOf[jj-1],0)));
                                spanX=SharpArrays.Join(spanX,pair[1]+.5*SharpArrays.MinusReduce(pair));
                            }
                        }
                        rowPos=SharpArrays.Laminate(1.5,spanX,ypos);
                        allText=SharpArrays.Join(allText,row);
                        positions=SharpArrays.JoinFirst(positions,rowPos);
                    }
                    ypos-=lc;
                    ii++;
                }
            } else {
                // Flat labels are gathered line by line across all labels; ypos drops one line
                // spacing per line whether or not the row was emitted.
                for (ln=1;ln<=depth;ln++) {
                    rowFlags=SharpArrays.Index(used,ln,(int[])null);
                    if ( SharpArrays.OrReduce(rowFlags) ) {
                        row=new string[0];
                        for (lab=1;lab<=count;lab++) {
                            row=SharpArrays.Join(row,new string[]{labels[lab-1][ln-1]});
                        }
                        rowPos=SharpArrays.Laminate(1.5,xpos,ypos);
                        if ( masked ) {
                            row=SharpArrays.Compress(SharpArrays.And(visible,mask),row);
                            rowPos=SharpArrays.CompressFirst(SharpArrays.And(visible,mask),rowPos);
                        } else if ( !keepAll ) {
                            if ( regular ) {
                                // Thinning keeps every k-th label, where k is 1.2 times the widest
                                // label over the page gap between ticks, rounded up and at least
                                // 1; thin is combined across lines. A width of 30 and a gap of 20
                                // give ceil(1.8)=2, so the true,false pattern keeps every other
                                // label.
                                thin=SharpArrays.And( thin, SharpArrays.And(rowFlags,SharpArrays.Reshape(count,SharpArrays.Take(SharpArrays.Max(1,SharpArrays.Ceiling(1.2* SharpArrays.Divide(maxWidth,ch_Xscl*gaps[1]))),SharpArrays.Join(true,false)))) );
                                row=SharpArrays.Compress(SharpArrays.And(thin,visible),row);
                                rowPos=SharpArrays.CompressFirst(SharpArrays.And(thin,visible),rowPos);
                                // The keep pattern from the first line, when it covers every inner
                                // tick, is saved so the top side can reuse it.
                                if ( firstPass&&(ln==1&&thin.Length==innerTicks.Length) ) {
                                    firstPass=false;
                                    savedKeep=SharpArrays.And(thin,visible);
                                }
                            }
                        }
                        allText=SharpArrays.Join(allText,row);
                        positions=SharpArrays.JoinFirst(positions,rowPos);
                    }
                    ypos-=lc;
                }
            }
        }
        //================ X AXIS rhs ================
        if ( sides[1] ) {
            if ( ! spanning ) {
                for (lab=1;lab<=count;lab++) {
                    row=(string[])labels[lab-1].Clone();
                    // Counts the leading run of non-empty lines in this label and reverses just
                    // those lines, with their lengths and used flags, so the upward-stacking top
                    // side still reads top to bottom; lines A,B,C,"" become C,B,A,"".
                    rows=SharpArrays.Range(SharpArrays.PlusReduce(SharpArrays.AndScan(SharpArrays.LT(0,SharpArrays.Index(lengths,(int[])null,lab)))));
                    if ( 1<rows.Length ) {
                        revRows=SharpArrays.Reverse(rows);
                        MatrixAmend(lengths,revRows,lab,SharpArrays.Index(lengths,rows,lab));
                        MatrixAmend(used,revRows,lab,SharpArrays.Index(used,rows,lab));
                        VectorAmend(row,revRows,SharpArrays.Index(row,rows));
                        labels[lab-1]=row;
                    }
                }
            }
            top=getAvailableArea()[1];
            // The top row sits above the available height by the offset plus 0.6 font sizes; since
            // offset is usually negative, subtracting it raises the text.
            ypos=top-(offset+.6*ch_xlabelfontsize)-ch_xlabelnudge[1];
            // The boxes' y columns are moved to the top position for drawing and moved back
            // afterwards, so spots stays relative to the axis.
            MatrixAmendDown(spots,(int[])null,new int[]{2,4},SharpArrays.Plus(SharpArrays.Index(spots,(int[])null,new int[]{2,4}),ypos));
            CH_MULTISPOT(PSB,spots,"XLabels");
            MatrixAmendDown(spots,(int[])null,new int[]{2,4},SharpArrays.Minus(SharpArrays.Index(spots,(int[])null,new int[]{2,4}),ypos));
            thin=SharpArrays.Reshape(count,true);
            if ( angled ) {
                if ( angle==90 ) {
                    justify=0;
                    nudge=SharpArrays.Times(new double[]{.4,.1},ch_xlabelfontsize);
                } else if ( angle==270 ) {
                    justify=1;
                    nudge=SharpArrays.Times(new double[]{-.3,.1},ch_xlabelfontsize);
                } else if ( angle>180 ) {
                    justify=1; //align right
                    nudge=SharpArrays.Times(new double[]{.2,0},ch_xlabelfontsize);
                } else {
                    justify=0;
                    nudge=SharpArrays.Times(new double[]{.2,0},ch_xlabelfontsize);
                }
                xalign=0;
                if ( masked ) {
                    shown=SharpArrays.Where(SharpArrays.And(visible,mask),count);
                } else {
                    shown=SharpArrays.Where(visible,count);
                }
                for (ln=1;ln<=depth;ln++) {
                    jj=0;
                    while (jj<shown.Length) {
                        lab=shown[jj];
                        text=labels[lab-1][ln-1];
                        if ( ! SharpArrays.IsEmpty(SharpArrays.Ravel(text)) ) {
                            spot=SharpArrays.Plus(nudge,SharpArrays.Join(xpos[lab-1],ypos));
                            PSB.M(spot);
                            PSB.show3D(text,xalign,justify,rotation,ch_xlabelfontsize);
                        }
                        jj++;
                    }
                    // On the top side each further line steps upward.
                    ypos+=lc;
                }
            } else if ( spanning ) {
                lineOrder=SharpArrays.Reverse(SharpArrays.Range(depth));
                ii=0;
                while (ii<lineOrder.Length) {
                    ln=lineOrder[ii];
                    rowFlags=SharpArrays.Index(used,ln,(int[])null);
                    if ( SharpArrays.OrReduce(rowFlags) ) {
                        labelIdx=SharpArrays.Where(rowFlags,count);
                        row=new string[0];
                        jj=0;
                        while (jj<labelIdx.Length) {
                            lab=labelIdx[jj];
                            row=SharpArrays.Join(row,new string[]{labels[lab-1][ln-1]});
                            jj++;
                        }
                        level=SharpArrays.EQ(spanLevel,ln);
                        spanOf=SharpArrays.Index(SharpArrays.Compress(level,spanWidth),labelIdx);
                        spanX=new double[0];
                        for (jj=1;jj<=labelIdx.Length;jj++) {
                            if ( 0==spanOf[jj-1] ) {
                                spanX=SharpArrays.Join(spanX,xpos[labelIdx[jj-1]-1]);
                            } else {
                                pair=SharpArrays.Index(xpos,SharpArrays.Plus(labelIdx[jj-1],SharpArrays.Join(spanOf[jj-1],0)));
                                spanX=SharpArrays.Join(spanX,pair[1]+.5*SharpArrays.MinusReduce(pair));
                            }
                        }
                        rowPos=SharpArrays.Laminate(1.5,spanX,ypos);
                        allText=SharpArrays.Join(allText,row);
                        positions=SharpArrays.JoinFirst(positions,rowPos);
                    }
                    ypos+=lc;
                    ii++;
                }
            } else {
                for (ln=1;ln<=depth;ln++) {
                    rowFlags=SharpArrays.Index(used,ln,(int[])null);
                    row=new string[0];
                    if ( SharpArrays.OrReduce(rowFlags) ) {
                        for (lab=1;lab<=count;lab++) {
                            row=SharpArrays.Join(row,new string[]{labels[lab-1][ln-1]});
                        }
                        rowPos=SharpArrays.Laminate(1.5,xpos,ypos);
                        if ( masked ) {
                            row=SharpArrays.Compress(SharpArrays.And(visible,mask),row);
                            rowPos=SharpArrays.CompressFirst(SharpArrays.And(visible,mask),rowPos);
                        } else if ( !keepAll ) {
                            // When the axis side is also drawn and firstPass has been cleared,
                            // savedKeep is applied so both sides show the same labels; otherwise
                            // date labels or regular spacing trigger the same thinning rule.
                            if ( sides[0]&&!firstPass ) {
                                row=SharpArrays.Compress(savedKeep,row);
                                rowPos=SharpArrays.CompressFirst(savedKeep,rowPos);
                            } else if ( dateLabels||regular ) {
                                thin=SharpArrays.And( thin, SharpArrays.And(rowFlags,SharpArrays.Reshape(count,SharpArrays.Take(SharpArrays.Max(1,SharpArrays.Ceiling(1.2* SharpArrays.Divide(maxWidth,ch_Xscl*gaps[1]))),SharpArrays.Join(true,false)))) );
                                row=SharpArrays.Compress(SharpArrays.And(thin,visible),row);
                                rowPos=SharpArrays.CompressFirst(SharpArrays.And(thin,visible),rowPos);
                                if ( firstPass&&(ln==1&&thin.Length==innerTicks.Length) ) {
                                    firstPass=false;
                                }
                            }
                        }
                        allText=SharpArrays.Join(allText,row);
                        positions=SharpArrays.JoinFirst(positions,rowPos);
                    }
                    ypos+=lc;
                }
            }
        }
        // Every non-angled row gathered from both sides is drawn in one centred call; decor
        // combines the label style 2 flag with the font decoration.
        justify=.5;
        decor=SharpArrays.Plus(has(ch_labelstyle,2),ch_xlabelfontdecor);
        PSB.ptxt(allText,positions,justify,decor,ch_xlabelfontsize);
    }
    #endregion
        /// <summary>
        /// Number of lines in one label.
        /// </summary>
        private int CH_XLAB_d1(string[] omega) {
            return  SharpArrays.Rows(omega);
        }

        /// <summary>
        /// Line count per label, used for depth and for the sideways shift of 90 and 270 degree
        /// labels.
        /// </summary>
        private int[] CH_XLAB_d1Each(string[][] myrarg) {
            int[] myrzmyr=new int[myrarg.Length];for (int i=0; i<myrarg.Length; i++){myrzmyr[i]=CH_XLAB_d1(myrarg[i]);}return myrzmyr;}


        /// <summary>
        /// Writes data[i] into 1-based row rowvec[i] of column col, so data needs at least as many
        /// entries as rowvec; CH_XLAB uses it to reverse a label's leading lines.
        /// </summary>
        private static int[] MatrixAmend(int[,] target,int[] rowvec,int col,int[] data) {
            for (int i=0;i<rowvec.Length;i++){
                target[rowvec[i]-1,col-1]=data[i];}
            return data;
        }


        /// <summary>
        /// Same 1-based column write for the used mask.
        /// </summary>
        private static bool[] MatrixAmend(bool[,] target,int[] rowvec,int col,bool[] data) {
            for (int i=0;i<rowvec.Length;i++){
                target[rowvec[i]-1,col-1]=data[i];}
            return data;
        }


        /// <summary>
        /// 1-based write into target in place; CH_XLAB relies on this when it stores the changed
        /// row back into labels.
        /// </summary>
        private static string[] VectorAmend(string[] target,int[] inx,string[] data) {
            for (int i=0;i<inx.Length;i++){
                target[inx[i]-1]=data[i];}
            return data;
        }


        /// <summary>
        /// Returns tick lengths as an array; with tick style 32 they become percentages of four
        /// times CH_STIC(axw), so length 4 with CH_STIC 2 gives 100*4/8=50, and CH_XLAB scales its
        /// label gap by these values over 100.
        /// </summary>
        private double[] CH_XP(double axw) { double[] tyln=SharpArrays.Promote(ch_xticklen);
            if ( has(ch_xtickstyle,32) ) {
                tyln=SharpArrays.Times(100,SharpArrays.Divide(tyln,4* CH_STIC(axw)));
            }
            return tyln;
        }
}
}
