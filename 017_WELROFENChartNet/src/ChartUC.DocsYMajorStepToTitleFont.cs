/*
 * Builds help text for part of the chart control's property and method surface. Each method takes
 * no arguments, starts from one constant string literal and returns the result of ConvertAPLChars
 * on it. No fields or other state are touched, so the methods can be called in any order. Every
 * text follows one layout: a one-line summary, the get and set syntax in two forms ('cc' with an
 * x-prefixed name, and 'ff.cc' with a leading * marked as the ActiveX way), the value format, an
 * example session and a See Also list. Lines in the literals are separated by \r\n.
 */
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace WELROFEN.ChartNet {
    public partial class ChartUC : EmbeddableUserControl, IChartUC, IProvideClassInfo {
        /// <summary>
        /// The example session is the pattern most of these texts reuse. It creates a form 'ff',
        /// creates the control as 'cc' and embeds it in the form's window handle at 0 0 500 800. It
        /// then loads (⍳10),?10 2⍴100, a 10-row, 3-column matrix: column one holds 1 to 10 and the
        /// other two hold random integers from 1 to 100. XRedraw follows the set, and the final get
        /// echoes 20.
        /// </summary>
        public string YMajorStepDoc() => "The xYMajorStep property lets you get or set the Y-Axis step for major tickmarks\r\n\r\nSyntax:    ymajorStep←'cc'⎕wi'xYMajorStep'\r\n           'cc'⎕wi'xYMajorStep'ymajorStep\r\nor:        ymajorStep←'ff.cc'⎕wi'*xYMajorStep'\r\n           'ff.cc'⎕wi'*xYMajorStep'ymajorStep\r\n\r\nymajorStep:    a floating point representing the Y-axis step for major tickmarks\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xYMajorStep'20\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xYMajorStep'\r\n20\r\n\r\nFormer example (ActiveX way):\r\n      FormChartBasic''\r\n      'ff.cc'⎕wi'*xYMajorStep'20000\r\n      'ff.cc'⎕wi'*xYMajorStep'10000\r\n      'ff.cc'⎕wi'*xYMajorStep'5000\r\n\r\nSee Also:\r\nxXMinorStep\r\nxXMajorStep\r\nxYMinorStep\r\n".ConvertAPLChars();

        /// <summary>
        /// Same layout as YMajorStepDoc, for minor tickmarks. The value 5 in the example is a
        /// quarter of the major step of 20 used in YMajorStepDoc, so the two texts read together.
        /// The ActiveX lines show the older large-scale values (5000, 2000, 1000).
        /// </summary>
        public string YMinorStepDoc() => "The xYMinorStep property lets you get or set the Y-Axis step for minor tickmarks\r\n\r\nSyntax:    yminorStep←'cc'⎕wi'xYMinorStep'\r\n           'cc'⎕wi'xYMinorStep'yminorStep\r\nor:        yminorStep←'ff.cc'⎕wi'*xYMinorStep'\r\n           'ff.cc'⎕wi'*xYMinorStep'yminorStep\r\n\r\nyminorStep:    a floating point representing the Y-axis step for minor tickmarks\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xYMinorStep'5\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xYMinorStep'\r\n5\r\n\r\nFormer example (ActiveX way):\r\n      FormChartBasic''\r\n      'ff.cc'⎕wi'*xYMinorStep'5000\r\n      'ff.cc'⎕wi'*xYMinorStep'2000\r\n      'ff.cc'⎕wi'*xYMinorStep'1000\r\n\r\nSee Also:\r\nxXMajorStep\r\nxYMajorStep\r\nxYMajorStep\r\n".ConvertAPLChars();

        /// <summary>
        /// Describes the upper Y bound as a floating-point number. The example sets 120, above the
        /// largest value (100) that ?10 2⍴100 can produce, so no generated point falls outside the
        /// axis. The get then returns 120.
        /// </summary>
        public string YMaxDoc() => "The xYMax property lets you get or set the Y-Axis maximum value\r\n\r\nSyntax:   ymax←'cc'⎕wi'xYMax'\r\n          'cc'⎕wi'xYMax'ymax\r\nor:       ymax←'ff.cc'⎕wi'*xYMax'\r\n          'ff.cc'⎕wi'*xYMax'ymax\r\n\r\nymax:    a floating point representing the Y-axis maximum value\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xYMax'120\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xYMax'\r\n120\r\n\r\nFormer example (ActiveX way):\r\n      FormChartBasic''\r\n      'ff.cc'⎕wi'*xYMax'110000\r\n      'ff.cc'⎕wi'*xYMax'80000\r\n\r\nSee Also:\r\nxXMax\r\nxXMin\r\nxYMin\r\n".ConvertAPLChars();

        /// <summary>
        /// Lower Y bound, paired with YMaxDoc. The ActiveX example writes ¯10000 with the APL high
        /// minus ¯ for a negative number; the ordinary '-' would be parsed as a function in an APL
        /// session. Read back, the example's 0 shows as 0.
        /// </summary>
        public string YMinDoc() => "The xYMin property lets you get or set the Y-Axis minimum value\r\n\r\nSyntax:   ymin←'cc'⎕wi'xYMin'\r\n          'cc'⎕wi'xYMin'ymin\r\nor:       ymin←'ff.cc'⎕wi'*xYMin'\r\n          'ff.cc'⎕wi'*xYMin'ymin\r\n\r\nymin:    a floating point representing the Y-axis minimum value\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xYMin'0\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xYMin'\r\n0\r\n\r\nFormer example (ActiveX way):\r\n      FormChartBasic''\r\n      'ff.cc'⎕wi'*xYMin'20000\r\n      'ff.cc'⎕wi'*xYMin'¯10000\r\n      'ff.cc'⎕wi'*xYMin'0\r\n\r\nSee Also:\r\nxXMax\r\nxXMin\r\nxYMax\r\n".ConvertAPLChars();

        /// <summary>
        /// Unlike the other texts, this one has a Notes block. It contrasts hiding the title
        /// through this boolean with clearing YAxisTitle, which loses the title text. The example
        /// sets the title first and then hides it, so the get returns 0 while the title stays
        /// stored. The ActiveX example shows a default get of 1 before the property is changed.
        /// </summary>
        public string YTitleVisibleDoc() => "The xYTitleVisible boolean property lets you indicate if the Y-Axis title should\r\nbe visible or not.\r\n\r\nSyntax:    visible←'cc'⎕wi'xYTitleVisible'\r\n           'cc'⎕wi'xYTitleVisible'visible\r\nor:        visible←'ff.cc'⎕wi'*xYTitleVisible'\r\n           'ff.cc'⎕wi'*xYTitleVisible'visible\r\n\r\nvisible:  a boolean scalar indicating if the Y-Axis title should be visible or not\r\n\r\nNotes:  \r\nYou can use this property to temporarily hide the Y-Axis title without altering it.\r\nAnother way to make the Y-Axis title invisible is to set the YAxisTitle property \r\nto an empty string, but this alters the title.\r\nThere is no ]chart option corresponding to this property\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xYAxisTitle' 'Sales'\r\n      'cc'⎕wi'xYTitleVisible'0\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xYTitleVisible'\r\n0\r\n\r\nFormer example (ActiveX way):\r\n      FormChartBasic''\r\n      'ff.cc'⎕wi'*xYAxisTitle' 'Units Sold'\r\n      'ff.cc'⎕wi'*xYTitleVisible'\r\n1\r\n      'ff.cc'⎕wi'*xYTitleVisible'0\r\n      'ff.cc'⎕wi'*xYTitleVisible'1\r\n\r\nSee Also:\r\nxXTitleVisible\r\n".ConvertAPLChars();

        /// <summary>
        /// The note states that a closed chart can't be reused and a new ChartUC instance is
        /// needed. The example closes right after embedding, without loading data. Because XClose
        /// is a method, not a property, there is no get form here and no See Also list.
        /// </summary>
        public string CloseDoc() => "The XClose method allows you to close the current chart\r\n\r\nSyntax:   'cc'⎕wi'XClose'\r\nor:       'ff.cc'⎕wi'*XClose'\r\n\r\nNote: if you want to redisplay another chart at the same location\r\nyou must recreate another instance of ChartUC\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'XClose'\r\n\r\nFormer example (ActiveX way):\r\n      'ff.cc'⎕wi'*XClose'\r\n".ConvertAPLChars();

        /// <summary>
        /// Boolean zoom switch. The text gives 1 as the default and names the left mouse button and
        /// the wheel as the zoom inputs. The See Also entry is written without the x prefix, as in
        /// the later texts, unlike the first six methods.
        /// </summary>
        public string AllowZoomDoc() => "The xAllowZoom property lets you get or set whether the user can zoom in and out of\r\nthe chart with the mouse\r\n\r\nSyntax:    allowZoom←'cc'⎕wi'xAllowZoom'\r\n           'cc'⎕wi'xAllowZoom'allowZoom\r\nor:        allowZoom←'ff.cc'⎕wi'*xAllowZoom'\r\n           'ff.cc'⎕wi'*xAllowZoom'allowZoom\r\n\r\nallowZoom: a boolean scalar: 1 = the user can zoom with the left mouse button and the\r\n           mouse wheel (the default), 0 = no zoom\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xAllowZoom'0\r\n      'cc'⎕wi'xAllowZoom'\r\n0\r\n\r\nSee Also:\r\n    AllowDragPoint\r\n".ConvertAPLChars();

        /// <summary>
        /// The color format has two sides. A set takes R G B or a single packed number
        /// R+256×G+65536×B, and a number from 0 to 255 is read as a red level only. A get always
        /// returns the packed number, so the value read can be written back unchanged. Worked
        /// example from the text: 128 128 128 packs as 128+256×128+65536×128 = 128+32768+8388608 =
        /// 8421504, the value shown.
        /// </summary>
        public string AxisColorDoc() => "The xAxisColor property lets you get or set the color of the frame drawn around the\r\nplotting area of the chart\r\n\r\nSyntax:    color←'cc'⎕wi'xAxisColor'\r\n           'cc'⎕wi'xAxisColor'color\r\nor:        color←'ff.cc'⎕wi'*xAxisColor'\r\n           'ff.cc'⎕wi'*xAxisColor'color\r\n\r\ncolor:     set: a 3-element integer vector (R G B), i.e. 255 0 0 for red,\r\n                or the single number a get gives (R+256×G+65536×B, above 255)\r\n                (a single number from 0 to 255 is a red level: 128 = 128 0 0)\r\n           get: the color as a single number (R+256×G+65536×B), the way APL+Win gives colors\r\n           (version 3.00: a color read can be given back as it is)\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xAxisColor'(128 128 128)\r\n      'cc'⎕wi'XRedraw'\r\n      color←'cc'⎕wi'xAxisColor'\r\n      color\r\n8421504\r\n      'cc'⎕wi'xAxisColor'color\r\n\r\nSee Also:\r\n    InsideColor\r\n    OutsideColor\r\n".ConvertAPLChars();

        /// <summary>
        /// Read-only, so only get syntax appears. The stated values follow from the 96-dpi base:
        /// 96×1.0 = 96 at 100% and 96×1.5 = 144 at 150%. The result is a pair, dpiX then dpiY.
        /// </summary>
        public string DpiDoc() => "The xDpi read-only property returns the horizontal and vertical resolution of the screen,\r\nin dots per inch, as seen by the chart\r\n\r\nSyntax:    dpi←'cc'⎕wi'xDpi'\r\nor:        dpi←'ff.cc'⎕wi'*xDpi'\r\n\r\ndpi:       a 2-element integer vector: dpiX dpiY (96 96 for a screen at 100%, 144 144 at 150%)\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xDpi'\r\n96 96\r\n\r\nSee Also:\r\n    GetScalingFactor\r\n".ConvertAPLChars();

        /// <summary>
        /// Two input shapes are accepted, a plain R G B triple or (R G B)(R G B)angle for a
        /// gradient. Angle 0 runs left to right and 90 top to bottom. A get always returns the
        /// nested three-part form, so a plain color reads back in that form. The example's angle 90
        /// fades from white at the top to a pale blue at the bottom. The session prints no output
        /// after the get.
        /// </summary>
        public string InsideColorDoc() => "The xInsideColor property lets you get or set the background color of the plotting area\r\n(inside the axes)\r\n\r\nSyntax:    color←'cc'⎕wi'xInsideColor'\r\n           'cc'⎕wi'xInsideColor'color\r\nor:        color←'ff.cc'⎕wi'*xInsideColor'\r\n           'ff.cc'⎕wi'*xInsideColor'color\r\n\r\ncolor:     either a 3-element integer vector (R G B): one plain color\r\n           or a 3-element nested vector (R G B)(R G B)angle: a gradient from the first to the\r\n           second color, angle in degrees (0 = from left to right, 90 = from top to bottom)\r\n           get: always the 3-element nested form\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xInsideColor'((255 255 255)(220 220 255)90)\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xInsideColor'\r\n\r\nSee Also:\r\n    OutsideColor\r\n    AxisColor\r\n".ConvertAPLChars();

        /// <summary>
        /// A border is either a bare width in pixels or width (border R G B)(fill R G B). The fill
        /// may itself be a gradient in the xInsideColor form. The example draws a 2-pixel blue
        /// border around a pale yellow fill. The legend is set first with two names, one for each
        /// data column after the first.
        /// </summary>
        public string LegendBorderDoc() => "The xLegendBorder property lets you get or set the border of the chart legend\r\n\r\nSyntax:    border←'cc'⎕wi'xLegendBorder'\r\n           'cc'⎕wi'xLegendBorder'border\r\nor:        border←'ff.cc'⎕wi'*xLegendBorder'\r\n           'ff.cc'⎕wi'*xLegendBorder'border\r\n\r\nborder:    either a number: the width of the border, in pixels\r\n           or a 3-element nested vector: width (R G B border color)(R G B fill color)\r\n           (the fill color may also be a gradient: (R G B)(R G B)angle, as for xInsideColor)\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xLegend'('Sales' 'Costs')\r\n      'cc'⎕wi'xLegendBorder'(2(0 0 255)(255 255 200))\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xLegendBorder'\r\n\r\nSee Also:\r\n    Legend\r\n    LegendFont\r\n    LegendPosition\r\n".ConvertAPLChars();

        /// <summary>
        /// A font is either a bare name or 'fontName' size style (R G B). The style is a sum of
        /// flags, with 1 for bold, 2 for italic and 4 for underline, so 3 = 1+2 is bold italic and
        /// 7 = 1+2+4 is all three. The example's style 1 means bold Arial at size 12 in dark red.
        /// </summary>
        public string LegendFontDoc() => "The xLegendFont property lets you get or set the font of the chart legend\r\n\r\nSyntax:    font←'cc'⎕wi'xLegendFont'\r\n           'cc'⎕wi'xLegendFont'font\r\nor:        font←'ff.cc'⎕wi'*xLegendFont'\r\n           'ff.cc'⎕wi'*xLegendFont'font\r\n\r\nfont:      a nested vector: 'fontName' size style (R G B color)\r\n           or just a font name; style: 0=normal 1=bold 2=italic 3=bold italic 4=underline\r\n           5=bold underline 6=italic underline 7=bold italic underline\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xLegend'('Sales' 'Costs')\r\n      'cc'⎕wi'xLegendFont'('Arial'12 1(200 0 0))\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xLegendFont'\r\n\r\nSee Also:\r\n    Legend\r\n    LegendBorder\r\n".ConvertAPLChars();

        /// <summary>
        /// Values must come from the xLegendPositions list. The get returns an empty string until a
        /// set has been made. The example sets 'BottomCenter' and reads it back unchanged.
        /// </summary>
        public string LegendPositionDoc() => "The xLegendPosition property lets you get or set where the chart legend is drawn\r\n\r\nSyntax:    position←'cc'⎕wi'xLegendPosition'\r\n           'cc'⎕wi'xLegendPosition'position\r\nor:        position←'ff.cc'⎕wi'*xLegendPosition'\r\n           'ff.cc'⎕wi'*xLegendPosition'position\r\n\r\nposition:  one of the strings returned by the xLegendPositions property (i.e. 'Bottom',\r\n           'Right', 'InsideTopLeft'); the get returns '' until the property is set\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xLegend'('Sales' 'Costs')\r\n      'cc'⎕wi'xLegendPosition' 'BottomCenter'\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xLegendPosition'\r\nBottomCenter\r\n\r\nSee Also:\r\n    LegendPositions\r\n    Legend\r\n".ConvertAPLChars();

        /// <summary>
        /// Lists the values xLegendPosition accepts. Counting the names in the text gives 13:
        /// Bottom, BottomCenter, BottomFlushLeft, Float, the four Inside corners, Left, Right, Top,
        /// TopCenter and TopFlushLeft. That count is what the example's ⍴ prints, so changing the
        /// list means changing both the count and the example.
        /// </summary>
        public string LegendPositionsDoc() => "The xLegendPositions read-only property returns the possible values of the\r\nxLegendPosition property\r\n\r\nSyntax:    positions←'cc'⎕wi'xLegendPositions'\r\nor:        positions←'ff.cc'⎕wi'*xLegendPositions'\r\n\r\npositions: a nested vector of 13 strings: Bottom BottomCenter BottomFlushLeft Float\r\n           InsideBotLeft InsideBotRight InsideTopLeft InsideTopRight Left Right Top\r\n           TopCenter TopFlushLeft\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      ⍴'cc'⎕wi'xLegendPositions'\r\n13\r\n\r\nSee Also:\r\n    LegendPosition\r\n".ConvertAPLChars();

        /// <summary>
        /// A set takes either one R G B triple for the first curve or a nested vector with one
        /// triple per curve. The get returns the same shape that was set, and an empty result if
        /// the property was never set. In the example, two triples give the two curves red and dark
        /// green. The get's nested output is shown with APL's leading-space display of nested
        /// items.
        /// </summary>
        public string LineColorDoc() => "The xLineColor property lets you get or set the color of the curves\r\n\r\nSyntax:    colors←'cc'⎕wi'xLineColor'\r\n           'cc'⎕wi'xLineColor'colors\r\nor:        colors←'ff.cc'⎕wi'*xLineColor'\r\n           'ff.cc'⎕wi'*xLineColor'colors\r\n\r\ncolors:    either a 3-element integer vector (R G B): the color of the first curve\r\n           or a nested vector of such vectors: one color per curve\r\n           get: the colors in the same form: R G B when one color was set, a nested\r\n           vector of R G B vectors when several were set, an empty result when\r\n           xLineColor was never set\r\n\r\nNote:      version 3.00 made the get work: before 3.00 (WELROFEN.Charts 2.85 and older)\r\n           reading xLineColor gave an error once a color was set\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xLineColor'((255 0 0)(0 128 0))\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xLineColor'\r\n 255 0 0  0 128 0\r\n\r\nSee Also:\r\n    LineStyle\r\n    LineWidth\r\n    ChartColors\r\n".ConvertAPLChars();

        /// <summary>
        /// Takes one integer code per curve, from 0 (Solid, the default) to 4 (Dot), matching the
        /// xLineStyles list. A scalar is accepted on set, but a get always returns a vector. The
        /// example gives the two data curves Dash and DashDot, and the get prints 1 2.
        /// </summary>
        public string LineStyleDoc() => "The xLineStyle property lets you get or set the style of the lines of the curves\r\n\r\nSyntax:    styles←'cc'⎕wi'xLineStyle'\r\n           'cc'⎕wi'xLineStyle'styles\r\nor:        styles←'ff.cc'⎕wi'*xLineStyle'\r\n           'ff.cc'⎕wi'*xLineStyle'styles\r\n\r\nstyles:    an integer scalar or vector, one value per curve: 0=Solid (the default) 1=Dash\r\n           2=DashDot 3=DashDotDot 4=Dot (see xLineStyles); the get returns an integer vector\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xLineStyle'(1 2)\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xLineStyle'\r\n1 2\r\n\r\nSee Also:\r\n    LineStyles\r\n    LineWidth\r\n    LineColor\r\n".ConvertAPLChars();

        /// <summary>
        /// The returned strings carry their own numeric prefixes, "0=Solid[default]" through
        /// "4=Dot". Their position in the vector therefore matches the integer code xLineStyle
        /// takes. The example applies ⊃ to turn the nested vector into a character matrix, so the
        /// session prints one style per row.
        /// </summary>
        public string LineStylesDoc() => "The xLineStyles read-only property returns the possible values of the xLineStyle property\r\n\r\nSyntax:    styles←'cc'⎕wi'xLineStyles'\r\nor:        styles←'ff.cc'⎕wi'*xLineStyles'\r\n\r\nstyles:    a nested vector of strings: 0=Solid[default] 1=Dash 2=DashDot 3=DashDotDot 4=Dot\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      ⊃'cc'⎕wi'xLineStyles'\r\n0=Solid[default]\r\n1=Dash\r\n2=DashDot\r\n3=DashDotDot\r\n4=Dot\r\n\r\nSee Also:\r\n    LineStyle\r\n".ConvertAPLChars();

        /// <summary>
        /// Widths are in pixels, one per curve. As with xLineStyle, a scalar is accepted on set and
        /// a get returns a vector. The example's (2 3) gives the first curve width 2 and the second
        /// width 3.
        /// </summary>
        public string LineWidthDoc() => "The xLineWidth property lets you get or set the width of the lines of the curves, in pixels\r\n\r\nSyntax:    widths←'cc'⎕wi'xLineWidth'\r\n           'cc'⎕wi'xLineWidth'widths\r\nor:        widths←'ff.cc'⎕wi'*xLineWidth'\r\n           'ff.cc'⎕wi'*xLineWidth'widths\r\n\r\nwidths:    an integer scalar or vector, one value per curve; the get returns an integer vector\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xLineWidth'(2 3)\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xLineWidth'\r\n2 3\r\n\r\nSee Also:\r\n    LineStyle\r\n    LineColor\r\n".ConvertAPLChars();

        /// <summary>
        /// With the magnitude on, axis labels are divided by a power of ten, given in the text as
        /// (10^3). The switch covers three axes together: X, Y and Y2. Per-axis properties appear
        /// under See Also. The default is 1. The example sets 0, so labels are shown in full.
        /// </summary>
        public string MagAutoDoc() => "The xMagAuto property lets you get or set whether the X, Y and Y2 axes show their values\r\ndivided by a power of 10 (a magnitude, i.e. (10^3)) when the values are large\r\n\r\nSyntax:    magAuto←'cc'⎕wi'xMagAuto'\r\n           'cc'⎕wi'xMagAuto'magAuto\r\nor:        magAuto←'ff.cc'⎕wi'*xMagAuto'\r\n           'ff.cc'⎕wi'*xMagAuto'magAuto\r\n\r\nmagAuto:   a boolean scalar: 1 = automatic magnitude on the 3 axes (the default), 0 = the values\r\n           are shown in full\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xMagAuto'0\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xMagAuto'\r\n0\r\n\r\nSee Also:\r\n    XAxisMagAuto\r\n    YAxisMagAuto\r\n    Y2AxisMagAuto\r\n".ConvertAPLChars();

        /// <summary>
        /// Any point whose value equals the marker is skipped when drawing. The default ¯999.25 is
        /// written with the APL high minus, and the example's ¯1 is likewise a negative one. With
        /// the example's data, which runs from 1 upward, ¯1 never matches a point.
        /// </summary>
        public string MissingValueDoc() => "The xMissingValue property lets you get or set a value that marks missing points in\r\nxData: a point with this value is not drawn\r\n\r\nSyntax:    missing←'cc'⎕wi'xMissingValue'\r\n           'cc'⎕wi'xMissingValue'missing\r\nor:        missing←'ff.cc'⎕wi'*xMissingValue'\r\n           'ff.cc'⎕wi'*xMissingValue'missing\r\n\r\nmissing:   a number (the default is ¯999.25)\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xMissingValue'¯1\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xMissingValue'\r\n¯1\r\n\r\nSee Also:\r\n    Data\r\n".ConvertAPLChars();

        /// <summary>
        /// Same value rules as InsideColorDoc, applied to the area outside the plot: a plain triple
        /// or a (R G B)(R G B)angle gradient on set, and always the nested form on get. The example
        /// uses angle 45 for a diagonal fade from white to a light blue.
        /// </summary>
        public string OutsideColorDoc() => "The xOutsideColor property lets you get or set the background color of the chart outside\r\nthe plotting area\r\n\r\nSyntax:    color←'cc'⎕wi'xOutsideColor'\r\n           'cc'⎕wi'xOutsideColor'color\r\nor:        color←'ff.cc'⎕wi'*xOutsideColor'\r\n           'ff.cc'⎕wi'*xOutsideColor'color\r\n\r\ncolor:     either a 3-element integer vector (R G B): one plain color\r\n           or a 3-element nested vector (R G B)(R G B)angle: a gradient, angle in degrees\r\n           get: always the 3-element nested form\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xOutsideColor'((255 255 255)(200 200 255)45)\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xOutsideColor'\r\n\r\nSee Also:\r\n    InsideColor\r\n    AxisColor\r\n".ConvertAPLChars();

        /// <summary>
        /// The size is ordered height then width, the same order as the 500 800 form size in the
        /// example. The set (400 600) is read back as 400 600, with no XRedraw in between.
        /// </summary>
        public string SizeDoc() => "The xSize property lets you get or set the size of the chart, in pixels\r\n\r\nSyntax:    size←'cc'⎕wi'xSize'\r\n           'cc'⎕wi'xSize'size\r\nor:        size←'ff.cc'⎕wi'*xSize'\r\n           'ff.cc'⎕wi'*xSize'size\r\n\r\nsize:      a 2-element integer vector: height width\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xSize'(400 600)\r\n      'cc'⎕wi'xSize'\r\n400 600\r\n\r\nSee Also:\r\n    Where\r\n".ConvertAPLChars();

        /// <summary>
        /// Same font format and style codes as LegendFontDoc, applied to the chart title. The
        /// example sets a title first, then Arial 16 with style 3 (1+2, bold italic) in dark blue.
        /// The See Also list points to Title and TitleVisible.
        /// </summary>
        public string TitleFontDoc() => "The xTitleFont property lets you get or set the font of the chart title\r\n\r\nSyntax:    font←'cc'⎕wi'xTitleFont'\r\n           'cc'⎕wi'xTitleFont'font\r\nor:        font←'ff.cc'⎕wi'*xTitleFont'\r\n           'ff.cc'⎕wi'*xTitleFont'font\r\n\r\nfont:      a nested vector: 'fontName' size style (R G B color)\r\n           or just a font name; style: 0=normal 1=bold 2=italic 3=bold italic 4=underline\r\n           5=bold underline 6=italic underline 7=bold italic underline\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xTitle' 'My chart'\r\n      'cc'⎕wi'xTitleFont'('Arial'16 3(0 0 128))\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xTitleFont'\r\n\r\nSee Also:\r\n    Title\r\n    TitleVisible\r\n".ConvertAPLChars();
    }
}
