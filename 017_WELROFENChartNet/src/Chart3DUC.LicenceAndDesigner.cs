/*
 * Gives the chart control its surface for APL and COM callers. A set of Doc methods each return a
 * fixed help page for one member, run through ConvertAPLChars. Explicit IChart3DUC members forward
 * embedding, moving and destruction to the control. An About box and two registry properties
 * report where the COM class is registered, and the licence members return fixed values. EmbedIn
 * and About call WinFormsSetup.Ensure before any Windows Forms work. RegisterFolder is derived
 * from RegisteredDll, and About also shows RegisteredDll, so each of them reads the registry
 * afresh on every call.
 */
#pragma warning disable
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using WELROFEN.ChartNet;
using System.Reflection;

namespace WELROFEN.ChartNet
{
    public partial class Chart3DUC : EmbeddableUserControl, IChart3DUC, IProvideClassInfo
    {
        /// <summary>
        /// Help text for XAddFootnote, in the layout the Doc methods share: a description, the 'cc'
        /// and 'ff.cc' call forms, the arguments, and an example built on XEmbedIn, sometimes
        /// followed by an ActiveX-style example and a See also list. The literal holds APL glyphs
        /// such as ⎕ and ←, and it is passed through ConvertAPLChars before it is returned.
        /// </summary>
        public string AddFootnoteDoc()
        {
            return "The XAddFootnote method lets you add a footnote to the chart\r\n\r\nSyntax:   'cc'⎕wi'XAddFootnote'content style font\r\nor:       'ff.cc'⎕wi'*XAddFootnote'content style font\r\n\r\ncontent:  the footnote text (may include ⎕tcnl characters for a mult-line footnote)\r\nstyle:    one or more of the FootnoteStyles (separate styles with a comma)\r\nfont:     a font specification i.e. a nesged vector including:\r\n          - the font name\r\n          - the font size\r\n          - the font style (sum of: 0=normal, 1=bold, 2=italic, 4=underline)\r\n          - the font color (a 3-element RGB integer vector)\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'LC.ChartNet.Chart3DUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xType' 'tower'\r\n      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)\r\n      'cc'⎕wi'XAddFootnote' 'Source: World Bank' 'Right'('Arial'7 0(160 160 160))\r\n      'cc'⎕wi'XRedraw'\r\n\r\nFormer example (ActiveX way):\r\n      FormChartBasic3D''\r\n      note←'Source:',⎕tcnl,'http://data.worldbank.org'\r\n      font←'Arial'7 0(3⍴160)\r\n      style←'Right'\r\n      ⎕wi'*xAddFootnote'note style font\r\n\r\nSee also:\r\n      FootnoteStyle\r\n      FootnoteStyles\r\n".ConvertAPLChars();
        }

        /// <summary>
        /// Help for XAddNote. Unlike a footnote, a note ignores ⎕tcnl and wraps only through its
        /// width argument. Its backColor may carry a FillStyle name after the RGB vector, as the
        /// fill variable in the ActiveX example shows.
        /// </summary>
        public string AddNoteDoc()
        {
            return "The XAddNote method lets you add one or more notes anywhere on the chart\r\n\r\nSyntax:   'cc'⎕wi'XAddNote'content x y angle width style font backColor\r\nor:       'ff.cc'⎕wi'*XAddNote'content x y angle width style font backColor\r\n\r\ncontent:   the note text (⎕tcnl are ignored: use the width argument to force the note to be multi-line)\r\nx:         (double) the note top left corner X position (in terms of the chart X-Axis coordinates)\r\ny:         (double) the note top left corner Y position (in terms of the chart Y-Axis coordinates)\r\nangle:     (double) the note text angle\r\nwidth:     (double) the note width\r\nstyle:     one or more of the NoteStyles  (separate styles with a comma)\r\nfont:      a font specification i.e. a nesged vector including:\r\n           - the font name\r\n           - the font size\r\n           - the font style (sum of: 0=normal, 1=bold, 2=italic, 4=underline)\r\n           - the font color (a 3-element RGB integer vector)\r\nbackColor: the note background color (a 3-element RGB integer vector) optionally followed by a FillStyle specification\r\n           See the FillStyles property for the possible FillStyle values\r\n\r\nRemark:\r\nUse AddNote multiple times to add multiple notes to the chart\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'LC.ChartNet.Chart3DUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xType' 'tower'\r\n      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)\r\n      'cc'⎕wi'XAddNote' 'A note'2 15 0 100'Absolute,Boxed'('Arial'10 0(0 0 0))(255 255 200)\r\n      'cc'⎕wi'XRedraw'\r\n\r\nFormer example (ActiveX way):\r\n      FormChartBasic3D''\r\n      note←'This chart shows a clear relationship between the evolution of Mortality under 5 and the GDP'\r\n      fill←(192 255 255)'GradientBottomRight'\r\n      font←'Arial'7 2(255 0 0)\r\n      style←'Boxed,Shadowed,Percentage'\r\n      z←⎕wi'*XAddNote'note ¯10 14 0 80 style font fill\r\n\r\nSee also:\r\n      FillStyles\r\n      NoteStyles\r\n".ConvertAPLChars();
        }

        /// <summary>
        /// Help for XClose. The text says a closed chart is not drawn again, so a new Chart3DUC or
        /// Chart3D instance is needed at the same place.
        /// </summary>
        public string CloseDoc()
        {
            return "The XClose method allows you to close the current chart\r\n\r\nSyntax:   'cc'⎕wi'XClose'\r\nor:       'ff.cc'⎕wi'*XClose'\r\n\r\nNote: if you want to redisplay another chart at the same location\r\nyou must recreate another instance of Chart3DUC or Chart3D\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'LC.ChartNet.Chart3DUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'XClose'\r\n\r\nFormer example (ActiveX way):\r\n      'ff.cc'⎕wi'*XClose'\r\n".ConvertAPLChars();
        }

        /// <summary>
        /// Help for XRedraw. The example sets type, data and title first and redraws last, the same
        /// order the other examples follow.
        /// </summary>
        public string RedrawDoc()
        {
            return "The XRedraw method can be used to force the chart to get redrawn\r\n\r\nSyntax:   'cc'⎕wi'XRedraw'\r\nor:       'ff.cc'⎕wi'*XRedraw'\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'LC.ChartNet.Chart3DUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xType' 'tower'\r\n      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)\r\n      'cc'⎕wi'xTitle' 'My 3D chart'\r\n      'cc'⎕wi'XRedraw'\r\n\r\nFormer example (ActiveX way):\r\n      SampleTrendCurves ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1\r\n      ⎕wi'*xScale'.8 ⋄ ⎕wi'*XRedraw'\r\n\r\nSee also:\r\n      Reflect\r\n".ConvertAPLChars();
        }

        /// <summary>
        /// Help for XSetMargins. The arguments come in the order top, right, bottom, left, and
        /// ¯999.25 in any slot asks for that margin's default value.
        /// </summary>
        public string SetMarginsDoc()
        {
            return "The XSetMargins method lets you set the various chart margins (top, right, bottom, left) \r\nin just one call\r\n\r\nSyntax:   'cc'⎕wi'XSetMargins'top right bottom left\r\nor:       'ff.cc'⎕wi'*XSetMargins'top right bottom left\r\n\r\ntop:      the top margin expressed pixels\r\nright:    the right margin expressed in pixels\r\nbottom:   the bottom margin expressed in pixels\r\nleft:     the left margin expressed in pixels\r\n\r\nNotes:\r\n1. you can use ¯999.25 to specify a default value for top, right, bottom or left\r\n2. you can use negative margin values\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'LC.ChartNet.Chart3DUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xType' 'tower'\r\n      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)\r\n      'cc'⎕wi'XSetMargins'30 20 40 50\r\n      'cc'⎕wi'XRedraw'\r\n\r\nFormer example (ActiveX way):\r\n      Sample3DTower\r\n      ⎕wi'*xSetMargins'0 0 0 0\r\n\r\nSee also:\r\n     TopMargin\r\n     RightMargin\r\n     BottomMargin\r\n     LeftMargin\r\n".ConvertAPLChars();
        }

        /// <summary>
        /// Help for xCalledByApl. With 1, xSize answers an APL vector (height width); with 0 it
        /// answers a .NET Size, which APL code is told not to select.
        /// </summary>
        public string CalledByAplDoc()
        {
            return "The xCalledByApl property tells the chart whether it is used from APL (1, the default) or\r\nfrom a .NET program (0)\r\n\r\nSyntax:    calledByApl←'cc'⎕wi'xCalledByApl'\r\n           'cc'⎕wi'xCalledByApl'calledByApl\r\nor:        calledByApl←'ff.cc'⎕wi'*xCalledByApl'\r\n           'ff.cc'⎕wi'*xCalledByApl'calledByApl\r\n\r\ncalledByApl:a boolean scalar; when 1, xSize returns an APL integer vector (height width)\r\n           when 0 it returns a .NET Size: never change it from APL\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'LC.ChartNet.Chart3DUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xCalledByApl'\r\n1\r\n\r\nSee Also:\r\n    Size\r\n".ConvertAPLChars();
        }

        /// <summary>
        /// Help for xDpi. 96 is the 100% baseline, so the 144 shown for 150% is 96 × 1.5, the same
        /// factor GetScalingFactorDoc describes.
        /// </summary>
        public string DpiDoc()
        {
            return "The xDpi read-only property returns the horizontal and vertical resolution of the screen,\r\nin dots per inch, as seen by the chart\r\n\r\nSyntax:    dpi←'cc'⎕wi'xDpi'\r\nor:        dpi←'ff.cc'⎕wi'*xDpi'\r\n\r\ndpi:       a 2-element integer vector: dpiX dpiY (96 96 for a screen at 100%, 144 144 at 150%)\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'LC.ChartNet.Chart3DUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xDpi'\r\n96 96\r\n\r\nSee Also:\r\n    GetScalingFactor\r\n".ConvertAPLChars();
        }

        /// <summary>
        /// Help for xSize. The vector is height first and width second, the same order as the
        /// height and width arguments of EmbedIn and Move.
        /// </summary>
        public string SizeDoc()
        {
            return "The xSize property lets you get or set the size of the chart, in pixels\r\n\r\nSyntax:    size←'cc'⎕wi'xSize'\r\n           'cc'⎕wi'xSize'size\r\nor:        size←'ff.cc'⎕wi'*xSize'\r\n           'ff.cc'⎕wi'*xSize'size\r\n\r\nsize:      a 2-element integer vector: height width\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'LC.ChartNet.Chart3DUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xType' 'tower'\r\n      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)\r\n      'cc'⎕wi'xSize'(400 700)\r\n      'cc'⎕wi'xSize'\r\n400 700\r\n\r\nSee Also:\r\n    Where\r\n".ConvertAPLChars();
        }

        /// <summary>
        /// Help for XGetDPI, which returns the same two-element dpiX dpiY vector as the xDpi
        /// property.
        /// </summary>
        public string GetDPIDoc()
        {
            return "The XGetDPI method returns the horizontal and vertical resolution of the screen, in dots per\r\ninch\r\n\r\nSyntax:    dpi←'cc'⎕wi'XGetDPI'\r\nor:        dpi←'ff.cc'⎕wi'*XGetDPI'\r\n\r\ndpi:       a 2-element integer vector: dpiX dpiY (96 96 for a screen at 100%)\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'LC.ChartNet.Chart3DUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'XGetDPI'\r\n96 96\r\n\r\nSee Also:\r\n    Dpi\r\n    GetScalingFactor\r\n".ConvertAPLChars();
        }

        /// <summary>
        /// Help for XGetScalingFactor. The factor is 1 at 100% and 1.5 at 150%, that is, the DPI
        /// divided by 96.
        /// </summary>
        public string GetScalingFactorDoc()
        {
            return "The XGetScalingFactor method returns the scaling factor of the screen (1 at 100%, 1.5 at 150%)\r\n\r\nSyntax:    factor←'cc'⎕wi'XGetScalingFactor'\r\nor:        factor←'ff.cc'⎕wi'*XGetScalingFactor'\r\n\r\nNote:      the 2D charts also display the factor in a message box (as in the former\r\n           .NET Framework version): click OK to go on\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'LC.ChartNet.Chart3DUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'XGetScalingFactor'\r\n1\r\n\r\nSee Also:\r\n    Dpi\r\n".ConvertAPLChars();
        }

        /// <summary>
        /// Help for the MouseMoved event. Its text states that a handler attached with
        /// onXMouseMoved is accepted but never called.
        /// </summary>
        public string MouseMovedDoc()
        {
            return "The MouseMoved event is declared for compatibility only: it is never fired (the code that\r\nfired it is commented out since 2016)\r\n\r\nSyntax:    'cc'⎕wi'onXMouseMoved' 'fnName'\r\n\r\nNote:      attaching an APL function does no harm, but the function is never called\r\n\r\nExample:\r\n      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      'cc'⎕wi'Create' 'LC.ChartNet.Chart3DUC'\r\n      'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800\r\n      'cc'⎕wi'xType' 'tower'\r\n      'cc'⎕wi'xData'(⎕split⍉?10 3⍴100)\r\n      'cc'⎕wi'onXMouseMoved' 'ChartMouseMoved'\r\n\r\nSee Also:\r\n    AllowMouseRotateChart\r\n".ConvertAPLChars();
        }

        /// <summary>
        /// Lets a COM client ask the object for the ITypeInfo that describes its class. The
        /// concrete typeof(Chart3DUC) is passed, and ComClassInfo's int result is returned
        /// unchanged.
        /// </summary>
        int IProvideClassInfo.GetClassInfo(out System.Runtime.InteropServices.ComTypes.ITypeInfo typeInfo)
            => ComClassInfo.GetClassInfo(typeof(Chart3DUC), out typeInfo);

        /// <summary>
        /// The COM interface passes the parent window handle as an int, so it is widened to IntPtr
        /// here. Top, left, height and width are forwarded in the same order.
        /// </summary>
        void IChart3DUC.EmbedIn(int parentHwnd, int top, int left, int height, int width)
        {
            // Runs before the embedding so that its setup comes first, as About does before
            // showing its MessageBox.
            WinFormsSetup.Ensure();
            EmbedIn(new IntPtr(parentHwnd), top, left, height, width);
        }

        void IChart3DUC.Move(int top, int left, int height, int width)
        {
            // Forwards the four values unchanged. The APL-visible name is Move, while the
            // control's own method is MoveTo.
            MoveTo(top, left, height, width);
        }

        void IChart3DUC.Destroy()
        {
            // The IsDisposed check makes a second Destroy call a no-op instead of a second
            // Dispose.
            if(!IsDisposed) Dispose();
        }

        /// <summary>
        /// Shows a modal information box whose text combines the assembly name, Version, FreeStatus
        /// and RegisteredDll, and returns only after the user clicks OK.
        /// </summary>
        public void About()
        {
            WinFormsSetup.Ensure();
            // The assembly's simple name, without version or culture, serves both as the first
            // line of the text and as the box caption.
            string product = Assembly.GetExecutingAssembly().GetName().Name;
            // Read once into a local, because the text tests its length and shows its value, and
            // each read queries the registry.
            string reg     = RegisteredDll;
            // MB_TOPMOST | MB_SETFOREGROUND: no named MessageBoxOptions member exists for these
            MessageBox.Show(product + "\nVersion " + Version + "\n© Galnobex Consulting\n\n" +
                            "Licensed to:       free tool\n" + FreeStatus + "\n" +
                            "Remaining days:    unlimited\nRegistered dll:\n" +
                            (reg.Length == 0 ? "(not registered)" : reg),
                            product, MessageBoxButtons.OK, MessageBoxIcon.Information,
                            MessageBoxDefaultButton.Button1, (MessageBoxOptions)(0x40000 | 0x10000));
        }

        // Where this DLL is registered
        public string RegisteredDll
        {
            // The lookup uses HKEY_CLASSES_ROOT in the view of the running process, so a 32-bit
            // host such as APL reads the 32-bit registration.
            get
            {
                // The "B" format wraps the GUID in braces, for example {…}, which is how CLSID
                // subkeys are named. It is upper-cased to the usual registry spelling.
                string sid = typeof(Chart3DUC).GUID.ToString("B").ToUpperInvariant();
                // OpenSubKey returns null when the class is not registered, and using accepts a
                // null resource, so no exception is raised on that path.
                using(var key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID\\" + sid + "\\InprocServer32"))
                {
                    // Reads the key's default value. The null-conditional covers a missing key,
                    // and the as cast turns a non-string value into null.
                    string dll = key?.GetValue("") as string;
                    // An unregistered class, a missing default value and an empty value all end
                    // here as "", which About shows as "(not registered)".
                    if(string.IsNullOrEmpty(dll)) return "";
                    // A .NET COM server is registered through its comhost shim, so the shim's
                    // suffix is swapped for ".dll" to report the managed DLL beside it. For
                    // example, "C:\x\WELROFEN.ChartNet.comhost.dll" becomes
                    // "C:\x\WELROFEN.ChartNet.dll". The match ignores case, and any other
                    // registered path is returned unchanged.
                    return dll.EndsWith(".comhost.dll", StringComparison.OrdinalIgnoreCase)
                           ? dll.Substring(0, dll.Length - ".comhost.dll".Length) + ".dll" : dll;
                }
            }
        }

        /// <summary>
        /// Derived from RegisteredDll on each read, so the registry is queried again every time.
        /// </summary>
        public string RegisterFolder
        {
            get
            {
                string dll = RegisteredDll;
                // The folder keeps its trailing backslash, so "C:\x\WELROFEN.ChartNet.dll" gives
                // "C:\x\". With no backslash at all, including the unregistered "", the result is
                // "".
                int i = dll.LastIndexOf('\\');
                return i < 0 ? "" : dll.Substring(0, i+1);
            }
        }

        // Kept for compatibility: LC.ChartNet is a free tool and needs no licence key
        public string Activate(string key) => "OK";
        /// <summary>
        /// Returns the same FreeStatus text that About shows after the "Licensed to" line.
        /// </summary>
        public string Status() => FreeStatus;
        /// <summary>
        /// A fixed count of 36500 days, that is 365 × 100, or about a century, which the help text
        /// describes as having no end date.
        /// </summary>
        public int DaysRemaining() => 36500;
        /// <summary>
        /// Always empty; LicenseeDoc's example shows its length as 0.
        /// </summary>
        public string Licensee() => "";
        /// <summary>
        /// Returns true unconditionally, whatever Activate was given.
        /// </summary>
        public bool IsLicensed() => true;
        /// <summary>
        /// Always empty, as MachineCodeDoc states.
        /// </summary>
        public string MachineCode() => "";

        /// <summary>
        /// Help for XEmbedIn. Its argument order, parentHwnd top left height width, matches the
        /// IChart3DUC.EmbedIn parameters above. It also describes the ActiveX-style creation with a
        /// where property, which needs no XEmbedIn.
        /// </summary>
        public string EmbedInDoc()
        { return "The EmbedIn method places the Chart3DUC chart control inside an APL form (or any other window)\r\n\r\nSyntax:    'cc'⎕wi'XEmbedIn'parentHwnd top left height width\r\nor:        'ff.cc'⎕wi'*XEmbedIn'parentHwnd top left height width\r\n\r\nparentHwnd:  the Windows handle of the APL form (its hwnd property)\r\ntop:         the vertical position of the control inside the form, in pixels\r\nleft:        the horizontal position of the control inside the form, in pixels\r\nheight:      the height of the control, in pixels\r\nwidth:       the width of the control, in pixels\r\n\r\nNotes:\r\n1.         Call XEmbedIn once, just after the object has been created with its\r\n           LC.ChartNet.Chart3DUC name: the control is not visible before\r\n2.         Use the Move method to move or resize the control later\r\n3.         Use the Destroy method to remove the control from the form\r\n4.         XEmbedIn is not needed when the control is created the way of the former\r\n           ActiveX control, as a child of the form with its where property (second\r\n           example): the control is then in the form at once, and where moves it\r\n\r\nExample:\r\n      'fmChart'⎕wi'Create' 'Form'('scale'5)('size'500 800)\r\n      hwnd←'fmChart'⎕wi'hwnd'\r\n      'cc'⎕wi'Create' 'LC.ChartNet.Chart3DUC'\r\n      'cc'⎕wi'XEmbedIn'hwnd 0 0 500 800\r\n      'cc'⎕wi'xData'(?6⍴⊂⌽50+10×⍳10)\r\n\r\nExample (the way of the former ActiveX control, no XEmbedIn):\r\n      'ff'⎕wi'*Create' 'Form'('*scale'5)('*size'500 800)\r\n      'ff'⎕wi'*.cc.Create' 'LC.ChartNet.Chart3DUC'('*where'0 0 500 800)\r\n      'ff.cc'⎕wi'*xData'(?6⍴⊂⌽50+10×⍳10)\r\n\r\nSee Also:\r\n    Move\r\n    Destroy\r\n    Where\r\n".ConvertAPLChars(); }

        /// <summary>
        /// Help for XMove. The four arguments match the order IChart3DUC.Move passes to MoveTo.
        /// </summary>
        public string MoveDoc()
        { return "The Move method moves and resizes the Chart3DUC chart control inside the APL form\r\n\r\nSyntax:    'cc'⎕wi'XMove'top left height width\r\nor:        'ff.cc'⎕wi'*XMove'top left height width\r\n\r\ntop:       the vertical position of the control inside the form, in pixels\r\nleft:      the horizontal position of the control inside the form, in pixels\r\nheight:    the height of the control, in pixels\r\nwidth:     the width of the control, in pixels\r\n\r\nNote:      call this method from the event handler that runs when the APL form is resized,\r\n           so that the chart follows the size of the form\r\n\r\nExample:\r\n      'cc'⎕wi'XEmbedIn'hwnd 0 0 500 800\r\n      'cc'⎕wi'XMove'0 0 400 600\r\n\r\nSee Also:\r\n    EmbedIn\r\n    Where\r\n".ConvertAPLChars(); }

        /// <summary>
        /// Help for XDestroy. The text asks callers to destroy the control before the APL form is
        /// deleted.
        /// </summary>
        public string DestroyDoc()
        { return "The Destroy method removes the Chart3DUC chart control from the APL form and frees the memory it uses\r\n\r\nSyntax:    'cc'⎕wi'XDestroy'\r\nor:        'ff.cc'⎕wi'*XDestroy'\r\n\r\nNotes:\r\n1.         After this method the object can no longer be used: delete it\r\n2.         Call this method before the APL form is deleted\r\n\r\nExample:\r\n      'cc'⎕wi'XDestroy'\r\n      'cc'⎕wi'Delete'\r\n      'fmChart'⎕wi'Delete'\r\n\r\nSee Also:\r\n    EmbedIn\r\n".ConvertAPLChars(); }

        /// <summary>
        /// Help for XAbout, describing each line of the text that About assembles.
        /// </summary>
        public string AboutDoc()
        { return "The About method displays an About... MessageBox showing the LC.ChartNet.dll\r\nproduct name, its version number, the copyright (© Galnobex Consulting), that it is a free\r\ntool (Licensed to: free tool), the remaining days (unlimited) and the full path of the\r\nregistered DLL\r\n\r\nSyntax:    'cc'⎕wi'XAbout'\r\nor:        'ff.cc'⎕wi'*XAbout'\r\n\r\nNotes:\r\n1.         APL continues when the user has closed the MessageBox\r\n2.         LC.ChartNet is a free tool: it needs no licence key and has no time limit\r\n\r\nExample:\r\n      'cc'⎕wi'Create' 'LC.ChartNet.Chart3DUC'\r\n      'cc'⎕wi'XAbout'\r\n\r\nSee Also:\r\n    DaysRemaining\r\n    RegisteredDll\r\n    Status\r\n    Version\r\n".ConvertAPLChars(); }

        /// <summary>
        /// Help for xRegisteredDll. Its empty result for an unregistered DLL matches the ""
        /// returned by the getter.
        /// </summary>
        public string RegisteredDllDoc()
        { return "The readonly RegisteredDll property returns the full name of the LC.ChartNet DLL as it is\r\nregistered on this PC\r\n\r\nSyntax:    dll←'cc'⎕wi'xRegisteredDll'\r\nor:        dll←'ff.cc'⎕wi'*xRegisteredDll'\r\n\r\ndll:       (string) the full path of LC.ChartNet.dll as registered for 32-bit programs\r\n           (APL+Win and APL64 both use the 32-bit registration)\r\n           or an empty string when the DLL is not registered\r\n\r\nNotes:\r\n1.         it tells which copy of the DLL APL is using, when several copies exist on the PC\r\n2.         the files delivered with the DLL (ChartNet.w3...) are in the same folder\r\n3.         this property needs no licence key\r\n\r\nExample:\r\n      'cc'⎕wi'Create' 'LC.ChartNet.Chart3DUC'\r\n      'cc'⎕wi'xRegisteredDll'\r\nC:\\Users\\jsmith\\AppData\\Local\\GalnobexConsulting\\LC.ChartNet\\LC.ChartNet.dll\r\n\r\nSee Also:\r\n    RegisterFolder\r\n    Version\r\n".ConvertAPLChars(); }

        /// <summary>
        /// Help for xRegisterFolder. Its trailing backslash matches the i+1 kept by the Substring
        /// in RegisterFolder.
        /// </summary>
        public string RegisterFolderDoc()
        { return "The readonly RegisterFolder property returns the folder which contains the registered\r\nLC.ChartNet DLL\r\n\r\nSyntax:    folder←'cc'⎕wi'xRegisterFolder'\r\nor:        folder←'ff.cc'⎕wi'*xRegisterFolder'\r\n\r\nfolder:    (string) the full path of the folder of LC.ChartNet.dll as registered for 32-bit\r\n           programs (APL+Win and APL64 both use the 32-bit registration), ending with a \\\r\n           or an empty string when the DLL is not registered\r\n\r\nNotes:\r\n1.         the files delivered with the DLL (ChartNet.w3...) are in this folder\r\n2.         this property needs no licence key\r\n\r\nExample:\r\n      'cc'⎕wi'Create' 'LC.ChartNet.Chart3DUC'\r\n      'cc'⎕wi'xRegisterFolder'\r\nC:\\Users\\jsmith\\AppData\\Local\\GalnobexConsulting\\LC.ChartNet\\\r\n\r\nSee Also:\r\n    RegisteredDll\r\n".ConvertAPLChars(); }

        /// <summary>
        /// Help for XActivate. Its result, always OK, matches Activate, which ignores the key.
        /// </summary>
        public string ActivateDoc()
        { return "The Activate method is kept for compatibility: LC.ChartNet is a free tool and needs no licence key\r\n\r\nSyntax:    result←'cc'⎕wi'XActivate'key\r\nor:        result←'ff.cc'⎕wi'*XActivate'key\r\n\r\nkey:       (string) any text: it is not used and nothing is stored on this PC\r\nresult:    (string) always OK\r\n\r\nNote:      the utility zzComCreate (workspace COMDLL.W3) calls this method; it then returns ''\r\n           as for any other COM dll\r\n\r\nExample:\r\n      'cc'⎕wi'Create' 'LC.ChartNet.Chart3DUC'\r\n      'cc'⎕wi'XActivate' ''\r\nOK\r\n      'cc'⎕wi'XStatus'\r\nFree tool: no licence key needed, no time limit.\r\n\r\nSee Also:\r\n    Status\r\n    IsLicensed\r\n    MachineCode\r\n".ConvertAPLChars(); }

        /// <summary>
        /// Help for XStatus, quoting the status sentence.
        /// </summary>
        public string StatusDoc()
        { return "The Status method returns a sentence telling the licence state of LC.ChartNet: it is a free tool\r\n\r\nSyntax:    status←'cc'⎕wi'XStatus'\r\nor:        status←'ff.cc'⎕wi'*XStatus'\r\n\r\nstatus:    (string) always: Free tool: no licence key needed, no time limit.\r\n\r\nExample:\r\n      'cc'⎕wi'Create' 'LC.ChartNet.Chart3DUC'\r\n      'cc'⎕wi'XStatus'\r\nFree tool: no licence key needed, no time limit.\r\n\r\nSee Also:\r\n    Activate\r\n    DaysRemaining\r\n    IsLicensed\r\n    Licensee\r\n".ConvertAPLChars(); }

        /// <summary>
        /// Help for XDaysRemaining. Its fixed 36500 matches DaysRemaining.
        /// </summary>
        public string DaysRemainingDoc()
        { return "The DaysRemaining method returns the number of days LC.ChartNet may still be used: it is a free tool\r\n\r\nSyntax:    days←'cc'⎕wi'XDaysRemaining'\r\nor:        days←'ff.cc'⎕wi'*XDaysRemaining'\r\n\r\ndays:      (integer) always 36500, which means: no end date\r\n\r\nExample:\r\n      'cc'⎕wi'Create' 'LC.ChartNet.Chart3DUC'\r\n      'cc'⎕wi'XDaysRemaining'\r\n36500\r\n\r\nSee Also:\r\n    Status\r\n".ConvertAPLChars(); }

        /// <summary>
        /// Help for XLicensee, which always returns an empty name.
        /// </summary>
        public string LicenseeDoc()
        { return "The Licensee method is kept for compatibility: LC.ChartNet is a free tool and has no licence key\r\n\r\nSyntax:    name←'cc'⎕wi'XLicensee'\r\nor:        name←'ff.cc'⎕wi'*XLicensee'\r\n\r\nname:      (string) always '' (no customer name, as there is no licence key)\r\n\r\nExample:\r\n      'cc'⎕wi'Create' 'LC.ChartNet.Chart3DUC'\r\n      ⍴'cc'⎕wi'XLicensee'\r\n0\r\n\r\nSee Also:\r\n    Status\r\n".ConvertAPLChars(); }

        /// <summary>
        /// Help for XIsLicensed, which always returns 1 because IsLicensed returns true.
        /// </summary>
        public string IsLicensedDoc()
        { return "The IsLicensed method tells if LC.ChartNet may be used on this PC: it is a free tool, so always\r\n\r\nSyntax:    licensed←'cc'⎕wi'XIsLicensed'\r\nor:        licensed←'ff.cc'⎕wi'*XIsLicensed'\r\n\r\nlicensed:  boolean scalar, always 1 (no licence key is needed)\r\n\r\nExample:\r\n      'cc'⎕wi'Create' 'LC.ChartNet.Chart3DUC'\r\n      'cc'⎕wi'XIsLicensed'\r\n1\r\n\r\nSee Also:\r\n    Activate\r\n    Status\r\n".ConvertAPLChars(); }

        /// <summary>
        /// Help for XMachineCode, which always returns an empty code.
        /// </summary>
        public string MachineCodeDoc()
        { return "The MachineCode method is kept for compatibility: LC.ChartNet is a free tool and has no licence key\r\n\r\nSyntax:    code←'cc'⎕wi'XMachineCode'\r\nor:        code←'ff.cc'⎕wi'*XMachineCode'\r\n\r\ncode:      (string) always '' (no licence key is made for a PC)\r\n\r\nExample:\r\n      'cc'⎕wi'Create' 'LC.ChartNet.Chart3DUC'\r\n      ⍴'cc'⎕wi'XMachineCode'\r\n0\r\n\r\nSee Also:\r\n    Activate\r\n".ConvertAPLChars(); }

        /// <summary>
        /// components is null when the designer created no component container, hence the check.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs on both paths. With disposing true, it also disposes the child
            // controls, pictureBox1 among them.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fills the control with a single picture box. Dock Fill makes it follow the control's
        /// size, which overrides the 713×428 designer size, and StretchImage scales its image to
        /// that area. Its mouse down, move and up events go to the pictureBox1 handlers.
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout(false) group the property changes, so
        /// layout is not recomputed after each one.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            this.pictureBox1.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBox1.Dock = DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0,0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(713,428);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F,13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox1);
            this.Name = "Chart3DUC";
            this.Size = new System.Drawing.Size(713,428);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
