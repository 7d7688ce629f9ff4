/*
 * Returns the help text for one chart property per method, covering xSymbolFill through xYAxisType
 * in alphabetical order, as one slice of the ChartUC partial class. No method takes arguments or
 * reads instance state. Each passes a single verbatim string literal to Extensions.ConvertAPLChars
 * and returns what that call gives back, so the methods can be called in any order and any number
 * of times. Every text follows the same layout: a one-line description, Syntax forms, the
 * argument's meaning, optional Notes, an Example, a Former example and, for most, a See Also list.
 */
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Windows.Forms;

namespace WELROFEN.ChartNet;

public partial class ChartUC : EmbeddableUserControl, IChartUC, IProvideClassInfo
{
    /// <summary>
    /// Help text for xSymbolFill, which takes a boolean. The Example sets 0 before XRedraw, and its
    /// final read prints 0, which documents that the getter returns the value last set.
    /// </summary>
    public string SymbolFillDoc() {
        // The literal is verbatim (@), so every line break, indent and trailing space between the
        // quotes becomes part of the returned text, including the space after "by default.". A
        // double quote inside would have to be written twice.
        return Extensions.ConvertAPLChars(@"The xSymbolFill property helps you indicate if the point symbols should be filled or hollow

Syntax:    symbolFill←'cc'⎕wi'xSymbolFill'
           'cc'⎕wi'xSymbolFill'symbolFill
or:        symbolFill←'ff.cc'⎕wi'*xSymbolFill'
           'ff.cc'⎕wi'*xSymbolFill'symbolFill

symbolFill:  a boolean value indicating if the point symbols should be filled or hollow

Note:
Symbols are filled by default. 

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xData'((⍳10),?10 2⍴100)
      'cc'⎕wi'xSymbol' 'circle'
      'cc'⎕wi'xSymbolFill'0
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xSymbolFill'
0

Former example (ActiveX way):
      FormChartBasic''
      'ff.cc'⎕wi'*xSymbol' 'square'
      'ff.cc'⎕wi'*xSymbolSize'16
      'ff.cc'⎕wi'*xSymbolFill'0
      'ff.cc'⎕wi'*xSymbolFill'1

See Also:
xSymbol
xSymbolSize
");
    }

    /// <summary>
    /// Help text for xSymbolSize, an integer size in pixels. Like every Example in this slice, it
    /// creates form 'ff', creates control 'cc' and embeds it with XEmbedIn at 0 0 500 800 using the
    /// form's hwnd. All but xVersion then load ten rows with xData: a ⍳10 column followed by two
    /// random columns.
    /// </summary>
    public string SymbolSizeDoc() {
        // The whole text, including APL glyphs such as ⎕, ←, ⍳ and ⍴, goes through
        // Extensions.ConvertAPLChars as one string, so glyphs and plain English are handled by
        // that single call.
        return Extensions.ConvertAPLChars(@"The xSymbolSize property gets ot sets the point symbols size (in pixels)

Syntax:    symbolSize←'cc'⎕wi'xSymbolSize'
           'cc'⎕wi'xSymbolSize'symbolSize
or:        symbolSize←'ff.cc'⎕wi'*xSymbolSize'
           'ff.cc'⎕wi'*xSymbolSize'symbolSize

symbolSize:    a integer scalar representing the points symbol size in pixels

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xData'((⍳10),?10 2⍴100)
      'cc'⎕wi'xSymbol' 'circle'
      'cc'⎕wi'xSymbolSize'12
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xSymbolSize'
12

Former example (ActiveX way):
      FormChartBasic''
      'ff.cc'⎕wi'*xSymbol' 'triangle'
      'ff.cc'⎕wi'*xSymbolSize'20
      'ff.cc'⎕wi'*xSymbolSize'4

See Also:
xSymbol
xSymbolFill
");
    }

    /// <summary>
    /// Help text for xTitle. Its Note says an empty string removes the title and frees its space,
    /// and the Former example shows this by setting '' after a real title.
    /// </summary>
    public string TitleDoc() {
        // Each Syntax block gives two forms per property: 'cc'⎕wi for the control made with Create
        // and XEmbedIn, and 'ff.cc'⎕wi with a '*' before the property name for the older ActiveX
        // child.
        return Extensions.ConvertAPLChars(@"The xTitle property gets or sets chart general title

Syntax:    title←'cc'⎕wi'xTitle'
           'cc'⎕wi'xTitle'title
or:        title←'ff.cc'⎕wi'*xTitle'
           'ff.cc'⎕wi'*xTitle'title

title:    a character string representing the chart title

Note:
The title can be removed and its space reclaimed by setting the xTitle property
to an empty string

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xData'((⍳10),?10 2⍴100)
      'cc'⎕wi'xTitle' 'My chart'
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xTitle'
My chart

Former example (ActiveX way):
      FormChartBasic''
      'ff.cc'⎕wi'*xTitle' 'January and February Sales'
      'ff.cc'⎕wi'*xTitle' ''

See Also:
xXAxisTitle
xYAxisTitle
");
    }

    /// <summary>
    /// Help text for xTitleVisible, which hides the title without changing its text. Its Former
    /// example reads the property first, printing 1, then toggles it to 0 and back, documenting
    /// that a title is visible once set.
    /// </summary>
    public string TitleVisibleDoc() {
        return Extensions.ConvertAPLChars(@"The xTitleVisible boolean property lets you indicate if the title should
be visible or not.

Syntax:    visible←'cc'⎕wi'xTitleVisible'
           'cc'⎕wi'xTitleVisible'visible
or:        visible←'ff.cc'⎕wi'*xTitleVisible'
           'ff.cc'⎕wi'*xTitleVisible'visible

visible:  a boolean scalar indicating if the title should be visible or not

Notes:  
You can use this property to temporarily hide the chart title without altering it.
Another way to make the title invisible is to set the xTitle property to an empty string,
but this alters the title.

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xData'((⍳10),?10 2⍴100)
      'cc'⎕wi'xTitle' 'My chart'
      'cc'⎕wi'xTitleVisible'0
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xTitleVisible'
0

Former example (ActiveX way):
      FormChartBasic''
      'ff.cc'⎕wi'*xTitle' 'January and February Sales'
      'ff.cc'⎕wi'*xTitleVisible'
1
      'ff.cc'⎕wi'*xTitleVisible'0
      'ff.cc'⎕wi'*xTitleVisible'1

See Also:
xLegend
");
    }

    /// <summary>
    /// Help text for xType. The allowed values listed are bar, curve, pie and scatter, with curve
    /// named as the default. There is no See Also section, so the returned text ends after the
    /// Former example.
    /// </summary>
    public string TypeDoc() {
        return Extensions.ConvertAPLChars(@"The xType property lets you indicate the type of chart you want to draw

Syntax:    type←'cc'⎕wi'xType'
           'cc'⎕wi'xType'type
or:        type←'ff.cc'⎕wi'*xType'
           'ff.cc'⎕wi'*xType'type

type:    the type of the chart you want to draw: should be one of:
         bar curve pie scatter

Note: 
The default type is:  curve

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xData'((⍳10),?10 2⍴100)
      'cc'⎕wi'xType' 'bar'
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xType'
bar

Former example (ActiveX way):
      FormChartBasic''
      'ff.cc'⎕wi'*xType' 'bar'
      'ff.cc'⎕wi'*xType' 'scatter'
");
    }

    /// <summary>
    /// Help text for the get-only xVersion property, so its Syntax block has only the two reading
    /// forms and no setter. Its Example neither loads data nor calls XRedraw before reading the
    /// version as an X.XX string.
    /// </summary>
    public string VersionDoc() {
        return Extensions.ConvertAPLChars(@"The xVersion get-only property returns the WELROFEN.ChartNet.dll current version number

Syntax:    version←'cc'⎕wi'xVersion'
or:        version←'ff.cc'⎕wi'*xVersion'

version:   the WELROFEN.ChartNet.dll current version number as a X.XX string

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xVersion'
3.01

Former example (ActiveX way):
      'ff.cc'⎕wi'*Create' 'WELROFEN.ChartNet.ChartUC'
      'ff.cc'⎕wi'*xVersion'
");
    }

    /// <summary>
    /// Help text for xVisible, where 1 means shown and 0 hidden. The Example sets 1 and reads it
    /// back without calling XRedraw.
    /// </summary>
    public string VisibleDoc() {
        return Extensions.ConvertAPLChars(@"The xVisible property allows to show or hide the chart User Control

Syntax:    visible←'cc'⎕wi'xVisible'
           'cc'⎕wi'xVisible'visible
or:        visible←'ff.cc'⎕wi'*xVisible'
           'ff.cc'⎕wi'*xVisible'visible

visible:   a boolean scalar indicating if the chart control should be visible (1)
           or hidden (0)

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xData'((⍳10),?10 2⍴100)
      'cc'⎕wi'xVisible'1
      'cc'⎕wi'xVisible'
1

Former example (ActiveX way):
      FormChartBasic''
      'ff.cc'⎕wi'*xVisible'
1
      'ff.cc'⎕wi'*xVisible'0
      'ff.cc'⎕wi'*xVisible'1
");
    }

    /// <summary>
    /// Help text for xWhere, which takes 2 or 4 integers in pixels: top and left, optionally
    /// followed by height and width. For example, 100 500 500 700 in the Former example gives top
    /// 100, left 500, height 500 and width 700. The 2-element form 0 0 gives only the position.
    /// </summary>
    public string WhereDoc() {
        return Extensions.ConvertAPLChars(@"The xWhere property is similar to the APL+Win where property; it lets you get or
set the position and size of the WELROFEN.ChartNet window in pixels

Syntax:    where←'cc'⎕wi'xWhere'
           'cc'⎕wi'xWhere'where
or:        where←'ff.cc'⎕wi'*xWhere'
           'ff.cc'⎕wi'*xWhere'where

where:   a 2- or 4-element integer vector representing the WELROFEN.ChartNet.dll position 
         and size in pixels (top left [height width])

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xData'((⍳10),?10 2⍴100)
      'cc'⎕wi'xWhere'(0 0 400 600)
      'cc'⎕wi'xWhere'
0 0 400 600

Former example (ActiveX way):
      FormChartBasic''
      'ff.cc'⎕wi'*xWhere'0 0
      'ff.cc'⎕wi'*xWhere'0 0 300 400
      'ff.cc'⎕wi'*xWhere'0 0 500 700
      'ff.cc'⎕wi'*xWhere'100 500 500 700
      'ff.cc'⎕wi'*xWhere'200 600 400 600
");
    }

    /// <summary>
    /// Help text for xXAngle, an integer label angle whose documented default is 0. The Former
    /// example steps through 30, 60, 90 and 330, and See Also points to the Y-axis counterpart.
    /// </summary>
    public string XAngleDoc() {
        return Extensions.ConvertAPLChars(@"The xXAngle property lets you get or set the angle for the X-Axis labels

Syntax:    xangle←'cc'⎕wi'xXAngle'
           'cc'⎕wi'xXAngle'xangle
or:        xangle←'ff.cc'⎕wi'*xXAngle'
           'ff.cc'⎕wi'*xXAngle'xangle

xangle:    an integer scalar representing the X-axis labels angle (default it 0)

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xData'((⍳10),?10 2⍴100)
      'cc'⎕wi'xXAngle'30
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xXAngle'
30

Former example (ActiveX way):
      FormChartBasic''
      'ff.cc'⎕wi'*xXAngle'30
      'ff.cc'⎕wi'*xXAngle'60
      'ff.cc'⎕wi'*xXAngle'90
      'ff.cc'⎕wi'*xXAngle'330

See Also:
xYAngle
");
    }

    /// <summary>
    /// Help text for xXAxisTitle. As with xTitle, its Note says an empty string removes the axis
    /// title and reclaims its space, and See Also points to the other two title properties.
    /// </summary>
    public string XAxisTitleDoc() {
        return Extensions.ConvertAPLChars(@"The xXAxisTitle property lets you get or set the X-Axis title

Syntax:    xaxisTitle←'cc'⎕wi'xXAxisTitle'
           'cc'⎕wi'xXAxisTitle'xaxisTitle
or:        xaxisTitle←'ff.cc'⎕wi'*xXAxisTitle'
           'ff.cc'⎕wi'*xXAxisTitle'xaxisTitle

xaxisTitle:    a character string representing the X-Axis title

Note:
The title can be removed and its space reclaimed by setting the xXAxisTitle 
property to an empty string

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xData'((⍳10),?10 2⍴100)
      'cc'⎕wi'xXAxisTitle' 'Months'
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xXAxisTitle'
Months

Former example (ActiveX way):
      FormChartBasic''
      'ff.cc'⎕wi'*xXAxisTitle' 'X-Axis Title'
      'ff.cc'⎕wi'*xXAxisTitle' ''

See Also:
xTitle
xYAxisTitle
");
    }

    /// <summary>
    /// Help text for xXAxisType. It lists eight scale names, and its Notes say only linear and log
    /// have been tested, so the Example and Former example switch between those two alone.
    /// YAxisTypeDoc repeats the list and notes, so an edit to one usually belongs in both.
    /// </summary>
    public string XAxisTypeDoc() {
        return Extensions.ConvertAPLChars(@"The xXAxisType property lets you indicate the type of scale for the X-Axis

Syntax:    xaxisType←'cc'⎕wi'xXAxisType'
           'cc'⎕wi'xXAxisType'xaxisType
or:        xaxisType←'ff.cc'⎕wi'*xXAxisType'
           'ff.cc'⎕wi'*xXAxisType'xaxisType

xaxisType: the type of scale to use for the X-Axis; should be one of:
           date dateasordinal exponent linear linearasordinal log ordinal text

Notes: 
1. The default type is: linear
2. In this version only the 'linear' and 'log' types have been tested.
   The other types may not work.

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xData'((⍳10),?10 2⍴100)
      'cc'⎕wi'xXAxisType' 'log'
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xXAxisType'
log

Former example (ActiveX way):
      FormChartBasic''
      'ff.cc'⎕wi'*xXAxisType' 'log'
      'ff.cc'⎕wi'*xXAxisType' 'linear'

See Also:
xChartTypes
xYAxisType
");
    }

    /// <summary>
    /// Help text for xXMajorStep, a floating-point spacing between major tick marks; the Former
    /// example narrows it from 5 to 2 to 1. See Also lists the X minor step and both Y-axis steps,
    /// and XMinorStepDoc mirrors that list.
    /// </summary>
    public string XMajorStepDoc() {
        return Extensions.ConvertAPLChars(@"The xXMajorStep property lets you get or set the X-Axis step for major tickmarks

Syntax:    xmajorStep←'cc'⎕wi'xXMajorStep'
           'cc'⎕wi'xXMajorStep'xmajorStep
or:        xmajorStep←'ff.cc'⎕wi'*xXMajorStep'
           'ff.cc'⎕wi'*xXMajorStep'xmajorStep

xmajorStep:    a floating point representing the X-axis step for major tickmarks

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xData'((⍳10),?10 2⍴100)
      'cc'⎕wi'xXMajorStep'1
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xXMajorStep'
1

Former example (ActiveX way):
      FormChartBasic''
      'ff.cc'⎕wi'*xXMajorStep'5
      'ff.cc'⎕wi'*xXMajorStep'2
      'ff.cc'⎕wi'*xXMajorStep'1

See Also:
xXMinorStep
xYMajorStep
xYMinorStep
");
    }

    /// <summary>
    /// Help text for xXMax. The Former example first reloads data with random values up to 100000,
    /// then sets the X maximum to 11 and then to 6.
    /// </summary>
    public string XMaxDoc() {
        return Extensions.ConvertAPLChars(@"The xXMax property lets you get or set the X-Axis maximum value

Syntax:   xmax←'cc'⎕wi'xXMax'
          'cc'⎕wi'xXMax'xmax
or:       xmax←'ff.cc'⎕wi'*xXMax'
          'ff.cc'⎕wi'*xXMax'xmax

xmax:    a floating point representing the X-axis maximum value

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xData'((⍳10),?10 2⍴100)
      'cc'⎕wi'xXMax'11
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xXMax'
11

Former example (ActiveX way):
      FormChartBasic''
      'ff.cc'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff.cc'⎕wi'*xXMax'11
      'ff.cc'⎕wi'*xXMax'6

See Also:
xXMin
xYMax
xYMin
");
    }

    /// <summary>
    /// Help text for xXMin. The Former example writes a negative minimum with the APL high minus
    /// (¯1), which is part of the literal handed to ConvertAPLChars.
    /// </summary>
    public string XMinDoc() {
        return Extensions.ConvertAPLChars(@"The xXMin property lets you get or set the X-Axis minimum value

Syntax:   xmin←'cc'⎕wi'xXMin'
          'cc'⎕wi'xXMin'xmin
or:       xmin←'ff.cc'⎕wi'*xXMin'
          'ff.cc'⎕wi'*xXMin'xmin

xmin:    a floating point representing the X-axis minimum value

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xData'((⍳10),?10 2⍴100)
      'cc'⎕wi'xXMin'0
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xXMin'
0

Former example (ActiveX way):
      FormChartBasic''
      'ff.cc'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff.cc'⎕wi'*xXMin'¯1
      'ff.cc'⎕wi'*xXMin'0

See Also:
xXMax
xYMin
xYMax
");
    }

    /// <summary>
    /// Help text for xXMinorStep. The Example writes 0.5, while the Former example writes .5, .2
    /// and .1 without a leading zero; both spellings are valid APL numbers.
    /// </summary>
    public string XMinorStepDoc() {
        return Extensions.ConvertAPLChars(@"The xXMinorStep property lets you get or set the X-Axis step for minor tickmarks

Syntax:    xminorStep←'cc'⎕wi'xXMinorStep'
           'cc'⎕wi'xXMinorStep'xminorStep
or:        xminorStep←'ff.cc'⎕wi'*xXMinorStep'
           'ff.cc'⎕wi'*xXMinorStep'xminorStep

xminorStep:    a floating point representing the X-axis step for minor tickmarks

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xData'((⍳10),?10 2⍴100)
      'cc'⎕wi'xXMinorStep'0.5
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xXMinorStep'
0.5

Former example (ActiveX way):
      FormChartBasic''
      'ff.cc'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff.cc'⎕wi'*xXMinorStep'.5
      'ff.cc'⎕wi'*xXMinorStep'.2
      'ff.cc'⎕wi'*xXMinorStep'.1

See Also:
xXMajorStep
xYMajorStep
xYMinorStep
");
    }

    /// <summary>
    /// Help text for xXTitleVisible, which hides the X-axis title while keeping its text. Setting
    /// the title to an empty string is the alternative, and it changes the title. See Also points
    /// to the matching Y-axis property.
    /// </summary>
    public string XTitleVisibleDoc() {
        return Extensions.ConvertAPLChars(@"The xXTitleVisible boolean property lets you indicate if the X-Axis title should
be visible or not.

Syntax:    visible←'cc'⎕wi'xXTitleVisible'
           'cc'⎕wi'xXTitleVisible'visible
or:        visible←'ff.cc'⎕wi'*xXTitleVisible'
           'ff.cc'⎕wi'*xXTitleVisible'visible

visible:  a boolean scalar indicating if the X-Axis title should be visible or not

Notes:  
You can use this property to temporarily hide the X-Axis title without altering it.
Another way to make the X-Axis title invisible is to set the XAxisTitle property 
to an empty string, but this alters the title.

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xData'((⍳10),?10 2⍴100)
      'cc'⎕wi'xXAxisTitle' 'Months'
      'cc'⎕wi'xXTitleVisible'0
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xXTitleVisible'
0

Former example (ActiveX way):
      FormChartBasic''
      'ff.cc'⎕wi'*xXAxisTitle' 'X-Axis Title'
      'ff.cc'⎕wi'*xXTitleVisible'
1
      'ff.cc'⎕wi'*xXTitleVisible'0
      'ff.cc'⎕wi'*xXTitleVisible'1

See Also:
xYTitleVisible
");
    }

    /// <summary>
    /// Help text for xYAngle, laid out like XAngleDoc with the axis changed. Its Former example
    /// loads data up to 100000 before stepping the angle through 30, 60, 90 and 330.
    /// </summary>
    public string YAngleDoc() {
        return Extensions.ConvertAPLChars(@"The xYAngle property lets you get or set the angle for the Y-Axis labels

Syntax:    yangle←'cc'⎕wi'xYAngle'
           'cc'⎕wi'xYAngle'yangle
or:        yangle←'ff.cc'⎕wi'*xYAngle'
           'ff.cc'⎕wi'*xYAngle'yangle

yangle:    an integer scalar representing the Y-axis labels angle (default it 0)

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xData'((⍳10),?10 2⍴100)
      'cc'⎕wi'xYAngle'30
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xYAngle'
30

Former example (ActiveX way):
      FormChartBasic''
      'ff.cc'⎕wi'*xData'((⍳10),?10 2⍴100000)
      'ff.cc'⎕wi'*xYAngle'30
      'ff.cc'⎕wi'*xYAngle'60
      'ff.cc'⎕wi'*xYAngle'90
      'ff.cc'⎕wi'*xYAngle'330

See Also:
xYAngle
");
    }

    /// <summary>
    /// Help text for xYAxisAtX, a floating-point abscissa where the Y-axis crosses the X-axis, with
    /// 0 as the documented default. The Former example reads 0 first, then sets 5 and the
    /// fractional 2.5. There is no See Also section.
    /// </summary>
    public string YAxisAtXDoc() {
        return Extensions.ConvertAPLChars(@"The xYAxisAtX property lets you get or set at which abscissa the Y-Axis
should cross the X-Axis

Syntax:    yaxisAtX←'cc'⎕wi'xYAxisAtX'
           'cc'⎕wi'xYAxisAtX'yaxisAtX
or:        yaxisAtX←'ff.cc'⎕wi'*xYAxisAtX'
           'ff.cc'⎕wi'*xYAxisAtX'yaxisAtX

yaxisAtX:  a floating point value indicating at which abscissa the Y-Axis 
           should cross the X-Axis (default is: 0)

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xData'((⍳10),?10 2⍴100)
      'cc'⎕wi'xYAxisAtX'5
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xYAxisAtX'
5

Former example (ActiveX way):
      FormChartBasic''
      'ff.cc'⎕wi'*xYAxisAtX'
0
      'ff.cc'⎕wi'*xYAxisAtX'5
      'ff.cc'⎕wi'*xYAxisAtX'2.5
");
    }

    /// <summary>
    /// Help text for xYAxisTitle, built like XAxisTitleDoc. The empty-string Note and the '' setter
    /// in the Former example are the documented way to remove this title.
    /// </summary>
    public string YAxisTitleDoc() {
        return Extensions.ConvertAPLChars(@"The xYAxisTitle property lets you get or set the Y-Axis title

Syntax:    yaxisTitle←'cc'⎕wi'xYAxisTitle'
           'cc'⎕wi'xYAxisTitle'yaxisTitle
or:        yaxisTitle←'ff.cc'⎕wi'*xYAxisTitle'
           'ff.cc'⎕wi'*xYAxisTitle'yaxisTitle

yaxisTitle:    a character string representing the Y-Axis title

Note:
The title can be removed and its space reclaimed by setting the xYAxisTitle 
property to an empty string

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xData'((⍳10),?10 2⍴100)
      'cc'⎕wi'xYAxisTitle' 'Sales'
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xYAxisTitle'
Sales

Former example (ActiveX way):
      FormChartBasic''
      'ff.cc'⎕wi'*xYAxisTitle' 'Units Sold'
      'ff.cc'⎕wi'*xYAxisTitle' ''

See Also:
xTitle
xXAxisTitle
");
    }

    /// <summary>
    /// Help text for xYAxisType. Its scale list and tested-types notes repeat those of
    /// XAxisTypeDoc, and See Also points back to it and to xChartTypes.
    /// </summary>
    public string YAxisTypeDoc() {
        return Extensions.ConvertAPLChars(@"The xYAxisType property lets you indicate the type of scale for the Y-Axis

Syntax:    yaxisType←'cc'⎕wi'xYAxisType'
           'cc'⎕wi'xYAxisType'yaxisType
or:        yaxisType←'ff.cc'⎕wi'*xYAxisType'
           'ff.cc'⎕wi'*xYAxisType'yaxisType

yaxisType: the type of scale to use on the Y-Axis: should be one of:
           date dateasordinal exponent linear linearasordinal log ordinal text

Notes: 
1. The default type is: linear
2. In this version only the 'linear' and 'log' types have been tested.
   The other types may not work.

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xData'((⍳10),?10 2⍴100)
      'cc'⎕wi'xYAxisType' 'log'
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xYAxisType'
log

Former example (ActiveX way):
      FormChartBasic''
      'ff.cc'⎕wi'*xYAxisType' 'log'
      'ff.cc'⎕wi'*xYAxisType' 'linear'

See Also:
xChartTypes
xXAxisType
");
    }
}
