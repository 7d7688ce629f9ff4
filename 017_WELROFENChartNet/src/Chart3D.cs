/*
 * Shows a three-dimensional chart to COM clients as a top-level Windows Forms window that hosts
 * one Chart3DUC child control. Most properties and methods forward straight to that child, so
 * chart state lives in the child. The form itself handles the window: DPI-based sizing at
 * construction, keeping the child sized on Resize, closing on Escape, placement through Where, and
 * the caption. Most Doc methods take the child's help text and rewrite its examples through
 * ForChart3D so they address this window class. Construction runs under a shared lock, and
 * InitializeComponent must run before any forwarder because it creates the child. The licence
 * members return fixed free-tool answers, and RegisteredDll reads this class's own COM
 * registration to report the DLL path.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Threading;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.ComponentModel;
namespace WELROFEN.ChartNet
{
	/// <summary>
	/// Registered under a fixed CLSID, which RegisteredDll also uses to find its registry entry. No
	/// automatic class interface is generated, so COM clients see IChart3D as the default interface
	/// and IChart3DEvents as the event source.
	/// </summary>
	[ComVisible(true), ProgId("LC.ChartNet.Chart3D")]
	[ComDefaultInterface(typeof(IChart3D))]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces(typeof(IChart3DEvents))]
	[Guid("8B687E20-1B44-43E0-B7A3-AAC2BB7B687A")]
	public class Chart3D : Form, IChart3D, IProvideClassInfo
	{
		[ComVisible(false)]
		public delegate void MouseMovedEvent(int buttons, int clicks, int delta, int X, int Y);
		public event MouseMovedEvent MouseMoved
		{
			add { }
			remove { }
		}
		/// <summary>
		/// Index values for the Win32 GetDeviceCaps function imported below: logical pixels per
		/// inch horizontally and vertically, vertical resolution in pixels, and full desktop
		/// vertical resolution.
		/// </summary>
		public const int LOGPIXELSX = 88;
		public const int LOGPIXELSY = 90;
		public const int VERTRES = 10;
		public const int DESKTOPVERTRES = 117;
		/// <summary>
		/// Filled once in the constructor from the child's GetScalingFactor. Every later child
		/// resize multiplies the client size by it.
		/// </summary>
		private double screenScalingFactor;
		/// <summary>
		/// Extra multiplier on the child size. It is set to 1 in the constructor and not changed
		/// anywhere in this class, so at present it leaves sizes unchanged.
		/// </summary>
		private double adjustFactor;
		/// <summary>
		/// Win32 key-down message number (0x100), compared with Message.Msg in ProcessKeyPreview.
		/// </summary>
		private const int WM_KEYDOWN = 256;
		private const int WM_KEYUP = 257;
		/// <summary>
		/// Returned by Status. About shows the same sentence written out in its own message text.
		/// </summary>
		private const string FreeStatus = "Free tool: no licence key needed, no time limit.";
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The hosted chart control, created in InitializeComponent. Every forwarding member
		/// dereferences it, so none of them may run before InitializeComponent has finished.
		/// </summary>
		private WELROFEN.ChartNet.Chart3DUC chart3DUC1;
		/// <summary>
		/// Win32 entry point that reads one device capability, such as the LOGPIXELS values above,
		/// for a device-context handle.
		/// </summary>
		[DllImport("gdi32.dll", EntryPoint = "GetDeviceCaps", ExactSpelling = true, CharSet = CharSet.Auto, SetLastError = true)]
		public static extern int GetDeviceCaps(IntPtr hDC, int nIndex);
		/// <summary>
		/// Builds the window while holding WinFormsSetup.CreateGate, so no other code locking that
		/// object runs at the same time. The steps run in a fixed order: WinFormsSetup.Ensure, the
		/// designer setup, DPI-based client size, child size from the scaling factor, then caption,
		/// title and chart type. The Resize hook is added last.
		/// </summary>
		public Chart3D()
		{
			this.adjustFactor = 1;

			Monitor.Enter(WinFormsSetup.CreateGate);

			try
			{
				// Runs before any control is created. About calls it again before it opens its
				// message box.
				WinFormsSetup.Ensure();

				// This call is required by the Windows Form Designer.
				this.InitializeComponent();

				// Add any initialization after the InitializeComponent() call.
				int scale = Convert.ToInt32(this.Dpi[0] / 96);          // ex : 6 instead of 6.25
				// Integer scaling of the designer client size 740 x 580. At 96 dpi scale is 1 and
				// the size stays. At 192 dpi scale is 2 and the client area becomes 1480 x 1160.
				// Dpi[0] / 96 is integer division, so 120 dpi also gives 1 and leaves the size as
				// designed.
				this.ClientSize = new System.Drawing.Size(this.ClientSize.Width * scale, this.ClientSize.Height * scale);
				// Must be read before the child is sized on the next line and before Resize is
				// hooked, since both size computations multiply by it.
				this.screenScalingFactor = this.GetScalingFactor();
				// Child size = client size × screenScalingFactor × adjustFactor, rounded by
				// Convert.ToInt32, which rounds halves to even. A 740 x 580 client with factor
				// 1.25 gives 925 x 725. This replaces the 1454 x 1038 set in InitializeComponent.
				this.chart3DUC1.Size = new System.Drawing.Size(Convert.ToInt32(this.ClientSize.Width * this.screenScalingFactor * this.adjustFactor),
															Convert.ToInt32(this.ClientSize.Height * this.screenScalingFactor * this.adjustFactor));
				this.StartPosition = FormStartPosition.CenterScreen;
				// Overwrites the designer's "Chart3D" window text. Version is read from the child,
				// so the child must already exist.
				this.Text = "LC.ChartNet" + " v" + this.Version;
				// These two lines replace designer defaults on the child: the title is cleared and
				// the chart type changes from "Scatter" to "fitsurface".
				this.Title = "";
				this.Type = "fitsurface";

				// Hooked only after the ClientSize change above, so that change cannot run the
				// handler before screenScalingFactor is set and the child has been sized.
				this.Resize += new EventHandler(this.Chart3D_Resize);
			}
			catch (Exception ex)
			{
				WinFormsSetup.LogCreateError(ex);
				throw;          // the COM client must see the error
			}
			finally
			{
				// Runs on both success and failure, so a failed creation does not keep CreateGate
				// held and block the next window.
				Monitor.Exit(WinFormsSetup.CreateGate);
			}
		}
		/// <summary>
		/// Applies the constructor's formula after every resize, so the child follows the client
		/// area. With factor 1 and adjustFactor 1 the child exactly fills it.
		/// </summary>
		private void Chart3D_Resize(object sender, EventArgs e)
		{
			this.chart3DUC1.Size = new System.Drawing.Size(Convert.ToInt32 (this.ClientSize.Width * this.screenScalingFactor * this.adjustFactor), 
														   Convert.ToInt32 (this.ClientSize.Height * this.screenScalingFactor * this.adjustFactor));
		}
		/// <summary>
		/// Sees keystrokes bound for child controls before they do. Only WM_KEYDOWN with
		/// virtual-key code 27 is handled: the window closes, and returning true marks the key as
		/// consumed. Every other message goes to the base class unchanged.
		/// </summary>
		protected override bool ProcessKeyPreview(ref System.Windows.Forms.Message m)
		{
			// m contain the new value of key being pressed
			if (m.Msg == Chart3D.WM_KEYDOWN)
			{
				switch (m.WParam.ToInt32())
				{
					// press escape key
					case 27:
						// Close form
						this.Close();
						// The Close called above is this class's own Close, which in turn calls
						// Form.Close.
						return true;
				}
			}
			return base.ProcessKeyPreview(ref m);
		}
		// Property 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool AllowMouseRotateChart
		{
			// This is the forwarding pattern used by most properties below. Get and set pass
			// straight to chart3DUC1 and the form keeps no copy, so a value read back is whatever
			// the child returns.
			get
			{
				return this.chart3DUC1.AllowMouseRotateChart;
			}
			set
			{
				this.chart3DUC1.AllowMouseRotateChart = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string AltitudeStyle
		{
			get
			{
				return this.chart3DUC1.AltitudeStyle;
			}
			set
			{
				this.chart3DUC1.AltitudeStyle = value;
			}
		}
		/// <summary>
		/// Read-only. It returns the child's array as the child gives it, and the other string[]
		/// properties below do the same.
		/// </summary>
		public string[] AltitudeStyles
		{
			get
			{
				return this.chart3DUC1.AltitudeStyles;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string BarChartStyle
		{
			get
			{
				return this.chart3DUC1.BarChartStyle;
			}
			set
			{
				this.chart3DUC1.BarChartStyle = value;
			}
		}
		public string[] BarChartStyles
		{
			get
			{
				return this.chart3DUC1.BarChartStyles;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double BottomMargin
		{
			get
			{
				return this.chart3DUC1.BottomMargin;
			}
			set
			{
				this.chart3DUC1.BottomMargin = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool CalledByApl
		{
			get
			{
				return this.chart3DUC1.CalledByApl;
			}
			set
			{
				this.chart3DUC1.CalledByApl = value;
			}
		}
		/// <summary>
		/// Before any client call, InitializeComponent sets this to 22 three-element int arrays.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object ChartColors
		{
			get
			{
				return this.chart3DUC1.ChartColors;
			}
			set
			{
				this.chart3DUC1.ChartColors = value;
			}
		}
		public string[] ChartSymbols
		{
			get
			{
				return this.chart3DUC1.ChartSymbols;
			}
		}
		public string[] ChartTypes
		{
			get
			{
				return this.chart3DUC1.ChartTypes;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Caption
		{
			get
			{
				// Text holds the AV2ANSI form set by the setter or the constructor, and the getter
				// returns it through ANSI2AV.
				return WELROFEN.ChartNet.Extensions.ANSI2AV(this.Text, true);
			}
			set
			{
				// Surrounding whitespace is removed before conversion, so " My chart " is stored
				// as the conversion of "My chart". A null value throws NullReferenceException at
				// Trim.
				this.Text = WELROFEN.ChartNet.Extensions.AV2ANSI((value).Trim(), true);
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object Data
		{
			get
			{
				return this.chart3DUC1.Data;
			}
			set
			{
				this.chart3DUC1.Data = value;
			}
		}
		public int[] Dpi
		{
			get
			{
				// The constructor reads element 0 of this array for its integer DPI scale.
				return this.chart3DUC1.Dpi;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object FillStyle
		{
			get
			{
				return this.chart3DUC1.FillStyle;
			}
			set
			{
				this.chart3DUC1.FillStyle = value;
			}
		}
		public string[] FillStyles
		{
			get
			{
				return this.chart3DUC1.FillStyles;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object FitOrder
		{
			get
			{
				return this.chart3DUC1.FitOrder;
			}
			set
			{
				this.chart3DUC1.FitOrder = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string FitSurfaceStyle
		{
			get
			{
				return this.chart3DUC1.FitSurfaceStyle;
			}
			set
			{
				this.chart3DUC1.FitSurfaceStyle = value;
			}
		}
		public string[] FitSurfaceStyles
		{
			get
			{
				return this.chart3DUC1.FitSurfaceStyles;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string FlatTowerStyle
		{
			get
			{
				return this.chart3DUC1.FlatTowerStyle;
			}
			set
			{
				this.chart3DUC1.FlatTowerStyle = value;
			}
		}
		public string[] FlatTowerStyles
		{
			get
			{
				return this.chart3DUC1.FlatTowerStyles;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double Flexibility
		{
			get
			{
				return this.chart3DUC1.Flexibility;
			}
			set
			{
				this.chart3DUC1.Flexibility = value;
			}
		}
		public string[] FootnoteStyles
		{
			get
			{
				return this.chart3DUC1.FootnoteStyles;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double Gap
		{
			get
			{
				return this.chart3DUC1.Gap;
			}
			set
			{
				this.chart3DUC1.Gap = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double GroupGap
		{
			get
			{
				return this.chart3DUC1.GroupGap;
			}
			set
			{
				this.chart3DUC1.GroupGap = value;
			}
		}
		/// <summary>
		/// Hides Form.Handle with an int version for COM clients. Reading base.Handle creates the
		/// native window if it does not exist yet. In a 64-bit process the explicit IntPtr-to-int
		/// conversion throws OverflowException when the value does not fit in 32 bits.
		/// </summary>
		public int Handle
		{
			get
			{
				return (int)base.Handle;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string HeadingStyle
		{
			get
			{
				return this.chart3DUC1.HeadingStyle;
			}
			set
			{
				this.chart3DUC1.HeadingStyle = value;
			}
		}
		public string[] HeadingStyles
		{
			get
			{
				return this.chart3DUC1.HeadingStyles;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double LeftMargin
		{
			get
			{
				return this.chart3DUC1.LeftMargin;
			}
			set
			{
				this.chart3DUC1.LeftMargin = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object Legend
		{
			get
			{
				return this.chart3DUC1.Legend;
			}
			set
			{
				this.chart3DUC1.Legend = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool LegendVisible
		{
			get
			{
				return this.chart3DUC1.LegendVisible;
			}
			set
			{
				this.chart3DUC1.LegendVisible = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string LineGraphStyle
		{
			get
			{
				return this.chart3DUC1.LineGraphStyle;
			}
			set
			{
				this.chart3DUC1.LineGraphStyle = value;
			}
		}
		public string[] LineGraphStyles
		{
			get
			{
				return this.chart3DUC1.LineGraphStyles;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object LineStyle
		{
			get
			{
				return this.chart3DUC1.LineStyle;
			}
			set
			{
				this.chart3DUC1.LineStyle = value;
			}
		}
		public string[] LineStyles
		{
			get
			{
				return this.chart3DUC1.LineStyles;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object LineWidth
		{
			get
			{
				return this.chart3DUC1.LineWidth;
			}
			set
			{
				this.chart3DUC1.LineWidth = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double MissingValue
		{
			get
			{
				return this.chart3DUC1.MissingValue;
			}
			set
			{
				this.chart3DUC1.MissingValue = value;
			}
		}
		public string[] NoteStyles
		{
			get
			{
				return this.chart3DUC1.NoteStyles;
			}
		}
		/// <summary>
		/// Write-only. There is no getter, so the current value cannot be read back through this
		/// class.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object OutsideColor
		{
			set
			{
				this.chart3DUC1.OutsideColor = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double Perspective
		{
			get
			{
				return this.chart3DUC1.Perspective;
			}
			set
			{
				this.chart3DUC1.Perspective = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string PlanesStyle
		{
			get
			{
				return this.chart3DUC1.PlanesStyle;
			}
			set
			{
				this.chart3DUC1.PlanesStyle = value;
			}
		}
		public string[] PlanesStyles
		{
			get
			{
				return this.chart3DUC1.PlanesStyles;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string PolarChartStyle
		{
			get
			{
				return this.chart3DUC1.PolarChartStyle;
			}
			set
			{
				this.chart3DUC1.PolarChartStyle = value;
			}
		}
		public string[] PolarChartStyles
		{
			get
			{
				return this.chart3DUC1.PolarChartStyles;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Reflect
		{
			get
			{
				return this.chart3DUC1.Reflect;
			}
			set
			{
				this.chart3DUC1.Reflect = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string ResponseStyle
		{
			get
			{
				return this.chart3DUC1.ResponseStyle;
			}
			set
			{
				this.chart3DUC1.ResponseStyle = value;
			}
		}
		public string[] ResponseStyles
		{
			get
			{
				return this.chart3DUC1.ResponseStyles;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double RightMargin
		{
			get
			{
				return this.chart3DUC1.RightMargin;
			}
			set
			{
				this.chart3DUC1.RightMargin = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Risers
		{
			get
			{
				return this.chart3DUC1.Risers;
			}
			set
			{
				this.chart3DUC1.Risers = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double Scale
		{
			get
			{
				return this.chart3DUC1.Scale;
			}
			set
			{
				this.chart3DUC1.Scale = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string ScatterStyle
		{
			get
			{
				return this.chart3DUC1.ScatterStyle;
			}
			set
			{
				this.chart3DUC1.ScatterStyle = value;
			}
		}
		public string[] ScatterStyles
		{
			get
			{
				return this.chart3DUC1.ScatterStyles;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string SimpleSurfaceStyle
		{
			get
			{
				return this.chart3DUC1.SimpleSurfaceStyle;
			}
			set
			{
				this.chart3DUC1.SimpleSurfaceStyle = value;
			}
		}
		public string[] SimpleSurfaceStyles
		{
			get
			{
				return this.chart3DUC1.SimpleSurfaceStyles;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string SubTitle
		{
			get
			{
				return this.chart3DUC1.SubTitle;
			}
			set
			{
				this.chart3DUC1.SubTitle = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object Size
		{
			get
			{
				// Unlike Form.Size, this reads and writes the child control's size. The next
				// window resize recalculates the child from the client area and replaces any size
				// set here.
				return this.chart3DUC1.Size;
			}
			set
			{
				this.chart3DUC1.Size = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object Symbol
		{
			get
			{
				return this.chart3DUC1.Symbol;
			}
			set
			{
				this.chart3DUC1.Symbol = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object SymbolSize
		{
			get
			{
				return this.chart3DUC1.SymbolSize;
			}
			set
			{
				this.chart3DUC1.SymbolSize = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string TiledSurfaceStyle
		{
			get
			{
				return this.chart3DUC1.TiledSurfaceStyle;
			}
			set
			{
				this.chart3DUC1.TiledSurfaceStyle = value;
			}
		}
		public string[] TiledSurfaceStyles
		{
			get
			{
				return this.chart3DUC1.TiledSurfaceStyles;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Title
		{
			get
			{
				return this.chart3DUC1.Title;
			}
			set
			{
				this.chart3DUC1.Title = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double TopMargin
		{
			get
			{
				return this.chart3DUC1.TopMargin;
			}
			set
			{
				this.chart3DUC1.TopMargin = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool TopMost
		{
			// Gives the IChart3D member a body. Both accessors act on the window itself, not on
			// the child.
			get
			{
				return base.TopMost;
			}
			set
			{
				base.TopMost = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string TowerStyle
		{
			get
			{
				return this.chart3DUC1.TowerStyle;
			}
			set
			{
				this.chart3DUC1.TowerStyle = value;
			}
		}
		public string[] TowerStyles
		{
			get
			{
				return this.chart3DUC1.TowerStyles;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string TrendSurfaceStyle
		{
			get
			{
				return this.chart3DUC1.TrendSurfaceStyle;
			}
			set
			{
				this.chart3DUC1.TrendSurfaceStyle = value;
			}
		}
		public string[] TrendSurfaceStyles
		{
			get
			{
				return this.chart3DUC1.TrendSurfaceStyles;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Type
		{
			get
			{
				return this.chart3DUC1.Type;
			}
			set
			{
				this.chart3DUC1.Type = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object ValueFont
		{
			get
			{
				return this.chart3DUC1.ValueFont;
			}
			set
			{
				this.chart3DUC1.ValueFont = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string ValueTagFormat
		{
			get
			{
				return this.chart3DUC1.ValueTagFormat;
			}
			set
			{
				this.chart3DUC1.ValueTagFormat = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string ValueTagStyle
		{
			get
			{
				return this.chart3DUC1.ValueTagStyle;
			}
			set
			{
				this.chart3DUC1.ValueTagStyle = value;
			}
		}
		public string[] ValueTagStyles
		{
			get
			{
				return this.chart3DUC1.ValueTagStyles;
			}
		}
		public string Version
		{
			get
			{
				return this.chart3DUC1.Version;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object ViewPoint
		{
			get
			{
				return this.chart3DUC1.ViewPoint;
			}
			set
			{
				this.chart3DUC1.ViewPoint = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Visible
		{
			get
			{
				// Acts on the window itself. Setting true shows the form without the disposed
				// check that Show makes.
				return base.Visible;
			}
			set
			{
				base.Visible = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object Where
		{
			get
			{
				// The order is top, left, height, width, the same order the setter reads. A window
				// at x 100, y 50 sized 800 x 600 returns {50, 100, 600, 800}.
				int[] returnValue = { this.Top, this.Left, this.Height, this.Width };
				return returnValue;
			}
			set
			{
				// Starts as four zeros. These remain when value is neither int[], double[] nor
				// bool[], null included, so such a value moves the window to 0, 0 and requests
				// height and width 0. An int[] with fewer than two elements throws
				// IndexOutOfRangeException; with one element, Top has already been changed when it
				// throws.
				int[] x = new int[4];
				if (value is int[])
				{
					x = (int[])value;
				}
				else if (value is double[])
				{
					x = WELROFEN.ChartNet.Extensions.ConvertToIntVec((double[])value);
				}
				else if (value is bool[])
				{
					x = WELROFEN.ChartNet.Extensions.ConvertToIntVec((bool[])value);
				}
				// Two elements move the window only; a third sets the height and a fourth the width.
				this.Top = x[0];
				this.Left = x[1];
				// Height is applied before Width. For {10, 20, 300, 400} the window goes to top 10
				// and left 20, then gets height 300 and width 400.
				if (2 < x.Length)
				{
					this.Height = x[2];
					if (3 < x.Length) this.Width = x[3];
				}
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double XAngle
		{
			get
			{
				return this.chart3DUC1.XAngle;
			}
			set
			{
				this.chart3DUC1.XAngle = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string XAxisFormat
		{
			get
			{
				return this.chart3DUC1.XAxisFormat;
			}
			set
			{
				this.chart3DUC1.XAxisFormat = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string XAxisStyle
		{
			get
			{
				return this.chart3DUC1.XAxisStyle;
			}
			set
			{
				this.chart3DUC1.XAxisStyle = value;
			}
		}
		public string[] XAxisStyles
		{
			get
			{
				return this.chart3DUC1.XAxisStyles;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string XAxisTitle
		{
			get
			{
				return this.chart3DUC1.XAxisTitle;
			}
			set
			{
				this.chart3DUC1.XAxisTitle = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string XLabelFormat
		{
			get
			{
				return this.chart3DUC1.XLabelFormat;
			}
			set
			{
				this.chart3DUC1.XLabelFormat = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object XLabels
		{
			get
			{
				return this.chart3DUC1.XLabels;
			}
			set
			{
				this.chart3DUC1.XLabels = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double XMajorStep
		{
			get
			{
				return this.chart3DUC1.XMajorStep;
			}
			set
			{
				this.chart3DUC1.XMajorStep = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double XMax
		{
			get
			{
				return this.chart3DUC1.XMax;
			}
			set
			{
				this.chart3DUC1.XMax = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double XMin
		{
			get
			{
				return this.chart3DUC1.XMin;
			}
			set
			{
				this.chart3DUC1.XMin = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object XValues
		{
			get
			{
				return this.chart3DUC1.XValues;
			}
			set
			{
				this.chart3DUC1.XValues = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string YAxisFormat
		{
			get
			{
				return this.chart3DUC1.YAxisFormat;
			}
			set
			{
				this.chart3DUC1.YAxisFormat = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string YAxisStyle
		{
			get
			{
				return this.chart3DUC1.YAxisStyle;
			}
			set
			{
				this.chart3DUC1.YAxisStyle = value;
			}
		}
		public string[] YAxisStyles
		{
			get
			{
				return this.chart3DUC1.YAxisStyles;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string YAxisTitle
		{
			get
			{
				return this.chart3DUC1.YAxisTitle;
			}
			set
			{
				this.chart3DUC1.YAxisTitle = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string YLabelFormat
		{
			get
			{
				return this.chart3DUC1.YLabelFormat;
			}
			set
			{
				this.chart3DUC1.YLabelFormat = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object YLabels
		{
			get
			{
				return this.chart3DUC1.YLabels;
			}
			set
			{
				this.chart3DUC1.YLabels = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double YMajorStep
		{
			get
			{
				return this.chart3DUC1.YMajorStep;
			}
			set
			{
				this.chart3DUC1.YMajorStep = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double YMax
		{
			get
			{
				return this.chart3DUC1.YMax;
			}
			set
			{
				this.chart3DUC1.YMax = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double YMin
		{
			get
			{
				return this.chart3DUC1.YMin;
			}
			set
			{
				this.chart3DUC1.YMin = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string ZAxisFormat
		{
			get
			{
				return this.chart3DUC1.ZAxisFormat;
			}
			set
			{
				this.chart3DUC1.ZAxisFormat = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string ZLabelFormat
		{
			get
			{
				return this.chart3DUC1.ZLabelFormat;
			}
			set
			{
				this.chart3DUC1.ZLabelFormat = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string ZAxisStyle
		{
			get
			{
				return this.chart3DUC1.ZAxisStyle;
			}
			set
			{
				this.chart3DUC1.ZAxisStyle = value;
			}
		}
		public string[] ZAxisStyles
		{
			get
			{
				return this.chart3DUC1.ZAxisStyles;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string ZAxisTitle
		{
			get
			{
				return this.chart3DUC1.ZAxisTitle;
			}
			set
			{
				this.chart3DUC1.ZAxisTitle = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double ZMajorStep
		{
			get
			{
				return this.chart3DUC1.ZMajorStep;
			}
			set
			{
				this.chart3DUC1.ZMajorStep = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double ZMin
		{
			get
			{
				return this.chart3DUC1.ZMin;
			}
			set
			{
				this.chart3DUC1.ZMin = value;
			}
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public double ZMax
		{
			get
			{
				return this.chart3DUC1.ZMax;
			}
			set
			{
				this.chart3DUC1.ZMax = value;
			}
		}
		// Method 
		public void AddNote(string content, double x, double y, double angle, double width, string style, object font, object backColor)
		{
			// Passes all eight arguments to the child unchanged. The note is stored and drawn
			// there.
			this.chart3DUC1.AddNote(content, x, y, angle, width, style, font, backColor);
		}
		public void AddFootnote(string content, string style, object font)
		{
			this.chart3DUC1.AddFootnote(content, style, font);
		}
		/// <summary>
		/// Hides Form.Close so that IChart3D has a matching member. The Escape handling in
		/// ProcessKeyPreview calls this method too.
		/// </summary>
		public void Close()
		{
			base.Close();
		}
		/// <summary>
		/// Disposes the child first. The cast to Component makes Component.Dispose run, whatever
		/// Dispose the child class itself declares. base.Dispose() then goes through the
		/// Dispose(bool) override below. Afterwards Show returns without doing anything because of
		/// its IsDisposed check.
		/// </summary>
		public void Dispose()
		{
			((System.ComponentModel.Component)this.chart3DUC1).Dispose();
			base.Dispose();
		}
		public int[] GetDPI()
		{
			return this.chart3DUC1.GetDPI();
		}
		public double GetScalingFactor()
		{
			// The constructor calls this once to fill screenScalingFactor. Later calls do not
			// update that field.
			return this.chart3DUC1.GetScalingFactor();
		}
		public void Redraw()
		{
			this.chart3DUC1.Redraw();
		}
		public void SetMargins(double top, double right, double bottom, double left)
		{
			// Argument order is top, right, bottom, left. This differs from Where, which reads
			// top, left, height, width.
			this.chart3DUC1.SetMargins(top, right, bottom, left);
		}
		public void Show()
		{
			// Shows the window only while neither the form nor its child is disposed. Otherwise
			// the call returns quietly without error.
			if (!(this.chart3DUC1.IsDisposed || this.IsDisposed))
				base.Show();
		}

		/// <summary>
		/// Each Doc method in this run fetches the child's help text for the member of the same
		/// name and passes it through ForChart3D, so its examples create and address this window
		/// class rather than an embedded control.
		/// </summary>
		public string AllowMouseRotateChartDoc()
		{
			return ForChart3D(this.chart3DUC1.AllowMouseRotateChartDoc());
		}
		public string AltitudeStyleDoc()
		{
			return ForChart3D(this.chart3DUC1.AltitudeStyleDoc());
		}
		public string AltitudeStylesDoc()
		{
			return ForChart3D(this.chart3DUC1.AltitudeStylesDoc());
		}
		public string BarChartStyleDoc()
		{
			return ForChart3D(this.chart3DUC1.BarChartStyleDoc());
		}
		public string BarChartStylesDoc()
		{
			return ForChart3D(this.chart3DUC1.BarChartStylesDoc());
		}
		public string BottomMarginDoc()
		{
			return ForChart3D(this.chart3DUC1.BottomMarginDoc());
		}
		public string ChartColorsDoc()
		{
			return ForChart3D(this.chart3DUC1.ChartColorsDoc());
		}
		public string ChartSymbolsDoc()
		{
			return ForChart3D(this.chart3DUC1.ChartSymbolsDoc());
		}
		public string ChartTypesDoc()
		{
			return ForChart3D(this.chart3DUC1.ChartTypesDoc());
		}
		public string DataDoc()
		{
			return ForChart3D(this.chart3DUC1.DataDoc());
		}
		public string FillStyleDoc()
		{
			return ForChart3D(this.chart3DUC1.FillStyleDoc());
		}
		public string FillStylesDoc()
		{
			return ForChart3D(this.chart3DUC1.FillStylesDoc());
		}
		public string FitOrderDoc()
		{
			return ForChart3D(this.chart3DUC1.FitOrderDoc());
		}
		public string FitSurfaceStyleDoc()
		{
			return ForChart3D(this.chart3DUC1.FitSurfaceStyleDoc());
		}
		public string FitSurfaceStylesDoc()
		{
			return ForChart3D(this.chart3DUC1.FitSurfaceStylesDoc());
		}
		public string FlatTowerStyleDoc()
		{
			return ForChart3D(this.chart3DUC1.FlatTowerStyleDoc());
		}
		public string FlatTowerStylesDoc()
		{
			return ForChart3D(this.chart3DUC1.FlatTowerStylesDoc());
		}
		public string FlexibilityDoc()
		{
			return ForChart3D(this.chart3DUC1.FlexibilityDoc());
		}
		public string FootnoteStylesDoc()
		{
			return ForChart3D(this.chart3DUC1.FootnoteStylesDoc());
		}
		public string GapDoc()
		{
			return ForChart3D(this.chart3DUC1.GapDoc());
		}
		public string GroupGapDoc()
		{
			return ForChart3D(this.chart3DUC1.GroupGapDoc());
		}
		public string HandleDoc()
		{
			return ForChart3D(this.chart3DUC1.HandleDoc());
		}
		public string HeadingStyleDoc()
		{
			return ForChart3D(this.chart3DUC1.HeadingStyleDoc());
		}
		public string HeadingStylesDoc()
		{
			return ForChart3D(this.chart3DUC1.HeadingStylesDoc());
		}
		public string LeftMarginDoc()
		{
			return ForChart3D(this.chart3DUC1.LeftMarginDoc());
		}
		public string LegendDoc()
		{
			return ForChart3D(this.chart3DUC1.LegendDoc());
		}
		public string LegendVisibleDoc()
		{
			return ForChart3D(this.chart3DUC1.LegendVisibleDoc());
		}
		public string LineGraphStyleDoc()
		{
			return ForChart3D(this.chart3DUC1.LineGraphStyleDoc());
		}
		public string LineGraphStylesDoc()
		{
			return ForChart3D(this.chart3DUC1.LineGraphStylesDoc());
		}
		public string LineStyleDoc()
		{
			return ForChart3D(this.chart3DUC1.LineStyleDoc());
		}
		public string LineStylesDoc()
		{
			return ForChart3D(this.chart3DUC1.LineStylesDoc());
		}
		public string LineWidthDoc()
		{
			return ForChart3D(this.chart3DUC1.LineWidthDoc());
		}
		public string MissingValueDoc()
		{
			return ForChart3D(this.chart3DUC1.MissingValueDoc());
		}
		public string NoteStylesDoc()
		{
			return ForChart3D(this.chart3DUC1.NoteStylesDoc());
		}
		public string OutsideColorDoc()
		{
			return ForChart3D(this.chart3DUC1.OutsideColorDoc());
		}
		public string PerspectiveDoc()
		{
			return ForChart3D(this.chart3DUC1.PerspectiveDoc());
		}
		public string PlanesStyleDoc()
		{
			return ForChart3D(this.chart3DUC1.PlanesStyleDoc());
		}
		public string PlanesStylesDoc()
		{
			return ForChart3D(this.chart3DUC1.PlanesStylesDoc());
		}
		public string PolarChartStyleDoc()
		{
			return ForChart3D(this.chart3DUC1.PolarChartStyleDoc());
		}
		public string PolarChartStylesDoc()
		{
			return ForChart3D(this.chart3DUC1.PolarChartStylesDoc());
		}
		public string ReflectDoc()
		{
			return ForChart3D(this.chart3DUC1.ReflectDoc());
		}
		public string ResponseStyleDoc()
		{
			return ForChart3D(this.chart3DUC1.ResponseStyleDoc());
		}
		public string ResponseStylesDoc()
		{
			return ForChart3D(this.chart3DUC1.ResponseStylesDoc());
		}
		public string RightMarginDoc()
		{
			return ForChart3D(this.chart3DUC1.RightMarginDoc());
		}
		public string RisersDoc()
		{
			return ForChart3D(this.chart3DUC1.RisersDoc());
		}
		public string ScaleDoc()
		{
			return ForChart3D(this.chart3DUC1.ScaleDoc());
		}
		public string ScatterStyleDoc()
		{
			return ForChart3D(this.chart3DUC1.ScatterStyleDoc());
		}
		public string ScatterStylesDoc()
		{
			return ForChart3D(this.chart3DUC1.ScatterStylesDoc());
		}
		public string SimpleSurfaceStyleDoc()
		{
			return ForChart3D(this.chart3DUC1.SimpleSurfaceStyleDoc());
		}
		public string SimpleSurfaceStylesDoc()
		{
			return ForChart3D(this.chart3DUC1.SimpleSurfaceStylesDoc());
		}
		public string SubTitleDoc()
		{
			return ForChart3D(this.chart3DUC1.SubTitleDoc());
		}
		public string SymbolDoc()
		{
			return ForChart3D(this.chart3DUC1.SymbolDoc());
		}
		public string SymbolSizeDoc()
		{
			return ForChart3D(this.chart3DUC1.SymbolSizeDoc());
		}
		public string TiledSurfaceStyleDoc()
		{
			return ForChart3D(this.chart3DUC1.TiledSurfaceStyleDoc());
		}
		public string TiledSurfaceStylesDoc()
		{
			return ForChart3D(this.chart3DUC1.TiledSurfaceStylesDoc());
		}
		public string TitleDoc()
		{
			return ForChart3D(this.chart3DUC1.TitleDoc());
		}
		public string TopMarginDoc()
		{
			return ForChart3D(this.chart3DUC1.TopMarginDoc());
		}
		public string TowerStyleDoc()
		{
			return ForChart3D(this.chart3DUC1.TowerStyleDoc());
		}
		public string TowerStylesDoc()
		{
			return ForChart3D(this.chart3DUC1.TowerStylesDoc());
		}
		public string TrendSurfaceStyleDoc()
		{
			return ForChart3D(this.chart3DUC1.TrendSurfaceStyleDoc());
		}
		public string TrendSurfaceStylesDoc()
		{
			return ForChart3D(this.chart3DUC1.TrendSurfaceStylesDoc());
		}
		public string TypeDoc()
		{
			return ForChart3D(this.chart3DUC1.TypeDoc());
		}
		public string ValueFontDoc()
		{
			return ForChart3D(this.chart3DUC1.ValueFontDoc());
		}
		public string ValueTagFormatDoc()
		{
			return ForChart3D(this.chart3DUC1.ValueTagFormatDoc());
		}
		public string ValueTagStyleDoc()
		{
			return ForChart3D(this.chart3DUC1.ValueTagStyleDoc());
		}
		public string ValueTagStylesDoc()
		{
			return ForChart3D(this.chart3DUC1.ValueTagStylesDoc());
		}
		public string VersionDoc()
		{
			return ForChart3D(this.chart3DUC1.VersionDoc());
		}
		public string ViewPointDoc()
		{
			return ForChart3D(this.chart3DUC1.ViewPointDoc());
		}
		public string WhereDoc()
		{
			return ForChart3D(this.chart3DUC1.WhereDoc());
		}
		public string XAngleDoc()
		{
			return ForChart3D(this.chart3DUC1.XAngleDoc());
		}
		public string XAxisFormatDoc()
		{
			return ForChart3D(this.chart3DUC1.XAxisFormatDoc());
		}
		public string XAxisStyleDoc()
		{
			return ForChart3D(this.chart3DUC1.XAxisStyleDoc());
		}
		public string XAxisStylesDoc()
		{
			return ForChart3D(this.chart3DUC1.XAxisStylesDoc());
		}
		public string XAxisTitleDoc()
		{
			return ForChart3D(this.chart3DUC1.XAxisTitleDoc());
		}
		public string XLabelFormatDoc()
		{
			return ForChart3D(this.chart3DUC1.XLabelFormatDoc());
		}
		public string XLabelsDoc()
		{
			return ForChart3D(this.chart3DUC1.XLabelsDoc());
		}
		public string XMajorStepDoc()
		{
			return ForChart3D(this.chart3DUC1.XMajorStepDoc());
		}
		public string XMaxDoc()
		{
			return ForChart3D(this.chart3DUC1.XMaxDoc());
		}
		public string XMinDoc()
		{
			return ForChart3D(this.chart3DUC1.XMinDoc());
		}
		public string XValuesDoc()
		{
			return ForChart3D(this.chart3DUC1.XValuesDoc());
		}
		public string YAxisFormatDoc()
		{
			return ForChart3D(this.chart3DUC1.YAxisFormatDoc());
		}
		public string YAxisStyleDoc()
		{
			return ForChart3D(this.chart3DUC1.YAxisStyleDoc());
		}
		public string YAxisStylesDoc()
		{
			return ForChart3D(this.chart3DUC1.YAxisStylesDoc());
		}
		public string YAxisTitleDoc()
		{
			return ForChart3D(this.chart3DUC1.YAxisTitleDoc());
		}
		public string YLabelFormatDoc()
		{
			return ForChart3D(this.chart3DUC1.YLabelFormatDoc());
		}
		public string YLabelsDoc()
		{
			return ForChart3D(this.chart3DUC1.YLabelsDoc());
		}
		public string YMajorStepDoc()
		{
			return ForChart3D(this.chart3DUC1.YMajorStepDoc());
		}
		public string YMaxDoc()
		{
			return ForChart3D(this.chart3DUC1.YMaxDoc());
		}
		public string YMinDoc()
		{
			return ForChart3D(this.chart3DUC1.YMinDoc());
		}
		public string ZAxisFormatDoc()
		{
			return ForChart3D(this.chart3DUC1.ZAxisFormatDoc());
		}
		public string ZAxisStyleDoc()
		{
			return ForChart3D(this.chart3DUC1.ZAxisStyleDoc());
		}
		public string ZAxisStylesDoc()
		{
			return ForChart3D(this.chart3DUC1.ZAxisStylesDoc());
		}
		public string ZAxisTitleDoc()
		{
			return ForChart3D(this.chart3DUC1.ZAxisTitleDoc());
		}
		public string ZLabelFormatDoc()
		{
			return ForChart3D(this.chart3DUC1.ZLabelFormatDoc());
		}
		public string ZMajorStepDoc()
		{
			return ForChart3D(this.chart3DUC1.ZMajorStepDoc());
		}
		public string ZMaxDoc()
		{
			return ForChart3D(this.chart3DUC1.ZMaxDoc());
		}
		public string ZMinDoc()
		{
			return ForChart3D(this.chart3DUC1.ZMinDoc());
		}
		/// <summary>
		/// Method docs follow the same route as the property docs above: the child text, rewritten
		/// by ForChart3D.
		/// </summary>
		public string AddFootnoteDoc()
		{
			return ForChart3D(this.chart3DUC1.AddFootnoteDoc());
		}
		public string AddNoteDoc()
		{
			return ForChart3D(this.chart3DUC1.AddNoteDoc());
		}
		public string CloseDoc()
		{
			return ForChart3D(this.chart3DUC1.CloseDoc());
		}
		public string RedrawDoc()
		{
			return ForChart3D(this.chart3DUC1.RedrawDoc());
		}
		public string SetMarginsDoc()
		{
			return ForChart3D(this.chart3DUC1.SetMarginsDoc());
		}
		/// <summary>
		/// These members have help text in the child as well, so the same rewrite applies to them.
		/// </summary>
		public string CalledByAplDoc()
		{
			return ForChart3D(this.chart3DUC1.CalledByAplDoc());
		}
		public string DpiDoc()
		{
			return ForChart3D(this.chart3DUC1.DpiDoc());
		}
		public string SizeDoc()
		{
			return ForChart3D(this.chart3DUC1.SizeDoc());
		}
		public string GetDPIDoc()
		{
			return ForChart3D(this.chart3DUC1.GetDPIDoc());
		}
		public string GetScalingFactorDoc()
		{
			return ForChart3D(this.chart3DUC1.GetScalingFactorDoc());
		}
		public string MouseMovedDoc()
		{
			return ForChart3D(this.chart3DUC1.MouseMovedDoc());
		}

		/// <summary>
		/// Rewrites help text written for the embedded Chart3DUC so its examples fit this window
		/// class. Every pattern passes through ConvertAPLChars first, so patterns share the
		/// character form of converted text. For example, the line 'cc'⎕wi'xType' 'tower' becomes
		/// 'lcc'⎕wi'*xType' 'tower'. A null doc throws NullReferenceException at the first Replace.
		/// </summary>
		private static string ForChart3D(string doc)
		{
			// The host-form line is removed only together with a following "\r". If that line ends
			// without "\r", it stays in the text.
			string cr = "\r";

			// Order matters. The Create and XEmbedIn patterns begin with 'cc'⎕wi', so they must be
			// replaced before the general 'cc'⎕wi' rule; otherwise that rule would rewrite their
			// start and they would stop matching. 'ff.cc'⎕wi'* first becomes the \x01 marker,
			// passes untouched through the middle steps, and only then turns into 'lcc'⎕wi'
			// without the star. The embed call becomes an XShow call, and the last step shortens
			// the "Former example" heading.
			return doc.Replace(WELROFEN.ChartNet.Extensions.ConvertAPLChars("      'ff'⎕wi'Create' 'Form'('scale'5)('size'500 800)") + cr, "")
					  .Replace(WELROFEN.ChartNet.Extensions.ConvertAPLChars("'ff.cc'⎕wi'*"), "\x01")
					  .Replace(WELROFEN.ChartNet.Extensions.ConvertAPLChars("'cc'⎕wi'Create' 'LC.ChartNet.Chart3DUC'"), WELROFEN.ChartNet.Extensions.ConvertAPLChars("'lcc'⎕wi'*Create' 'LC.ChartNet.Chart3D'"))
					  .Replace(WELROFEN.ChartNet.Extensions.ConvertAPLChars("'cc'⎕wi'XEmbedIn'('ff'⎕wi'hwnd')0 0 500 800"), WELROFEN.ChartNet.Extensions.ConvertAPLChars("'lcc'⎕wi'*XShow'"))
					  .Replace(WELROFEN.ChartNet.Extensions.ConvertAPLChars("'cc'⎕wi'"), WELROFEN.ChartNet.Extensions.ConvertAPLChars("'lcc'⎕wi'*"))
					  .Replace("\x01", WELROFEN.ChartNet.Extensions.ConvertAPLChars("'lcc'⎕wi'"))
					  .Replace("Former example (ActiveX way):", "Former example:");

		}

		public string CaptionDoc()
		{
			// Built here and not passed through ForChart3D, since its examples are already written
			// for this window class. Each literal still goes through ConvertAPLChars.
			return WELROFEN.ChartNet.Extensions.ConvertAPLChars(@"The xCaption property lets you get or set the caption of the chart window

Syntax:    caption←'lcc'⎕wi'*xCaption'
           'lcc'⎕wi'*xCaption'caption

caption:   a string (the default is: LC.ChartNet v3.01)

Example:
      'lcc'⎕wi'*Create' 'LC.ChartNet.Chart3D'
      'lcc'⎕wi'*xType' 'tower'
      'lcc'⎕wi'*xData'(⎕split⍉?10 3⍴100)
      'lcc'⎕wi'*XShow'
      'lcc'⎕wi'*xCaption' 'My 3D chart'
      'lcc'⎕wi'*xCaption'
My 3D chart

See Also:
    Title
");
		}

		public string TopMostDoc()
		{
			// Local text like CaptionDoc. The property it describes acts on the window rather than
			// on the child.
			return WELROFEN.ChartNet.Extensions.ConvertAPLChars(@"The xTopMost property lets you get or set whether the chart window stays above all the
other windows

Syntax:    topMost←'lcc'⎕wi'*xTopMost'
           'lcc'⎕wi'*xTopMost'topMost

topMost:   a boolean scalar: 1 = always on top, 0 = normal window (the default)

Example:
      'lcc'⎕wi'*Create' 'LC.ChartNet.Chart3D'
      'lcc'⎕wi'*xType' 'tower'
      'lcc'⎕wi'*xData'(⎕split⍉?10 3⍴100)
      'lcc'⎕wi'*XShow'
      'lcc'⎕wi'*xTopMost'1
      'lcc'⎕wi'*xTopMost'
1

See Also:
    Show
");
		}

		public string VisibleDoc()
		{
			// Local text. The example sets the window visible directly instead of calling XShow.
			return WELROFEN.ChartNet.Extensions.ConvertAPLChars(@"The xVisible property lets you get or set whether the chart window is visible

Syntax:    visible←'lcc'⎕wi'*xVisible'
           'lcc'⎕wi'*xVisible'visible

visible:   a boolean scalar: 1 = visible, 0 = hidden

Example:
      'lcc'⎕wi'*Create' 'LC.ChartNet.Chart3D'
      'lcc'⎕wi'*xType' 'tower'
      'lcc'⎕wi'*xData'(⎕split⍉?10 3⍴100)
      'lcc'⎕wi'*xVisible'1
      'lcc'⎕wi'*xVisible'
1

See Also:
    Show
    Close
");
		}

		public string DisposeDoc()
		{
			// Local text for the parameterless Dispose above. Its note that the object cannot be
			// used afterwards agrees with Show's IsDisposed check.
			return WELROFEN.ChartNet.Extensions.ConvertAPLChars(@"The XDispose method closes the chart and frees the memory it uses

Syntax:    'lcc'⎕wi'*XDispose'

Note:      after this method the object can no longer be used: delete it
           (in the former .NET Framework version this method never ended: fixed in version 3.00)

Example:
      'lcc'⎕wi'*Create' 'LC.ChartNet.Chart3D'
      'lcc'⎕wi'*XDispose'

See Also:
    Close
");
		}

		public string ShowDoc()
		{
			// Local text for Show, which this class declares itself.
			return WELROFEN.ChartNet.Extensions.ConvertAPLChars(@"The XShow method displays the chart

Syntax:    'lcc'⎕wi'*XShow'

Example:
      'lcc'⎕wi'*Create' 'LC.ChartNet.Chart3D'
      'lcc'⎕wi'*XShow'

See Also:
    Wait
    Close
");
		}

		// COM class information (see Chart3DUC.GetClassInfo)
		int IProvideClassInfo.GetClassInfo(out ITypeInfo typeInfo)
		{
			// Explicit IProvideClassInfo member, so it is reached only through that interface. It
			// asks the shared ComClassInfo helper for Chart3D's own type information and returns
			// its HRESULT unchanged.
			return ComClassInfo.GetClassInfo(typeof(Chart3D), out typeInfo);
		}

		/// <summary>
		/// Shows a modal information box built from the assembly name, the child's Version and
		/// RegisteredDll, and returns when the user closes it. An empty RegisteredDll is shown as
		/// "(not registered)".
		/// </summary>
		public void About()
		{
			// a message box is modal: it must be opened by the thread of the COM object
			WinFormsSetup.Ensure();

			// The assembly's simple name, used both as the first line of the message and as the
			// box caption.
			string name = Assembly.GetExecutingAssembly().GetName().Name;
			string dll = RegisteredDll;

			MessageBox.Show(name + "\n" +
				"Version " + Version + "\n" +
				"© Galnobex Consulting\n\n" +
				"Licensed to:       free tool\n" +
				"Free tool: no licence key needed, no time limit.\n" +
				"Remaining days:    unlimited\n" +
				"Registered dll:\n" + (dll.Length == 0 ? "(not registered)" : dll),
				name, MessageBoxButtons.OK, MessageBoxIcon.Information,
				MessageBoxDefaultButton.Button1, (MessageBoxOptions)(0x40000 | 0x10000));    // MB_TOPMOST | MB_SETFOREGROUND
		}
		/// <summary>
		/// Reads the default value of HKEY_CLASSES_ROOT\CLSID\{clsid}\InprocServer32, the file
		/// registered as this class's in-process server. ClassesRoot follows the registry view of
		/// the running process, so a 32-bit process reads the 32-bit registration.
		/// </summary>
		public string RegisteredDll
		{
			get
			{
				// full name of the DLL APL is using : <dll folder>\LC.ChartNet.dll

				string clsid = typeof(Chart3D).GUID.ToString("B").ToUpperInvariant();

				// OpenSubKey returns null when the key is missing. The using statement accepts
				// null, and key?. then yields null, which the empty check below turns into "".
				using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(
					@"CLSID\" + clsid + @"\InprocServer32"))
				{
					// An absent default value, or one that is not a string, also gives null
					// through the as cast.
					string file = key?.GetValue("") as string;

					// Example: C:\x\WELROFEN.ChartNet.comhost.dll gives
					// C:\x\WELROFEN.ChartNet.dll. Any other file name is returned as it is. The
					// ending is compared without regard to case.
					if (string.IsNullOrEmpty(file))
						return "";

					// the registration points to the native comhost:
					// the managed assembly is the LC.ChartNet.dll next to it
					return file.EndsWith(".comhost.dll", StringComparison.OrdinalIgnoreCase)
						? file.Substring(0, file.Length - ".comhost.dll".Length) + ".dll"
						: file;
				}
			}
		}
		/// <summary>
		/// Example: C:\x\WELROFEN.ChartNet.dll gives C:\x\, keeping the trailing backslash. An
		/// unregistered DLL, or a path with no backslash, gives "".
		/// </summary>
		public string RegisterFolder
		{
			get
			{
				// the folder ends with a backslash
				// and holds the delivered files (ChartNet.w3...)

				string dll = RegisteredDll;
				// For C:\x\WELROFEN.ChartNet.dll the last backslash is at index 4, so Substring(0,
				// 5) gives C:\x\.
				int back = dll.LastIndexOf('\\');

				return back < 0 ? "" : dll.Substring(0, back + 1);
			}
		}
		/// <summary>
		/// Explicit IChart3D member, so it is reachable only through that interface. Whatever key
		/// is passed, null included, the reply is "OK".
		/// </summary>
		string IChart3D.Activate(string key)
		{
			// free tool : nothing to store
			return "OK";
		}
		public string Status()
		{
			// The same fixed sentence on every call, independent of machine or registration.
			return FreeStatus;
		}
		public int DaysRemaining()
		{
			// A fixed value, independent of date, machine or registration.
			return 36500;
		}
		public string Licensee()
		{
			// An empty string on every call. MachineCode returns the same.
			return "";
		}
		public bool IsLicensed()
		{
			// Always true, in line with Status and DaysRemaining.
			return true;
		}
		public string MachineCode()
		{
			// An empty string on every call, like Licensee.
			return "";
		}

		public string AboutDoc()
		{
			// The help texts for About, registration and licence members are written here, like
			// CaptionDoc, and are not passed through ForChart3D.
			return WELROFEN.ChartNet.Extensions.ConvertAPLChars(@"The About method displays an About... MessageBox showing the LC.ChartNet.dll
product name, its version number, the copyright (© Galnobex Consulting), that it is a free
tool (Licensed to: free tool), the remaining days (unlimited) and the full path of the
registered DLL

Syntax:    'lcc'⎕wi'*XAbout'

Notes:
1.         APL continues when the user has closed the MessageBox
2.         LC.ChartNet is a free tool: it needs no licence key and has no time limit

Example:
      'lcc'⎕wi'*Create' 'LC.ChartNet.Chart3D'
      'lcc'⎕wi'*XAbout'

See Also:
    DaysRemaining
    RegisteredDll
    Status
    Version
");
		}

		public string RegisteredDllDoc()
		{
			// The path in its example output is only sample text. The real value comes from the
			// registry lookup in RegisteredDll.
			return WELROFEN.ChartNet.Extensions.ConvertAPLChars(@"The readonly RegisteredDll property returns the full name of the LC.ChartNet DLL as it is
registered on this PC

Syntax:    dll←'lcc'⎕wi'*xRegisteredDll'

dll:       (string) the full path of LC.ChartNet.dll as registered for 32-bit programs
           (APL+Win and APL64 both use the 32-bit registration)
           or an empty string when the DLL is not registered

Notes:
1.         it tells which copy of the DLL APL is using, when several copies exist on the PC
2.         the files delivered with the DLL (ChartNet.w3...) are in the same folder
3.         this property needs no licence key

Example:
      'lcc'⎕wi'*Create' 'LC.ChartNet.Chart3D'
      'lcc'⎕wi'*xRegisteredDll'
C:\Users\jsmith\AppData\Local\GalnobexConsulting\LC.ChartNet\LC.ChartNet.dll

See Also:
    RegisterFolder
    Version
");
		}

		public string RegisterFolderDoc()
		{
			return WELROFEN.ChartNet.Extensions.ConvertAPLChars(@"The readonly RegisterFolder property returns the folder which contains the registered
LC.ChartNet DLL

Syntax:    folder←'lcc'⎕wi'*xRegisterFolder'

folder:    (string) the full path of the folder of LC.ChartNet.dll as registered for 32-bit
           programs (APL+Win and APL64 both use the 32-bit registration), ending with a \
           or an empty string when the DLL is not registered

Notes:
1.         the files delivered with the DLL (ChartNet.w3...) are in this folder
2.         this property needs no licence key

Example:
      'lcc'⎕wi'*Create' 'LC.ChartNet.Chart3D'
      'lcc'⎕wi'*xRegisterFolder'
C:\Users\jsmith\AppData\Local\GalnobexConsulting\LC.ChartNet\

See Also:
    RegisteredDll
");
		}

		public string ActivateDoc()
		{
			// Describes the explicit IChart3D.Activate above, whose reply does not depend on the
			// key.
			return WELROFEN.ChartNet.Extensions.ConvertAPLChars(@"The Activate method is kept for compatibility: LC.ChartNet is a free tool and needs no licence key

Syntax:    result←'lcc'⎕wi'*XActivate'key

key:       (string) any text: it is not used and nothing is stored on this PC
result:    (string) always OK

Note:      the utility zzComCreate (workspace COMDLL.W3) calls this method; it then returns ''
           as for any other COM dll

Example:
      'lcc'⎕wi'*Create' 'LC.ChartNet.Chart3D'
      'lcc'⎕wi'*XActivate' ''
OK
      'lcc'⎕wi'*XStatus'
Free tool: no licence key needed, no time limit.

See Also:
    Status
    IsLicensed
    MachineCode
");
		}

		public string StatusDoc()
		{
			// The sentence quoted in this text must stay the same as FreeStatus, since Status
			// returns that constant.
			return WELROFEN.ChartNet.Extensions.ConvertAPLChars(@"The Status method returns a sentence telling the licence state of LC.ChartNet: it is a free tool

Syntax:    status←'lcc'⎕wi'*XStatus'

status:    (string) always: Free tool: no licence key needed, no time limit.

Example:
      'lcc'⎕wi'*Create' 'LC.ChartNet.Chart3D'
      'lcc'⎕wi'*XStatus'
Free tool: no licence key needed, no time limit.

See Also:
    Activate
    DaysRemaining
    IsLicensed
    Licensee
");
		}

		public string DaysRemainingDoc()
		{
			// The number quoted here must match the constant returned by DaysRemaining.
			return WELROFEN.ChartNet.Extensions.ConvertAPLChars(@"The DaysRemaining method returns the number of days LC.ChartNet may still be used: it is a free tool

Syntax:    days←'lcc'⎕wi'*XDaysRemaining'

days:      (integer) always 36500, which means: no end date

Example:
      'lcc'⎕wi'*Create' 'LC.ChartNet.Chart3D'
      'lcc'⎕wi'*XDaysRemaining'
36500

See Also:
    Status
");
		}

		public string LicenseeDoc()
		{
			return WELROFEN.ChartNet.Extensions.ConvertAPLChars(@"The Licensee method is kept for compatibility: LC.ChartNet is a free tool and has no licence key

Syntax:    name←'lcc'⎕wi'*XLicensee'

name:      (string) always '' (no customer name, as there is no licence key)

Example:
      'lcc'⎕wi'*Create' 'LC.ChartNet.Chart3D'
      ⍴'lcc'⎕wi'*XLicensee'
0

See Also:
    Status
");
		}

		public string IsLicensedDoc()
		{
			return WELROFEN.ChartNet.Extensions.ConvertAPLChars(@"The IsLicensed method tells if LC.ChartNet may be used on this PC: it is a free tool, so always

Syntax:    licensed←'lcc'⎕wi'*XIsLicensed'

licensed:  boolean scalar, always 1 (no licence key is needed)

Example:
      'lcc'⎕wi'*Create' 'LC.ChartNet.Chart3D'
      'lcc'⎕wi'*XIsLicensed'
1

See Also:
    Activate
    Status
");
		}

		public string MachineCodeDoc()
		{
			return WELROFEN.ChartNet.Extensions.ConvertAPLChars(@"The MachineCode method is kept for compatibility: LC.ChartNet is a free tool and has no licence key

Syntax:    code←'lcc'⎕wi'*XMachineCode'

code:      (string) always '' (no licence key is made for a PC)

Example:
      'lcc'⎕wi'*Create' 'LC.ChartNet.Chart3D'
      ⍴'lcc'⎕wi'*XMachineCode'
0

See Also:
    Activate
");
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Reached from the parameterless Dispose above and from the form's own disposal. With
		/// disposing true it frees the components container when one exists. base.Dispose then
		/// disposes the form and its controls, chart3DUC1 among them.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates chart3DUC1 and sets its defaults between SuspendLayout and ResumeLayout(false),
		/// so layout does not run for each property. The defaults are 22 three-element color
		/// arrays, -999.25 for the four margins and the X and Z bounds, empty style strings, Type
		/// "Scatter" and a 1454 x 1038 size. The form gets a 740 x 580 client area with
		/// AutoScaleMode None, so the only DPI scaling is the constructor's, which also replaces
		/// this child size and type.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Chart3D));
			this.chart3DUC1 = new WELROFEN.ChartNet.Chart3DUC();
			this.SuspendLayout();
			// 
			// chart3DUC1
			// 
			this.chart3DUC1.AltitudeStyle = "";
			this.chart3DUC1.BarChartStyle = "";
			this.chart3DUC1.BottomMargin = -999.25;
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
			this.chart3DUC1.Gap = 0;
			this.chart3DUC1.GroupGap = 0;
			this.chart3DUC1.LeftMargin = -999.25;
			this.chart3DUC1.Legend = null;
			this.chart3DUC1.Location = new System.Drawing.Point(0, 0);
			this.chart3DUC1.Margin = new System.Windows.Forms.Padding(12);
			this.chart3DUC1.Name = "chart3DUC1";
			this.chart3DUC1.Perspective = 12;
			this.chart3DUC1.PlanesStyle = "";
			this.chart3DUC1.Reflect = false;
			this.chart3DUC1.ResponseStyle = "";
			this.chart3DUC1.RightMargin = -999.25;
			this.chart3DUC1.Risers = false;
			this.chart3DUC1.ScatterStyle = "";
			this.chart3DUC1.SimpleSurfaceStyle = "";
			this.chart3DUC1.Size = new System.Drawing.Size(1454, 1038);
			this.chart3DUC1.SubTitle = "";
			this.chart3DUC1.SymbolSize = 1;
			this.chart3DUC1.TabIndex = 0;
			this.chart3DUC1.TiledSurfaceStyle = "";
			this.chart3DUC1.Title = "";
			this.chart3DUC1.TopMargin = -999.25;
			this.chart3DUC1.TowerStyle = "";
			this.chart3DUC1.TrendSurfaceStyle = "";
			this.chart3DUC1.Type = "Scatter";
			this.chart3DUC1.ValueFont = new object[] {
        "Arial",
        6.0,
        System.Drawing.FontStyle.Regular,
        System.Drawing.Color.Green};
			this.chart3DUC1.ValueTagStyle = "";
			this.chart3DUC1.ViewPoint = new double[] {
        33.0,
        18.0,
        54.0};
			this.chart3DUC1.Where = new int[] {
        0,
        0,
        1038,
        1454};
			this.chart3DUC1.XAxisFormat = "";
			this.chart3DUC1.XAxisStyle = "";
			this.chart3DUC1.XAxisTitle = "";
			this.chart3DUC1.XLabels = new string[0];
			this.chart3DUC1.XMajorStep = 0;
			this.chart3DUC1.XMax = -999.25;
			this.chart3DUC1.XMin = -999.25;
			this.chart3DUC1.YAxisFormat = "";
			this.chart3DUC1.YAxisStyle = "";
			this.chart3DUC1.YAxisTitle = "";
			this.chart3DUC1.YLabels = new string[0];
			this.chart3DUC1.YMajorStep = 0;
			this.chart3DUC1.ZAxisFormat = "";
			this.chart3DUC1.ZAxisStyle = "";
			this.chart3DUC1.ZAxisTitle = "";
			this.chart3DUC1.ZMajorStep = 0;
			this.chart3DUC1.ZMax = -999.25;
			this.chart3DUC1.ZMin = -999.25;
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
	}
	 
}
