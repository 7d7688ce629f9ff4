/*
 * Builds a modal dialog in code to use instead of the system message box, centres it over a given
 * rectangle, sizes it to fit the message, title and button row, and returns the button the user
 * pressed as a DialogResult. The public wrappers choose a title suffix, a button set and an icon,
 * and then all call the six-argument Show. The Form and UserControl overloads fall back to
 * MessageBox.Show when given null. Show lays out the panel, icon, read-only text box and buttons,
 * measures the text with MeasureLabelSize, and for Yes/No sets removes the last system-menu item
 * and watches for Alt+F4. It then calls ShowDialog. The button handlers and FormClosing set the
 * dialog's DialogResult, which ShowDialog returns.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace WELROFEN.ChartNet;

//Notes:
// MessageBox does not have focus when it is invoked.This means a keystroke can be inadvertently sent to the dialog.This can be bad if the user needs to make a critical decision.

// Disable the Alt-F4 key combo

[ComVisible(false)]
public static class MsgBox
{

    /// <summary>
    /// Used only with MF_BYPOSITION, to remove the last item of the dialog's system menu, which the
    /// code treats as Close.
    /// </summary>
    [DllImport("User32", EntryPoint = "RemoveMenu")]
    private static extern int RemoveMenu(IntPtr hMenu, int nPosition, int wFlags);

    /// <summary>
    /// With bRevert false this returns a handle to the window's own copy of the system menu, which
    /// can then be changed.
    /// </summary>
    [DllImport("User32", EntryPoint = "GetSystemMenu")]
    private static extern IntPtr GetSystemMenu(IntPtr hWnd,
bool bRevert);

    /// <summary>
    /// Gives the item count, so count - 1 is the zero-based position of the last system-menu item.
    /// </summary>
    [DllImport("User32", EntryPoint = "GetMenuItemCount")]
    private static extern int GetMenuItemCount(IntPtr hWnd);

    /// <summary>
    /// Makes RemoveMenu read its second argument as a zero-based position instead of a command id.
    /// </summary>
    private const int MF_BYPOSITION = 0x400;

    /// <summary>
    /// Holds the dialog built by the latest Show call. The button, load and closing handlers act on
    /// the form that raised the event, so a second dialog does not take over the first one's.
    /// </summary>
    private static Form? msgBox;

    /// <summary>
    /// Every dialog title starts with this text, and the wrappers add " Info", " Error", " Warning"
    /// or " Confirm" to it.
    /// </summary>
    public static string Caption
    {
        get
        {
            string s = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            string[] split = s.Split(new Char[] { '.' });
            s = split[0] + "." + split[1];
            return "Inquiry2 v" + s;
        }
    }

    public static void CenterOn(Form form, Point controlPoint, Size controlSize)
    {
        // Puts the form's centre on the rectangle's centre, using integer division. A rectangle at
        // (100,100) of size 400x300 and a 344x171 form give (100+200-172, 100+150-85) = (128,165).
        // The form must already have its final size, so Show calls this only after it sets
        // msgBox.Size.
        form.Location = new Point(controlPoint.X + controlSize.Width / 2 - form.Width / 2,
            controlPoint.Y + controlSize.Height / 2 - form.Height / 2);
    }

    public static bool Confirm(Point controlPos, Size controlSize, string question)
    {
        // True only for Yes. No, or any other result, gives false.
        return DialogResult.Yes == MsgBox.YesNo(controlPos, controlSize, question);
    }

    private static int CreateAbortRetryIgnoreButtons(Form msgBox)
    {
        MessageBox.Show("Not Available Yet!");
        return 0;
    }

    /// <summary>
    /// The OK button runs from x 228 to 316, which is 8 less than the 324-wide design client area.
    /// The returned 344 is the smallest width the dialog may have.
    /// </summary>
    private static int CreateOKButton(Form msgBox)
    {
        Button btnOK = new Button();
        // The button is anchored at the bottom. When Show resizes the dialog, the button keeps the
        // 11-pixel gap under it that it has in the 237-high design client area (200 + 26 = 226).
        btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        btnOK.Location = new Point(228, 200);
        btnOK.Name = "btnOK";
        btnOK.Size = new Size(88, 26);
        btnOK.TabIndex = 1;
        btnOK.Text = "OK";
        btnOK.UseVisualStyleBackColor = true;
        msgBox.Controls.Add(btnOK);
        btnOK.Click += new System.EventHandler(btnOK_Click);

        return 344;
    }

    private static int CreateOKCancelButtons(Form msgBox)
    {
        MessageBox.Show("Not Available Yet!");
        return 0;
    }

    private static int CreateRetryCancelButtons(Form msgBox)
    {
        MessageBox.Show("Not Available Yet!");
        return 0;
    }

    /// <summary>
    /// The buttons sit 96 apart (88 wide plus an 8 gap), and No ends where the single OK button
    /// does. Returns 344 as the width lower bound.
    /// </summary>
    private static int CreateYesNoButtons(Form msgBox)
    {
        // btn yes
        Button btnYes = new Button();
        btnYes.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        btnYes.Location = new Point(132, 200);
        btnYes.Name = "btnYes";
        btnYes.Size = new Size(88, 26);
        btnYes.TabIndex = 1;
        btnYes.Text = "Yes";
        btnYes.UseVisualStyleBackColor = true;
        msgBox.Controls.Add(btnYes);
        btnYes.Click += new System.EventHandler(btnYes_Click);

        // btn no
        Button btnNo = new Button();
        btnNo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        btnNo.Location = new Point(228, 200);
        btnNo.Name = "btnNo";
        btnNo.Size = new Size(88, 26);
        btnNo.TabIndex = 1;
        btnNo.Text = "No";
        btnNo.UseVisualStyleBackColor = true;
        msgBox.Controls.Add(btnNo);
        btnNo.Click += new System.EventHandler(btnNo_Click);

        return 344;
    }

    /// <summary>
    /// Yes, No and Cancel sit at x 36, 132 and 228, 96 apart, so Cancel ends at 316 where OK does.
    /// The returned 344 is the smallest dialog width.
    /// </summary>
    private static int CreateYesNoCancelButtons(Form msgBox)
    {
        // btnYes
        Button btnYes = new Button();
        btnYes.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        btnYes.Location = new Point(36, 200);
        btnYes.Name = "btnYes";
        btnYes.Size = new Size(88, 26);
        btnYes.TabIndex = 1;
        btnYes.Text = "Yes";
        btnYes.UseVisualStyleBackColor = true;
        msgBox.Controls.Add(btnYes);
        btnYes.Click += new System.EventHandler(btnYes_Click);

        // btn no
        Button btnNo = new Button();
        btnNo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;

        btnNo.Location = new Point(132, 200);
        btnNo.Name = "btnNo";
        btnNo.Size = new Size(88, 26);
        btnNo.TabIndex = 1;
        btnNo.Text = "No";
        btnNo.UseVisualStyleBackColor = true;
        msgBox.Controls.Add(btnNo);
        btnNo.Click += new System.EventHandler(btnNo_Click);

        // btn cancel
        Button btnCancel = new Button();
        btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        btnCancel.Location = new Point(228, 200);
        btnCancel.Name = "btnCancel";
        btnCancel.Size = new Size(88, 26);
        btnCancel.TabIndex = 1;
        btnCancel.Text = "Cancel";
        btnCancel.UseVisualStyleBackColor = true;
        msgBox.Controls.Add(btnCancel);
        btnCancel.Click += new System.EventHandler(btnCancel_Click);

        return 344;
    }


    /// <summary>
    /// Works out the text box size for a message. The width is that of the widest line. The height
    /// adds up one row per blank line, the measured height of each line that fits, and a count of
    /// rows for each line wider than the text box. Lines are measured with word breaking inside
    /// label1's current size, which is 247x139 when Show calls this.
    /// </summary>
    private static Size MeasureLabelSize(RichTextBox label1, string message)
    {
        //Array of separators: linefeed, carriagereturn
        char[] delimiters = new char[] { '\r', '\n' };
        //replace "\r\n"  and "\n" to "\r" to make sure only split by '\r'
        //and then split by '\r'
        string[] lines = message.Replace("\r\n", "\r").Replace("\n", "\r").Split(delimiters);
        Graphics graphics = label1.CreateGraphics();

        //new label object
        Size sizeSingleChar =
            TextRenderer.MeasureText(label1.CreateGraphics(), "A", label1.Font, label1.Size, TextFormatFlags.WordBreak);

        // The height of one text row. It is used both for blank lines and for the rows of
        // over-wide lines.
        int AHeight = sizeSingleChar.Height;

        //Blank line size
        Size sizeTab =
            TextRenderer.MeasureText(label1.CreateGraphics(), "      ", label1.Font, label1.Size, TextFormatFlags.WordBreak);

        int totalHeight = 0, totalWidth = 0, totalTabWidth;

        foreach (var line in lines)
        {

            //Blank line
            if (String.IsNullOrEmpty(line))
            {
                totalHeight += AHeight;
                continue;
            }

            // Measured with the text box's own font and size, so the result depends on the font
            // Show sets before this call.
            var size = TextRenderer.MeasureText(label1.CreateGraphics(), line, label1.Font, label1.Size, TextFormatFlags.WordBreak);

            //Add back the tab space
            totalTabWidth = sizeTab.Width * line.Count(c => c == '\t');

            var singleLinewidth = size.Width + totalTabWidth;

            totalWidth = Math.Max(totalWidth, singleLinewidth);


            //Wrap strlen-sized lines
            if (size.Width > label1.Width)
            {
                // A line measured 600 wide in a 247-wide box counts as 600 / 247 + 1 = 3 rows,
                // which adds 3 * AHeight.
                var lineHeightCount = size.Width / label1.Width + 1;
                totalHeight += lineHeightCount * AHeight;
                continue;
            }

            // For a line that fits, the measured height is used, and with WordBreak it already
            // includes any wrapped rows.
            totalHeight += size.Height;
        }

        return new Size(totalWidth, totalHeight);
    }

    public static void Message(Point controlPos, Size controlSize, string message)
    {
        // Message is always shown as a warning with an OK button.
        MsgBox.OkWarning(controlPos, controlSize, message);
    }

    public static void OkInfo(Point controlPos, Size controlSize, string message)
    {
        Show(controlPos, controlSize, message, Caption + " Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    public static void OkError(Point controlPos, Size controlSize, string message)
    {
        Show(controlPos, controlSize, message, Caption + " Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    /// <summary>
    /// Sets the cursor back to the default, then centres the dialog on the form's bounds. With no
    /// form, the standard message box is shown with the bare Caption and no " Error" suffix.
    /// </summary>
    public static void OkError(Form form, string message)
    {
        if (form != null)
        {
            form.Cursor = Cursors.Default;
            Point loc = form.Location;
            Size size = form.Size;
            Show(loc, size, message, Caption + " Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        else
        {
            MessageBox.Show(message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Same as OkError(Form), but with the information icon and the " Info" suffix.
    /// </summary>
    public static void OkInfo(Form form, string message)
    {
        if (form != null)
        {
            form.Cursor = Cursors.Default;
            Point loc = form.Location;
            Size size = form.Size;
            Show(loc, size, message, Caption + " Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        else
        {
            MessageBox.Show(message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    public static void OkWarning(Point controlPos, Size controlSize, string message)
    {
        Show(controlPos, controlSize, message, Caption + " Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }

    /// <summary>
    /// Uses the control's Location and Size as the rectangle to centre on. A null control gives the
    /// standard message box.
    /// </summary>
    public static void OkWarning(UserControl control, string message)
    {
        if (control != null)
        {
            control.Cursor = Cursors.Default;
            Point loc = control.Location;
            Size size = control.Size;
            Show(loc, size, message, Caption + " Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        else
        {
            MessageBox.Show(message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }

    public static DialogResult Show(Point controlPos, Size controlSize, string message)
    {
        // These shorter overloads fill in Caption, an OK button and no icon where the caller gives
        // none.
        return Show(controlPos, controlSize, message, Caption, MessageBoxButtons.OK, MessageBoxIcon.None);
    }

    public static DialogResult Show(Point controlPos, Size controlSize, string message, string title)
    {
        return Show(controlPos, controlSize, message, title, MessageBoxButtons.OK, MessageBoxIcon.None);
    }

    public static DialogResult Show(Point controlPos, Size controlSize, string message, string title, MessageBoxButtons buttons)
    {
        return Show(controlPos, controlSize, message, title, buttons, MessageBoxIcon.None);
    }

    public static DialogResult YesNo(Point controlPos, Size controlSize, string message)
    {
        return Show(controlPos, controlSize, message, Caption + " Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
    }

    /// <summary>
    /// With no form, the standard Yes/No message box is shown, still titled Caption + " Confirm".
    /// </summary>
    public static DialogResult YesNo(Form form, string message)
    {
        if (form != null)
        {
            form.Cursor = Cursors.Default;
            Point loc = form.Location;
            Size size = form.Size;
            return Show(loc, size, message, Caption + " Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
        else
        {
            return MessageBox.Show(message, Caption + " Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }


    public static DialogResult YesNoCancel(Point controlPos, Size controlSize, string message)
    {
        return Show(controlPos, controlSize, message, Caption + " Confirm", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
    }

    public static DialogResult YesNoCancel(Form form, string message)
    {
        if (form != null)
        {
            form.Cursor = Cursors.Default;
            Point loc = form.Location;
            Size size = form.Size;
            return Show(loc, size, message, Caption + " Confirm", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }
        else
        {
            return MessageBox.Show(message, Caption + " Confirm", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }
    }

    /// <summary>
    /// The order of steps matters here. Controls are built at design sizes, icon and buttons are
    /// added, the text is measured, then the form and the text box are resized. Close is blocked
    /// only for Yes/No sets. The form is centred last, once its final size is known. Each call
    /// replaces the msgBox field with a new form.
    /// </summary>
    public static DialogResult Show(Point controlPos, Size controlSize, string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon)
    {
        //create form instance
        msgBox = new Form();
        Panel panel1 = new Panel();
        PictureBox pictureBox1 = new PictureBox();
        ReadOnlyRichTextBox label1 = new ReadOnlyRichTextBox();
        // Layout is suspended here and resumed at the ResumeLayout calls below, so adding and
        // placing controls does not run a layout pass each time.
        panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
        msgBox.SuspendLayout();
        //
        // panel1
        //
        panel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                    | AnchorStyles.Left)
                    | AnchorStyles.Right));
        panel1.BackColor = Color.White;
        panel1.Controls.Add(label1);
        panel1.Controls.Add(pictureBox1);
        panel1.Location = new Point(0, 0);
        panel1.Name = "panel1";
        panel1.Size = new Size(324, 188);
        panel1.TabIndex = 0;
        //
        // pictureBox1
        //
        pictureBox1.Location = new Point(26, 26);
        pictureBox1.Name = "pictureBox1";
        pictureBox1.Size = new Size(32, 32);
        pictureBox1.TabIndex = 0;
        pictureBox1.TabStop = false;
        //
        // label1
        //
        label1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                    | AnchorStyles.Left)
                    | AnchorStyles.Right));
        label1.Location = new Point(63, 36);
        label1.Name = "label1";
        label1.ReadOnly = true;
        label1.BackColor = Color.White;
        label1.BorderStyle = BorderStyle.None;
        label1.ScrollBars = RichTextBoxScrollBars.None;
        label1.WordWrap = true;
        // This starting width of 247 is the width MeasureLabelSize wraps against. The measured
        // size replaces it later.
        label1.Size = new Size(247, 139);
        label1.TabIndex = 1;
        // An 8-point font in the system message-box font family. The text is measured with this
        // font, so it must be set before MeasureLabelSize runs.
        label1.Font = new Font(SystemFonts.MessageBoxFont.FontFamily.Name, 8);

        //
        // dlg
        //
        msgBox.AutoScaleDimensions = new SizeF(6F, 13F);
        msgBox.AutoScaleMode = AutoScaleMode.Font;
        // This 324x237 design client size is what the button positions are laid out against. The
        // bottom anchors keep that spacing when msgBox.Size changes later.
        msgBox.ClientSize = new Size(324, 237);
        msgBox.Controls.Add(panel1);
        msgBox.MaximizeBox = false;
        msgBox.MinimizeBox = false;
        msgBox.FormBorderStyle = FormBorderStyle.FixedDialog;
        msgBox.TopMost = true;
        msgBox.Name = "MsgBoxModel";
        panel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
        msgBox.ResumeLayout(false);

        //set titles and message
        msgBox.Text = title;

        int iconWidth = 58;
        int iconHeight = 0;
        switch (icon)
        {
            case MessageBoxIcon.Error:
                pictureBox1.Image = System.Drawing.SystemIcons.Error.ToBitmap();
                break;
            case MessageBoxIcon.Information:
                pictureBox1.Image = System.Drawing.SystemIcons.Information.ToBitmap();
                break;
            case MessageBoxIcon.Question:
                pictureBox1.Image = System.Drawing.SystemIcons.Question.ToBitmap();
                break;
            case MessageBoxIcon.Warning:
                pictureBox1.Image = System.Drawing.SystemIcons.Warning.ToBitmap();
                break;
            case MessageBoxIcon.None:
                break;
        }
        // The label stays at x 63, so 58 is in the width sum even with no icon. With an icon, 87
        // becomes the minimum body height, so the 32-pixel icon at (26,26) fits.
        if (icon != MessageBoxIcon.None)
        {
            iconHeight = 87;
        }

        //set message and create buttons
        int buttonsWidth = 153;
        // For a value that has no case here, buttonsWidth stays at 153 and no button is added.
        switch (buttons)
        {
            case MessageBoxButtons.OK:
                buttonsWidth = MsgBox.CreateOKButton(msgBox);
                break;
            case MessageBoxButtons.OKCancel:
                buttonsWidth = MsgBox.CreateOKCancelButtons(msgBox);
                break;
            case MessageBoxButtons.YesNo:
                buttonsWidth = MsgBox.CreateYesNoButtons(msgBox);
                break;
            case MessageBoxButtons.YesNoCancel:
                buttonsWidth = MsgBox.CreateYesNoCancelButtons(msgBox);
                break;
            case MessageBoxButtons.RetryCancel:
                buttonsWidth = MsgBox.CreateRetryCancelButtons(msgBox);
                break;
            case MessageBoxButtons.AbortRetryIgnore:
                buttonsWidth = MsgBox.CreateAbortRetryIgnoreButtons(msgBox);
                break;
        }

        //measure text width
        SizeF title_size = new SizeF(0, 0);
        // The title width is measured with the form's font, because the title bar shows that text.
        // It feeds the second width bound below.
        using (Graphics g = msgBox.CreateGraphics())
        {
            title_size = g.MeasureString(title, msgBox.Font);
        }

        //set dialog size
        Size size = MeasureLabelSize(label1, message);
        int width = buttonsWidth;
        // With an icon, a 200x30 message, Yes/No buttons and a 100-wide title: width = max(344,
        // 7+58+10+200+32+7 = 314, 7+100+7+46+7 = 167) = 344; height = 29 + max(87, 26+30+29 = 85)
        // + 48 + 7 = 171.
        width = Math.Max(width, 7 + iconWidth + 10 + size.Width + 32 + 7);
        width = Math.Max(width, 7 + Convert.ToInt32(title_size.Width) + 7 + 46 + 7);
        int height = 29 + Math.Max(iconHeight, 26 + size.Height + 29) + 48 + 7;
        // Size is the outer size of the window, including border and title bar, unlike the
        // ClientSize set earlier.
        msgBox.Size = new Size(width, height);

        // This is set after the form is resized. The text box is anchored on all sides inside an
        // anchored panel, so resizing the form first would otherwise change the measured size
        // again.
        label1.Size = size;
        label1.Text = message;

        //play a sound
        switch (icon)
        {
            case MessageBoxIcon.Error:
                // The sound matches the icon and plays before the dialog appears. No icon means no
                // sound.
                SystemSounds.Hand.Play();
                break;
            case MessageBoxIcon.Information:
                SystemSounds.Asterisk.Play();
                break;
            case MessageBoxIcon.Question:
                SystemSounds.Question.Play();
                break;
            case MessageBoxIcon.Warning:
                SystemSounds.Exclamation.Play();
                break;
            case MessageBoxIcon.None:
                break;
        }

        // Only for Yes/No and Yes/No/Cancel. Reading msgBox.Handle creates the window handle here,
        // before ShowDialog, so the system menu can be changed.
        if (buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel)
        {
            //disable close button
            IntPtr hMenu = GetSystemMenu(msgBox.Handle, false);
            int menuItemCount = GetMenuItemCount(hMenu);
            // menuItemCount - 1 is the last position in the system menu.
            RemoveMenu(hMenu, menuItemCount - 1, MF_BYPOSITION);
        }

        if (buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel)
        {
            //disable Alt-F4 key combo
            msgBox.KeyPreview = true;
            // KeyPreview sends KeyDown to the form before the focused button gets it, so
            // msgBox_KeyDown sees Alt+F4 whichever button has focus.
            msgBox.KeyDown += new System.Windows.Forms.KeyEventHandler(msgBox_KeyDown);
        }

        //attach events
        msgBox.Load += new EventHandler(msgBox_Load);
        msgBox.FormClosing += new System.Windows.Forms.FormClosingEventHandler(msgBox_FormClosing);

        //set center
        msgBox.DialogResult = DialogResult.OK;
        // DialogResult is preset to OK just above. ShowDialog then returns whatever the button
        // handlers or FormClosing leave in DialogResult.
        MsgBox.CenterOn(msgBox, controlPos, controlSize);

        //show form
        return msgBox.ShowDialog();
    }


    private static void btnCancel_Click(object? sender, EventArgs e)
    {
        // The form is found from the clicked button rather than from the static field, so this
        // acts on the dialog that raised the click.
        Form form = ((Control)sender!).FindForm();
        form.DialogResult = DialogResult.Cancel;
        form.Close();
    }

    private static void btnNo_Click(object? sender, EventArgs e)
    {
        Form form = ((Control)sender!).FindForm();
        form.DialogResult = DialogResult.No;
        form.Close();
    }

    private static void btnOK_Click(object? sender, EventArgs e)
    {
        Form form = ((Control)sender!).FindForm();
        form.DialogResult = DialogResult.OK;
        form.Close();
    }

    private static void btnYes_Click(object? sender, EventArgs e)
    {
        Form form = ((Control)sender!).FindForm();
        form.DialogResult = DialogResult.Yes;
        form.Close();
    }

    private static void msgBox_KeyDown(object? sender, System.Windows.Forms.KeyEventArgs e)
    {
        // Only the Alt+F4 combination is marked as handled. All other keys pass on to the buttons.
        if (e.Alt && e.KeyCode == Keys.F4)
        {
            e.Handled = true;
        }
    }

    private static void msgBox_FormClosing(object? sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        Form form = (Form)sender!;
        // Any result other than these four, for example None, is turned into OK. So ShowDialog
        // returns only OK, Yes, No or Cancel.
        if (form.DialogResult != DialogResult.OK
            && form.DialogResult != DialogResult.Yes
            && form.DialogResult != DialogResult.No
            && form.DialogResult != DialogResult.Cancel)
        {
            form.DialogResult = DialogResult.OK;
        }
    }

    private static void msgBox_Load(object? sender, EventArgs e)
    {
        Form form = (Form)sender!;
        // Setting TopMost to false and back to true puts the dialog at the top of the topmost
        // windows again. Focus then gives it keyboard focus when it loads.
        form.TopMost = false;
        form.TopMost = true;
        form.Focus();
    }
}
