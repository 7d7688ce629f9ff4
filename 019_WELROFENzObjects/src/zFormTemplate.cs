using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;


namespace WELROFEN.zObjects
{
    public class zFormTemplate : Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// These properties are set after InitializeComponent and override the designer values. The
        /// title shows "Form Template", not "zFormTemplate".
        /// </summary>
        public zFormTemplate()
        {
            // Standard form template
            InitializeComponent();

            // Define the configurable properties
            StartPosition = FormStartPosition.CenterScreen;
            // Double buffering paints off-screen first to avoid flicker on redraw.
            DoubleBuffered = true;
            Text = "Form Template";
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();

            // zFormTemplate
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(687, 533);
            this.Name = "zFormTemplate";
            this.Text = "zFormTemplate";

            this.ResumeLayout(false);
        }
    }
}
