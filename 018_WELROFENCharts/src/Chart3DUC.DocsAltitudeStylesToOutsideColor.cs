/*
 * Supplies the help text for a group of chart properties of the Chart3DUC user control, one public
 * method per property. Each method returns a fixed multi-line verbatim string after passing it
 * through the ConvertAPLChars extension. The methods share no state and can be called in any
 * order. None of them reads the chart's current settings, so the text never reflects live values.
 * The strings hold APL session examples, APL glyphs, doubled quotes and space-aligned tables, and
 * all of these reach ConvertAPLChars exactly as typed in the source.
 */
namespace WELROFEN.Charts
{
   using System;
   using System.Windows.Forms;

   public partial class Chart3DUC : UserControl, IChart3DUC
   {
      /// <summary>
      /// Returns the help for the read-only list of altitude chart styles. The table of style names
      /// is aligned with spaces inside the literal, so any edit to those spaces changes the layout
      /// of the returned text.
      /// </summary>
      public string AltitudeStylesDoc()
      {
         // The literal starts right after the opening quote. It ends with a line break because the
         // closing quote sits at the start of its own line. Every method here follows that
         // pattern, so each text ends in a newline before ConvertAPLChars is applied.
         return (@"The xAltitudeStyles read-only property return the possible values for the AltitudeStyle property

Syntax:   altitudestyles←'ff.cc'⎕wi'*xAltitudeStyles'

Example:
      Sample3DAltitude
      TELPRINT⊃⎕wi'*xAltitudeStyles'
AltitudeShading  Curves  FlatText   GridLines    Markers  NoLines  ScaleBar      WallShading
Contours         Fine    ForceZero  HaloMarkers  NoAxes   Risers   TiledSurface

See also:
      AltitudeStyle
").ConvertAPLChars();
      }

      /// <summary>
      /// Returns the help for the comma separated styles of bar and floatbar charts. Inside a
      /// verbatim literal each pair of double quotes yields one quote character, so ""bar"" comes
      /// out as "bar" in the returned text.
      /// </summary>
      public string BarChartStyleDoc()
      {
         // The example shows that setting three styles replaces the five read back before it,
         // rather than adding to them.
         return (@"The xBarChartStyle property lets you get or set the styles for ""bar"" and ""floatbar"" charts

Syntax:   barchartstyle←'ff.cc'⎕wi'*xBarChartStyle'
          'ff.cc'⎕wi'*xBarChartStyle'barchartstyle

barchartstyle:  a comma separated list of styles (see xBarChartStyles for
          a list of possible styles

Note: this property applies to the Chart3D ""bar"" and ""floatbar"" types

Example:
      SampleBars
      ⎕wi'*xBarChartStyle'
TicksBetween,ForceZero,StackedBars,ValueTags,ExplodeAxes
      ⎕wi'*xBarChartStyle' 'Horizontal,TicksBetween,ForceZero'
      ⎕wi'*xBarChartStyle'
Horizontal,TicksBetween,ForceZero

See also:
   BarChartStyles
").ConvertAPLChars();
      }

      /// <summary>
      /// Returns the help for the values accepted by the bar chart style property. BarChartStyleDoc
      /// names this property under See also, and this text names it back, so the two are read as a
      /// pair.
      /// </summary>
      public string BarChartStylesDoc()
      {
         return (@"The xBarChartStyles property lets you get or set possible values for the BarChartStyle property

Syntax:   barchartstyles←'ff.cc'⎕wi'*xBarChartStyles'

Example:
      FormChartBasic3D''
      TELPRINT ⊃⎕wi'*xBarChartStyles'
CroppedAxes   ForceZero  Horizontal   NoAxes       TicksBetween
ExplodeAxes   FrameAxes  Indexed      OverlayGrid  ValueTags
FloatingBars  GridLines  Logarithmic  StackedBars

See also:
      BarChartStyle
").ConvertAPLChars();
      }

      /// <summary>
      /// Returns the help for the bottom margin, a double in pixels. The default in the text uses
      /// the APL high minus ¯ as its sign, stored in the literal as a Unicode character and handed
      /// to ConvertAPLChars with the rest.
      /// </summary>
      public string BottomMarginDoc()
      {
         return (@"The xBottomMargin property lets you get or set the

Syntax:   bottommargin←'ff.cc'⎕wi'*xBottomMargin'
          'ff.cc'⎕wi'*xBottomMargin'bottommargin

bottommargin:  a double value representing the bottom margin in pixels

Note: the default value is ¯999.25

Example:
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
").ConvertAPLChars();
      }

      /// <summary>
      /// Returns the help for the chart palette. The text states the rule a caller must meet: a
      /// nested vector of exactly 22 entries, each a 3-element RGB integer vector. The example
      /// checks the count with ⍴, which prints 22, then assigns 22 random RGB triples.
      /// </summary>
      public string ChartColorsDoc()
      {
         return (@"The ChartColors property allows you to get or set the 22 colors used by WELROFEN.Charts
for its charts.

Syntax:    colors←'lccharts3d.cc'⎕wi'*xChartColors'
           'lccharts3d.cc'⎕wi'*xChartColors'colors

colors: must be a 22-element nested vector, each element being a color represented by
        a 3-element RGB integer vector (i.e. 255 0 0)

Example:
      FormChartBasic3D''
      ⍴⎕wi'*xChartColors'
22
      ⎕wi'*xChartColors'(?22⍴⊂255 255 255) 
").ConvertAPLChars();
      }

      /// <summary>
      /// Returns the help for the read-only list of marker symbols accepted by the symbol property.
      /// The table is fixed text and does not follow the values the chart actually accepts.
      /// </summary>
      public string ChartSymbolsDoc()
      {
         return (@"The ChartSymbols get-only property returns the list of available choices for
the xSymbol property.

Syntax:    symbols←'lccharts3d.cc'⎕wi'*xChartSymbols'

symbols:  list of possible choices for the xSymbol property

Example:
      FormChartBasic3D''
      TELPRINT⊃⎕wi'*xChartSymbols'
ball   bullet  del      downtick   lefttick  plus       smallbullet
bar    circle  diamond  hyphen     lozenge   righttick  triangle
block  cross   dot      invisible  node      ring       uptick

See also:
      Symbol
      SymbolSize
").ConvertAPLChars();
      }

      /// <summary>
      /// Returns the help for the read-only list of chart types accepted by the type property. It
      /// is laid out as a two-row table of thirteen type names, seven in the first row and six in
      /// the second.
      /// </summary>
      public string ChartTypesDoc()
      {
         return (@"The ChartTypes read-only property returns the list of available choices for
the xType property.

Syntax:    types←'lccharts3d.cc'⎕wi'*xChartTypes'

types:  list of possible choices for the xType property

Example:
      FormChartBasic3D''
      TELPRINT⊃⎕wi'xChartTypes'
altitude       curve          flattower      polar          scatter        tiledsurface   trendsurface
bar            fitsurface     planes         response       simplesurface  tower

See also:
      Type
").ConvertAPLChars();
      }

      /// <summary>
      /// Returns the help for the data property, documented as a nested vector of double vectors.
      /// The two example sessions create the control, pick a type, set random data and show it, and
      /// they differ only in the chart type.
      /// </summary>
      public string DataDoc()
      {
         // Each example builds its data as ⎕split⍉?10 3⍴100. Transposing the 10 by 3 random matrix
         // before splitting yields three series of ten values each.
         return (@"The xData property lets you get or set the data to be plotted.  

Syntax:    data←'ff.cc'⎕wi'*xData'
           'ff.cc'⎕wi'*xData'data

data: a nested vector of vectors (double values)

Examples:
      ⎕wself←'lcc'⎕wi'*Create' 'WELROFEN.Charts.Chart3D'
      'lcc'⎕wi'*xType' 'bar'
      'lcc'⎕wi'*xData'(⎕split⍉?10 3⍴100)
      'lcc'⎕wi'*XShow'
      ⎕wself←'lcc'⎕wi'*Create' 'WELROFEN.Charts.Chart3D'
      'lcc'⎕wi'*xType' 'fitsurface'
      'lcc'⎕wi'*xData'(⎕split⍉?10 3⍴100)
      'lcc'⎕wi'*XShow'
").ConvertAPLChars();
      }

      /// <summary>
      /// Returns the help for the fill style. The value is either a style name or a pair of an RGB
      /// triple and a style name. The text notes that the fill shows only when the matching shading
      /// style is also applied: the line graph style for 2D charts and the fit surface style for 3D
      /// charts.
      /// </summary>
      public string FillStyleDoc()
      {
         return (@"The xFillStyle property lets you get or set the fill style

Syntax:   fillstyle←'ff.cc'⎕wi'*xFillStyle'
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
").ConvertAPLChars();
      }

      /// <summary>
      /// Returns the help for the list of fill style names. Its table is the same one embedded in
      /// FillStyleDoc and OutsideColorDoc, so a change to the names has to be made in all three
      /// literals to keep them in step.
      /// </summary>
      public string FillStylesDoc()
      {
         return (@"The xFillStyles property lets you get or set the

Syntax:   fillstyles←'ff.cc'⎕wi'*xFillStyles'

Example:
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
").ConvertAPLChars();
      }

      /// <summary>
      /// Returns the help for the integer order of fit used by fit surface charts. The example
      /// steps the order from 1 to 4 so the fitted surfaces can be compared one after another.
      /// </summary>
      public string FitOrderDoc()
      {
         return (@"The xFitOrder property lets you get or set the order of fit for FitSurface charts

Syntax:   fitorder←'ff.cc'⎕wi'*xFitOrder'
          'ff.cc'⎕wi'*xFitOrder'fitorder

fitorder: an integer representing the surface order of fit

Example:
      Sample3DFitSurface
      ⎕wi'*xFitOrder'
      ⎕wi'*xFitOrder'1
      ⎕wi'*xFitOrder'2
      ⎕wi'*xFitOrder'3
      ⎕wi'*xFitOrder'4

See also:

").ConvertAPLChars();
      }

      /// <summary>
      /// Returns the help for the fit surface styles. The example shows that the value read back
      /// can list styles in a different order from the one set: Risers, third in the input, comes
      /// back last. Style lists are therefore compared as sets rather than as strings.
      /// </summary>
      public string FitSurfaceStyleDoc()
      {
         return (@"The xFitSurfaceStyle property lets you get or set the styles for the FitSurface tpes of charts

Syntax:   fitsurfacestyle←'ff.cc'⎕wi'*xFitSurfaceStyle'
          'ff.cc'⎕wi'*xFitSurfaceStyle'fitsurfacestyle

fitsurfacestyle:  a comma separated list of styles (see xFitsurfaceStyles for
          a list of possible styles)

Example:
      Sample3DFitSurface
      ⎕wi'*xReflect'1
      ⎕wi'*xFitSurfaceStyle' 
WallShading,ModelFit,Risers
      ⎕wi'*xFitSurfaceStyle' 'WallShading,ModelFit,Risers,HaloMarkers,FlatText,AltitudeShading'
      ⎕wi'*xFitSurfaceStyle'
WallShading,ModelFit,HaloMarkers,FlatText,AltitudeShading,Risers

See also:
   FitSurfaceStyles
").ConvertAPLChars();
      }

      /// <summary>
      /// Returns the help for the read-only list of values accepted by the fit surface style
      /// property. It is laid out as four rows of five names, twenty in all.
      /// </summary>
      public string FitSurfaceStylesDoc()
      {
         return (@"The xFitSurfaceStyles read-only property returns the possible values for the FitSurfaceStyle property

Syntax:   fitsurfacestyles←'ff.cc'⎕wi'*xFitSurfaceStyles'

Example:
      FormChartBasic3D''
      TELPRINT⊃⎕wi'*xFitSurfaceStyles' 
AltitudeShading  FlatText     Lines      ProjectContours  TiledSurface
Contours         GridLines    ModelFit   Risers           TrendSurface
Curves           HaloMarkers  NoAxes     ScaleBar         WallShading
Fine             Indexed      NoMarkers  SurfaceShading   XYPlot

See also:
      FitSurfaceStyle
").ConvertAPLChars();
      }

      /// <summary>
      /// Returns the help for the flat tower styles. The example first reads the default
      /// WallShading,GridLines, then shows that setting the single style GridLines replaces the
      /// whole list instead of adding to it.
      /// </summary>
      public string FlatTowerStyleDoc()
      {
         return (@"The xFlatTowerStyle property lets you get or set the styles used for FlatTower charts

Syntax:   flattowerstyle←'ff.cc'⎕wi'*xFlatTowerStyle'
          'ff.cc'⎕wi'*xFlatTowerStyle'flattowerstyle

flattowerstyle:  a comma separated list of styles (see xFlatTowerStyles for
          a list of possible styles)

Example:
      Sample3DFlatTower
      ⎕wi'*xReflect'1
      ⎕wi'*xFlatTowerStyle' 
WallShading,GridLines
      ⎕wi'*xFlatTowerStyle' 'GridLines'
      ⎕wi'*xFlatTowerStyle' 
GridLines

See also:
   FlatTowerStyles
").ConvertAPLChars();
      }

      /// <summary>
      /// Returns the help for the seven values accepted by the flat tower style property, printed
      /// as one row.
      /// </summary>
      public string FlatTowerStylesDoc()
      {
         return (@"The xFlatTowerStyles property returns the possible values for the FlatTowerStyle property

Syntax:   flattowerstyles←'ff.cc'⎕wi'*xFlatTowerStyles'

Example:
      FormChartBasic3D''
      TELPRINT⊃⎕wi'*xFlatTowerStyles'
FlatText  ForceZero  GridLines  Indexed  NoAxes  Plain  WallShading

See also:
      FlatTowerStyle
").ConvertAPLChars();
      }

      /// <summary>
      /// Returns the help for the trend line flexibility, a double from 0 to 100 with a default of
      /// 3. The text explains both ends of the range: 0 weights every point equally and gives a
      /// plain average, while 100 makes the line pass through every point. Values under 10 suit
      /// most data.
      /// </summary>
      public string FlexibilityDoc()
      {
         // The technical note describes a Gaussian-weighted moving average over an x range split
         // into 100 parts, with adjusted weighting below about 10 points. That description is text
         // only; this method performs no such computation.
         return (@"The xFlexibility property lets you get or set the flexibility factor for drawing a Trend line
through a set of scatter points

Syntax:   flexibility←'ff.cc'⎕wi'*xFlexibility'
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

").ConvertAPLChars();
      }

      /// <summary>
      /// Returns the help for the four styles accepted as the second argument of AddFootnote.
      /// </summary>
      public string FootnoteStylesDoc()
      {
         return (@"The xFootnoteStyles property returns the possible values for the AddFootnote 2nd argument

Syntax:   footnotestyles←'ff.cc'⎕wi'*xFootnoteStyles'

Example:
      FormChartBasic3D''
      TELPRINT⊃⎕wi'*xFootnoteStyles'
Center  NoWrap  Right  RuledAbove

See also:
      AddFootnote
").ConvertAPLChars();
      }

      /// <summary>
      /// Returns the help for the gap between bars in one group, measured as a fraction of the bar
      /// width. For example, 0.5 leaves half a bar of space, and the text allows small negative
      /// values such as -0.1 to make bars overlap. In stacked charts the same value sets the gap
      /// between bars.
      /// </summary>
      public string GapDoc()
      {
         return (@"The xGap property lets you get or set the gap between bars in the same group 

Syntax:   gap←'ff.cc'⎕wi'*xGap'
          'ff.cc'⎕wi'*xGap'gap

gap: the distance between bars of the same group (expressed as a fraction of the bar width)

Notes:
If the barchart is stacked (i.e. there are no groups) this sets the gap between bars. 
Small negative values are acceptable here, say -0.1 to give slightly overlapping bars.

Example:
      SampleBars
      ⎕wi'*XReflect'1
      ⎕wi'*xBarChartStyle' 'TicksBetween,ForceZero,ValueTags,ExplodeAxes'
      ⎕wi'*xGroupGap'2
      ⎕wi'*xGap'1
      ⎕wi'*xGap'0.5
      ⎕wi'*xGap'0.2

See also:
   GroupGap
").ConvertAPLChars();
      }

      /// <summary>
      /// Returns the help for the gap between groups of bars or towers, also a fraction of the bar
      /// width, with a default read back as 0.5. The text limits it to bar charts without the
      /// stacked style. The example zeroes the in-group gap first, so only the group spacing
      /// changes as the value steps through 0, 5 and 1.
      /// </summary>
      public string GroupGapDoc()
      {
         return (@"The xGroupGap property lets you get or set the gap between groups of bars or towers

Syntax:   groupgap←'ff.cc'⎕wi'*xGroupGap'
          'ff.cc'⎕wi'*xGroupGap'groupgap

groupgap:  the gap between groups of bars or towers (expressed as fraction of the bar width)

Notes:
This property only applies to ""bar"" charts which do not have the StackedBar style

Example:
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
").ConvertAPLChars();
      }

      /// <summary>
      /// Returns the help for the handle of the user control. The number shown in the example is
      /// sample output only.
      /// </summary>
      public string HandleDoc()
      {
         return (@"The xHandle get-only property returns the handle of the Charts3D C# User Control.

Syntax:    handle←'ff.cc'⎕wi'*xHandle'

handle:    the handle of the Charts3D C# User Control

Example:
      Sample3DFlatTower
      ⎕wi'*xHandle'
2564878
").ConvertAPLChars();
      }

      /// <summary>
      /// Returns the help for the heading styles. The example reads the default back as an empty
      /// line, then sets Left,RuledBelow and reads that same list back.
      /// </summary>
      public string HeadingStyleDoc()
      {
         return (@"The xHeadingStyle property lets you get or set the styles for the chart headings

Syntax:   headingstyle←'ff.cc'⎕wi'*xHeadingStyle'
          'ff.cc'⎕wi'*xHeadingStyle'headingstyle

headingstyle:  a comma separated list of styles (see xHeadingStyles for
          a list of possible styles)

Example:
      FormChartBasic3D''
      ⎕wi'*xHeadingStyle'

      ⎕wi'*xHeadingStyle' 'Left,RuledBelow' 
      ⎕wi'*xHeadingStyle'
Left,RuledBelow

See also:
   HeadingStyles
").ConvertAPLChars();
      }

      /// <summary>
      /// Returns the help for the six values accepted by the heading style property.
      /// </summary>
      public string HeadingStylesDoc()
      {
         return (@"The xHeadingStyles read-only property returns the possible values fro the HeadingStyle property

Syntax:   headingstyles←'ff.cc'⎕wi'*xHeadingStyles'

Example:
      FormChartBasic3D''
      TELPRINT⊃⎕wi'*xHeadingStyles'
Bottom  Left  NoWrap  Opaque  Right  RuledBelow

See also:
      HeadingStyle
").ConvertAPLChars();
      }

      /// <summary>
      /// Returns the help for the left margin in pixels. Apart from the margin name and the sample
      /// value, it matches BottomMarginDoc line for line, so edits to the margin help usually
      /// belong in both.
      /// </summary>
      public string LeftMarginDoc()
      {
         return (@"The xLeftMargin property lets you get or set the chart left margin

Syntax:   leftmargin←'ff.cc'⎕wi'*xLeftMargin'
          'ff.cc'⎕wi'*xLeftMargin'leftmargin

leftmargin:  a double value representing the left margin in pixels

Note: the default value is ¯999.25

Example:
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
").ConvertAPLChars();
      }

      /// <summary>
      /// Returns the help for the legend, a nested vector with one string per series. The example
      /// chart has three series, from the transposed 10 by 3 matrix, and sets three names to match.
      /// </summary>
      public string LegendDoc()
      {
         return (@"The xLegend property lets you get or set the chart legend

Syntax:   legend←'ff.cc'⎕wi'*xLegend'
          'ff.cc'⎕wi'*xLegend'legend

legend: a nested vector of strings with as many elements as there are series

Example:
      ]chart3d ⎕split⍉?10 3⍴1000 /ty=tower /re /to
      ⎕wi'*xLegend' 'APL' 'C#' 'VB.Net'

See also:
      LegendVisible
").ConvertAPLChars();
      }

      /// <summary>
      /// Returns the help for legend visibility, a boolean. A value of 1 shows the legend only once
      /// xLegend has been set, so both calls are needed and the legend text comes first, as in the
      /// example.
      /// </summary>
      public string LegendVisibleDoc()
      {
         return (@"The xLegendVisible property lets you get or set the visibility of the chart legend

Syntax:   legendvisible←'ff.cc'⎕wi'*xLegendVisible'
          'ff.cc'⎕wi'*xLegendVisible'legendvisible

legendvisible: a boolean scalar
      0=make the legend invisible
      1=make the legend visible (only if the xLegend property has been set)

Example:
      ]chart3d ⎕split⍉?10 3⍴1000 /ty=tower /re /to
      ⎕wi'*xLegend' 'APL' 'C#' 'VB.Net'
      ⎕wi'*xLegendVisible'0
      ⎕wi'*xLegendVisible'1

See also:
      xLegend
").ConvertAPLChars();
      }

      /// <summary>
      /// Returns the help for the line graph styles, a comma separated list. The example turns on
      /// three styles at once on a curve chart.
      /// </summary>
      public string LineGraphStyleDoc()
      {
         return (@"The xLineGraphStyle property lets you get or set the

Syntax:   linegraphstyle←'ff.cc'⎕wi'*xLineGraphStyle'
          'ff.cc'⎕wi'*xLineGraphStyle'linegraphstyle

linegraphstyle: a comma separated list of styles (see xLineGraphStyles for
          a list of possible styles)

Example:
      SampleCurves
      ⎕wi'*xTopMost'1 ⋄ ⎕wi'*xReflect'1   
      ⎕wi'*xLineGraphStyle' 'ExplodeAxes,Risers,ModelFit'

See also:
      LineGraphStyles
").ConvertAPLChars();
      }

      /// <summary>
      /// Returns the help for the read-only list of line graph styles: 28 names in a six-column
      /// table whose last two rows hold five entries each.
      /// </summary>
      public string LineGraphStylesDoc()
      {
         return (@"The xLineGraphStyles read-only property returns the possible values for the LineGraphStyle property

Syntax:   linegraphstyles←'ff.cc'⎕wi'*xLineGraphStyles'

Example:
      FormChartBasic3D''
      TELPRINT⊃⎕wi'*xLineGraphStyles'
AnnotateModel  CroppedAxes  GridLines    ModelFit     Risers          TrendLine
ArrowLines     Curves       GrowthCurve  NoAxes       SegmentLines    ValueTags
CellsCreated   ExplodeAxes  HaloMarkers  NoLines      SkipRepeats     XYPlot
Clipped        Filled       Indexed      OnTopModel   SkipRuns
CrispEdges     FrameAxes    Markers      OverlayGrid  SurfaceShading

See also:
      LineGraphStyle
").ConvertAPLChars();
      }

      /// <summary>
      /// Returns the help for the line style. The example passes a numeric vector with one code per
      /// series: 0 1 2 3 4 gives the first five series Solid, Dash, DashDot, DashDotDot and Dot,
      /// using the codes that xLineStyles prints.
      /// </summary>
      public string LineStyleDoc()
      {
         return (@"The xLineStyle property lets you get or set the

Syntax:   linestyle←'ff.cc'⎕wi'*xLineStyle'
          'ff.cc'⎕wi'*xLineStyle'linestyle

linestyle: a comma separated list of styles (see xLineStyles for
          a list of possible styles)

Example:
      SampleCurves
      ⎕wi'*xTopMost'1 ⋄ ⎕wi'*xReflect'1   
      TELPRINT⊃⎕wi'*xLineStyles'
0=Solid[default]  1=Dash  2=DashDot  3=DashDotDot  4=Dot  5=Invisible
      ⎕wi'*xLineStyle' 0 1 2 3 4

See also:
      LineStyles
").ConvertAPLChars();
      }

      /// <summary>
      /// Returns the help for the six line style codes, 0 to 5, with 0 (Solid) as the default.
      /// </summary>
      public string LineStylesDoc()
      {
         return (@"The xLineStyles read-only property returns the possible values for the LineStyle property

Syntax:   linestyles←'ff.cc'⎕wi'*xLineStyles'

Example:
      ]chart3d
      TELPRINT⊃⎕wi'*xLineStyles'
0=Solid[default]  1=Dash  2=DashDot  3=DashDotDot  4=Dot  5=Invisible

See also:
      LineStyle
").ConvertAPLChars();
      }

      /// <summary>
      /// Returns the help for the line width, either one value for all series or one value per
      /// series. The example reads the 0.8 default, sets 1.1 for every series, then sets five
      /// widths, one per series.
      /// </summary>
      public string LineWidthDoc()
      {
         return (@"The xLineWidth property lets you get or set the chart lines thicknesses

Syntax:   linewidth←'ff.cc'⎕wi'*xLineWidth'
          'ff.cc'⎕wi'*xLineWidth'linewidth

linewidth: a single floating point value or a vector of as many
      floating point values as there are series in the chart

Example:
      SampleCurves ⋄ ⎕wi'*xTopMost'1 ⋄ ⎕wi'*xReflect'1
      ⎕wi'*xLineWidth' 
0.8 ⍝ the default
      ⎕wi'*xLineWidth' 1.1
      ⎕wi'*xLineWidth' 1.1 0.8 2 3 4

See also:
      LineStyle
").ConvertAPLChars();
      }

      /// <summary>
      /// Returns the help for the missing value marker. The text states that zero makes line graphs
      /// skip zero points, and that shorter series are padded with the current missing value. The
      /// example data holds a single 0, so switching between 0 and 100 toggles whether that point
      /// is plotted or bridged.
      /// </summary>
      public string MissingValueDoc()
      {
         return (@"The xMissingValue property lets you get or set the chart series missing value

Syntax:   missingvalue←'ff.cc'⎕wi'*xMissingValue'
          'ff.cc'⎕wi'*xMissingValue'missingvalue

missingvalue:  a floating point number representing the missing value

Note: The effect of setting it to zero is to make line graphs skip over zero values, rather 
      than drawing an annoying line down to the axis wherever zero is hit. When you plot an array 
      of data with differing numbers of elements, SharpPlot automatically pads the shorter series 
      with the current missing-value setting.
      By default, line-graphs simply ‘bridge’ the missing points by joining the points on either side. 
      Use the segmented lines style to have the line broken wherever data is missing.

Example:
      ]chart3d (,⊂3 5 7 11 17 0 18 16 12 14 7 4 2 3 1) /ty=curve /re /to
      ⎕wi'*xMissingValue'
¯1.797693135E308 ⍝ the default
      ⎕wi'*xMissingValue'0
      ⎕wi'*xMissingValue'100
      ⎕wi'*xMissingValue'0
      ⎕wi'*xMissingValue'100
      ⎕wi'*xMissingValue'0
      ⎕wi'*xMissingValue'100

See also:
").ConvertAPLChars();
      }

      /// <summary>
      /// Returns the help for the thirteen styles accepted as the sixth argument of AddNote, shown
      /// in two rows of seven and six.
      /// </summary>
      public string NoteStylesDoc()
      {
         return (@"The xNoteStyles read-only property returns the possible values for the AddNote 6th argument

Syntax:   notestyles←'ff.cc'⎕wi'*xNoteStyles'

Example:
      ]chart3d
      TELPRINT⊃⎕wi'*xNoteStyles'
Absolute  Bottom  CenterAlign  Middle  Percentage  Rounded   TopAlign
Baseline  Boxed   Cropped      Opaque  RightAlign  Shadowed

See also:
      AddNote
").ConvertAPLChars();
      }

      /// <summary>
      /// Returns the help for the set-only outside color. Its argument grows from an RGB triple to
      /// an optional fill style, then an optional edge width, in that order. The three example
      /// calls show each form, so a width can only be given after a fill style.
      /// </summary>
      public string OutsideColorDoc()
      {
         return (@"The xOutsideColor property lets you set the background color for your 3D charts (set only property)

Syntax:   'ff.cc'⎕wi'*xOutsideColor'rgb{fillStyle{edgeWidth}}

rgb:        an RGB 3-element integer vector (red, green, blue)
fillStyle:  (optional) a character string being one of the existing fillStyle
            possible values are:  
            BackwardDiagonal     GradientLeft      Opacity42  Saturate10  SpotBottomLeft
            DiagonalCross        GradientTop       Opacity54  Saturate20  SpotBottomRight
            Dome                 GradientTopLeft   Opacity6   Saturate30  SpotTopLeft
            Drum                 GradientTopRight  Opacity66  Saturate60  SpotTopRight
            ForwardDiagonal      Halftone          Opacity78  Saturate80  Sunrise
            GradientBottom       HorizontalBrick   Opacity90  Saturate90  Unfilled
            GradientBottomLeft   Opacity18         Pipe       Shingle     Weave
            GradientBottomRight  Opacity30         Saturate   Solid
edgeWidth:  (optional) an integer or folating point value representing the border width to draw around the chart

Example:
      Sample3DAltitude ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xOutsideColor'255 0 0
      ⎕wi'*xOutsideColor'(255 0 0)'GradientTopRight'
      ⎕wi'*xOutsideColor'(255 0 0)'GradientBottomRight'8

See also:
      FillStyles
").ConvertAPLChars();
      }
   }
}
