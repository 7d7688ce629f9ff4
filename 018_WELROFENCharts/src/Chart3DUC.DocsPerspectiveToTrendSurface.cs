/*
 * Supplies the help text for a run of chart properties, from perspective through view point, as
 * one part of the partial Chart3DUC control. Each method takes no arguments and reads no fields.
 * It returns a verbatim string literal that is first passed through the ConvertAPLChars string
 * extension. The result depends only on that literal and that extension, not on chart state or on
 * any call order. Each text shows the APL ⎕wi syntax for reading and, where allowed, setting an
 * x-prefixed property, with sample sessions and related names under See also.
 */
using System.Windows.Forms;
using System.Xml.Serialization;

namespace WELROFEN.Charts
{
	public partial class Chart3DUC : UserControl, IChart3DUC
	{
		#region Documentation

		/// <summary>
		/// Returns the xPerspective help. Inside the verbatim literal, the doubled quotes around
		/// camera come out as single quote characters. The text gives 1 to 100 as the range, 50 or
		/// more for upright verticals and 0 for an isometric look, and its sample reads back 12.
		/// </summary>
		public string PerspectiveDoc()
		{ return @"The xPerspective property lets you get or set the perspective distortion for 3D charts

Syntax:   perspective←'ff.cc'⎕wi'*xPerspective'
          'ff.cc'⎕wi'*xPerspective'perspective

perspective: a floating point scalar representing the distance from which the ""camera""
      is from the plot. Values could be set between 1 and 100.  For values larger or 
      equal to 50, the verticals become vertical.  Use a value of 0 to create
      Excel-like isometric 3D charts.

Example:
      Sample3DTower ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xPerspective'
12  ⍝ the default
      ⎕wi'*xPerspective'6
      ⎕wi'*xPerspective'30
      ⎕wi'*xPerspective'100
      ⎕wi'*xPerspective'1  ⍝ for modern art psychedelic effect

See also:

".ConvertAPLChars(); }
		/// <summary>
		/// Returns the xPlanesStyle help, which describes a comma separated style list. The valid
		/// names come from the companion PlanesStylesDoc text named under See also. The Example
		/// heading has no lines under it, so the returned text goes straight on to See also.
		/// </summary>
		public string PlanesStyleDoc()
		{ return @"The xPlanesStyle property lets you get or set the style for

Syntax:   planesstyle←'ff.cc'⎕wi'*xPlanesStyle'
          'ff.cc'⎕wi'*xPlanesStyle'planesstyle

planestyle: a comma separated list of styles (see xPlanesStyles for
          a list of possible styles)

Example:

See also:
      PlanesStyles
".ConvertAPLChars(); }
		/// <summary>
		/// Returns the read-only xPlanesStyles help. The sample output lays out twenty style names
		/// as four rows of five. A verbatim literal keeps its line breaks and spacing exactly as
		/// typed, so the column alignment in the source is what the caller receives.
		/// </summary>
		public string PlanesStylesDoc()
		{ return @"The xPlanesStyles read-only property returns the possible values for the PlanesStyle property

Syntax:   planesstyles←'ff.cc'⎕wi'*xPlanesStyles'

Example:
      ]chart3d
      TELPRINT⊃⎕wi'*xPlanesStyles'   
AltitudeShading  FlatText     Lines      ProjectContours  TiledSurface
Contours         GridLines    ModelFit   Risers           TrendSurface
Curves           HaloMarkers  NoAxes     ScaleBar         WallShading
Fine             Indexed      NoMarkers  SurfaceShading   XYPlot

See also:
      PlanesStyle
".ConvertAPLChars(); }

		/// <summary>
		/// Returns the xPolarChartStyle help. The sample first reads back Risers,ArrowLines,NoLines
		/// and then replaces it with a three-name list. This shows that setting the property
		/// supplies the whole list rather than adding to it.
		/// </summary>
		public string PolarChartStyleDoc()
		{ return @"The xPolarChartStyle property lets you get or set the polar chart style

Syntax:   polarchartstyle←'ff.cc'⎕wi'*xPolarChartStyle'
          'ff.cc'⎕wi'*xPolarChartStyle'polarchartstyle

polarchartstyle: a comma separated list of styles (see xPolarChartStyles for
          a list of possible styles)

Example:
      SamplePolar ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xPolarChartStyle'
Risers,ArrowLines,NoLines
      ⎕wi'*xPolarChartStyle' 'SurfaceShading,HaloMarkers,Risers'

See also:
      PolarChartStyles
".ConvertAPLChars(); }
		/// <summary>
		/// Returns the read-only xPolarChartStyles help. Its sample grid holds nineteen names, so
		/// the last row has four entries where the others have five. The blank-looking line after
		/// Syntax keeps its leading space because verbatim literals preserve whitespace.
		/// </summary>
		public string PolarChartStylesDoc()
		{ return @"The xPolarChartStyles read-only property returns the possible values for the PolarChartStyle property

Syntax:   polarchartstyles←'ff.cc'⎕wi'*xPolarChartStyles'
 
Example:
      FormChartBasic3D''
      TELPRINT⊃⎕wi'*xPolarChartStyles' 
ArrowLines   GridLines     Markers       OverlayGrid  SurfaceShading
ClockFace    HaloMarkers   NoAxes        Risers       ValueTags
CompassPlot  HollowCenter  NoLines       SkipRepeats  XYPlot
Curves       Indexed       OriginMarker  SkipRuns

See also:
      PolarChartStyle
".ConvertAPLChars(); }
		/// <summary>
		/// Returns the xReflect help, which describes a 0 or 1 flag with a default of 0. With 0,
		/// property changes after xShow wait for XRedraw. With 1, each property set redraws. The
		/// sample sets the flag and then changes the fit surface style and the symbol.
		/// </summary>
		public string ReflectDoc()
		{ return @"The xReflect lets you indicate if setting any new property should immediately
redraw the chart or not

Syntax:    reflect←'ff.cc'⎕wi'*xReflect'
           'ff.cc'⎕wi'*xReflect'reflect

reflect:  a boolean scalar indicating if setting any new property should
          immediately redraw the chart or not (the default value is 0)

Notes:
When you set the xData property and call the xShow method, the chart is displayed.
Normally, if you then set other properties on the chart (for example xPointLabels,
xSymbol, etc.) the chart is not redrawn until you call the XRedraw method.
However if you set the xReflect property to 1, the chart will be redrawn 
every time you set a property. 

Example:
      SampleFitSurface
      ⎕wi'*xReflect'1
      ⎕wi'*xReflect'1
      ⎕wi'*xFitSurfaceStyle'
WallShading,ModelFit,Risers
      ⎕wi'*xFitSurfaceStyle' 'WallShading,ModelFit,Risers,GridLines'
      ⎕wi'*xSymbol' 'ball'

See Also:
   XRedraw
".ConvertAPLChars(); }
		/// <summary>
		/// Returns the xResponseStyle help. The sample reads back a four-name list and then sets
		/// another four-name list in which NoAxes replaces GridLines and Markers.
		/// </summary>
		public string ResponseStyleDoc()
		{ return @"The xResponseStyle property lets you get or set the style for Response plots

Syntax:   responsestyle←'ff.cc'⎕wi'*xResponseStyle'
          'ff.cc'⎕wi'*xResponseStyle'responsestyle

responsestyle: a comma separated list of styles (see xResponseStyles for
          a list of possible styles)

Example:
      Sample3DResponse ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xResponseStyle' 
WallShading,GridLines,Markers,TiledSurface
      ⎕wi'*xResponseStyle' 'WallShading,TiledSurface,AltitudeShading,NoAxes'

See also:
      ResponseStyles
".ConvertAPLChars(); }
		/// <summary>
		/// Returns the read-only xResponseStyles help. The sample lists fifteen names as three rows
		/// of five, the same grid that the simple surface and tiled surface style texts show.
		/// </summary>
		public string ResponseStylesDoc()
		{ return @"The xResponseStyles read-only property returns the possible values for the ResponseStyle property

Syntax:   responsestyles←'ff.cc'⎕wi'*xResponseStyles'

Example:
      ]chart3d
      TELPRINT⊃⎕wi'*xResponseStyles' 
AltitudeShading  Fine       GridLines    NoAxes   ScaleBar
Contours         FlatText   HaloMarkers  NoLines  TiledSurface
Curves           ForceZero  Markers      Risers   WallShading

See also:
      ResponseStyle
".ConvertAPLChars(); }
		/// <summary>
		/// Returns the xRightMargin help, which gives the value in pixels with a default of
		/// ¯999.25. Negative numbers are written with the APL high minus ¯, so the sample shows
		/// ¯400 being set and read back in that notation.
		/// </summary>
		public string RightMarginDoc()
		{ return @"The xRightMargin property lets you get or set the chart right margin

Syntax:   rightmargin←'ff.cc'⎕wi'*xRightMargin'
          'ff.cc'⎕wi'*xRightMargin'rightmargin

rightmargin:  a double value representing the right margin in pixels

Note: the default value is ¯999.25

Example:
      Sample3DTower
      ⎕wi'*xRightMargin'
¯999.25
      ⎕wi'*xLeftMargin'20
      ⎕wi'*xRightMargin'¯400
      ⎕wi'*xRightMargin'
¯400

See also:
   LeftMargin
   RightMargin
   TopMargin
   SetMargins
".ConvertAPLChars(); }

		/// <summary>
		/// Returns the xRisers help, which describes a boolean where 0 hides risers and 1 shows
		/// them. The text limits the property to FitSurface plots, and its sample toggles the value
		/// off and then on.
		/// </summary>
		public string RisersDoc()
		{ return @"The xRisers property lets you display or hide risers for FitSurface plots

Syntax:   risers←'ff.cc'⎕wi'*xRisers'
          'ff.cc'⎕wi'*xRisers'risers

risers: a boolean scalar
      0= do not display risers
      1= display risers

Note: this property applies only to FitSurface plots

Example:
      Sample3DFitSurface
      ⎕wi'*xRisers'0
      ⎕wi'*xRisers'1

See also:

".ConvertAPLChars(); }
		/// <summary>
		/// Returns the xScale help, which gives a default of 1. As a worked case, the sample uses
		/// 1.2 for larger fonts and symbols and 0.8 for smaller ones. Each setting is followed by
		/// XRedraw because the sample never turns xReflect on.
		/// </summary>
		public string ScaleDoc()
		{ return @"The xScale property lets you get or set the scale with which font and symbols are
drawn on a chart

Syntax:   scale←'ff.cc'⎕wi'*xScale'
          'ff.cc'⎕wi'*xScale'scale

scale: a floating point number (default=1)
      Use a value slightly higher than 1 for larger fonts and symbols
      Use a value lower then 1 for smaller fonts and symbols

Example:
      SampleCurves ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xScale'1.2 ⋄ ⎕wi'*XRedraw'
      ⎕wi'*xScale'0.8 ⋄ ⎕wi'*XRedraw'

See also:
".ConvertAPLChars(); }
		/// <summary>
		/// Returns the xScatterStyle help. The sample reads back WallShading,Risers,HaloMarkers and
		/// then sets a four-name list that includes TrendSurface.
		/// </summary>
		public string ScatterStyleDoc()
		{ return @"The xScatterStyle property lets you get or set the style for scatter plots

Syntax:   scatterstyle←'ff.cc'⎕wi'*xScatterStyle'
          'ff.cc'⎕wi'*xScatterStyle'scatterstyle

scatterStyle:  a comma separated list of styles (see xScatterStyles for
          a list of possible styles)

Example:
      Sample3DScatter
      ⎕wi'*xScatterStyle'
WallShading,Risers,HaloMarkers
      ⎕wi'*xScatterStyle' 'GridLines,AltitudeShading,Risers,TrendSurface'

See also:
      ScatterStyles
".ConvertAPLChars(); }
		/// <summary>
		/// Returns the read-only xScatterStyles help. The sample grid holds the same twenty names
		/// in the same four rows of five as the planes style list text.
		/// </summary>
		public string ScatterStylesDoc()
		{ return @"The xScatterStyles read-only property returns the possible values for the xScatterStyle property

Syntax:   scatterstyles←'ff.cc'⎕wi'*xScatterStyles'

Example:
      ]chart3d
      TELPRINT⊃⎕wi'*xScatterStyles'
AltitudeShading  FlatText     Lines      ProjectContours  TiledSurface
Contours         GridLines    ModelFit   Risers           TrendSurface
Curves           HaloMarkers  NoAxes     ScaleBar         WallShading
Fine             Indexed      NoMarkers  SurfaceShading   XYPlot

See also:
      ScatterStyle
".ConvertAPLChars(); }
		/// <summary>
		/// Returns the xSimpleSurfaceStyle help. The sample reads the style list on one
		/// space-separated line and then builds the style up one name per step, from three names to
		/// six, so each added effect can be seen in turn.
		/// </summary>
		public string SimpleSurfaceStyleDoc()
		{ return @"The xSimpleSurfaceStyle property lets you get or set the style to be used for simplesurface plots

Syntax:   simplesurfacestyle←'ff.cc'⎕wi'*xSimpleSurfaceStyle'
          'ff.cc'⎕wi'*xSimpleSurfaceStyle'simplesurfacestyle

simplesurfacestyle: a comma separated list of styles (see xSimpleSurfaceStyles for
          a list of possible styles)

Example:
      Sample3DSimpleSurface
      ⎕wi'*xSimpleSurfaceStyle'
WallShading,Markers
      ⎕wi'*xSimpleSurfaceStyles'
 AltitudeShading Contours Curves Fine FlatText ForceZero GridLines HaloMarkers Markers NoAxes NoLines Risers ScaleBar TiledSurface WallShading
      ⎕wi'*xSimpleSurfaceStyle' 'FlatText,GridLines,Markers'
      ⎕wi'*xSimpleSurfaceStyle' 'FlatText,GridLines,Markers,Risers'
      ⎕wi'*xSimpleSurfaceStyle' 'FlatText,GridLines,Markers,Risers,AltitudeShading'
      ⎕wi'*xSimpleSurfaceStyle' 'FlatText,GridLines,Markers,Risers,AltitudeShading,WallShading'

See also:
      SimpleSurfaceStyles
".ConvertAPLChars(); }
		/// <summary>
		/// Returns the read-only xSimpleSurfaceStyles help. The fifteen names are laid out as three
		/// rows of five, matching the single-line list shown in the SimpleSurfaceStyleDoc sample.
		/// </summary>
		public string SimpleSurfaceStylesDoc()
		{ return @"The xSimpleSurfaceStyles read-only property returns the possible values for the xSimpleSurfaceStyle property

Syntax:   simplesurfacestyles←'ff.cc'⎕wi'*xSimpleSurfaceStyles'

Example:
      ]chart3d
      TELPRINT⊃⎕wi'*xSimpleSurfaceStyles'
AltitudeShading  Fine       GridLines    NoAxes   ScaleBar
Contours         FlatText   HaloMarkers  NoLines  TiledSurface
Curves           ForceZero  Markers      Risers   WallShading

See also:
      SimpleSurfaceStyle
".ConvertAPLChars(); }

		/// <summary>
		/// Returns the xSubTitle help. The sample first reads an empty subtitle, which shows as a
		/// blank output line. It then sets and reads a new subtitle, and moves the top margin from
		/// ¯999.25 to 60 and the bottom margin to 40.
		/// </summary>
		public string SubTitleDoc()
		{ return @"The xSubTitle property lets you get or set the chart subtitle

Syntax:   subtitle←'ff.cc'⎕wi'*xSubTitle'
          'ff.cc'⎕wi'*xSubTitle'subtitle

subtitle: a character string representing the chart subtitle
    The subtitle is drawn below the chart title, with a smaller font

Example:
      FormChartBasic3D''
      ⎕wi'*xSubTitle'

      ⎕wi'*xSubTitle' '(it is a Scatter Plot)'
      ⎕wi'*xSubTitle'
(it is a Scatter Plot)
      ⎕wi'*xTopMargin'
¯999.25
      ⎕wi'*xTopMargin' 60
      ⎕wi'*xBottomMargin' 40

See also:
      Title
      XAxisTitle, YAxisTile, ZAxisTitle
".ConvertAPLChars(); }
		/// <summary>
		/// Returns the xSymbol help. The text states that too few symbols are reused cyclically.
		/// For example, lozenge,block,diamond over five series would give lozenge, block, diamond,
		/// lozenge, block. The sample lists twenty-one symbol names as three rows of seven.
		/// </summary>
		public string SymbolDoc()
		{ return @"The xSymbol property lets you get or set the symbols used to draw the various
curves in your chart

Syntax:   symbol←'ff.cc'⎕wi'*xSymbol'
          'ff.cc'⎕wi'*xSymbol'symbol

symbol:  one or more symbols separated by commas (see the xChartSymbols property
      for the possible symbol values)

Note:  if you specify less symbols than there are series in the chart, the
      specified symbols are used cyclically

Example:
      SampleCurves ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      TELPRINT⊃⎕wi'*xChartSymbols'
ball   bullet  del      downtick   lefttick  plus       smallbullet
bar    circle  diamond  hyphen     lozenge   righttick  triangle
block  cross   dot      invisible  node      ring       uptick
      ⎕wi'*xSymbol'
Circle
      ⎕wi'*xSymbol' 'bullet'
      ⎕wi'*xSymbol' 'bullet,block,triangle,downtick,uptick'
      ⎕wi'*xSymbol' 'lozenge,block,diamond'

See also:
      ChartSymbols
".ConvertAPLChars(); }
		/// <summary>
		/// Returns the xSymbolSize help, which gives the size in pixels and allows fractional
		/// values. The sample sets the triangle symbol and then switches the size between 20 and 4.
		/// </summary>
		public string SymbolSizeDoc()
		{ return @"The xSymbolSize property gets ot sets the point symbols size (in pixels)

Syntax:    symbolSize←'ff.cc'⎕wi'*xSymbolSize'
           'ff.cc'⎕wi'*xSymbolSize'symbolSize

symbolSize:    a numeric scalar representing the points symbol size in pixels
      (note: the supplied value may be a floating point value)

Example:
      FormChartBasic3D''
      ⎕wi'*xSymbol' 'triangle'
      ⎕wi'*xSymbolSize'20
      ⎕wi'*xSymbolSize'4

See Also:
      ChartSymbols
      Symbol
".ConvertAPLChars(); }
		/// <summary>
		/// Returns the xTiledSurfaceStyle help. The sample reads the current four-name style,
		/// prints the fifteen allowed names, and then sets a new four-name list.
		/// </summary>
		public string TiledSurfaceStyleDoc()
		{ return @"The xTiledSurfaceStyle property lets you get or set the style for tiledsurface plots

Syntax:   tiledsurfacestyle←'ff.cc'⎕wi'*xTiledSurfaceStyle'
          'ff.cc'⎕wi'*xTiledSurfaceStyle'tiledsurfacestyle

tiledsurfacestyle:  a comma separated list of styles (see xTiledSurfaceStyles for
          a list of possible styles)

Example:
      Sample3DTiledSurface ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xTiledSurfaceStyle'
WallShading,GridLines,TiledSurface,Contours
      TELPRINT⊃⎕wi'*xTiledSurfaceStyles'
AltitudeShading  Fine       GridLines    NoAxes   ScaleBar
Contours         FlatText   HaloMarkers  NoLines  TiledSurface
Curves           ForceZero  Markers      Risers   WallShading
      ⎕wi'*xTiledSurfaceStyle' 'AltitudeShading,TiledSurface,Markers,Risers'

See also:
      TiledSurfaceStyles
".ConvertAPLChars(); }
		/// <summary>
		/// Returns the read-only xTiledSurfaceStyles help. The fifteen names appear as three rows
		/// of five, the same grid as the response and simple surface style texts.
		/// </summary>
		public string TiledSurfaceStylesDoc()
		{ return @"The xTiledSurfaceStyles read-only property returns the possible values for the xTiledSurfaceStyle property

Syntax:   tiledsurfacestyles←'ff.cc'⎕wi'*xTiledSurfaceStyles'

Example:
      ]chart3d
      TELPRINT⊃⎕wi'*xTiledSurfaceStyles' 
AltitudeShading  Fine       GridLines    NoAxes   ScaleBar
Contours         FlatText   HaloMarkers  NoLines  TiledSurface
Curves           ForceZero  Markers      Risers   WallShading

See also:
      TiledSurfaceStyle
".ConvertAPLChars(); }

		/// <summary>
		/// Returns the xTitle help. The text notes that setting an empty string removes the title
		/// but keeps its space, and the sample sets a title and then clears it with ''.
		/// </summary>
		public string TitleDoc()
		{ return @"The xTitle property gets or sets the chart general title

Syntax:    title←'ff.cc'⎕wi'*xTitle'
           'ff.cc'⎕wi'*xTitle'title

title:    a character string representing the chart title

Note:
The title can be removed by setting the xTitle property to an empty string
but its space is not reclaimed

Example:
      FormChartBasic3D''
      ⎕wi'*xTitle' 'January and February Sales'
      ⎕wi'*xTitle' ''

See Also:
      SubTitle
      XAxisTitle
      YAxisTitle
".ConvertAPLChars(); }
		/// <summary>
		/// Returns the xTopMargin help, which gives the value in pixels with a default of ¯999.25.
		/// The sample sets the bottom margin to 10 and the top margin to 30, then reads 30 back.
		/// </summary>
		public string TopMarginDoc()
		{ return @"The xTopMargin property lets you get or set the chart top margin

Syntax:   topmargin←'ff.cc'⎕wi'*xTopMargin'
          'ff.cc'⎕wi'*xTopMargin'topmargin

topmargin:  a double value representing the top margin in pixels

Note: the default value is ¯999.25

Example:
      Sample3DTower
      ⎕wi'*xTopMargin'
¯999.25
      ⎕wi'*xBottomMargin'10
      ⎕wi'*xTopMargin'30
      ⎕wi'*xTopMargin'
30

See also:
   LeftMargin
   RightMargin
   TopMargin
   SetMargins
".ConvertAPLChars(); }
		/// <summary>
		/// Returns the xTowerStyle help. The sample prints all seven tower style names on one row,
		/// reads back WallShading, and then sets a three-name list.
		/// </summary>
		public string TowerStyleDoc()
		{ return @"The xTowerStyle property lets you get or set the

Syntax:   towerstyle←'ff.cc'⎕wi'*xTowerStyle'
          'ff.cc'⎕wi'*xTowerStyle'towerstyle

towerstyle:  a comma separated list of styles (see xTowerStyles for
          a list of possible styles)

Example:
      Sample3DTower
      TELPRINT⊃⎕wi'*xTowerStyles'
FlatText  ForceZero  GridLines  Indexed  NoAxes  Plain  WallShading
      ⎕wi'*xTowerStyle'
WallShading
      ⎕wi'*xTowerStyle' 'WallShading,GridLines,FlatText'

See also:
      TowerStyles
".ConvertAPLChars(); }
		/// <summary>
		/// Returns the read-only xTowerStyles help. The output is the same single row of seven
		/// names shown in the TowerStyleDoc sample.
		/// </summary>
		public string TowerStylesDoc()
		{ return @"The xTowerStyles read-only property returns the possible values for the TowerStyle property

Syntax:   towerstyles←'ff.cc'⎕wi'*xTowerStyles'

Example:
      ]chart3d
      TELPRINT⊃⎕wi'*xTowerStyles'
FlatText  ForceZero  GridLines  Indexed  NoAxes  Plain  WallShading

See also:
      TowerStyle
".ConvertAPLChars(); }

		/// <summary>
		/// Returns the xTrendSurfaceStyle help. After reading the five-name default, the sample
		/// sets HaloMarkers alone and then adds names step by step until six styles are set.
		/// </summary>
		public string TrendSurfaceStyleDoc()
		{ return @"The xTrendSurfaceStyle property lets you get or set the style for trandsurface plots

Syntax:   trendsurfacestyle←'ff.cc'⎕wi'*xTrendSurfaceStyle'
          'ff.cc'⎕wi'*xTrendSurfaceStyle'trendsurfacestyle

trendsurfacestyle:  a comma separated list of styles (see xTrendSurfaceStyles for
          a list of possible styles)

Example:
      Sample3DTrendSurface ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      TELPRINT⊃⎕wi'*xTrendSurfaceStyles'
AltitudeShading  FlatText     Lines      ProjectContours  TiledSurface
Contours         GridLines    ModelFit   Risers           TrendSurface
Curves           HaloMarkers  NoAxes     ScaleBar         WallShading
Fine             Indexed      NoMarkers  SurfaceShading   XYPlot
      ⎕wi'*xTrendSurfaceStyle'
WallShading,TrendSurface,Contours,GridLines,TiledSurface
      ⎕wi'*xTrendSurfaceStyle'
      ⎕wi'*xTrendSurfaceStyle' 'HaloMarkers'
      ⎕wi'*xTrendSurfaceStyle' 'HaloMarkers,ScaleBar'
      ⎕wi'*xTrendSurfaceStyle' 'HaloMarkers,ScaleBar,TrendSurface,SurfaceShading'
      ⎕wi'*xTrendSurfaceStyle' 'HaloMarkers,ScaleBar,TrendSurface,TiledSurface,SurfaceShading'
      ⎕wi'*xTrendSurfaceStyle' 'HaloMarkers,ScaleBar,TrendSurface,TiledSurface,GridLines,SurfaceShading'

See also:
      TrendSurfaceStyles
".ConvertAPLChars(); }
		/// <summary>
		/// Returns the read-only xTrendSurfaceStyles help. Its twenty names are laid out in seven
		/// columns, so the rows hold seven, seven and six entries.
		/// </summary>
		public string TrendSurfaceStylesDoc()
		{ return @"The xTrendSurfaceStyles read-only property returns the possible values for the xTrendSurfaceStyle property

Syntax:   trendsurfacestyles←'ff.cc'⎕wi'*xTrendSurfaceStyles'

Example:
      ]chart3d
      TELPRINT⊃⎕wi'*xTrendSurfaceStyles'
AltitudeShading  Fine       HaloMarkers  ModelFit   ProjectContours  SurfaceShading  WallShading
Contours         FlatText   Indexed      NoAxes     Risers           TiledSurface    XYPlot
Curves           GridLines  Lines        NoMarkers  ScaleBar         TrendSurface

See also:
      TrendSurfaceStyle
".ConvertAPLChars(); }

		/// <summary>
		/// Returns the xType help, which says the value must be one of the names from xChartTypes.
		/// The sample lists thirteen types in three rows and then switches the chart through six of
		/// them.
		/// </summary>
		public string TypeDoc()
		{ return @"The xType property lets you get or set the chart type

Syntax:   type←'ff.cc'⎕wi'*xType'
          'ff.cc'⎕wi'*xType'type

type: a character string (choose one of the values returned by the
      xChartTypes property)

Example:
      ]chart3d ⎕split⍉10 3⍴⍳100 /ty=tower /re /to
      TELPRINT⊃⎕wi'*xChartTypes'
altitude  fitsurface  polar     simplesurface  trendsurface
bar       flattower   response  tiledsurface
curve     planes      scatter   tower
      ⎕wi'*xType' 'trendsurface'
      ⎕wi'*xType' 'altitude'
      ⎕wi'*xType' 'bar'
      ⎕wi'*xType' 'polar'
      ⎕wi'*xType' 'planes'
      ⎕wi'*xType' 'tiledsurface'

See also:
      ChartTypes
".ConvertAPLChars(); }

		/// <summary>
		/// Returns the xValueFont help, which describes a four-item nested vector. The style item
		/// is a sum of flags, so in the last sample 3 means bold (1) plus italic (2), while 1 and 2
		/// alone give bold and italic.
		/// </summary>
		public string ValueFontDoc()
		{ return @"The xValueFont property lets you get or set the fnot for values displayed on the chart

Syntax:   valuefont←'ff.cc'⎕wi'*xValueFont'
          'ff.cc'⎕wi'*xValueFont'valuefont

valuefont:  a nested vector containing:
      [1]= the font name
      [2]= the font size
      [3]= the font style (sum of: 0=regular, 1=bold, 2=italic)
      [4]= the font color (a 3-element RGB color)

Example:
      ]chart3d ⎕split⍉10 3⍴⍳100 /ty=bar /re /to
      ⎕wi'*xBarChartStyle' 'ValueTags'
      ⎕wi'*xValueFont' 'Calibri'12 1(255 0 0)
      ⎕wi'*xValueFont' 'Calibri'11 2(255 0 0)
      ⎕wi'*xValueFont' 'Calibri'6 3(255 0 0)

See also:
      ValueTagFormat
      ValueTagStyle
".ConvertAPLChars(); }

		/// <summary>
		/// Returns the xValueTagFormat help, which describes .NET custom numeric format strings.
		/// With .NET formatting, 5 shown with '#.00' gives 5.00, while '#.##' gives 5. The doubled
		/// quotes in the literal produce single quote characters in the returned text.
		/// </summary>
		public string ValueTagFormatDoc()
		{ return @"The xValueTagFormat property lets you get or set the format for the value tags
displayed on the chart

Syntax:   valuetagformat←'ff.cc'⎕wi'*xValueTagFormat'
          'ff.cc'⎕wi'*xValueTagFormat'valuetagformat

valuetagformat:  a .Net compatible format string specification
      
Note:
Look at:  http://www.cheat-sheets.org/saved-copy/msnet-formatting-strings.pdf
for a cheat sheet about .Net format strings.  Look particularly at the
""Custom Numeric Format Strings Output Examples"" at the bottom right of
the page are these are easy to understand and the ones you most likely
want to use.

Example:
      ]chart3d ⎕split⍉10 3⍴⍳100 /ty=bar /re /to
      ⎕wi'*xBarChartStyle' 'ValueTags'
      ⎕wi'*xValueTagFormat' '#.0$'
      ⎕wi'*xValueTagFormat' '-#-'
      ⎕wi'*xValueTagFormat' '[#]'
      ⎕wi'*xValueTagFormat' '#.##'
      ⎕wi'*xValueTagFormat' '#.00'

See also:
      ValueFont
      ValueTagStyle
".ConvertAPLChars(); }

		/// <summary>
		/// Returns the xValueTagStyle help. The sample appends ,ValueTags to the current bar chart
		/// style by joining it onto the value read back, then adds Middle to the value tag style it
		/// reads.
		/// </summary>
		public string ValueTagStyleDoc()
		{ return @"The xValueTagStyle property lets you get or set the style to be used for value tags

Syntax:   valuetagstyle←'ff.cc'⎕wi'*xValueTagStyle'
          'ff.cc'⎕wi'*xValueTagStyle'valuetagstyle

valuetagstyle:  a character string (choose one of the values returned by the
      xValueTagStyles property)

Example:
      SampleBars ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xBarChartStyle'
Horizontal,TicksBetween,ForceZero,StackedBars
      ⎕wi'*xBarChartStyle'((⎕wi'*xBarChartStyle'),',ValueTags')         
      ⎕wi'*xValueTagStyle'
Inside,SectorValues,RecolorOutside
      ⎕wi'*xValueTagStyle' 'Inside,SectorValues,RecolorOutside,Middle'

See also:
      ValueTagStyles
".ConvertAPLChars(); }
		/// <summary>
		/// Returns the read-only xValueTagStyles help. Its sample grid holds eighteen names as
		/// three rows of six.
		/// </summary>
		public string ValueTagStylesDoc()
		{ return @"The xValueTagStyles read-only property returns the possible values for the xValueTagStyle property

Syntax:   valuetagstyles←'ff.cc'⎕wi'*xValueTagStyles'

Example:
      ]chart3d
      TELPRINT⊃⎕wi'*xValueTagStyles'
Angled            Duration      Inside  Normal  RecolorOutside  ShowAllTags
Center            Hints         Left    Opaque  Right           Tips
CumulativeValues  InheritColor  Middle  Radial  SectorValues    Vertical

See also:
      ValueTagStyle
".ConvertAPLChars(); }

		/// <summary>
		/// Returns the read-only xVersion help, which shows only the reading form of the syntax
		/// because the property has no setter, and leaves See also empty.
		/// </summary>
		public string VersionDoc()
		{ return @"The xVersion read-only property returns the current version of the WELROFEN.Charts DLL

Syntax:   version←'ff.cc'⎕wi'*xVersion'

Example:
      Sample3DTower
      ⎕wi'*xVersion'
2.5.0.0

See also:

".ConvertAPLChars(); }
		/// <summary>
		/// Returns the xViewPoint help, which describes a roll, pitch and yaw vector with values
		/// from 0 to 360. After the first sample, roll is raised by 10 at each step from 20 to 50
		/// while pitch stays at 10 and yaw at 30.
		/// </summary>
		public string ViewPointDoc()
		{ return @"The xViewPoint property lets you get or set the view point from which you view a 3D chart

Syntax:   viewpoint←'ff.cc'⎕wi'*xViewPoint'
          'ff.cc'⎕wi'*xViewPoint'viewpoint

viewpoint:  a 3-element numeric vector
      [1]= roll
      [2]= pitch
      [3]= yaw
      Use values between 0 and 360

Example:
      Sample3DTower
      ⎕wi'*xViewPoint'10 20 30
      ⎕wi'*xViewPoint'20 10 30
      ⎕wi'*xViewPoint'30 10 30
      ⎕wi'*xViewPoint'40 10 30
      ⎕wi'*xViewPoint'50 10 30

See also:

".ConvertAPLChars(); }

		#endregion
	}
}
