/*
 * Supplies the help text for the chart control's window-position and axis properties, from Where
 * through the X, Y and Z axis settings, with one public parameterless method per property. Each
 * method returns a fixed verbatim string literal after passing it through
 * Extensions.ConvertAPLChars, so any change to that helper changes every text here at once. The
 * methods share no state and read no fields, so they can be called in any order and any number of
 * times. Every text follows one layout: a summary line, a Syntax block for reading and setting,
 * the argument's shape, optional Notes, an example session and a See also list.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace WELROFEN.Charts
{
	public partial class Chart3DUC : System.Windows.Forms.UserControl, IChart3DUC
	{
		/// <summary>
		/// Describes a 2- or 4-element integer vector ordered top, left, height, width, so the
		/// example 10 10 200 300 means top 10, left 10, height 200 and width 300, in units the text
		/// says need not be pixels.
		/// </summary>
		public string WhereDoc() {
			return Extensions.ConvertAPLChars(
/*B:*/@"The xWhere property lets you get or set the position and size of the chart window

Syntax:   where←'ff.cc'⎕wi'*xWhere'
          'ff.cc'⎕wi'*xWhere'where

where:  a 2- or 4-element integer vector with:
      [1]= top position
      [2]= left position
      [3]= height
      [4]= width

Note: the units are not necessarily pixels.

Example:
      SamplePolar ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xWhere'10 10 200 300
      ⎕wi'*xWhere'10 10 600 700

See also:

" /*E*/);
		}
		/// <summary>
		/// The angle is a numeric scalar from 0 to 360. The example first scales the chart to 0.8
		/// and redraws it, then steps the label angle through 90, 30 and 45 so each setting can be
		/// compared.
		/// </summary>
		public string XAngleDoc() {
			return Extensions.ConvertAPLChars(
/*B:*/@"The xXAngle property lets you get or set the angle with which the X-Labels are drawn

Syntax:   xangle←'ff.cc'⎕wi'*xXAngle'
          'ff.cc'⎕wi'*xXAngle'xangle

xangle:  an numeric scalar between 0 and 360

Example:
      SampleCurves ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xScale'0.8 ⋄ ⎕wi'*XRedraw'
      ⎕wi'*xXAngle'90
      ⎕wi'*xXAngle'30
      ⎕wi'*xXAngle'45

See also:
      XAxisStyle
" /*E*/);
		}
		/// <summary>
		/// The sample format 'year 0000' uses the .NET custom numeric placeholder 0, which pads to
		/// four digits. So 1962 shows as "year 1962" and 5 as "year 0005".
		/// </summary>
		public string XAxisFormatDoc() {
			// In a verbatim literal a doubled double quote is the only escape sequence. ""Custom
			// Numeric Format Strings Output Examples"" therefore comes out wrapped in single
			// double-quote characters, as it does in every format-string text here.
			return Extensions.ConvertAPLChars(
/*B:*/@"The xXAxisFormat property lets you get or set the

Syntax:   xaxisformat←'ff.cc'⎕wi'*xXAxisFormat'
          'ff.cc'⎕wi'*xXAxisFormat'xaxisformat

xaxisformat:  a .Net compatible format string specification
      
Note:
Look at:  http://www.cheat-sheets.org/saved-copy/msnet-formatting-strings.pdf
for a cheat sheet about .Net format strings.  Look particularly at the
""Custom Numeric Format Strings Output Examples"" at the bottom right of
the page are these are easy to understand and the ones you most likely
want to use.

Example:
      SampleCurves ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xScale'0.7 ⋄ ⎕wi'*XRedraw'
      ⎕wi'*xXAxisFormat' 'year 0000'
      ⎕wi'*xXAxisFormat' '[0000]'

See also:
      YAxisFormat
      ZAxisFormat
" /*E*/);
		}
		/// <summary>
		/// The value is a comma-separated list whose names come from the listing in XAxisStylesDoc.
		/// The example adds one name per call, so each redraw shows the effect of just one more
		/// style.
		/// </summary>
		public string XAxisStyleDoc() {
			return Extensions.ConvertAPLChars(
/*B:*/@"The xXAxisStyle property lets you get or set the style for the X-Axis of your chart

Syntax:   xaxisstyle←'ff.cc'⎕wi'*xXAxisStyle'
          'ff.cc'⎕wi'*xXAxisStyle'xaxisstyle

xaxisstyle:   a comma separated list of styles (see xXAxisStyles for
          a list of possible styles)

Example:
      SampleBars ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xXAxisStyle'

      ⎕wi'*xXAxisStyle' 'AngledLabels,TopAxis'
      ⎕wi'*xXAxisStyle' 'AngledLabels,TopAxis,GridLines'
      ⎕wi'*xXAxisStyle' 'AngledLabels,TopAxis,GridLines,OmitLastLabel'

See also:
      XAxisStyles
      YAxisStyle, YAXisStyles
      ZAxisStyle, ZAxisStyles
" /*E*/);
		}
		/// <summary>
		/// The listing of 31 style names in seven rows is fixed text and is not produced from the
		/// control at run time. A style added to or removed from the axis has to be edited into
		/// this literal by hand.
		/// </summary>
		public string XAxisStylesDoc() {
			// The columns are aligned with spaces inside the verbatim literal. Replacing them with
			// tabs, or trimming lines, would shift the columns in the returned text.
			return Extensions.ConvertAPLChars(
/*B:*/@"The xXAxisStyles read-only property returns the possible values for the xAxisStyle property

Syntax:   xaxisstyles←'ff.cc'⎕wi'*xXAxisStyles'

Example:
      ]chart3d
      TELPRINT⊃⎕wi'*xXAxisStyles'
AngledLabels     Date           InsideLabels   NoAxis         StayAtEdge
AnnualTicks      DuplicateAxes  InvisibleAxis  NoLabels       Time
ArrowedAxis      Duration       LogScale       OmitLastLabel  TopAxis
AtEndCaption     ExactFit       Longitude      OverlayGrid
BalancedAxis     FlatText       MaskedLabels   PlainAxis
CenteredCaption  ForceZero      MiddleLabels   RightCaption
Clipped          GridLines      MonthlyTicks   SpannedLabels

See also:
      XAxisStyle
      YAxisStyle, YAXisStyles
      ZAxisStyle, ZAxisStyles
" /*E*/);
		}
		/// <summary>
		/// A title is a plain character string, and setting it to an empty string removes it. The
		/// example sets a bar chart style first so that the title 'Months' appears on a bar chart.
		/// </summary>
		public string XAxisTitleDoc() {
			return Extensions.ConvertAPLChars(
/*B:*/@"The xXAxisTitle property lets you get or set the X-Axis title

Syntax:    xaxisTitle←'ff.cc'⎕wi'*xXAxisTitle'
           'ff.cc'⎕wi'*xXAxisTitle'xaxisTitle

xaxisTitle:  a character string representing the X-Axis title

Note:
The title can be removed by setting the xXAxisTitle property to an empty string

Example:
      SampleBars ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xBarChartStyle' 'TicksBetween,ForceZero,StackedBars,ValueTags'
      ⎕wi'*xXAxisTitle' 'Months'

See Also:
      Title, SubTitle
      YAxisTitle
      ZAxisTitle
" /*E*/);
		}
		/// <summary>
		/// With the format 'Year 0', the 0 placeholder gives at least one digit, so a label value
		/// of 3 is shown as "Year 3" and 1962 as "Year 1962".
		/// </summary>
		public string XLabelFormatDoc() {
			return Extensions.ConvertAPLChars(
/*B:*/@"The xXLabelFormat property lets you get or set the format for X-Axis labels

Syntax:   xlabelformat←'ff.cc'⎕wi'*xXLabelFormat'
          'ff.cc'⎕wi'*xXLabelFormat'xlabelformat

labelformat:  a .Net compatible format string specification
      
Note:
Look at:  http://www.cheat-sheets.org/saved-copy/msnet-formatting-strings.pdf
for a cheat sheet about .Net format strings.  Look particularly at the
""Custom Numeric Format Strings Output Examples"" at the bottom right of
the page are these are easy to understand and the ones you most likely
want to use.

Example:
      SampleCurves ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xScale'.8 ⋄ ⎕wi'*XRedraw'
      ⎕wi'*xXLabelFormat' 'Year 0'

See also:
      XLabels
      YLabels, YLabelFormat
      ZLabelFormat
" /*E*/);
		}
		/// <summary>
		/// The text states five label rules. With labels A to E on 12 ticks they repeat as A B C D
		/// E A B C D E A B. With 100 labels on 10 ticks, only the first 10 are used. A single
		/// label, such as ⊂'12', appears at every tick. Numeric labels such as ⊂12 are ignored in
		/// favor of the defaults, and an empty string removes all labels.
		/// </summary>
		public string XLabelsDoc() {
			return Extensions.ConvertAPLChars(
/*B:*/@"The xXLabels property lets you get or set the X-Axis labels

Syntax:   xlabels←'ff.cc'⎕wi'*xXLabels'
          'ff.cc'⎕wi'*xXLabels'xlabels

xlabels:  a string or a nested vector of strings representing the
      X-Axis labels

Notes: 
1. if you provide less labels than there are X-Axis ticks, the
   system uses your labels cyclically
2. if you provide more labels than the N X-Axis ticks, the
   system uses only the N first labels you provide
3. you can provide a single label, in which case the label is repeated
   at each tick
4. if you provide invalid labels (i.e. for example numeric values) your
   labels are ignored and the system displays its set of default labels
5. if there is not enough room to display all labels, some are skipped

Example:
      FormChartBasic3D''
      ⎕wi'*xXLabels'

      ⎕wi'*xXLabels' (⍕¨⍳10)
      ⎕wi'*xXLabels' (⊂'12')
      ⎕wi'*xXLabels' (⊂12)                  ⍝ invalid labels => default labels
      ⎕wi'*xXLabels' '13'
      ⎕wi'*xXLabels' (⍕¨⍳100)
      ⎕wi'*xXLabels' ((⊂'Point '),¨⍕¨⍳100)
      ⎕wi'*xXLabels' ''                     ⍝ remove all labels

See also:
     XLabelFormat
     YLabels, YLabelFormat
     ZLabelFormat
" /*E*/);
		}
		/// <summary>
		/// The transcript shows a fresh chart reporting a step of 5, followed by settings of 10, 20
		/// and 200. A larger step leaves fewer major ticks over the same axis range.
		/// </summary>
		public string XMajorStepDoc() {
			return Extensions.ConvertAPLChars(
/*B:*/@"The xXMajorStep property lets you get or set the major tick step for the X-Axis

Syntax:   xmajorstep←'ff.cc'⎕wi'*xXMajorStep'
          'ff.cc'⎕wi'*xXMajorStep'xmajorstep

majorstep: the distance between 2 consecutive major ticks on the X-Axis

Example:
      FormChartBasic3D''
      ⎕wi'*xXMajorStep' 
5
      ⎕wi'*xXMajorStep' 10
      ⎕wi'*xXMajorStep' 20
      ⎕wi'*xXMajorStep' 200

See also:
      YMajorStep
      ZMajorStep
" /*E*/);
		}
		/// <summary>
		/// The axis bounds must stay ordered, so the text has users set the minimum before the
		/// maximum. The example sets XMin to 1962, then XMax to 2000, and then narrows XMax to
		/// 1975, which still lies above 1962.
		/// </summary>
		public string XMaxDoc() {
			return Extensions.ConvertAPLChars(
/*B:*/@"The xXMax property lets you get or set the maximum value for the X-Axis

Syntax:   xmax←'ff.cc'⎕wi'*xXMax'
          'ff.cc'⎕wi'*xXMax'xmax

xmax: a numeric scalar representing the maximum value on the X-Axis

Note:  if you want to set the XMax property be sure to set the XMin property to
a value smaller than XMax first

Example:
      SampleCurves ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xXMin'1962 
      ⎕wi'*xXMax'2000  
      ⎕wi'*xXMax'1975  

See also:
      XMin
      YMax, YMin
      ZMax, ZMin
" /*E*/);
		}
		/// <summary>
		/// This is the converse of the XMax rule. The transcript shows setting XMin to 2000 failing
		/// while the maximum is still lower. Once XMax is raised to 2012, XMin values of 2000 and
		/// 1980 both succeed.
		/// </summary>
		public string XMinDoc() {
			return Extensions.ConvertAPLChars(
/*B:*/@"The xXMin property lets you get or set the minimum value on the X-Axis

Syntax:   xmin←'ff.cc'⎕wi'*xXMin'
          'ff.cc'⎕wi'*xXMin'xmin

xmin: a numeric scalar representing the minimum value on the X-Axis

Note:  if you want to set the XMin property be sure to set the XMax property to 
a value larger than XMin first

Example:
      SampleCurves ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xXMin'2000 
⎕WI ERROR: sharpplot exception -2146233088 (0x80131500) length < 0
      ⎕wi'*xXMin'2000  
      ^
      ⎕wi'*xXMax'2012  
      ⎕wi'*xXMin'2000  
      ⎕wi'*xXMin'1980  

See also:
      XMax
      YMax, YMin
      ZMax, ZMin
" /*E*/);
		}
		/// <summary>
		/// The vector must hold one numeric value per point. A vector of the wrong length, or a
		/// character vector, makes the chart fall back to ⍳N for N points.
		/// </summary>
		public string XValuesDoc() {
			return Extensions.ConvertAPLChars(
/*B:*/@"The xXValues property lets you get or set the values to be displayed below the XAxis

Syntax:   xvalues←'ff.cc'⎕wi'*xXValues'
          'ff.cc'⎕wi'*xXValues'xvalues

xvalues: a numeric vector with as many elements as there are

Note: if you do not provide the right number of values, or if you do not provide a numeric
vector, the system displays ⍳N (where N is your number of points) as the XAxis values

Example:
      SampleCurves ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xXValues'(⍳51)
      ⎕wi'*xXValues'(1961+⍳51)
      ⎕wi'*xXValues'(1962 To 2012 In 10)
      ⎕wi'*xXValues'(1961 To 2012 In 51)
      ⎕wi'*xXValues'(1961 To 2012 In 52)

See also:
" /*E*/);
		}
		/// <summary>
		/// The two sample formats differ at zero. '#.00' drops the leading digit, so 0.5 shows as
		/// ".50", while '0.0' keeps it, so 0.5 shows as "0.5".
		/// </summary>
		public string YAxisFormatDoc() {
			return Extensions.ConvertAPLChars(
/*B:*/@"The xYAxisFormat property lets you get or set the format used to draw the Y-Axis labels

Syntax:   yaxisformat←'ff.cc'⎕wi'*xYAxisFormat'
          'ff.cc'⎕wi'*xYAxisFormat'yaxisformat

yaxisformat:  a .Net compatible format string specification
      
Note:
Look at:  http://www.cheat-sheets.org/saved-copy/msnet-formatting-strings.pdf
for a cheat sheet about .Net format strings.  Look particularly at the
""Custom Numeric Format Strings Output Examples"" at the bottom right of
the page are these are easy to understand and the ones you most likely
want to use.

Example:
      SampleCurves ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xScale'0.7 ⋄ ⎕wi'*XRedraw'
      ⎕wi'*xYAxisFormat' '#.00'
      ⎕wi'*xYAxisFormat' '0.0'

See also:
      XAxisFormat
      ZAxisFormat
" /*E*/);
		}
		/// <summary>
		/// The example layers InsideLabels, then AboveGrid, then LogScale. AboveGrid appears in the
		/// Y listing but not in the X one, so these style names are specific to each axis.
		/// </summary>
		public string YAxisStyleDoc() {
			return Extensions.ConvertAPLChars(
/*B:*/@"The xYAxisStyle property lets you get or set the style for the Y-Axis of your chart

Syntax:   yaxisstyle←'ff.cc'⎕wi'*xYAxisStyle'
          'ff.cc'⎕wi'*xYAxisStyle'yaxisstyle

yaxisstyle:   a comma separated list of styles (see xYAxisStyles for
          a list of possible styles)

Example:
      SampleTrendCurves ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xYAxisStyle' 'InsideLabels'
      ⎕wi'*xYAxisStyle' 'InsideLabels,AboveGrid'
      ⎕wi'*xYAxisStyle' 'InsideLabels,AboveGrid,LogScale'

See also:
      XAxisStyle, XAxisStyles
      YAxisStyles
      ZAxisStyle, ZAxisStyles
" /*E*/);
		}
		/// <summary>
		/// This listing of 30 names in six space-aligned rows is also fixed text. Like the X list,
		/// it must be updated by hand when the Y axis styles change.
		/// </summary>
		public string YAxisStylesDoc() {
			return Extensions.ConvertAPLChars(
/*B:*/@"The xYAxisStyles read-only property returns the possible values for the YAxisStyle property

Syntax:   yaxisstyles←⎕wi'*xYAxisStyles'

Example:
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
" /*E*/);
		}
		
		/// <summary>
		/// The example widens the left margin to 30 before setting a long vertical title so the
		/// title has room to be drawn. An empty string removes the title.
		/// </summary>
		public string YAxisTitleDoc() {
			return Extensions.ConvertAPLChars(
/*B:*/@"The xYAxisTitle property lets you get or set the Y-Axis title

Syntax:   yaxistitle←'ff.cc'⎕wi'*xYAxisTitle'
          'ff.cc'⎕wi'*xYAxisTitle'yaxistitle

yaxistitle: a character string representing the Y-Axis title

Note:
The title can be removed by setting the xYAxisTitle property to an empty string

Example:
      SampleCurves ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xLeftMargin' 30
      ⎕wi'*xYAxisTitle' 'Deaths per 1000 births'

See also:
      Title, SubTitle
      XAxisTitle
      ZAxisTitle
" /*E*/);
		}
		/// <summary>
		/// The format '#.00' always shows two decimals, so 12.5 becomes "12.50" and 0.25 becomes
		/// ".25", with no leading zero.
		/// </summary>
		public string YLabelFormatDoc() {
			return Extensions.ConvertAPLChars(
/*B:*/@"The xYLabelFormat property lets you get or set the format for Y-Axis labels

Syntax:   ylabelformat←'ff.cc'⎕wi'*xYLabelFormat'
          'ff.cc'⎕wi'*xYLabelFormat'ylabelformat

ylabelformat:  a .Net compatible formaty string specification
      
Note:
Look at:  http://www.cheat-sheets.org/saved-copy/msnet-formatting-strings.pdf
for a cheat sheet about .Net format strings.  Look particularly at the
""Custom Numeric Format Strings Output Examples"" at the bottom right of
the page are these are easy to understand and the ones you most likely
want to use.

Example:
      SampleCurves ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xScale'.8 ⋄ ⎕wi'*XRedraw'
      ⎕wi'*xYLabelFormat' '#.00'

See also:
      XLabelFormat
      ZLabelFormat
" /*E*/);
		}
		/// <summary>
		/// The same five label rules as for the X axis apply here. For example, 10 labels on 4
		/// ticks use only the first 4, and a single label repeats at every tick.
		/// </summary>
		public string YLabelsDoc() {
			return Extensions.ConvertAPLChars(
/*B:*/@"The xYLabels property lets you get or set the Y-Axis labels

Syntax:   ylabels←'ff.cc'⎕wi'*xYLabels'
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
" /*E*/);
		}
		/// <summary>
		/// The transcript shows a fresh chart reporting 0, then steps that double from 4 to 8 to
		/// 16, then a step of 160.
		/// </summary>
		public string YMajorStepDoc() {
			return Extensions.ConvertAPLChars(
/*B:*/@"The xYMajorStep property lets you get or set the major tick step for the Y-Axis

Syntax:   ymajorstep←'ff.cc'⎕wi'*xYMajorStep'
          'ff.cc'⎕wi'*xYMajorStep'ymajorstep

ymajorstep: a numeric scalar representing the distance between 2 consecutive 
      major ticks on the Y-Axis

Example:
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
" /*E*/);
		}
		/// <summary>
		/// The minimum is set to 10 first, so the later maximums of 100 and 40 both stay above it
		/// and the bounds remain ordered.
		/// </summary>
		public string YMaxDoc() {
			return Extensions.ConvertAPLChars(
/*B:*/@"The xYMax property lets you get or set the maximum value for the Y-Axis

Syntax:   ymax←'ff.cc'⎕wi'*xYMax'
          'ff.cc'⎕wi'*xYMax'ymax

ymax: a numeric scalar representing the maximum value on the Y-Axis

Note:  if you want to set the YMax property be sure to set the YMin property to
a value smaller than YMax first

Example:
      SampleCurves ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xYMin'10 
      ⎕wi'*xYMax'100  
      ⎕wi'*xYMax'40  

See also:
      XMax, XMin
      YMin
      ZMax, ZMin
" /*E*/);
		}
		/// <summary>
		/// The maximum is fixed at 60 first, so the minimums of ¯20, 20 and 10 all lie below it. In
		/// APL, ¯ is the high minus sign, so ¯20 means -20.
		/// </summary>
		public string YMinDoc() {
			return Extensions.ConvertAPLChars(
/*B:*/@"The xYMin property lets you get or set the minimum value on the Y-Axis

Syntax:   ymin←'ff.cc'⎕wi'*xYMin'
          'ff.cc'⎕wi'*xYMin'ymin

ymin: a numeric scalar representing the minimum value on the Y-Axis

Note:  if you want to set the YMin property be sure to set the YMax property to 
a value larger than YMin first

Example:
      SampleCurves ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xYMax'60
      ⎕wi'*xYMin'¯20
      ⎕wi'*xYMin'20
      ⎕wi'*xYMin'10

See also:
      XMax, XMin
      YMax
      ZMax, ZMin
" /*E*/);
		}


		/// <summary>
		/// This format applies only to 3D charts. The custom format '0 ft' keeps the literal text
		/// after the digits, so 1200 is shown as "1200 ft".
		/// </summary>
		public string ZAxisFormatDoc() {
			return Extensions.ConvertAPLChars(
/*B:*/@"The xZAxisFormat property lets you get or set the format used to draw the Z-Axis
labels for 3D charts

Syntax:   zaxisformat←'ff.cc'⎕wi'*xZAxisFormat'
          'ff.cc'⎕wi'*xZAxisFormat'zaxisformat

zaxisformat:  a .Net compatible format string specification
      
Note:
Look at:  http://www.cheat-sheets.org/saved-copy/msnet-formatting-strings.pdf
for a cheat sheet about .Net format strings.  Look particularly at the
""Custom Numeric Format Strings Output Examples"" at the bottom right of
the page are these are easy to understand and the ones you most likely
want to use.

Example:
      Sample3DAltitude ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xZAxisFormat' '0 ft'

See also:
      XAxisFormat
      YAxisFormat
" /*E*/);
		}
		/// <summary>
		/// The example first queries the available styles, which come back as seven names on one
		/// line, and then adds FlatText, GridLines and ForceZero one at a time.
		/// </summary>
		public string ZAxisStyleDoc() {
			return Extensions.ConvertAPLChars(
/*B:*/@"The xZAxisStyle property lets you get or set the style for the Z-Axis for 3D charts

Syntax:   zaxisstyle←'ff.cc'⎕wi'*xZAxisStyle'
          'ff.cc'⎕wi'*xZAxisStyle'zaxisstyle

zaxisstyle:   a comma separated list of styles (see xZAxisStyles for
          a list of possible styles)

Example:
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
" /*E*/);
		}
		/// <summary>
		/// This fixed listing holds the same seven names on a single space-separated row.
		/// </summary>
		public string ZAxisStylesDoc() {
			return Extensions.ConvertAPLChars(
/*B:*/@"The xZAxisStyles read-only property returns the possible values for the ZAxisStyle property

Syntax:   zaxisstyles←'ff.cc'⎕wi'*xZAxisStyles'

Example:
      ]chart3d
      TELPRINT⊃⎕wi'*xZAxisStyles'
AtEndCaption  ExactFit  FlatText  ForceZero  GridLines  NoLabels  PlainAxis

See also:
      XAxisStyle, XAxisStyles
      YAxisStyle, YAxisStyles
      ZAxisStyle
" /*E*/);
		}
		/// <summary>
		/// In 'Sales (in 1000''s)' the doubled apostrophe is APL's own escape for a quote, and C#
		/// leaves it as two characters. The example pairs the title with the AtEndCaption style,
		/// then clears both with empty strings.
		/// </summary>
		public string ZAxisTitleDoc() {
			return Extensions.ConvertAPLChars(
/*B:*/@"The xZAxisTitle property lets you get or set the Z-Axis title

Syntax:   zaxistitle←'ff.cc'⎕wi'*xZAxisTitle'
          'ff.cc'⎕wi'*xZAxisTitle'zaxistitle

zaxistitle: a character string representing the Z-Axis title

Note:
The title can be removed by setting the xZAxisTitle property to an empty string

Example:
      Sample3DTower
      ⎕wi'*xZAxisTitle' 'Sales (in 1000''s)'
      ⎕wi'*xZAxisStyle' 'AtEndCaption'
      ⎕wi'*xZAxisStyle' ''
      ⎕wi'*xZAxisTitle' ''

See also:
      Title, SubTitle
      XAxisTitle
      YAxisTitle
" /*E*/);
		}

		/// <summary>
		/// Like the X and Y label format texts, this takes a .NET format string and points to the
		/// same custom numeric examples.
		/// </summary>
		public string ZLabelFormatDoc() {
			return Extensions.ConvertAPLChars(
/*B:*/@"The xZLabelFormat property lets you get or set the format for the Z-Axis labels

Syntax:   zlabelformat←'ff.cc'⎕wi'*xZLabelFormat'
          'ff.cc'⎕wi'*xZLabelFormat'zlabelformat

zlabelformat:  a .Net compatible format string specification
      
Note:
Look at:  http://www.cheat-sheets.org/saved-copy/msnet-formatting-strings.pdf
for a cheat sheet about .Net format strings.  Look particularly at the
""Custom Numeric Format Strings Output Examples"" at the bottom right of
the page are these are easy to understand and the ones you most likely
want to use.

Example:
      SampleCurves ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xScale'.8 ⋄ ⎕wi'*XRedraw'
      ⎕wi'*xYLabelFormat' '#.00'

See also:
      XLabels, XLabelFormat
      YLabels, YLabelFormat
" /*E*/);
		}

		/// <summary>
		/// The transcript shows a fresh chart reporting 0, then steps growing from 10 through 40,
		/// 80 and 160 to 1600.
		/// </summary>
		public string ZMajorStepDoc() {
			return Extensions.ConvertAPLChars(
/*B:*/@"The xZMajorStep property lets you get or set the major tick step for the Z-Axis

Syntax:   zmajorstep←'ff.cc'⎕wi'*xZMajorStep'
          'ff.cc'⎕wi'*xZMajorStep'zmajorstep

zmajorstep: a numeric scalar representing the distance between 2 consecutive 
      major ticks on the Z-Axis

Example:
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
" /*E*/);
		}
		/// <summary>
		/// The example sets ZMin to 0 first and then ZMax to 15 and to 50. A later major step of 5
		/// divides the range from 0 to 50 into ten intervals.
		/// </summary>
		public string ZMaxDoc() {
			return Extensions.ConvertAPLChars(
/*B:*/@"The xZMax property lets you get or set the maximum value for the Z-Axis

Syntax:   zmax←'ff.cc'⎕wi'*xZMax'
          'ff.cc'⎕wi'*xZMax'zmax

zmax: a numeric scalar representing the maximum value on the Z-Axis

Note:  if you want to set the ZMax property be sure to set the ZMin property to
a value smaller than ZMax first

Example:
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
" /*E*/);
		}
		/// <summary>
		/// ZMax is raised to 25 first, so the minimums of 10, ¯10 and ¯100 all lie below it. A step
		/// of 10 then spaces the ticks across the range from ¯100 to 25.
		/// </summary>
		public string ZMinDoc() {
			return Extensions.ConvertAPLChars(
/*B:*/@"The xZMin property lets you get or set the minimum value on the Z-Axis

Syntax:   zmin←'ff.cc'⎕wi'*xZMin'
          'ff.cc'⎕wi'*xZMin'zmin

zmin: a numeric scalar representing the minimum value on the Z-Axis

Note:  if you want to set the ZMin property be sure to set the ZMax property to
a value larger than ZMin first

Example:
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
" /*E*/);
		}

	}
}
