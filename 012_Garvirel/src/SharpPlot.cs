/*
 * Draws the tick labels of a 3D chart's x, y and z axes, and holds the helpers that build label
 * text, row spacing and trellis cell boxes. CH_LAB3D takes tick positions from ch_xtickcalc,
 * ch_ytickcalc and ch_ztickcalc. It gets label text from CH_LABNUM when no labels are set and from
 * CH_LABTEXT otherwise, pads labels to equal row counts, and writes each row through PSB as flat,
 * angled or 3D text. Row gaps come from CH_LINESPACING. The amend helpers write into arrays in
 * place with 1-based indices, so callers see the change through the same reference. CH_MAKETRELLIS
 * is separate: it resets ch_trellispointer and replaces ch_trellisbbx with one box per trellis
 * cell.
 */
namespace Garvirel
{
    using System;

    public partial class SharpPlot
    {
        /// <summary>
        /// Draws the x labels, draws the y labels only when type is 1, and draws z labels on at
        /// most one of two sides, chosen by ch_viewpoint[2]; each axis also depends on its style
        /// bits and on having nonzero interior ticks.
        /// </summary>
        private void CH_LAB3D(bool bFlatxyz, int type)
        {
            bool angled, spanned;
            bool[] flat, show, spanMerged, atLevel, levelMask;
            bool[,] cellMask;
            int maxRows, rowCount, angle, labelCount;
            int[] rowCounts, picks, spanWidths, spanLevels, spanStarts, hiddenCols, spans;
            int[,] cellIndex;
            double across, step, availHeight, availWidth, depth, zFontSize, yFontSize, xFontSize, textTransform, vAlign, hAlign, lineSpacing, tickPos, xLength, yLength, zLength;
            // Drops the first and last entries of ch_xtickcalc, measures the rest from the first
            // entry and scales by ch_Xscl; for ticks 0 10 20 30 and scale 2 this gives offsets 20
            // 40, and xLength below is 2 × (30 − 0) = 60.
            double[] xTicks = SharpArrays.Times(ch_Xscl, SharpArrays.Minus(SharpArrays.Drop(1, SharpArrays.Drop(-1, ch_xtickcalc)), SharpArrays.First(ch_xtickcalc)));
            xLength = ch_Xscl * (SharpArrays.First(SharpArrays.Reverse(ch_xtickcalc)) - SharpArrays.First(ch_xtickcalc));
            // The y and z offsets and lengths follow the same derivation with their own tick lists
            // and scales.
            double[] yTicks = SharpArrays.Times(ch_Yscl, SharpArrays.Minus(SharpArrays.Drop(1, SharpArrays.Drop(-1, ch_ytickcalc)), SharpArrays.First(ch_ytickcalc)));
            yLength = ch_Yscl * (SharpArrays.First(SharpArrays.Reverse(ch_ytickcalc)) - SharpArrays.First(ch_ytickcalc));
            double[] zTicks = SharpArrays.Times(ch_Zscl, SharpArrays.Minus(SharpArrays.Drop(1, SharpArrays.Drop(-1, ch_ztickcalc)), SharpArrays.First(ch_ztickcalc)));
            zLength = ch_Zscl * (SharpArrays.First(SharpArrays.Reverse(ch_ztickcalc)) - SharpArrays.First(ch_ztickcalc));
            double[] point;
            double[] area = getAvailableArea();

            // availWidth and availHeight feed only the label step formulas further down, where
            // they cancel out, so the 1.2 factor on the height does not change which labels are
            // drawn.
            availWidth = area[0];
            availHeight = 1.2 * area[1];
            // Label font sizes shrink by the square root of ch_3D[0]; for ch_3D[0] = 4 a size of
            // 12 becomes 6.
            xFontSize = SharpArrays.Divide(ch_xlabelfontsize, SharpArrays.Power(ch_3D[0], 0.5));
            yFontSize = SharpArrays.Divide(ch_ylabelfontsize, SharpArrays.Power(ch_3D[0], 0.5));
            zFontSize = SharpArrays.Divide(ch_zlabelfontsize, SharpArrays.Power(ch_3D[0], 0.5));
            // flat holds one flag per axis in x, y, z order: true when bFlatxyz or that axis's
            // style bit is set; the next line also sets all three when ch_labelstyle has bit 1.
            flat = SharpArrays.Or(bFlatxyz, SharpArrays.Join(has(ch_xstyle, 16777216), SharpArrays.Join(has(ch_ystyle, 2097152), has(ch_zstyle, 32))));
            flat = SharpArrays.Or(flat, has(ch_labelstyle, 1));
            // show also starts as one flag per axis and is cleared by either of two style bits per
            // axis.
            show = SharpArrays.Not(SharpArrays.Join(has(ch_xstyle, 134217728), SharpArrays.Join(has(ch_ystyle, 16777216), has(ch_zstyle, 8))));
            show = SharpArrays.And(show, SharpArrays.Not(SharpArrays.Join(has(ch_xstyle, 268435456), SharpArrays.Join(has(ch_ystyle, 33554432), has(ch_zstyle, 16)))));
            // An axis keeps its labels only if at least one interior tick offset is nonzero, so an
            // axis with no interior ticks shows nothing.
            show = SharpArrays.And(show, SharpArrays.Join(SharpArrays.OrNE(0, xTicks), SharpArrays.Join(SharpArrays.OrNE(0, yTicks), SharpArrays.OrNE(0, zTicks))));
            // Replicating by 1 1 2 copies the z flag, giving four entries: x, y, and two z entries
            // that the show[2] and show[3] branches below read.
            show = SharpArrays.Compress(new int[] { 1, 1, 2 }, show);
            // showRef is the same array as show, so VectorAmend changes show itself: above an
            // elevation of 40 only the first z entry can stay set, otherwise only the second.
            bool[] showRef = show;
            VectorAmend(
                showRef, 
                new int[] { 3, 4 }, 
                SharpArrays.And(SharpArrays.Index(show, new int[] { 3, 4 }), SharpArrays.Join(ch_viewpoint[2] > 40, ch_viewpoint[2] <= 40)));
            double[,] line;
            string label;
            string[] zLabels, rows;
            string[][] xLabels, yLabels;
            object[] spanInfo;
            string[] labelRows;
            int row, index;
            int[] shape;
            string[][] labelSet;
            int i;
            int[] chosen;
            double[] nudge;

            if (show[0])
            {
                PSB.settext(ch_xlabelfontcolour, xFontSize, ch_xlabelfontid);
                CH_EFFECTS(PSB, "XLabels", 0, true);
                // across is the label offset away from the axis; it starts at −(5 + 0.2 × font
                // size), −7 for size 10, and moves after each row is drawn.
                across = -(5 + 0.2 * xFontSize);
                lineSpacing = CH_LINESPACING(ch_labellinespacing, xFontSize);
                angled = has(ch_xstyle, 256);
                spanned = has(ch_xstyle, 1024);
                if (SharpArrays.IsEmpty(ch_xlabels))
                {
                    // With no explicit labels, numeric or date/time text is built from the
                    // interior ticks; otherwise CH_LABTEXT formats ch_xlabels and the result is
                    // reshaped to one entry per interior tick.
                    xLabels = CH_LABNUM(1, SharpArrays.Drop(1, SharpArrays.Drop(-1, ch_xtickcalc)), 0);
                }
                else
                {
                    xLabels = SharpArrays.Reshape(-2 + ch_xtickcalc.Length, CH_LABTEXT(9, ch_xlabels, 0));
                }
                // Each label can have several rows of text; this pass finds the largest row count.
                maxRows = 0;
                rowCounts = new int[0];
                labelSet = xLabels;
                i = 0;
                while (i < labelSet.Length)
                {
                    labelRows = labelSet[i];
                    rowCount = SharpArrays.Rows(labelRows);
                    rowCounts = SharpArrays.Join(rowCounts, rowCount);
                    maxRows = SharpArrays.Max(maxRows, rowCount);

                    i += 1;
                }
                // Pads every label with empty strings up to maxRows rows, so xLabels[index -
                // 1][row - 1] below is in range for every row. For labels with 1 and 3 rows, the
                // first gets two blanks, which the blank test at drawing time then skips.
                row = 1;
                
                while (row <= xLabels.Length)
                {
                    rows = xLabels[row - 1];
                    rowCount = rows.Length;
                    string[][] padTarget = xLabels;
                    int padIndex = row - 1;
                    string[] padRows = rows;
                    int padCount = maxRows - rowCount;
                    string[] padFill = new string[] { "" };
                    padTarget[padIndex] = SharpArrays.Join(padRows, SharpArrays.Reshape(padCount, padFill));

                    row += 1;
                }
                // depth is the second offset applied to each row; it starts at −0.3 × font size.
                depth = -(0.3 * xFontSize);
                angle = 0;
                hAlign = 1;
                labelCount = xLabels.Length;
                // cellIndex starts as an all-zero maxRows × label-count matrix, and cellMask has a
                // true first row with false rows below it, because Take pads with false.
                cellIndex = SharpArrays.Reshape(SharpArrays.Join(maxRows, labelCount), 0);
                cellMask = SharpArrays.Take(SharpArrays.Join(maxRows, labelCount), SharpArrays.Reshape(SharpArrays.Join(1, labelCount), true));
                if (flat[0])
                {
                    vAlign = 1;
                }
                else
                {
                    vAlign = 0.5;
                }
                if (spanned)
                {
                    // In spanned mode ReverseEach is applied before CH_SPANLEVEL and again to the
                    // labels it returns; the returned object array is read by position as labels,
                    // widths, levels, starts and merged flags.
                    spanInfo = CH_SPANLEVEL(ReverseEach(xLabels));
                    xLabels = (string[][])(spanInfo[0]);
                    spanWidths = (int[])(spanInfo[1]);
                    spanLevels = (int[])(spanInfo[2]);
                    spanStarts = (int[])(spanInfo[3]);
                    spanMerged = (bool[])(spanInfo[4]);
                    xLabels = ReverseEach(xLabels);
                    index = 1;
                    // For each level from 1 to maxRows − 1, the columns at that level whose span
                    // is not merged and has zero width are set to false in cellMask and 0 in
                    // cellIndex.
                    while (index <= maxRows - 1)
                    {
                        atLevel = SharpArrays.EQ(spanLevels, index);
                        hiddenCols = SharpArrays.Where(SharpArrays.Compress(atLevel, SharpArrays.And(SharpArrays.Not(spanMerged), SharpArrays.EQ(0, spanWidths))), xLabels.Length);
                        MatrixAmend(cellMask, index, hiddenCols, false);
                        MatrixAmend(cellIndex, index, hiddenCols, 0);

                        index += 1;
                    }
                    // The last row of cellMask is then set true across every column.
                    MatrixAmendAcross(cellMask, maxRows, null, true);
                }
                else
                {
                    spanWidths = new int[0];
                    spanLevels = new int[0];
                }
                // Each pass draws one text row of every chosen label, row 1 first, then moves
                // across and depth so the next row sits further from the axis.
                row = 1;
                while (row <= maxRows)
                {
                    shape = new int[] { 2, 3 };
                    // line holds two 3D points, (0, across, depth) and (xLength, across, depth),
                    // run through CH_PSP; MinusReduceFirst subtracts the second row from the
                    // first, giving the projected direction of the axis at this offset.
                    line = CH_PSP(SharpArrays.Reshape(shape, SharpArrays.Join(0, SharpArrays.Join(across, SharpArrays.Join(depth, SharpArrays.Join(xLength, SharpArrays.Join(across, depth)))))));
                    // Flat or angled labels draw every tick (step 1); across moves by a further
                    // 0.33 × font size only when angled, since the boolean times the size is zero
                    // otherwise.
                    if (angled || flat[0])
                    {
                        step = 1;
                        across -= SharpArrays.Times(angled, xFontSize * 0.33);
                    }
                    else if (SharpArrays.OrNE(0, SharpArrays.MinusReduceFirst(line)))
                    {
                        step = SharpArrays.Divide(0.6 * (xFontSize * SharpArrays.Enlist(FirstEach(xLabels)).Length), availWidth);
                        step = SharpArrays.Max(1, SharpArrays.Ceiling(step * SharpArrays.Divide(availWidth, SharpArrays.Power(PlusDotPower(SharpArrays.MinusReduceFirst(line), 2), 0.5))));
                    }
                    else
                    {
                        row += 1;
                        continue;
                    }
                    textTransform = CH_SAFET(SharpArrays.MinusReduceFirst(line));
                    // Keeps the label numbers 1..n that step divides exactly; step 3 over 8 labels
                    // picks 3 and 6, and label 1 is drawn only when step is 1.
                    picks = SharpArrays.Range(xLabels.Length);
                    picks = SharpArrays.Compress(SharpArrays.EQ(0, SharpArrays.Remainder(step, picks)), picks);
                    chosen = picks;
                    i = 0;
                    while (i < chosen.Length)
                    {
                        index = chosen[i];
                        tickPos = xTicks[index - 1];
                        label = xLabels[index - 1][row - 1];
                        // Labels that are empty or only spaces, including the padding rows, are
                        // not drawn.
                        if (!SharpArrays.IsEmpty(SharpArrays.Without(label, ' ')))
                        {
                            if (spanned)
                            {
                                // Row 1 uses the highest span level, and each later row uses one
                                // level lower. A positive span moves the label to halfway between
                                // its own tick and the tick span places further on: index 2 with
                                // span 3 centres it between the 2nd and 5th offsets.
                                levelMask = SharpArrays.EQ(spanLevels, SharpArrays.MaxReduce(spanLevels) - (row - 1));
                                spans = SharpArrays.Compress(levelMask, spanWidths);
                                if (0 < spans[index - 1])
                                {
                                    tickPos += 0.5 * (xTicks[index + spans[index - 1] - 1] - tickPos);
                                }
                            }
                            shape = new int[] { 1, 3 };
                            point = SharpArrays.Ravel(CH_PSP(SharpArrays.Reshape(shape, SharpArrays.Join(tickPos, SharpArrays.Join(across, depth)))));
                            // When ch_viewpoint[1] is 0, the point is recomputed on the axis line
                            // itself (across 0) and moved down by 1.2 font sizes, and the text is
                            // centred.
                            if (0 == ch_viewpoint[1])
                            {
                                shape = new int[] { 1, 3 };
                                point = SharpArrays.Ravel(CH_PSP(SharpArrays.Reshape(shape, SharpArrays.Join(tickPos, SharpArrays.Join(0, depth)))));
                                psb writer = PSB;
                                double[] origin = point;
                                nudge = new double[] { 0, 1.2 };
                                writer.M(SharpArrays.Minus(origin, SharpArrays.Times(nudge, xFontSize)));
                                PSB.pshow(label, 0.5, angle, xFontSize);
                            }
                            else if (flat[0])
                            {
                                psb writer = PSB;
                                double[] origin = point;
                                nudge = new double[] { 0.02, 0.6 };
                                writer.M(SharpArrays.Minus(origin, SharpArrays.Times(nudge, xFontSize)));
                                PSB.pshow(label, vAlign, angle, xFontSize);
                            }
                            else if (angled)
                            {
                                shape = new int[] { 2, 3 };
                                line = CH_PSP(SharpArrays.Reshape(shape, SharpArrays.Join(tickPos, SharpArrays.Join(across, SharpArrays.Join(depth, SharpArrays.Join(xTicks[index - 1], SharpArrays.Join(0, depth)))))));
                                textTransform = CH_SAFET(SharpArrays.MinusReduceFirst(line));
                                psb writer = PSB;
                                double[] origin = point;
                                nudge = new double[] { 0, 0.3 };
                                writer.M(SharpArrays.Plus(origin, SharpArrays.Times(nudge, xFontSize)));
                                PSB.show3D(label, 0.5, 1, textTransform, xFontSize);
                            }
                            else
                            {
                                PSB.M(point);
                                PSB.show3D(label, hAlign, vAlign, textTransform, xFontSize);
                            }
                        }

                        i += 1;
                    }
                    // The row shift depends on the mode: flat or zero-viewpoint rows move only in
                    // depth, angled rows move 1.1 line spacings in depth and back toward the axis
                    // in across, and other rows move 0.71 line spacings in both.
                    if (0 == ch_viewpoint[1] || flat[0])
                    {
                        depth -= lineSpacing;
                    }
                    else if (angled)
                    {
                        depth -= 1.1 * lineSpacing;
                        across += 0.71 * (lineSpacing * 1.3);
                    }
                    else
                    {
                        across -= 0.71 * lineSpacing;
                        depth -= 0.71 * lineSpacing;
                    }

                    row += 1;
                }
            }
            // y labels are drawn only for type 1, and then only when the y show flag survived the
            // style and tick tests.
            if (type == 1 && show[1])
            {
                PSB.settext(ch_ylabelfontcolour, yFontSize, ch_ylabelfontid);
                CH_EFFECTS(PSB, "YLabels", 0, true);
                lineSpacing = CH_LINESPACING(ch_labellinespacing, yFontSize);
                angled = has(ch_ystyle, 268435456);
                if (SharpArrays.IsEmpty(ch_ylabels))
                {
                    yLabels = CH_LABNUM(2, SharpArrays.Drop(1, SharpArrays.Drop(-1, ch_ytickcalc)), 0);
                }
                else
                {
                    yLabels = SharpArrays.Reshape(-2 + ch_ytickcalc.Length, CH_LABTEXT(2, ch_ylabels, 0));
                }
                // y labels sit past the far end of the x axis: 5 + 0.2 × font size + xLength, 67
                // for size 10 and xLength 60.
                across = 5 + (0.2 * yFontSize + xLength);
                maxRows = 0;
                rowCounts = new int[0];
                labelSet = yLabels;
                i = 0;
                while (i < labelSet.Length)
                {
                    labelRows = labelSet[i];
                    rowCount = SharpArrays.Rows(labelRows);
                    rowCounts = SharpArrays.Join(rowCounts, rowCount);
                    maxRows = SharpArrays.Max(maxRows, rowCount);

                    i += 1;
                }
                // Same padding as for x, so every y label has maxRows rows.
                row = 1;
                while (row <= yLabels.Length)
                {
                    rows = yLabels[row - 1];
                    rowCount = rows.Length;
                    string[][] padTarget = yLabels;
                    int padIndex = row - 1;
                    string[] padRows = rows;
                    int padCount = maxRows - rowCount;
                    string[] padFill = new string[] { "" };
                    padTarget[padIndex] = SharpArrays.Join(padRows, SharpArrays.Reshape(padCount, padFill));

                    row += 1;
                }
                angle = 0;
                hAlign = 1;
                // Angled or flat y labels start at depth 0 instead of −0.3 × font size.
                if (angled || flat[1])
                {
                    depth = 0;
                }
                else
                {
                    depth = -(0.3 * yFontSize);
                }
                row = 1;
                while (row <= maxRows)
                {
                    shape = new int[] { 2, 3 };
                    // The projected direction comes from (across, 0, depth) to (across, yLength,
                    // depth), a line parallel to the y axis.
                    line = CH_PSP(SharpArrays.Reshape(shape, SharpArrays.Join(across, SharpArrays.Join(0, SharpArrays.Join(depth, SharpArrays.Join(across, SharpArrays.Join(yLength, depth)))))));
                    if (angled || flat[1])
                    {
                        step = 1;
                    }
                    else if (SharpArrays.OrNE(0, SharpArrays.MinusReduceFirst(line)))
                    {
                        // Unlike x, the y step rounds to the nearest whole number instead of
                        // rounding up: 240 total ÷ length 200 = 1.2 gives step 1 here, where the x
                        // rule would give 2.
                        step = SharpArrays.Divide(0.6 * (yFontSize * SharpArrays.Enlist(FirstEach(yLabels)).Length), availHeight);
                        step = SharpArrays.Max(1, SharpArrays.Floor(0.5 + step * SharpArrays.Divide(availHeight, SharpArrays.Power(PlusDotPower(SharpArrays.MinusReduceFirst(line), 2), 0.5))));
                    }
                    else
                    {
                        row += 1;
                        continue;
                    }
                    textTransform = CH_SAFET(SharpArrays.MinusReduceFirst(line));
                    picks = SharpArrays.Range(yLabels.Length);
                    picks = SharpArrays.Compress(SharpArrays.EQ(0, SharpArrays.Remainder(step, picks)), picks);
                    chosen = picks;
                    i = 0;
                    while (i < chosen.Length)
                    {
                        index = chosen[i];
                        shape = new int[] { 1, 3 };
                        // Each y label point is (across, tick offset, depth) for the current row.
                        point = SharpArrays.Ravel(CH_PSP(SharpArrays.Reshape(shape, SharpArrays.Join(across, SharpArrays.Join(yTicks[index - 1], depth)))));
                        label = yLabels[index - 1][row - 1];
                        // Flat y text is moved down 0.6 font sizes and drawn with alignment 0.
                        if (flat[1])
                        {
                            psb writer = PSB;
                            double[] origin = point;
                            nudge = new double[] { 0, 0.6 };
                            writer.M(SharpArrays.Minus(origin, SharpArrays.Times(nudge, yFontSize)));
                            PSB.pshow(label, 0, angle, yFontSize);
                        }
                        else if (angled)
                        {
                            shape = new int[] { 2, 3 };
                            line = CH_PSP(SharpArrays.Reshape(shape, SharpArrays.Join(0, SharpArrays.Join(yTicks[index - 1], SharpArrays.Join(depth, SharpArrays.Join(xLength, SharpArrays.Join(yTicks[index - 1], depth)))))));
                            textTransform = CH_SAFET(SharpArrays.MinusReduceFirst(line));
                            PSB.M(point);
                            PSB.show3D(label, 0.5, 0, textTransform, yFontSize);
                        }
                        else
                        {
                            PSB.M(point);
                            PSB.show3D(label, 1, 0.5, textTransform, yFontSize);
                        }

                        i += 1;
                    }
                    // Angled and flat rows move only in depth; other rows move outward in across
                    // and down in depth by 0.71 line spacings each.
                    if (angled || flat[1])
                    {
                        depth -= lineSpacing;
                    }
                    else
                    {
                        across += 0.71 * lineSpacing;
                        depth -= 0.71 * lineSpacing;
                    }

                    row += 1;
                }
            }
            bool[] showFlags = show;
            // At most one of the two z entries can be set after the viewpoint test, so this block
            // draws one z side at most.
            if (SharpArrays.OrReduce(SharpArrays.Index(showFlags, new int[] { 3, 4 })))
            {
                PSB.settext(ch_zlabelfontcolour, zFontSize, ch_zlabelfontid);
                CH_EFFECTS(PSB, "ZLabels", 0, true);
                // Default z labels are the interior ticks divided by ch_zfactor and formatted with
                // ch_zformat; each z label is a single string, so no row padding is needed.
                if (SharpArrays.IsEmpty(ch_zlabels))
                {
                    zLabels = _numtosv(ch_zformat, SharpArrays.Divide(SharpArrays.Drop(1, SharpArrays.Drop(-1, ch_ztickcalc)), ch_zfactor));
                }
                else
                {
                    zLabels = SharpArrays.Reshape(-2 + ch_ztickcalc.Length, xfmt(ch_zformat, ch_zlabels, ch_labelfontid, ch_labelfontsize, 0));
                }
                angle = 0;
                vAlign = 1;
                hAlign = 0;
                if (show[2])
                {
                    // On this side labels sit at negative x offset −(8 + 0.2 × xFontSize), at y =
                    // 0.
                    across = -(8 + 0.2 * xFontSize);
                    shape = new int[] { 2, 3 };
                    int[] lineShape = shape;
                    shape = new int[] { 0, 0 };
                    // The two-element shape array supplies the first two coordinates, so the
                    // direction line runs from (0, 0, zLength/2) to (xLength, 0, zLength/2), along
                    // x at mid height.
                    line = CH_PSP(SharpArrays.Reshape(lineShape, SharpArrays.Join(shape, SharpArrays.Join(0.5 * zLength, SharpArrays.Join(xLength, SharpArrays.Join(0, 0.5 * zLength))))));
                    textTransform = CH_SAFET(SharpArrays.MinusReduceFirst(line));
                    // Flat z labels on a type 1 chart skip the first label, leaving out the lowest
                    // interior tick.
                    if (flat[2] && type == 1)
                    {
                        picks = SharpArrays.Drop(1, SharpArrays.Range(zLabels.Length));
                    }
                    else
                    {
                        picks = SharpArrays.Range(zLabels.Length);
                    }
                    chosen = picks;
                    i = 0;
                    while (i < chosen.Length)
                    {
                        index = chosen[i];
                        label = zLabels[index - 1];
                        shape = new int[] { 1, 3 };
                        // Each label is placed 0.3 z font sizes below its tick height.
                        point = SharpArrays.Ravel(CH_PSP(SharpArrays.Reshape(shape, SharpArrays.Join(across, SharpArrays.Join(0, zTicks[index - 1] - 0.3 * zFontSize)))));
                        PSB.M(point);
                        if (flat[2])
                        {
                            PSB.pshow(label, vAlign, angle, zFontSize);
                        }
                        else
                        {
                            PSB.show3D(label, hAlign, vAlign, textTransform, zFontSize);
                        }

                        i += 1;
                    }
                }
                // This side mirrors the one above along y: the direction line runs along y at mid
                // height and points are (0, across, tick height − 0.3 × size).
                if (show[3])
                {
                    across = -(5 + 0.2 * xFontSize);
                    shape = new int[] { 2, 3 };
                    line = CH_PSP(SharpArrays.Reshape(shape, SharpArrays.Join(0, SharpArrays.Join(0, SharpArrays.Join(0.5 * zLength, SharpArrays.Join(0, SharpArrays.Join(yLength, 0.5 * zLength)))))));
                    textTransform = CH_SAFET(SharpArrays.MinusReduceFirst(line));
                    if (flat[2] && type == 1)
                    {
                        picks = SharpArrays.Drop(1, SharpArrays.Range(zLabels.Length));
                    }
                    else
                    {
                        picks = SharpArrays.Range(zLabels.Length);
                    }
                    chosen = picks;
                    i = 0;
                    while (i < chosen.Length)
                    {
                        index = chosen[i];
                        label = zLabels[index - 1];
                        shape = new int[] { 1, 3 };
                        point = SharpArrays.Ravel(CH_PSP(SharpArrays.Reshape(shape, SharpArrays.Join(0, SharpArrays.Join(across, zTicks[index - 1] - 0.3 * zFontSize)))));
                        PSB.M(point);
                        if (flat[2])
                        {
                            PSB.pshow(label, vAlign, angle, zFontSize);
                        }
                        else
                        {
                            PSB.show3D(label, hAlign, vAlign, textTransform, zFontSize);
                        }

                        i += 1;
                    }
                }
            }
        }

        /// <summary>
        /// Writes data[i] into target at the 1-based position inx[i], changing the caller's array
        /// in place; it returns data, not target.
        /// </summary>
        private static bool[] VectorAmend(bool[] target, int[] inx, bool[] data)
        {
            for (int i = 0; i < inx.Length; i++)
                target[inx[i] - 1] = data[i];
            return data;
        }

        /// <summary>
        /// Sets the given 1-based columns of a 1-based row to one value, in place.
        /// </summary>
        private static bool MatrixAmend(bool[,] target, int row, int[] colvec, bool data)
        {
            for (int i = 0; i < colvec.Length; i++)
                target[row - 1, colvec[i] - 1] = data;
            return data;
        }

        private static int MatrixAmend(int[,] target, int row, int[] colvec, int data)
        {
            for (int i = 0; i < colvec.Length; i++)
                target[row - 1, colvec[i] - 1] = data;
            return data;
        }

        /// <summary>
        /// Sets every column of the 1-based row given by rows to data, in place.
        /// </summary>
        private static bool MatrixAmendAcross(bool[,] target, int rows, int[] elided, bool data)
        {
            for (int cols = SharpArrays.Cols(target), col = 0; col < cols; col++)
                target[rows - 1, col] = data;
            return data;
        }

        /// <summary>
        /// Takes the first element of each inner array; CH_LAB3D uses it on the padded labels to
        /// get their first rows.
        /// </summary>
        private string[] FirstEach(string[][] myrarg)
        {
            string[] result = new string[myrarg.Length];
            for (int i = 0; i < myrarg.Length; i++)
                result[i] = SharpArrays.First(myrarg[i]);
            return result;
        }

        /// <summary>
        /// Sums each element raised to rarg; with rarg 2 followed by a square root this is a
        /// vector's length, so a difference of (3, 4) gives 25 and then 5.
        /// </summary>
        private double PlusDotPower(double[] larg, int rarg)
        {
            return SharpArrays.PlusReduce(SharpArrays.Power(larg, rarg));
        }

        /// <summary>
        /// Builds one label per value for axis 1 (x) or 2 (y), each label an array of text rows;
        /// exactly one branch runs, chosen in this order: hour labels, base-60, date with time,
        /// date, time, plain numbers.
        /// </summary>
        private string[][] CH_LABNUM(int axis, double[] values, double defwid)
        {
            int emptyCount = 0;
            bool dateTime, timeLabels, hourLabels, dateLabels, logScale, base60;
            int fontId, stoneId;
            double factor, fontSize;
            double[] stoneData, scaled;
            string format, dateFormat, timeFormat, stone;
            string[] parts, stones;
            string[][] result;
            double value;

            // These steps produce an empty string[][], which is returned unchanged for empty
            // values or for an axis other than 1 or 2.
            string[][] wrap = new string[][] { 
                new string[] { "" } }, wrapRef = wrap;

            int first = 0, blankLength = 0;
            string[] blank = new string[] { "" };

            wrapRef[first] = SharpArrays.Reshape(blankLength, blank);

            result = SharpArrays.Reshape(emptyCount, wrap);
            if (SharpArrays.IsEmpty(values))
            {
                return result;
            }
            stoneData = SharpArrays.Reshape(4, 0.0);
            // stoneId is 104 for x and 105 for y; it is passed with the stone name to
            // PSB.understone by each branch except base-60.
            stoneId = 103 + axis;
            if (axis == 1)
            {
                dateFormat = ch_xdateformat;
                timeFormat = ch_xtimeformat;
                format = ch_xlabelformat;
                fontId = ch_xlabelfontid;
                fontSize = ch_xlabelfontsize;

                stones = new string[] { "Longitude", "DateLabels", "TimeLabels", "LogScale" };

                factor = ch_xfactor;
                logScale = has(ch_xstyle, 64);
                base60 = has(ch_xstyle, 128);
                hourLabels = has(ch_xstyle, 65536);
                dateTime = has(ch_xstyle, 131072);
                // On x, date labels come from either of two style bits; on y, only the
                // date-and-time bit sets them.
                dateLabels = dateTime || has(ch_xstyle, 32768);
                timeLabels = has(ch_xstyle, 262144);
            }
            else if (axis == 2)
            {
                dateFormat = ch_ydateformat;
                timeFormat = ch_ytimeformat;
                format = ch_ylabelformat;
                fontId = ch_ylabelfontid;
                fontSize = ch_ylabelfontsize;

                stones = new string[] { "Latitude", "DateLabels", "TimeLabels", "LogScale" };

                factor = ch_yfactor;
                base60 = has(ch_ystyle, 256);
                logScale = has(ch_ystyle, 128);
                hourLabels = has(ch_ystyle, 2048);
                dateTime = has(ch_ystyle, 512);
                dateLabels = dateTime;
                timeLabels = has(ch_ystyle, 1024);
            }
            else
            {
                return result;
            }
            double[] source;
            int i;
            if (hourLabels)
            {
                // Hour mode uses the magnitude of each value divided by 24, so −36 becomes 1.5
                // before cal_time formats it.
                scaled = SharpArrays.Magnitude(SharpArrays.Divide(values, 24));
                source = scaled;
                i = 0;
                while (i < source.Length)
                {
                    value = source[i];
                    parts = SharpArrays.Ravel(cal_time("", SharpArrays.Ravel(value)));
                    string[][] prior = result;
                    wrap = new string[][] { 
                        SharpArrays.Ravel(xfmt(format, parts, fontId, fontSize, defwid)) };
                    // inlineJoin appends this value's formatted rows as one more label.
                    result = inlineJoin(prior, wrap);

                    i += 1;
                }
                stone = stones[0];
                PSB.understone(ch_Name, stone, stoneId, stoneData);
            }
            else if (base60)
            {
                // In base-60 mode each string from cal_base60 becomes a one-row label.
                result = CH_LABNUM_d1Each(cal_base60(SharpArrays.Magnitude(values)));
            }
            else if (dateTime && timeLabels)
            {
                // Date with time splits each magnitude into a whole part for the date and a
                // fractional part for the time: 3.25 gives 3 and 0.25, and the label holds the
                // date rows followed by the time rows.
                scaled = SharpArrays.Magnitude(values);
                source = scaled;
                i = 0;
                while (i < source.Length)
                {
                    value = source[i];
                    parts = SharpArrays.Ravel(cal_disp(dateFormat, SharpArrays.Floor(SharpArrays.Ravel(value))));
                    parts = SharpArrays.Join(parts, SharpArrays.Ravel(cal_time(timeFormat, SharpArrays.Remainder(1, SharpArrays.Ravel(value)))));
                    string[][] prior = result;
                    wrap = new string[][] { 
                        SharpArrays.Ravel(xfmt(format, parts, fontId, fontSize, defwid)) };
                    result = inlineJoin(prior, wrap);

                    i += 1;
                }
                stone = stones[1];
                PSB.understone(ch_Name, stone, stoneId, stoneData);
            }
            else if (dateLabels)
            {
                // Date-only labels use the floor of each value, with no magnitude taken.
                source = values;
                i = 0;
                while (i < source.Length)
                {
                    value = source[i];
                    parts = SharpArrays.Ravel(cal_disp(dateFormat, SharpArrays.Floor(SharpArrays.Ravel(value))));
                    string[][] prior = result;
                    wrap = new string[][] { 
                        SharpArrays.Ravel(xfmt(format, parts, fontId, fontSize, defwid)) };
                    result = inlineJoin(prior, wrap);

                    i += 1;
                }
                stone = stones[1];
                PSB.understone(ch_Name, stone, stoneId, stoneData);
            }
            else if (timeLabels)
            {
                // Time-only labels keep just the fractional part of each value.
                scaled = SharpArrays.Remainder(1, values);
                source = scaled;
                i = 0;
                while (i < source.Length)
                {
                    value = source[i];
                    parts = SharpArrays.Ravel(cal_time(timeFormat, SharpArrays.Ravel(value)));
                    string[][] prior = result;
                    wrap = new string[][] { 
                        SharpArrays.Ravel(xfmt(format, parts, fontId, fontSize, defwid)) };
                    result = inlineJoin(prior, wrap);

                    i += 1;
                }
                stone = stones[2];
                PSB.understone(ch_Name, stone, stoneId, stoneData);
            }
            else
            {
                // Plain values are divided by the axis factor; on a log scale they are then raised
                // as powers of ten, so 2 with factor 1 becomes 100.
                scaled = SharpArrays.Divide(values, factor);
                if (logScale)
                {
                    scaled = SharpArrays.Power(10, scaled);
                    stone = stones[3];
                    PSB.understone(ch_Name, stone, stoneId, stoneData);
                }
                result = _numtovsv(format, scaled);
            }
            return result;
        }

        private string[] CH_LABNUM_d1(string omega)
        {
            string[] result = new string[1];
            result[0] = omega;
            return result;
        }

        /// <summary>
        /// Wraps each string in a one-element array, so each becomes a one-row label.
        /// </summary>
        private string[][] CH_LABNUM_d1Each(string[] myrarg)
        {
            string[][] result = new string[myrarg.Length][];
            for (int i = 0; i < myrarg.Length; i++)
                result[i] = CH_LABNUM_d1(myrarg[i]);
            return result;
        }

        /// <summary>
        /// Formats explicit label text for axis 1 or 2, and for axis 9, which uses the x settings
        /// but skips the date stone and the tick matching.
        /// </summary>
        private string[][] CH_LABTEXT(int axis, string[][] labels, double defwid)
        {
            int count, stoneId;
            double[] stoneData;
            string[][] lead;

            // Array Clone copies only the outer array, so the inner row arrays are shared with
            // labels until the formatting calls replace result.
            string[][] result = (string[][])labels.Clone();

            stoneId = 103 + axis;
            count = labels.Length;
            if (0 == count)
            {
                return result;
            }
            stoneData = SharpArrays.Reshape(4, 0.0);
            if (axis == 1)
            {
                result = xfmtvsv(ch_xlabelformat, result, ch_xlabelfontid, ch_xlabelfontsize, defwid);
                if (has(ch_xstyle, 32768))
                {
                    PSB.understone(ch_Name, "DateLabels", stoneId, stoneData);
                }
                // With more labels than interior ticks, each label is given a position (first tick
                // plus an offset) and only labels whose position is an interior tick are kept. For
                // ticks 0 1 2 3 4 and 5 labels: with offsets 0..4, labels 2 to 4 are kept.
                if (-2 + ch_xtickcalc.Length < count)
                {
                    if (has(ch_xstyle, 131072) || ch_indexorigin == 0)
                    {
                        result = SharpArrays.Compress(SharpArrays.MemberOf(SharpArrays.Plus(SharpArrays.First(ch_xtickcalc), SharpArrays.Join(0, SharpArrays.Drop(-1, SharpArrays.Range(count)))), SharpArrays.Drop(1, SharpArrays.Drop(-1, ch_xtickcalc))), result);
                    }
                    else
                    {
                        // Here a blank label is put first and the offsets run 0..count, so in the
                        // same example the original labels 1 to 3 are kept.
                        string[][] blankRow = new string[][] { 
                            new string[] { "" } };
                        
                        lead = blankRow;
                        result = SharpArrays.Compress(SharpArrays.MemberOf(SharpArrays.Plus(SharpArrays.First(ch_xtickcalc), SharpArrays.Join(0, SharpArrays.Range(count))), SharpArrays.Drop(1, SharpArrays.Drop(-1, ch_xtickcalc))), inlineJoin(lead, result));
                    }
                }
            }
            else if (axis == 2)
            {
                result = xfmtvsv(ch_ylabelformat, result, ch_ylabelfontid, ch_ylabelfontsize, defwid);
            }
            else if (axis == 9)
            {
                result = xfmtvsv(ch_xlabelformat, result, ch_xlabelfontid, ch_xlabelfontsize, defwid);
            }
            else
            {
                return result;
            }
            return result;
        }

        /// <summary>
        /// Counts every element across all rows; a total equal to the limit passes, while one more
        /// calls CH_ABORT and returns false.
        /// </summary>
        private bool CH_LIM(int limit, double[][] DATA)
        {
            bool ok = true;
            if (limit < SharpArrays.Enlist(DATA).Length)
            {
                CH_ABORT("*** Too much data for this chart type (limit is " + limit + ") ***");
                ok = false;
            }
            return ok;
        }

        /// <summary>
        /// Turns a spacing setting into an absolute gap, read in this order. A negative value is
        /// used as its magnitude. A value above both 4 × font size and 80 is a percentage: 120 at
        /// size 10 gives 12. A value below 0.8 × font size is a multiple: 1.2 at size 10 gives 12.
        /// Anything else is used as is.
        /// </summary>
        private double CH_LINESPACING(double pitch, double fsize)
        {
            double spacing;
            

            if (pitch < 0)
            {
                spacing = SharpArrays.Magnitude(pitch);
            }
            else if (pitch > fsize * 4 && pitch > 80)
            {
                spacing = 0.01 * (pitch * fsize);
            }
            else if (pitch < fsize * 0.8)
            {
                spacing = pitch * fsize;
            }
            else
            {
                spacing = pitch;
            }

            return spacing;
        }

        private void CH_MAKETRELLIS(int[] vec)
        {
            // Keeps at most the first two entries, so 3 4 5 becomes 3 4.
            vec = SharpArrays.Reshape(SharpArrays.Min(2, vec.Length), vec);
            ch_trellispointer = 0;
            int cells;
            int[] grid, order;
            double[] size, ratio, cellSize, lefts, tops;
            double[,] boxes;
            int[] shape;
            if (SharpArrays.IsEmpty(vec))
            {
                SharpPlot plot = this;
                shape = new int[] { 0, 4 };
                plot.ch_trellisbbx = SharpArrays.Reshape(shape, 0.0);
            }
            else if (SharpArrays.AndReduce(SharpArrays.EQ(1, vec)))
            {
                SharpPlot plot = this;
                shape = new int[] { 1, 4 };
                plot.ch_trellisbbx = SharpArrays.Reshape(shape, ch_Area);
            }
            else if (SharpArrays.AndReduce(SharpArrays.LT(0, vec)))
            {
                grid = (int[])(vec.Clone());
                double[] areaA = ch_Area;
                shape = new int[] { 4, 3 };
                double[] farCorner = SharpArrays.Index(areaA, shape);
                double[] areaB = ch_Area;
                shape = new int[] { 2, 1 };
                // size is ch_Area's 4th and 3rd entries minus its 2nd and 1st (1-based), one
                // extent per grid direction.
                size = SharpArrays.Minus(farCorner, SharpArrays.Index(areaB, shape));
                // A single count is split in proportion to size: for 6 cells and size 100 200,
                // ratio[0] = 6^(1/3) ≈ 1.82, 6 ÷ 1.82 ≈ 3.3 floors to 3, and ceiling(6 ÷ 3) = 2,
                // giving a 3 × 2 grid; 7 cells gives 3 × 3.
                if (2 > grid.Length)
                {
                    cells = grid[0];
                    ratio = SharpArrays.Exponential(SharpArrays.Divide(SharpArrays.Times(size, SharpArrays.NaturalLog(cells)), SharpArrays.PlusReduce(size)));
                    grid = SharpArrays.Join(SharpArrays.Floor(SharpArrays.Divide(cells, ratio[0])), SharpArrays.Ceiling(SharpArrays.Divide(cells, SharpArrays.Floor(SharpArrays.Divide(cells, ratio[0])))));
                }
                // The cell count is recomputed from the grid, so it can exceed the requested
                // count, as with 7 giving 9.
                cells = SharpArrays.TimesReduce(grid);
                cellSize = SharpArrays.Divide(size, grid);
                boxes = SharpArrays.Reshape(SharpArrays.Join(cells, 4), 0.0);
                // lefts are running sums of the column width and tops are reversed running sums of
                // the row height: a 2 × 3 grid with cell size 50 40 gives lefts 0 40 80 120 and
                // tops 100 50 0.
                lefts = SharpArrays.Join(0, SharpArrays.SumScan(SharpArrays.Reshape(grid[1], cellSize[1])));
                tops = SharpArrays.Reverse(SharpArrays.Join(0, SharpArrays.SumScan(SharpArrays.Reshape(grid[0], cellSize[0]))));
                // Columns 1 and 3 repeat the left and right edges for each row of cells; columns 2
                // and 4 repeat each row's edge pair grid[1] times, so the first cells get 50 and
                // 100, then 0 and 50.
                MatrixAmendDown(boxes, null, 1, SharpArrays.Reshape(cells, SharpArrays.Drop(-1, lefts)));
                MatrixAmendDown(boxes, null, 3, SharpArrays.Reshape(cells, SharpArrays.Drop(1, lefts)));
                MatrixAmendDown(boxes, null, 2, SharpArrays.Compress(grid[1], SharpArrays.Drop(1, tops)));
                MatrixAmendDown(boxes, null, 4, SharpArrays.Compress(grid[1], SharpArrays.Drop(-1, tops)));
                // With trellis style bit 2, boxes are reordered by their first column.
                if (has(ch_trellisstyle, 2))
                {
                    order = SharpArrays.GradeUp(SharpArrays.Index(boxes, (int[])null, 1));
                    boxes = SharpArrays.Index(boxes, order, (int[])null);
                }
                SharpPlot plot = this;
                double[,] cellBoxes = boxes;
                int[] boxShape = SharpArrays.Shape(boxes);
                double[] areaC = ch_Area;
                shape = new int[] { 1, 2 };
                // Reshaping the 1st and 2nd ch_Area entries to the box shape repeats them as 1st,
                // 2nd, 1st, 2nd along each row, shifting every box into the chart area.
                plot.ch_trellisbbx = SharpArrays.Plus(cellBoxes, SharpArrays.Reshape(boxShape, SharpArrays.Index(areaC, shape)));
            }
            else
            {
                // Any entry that is zero or negative, not covered by the cases above, is rejected.
                throw new ArgumentException("Invalid argument to SetTrellis");
            }
        }
    }
}
