/*
 * Supplies the help text for the chart's APL-facing methods, along with the designer-built layout
 * and cleanup for the control. Each Doc method returns a fixed multi-line literal with \r\n
 * breaks, passed through ConvertAPLChars before it is returned. InitializeComponent fills the
 * control with a single stretched picture box and wires its mouse handlers. Dispose releases the
 * designer components before handing off to the base class.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace WELROFEN.Charts
{
    public partial class Chart3DUC : UserControl, IChart3DUC
    {
        /// <summary>
        /// Help for the footnote method. The font argument it describes is a nested vector of name,
        /// size, style sum and RGB color, the same layout the note help uses.
        /// </summary>
        public string AddFootnoteDoc()
        {
            return "The xAddFootnote method lets you add a footnote to the chart\r\n\r\nSyntax:   addfootnote←'ff.cc'⎕wi'*xAddFootnote'content style font\r\n\r\ncontent:  the footnote text (may include ⎕tcnl characters for a mult-line footnote)\r\nstyle:    one or more of the FootnoteStyles (separate styles with a comma)\r\nfont:     a font specification i.e. a nesged vector including:\r\n          - the font name\r\n          - the font size\r\n          - the font style (sum of: 0=normal, 1=bold, 2=italic, 4=underline)\r\n          - the font color (a 3-element RGB integer vector)\r\n\r\nExample:\r\n      FormChartBasic3D''\r\n      note←'Source:',⎕tcnl,'http://data.worldbank.org'\r\n      font←'Arial'7 0(3⍴160)\r\n      style←'Right'\r\n      ⎕wi'*xAddFootnote'note style font\r\n\r\nSee also:\r\n      FootnoteStyle\r\n      FootnoteStyles\r\n".ConvertAPLChars();
        }

        /// <summary>
        /// Help for the note method. Here x and y are given in chart axis coordinates rather than
        /// pixels, and line breaks in the text are ignored, so only the width argument wraps a
        /// note.
        /// </summary>
        public string AddNoteDoc()
        {
            return "The XAddNote method lets you add one or more notes anywhere on the chart\r\n\r\nSyntax:   'ff.cc'⎕wi'*XAddNote'content x y angle width style font backColor\r\n\r\ncontent:   the note text (⎕tcnl are ignored: use the width argument to force the note to be multi-line)\r\nx:         (double) the note top left corner X position (in terms of the chart X-Axis coordinates)\r\ny:         (double) the note top left corner Y position (in terms of the chart Y-Axis coordinates)\r\nangle:     (double) the note text angle\r\nwidth:     (double) the note width\r\nstyle:     one or more of the NoteStyles  (separate styles with a comma)\r\nfont:      a font specification i.e. a nesged vector including:\r\n           - the font name\r\n           - the font size\r\n           - the font style (sum of: 0=normal, 1=bold, 2=italic, 4=underline)\r\n           - the font color (a 3-element RGB integer vector)\r\nbackColor: the note background color (a 3-element RGB integer vector) optionally followed by a FillStyle specification\r\n           See the FillStyles property for the possible FillStyle values\r\n\r\nRemark:\r\nUse AddNote multiple times to add multiple notes to the chart\r\n\r\nExample:\r\n      FormChartBasic3D''\r\n      note←'This chart shows a clear relationship between the evolution of Mortality under 5 and the GDP'\r\n      fill←(192 255 255)'GradientBottomRight'\r\n      font←'Arial'7 2(255 0 0)\r\n      style←'Boxed,Shadowed,Percentage'\r\n      z←⎕wi'*XAddNote'note ¯10 14 0 80 style font fill\r\n\r\nSee also:\r\n      FillStyles\r\n      NoteStyles\r\n".ConvertAPLChars();
        }

        /// <summary>
        /// Help for the close method. It warns that closing is final for this instance, and that a
        /// new Chart3DUC or Chart3D must be created to show another chart in the same place.
        /// </summary>
        public string CloseDoc()
        {
            return "The XClose method allows you to close the current chart\r\n\r\nSyntax:   'ff.cc'⎕wi'*XClose'\r\n\r\nNote: if you want to redisplay another chart at the same location\r\nyou must recreate another instance of Chart3DUC or Chart3D\r\n\r\nExample:\r\n      'ff.cc'⎕wi'*XClose'\r\n".ConvertAPLChars();
        }

        /// <summary>
        /// Help for the redraw method. It shows both a form that returns a result and a form that
        /// takes an argument.
        /// </summary>
        public string RedrawDoc()
        {
            return "The xRedraw method can be used to force the chart to get redrawn\r\n\r\nSyntax:   redraw←'ff.cc'⎕wi'*xRedraw'\r\n          'ff.cc'⎕wi'*xRedraw'redraw\r\n\r\nExample:\r\n      SampleTrendCurves ⋄ ⎕wi'*xReflect'1 ⋄ ⎕wi'*xTopMost'1\r\n      ⎕wi'*xScale'.8 ⋄ ⎕wi'*XRedraw'\r\n\r\nSee also:\r\n      Reflect\r\n".ConvertAPLChars();
        }

        /// <summary>
        /// Help for setting all four margins, in pixels, in a single call. The text states that
        /// ¯999.25 selects the default for any one margin and that negative values are accepted.
        /// </summary>
        public string SetMarginsDoc()
        {
            return "The XSetMargins method lets you set the various chart margins (top, right, bottom, left) \r\nin just one call\r\n\r\nSyntax:   'ff.cc'⎕wi'*xSetMargins' top right bottom left\r\n\r\ntop:      the top margin expressed pixels\r\nright:    the right margin expressed in pixels\r\nbottom:   the bottom margin expressed in pixels\r\nleft:     the left margin expressed in pixels\r\n\r\nNotes:\r\n1. you can use ¯999.25 to specify a default value for top, right, bottom or left\r\n2. you can use negative margin values\r\n\r\nExample:\r\n      Sample3DTower\r\n      ⎕wi'*xSetMargins'0 0 0 0\r\n\r\nSee also:\r\n     TopMargin\r\n     RightMargin\r\n     BottomMargin\r\n     LeftMargin\r\n".ConvertAPLChars();
        }

        /// <summary>
        /// Follows the standard designer dispose pattern, so the components container is released
        /// only on an explicit dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers a control whose components container was never assigned. When
            // disposing is false, managed members are left untouched.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call comes last, so UserControl disposes its child controls, including
            // pictureBox1, after the components container is gone.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The picture box fills the control and stretches its image, so the chart scales to the
        /// control's size without keeping its aspect ratio. With DPI autoscaling against the 96x96
        /// base dimensions, the 713x428 design size grows on higher-DPI screens. BeginInit/EndInit
        /// and SuspendLayout/ResumeLayout(false) bracket the setup so no layout pass runs until all
        /// properties and mouse handlers are in place.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(713, 428);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // Chart3DUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pictureBox1);
            this.Name = "Chart3DUC";
            this.Size = new System.Drawing.Size(713, 428);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
