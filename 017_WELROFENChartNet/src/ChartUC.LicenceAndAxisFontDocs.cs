/*
 * Makes the chart control usable from APL's ⎕wi over COM, and reports where the control is
 * registered. The explicit IProvideClassInfo and IChartUC members forward to the class's own
 * helpers: EmbedIn and Move go to EmbedIn and MoveTo, and Destroy goes to Dispose. RegisteredDll
 * reads the COM registration of ChartUC's class id from the registry, and both RegisterFolder and
 * the About box build on that result. The licence methods return fixed answers. Each method named
 * after a property or method plus "Doc" returns that member's help text, passed through
 * Extensions.ConvertAPLChars.
 */
using System;
using System.Data;
using System.Windows.Forms;

using ZedGraph;
using System.Runtime.InteropServices.ComTypes;

namespace WELROFEN.ChartNet
{
    public partial class ChartUC : EmbeddableUserControl, IChartUC, IProvideClassInfo
    {
        // IProvideClassInfo: COM callers (APL's ⎕wi) find the clsid from the instance
        int IProvideClassInfo.GetClassInfo(out ITypeInfo typeInfo)
        {
            // Hands the work to ComClassInfo for the ChartUC type itself, and its int result goes
            // back to the COM caller unchanged.
            return ComClassInfo.GetClassInfo(typeof(ChartUC), out typeInfo);
        }

        // ----- IChartUC implementation (used by ⎕wi) ------------------------------------------------

        // ⎕wi passes the parent HWND as an Int32, never as an IntPtr
        void IChartUC.EmbedIn(int parentHwnd, int top, int left, int height, int width)
        {
            // Runs before the embedding, so the WinForms setup is in place by the time the control
            // is given its native parent; About follows the same order.
            WinFormsSetup.Ensure();
            // Widens the Int32 handle into an IntPtr and passes the position and size unchanged to
            // the class's own EmbedIn.
            EmbedIn(new IntPtr(parentHwnd), top, left, height, width);
        }

        /// <summary>
        /// Same argument order as EmbedIn (top, left, height, width), minus the parent handle.
        /// </summary>
        void IChartUC.Move(int top, int left, int height, int width)
        {
            // Forwards with no checks, so any range rules on the rectangle are those of MoveTo.
            MoveTo(top, left, height, width);
        }

        /// <summary>
        /// Can be called more than once: after the first call the control is disposed, and later
        /// calls do nothing.
        /// </summary>
        void IChartUC.Destroy()
        {
            // The IsDisposed guard keeps a repeated Destroy from running Dispose again on a
            // control that is already gone.
            if (!this.IsDisposed)
            {
                // After this the COM caller must not use the instance again; none of the IChartUC
                // members here check IsDisposed before they work.
                this.Dispose();
            }
        }

        // --- About box ---------

        public void About()
        {
            // Shows a modal information box with OK as the only and default button, and returns
            // once it is closed.
            WinFormsSetup.Ensure();   // a MessageBox needs the WinForms init too
            // The caption and the first line of the text both come from the simple name of the
            // executing assembly, not from a file path.
            string formName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
            // RegisteredDll gives either "" or a non-empty path, never null, so the Length test
            // below is always safe.
            string where = RegisteredDll;
            // The text is built line by line with "\n": assembly name, Version, a notice line, a
            // blank line, licence lines that include FreeStatus, then the registered path or "(not
            // registered)" when the path is empty.
            System.Windows.Forms.MessageBox.Show(
                formName + "\nVersion " + Version + "\n© Galnobex Consulting" +
                "\n" +
                "\nLicensed to:       free tool" +
                "\n" + FreeStatus +
                "\nRemaining days:    unlimited" +
                "\nRegistered dll:\n" + (where.Length == 0 ? "(not registered)" : where),
                formName,
                System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Information,
                System.Windows.Forms.MessageBoxDefaultButton.Button1,
                // MB_TOPMOST | MB_SETFOREGROUND: no named MessageBoxOptions member holds these
                (System.Windows.Forms.MessageBoxOptions)(0x40000 | 0x10000));
        }

        // --- licensing query (RegisteredDll, RegisterFolder) -----

        // RegisteredDll: the dll the application is running from
        public string RegisteredDll
        {
            // Reads the registry on every access, so the result follows any re-registration
            // without needing a restart.
            get
            {
                // Formats the class GUID with "B", which puts braces around it, and upper-cases it
                // to match how CLSID subkey names appear under HKEY_CLASSES_ROOT.
                string guid = typeof(WELROFEN.ChartNet.ChartUC).GUID.ToString("B").ToUpperInvariant();
                // Opens the InprocServer32 subkey read-only; if the class is not registered the
                // key is null, and the using statement then has nothing to dispose.
                using (var key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID\\" + guid + "\\InprocServer32"))
                {
                    // An empty value name reads the key's default value; the null-conditional
                    // covers a missing key, and "as string" gives null if the value is not a
                    // string.
                    string path = key?.GetValue("") as string;
                    // Both an unregistered class and an empty registration return "", which
                    // callers treat as "not registered".
                    if (string.IsNullOrEmpty(path)) return "";
                    // CoreCLR's shallow managed comhost (*.comhost.dll) is a COM discovery stub, not an assembly:
                    // the real dll sits beside it under the same name.
                    if (path.EndsWith(".comhost.dll", StringComparison.OrdinalIgnoreCase))
                        path = path.Substring(0, path.Length - ".comhost.dll".Length) + ".dll";
                    // For example, a registered path ending in "\Chart.comhost.dll" loses its
                    // 12-character ".comhost.dll" suffix and comes back as "...\Chart.dll"; any
                    // other path is returned as found.
                    return path;
                }
            }
        }

        // the folder of RegisteredDll, with its trailing backslash
        public string RegisterFolder
        {
            // Derived each time from RegisteredDll, so it costs one registry read.
            get
            {
                // Never null here, so LastIndexOf below cannot throw.
                string p = RegisteredDll;
                // Looks for the last backslash only; a path that uses forward slashes alone is
                // treated as having no folder.
                int i = p.LastIndexOf('\\');
                // For "C:\Tools\Chart.dll" the last backslash is at index 8, so Substring(0, 9)
                // returns "C:\Tools\". An empty path, or one with no backslash, returns "".
                return i < 0 ? "" : p.Substring(0, i + 1);
            }
        }

        // the ⎕wi licence methods exist for compatibility: any key is accepted
        public string Activate(string key) { return "OK"; }
        /// <summary>
        /// Returns the same FreeStatus text that the About box shows, so the two always agree.
        /// </summary>
        public string Status() { return FreeStatus; }
        /// <summary>
        /// A constant, not computed from any date; callers that count down will always see the same
        /// number.
        /// </summary>
        public int DaysRemaining() { return 36500; }   // 100 years: far beyond the horizon of this module
        /// <summary>
        /// An empty licensee, unlike the About box, which prints its own fixed line for this.
        /// </summary>
        public string Licensee() { return ""; }
        /// <summary>
        /// Always true, whether or not Activate was called.
        /// </summary>
        public bool IsLicensed() { return true; }
        /// <summary>
        /// Always empty; nothing here reads machine data.
        /// </summary>
        public string MachineCode() { return ""; }
        /// <summary>
        /// Each Doc method below follows one layout: a one-line purpose, the Syntax for the 'cc'
        /// handle and the starred 'ff.cc' form, the argument's meaning, an optional Note, an
        /// Example session and a See Also list. Lines are joined with CRLF, and the literal is
        /// passed through Extensions.ConvertAPLChars before it is returned. This one's Note says to
        /// set the property before xData or to call XRedraw after it.
        /// </summary>
        public string UseY2AxisDoc() { return Extensions.ConvertAPLChars("The xUseY2Axis property lets you get or set whether the curves are drawn against a second\r\nY-Axis, on the right of the chart\r\n\r\nSyntax:    useY2←'cc'⎕wi'xUseY2Axis'\r\n           'cc'⎕wi'xUseY2Axis'useY2\r\nor:        useY2←'ff.cc'⎕wi'*xUseY2Axis'\r\n           'ff.cc'⎕wi'*xUseY2Axis'useY2\r\n\r\nuseY2:     a boolean scalar: 1 = the second Y-Axis (Y2) is shown and used, 0 = not used (the\r\n           default)\r\n\r\nNote:      set it before xData, or call XRedraw after it\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xUseY2Axis'1\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xUseY2Axis'\r\n1\r\n\r\nSee Also:\r\n    Y2AxisTitle\r\n    Y2Min\r\n    Y2Max\r\n"); }
        /// <summary>
        /// Help for the X-Axis label format. The getter line in its example shows the value read
        /// back after the set.
        /// </summary>
        public string XAxisFormatDoc() { return Extensions.ConvertAPLChars("The xXAxisFormat property lets you get or set the .NET format string used to draw the\r\nX-Axis labels\r\n\r\nSyntax:    format←'cc'⎕wi'xXAxisFormat'\r\n           'cc'⎕wi'xXAxisFormat'format\r\nor:        format←'ff.cc'⎕wi'*xXAxisFormat'\r\n           'ff.cc'⎕wi'*xXAxisFormat'format\r\n\r\nformat:    a .NET numeric format string, i.e. '0.0', '#,##0', 'f1' (the default is 'f1')\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xXAxisFormat' '0.0'\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xXAxisFormat'\r\n0.0\r\n\r\nSee Also:\r\n    XAxisTitle\r\n"); }
        /// <summary>
        /// Help for the X-Axis label font. It documents the nested font vector: name, size, style
        /// (summed flags up to 7) and an RGB colour, or a bare font name.
        /// </summary>
        public string XAxisLabelsFontDoc() { return Extensions.ConvertAPLChars("The xXAxisLabelsFont property lets you get or set the font of the X-Axis labels\r\n\r\nSyntax:    font←'cc'⎕wi'xXAxisLabelsFont'\r\n           'cc'⎕wi'xXAxisLabelsFont'font\r\nor:        font←'ff.cc'⎕wi'*xXAxisLabelsFont'\r\n           'ff.cc'⎕wi'*xXAxisLabelsFont'font\r\n\r\nfont:      a nested vector: 'fontName' size style (R G B color), or just a font name;\r\n           style: 0=normal 1=bold 2=italic 3=bold italic 4=underline (sums up to 7)\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xXAxisLabelsFont'('Arial'10 0(0 0 0))\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xXAxisLabelsFont'\r\n\r\nSee Also:\r\n    XAxisTitleFont\r\n"); }
        /// <summary>
        /// Help for automatic magnitude scaling on the X-Axis, where 1 turns it on and 0 shows
        /// values in full.
        /// </summary>
        public string XAxisMagAutoDoc() { return Extensions.ConvertAPLChars("The xXAxisMagAuto property lets you get or set whether the X-Axis shows its values divided\r\nby a power of 10 (a magnitude) when they are large\r\n\r\nSyntax:    magAuto←'cc'⎕wi'xXAxisMagAuto'\r\n           'cc'⎕wi'xXAxisMagAuto'magAuto\r\nor:        magAuto←'ff.cc'⎕wi'*xXAxisMagAuto'\r\n           'ff.cc'⎕wi'*xXAxisMagAuto'magAuto\r\n\r\nmagAuto:   a boolean scalar: 1 = automatic magnitude, 0 = the values are shown in full\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xXAxisMagAuto'1\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xXAxisMagAuto'\r\n1\r\n\r\nSee Also:\r\n    MagAuto\r\n"); }
        /// <summary>
        /// Help for the X-Axis title font. The example sets xXAxisTitle first so there is a title
        /// to style.
        /// </summary>
        public string XAxisTitleFontDoc() { return Extensions.ConvertAPLChars("The xXAxisTitleFont property lets you get or set the font of the X-Axis title\r\n\r\nSyntax:    font←'cc'⎕wi'xXAxisTitleFont'\r\n           'cc'⎕wi'xXAxisTitleFont'font\r\nor:        font←'ff.cc'⎕wi'*xXAxisTitleFont'\r\n           'ff.cc'⎕wi'*xXAxisTitleFont'font\r\n\r\nfont:      a nested vector: 'fontName' size style (R G B color), or just a font name;\r\n           style: 0=normal 1=bold 2=italic 3=bold italic 4=underline (sums up to 7)\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xXAxisTitle' 'Months'\r\n      'cc'⎕wi'xXAxisTitleFont'('Arial'12 1(0 0 128))\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xXAxisTitleFont'\r\n\r\nSee Also:\r\n    XAxisTitle\r\n"); }
        /// <summary>
        /// Help for the Y-Axis label format, laid out like the X-Axis text but with '0' as the
        /// example value.
        /// </summary>
        public string YAxisFormatDoc() { return Extensions.ConvertAPLChars("The xYAxisFormat property lets you get or set the .NET format string used to draw the\r\nY-Axis labels\r\n\r\nSyntax:    format←'cc'⎕wi'xYAxisFormat'\r\n           'cc'⎕wi'xYAxisFormat'format\r\nor:        format←'ff.cc'⎕wi'*xYAxisFormat'\r\n           'ff.cc'⎕wi'*xYAxisFormat'format\r\n\r\nformat:    a .NET numeric format string, i.e. '0.0', '#,##0', 'f1' (the default is 'f1')\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xYAxisFormat' '0'\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xYAxisFormat'\r\n0\r\n\r\nSee Also:\r\n    YAxisTitle\r\n"); }
        /// <summary>
        /// Help for the Y-Axis label font. It uses the same font-vector description as the other
        /// font texts, so a change to the font parser should be reflected in all six of them.
        /// </summary>
        public string YAxisLabelsFontDoc() { return Extensions.ConvertAPLChars("The xYAxisLabelsFont property lets you get or set the font of the Y-Axis labels\r\n\r\nSyntax:    font←'cc'⎕wi'xYAxisLabelsFont'\r\n           'cc'⎕wi'xYAxisLabelsFont'font\r\nor:        font←'ff.cc'⎕wi'*xYAxisLabelsFont'\r\n           'ff.cc'⎕wi'*xYAxisLabelsFont'font\r\n\r\nfont:      a nested vector: 'fontName' size style (R G B color), or just a font name;\r\n           style: 0=normal 1=bold 2=italic 3=bold italic 4=underline (sums up to 7)\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xYAxisLabelsFont'('Arial'10 0(0 0 0))\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xYAxisLabelsFont'\r\n\r\nSee Also:\r\n    YAxisTitleFont\r\n"); }
        /// <summary>
        /// Help for automatic magnitude scaling on the Y-Axis; the same text as the X-Axis one with
        /// the axis name swapped.
        /// </summary>
        public string YAxisMagAutoDoc() { return Extensions.ConvertAPLChars("The xYAxisMagAuto property lets you get or set whether the Y-Axis shows its values divided\r\nby a power of 10 (a magnitude) when they are large\r\n\r\nSyntax:    magAuto←'cc'⎕wi'xYAxisMagAuto'\r\n           'cc'⎕wi'xYAxisMagAuto'magAuto\r\nor:        magAuto←'ff.cc'⎕wi'*xYAxisMagAuto'\r\n           'ff.cc'⎕wi'*xYAxisMagAuto'magAuto\r\n\r\nmagAuto:   a boolean scalar: 1 = automatic magnitude, 0 = the values are shown in full\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xYAxisMagAuto'1\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xYAxisMagAuto'\r\n1\r\n\r\nSee Also:\r\n    MagAuto\r\n"); }
        /// <summary>
        /// Help for the Y-Axis title font. The example sets xYAxisTitle before the font.
        /// </summary>
        public string YAxisTitleFontDoc() { return Extensions.ConvertAPLChars("The xYAxisTitleFont property lets you get or set the font of the Y-Axis title\r\n\r\nSyntax:    font←'cc'⎕wi'xYAxisTitleFont'\r\n           'cc'⎕wi'xYAxisTitleFont'font\r\nor:        font←'ff.cc'⎕wi'*xYAxisTitleFont'\r\n           'ff.cc'⎕wi'*xYAxisTitleFont'font\r\n\r\nfont:      a nested vector: 'fontName' size style (R G B color), or just a font name;\r\n           style: 0=normal 1=bold 2=italic 3=bold italic 4=underline (sums up to 7)\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xYAxisTitle' 'Sales'\r\n      'cc'⎕wi'xYAxisTitleFont'('Arial'12 1(0 0 128))\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xYAxisTitleFont'\r\n\r\nSee Also:\r\n    YAxisTitle\r\n"); }
        /// <summary>
        /// Help for the Y2-Axis label format. Like every Y2 example here, it turns on xUseY2Axis
        /// before touching the Y2 settings.
        /// </summary>
        public string Y2AxisFormatDoc() { return Extensions.ConvertAPLChars("The xY2AxisFormat property lets you get or set the .NET format string used to draw the\r\nY2-Axis labels\r\n\r\nSyntax:    format←'cc'⎕wi'xY2AxisFormat'\r\n           'cc'⎕wi'xY2AxisFormat'format\r\nor:        format←'ff.cc'⎕wi'*xY2AxisFormat'\r\n           'ff.cc'⎕wi'*xY2AxisFormat'format\r\n\r\nformat:    a .NET numeric format string, i.e. '0.0', '#,##0', 'f1' (the default is 'f1')\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xUseY2Axis'1\r\n      'cc'⎕wi'xY2AxisFormat' '0.0'\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xY2AxisFormat'\r\n0.0\r\n\r\nSee Also:\r\n    Y2AxisTitle\r\n"); }
        /// <summary>
        /// Help for the Y2-Axis label font, using the shared font-vector description.
        /// </summary>
        public string Y2AxisLabelsFontDoc() { return Extensions.ConvertAPLChars("The xY2AxisLabelsFont property lets you get or set the font of the Y2-Axis labels\r\n\r\nSyntax:    font←'cc'⎕wi'xY2AxisLabelsFont'\r\n           'cc'⎕wi'xY2AxisLabelsFont'font\r\nor:        font←'ff.cc'⎕wi'*xY2AxisLabelsFont'\r\n           'ff.cc'⎕wi'*xY2AxisLabelsFont'font\r\n\r\nfont:      a nested vector: 'fontName' size style (R G B color), or just a font name;\r\n           style: 0=normal 1=bold 2=italic 3=bold italic 4=underline (sums up to 7)\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xUseY2Axis'1\r\n      'cc'⎕wi'xY2AxisLabelsFont'('Arial'10 0(0 0 0))\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xY2AxisLabelsFont'\r\n\r\nSee Also:\r\n    Y2AxisTitleFont\r\n"); }
        /// <summary>
        /// Help for automatic magnitude scaling on the Y2-Axis; its See Also points to MagAuto, as
        /// the X and Y versions do.
        /// </summary>
        public string Y2AxisMagAutoDoc() { return Extensions.ConvertAPLChars("The xY2AxisMagAuto property lets you get or set whether the Y2-Axis shows its values divided\r\nby a power of 10 (a magnitude) when they are large\r\n\r\nSyntax:    magAuto←'cc'⎕wi'xY2AxisMagAuto'\r\n           'cc'⎕wi'xY2AxisMagAuto'magAuto\r\nor:        magAuto←'ff.cc'⎕wi'*xY2AxisMagAuto'\r\n           'ff.cc'⎕wi'*xY2AxisMagAuto'magAuto\r\n\r\nmagAuto:   a boolean scalar: 1 = automatic magnitude, 0 = the values are shown in full\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xUseY2Axis'1\r\n      'cc'⎕wi'xY2AxisMagAuto'1\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xY2AxisMagAuto'\r\n1\r\n\r\nSee Also:\r\n    MagAuto\r\n"); }
        /// <summary>
        /// Help for the Y2-Axis title. It notes that an empty string hides the title, and its See
        /// Also lists both UseY2Axis and Y2AxisTitleFont.
        /// </summary>
        public string Y2AxisTitleDoc() { return Extensions.ConvertAPLChars("The xY2AxisTitle property lets you get or set the title of the second Y-Axis (Y2)\r\n\r\nSyntax:    title←'cc'⎕wi'xY2AxisTitle'\r\n           'cc'⎕wi'xY2AxisTitle'title\r\nor:        title←'ff.cc'⎕wi'*xY2AxisTitle'\r\n           'ff.cc'⎕wi'*xY2AxisTitle'title\r\n\r\ntitle:     a string; an empty string hides the title\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xUseY2Axis'1\r\n      'cc'⎕wi'xY2AxisTitle' 'Rates'\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xY2AxisTitle'\r\nRates\r\n\r\nSee Also:\r\n    UseY2Axis\r\n    Y2AxisTitleFont\r\n"); }
        /// <summary>
        /// Help for the Y2-Axis title font. The example sets xUseY2Axis and xY2AxisTitle before the
        /// font.
        /// </summary>
        public string Y2AxisTitleFontDoc() { return Extensions.ConvertAPLChars("The xY2AxisTitleFont property lets you get or set the font of the Y2-Axis title\r\n\r\nSyntax:    font←'cc'⎕wi'xY2AxisTitleFont'\r\n           'cc'⎕wi'xY2AxisTitleFont'font\r\nor:        font←'ff.cc'⎕wi'*xY2AxisTitleFont'\r\n           'ff.cc'⎕wi'*xY2AxisTitleFont'font\r\n\r\nfont:      a nested vector: 'fontName' size style (R G B color), or just a font name;\r\n           style: 0=normal 1=bold 2=italic 3=bold italic 4=underline (sums up to 7)\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xUseY2Axis'1\r\n      'cc'⎕wi'xY2AxisTitle' 'Rates'\r\n      'cc'⎕wi'xY2AxisTitleFont'('Arial'12 1(0 0 128))\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xY2AxisTitleFont'\r\n\r\nSee Also:\r\n    Y2AxisTitle\r\n"); }
        /// <summary>
        /// Help for the Y2 minor tick step, where 0 means automatic. The example uses 5.
        /// </summary>
        public string Y2MinorStepDoc() { return Extensions.ConvertAPLChars("The xY2MinorStep property lets you get or set the Y2-Axis step between minor tick marks\r\n\r\nSyntax:    step←'cc'⎕wi'xY2MinorStep'\r\n           'cc'⎕wi'xY2MinorStep'step\r\nor:        step←'ff.cc'⎕wi'*xY2MinorStep'\r\n           'ff.cc'⎕wi'*xY2MinorStep'step\r\n\r\nstep:      a number; 0 = automatic (the default)\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xUseY2Axis'1\r\n      'cc'⎕wi'xY2MinorStep'5\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xY2MinorStep'\r\n5\r\n\r\nSee Also:\r\n    YMin\r\n    YMax\r\n"); }
        /// <summary>
        /// Help for the Y2 major tick step, where 0 means automatic. The example uses 20.
        /// </summary>
        public string Y2MajorStepDoc() { return Extensions.ConvertAPLChars("The xY2MajorStep property lets you get or set the Y2-Axis step between major tick marks\r\n\r\nSyntax:    step←'cc'⎕wi'xY2MajorStep'\r\n           'cc'⎕wi'xY2MajorStep'step\r\nor:        step←'ff.cc'⎕wi'*xY2MajorStep'\r\n           'ff.cc'⎕wi'*xY2MajorStep'step\r\n\r\nstep:      a number; 0 = automatic (the default)\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xUseY2Axis'1\r\n      'cc'⎕wi'xY2MajorStep'20\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xY2MajorStep'\r\n20\r\n\r\nSee Also:\r\n    YMin\r\n    YMax\r\n"); }
        /// <summary>
        /// Help for the Y2 maximum. The text names a sentinel value for automatic scaling, and the
        /// example sets 120.
        /// </summary>
        public string Y2MaxDoc() { return Extensions.ConvertAPLChars("The xY2Max property lets you get or set the maximum value of the second Y-Axis (Y2)\r\n\r\nSyntax:    y2max←'cc'⎕wi'xY2Max'\r\n           'cc'⎕wi'xY2Max'y2max\r\nor:        y2max←'ff.cc'⎕wi'*xY2Max'\r\n           'ff.cc'⎕wi'*xY2Max'y2max\r\n\r\ny2max:     a number; ¯999.25 = automatic (the default)\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xUseY2Axis'1\r\n      'cc'⎕wi'xY2Max'120\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xY2Max'\r\n120\r\n\r\nSee Also:\r\n    Y2Min\r\n    UseY2Axis\r\n"); }
        /// <summary>
        /// Help for the Y2 minimum, paired with Y2MaxDoc. The example sets 0.
        /// </summary>
        public string Y2MinDoc() { return Extensions.ConvertAPLChars("The xY2Min property lets you get or set the minimum value of the second Y-Axis (Y2)\r\n\r\nSyntax:    y2min←'cc'⎕wi'xY2Min'\r\n           'cc'⎕wi'xY2Min'y2min\r\nor:        y2min←'ff.cc'⎕wi'*xY2Min'\r\n           'ff.cc'⎕wi'*xY2Min'y2min\r\n\r\ny2min:     a number; ¯999.25 = automatic (the default)\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xUseY2Axis'1\r\n      'cc'⎕wi'xY2Min'0\r\n      'cc'⎕wi'XRedraw'\r\n      'cc'⎕wi'xY2Min'\r\n0\r\n\r\nSee Also:\r\n    Y2Max\r\n    UseY2Axis\r\n"); }
        /// <summary>
        /// Help for XAddText: the text is placed in axis units, with the border given either as a
        /// width or as a width plus border and fill colours. Its Note ties the drawing to XRedraw,
        /// or to xReflect set to 1.
        /// </summary>
        public string AddTextDoc() { return Extensions.ConvertAPLChars("The XAddText method adds a text anywhere on the chart, at a position given in the units of the axes\r\n\r\nSyntax:    'cc'⎕wi'XAddText'text x y border font\r\nor:        'ff.cc'⎕wi'*XAddText'text x y border font\r\n\r\ntext:   the text to draw\r\nx y:    the position of the bottom left corner of the text, in X-Axis and Y-Axis units\r\nborder: the width of the border, or a nested vector: width (R G B border color)(R G B fill color)\r\nfont:   a nested vector: 'fontName' size style (R G B color)\r\n\r\nNote:      the text is drawn at the next XRedraw (or at once when xReflect is 1)\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'XAddText' 'Peak'5 60(1(0 0 0)(255 255 200))('Arial'10 1(0 0 128))\r\n      'cc'⎕wi'XRedraw'\r\n\r\nSee Also:\r\n    Redraw\r\n"); }
        /// <summary>
        /// Help for XGetScalingFactor: 1 at 100% and 1.5 at 150%. Its Note warns that 2D charts
        /// also pop up a message box that must be closed before the call returns.
        /// </summary>
        public string GetScalingFactorDoc() { return Extensions.ConvertAPLChars("The XGetScalingFactor method returns the scaling factor of the screen (1 at 100%, 1.5 at 150%)\r\n\r\nSyntax:    factor←'cc'⎕wi'XGetScalingFactor'\r\nor:        factor←'ff.cc'⎕wi'*XGetScalingFactor'\r\n\r\nNote:      the 2D charts also display the factor in a message box (as in the former\r\n           .NET Framework version): click OK to go on\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'XGetScalingFactor'\r\n1\r\n\r\nSee Also:\r\n    Dpi\r\n"); }
        /// <summary>
        /// Help for XRedraw. Its Note says to call it after changing properties while xReflect is
        /// 0, and See Also points to Reflect and Data.
        /// </summary>
        public string RedrawDoc() { return Extensions.ConvertAPLChars("The XRedraw method draws the chart again with the current data and properties\r\n\r\nSyntax:    'cc'⎕wi'XRedraw'\r\nor:        'ff.cc'⎕wi'*XRedraw'\r\n\r\nNote:      call it after setting properties when xReflect is 0 (the default)\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xData'((⍳10),?10 2⍴100)\r\n      'cc'⎕wi'xTitle' 'My chart'\r\n      'cc'⎕wi'XRedraw'\r\n\r\nSee Also:\r\n    Reflect\r\n    Data\r\n"); }
        /// <summary>
        /// Help for XDispose. Its Note says the object cannot be used afterwards and should be
        /// deleted.
        /// </summary>
        public string DisposeDoc() { return Extensions.ConvertAPLChars("The XDispose method closes the chart and frees the memory it uses\r\n\r\nSyntax:    'cc'⎕wi'XDispose'\r\nor:        'ff.cc'⎕wi'*XDispose'\r\n\r\nNote:      after this method the object can no longer be used: delete it\r\n           (in the former .NET Framework version this method never ended: fixed in version 3.00)\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'XDispose'\r\n\r\nSee Also:\r\n    Close\r\n"); }
        /// <summary>
        /// Help for XShow, with the shortest example of the set; its See Also lists Wait and Close.
        /// </summary>
        public string ShowDoc() { return Extensions.ConvertAPLChars("The XShow method displays the chart\r\n\r\nSyntax:    'cc'⎕wi'XShow'\r\nor:        'ff.cc'⎕wi'*XShow'\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'WELROFEN.ChartNet.ChartUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'XShow'\r\n\r\nSee Also:\r\n    Wait\r\n    Close\r\n"); }
    }
}
