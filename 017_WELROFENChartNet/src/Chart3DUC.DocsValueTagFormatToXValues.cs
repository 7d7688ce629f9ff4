/*
 * Supplies the help text for a run of Chart3DUC properties, from xValueTagFormat to xXValues. Each
 * method is public, takes no arguments, reads no fields and returns one verbatim string literal
 * passed through the ConvertAPLChars extension. The methods share no state, so they can be called
 * in any order and any number of times, and each call runs the conversion again on the same
 * literal. Most texts follow one layout: a one-line description, read and write syntax through
 * ⎕wi, a description of the value, notes, a current example, an older-style example and a See also
 * list.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace WELROFEN.ChartNet
{
    public partial class Chart3DUC: EmbeddableUserControl, IChart3DUC, IProvideClassInfo
    {
        //-----------------------------------------------------------------------------------
        // Method: ValueTagFormatDoc
        //-----------------------------------------------------------------------------------
        public string ValueTagFormatDoc()
        {
            // The doubled quotes around Custom Numeric Format Strings Output Examples follow the
            // verbatim-literal rule: each pair yields one quote mark in the returned help, and a
            // single quote mark there would end the literal early. The line breaks and leading
            // spaces inside the literal also become part of the text, so this indentation is the
            // layout the reader sees. The example sets '0.0' and reads back 0.0, and the two must
            // be kept in step if either changes.
            return @"The xValueTagFormat property lets you get or set the format for the value tags
displayed on the chart

Syntax:   valuetagformat←'cc'⎕wi'xValueTagFormat'
          'cc'⎕wi'xValueTagFormat'valuetagformat
or:       valuetagformat←'ff.cc'⎕wi'*xValueTagFormat'
          'ff.cc'⎕wi'*xValueTagFormat'valuetagformat

valuetagformat:  a .Net compatible format string specification
      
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
      'cc'⎕wi'xType' 'bar'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xValueTagStyle' 'Inside'
      'cc'⎕wi'xValueTagFormat' '0.0'
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xValueTagFormat'
0.0

Former example (ActiveX way):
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
".ConvertAPLChars();
        }

        //-----------------------------------------------------------------------------------
        // Method: ValueTagStyleDoc
        //-----------------------------------------------------------------------------------
        public string ValueTagStyleDoc()
        {
            // The value is described as one of the names listed by xValueTagStyles, and the
            // example sets 'Inside,Vertical', a comma-joined pair, which it reads back unchanged.
            // The older example builds its new bar style by reading the current one and catenating
            // ',ValueTags' to it. It then sets a four-name tag style that ends with Middle.
            return @"The xValueTagStyle property lets you get or set the style to be used for value tags

Syntax:   valuetagstyle←'cc'⎕wi'xValueTagStyle'
          'cc'⎕wi'xValueTagStyle'valuetagstyle
or:       valuetagstyle←'ff.cc'⎕wi'*xValueTagStyle'
          'ff.cc'⎕wi'*xValueTagStyle'valuetagstyle

valuetagstyle:  a character string (choose one of the values returned by the
      xValueTagStyles property)

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'bar'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xValueTagStyle' 'Inside,Vertical'
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xValueTagStyle'
Inside,Vertical

Former example (ActiveX way):
      SampleBars ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xBarChartStyle'
Horizontal,TicksBetween,ForceZero,StackedBars
      ⎕wi'*xBarChartStyle'((⎕wi'*xBarChartStyle'),',ValueTags')         
      ⎕wi'*xValueTagStyle'
Inside,SectorValues,RecolorOutside
      ⎕wi'*xValueTagStyle' 'Inside,SectorValues,RecolorOutside,Middle'

See also:
      ValueTagStyles
".ConvertAPLChars();
        }

        //-----------------------------------------------------------------------------------
        // Method: ValueTagStylesDoc
        //-----------------------------------------------------------------------------------
        public string ValueTagStylesDoc()
        {
            // The count printed by ⍴ must agree with the table below it: three rows of six names
            // give 6×3 = 18. The table is alphabetical down each column, from Angled, Center and
            // CumulativeValues in the first column onward. Adding a name therefore means placing
            // it by hand in that order and updating the 18, because nothing links the two. Only a
            // read form appears under Syntax.
            return @"The xValueTagStyles read-only property returns the possible values for the xValueTagStyle property

Syntax:   valuetagstyles←'cc'⎕wi'xValueTagStyles'
or:       valuetagstyles←'ff.cc'⎕wi'*xValueTagStyles'

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      ⍴'cc'⎕wi'xValueTagStyles'
18

Former example (ActiveX way):
      ]chart3d
      TELPRINT⊃⎕wi'*xValueTagStyles'
Angled            Duration      Inside  Normal  RecolorOutside  ShowAllTags
Center            Hints         Left    Opaque  Right           Tips
CumulativeValues  InheritColor  Middle  Radial  SectorValues    Vertical

See also:
      ValueTagStyle
".ConvertAPLChars();
        }

        //-----------------------------------------------------------------------------------
        // Method: VersionDoc
        //-----------------------------------------------------------------------------------
        public string VersionDoc()
        {
            // Both examples print 3.01 as fixed text inside the literal, not as a value built at
            // run time. The help therefore keeps showing that number whatever xVersion itself
            // returns. The See also heading is followed only by a blank line, so the returned help
            // ends with an empty list.
            return @"The xVersion read-only property returns the current version of the WELROFEN.ChartNet DLL

Syntax:   version←'cc'⎕wi'xVersion'
or:       version←'ff.cc'⎕wi'*xVersion'

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xVersion'
3.01

Former example (ActiveX way):
      Sample3DTower
      ⎕wi'*xVersion'
3.01

See also:

".ConvertAPLChars();
        }

        //-----------------------------------------------------------------------------------
        // Method: ViewPointDoc
        //-----------------------------------------------------------------------------------
        public string ViewPointDoc()
        {
            // The value is a 3-element vector read in the order roll, pitch, yaw, each documented
            // within 0 to 360. The example sets 30 20 40 and gets 30 20 40 back in the same order.
            // The older example starts at 10 20 30. After that it holds the last two elements at
            // 10 30 while the first grows by 10 on each call, from 20 to 50.
            return @"The xViewPoint property lets you get or set the view point from which you view a 3D chart

Syntax:   viewpoint←'cc'⎕wi'xViewPoint'
          'cc'⎕wi'xViewPoint'viewpoint
or:       viewpoint←'ff.cc'⎕wi'*xViewPoint'
          'ff.cc'⎕wi'*xViewPoint'viewpoint

viewpoint:  a 3-element numeric vector
      [1]= roll
      [2]= pitch
      [3]= yaw
      Use values between 0 and 360

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xViewPoint'(30 20 40)
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xViewPoint'
30 20 40

Former example (ActiveX way):
      Sample3DTower
      ⎕wi'*xViewPoint'10 20 30
      ⎕wi'*xViewPoint'20 10 30
      ⎕wi'*xViewPoint'30 10 30
      ⎕wi'*xViewPoint'40 10 30
      ⎕wi'*xViewPoint'50 10 30

See also:

".ConvertAPLChars();
        }

        //-----------------------------------------------------------------------------------
        // Method: WhereDoc
        //-----------------------------------------------------------------------------------
        public string WhereDoc()
        {
            // The vector is ordered top, left, height, width in pixels, and a 2-element form is
            // also documented. The example embeds the control at 0 0 500 800, then sets 0 0 400
            // 700, which keeps the top-left corner and asks for 400 high by 700 wide. Reading the
            // property returns the same four numbers. Unlike most neighbouring examples, no
            // XRedraw call comes between the set and the read.
            return @"The xWhere property lets you get or set the position and size of the chart window

Syntax:   where←'cc'⎕wi'xWhere'
          'cc'⎕wi'xWhere'where
or:       where←'ff.cc'⎕wi'*xWhere'
          'ff.cc'⎕wi'*xWhere'where

where:  a 2- or 4-element integer vector with:
      [1]= top position
      [2]= left position
      [3]= height
      [4]= width

Note: the units are pixels.

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xWhere'(0 0 400 700)
      'cc'⎕wi'xWhere'
0 0 400 700

Former example (ActiveX way):
      SamplePolar ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xWhere'10 10 200 300
      ⎕wi'*xWhere'10 10 600 700

See also:

".ConvertAPLChars();
        }

        //-----------------------------------------------------------------------------------
        // Method: XAngleDoc
        //-----------------------------------------------------------------------------------
        public string XAngleDoc()
        {
            // The angle is documented as a scalar from 0 to 360, and the example stores 30 and
            // reads back 30 after a redraw. The older example first scales the chart to 0.8 and
            // redraws it. It then sets the angle three times in a row, to 90, 30 and 45.
            return @"The xXAngle property lets you get or set the angle with which the X-Labels are drawn

Syntax:   xangle←'cc'⎕wi'xXAngle'
          'cc'⎕wi'xXAngle'xangle
or:       xangle←'ff.cc'⎕wi'*xXAngle'
          'ff.cc'⎕wi'*xXAngle'xangle

xangle:  an numeric scalar between 0 and 360

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xXAngle'30
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xXAngle'
30

Former example (ActiveX way):
      SampleCurves ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xScale'0.8 ⋄ ⎕wi'*XRedraw'
      ⎕wi'*xXAngle'90
      ⎕wi'*xXAngle'30
      ⎕wi'*xXAngle'45

See also:
      XAxisStyle
".ConvertAPLChars();
        }

        //-----------------------------------------------------------------------------------
        // Method: XAxisFormatDoc
        //-----------------------------------------------------------------------------------
        public string XAxisFormatDoc()
        {
            // The returned text states that the chart drawing does not use this format and sends
            // readers to xXLabelFormat, so edits to either help text should keep that pointer. In
            // line with this, the example has no XRedraw, only a set of '0.0' and a read back. The
            // doubled quotes in the cheat-sheet note follow the same verbatim-literal rule as in
            // the value-tag format help.
            return @"The xXAxisFormat property lets you get or set the format used to draw the X-Axis labels

Syntax:   xaxisformat←'cc'⎕wi'xXAxisFormat'
          'cc'⎕wi'xXAxisFormat'xaxisformat
or:       xaxisformat←'ff.cc'⎕wi'*xXAxisFormat'
          'ff.cc'⎕wi'*xXAxisFormat'xaxisformat

xaxisformat:  a .Net compatible format string specification

Note: this property is kept, but the drawing of the chart does not use it: to format the
      X-Axis labels, use the xXLabelFormat property
      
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
      'cc'⎕wi'xXAxisFormat' '0.0'
      'cc'⎕wi'xXAxisFormat'
0.0

Former example (ActiveX way):
      SampleCurves ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xScale'0.7 ⋄ ⎕wi'*XRedraw'
      ⎕wi'*xXAxisFormat' 'year 0000'
      ⎕wi'*xXAxisFormat' '[0000]'

See also:
      YAxisFormat
      ZAxisFormat
".ConvertAPLChars();
        }

        //-----------------------------------------------------------------------------------
        // Method: XAxisStyleDoc
        //-----------------------------------------------------------------------------------
        public string XAxisStyleDoc()
        {
            // The value is a comma-separated list, so 'GridLines,ForceZero' in the example
            // combines two entries from xXAxisStyles and is read back exactly as given. In the
            // older example the first read prints an empty line. Each later call then sets a
            // longer list that repeats the earlier names, starting from AngledLabels,TopAxis and
            // adding GridLines, then OmitLastLabel.
            return @"The xXAxisStyle property lets you get or set the style for the X-Axis of your chart

Syntax:   xaxisstyle←'cc'⎕wi'xXAxisStyle'
          'cc'⎕wi'xXAxisStyle'xaxisstyle
or:       xaxisstyle←'ff.cc'⎕wi'*xXAxisStyle'
          'ff.cc'⎕wi'*xXAxisStyle'xaxisstyle

xaxisstyle:   a comma separated list of styles (see xXAxisStyles for
          a list of possible styles)

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xXAxisStyle' 'GridLines,ForceZero'
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xXAxisStyle'
GridLines,ForceZero

Former example (ActiveX way):
      SampleBars ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xXAxisStyle'

      ⎕wi'*xXAxisStyle' 'AngledLabels,TopAxis'
      ⎕wi'*xXAxisStyle' 'AngledLabels,TopAxis,GridLines'
      ⎕wi'*xXAxisStyle' 'AngledLabels,TopAxis,GridLines,OmitLastLabel'

See also:
      XAxisStyles
      YAxisStyle, YAXisStyles
      ZAxisStyle, ZAxisStyles
".ConvertAPLChars();
        }

        //-----------------------------------------------------------------------------------
        // Method: XAxisStylesDoc
        //-----------------------------------------------------------------------------------
        public string XAxisStylesDoc()
        {
            // The printed count 31 matches the table: three rows of five names plus four rows of
            // four give 15 + 16 = 31. As in the value-tag list, the names run alphabetically down
            // each column, from AngledLabels through Clipped in the first column. A new name has
            // to be slotted in by hand and the count changed with it.
            return @"The xXAxisStyles read-only property returns the possible values for the xAxisStyle property

Syntax:   xaxisstyles←'cc'⎕wi'xXAxisStyles'
or:       xaxisstyles←'ff.cc'⎕wi'*xXAxisStyles'

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      ⍴'cc'⎕wi'xXAxisStyles'
31

Former example (ActiveX way):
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
".ConvertAPLChars();
        }

        //-----------------------------------------------------------------------------------
        // Method: XAxisTitleDoc
        //-----------------------------------------------------------------------------------
        public string XAxisTitleDoc()
        {
            // The note makes an empty string a valid value that removes the title, rather than an
            // error case. The example sets 'Months', redraws and reads Months back. The older
            // example sets a bar style that includes ValueTags before setting the same title.
            return @"The xXAxisTitle property lets you get or set the X-Axis title

Syntax:    xaxisTitle←'cc'⎕wi'xXAxisTitle'
           'cc'⎕wi'xXAxisTitle'xaxisTitle
or:        xaxisTitle←'ff.cc'⎕wi'*xXAxisTitle'
           'ff.cc'⎕wi'*xXAxisTitle'xaxisTitle

xaxisTitle:  a character string representing the X-Axis title

Note:
The title can be removed by setting the xXAxisTitle property to an empty string

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xXAxisTitle' 'Months'
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xXAxisTitle'
Months

Former example (ActiveX way):
      SampleBars ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xBarChartStyle' 'TicksBetween,ForceZero,StackedBars,ValueTags'
      ⎕wi'*xXAxisTitle' 'Months'

See Also:
      Title, SubTitle
      YAxisTitle
      ZAxisTitle
".ConvertAPLChars();
        }

        //-----------------------------------------------------------------------------------
        // Method: XLabelFormatDoc
        //-----------------------------------------------------------------------------------
        public string XLabelFormatDoc()
        {
            // This is the format the xXAxisFormat help points to for axis labels. The example
            // stores '0.0', redraws and reads 0.0 back. In the older example 'Year 0' is a .NET
            // custom numeric format in which 'Year ' is copied as literal text and 0 is a digit
            // placeholder, so a value of 5 would show as Year 5.
            return @"The xXLabelFormat property lets you get or set the format for X-Axis labels

Syntax:   xlabelformat←'cc'⎕wi'xXLabelFormat'
          'cc'⎕wi'xXLabelFormat'xlabelformat
or:       xlabelformat←'ff.cc'⎕wi'*xXLabelFormat'
          'ff.cc'⎕wi'*xXLabelFormat'xlabelformat

labelformat:  a .Net compatible format string specification
      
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
      'cc'⎕wi'xXLabelFormat' '0.0'
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xXLabelFormat'
0.0

Former example (ActiveX way):
      SampleCurves ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xScale'.8 ⋄ ⎕wi'*XRedraw'
      ⎕wi'*xXLabelFormat' 'Year 0'

See also:
      XLabels
      YLabels, YLabelFormat
      ZLabelFormat
".ConvertAPLChars();
        }

        //-----------------------------------------------------------------------------------
        // Method: XLabelsDoc
        //-----------------------------------------------------------------------------------
        public string XLabelsDoc()
        {
            // The notes tie the number of labels to the number of ticks N. With fewer labels they
            // cycle: 3 labels over 10 ticks give 1,2,3,1,2,3,1,2,3,1. With more, only the first N
            // are used, and a single label repeats at every tick. Numeric input falls back to the
            // default labels, and the older example's empty string removes all labels. Skipped
            // labels come only from lack of room. The example passes ten month names, and ⍴ on the
            // read-back gives 10.
            return @"The xXLabels property lets you get or set the X-Axis labels

Syntax:   xlabels←'cc'⎕wi'xXLabels'
          'cc'⎕wi'xXLabels'xlabels
or:       xlabels←'ff.cc'⎕wi'*xXLabels'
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
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xXLabels'('Jan' 'Feb' 'Mar' 'Apr' 'May' 'Jun' 'Jul' 'Aug' 'Sep' 'Oct')
      'cc'⎕wi'XRedraw'
      ⍴'cc'⎕wi'xXLabels'
10

Former example (ActiveX way):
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
".ConvertAPLChars();
        }

        //-----------------------------------------------------------------------------------
        // Method: XMajorStepDoc
        //-----------------------------------------------------------------------------------
        public string XMajorStepDoc()
        {
            // The step is the distance between two consecutive major ticks on the X-Axis, and the
            // example sets 2, redraws and reads 2 back. The older example first reads an existing
            // step of 5. It then sets the step to 10, 20 and 200 in turn.
            return @"The xXMajorStep property lets you get or set the major tick step for the X-Axis

Syntax:   xmajorstep←'cc'⎕wi'xXMajorStep'
          'cc'⎕wi'xXMajorStep'xmajorstep
or:       xmajorstep←'ff.cc'⎕wi'*xXMajorStep'
          'ff.cc'⎕wi'*xXMajorStep'xmajorstep

majorstep: the distance between 2 consecutive major ticks on the X-Axis

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xXMajorStep'2
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xXMajorStep'
2

Former example (ActiveX way):
      FormChartBasic3D''
      ⎕wi'*xXMajorStep' 
5
      ⎕wi'*xXMajorStep' 10
      ⎕wi'*xXMajorStep' 20
      ⎕wi'*xXMajorStep' 200

See also:
      YMajorStep
      ZMajorStep
".ConvertAPLChars();
        }

        //-----------------------------------------------------------------------------------
        // Method: XMaxDoc
        //-----------------------------------------------------------------------------------
        public string XMaxDoc()
        {
            // The note sets an order for setting limits: XMin must already be below the new XMax.
            // The older example keeps to it by setting XMin to 1962 first, then XMax to 2000 and
            // later to 1975, both above that minimum. The XMin help that follows shows the error
            // text produced when this order is not kept.
            return @"The xXMax property lets you get or set the maximum value for the X-Axis

Syntax:   xmax←'cc'⎕wi'xXMax'
          'cc'⎕wi'xXMax'xmax
or:       xmax←'ff.cc'⎕wi'*xXMax'
          'ff.cc'⎕wi'*xXMax'xmax

xmax: a numeric scalar representing the maximum value on the X-Axis

Note:  if you want to set the XMax property be sure to set the XMin property to
a value smaller than XMax first

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xXMax'12
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xXMax'
12

Former example (ActiveX way):
      SampleCurves ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xXMin'1962 
      ⎕wi'*xXMax'2000  
      ⎕wi'*xXMax'1975  

See also:
      XMin
      YMax, YMin
      ZMax, ZMin
".ConvertAPLChars();
        }

        //-----------------------------------------------------------------------------------
        // Method: XMinDoc
        //-----------------------------------------------------------------------------------
        public string XMinDoc()
        {
            // This note mirrors the XMax one: XMax must already be above the new XMin. The older
            // example shows both outcomes. Setting XMin to 2000 first is answered by an error line
            // ending in length < 0, then raising XMax to 2012 lets the same 2000 succeed, and 1980
            // follows. The error text and its caret line are plain characters in the literal and
            // are returned as part of the help.
            return @"The xXMin property lets you get or set the minimum value on the X-Axis

Syntax:   xmin←'cc'⎕wi'xXMin'
          'cc'⎕wi'xXMin'xmin
or:       xmin←'ff.cc'⎕wi'*xXMin'
          'ff.cc'⎕wi'*xXMin'xmin

xmin: a numeric scalar representing the minimum value on the X-Axis

Note:  if you want to set the XMin property be sure to set the XMax property to 
a value larger than XMin first

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xXMin'0
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xXMin'
0

Former example (ActiveX way):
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
".ConvertAPLChars();
        }

        //-----------------------------------------------------------------------------------
        // Method: XValuesDoc
        //-----------------------------------------------------------------------------------
        public string XValuesDoc()
        {
            // ⍳10 counts 1 to 10, so 2015+⍳10 gives 2016 through 2025: ten values, one per data
            // point, printed on read-back. The note states that a wrong count or non-numeric input
            // makes the chart show ⍳N for N points instead. The older example passes vectors built
            // with ⍳ and with To … In of 10, 51 and 52 elements. The See also heading is the last
            // line of the literal.
            return @"The xXValues property lets you get or set the values to be displayed below the XAxis

Syntax:   xvalues←'cc'⎕wi'xXValues'
          'cc'⎕wi'xXValues'xvalues
or:       xvalues←'ff.cc'⎕wi'*xXValues'
          'ff.cc'⎕wi'*xXValues'xvalues

xvalues: a numeric vector with as many elements as there are

Note: if you do not provide the right number of values, or if you do not provide a numeric
vector, the system displays ⍳N (where N is your number of points) as the XAxis values

Example:
      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      'cc'⎕wi'Create' 'WELROFEN.ChartNet.Chart3DUC'
      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800
      'cc'⎕wi'xType' 'tower'
      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)
      'cc'⎕wi'xXValues'(2015+⍳10)
      'cc'⎕wi'XRedraw'
      'cc'⎕wi'xXValues'
2016 2017 2018 2019 2020 2021 2022 2023 2024 2025

Former example (ActiveX way):
      SampleCurves ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1
      ⎕wi'*xXValues'(⍳51)
      ⎕wi'*xXValues'(1961+⍳51)
      ⎕wi'*xXValues'(1962 To 2012 In 10)
      ⎕wi'*xXValues'(1961 To 2012 In 51)
      ⎕wi'*xXValues'(1961 To 2012 In 52)

See also:
".ConvertAPLChars();
        }
    }
}
