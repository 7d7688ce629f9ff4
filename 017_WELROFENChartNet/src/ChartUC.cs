/*
 * A COM-visible WinForms user control that wraps a ZedGraph chart and exposes its settings as
 * COM-friendly properties. The constructor holds a process-wide lock while it builds the child
 * controls, styles the pane and all three axes in gray, sets default property values and a
 * 22-entry color palette, and wires the mouse and axis-change handlers. Property setters turn
 * plain ints, strings and object arrays of RGB int triplets into ZedGraph settings. Several
 * setters call Redraw only when Reflect is true, so changes can be batched and drawn once.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using ZedGraph;

namespace WELROFEN.ChartNet
{
	[
	Guid("3029D6F3-FB26-4259-91EA-F678F8B65AB7"),
	ComVisible(true),
	ComSourceInterfaces(typeof(WELROFEN.ChartNet.IChartUCEvents)),
	ClassInterface(ClassInterfaceType.None),
	ProgId("WELROFEN.ChartNet.ChartUC"),
	ComDefaultInterface(typeof(WELROFEN.ChartNet.IChartUC))
	]
	public partial class ChartUC : EmbeddableUserControl, WELROFEN.ChartNet.IChartUC, IProvideClassInfo
	{
		
		/// <summary>
		/// Index values for the gdi32 GetDeviceCaps import declared below. They follow the standard
		/// Windows device-capability indices.
		/// </summary>
		public const int LOGPIXELSX = 88;
		
		public const int LOGPIXELSY = 90;
		
		public const int VERTRES = 10;
		
		public const int DESKTOPVERTRES = 117;
		
		private ZedGraph.GraphPane graphPane;
		
		/// <summary>
		/// Starts as an empty array rather than null, so code that reads it needs no null check
		/// before any labels are assigned.
		/// </summary>
		private string[] pointLabelsStrings = new string[]{};
		
		private System.Drawing.Color defColor;
		
		private System.Drawing.Color defColor2;
		
		private System.Drawing.Color defColor3;
		
		/// <summary>
		/// These line and text objects are created up front, so the fields are never null even
		/// before any crosshair has been drawn.
		/// </summary>
		private ZedGraph.LineObj xHairOld = new ZedGraph.LineObj();
		
		private ZedGraph.LineObj yHairOld = new ZedGraph.LineObj();
		
		private ZedGraph.TextObj xTextOld = new ZedGraph.TextObj();
		
		private ZedGraph.TextObj yTextOld = new ZedGraph.TextObj();
		
		private System.Collections.Generic.List<object> textObjects = new System.Collections.Generic.List<object>();
		
		/// <summary>
		/// These stay without a value until a crosshair position is stored.
		/// </summary>
		private System.Nullable<double> CrossHairX;
		
		private System.Nullable<double> CrossHairY;
		
		private System.Drawing.PointF startPt;
		
		private double startX = 0;
		
		private double startY = 0;
		
		private bool isDragText = false;
		
		private ZedGraph.TextObj dragTextObj;
		
		private ZedGraph.CurveItem nearestCurve = null;
		
		private int nearestPointIndex = 0;
		
		private int nearestCurveIndex = 0;
		
		private int dragIndex;
		
		private bool allowDragPoint = false;
		
		private bool allowZoom;
		
		private System.Collections.Generic.List<System.Drawing.Color> chartColors;
		
		/// <summary>
		/// Each fill color is kept as two RGB int triplets followed by an integer, all white by
		/// default. It has the same shape as legendFillColor and outsideColor.
		/// </summary>
		private object insideColor = new object[] {new int[] {255, 255, 255}, new int[] {255, 255, 255}, 0};
		
		private object legendFillColor = new object[] {new int[] {255, 255, 255}, new int[] {255, 255, 255}, 0};
		
		/// <summary>
		/// Unlike the fill colors, this array puts an integer first and the two RGB triplets after
		/// it.
		/// </summary>
		private object[] legendBorder = new object[] {1, new int[] {255, 255, 255}, new int[] {255, 255, 255}};
		
		private System.Drawing.Drawing2D.DashStyle[] lineStyle = new System.Drawing.Drawing2D.DashStyle[1];
		
		private object outsideColor = new object[] {new int[] {255, 255, 255}, new int[] {255, 255, 255}, 0};
		/// <summary>
		/// The axis limits start at -999.25, the same value the constructor assigns to
		/// MissingValue. Until real limits are set they hold the missing-value marker, not a bound.
		/// </summary>
		private double xmax = -999.25;
		private double xmin = -999.25;
		private double ymax = -999.25;
		private double y2max = -999.25;
		private double ymin = -999.25;
		private double y2min = -999.25;
		public bool crossHairCursor;
		public int curveFill;
		private object data;
		private object legend;
		private string legendPosition;
		private System.Drawing.Color[] lineColor;
		private int[] lineWidth;
		private int[] lStyles;
		public bool magAuto;
		public bool pointLabels;
		public int pointLabelsAngle;
		public string pointLabelsFormat;
		public double smooth;
		private string symbol;
		public bool symbolFill;
		public double symbolSize;
		private string type;
		private bool useY2Axis;
		public int xangle;
		private object xAxisLabelsFont;
		private bool xAxisMagAuto;
		private object xAxisTitleFont;
		private string xAxisType;
		public double xMajorStep;
		public double xMinorStep;
		public int yangle;
		private double yAxisAtX;
		private object yAxisLabelsFont;
		private bool yAxisMagAuto;
		private object y2AxisLabelsFont;
		private bool y2AxisMagAuto;
		private object yAxisTitleFont;
		private object y2AxisTitleFont;
		private string yAxisType;
		public double yMajorStep;
		public double y2MajorStep;
		public double yMinorStep;
		public double y2MinorStep;
		private const string FreeStatus = "Free tool: no licence key needed, no time limit.";
		
		private System.ComponentModel.IContainer components;
		
		private ZedGraph.ZedGraphControl zedGraphControl1;
		
		/// <summary>
		/// The lock is taken before the try, so the finally releases it only when Enter has
		/// succeeded. Any failure inside the block is logged and rethrown to the caller.
		/// </summary>
		public ChartUC()
		{
		// WinForms init runs under CreateGate to serialize control creation process-wide.
		System.Threading.Monitor.Enter(WinFormsSetup.CreateGate);
		try
		{
		// Runs inside the lock and before InitializeComponent, so it completes before any child
		// control is built.
		WinFormsSetup.Ensure();

			//
			//  Initialize and add all our controls
			//
			this.InitializeComponent();
			
			
			//
			// Define default colors for the chart.
			//
			this.defColor = System.Drawing.Color.Gray;
			// These secondary grays are created with FromArgb. They have the same 128,128,128 RGB
			// as Color.Gray, but they are not named colors.
			this.defColor2 = System.Drawing.Color.FromArgb(128, 128, 128);
			this.defColor3 = System.Drawing.Color.FromArgb(128, 128, 128);
			// Point editing needs Alt held with the left mouse button. AllowDragPoint turns it on
			// or off through the ZedGraph edit flags.
			this.zedGraphControl1.EditModifierKeys = System.Windows.Forms.Keys.Alt;
			this.zedGraphControl1.EditButtons = System.Windows.Forms.MouseButtons.Left;
			this.zedGraphControl1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			// This must come after InitializeComponent, because zedGraphControl1 only exists once
			// that call has run. Every later styling line works on this cached pane.
			this.graphPane = this.zedGraphControl1.GraphPane;
			this.graphPane.Border.IsVisible = false;
			this.graphPane.Border.Color = this.defColor;
			this.graphPane.Chart.Border.Color = this.defColor;
			this.graphPane.Chart.Border.IsVisible = true;
			// Turning off font scaling keeps text at a fixed size however the control is resized.
			this.graphPane.IsFontsScaled = false;
			this.graphPane.Legend.Border.Color = System.Drawing.Color.White;
			this.graphPane.Legend.FontSpec.FontColor = this.defColor;
			this.graphPane.Title.FontSpec.FontColor = this.defColor2;
			this.graphPane.XAxis.Color = this.defColor;
			this.graphPane.XAxis.IsVisible = true;
			this.graphPane.XAxis.MajorGrid.IsVisible = true;
			this.graphPane.XAxis.MajorGrid.Color = this.defColor;
			this.graphPane.XAxis.MajorTic.Color = this.defColor;
			this.graphPane.XAxis.MinorGrid.IsVisible = false;
			this.graphPane.XAxis.MinorGrid.Color = this.defColor3;
			this.graphPane.XAxis.MinorTic.Color = this.defColor;
			this.graphPane.XAxis.Scale.FontSpec.FontColor = this.defColor;
			this.graphPane.XAxis.Scale.MagAuto = true;
			this.graphPane.XAxis.Title.FontSpec.FontColor = this.defColor2;
			this.graphPane.YAxis.Color = this.defColor;
			this.graphPane.YAxis.IsVisible = true;
			this.graphPane.YAxis.MajorGrid.Color = this.defColor;
			this.graphPane.YAxis.MajorGrid.IsVisible = true;
			this.graphPane.YAxis.MajorTic.Color = this.defColor;
			this.graphPane.YAxis.MinorGrid.Color = this.defColor3;
			this.graphPane.YAxis.MinorGrid.IsVisible = false;
			this.graphPane.YAxis.MinorTic.Color = this.defColor;
			this.graphPane.YAxis.Scale.MagAuto = true;
			this.graphPane.YAxis.Scale.FontSpec.FontColor = this.defColor;
			this.graphPane.YAxis.Title.FontSpec.FontColor = this.defColor2;
			this.graphPane.Y2Axis.Color = this.defColor;
			// The secondary Y axis is styled like the others but starts hidden.
			this.graphPane.Y2Axis.IsVisible = false;
			this.graphPane.Y2Axis.MajorGrid.Color = this.defColor;
			this.graphPane.Y2Axis.MajorGrid.IsVisible = true;
			this.graphPane.Y2Axis.MajorTic.Color = this.defColor;
			this.graphPane.Y2Axis.MinorGrid.Color = this.defColor3;
			this.graphPane.Y2Axis.MinorGrid.IsVisible = false;
			this.graphPane.Y2Axis.MinorTic.Color = this.defColor;
			this.graphPane.Y2Axis.Scale.FontSpec.FontColor = this.defColor;
			this.graphPane.Y2Axis.Scale.MagAuto = true;
			this.graphPane.Y2Axis.Title.FontSpec.FontColor = this.defColor2;
			// Defaults go through the property setters rather than the fields, so their side
			// effects run too. For example, AllowDragPoint = false also clears both ZedGraph edit
			// flags.
			this.Symbol = "none";
			this.XAxisType = "linear";
			this.YAxisType = "linear";
			this.Type = "curve";
			this.Title = "";
			this.XAxisTitle = "";
			this.YAxisTitle = "";
			this.LegendVisible = false;
			this.PointLabels = false;
			this.PointLabelsFormat = "0.00";
			this.PointLabelsAngle = 0;
			this.SymbolFill = true;
			this.SymbolSize = 8;
			this.Smooth = 0;
			this.CrossHairCursor = false;
			this.XAngle = 0;
			this.YAngle = 0;
			this.AllowDragPoint = false;
			this.Overlay = false;
			// Only the field is set here, and the AllowZoom setter is bypassed. The ZedGraph zoom
			// buttons and step therefore keep their library defaults until AllowZoom is assigned.
			this.allowZoom = true;
			this.magAuto = true;
			// Uses the same -999.25 marker as the initial axis-limit fields.
			this.MissingValue = -999.25;
			
			//
			// Default palette of 22 chart colors
			//
			this.chartColors = new System.Collections.Generic.List<System.Drawing.Color> {System.Drawing.Color.FromArgb(255,0,0), 
				System.Drawing.Color.FromArgb(0,0,255), 
				System.Drawing.Color.FromArgb(0,255,0), 
				System.Drawing.Color.FromArgb(0,0,43), 
				System.Drawing.Color.FromArgb(255,26,184), 
				System.Drawing.Color.FromArgb(255,211,0), 
				System.Drawing.Color.FromArgb(0,87,0), 
				System.Drawing.Color.FromArgb(131,131,255), 
				System.Drawing.Color.FromArgb(158,79,70), 
				System.Drawing.Color.FromArgb(0,255,193), 
				System.Drawing.Color.FromArgb(0,131,149), 
				System.Drawing.Color.FromArgb(0,0,123), 
				System.Drawing.Color.FromArgb(149,211,79), 
				System.Drawing.Color.FromArgb(246,158,219), 
				System.Drawing.Color.FromArgb(211,17,255), 
				System.Drawing.Color.FromArgb(123,26,105), 
				System.Drawing.Color.FromArgb(246,17,96), 
				System.Drawing.Color.FromArgb(255,193,131), 
				System.Drawing.Color.FromArgb(35,35,8), 
				System.Drawing.Color.FromArgb(140,167,123), 
				System.Drawing.Color.FromArgb(246,131,8), 
				System.Drawing.Color.FromArgb(131,114,0)};
			
			//
			//  Add some event handlers to the graph for interactive events
			//
			this.zedGraphControl1.MouseDownEvent += new ZedGraph.ZedGraphControl.ZedMouseEventHandler(this.zedGraphControl1_MouseDownEvent);
			// The handlers are attached only after the pane is fully configured, so no interactive
			// event fires against a half-styled chart.
			this.zedGraphControl1.MouseUpEvent += new ZedGraph.ZedGraphControl.ZedMouseEventHandler(this.zedGraphControl1_MouseUpEvent);
			this.zedGraphControl1.MouseMoveEvent += new ZedGraph.ZedGraphControl.ZedMouseEventHandler(this.zedGraphControl1_MouseMoveEvent);
			this.zedGraphControl1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.zedGraphControl1_MouseMove);
			this.zedGraphControl1.MouseLeave += new System.EventHandler(this.zedGraphControl1_MouseLeave);
			// The axis-change handler is attached to the pane captured earlier, not looked up
			// again from the control.
			this.graphPane.AxisChangeEvent += new ZedGraph.GraphPane.AxisChangeEventHandler(this.graphPane_AxisChangeEvent);
			}
		catch (Exception __ex)
		{
			// The exception is logged, then rethrown with a bare throw so the original stack trace
			// is kept. The finally still releases the lock.
			WinFormsSetup.LogCreateError(__ex);
			throw;
		}
		finally { System.Threading.Monitor.Exit(WinFormsSetup.CreateGate); }
		}
		
		//  PROPERTIES TO SET OR GET
		
		[DllImport("gdi32.dll", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
		public static extern int GetDeviceCaps(nint hDC, int nIndex);
		
		/// <summary>
		/// Setting this enables or disables horizontal and vertical point editing together.
		/// Dragging also needs the Alt and left-button combination set in the constructor.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public bool AllowDragPoint
		{
			
			get
			{
				return this.allowDragPoint;
			}
			
			set
			{
				this.allowDragPoint = value;
				this.zedGraphControl1.IsEnableHEdit = value;
				this.zedGraphControl1.IsEnableVEdit = value;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public bool AllowZoom
		{
			
			get
			{
				return this.allowZoom;
			}
			
			set
			{
				this.allowZoom = value;
				// When zoom is on, the left button drives both ZedGraph zoom button sets and each
				// wheel step zooms by 0.1. When it is off, both sets are cleared and the step is
				// 0.
				if (this.allowZoom) {
					this.zedGraphControl1.ZoomButtons = System.Windows.Forms.MouseButtons.Left;
					this.zedGraphControl1.ZoomButtons2 = System.Windows.Forms.MouseButtons.Left;
					this.zedGraphControl1.ZoomStepFraction = 0.1;
				} else {
					this.zedGraphControl1.ZoomButtons = System.Windows.Forms.MouseButtons.None;
					this.zedGraphControl1.ZoomButtons2 = System.Windows.Forms.MouseButtons.None;
					this.zedGraphControl1.ZoomStepFraction = 0;
				}
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public object AxisColor
		{
			
			get
			{
				// The getter returns the chart-area border color as a Color. The setter accepts
				// any object and converts it with Extensions.ConvertToColor.
				return this.graphPane.Chart.Border.Color;
			}
			
			set
			{
				this.graphPane.Chart.Border.Color = Extensions.ConvertToColor(value);
				// Only invalidates the control for a repaint. It does not call Redraw and does not
				// check Reflect.
				this.zedGraphControl1.Invalidate();
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public int Border
		{
			
			get
			{
				// Border maps the WinForms styles to 0 for None, 1 for FixedSingle and 2 for
				// Fixed3D. Any other style reads back as 1.
				switch (this.zedGraphControl1.BorderStyle) {
					case System.Windows.Forms.BorderStyle.None:
						return 0;
					case System.Windows.Forms.BorderStyle.FixedSingle:
						return 1;
					case System.Windows.Forms.BorderStyle.Fixed3D:
						return 2;
					default:
						return 1;
				}
			}
			
			set
			{
				// Values other than 0, 1 or 2 are ignored. For example, 5 leaves the current
				// border style unchanged.
				switch (value) {
					case 0:
						this.zedGraphControl1.BorderStyle = System.Windows.Forms.BorderStyle.None;
						break;
					case 1:
						this.zedGraphControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
						break;
					case 2:
						this.zedGraphControl1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
						break;
				}
			}
		}
		
		public string[] ChartAxisTypes
		{
			
			get
			{
				// Returns a fixed list of accepted axis type names, as a new array on each call.
				return new string[] {"date", "dateasordinal", "exponent", "linear", "linearasordinal", "log", "ordinal", "text"};
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public object ChartColors
		{
			
			get
			{
				// Each palette color becomes an int[3] of R, G and B, with alpha dropped. For
				// example, the first default entry reads back as {255, 0, 0}.
				object[] colors = new object[this.chartColors.Count];
				for (var i = 0; i < this.chartColors.Count; i++) {
					colors[i] = new int[] {this.chartColors[i].R, this.chartColors[i].G, this.chartColors[i].B};
				}
				return colors;
			}
			
			set
			{
				// A value that is not an object array is ignored without any message.
				if (value is object[]) {
					object[] colors = (object[])value;
					// The palette size is fixed at 22. Any other count shows a message box and
					// leaves the current palette unchanged.
					if (colors.Length != 22) {
						MessageBox.Show("You must supply 22 colors!");
						return;
					}
					this.chartColors = new System.Collections.Generic.List<System.Drawing.Color>();
					for (var i = 0; i < colors.Length; i++) {
						// Each element is cast to int[], and its first three entries become R, G
						// and B, with alpha fully opaque.
						this.chartColors.Add(System.Drawing.Color.FromArgb(((int[])colors[i])[0], ((int[])colors[i])[1], ((int[])colors[i])[2]));
					}
					// The chart is redrawn with the new palette only when Reflect is set.
					// Otherwise the colors apply at the next redraw.
					if (Reflect) {
						this.Redraw();
					}
				}
			}
		}
		
		public string[] ChartSymbols
		{
			
			get
			{
				// Returns a fixed list of accepted symbol names, as a new array on each call.
				return new string[] {"circle", "default", "diamond", "hdash", "none", "plus", "square", "star", "triangle", "triangledown", "vdash", "xcross"};
			}
		}
		
		public string[] ChartTypes
		{
			
			get
			{
				// Returns a fixed list of the supported chart types, as a new array on each call.
				return new string[] {"bar", "curve", "pie", "scatter"};
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public bool CrossHairCursor
		{
			
			get
			{
				return this.crossHairCursor;
			}
			
			set
			{
				// Only the flag is stored here. It affects the chart at the next Redraw, which
				// happens at once when Reflect is true.
				this.crossHairCursor = value;
				if (this.Reflect) {
					this.Redraw();
				}
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public int CurveFill
		{
			
			get
			{
				return curveFill;
			}
			
			set
			{
				// Stores the value unchecked and redraws immediately only when Reflect is true.
				curveFill = value;
				if (Reflect) {
					this.Redraw();
				}
			}
		}
	}
}
