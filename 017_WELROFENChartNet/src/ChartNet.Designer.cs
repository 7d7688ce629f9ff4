using System;
using System.Drawing;
using System.Windows.Forms;

namespace WELROFEN.ChartNet
{
    public partial class ChartNet
    {
        #region IDisposable
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region Windows Form Generated Code designer
        
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChartNet));
            this.chartuc = new WELROFEN.ChartNet.ChartUC();
            this.SuspendLayout();
            // 
            // chartuc
            // 
            this.chartuc.AllowDragPoint = false;
            this.chartuc.Border = 0;
            this.chartuc.ChartColors = new object[] {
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
            this.chartuc.CrossHairCursor = false;
            this.chartuc.CurveFill = 0;
            this.chartuc.Data = null;
            this.chartuc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartuc.FontsScaled = false;
            this.chartuc.Legend = null;
            this.chartuc.LegendVisible = false;
            this.chartuc.Location = new System.Drawing.Point(0, 0);
            this.chartuc.Name = "chartuc";
            this.chartuc.Overlay = false;
            this.chartuc.PointLabels = false;
            this.chartuc.PointLabelsAngle = 0;
            this.chartuc.PointLabelsFormat = "0.00";
            this.chartuc.Reflect = false;
            this.chartuc.Size = new System.Drawing.Size(798, 518);
            this.chartuc.Smooth = 0;
            this.chartuc.Symbol = "none";
            this.chartuc.SymbolFill = true;
            this.chartuc.SymbolSize = 8;
            this.chartuc.TabIndex = 0;
            this.chartuc.Title = "";
            this.chartuc.TitleVisible = false;
            this.chartuc.Type = "curve";
            this.chartuc.UseY2Axis = false;
            this.chartuc.Where = new int[] {
                0,
                0,
                518,
                798};
            this.chartuc.XAngle = 0;
            this.chartuc.XAxisTitle = "";
            this.chartuc.XAxisType = "linear";
            this.chartuc.XMajorStep = 0;
            this.chartuc.XMax = -999.25;
            this.chartuc.XMin = -999.25;
            this.chartuc.XMinorStep = 0;
            this.chartuc.XTitleVisible = false;
            this.chartuc.Y2AxisTitle = "";
            this.chartuc.Y2MajorStep = 0;
            this.chartuc.Y2Max = -999.25;
            this.chartuc.Y2Min = -999.25;
            this.chartuc.Y2MinorStep = 0;
            this.chartuc.YAngle = 0;
            this.chartuc.YAxisAtX = 0;
            this.chartuc.YAxisTitle = "";
            this.chartuc.YAxisType = "linear";
            this.chartuc.YMajorStep = 0;
            this.chartuc.YMax = -999.25;
            this.chartuc.YMin = -999.25;
            this.chartuc.YMinorStep = 0;
            this.chartuc.YTitleVisible = false;
            // 
            // ChartNet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 518);
            this.Controls.Add(this.chartuc);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ChartNet";
            this.Text = "Form1";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
