/*
 * Supplies fixed help text for the Y-axis and Z-axis properties of the 3D chart control. Each
 * method is a parameterless instance method. It returns one verbatim string literal after passing
 * it through ConvertAPLChars. The methods share no state and need no call order, and each call
 * builds its text on its own. Every method is named after the property it documents plus a "Doc"
 * suffix.
 */
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace WELROFEN.ChartNet
{
    public partial class Chart3DUC : EmbeddableUserControl, IChart3DUC, IProvideClassInfo
    {
        /// <summary>
        /// Returns help for xYAxisFormat. The text tells readers that drawing ignores this format
        /// and points them to xYLabelFormat, so edits here should keep the two pages consistent.
        /// </summary>
        public string YAxisFormatDoc()
        {
            // The verbatim literal keeps every space and line break exactly as written.
            // Re-indenting these lines in the editor changes the help the user sees. The closing
            // quote on its own line adds a final newline.
            return
@"The xYAxisFormat property lets you get or set the format used to draw the Y-Axis labels

Syntax:   yaxisformat←'cc'⎕wi'xYAxisFormat'
          'cc'⎕wi'xYAxisFormat'yaxisformat
or:       yaxisformat←'ff.cc'⎕wi'*xYAxisFormat'
          'ff.cc'⎕wi'*xYAxisFormat'yaxisformat

yaxisformat:  a .Net compatible format string specification

Note: this property is kept, but the drawing of the chart does not use it: to format the
      Y-Axis labels, use the xYLabelFormat property
      
Note:
Look at:  http://www.cheat-sheets.org/saved-copy/msnet-formatting-strings.pdf
for a cheat sheet about .Net format strings.  Look particularly at the
""Custom Numeric Format Strings Output Examples"" at the bottom right of
the page are these are easy to understand and the ones you most likely
want to use.

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xYAxisFormat' '0.0'
      'cc'⎕wi'xYAxisFormat'
0.0

Former example (ActiveX way):
      SampleCurves ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xScale'0.7 ⋄ ⎕wi'*XRedraw'
      ⎕wi'*xYAxisFormat' '#.00'
      ⎕wi'*xYAxisFormat' '0.0'

See also:
      XAxisFormat
      ZAxisFormat
".ConvertAPLChars();
        }

        /// <summary>
        /// Returns help for xYAxisStyle, whose value the text describes as a comma-separated list
        /// of style names drawn from xYAxisStyles, for example 'GridLines,ForceZero'.
        /// </summary>
        public string YAxisStyleDoc()
        {
            // Inside a verbatim literal only a doubled double quote needs escaping. The APL single
            // quotes in the examples pass through unchanged, so 'cc' appears to the reader exactly
            // as typed.
            return
@"The xYAxisStyle property lets you get or set the style for the Y-Axis of your chart

Syntax:   yaxisstyle←'cc'⎕wi'xYAxisStyle'
          'cc'⎕wi'xYAxisStyle'yaxisstyle
or:       yaxisstyle←'ff.cc'⎕wi'*xYAxisStyle'
          'ff.cc'⎕wi'*xYAxisStyle'yaxisstyle

yaxisstyle:   a comma separated list of styles (see xYAxisStyles for
          a list of possible styles)

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xYAxisStyle' 'GridLines,ForceZero'
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xYAxisStyle'
GridLines,ForceZero

Former example (ActiveX way):
      SampleTrendCurves ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xYAxisStyle' 'InsideLabels'
      ⎕wi'*xYAxisStyle' 'InsideLabels,AboveGrid'
      ⎕wi'*xYAxisStyle' 'InsideLabels,AboveGrid,LogScale'

See also:
      XAxisStyle, XAxisStyles
      YAxisStyles
      ZAxisStyle, ZAxisStyles
".ConvertAPLChars();
        }

        /// <summary>
        /// Returns help for the read-only xYAxisStyles list. The sample result of 30 matches the
        /// thirty names in the six-by-five table of the older-style example.
        /// </summary>
        public string YAxisStylesDoc()
        {
            // The name table is aligned with spaces inside the literal. Adding or renaming a style
            // means realigning the columns by hand so the five-column layout still lines up.
            return
@"The xYAxisStyles read-only property returns the possible values for the YAxisStyle property

Syntax:   yaxisstyles←'cc'⎕wi'xYAxisStyles'
or:       yaxisstyles←'ff.cc'⎕wi'*xYAxisStyles'

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      ⍴'cc'⎕wi'xYAxisStyles'
30

Former example (ActiveX way):
      ]chart3d
      TELPRINT⊃⎕wi'*xYAxisStyles'
AboveGrid        ClampToAxis    FlatText       Latitude      OverlayGrid
AngledLabels     Clipped        ForceZero      LeftAxis      PlainAxis
ArrowedAxis      Date           GridLines      LogScale      RightAxis
AtEndCaption     DuplicateAxes  InsideLabels   MiddleLabels  StayAtEdge
BalancedAxis     Duration       InvertAxis     NoAxis        Synchronised
CenteredCaption  ExactFit       InvisibleAxis  NoLabels      Time

See also:
      XAxisStyle, XAxisStyles
      YAxisStyle
      ZAxisStyle, ZAxisStyles
".ConvertAPLChars();
        }

        /// <summary>
        /// Returns help for xYAxisTitle. The text states that assigning an empty string removes the
        /// title rather than leaving a blank caption.
        /// </summary>
        public string YAxisTitleDoc()
        {
            // The older-style example sets xLeftMargin to 30 before assigning a long title. It
            // shows the title needing room at the left edge of the chart.
            return
@"The xYAxisTitle property lets you get or set the Y-Axis title

Syntax:   yaxistitle←'cc'⎕wi'xYAxisTitle'
          'cc'⎕wi'xYAxisTitle'yaxistitle
or:       yaxistitle←'ff.cc'⎕wi'*xYAxisTitle'
          'ff.cc'⎕wi'*xYAxisTitle'yaxistitle

yaxistitle: a character string representing the Y-Axis title

Note:
The title can be removed by setting the xYAxisTitle property to an empty string

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xYAxisTitle' 'Series'
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xYAxisTitle'
Series

Former example (ActiveX way):
      SampleCurves ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xLeftMargin' 30
      ⎕wi'*xYAxisTitle' 'Deaths per 1000 births'

See also:
      Title, SubTitle
      XAxisTitle
      ZAxisTitle
".ConvertAPLChars();
        }

        /// <summary>
        /// Returns help for xYLabelFormat, the property the xYAxisFormat text names as the one that
        /// actually formats Y-axis labels.
        /// </summary>
        public string YLabelFormatDoc()
        {
            // The sample format '0.0' is a .NET custom numeric format. Under it, a label value of
            // 42 would read 42.0 and 7.25 would read 7.3 under the usual rounding.
            return
@"The xYLabelFormat property lets you get or set the format for Y-Axis labels

Syntax:   ylabelformat←'cc'⎕wi'xYLabelFormat'
          'cc'⎕wi'xYLabelFormat'ylabelformat
or:       ylabelformat←'ff.cc'⎕wi'*xYLabelFormat'
          'ff.cc'⎕wi'*xYLabelFormat'ylabelformat

ylabelformat:  a .Net compatible formaty string specification
      
Note:
Look at:  http://www.cheat-sheets.org/saved-copy/msnet-formatting-strings.pdf
for a cheat sheet about .Net format strings.  Look particularly at the
""Custom Numeric Format Strings Output Examples"" at the bottom right of
the page are these are easy to understand and the ones you most likely
want to use.

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xYLabelFormat' '0.0'
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xYLabelFormat'
0.0

Former example (ActiveX way):
      SampleCurves ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xScale'.8 ⋄ ⎕wi'*XRedraw'
      ⎕wi'*xYLabelFormat' '#.00'

See also:
      XLabelFormat
      ZLabelFormat
".ConvertAPLChars();
        }

        /// <summary>
        /// Returns help for xYLabels. The text lists five rules: labels are reused cyclically,
        /// extras are dropped, a single label repeats, invalid labels fall back to defaults, and
        /// crowded labels are skipped.
        /// </summary>
        public string YLabelsDoc()
        {
            // As a worked case of the cyclic rule, the three labels North, South, East on five
            // ticks would read North South East North South. On two ticks they would read North
            // South.
            return
@"The xYLabels property lets you get or set the Y-Axis labels

Syntax:   ylabels←'cc'⎕wi'xYLabels'
          'cc'⎕wi'xYLabels'ylabels
or:       ylabels←'ff.cc'⎕wi'*xYLabels'
          'ff.cc'⎕wi'*xYLabels'ylabels

ylabels:  a string or a nested vector of strings representing the
      Y-Axis labels

Notes: 
1. if you provide less labels than there are Y-Axis ticks, the
   system uses your labels cyclically
2. if you provide more labels than the N Y-Axis ticks, the
   system uses only the N first labels you provide
3. you can provide a single label, in which case the label is repeated
   at each tick
4. if you provide invalid labels (i.e. for example numeric values) your
   labels are ignored and the system displays its set of default labels
5. if there is not enough room to display all labels, some are skipped

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xYLabels'('North' 'South' 'East')
      'cc'⎕wi'XRedraw'
      ⍴'cc'⎕wi'xYLabels'
3

Former example (ActiveX way):
      FormChartBasic3D''
      ⎕wi'*xYLabels'

      ⎕wi'*xYLabels' (⍕¨⍳10)
      ⎕wi'*xYLabels' (⊂'12')
      ⎕wi'*xXLabels' '13'
      ⎕wi'*xYLabels' (⍕¨⍳100)
      ⎕wi'*xYLabels' ((⊂'Point '),¨⍕¨⍳100)

See also:
      XLabels, XLabelFormat
      YLabelFormat
      ZLabelFormat
".ConvertAPLChars();
        }

        /// <summary>
        /// Returns help for xYMajorStep, the spacing between consecutive major ticks on the Y axis.
        /// The older-style sample reports 0 before any step is assigned.
        /// </summary>
        public string YMajorStepDoc()
        {
            // The older-style example doubles the step from 4 to 8 to 16 and then jumps to 160. It
            // shows ticks thinning out as the step grows.
            return
@"The xYMajorStep property lets you get or set the major tick step for the Y-Axis

Syntax:   ymajorstep←'cc'⎕wi'xYMajorStep'
          'cc'⎕wi'xYMajorStep'ymajorstep
or:       ymajorstep←'ff.cc'⎕wi'*xYMajorStep'
          'ff.cc'⎕wi'*xYMajorStep'ymajorstep

ymajorstep: a numeric scalar representing the distance between 2 consecutive 
      major ticks on the Y-Axis

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xYMajorStep'1
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xYMajorStep'
1

Former example (ActiveX way):
      FormChartBasic3D'' 
      ⎕wi'*xYMajorStep' 
0
      ⎕wi'*xYMajorStep' 4
      ⎕wi'*xYMajorStep' 8
      ⎕wi'*xYMajorStep' 16
      ⎕wi'*xYMajorStep' 160

See also:
      XMajorStep
      ZMajorStep
".ConvertAPLChars();
        }

        /// <summary>
        /// Returns help for xYMax. The text asks that YMin be set below the intended maximum first,
        /// so the range stays ordered while each value is assigned.
        /// </summary>
        public string YMaxDoc()
        {
            // The older-style example keeps that order. It sets YMin to 10 and then YMax to 100
            // and then 40, so the maximum stays above the minimum at every step.
            return
@"The xYMax property lets you get or set the maximum value for the Y-Axis

Syntax:   ymax←'cc'⎕wi'xYMax'
          'cc'⎕wi'xYMax'ymax
or:       ymax←'ff.cc'⎕wi'*xYMax'
          'ff.cc'⎕wi'*xYMax'ymax

ymax: a numeric scalar representing the maximum value on the Y-Axis

Note:  if you want to set the YMax property be sure to set the YMin property to
a value smaller than YMax first

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xYMax'4
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xYMax'
4

Former example (ActiveX way):
      SampleCurves ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xYMin'10 
      ⎕wi'*xYMax'100  
      ⎕wi'*xYMax'40  

See also:
      XMax, XMin
      YMin
      ZMax, ZMin
".ConvertAPLChars();
        }

        /// <summary>
        /// Returns help for xYMin. It mirrors the YMax page: YMax should already exceed the new
        /// minimum before YMin is assigned.
        /// </summary>
        public string YMinDoc()
        {
            // The example sets YMax to 60 first, then YMin to ¯20, 20 and 10. The APL high minus
            // marks ¯20 as negative 20, and every value stays below 60.
            return
@"The xYMin property lets you get or set the minimum value on the Y-Axis

Syntax:   ymin←'cc'⎕wi'xYMin'
          'cc'⎕wi'xYMin'ymin
or:       ymin←'ff.cc'⎕wi'*xYMin'
          'ff.cc'⎕wi'*xYMin'ymin

ymin: a numeric scalar representing the minimum value on the Y-Axis

Note:  if you want to set the YMin property be sure to set the YMax property to 
a value larger than YMin first

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xYMin'0
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xYMin'
0

Former example (ActiveX way):
      SampleCurves ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xYMax'60
      ⎕wi'*xYMin'¯20
      ⎕wi'*xYMin'20
      ⎕wi'*xYMin'10

See also:
      XMax, XMin
      YMax
      ZMax, ZMin
".ConvertAPLChars();
        }

        /// <summary>
        /// Returns help for xZAxisFormat, the Z-axis counterpart of xYAxisFormat. The text likewise
        /// says drawing ignores it and points to xZLabelFormat.
        /// </summary>
        public string ZAxisFormatDoc()
        {
            // The older-style sample format '0 ft' mixes a digit placeholder with literal text. A
            // value of 1200 would show as 1200 ft.
            return
@"The xZAxisFormat property lets you get or set the format used to draw the Z-Axis
labels for 3D charts

Syntax:   zaxisformat←'cc'⎕wi'xZAxisFormat'
          'cc'⎕wi'xZAxisFormat'zaxisformat
or:       zaxisformat←'ff.cc'⎕wi'*xZAxisFormat'
          'ff.cc'⎕wi'*xZAxisFormat'zaxisformat

zaxisformat:  a .Net compatible format string specification

Note: this property is kept, but the drawing of the chart does not use it: to format the
      Z-Axis labels, use the xZLabelFormat property
      
Note:
Look at:  http://www.cheat-sheets.org/saved-copy/msnet-formatting-strings.pdf
for a cheat sheet about .Net format strings.  Look particularly at the
""Custom Numeric Format Strings Output Examples"" at the bottom right of
the page are these are easy to understand and the ones you most likely
want to use.

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xZAxisFormat' '0.0'
      'cc'⎕wi'xZAxisFormat'
0.0

Former example (ActiveX way):
      Sample3DAltitude ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xZAxisFormat' '0 ft'

See also:
      XAxisFormat
      YAxisFormat
".ConvertAPLChars();
        }

        /// <summary>
        /// Returns help for xZAxisStyle, a comma-separated style list whose allowed names come from
        /// xZAxisStyles.
        /// </summary>
        public string ZAxisStyleDoc()
        {
            // The older-style example first lists the seven allowed Z styles. It then builds the
            // style up one name at a time, from FlatText to FlatText,GridLines,ForceZero.
            return
@"The xZAxisStyle property lets you get or set the style for the Z-Axis for 3D charts

Syntax:   zaxisstyle←'cc'⎕wi'xZAxisStyle'
          'cc'⎕wi'xZAxisStyle'zaxisstyle
or:       zaxisstyle←'ff.cc'⎕wi'*xZAxisStyle'
          'ff.cc'⎕wi'*xZAxisStyle'zaxisstyle

zaxisstyle:   a comma separated list of styles (see xZAxisStyles for
          a list of possible styles)

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xZAxisStyle' 'GridLines,ForceZero'
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xZAxisStyle'
GridLines,ForceZero

Former example (ActiveX way):
      Sample3DTower
      ⎕wi'*xZAxisStyles'
 AtEndCaption ExactFit FlatText ForceZero GridLines NoLabels PlainAxis
      ⎕wi'*xZAxisStyle'

      ⎕wi'*xZAxisStyle' 'FlatText'
      ⎕wi'*xZAxisStyle' 'FlatText,GridLines'
      ⎕wi'*xZAxisStyle' 'FlatText,GridLines,ForceZero'

See also:
      XAxisStyle, XAxisStyles
      YAxisStyle, YAxisStyles
      ZAxisStyles
".ConvertAPLChars();
        }

        /// <summary>
        /// Returns help for the read-only xZAxisStyles list. It names the same seven styles in both
        /// examples, so a change to the list should update both spots.
        /// </summary>
        public string ZAxisStylesDoc()
        {
            // The first example discloses the result with ⊃ and shows one style per line. The
            // older-style example prints the same names on a single row.
            return
@"The xZAxisStyles read-only property returns the possible values for the ZAxisStyle property

Syntax:   zaxisstyles←'cc'⎕wi'xZAxisStyles'
or:       zaxisstyles←'ff.cc'⎕wi'*xZAxisStyles'

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      ⊃'cc'⎕wi'xZAxisStyles'
AtEndCaption
ExactFit
FlatText
ForceZero
GridLines
NoLabels
PlainAxis

Former example (ActiveX way):
      ]chart3d
      TELPRINT⊃⎕wi'*xZAxisStyles'
AtEndCaption  ExactFit  FlatText  ForceZero  GridLines  NoLabels  PlainAxis

See also:
      XAxisStyle, XAxisStyles
      YAxisStyle, YAxisStyles
      ZAxisStyle
".ConvertAPLChars();
        }

        /// <summary>
        /// Returns help for xZAxisTitle. As with the Y title, an empty string removes the title.
        /// </summary>
        public string ZAxisTitleDoc()
        {
            // The doubled APL quote in 'Sales (in 1000''s)' is APL escaping, not C#. The verbatim
            // literal passes it through as written.
            return
@"The xZAxisTitle property lets you get or set the Z-Axis title

Syntax:   zaxistitle←'cc'⎕wi'xZAxisTitle'
          'cc'⎕wi'xZAxisTitle'zaxistitle
or:       zaxistitle←'ff.cc'⎕wi'*xZAxisTitle'
          'ff.cc'⎕wi'*xZAxisTitle'zaxistitle

zaxistitle: a character string representing the Z-Axis title

Note:
The title can be removed by setting the xZAxisTitle property to an empty string

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xZAxisTitle' 'Amount'
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xZAxisTitle'
Amount

Former example (ActiveX way):
      Sample3DTower
      ⎕wi'*xZAxisTitle' 'Sales (in 1000''s)'
      ⎕wi'*xZAxisStyle' 'AtEndCaption'
      ⎕wi'*xZAxisStyle' ''
      ⎕wi'*xZAxisTitle' ''

See also:
      Title, SubTitle
      XAxisTitle
      YAxisTitle
".ConvertAPLChars();
        }

        /// <summary>
        /// Returns help for xZLabelFormat, the property the xZAxisFormat text names for formatting
        /// Z-axis labels.
        /// </summary>
        public string ZLabelFormatDoc()
        {
            // The sample '0.0' gives one decimal place. A Z value of 100 would show as 100.0 under
            // this format.
            return
@"The xZLabelFormat property lets you get or set the format for the Z-Axis labels

Syntax:   zlabelformat←'cc'⎕wi'xZLabelFormat'
          'cc'⎕wi'xZLabelFormat'zlabelformat
or:       zlabelformat←'ff.cc'⎕wi'*xZLabelFormat'
          'ff.cc'⎕wi'*xZLabelFormat'zlabelformat

zlabelformat:  a .Net compatible format string specification
      
Note:
Look at:  http://www.cheat-sheets.org/saved-copy/msnet-formatting-strings.pdf
for a cheat sheet about .Net format strings.  Look particularly at the
""Custom Numeric Format Strings Output Examples"" at the bottom right of
the page are these are easy to understand and the ones you most likely
want to use.

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xZLabelFormat' '0.0'
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xZLabelFormat'
0.0

Former example (ActiveX way):
      SampleCurves ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xScale'.8 ⋄ ⎕wi'*XRedraw'
      ⎕wi'*xYLabelFormat' '#.00'

See also:
      XLabels, XLabelFormat
      YLabels, YLabelFormat
".ConvertAPLChars();
        }

        /// <summary>
        /// Returns help for xZMajorStep. The sample data ?10 3⍴100 draws values from 1 to 100, and
        /// a step of 20 spaces Z ticks twenty units apart across that range.
        /// </summary>
        public string ZMajorStepDoc()
        {
            // The older-style example reads 0 before any assignment. It then raises the step from
            // 10 through 1600, and the largest value exceeds the data range.
            return
@"The xZMajorStep property lets you get or set the major tick step for the Z-Axis

Syntax:   zmajorstep←'cc'⎕wi'xZMajorStep'
          'cc'⎕wi'xZMajorStep'zmajorstep
or:       zmajorstep←'ff.cc'⎕wi'*xZMajorStep'
          'ff.cc'⎕wi'*xZMajorStep'zmajorstep

zmajorstep: a numeric scalar representing the distance between 2 consecutive 
      major ticks on the Z-Axis

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xZMajorStep'20
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xZMajorStep'
20

Former example (ActiveX way):
      FormChartBasic3D'' 
      ⎕wi'*xZMajorStep' 
0
      ⎕wi'*xZMajorStep' 10
      ⎕wi'*xZMajorStep' 40
      ⎕wi'*xZMajorStep' 80
      ⎕wi'*xZMajorStep' 160
      ⎕wi'*xZMajorStep' 1600

See also:
      XMajorStep
      YMajorStep
".ConvertAPLChars();
        }

        /// <summary>
        /// Returns help for xZMax, which asks for ZMin to be set below the intended maximum first.
        /// </summary>
        public string ZMaxDoc()
        {
            // The older-style example sets ZMin to 0 and then ZMax to 15 and 50. It finishes with
            // a major step of 5, which gives ten intervals over 0 to 50.
            return
@"The xZMax property lets you get or set the maximum value for the Z-Axis

Syntax:   zmax←'cc'⎕wi'xZMax'
          'cc'⎕wi'xZMax'zmax
or:       zmax←'ff.cc'⎕wi'*xZMax'
          'ff.cc'⎕wi'*xZMax'zmax

zmax: a numeric scalar representing the maximum value on the Z-Axis

Note:  if you want to set the ZMax property be sure to set the ZMin property to
a value smaller than ZMax first

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xZMax'100
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xZMax'
100

Former example (ActiveX way):
      Sample3DTower
      ⎕wi'xZMin'0   
      ⎕wi'xZMax'15   
      ⎕wi'xZMax'50   
      ⎕wi'xZMax'50   
      ⎕wi'*xZMajorStep'5

See also:
      XMax,XMin
      YMax,YMin
      ZMin
".ConvertAPLChars();
        }

        /// <summary>
        /// Returns help for xZMin, which asks for ZMax to be set above the intended minimum first.
        /// </summary>
        public string ZMinDoc()
        {
            // The example sets ZMax to 25 and then ZMin to 10, ¯10 and ¯100, all below 25. With
            // ZMin at ¯100, a step of 10 gives twelve and a half intervals up to 25.
            return
@"The xZMin property lets you get or set the minimum value on the Z-Axis

Syntax:   zmin←'cc'⎕wi'xZMin'
          'cc'⎕wi'xZMin'zmin
or:       zmin←'ff.cc'⎕wi'*xZMin'
          'ff.cc'⎕wi'*xZMin'zmin

zmin: a numeric scalar representing the minimum value on the Z-Axis

Note:  if you want to set the ZMin property be sure to set the ZMax property to
a value larger than ZMin first

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xZMin'0
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xZMin'
0

Former example (ActiveX way):
      Sample3DTower
      ⎕wi'*xZMax'25   
      ⎕wi'*xZMin'10
      ⎕wi'*xZMin'¯10
      ⎕wi'*xZMin'¯100
      ⎕wi'*xZMajorStep'10

See also:
      XMax,XMin
      YMax,YMin
      ZMin
".ConvertAPLChars();

        }
    }
}
