/*
 * Holds the help texts that ChartUC returns for its hosting, registration and licence members,
 * along with the control's designer setup and its disposal. Each ...Doc method returns one fixed
 * verbatim string, passed through Extensions.ConvertAPLChars. Each text is laid out as a
 * description, two syntax forms (a plain object name, or a form child with star-prefixed names),
 * parameter notes, an example and See Also names. InitializeComponent fills the control with a
 * single ZedGraphControl, and Dispose frees the designer component container before handing on to
 * EmbeddableUserControl's Dispose.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;


namespace WELROFEN.ChartNet
{
    public partial class ChartUC : EmbeddableUserControl, IChartUC, IProvideClassInfo
    {
        /// <summary>
        /// The help text gives the arguments as top left height width, the same order in which
        /// EmbeddableUserControl.EmbedIn takes them after parentHwnd. EmbedIn itself reorders them
        /// for SetBounds(left, top, width, height), so the example's 0 0 500 800 gives a control
        /// 800 wide and 500 high.
        /// </summary>
        public string EmbedInDoc()
        {
            // A verbatim string keeps the text's line breaks and backslashes exactly as written,
            // and the whole text, APL symbols included, goes through Extensions.ConvertAPLChars
            // before it is returned.
            return Extensions.ConvertAPLChars(@"The EmbedIn method places the ChartUC chart control inside an APL form (or any other window)

Syntax:    'cc'⎕wi'XEmbedIn'parentHwnd top left height width
or:        'ff.cc'⎕wi'*XEmbedIn'parentHwnd top left height width

parentHwnd:  the Windows handle of the APL form (its hwnd property)
top:         the vertical position of the control inside the form, in pixels
left:        the horizontal position of the control inside the form, in pixels
height:      the height of the control, in pixels
width:       the width of the control, in pixels

Notes:
1.         Call XEmbedIn once, just after the object has been created with its
           LC.ChartNet.ChartUC name: the control is not visible before
2.         Use the Move method to move or resize the control later
3.         Use the Destroy method to remove the control from the form
4.         XEmbedIn is not needed when the control is created the way of the former
           ActiveX control, as a child of the form with its where property (second
           example): the control is then in the form at once, and where moves it

Example:
      'fmChart'⎕wi'Create' 'Form'('scale'5)('size'500 800)
      hwnd←'fmChart'⎕wi'hwnd'
      'cc'⎕wi'Create' 'LC.ChartNet.ChartUC'
      'cc'⎕wi'XEmbedIn'hwnd 0 0 500 800
      'cc'⎕wi'xData'(?20⍴100)

Example (the way of the former ActiveX control, no XEmbedIn):
      'ff'⎕wi'*Create' 'Form'('*scale'5)('*size'500 800)
      'ff'⎕wi'*.cc.Create' 'LC.ChartNet.ChartUC'('*where'0 0 500 800)
      'ff.cc'⎕wi'*xData'(?20⍴100)

See Also:
    Move
    Destroy
    Where
");
        }

        /// <summary>
        /// The argument order in this text matches EmbeddableUserControl.MoveTo. When the control
        /// sits in a container window, MoveTo places that container and fills it with the control
        /// at 0,0, so 0 0 400 600 makes both 600 wide and 400 high.
        /// </summary>
        public string MoveDoc()
        {
            return Extensions.ConvertAPLChars(@"The Move method moves and resizes the ChartUC chart control inside the APL form

Syntax:    'cc'⎕wi'XMove'top left height width
or:        'ff.cc'⎕wi'*XMove'top left height width

top:       the vertical position of the control inside the form, in pixels
left:      the horizontal position of the control inside the form, in pixels
height:    the height of the control, in pixels
width:     the width of the control, in pixels

Note:      call this method from the event handler that runs when the APL form is resized,
           so that the chart follows the size of the form

Example:
      'cc'⎕wi'XEmbedIn'hwnd 0 0 500 800
      'cc'⎕wi'XMove'0 0 400 600

See Also:
    EmbedIn
    Where
");
        }

        public string DestroyDoc()
        {
            return Extensions.ConvertAPLChars(@"The Destroy method removes the ChartUC chart control from the APL form and frees the memory it uses

Syntax:    'cc'⎕wi'XDestroy'
or:        'ff.cc'⎕wi'*XDestroy'

Notes:
1.         After this method the object can no longer be used: delete it
2.         Call this method before the APL form is deleted

Example:
      'cc'⎕wi'XDestroy'
      'cc'⎕wi'Delete'
      'fmChart'⎕wi'Delete'

See Also:
    EmbedIn
");
        }

        /// <summary>
        /// The text lists what the About box shows and notes that APL waits until the user closes
        /// it.
        /// </summary>
        public string AboutDoc()
        {
            return Extensions.ConvertAPLChars(@"The About method displays an About... MessageBox showing the LC.ChartNet.dll
product name, its version number, the copyright (© Galnobex Consulting), that it is a free
tool (Licensed to: free tool), the remaining days (unlimited) and the full path of the
registered DLL

Syntax:    'cc'⎕wi'XAbout'
or:        'ff.cc'⎕wi'*XAbout'

Notes:
1.         APL continues when the user has closed the MessageBox
2.         LC.ChartNet is a free tool: it needs no licence key and has no time limit

Example:
      'cc'⎕wi'Create' 'LC.ChartNet.ChartUC'
      'cc'⎕wi'XAbout'

See Also:
    DaysRemaining
    RegisteredDll
    Status
    Version
");
        }

        /// <summary>
        /// RegisteredDllDoc and RegisterFolderDoc describe the same registration from two sides:
        /// one text gives the full dll path, the other its folder ending with a backslash, and both
        /// give an empty string when the dll is not registered.
        /// </summary>
        public string RegisteredDllDoc()
        {
            return Extensions.ConvertAPLChars(@"The readonly RegisteredDll property returns the full name of the LC.ChartNet DLL as it is
registered on this PC

Syntax:    dll←'cc'⎕wi'xRegisteredDll'
or:        dll←'ff.cc'⎕wi'*xRegisteredDll'

dll:       (string) the full path of LC.ChartNet.dll as registered for 32-bit programs
           (APL+Win and APL64 both use the 32-bit registration)
           or an empty string when the DLL is not registered

Notes:
1.         it tells which copy of the DLL APL is using, when several copies exist on the PC
2.         the files delivered with the DLL (ChartNet.w3...) are in the same folder
3.         this property needs no licence key

Example:
      'cc'⎕wi'Create' 'LC.ChartNet.ChartUC'
      'cc'⎕wi'xRegisteredDll'
C:\Users\User\AppData\Local\GalnobexConsulting\LC.ChartNet\LC.ChartNet.dll

See Also:
    RegisterFolder
    Version
");
        }

        public string RegisterFolderDoc()
        {
            return Extensions.ConvertAPLChars(@"The readonly RegisterFolder property returns the folder which contains the registered
LC.ChartNet DLL

Syntax:    folder←'cc'⎕wi'xRegisterFolder'
or:        folder←'ff.cc'⎕wi'*xRegisterFolder'

folder:    (string) the full path of the folder of LC.ChartNet.dll as registered for 32-bit
           programs (APL+Win and APL64 both use the 32-bit registration), ending with a \
           or an empty string when the DLL is not registered

Notes:
1.         the files delivered with the DLL (ChartNet.w3...) are in this folder
2.         this property needs no licence key

Example:
      'cc'⎕wi'Create' 'LC.ChartNet.ChartUC'
      'cc'⎕wi'xRegisterFolder'
C:\Users\User\AppData\Local\GalnobexConsulting\LC.ChartNet\

See Also:
    RegisteredDll
");
        }

        /// <summary>
        /// The licence-related texts (Activate, Status, DaysRemaining, Licensee, IsLicensed,
        /// MachineCode) all describe fixed answers, such as OK, 36500 or an empty string, and their
        /// See Also lists point at one another.
        /// </summary>
        public string ActivateDoc()
        {
            return Extensions.ConvertAPLChars(@"The Activate method is kept for compatibility: LC.ChartNet is a free tool and needs no licence key

Syntax:    result←'cc'⎕wi'XActivate'key
or:        result←'ff.cc'⎕wi'*XActivate'key

key:       (string) any text: it is not used and nothing is stored on this PC
result:    (string) always OK

Note:      the utility zzComCreate (workspace COMDLL.W3) calls this method; it then returns ''
           as for any other COM dll

Example:
      'cc'⎕wi'Create' 'LC.ChartNet.ChartUC'
      'cc'⎕wi'XActivate' ''
OK
      'cc'⎕wi'XStatus'
Free tool: no licence key needed, no time limit.

See Also:
    Status
    IsLicensed
    MachineCode
");
        }

        public string StatusDoc()
        {
            return Extensions.ConvertAPLChars(@"The Status method returns a sentence telling the licence state of LC.ChartNet: it is a free tool

Syntax:    status←'cc'⎕wi'XStatus'
or:        status←'ff.cc'⎕wi'*XStatus'

status:    (string) always: Free tool: no licence key needed, no time limit.

Example:
      'cc'⎕wi'Create' 'LC.ChartNet.ChartUC'
      'cc'⎕wi'XStatus'
Free tool: no licence key needed, no time limit.

See Also:
    Activate
    DaysRemaining
    IsLicensed
    Licensee
");
        }

        /// <summary>
        /// The text gives 36500, a hundred years of 365 days, as the value that stands for no end
        /// date.
        /// </summary>
        public string DaysRemainingDoc()
        {
            return Extensions.ConvertAPLChars(@"The DaysRemaining method returns the number of days LC.ChartNet may still be used: it is a free tool

Syntax:    days←'cc'⎕wi'XDaysRemaining'
or:        days←'ff.cc'⎕wi'*XDaysRemaining'

days:      (integer) always 36500, which means: no end date

Example:
      'cc'⎕wi'Create' 'LC.ChartNet.ChartUC'
      'cc'⎕wi'XDaysRemaining'
36500

See Also:
    Status
");
        }

        public string LicenseeDoc()
        {
            return Extensions.ConvertAPLChars(@"The Licensee method is kept for compatibility: LC.ChartNet is a free tool and has no licence key

Syntax:    name←'cc'⎕wi'XLicensee'
or:        name←'ff.cc'⎕wi'*XLicensee'

name:      (string) always '' (no customer name, as there is no licence key)

Example:
      'cc'⎕wi'Create' 'LC.ChartNet.ChartUC'
      ⍴'cc'⎕wi'XLicensee'
0

See Also:
    Status
");
        }

        /// <summary>
        /// The text gives a boolean scalar, 1, unlike the strings that the other licence texts
        /// describe.
        /// </summary>
        public string IsLicensedDoc()
        {
            return Extensions.ConvertAPLChars(@"The IsLicensed method tells if LC.ChartNet may be used on this PC: it is a free tool, so always

Syntax:    licensed←'cc'⎕wi'XIsLicensed'
or:        licensed←'ff.cc'⎕wi'*XIsLicensed'

licensed:  boolean scalar, always 1 (no licence key is needed)

Example:
      'cc'⎕wi'Create' 'LC.ChartNet.ChartUC'
      'cc'⎕wi'XIsLicensed'
1

See Also:
    Activate
    Status
");
        }

        public string MachineCodeDoc()
        {
            return Extensions.ConvertAPLChars(@"The MachineCode method is kept for compatibility: LC.ChartNet is a free tool and has no licence key

Syntax:    code←'cc'⎕wi'XMachineCode'
or:        code←'ff.cc'⎕wi'*XMachineCode'

code:      (string) always '' (no licence key is made for a PC)

Example:
      'cc'⎕wi'Create' 'LC.ChartNet.ChartUC'
      ⍴'cc'⎕wi'XMachineCode'
0

See Also:
    Activate
");
        }

        /// <summary>
        /// This is the standard designer disposal. Components is only set by InitializeComponent,
        /// so the null test covers a control whose container was never made. The container is
        /// disposed only on an explicit Dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This line is always reached, so EmbeddableUserControl's Dispose runs too. When
            // disposing, that method takes the control out of IdleBridge's list, which stops that
            // thread's timer if the list becomes empty.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the single ZedGraphControl child docked to Fill, so the chart takes whatever
        /// bounds EmbedIn or MoveTo give the control; the design size of 1260 by 694 is only a
        /// starting value. SuspendLayout and ResumeLayout(false) batch the property changes, and
        /// PerformLayout then applies one layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            zedGraphControl1 = new ZedGraphControl();
            SuspendLayout();
            // 
            // zedGraphControl1
            // 
            zedGraphControl1.AutoSize = true;
            zedGraphControl1.Dock = DockStyle.Fill;
            zedGraphControl1.Location = new System.Drawing.Point(0, 0);
            zedGraphControl1.Margin = new Padding(12, 12, 12, 12);
            zedGraphControl1.Name = "zedGraphControl1";
            zedGraphControl1.ScrollGrace = 0D;
            zedGraphControl1.ScrollMaxX = 0D;
            zedGraphControl1.ScrollMaxY = 0D;
            zedGraphControl1.ScrollMaxY2 = 0D;
            zedGraphControl1.ScrollMinX = 0D;
            zedGraphControl1.ScrollMinY = 0D;
            zedGraphControl1.ScrollMinY2 = 0D;
            zedGraphControl1.Size = new Size(1260, 694);
            zedGraphControl1.TabIndex = 0;
            // 
            // ChartUC
            // 
            AutoScaleDimensions = new SizeF(12F, 25F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(zedGraphControl1);
            Margin = new Padding(6, 6, 6, 6);
            Name = "ChartUC";
            Size = new Size(1260, 694);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
