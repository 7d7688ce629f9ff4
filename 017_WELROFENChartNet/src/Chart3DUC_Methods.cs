/*
 * Turns the chart's string-valued settings into calls on the sp plot object and handles mouse
 * rotation of the 3D chart. Comma-separated axis style strings are parsed into Garvirel flag enums
 * and OR'ed onto sp's current styles. Axis limits are either sent to sp as ranges, with a Clipped
 * token appended to the matching style string, or, for 3D charts, used to filter data rebuilt from
 * originalData. The mouse handlers share mouseIsDown, pressX and pressY, and MouseMove turns the
 * drag offset into viewPoint before calling Redraw. The Doc methods return fixed help text for
 * single properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace WELROFEN.ChartNet
{
    public partial class Chart3DUC : EmbeddableUserControl, IChart3DUC, IProvideClassInfo

    {
        #region Methods

        /// <summary>
        /// Parses xAxisStyle, a comma-separated list of flag names, and ORs each recognised name
        /// onto sp.XAxisStyle. Flags already set on sp are kept, so this method can add styles but
        /// never clears them. Names must match exactly and case-sensitively, and tokens are not
        /// trimmed: "GridLines,LogScale" sets both flags, while "GridLines, LogScale" sets only
        /// GridLines because the second token is " LogScale".
        /// </summary>
        private void SetXAxisStyle()
        {
            // An empty style string means there is nothing to add, so sp keeps its current flags.
            if (xAxisStyle == "") { return; }

            // RemoveEmptyEntries drops the empty token that a leading comma produces, so a string
            // built by SetMinMax such as ",Clipped" still yields the single token "Clipped".
            string[] inStyles = xAxisStyle.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // Starting from sp's current value rather than from zero is what makes the flags
            // accumulate across calls.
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

            // The combined flags are written back to sp in one assignment, after every name has
            // been checked.
            sp.XAxisStyle = styles;
        }
        /// <summary>
        /// Forwards xLabels to sp only when there is at least one label; a null or empty array
        /// leaves the labels sp already has in place.
        /// </summary>
        private void SetXLabels()
        {
            if (xLabels != null && xLabels.Length > 0)
            {
                sp.SetXLabels(xLabels);
            }
        }
        /// <summary>
        /// Applies the configured X and Y limits, where cfgNullDouble marks a limit as unset. For
        /// 2D charts the limits become sp ranges and zz is only read. For 3D charts zz is replaced
        /// by data rebuilt from originalData and filtered to the limits, which is why it is passed
        /// by ref.
        /// </summary>
        private void SetMinMax(ref List<double[]> zz)
        {
            if (!is3DChart)
            {
                // With no limit set at all, there is no range to send and no Clipped style to add.
                if (xMin == cfgNullDouble && xMax == cfgNullDouble && yMin == cfgNullDouble && yMax == cfgNullDouble) return;
                // Both X limits set: they go to sp unchanged, so xMin 0 and xMax 50 give
                // SetXRange(0, 50).
                if (xMin != cfgNullDouble && xMax != cfgNullDouble) { sp.SetXRange(xMin, xMax); }
                // Only a minimum is set: the upper end of the range comes from FindXMax over the
                // current zz.
                if (xMin != cfgNullDouble && xMax == cfgNullDouble) { sp.SetXRange(xMin, FindXMax(zz)); }
                // Only a maximum is set: the one-argument SetXRange overload receives xMax alone.
                if (xMin == cfgNullDouble && xMax != cfgNullDouble) { sp.SetXRange(xMax); }
                // Any explicit X limit appends Clipped to the style string, and the lower-case
                // check keeps repeated calls from appending it twice. An empty xAxisStyle becomes
                // ",Clipped". The flag reaches sp only when SetXAxisStyle runs after this method.
                if (xMin != cfgNullDouble || xMax != cfgNullDouble) { if (!xAxisStyle.ToLower().Contains("clipped")) xAxisStyle = xAxisStyle + ",Clipped"; }
                if (yMin != cfgNullDouble && yMax != cfgNullDouble) { sp.SetYRange(yMin, yMax); }
                // Y follows the same three cases as X, using FindYMax(zz) when the maximum is
                // unset.
                if (yMin != cfgNullDouble && yMax == cfgNullDouble) { sp.SetYRange(yMin, FindYMax(zz)); }
                if (yMin == cfgNullDouble && yMax != cfgNullDouble) { sp.SetYRange(yMax); }
                // Same Clipped rule for Y; the appended token is read later by SetYAxisStyle.
                if (yMin != cfgNullDouble || yMax != cfgNullDouble) { if (!yAxisStyle.ToLower().Contains("clipped")) yAxisStyle = yAxisStyle + ",Clipped"; }
            }
            else
            {
                // originalData must be an object[] here, or the cast throws. Each element is one
                // vector that ConvertToDoubleVec turns into a double[], so z keeps the element
                // order of originalData.
                object[] data = (object[])originalData;
                List<double[]> z = new();    
                for(var i=0; i<data.Length;i++)
                {
                    z.Add(this.ConvertToDoubleVec(data[i]));
                }
            
                // The freshly rebuilt list is filtered rather than the incoming zz, so each call
                // starts again from originalData. The limits are passed on even when they still
                // hold cfgNullDouble.
                zz = z.FilterX(xMin, xMax);
                // Y filtering runs on the X-filtered result, so zz ends up holding only what both
                // filters keep.
                zz = zz.FilterY(yMin, yMax);
            }
        }
       
        /// <summary>
        /// Uses the same cumulative parse-and-OR scheme as SetXAxisStyle over the Y flag set. That
        /// set includes names such as InvertAxis, LeftAxis and Synchronised, which the X parser
        /// does not recognise, and lacks X-only names such as AnnualTicks.
        /// </summary>
        private void SetYAxisStyle()
        {
            if (yAxisStyle == "") { return; }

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
        /// As with SetXLabels, a null or empty yLabels array sends nothing to sp.
        /// </summary>
        private void SetYLabels()
        {
            if (yLabels != null && yLabels.Length > 0)
            {
                sp.SetYLabels(yLabels);
            }
        }

        /// <summary>
        /// Z styles are parsed with the same cumulative, exact-match splitting, but only seven flag
        /// names are recognised.
        /// </summary>
        private void SetZAxisStyle()
        {
            if (zAxisStyle == "") { return; }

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
        /// <summary>
        /// Z limits follow the same three cases as X and Y in SetMinMax, but without an early
        /// return. zz is only read, by FindZMax, when zMin is the only limit set.
        /// </summary>
        private void SetZMinMax(List<double[]> zz)
        {
            if (zMin != cfgNullDouble && zMax != cfgNullDouble) { sp.SetZRange(zMin, zMax); }
            if (zMin != cfgNullDouble && zMax == cfgNullDouble) { sp.SetZRange(zMin, FindZMax(zz)); }
            if (zMin == cfgNullDouble && zMax != cfgNullDouble) { sp.SetZRange(zMax); }
            // Appends Clipped to zAxisStyle when either Z limit is set, with the same
            // case-insensitive check against adding it twice.
            if (zMin != cfgNullDouble || zMax != cfgNullDouble) { if (!zAxisStyle.ToLower().Contains("clipped")) zAxisStyle = zAxisStyle + ",Clipped"; }
        }

        /// <summary>
        /// Swaps the two dimensions: a 2x3 matrix gives a 3x2 result where transposed[r, c] =
        /// matrix[c, r], so transposed[2, 1] takes matrix[1, 2]. A matrix with a zero-length
        /// dimension yields an empty array of the swapped shape.
        /// </summary>
        public T[,] Transpose<T>(T[,] matrix)
        {
            var transposed = new T[matrix.GetLength(1), matrix.GetLength(0)];

            for (var row = 0; row < transposed.GetLength(0); row++)
            {
                for (var col = 0; col < transposed.GetLength(1); col++)
                {
                    transposed[row, col] = matrix[col, row];
                }
            }
            return transposed;
        }

        /// <summary>
        /// Reverses the order of the three dimensions and leaves the middle one in place. A 2x3x4
        /// array gives a 4x3x2 result, and transposed[3, 1, 0] takes matrix[0, 1, 3].
        /// </summary>
        public T[,,] Transpose<T>(T[,,] matrix)
        {
            var transposed = new T[matrix.GetLength(2), matrix.GetLength(1), matrix.GetLength(0)];

            for (var layer = 0; layer < transposed.GetLength(0); layer++)
            {
                for (var row = 0; row < transposed.GetLength(1); row++)
                {
                    for (var col = 0; col < transposed.GetLength(2); col++)
                    {
                        transposed[layer, row, col] = matrix[col, row, layer];
                    }
                }
            }
            return transposed;
        }
        #endregion
        #region Events Setup
        /// <summary>
        /// Records where a rotation drag starts. With rotation disabled the press is ignored and
        /// mouseIsDown is left as it was.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if(AllowMouseRotateChart)
            {
                mouseIsDown = true;
                pressX = e.X;
                pressY = e.Y;
            }
        }
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            // With rotation disabled, moves do nothing, even if a drag was started while it was
            // enabled.
            if (!AllowMouseRotateChart) return;
            // Moves without a recorded press do not change the view.
            if (mouseIsDown)
            {
                // The view point is the difference of the current and press positions. A press
                // at (10,20) followed by a move to (15,30) gives (5,10,0).
                // The third view-point component is always 0 while dragging.
                viewPoint = new double[] { e.X - pressX, e.Y - pressY, 0d };

                // The chart is redrawn on every move event while the button is held, so the
                // rotation follows the pointer.
                Redraw();            
            }
        }
        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            if (!AllowMouseRotateChart) return;
            // Ends the drag so that later moves stop rotating the chart; the reset is skipped
            // while rotation is disabled.
            mouseIsDown = false;
        }
        #endregion
        #region Docs
        /// <summary>
        /// Help text for AllowMouseRotateChart, the flag that each of the three mouse handlers
        /// above checks. The verbatim literal is passed through Extensions.ConvertAPLChars before
        /// it is returned.
        /// </summary>
        public string AllowMouseRotateChartDoc() {return Extensions.ConvertAPLChars(@"The xAllowMouseRotateChart property lets you get or set whether the user can rotate the 3D chart with the mouse

Syntax:   AllowMouseRotateChart←'cc'⎕wi'xAllowMouseRotateChart'
          'cc'⎕wi'xAllowMouseRotateChart'AllowMouseRotateChart
or:       AllowMouseRotateChart←'ff.cc'⎕wi'*xAllowMouseRotateChart'
          'ff.cc'⎕wi'*xAllowMouseRotateChart'AllowMouseRotateChart

AllowMouseRotateChart:  a boolean scalr indicating if the user can rotate the 3D 
        chart with his mouse (default=1)

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xAllowMouseRotateChart'0
      'cc'⎕wi'xAllowMouseRotateChart'
0

Former example (ActiveX way):
      Sample3DAltitude
      ⎕wi'*xAllowMouseRotateChart'0

See also:
"); }

        /// <summary>
        /// Returns the AltitudeStyle help text through the same conversion. The text is a fixed
        /// literal and does not read the control's current settings.
        /// </summary>
        public string AltitudeStyleDoc() {return Extensions.ConvertAPLChars(@"The xAltitudeStyle property lets you get or set the styles for Altitude charts

Syntax:   altitudestyle←'cc'⎕wi'xAltitudeStyle'
          'cc'⎕wi'xAltitudeStyle'altitudestyle
or:       altitudestyle←'ff.cc'⎕wi'*xAltitudeStyle'
          'ff.cc'⎕wi'*xAltitudeStyle'altitudestyle

altitudestyle:  a comma separated list of styles (see xAltitudeStyles for
          a list of possible styles)

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'altitude'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xAltitudeStyle' 'FlatText,AltitudeShading,GridLines,WallShading'
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xAltitudeStyle'
FlatText,AltitudeShading,GridLines,WallShading

Former example (ActiveX way):
      Sample3DAltitude
      ⎕wi'*xAltitudeStyle'
WallShading,TiledSurface,AltitudeShading
      ⎕wi'*xAltitudeStyle' 'FlatText,AltitudeShading,GridLines,WallShading'
      ⎕wi'*xAltitudeStyle'
FlatText,AltitudeShading,GridLines,WallShading

See also:

");}
        /// <summary>
        /// Help text for the read-only AltitudeStyles list, returned through the same
        /// ConvertAPLChars conversion.
        /// </summary>
        public string AltitudeStylesDoc() {return Extensions.ConvertAPLChars(@"The xAltitudeStyles read-only property return the possible values for the AltitudeStyle property

Syntax:   altitudestyles←'cc'⎕wi'xAltitudeStyles'
or:       altitudestyles←'ff.cc'⎕wi'*xAltitudeStyles'

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      ⍴'cc'⎕wi'xAltitudeStyles'
15

Former example (ActiveX way):
      Sample3DAltitude
      TELPRINT⊃⎕wi'*xAltitudeStyles'
AltitudeShading  Curves  FlatText   GridLines    Markers  NoLines  ScaleBar      WallShading
Contours         Fine    ForceZero  HaloMarkers  NoAxes   Risers   TiledSurface

See also:
      AltitudeStyle
");}
        /// <summary>
        /// Help text for BarChartStyle, which the text applies to the bar and floatbar types. The
        /// doubled quotes in the verbatim literal produce single quote characters.
        /// </summary>
        public string BarChartStyleDoc() { return Extensions.ConvertAPLChars(@"The xBarChartStyle property lets you get or set the styles for ""bar"" and ""floatbar"" charts

Syntax:   barchartstyle←'cc'⎕wi'xBarChartStyle'
          'cc'⎕wi'xBarChartStyle'barchartstyle
or:       barchartstyle←'ff.cc'⎕wi'*xBarChartStyle'
          'ff.cc'⎕wi'*xBarChartStyle'barchartstyle

barchartstyle:  a comma separated list of styles (see xBarChartStyles for
          a list of possible styles

Note: this property applies to the Chart3D ""bar"" and ""floatbar"" types

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'bar'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xBarChartStyle' 'Horizontal,TicksBetween,ForceZero'
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xBarChartStyle'
Horizontal,TicksBetween,ForceZero

Former example (ActiveX way):
      SampleBars
      ⎕wi'*xBarChartStyle'
TicksBetween,ForceZero,StackedBars,ValueTags,ExplodeAxes
      ⎕wi'*xBarChartStyle' 'Horizontal,TicksBetween,ForceZero'
      ⎕wi'*xBarChartStyle'
Horizontal,TicksBetween,ForceZero

See also:
   BarChartStyles
"); } 
        /// <summary>
        /// Help text for the read-only BarChartStyles list that BarChartStyle draws its values
        /// from.
        /// </summary>
        public string BarChartStylesDoc() { return Extensions.ConvertAPLChars(@"The xBarChartStyles read-only property returns the possible values for the BarChartStyle property

Syntax:   barchartstyles←'cc'⎕wi'xBarChartStyles'
or:       barchartstyles←'ff.cc'⎕wi'*xBarChartStyles'

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      ⍴'cc'⎕wi'xBarChartStyles'
14

Former example (ActiveX way):
      FormChartBasic3D''
      TELPRINT ⊃⎕wi'*xBarChartStyles'
CroppedAxes   ForceZero  Horizontal   NoAxes       TicksBetween
ExplodeAxes   FrameAxes  Indexed      OverlayGrid  ValueTags
FloatingBars  GridLines  Logarithmic  StackedBars

See also:
      BarChartStyle
"); } 
        /// <summary>
        /// Help text for BottomMargin. The default quoted in the text is part of the literal and is
        /// not read from a field.
        /// </summary>
        public string BottomMarginDoc() { return Extensions.ConvertAPLChars(@"The xBottomMargin property lets you get or set the chart bottom margin

Syntax:   bottommargin←'cc'⎕wi'xBottomMargin'
          'cc'⎕wi'xBottomMargin'bottommargin
or:       bottommargin←'ff.cc'⎕wi'*xBottomMargin'
          'ff.cc'⎕wi'*xBottomMargin'bottommargin

bottommargin:  a double value representing the bottom margin in pixels

Note: the default value is ¯999.25

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xBottomMargin'100
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xBottomMargin'
100

Former example (ActiveX way):
      Sample3DTower
      ⎕wi'*xBottomMargin'
¯999.25
      ⎕wi'*xBottomMargin' 100
      ⎕wi'*xBottomMargin'
100

See also:
   LeftMargin
   RightMargin
   TopMargin
   SetMargins
"); } 
        /// <summary>
        /// Help text for ChartColors, describing the 22-element nested vector of RGB triples that
        /// the property expects.
        /// </summary>
        public string ChartColorsDoc() { return Extensions.ConvertAPLChars(@"The ChartColors property allows you to get or set the 22 colors used by WELROFEN.ChartNet
for its charts.

Syntax:    colors←'cc'⎕wi'xChartColors'
           'cc'⎕wi'xChartColors'colors
or:        colors←'ff.cc'⎕wi'*xChartColors'
           'ff.cc'⎕wi'*xChartColors'colors

colors: must be a 22-element nested vector, each element being a color represented by
        a 3-element RGB integer vector (i.e. 255 0 0)

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xChartColors'(?22⍴⊂255 255 255)
      'cc'⎕wi'XRedraw'
      ⍴'cc'⎕wi'xChartColors'
22

Former example (ActiveX way):
      FormChartBasic3D''
      ⍴⎕wi'*xChartColors'
22
      ⎕wi'*xChartColors'(?22⍴⊂255 255 255) 
"); }

        /// <summary>
        /// Help text for the read-only ChartSymbols list of choices for the Symbol property.
        /// </summary>
        public string ChartSymbolsDoc() { return Extensions.ConvertAPLChars(@"The ChartSymbols get-only property returns the list of available choices for
the xSymbol property.

Syntax:    symbols←'cc'⎕wi'xChartSymbols'
or:        symbols←'ff.cc'⎕wi'*xChartSymbols'

symbols:  list of possible choices for the xSymbol property

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      ⍴'cc'⎕wi'xChartSymbols'
21

Former example (ActiveX way):
      FormChartBasic3D''
      TELPRINT⊃⎕wi'*xChartSymbols'
ball   bullet  del      downtick   lefttick  plus       smallbullet
bar    circle  diamond  hyphen     lozenge   righttick  triangle
block  cross   dot      invisible  node      ring       uptick

See also:
      Symbol
      SymbolSize
"); } 
        /// <summary>
        /// Help text for the read-only ChartTypes list of values accepted by the Type property.
        /// </summary>
        public string ChartTypesDoc() { return Extensions.ConvertAPLChars(@"The ChartTypes read-only property returns the list of available choices for
the xType property.

Syntax:    types←'cc'⎕wi'xChartTypes'
or:        types←'ff.cc'⎕wi'*xChartTypes'

types:  list of possible choices for the xType property

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      ⊃'cc'⎕wi'xChartTypes'
altitude
bar
floatbar
curve
fitsurface
flattower
planes
polar
response
scatter
simplesurface
tiledsurface
tower
trendsurface

Former example (ActiveX way):
      FormChartBasic3D''
      TELPRINT⊃⎕wi'xChartTypes'
altitude       curve          flattower      polar          scatter        tiledsurface   trendsurface
bar            floatbar       fitsurface     planes         response       simplesurface  tower

See also:
      Type
"); } 
        #endregion
    }

}
