/*
 * Holds the help text for the chart control's scripting properties, from xData to xLegendVisible.
 * Each method returns one fixed verbatim string and reads no fields, so calls have no required
 * order and each call builds a new result from its literal through Extensions.ConvertAPLChars.
 * Every text follows the same layout: a one-line purpose, Syntax in a named form ('cc') and a
 * starred form ('ff.cc' with '*x…'), a parameter description, and a worked example. The example
 * creates a Form, embeds the control with XEmbedIn, sets xType and xData, sets the property, calls
 * XRedraw and reads the value back. The texts end with a second starred-syntax example block and
 * See also links.
 */
namespace WELROFEN.ChartNet
{
    public partial class Chart3DUC : EmbeddableUserControl, IChart3DUC, IProvideClassInfo
    {
        /// <summary>
        /// Help text for xData. The data is a nested vector of double vectors, one vector per
        /// series. In the example, ?10 3⍴100 builds a 10×3 matrix, ⍉ turns it into 3×10, and ⎕split
        /// gives three vectors of ten values. That is why reading the property back and taking its
        /// shape shows 3.
        /// </summary>
        public string DataDoc()
        {
            // The verbatim literal keeps everything between its quotes, including the two trailing
            // spaces after the first sentence and every source line break. Re-indenting these
            // lines therefore changes the returned text and shifts the APL example columns.
            return Extensions.ConvertAPLChars(
 @"The xData property lets you get or set the data to be plotted.  

Syntax:    data←'cc'⎕wi'xData'
           'cc'⎕wi'xData'data
or:        data←'ff.cc'⎕wi'*xData'
           'ff.cc'⎕wi'*xData'data

data: a nested vector of vectors (double values)

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'XRedraw'
      ⍴'cc'⎕wi'xData'
3

Former example (ActiveX way):
      ⎕wself←'lcc'⎕wi'*Create' 'WELROFEN.ChartNet.Chart3D'
      'lcc'⎕wi'*xType' 'bar'
      'lcc'⎕wi'*xData'(⎕split⍉?10 3⍴100)
      'lcc'⎕wi'*XShow'
      ⎕wself←'lcc'⎕wi'*Create' 'WELROFEN.ChartNet.Chart3D'
      'lcc'⎕wi'*xType' 'fitsurface'
      'lcc'⎕wi'*xData'(⎕split⍉?10 3⍴100)
      'lcc'⎕wi'*XShow'
");
        }
        
        /// <summary>
        /// Help text for xFillStyle. The value is either one style name or a nested pair of an R G
        /// B vector and a style name. The name table here repeats the one in FillStylesDoc, so a
        /// style added to one text must be added to both to keep them in agreement.
        /// </summary>
        public string FillStyleDoc()
        {
            // The example sets xLineGraphStyle to SurfaceShading before xFillStyle, which is the
            // order the note in the text asks for on 2D charts. Fit surface charts need
            // AltitudeShading in xFitSurfaceStyle instead, as the second example block shows.
            return Extensions.ConvertAPLChars(
 @"The xFillStyle property lets you get or set the fill style

Syntax:   fillstyle←'cc'⎕wi'xFillStyle'
          'cc'⎕wi'xFillStyle'fillstyle
or:       fillstyle←'ff.cc'⎕wi'*xFillStyle'
          'ff.cc'⎕wi'*xFillStyle'fillstyle

fillStyle: choose one of:
           BackwardDiagonal     GradientLeft      Opacity42  Saturate10  SpotBottomLeft
           DiagonalCross        GradientTop       Opacity54  Saturate20  SpotBottomRight
           Dome                 GradientTopLeft   Opacity6   Saturate30  SpotTopLeft
           Drum                 GradientTopRight  Opacity66  Saturate60  SpotTopRight
           ForwardDiagonal      Halftone          Opacity78  Saturate80  Sunrise
           GradientBottom       HorizontalBrick   Opacity90  Saturate90  Unfilled
           GradientBottomLeft   Opacity18         Pipe       Shingle     Weave
           GradientBottomRight  Opacity30         Saturate   Solid
           Alternatively, fillStyle may be a nested vector with:
           [1]= a 3-element R G B color vector
           [2]= one of the above fill style strings

Note: You must apply the SurfaceShading line graph style (xLineGraphStyle) for 2D charts
and the AltitudeShading fit surface style (xFitSurfaceStyle) for 3D charts

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'curve'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xLineGraphStyle' 'SurfaceShading'
      'cc'⎕wi'xFillStyle' 'Dome'
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xFillStyle'
Dome

Former example (ActiveX way):
      ]chart3d ⎕split⍉?10 2⍴100 /ty=curve /re /to
      ⎕wi'*xFillStyle' 'dome'
      ⎕wi'*LineGraphStyle' 'SurfaceShading'

      ]chart3d ⎕split⍉?10 3⍴1000 /ty=fitsurface /re /to
      ⎕wi'*xFillStyle' 'DiagonalCross'
      ⎕wi'*xFitSurfaceStyle' 'WallShading,ModelFit,AltitudeShading'

See also:
    FillStyles
    FitSurfaceStyle
    LineGraphStyle
    APLfunctions: SampleCurves, SampleTrendCurves
");
        }
        
        /// <summary>
        /// Help text for the read-only xFillStyles, so only the get form appears under Syntax. The
        /// count 39 shown in the example matches the table below it: seven rows of five names plus
        /// a last row of four. Any edit to the table should keep that number in step.
        /// </summary>
        public string FillStylesDoc()
        {
            return Extensions.ConvertAPLChars(
 @"The xFillStyles read-only property returns the possible values for the FillStyle property

Syntax:   fillstyles←'cc'⎕wi'xFillStyles'
or:       fillstyles←'ff.cc'⎕wi'*xFillStyles'

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      ⍴'cc'⎕wi'xFillStyles'
39

Former example (ActiveX way):
      FormChartBasic3D''
      TELPRINT⊃⎕wi'*xFillStyles'
BackwardDiagonal     GradientLeft      Opacity42  Saturate10  SpotBottomLeft
DiagonalCross        GradientTop       Opacity54  Saturate20  SpotBottomRight
Dome                 GradientTopLeft   Opacity6   Saturate30  SpotTopLeft
Drum                 GradientTopRight  Opacity66  Saturate60  SpotTopRight
ForwardDiagonal      Halftone          Opacity78  Saturate80  Sunrise
GradientBottom       HorizontalBrick   Opacity90  Saturate90  Unfilled
GradientBottomLeft   Opacity18         Pipe       Shingle     Weave
GradientBottomRight  Opacity30         Saturate   Solid

See also:
      FillStyle
");
        }
        
        /// <summary>
        /// Help text for xFitOrder on fitsurface charts. The parameter line speaks of an integer,
        /// while the embedded example sets and reads back the two-element value 2 1. The starred
        /// block steps the order from 1 to 4 to compare fits.
        /// </summary>
        public string FitOrderDoc()
        {
            return Extensions.ConvertAPLChars(
 @"The xFitOrder property lets you get or set the order of fit for FitSurface charts

Syntax:   fitorder←'cc'⎕wi'xFitOrder'
          'cc'⎕wi'xFitOrder'fitorder
or:       fitorder←'ff.cc'⎕wi'*xFitOrder'
          'ff.cc'⎕wi'*xFitOrder'fitorder

fitorder: an integer representing the surface order of fit

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'fitsurface'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xFitOrder'(2 1)
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xFitOrder'
2 1

Former example (ActiveX way):
      Sample3DFitSurface
      ⎕wi'*xFitOrder'
      ⎕wi'*xFitOrder'1
      ⎕wi'*xFitOrder'2
      ⎕wi'*xFitOrder'3
      ⎕wi'*xFitOrder'4

See also:

");
        }
        
        /// <summary>
        /// Help text for xFitSurfaceStyle, a comma-separated list of names taken from
        /// xFitSurfaceStyles. The starred block shows the list read back with Risers moved to the
        /// end after being set in another position. This means callers should not rely on read-back
        /// order matching the order they set.
        /// </summary>
        public string FitSurfaceStyleDoc()
        {
            return Extensions.ConvertAPLChars(
 @"The xFitSurfaceStyle property lets you get or set the styles for the FitSurface tpes of charts

Syntax:   fitsurfacestyle←'cc'⎕wi'xFitSurfaceStyle'
          'cc'⎕wi'xFitSurfaceStyle'fitsurfacestyle
or:       fitsurfacestyle←'ff.cc'⎕wi'*xFitSurfaceStyle'
          'ff.cc'⎕wi'*xFitSurfaceStyle'fitsurfacestyle

fitsurfacestyle:  a comma separated list of styles (see xFitsurfaceStyles for
          a list of possible styles)

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'fitsurface'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xFitSurfaceStyle' 'WallShading,ModelFit,AltitudeShading'
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xFitSurfaceStyle'
WallShading,ModelFit,AltitudeShading

Former example (ActiveX way):
      Sample3DFitSurface
      ⎕wi'*xReflect'1
      ⎕wi'*xFitSurfaceStyle' 
WallShading,ModelFit,Risers
      ⎕wi'*xFitSurfaceStyle' 'WallShading,ModelFit,Risers,HaloMarkers,FlatText,AltitudeShading'
      ⎕wi'*xFitSurfaceStyle'
WallShading,ModelFit,HaloMarkers,FlatText,AltitudeShading,Risers

See also:
   FitSurfaceStyles
");
        }
        
        /// <summary>
        /// Help text for the read-only xFitSurfaceStyles. The 20 in the example equals the table of
        /// four rows of five names; the two must be kept consistent when a style is listed or
        /// removed.
        /// </summary>
        public string FitSurfaceStylesDoc()
        {
            return Extensions.ConvertAPLChars(
 @"The xFitSurfaceStyles read-only property returns the possible values for the FitSurfaceStyle property

Syntax:   fitsurfacestyles←'cc'⎕wi'xFitSurfaceStyles'
or:       fitsurfacestyles←'ff.cc'⎕wi'*xFitSurfaceStyles'

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      ⍴'cc'⎕wi'xFitSurfaceStyles'
20

Former example (ActiveX way):
      FormChartBasic3D''
      TELPRINT⊃⎕wi'*xFitSurfaceStyles' 
AltitudeShading  FlatText     Lines      ProjectContours  TiledSurface
Contours         GridLines    ModelFit   Risers           TrendSurface
Curves           HaloMarkers  NoAxes     ScaleBar         WallShading
Fine             Indexed      NoMarkers  SurfaceShading   XYPlot

See also:
      FitSurfaceStyle
");
        }
        
        /// <summary>
        /// Help text for xFlatTowerStyle, with the same comma-separated list convention as the fit
        /// surface style. The example uses xType 'flattower' so that the style applies to the chart
        /// it draws.
        /// </summary>
        public string FlatTowerStyleDoc()
        {
            return Extensions.ConvertAPLChars(
 @"The xFlatTowerStyle property lets you get or set the styles used for FlatTower charts

Syntax:   flattowerstyle←'cc'⎕wi'xFlatTowerStyle'
          'cc'⎕wi'xFlatTowerStyle'flattowerstyle
or:       flattowerstyle←'ff.cc'⎕wi'*xFlatTowerStyle'
          'ff.cc'⎕wi'*xFlatTowerStyle'flattowerstyle

flattowerstyle:  a comma separated list of styles (see xFlatTowerStyles for
          a list of possible styles)

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'flattower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xFlatTowerStyle' 'WallShading,GridLines'
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xFlatTowerStyle'
WallShading,GridLines

Former example (ActiveX way):
      Sample3DFlatTower
      ⎕wi'*xReflect'1
      ⎕wi'*xFlatTowerStyle' 
WallShading,GridLines
      ⎕wi'*xFlatTowerStyle' 'GridLines'
      ⎕wi'*xFlatTowerStyle' 
GridLines

See also:
   FlatTowerStyles
");
        }
        
        /// <summary>
        /// Help text for xFlatTowerStyles. With ⊃ the first example prints the seven names one per
        /// line. The starred block shows the same seven names across one line, so both lists change
        /// together.
        /// </summary>
        public string FlatTowerStylesDoc()
        {
            return Extensions.ConvertAPLChars(
 @"The xFlatTowerStyles property returns the possible values for the FlatTowerStyle property

Syntax:   flattowerstyles←'cc'⎕wi'xFlatTowerStyles'
or:       flattowerstyles←'ff.cc'⎕wi'*xFlatTowerStyles'

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      ⊃'cc'⎕wi'xFlatTowerStyles'
FlatText
ForceZero
GridLines
Indexed
NoAxes
Plain
WallShading

Former example (ActiveX way):
      FormChartBasic3D''
      TELPRINT⊃⎕wi'*xFlatTowerStyles'
FlatText  ForceZero  GridLines  Indexed  NoAxes  Plain  WallShading

See also:
      FlatTowerStyle
");
        }
        
        /// <summary>
        /// Help text for xFlexibility, a double from 0 to 100 with a stated default of 3. The
        /// technical note describes a Gaussian-weighted moving average over the x range divided
        /// into 100 parts. At 0 all points weigh the same, giving a flat average; at 100 the curve
        /// passes through every point.
        /// </summary>
        public string FlexibilityDoc()
        {
            // Besides APL glyphs, this literal contains typographic single quotes around
            // Flexibility and bell-curve. The source file's encoding must preserve these
            // characters, or the returned text changes.
            return Extensions.ConvertAPLChars(
 @"The xFlexibility property lets you get or set the flexibility factor for drawing a Trend line
through a set of scatter points

Syntax:   flexibility←'cc'⎕wi'xFlexibility'
          'cc'⎕wi'xFlexibility'flexibility
or:       flexibility←'ff.cc'⎕wi'*xFlexibility'
          'ff.cc'⎕wi'*xFlexibility'flexibility

flexibility:  a double value between 0 and 100 (the default value is 3)

Note:
A value of 0 will just draw an average (all points are weighted equally). 
A value of 100 will effectively force the line to visit every point. 
You will need to experiment with particular datasets to find the value that best hides 
the noise and reveals the underlying pattern in the data.
Most often you'll want to use a value less than 10

Technical Note:
For the statistically-minded, who want to know how this actually works!
It is a Gaussian-weighted moving average. The ‘Flexibility’ sets the exponent of the gaussian, 
so the way SharpPlot calculates it is to divide the x-axis range arbitrarily into 100 parts 
and for each point compute a y-value by adding up all the y-values from the data, 
weighted by the x-distance expressed as a classic ‘bell-curve’ function.

The more traditional approach is to use an inverse exponential weighting based on the 
absolute distance, but this ‘peaks’ very sharply and also tends to ‘whiplash’ at the ends, 
whereas the gaussian is more flat-topped, so the trend is effectively an average of 
nearby points with far-away points included but heavily discounted. 

Basically, it just looks better for most reasonable timeseries! 

Note that for very small datasets (below about 10 points) the weighting is adjusted 
to prevent the curve simply forming plateaux at each data point. This adjustment 
is simply to maintain visual consistency, and has no mathematical significance whatsoever.

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'curve'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xFlexibility'2
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xFlexibility'
2

Former example (ActiveX way):
      SampleTrendCurves
      ⎕wi'*xReflect'1
      ⎕wi'*xFlexibility'100
      ⎕wi'*xFlexibility'10
      ⎕wi'*xFlexibility'5
      ⎕wi'*xFlexibility'3
      ⎕wi'*xFlexibility'1
      ⎕wi'*xFlexibility'0.5
      ⎕wi'*xFlexibility'0

See also:

");
        }

        /// <summary>
        /// Help text for xFootnoteStyles, the accepted values for the second argument of
        /// AddFootnote. There are four names, shown one per line with ⊃ and on one line in the
        /// starred block.
        /// </summary>
        public string FootnoteStylesDoc()
        {
            return Extensions.ConvertAPLChars(
 @"The xFootnoteStyles property returns the possible values for the AddFootnote 2nd argument

Syntax:   footnotestyles←'cc'⎕wi'xFootnoteStyles'
or:       footnotestyles←'ff.cc'⎕wi'*xFootnoteStyles'

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      ⊃'cc'⎕wi'xFootnoteStyles'
Center
NoWrap
Right
RuledAbove

Former example (ActiveX way):
      FormChartBasic3D''
      TELPRINT⊃⎕wi'*xFootnoteStyles'
Center  NoWrap  Right  RuledAbove

See also:
      AddFootnote
");
        }
        
        /// <summary>
        /// Help text for xGap, the space between bars of one group as a fraction of bar width. With
        /// the example value 0.2, neighbouring bars sit a fifth of a bar width apart. Small
        /// negatives such as -0.1 make bars overlap, and on stacked charts the value applies
        /// between single bars.
        /// </summary>
        public string GapDoc()
        {
            return Extensions.ConvertAPLChars(
 @"The xGap property lets you get or set the gap between bars in the same group 

Syntax:   gap←'cc'⎕wi'xGap'
          'cc'⎕wi'xGap'gap
or:       gap←'ff.cc'⎕wi'*xGap'
          'ff.cc'⎕wi'*xGap'gap

gap: the distance between bars of the same group (expressed as a fraction of the bar width)

Notes:
If the barchart is stacked (i.e. there are no groups) this sets the gap between bars. 
Small negative values are acceptable here, say -0.1 to give slightly overlapping bars.

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'bar'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xGap'0.2
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xGap'
0.2

Former example (ActiveX way):
      SampleBars
      ⎕wi'*XReflect'1
      ⎕wi'*xBarChartStyle' 'TicksBetween,ForceZero,ValueTags,ExplodeAxes'
      ⎕wi'*xGroupGap'2
      ⎕wi'*xGap'1
      ⎕wi'*xGap'0.5
      ⎕wi'*xGap'0.2

See also:
   GroupGap
");
        }
        
        /// <summary>
        /// Help text for xGroupGap, the space between groups as a fraction of bar width. The text
        /// limits it to bar charts without the StackedBar style. The starred block sets Gap to 0
        /// first so only the group spacing varies between 0, 5 and 1.
        /// </summary>
        public string GroupGapDoc()
        {
            // Inside a verbatim literal, a double quote is written twice. So ""bar"" in the note
            // below comes out as "bar" in the returned text; a single quote character there would
            // end the string.
            return Extensions.ConvertAPLChars(
 @"The xGroupGap property lets you get or set the gap between groups of bars or towers

Syntax:   groupgap←'cc'⎕wi'xGroupGap'
          'cc'⎕wi'xGroupGap'groupgap
or:       groupgap←'ff.cc'⎕wi'*xGroupGap'
          'ff.cc'⎕wi'*xGroupGap'groupgap

groupgap:  the gap between groups of bars or towers (expressed as fraction of the bar width)

Notes:
This property only applies to ""bar"" charts which do not have the StackedBar style

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'bar'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xGroupGap'0.5
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xGroupGap'
0.5

Former example (ActiveX way):
      SampleBars
      ⎕wi'*xBarChartStyle' 'TicksBetween,ForceZero,ValueTags,ExplodeAxes'
      ⎕wi'*XReflect'1
      ⎕wi'*Gap'0
      ⎕wi'*GroupGap'
0.5
      ⎕wi'*GroupGap'0
      ⎕wi'*GroupGap'5
      ⎕wi'*GroupGap'1
      ⎕wi'*GroupGap'0

See also:
   Gap
");
        }
        
        /// <summary>
        /// Help text for the get-only xHandle, so there is no setter line. The embedded example
        /// reads the handle without showing a result. Only the starred block prints a number, and
        /// that number is just a sample of what a read returns.
        /// </summary>
        public string HandleDoc()
        {
            return Extensions.ConvertAPLChars(
 @"The xHandle get-only property returns the handle of the Charts3D C# User Control.

Syntax:    handle←'cc'⎕wi'xHandle'
or:        handle←'ff.cc'⎕wi'*xHandle'

handle:    the handle of the Charts3D C# User Control

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xHandle'

Former example (ActiveX way):
      Sample3DFlatTower
      ⎕wi'*xHandle'
2564878
");
        }
        
        /// <summary>
        /// Help text for xHeadingStyle, a comma-separated list from xHeadingStyles. The example
        /// sets xTitle before the style so there is a heading for Left,RuledBelow to act on. The
        /// starred block first reads an empty value before any style is set.
        /// </summary>
        public string HeadingStyleDoc()
        {
            return Extensions.ConvertAPLChars(
 @"The xHeadingStyle property lets you get or set the styles for the chart headings

Syntax:   headingstyle←'cc'⎕wi'xHeadingStyle'
          'cc'⎕wi'xHeadingStyle'headingstyle
or:       headingstyle←'ff.cc'⎕wi'*xHeadingStyle'
          'ff.cc'⎕wi'*xHeadingStyle'headingstyle

headingstyle:  a comma separated list of styles (see xHeadingStyles for
          a list of possible styles)

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xTitle' 'My 3D chart'
      'cc'⎕wi'xHeadingStyle' 'Left,RuledBelow'
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xHeadingStyle'
Left,RuledBelow

Former example (ActiveX way):
      FormChartBasic3D''
      ⎕wi'*xHeadingStyle'

      ⎕wi'*xHeadingStyle' 'Left,RuledBelow' 
      ⎕wi'*xHeadingStyle'
Left,RuledBelow

See also:
   HeadingStyles
");
        }
        
        /// <summary>
        /// Help text for the read-only xHeadingStyles, which lists six names. The first example
        /// prints them one per line with ⊃, and the starred block prints them across one line.
        /// </summary>
        public string HeadingStylesDoc()
        {
            return Extensions.ConvertAPLChars(
 @"The xHeadingStyles read-only property returns the possible values fro the HeadingStyle property

Syntax:   headingstyles←'cc'⎕wi'xHeadingStyles'
or:       headingstyles←'ff.cc'⎕wi'*xHeadingStyles'

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      ⊃'cc'⎕wi'xHeadingStyles'
Bottom
Left
NoWrap
Opaque
Right
RuledBelow

Former example (ActiveX way):
      FormChartBasic3D''
      TELPRINT⊃⎕wi'*xHeadingStyles'
Bottom  Left  NoWrap  Opaque  Right  RuledBelow

See also:
      HeadingStyle
");
        }
        
        /// <summary>
        /// Help text for xLeftMargin, a double in pixels. The default ¯999.25 is written with the
        /// APL high minus ¯ rather than an ASCII hyphen, matching how APL prints negatives. The
        /// starred block shows that value being read before 20 is set.
        /// </summary>
        public string LeftMarginDoc()
        {
            return Extensions.ConvertAPLChars(
 @"The xLeftMargin property lets you get or set the chart left margin

Syntax:   leftmargin←'cc'⎕wi'xLeftMargin'
          'cc'⎕wi'xLeftMargin'leftmargin
or:       leftmargin←'ff.cc'⎕wi'*xLeftMargin'
          'ff.cc'⎕wi'*xLeftMargin'leftmargin

leftmargin:  a double value representing the left margin in pixels

Note: the default value is ¯999.25

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xLeftMargin'80
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xLeftMargin'
80

Former example (ActiveX way):
      Sample3DTower
      ⎕wi'*xLeftMargin'
¯999.25
      ⎕wi'*xLeftMargin' 20
      ⎕wi'*xLeftMargin'
20

See also:
   LeftMargin
   RightMargin
   TopMargin
   SetMargins
");
        }
        
        /// <summary>
        /// Help text for xLegend, one string per series. The example passes three names because the
        /// ⎕split data holds three series. The read-back line prints no result in this text.
        /// </summary>
        public string LegendDoc()
        {
            return Extensions.ConvertAPLChars(
 @"The xLegend property lets you get or set the chart legend

Syntax:   legend←'cc'⎕wi'xLegend'
          'cc'⎕wi'xLegend'legend
or:       legend←'ff.cc'⎕wi'*xLegend'
          'ff.cc'⎕wi'*xLegend'legend

legend: a nested vector of strings with as many elements as there are series

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xLegend'('APL' 'C#' 'VB.Net')
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xLegend'

Former example (ActiveX way):
      ]chart3d ⎕split⍉?10 3⍴1000 /ty=tower /re /to
      ⎕wi'*xLegend' 'APL' 'C#' 'VB.Net'

See also:
      LegendVisible
");
        }
        
        /// <summary>
        /// Help text for xLegendVisible, a boolean scalar. Setting it to 1 shows a legend only once
        /// xLegend has been given. On read it answers 1 when a legend is drawn and 0 otherwise. The
        /// example reads 1 after XRedraw, then sets 0 and redraws before reading 0 back.
        /// </summary>
        public string LegendVisibleDoc()
        {
            // The note block inside this literal states how reads behave for APL code that checks
            // this property. It is part of the returned help text, so editing it changes what
            // callers see.
            return Extensions.ConvertAPLChars(
 @"The xLegendVisible property lets you get or set the visibility of the chart legend

Syntax:   legendvisible←'cc'⎕wi'xLegendVisible'
          'cc'⎕wi'xLegendVisible'legendvisible
or:       legendvisible←'ff.cc'⎕wi'*xLegendVisible'
          'ff.cc'⎕wi'*xLegendVisible'legendvisible

legendvisible: a boolean scalar
      0=make the legend invisible
      1=make the legend visible (only if the xLegend property has been set)
      get: 1 when a legend is shown, 0 when there is none

Note: version 3.00 changed the get: it now answers 1 when a legend is shown and 0
      when there is none. Before 3.00 (WELROFEN.Charts 2.85 and older) it answered the
      opposite, so APL code written for those versions that reads xLegendVisible now
      gets the opposite value

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xLegend'('APL' 'C#' 'VB.Net')
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xLegendVisible'
1
      'cc'⎕wi'xLegendVisible'0
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xLegendVisible'
0

Former example (ActiveX way):
      ]chart3d ⎕split⍉?10 3⍴1000 /ty=tower /re /to
      ⎕wi'*xLegend' 'APL' 'C#' 'VB.Net'
      ⎕wi'*xLegendVisible'0
      ⎕wi'*xLegendVisible'1

See also:
      xLegend
");
        }
    }
}
