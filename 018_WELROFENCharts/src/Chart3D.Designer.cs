namespace WELROFEN.Charts
{
    partial class Chart3D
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Chart3D));
            this.chart3DUC1 = new WELROFEN.Charts.Chart3DUC();
            this.SuspendLayout();
            // 
            // chart3DUC1
            // 
            this.chart3DUC1.AltitudeStyle = "";
            this.chart3DUC1.BarChartStyle = "";
            this.chart3DUC1.BottomMargin = -999.25D;
            this.chart3DUC1.ChartColors = new object[] {
        new int[] {
        255,
        0,
        0},
        new int[] {
        0,
        0,
        255},
        new int[] {
        0,
        255,
        0},
        new int[] {
        0,
        0,
        43},
        new int[] {
        255,
        26,
        184},
        new int[] {
        255,
        211,
        0},
        new int[] {
        0,
        87,
        0},
        new int[] {
        131,
        131,
        255},
        new int[] {
        158,
        79,
        70},
        new int[] {
        0,
        255,
        193},
        new int[] {
        0,
        131,
        149},
        new int[] {
        0,
        0,
        123},
        new int[] {
        149,
        211,
        79},
        new int[] {
        246,
        158,
        219},
        new int[] {
        211,
        17,
        255},
        new int[] {
        123,
        26,
        105},
        new int[] {
        246,
        17,
        96},
        new int[] {
        255,
        193,
        131},
        new int[] {
        35,
        35,
        8},
        new int[] {
        140,
        167,
        123},
        new int[] {
        246,
        131,
        8},
        new int[] {
        131,
        114,
        0}};
            this.chart3DUC1.Data = null;
            this.chart3DUC1.FitSurfaceStyle = "";
            this.chart3DUC1.FlatTowerStyle = "";
            this.chart3DUC1.Gap = 0D;
            this.chart3DUC1.GroupGap = 0D;
            this.chart3DUC1.LeftMargin = -999.25D;
            this.chart3DUC1.Legend = null;
            this.chart3DUC1.Location = new System.Drawing.Point(0, 0);
            this.chart3DUC1.Margin = new System.Windows.Forms.Padding(12);
            this.chart3DUC1.Name = "chart3DUC1";
            this.chart3DUC1.Perspective = 12D;
            this.chart3DUC1.PlanesStyle = "";
            this.chart3DUC1.Reflect = false;
            this.chart3DUC1.ResponseStyle = "";
            this.chart3DUC1.RightMargin = -999.25D;
            this.chart3DUC1.Risers = false;
            this.chart3DUC1.ScatterStyle = "";
            this.chart3DUC1.SimpleSurfaceStyle = "";
            this.chart3DUC1.Size = ((object)(new System.Drawing.Size(1454, 1038)));
            this.chart3DUC1.SubTitle = "";
            this.chart3DUC1.SymbolSize = 1;
            this.chart3DUC1.TabIndex = 0;
            this.chart3DUC1.TiledSurfaceStyle = "";
            this.chart3DUC1.Title = "";
            this.chart3DUC1.TopMargin = -999.25D;
            this.chart3DUC1.TowerStyle = "";
            this.chart3DUC1.TrendSurfaceStyle = "";
            this.chart3DUC1.Type = "Scatter";
            this.chart3DUC1.ValueFont = new object[] {
        "Arial",
        6D,
        System.Drawing.FontStyle.Regular,
        System.Drawing.Color.Green};
            this.chart3DUC1.ValueTagStyle = "";
            this.chart3DUC1.ViewPoint = new double[] {
        33D,
        18D,
        54D};
            this.chart3DUC1.Where = new int[] {
        0,
        0,
        1038,
        1454};
            this.chart3DUC1.XAxisFormat = "";
            this.chart3DUC1.XAxisStyle = "";
            this.chart3DUC1.XAxisTitle = "";
            this.chart3DUC1.XLabels = new string[0];
            this.chart3DUC1.XMajorStep = 0D;
            this.chart3DUC1.XMax = -999.25D;
            this.chart3DUC1.XMin = -999.25D;
            this.chart3DUC1.YAxisFormat = "";
            this.chart3DUC1.YAxisStyle = "";
            this.chart3DUC1.YAxisTitle = "";
            this.chart3DUC1.YLabels = new string[0];
            this.chart3DUC1.YMajorStep = 0D;
            this.chart3DUC1.ZAxisFormat = "";
            this.chart3DUC1.ZAxisStyle = "";
            this.chart3DUC1.ZAxisTitle = "";
            this.chart3DUC1.ZMajorStep = 0D;
            this.chart3DUC1.ZMax = -999.25D;
            this.chart3DUC1.ZMin = -999.25D;
            // 
            // Chart3D
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(740, 580);
            this.Controls.Add(this.chart3DUC1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "Chart3D";
            this.Text = "Chart3D";
            this.ResumeLayout(false);

        }

        #endregion

        private Chart3DUC chart3DUC1;
    }
}
