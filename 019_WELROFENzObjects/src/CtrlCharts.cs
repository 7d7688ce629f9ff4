/*
 * Two GUID-tagged interfaces define member contracts with no logic of their own: IzLCChart for a
 * chart object and IzLabel for a label control, so every behavior lives in whatever classes
 * implement them. IzLCChart groups scalar layout settings, style slots typed object, overloaded
 * configuration setters, draw calls that each take one data object, and render and save members
 * that return chart output as strings, bitmaps or metafiles or write it to a file or stream.
 * IzLabel exposes Windows Forms control state and operations, passing many geometric and color
 * values as object. Both declare MainProps, zPointer, zWhere, zDispose and zDoc, but they share no
 * base interface, so code that handles both must do so through each type separately.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;


namespace WELROFEN.zObjects
{
        #region LCCHART

        /// <summary>
        /// When the interface is exported to COM, this GUID becomes its interface identifier, and
        /// COM callers also bind to the order of its members; changing the GUID, or inserting or
        /// reordering members, breaks clients built against the existing layout.
        /// </summary>
        [Guid("9A8CA15C-468B-4080-8162-EABB8736A3B1")]
        public interface IzLCChart
        {
            // ---> Properties
            double zBaseline { get; set; }
            /// <summary>
            /// Count-type settings such as this one are int while nearby sizes and spacings are
            /// double, so a fractional value cannot be passed here without an explicit cast.
            /// </summary>
            int zBarLimit { get; set; }
            /// <summary>
            /// Style slots like this are typed object, so the interface accepts any value at
            /// compile time; whatever shape a style must have is decided only by the implementing
            /// class when the value is used.
            /// </summary>
            object zBarChartStyle { get; set; }
            double zBarEdgeNib { get; set; }
            object zBoxPlotStyle { get; set; }
            object zBubbleChartStyle { get; set; }
            double zCaptionLineSpacing { get; set; }
            object zCaptionStyle { get; set; }
            /// <summary>
            /// A read-write delegate property rather than an event: assigning with = replaces any
            /// handler already stored, while += on the property reads, combines and writes back,
            /// keeping earlier handlers.
            /// </summary>
            Garvirel.ChartChangedDelegate zChartChanged { get; set; }
            double zClassInterval { get; set; }
            object zCloudChartStyle { get; set; }
            object zContourPlotStyle { get; set; }
            object zDataStyle { get; set; }
            string zDatumTagFormat { get; set; }
            object zDatumTagStyle { get; set; }
            object zDialChartStyle { get; set; }
            /// <summary>
            /// Read-only, unlike the format, index and style settings declared beside it, so
            /// equation text cannot be assigned through this interface.
            /// </summary>
            string zEquation { get; }
            string zEquationFormat { get; set; }
            int zEquationIndex { get; set; }
            object zEquationStyle { get; set; }
            double zFlexibility { get; set; }
            string zFootnote { get; set; }
            double zFootnoteLineSpacing { get; set; }
            object zFootnoteStyle { get; set; }
            object zFrameStyle { get; set; }
            object zGanttChartStyle { get; set; }
            double zGap { get; set; }
            double zGroupGap { get; set; }
            double zGutter { get; set; }
            string zHeading { get; set; }
            double zHeadingLineSpacing { get; set; }
            object zHeadingStyle { get; set; }
            object zHistogramStyle { get; set; } 
            double zIAllowance { get; set; }
            object zIAxisStyle { get; set; }
            double zIIntercept { get; set; }
            string zILabelFormat { get; set; }
            double zIndexOrigin { get; set; }
            /// <summary>
            /// Getter only; no setter is declared, so this gap cannot be changed through the
            /// interface even though the other gap settings around it can.
            /// </summary>
            double zInnerGap { get; }
            object zITickStyle { get; set; }
            double zJitter { get; set; }
            string zKeyFormat { get; set; }
            double zKeyGap { get; set; }
            double zKeyLineSpacing { get; set; }
            int zKeyLimit { get; set; }
            object zKeyStyle { get; set; }
            double zLabelLineSpacing { get; set; }
            object zLabelStyle { get; set; }
            object zLineGraphStyle { get; set; }
            double zMarginBottom { get; set; }
            double zMarginLeft { get; set; }
            double zMarginRight { get; set; }
            double zMarginTop { get; set; }
            double zMeshDensity { get; set; }
            object zMinMaxChartStyle { get; set; }
            double zMissingValue { get; set; }
            bool zModelFitKey { get; set; }
            string zNotApplicableText { get; set; }
            double zNoteLineSpacing { get; set; }
            object zNoteStyle { get; set; }
            object zParityStyle { get; set; }
            double zParityTolerance { get; set; }
            double zPerspective { get; set; }
            object zPieChartStyle { get; set; }
            double zPieStartAngle { get; set; }
            int zPieRadius { get; set; }
            object zPolarChartStyle { get; set; }
            int zResetOption { get; set; }
            object zResponsePlotStyle { get; set; }
            object zScalebarStyle { get; set; }
            object zScatterPlotStyle { get; set; }
            bool zSeriesKey { get; set; }
            string zSoftHyphen { get; set; }
            object zStepChartStyle { get; set; }
            string zSubheading { get; set; }
            double zTease { get; set; }
            double zTickMarkWidth { get; set; }
            string zTitleBar { get; set; }
            object zTableStyle { get; set; }
            double zTowerAspect { get; set; }
            object zTowerChartStyle { get; set; }
            int zTowerLimit { get; set; }
            object zTraceChartStyle { get; set; }
            object zTreeMapStyle { get; set; }
            object zTriangleStyle { get; set; }
            double zValueLineSpacing { get; set; }
            double zValueTagAngle { get; set; }
            string zValueTagFormat { get; set; }
            object zValueTagStyle { get; set; }
            object zVectorStyle { get; set; }
            object zVennDiagramStyle { get; set; }
            /// <summary>
            /// Both this and the VML header are read-only strings supplied by the implementer.
            /// </summary>
            string zVersion { get; }
            string zVmlHeader { get; }
            object zTrellisStyle { get; set;}
            bool zTrendLineKey { get; set; }
            /// <summary>
            /// Returns an int array through a getter only.
            /// </summary>
            int[] zWalkSort { get; }
            /// <summary>
            /// Axis lengths on X and Y are read-only doubles, while axis styles and intercepts
            /// beside them are settable.
            /// </summary>
            double zXAxisLength { get; }
            object zXAxisStyle { get; set; }
            object zXBarChartStyle { get; set; }
            string zXCaption { get; set; }
            string zXCaptionFormat { get; set; }
            string zXDateFormat { get; set; }
            double zXDatumThreshold { get; set; }
            double zXFactor { get; set; }
            double zXGridThreshold { get; set; }
            double zXIntercept { get; set; }
            double zXLabelAngle { get; set; }
            string zXLabelFormat { get; set; }
            object zXTickStyle { get; set; }
            string zXTimeFormat { get; set; }
            string zXTrackFormat { get; set; }
            double zYAxisLength { get; }
            object zYAxisStyle { get; set; }
            string zYCaption { get; set; }
            string zYCaptionFormat { get; set; }
            string zYDateFormat { get; set; }
            double zYDatumThreshold { get; set; }
            double zYFactor { get; set; }
            double zYGridThreshold { get; set; }
            double zYIntercept { get; set; }
            string zYLabelFormat { get; set; }
            object zYTickStyle { get; set; }
            string zYTimeFormat { get; set; }
            string zYTrackFormat { get; set; }
            object zZAxisStyle { get; set; }
            string zZCaption { get; set; }
            string zZCaptionFormat { get; set; }
            double zZFactor { get; set; }
            string zZLabelFormat { get; set; }
            object zZTickStyle { get; set; }

            /// <summary>
            /// Untyped getter also declared on IzLabel; callers must cast the result to use it.
            /// </summary>
            object MainProps { get; }

            // ---> Methods
            void zAddAttributes(string propName, string propValue);
            /// <summary>
            /// Overloads are told apart by parameter types and count: zAddAttributes("p", "v")
            /// binds to the string form, and zAddAttributes("p", null) fails to compile because
            /// string and string[] both beat object and neither beats the other.
            /// </summary>
            void zAddAttributes(string propName, string propValue, int itemNumber);
            void zAddAttributes(string propName, string propValue, int itemNumber, string seriesName);
            void zAddAttributes(string propName, string[] propValue);
            void zAddAttributes(string propName, string[] propValue, string seriesName);
            /// <summary>
            /// Any value that is not statically a string or string[] lands here, including a
            /// string[] held in an object-typed variable, because overloads are chosen from
            /// compile-time types.
            /// </summary>
            void zAddAttributes(string propName, object propValue);
            /// <summary>
            /// An int first argument selects the target-id family; zAddAttributes(3, "p", "v")
            /// binds here rather than to the (string, string, int) form above.
            /// </summary>
            void zAddAttributes(int targetId, string propName, string propValue);
            void zAddAttributes(int targetId, string propName, string[] propValue);
            /// <summary>
            /// With an int and one string, this two-argument form is chosen instead of (string,
            /// string), since an int cannot convert to string.
            /// </summary>
            void zAddAttributes(int targetId, string xmlContent);
            void zAddAttributes(int targetId, string[] xmlContent);

            /// <summary>
            /// Each bookmark overload adds one trailing parameter, so a weblink can only be given
            /// together with an outline level and an opened flag.
            /// </summary>
            void zAddBookmark(string title);
            void zAddBookmark(string title, int outlineLevel);
            void zAddBookmark(string title, int outlineLevel, Boolean opened);
            void zAddBookmark(string title, int outlineLevel, Boolean opened, string weblink);

            /// <summary>
            /// zAddComment(text, null) resolves to the key overload, because null cannot convert to
            /// Boolean.
            /// </summary>
            void zAddComment(String text);
            void zAddComment(String text, String key);
            void zAddComment(String text, Boolean compress);
            void zAddComment(String text, String key, Boolean compress);

            /// <summary>
            /// The three-argument form inserts an int index between target and effect; both int
            /// parameters accept any int at compile time.
            /// </summary>
            void zAddEffect(int target, string effect);
            void zAddEffect(int target, int index, string effect);
            /// <summary>
            /// Hint overloads follow the attribute pattern: string, string[] and Object for the
            /// text, with optional item number and series name, or an int target id first.
            /// </summary>
            void zAddHints(string hintText);
            void zAddHints(string hintText, int itemNumber);
            void zAddHints(string hintText, int itemNumber, string seriesName);
            /// <summary>
            /// A bare zAddHints(null) does not compile, since the string and string[] overloads are
            /// equally good matches.
            /// </summary>
            void zAddHints(string[] hintText);
            void zAddHints(string[] hintText, string seriesName);
            void zAddHints(Object hintText);
            void zAddHints(int targetId, string hintText);
            void zAddHints(int targetId, string[] hintText);
            /// <summary>
            /// Hyperlink overloads repeat the same shape as the hint and tip families, so the same
            /// overload rules and null ambiguity apply.
            /// </summary>
            void zAddHyperlinks(string links);
            void zAddHyperlinks(string links, int itemNumber);
            void zAddHyperlinks(string links, int itemNumber, string seriesName);
            void zAddHyperlinks(string[] links);
            void zAddHyperlinks(string[] links, string seriesName);
            void zAddHyperlinks(Object links);
            void zAddHyperlinks(int targetId, string links);
            void zAddHyperlinks(int targetId, string[] links);
            /// <summary>
            /// Prologue script can be given as one string or an array of strings.
            /// </summary>
            void zAddJavaPrologue(string script);
            void zAddJavaPrologue(string[] script);
            /// <summary>
            /// Row and column are ints; the colors are untyped object, so any value passes the
            /// compiler.
            /// </summary>
            void zAddTableShading(int row, int col, object cellColor);
            void zAddTableShading(int row, int col, object cellColor, object cellFill);
            /// <summary>
            /// Tips use the same overload grid as hints and hyperlinks.
            /// </summary>
            void zAddTips(string tipText);
            void zAddTips(string tipText, int itemNumber);
            void zAddTips(string tipText, int itemNumber, string seriesName);
            void zAddTips(string[] tipText);
            void zAddTips(string[] tipText, string seriesName);
            void zAddTips(Object tipText);
            void zAddTips(int targetId, string tipText);
            void zAddTips(int targetId, string[] tipText);

            /// <summary>
            /// Returns a rectangular double[,] rather than a jagged array, so rows are read with
            /// two indices on one array.
            /// </summary>
            double[,] zCheckTrellis();

            /// <summary>
            /// Each font overload appends one more string, so a PS name can only be given together
            /// with a CSS value.
            /// </summary>
            void zDefineFont(string fontCode, string fontName);
            void zDefineFont(string fontCode, string fontName, string fontCss);
            void zDefineFont(string fontCode, string fontName, string fontCss, string fontPS);

            void zDrawFrame();

            /// <summary>
            /// Image overloads drop trailing size arguments one at a time; the shortest form also
            /// omits the uri while keeping left and top.
            /// </summary>
            void zDrawImage(string bmp, string uri, double left, double top, double width, double height);
            void zDrawImage(string bmp, string uri, double left, double top, double width);
            void zDrawImage(string bmp, string uri, double left, double top);
            void zDrawImage(string bmp, double left, double top);

            /// <summary>
            /// Echoes Object.Equals by name but is a separate interface method, so collections and
            /// dictionaries, which call Equals and GetHashCode, never call it.
            /// </summary>
            Boolean zEquals(Object obj);
            /// <summary>
            /// The nine overloads form a full grid of data typed Object, double[] or int[] with
            /// xValues absent, int[] or double[]; zFindExtremes(null) does not compile because
            /// double[] and int[] are equally specific.
            /// </summary>
            double[] zFindExtremes(Object data, int[] xValues);
            double[] zFindExtremes(Object data);
            double[] zFindExtremes(double[] data, double[] xValues);
            double[] zFindExtremes(double[] data, int[] xValues);
            double[] zFindExtremes(double[] data);
            double[] zFindExtremes(Object data, double[] xValues);
            double[] zFindExtremes(int[] data, double[] xValues);
            double[] zFindExtremes(int[] data, int[] xValues);
            double[] zFindExtremes(int[] data);

            /// <summary>
            /// Many getters return untyped Object, so callers cast the result to whatever type the
            /// implementation returns.
            /// </summary>
            Object zGetAltitudeColors();
            Object zGetArrowStyle();
            Object zGetAxisStyle();
            Object zGetChartBackground();
            Object zGetColors();
            Object zGetContourStyle();
            Object zGetContourTagFont();
            /// <summary>
            /// Numeric results such as coefficients, fitted values, residuals and tick positions
            /// come back as double arrays.
            /// </summary>
            double[] zGetCoefficients();
            Object zGetBackground();
            Object zGetBaselineStyle();
            Object zGetDatumLineStyle();
            Object zGetDatumTagFont();
            Object zGetEdgeStyle();
            Object zGetFillStyles();
            double[] zGetFittedValues();
            Object zGetFootnoteFont();
            Object zGetFrameBackground();
            Object zGetGridLineStyle();
            /// <summary>
            /// Separate from Object.GetHashCode; hashing collections ignore it.
            /// </summary>
            int zGetHashCode();
            Object zGetHeadingFont();
            Object zGetILabelFont();
            double[] zGetITickPositions();
            Object zGetKeyBackground();
            Object zGetKeyFont();
            int[] zGetKeyIndices();
            /// <summary>
            /// The Boolean[] getter pairs with the two zSetLabelMask overloads, which accept int[]
            /// or Boolean[].
            /// </summary>
            Boolean[] zGetLabelMask();
            Object zGetLineStyles();
            Object zGetMarkers();
            Object zGetMarkerColors();
            Object zGetNoteBackground();
            Object zGetNoteFont();
            /// <summary>
            /// Paper size is returned as a double array rather than a size struct, so callers index
            /// it.
            /// </summary>
            double[] zGetPaperSize();
            Object zGetParityLimitStyle();
            Object zGetParityLineStyle();
            Object zGetParityZoneStyle();
            double[] zGetResiduals();
            Object zGetSubheadingFont();
            /// <summary>
            /// Distinct from Object.GetType, which cannot be overridden; both remain callable on an
            /// implementing object.
            /// </summary>
            Type zGetType();
            Object zGetValueFont();
            double[] zGetViewpoint();
            Object zGetXCaptionFont();
            Object zGetXLabelFont();
            double[] zGetXTickPositions();
            Object zGetYCaptionFont();
            Object zGetYLabelFont();
            double[] zGetYTickPositions();
            Object zGetZCaptionFont();
            Object zGetZLabelFont();
            double[] zGetZTickPositions();

            /// <summary>
            /// The two-argument form takes a Boolean flag named atend after the text.
            /// </summary>
            void zIncludeSource(string textItems);
            void zIncludeSource(string[] textItems);
            void zIncludeSource(string arbitraryText, Boolean atend);

            /// <summary>
            /// Scalar and array forms cover both axes: zMapCoords(1, 2) binds to (double, double)
            /// through implicit int-to-double conversion, and zMapCoords(null, null) binds to
            /// (double[], double[]), the only form where null fits both arguments.
            /// </summary>
            Object zMapCoords(double xval, double[] yv);
            Object zMapCoords(double[] xv, double yval);
            Object zMapCoords(double xval, double yval);
            Object zMapCoords(double[] xv, double[] yv);

            /// <summary>
            /// Parameterless layout calls that take no data and return nothing.
            /// </summary>
            void zNewCell();

            void zNewPage();
            /// <summary>
            /// The Boolean flag named reset is the only difference from the parameterless form.
            /// </summary>
            void zNewPage(Boolean reset);

            void zNewYAxis();

            /// <summary>
            /// Takes a vertical space value and returns a double.
            /// </summary>
            double zNextNote(double vspace);
            
            /// <summary>
            /// Both read methods take a file name plus a key or page number; the shorter forms
            /// leave out the decode flag.
            /// </summary>
            string zReadComment(string filename, string key, Boolean decode);
            string zReadComment(string filename, string key);
            
            string zReadPdfStream(string filename, int pageno, Boolean decode);
            string zReadPdfStream(string filename, int pageno);

            /// <summary>
            /// Three overloads: none, a framed flag, or framed and exploded flags in that order.
            /// </summary>
            void zRedrawAxes(Boolean isFramed);
            void zRedrawAxes();
            void zRedrawAxes(Boolean isFramed, Boolean isExploded);

            /// <summary>
            /// Bitmap implements IDisposable and holds GDI+ resources, so whoever ends up owning a
            /// returned bitmap has to dispose it.
            /// </summary>
            Bitmap zRenderBitmap(int dpi);
            Bitmap zRenderBitmap();
            Bitmap zRenderBitmap(int dpi, int textmode);

            /// <summary>
            /// Overloads add the prescan flag, then the detail flag.
            /// </summary>
            string zRenderChartLog();
            string zRenderChartLog(Boolean prescan);
            string zRenderChartLog(Boolean prescan, Boolean detail);
           
            /// <summary>
            /// EPS and PS render overloads each start with the forceMonochrome flag.
            /// </summary>
            string zRenderEps();
            string zRenderEps(Boolean forceMonochrome);
            string zRenderEps(Boolean forceMonochrome, string prefix);

            /// <summary>
            /// The image map optionally takes an int dpi.
            /// </summary>
            string zRenderImageMap();
            string zRenderImageMap(int dpi);

            /// <summary>
            /// The only render member with a required argument, a Boolean named withdata.
            /// </summary>
            string zRenderJsonChartMap(Boolean withdata);

            /// <summary>
            /// Metafile is IDisposable like Bitmap; the stream overloads return nothing and send
            /// output into the stream the caller passes.
            /// </summary>
            Metafile zRenderMetafile();
            void zRenderMetafile(System.IO.Stream stream);
            void zRenderMetafile(System.IO.Stream stream, int emftype);
            Metafile zRenderMetafile(int emftype);

            /// <summary>
            /// Returns a Garvirel.PageMap object instead of a string.
            /// </summary>
            Garvirel.PageMap zRenderPageMap();
            /// <summary>
            /// zRenderPdf(0) binds to the int mode overload and zRenderPdf(true) to the deflate
            /// overload; the int and Boolean overloads never compete.
            /// </summary>
            string zRenderPdf();
            string zRenderPdf(int mode);
            string zRenderPdf(Boolean deflate);
            string zRenderPdf(int mode, string noembed, Boolean deflate);

            /// <summary>
            /// The prologue string is only accepted together with both Boolean flags.
            /// </summary>
            string zRenderPS();
            string zRenderPS(Boolean forceMonochrome);
            string zRenderPS(Boolean forceMonochrome, Boolean mediaBox);
            string zRenderPS(Boolean forceMonochrome, Boolean mediaBox, string prologue);

            /// <summary>
            /// SVG overloads take an int mode, then a header string.
            /// </summary>
            string zRenderSvg();
            string zRenderSvg(int mode);
            string zRenderSvg(int mode, string headerText);

            /// <summary>
            /// The dpi argument is a double, unlike the int dpi used for bitmaps and image maps.
            /// </summary>
            string zRenderVml();
            string zRenderVml(bool showpaper);
            string zRenderVml(bool showPaper, double dpi);

            /// <summary>
            /// The html flag exists only on the render side; zSaveXaml stops at headerText.
            /// </summary>
            string zRenderXaml();
            string zRenderXaml(double scale);
            string zRenderXaml(double scale, string headerText);
            string zRenderXaml(double scale, string headerText, Boolean html);

            /// <summary>
            /// Parameterless reset calls.
            /// </summary>
            void zResetKey();
            void zResetProperties();

            /// <summary>
            /// Save overloads take a file name ahead of arguments that largely match the render
            /// overloads; the single-flag chart log form has no save counterpart.
            /// </summary>
            void zSaveChartLog(string filename);
            void zSaveChartLog(string filename, Boolean prescan, Boolean detail);

            void zSaveEps(string filename);
            void zSaveEps(string filename, Boolean forceMonochrome);
            void zSaveEps(string filename, Boolean forceMonochrome, string prefix);

            /// <summary>
            /// Format is a System.Drawing.Imaging.ImageFormat; shorter overloads drop textmode
            /// position by position, ending with the file name alone.
            /// </summary>
            void zSaveImage(string filename, ImageFormat format, int dpi, int textmode);
            void zSaveImage(string filename, ImageFormat format, int textmode);
            void zSaveImage(string filename, ImageFormat format);
            void zSaveImage(string filename);

            /// <summary>
            /// zSavePdf adds an (int, Boolean) form that has no zRenderPdf counterpart.
            /// </summary>
            void zSavePdf(string filename, int mode);
            void zSavePdf(string filename);
            void zSavePdf(string filename, Boolean deflate);
            void zSavePdf(string filename, int mode, Boolean deflate);
            void zSavePdf(string filename, int mode, string noembed, Boolean deflate);

            void zSavePS(string filename);
            void zSavePS(string filename, Boolean forceMonochrome);
            void zSavePS(string filename, Boolean forceMonochrome, Boolean mediaBox);
            void zSavePS(string filename, Boolean forceMonochrome, Boolean mediaBox, string prologue);

            void zSaveSvg(string filename);
            void zSaveSvg(string filename, int mode);
            void zSaveSvg(string filename, int mode, string headerText);

            void zSaveVml(string filename);
            void zSaveVml(string filename, bool showPaper);
            void zSaveVml(string filename, bool showPaper, double dpi);

            void zSaveXaml(string filename);
            void zSaveXaml(string filename, double scale);
            void zSaveXaml(string filename, double scale, string headerText);

            /// <summary>
            /// Takes one string name.
            /// </summary>
            void zSetChartName(string newName);
            /// <summary>
            /// Many setters offer a scalar, an array and a parameterless form; the empty form takes
            /// no argument at all.
            /// </summary>
            void zSetDataWindow(int value);
            void zSetDataWindow();
            void zSetDataWindow(int[] value);
            void zSetEffects(string effect);
            void zSetEffects(string[] effects);
            /// <summary>
            /// One double, or width and height as two doubles.
            /// </summary>
            void zSetEquationPosition(double value);
            void zSetEquationPosition(double width, double height);
            /// <summary>
            /// Data range setters accept Object, double[], double or int[]; passing an int literal
            /// binds to the double form.
            /// </summary>
            void zSetIDataRange(Object valueset);
            void zSetIDataRange(double[] value);
            void zSetIDataRange(double value);
            void zSetIDataRange(int[] value);
            /// <summary>
            /// zSetIRange(5) binds to the max-only overload; a minimum can only be given together
            /// with a maximum.
            /// </summary>
            void zSetIRange(double max);
            void zSetIRange();
            void zSetIRange(double min, double max);
            /// <summary>
            /// Key frame position and size are four doubles in left, top, width, height order.
            /// </summary>
            void zSetKeyFrame(double left, double top, double width, double height);
            void zSetKeyIndices(int value);
            void zSetKeyIndices();
            void zSetKeyIndices(int[] value);
            /// <summary>
            /// Nudges take x then y as doubles.
            /// </summary>
            void zSetKeyNudge(double nudgeX, double nudgeY);
            /// <summary>
            /// Label masks and selections accept either int[] or Boolean[]; a null literal matches
            /// both and does not compile.
            /// </summary>
            void zSetLabelMask(int[] mask);
            void zSetLabelMask(Boolean[] mask);
            void zSetNewline(string value);
            void zSetNoteNudge(double nudgeX, double nudgeY);
            void zSetSelection(int[] mask);
            void zSetSelection(Boolean[] mask);
            /// <summary>
            /// Series names as one string or as a string array.
            /// </summary>
            void zSetSeriesNames(string newName);
            void zSetSeriesNames(string[] newNames);
            /// <summary>
            /// Table position is x then y, with an optional width third.
            /// </summary>
            void zSetTablePosition(double xPosition, double yPosition);
            void zSetTablePosition(double xPosition, double yPosition, double width);
            /// <summary>
            /// Seven overloads combine scalar double, double[] and int[]; pairing an int[] with a
            /// double[] matches none of them and fails to compile.
            /// </summary>
            void zSetValueNudge(double[] nx, double ny);
            void zSetValueNudge(double nx, double[] ny);
            void zSetValueNudge(double nx, double ny);
            void zSetValueNudge(int[] nx, double ny);
            void zSetValueNudge(double nx, int[] ny);
            void zSetValueNudge(int[] nx, int[] ny);
            void zSetValueNudge(double[] nx, double[] ny);
            /// <summary>
            /// Viewpoint is set as three doubles named roll, pitch and yaw, and read back through
            /// zGetViewpoint as a double array.
            /// </summary>
            void zSetViewpoint(double roll, double pitch, double yaw);
            /// <summary>
            /// Weightings follow the double, int[], none and double[] pattern.
            /// </summary>
            void zSetWeightings(double value);
            void zSetWeightings(int[] value);
            void zSetWeightings();
            void zSetWeightings(double[] value);

            /// <summary>
            /// X setters for data range, datum lines, grid lines and tick lengths share one shape;
            /// zSetXGridLines(5) binds to the double overload since no int overload exists.
            /// </summary>
            void zSetXDataRange(double value);
            void zSetXDataRange(int[] value);
            void zSetXDataRange(Object valueset);
            void zSetXDataRange(double[] value);
            void zSetXDatumLines(double value);
            void zSetXDatumLines(int[] value);
            void zSetXDatumLines();
            void zSetXDatumLines(double[] value);
            void zSetXGridLines(double value);
            void zSetXGridLines(int[] value);
            void zSetXGridLines();
            void zSetXGridLines(double[] value);
            /// <summary>
            /// A single double pair, unlike the array-capable setters around it.
            /// </summary>
            void zSetXLabelNudge(double nudgeX, double nudgeY);
            void zSetXTickLengths(double value);
            void zSetXTickLengths(int[] value);
            void zSetXTickLengths();
            void zSetXTickLengths(double[] value);

            /// <summary>
            /// Y setters repeat the X family one for one, including the label nudge.
            /// </summary>
            void zSetYDataRange(double value);
            void zSetYDataRange(int[] value);
            void zSetYDataRange(Object valueset);
            void zSetYDataRange(double[] value);
            void zSetYDatumLines(double value);
            void zSetYDatumLines(int[] value);
            void zSetYDatumLines();
            void zSetYDatumLines(double[] value);
            void zSetYGridLines(double value);
            void zSetYGridLines(int[] value);
            void zSetYGridLines();
            void zSetYGridLines(double[] value);
            void zSetYLabelNudge(double nudgeX, double nudgeY);
            void zSetYTickLengths(double value);
            void zSetYTickLengths(int[] value);
            void zSetYTickLengths();
            void zSetYTickLengths(double[] value);
            
            /// <summary>
            /// The Z family declares only data range and datum line setters; no grid line, tick
            /// length or label nudge setters exist for Z in this interface.
            /// </summary>
            void zSetZDataRange(double value);
            void zSetZDataRange(int[] value);
            void zSetZDataRange(Object valueset);
            void zSetZDataRange(double[] value);
            void zSetZDatumLines(double value);
            void zSetZDatumLines(int[] value);
            void zSetZDatumLines();
            void zSetZDatumLines(double[] value);


            /// <summary>
            /// Distinct from Object.ToString; string interpolation and concatenation call ToString,
            /// not this method.
            /// </summary>
            string zToString();

            /// <summary>
            /// Takes a string and returns a string.
            /// </summary>
            string zToXml(string txt);


            /// <summary>
            /// zUseCmyk(0, 0, 0) binds to the int overload, while zUseCmyk(1, 0, 0, 0.5) can only
            /// bind to the four-double form because 0.5 is not an int.
            /// </summary>
            Object zUseCmyk(double c, double m, double y);
            Object zUseCmyk(int c, int m, int y, int k);
            Object zUseCmyk(int c, int m, int y);
            Object zUseCmyk(double c, double m, double y, double k);

            Int32 zBorderStyle { get; set; }
            /// <summary>
            /// The handle is exposed as a read-only Int32.
            /// </summary>
            Int32 zHandle { get; }
            /// <summary>
            /// Returns the concrete zLCChart class, not the interface.
            /// </summary>
            zLCChart zPointer { get; }
            /// <summary>
            /// Size and position are typed object, so any value compiles.
            /// </summary>
            object zSize { get; set; }
            object zWhere { get; set; }
            /// <summary>
            /// Height comes before width; swapping them still compiles because both are Int32.
            /// </summary>
            void zCreate(Int32 height, Int32 width, double scale);
            void zDispose();
            /// <summary>
            /// Each draw and setter from here takes a single object, so the compiler checks nothing
            /// about the data's shape, and several values must travel packed inside that one
            /// object.
            /// </summary>
            void zDrawBarChart(object data);
            void zDrawBoxPlot(object data);
            void zDrawBubbleChart(object data);
            void zDrawChart();
            void zDrawKey(object data);
            void zDrawLineGraph(object data);
            void zDrawNote(object data);
            void zDrawPieChart(object data);
            void zDrawPolarChart(object data);
            void zDrawScatterPlot(object data);
            void zNewFrame(object data);
            void zRefresh();
            void zReset(object data);
            void zSetAltitudeColors(object data);
            void zSetAxisStyle(object data);
            void zSetBackground(object data);
            void zSetCellSize(object data);
            void zSetChartBackground(object data);
            void zSetColors(object data);
            void zSetDatumLineStyle(object data);
            void zSetEdgeStyle(object data);
            void zSetFillStyles(object data);
            void zSetFootnoteFont(object data);
            void zSetFrameBackground(object data);
            void zSetHeadingFont(object data);
            void zSetKeyBackground(object data);
            void zSetKeyText(object data);
            void zSetLabelFont(object data);
            void zSetLineStyles(object data);
            void zSetMarkers(object data);
            void zSetMarkerScales(object data);
            void zSetMarkerColors(object data);
            void zSetMargins(object data);
            void zSetModelSpan(object data);
            void zSetNoteBackground(object data);
            void zSetNoteFont(object data);
            void zSetOrderOfFit(object data);
            void zSetPieCenter(object data);
            void zSetPenWidths(object data);
            void zSetTrellis(object data);
            void zSetXLabelFont(object data);
            void zSetXLabels(object data);
            void zSetYTickMarks(object data);
            void zSetITickMarks(object data);
            void zSetXTickMarks(object data);
            void zSetZTickMarks(object data);
            /// <summary>
            /// The tick mark variants ending in 2 take major and minor values as two separate
            /// objects.
            /// </summary>
            void zSetYTickMarks2(object major, object minor);
            void zSetXTickMarks2(object major, object minor);
            void zSetZTickMarks2(object major, object minor);
            void zSetCaptionFont(object data);
            void zSetContourTagFont(object data);
            void zSetDatumTagFont(object data);
            void zSetILabelFont(object data);
            void zSetKeyFont(object data);
            void zSetSubheadingFont(object data);
            void zSetValueFont(object data);
            void zSetXCaptionFont(object data);
            void zSetXRange(object data);
            void zSetYCaptionFont(object data);
            void zSetYLabelFont(object data);
            void zSetYRange(object data);
            void zSetZCaptionFont(object data);
            void zSetZLabelFont(object data);
            void zSetZRange(object data);
            void zSetArrowStyle(object data);
            void zSetBaselineStyle(object data);
            void zSetContourStyle(object data);
            void zSetGridLineStyle(object data);
            void zSetParityLimitStyle(object data);
            void zSetParityLineStyle(object data);
            void zSetParityZoneStyle(object data);
            void zSetValueTags(object data);
            void zSetDatumLineTags(object data);
            void zSetYLabels(object data);
            void zSetZLabels(object data);
            void zSetHeadingNudge(object data);
            void zSplitBy(object data);
            void zDrawCloudChart(object data);
            void zDrawContourPlot(object data);
            void zDrawDialChart(object data);
            void zDrawGanttChart(object data);
            void zDrawMinMaxChart(object data);
            void zDrawMultiple(object data);
            void zDrawPolygon(object data);
            void zDrawResponsePlot(object data);
            void zDrawStepChart(object data);
            void zDrawTable(object data);
            void zDrawTowerChart(object data);
            void zDrawTraceChart(object data);
            void zDrawTreeMap(object data);
            void zDrawTriangle(object data);
            void zDrawVectors(object data);
            void zDrawVennDiagram(object data);
            void zDrawXBarChart(object data);
            void zDrawHistogram(object data);
            void zSetIZones(object data);
            void zSetXZones(object data);
            void zSetYZones(object data);
            void zSetZZones(object data);
            void zSetBarWidths(object data);
            void zSetILabels(object data);
            void zSetPageLabels(object data);
            void zGroupBy(object data);
            void zSetTowerFillStyles(object data);
            void zSetWallFillStyles(object data);
            /// <summary>
            /// Returns a string array for the given element name.
            /// </summary>
            string[] zDoc(string element);
        }
        #endregion         // --------------------------------- LCCHART interface

        #region COMMANDS

        /// <summary>
        /// As with the chart interface, this GUID becomes the COM interface identifier, and member
        /// order fixes the layout COM clients rely on.
        /// </summary>
        [Guid("2D6D759D-E902-46EE-A177-64CB6ACC1D09")]
        public interface IzLabel
        {
            // Properties
            System.Windows.Forms.AccessibleObject zAccessibilityObject { get; }
            /// <summary>
            /// Accessibility text properties are plain strings; the role is an Int32.
            /// </summary>
            string zAccessibleDefaultActionDescription { get; set; }
            string zAccessibleDescription { get; set; }
            string zAccessibleName { get; set; }
            Int32 zAccessibleRole { get; set; }
            bool zAllowDrop { get; set; }
            Int32 zAnchor { get; set; }
            bool zAutoEllipsis { get; set; }
            /// <summary>
            /// Points, colors, bounds, sizes and fonts are typed object, so the compiler accepts
            /// any value for them.
            /// </summary>
            Object zAutoScrollOffset { get; set; }
            bool zAutoSize { get; set; }
            object zBackColor { get; set; }
            /// <summary>
            /// Images are named by strings here and in zImage, not passed as Image objects.
            /// </summary>
            string zBackgroundImage { get; set; }
            System.Windows.Forms.BindingContext zBindingContext { get; set; }
            Int32 zBorderStyle { get; set; }
            /// <summary>
            /// Bottom and Right are getters only, while Left, Top, Width and Height are settable.
            /// </summary>
            Int32 zBottom { get; }
            object zBounds { get; set; }
            bool zCanFocus { get; }
            bool zCanSelect { get; }
            bool zCapture { get; set; }
            bool zCausesValidation { get; set; }
            object zClientRectangle { get; }
            object zClientSize { get; set; }
            /// <summary>
            /// Company, product name and product version are read-only.
            /// </summary>
            string zCompanyName { get; }
            System.ComponentModel.IContainer zContainer { get; }
            bool zContainsFocus { get; }
            System.Windows.Forms.ContextMenu zContextMenu { get; set; }
            System.Windows.Forms.ContextMenuStrip zContextMenuStrip { get; set; }
            System.Windows.Forms.Control.ControlCollection zControls { get; }
            bool zCreated { get; }
            System.Windows.Forms.Cursor zCursor { get; set; }
            System.Windows.Forms.ControlBindingsCollection zDataBindings { get; }
            object zDisplayRectangle { get; }
            bool zDisposing { get; }
            Int32 zDock { get; set; }
            bool zEnabled { get; set; }
            Int32 zFlatStyle { get; set; }
            bool zFocused { get; }
            object zFont { get; set; }
            object zForeColor { get; set; }
            /// <summary>
            /// The handle is exposed as a read-only Int32, as on the chart interface.
            /// </summary>
            Int32 zHandle { get; }
            bool zHasChildren { get; }
            Int32 zHeight { get; set; }
            string zImage { get; set; }
            Int32 zImageAlign { get; set; }
            Int32 zImageIndex { get; set; }
            string zImageKey { get; set; }
            System.Windows.Forms.ImageList zImageList { get; set; }
            Int32 zImeMode { get; set; }
            /// <summary>
            /// A read-only Boolean.
            /// </summary>
            bool zInvokeRequired { get; }
            bool zIsAccessible { get; set; }
            bool zIsDisposed { get; }
            bool zIsHandleCreated { get; }
            bool zIsMirrored { get; }
            System.Windows.Forms.Layout.LayoutEngine zLayoutEngine { get; }
            Int32 zLeft { get; set; }
            object zLocation { get; set; }
            object zMargin { get; set; }
            object zMaximumSize { get; set; }
            object zMinimumSize { get; set; }
            string zName { get; set; }
            object zPadding { get; set; }
            System.Windows.Forms.Control zParent { get; set; }
            Int32 zPreferredHeight { get; }
            object zPreferredSize { get; }
            Int32 zPreferredWidth { get; }
            string zProductName { get; }
            string zProductVersion { get; }
            bool zRecreatingHandle { get; }
            System.Drawing.Region zRegion { get; set; }
            Int32 zRight { get; }
            Int32 zRightToLeft { get; set; }
            System.ComponentModel.ISite zSite { get; set; }
            object zSize { get; set; }
            Int32 zTabIndex { get; set; }
            bool zTabStop { get; set; }
            object zTag { get; set; }
            string zText { get; set; }
            Int32 zTextAlign { get; set; }
            Int32 zTop { get; set; }
            System.Windows.Forms.Control zTopLevelControl { get; }
            bool zUseCompatibleTextRendering { get; set; }
            bool zUseMnemonic { get; set; }
            bool zUseWaitCursor { get; set; }
            bool zVisible { get; set; }
            Int32 zWidth { get; set; }
            /// <summary>
            /// Same untyped getter name as on IzLCChart.
            /// </summary>
            object MainProps { get; }

            // Methods
            System.IAsyncResult zBeginInvoke(System.Delegate method);
            /// <summary>
            /// The arguments are one Object rather than a params array, so several values must be
            /// packed into a single object.
            /// </summary>
            System.IAsyncResult zBeginInvoke(System.Delegate method, Object args);
            void zBringToFront();
            Boolean zContains(System.Windows.Forms.Control ctl);
            void zCreateControl();
            System.Drawing.Graphics zCreateGraphics();
            /// <summary>
            /// Uses System.Runtime.Remoting types, as do the two lifetime service methods.
            /// </summary>
            System.Runtime.Remoting.ObjRef zCreateObjRef(System.Type requestedType);
            void zDispose();
            /// <summary>
            /// Allowed effects and the result are plain Int32 values.
            /// </summary>
            Int32 zDoDragDrop(Object data, Int32 allowedEffects);
            /// <summary>
            /// The bitmap is typed, but the target bounds are an untyped Object.
            /// </summary>
            void zDrawToBitmap(System.Drawing.Bitmap bitmap, Object targetBounds);
            Object zEndInvoke(System.IAsyncResult asyncResult);
            /// <summary>
            /// Like the chart interface, these z-prefixed Equals, GetHashCode, GetType and ToString
            /// methods are separate from the Object members that collections and formatting call.
            /// </summary>
            bool zEquals(Object obj);
            System.Windows.Forms.Form zFindForm();
            bool zFocus();
            /// <summary>
            /// The second overload adds an Int32 skip value.
            /// </summary>
            System.Windows.Forms.Control zGetChildAtPoint(Object pt);
            System.Windows.Forms.Control zGetChildAtPoint(Object pt, Int32 skipValue);
            System.Windows.Forms.IContainerControl zGetContainerControl();
            Int32 zGetHashCode();
            object zGetLifetimeService();
            System.Windows.Forms.Control zGetNextControl(System.Windows.Forms.Control ctl, bool forward);
            Object zGetPreferredSize(Object proposedSize);
            Type zGetType();
            void zHide();
            Object zInitializeLifetimeService();
            /// <summary>
            /// zInvalidate(null) binds to the Region overload, which is more specific than object;
            /// zInvalidate(null, true) likewise picks the Region form.
            /// </summary>
            void zInvalidate(System.Drawing.Region region);
            void zInvalidate(System.Drawing.Region region, bool invalidateChildren);
            void zInvalidate();
            void zInvalidate(Boolean invalidateChildren);
            /// <summary>
            /// A rectangle is passed as untyped object.
            /// </summary>
            void zInvalidate(object rc);
            void zInvalidate(object rc, Boolean invalidateChildren);
            object zInvoke(System.Delegate method);
            object zInvoke(System.Delegate method, Object args);
            void zPerformLayout();
            void zPerformLayout(System.Windows.Forms.Control affectedControl, string affectedProperty);
            object zPointToClient(object p);
            object zPointToScreen(object p);
            object zRectangleToClient(object r);
            object zRectangleToScreen(object r);
            void zRefresh();
            void zResetBackColor();
            void zResetBindings();
            void zResetCursor();
            void zResetFont();
            void zResetForeColor();
            void zResetImeMode();
            void zResetRightToLeft();
            void zResetText();
            void zResumeLayout();
            void zResumeLayout(bool performLayout);
            /// <summary>
            /// The scale factor is an untyped Object.
            /// </summary>
            void zScale(Object factor);
            void zSelect();
            /// <summary>
            /// Five positional arguments, four of them Boolean; swapping any two Booleans still
            /// compiles.
            /// </summary>
            bool zSelectNextControl(System.Windows.Forms.Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap);
            void zSendToBack();
            /// <summary>
            /// The five-argument form adds an Int32 specified value after the four bounds.
            /// </summary>
            void zSetBounds(Int32 x, Int32 y, Int32 width, Int32 height);
            void zSetBounds(Int32 x, Int32 y, Int32 width, Int32 height, Int32 specified);
            void zShow();
            /// <summary>
            /// Suspend and resume are declared as separate calls; nothing in the interface pairs
            /// them.
            /// </summary>
            void zSuspendLayout();
            string zToString();
            void zUpdate();
            /// <summary>
            /// Returns the concrete zLabel class.
            /// </summary>
            zLabel zPointer { get; }
            object zWhere { get; set; }
            /// <summary>
            /// Takes a control handle as an Int32.
            /// </summary>
            void zAddControl(Int32 handle);
            /// <summary>
            /// Creation takes one untyped Object, unlike the chart's height, width and scale
            /// arguments.
            /// </summary>
            void zCreate(Object parameters);
            /// <summary>
            /// Same signature as on the chart interface.
            /// </summary>
            string[] zDoc(string element);
        }
        #endregion         // ---------- COMMANDS
}
