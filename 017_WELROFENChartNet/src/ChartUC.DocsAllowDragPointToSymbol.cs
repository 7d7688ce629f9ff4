/*
 * Supplies the help text for the chart control's scripting interface. Each public method returns
 * one fixed, multi-line entry for a single property or method, covering its syntax, the meaning of
 * its argument, notes and APL example sessions, and passes the text through ConvertAPLChars before
 * returning it. The methods share no state, read none of the control's current settings and can be
 * called in any order, so the text describes defaults and ranges rather than live values. Every
 * entry shows two call forms: the 'cc' form with the bare x-prefixed name, and the 'ff.cc' form
 * where the name is preceded by '*'.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;


namespace WELROFEN.ChartNet
{
    public partial class ChartUC : EmbeddableUserControl, IChartUC, IProvideClassInfo
    {
        /// <summary>
        /// Returns the entry for xAllowDragPoint, a boolean that lets the user drag curve points or
        /// scatter-plot points to change the data. Unlike several later entries it has no See Also
        /// list.
        /// </summary>
        public string AllowDragPointDoc()
        {
            // Lines are separated with \r\n throughout. ConvertAPLChars runs on the literal again
            // on every call, because nothing here keeps the converted result. The example sets
            // xData to a 10-row matrix: column 1 is ⍳10 (the X values) and two random Y columns
            // follow. It then sets the flag to 1 and reads it back as 1.
            return "The xAllowDragPoint lets you indicate if you want to allow the user to drag\r\nand drop curve points, thus modifying curves.\r\n\r\nSyntax:    allowdp←'cc'⎕wi'xAllowDragPoint'\r\n           'cc'⎕wi'xAllowDragPoint'allowdp\r\nor:        allowdp←'ff.cc'⎕wi'*xAllowDragPoint'\r\n           'ff.cc'⎕wi'*xAllowDragPoint'allowdp\r\n\r\nallowdp:  a boolean scalar indicating if the user my drag and drop curve points\r\n          or scatter plot points\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xAllowDragPoint'1\r\n      'cc'⎕wi'xAllowDragPoint'\r\n1\r\n\r\nFormer example (ActiveX way):\r\n      FormChartBasic''\r\n      'ff.cc'⎕wi'*xAllowDragPoint'\r\n0\r\n      'ff.cc'⎕wi'*xAllowDragPoint'1\r\n".ConvertAPLChars();
        }

        /// <summary>
        /// Returns the entry for xBorder, which documents three integer codes: 0 for no border, 1
        /// for FixedSingle (the stated default) and 2 for Fixed3D. The names in parentheses are
        /// those of the Windows Forms BorderStyle members.
        /// </summary>
        public string BorderDoc()
        {
            // If the codes or the default change, update both the code list and the second
            // example. That example reads the default 1, then sets 0 and then 2.
            return "The xBorder property lets you get or set the type of border to use for the chart\r\n\r\nSyntax:    border←'cc'⎕wi'xBorder'\r\n           'cc'⎕wi'xBorder'border\r\nor:        border←'ff.cc'⎕wi'*xBorder'\r\n           'ff.cc'⎕wi'*xBorder'border\r\n\r\nborder:  the type of border to use for the chart:\r\n         0= no border\r\n         1= single border (FixedSingle) [the default]\r\n         2= 3D border (Fixed3D)\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xBorder'1\r\n      'cc'⎕wi'xBorder'\r\n1\r\n\r\nFormer example (ActiveX way):\r\n      FormChartBasic''\r\n      'ff.cc'⎕wi'*xBorder'\r\n1\r\n      'ff.cc'⎕wi'*xBorder'0\r\n      'ff.cc'⎕wi'*xBorder'2\r\n".ConvertAPLChars();
        }

        /// <summary>
        /// Returns the entry for xCrossHairCursor, a boolean that is off by default. The note says
        /// the crosshair shows the X and Y coordinates of the point where its two lines cross.
        /// </summary>
        public string CrossHairCursorDoc()
        {
            // The trailing spaces after "not shown." are part of the literal and are returned as
            // they are.
            return "The xCrossHairCursor boolean property lets you indicate if the WELROFEN.ChartNet Form\r\nshould display a CrossHair cursor or not.\r\n\r\nSyntax:    chcursor←'cc'⎕wi'xCrossHairCursor'\r\n           'cc'⎕wi'xCrossHairCursor'chcursor\r\nor:        chcursor←'ff.cc'⎕wi'*xCrossHairCursor'\r\n           'ff.cc'⎕wi'*xCrossHairCursor'chcursor\r\n\r\nchcursor:  a boolean scalar indicating if a CrossHair cursor should be displayed\r\n           or not\r\n\r\nNote: the CrossHair cursor displays the X and Y coordinates of the point at\r\nthe cross of the 2 CrossHair lines\r\nBy default the CrossHair cursor is not shown.  \r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xCrossHairCursor'1\r\n      'cc'⎕wi'xCrossHairCursor'\r\n1\r\n\r\nFormer example (ActiveX way):\r\n      FormChartBasic''\r\n      'ff.cc'⎕wi'*xCrossHairCursor'\r\n0\r\n      'ff.cc'⎕wi'*xCrossHairCursor'1\r\n".ConvertAPLChars();
        }

        /// <summary>
        /// Returns the entry for xCurveFill, an integer from -99 to 99. Positive values paint the
        /// area below curves lighter than the curve colour, negative values paint it darker, and 0
        /// turns the fill off.
        /// </summary>
        public string CurveFillDoc()
        {
            // The notes name two side effects that any change to the fill logic must keep in step
            // with. Point labels are not shown while the value is nonzero, and the symbol interior
            // is forced to white below 60. So the example value 30 hides labels and whitens
            // symbols, while 80 hides labels but keeps the symbol fill. Negative example values
            // are written with the APL high minus, as in ¯40 and ¯99.
            return "The xCurveFill property lets you get or set whether the area below curves\r\nin a curve-type chart are painted or not and to indicate the level of\r\npaint color intensity.\r\n\r\nSyntax:    curveFill←'cc'⎕wi'xCurveFill'\r\n           'cc'⎕wi'xCurveFill'curveFill\r\nor:        curveFill←'ff.cc'⎕wi'*xCurveFill'\r\n           'ff.cc'⎕wi'*xCurveFill'curveFill\r\n\r\ncurveFill:  an integer between -99 and 99\r\n            Values higher than 0 make the paint color lighter than the curve color\r\n            Values less than 0 make the paint color darker than the curve\r\n\r\nNotes:\r\n1. Setting xCurveFill to 0 is the same as not painting areas below curves\r\n2. Point labels can't be displayed when you set xCurveFill to a value different from 0\r\n3. The symbol interior fill color is forced to white if you set xCurveFill to a\r\n   value less than 60 (the reason is that otherwise, it gets hard to see point symbols)\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xCurveFill'30\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xCurveFill'\r\n30\r\n\r\nFormer example (ActiveX way):\r\n      FormChartBasic''\r\n      'ff.cc'⎕wi'*xCurveFill'\r\n0\r\n      'ff.cc'⎕wi'*xCurveFill'80\r\n      'ff.cc'⎕wi'*xCurveFill'40\r\n      'ff.cc'⎕wi'*xCurveFill'0\r\n      'ff.cc'⎕wi'*xCurveFill'¯40\r\n      'ff.cc'⎕wi'*xCurveFill'¯99\r\n".ConvertAPLChars();
        }

        /// <summary>
        /// Returns the entry for xData, listing which argument shapes each chart type accepts. Bar
        /// charts take vec or mat, curve and scatter charts also accept point-label strings, and
        /// pie charts accept only (vec)(pls), where pls holds the slice legends.
        /// </summary>
        public string DataDoc()
        {
            // In the worked shape, (⍳5),?5 2⍴100 builds a 5-by-3 matrix with X values 1 to 5 in
            // column 1 and two Y series after it. That is why reading xData back reports ⍴ of 5 3.
            // A bare vector of length n gets X values ⍳n.
            return "The xData property lets you get or set the data to be plotted.  \r\n\r\nSyntax:    data←'cc'⎕wi'xData'\r\n           'cc'⎕wi'xData'data\r\nor:        data←'ff.cc'⎕wi'*xData'\r\n           'ff.cc'⎕wi'*xData'data\r\n\r\ndata: for bar charts, data can be:      vec or mat\r\n      for curve charts, data can be:    vec, mat or (vec)(pls) or (mat pls)\r\n      for pie charts, data can be:      (vec)(pls)\r\n      for scatter charts, data can be:  vec, mat or (vec)(pls) or (mat pls)\r\n\r\nwhere:\r\nvec:   numeric vector representing Y values (X values assumed to be ⍳⍴vec)\r\nmat:   numeric matrix with mat[;1] being the X values and 0 1↓mat the Y series values\r\npls:   a nested vector of strings (the point labels strings or, for a pie chart, the pie slice legends)\r\n\r\nNotes:\r\n1. By default Point Labels display the point Y values; however you can display\r\n   other strings in Point Labels by using the (vec)(pls) or (mat)(pls)\r\n   and providing the Point Labels strings in pls\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳5),?5 2⍴100)\r\n      'cc'⎕wi'XRedraw'\r\n      ⍴'cc'⎕wi'xData'\r\n5 3\r\n\r\nFormer example (ActiveX way):\r\n      FormChartBasic''\r\n      'ff.cc'⎕wi'*xData'((⍳5),?5 2⍴100)((⊂'Point '),¨⍕¨⍳5)\r\n      'ff.cc'⎕wi'*xPointLabels'1\r\n      'ff.cc'⎕wi'*XRedraw'\r\n      'ff.cc'⎕wi'*XShow'\r\n".ConvertAPLChars();
        }

        /// <summary>
        /// Returns the entry for xFontsScaled, a boolean that is 0 (unscaled) by default. When set,
        /// fonts follow the size of the chart form as it is resized.
        /// </summary>
        public string FontsScaledDoc()
        {
            // The second example has the user resize the form before and after setting the flag to
            // 1. This contrasts constant font sizes with auto-adjusting ones.
            return "The xFontsScaled property lets you get or set whether the fonts get automatically\r\nscaled down and up when the WELROFEN.ChartNet form is resized.\r\n\r\nSyntax:    fontsScaled←'cc'⎕wi'xFontsScaled'\r\n           'cc'⎕wi'xFontsScaled'fontsScaled\r\nor:        fontsScaled←'ff.cc'⎕wi'*xFontsScaled'\r\n           'ff.cc'⎕wi'*xFontsScaled'fontsScaled\r\n\r\nfontsScaled:  a boolean scalar indicating if the fonts are scaled or not \r\n              (default is 0=not scaled)\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xFontsScaled'1\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xFontsScaled'\r\n1\r\n\r\nFormer example (ActiveX way):\r\n      FormChartBasic''\r\n      ⍝ try resizing the form; the font size stays constant\r\n      'ff.cc'⎕wi'*xFontsScaled'1\r\n      ⍝ now try resizing the form again; the font size now auto-adjust\r\n".ConvertAPLChars();
        }

        /// <summary>
        /// Returns the entry for xHandle, a get-only property giving the chart window's handle.
        /// This entry lists only the read form of each call style, matching a property that cannot
        /// be set.
        /// </summary>
        public string HandleDoc()
        {
            // The first example prints no result after reading xHandle, and the Notes heading is
            // followed by no text.
            return "The xHandle get-only property returns the handle of the WELROFEN.ChartNet window.\r\n\r\nSyntax:    handle←'cc'⎕wi'xHandle'\r\nor:        handle←'ff.cc'⎕wi'*xHandle'\r\n\r\nhandle:    the handle of the WELROFEN.ChartNet window\r\n\r\nNotes:\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xHandle'\r\n\r\nFormer example (ActiveX way):\r\n      FormChartBasic''\r\n      'ff.cc'⎕wi'*xHandle'\r\n4796860\r\n".ConvertAPLChars();
        }

        /// <summary>
        /// Returns the entry for xLegend, which accepts either a nested vector with one string per
        /// series or a single string naming an APL variable. It also describes legendds
        /// (comma-delimited) and legendvar forms.
        /// </summary>
        public string LegendDoc()
        {
            // Worked from the note: the single string 'Mat' with two Y series produces the entries
            // Mat[;2] and Mat[;3], starting at column 2 because column 1 holds X values. An empty
            // string removes the legend. The See Also list points to xLegendVisible, whose entry
            // describes how the two interact.
            return "The xLegend property lets you get or set the legend for your chart.\r\n\r\nSyntax:    legend←'cc'⎕wi'xLegend'\r\n           'cc'⎕wi'xLegend'legend\r\nor:        legend←'ff.cc'⎕wi'*xLegend'\r\n           'ff.cc'⎕wi'*xLegend'legend\r\n\r\nlegend:    either a nested vector of strings (one string per series)\r\n           or a single string (the APL variable name containing the series to draw)\r\nlegendds:  a comma delimited string (as many elements as series)\r\n           or a single string (the APL variable name containing the series to draw)\r\nlegendvar: an APL variable name: the variable must be a nested vector of strings\r\n\r\nNotes:\r\n1. If you specify a single string, say 'Mat' and have several series, the legend will contain:\r\n   Mat[;2]  Mat[;3] ...\r\n2. Setting the legend to an empty string removes the legend\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xLegend'('Sales' 'Costs')\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xLegend'\r\n\r\nFormer example (ActiveX way):\r\n      FormChartBasic''\r\n      'ff.cc'⎕wi'*xLegend' 'France' 'USA'\r\n      ⍝ or: 'ff.cc'⎕wi'*xLegend'('France' 'USA')\r\n      'ff.cc'⎕wi'*XRedraw'\r\n\r\n      'ff.cc'⎕wi'*xLegend' 'mat'\r\n      'ff.cc'⎕wi'*XRedraw'\r\n\r\nSee Also:\r\nxLegendVisible\r\n".ConvertAPLChars();
        }

        /// <summary>
        /// Returns the entry for xLegendVisible, a boolean that shows or hides the legend. The note
        /// states that setting a non-empty xLegend forces it to true.
        /// </summary>
        public string LegendVisibleDoc()
        {
            // Because of that rule, order matters. To hide a legend, set xLegendVisible to 0 after
            // xLegend, since setting xLegend later turns it back on. The See Also list points back
            // to xLegend.
            return "The xLegendVisible boolean property lets you indicate if the legend should\r\nbe visible or not.\r\n\r\nSyntax:    visible←'cc'⎕wi'xLegendVisible'\r\n           'cc'⎕wi'xLegendVisible'visible\r\nor:        visible←'ff.cc'⎕wi'*xLegendVisible'\r\n           'ff.cc'⎕wi'*xLegendVisible'visible\r\n\r\nvisible:  a boolean scalar indicating if the legend should be visible or not\r\n\r\nNotes:  \r\nWhen the xLegend property is set to a non empy legend, xLegendVisible is forced to true\r\nHowever you may use xLegendVisible, after having set xLegend, to hide the legend\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xLegend'('Sales' 'Costs')\r\n      'cc'⎕wi'xLegendVisible'1\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xLegendVisible'\r\n1\r\n\r\nFormer example (ActiveX way):\r\n      FormChartBasic''\r\n      'ff.cc'⎕wi'*xLegendVisible'\r\n1\r\n      'ff.cc'⎕wi'*xLegendVisible'0\r\n\r\nSee Also:\r\nxLegend\r\n".ConvertAPLChars();
        }

        /// <summary>
        /// Returns the entry for the XLocalizeTo method, which switches the context menu language
        /// by CultureInfo name. Methods are spelled with a capital X (XEmbedIn, XRedraw,
        /// XLocalizeTo), while properties use a lowercase x.
        /// </summary>
        public string LocalizeToDoc()
        {
            // The fourteen culture codes, from en-US to zh-TW, are typed into the literal and are
            // not built from anything. Any culture added or dropped must be edited here by hand.
            return "The XLocalizeTo method allows you to localize WELROFEN.ChartNet to your culture.\r\nThe context menu then displays in your language!\r\n\r\nSyntax:    'cc'⎕wi'XLocalizeTo'culture\r\nor:        'ff.cc'⎕wi'*XLocalizeTo'culture\r\n\r\nculture:   a CultureInfo string, one of:\r\n           en-US   English (USA)\r\n           de-DE   German (Germany)\r\n           es-ES   Spanish (Spain)\r\n           fr-FR   French (France)\r\n           hu-HU   Hungarian (Hungary)\r\n           it-IT   Italian (Italy)\r\n           ja-JP   Japanese (Japan)\r\n           pt-PT   Portuguese (Portugal)\r\n           ru-RU   Russian (Russia)\r\n           sk-SK   Slovak (Slovakia)\r\n           sv-SE   Swedish (Sweden)\r\n           tr-TR   Turkish (Turkey)\r\n           zh-CN   Chinese (China)\r\n           zh-TW   Chinese (Taiwan)\r\n\r\nNote:\r\nThe list of available cultures can be found at:\r\nhttp://msdn.microsoft.com/en-us/goglobal/bb896001.aspx\r\nbut not all of them are supported by WELROFEN.ChartNet.\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'XLocalizeTo' 'fr-FR'\r\n\r\nFormer example (ActiveX way):\r\n      FormChartBasic''\r\n      'ff.cc'⎕wi'*XLocalizeTo' 'fr-FR'\r\n".ConvertAPLChars();
        }

        /// <summary>
        /// Returns the entry for xOverlay, a boolean asking that the next chart be drawn over the
        /// previous one instead of replacing it.
        /// </summary>
        public string OverlayDoc()
        {
            // The second example shows the intended order of calls. It fixes the axis limits with
            // xXMin, xXMax, xYMin and xYMax, then draws the first data. Next it sets xOverlay to
            // 1, lighter xChartColors and the bar type, all before the second xData, so the bars
            // share the same axes. colors1 holds 22 RGB triples: 224 224 255 followed by 21 random
            // ones.
            return "The xOverlay boolean property lets you indicate if you want to overlay the\r\nnext chart on the previous one.\r\n\r\nSyntax:    overlay←'cc'⎕wi'xOverlay'\r\n           'cc'⎕wi'xOverlay'overlay\r\nor:        overlay←'ff.cc'⎕wi'*xOverlay'\r\n           'ff.cc'⎕wi'*xOverlay'overlay\r\n\r\noverlay:  a boolean scalar indicating if this chart shoulw be drawn above \r\n          the previous one\r\n\r\nNotes:  \r\nYou may want to check the Overlay1 and Overlay2 sample functions!\r\n(]uload Overlay1 Overlay2)\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xOverlay'1\r\n      'cc'⎕wi'xOverlay'\r\n1\r\n\r\nFormer example (ActiveX way):\r\n      FormChartBasic''\r\n      'ff.cc'⎕wi'*xXMin'¯3\r\n      'ff.cc'⎕wi'*xXMax'3\r\n      'ff.cc'⎕wi'*xYMin'0\r\n      'ff.cc'⎕wi'*xYMax'1.02\r\n      'ff.cc'⎕wi'*xData'SampleData1\r\n\r\n       ⍝ Change the the colors for the second chart so that they\r\n       ⍝ are light colors in order for the first chart to be well visible\r\n\r\n       colors1←(⊂224 224 255),?21⍴⊂3⍴255\r\n\r\n       ⍝ Draw the second chart without changing the \r\n       ⍝ xXMin, xXMax xYmin xYMax properties, but specifying\r\n       ⍝ xOverlay to 1 and using the light colors\r\n\r\n       'ff.cc'⎕wi'*xOverlay'1\r\n       'ff.cc'⎕wi'*xChartColors'colors1\r\n       'ff.cc'⎕wi'*xType' 'bar'\r\n       'ff.cc'⎕wi'*xData'((160⍴6↑1)⌿SampleData2[;1 2])\r\n".ConvertAPLChars();
        }

        /// <summary>
        /// Returns the entry for xPointLabels, a boolean that shows labels at points. By default
        /// the labels show Y values, formatted by xPointLabelsFormat. When xData carries a pls
        /// vector, its strings are shown instead.
        /// </summary>
        public string PointLabelsDoc()
        {
            // The last example switches to five points labelled with country strings to show the
            // pls form. The See Also list names the angle and format entries, which link back
            // here.
            return "The xPointLabels boolean property lets you indicate if point labels should\r\nbe displayed or not\r\n\r\nSyntax:    displayed←'cc'⎕wi'xPointLabels'\r\n           'cc'⎕wi'xPointLabels'displayed\r\nor:        displayed←'ff.cc'⎕wi'*xPointLabels'\r\n           'ff.cc'⎕wi'*xPointLabels'displayed\r\n\r\ndisplayed:  a boolean scalar indicating if the point labels should be displayed or not\r\n\r\nNotes:  \r\n1. If you do not specify a specific (pls) variable [see the xData property documentation],\r\n   the point labels will display the Y values.  In that case you can use the xPointLabelsFormat\r\n   to indicate the format to use.  \r\n2. If you specify a specific (pls) variable after the data [see the xData property documentation],\r\n   the strings contained in (pls) will be displayed instead of the Y values.\r\n3. You can use the xPointLabelsAngle o display the point labels with an angle (from 0 to 360°)\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xPointLabels'1\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xPointLabels'\r\n1\r\n\r\nFormer example (ActiveX way):\r\n      FormChartBasic''\r\n      'ff.cc'⎕wi'*xPointLabels'\r\n0\r\n      'ff.cc'⎕wi'*xPointLabels'1\r\n      'ff.cc'⎕wi'*xPointLabelsFormat' '#.'\r\n      'ff.cc'⎕wi'*xPointLabelsAngle'30\r\n\r\n      'ff.cc'⎕wi'*xData'((⍳5),?5 2⍴100)('France' 'USA' 'China' 'England' 'Brazil')\r\n\r\nSee Also:\r\nxPointLabelsAngle\r\nxPointLabelsFormat\r\n".ConvertAPLChars();
        }

        /// <summary>
        /// Returns the entry for xPointLabelsAngle, the angle in degrees at which point labels are
        /// drawn. It is documented as an integer from 0 to 360 inclusive.
        /// </summary>
        public string PointLabelsAngleDoc()
        {
            // Both examples turn xPointLabels on before setting the angle, 45 in the first and 90
            // in the second.
            return "The xPointLabelsAngle gets ot sets the angle (in degrees) with which the point\r\nlabels should be drawn\r\n\r\nSyntax:    angle←'cc'⎕wi'xPointLabelsAngle'\r\n           'cc'⎕wi'xPointLabelsAngle'angle\r\nor:        angle←'ff.cc'⎕wi'*xPointLabelsAngle'\r\n           'ff.cc'⎕wi'*xPointLabelsAngle'angle\r\n\r\nangle:  an integer scalar between 0 and 360 inclusive\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xPointLabels'1\r\n      'cc'⎕wi'xPointLabelsAngle'45\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xPointLabelsAngle'\r\n45\r\n\r\nFormer example (ActiveX way):\r\n      FormChartBasic''\r\n      'ff.cc'⎕wi'*xPointLabels'1\r\n      'ff.cc'⎕wi'*xPointLabelsAngle'90\r\n\r\nSee Also:\r\nxPointLabels\r\nxPointLabelsFormat\r\n".ConvertAPLChars();
        }

        /// <summary>
        /// Returns the entry for xPointLabelsFormat, a .NET numeric format string applied when
        /// labels show Y values rather than pls strings. For example, '0.0' renders 42 as 42.0 and
        /// 3.14159 as 3.1.
        /// </summary>
        public string PointLabelsFormatDoc()
        {
            // The embedded double quotes around the cheat-sheet section title are escaped as \"
            // inside the literal. Any edit to that sentence must keep the escapes so the string
            // stays valid.
            return "The xPointLabelsFormat property gets or sets the .NET format string with which the point\r\nlabels are drawn\r\n\r\nSyntax:    format←'cc'⎕wi'xPointLabelsFormat'\r\n           'cc'⎕wi'xPointLabelsFormat'format\r\nor:        format←'ff.cc'⎕wi'*xPointLabelsFormat'\r\n           'ff.cc'⎕wi'*xPointLabelsFormat'format\r\n\r\nformat:  a string representing a .Net format string\r\n\r\nNote:\r\nLook at:  http://www.cheat-sheets.org/saved-copy/msnet-formatting-strings.pdf\r\nfor a cheat sheet about .Net format strings.  Look particularly at the\r\n\"Custom Numeric Format Strings Output Examples\" at the bottom right of\r\nthe page are these are easy to understand and the ones you most likely\r\nwant to use.\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xPointLabels'1\r\n      'cc'⎕wi'xPointLabelsFormat' '0.0'\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xPointLabelsFormat'\r\n0.0\r\n\r\nFormer example (ActiveX way):\r\n      FormChartBasic''\r\n      'ff.cc'⎕wi'*xPointLabels'1\r\n      'ff.cc'⎕wi'*xPointLabelsFormat' '#,###.'\r\n\r\nSee Also:\r\nxPointLabels\r\nxPointLabelsAngle\r\n".ConvertAPLChars();
        }

        /// <summary>
        /// Returns the entry for xReflect, a boolean that is 0 by default. With 0, property changes
        /// made after the chart is shown take effect only at the next XRedraw. With 1, every
        /// property set redraws at once.
        /// </summary>
        public string ReflectDoc()
        {
            // The second example sets four display properties in a row, each of which would
            // trigger a redraw when xReflect is 1. The See Also list names XRedraw.
            return "The xReflect lets you indicate if setting any new property should immediately\r\nredraw the chart or not\r\n\r\nSyntax:    reflect←'cc'⎕wi'xReflect'\r\n           'cc'⎕wi'xReflect'reflect\r\nor:        reflect←'ff.cc'⎕wi'*xReflect'\r\n           'ff.cc'⎕wi'*xReflect'reflect\r\n\r\nreflect:  a boolean scalar indicating if setting any new property should\r\n          immediately redraw the chart or not (the default value is 0)\r\n\r\nNotes:\r\nWhen you set the xData property and call the xShow method, the chart is displayed.\r\nNormally, if you then set other properties on the chart (for example xPointLabels,\r\nxSymbol, etc.) the chart is not redrawn until you call the XRedraw method.\r\nHowever if you set the xReflect property to 1, the chart will be redrawn \r\nevery time you set a property. \r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xReflect'1\r\n      'cc'⎕wi'xReflect'\r\n1\r\n\r\nFormer example (ActiveX way):\r\n      FormChartBasic''\r\n      'ff.cc'⎕wi'*xPointLabels'1\r\n      'ff.cc'⎕wi'*xPointLabelsFormat' '#,###.'\r\n      'ff.cc'⎕wi'*xSymbol' 'circle'\r\n      'ff.cc'⎕wi'*xSymbolSize'16\r\n\r\nSee Also:\r\nXRedraw\r\n".ConvertAPLChars();
        }

        /// <summary>
        /// Returns the entry for xSmooth, a floating-point tension where 0 means no smoothing and 1
        /// means maximum smoothing. A tensionvar form names an APL variable holding the value.
        /// </summary>
        public string SmoothDoc()
        {
            // The note allows values above 1 but warns that they give unpredictable curves. The
            // second example steps through 0, .25, .50, .75 and 1.
            return "The xSmooth property helps you smooth a curve, using a smoothing tension\r\n\r\nSyntax:    tension←'cc'⎕wi'xSmooth'\r\n           'cc'⎕wi'xSmooth'tension\r\nor:        tension←'ff.cc'⎕wi'*xSmooth'\r\n           'ff.cc'⎕wi'*xSmooth'tension\r\n\r\ntension:     a floating point scalar value between 0 and 1\r\ntensionvar:  an APL variable containing a floating point scalar value\r\n\r\nNote:\r\nThe tension indicates how much the curve should be smoothed\r\n0=no smoothing to 1=maximum smoothing\r\nYou can also try tension values greater than 1 but will get kind of\r\nunpredictable results.\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xSmooth'0.5\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xSmooth'\r\n0.5\r\n\r\nFormer example (ActiveX way):\r\n      FormChartBasic''\r\n      'ff.cc'⎕wi'*xSmooth'0\r\n      'ff.cc'⎕wi'*xSmooth'.25\r\n      'ff.cc'⎕wi'*xSmooth'.50\r\n      'ff.cc'⎕wi'*xSmooth'.75\r\n      'ff.cc'⎕wi'*xSmooth'1\r\n".ConvertAPLChars();
        }

        /// <summary>
        /// Returns the entry for xSymbol, a single symbol name applied to every series. It can be
        /// given directly or through an APL variable (symbolvar).
        /// </summary>
        public string SymbolDoc()
        {
            // The twelve accepted names, from circle to xcross, appear twice in the literal, once
            // for symbol and once for symbolvar. Both copies must be kept identical when the set
            // changes. The See Also list names xSymbolFill and xSymbolSize.
            return "The xSymbol property helps you indicate the type of symbol to be used for\r\nall series in your chart.\r\n\r\nSyntax:    symbol←'cc'⎕wi'xSymbol'\r\n           'cc'⎕wi'xSymbol'symbol\r\nor:        symbol←'ff.cc'⎕wi'*xSymbol'\r\n           'ff.cc'⎕wi'*xSymbol'symbol\r\n\r\nsymbol:     a character string containing the symbol to be used for all series\r\n            in the chart:  should be one of:\r\n            circle default diamond hdash none plus square star triangle triangledown vdash xcross\r\nsymbolvar:  an APL variable containing a character string symbol name, one of:\r\n            circle default diamond hdash none plus square star triangle triangledown vdash xcross\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xSymbol' 'circle'\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xSymbol'\r\ncircle\r\n\r\nFormer example (ActiveX way):\r\n      FormChartBasic''\r\n      'ff.cc'⎕wi'*xSymbol' 'square'\r\n      'ff.cc'⎕wi'*xSymbol' 'none'\r\n      'ff.cc'⎕wi'*xSymbol' 'triangle'\r\n      'ff.cc'⎕wi'*xSymbol' 'hdash'\r\n\r\nSee Also:\r\nxSymbolFill\r\nxSymbolSize\r\n".ConvertAPLChars();
        }
    }
}
