/*
 * Declares two interfaces for the WELROFEN.zObjects namespace, each tagged with a fixed GUID.
 * IzLCChart is a chart contract: style, format and layout properties, calls that draw chart types
 * and annotations, and methods that render the result to a bitmap, metafile, PDF, PostScript, EPS,
 * SVG, VML or XAML, or save it to a file. IzLabel restates much of the Windows Forms Control and
 * Label surface under z-prefixed names. Many values the framework types strongly, such as colors,
 * fonts, sizes, points and enums, are declared here as object or int, so any conversion or range
 * check is left to the implementing class. As interfaces they hold no state; the only order they
 * fix is member declaration order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.Layout;


namespace WELROFEN.zObjects
{
	/// <summary>
	/// The Guid attribute pins the interface identifier that COM interop uses when this interface
	/// is exported. Changing it makes the interface look new to any COM client built against the
	/// old value. For an exported interface, vtable slots follow declaration order, so inserting or
	/// reordering members also changes the layout such clients expect.
	/// </summary>
	[Guid("9A8CA15C-468B-4080-8162-EABB8736A3B1")]
	public interface IzLCChart
	{
		/// <summary>
		/// Every *Style property is typed object, so the interface puts no restriction on what is
		/// stored. Any shape or type check happens only in the implementing class.
		/// </summary>
		object zBarChartStyle { get; set; }		
		double zBarEdgeNib { get; set; }		
		int zBarLimit { get; set; }		
		double zBaseline { get; set; }		
		object zBoxPlotStyle { get; set; }		
		object zBubbleChartStyle { get; set; }		
		double zCaptionLineSpacing { get; set; }		
		object zCaptionStyle { get; set; }		
		double zClassInterval { get; set; }		
		object zCloudChartStyle { get; set; }		
		object zContourPlotStyle { get; set; }		
		object zDataStyle { get; set; }		
		string zDatumTagFormat { get; set; }		
		object zDatumTagStyle { get; set; }		
		object zDialChartStyle { get; set; }		
		/// <summary>
		/// zEquation has only a getter, unlike zEquationFormat and zEquationIndex beside it.
		/// Assigning to it through an IzLCChart reference won't compile.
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
		/// zInnerGap is read-only, while zGap and zGroupGap above are settable.
		/// </summary>
		double zInnerGap { get; }		
		object zITickStyle { get; set; }		
		double zJitter { get; set; }		
		string zKeyFormat { get; set; }		
		double zKeyGap { get; set; }		
		int zKeyLimit { get; set; }		
		double zKeyLineSpacing { get; set; }		
		object zKeyStyle { get; set; }		
		double zLabelLineSpacing { get; set; }		
		object zLabelStyle { get; set; }		
		object zLineGraphStyle { get; set; }		
		/// <summary>
		/// The four margins are separate doubles in bottom, left, right, top order. zSetMargins
		/// further down takes a single object instead.
		/// </summary>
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
		int zPieRadius { get; set; }		
		double zPieStartAngle { get; set; }		
		object zPolarChartStyle { get; set; }		
		/// <summary>
		/// zResetOption is a plain int, so the contract allows any int value.
		/// </summary>
		int zResetOption { get; set; }		
		object zResponsePlotStyle { get; set; }		
		object zScalebarStyle { get; set; }		
		object zScatterPlotStyle { get; set; }		
		bool zSeriesKey { get; set; }		
		string zSoftHyphen { get; set; }		
		object zStepChartStyle { get; set; }		
		string zSubheading { get; set; }		
		object zTableStyle { get; set; }		
		double zTease { get; set; }		
		double zTickMarkWidth { get; set; }		
		string zTitleBar { get; set; }		
		double zTowerAspect { get; set; }		
		object zTowerChartStyle { get; set; }		
		int zTowerLimit { get; set; }		
		object zTraceChartStyle { get; set; }		
		object zTreeMapStyle { get; set; }		
		object zTrellisStyle { get; set; }		
		bool zTrendLineKey { get; set; }		
		object zTriangleStyle { get; set; }		
		double zValueLineSpacing { get; set; }		
		double zValueTagAngle { get; set; }		
		string zValueTagFormat { get; set; }		
		object zValueTagStyle { get; set; }		
		object zVectorStyle { get; set; }		
		object zVennDiagramStyle { get; set; }		
		/// <summary>
		/// zVersion and zVmlHeader are read-only strings; callers can only read them.
		/// </summary>
		string zVersion { get; }		
		string zVmlHeader { get; }		
		/// <summary>
		/// Because zWalkSort is get-only, the property can't be assigned a new array. That does not
		/// stop a caller from writing to the elements of the array the getter returns.
		/// </summary>
		int[] zWalkSort { get; }		
		/// <summary>
		/// The axis lengths are read-only here. zXAxisLength and zYAxisLength have no setter, and
		/// there is no Z counterpart.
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
		/// MainProps has no z prefix, unlike the other members, and is read-only. IzLabel declares
		/// a member with the same name and type.
		/// </summary>
		object MainProps { get; }		
		/// <summary>
		/// zAddAttributes has ten overloads: string or string[] values, an optional item number and
		/// series name, an object form, and forms keyed by an int targetId. A bare null as the
		/// second argument, as in zAddAttributes("p", null), is ambiguous between the string and
		/// string[] overloads and fails to compile. The call zAddAttributes(3, "x") binds to the
		/// (int targetId, string xmlContent) form.
		/// </summary>
		void zAddAttributes(string propName, string propValue);		
		void zAddAttributes(string propName, string propValue, int itemNumber);		
		void zAddAttributes(string propName, string propValue, int itemNumber, string seriesName);		
		void zAddAttributes(string propName, string[] propValue);		
		void zAddAttributes(string propName, string[] propValue, string seriesName);		
		void zAddAttributes(string propName, object propValue);		
		void zAddAttributes(int targetId, string propName, string propValue);		
		void zAddAttributes(int targetId, string propName, string[] propValue);		
		void zAddAttributes(int targetId, string xmlContent);		
		void zAddAttributes(int targetId, string[] xmlContent);		
		/// <summary>
		/// Each longer zAddBookmark overload adds one trailing parameter to the previous one:
		/// outlineLevel, then opened, then weblink.
		/// </summary>
		void zAddBookmark(string title);		
		void zAddBookmark(string title, int outlineLevel);		
		void zAddBookmark(string title, int outlineLevel, bool opened);		
		void zAddBookmark(string title, int outlineLevel, bool opened, string weblink);		
		/// <summary>
		/// zAddComment("t", null) binds to the (string text, string key) overload, because null
		/// can't convert to bool.
		/// </summary>
		void zAddComment(string text);		
		void zAddComment(string text, string key);		
		void zAddComment(string text, bool compress);		
		void zAddComment(string text, string key, bool compress);		
		/// <summary>
		/// The three-argument form of zAddEffect inserts an int index between target and effect.
		/// </summary>
		void zAddEffect(int target, string effect);		
		void zAddEffect(int target, int index, string effect);		
		/// <summary>
		/// zAddHints, zAddHyperlinks and zAddTips each have the same eight-overload shape as
		/// zAddAttributes, without the xmlContent forms. Argument order decides which overload is
		/// used: zAddHints("a", 2) binds to (string, int itemNumber), while zAddHints(2, "a") binds
		/// to (int targetId, string).
		/// </summary>
		void zAddHints(string hintText);		
		void zAddHints(string hintText, int itemNumber);		
		void zAddHints(string hintText, int itemNumber, string seriesName);		
		void zAddHints(string[] hintText);		
		void zAddHints(string[] hintText, string seriesName);		
		void zAddHints(object hintText);		
		void zAddHints(int targetId, string hintText);		
		void zAddHints(int targetId, string[] hintText);		
		void zAddHyperlinks(string links);		
		void zAddHyperlinks(string links, int itemNumber);		
		void zAddHyperlinks(string links, int itemNumber, string seriesName);		
		void zAddHyperlinks(string[] links);		
		void zAddHyperlinks(string[] links, string seriesName);		
		void zAddHyperlinks(object links);		
		void zAddHyperlinks(int targetId, string links);		
		void zAddHyperlinks(int targetId, string[] links);		
		void zAddJavaPrologue(string script);		
		void zAddJavaPrologue(string[] script);		
		/// <summary>
		/// The cell color is an object, and the four-argument form adds a separate object fill.
		/// </summary>
		void zAddTableShading(int row, int col, object cellColor);		
		void zAddTableShading(int row, int col, object cellColor, object cellFill);		
		void zAddTips(string tipText);		
		void zAddTips(string tipText, int itemNumber);		
		void zAddTips(string tipText, int itemNumber, string seriesName);		
		void zAddTips(string[] tipText);		
		void zAddTips(string[] tipText, string seriesName);		
		void zAddTips(object tipText);		
		void zAddTips(int targetId, string tipText);		
		void zAddTips(int targetId, string[] tipText);		
		/// <summary>
		/// zCheckTrellis returns a rectangular two-dimensional double array, not a jagged one.
		/// </summary>
		double[,] zCheckTrellis();		
		/// <summary>
		/// Each zDefineFont overload appends one more string: a CSS name, then a PS name.
		/// </summary>
		void zDefineFont(string fontCode, string fontName);		
		void zDefineFont(string fontCode, string fontName, string fontCss);		
		void zDefineFont(string fontCode, string fontName, string fontCss, string fontPS);		
		void zDrawFrame();		
		/// <summary>
		/// Longer zDrawImage overloads add height, then width. The shortest overload also drops the
		/// uri, so zDrawImage("a", 1, 2) and zDrawImage("a", "b", 1, 2) bind to different
		/// overloads.
		/// </summary>
		void zDrawImage(string bmp, string uri, double left, double top, double width, double height);		
		void zDrawImage(string bmp, string uri, double left, double top, double width);		
		void zDrawImage(string bmp, string uri, double left, double top);		
		void zDrawImage(string bmp, double left, double top);		
		/// <summary>
		/// zEquals, zGetHashCode, zGetType and zToString are ordinary interface members, not the
		/// virtual methods of System.Object. An implementing class must supply each of them
		/// explicitly.
		/// </summary>
		bool zEquals(object obj);		
		/// <summary>
		/// zFindExtremes has nine overloads: data as object, double[] or int[], each with no
		/// xValues, double[] xValues or int[] xValues. An int[] argument binds to the int[]
		/// overload because it is more specific than object. Anything else, such as a
		/// List&lt;double&gt;, falls through to the object forms.
		/// </summary>
		double[] zFindExtremes(object data, int[] xValues);		
		double[] zFindExtremes(object data);		
		double[] zFindExtremes(double[] data, double[] xValues);		
		double[] zFindExtremes(double[] data, int[] xValues);		
		double[] zFindExtremes(double[] data);		
		double[] zFindExtremes(object data, double[] xValues);		
		double[] zFindExtremes(int[] data, double[] xValues);		
		double[] zFindExtremes(int[] data, int[] xValues);		
		double[] zFindExtremes(int[] data);		
		/// <summary>
		/// Several zGet methods pair with a zSet method of the same suffix further down that takes
		/// an object, for example zGetColors with zSetColors and zGetArrowStyle with
		/// zSetArrowStyle.
		/// </summary>
		object zGetAltitudeColors();		
		object zGetArrowStyle();		
		object zGetAxisStyle();		
		object zGetBackground();		
		object zGetBaselineStyle();		
		object zGetChartBackground();		
		double[] zGetCoefficients();		
		object zGetColors();		
		object zGetContourStyle();		
		object zGetContourTagFont();		
		object zGetDatumLineStyle();		
		object zGetDatumTagFont();		
		object zGetEdgeStyle();		
		object zGetFillStyles();		
		double[] zGetFittedValues();		
		object zGetFootnoteFont();		
		object zGetFrameBackground();		
		object zGetGridLineStyle();		
		int zGetHashCode();		
		object zGetHeadingFont();		
		object zGetILabelFont();		
		/// <summary>
		/// Tick positions come back as double arrays for each of the I, X, Y and Z axes.
		/// </summary>
		double[] zGetITickPositions();		
		object zGetKeyBackground();		
		object zGetKeyFont();		
		/// <summary>
		/// zGetKeyIndices returns int[], while zSetKeyIndices accepts a single int, nothing, or an
		/// int[].
		/// </summary>
		int[] zGetKeyIndices();		
		/// <summary>
		/// zGetLabelMask returns bool[], while zSetLabelMask accepts either int[] or bool[].
		/// </summary>
		bool[] zGetLabelMask();		
		object zGetLineStyles();		
		object zGetMarkerColors();		
		object zGetMarkers();		
		object zGetNoteBackground();		
		object zGetNoteFont();		
		double[] zGetPaperSize();		
		object zGetParityLimitStyle();		
		object zGetParityLineStyle();		
		object zGetParityZoneStyle();		
		double[] zGetResiduals();		
		object zGetSubheadingFont();		
		Type zGetType();		
		object zGetValueFont();		
		/// <summary>
		/// zGetViewpoint returns a double array, while zSetViewpoint takes three separate doubles:
		/// roll, pitch and yaw.
		/// </summary>
		double[] zGetViewpoint();		
		object zGetXCaptionFont();		
		object zGetXLabelFont();		
		double[] zGetXTickPositions();		
		object zGetYCaptionFont();		
		object zGetYLabelFont();		
		double[] zGetYTickPositions();		
		object zGetZCaptionFont();		
		object zGetZLabelFont();		
		double[] zGetZTickPositions();	
		/// <summary>
		/// The two-argument zIncludeSource names its string arbitraryText and adds an atend flag.
		/// </summary>
		void zIncludeSource(string textItems);		
		void zIncludeSource(string[] textItems);		
		void zIncludeSource(string arbitraryText, bool atend);		
		/// <summary>
		/// zMapCoords has one overload for each scalar or array combination of x and y, and every
		/// overload returns object.
		/// </summary>
		object zMapCoords(double xval, double[] yv);		
		object zMapCoords(double[] xv, double yval);		
		object zMapCoords(double xval, double yval);		
		object zMapCoords(double[] xv, double[] yv);		
		void zNewCell();		
		void zNewPage();		
		void zNewPage(bool reset);		
		void zNewYAxis();		
		/// <summary>
		/// zNextNote takes a vertical space value and returns a double.
		/// </summary>
		double zNextNote(double vspace);		
		/// <summary>
		/// zReadComment and zReadPdfStream both take a file path. The decode flag is optional in
		/// each.
		/// </summary>
		string zReadComment(string filename, string key, bool decode);		
		string zReadComment(string filename, string key);		
		string zReadPdfStream(string filename, int pageno);		
		string zReadPdfStream(string filename, int pageno, bool decode);		
		void zRedrawAxes(bool isFramed);		
		void zRedrawAxes();		
		void zRedrawAxes(bool isFramed, bool isExploded);		
		/// <summary>
		/// zRenderBitmap returns a System.Drawing.Bitmap. Its overloads add an int dpi, then an int
		/// textmode.
		/// </summary>
		Bitmap zRenderBitmap(int dpi);		
		Bitmap zRenderBitmap();		
		Bitmap zRenderBitmap(int dpi, int textmode);		
		/// <summary>
		/// zRenderChartLog, zRenderEps, zRenderPdf, zRenderPS, zRenderSvg, zRenderVml and
		/// zRenderXaml each have a zSave counterpart. The zSave form takes a filename first,
		/// followed by the remaining parameters in the same order.
		/// </summary>
		string zRenderChartLog();		
		string zRenderChartLog(bool prescan);		
		string zRenderChartLog(bool prescan, bool detail);		
		string zRenderEps();		
		string zRenderEps(bool forceMonochrome);		
		string zRenderEps(bool forceMonochrome, string prefix);		
		string zRenderImageMap();		
		/// <summary>
		/// zRenderImageMap also has a form that takes an int dpi. zRenderJsonChartMap has only the
		/// single overload with a withdata flag.
		/// </summary>
		string zRenderImageMap(int dpi);		
		string zRenderJsonChartMap(bool withdata);		
		/// <summary>
		/// Two zRenderMetafile overloads return a Metafile. The other two return nothing and write
		/// to a Stream the caller supplies; emftype is an int in both cases.
		/// </summary>
		Metafile zRenderMetafile();		
		void zRenderMetafile(Stream stream, int emftype);		
		void zRenderMetafile(Stream stream);		
		Metafile zRenderMetafile(int emftype);		
		Garvirel.PageMap zRenderPageMap();		
		string zRenderPdf();		
		/// <summary>
		/// zRenderPdf(1) binds to the int mode overload and zRenderPdf(true) binds to the bool
		/// deflate overload. C# has no implicit conversion between int and bool, so these calls
		/// never clash.
		/// </summary>
		string zRenderPdf(int mode);		
		string zRenderPdf(bool deflate);		
		string zRenderPdf(int mode, string noembed, bool deflate);		
		string zRenderPS();		
		string zRenderPS(bool forceMonochrome);		
		string zRenderPS(bool forceMonochrome, bool mediaBox);		
		string zRenderPS(bool forceMonochrome, bool mediaBox, string prologue);		
		string zRenderSvg();		
		string zRenderSvg(int mode);		
		string zRenderSvg(int mode, string headerText);		
		string zRenderVml();		
		string zRenderVml(bool showpaper);		
		string zRenderVml(bool showPaper, double dpi);		
		string zRenderXaml();		
		string zRenderXaml(double scale);		
		string zRenderXaml(double scale, string headerText);		
		string zRenderXaml(double scale, string headerText, bool html);		
		void zResetKey();		
		void zResetProperties();		
		void zSaveChartLog(string filename);		
		void zSaveChartLog(string filename, bool prescan, bool detail);		
		void zSaveEps(string filename);		
		void zSaveEps(string filename, bool forceMonochrome);		
		void zSaveEps(string filename, bool forceMonochrome, string prefix);		
		/// <summary>
		/// zSaveImage takes a System.Drawing.Imaging.ImageFormat. Only the filename-only overload
		/// leaves the format out.
		/// </summary>
		void zSaveImage(string filename, ImageFormat format, int dpi, int textmode);		
		void zSaveImage(string filename, ImageFormat format, int textmode);		
		void zSaveImage(string filename, ImageFormat format);		
		void zSaveImage(string filename);		
		void zSavePdf(string filename, int mode);		
		void zSavePdf(string filename);		
		void zSavePdf(string filename, bool deflate);		
		void zSavePdf(string filename, int mode, bool deflate);		
		void zSavePdf(string filename, int mode, string noembed, bool deflate);		
		void zSavePS(string filename);		
		void zSavePS(string filename, bool forceMonochrome);		
		void zSavePS(string filename, bool forceMonochrome, bool mediaBox);		
		void zSavePS(string filename, bool forceMonochrome, bool mediaBox, string prologue);		
		void zSaveSvg(string filename);		
		void zSaveSvg(string filename, int mode);		
		void zSaveSvg(string filename, int mode, string headerText);		
		void zSaveVml(string filename);		
		void zSaveVml(string filename, bool showPaper);		
		void zSaveVml(string filename, bool showPaper, double dpi);		
		void zSaveXaml(string filename);		
		void zSaveXaml(string filename, double scale);		
		void zSaveXaml(string filename, double scale, string headerText);		
		void zSetChartName(string newName);		
		void zSetDataWindow(int value);		
		void zSetDataWindow();		
		void zSetDataWindow(int[] value);		
		void zSetEffects(string effect);		
		void zSetEffects(string[] effects);		
		/// <summary>
		/// zSetEquationPosition takes either one value or a width and a height.
		/// </summary>
		void zSetEquationPosition(double value);		
		void zSetEquationPosition(double width, double height);		
		/// <summary>
		/// The I, X, Y and Z data ranges each accept a double, an int[], a double[] or an object.
		/// zSetXDataRange(3) binds to the double overload, because int-to-double is a better
		/// conversion than boxing int to object.
		/// </summary>
		void zSetIDataRange(object valueset);		
		void zSetIDataRange(double[] value);		
		void zSetIDataRange(double value);		
		void zSetIDataRange(int[] value);		
		/// <summary>
		/// The single-argument zSetIRange names its value max, not min.
		/// </summary>
		void zSetIRange(double max);		
		void zSetIRange();		
		void zSetIRange(double min, double max);		
		void zSetKeyFrame(double left, double top, double width, double height); 
		void zSetKeyIndices(int value);		
		void zSetKeyIndices();		
		void zSetKeyIndices(int[] value);		
		void zSetKeyNudge(double nudgeX, double nudgeY);		
		/// <summary>
		/// zSetLabelMask and zSetSelection both accept an int[] or a bool[] mask.
		/// </summary>
		void zSetLabelMask(int[] mask);		
		void zSetLabelMask(bool[] mask);		
		void zSetNewline(string value);		
		void zSetNoteNudge(double nudgeX, double nudgeY);		
		void zSetSelection(int[] mask);		
		void zSetSelection(bool[] mask);		
		void zSetSeriesNames(string newName);		
		void zSetSeriesNames(string[] newNames);		
		void zSetTablePosition(double xPosition, double yPosition);		
		void zSetTablePosition(double xPosition, double yPosition, double width);		
		/// <summary>
		/// zSetValueNudge has seven overloads mixing scalar and array nudges per axis.
		/// zSetValueNudge(1, 2) binds to (double, double). zSetValueNudge(new[] {1, 2}, 0.5) binds
		/// to (int[], double).
		/// </summary>
		void zSetValueNudge(double[] nx, double ny);		
		void zSetValueNudge(double nx, double[] ny);		
		void zSetValueNudge(double nx, double ny);		
		void zSetValueNudge(int[] nx, double ny);		
		void zSetValueNudge(double nx, int[] ny);		
		void zSetValueNudge(int[] nx, int[] ny);		
		void zSetValueNudge(double[] nx, double[] ny);		
		void zSetViewpoint(double roll, double pitch, double yaw);		
		void zSetWeightings(double value);		
		void zSetWeightings(int[] value);		
		void zSetWeightings();		
		void zSetWeightings(double[] value);		
		void zSetXDataRange(double value);		
		void zSetXDataRange(int[] value);		
		void zSetXDataRange(object valueset);		
		void zSetXDataRange(double[] value);		
		/// <summary>
		/// Datum lines, grid lines and tick lengths each offer the same four forms: a double, an
		/// int[], no argument, or a double[].
		/// </summary>
		void zSetXDatumLines(double value);		
		void zSetXDatumLines(int[] value);		
		void zSetXDatumLines();		
		void zSetXDatumLines(double[] value);		
		void zSetXGridLines(double value);		
		void zSetXGridLines(int[] value);		
		void zSetXGridLines();		
		void zSetXGridLines(double[] value);		
		void zSetXLabelNudge(double nudgeX, double nudgeY);		
		void zSetXTickLengths(double value);		
		void zSetXTickLengths(int[] value);		
		void zSetXTickLengths();		
		void zSetXTickLengths(double[] value);		
		void zSetYDataRange(double value);		
		void zSetYDataRange(int[] value);		
		void zSetYDataRange(object valueset);		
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
		void zSetZDataRange(double value);		
		void zSetZDataRange(int[] value);		
		void zSetZDataRange(object valueset);		
		void zSetZDataRange(double[] value);		
		void zSetZDatumLines(double value);		
		void zSetZDatumLines(int[] value);		
		void zSetZDatumLines();		
		void zSetZDatumLines(double[] value);	
		string zToString();		
		string zToXml(string txt);		
		/// <summary>
		/// For zUseCmyk, zUseCmyk(0, 0, 0) binds to the three-int overload, while zUseCmyk(0.5, 0,
		/// 0) binds to the three-double overload. The four-argument forms add k.
		/// </summary>
		object zUseCmyk(double c, double m, double y);		
		object zUseCmyk(int c, int m, int y, int k);		
		object zUseCmyk(int c, int m, int y);		
		object zUseCmyk(double c, double m, double y, double k);		
		int zBorderStyle { get; set; }		
		/// <summary>
		/// zHandle is a read-only int.
		/// </summary>
		int zHandle { get; }		
		/// <summary>
		/// zPointer returns the concrete zLCChart class rather than the interface.
		/// </summary>
		zLCChart zPointer { get; }		
		object zSize { get; set; }		
		object zWhere { get; set; }		
		/// <summary>
		/// zCreate takes height before width, the reverse of the width-then-height order that
		/// System.Drawing.Size uses.
		/// </summary>
		void zCreate(int height, int width, double scale);		
		/// <summary>
		/// zDispose is an ordinary method. IzLCChart does not inherit IDisposable, so a variable of
		/// this type can't be used directly in a using statement.
		/// </summary>
		void zDispose();		
		/// <summary>
		/// Each zDraw method from here on takes a single object. The argument's shape is not fixed
		/// by the interface.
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
		/// <summary>
		/// zReset takes an object and is separate from the parameterless zResetKey and
		/// zResetProperties.
		/// </summary>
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
		/// The *TickMarks2 variants take separate major and minor objects, where the single-object
		/// zSet*TickMarks forms take one object.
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
		/// zDoc takes an element name and returns a string array. IzLabel declares the same
		/// signature.
		/// </summary>
		string[] zDoc(string element);		
	}
	
	
	/// <summary>
	/// Like the chart interface, IzLabel's identity under COM interop rests on this GUID and on its
	/// member declaration order.
	/// </summary>
	[Guid("2D6D759D-E902-46EE-A177-64CB6ACC1D09")]
	public interface IzLabel
	{
		AccessibleObject zAccessibilityObject { get; }												
		string zAccessibleDefaultActionDescription { get; set; }
		string zAccessibleDescription { get; set; }
		string zAccessibleName { get; set; }
		/// <summary>
		/// zAccessibleRole, zAnchor, zDock, zFlatStyle, zImageAlign, zImeMode, zRightToLeft and
		/// zTextAlign are ints here where Control and Label use enums. The interface therefore
		/// places no limit on their range.
		/// </summary>
		int zAccessibleRole { get; set; }
		bool zAllowDrop { get; set; }
		int zAnchor { get; set; }
		bool zAutoEllipsis { get; set; }
		object zAutoScrollOffset { get; set; }
		bool zAutoSize { get; set; }
		/// <summary>
		/// Colors, fonts, sizes, bounds, points and rectangles are declared as object throughout
		/// this interface.
		/// </summary>
		object zBackColor { get; set; }
		/// <summary>
		/// zBackgroundImage and zImage are strings, not Image values.
		/// </summary>
		string zBackgroundImage { get; set; }
		BindingContext zBindingContext { get; set; }
		int zBorderStyle { get; set; }
		/// <summary>
		/// zBottom and zRight are read-only. On Control they equal Top plus Height and Left plus
		/// Width, so Left 10 with Width 50 gives Right 60.
		/// </summary>
		int zBottom { get; }
		object zBounds { get; set; }
		bool zCanFocus { get; }
		bool zCanSelect { get; }
		bool zCapture { get; set; }
		bool zCausesValidation { get; set; }
		object zClientRectangle { get; }
		object zClientSize { get; set; }
		/// <summary>
		/// zCompanyName, zProductName and zProductVersion are read-only strings.
		/// </summary>
		string zCompanyName { get; }
		System.ComponentModel.IContainer zContainer { get; }
		bool zContainsFocus { get; }
		ContextMenu zContextMenu { get; set; }
		ContextMenuStrip zContextMenuStrip { get; set; }
		Control.ControlCollection zControls { get; }
		bool zCreated { get; }
		Cursor zCursor { get; set; }
		ControlBindingsCollection zDataBindings { get; }
		object zDisplayRectangle { get; }
		bool zDisposing { get; }
		int zDock { get; set; }
		bool zEnabled { get; set; }
		int zFlatStyle { get; set; }
		bool zFocused { get; }
		object zFont { get; set; }
		object zForeColor { get; set; }
		/// <summary>
		/// As on the chart interface, zHandle is a read-only int.
		/// </summary>
		int zHandle { get; }
		bool zHasChildren { get; }
		int zHeight { get; set; }
		string zImage { get; set; }
		int zImageAlign { get; set; }
		int zImageIndex { get; set; }
		string zImageKey { get; set; }
		ImageList zImageList { get; set; }
		int zImeMode { get; set; }
		/// <summary>
		/// zInvokeRequired, zInvoke, zBeginInvoke and zEndInvoke mirror Control's cross-thread
		/// calls. On Control, EndInvoke takes the IAsyncResult that BeginInvoke returned.
		/// </summary>
		bool zInvokeRequired { get; }
		bool zIsAccessible { get; set; }
		bool zIsDisposed { get; }
		bool zIsHandleCreated { get; }
		bool zIsMirrored { get; }
		LayoutEngine zLayoutEngine { get; }
		int zLeft { get; set; }
		object zLocation { get; set; }
		object zMargin { get; set; }
		object zMaximumSize { get; set; }
		object zMinimumSize { get; set; }
		string zName { get; set; }
		object zPadding { get; set; }
		Control zParent { get; set; }
		int zPreferredHeight { get; }
		object zPreferredSize { get; }
		int zPreferredWidth { get; }
		string zProductName { get; }
		string zProductVersion { get; }
		bool zRecreatingHandle { get; }
		Region zRegion { get; set; }
		int zRight { get; }
		int zRightToLeft { get; set; }
		System.ComponentModel.ISite zSite { get; set; }
		object zSize { get; set; }
		int zTabIndex { get; set; }
		bool zTabStop { get; set; }
		object zTag { get; set; }
		string zText { get; set; }
		int zTextAlign { get; set; }
		int zTop { get; set; }
		Control zTopLevelControl { get; }
		bool zUseCompatibleTextRendering { get; set; }
		bool zUseMnemonic { get; set; }
		bool zUseWaitCursor { get; set; }
		bool zVisible { get; set; }
		int zWidth { get; set; }		
		object MainProps { get; }
		/// <summary>
		/// The second parameter is a single object, where Control.BeginInvoke takes a params object
		/// array.
		/// </summary>
		IAsyncResult zBeginInvoke(Delegate method);
		IAsyncResult zBeginInvoke(Delegate method, object args);
		void zBringToFront();
		bool zContains(Control ctl);
		void zCreateControl();
		Graphics zCreateGraphics();
		/// <summary>
		/// zCreateObjRef uses a System.Runtime.Remoting type, as do the lifetime service methods
		/// below it.
		/// </summary>
		System.Runtime.Remoting.ObjRef zCreateObjRef(Type requestedType);
		void zDispose();
		/// <summary>
		/// allowedEffects and the return value are ints. Control's DoDragDrop uses DragDropEffects
		/// for both.
		/// </summary>
		int zDoDragDrop(object data, int allowedEffects);
		void zDrawToBitmap(Bitmap bitmap, object targetBounds);
		object zEndInvoke(IAsyncResult asyncResult);
		bool zEquals(object obj);
		Form zFindForm();
		bool zFocus();
		/// <summary>
		/// skipValue is an int, where Control.GetChildAtPoint takes a GetChildAtPointSkip flag
		/// value.
		/// </summary>
		Control zGetChildAtPoint(object pt, int skipValue);
		Control zGetChildAtPoint(object pt);
		IContainerControl zGetContainerControl();
		int zGetHashCode();
		object zGetLifetimeService();
		Control zGetNextControl(Control ctl, bool forward);
		object zGetPreferredSize(object proposedSize);
		Type zGetType();
		void zHide();
		object zInitializeLifetimeService();
		/// <summary>
		/// zInvalidate has six overloads, taking a Region, an object rectangle or nothing, each
		/// with an optional invalidateChildren flag. zInvalidate(null) binds to the Region
		/// overload, because Region is more specific than object and null can't convert to bool.
		/// </summary>
		void zInvalidate(Region region);
		void zInvalidate(Region region, bool invalidateChildren);
		void zInvalidate();
		void zInvalidate(bool invalidateChildren);
		void zInvalidate(object rc);
		void zInvalidate(object rc, bool invalidateChildren);
		object zInvoke(Delegate method);
		object zInvoke(Delegate method, object args);
		void zPerformLayout();
		void zPerformLayout(Control affectedControl, string affectedProperty);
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
		/// <summary>
		/// Mirrors Control's SuspendLayout and ResumeLayout. On Control, calls nest, and layout
		/// resumes only after each suspend has a matching resume.
		/// </summary>
		void zResumeLayout();
		void zResumeLayout(bool performLayout);
		void zScale(object factor);
		void zSelect();
		bool zSelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap);
		void zSendToBack();
		/// <summary>
		/// The five-argument zSetBounds takes an int where Control uses BoundsSpecified.
		/// </summary>
		void zSetBounds(int x, int y, int width, int height);
		void zSetBounds(int x, int y, int width, int height, int specified);
		void zShow();
		void zSuspendLayout();
		string zToString();
		void zUpdate();
		/// <summary>
		/// zPointer returns the concrete zLabel class.
		/// </summary>
		zLabel zPointer { get; }
		object zWhere { get; set; }
		void zAddControl(int handle);
		/// <summary>
		/// This zCreate takes a single object, unlike the chart interface's zCreate(height, width,
		/// scale).
		/// </summary>
		void zCreate(object parameters);
		string[] zDoc(string element);
	}

}
