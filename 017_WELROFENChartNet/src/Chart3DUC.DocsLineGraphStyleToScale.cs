/*
 * Supplies the help text for a run of chart properties, from the curve-chart line styles through
 * to the font and symbol scale, with one public parameterless method per property. Each method
 * returns a verbatim string literal that holds the syntax lines, an APL usage example and a "See
 * also" list, and passes it through ConvertAPLChars before returning it. The methods share no
 * fields or state, so callers may invoke them in any order and any number of times. The conversion
 * runs again on every call, because nothing is cached. Most settable style properties have a
 * companion method for the read-only list of allowed values, and each text names its partner under
 * "See also".
 */
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace WELROFEN.ChartNet
{
	public partial class Chart3DUC : EmbeddableUserControl, IChart3DUC, IProvideClassInfo
	{
		/// <summary>
		/// Returns the help for the property that sets the style list of curve charts. It takes the
		/// text as one comma-separated string, as the example round-trips
		/// 'ExplodeAxes,Risers,ModelFit'.
		/// </summary>
		public string LineGraphStyleDoc()
		{
			// In a verbatim literal, line breaks and leading spaces in the source become part of
			// the returned text. Re-indenting these lines therefore changes how the examples line
			// up when shown. The closing quote starts its own line, so the text ends with a line
			// break. Only a doubled quote needs escaping here, and backslashes stay literal.
			return @"The xLineGraphStyle property lets you get or set the styles for curve charts

Syntax:   linegraphstyle←'cc'⎕wi'xLineGraphStyle'
          'cc'⎕wi'xLineGraphStyle'linegraphstyle
or:       linegraphstyle←'ff.cc'⎕wi'*xLineGraphStyle'
          'ff.cc'⎕wi'*xLineGraphStyle'linegraphstyle

linegraphstyle: a comma separated list of styles (see xLineGraphStyles for
          a list of possible styles)

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'curve'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xLineGraphStyle' 'ExplodeAxes,Risers,ModelFit'
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xLineGraphStyle'
ExplodeAxes,Risers,ModelFit

Former example (ActiveX way):
      SampleCurves
      ⎕wi'*xTopMost'1 ⋄ ⎕wi'*xReflect'1   
      ⎕wi'*xLineGraphStyle' 'ExplodeAxes,Risers,ModelFit'

See also:
      LineGraphStyles
".ConvertAPLChars();
		}

		/// <summary>
		/// Companion to LineGraphStyleDoc. It documents the read-only list of values that the style
		/// string may contain.
		/// </summary>
		public string LineGraphStylesDoc()
		{
			// The example prints the list length with ⍴ and then the names laid out in columns.
			// That layout is typed into the literal by hand, so a change to the set of styles must
			// be copied here, and the count above it must be updated to match.
			return @"The xLineGraphStyles read-only property returns the possible values for the LineGraphStyle property

Syntax:   linegraphstyles←'cc'⎕wi'xLineGraphStyles'
or:       linegraphstyles←'ff.cc'⎕wi'*xLineGraphStyles'

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      ⍴'cc'⎕wi'xLineGraphStyles'
28

Former example (ActiveX way):
      FormChartBasic3D''
      TELPRINT⊃⎕wi'*xLineGraphStyles'
AnnotateModel  CroppedAxes  GridLines    ModelFit     Risers          TrendLine
ArrowLines     Curves       GrowthCurve  NoAxes       SegmentLines    ValueTags
CellsCreated   ExplodeAxes  HaloMarkers  NoLines      SkipRepeats     XYPlot
Clipped        Filled       Indexed      OnTopModel   SkipRuns
CrispEdges     FrameAxes    Markers      OverlayGrid  SurfaceShading

See also:
      LineGraphStyle
".ConvertAPLChars();
		}

		/// <summary>
		/// Returns the help for the per-series line style property. Unlike the graph-style
		/// properties, this one takes numeric codes, one per series, as the 0 1 2 example shows.
		/// </summary>
		public string LineStyleDoc()
		{
			// Some example lines end in trailing spaces. A verbatim literal keeps them as part of
			// the returned text.
			return @"The xLineStyle property lets you get or set the line style of each series of curve charts

Syntax:   linestyle←'cc'⎕wi'xLineStyle'
          'cc'⎕wi'xLineStyle'linestyle
or:       linestyle←'ff.cc'⎕wi'*xLineStyle'
          'ff.cc'⎕wi'*xLineStyle'linestyle

linestyle: a comma separated list of styles (see xLineStyles for
          a list of possible styles)

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'curve'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xLineStyle'(0 1 2)
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xLineStyle'
0 1 2

Former example (ActiveX way):
      SampleCurves
      ⎕wi'*xTopMost'1 ⋄ ⎕wi'*xReflect'1   
      TELPRINT⊃⎕wi'*xLineStyles'
0=Solid[default]  1=Dash  2=DashDot  3=DashDotDot  4=Dot  5=Invisible
      ⎕wi'*xLineStyle' 0 1 2 3 4

See also:
      LineStyles
".ConvertAPLChars();
		}

		/// <summary>
		/// Documents the read-only list of line style codes. The code-to-name table repeats the one
		/// in LineStyleDoc's example, so edit both together if a code changes.
		/// </summary>
		public string LineStylesDoc()
		{
			// This text gives the codes one per line for the newer call and on a single line for
			// the older call. Both forms are plain text inside the literal.
			return @"The xLineStyles read-only property returns the possible values for the LineStyle property

Syntax:   linestyles←'cc'⎕wi'xLineStyles'
or:       linestyles←'ff.cc'⎕wi'*xLineStyles'

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      ⊃'cc'⎕wi'xLineStyles'
0=Solid[default]
1=Dash
2=DashDot
3=DashDotDot
4=Dot
5=Invisible

Former example (ActiveX way):
      ]chart3d
      TELPRINT⊃⎕wi'*xLineStyles'
0=Solid[default]  1=Dash  2=DashDot  3=DashDotDot  4=Dot  5=Invisible

See also:
      LineStyle
".ConvertAPLChars();
		}

		/// <summary>
		/// Returns the help for line thickness. The text lets callers pass either one value for all
		/// lines or one value per series. With three series, (1 2 3) gives widths 1, 2 and 3 in
		/// series order.
		/// </summary>
		public string LineWidthDoc()
		{
			return @"The xLineWidth property lets you get or set the chart lines thicknesses

Syntax:   linewidth←'cc'⎕wi'xLineWidth'
          'cc'⎕wi'xLineWidth'linewidth
or:       linewidth←'ff.cc'⎕wi'*xLineWidth'
          'ff.cc'⎕wi'*xLineWidth'linewidth

linewidth: a single floating point value or a vector of as many
      floating point values as there are series in the chart

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'curve'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xLineWidth'(1 2 3)
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xLineWidth'
1 2 3

Former example (ActiveX way):
      SampleCurves ⋄ ⎕wi'*xTopMost'1 ⋄ ⎕wi'*xReflect'1
      ⎕wi'*xLineWidth' 
0.8 ⍝ the default
      ⎕wi'*xLineWidth' 1.1
      ⎕wi'*xLineWidth' 1.1 0.8 2 3 4

See also:
      LineStyle
".ConvertAPLChars();
		}

		/// <summary>
		/// Returns the help for the missing-value marker that the chart substitutes for absent or
		/// padded data points.
		/// </summary>
		public string MissingValueDoc()
		{
			// The curly quotes around ‘bridge’ are ordinary characters in a verbatim literal and
			// need no escaping. This text ends with an empty "See also:" section.
			return @"The xMissingValue property lets you get or set the chart series missing value

Syntax:   missingvalue←'cc'⎕wi'xMissingValue'
          'cc'⎕wi'xMissingValue'missingvalue
or:       missingvalue←'ff.cc'⎕wi'*xMissingValue'
          'ff.cc'⎕wi'*xMissingValue'missingvalue

missingvalue:  a floating point number representing the missing value

Note: The effect of setting it to zero is to make line graphs skip over zero values, rather 
      than drawing an annoying line down to the axis wherever zero is hit. When you plot an array 
      of data with differing numbers of elements, SharpPlot automatically pads the shorter series 
      with the current missing-value setting.
      By default, line-graphs simply ‘bridge’ the missing points by joining the points on either side. 
      Use the segmented lines style to have the line broken wherever data is missing.

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xMissingValue'¯1
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xMissingValue'
¯1

Former example (ActiveX way):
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
".ConvertAPLChars();
		}

		/// <summary>
		/// Documents the read-only list of style names accepted as the sixth argument of AddNote.
		/// </summary>
		public string NoteStylesDoc()
		{
			// The example's count of 13 matches the 13 names in the two printed rows: seven in the
			// first row and six in the second.
			return @"The xNoteStyles read-only property returns the possible values for the AddNote 6th argument

Syntax:   notestyles←'cc'⎕wi'xNoteStyles'
or:       notestyles←'ff.cc'⎕wi'*xNoteStyles'

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      ⍴'cc'⎕wi'xNoteStyles'
13

Former example (ActiveX way):
      ]chart3d
      TELPRINT⊃⎕wi'*xNoteStyles'
Absolute  Bottom  CenterAlign  Middle  Percentage  Rounded   TopAlign
Baseline  Boxed   Cropped      Opaque  RightAlign  Shadowed

See also:
      AddNote
".ConvertAPLChars();
		}

		/// <summary>
		/// Returns the help for the background colour. Its text marks the property as set-only, so
		/// it shows no getter syntax line, unlike the other property texts.
		/// </summary>
		public string OutsideColorDoc()
		{
			// The syntax braces mark the nested optional arguments: rgb alone, rgb with a
			// fillStyle, or all three. The packed single-number form follows R+256×G+65536×B. For
			// the example colour 230 230 255, that gives 230+58880+16711680 = 16770790.
			return @"The xOutsideColor property lets you set the background color for your 3D charts (set only property)

Syntax:   'cc'⎕wi'xOutsideColor'rgb{fillStyle{edgeWidth}}
or:       'ff.cc'⎕wi'*xOutsideColor'rgb{fillStyle{edgeWidth}}

rgb:        an RGB 3-element integer vector (red, green, blue)
            (with a fillStyle, version 3.00 also takes the single number R+256×G+65536×B)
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
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xOutsideColor'(230 230 255)
      'cc'⎕wi'XRedraw'

Former example (ActiveX way):
      Sample3DAltitude ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xOutsideColor'255 0 0
      ⎕wi'*xOutsideColor'(255 0 0)'GradientTopRight'
      ⎕wi'*xOutsideColor'(255 0 0)'GradientBottomRight'8

See also:
      FillStyles
".ConvertAPLChars();
		}

		/// <summary>
		/// Returns the help for the 3D perspective distance. The text gives the accepted range as 1
		/// to 100, with 0 as a special isometric setting.
		/// </summary>
		public string PerspectiveDoc()
		{
			// The doubled quotes around camera are the verbatim-literal escape. They come out as a
			// single pair of double quotes in the returned text.
			return @"The xPerspective property lets you get or set the perspective distortion for 3D charts

Syntax:   perspective←'cc'⎕wi'xPerspective'
          'cc'⎕wi'xPerspective'perspective
or:       perspective←'ff.cc'⎕wi'*xPerspective'
          'ff.cc'⎕wi'*xPerspective'perspective

perspective: a floating point scalar representing the distance from which the ""camera""
      is from the plot. Values could be set between 1 and 100.  For values larger or 
      equal to 50, the verticals become vertical.  Use a value of 0 to create
      Excel-like isometric 3D charts.

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xPerspective'20
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xPerspective'
20

Former example (ActiveX way):
      Sample3DTower ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xPerspective'
12  ⍝ the default
      ⎕wi'*xPerspective'6
      ⎕wi'*xPerspective'30
      ⎕wi'*xPerspective'100
      ⎕wi'*xPerspective'1  ⍝ for modern art psychedelic effect

See also:

".ConvertAPLChars();
		}

		/// <summary>
		/// Returns the help for the style list of planes charts. It takes the same comma-separated
		/// form as the other style properties, as in 'WallShading,GridLines'.
		/// </summary>
		public string PlanesStyleDoc()
		{
			return @"The xPlanesStyle property lets you get or set the style for planes charts

Syntax:   planesstyle←'cc'⎕wi'xPlanesStyle'
          'cc'⎕wi'xPlanesStyle'planesstyle
or:       planesstyle←'ff.cc'⎕wi'*xPlanesStyle'
          'ff.cc'⎕wi'*xPlanesStyle'planesstyle

planestyle: a comma separated list of styles (see xPlanesStyles for
          a list of possible styles)

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'planes'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xPlanesStyle' 'WallShading,GridLines'
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xPlanesStyle'
WallShading,GridLines

See also:
      PlanesStyles
".ConvertAPLChars();
		}

		/// <summary>
		/// Documents the read-only list of allowed planes styles. The example count of 20 matches
		/// the four printed rows of five names each.
		/// </summary>
		public string PlanesStylesDoc()
		{
			return @"The xPlanesStyles read-only property returns the possible values for the PlanesStyle property

Syntax:   planesstyles←'cc'⎕wi'xPlanesStyles'
or:       planesstyles←'ff.cc'⎕wi'*xPlanesStyles'

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      ⍴'cc'⎕wi'xPlanesStyles'
20

Former example (ActiveX way):
      ]chart3d
      TELPRINT⊃⎕wi'*xPlanesStyles'   
AltitudeShading  FlatText     Lines      ProjectContours  TiledSurface
Contours         GridLines    ModelFit   Risers           TrendSurface
Curves           HaloMarkers  NoAxes     ScaleBar         WallShading
Fine             Indexed      NoMarkers  SurfaceShading   XYPlot

See also:
      PlanesStyle
".ConvertAPLChars();
		}

		/// <summary>
		/// Returns the help for the polar chart style list. Its example reads back a three-style
		/// value before setting a different three-style value.
		/// </summary>
		public string PolarChartStyleDoc()
		{
			return @"The xPolarChartStyle property lets you get or set the polar chart style

Syntax:   polarchartstyle←'cc'⎕wi'xPolarChartStyle'
          'cc'⎕wi'xPolarChartStyle'polarchartstyle
or:       polarchartstyle←'ff.cc'⎕wi'*xPolarChartStyle'
          'ff.cc'⎕wi'*xPolarChartStyle'polarchartstyle

polarchartstyle: a comma separated list of styles (see xPolarChartStyles for
          a list of possible styles)

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'polar'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xPolarChartStyle' 'GridLines,Markers'
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xPolarChartStyle'
GridLines,Markers

Former example (ActiveX way):
      SamplePolar ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xPolarChartStyle'
Risers,ArrowLines,NoLines
      ⎕wi'*xPolarChartStyle' 'SurfaceShading,HaloMarkers,Risers'

See also:
      PolarChartStyles
".ConvertAPLChars();
		}

		/// <summary>
		/// Documents the read-only list of allowed polar chart styles. The 19 in the example equals
		/// three rows of five names plus a last row of four.
		/// </summary>
		public string PolarChartStylesDoc()
		{
			// The blank-looking line after the syntax lines holds a single space. The verbatim
			// literal keeps that space in the returned text.
			return @"The xPolarChartStyles read-only property returns the possible values for the PolarChartStyle property

Syntax:   polarchartstyles←'cc'⎕wi'xPolarChartStyles'
or:       polarchartstyles←'ff.cc'⎕wi'*xPolarChartStyles'
 
Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      ⍴'cc'⎕wi'xPolarChartStyles'
19

Former example (ActiveX way):
      FormChartBasic3D''
      TELPRINT⊃⎕wi'*xPolarChartStyles' 
ArrowLines   GridLines     Markers       OverlayGrid  SurfaceShading
ClockFace    HaloMarkers   NoAxes        Risers       ValueTags
CompassPlot  HollowCenter  NoLines       SkipRepeats  XYPlot
Curves       Indexed       OriginMarker  SkipRuns

See also:
      PolarChartStyle
".ConvertAPLChars();
		}

		/// <summary>
		/// Returns the help for the flag that decides whether setting a property redraws the chart
		/// at once. The text gives 0 as the default, which leaves redrawing to XRedraw.
		/// </summary>
		public string ReflectDoc()
		{
			// The opening sentence is split across two source lines, so the returned text breaks
			// mid-sentence at that point.
			return @"The xReflect lets you indicate if setting any new property should immediately
redraw the chart or not

Syntax:    reflect←'cc'⎕wi'xReflect'
           'cc'⎕wi'xReflect'reflect
or:        reflect←'ff.cc'⎕wi'*xReflect'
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
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xReflect'1
      'cc'⎕wi'xReflect'
1

Former example (ActiveX way):
      SampleFitSurface
      ⎕wi'*xReflect'1
      ⎕wi'*xReflect'1
      ⎕wi'*xFitSurfaceStyle'
WallShading,ModelFit,Risers
      ⎕wi'*xFitSurfaceStyle' 'WallShading,ModelFit,Risers,GridLines'
      ⎕wi'*xSymbol' 'ball'

See Also:
   XRedraw
".ConvertAPLChars();
		}

		/// <summary>
		/// Returns the help for the style list of response plots. Its former example reads back
		/// four styles and then replaces them with a different four.
		/// </summary>
		public string ResponseStyleDoc()
		{
			return @"The xResponseStyle property lets you get or set the style for Response plots

Syntax:   responsestyle←'cc'⎕wi'xResponseStyle'
          'cc'⎕wi'xResponseStyle'responsestyle
or:       responsestyle←'ff.cc'⎕wi'*xResponseStyle'
          'ff.cc'⎕wi'*xResponseStyle'responsestyle

responsestyle: a comma separated list of styles (see xResponseStyles for
          a list of possible styles)

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'response'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xResponseStyle' 'WallShading,GridLines'
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xResponseStyle'
WallShading,GridLines

Former example (ActiveX way):
      Sample3DResponse ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xResponseStyle' 
WallShading,GridLines,Markers,TiledSurface
      ⎕wi'*xResponseStyle' 'WallShading,TiledSurface,AltitudeShading,NoAxes'

See also:
      ResponseStyles
".ConvertAPLChars();
		}

		/// <summary>
		/// Documents the read-only list of allowed response styles. The example count of 15 matches
		/// the three printed rows of five names.
		/// </summary>
		public string ResponseStylesDoc()
		{
			return @"The xResponseStyles read-only property returns the possible values for the ResponseStyle property

Syntax:   responsestyles←'cc'⎕wi'xResponseStyles'
or:       responsestyles←'ff.cc'⎕wi'*xResponseStyles'

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      ⍴'cc'⎕wi'xResponseStyles'
15

Former example (ActiveX way):
      ]chart3d
      TELPRINT⊃⎕wi'*xResponseStyles' 
AltitudeShading  Fine       GridLines    NoAxes   ScaleBar
Contours         FlatText   HaloMarkers  NoLines  TiledSurface
Curves           ForceZero  Markers      Risers   WallShading

See also:
      ResponseStyle
".ConvertAPLChars();
		}

		/// <summary>
		/// Returns the help for the right margin. The text states the value in pixels and gives the
		/// default as ¯999.25, written with APL's high minus as in the other examples.
		/// </summary>
		public string RightMarginDoc()
		{
			// This text lists four related margin entries under "See also", indented with three
			// spaces rather than the six used elsewhere.
			return @"The xRightMargin property lets you get or set the chart right margin

Syntax:   rightmargin←'cc'⎕wi'xRightMargin'
          'cc'⎕wi'xRightMargin'rightmargin
or:       rightmargin←'ff.cc'⎕wi'*xRightMargin'
          'ff.cc'⎕wi'*xRightMargin'rightmargin

rightmargin:  a double value representing the right margin in pixels

Note: the default value is ¯999.25

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xRightMargin'80
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xRightMargin'
80

Former example (ActiveX way):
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
".ConvertAPLChars();
		}

		/// <summary>
		/// Returns the help for the boolean that shows or hides risers. The text limits the
		/// property to FitSurface plots, and its example sets the chart type to fitsurface before
		/// using it.
		/// </summary>
		public string RisersDoc()
		{
			return @"The xRisers property lets you display or hide risers for FitSurface plots

Syntax:   risers←'cc'⎕wi'xRisers'
          'cc'⎕wi'xRisers'risers
or:       risers←'ff.cc'⎕wi'*xRisers'
          'ff.cc'⎕wi'*xRisers'risers

risers: a boolean scalar
      0= do not display risers
      1= display risers

Note: this property applies only to FitSurface plots

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'fitsurface'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xRisers'1
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xRisers'
1

Former example (ActiveX way):
      Sample3DFitSurface
      ⎕wi'*xRisers'0
      ⎕wi'*xRisers'1

See also:

".ConvertAPLChars();
		}

		/// <summary>
		/// Returns the help for the scale applied to fonts and symbols. The text gives a default of
		/// 1 and shows both 1.2 and 0.8, each followed by an explicit XRedraw.
		/// </summary>
		public string ScaleDoc()
		{
			// Like the other texts, this literal ends with a "See also:" line followed by a line
			// break. Here the section is left with no entries.
			return @"The xScale property lets you get or set the scale with which font and symbols are
drawn on a chart

Syntax:   scale←'cc'⎕wi'xScale'
          'cc'⎕wi'xScale'scale
or:       scale←'ff.cc'⎕wi'*xScale'
          'ff.cc'⎕wi'*xScale'scale

scale: a floating point number (default=1)
      Use a value slightly higher than 1 for larger fonts and symbols
      Use a value lower then 1 for smaller fonts and symbols

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xScale'0.8
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xScale'
0.8

Former example (ActiveX way):
      SampleCurves ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xScale'1.2 ⋄ ⎕wi'*XRedraw'
      ⎕wi'*xScale'0.8 ⋄ ⎕wi'*XRedraw'

See also:
".ConvertAPLChars();
		}
	}
}
