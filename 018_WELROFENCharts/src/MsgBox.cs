/*
 * Builds and shows modal message dialogs as WinForms forms instead of the stock MessageBox. Each
 * dialog has a white panel holding an optional system icon and a read-only rich text box for the
 * message, with a button row below. The display helpers only choose a title suffix, buttons and
 * icon and pass a rectangle to centre on. They end in the six-argument Show, or in MessageBox.Show
 * when their Form or UserControl argument is null. Show measures the message and title to size the
 * form, centres it, plays the matching system sound and blocks in ShowDialog. Button handlers set
 * DialogResult on the form holding them, and FormClosing keeps the result among OK, Yes, No and
 * Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WELROFEN.Charts
{
    public static class MsgBox
    {
        /// <summary>
        /// Tells RemoveMenu that its second argument is a zero-based item position rather than a
        /// command identifier.
        /// </summary>
        private const int MF_BYPOSITION = 0x400;

        /// <summary>
        /// These Win32 system-menu calls are used by Show for Yes/No dialogs, to delete the last
        /// item of the window menu.
        /// </summary>
        [DllImport("User32")] private static extern int RemoveMenu(IntPtr hMenu, int nPosition, int wFlags);
        [DllImport("User32")] private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);
        [DllImport("User32")] private static extern int GetMenuItemCount(IntPtr hWnd);

        /// <summary>
        /// Holds the most recently built dialog; the handlers act on the form that raised the event.
        /// Each call to Show replaces it.
        /// </summary>
        private static Form msgBox;

        public static string Caption
        {
            get
            {
                var version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                var tokens = version.Split('.');
                version = tokens[0] + "." + tokens[1];
                return "Inquiry2 v" + version;
            }
        }

        /// <summary>
        /// Puts the form's centre over the rectangle's centre using the form's current Width and
        /// Height, with integer halves. For a rectangle at (100, 100) sized 400x300 and a 314x200
        /// form, the location is (100 + 200 - 157, 100 + 150 - 100) = (143, 150).
        /// </summary>
        public static void CenterOn(Form form, Point controlPoint, Size controlSize)
        {
            form.Location = new Point(
                controlPoint.X + controlSize.Width/2 - form.Width/2,
                controlPoint.Y + controlSize.Height/2 - form.Height/2);
        }

        /// <summary>
        /// Returns true only for Yes; every other result of the Yes/No dialog counts as refusal.
        /// </summary>
        public static bool Confirm(Point controlPos, Size controlSize, string question)
        {
            return DialogResult.Yes == YesNo(controlPos, controlSize, question);
        }

        private static int CreateAbortRetryIgnoreButtons(Form msgBox)
        {
            MessageBox.Show("Not Available Yet!");
            return 0;
        }

        /// <summary>
        /// Adds one OK button at (228, 200), anchored bottom-right so it follows the form's lower
        /// right corner when Show resizes the form. The returned 72 becomes the lower bound for the
        /// form width.
        /// </summary>
        private static int CreateOKButton(Form msgBox)
        {
            Button button1 = new Button();

            button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            button1.Location = new System.Drawing.Point(228, 200);
            button1.Name = "btnOK";
            button1.Size = new System.Drawing.Size(88, 26);
            button1.TabIndex = 1;
            button1.Text = "OK";
            button1.UseVisualStyleBackColor = true;
            msgBox.Controls.Add(button1);
            button1.Click += new EventHandler(btnOK_Click);
            return 72;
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
        /// Places Yes at x 132 and No at x 228, the same 96 px step used in the three-button row.
        /// The returned 248 is the width floor for Show.
        /// </summary>
        private static int CreateYesNoButtons(Form msgBox)
        {
            Button button1 = new Button();

            button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            button1.Location = new System.Drawing.Point(132, 200);
            button1.Name = "btnYes";
            button1.Size = new System.Drawing.Size(88, 26);
            button1.TabIndex = 1;
            button1.Text = "Yes";
            button1.UseVisualStyleBackColor = true;
            msgBox.Controls.Add(button1);
            button1.Click += new EventHandler(btnYes_Click);

            Button button2 = new Button();

            button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            button2.Location = new System.Drawing.Point(228, 200);
            button2.Name = "btnNo";
            button2.Size = new System.Drawing.Size(88, 26);
            button2.TabIndex = 1;
            button2.Text = "No";
            button2.UseVisualStyleBackColor = true;
            msgBox.Controls.Add(button2);
            button2.Click += new EventHandler(btnNo_Click);
            return 124 + 124;
        }

        /// <summary>
        /// Places Yes, No and Cancel at x 36, 132 and 228, each 88 px wide and anchored
        /// bottom-right. Returns 124 + 124 + 96 = 344 as the width floor.
        /// </summary>
        private static int CreateYesNoCancelButtons(Form msgBox)
        {
            Button button1 = new Button();

            button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            button1.Location = new System.Drawing.Point(36, 200);
            button1.Name = "btnYes";
            button1.Size = new System.Drawing.Size(88, 26);
            button1.TabIndex = 1;
            button1.Text = "Yes";
            button1.UseVisualStyleBackColor = true;
            msgBox.Controls.Add(button1);
            button1.Click += new EventHandler(btnYes_Click);

            Button button2 = new Button();

            button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            button2.Location = new System.Drawing.Point(132, 200);
            button2.Name = "btnNo";
            button2.Size = new System.Drawing.Size(88, 26);
            button2.TabIndex = 1;
            button2.Text = "No";
            button2.UseVisualStyleBackColor = true;
            msgBox.Controls.Add(button2);
            button2.Click += new EventHandler(btnNo_Click);

            Button button3 = new Button();

            button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            button3.Location = new System.Drawing.Point(228, 200);
            button3.Name = "btnCancel";
            button3.Size = new System.Drawing.Size(88, 26);
            button3.TabIndex = 1;
            button3.Text = "Cancel";
            button3.UseVisualStyleBackColor = true;
            msgBox.Controls.Add(button3);
            button3.Click += new EventHandler(btnCancel_Click);
            return 124 + 124 + 96;
        }

        /// <summary>
        /// Estimates the size the text box needs for the message: height is the sum over all lines
        /// and width is the widest line. Lines are measured against the box's font and current
        /// size, so Show calls this while label1 still has its designed 247 px width.
        /// </summary>
        private static Size MeasureLabelSize(RichTextBox label1, string message)
        {
            char[] tokenChars = { '\r', '\n' };
            // CRLF becomes CR first so each pair counts as one break, then any lone LF becomes CR.
            // For example, "a\r\nb\n" becomes "a\rb\r" and splits into "a", "b" and an empty
            // string, and that trailing empty entry adds one more line height.
            string resultString = message.Replace("\r\n", "\r").Replace("\n", "\r");
            string[] lines = resultString.Split(tokenChars);
            Graphics xGraphics = label1.CreateGraphics();
            Size xSize = System.Windows.Forms.TextRenderer.MeasureText(
                label1.CreateGraphics(), "A", label1.Font, label1.Size,
                TextFormatFlags.WordBreak);
            // The height of one text line comes from measuring a single letter and is used for
            // empty lines and for wrapped lines.
            int nLineHeight = xSize.Height;
            // This is the width of six spaces, added once per tab character because no ExpandTabs
            // flag is passed to MeasureText.
            Size xTabSize = System.Windows.Forms.TextRenderer.MeasureText(
                label1.CreateGraphics(), "      ", label1.Font, label1.Size,
                TextFormatFlags.WordBreak);
            int nLabelHeight = 0;
            int nLabelWidth = 0;
            foreach (var line in lines)
            {
                if (string.IsNullOrEmpty(line))
                {
                    nLabelHeight += nLineHeight;
                }
                else
                {
                    Size sizeF = System.Windows.Forms.TextRenderer.MeasureText(
                        label1.CreateGraphics(), line, label1.Font, label1.Size,
                        TextFormatFlags.WordBreak);
                    int xTab = xTabSize.Width*line.Count(c => c == '\t');
                    var nTotalWidth = sizeF.Width + xTab;
                    nLabelWidth = Math.Max(nLabelWidth, nTotalWidth);
                    // With the 247 px box, a line measuring 600 px gives 600 / 247 + 1 = 3 lines,
                    // so three line heights are added. The width recorded above stays the
                    // unwrapped width.
                    if (sizeF.Width > label1.Width) // we need to consider wordwrapping
                    {
                        int nLinesPerCurrent = sizeF.Width/label1.Width + 1;
                        nLabelHeight += nLinesPerCurrent*nLineHeight;
                    }
                    else
                    {
                        nLabelHeight += sizeF.Height;
                    }
                }
            }
            Size xSizeResult = new Size(nLabelWidth, nLabelHeight);
            return xSizeResult;
        }

        /// <summary>
        /// Plain messages are shown as warnings, with the warning title, icon and sound.
        /// </summary>
        public static void Message(Point controlPos, Size controlSize, string message)
        {
            OkWarning(controlPos, controlSize, message);
        }

        public static void OkError(Point controlPos, Size controlSize, string message)
        {
            Show(controlPos, controlSize, message, Caption + " Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// With a form, resets its cursor to the default and centres the dialog on the form's
        /// bounds. With null, falls back to MessageBox.Show titled with Caption alone, without the
        /// " Error" suffix.
        /// </summary>
        public static void OkError(Form form, string message)
        {
            if (form != null)
            {
                form.Cursor = Cursors.Default;
                Point controlPos = form.Location;
                Size controlSize = form.Size;
                Show(controlPos, controlSize, message, Caption + " Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MessageBox.Show(message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public static void OkInfo(Point controlPos, Size controlSize, string message)
        {
            Show(controlPos, controlSize, message, Caption + " Info",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void OkInfo(Form form, string message)
        {
            if (form != null)
            {
                form.Cursor = Cursors.Default;
                Point controlPos = form.Location;
                Size controlSize = form.Size;
                Show(controlPos, controlSize, message, Caption + " Info", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(message, Caption, MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        public static void OkWarning(Point controlPos, Size controlSize, string message)
        {
            Show(controlPos, controlSize, message, Caption + " Warning",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Follows the same pattern as the form overloads, using the control's Location and Size as
        /// the rectangle to centre on.
        /// </summary>
        public static void OkWarning(UserControl control, string message)
        {
            if (control != null)
            {
                control.Cursor = Cursors.Default;
                Point controlPos = control.Location;
                Size controlSize = control.Size;
                Show(controlPos, controlSize, message, Caption + " Warning", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            else
            {
                MessageBox.Show(message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// These short overloads fill in Caption as the title, an OK button and no icon as needed,
        /// then call the full Show.
        /// </summary>
        public static DialogResult Show(Point controlPos, Size controlSize, string message)
        {
            return Show(controlPos, controlSize, message, Caption, MessageBoxButtons.OK,
                MessageBoxIcon.None);
        }

        public static DialogResult Show(Point controlPos, Size controlSize, string message, string title)
        {
            return Show(controlPos, controlSize, message, title, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Show(Point controlPos, Size controlSize, string message, string title,
            MessageBoxButtons buttons)
        {
            return Show(controlPos, controlSize, message, title, buttons, MessageBoxIcon.None);
        }

        public static DialogResult YesNo(Point controlPos, Size controlSize, string message)
        {
            return Show(controlPos, controlSize, message, Caption + " Confirm",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// Unlike the OK helpers, this null fallback keeps the " Confirm" suffix in the title.
        /// </summary>
        public static DialogResult YesNo(Form form, string message)
        {
            if (form != null)
            {
                form.Cursor = Cursors.Default;
                Point controlPos = form.Location;
                Size controlSize = form.Size;
                DialogResult DialogResult = Show(controlPos, controlSize, message, Caption + " Confirm",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                return DialogResult;
            }
            else
            {
                DialogResult DialogResult = MessageBox.Show(message, Caption + " Confirm",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);
                return DialogResult;
            }
        }

        public static DialogResult YesNoCancel(Point controlPos, Size controlSize, string message)
        {
            return Show(controlPos, controlSize, message, Caption + " Confirm",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }

        public static DialogResult YesNoCancel(Form form, string message)
        {
            if (form != null)
            {
                form.Cursor = Cursors.Default;
                Point controlPos = form.Location;
                Size controlSize = form.Size;
                DialogResult DialogResult = Show(controlPos, controlSize, message, Caption + " Confirm",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                return DialogResult;
            }
            else
            {
                DialogResult DialogResult = MessageBox.Show(message, Caption + " Confirm",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                return DialogResult;
            }
        }

        /// <summary>
        /// Builds a new dialog on every call. Layout starts at designer sizes, icon and buttons are
        /// added, and the form is resized from the measured text, title and button widths. The form
        /// is then centred and shown modally. The result is whatever ShowDialog returns after the
        /// handlers and FormClosing run.
        /// </summary>
        public static DialogResult Show(Point controlPos, Size controlSize, string message, string title,
            MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // A new form on every call; the field keeps the most recent one.
            msgBox = new Form();

            Panel panel1 = new Panel();
            PictureBox pictureBox1 = new PictureBox();
            ReadOnlyRichTextBox label1 = new ReadOnlyRichTextBox();
            // Layout stays suspended while controls are configured and is resumed without a forced
            // layout pass, because the real size is applied later.
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            msgBox.SuspendLayout();
            // 
            // panel1
            //
            panel1.Anchor =
                ((System.Windows.Forms.AnchorStyles)
                    (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) |
                        System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right))));
            panel1.BackColor = System.Drawing.Color.White;
            // The text box and icon sit inside the white panel, which is anchored on all sides and
            // so grows with the form.
            panel1.Controls.Add(label1);
            panel1.Controls.Add(pictureBox1);
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(324, 188);
            panel1.TabIndex = 0;
            // pictureBox1
            // 
            pictureBox1.Location = new System.Drawing.Point(26, 26);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(32, 32);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // label1
            // 
            label1.Anchor =
                ((System.Windows.Forms.AnchorStyles)
                    (((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) |
                        System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right))));
            // The left edge at x 63 leaves room for the 32 px icon at x 26 whether or not an icon
            // is shown, and the width formula below counts this space.
            label1.Location = new System.Drawing.Point(63, 36);
            label1.Name = "label1";
            label1.ReadOnly = true;
            label1.BackColor = System.Drawing.Color.White;
            label1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            label1.ScrollBars = RichTextBoxScrollBars.None;
            label1.WordWrap = true;
            // MeasureLabelSize reads this designed 247 px width before it is replaced by the
            // measured size.
            label1.Size = new System.Drawing.Size(247, 139);
            label1.TabIndex = 1;
            // Uses the message box font family at 8 points. MeasureLabelSize measures with this
            // font, so changing it changes the computed dialog size.
            label1.Font = new Font(SystemFonts.MessageBoxFont.FontFamily.Name, 8);
            // 
            // MsgBoxModel
            // 
            msgBox.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            msgBox.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // Sets only the initial client size; msgBox.Size below overrides it.
            msgBox.ClientSize = new System.Drawing.Size(324, 237);
            msgBox.Controls.Add(panel1);
            msgBox.MaximizeBox = false;
            msgBox.MinimizeBox = false;
            msgBox.FormBorderStyle = FormBorderStyle.FixedDialog;
            msgBox.TopMost = true;
            msgBox.Name = "MsgBoxModel";
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            msgBox.ResumeLayout(false);
            msgBox.Text = title;

            int nIconWidth = 0;
            int nIconHeight = 0;

            // MessageBoxIcon.Error and Stop share the Hand value, Information shares Asterisk, and
            // Warning shares Exclamation. These four cases therefore also cover the alias names
            // passed by OkError, OkInfo and OkWarning.
            switch (icon)
            {
                case MessageBoxIcon.None:

                    break;
                case MessageBoxIcon.Hand:

                    pictureBox1.Image = SystemIcons.Error.ToBitmap();
                    break;
                case MessageBoxIcon.Asterisk:

                    pictureBox1.Image = SystemIcons.Information.ToBitmap();
                    break;
                case MessageBoxIcon.Question:

                    pictureBox1.Image = SystemIcons.Question.ToBitmap();
                    break;
                case MessageBoxIcon.Exclamation:

                    pictureBox1.Image = SystemIcons.Warning.ToBitmap();
                    break;
            }

            // With an icon, the reserved height is 26 + 32 + 29 = 87 px, which is the floor for
            // the content area in the height formula.
            if (icon != MessageBoxIcon.None)
            {
                nIconWidth = 7 + pictureBox1.Size.Width + 19;
                nIconHeight = 26 + pictureBox1.Size.Height + 29;
            }

            // This value is kept only if buttons matches no case below; otherwise the creator's
            // return value replaces it.
            int nButtonGroupWidth = 153;

            // Each creator adds its buttons to the form and returns the minimum width its row
            // needs.
            switch (buttons)
            {
                case MessageBoxButtons.OK:

                    nButtonGroupWidth = CreateOKButton(msgBox);
                    break;
                case MessageBoxButtons.OKCancel:

                    nButtonGroupWidth = CreateOKCancelButtons(msgBox);
                    break;
                case MessageBoxButtons.YesNo:

                    nButtonGroupWidth = CreateYesNoButtons(msgBox);
                    break;
                case MessageBoxButtons.YesNoCancel:

                    nButtonGroupWidth = CreateYesNoCancelButtons(msgBox);
                    break;
                case MessageBoxButtons.RetryCancel:

                    nButtonGroupWidth = CreateRetryCancelButtons(msgBox);
                    break;
                case MessageBoxButtons.AbortRetryIgnore:

                    nButtonGroupWidth = CreateAbortRetryIgnoreButtons(msgBox);
                    break;
            }

            SizeF fSize = new SizeF(0, 0);
            using (var g = msgBox.CreateGraphics())
            {
                // Measures the title width so the form can be made wide enough for the caption.
                fSize = g.MeasureString(title, msgBox.Font);
            }

            // The message is measured while label1 still has its designed size.
            Size xSize = MeasureLabelSize(label1, message);

            // resize form wisely for new controls added
            int nWidth = nButtonGroupWidth;
            // The label stays at x 63, so icon space is reserved even with no icon: 200 px of text
            // gives 7 + 58 + 10 + 200 + 32 + 7 = 314. That beats the 72 needed for OK, so the form
            // is 314 wide.
            nWidth = Math.Max(nWidth, 7 + (7 + pictureBox1.Size.Width + 19) + 10 + xSize.Width + 32 + 7);
            // The title floor is the measured title plus 67 px of padding, so a 250 px title asks
            // for 317 px.
            nWidth = Math.Max(nWidth, 7 + Convert.ToInt32(fSize.Width) + 7 + 46 + 7);
            // Height takes the larger of the icon block and the text block, then adds fixed space
            // for the button row and frame. A 26 px text with an icon gives 29 + max(87, 81) + 26
            // + 22 + 7 = 171.
            int nHeight = 29 + Math.Max(nIconHeight, 26 + xSize.Height + 29) + 26 + 22 + 7;
            // Sets the outer size, replacing the earlier client size; the anchored buttons and
            // panel move with it.
            msgBox.Size = new System.Drawing.Size(nWidth, nHeight);

            // The text box takes the measured size, so the message fits without scroll bars.
            label1.Size = xSize;
            label1.Text = message;

            // The sounds follow the same icon values and aliases as the image switch above.
            switch (icon)
            {
                case MessageBoxIcon.None:

                    break;
                case MessageBoxIcon.Hand:

                    SystemSounds.Hand.Play();
                    break;
                case MessageBoxIcon.Asterisk:

                    SystemSounds.Asterisk.Play();
                    break;
                case MessageBoxIcon.Question:

                    SystemSounds.Question.Play();
                    break;
                case MessageBoxIcon.Exclamation:

                    SystemSounds.Exclamation.Play();
                    break;
            }

            // Reading Handle creates the window before ShowDialog so its system menu can be
            // edited, and the last menu item is removed by position.
            if (buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel)
            {
                IntPtr hMenu = GetSystemMenu(msgBox.Handle, false);
                int n = GetMenuItemCount(hMenu);
                RemoveMenu(hMenu, n - 1, MF_BYPOSITION);
            }
                if (buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel)
                {
                    // KeyPreview lets the form see Alt+F4 before the focused button does, so
                    // msgBox_KeyDown can mark it handled.
                    msgBox.KeyPreview = true;
                    msgBox.KeyDown += new KeyEventHandler(msgBox_KeyDown);
                }

                // These handlers act on sender rather than on the static field, so each one works
                // on the form that raised the event.
                msgBox.Load += new EventHandler(msgBox_Load);
                msgBox.FormClosing += new FormClosingEventHandler(msgBox_FormClosing);

                // The result starts at OK, and FormClosing also maps any result outside OK, Yes,
                // No and Cancel to OK.
                msgBox.DialogResult = DialogResult.OK;

                // This must follow the resize above, because CenterOn uses the final Width and
                // Height.
                CenterOn(msgBox, controlPos, controlSize);

                // Blocks until a button handler or another close ends the modal loop.
                DialogResult nDialogResult = msgBox.ShowDialog();

                return nDialogResult;
            }

            /// <summary>
            /// Each button handler sets the result on the form holding the button and then closes it.
            /// ShowDialog returns that value.
            /// </summary>
            private static void btnCancel_Click(object sender, EventArgs e)
            {
                // FindForm returns the form that holds the button, which is this dialog even if
                // the static field now points at a newer one.
                Form form = ((Control)sender).FindForm();
                form.DialogResult = DialogResult.Cancel;
                form.Close();
            }

            private static void btnNo_Click(object sender, EventArgs e)
            {
                Form form = ((Control)sender).FindForm();
                form.DialogResult = DialogResult.No;
                form.Close();
            }

            private static void btnOK_Click(object sender, EventArgs e)
            {
                Form form = ((Control)sender).FindForm();
                form.DialogResult = DialogResult.OK;
                form.Close();
            }

            private static void btnYes_Click(object sender, EventArgs e)
            {
                Form form = ((Control)sender).FindForm();
                form.DialogResult = DialogResult.Yes;
                form.Close();
            }

            /// <summary>
            /// Swallows Alt+F4; this handler is attached only for Yes/No and Yes/No/Cancel dialogs.
            /// </summary>
            static void msgBox_KeyDown(object sender, KeyEventArgs e)
            {
                if (e.Alt && e.KeyCode == Keys.F4)
                    e.Handled = true;
            }

            /// <summary>
            /// Runs on every close. A result outside the four button values, such as None, becomes
            /// OK, so callers see only OK, Yes, No or Cancel.
            /// </summary>
            private static void msgBox_FormClosing(object sender, FormClosingEventArgs e)
            {
                Form form = (Form)sender;
                if (form.DialogResult != DialogResult.OK && form.DialogResult != DialogResult.Yes &&
                    form.DialogResult != DialogResult.No && form.DialogResult != DialogResult.Cancel)
                {
                    form.DialogResult = DialogResult.OK;
                }
            }

            private static void msgBox_Load(object sender, EventArgs e)
            {
                Form form = (Form)sender;
                // Turning TopMost off and on again reasserts the topmost z-order as the window
                // first appears, and focus is then requested for it.
                form.TopMost = false;
                form.TopMost = true;
                form.Focus();
            }
        }
}
