namespace WELROFEN.zObjects
{
    partial class zTabPage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.obj = new System.Windows.Forms.TabPage();
            this.SuspendLayout();
            // 
            // obj
            // 
            this.AutoSize = false;
            this.obj.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.obj.Location = new System.Drawing.Point(0, 0);
            this.obj.Name = "obj";
            this.obj.Size = new System.Drawing.Size(202, 20);
            this.obj.TabIndex = 0;
            this.obj.UseVisualStyleBackColor = true;
            // 
            // zTabPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "zTabPage";
            this.Size = new System.Drawing.Size(202, 20);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
