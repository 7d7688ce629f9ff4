/*
 * Reads notes embedded in chart output, pulls a page's stream out of a PDF file, renders or saves
 * the chart in many output formats, and sets several style properties. Each render method that
 * builds output here follows the same sequence. It sets a marker on PSB, takes the display stack
 * from View(), usually passes it through vscan, hands it to a format-specific writer, then trims
 * PSB back to the marker. Save methods either call the matching Render method and write its text
 * with WriteTextfile, or, for images, render and write the file themselves. Most setter overloads
 * fill omitted arguments from the current ch_ fields and forward to one full overload that stores
 * them.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.IO.IsolatedStorage;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Garvirel
{
public partial class SharpPlot
{
    /// <summary>
    /// Returns the note stored under key. The first argument may be a path or the output text
    /// itself. Text that starts with a PostScript, SVG, PDF or HTML comment header, or is longer
    /// than 256 characters, is searched directly. Any other value is opened as a file, and its
    /// format comes from the extension. The format then picks the marker that opens the note and
    /// the characters that end it.
    /// </summary>
    public static string ReadComment(string filename, string key, bool decode)
    {
        var header = SharpArrays.Take(4, filename);
        string text;
        string format;
        // '%!PS' text is given the pdf format; ps, eps and pdf share the '% key::' marker, so the
        // note is found the same way.
        if (header == "%!PS") {
            text = filename;
            format = "pdf";
        } else if (header == "<svg") {
            text = filename;
            format = "svg";
        } else if (header == "%PDF") {
            text = filename;
            format = "pdf";
        } else if (header == "<!--") {
            text = filename;
            format = "htm";
        } else if (256 < filename.Length) {
            text = filename;
            format = "???";
        } else {
            var reader = new StreamReader(filename);
            text = reader.ReadToEnd();
            reader.Close();
            // Keeps the characters after the last dot. For "chart.svg" the reversed name is
            // "gvs.trahc", the dot is at position 4, and Take(1 - 4) keeps the last 3 characters,
            // "svg".
            format = SharpArrays.Take(1 - SharpArrays.IndexOf(SharpArrays.Reverse(filename), '.'), filename);
            format = lc(format);
        }
        // unescape and trim stay at their defaults except for the SVG and HTML-like formats.
        var unescape = false;
        var trim = 0;
        string marker;
        string terminators;
        switch (format) {
            case "ps":
            case "eps":
            case "pdf":
                marker = "% " + key + "::";
                // A ps, eps or pdf note ends at the first line break or tab.
                terminators = "\n\r\t";
                break;
            case "log":
                marker = "== " + key + "::";
                // A log note may hold tabs; only a line break ends it.
                terminators = "\r\n";
                break;
            case "svg":
                marker = "<desc>" + key + "::";
                // An SVG note ends at the next '<', where the closing desc tag begins.
                terminators = "<";
                unescape = true;
                break;
            case "htm":
            case "html":
            case "xaml":
                marker = "<!-- " + key + "::";
                terminators = ">";
                // A trim of -3 drops the three characters before the '>' terminator, such as the "
                // --" that closes "<!-- key::value -->".
                trim = -3;
                unescape = true;
                break;
            default:
                marker = key + "::";
                terminators = "\n\r\t";
                break;
        }
        // Find marks where marker starts and IndexOf takes the first hit. Positions are 1-based,
        // so a result past text.Length means the marker is absent.
        var pos = SharpArrays.IndexOf(SharpArrays.Find(marker, text), 1);
        if (pos > text.Length) {
            throw new ArgumentException("Note not found for key - " + key);
        }
        // Drops everything through the end of the marker. An 8-character marker found at position
        // 5 drops 4 + 8 = 12 characters, so text then starts with the note.
        text = SharpArrays.Drop(-1 + (pos + marker.Length), text);
        // Position of the first terminator character. When there is none, pos is text.Length + 1,
        // and the Take below keeps the whole rest of the text.
        pos = SharpArrays.IndexOf(SharpArrays.MemberOf(text, terminators), 1);
        var note = SharpArrays.Drop(trim, SharpArrays.Take(pos - 1, text));
        // SVG and HTML notes were written XML-escaped. "&amp;" is replaced first, so a doubly
        // escaped sequence such as "&amp;lt;" comes back as "&lt;" and not "<".
        if (unescape) {
            note = note.Replace("&amp;", "&");
            note = note.Replace("&lt;", "<");
            note = note.Replace("&gt;", ">");
            note = note.Replace("&quot;", "\"");
        }
        // Inflation runs after unescaping and before UnpickHex.
        if (decode) {
            note = pdf.SafeInflate(note);
        }
        note = UnpickHex(note);
        return note;
    }

    /// <summary>
    /// Returns the page's stream as stored, without inflating it.
    /// </summary>
    public static string ReadPdfStream(string filename, int pageno)
    {
        return ReadPdfStream(filename, pageno, false);
    }

    /// <summary>
    /// Finds the page's " % Page N" comment, reads the /Length value after it, and returns that
    /// many characters following the next "stream" keyword. Unlike ReadComment, filename is always
    /// opened as a file.
    /// </summary>
    public static string ReadPdfStream(string filename, int pageno, bool decode)
    {
        var streamReader = new StreamReader(filename);
        var text = streamReader.ReadToEnd();
        streamReader.Close();
        var key = " % Page " + pageno;
        var num = SharpArrays.IndexOf(SharpArrays.Find(key, text), 1);
        if (num > text.Length) {
            throw new ArgumentException("Stream not found for page - " + pageno);
        }
        text = SharpArrays.Drop(-1 + (num + key.Length), text);
        key = "/Length ";
        num = SharpArrays.IndexOf(SharpArrays.Find(key, text), 1);
        text = SharpArrays.Drop(-1 + (num + key.Length), text);
        // num is the position of the first space after "/Length ", so the characters before it are
        // the length. For "1234 0 R" num is 5 and Take(4) gives "1234", which FixInput, First and
        // Floor turn into a whole number.
        num = SharpArrays.IndexOf(text, ' ');
        var length = SharpArrays.Floor(SharpArrays.First(SharpArrays.FixInput(SharpArrays.Take(num - 1, text))));
        text = SharpArrays.Drop(-1 + (num + key.Length), text);
        key = "stream";
        num = SharpArrays.IndexOf(SharpArrays.Find(key, text), 1);
        // Skips the keyword and one more character after it, then keeps exactly length characters
        // of stream data.
        text = SharpArrays.Take(length, SharpArrays.Drop(num + key.Length, text));
        if (decode) {
            text = pdf.SafeInflate(text);
        }
        return text;
    }

    public void RedrawAxes(bool isFramed)
    {
        RedrawAxes(isFramed, false);
    }

    public void RedrawAxes()
    {
        RedrawAxes(false, false);
    }

    /// <summary>
    /// On the first call, while ch_State is not 2, runs the full sequence from CH_BORDER through
    /// CH_HEAD, then CH_YDTM and CH_XDTM, and sets ch_State to 2. Any later call only repeats
    /// CH_YDTM, CH_XDTM and CH_AXES and returns. The other steps are therefore not repeated while
    /// ch_State stays 2.
    /// </summary>
    public void RedrawAxes(bool isFramed, bool isExploded)
    {
        var csaxes = false;
        if (ch_State == 2.0) {
            CH_YDTM(isFramed);
            CH_XDTM(isFramed);
            PSB.Chain(CH_AXES(isFramed, false, false, false));
            return;
        }
        CH_BORDER();
        var array = new int[0];
        // Both axes get CH_AUTO with the same empty array before CH_REGION runs.
        CH_AUTO(1, array);
        CH_AUTO(2, array);
        CH_REGION(isFramed);
        PSB.Chain(CH_XTIC(isFramed, isExploded, csaxes));
        PSB.Chain(CH_YTIC(isFramed, isExploded, csaxes));
        PSB.Chain(CH_AXES(isFramed, isExploded, false, false));
        CH_YLAB(isExploded);
        CH_XLAB(1, isExploded);
        CH_YCAP(isExploded);
        CH_XCAP(isExploded);
        CH_HEAD();
        CH_YDTM(isFramed);
        CH_XDTM(isFramed);
        ch_State = 2.0;
    }

    public Bitmap RenderBitmap(int dpi)
    {
        return RenderBitmap(dpi, TextRenderingHint.AntiAlias);
    }

    public Bitmap RenderBitmap()
    {
        return RenderBitmap(96, TextRenderingHint.AntiAlias);
    }

    /// <summary>
    /// A dpi of zero or below builds RasterViewer with its parameterless constructor.
    /// </summary>
    public Bitmap RenderBitmap(int dpi, TextRenderingHint textmode)
    {
        // This SetMarker/TrimToMarker pair surrounds the render, as in every render below, so what
        // View adds to PSB is cut back once the output is built.
        PSB.SetMarker();
        var dstack = (ArrayList)View();
        var vscan = new vscan();
        Bitmap result;
        if (dpi > 0) {
            // vscan.PS prepares the display stack before the raster viewer draws it.
            result = (Bitmap)new RasterViewer(dpi).PS(vscan.PS(dstack));
        } else {
            result = (Bitmap)new RasterViewer().PS(vscan.PS(dstack));
        }
        PSB.TrimToMarker();
        return result;
    }

    public string RenderChartLog()
    {
        return RenderChartLog(false, false);
    }

    public string RenderChartLog(bool prescan)
    {
        return RenderChartLog(prescan, false);
    }

    /// <summary>
    /// With prescan, the stack goes through vscan with Force7Bit first, the same preparation the
    /// PS, EPS and PDF writers get. Without it, the View output is logged as it is. detail is
    /// handed to vstub before rendering.
    /// </summary>
    public string RenderChartLog(bool prescan, bool detail)
    {
        PSB.SetMarker();
        var dstack = (ArrayList)View();
        var vstub = new vstub();
        vstub.LogDetail(detail);
        string result;
        if (prescan) {
            var vscan = new vscan();
            vscan.Force7Bit(true);
            result = vstub.PS(vscan.PS(dstack));
        } else {
            result = vstub.PS(dstack);
        }
        PSB.TrimToMarker();
        return result;
    }

    public string RenderEps()
    {
        return RenderEps(false, "");
    }

    public string RenderEps(bool forceMonochrome)
    {
        return RenderEps(forceMonochrome, "");
    }

    /// <summary>
    /// Produces EPS from the vscan-prepared stack, with the creator line carrying ch_version.
    /// </summary>
    public string RenderEps(bool forceMonochrome, string prefix)
    {
        PSB.SetMarker();
        var dstack = (ArrayList)View();
        var vscan = new vscan();
        vscan.Force7Bit(true);
        var eps = new eps();
        eps.SetCreator("SharpPlot version " + ch_version);
        // Compared with RenderPS, the second argument is true here and false there, and the
        // media-box argument is fixed at false. The colour argument is the inverse of
        // forceMonochrome.
        var result = eps.PS(vscan.PS(dstack), true, !forceMonochrome, false, prefix);
        PSB.TrimToMarker();
        return result;
    }

    public string RenderImageMap()
    {
        return RenderImageMap(96);
    }

    /// <summary>
    /// The map is built from the display stack without a vscan pass, at the given dpi; the
    /// one-argument form uses 96.
    /// </summary>
    public string RenderImageMap(int dpi)
    {
        PSB.SetMarker();
        var dstack = (ArrayList)View();
        var vscan = new vscan();
        var map = vscan.GetMap(dpi, dstack);
        PSB.TrimToMarker();
        return map;
    }

    /// <summary>
    /// withdata is passed straight to GetJson, which works on the unprepared stack.
    /// </summary>
    public string RenderJsonChartMap(bool withdata)
    {
        PSB.SetMarker();
        var dstack = (ArrayList)View();
        var vscan = new vscan();
        var result = vscan.GetJson(withdata, dstack);
        PSB.TrimToMarker();
        return result;
    }

    /// <summary>
    /// Uses EmfPlusDual; the EmfType overload renders at 96 dpi with anti-aliased text.
    /// </summary>
    public Metafile RenderMetafile()
    {
        return RenderMetafile(EmfType.EmfPlusDual);
    }

    /// <summary>
    /// The stream overloads write through EmfToStream instead of returning a Metafile object.
    /// </summary>
    public void RenderMetafile(Stream stream, EmfType emftype)
    {
        EmfToStream(stream, emftype);
    }

    public void RenderMetafile(Stream stream)
    {
        EmfToStream(stream, EmfType.EmfPlusDual);
    }

    public Metafile RenderMetafile(EmfType emftype)
    {
        PSB.SetMarker();
        var dstack = (ArrayList)View();
        var vscan = new vscan();
        var result = (Metafile)new MetafileViewer(TextRenderingHint.AntiAlias, emftype, 96).PS(vscan.PS(dstack));
        PSB.TrimToMarker();
        return result;
    }

    public string RenderPS()
    {
        return RenderPS(false, false, "");
    }

    public string RenderPS(bool forceMonochrome)
    {
        return RenderPS(forceMonochrome, false, "");
    }

    public string RenderPS(bool forceMonochrome, bool mediaBox)
    {
        return RenderPS(forceMonochrome, mediaBox, "");
    }

    /// <summary>
    /// The stack is prepared by vscan with Force7Bit and written by eps.PS. mediaBox and the
    /// prologue text are passed through.
    /// </summary>
    public string RenderPS(bool forceMonochrome, bool mediaBox, string prologue)
    {
        PSB.SetMarker();
        var dstack = (ArrayList)View();
        var vscan = new vscan();
        vscan.Force7Bit(true);
        dstack = (ArrayList)vscan.PS(dstack);
        var eps = new eps();
        var result = eps.PS(dstack, false, !forceMonochrome, mediaBox, prologue);
        PSB.TrimToMarker();
        return result;
    }

    public PageMap RenderPageMap()
    {
        PSB.SetMarker();
        var dstack = (ArrayList)View();
        var vscan = new vscan();
        // The page map is computed at 72.0, while RenderImageMap defaults to 96.
        var result = vscan.GetPageMap(72.0, dstack);
        PSB.TrimToMarker();
        return result;
    }

    public string RenderPdf()
    {
        return RenderPdf(PdfMode.UserDefault, "", true);
    }

    public string RenderPdf(PdfMode mode)
    {
        return RenderPdf(mode, "", true);
    }

    public string RenderPdf(bool deflate)
    {
        return RenderPdf(PdfMode.UserDefault, "", deflate);
    }

    /// <summary>
    /// The producer, HTML parsing, the noembed string and deflation are all set on the pdf writer
    /// before the stack is prepared and written under mode.
    /// </summary>
    public string RenderPdf(PdfMode mode, string noembed, bool deflate)
    {
        PSB.SetMarker();
        var dstack = (ArrayList)View();
        var vscan = new vscan();
        vscan.Force7Bit(true);
        var pdf = new pdf();
        pdf.SetProducer("SharpPlot " + ch_version);
        pdf.ParseHTML(true);
        pdf.SetNoEmbed(noembed);
        pdf.SetDeflation(deflate);
        dstack = (ArrayList)vscan.PS(dstack);
        var result = pdf.PS(dstack, mode);
        PSB.TrimToMarker();
        return result;
    }

    public string RenderSvg()
    {
        return RenderSvg(SvgMode.FixedSize, "");
    }

    public string RenderSvg(SvgMode mode)
    {
        return RenderSvg(mode, "");
    }

    public string RenderSvg(SvgMode mode, string headerText)
    {
        PSB.SetMarker();
        // SVG output takes the View stack without a vscan pass.
        var dstack = (ArrayList)View();
        var svg = new svg();
        var result = svg.PS(dstack, mode, headerText);
        PSB.TrimToMarker();
        return result;
    }

    public string RenderVml()
    {
        return RenderVml(false, 0.0);
    }

    public string RenderVml(bool showpaper)
    {
        return RenderVml(showpaper, 0.0);
    }

    public string RenderVml(bool showPaper, double dpi)
    {
        PSB.SetMarker();
        var dstack = (ArrayList)View();
        var vml = new vml();
        // The vscan pass runs only when dpi is exactly 0.0, the RenderVml default. SaveVml passes
        // 96.0 by default, so saved VML skips it.
        if (0.0 == dpi) {
            var vscan = new vscan();
            vscan.Force7Bit(true);
            dstack = (ArrayList)vscan.PS(dstack);
        }
        var result = vml.PS(dstack, showPaper, dpi);
        PSB.TrimToMarker();
        return result;
    }

    public string RenderXaml()
    {
        return RenderXaml(1.3333333333333333, "", false);
    }

    public string RenderXaml(double scale)
    {
        return RenderXaml(scale, "", false);
    }

    public string RenderXaml(double scale, string headerText)
    {
        return RenderXaml(scale, headerText, false);
    }

    /// <summary>
    /// Returns bare XAML, or, when html is true, a page that embeds it in a script block and
    /// creates a Silverlight object sized to the chart.
    /// </summary>
    public string RenderXaml(double scale, string headerText, bool html)
    {
        PSB.SetMarker();
        var dstack = (ArrayList)View();
        var vscan = new vscan();
        dstack = (ArrayList)vscan.PS(dstack);
        var xaml = new xaml();
        var text = xaml.PS(dstack, scale, headerText);
        PSB.TrimToMarker();
        if (html) {
            // dstack is the vscan output here; its third entry holds the bounds and its fourth the
            // title.
            var bounds = (double[])dstack[2];
            var title = (string)dstack[3];
            // The pixel size is the third and fourth bound entries times scale, rounded by adding
            // 0.5 and flooring. An entry of 432 at scale 1.3333333333333333 gives 576.
            var size = SharpArrays.Floor(SharpArrays.Plus(0.5, SharpArrays.Times(scale, SharpArrays.Index(bounds, new[] {3, 4}))));
            // An empty title or "(untitled)" is replaced by a fixed page title.
            if (SharpArrays.IsEmpty(title) || SharpArrays.Match("(untitled)", title)) {
                title = "SharpPlot graphic";
            }
            var newline = "\n";
            var page = string.Concat("<html>", newline, "<head>", newline);
            page = string.Concat(page, " <title>", title, "</title>", newline);
            page = string.Concat(page, "  <script type=\"text/javascript\" src=\"Silverlight.js\"></script>", newline);
            page = string.Concat(page, "  <script type=\"text/javascript\" src=\"Silverplot.js\"></script>", newline);
            page = string.Concat(page, "</head>", newline);
            page = string.Concat(page, "<body>", newline);
            page = string.Concat(page, "<div id=\"SLH1\"></div>", newline);
            page = string.Concat(page, "<script type=\"text/xaml\" id=\"XM1\"><?xml version=\"1.0\"?>", newline);
            page += text;
            page = string.Concat(page, "</script>", newline);
            page = string.Concat(page, "<script type=\"text/javascript\">", newline);
            // The object reads its XAML from the script block with id XM1 and is placed in the
            // SLH1 div, with width and height taken from size.
            page = string.Concat(page, " Silverlight.createObject(\"#XM1\",document.getElementById(\"SLH1\"),\"SL1\",{width:'", size[0], "',height:'", size[1], "',version:'1.0'},{},null);", newline);
            page = string.Concat(page, "</script>", newline);
            page += "</body></html>";
            text = page;
        }
        return text;
    }

    public void Reset()
    {
        // Resets to the current paper size.
        Reset(ch_papersize[0], ch_papersize[1]);
    }

    /// <summary>
    /// Rebuilds all chart state for a page of width by height. It creates a new PSB and empties the
    /// key, split and group settings, then starts the next chart and signals a redraw.
    /// </summary>
    public void Reset(double width, double height)
    {
        initGlobals(width, height);
        initDefault();
        CH_RESETPROPS(1.0, 3);
        // Scale factors are one percent of the page: a 432 by 288 page gives ch_Xscl 4.32 and
        // ch_Yscl 2.88.
        ch_Xscl = 0.01 * width;
        ch_Yscl = 0.01 * height;
        // Take(-4) gives a four-element array ending with width and height. It seeds both the new
        // PSB and ch_Area.
        var array = SharpArrays.Take(-4, SharpArrays.Join(width, height));
        PSB = new psb(array);
        PSB.initpage(0);
        ch_Area = SharpArrays.Promote(array);
        ClearKey(true);
        // Split and group settings become empty arrays that keep their element types.
        ch_splitby = new int[0];
        this.ch_splitinto = SharpArrays.Reshape(0, new string[][] {SharpArrays.Reshape(0, new[] {""})});
        ch_groupby = SharpArrays.Reshape(0, 2);
        ch_groupfnlist = new int[0];
        this.ch_groupindex = SharpArrays.Reshape(0, new int[][] {new int[0]});
        this.ch_grouplabels = SharpArrays.Reshape(0, new string[][] {SharpArrays.Reshape(0, new[] {""})});
        // nextChart and SignalRedraw run last, after the new PSB and the empty state are in place.
        nextChart();
        SignalRedraw();
    }

    public void ResetKey()
    {
        ClearKey(true);
    }

    public void ResetProperties()
    {
        // initDefault overwrites these fields, so the trellis box, trellis pointer, reset options,
        // area and title bar are saved first and restored after it. The arrays are cloned on both
        // sides, so the restored fields share no array with the copies taken here.
        var trellisBox = (double[,])ch_trellisbbx.Clone();
        var trellisPointer = ch_trellispointer;
        var resetOptions = ch_resetoptions;
        var area = (double[])ch_Area.Clone();
        var text = ch_titlebar;
        initDefault();
        ch_titlebar = text;
        ch_trellisbbx = (double[,])trellisBox.Clone();
        ch_trellispointer = trellisPointer;
        ch_resetoptions = resetOptions;
        ch_Area = (double[])area.Clone();
        var frame = CH_RESETFRAME();
        // Key definitions survive only when ch_resetoptions has 2.
        if (!has(ch_resetoptions, 2)) {
            ch_Kdef = new KeyDefinition[0];
        }
        // Chooses the CH_RESETPROPS modes. Modes 1 and 2 follow the frame entries that differ from
        // 1, and mode 3 is added unless ch_resetoptions has 4. A frame of {2,1} with option 4
        // unset gives flags {true,false,true} and modes {1,3}; a frame of {1,1} with option 4 set
        // gives no modes.
        bool[] flags = SharpArrays.Join(SharpArrays.NE(frame, new[] {1, 1}), !has(ch_resetoptions, 4));
        int[] modes = SharpArrays.Compress(flags, new[] {1, 2, 3});
        CH_RESETPROPS(frame, modes);
    }

    /// <summary>
    /// With crop, a ClipRect effect is recorded and the chart is chained between cliprect and
    /// clipoff. Otherwise it is chained unclipped.
    /// </summary>
    private void RunChart(psb myChart, double[] cliprect, bool crop)
    {
        if (crop) {
            CH_EFFECTS(PSB, "ClipRect", 0, true);
            PSB.cliprect(cliprect);
            PSB.Chain(myChart);
            PSB.clipoff();
            return;
        }
        PSB.Chain(myChart);
    }

    /// <summary>
    /// Chains the chart, the tick output, the CH_XDTM/CH_YDTM steps and the key onto PSB in an
    /// order chosen by overlay, the axis styles and surface mode. Later output is painted over
    /// earlier output, so the order decides which parts sit on top.
    /// </summary>
    private void RunElements(psb[] ChtVal, psb myAxes, psb myXtic, psb myYtic, bool bOver, bool bFram, bool bCrop, bool bSurf)
    {
        var myChart = ChtVal[0];
        var psbkey = ChtVal[1];
        var flag = has(ch_xstyle, 8);
        var flag2 = has(ch_ystyle, 4);
        var array = FindCrop(bFram);
        // Overlay, or both style flags set: the chart goes first, and both tick outputs and
        // CH_YDTM/CH_XDTM go over it.
        if (bOver || (flag && flag2)) {
            RunChart(myChart, array, bCrop);
            PSB.Chain(myXtic);
            PSB.Chain(myYtic);
            CH_YDTM(bFram);
            CH_XDTM(bFram);
        } else if (flag2) {
            CH_XDTM(bFram);
            PSB.Chain(myXtic);
            RunChart(myChart, array, bCrop);
            CH_YDTM(bFram);
            PSB.Chain(myYtic);
        } else if (flag) {
            CH_YDTM(bFram);
            PSB.Chain(myYtic);
            RunChart(myChart, array, bCrop);
            CH_XDTM(bFram);
            PSB.Chain(myXtic);
        } else if (!bSurf) {
            CH_XDTM(bFram);
            CH_YDTM(bFram);
            RunChart(myChart, array, bCrop || bFram);
        } else {
            PSB.Chain(myXtic);
            PSB.Chain(myYtic);
            RunChart(myChart, array, bCrop || bFram);
            CH_XDTM(bFram);
            CH_YDTM(bFram);
        }
        if (bSurf) {
            PSB.Chain(myAxes);
        }
        // The key is clipped to the same rectangle as the chart whenever cropping or framing is
        // on.
        if (bCrop || bFram) {
            PSB.cliprect(array);
            PSB.Chain(psbkey);
            PSB.clipoff();
        } else {
            PSB.Chain(psbkey);
        }
        SignalRedraw();
    }

    public void SaveChartLog(string filename)
    {
        SaveChartLog(filename, false, false);
    }

    /// <summary>
    /// Renders the chart log with the given prescan and detail settings and writes it as text.
    /// </summary>
    public void SaveChartLog(string filename, bool prescan, bool detail)
    {
        var text = RenderChartLog(prescan, detail);
        WriteTextfile(filename, text);
    }

    public void SaveEps(string filename)
    {
        SaveEps(filename, false, "");
    }

    public void SaveEps(string filename, bool forceMonochrome)
    {
        SaveEps(filename, forceMonochrome, "");
    }

    public void SaveEps(string filename, bool forceMonochrome, string prefix)
    {
        var text = RenderEps(forceMonochrome, prefix);
        WriteTextfile(filename, text);
    }

    /// <summary>
    /// The public overloads fill in 96 dpi, EmfPlusDual and anti-aliased text where omitted and
    /// call the private five-argument overload. The one-argument form saves a BMP.
    /// </summary>
    public void SaveImage(string filename, ImageFormat format, int dpi, TextRenderingHint textmode)
    {
        SaveImage(filename, format, dpi, EmfType.EmfPlusDual, textmode);
    }

    public void SaveImage(string filename, ImageFormat format, EmfType emftype, TextRenderingHint textmode)
    {
        SaveImage(filename, format, 96, emftype, textmode);
    }

    public void SaveImage(string filename, ImageFormat format, TextRenderingHint textmode)
    {
        SaveImage(filename, format, 96, EmfType.EmfPlusDual, textmode);
    }

    public void SaveImage(string filename, ImageFormat format, int dpi)
    {
        SaveImage(filename, format, dpi, EmfType.EmfPlusDual, TextRenderingHint.AntiAlias);
    }

    public void SaveImage(string filename, ImageFormat format, EmfType emftype)
    {
        SaveImage(filename, format, 96, emftype, TextRenderingHint.AntiAlias);
    }

    public void SaveImage(string filename, ImageFormat format)
    {
        SaveImage(filename, format, 96, EmfType.EmfPlusDual, TextRenderingHint.AntiAlias);
    }

    public void SaveImage(string filename)
    {
        SaveImage(filename, ImageFormat.Bmp, 96, EmfType.EmfPlusDual, TextRenderingHint.AntiAlias);
    }

    /// <summary>
    /// EMF output is built as a memory stream by MetafileViewer and copied to the file, which
    /// FileMode.Create creates or truncates. Any other format is drawn by RasterViewer and written
    /// with Bitmap.Save. emftype matters only for EMF.
    /// </summary>
    private void SaveImage(string filename, ImageFormat format, int dpi, EmfType emftype, TextRenderingHint textmode)
    {
        PSB.SetMarker();
        var dstack = (ArrayList)View();
        var vscan = new vscan();
        if (format == ImageFormat.Emf) {
            var memoryStream = new MetafileViewer(textmode, emftype, dpi).PSMetafile(vscan.PS(dstack));
            var fileStream = new FileStream(filename, FileMode.Create, FileAccess.Write);
            memoryStream.WriteTo(fileStream);
            fileStream.Close();
            memoryStream.Close();
        } else {
            var bitmap = (Bitmap)new RasterViewer(dpi, textmode).PS(vscan.PS(dstack));
            bitmap.Save(filename, format);
        }
        PSB.TrimToMarker();
    }

    public void SavePS(string filename)
    {
        SavePS(filename, false, false, "");
    }

    public void SavePS(string filename, bool forceMonochrome)
    {
        SavePS(filename, forceMonochrome, false, "");
    }

    public void SavePS(string filename, bool forceMonochrome, bool mediaBox)
    {
        SavePS(filename, forceMonochrome, mediaBox, "");
    }

    public void SavePS(string filename, bool forceMonochrome, bool mediaBox, string prologue)
    {
        var text = RenderPS(forceMonochrome, mediaBox, prologue);
        var written = WriteTextfile(filename, text);
    }

    public void SavePdf(string filename, PdfMode mode)
    {
        SavePdf(filename, mode, "", true);
    }

    public void SavePdf(string filename)
    {
        SavePdf(filename, PdfMode.UserDefault, "", true);
    }

    public void SavePdf(string filename, bool deflate)
    {
        SavePdf(filename, PdfMode.UserDefault, "", deflate);
    }

    public void SavePdf(string filename, PdfMode mode, bool deflate)
    {
        SavePdf(filename, mode, "", deflate);
    }

    /// <summary>
    /// noembed and deflate go to RenderPdf unchanged, and the resulting text is written to
    /// filename.
    /// </summary>
    public void SavePdf(string filename, PdfMode mode, string noembed, bool deflate)
    {
        var text = RenderPdf(mode, noembed, deflate);
        var written = WriteTextfile(filename, text);
    }

    public void SaveSvg(string filename)
    {
        SaveSvg(filename, SvgMode.FixedSize, "");
    }

    public void SaveSvg(string filename, SvgMode mode)
    {
        SaveSvg(filename, mode, "");
    }

    public void SaveSvg(string filename, SvgMode mode, string headerText)
    {
        var text = RenderSvg(mode, headerText);
        var written = WriteTextfile(filename, text);
    }

    public void SaveVml(string filename)
    {
        SaveVml(filename, false, 96.0);
    }

    public void SaveVml(string filename, bool showPaper)
    {
        SaveVml(filename, showPaper, 96.0);
    }

    /// <summary>
    /// Wraps the VML in a minimal HTML page, with the header from vml.GenerateHeader placed before
    /// the body.
    /// </summary>
    public void SaveVml(string filename, bool showPaper, double dpi)
    {
        var text = RenderVml(showPaper, dpi);
        var newline = "\n";
        var page = "<html>" + newline + "<head><title>SharpPlot graphic</title></head>" + newline;
        page += vml.GenerateHeader();
        page = string.Concat(page, "<body>", newline);
        page += text;
        page += "</body></html>";
        var written = WriteTextfile(filename, page);
    }

    public void SaveXaml(string filename)
    {
        SaveXaml(filename, 1.3333333333333333, "");
    }

    public void SaveXaml(string filename, double scale)
    {
        SaveXaml(filename, scale, "");
    }

    /// <summary>
    /// The last five characters of the filename decide the HTML wrapper. "chart.html" ends in
    /// ".html" and "c.htm" ends in "c.htm"; both hold ".htm", so both get a page, while
    /// "chart.xaml" gets bare XAML.
    /// </summary>
    public void SaveXaml(string filename, double scale, string headerText)
    {
        var html = SharpArrays.OrReduce(SharpArrays.Find(".htm", SharpArrays.Take(-5, lc(filename))));
        var text = RenderXaml(scale, headerText, html);
        var written = WriteTextfile(filename, text);
    }

    public void SetAltitudeColors(Color value)
    {
        // A single colour becomes a one-element array.
        SetAltitudeColors(new[] {value});
    }

    public void SetAltitudeColors(string value)
    {
        SetAltitudeColors(parseColours(value));
    }

    /// <summary>
    /// Stores a copy, so later changes to the caller's array do not alter the chart.
    /// </summary>
    public void SetAltitudeColors(Color[] colors)
    {
        ch_altitude = (Color[])colors.Clone();
    }

    /// <summary>
    /// Keeps the current arrow fill pattern by wrapping it in a new FillStyle.
    /// </summary>
    public void SetArrowStyle(double arrowSize, double arrowAngle)
    {
        SetArrowStyle(arrowSize, arrowAngle, new FillStyle(ch_arrowpattern));
    }

    public void SetArrowStyle(double arrowSize)
    {
        SetArrowStyle(arrowSize, ch_arrowangle, new FillStyle(ch_arrowpattern));
    }

    /// <summary>
    /// Only the fill type of fillStyle is stored.
    /// </summary>
    public void SetArrowStyle(double arrowSize, double arrowAngle, FillStyle fillStyle)
    {
        var filltype = fillStyle.filltype;
        ch_arrowsize = arrowSize;
        ch_arrowangle = arrowAngle;
        ch_arrowpattern = filltype;
    }

    public void SetAxisStyle(Color lineColor, LineStyle lineStyle)
    {
        SetAxisStyle(lineColor, lineStyle, ch_axesnib);
    }

    public void SetAxisStyle(Color lineColor)
    {
        SetAxisStyle(lineColor, new LineStyle(ch_axesline), ch_axesnib);
    }

    public void SetAxisStyle(LineStyle lineStyle)
    {
        SetAxisStyle(ch_axescolour, lineStyle, ch_axesnib);
    }

    public void SetAxisStyle(double lineWidth)
    {
        SetAxisStyle(ch_axescolour, new LineStyle(ch_axesline), lineWidth);
    }

    /// <summary>
    /// DefineDash turns the LineStyle into a number before any axis field changes; the three fields
    /// are then set together.
    /// </summary>
    public void SetAxisStyle(Color lineColor, LineStyle lineStyle, double lineWidth)
    {
        var num = DefineDash(lineStyle);
        ch_axescolour = lineColor;
        ch_axesline = num;
        ch_axesnib = lineWidth;
    }

    public void SetBackground(Color fillColor, FillStyle fillStyle)
    {
        SetBackground(fillColor, fillStyle, ch_papernib);
    }

    public void SetBackground(Color fillColor)
    {
        SetBackground(fillColor, new FillStyle(ch_paperpattern), ch_papernib);
    }

    public void SetBackground(FillStyle fillStyle)
    {
        SetBackground(ch_papercolour, fillStyle, ch_papernib);
    }

    public void SetBackground(double edgeWidth)
    {
        SetBackground(ch_papercolour, new FillStyle(ch_paperpattern), edgeWidth);
    }

    /// <summary>
    /// DefineTile turns the FillStyle into a number, which is stored as the paper pattern with the
    /// colour and edge width.
    /// </summary>
    public void SetBackground(Color fillColor, FillStyle fillStyle, double edgeWidth)
    {
        var num = DefineTile(fillStyle);
        ch_papercolour = fillColor;
        ch_paperpattern = num;
        ch_papernib = edgeWidth;
    }

    private void SetBarChartStyle(BarChartStyles flags)
    {
        ch_barstyle = (int)flags;
    }

    /// <summary>
    /// The missing-value marker or NaN sets the edge width back to 0.4.
    /// </summary>
    private void SetBarEdgeNib(double value)
    {
        if (value == ch_missingvalue || double.IsNaN(value)) {
            ch_edgenib = 0.4;
            return;
        }
        ch_edgenib = value;
    }

    private void SetBarLimit(int value)
    {
        ch_barlimit = value;
    }

    public void SetBarWidths(double value)
    {
        SetBarWidths(new[] {value});
    }

    /// <summary>
    /// Integer widths are converted by Promote and stored as doubles.
    /// </summary>
    public void SetBarWidths(int[] value)
    {
        SetBarWidths(SharpArrays.Promote(value));
    }

    /// <summary>
    /// With no argument, bar widths are cleared to an empty array.
    /// </summary>
    public void SetBarWidths()
    {
        ch_barwidth = new double[0];
    }

    public void SetBarWidths(double[] value)
    {
        ch_barwidth = (double[])value.Clone();
    }

    /// <summary>
    /// The missing-value marker or NaN clears the baseline to an empty array; any other position
    /// becomes a one-element array.
    /// </summary>
    private void SetBaseline(double position)
    {
        if (position == ch_missingvalue || double.IsNaN(position)) {
            ch_baseline = new double[0];
            return;
        }
        ch_baseline = SharpArrays.Ravel(position);
    }

    public void SetBaselineStyle(Color lineColor, LineStyle lineStyle)
    {
        SetBaselineStyle(lineColor, lineStyle, ch_blnib);
    }

    public void SetBaselineStyle(Color lineColor)
    {
        SetBaselineStyle(lineColor, new LineStyle(ch_blline), ch_blnib);
    }

    public void SetBaselineStyle(LineStyle lineStyle)
    {
        SetBaselineStyle(ch_blcolour, lineStyle, ch_blnib);
    }

    public void SetBaselineStyle(double lineWidth)
    {
        SetBaselineStyle(ch_blcolour, new LineStyle(ch_blline), lineWidth);
    }

    /// <summary>
    /// DefineDash turns the LineStyle into a number before the three baseline fields are set.
    /// </summary>
    public void SetBaselineStyle(Color lineColor, LineStyle lineStyle, double lineWidth)
    {
        var num = DefineDash(lineStyle);
        ch_blcolour = lineColor;
        ch_blline = num;
        ch_blnib = lineWidth;
    }

    private void SetBoxPlotStyle(BoxPlotStyles flags)
    {
        ch_boxplotstyle = (int)flags;
    }

    private void SetBubbleChartStyle(BubbleChartStyles flags)
    {
        ch_bubblestyle = (int)flags;
    }

    /// <summary>
    /// Each shorter overload fills the omitted parts from the current caption font. Name and style
    /// are looked up from ch_captionfontid through PSB, and size and colour come from
    /// ch_captionfontsize and ch_captionfontcolour. All of them forward to the four-argument
    /// overload.
    /// </summary>
    public void SetCaptionFont(string fontName)
    {
        SetCaptionFont(fontName, ch_captionfontsize, PSB.FontStyleFromId(ch_captionfontid), ch_captionfontcolour);
    }

    public void SetCaptionFont(double fontSize)
    {
        SetCaptionFont(PSB.FontNameFromId(ch_captionfontid), fontSize, PSB.FontStyleFromId(ch_captionfontid), ch_captionfontcolour);
    }

    public void SetCaptionFont(Color fontColor)
    {
        SetCaptionFont(PSB.FontNameFromId(ch_captionfontid), ch_captionfontsize, PSB.FontStyleFromId(ch_captionfontid), fontColor);
    }

    public void SetCaptionFont(FontStyle fontStyle)
    {
        SetCaptionFont(PSB.FontNameFromId(ch_captionfontid), ch_captionfontsize, fontStyle, ch_captionfontcolour);
    }

    public void SetCaptionFont(string fontName, double fontSize)
    {
        SetCaptionFont(fontName, fontSize, PSB.FontStyleFromId(ch_captionfontid), ch_captionfontcolour);
    }

    public void SetCaptionFont(string fontName, FontStyle fontStyle)
    {
        SetCaptionFont(fontName, ch_captionfontsize, fontStyle, ch_captionfontcolour);
    }

    public void SetCaptionFont(string fontName, Color fontColor)
    {
        SetCaptionFont(fontName, ch_captionfontsize, PSB.FontStyleFromId(ch_captionfontid), fontColor);
    }

    public void SetCaptionFont(FontStyle fontStyle, Color fontColor)
    {
        SetCaptionFont(PSB.FontNameFromId(ch_captionfontid), ch_captionfontsize, fontStyle, fontColor);
    }

    public void SetCaptionFont(double fontSize, Color fontColor)
    {
        SetCaptionFont(PSB.FontNameFromId(ch_captionfontid), fontSize, PSB.FontStyleFromId(ch_captionfontid), fontColor);
    }

    public void SetCaptionFont(string fontName, double fontSize, Color fontColor)
    {
        SetCaptionFont(fontName, fontSize, PSB.FontStyleFromId(ch_captionfontid), fontColor);
    }
}
}
