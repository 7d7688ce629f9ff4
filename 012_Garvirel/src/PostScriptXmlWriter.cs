namespace Garvirel {
using System;
using System.Text;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
internal sealed class PostScriptXmlWriter {
    private char lf;
    private static string _creator = "SharpPlot XML engine";
    private StringBuilder XML;

    private void Box(Double[] xyxy) {
        cat("<Box xyxy=\"" + FormatDoubles(xyxy) + "\" />");
    }

    internal static ArrayList CreateFromXML(String xmldoc) {
        Boolean stop = false;
        int prefix, ctr;
        int[] pages;
        PageBuffer the_PSB = new PageBuffer();
        ArrayList the_PAGE = the_PSB.PG;
        ctr = 1;
        pages = SharpArrays.Reshape(1, the_PAGE.Count);
        while (! stop) {
            prefix = SharpArrays.IndexOf(xmldoc, '<');
            if (prefix >= xmldoc.Length)
                stop = true;
            else {
                xmldoc = SharpArrays.Drop(prefix, xmldoc);
                prefix = SharpArrays.IndexOf(xmldoc, '>');
                String tag = SharpArrays.Take(prefix - 1, xmldoc);
                xmldoc = SharpArrays.Drop(prefix, xmldoc);
                prefix = SharpArrays.IndexOf(tag, ' ');
                String tname = SharpArrays.Take(prefix - 1, tag);
                String attr = SharpArrays.Drop(prefix, tag);
                tname = lc(tname);
                if (!(SharpArrays.MemberOf(SharpArrays.First(tname), "!?/"))) {
                    tname = SharpArrays.Drop(SharpArrays.Negate(SharpArrays.MemberOf(SharpArrays.Take(-1, tname), '/')), tname);
                    String[,] pvm = SplitAttributes(attr);
                switch (tname) {
                    case "sharpflow":
                    case "document":
                    break;
                    case "pagedescription":
                        the_PAGE[2] = SharpArrays.Floor(FindAttrvalues(pvm, "boundingbox", new double[] {0.0, 0.0, 432.0, 324.0}));
                        the_PAGE[3] = FindAttr(pvm, "title", "(untitled)");
                    break;
                    case "comment":
                        the_PAGE.Add("%%");
                        the_PAGE.Add(3);
                        the_PAGE.Add(FindAttr(pvm, "text", ""));
                    break;
                    case "setmediabox":
                        the_PAGE.Add("setbbx");
                        the_PAGE.Add(3);
                        the_PAGE.Add(SharpArrays.Floor(FindAttrvalues(pvm, "papersize", new double[] {0.0, 0.0, 432.0, 324.0})));
                    break;
                    case "sethtmparser":
                        the_PAGE.Add(tname);
                        the_PAGE.Add(3);
                        the_PAGE.Add(FindAttrBool(pvm));
                    break;
                    case "bitmap":
                    break;
                    case "circle":
                    break;
                    case "closepath":
                        the_PAGE.Add(tname);
                        the_PAGE.Add(2);
                    break;
                    case "cshow":
                        the_PAGE.Add(tname);
                        the_PAGE.Add(3);
                        the_PAGE.Add(FindAttrText(pvm));
                    break;
                    case "curveto":
                    break;
                    case "endseries":
                        the_PAGE.Add(tname);
                        the_PAGE.Add(2);
                    break;
                    case "grestore":
                        the_PAGE.Add(tname);
                        the_PAGE.Add(2);
                    break;
                    case "gsave":
                        the_PAGE.Add(tname);
                        the_PAGE.Add(2);
                    break;
                    case "hgrid":
                    break;
                    case "initpage":
                    break;
                    case "javaprologue":
                    break;
                    case "lineto":
                    break;
                    case "logseries":
                    break;
                    case "multibox":
                    break;
                    case "newpath":
                        the_PAGE.Add(tname);
                        the_PAGE.Add(2);
                    break;
                    case "pshow":
                        the_PAGE.Add(tname);
                        the_PAGE.Add(6);
                        the_PAGE.Add(FindAttrText(pvm));
                    break;
                    case "ptxt":
                        the_PAGE.Add(tname);
                        the_PAGE.Add(7);
                        the_PAGE.Add(FindAttrText(pvm));
                    break;
                    case "pb":
                        the_PAGE.Add("pB");
                        the_PAGE.Add(3);
                        the_PAGE.Add(FindAttrXym(4, pvm));
                    break;
                    case "pl":
                        the_PAGE.Add("pL");
                        the_PAGE.Add(3);
                        the_PAGE.Add(FindAttrXym(2, pvm));
                    break;
                    case "pm":
                        the_PAGE.Add("pM");
                        the_PAGE.Add(3);
                        the_PAGE.Add(FindAttrXym(3, pvm));
                    break;
                    case "pt":
                        the_PAGE.Add("pT");
                        the_PAGE.Add(3);
                        the_PAGE.Add(FindAttrXym(4, pvm));
                    break;
                    case "ptile":
                        the_PAGE.Add("pTile");
                        the_PAGE.Add(3);
                        the_PAGE.Add(FindAttrXym(8, pvm));
                    break;
                    case "rotate":
                    break;
                    case "rlineto":
                    break;
                    case "rshow":
                        the_PAGE.Add(tname);
                        the_PAGE.Add(3);
                        the_PAGE.Add(FindAttrText(pvm));
                    break;
                    case "rmoveto":
                    break;
                    case "scale":
                    break;
                    case "setbackground":
                        the_PAGE.Add(tname);
                        the_PAGE.Add(4);
                        the_PAGE.Add(FindAttrPattern(pvm));
                        the_PAGE.Add(FindAttrColour(pvm));
                    break;
                    case "setcliprect":
                    break;
                    case "setclipoff":
                        the_PAGE.Add(tname);
                        the_PAGE.Add(2);
                    break;
                    case "setcolour":
                        the_PAGE.Add(tname);
                        the_PAGE.Add(3);
                        the_PAGE.Add(FindAttrColour(pvm));
                    break;
                    case "setcrisp":
                        the_PAGE.Add(tname);
                        the_PAGE.Add(3);
                        the_PAGE.Add(FindAttrBool(pvm));
                    break;
                    case "setsquare":
                        the_PAGE.Add(tname);
                        the_PAGE.Add(3);
                        the_PAGE.Add(FindAttrBool(pvm));
                    break;
                    case "seteffect":
                    break;
                    case "setlinestyle":
                    break;
                    case "setlinewidth":
                        the_PAGE.Add(tname);
                        the_PAGE.Add(3);
                        the_PAGE.Add(FindAttrvalue(pvm, "width", 0.0));
                    break;
                    case "setmarker":
                    break;
                    case "setpattern":
                        the_PAGE.Add(tname);
                        the_PAGE.Add(3);
                        the_PAGE.Add(FindAttrPattern(pvm));
                    break;
                    case "setseries":
                    break;
                    case "setpencolour":
                        the_PAGE.Add(tname);
                        the_PAGE.Add(3);
                        the_PAGE.Add(FindAttrColour(pvm));
                    break;
                    case "setshadow":
                    break;
                    case "settext":
                        the_PAGE.Add(tname);
                        the_PAGE.Add(5);
                        the_PAGE.Add(FindAttrColour(pvm));
                        the_PAGE.Add(FindAttrvalue(pvm, "width", 0.0));
                        the_PAGE.Add(SharpArrays.Floor(FindAttrvalue(pvm, "fontid", 1.0)));
                    break;
                    case "shade":
                        the_PAGE.Add(tname);
                        the_PAGE.Add(2);
                    break;
                    case "show":
                        the_PAGE.Add(tname);
                        the_PAGE.Add(3);
                        the_PAGE.Add(FindAttrText(pvm));
                    break;
                    case "showpage":
                        the_PAGE.Add(tname);
                        the_PAGE.Add(2);
                        ctr = ctr + 1;
                        the_PAGE.Add("====== Page " + ctr.ToString() + " ======");
                        pages = SharpArrays.Join(pages, the_PAGE.Count);
                    break;
                    case "show3d":
                        the_PAGE.Add(tname);
                        the_PAGE.Add(7);
                        the_PAGE.Add(FindAttrText(pvm));
                    break;
                    case "stroke":
                        the_PAGE.Add(tname);
                        the_PAGE.Add(2);
                    break;
                    case "translate":
                    break;
                    case "understone":
                    break;
                    case "vshow":
                        the_PAGE.Add(tname);
                        the_PAGE.Add(6);
                        the_PAGE.Add(FindAttrText(pvm));
                    break;
                    case "vgrid":
                    break;
                    case "wedge":
                    break;
                    case "box":
                    break;
                    case "flowbox":
                    break;
                    case "moveto":
                    break;
                    case "htmclear":
                        the_PAGE.Add(tname);
                        the_PAGE.Add(2);
                    break;
                    case "htmwidth":
                    break;
                    case "htmalign":
                    break;
                    default :
                    throw new ArgumentException("ERROR - unprocessed XML tag - " + tname);
                }
                }
            }
        }
        the_PAGE[0] = ctr;
        the_PAGE[1] = pages;
        return the_PAGE;
    }

    internal static string FindAttr(String[,] pvm, String key, String fallback) {
        int[] n;
        String result;
        n = SharpArrays.IndexOf(SharpArrays.Index(pvm, null, 1), new String[] {key});
        int ri = SharpArrays.First(n) - 1;
        if (ri < pvm.GetLength(0)) {
        result = SharpArrays.Index(pvm, null, 2)[ri];
            if (SharpArrays.MemberOf('&', result)) {
                result = _ssr(result, "&amp;", "&");
                result = _ssr(result, "&gt;", ">");
                result = _ssr(result, "&lt;", "<");
            }
        }
        else 
            result = fallback;
        return result;
    }

    internal static Boolean FindAttrBool(String[,] pvm) {
        Boolean result = false;
        int[] n = SharpArrays.IndexOf(SharpArrays.Index(pvm, null, 1), new String[] {"on"});
        int ri = SharpArrays.First(n) - 1;
        if (ri < pvm.GetLength(0))
            result = SharpArrays.Match("true", SharpArrays.Index(pvm, null, 2)[ri]);
        return result;
    }

    internal static Color FindAttrColour(String[,] pvm) {
        return ColorTranslator.FromHtml(FindAttr(pvm, "colour", "Black"));
    }

    internal static Int32 FindAttrPattern(String[,] pvm) {
        return SharpArrays.Floor(FindAttrvalue(pvm, "pattern", 0.0));
    }

    internal static String FindAttrText(String[,] pvm) {
        int[] n;
        String result = "";
        n = SharpArrays.IndexOf(SharpArrays.Index(pvm, null, 1), new String[] {"text"});
        int ri = SharpArrays.First(n) - 1;
        if (ri < pvm.GetLength(0))
        result = SharpArrays.Index(pvm, null, 2)[ri];
        return result;
    }

    internal static Double[,] FindAttrXym(Int32 cols, String[,] pvm) {
        int[] n;
        Double[] xymArray;
        Double[,] result;
        String fallback = "xym";
        Double[,] xym = SharpArrays.Reshape(SharpArrays.Join(0, cols), 0.0);
        n = SharpArrays.IndexOf(SharpArrays.Index(pvm, null, 1), new String[] {fallback});
        int ri = SharpArrays.First(n) - 1;
        if (ri < pvm.GetLength(0)) {
            xymArray = SharpArrays.FixInput(SharpArrays.Index(pvm, null, 2)[ri]);
            result = SharpArrays.Reshape(SharpArrays.Join(SharpArrays.Floor(SharpArrays.Divide(xymArray.Length, cols)), cols), xymArray);
        }
        else 
            result = (Double[,])xym.Clone();
        return result;
    }

    internal static Boolean FindAttrswitch(String[,] pvm, String key, Boolean fallback) {
        int[] n = SharpArrays.IndexOf(SharpArrays.Index(pvm, null, 1), new String[] {key});
        Boolean result;
        int ri = SharpArrays.First(n) - 1;
        if (ri < pvm.GetLength(0))
            result = SharpArrays.MemberOf(pvm[ri, 1], new String[] {"true", "on", "1"});
        else
            result = fallback;
        return result;
    }

    internal static double FindAttrvalue(String[,] pvm, String key, double fallback) {
        int[] n = SharpArrays.IndexOf(SharpArrays.Index(pvm, null, 1), new String[] {key});
        Double result;
        int ri = SharpArrays.First(n) - 1;
        if (ri < pvm.GetLength(0))
            result = SharpArrays.First(SharpArrays.FixInput(SharpArrays.Index(pvm, null, 2)[ri]));
        else
            result = fallback;
        return result;
    }

    internal static double[] FindAttrvalues(String[,] pvm, String key, Double[] fallback) {
        int[] n = SharpArrays.IndexOf(SharpArrays.Index(pvm, null, 1), new String[] {key});
        Double[] result;
        int ri = SharpArrays.First(n) - 1;
        if (ri < pvm.GetLength(0))
            result = SharpArrays.FixInput(SharpArrays.Index(pvm, null, 2)[ri]);
        else
            result = (Double[])fallback.Clone();
        return result;
    }

    private void Flowbox(Double[] xyxy, Double radius, Boolean shadow) {
        cat("<Flowbox xyxy=\"" + FormatDoubles(xyxy) + "\" radius=\"" + FormatNumber(radius) + "\" shadow=\"" + BoolText(shadow) + "\" />");
    }

    private string GetVersion() {
        return "1.0";
    }

    private void HTMAlign(Double align) {
        cat("<HTMAlign align=\"" + align.ToString() + "\" />");
    }

    private void HTMClear() {
        cat("<HTMClear />");
    }

    private void HTMWidth(String txt) {
        cat("<HTMWidth text=\"" + SafeXML(txt) + "\" />");
    }

    private void InitGlobals() {
        this.lf = '\n';
        _creator = "Garvirel XML engine";
    }

    private void L(Double[] xy) {
        cat("<lineto xy=\"" + FormatDoubles(xy) + "\" />");
    }

    private void Log(String stuff) {
        SharpArrays.Display(new object[] {"Unsupported in XML : ", stuff});
    }

    private void M(Double[] xy) {
        cat("<moveto xy=\"" + FormatDoubles(xy) + "\" />");
    }

    public String ConvertPages(ArrayList PAGE, String author, String subject, String keywords, String creator) {
        this.XML = new StringBuilder();
        ScanPS(PAGE, author, subject, keywords, creator);
        return this.XML.ToString();
    }

    private static String SafeXML(String str) {
        Boolean[] w;
        int[] p;
        str = str.Replace("&", "&amp;");
        str = str.Replace("<", "&lt;");
        str = str.Replace(">", "&gt;");
        str = str.Replace("\"", "&quot;");
        char[] v = SharpArrays.Ravel(str);
        w = SharpArrays.GT(128, AE_ucs(v));
        p = SharpArrays.Where(SharpArrays.Not(w), v.Length);
        if (!SharpArrays.IsEmpty(p)) {
            int[] code = AE_ucs(SharpArrays.Index(v, p));
            var hex = new char[] {'0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f'};
            char[] r = SharpArrays.Index(hex, SharpArrays.Plus(1, SharpArrays.Ravel(SharpArrays.Transpose(SharpArrays.Encode(new Int32[] {16, 16, 16, 16}, code)))));
            v = SharpArrays.Compress(SharpArrays.Plus(1, SharpArrays.Times(7, SharpArrays.Not(w))), v);
            p = SharpArrays.Plus(p, SharpArrays.SumScan(SharpArrays.Drop(-1, SharpArrays.Join(0, SharpArrays.Reshape(p.Length, 7)))));
            VectorAmend(v, p, '&');
            VectorAmend(v, SharpArrays.Plus(p, 1), '#');
            VectorAmend(v, SharpArrays.Plus(p, 2), 'x');
            int[] q = SharpArrays.Ravel(OuterPlus(p, new Int32[] {3, 4, 5, 6}));
            VectorAmend(v, q, (char[])r.Clone());
            VectorAmend(v, SharpArrays.Plus(p, 7), ';');
        }
        return SharpArrays.Format(v);
    }

    private static int[] AE_ucs(char[] chars) {
        int[] ans = new int[chars.Length];
        for (int i = 0; i < chars.Length; i++)
            ans[i] = (int)chars[i];
        return ans;
    }

    private static char VectorAmend(char[] target, int[] inx, char data) {
        for (int i = 0; i < inx.Length; i++)
            target[inx[i] - 1] = data;
        return data;
    }

    private static int[,] OuterPlus(int[] larg, int[] rarg) {
        int[,] ans = new Int32[larg.Length,rarg.Length];
        for (int i = 0; i < larg.Length; i++) 
            for (int j = 0; j < rarg.Length; j++)
                ans[i, j] = larg[i] + rarg[j];
        return ans;
    }

    private static char[] VectorAmend(char[] target, int[] inx, char[] data) {
        for (int i = 0; i < inx.Length; i++)
            target[inx[i] - 1] = data[i];
        return data;
    }

    private void ScanPS(ArrayList PAGE, String author, String subject, String keywords, String creator) {
        int npage = (int)PAGE[0], tname;
        int[] ptrs = (int[])PAGE[1];
        ptrs = SharpArrays.Join(ptrs, PAGE.Count);
        Double[] mbox = (Double[])PAGE[2];
        String txt, @params;
        String title = (String)PAGE[3];
        header(PAGE, npage);
        @params = "";
        if (!(SharpArrays.IsEmpty(author)))
            @params = @params + "  Author=\"" + author + SharpArrays.Join('"', this.lf);
        if (!(SharpArrays.IsEmpty(subject)))
            @params = @params + "  Subject=\"" + subject + SharpArrays.Join('"', this.lf);
        if (!(SharpArrays.IsEmpty(keywords)))
            @params = @params + "  Keywords=\"" + keywords + SharpArrays.Join('"', this.lf);
        if (!(SharpArrays.IsEmpty(creator)))
            @params = @params + "  Creator=\"" + creator + SharpArrays.Join('"', this.lf);
        cat(@params + SharpArrays.Join('>', this.lf));
        @params = lf + "  Creator=\"" + _creator + '"' + this.lf + "  Title=\"" + SafeXML(title) + '"' + this.lf + "  BoundingBox=\"" + FormatDoubles(mbox) + '"' + this.lf + "  SaveDate=\"" + FormatInts(SharpArrays.Take(5, SharpArrays.GetTimeStamp())) + '"' + this.lf + "  Pages=\"" + FormatNumber(npage) + SharpArrays.Join('"', this.lf);
        @params = @params + doFontTables(PAGE);
        @params = @params + doElements(PAGE);
        @params = @params + doBookmarks(PAGE);
        @params = @params + doHandlers(PAGE);
        @params = @params + doIncludes(PAGE);
        @params = @params + doMetrics(PAGE);
        cat("<pagedescription " + @params + this.lf + SharpArrays.Join('>', this.lf));
        for (int i = 1; i <= npage; i++) {
            int start = 1 + ptrs[i - 1], stop = ptrs[i], j = start;
            while (j < stop) {
                int k;
                txt = (String)PAGE[j - 1];
                tname = (int)PAGE[1 + j - 1];
                k = j + 2;
                int k2 = j + 3, k3 = j + 4, k4 = j + 5, k5 = j + 6, k6 = j + 7;
                switch (txt) {
                    case "%%":
                        comment((String)PAGE[k - 1]);
                    break;
                    case "setbbx":
                        setmediabox((Int32[])PAGE[k - 1]);
                    break;
                    case "sethtmparser":
                        sethtmparser((Boolean)PAGE[k - 1]);
                    break;
                    case "bitmap":
                        bitmap((System.Drawing.Bitmap)PAGE[k - 1], (String)PAGE[k2 - 1], (String)PAGE[k3 - 1], (Double[])PAGE[k4 - 1], (Boolean)PAGE[k5 - 1]);
                    break;
                    case "circle":
                        circle((Double)PAGE[k - 1], (Double)PAGE[k2 - 1], (Double)PAGE[k3 - 1]);
                    break;
                    case "closepath":
                        closepath();
                    break;
                    case "cshow":
                        cshow((String)PAGE[k - 1]);
                    break;
                    case "curveto":
                        curveto((Double[])PAGE[k - 1]);
                    break;
                    case "endseries":
                        endseries();
                    break;
                    case "grestore":
                        grestore();
                    break;
                    case "gsave":
                        gsave();
                    break;
                    case "hGrid":
                        hGrid((Double[])PAGE[k - 1], (Double)PAGE[k2 - 1], (Double)PAGE[k3 - 1]);
                    break;
                    case "initpage":
                        initpage(i);
                    break;
                    case "javaprologue":
                        javaprologue((String[])PAGE[k - 1]);
                    break;
                    case "L":
                    case "lineto":
                        L((Double[])PAGE[k - 1]);
                    break;
                    case "logseries":
                        logseries((Boolean)PAGE[k - 1]);
                    break;
                    case "multibox":
                        multibox((String)PAGE[k - 1], (Int32)PAGE[k2 - 1], (Double[,])PAGE[k3 - 1]);
                    break;
                    case "newpath":
                        newpath();
                    break;
                    case "pshow":
                        pshow((String)PAGE[k - 1], (Double)PAGE[k2 - 1], (Int32)PAGE[k3 - 1], (Double)PAGE[k4 - 1]);
                    break;
                    case "ptxt":
                        ptxt((String[])PAGE[k - 1], (Double[,])PAGE[k2 - 1], (Double)PAGE[k3 - 1], (Int32)PAGE[k4 - 1], (Double)PAGE[k5 - 1]);
                    break;
                    case "pB":
                        pB((Double[,])PAGE[k - 1]);
                    break;
                    case "pL":
                        pL((Double[,])PAGE[k - 1]);
                    break;
                    case "pM":
                        pM((Double[,])PAGE[k - 1]);
                    break;
                    case "pT":
                        pT((Double[,])PAGE[k - 1]);
                    break;
                    case "pTile":
                        pTile((Double[,])PAGE[k - 1]);
                    break;
                    case "rotate":
                        rotate((Double)PAGE[k - 1]);
                    break;
                    case "rL":
                    case "rlineto":
                        rL((Double[])PAGE[k - 1]);
                    break;
                    case "rshow":
                        rshow((String)PAGE[k - 1]);
                    break;
                    case "rM":
                    case "rmoveto":
                        rM((Double[])PAGE[k - 1]);
                    break;
                    case "scale":
                        scale((Double[])PAGE[k - 1]);
                    break;
                    case "setbackground":
                        setbackground((Int32)PAGE[k - 1], (Color)PAGE[k2 - 1]);
                    break;
                    case "setcliprect":
                        setcliprect((Double[])PAGE[k - 1]);
                    break;
                    case "setclipoff":
                        setclipoff();
                    break;
                    case "setcolour":
                        setcolour((Color)PAGE[k - 1]);
                    break;
                    case "setcrisp":
                        setcrisp((Boolean)PAGE[k - 1]);
                    break;
                    case "setsquare":
                        setsquare((Boolean)PAGE[k - 1]);
                    break;
                    case "seteffect":
                        seteffect((Int32[])PAGE[k - 1]);
                    break;
                    case "setlinestyle":
                        setlinestyle((Int32)PAGE[k - 1]);
                    break;
                    case "setlinewidth":
                        setlinewidth((Double)PAGE[k - 1]);
                    break;
                    case "setmarker":
                        setmarker((Int32)PAGE[k - 1], (Boolean)PAGE[k2 - 1]);
                    break;
                    case "setpattern":
                        setpattern((Int32)PAGE[k - 1]);
                    break;
                    case "setseries":
                        setseries((String)PAGE[k - 1], (Int32)PAGE[k2 - 1], (Int32)PAGE[k3 - 1], (Int32)PAGE[k4 - 1], (Int32)PAGE[k5 - 1]);
                    break;
                    case "setpencolour":
                        setpencolour((Color)PAGE[k - 1]);
                    break;
                    case "setshadow":
                        setshadow((Double)PAGE[k - 1], (Double)PAGE[k2 - 1], (Double)PAGE[k3 - 1]);
                    break;
                    case "settext":
                        settext((Color)PAGE[k - 1], (Double)PAGE[k2 - 1], (Int32)PAGE[k3 - 1]);
                    break;
                    case "shade":
                        shade();
                    break;
                    case "show":
                        show((String)PAGE[k - 1]);
                    break;
                    case "showpage":
                        showpage();
                    break;
                    case "show3D":
                        show3D((String)PAGE[k - 1], (Int32)PAGE[k2 - 1], (Int32)PAGE[k3 - 1], (Double)PAGE[k4 - 1], (Double)PAGE[k5 - 1]);
                    break;
                    case "stroke":
                        stroke();
                    break;
                    case "translate":
                        translate((Double[])PAGE[k - 1]);
                    break;
                    case "understone":
                        understone((String)PAGE[k - 1], (Int32)PAGE[k2 - 1], (Double[])PAGE[k3 - 1]);
                    break;
                    case "vshow":
                        vshow((String)PAGE[k - 1], (Double)PAGE[k2 - 1], (Int32)PAGE[k3 - 1], (Double)PAGE[k4 - 1]);
                    break;
                    case "vGrid":
                        vGrid((Double[])PAGE[k - 1], (Double)PAGE[k2 - 1], (Double)PAGE[k3 - 1]);
                    break;
                    case "wedge":
                        wedge((Double)PAGE[k - 1], (Double)PAGE[k2 - 1], (Double)PAGE[k3 - 1], (Double)PAGE[k4 - 1], (Double)PAGE[k5 - 1], (Boolean)PAGE[k6 - 1]);
                    break;
                    case "Box":
                        Box((Double[])PAGE[k - 1]);
                    break;
                    case "Flowbox":
                        Flowbox((Double[])PAGE[k - 1], (Double)PAGE[k2 - 1], (Boolean)PAGE[k3 - 1]);
                    break;
                    case "M":
                    case "moveto":
                        M((Double[])PAGE[k - 1]);
                    break;
                    case "HTMClear":
                        HTMClear();
                    break;
                    case "HTMWidth":
                        HTMWidth((String)PAGE[k - 1]);
                    break;
                    case "HTMAlign":
                        HTMAlign((Double)PAGE[k - 1]);
                    break;
                    default:
                        Log("*** ScanPS found an unknown token {" + txt + "} with token counter = " + tname.ToString());
                    break;
                }
                j += tname;
            }
        }
        trailer();
    }

    /// <summary>Split ATTR into attribute rules of NAME="VALUE". The VALUE is NOT de-xmlified.</summary>
    internal static String[,] SplitAttributes(String attr) {
        Boolean[] m;
        int prefix;
        String @params;
        m = SharpArrays.Not(SharpArrays.MemberOf(attr, "\n\r\t"));
        attr = SharpArrays.Expand(m, SharpArrays.Compress(m, attr));
        String @param;
        String[,] result = SharpArrays.Reshape(new int[] {0, 2}, new String[] {"prop", "value"});
        do {
            attr = SharpArrays.Drop(SharpArrays.PlusReduce(SharpArrays.AndScan(SharpArrays.EQ(' ', attr))), attr);
            prefix = SharpArrays.IndexOf(attr, '=');
            @param = lc(SharpArrays.Without(SharpArrays.Take(prefix - 1, attr), ' '));
            attr = SharpArrays.Drop(prefix, attr);
            attr = SharpArrays.Drop(1, SharpArrays.Drop(SharpArrays.PlusReduce(SharpArrays.AndScan(SharpArrays.EQ(' ', attr))), attr));
            prefix = SharpArrays.IndexOf(attr, '"');
            @params = SharpArrays.Take(prefix - 1, attr);
            attr = SharpArrays.Drop(prefix, attr);
            result = SharpArrays.JoinFirst(result, new String[] {@param, @params});
        } while (SharpArrays.EQ(0, SharpArrays.IsEmpty(SharpArrays.Without(attr, "/ "))));
        return result;
    }

    internal static String BoolText(Boolean flag) {
        String result;
        if (flag)
            result = "true";
        else
            result = "false";
        return result;
    }

    private void bitmap(Bitmap bmp, String file, String uri, Double[] ps, Boolean photo) {
        cat("<bitmap file=\"" + file + "\" uri=\"" + uri + "\" bbx=\"" + FormatDoubles(ps) + "\" photo=\"" + photo.ToString() + "\" />");
    }

    private void cat(String tv) {
        this.XML.Append(tv + this.lf);
    }

    private String cfmt(Color clr) {
        return ColorTranslator.ToHtml(clr);
    }

    private void circle(Double X, Double Y, Double R) {
        cat("<circle x=\"" + FormatNumber(X) + "\" y=\"" + FormatNumber(Y) + "\" r=\"" + FormatNumber(R) + "\" />");
    }

    private void closepath() {
        cat("<closepath />");
    }

    private void comment(String txt) {
        cat("<comment text=\"" + SafeXML(txt) + "\" />");
    }

    private void cshow(String txt) {
        cat("<cshow text=\"" + SafeXML(txt) + "\" />");
    }

    private void curveto(Double[] bez) {
        cat("<curveto path=\"" + FormatDoubles(bez) + "\" />");
    }

    private String doBookmarks(ArrayList PAGE) {
        int[] i, ptr;
        Boolean[] f;
        String result = "";
        String[] rc = (String[])PAGE[21];
        if (!(SharpArrays.IsEmpty(rc))) {
            i = (Int32[])PAGE[22];
            f = (Boolean[])PAGE[23];
            ptr = (Int32[])PAGE[24];
            String[] xyz = (String[])PAGE[25];
            result = result + this.lf + this.lf + " bookmark=\"" + listfmt(rc) + '"';
            result = result + this.lf + "  bookmarklevel=\"" + FormatInts(i) + '"';
            result = result + this.lf + "  bookmarkpage=\"" + FormatInts(ptr) + '"';
            result = result + this.lf + "  bookmarkxyz=\"" + listfmt(xyz) + '"';
        }
        return result;
    }

    private String doElements(ArrayList PAGE) {
        int[] i;
        int[] j;
        int[] k;
        int[] ii;
        Double[][] @params;
        Pen[] pen;
        String[] abc;
        String[] nibdef;
        Image[] img;
        Brush[] fill;
        String result = "";
        i = (Int32[])PAGE[10];
        if (!(SharpArrays.IsEmpty(i))) {
            @params = (Double[][])PAGE[11];
            pen = (Pen[])PAGE[12];
            result = result + lf + "  dashid=\"" + FormatInts(i) + '"' + lf + "   dashdef=\"" + listfmt(fmtEach(@params)) + "\" ";
        }
        j = (Int32[])PAGE[13];
        if (!(SharpArrays.IsEmpty(j))) {
            abc = (String[])PAGE[14];
            img = (Image[])PAGE[15];
            result = result + lf + "  markid=\"" + FormatInts(j) + '"' + lf + "   markdef=\"" + listfmt(abc) + "\" ";
        }
        k = (Int32[])PAGE[16];
        if (!(SharpArrays.IsEmpty(k))) {
            nibdef = (String[])PAGE[17];
            result = result + lf + "  nibid=\"" + FormatInts(k) + '"' + lf + "   nibdef=\"" + listfmt(nibdef) + "\" ";
        }
        ii = (Int32[])PAGE[18];
        if (!(SharpArrays.IsEmpty(ii))) {
            abc = (String[])PAGE[19];
            fill = (Brush[])PAGE[20];
            result = result + lf + "  tileid=\"" + FormatInts(ii) + '"' + lf + "   tileurl=\"" + listfmt(abc) + "\" ";
        }
        return result;
    }

    private String[] fmtEach(Double[][] @myrarg) {
        String[] result = new String[@myrarg.Length];
        for (int @idx = 0; @idx < @myrarg.Length; @idx++)
            result[@idx] = FormatDoubles(@myrarg[@idx]);
        return result;
    }

    private String doFontTables(ArrayList PAGE) {
        int[] fid;
        int[] fminx;
        int[] fstyle;
        int[] fdecor;
        String[] fname;
        String[] fps;
        String result = "";
        fid = (Int32[])PAGE[4];
        if (!(SharpArrays.IsEmpty(fid))) {
            fminx = (Int32[])PAGE[5];
            fname = (String[])PAGE[6];
            fstyle = (Int32[])PAGE[7];
            fdecor = (Int32[])PAGE[8];
            fps = (String[])PAGE[9];
            result = result + lf + "  fid=\"" + FormatInts(fid) + '"';
            result = result + lf + "   fminx=\"" + FormatInts(fminx) + '"';
            result = result + lf + "   fontname=\"" + listfmt(fname) + '"';
            result = result + lf + "   fontstyle=\"" + FormatInts(fstyle) + '"';
            result = result + lf + "   fontdecor=\"" + FormatInts(fdecor) + '"';
            result = result + lf + "   fontps=\"" + listfmt(fps) + '"';
        }
        return result;
    }

    private String doHandlers(ArrayList PAGE) {
        int[][] rcv;
        int[][] hrc;
        int[][] trc;
        int[][] rrc;
        int[][] datarc;
        String[] omega;
        String[][] palpha;
        String[] hrefomega;
        String[][] hrefpalpha;
        String[] tipomega;
        String[][] tippalpha;
        String[] romega;
        String[][] rpalpha;
        String[] dataomega;
        String[][] datapalpha;
        String[][] jspval;
        String result = "";
        omega = (String[])PAGE[26];
        if (!(SharpArrays.IsEmpty(omega))) {
            rcv = (Int32[][])PAGE[27];
            palpha = (String[][])PAGE[28];
            result = result + lf + "  hintkey=\"" + listfmt(omega) + '"';
            result = result + lf + "   hintrc=\"" + listfmt(fmtEach(rcv)) + '"';
            result = result + lf + "   hint=\"" + hintfmt(palpha) + '"';
        }
        hrefomega = (String[])PAGE[29];
        if (!(SharpArrays.IsEmpty(hrefomega))) {
            hrc = (Int32[][])PAGE[30];
            hrefpalpha = (String[][])PAGE[31];
            result = result + lf + "  hrefkey=\"" + listfmt(hrefomega) + '"';
            result = result + lf + "   hrefrc=\"" + listfmt(fmtEach(hrc)) + '"';
            result = result + lf + "   href=\"" + hintfmt(hrefpalpha) + '"';
        }
        tipomega = (String[])PAGE[32];
        if (!(SharpArrays.IsEmpty(tipomega))) {
            trc = (Int32[][])PAGE[33];
            tippalpha = (String[][])PAGE[34];
            result = result + lf + "  tipkey=\"" + listfmt(tipomega) + '"';
            result = result + lf + "   tiprc=\"" + listfmt(fmtEach(trc)) + '"';
            result = result + lf + "   tip=\"" + hintfmt(tippalpha) + '"';
        }
        romega = (String[])PAGE[35];
        if (!(SharpArrays.IsEmpty(romega))) {
            rrc = (Int32[][])PAGE[36];
            rpalpha = (String[][])PAGE[37];
            jspval = (String[][])PAGE[38];
            result = result + lf + "  jskey=\"" + listfmt(romega) + '"';
            result = result + lf + "   jsrc=\"" + listfmt(fmtEach(rrc)) + '"';
            result = result + lf + "   jsprp=\"" + hintfmt(rpalpha) + '"';
            result = result + lf + "   jsval=\"" + hintfmt(jspval) + '"';
        }
        dataomega = (String[])PAGE[46];
        if (!(SharpArrays.IsEmpty(dataomega))) {
            datarc = (Int32[][])PAGE[47];
            datapalpha = (String[][])PAGE[48];
            result = result + lf + "  datakey=\"" + listfmt(dataomega) + '"';
            result = result + lf + "   datarc=\"" + listfmt(fmtEach(datarc)) + '"';
            result = result + lf + "   data=\"" + hintfmt(datapalpha) + '"';
        }
        return result;
    }

    private String[] fmtEach(Int32[][] @myrarg) {
        String[] result = new String[@myrarg.Length];
        for (int @idx = 0; @idx < @myrarg.Length; @idx++)
            result[@idx] = FormatInts(@myrarg[@idx]);
        return result;
    }

    private String doIncludes(ArrayList PAGE) {
        String ra;
        String rb;
        String result = "";
        ra = (String)PAGE[39];
        rb = (String)PAGE[40];
        if (!(SharpArrays.IsEmpty(ra)))
            result = result + lf + "  include=\"" + SafeXML(ra) + '"';
        if (!(SharpArrays.IsEmpty(rb)))
            result = result + lf + "  include=\"" + SafeXML(rb) + '"';
        return result;
    }

    private String doMetrics(ArrayList PAGE) {
        int[] dash;
        int[][] mark;
        String[] img;
        String result = "";
        dash = (Int32[])PAGE[41];
        mark = (Int32[][])PAGE[42];
        img = (String[])PAGE[43];
        return result;
    }

    private void endseries() {
        cat("<endseries />");
    }

    private String fixparens(String txt) {
        Boolean[] w;
        int[] p;
        char[] v = SharpArrays.Ravel(txt);
        w = SharpArrays.MemberOf(v, SharpArrays.Ravel("()\\"));
        if (SharpArrays.OrReduce(w)) {
            v = SharpArrays.Compress(SharpArrays.Plus(1, w), v);
            p = SharpArrays.Where(w, w.Length);
            p = SharpArrays.Plus(p, SharpArrays.Minus(SharpArrays.Range(p.Length), 1));
            VectorAmend(v, p, '\\');
            txt = SharpArrays.Format(v);
        }
        return '(' + txt + ')';
    }

    private String flat(String[] sv) {
        return listfmt(fixparensEach(sv));
    }

    private String[] fixparensEach(String[] @myrarg) {
        String[] result = new String[@myrarg.Length];
        for (int @idx = 0; @idx < @myrarg.Length; @idx++)
            result[@idx] = fixparens(@myrarg[@idx]);
        return result;
    }

    internal static String FormatNumber(Double nv) {
        return nv.ToString() ;
    }

    internal static String FormatInts(int[] nv) {
        return SharpArrays.Format(nv);
    }

    internal static String FormatDoubles(Double[] nv) {
        return SharpArrays.Format(nv);
    }

    private void grestore() {
        cat("<grestore />");
    }

    private void gsave() {
        cat("<gsave />");
    }

    private void hGrid(Double[] grid, Double x1, Double x2) {
        cat("<hGrid grid=\"" + FormatDoubles(grid) + "\" x1=\"" + FormatNumber(x1) + "\" x2=\"" + FormatNumber(x2) + "\" />");
    }

    private void header(ArrayList PAGE, int pagect) {
        cat("<?xml version=\"1.0\" standalone=\"yes\"?>");
        cat("<!DOCTYPE garvirel>");
        cat("<document xmlns=\"http://www.plotdocs.example/2015/xml\"");
    }

    private String hintfmt(String[][] svv) {
        String[] omega = EnlistEach(hintfmt_d1Each(svv));
        return SafeXML(listfmt(omega));
    }

    private String[] hintfmt_d1(String[] omega) {
        return fixparensEach(omega);
    }

    private String[][] hintfmt_d1Each(String[][] @myrarg) {
        String[][] result = new String[@myrarg.Length][];
        for (int @idx = 0; @idx < @myrarg.Length; @idx++)
            result[@idx] = hintfmt_d1(@myrarg[@idx]);
        return result;
    }

    private String[] EnlistEach(String[][] @myrarg) {
        String[] result = new String[@myrarg.Length]; 
        for (int @idx = 0; @idx < @myrarg.Length; @idx++)
            result[@idx] = SharpArrays.Enlist(@myrarg[@idx]);
        return result;
    }

    private void initpage(int cpg) {
        cat("<initpage cpg=\"" + FormatNumber((Double)cpg) + "\" />");
    }

    private void javaprologue(String[] script) {
        String txt = flat(script);
        cat("<javaprologue script=\"" + SafeXML(txt) + "\" />");
    }

    private static string lc(String v) {
        return v.ToLower();
    }

    private void lineto(Double[] xy) {
        L(xy);
    }

    internal static String listfmt(String[] sv) {
        return SafeXML(SharpArrays.Drop(1, SharpArrays.Enlist(JoinEach(',', sv))));
    }

    private static String[] JoinEach(char mylarg, String[] @myrarg) {
        String[] result = new String[@myrarg.Length];
        for (int @idx = 0; @idx < @myrarg.Length; @idx++)
            result[@idx] = SharpArrays.Join(mylarg, @myrarg[@idx]);
        return result;
    }

    private void logseries(Boolean flag) {
        cat("<logseries on=\"" + BoolText(flag) + "\" />");
    }

    private void metafile(String file) {
        cat("<metafile file=\"" + file + "\" />");
    }

    private void moveto(Double[] xy) {
        M(xy);
    }

    private void multibox(String key, Int32 objtype, Double[,] bbox) {
        cat("<multibox key=\"" + SafeXML(key) + "\" type=\"" + FormatNumber(objtype) + "\" bbox=\"" + FormatDoubles(SharpArrays.Ravel(bbox)) + "\" />");
    }

    private void newpath() {
        cat("<newpath />");
    }

    private void pB(Double[,] xyxy) {
        cat("<pB xym=\"" + FormatDoubles(SharpArrays.Ravel(xyxy)) + "\" />");
    }

    private void pL(Double[,] xym) {
        cat("<pL xym=\"" + FormatDoubles(SharpArrays.Ravel(xym)) + "\" />");
    }

    private void pM(Double[,] sxy) {
        cat("<pM xym=\"" + FormatDoubles(SharpArrays.Ravel(sxy)) + "\" />");
    }

    private void pT(Double[,] xyxy) {
        cat("<pT xym=\"" + FormatDoubles(SharpArrays.Ravel(xyxy)) + "\" />");
    }

    private void pTile(Double[,] mat) {
        cat("<pTile xym=\"" + FormatDoubles(SharpArrays.Ravel(mat)) + "\" />");
    }

    private void pshow(String txt, Double align, Int32 blk, Double fs) {
        cat("<pshow text=\"" + SafeXML(txt) + "\" align=\"" + FormatNumber(align) + "\" decor=\"" + FormatNumber(blk) + "\" size=\"" + FormatNumber(fs) + "\" />");
    }

    private void ptxt(String[] txt, Double[,] xy, Double align, Int32 blk, Double fs) {
        cat("<ptxt text=\"" + flat(txt) + "\" xym=\"" + FormatDoubles(SharpArrays.Ravel(xy)) + "\" align=\"" + FormatNumber(align) + "\" decor=\"" + FormatNumber(blk) + "\" size=\"" + FormatNumber(fs) + "\" />");
    }

    private void rL(Double[] xy) {
        cat("<rlineto xy=\"" + FormatDoubles(xy) + "\" />");
    }

    private void rM(Double[] xy) {
        rmoveto(xy);
    }

    private void rlineto(Double[] xy) {
        rL(xy);
    }

    private void rmoveto(Double[] xy) {
        cat("<rmoveto xy=\"" + FormatDoubles(xy) + "\" />");
    }

    private void rotate(Double X) {
        cat("<rotate angle=\"" + FormatNumber(X) + "\" />");
    }

    private void rshow(String TXT) {
        cat("<rshow text=\"" + SafeXML(TXT) + "\" />");
    }

    private void scale(Double[] xy) {
        cat("<scale xy=\"" + FormatDoubles(xy) + "\" />");
    }

    private void setbackground(int pat, Color clr) {
        cat("<setbackground pattern=\"" + FormatNumber(pat) + "\" colour=\"" + cfmt(clr) + "\" />");
    }

    private void setclipoff() {
        cat("<setclipoff />");
    }

    private void setcliprect(Double[] xyxy) {
        cat("<cliprect xyxy=\"" + FormatDoubles(xyxy) + "\" />");
    }

    private void setcolour(Color clr) {
        cat("<setcolour colour=\"" + cfmt(clr) + "\" />");
    }

    private void setcrisp(Boolean iscrisp) {
        cat("<setcrisp on=\"" + BoolText(iscrisp) + "\" />");
    }

    private void seteffect(int[] ids) {
        cat("<seteffect ids=\"" + FormatInts(ids) + "\" />");
    }

    private void sethtmparser(Boolean sw) {
        cat("<sethtmparser on=\"" + sw.ToString() + "\" />");
    }

    private void setlinestyle(Int32 style) {
        cat("<setlinestyle line=\"" + style.ToString() + "\" />");
    }

    private void setlinewidth(Double width) {
        cat("<setlinewidth width=\"" + FormatNumber(width) + "\" />");
    }

    private void setmarker(Int32 type, Boolean halo) {
        cat("<setmarker marker=\"" + type.ToString() + "\" halo=\"" + BoolText(halo) + "\" />");
    }

    private void setmediabox(int[] papersize) {
        cat("<setmediabox papersize=\"" + FormatInts(papersize) + "\" />");
    }

    private void setpattern(Int32 patn) {
        cat("<setpattern pattern=\"" + patn.ToString() + "\" />");
    }

    private void setpencolour(Color clr) {
        cat("<setpencolour colour=\"" + cfmt(clr) + "\" />");
    }

    private void setseries(String key, Int32 type, Int32 shape, Int32 lineflag, Int32 markerflag) {
        cat("<setseries key=\"" + SafeXML(key) + "\" type=\"" + FormatNumber(type) + "\" shape=\"" + FormatNumber(shape) + "\" lines=\"" + FormatNumber(lineflag) + "\" markers=\"" + FormatNumber(markerflag) + "\" />");
    }

    private void setshadow(Double x, Double y, Double opaq) {
        cat("<setshadow x=\"" + FormatNumber(x) + "\" y=\"" + FormatNumber(y) + "\" opacity=\"" + FormatNumber(opaq) + "\" />");
    }

    private void setsquare(Boolean issquare) {
        cat("<setsquare on=\"" + BoolText(issquare) + "\" />");
    }

    private void settext(Color clr, Double fsz, int fid) {
        cat("<settext colour=\"" + cfmt(clr) + "\" size=\"" + FormatNumber(fsz) + "\" fontid=\"" + FormatNumber(fid) + "\" />");
    }

    private void shade() {
        cat("<shade />");
    }

    private void show(String txt) {
        cat("<show text=\"" + SafeXML(txt) + "\" />");
    }

    private void show3D(String txt, int va, int ha, Double rtn, Double fs) {
        cat("<show3D text=\"" + SafeXML(txt) + "\" valign=\"" + FormatNumber((Double)va) + "\" align=\"" + FormatNumber((Double)ha) + "\" angle=\"" + FormatNumber(rtn) + "\" size=\"" + FormatNumber(fs) + "\" />");
    }

    private void showpage() {
        cat("<showpage />");
    }

    private void stroke() {
        cat("<stroke />");
    }

    private void trailer() {
        cat("</pagedescription>");
        cat("</document>");
    }

    private void translate(Double[] xy) {
        cat("<translate xy=\"" + FormatDoubles(xy) + "\" />");
    }

    private void understone(String key, Int32 objtype, Double[] bbox) {
        cat("<understone key=\"" + SafeXML(key) + "\" type=\"" + FormatNumber(objtype) + "\" bbx=\"" + FormatDoubles(bbox) + "\" />");
    }

    private void vGrid(Double[] grid, Double y1, Double y2) {
        cat("<vGrid grid=\"" + FormatDoubles(grid) + "\" y1=\"" + FormatNumber(y1) + "\" y2=\"" + FormatNumber(y2) + "\" />");
    }

    private void vshow(String txt, Double align, Int32 blk, Double fs) {
        cat("<vshow text=\"" + SafeXML(txt) + "\" align=\"" + align.ToString() + "\" decor=\"" + FormatNumber(blk) + "\" size=\"" + FormatNumber(fs) + "\" />");
    }

    private void wedge(Double x, Double y, Double r, Double from, Double to, Boolean edgeflag) {
        cat("<wedge x=\"" + FormatNumber(x) + "\" y=\"" + FormatNumber(y) + "\" r=\"" + FormatNumber(r) + "\" from=\"" + FormatNumber(from) + "\" to=\"" + FormatNumber(to) + "\" edge=\"" + BoolText(edgeflag) + "\" />");
    }

    public PostScriptXmlWriter() {
        InitGlobals();
    }

    private static String _ssr(String str, String s1, String s2) {
        str = str.Replace(s1, s2);
        return str;
    }

    public string Version {
        get {
            return GetVersion();
        }
    }
}

}
