/*
 * Hosts a Windows Forms Button inside a bordered Panel on a UserControl and exposes it to COM
 * through IzButton and the IzButtonEvents source interface. Nearly every z-prefixed property and
 * method forwards to the inner Button held in obj. Enums cross as ints, while points, sizes,
 * rectangles, colors, fonts and images pass through the Converters helpers. Events flow one way:
 * each obj event has an Obj_ handler that flattens its EventArgs into plain values and raises a
 * same-named public event declared here, which hides the inherited Control event. The constructor
 * must create the child controls before wiring anything. WndProc, ValidationHandler and the
 * private ControlAdded and LostFocus handlers raise the inherited Enter, Leave and validation
 * events for the UserControl itself.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Drawing;

namespace WELROFEN.zObjects
{
	
	/// <summary>
	/// With ClassInterfaceType.None no class interface is generated, so COM clients reach the
	/// control only through IzButton. ComSourceInterfaces makes IzButtonEvents the outgoing
	/// interface, whose members the runtime matches by name to the public events declared below.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("DB6C708A-A363-443C-AD73-6A7D42EDCAC0")]
	[ComSourceInterfaces(typeof(IzButtonEvents))]
	public class zButton : UserControl, IzButton
	{   
		
		/// <summary>
		/// Holds the same value as the Guid attribute on the class; keep the two equal whenever
		/// either changes. Nothing in this class reads InterfaceId or EventsId.
		/// </summary>
		public const string ClassId      = "DB6C708A-A363-443C-AD73-6A7D42EDCAC0";
		public const string InterfaceId  = "D3C441D3-999E-4666-A9C0-09F70BF999F2";
		public const string EventsId     = "7B0476AD-D4D8-4853-84D8-83D1D0FA3220";
		
		#region Constructor, Destructor, and Com Registration
	    public zButton()
		{
			
			//Attach private event handlers (before InitializeComponent, so its children are wired)
			base.ControlAdded += new ControlEventHandler(zButton_ControlAdded);
			// Must run before the lines below, because it creates obj and panel3, which they use.
			InitializeComponent();		
			// Adds the panel border and the Resize forwarding, which the long subscription list
			// below does not include.
			zButtonConstructor();
		   
			// Hooks the inherited LostFocus through base, not the LostFocus event declared in this
			// class, so focus loss of the UserControl itself reaches ActiveXControlHelpers.
			base.LostFocus += new EventHandler(zButton_LostFocus);
			
			//Call the OnCreateControl to make sure the .Net control gets created
			this.OnCreateControl();
			
			//Attach .Net event handlers:
			AutoSizeChanged += new AutoSizeChangedEvent(zButton_AutoSizeChanged);
			// Each pair first gives a public event an empty private handler, so its delegate is
			// never null once construction ends and the null checks in the Obj_ forwarders always
			// pass. It then subscribes the matching Obj_ forwarder to the inner button.
			// Unqualified event names here resolve to the events declared in this class, which
			// hide the inherited events of the same names.
			obj.AutoSizeChanged += new System.EventHandler(this.Obj_AutoSizeChanged);
			BackColorChanged += new BackColorChangedEvent(zButton_BackColorChanged);
			obj.BackColorChanged += new System.EventHandler(this.Obj_BackColorChanged);
			BackgroundImageChanged += new BackgroundImageChangedEvent(zButton_BackgroundImageChanged);
			obj.BackgroundImageChanged += new System.EventHandler(this.Obj_BackgroundImageChanged);
			BackgroundImageLayoutChanged += new BackgroundImageLayoutChangedEvent(zButton_BackgroundImageLayoutChanged);
			obj.BackgroundImageLayoutChanged += new System.EventHandler(this.Obj_BackgroundImageLayoutChanged);
			BindingContextChanged += new BindingContextChangedEvent(zButton_BindingContextChanged);
			obj.BindingContextChanged += new System.EventHandler(this.Obj_BindingContextChanged);
			CausesValidationChanged += new CausesValidationChangedEvent(zButton_CausesValidationChanged);
			obj.CausesValidationChanged += new System.EventHandler(this.Obj_CausesValidationChanged);
			ChangeUICues += new ChangeUICuesEvent(zButton_ChangeUICues);
			obj.ChangeUICues += new System.Windows.Forms.UICuesEventHandler(this.Obj_ChangeUICues);
			// Click here is the event declared in this class, so button clicks reach COM
			// subscribers through Obj_Click, not through the inherited Control.Click.
			Click += new ClickEvent(zButton_Click);
			obj.Click += new System.EventHandler(this.Obj_Click);
			ClientSizeChanged += new ClientSizeChangedEvent(zButton_ClientSizeChanged);
			obj.ClientSizeChanged += new System.EventHandler(this.Obj_ClientSizeChanged);
			ContextMenuChanged += new ContextMenuChangedEvent(zButton_ContextMenuChanged);
			obj.ContextMenuChanged += new System.EventHandler(this.Obj_ContextMenuChanged);
			ContextMenuStripChanged += new ContextMenuStripChangedEvent(zButton_ContextMenuStripChanged);
			obj.ContextMenuStripChanged += new System.EventHandler(this.Obj_ContextMenuStripChanged);
			// This ControlAdded is the string-argument event of this class. The inherited
			// ControlAdded, hooked through base before InitializeComponent, is a separate event
			// and stays attached.
			ControlAdded += new ControlAddedEvent(zButton_ControlAdded);
			obj.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.Obj_ControlAdded);
			ControlRemoved += new ControlRemovedEvent(zButton_ControlRemoved);
			obj.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.Obj_ControlRemoved);
			CursorChanged += new CursorChangedEvent(zButton_CursorChanged);
			obj.CursorChanged += new System.EventHandler(this.Obj_CursorChanged);
			// Disposed reports disposal of the inner button, for example after zDispose, not
			// disposal of this UserControl.
			Disposed += new DisposedEvent(zButton_Disposed);
			obj.Disposed += new System.EventHandler(this.Obj_Disposed);
			DockChanged += new DockChangedEvent(zButton_DockChanged);
			obj.DockChanged += new System.EventHandler(this.Obj_DockChanged);
			DoubleClick += new DoubleClickEvent(zButton_DoubleClick);
			obj.DoubleClick += new System.EventHandler(this.Obj_DoubleClick);
			DragDrop += new DragDropEvent(zButton_DragDrop);
			obj.DragDrop += new System.Windows.Forms.DragEventHandler(this.Obj_DragDrop);
			DragEnter += new DragEnterEvent(zButton_DragEnter);
			obj.DragEnter += new System.Windows.Forms.DragEventHandler(this.Obj_DragEnter);
			DragLeave += new DragLeaveEvent(zButton_DragLeave);
			obj.DragLeave += new System.EventHandler(this.Obj_DragLeave);
			DragOver += new DragOverEvent(zButton_DragOver);
			obj.DragOver += new System.Windows.Forms.DragEventHandler(this.Obj_DragOver);
			EnabledChanged += new EnabledChangedEvent(zButton_EnabledChanged);
			obj.EnabledChanged += new System.EventHandler(this.Obj_EnabledChanged);
			Enter += new EnterEvent(zButton_Enter);
			obj.Enter += new System.EventHandler(this.Obj_Enter);
			FontChanged += new FontChangedEvent(zButton_FontChanged);
			obj.FontChanged += new System.EventHandler(this.Obj_FontChanged);
			ForeColorChanged += new ForeColorChangedEvent(zButton_ForeColorChanged);
			obj.ForeColorChanged += new System.EventHandler(this.Obj_ForeColorChanged);
			GiveFeedback += new GiveFeedbackEvent(zButton_GiveFeedback);
			obj.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.Obj_GiveFeedback);
			GotFocus += new GotFocusEvent(zButton_GotFocus);
			obj.GotFocus += new System.EventHandler(this.Obj_GotFocus);
			HandleCreated += new HandleCreatedEvent(zButton_HandleCreated);
			obj.HandleCreated += new System.EventHandler(this.Obj_HandleCreated);
			HandleDestroyed += new HandleDestroyedEvent(zButton_HandleDestroyed);
			obj.HandleDestroyed += new System.EventHandler(this.Obj_HandleDestroyed);
			HelpRequested += new HelpRequestedEvent(zButton_HelpRequested);
			obj.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.Obj_HelpRequested);
			Invalidated += new InvalidatedEvent(zButton_Invalidated);
			obj.Invalidated += new System.Windows.Forms.InvalidateEventHandler(this.Obj_Invalidated);
			KeyDown += new KeyDownEvent(zButton_KeyDown);
			obj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Obj_KeyDown);
			KeyPress += new KeyPressEvent(zButton_KeyPress);
			obj.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Obj_KeyPress);
			KeyUp += new KeyUpEvent(zButton_KeyUp);
			obj.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Obj_KeyUp);
			Layout += new LayoutEvent(zButton_Layout);
			obj.Layout += new System.Windows.Forms.LayoutEventHandler(this.Obj_Layout);
			Leave += new LeaveEvent(zButton_Leave);
			obj.Leave += new System.EventHandler(this.Obj_Leave);
			LocationChanged += new LocationChangedEvent(zButton_LocationChanged);
			obj.LocationChanged += new System.EventHandler(this.Obj_LocationChanged);
			// Like the ControlAdded pair, this LostFocus is separate from the base.LostFocus
			// subscription made earlier, and both stay attached.
			LostFocus += new LostFocusEvent(zButton_LostFocus);
			obj.LostFocus += new System.EventHandler(this.Obj_LostFocus);
			MarginChanged += new MarginChangedEvent(zButton_MarginChanged);
			obj.MarginChanged += new System.EventHandler(this.Obj_MarginChanged);
			MouseCaptureChanged += new MouseCaptureChangedEvent(zButton_MouseCaptureChanged);
			obj.MouseCaptureChanged += new System.EventHandler(this.Obj_MouseCaptureChanged);
			MouseClick += new MouseClickEvent(zButton_MouseClick);
			obj.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Obj_MouseClick);
			MouseDoubleClick += new MouseDoubleClickEvent(zButton_MouseDoubleClick);
			obj.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Obj_MouseDoubleClick);
			MouseDown += new MouseDownEvent(zButton_MouseDown);
			obj.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Obj_MouseDown);
			MouseEnter += new MouseEnterEvent(zButton_MouseEnter);
			obj.MouseEnter += new System.EventHandler(this.Obj_MouseEnter);
			MouseHover += new MouseHoverEvent(zButton_MouseHover);
			obj.MouseHover += new System.EventHandler(this.Obj_MouseHover);
			MouseLeave += new MouseLeaveEvent(zButton_MouseLeave);
			obj.MouseLeave += new System.EventHandler(this.Obj_MouseLeave);
			MouseMove += new MouseMoveEvent(zButton_MouseMove);
			obj.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Obj_MouseMove);
			MouseUp += new MouseUpEvent(zButton_MouseUp);
			obj.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Obj_MouseUp);
			MouseWheel += new MouseWheelEvent(zButton_MouseWheel);
			obj.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Obj_MouseWheel);
			Move += new MoveEvent(zButton_Move);
			obj.Move += new System.EventHandler(this.Obj_Move);
			PaddingChanged += new PaddingChangedEvent(zButton_PaddingChanged);
			obj.PaddingChanged += new System.EventHandler(this.Obj_PaddingChanged);
			// Only the button's painting raises this Paint; the panel and the UserControl surface
			// paint without reaching it.
			Paint += new PaintEvent(zButton_Paint);
			obj.Paint += new System.Windows.Forms.PaintEventHandler(this.Obj_Paint);
			ParentChanged += new ParentChangedEvent(zButton_ParentChanged);
			obj.ParentChanged += new System.EventHandler(this.Obj_ParentChanged);
			QueryAccessibilityHelp += new QueryAccessibilityHelpEvent(zButton_QueryAccessibilityHelp);
			obj.QueryAccessibilityHelp += new System.Windows.Forms.QueryAccessibilityHelpEventHandler(this.Obj_QueryAccessibilityHelp);
			QueryContinueDrag += new QueryContinueDragEvent(zButton_QueryContinueDrag);
			obj.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.Obj_QueryContinueDrag);
			RegionChanged += new RegionChangedEvent(zButton_RegionChanged);
			obj.RegionChanged += new System.EventHandler(this.Obj_RegionChanged);
			RightToLeftChanged += new RightToLeftChangedEvent(zButton_RightToLeftChanged);
			obj.RightToLeftChanged += new System.EventHandler(this.Obj_RightToLeftChanged);
			SizeChanged += new SizeChangedEvent(zButton_SizeChanged);
			obj.SizeChanged += new System.EventHandler(this.Obj_SizeChanged);
			StyleChanged += new StyleChangedEvent(zButton_StyleChanged);
			obj.StyleChanged += new System.EventHandler(this.Obj_StyleChanged);
			SystemColorsChanged += new SystemColorsChangedEvent(zButton_SystemColorsChanged);
			obj.SystemColorsChanged += new System.EventHandler(this.Obj_SystemColorsChanged);
			TabIndexChanged += new TabIndexChangedEvent(zButton_TabIndexChanged);
			obj.TabIndexChanged += new System.EventHandler(this.Obj_TabIndexChanged);
			TabStopChanged += new TabStopChangedEvent(zButton_TabStopChanged);
			obj.TabStopChanged += new System.EventHandler(this.Obj_TabStopChanged);
			TextChanged += new TextChangedEvent(zButton_TextChanged);
			obj.TextChanged += new System.EventHandler(this.Obj_TextChanged);
			Validated += new ValidatedEvent(zButton_Validated);
			obj.Validated += new System.EventHandler(this.Obj_Validated);
			// These Validating and Validated events report validation of the inner button.
			// ValidationHandler raises the inherited events through OnValidating and OnValidated,
			// which these subscriptions do not see.
			Validating += new ValidatingEvent(zButton_Validating);
			obj.Validating += new System.ComponentModel.CancelEventHandler(this.Obj_Validating);
			VisibleChanged += new VisibleChangedEvent(zButton_VisibleChanged);
			obj.VisibleChanged += new System.EventHandler(this.Obj_VisibleChanged);
		}
		
		/// <summary>
		/// Registers the control with the COM libraries.
		/// </summary>
		[ComRegisterFunction()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		static void Register(Type t)
		{
			// Runs with the type being registered when the assembly is registered for COM; the
			// registry work is done by ComRegistration.RegisterControl.
			ComRegistration.RegisterControl(t);
		}

		/// <summary>
		/// Unregisters the control from the COM libraries.
		/// </summary>
		[ComUnregisterFunction()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		static void Unregister(Type t)
		{
			// Counterpart of Register, run when the assembly is unregistered for COM.
			ComRegistration.UnregisterControl(t);
		}
		#endregion
		/// <summary>
		/// Attached to added children through ActiveXControlHelpers.WireUpHandlers. Whenever it
		/// runs, it raises Leave and, if CausesValidation is set, the validation events for the
		/// whole control, but only once focus is outside it.
		/// </summary>
		internal void ValidationHandler(object sender, EventArgs e)
		{
			// Focus that moves between obj and panel3 keeps ContainsFocus true, so the method
			// returns before raising Leave or validating.
			if (ContainsFocus) return;
			OnLeave(e);
			if (CausesValidation)
			{
				// A new CancelEventArgs starts with Cancel false, so validation passes unless a
				// Validating handler sets it.
				CancelEventArgs ce = new CancelEventArgs();
				OnValidating(ce);
				// If validation is cancelled, focus returns to the active child. With Cancel set
				// but no active child, the condition is false and Validated is raised.
				if (ce.Cancel && ActiveControl != null)
					ActiveControl.Focus();
				else
					OnValidated(e);
			}
		}
		
		/// <summary>
		/// LinkDemand requires code that links to this override to hold the unmanaged-code
		/// permission.
		/// </summary>
		[System.Security.Permissions.SecurityPermission(
			System.Security.Permissions.SecurityAction.LinkDemand, 
			Flags=System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
		protected override void WndProc(ref Message m)
		{			
			// WM_SETFOCUS on the UserControl raises the inherited Enter directly.
			if(m.Msg == NativeConstants.WM_SETFOCUS)
				OnEnter(EventArgs.Empty);
			else if(m.Msg == NativeConstants.WM_PARENTNOTIFY && (m.WParam.ToInt32() == NativeConstants.WM_LBUTTONDOWN || m.WParam.ToInt32() == NativeConstants.WM_RBUTTONDOWN))
			{
				// A left or right button press on a child arrives as WM_PARENTNOTIFY with that
				// message number in WParam. Enter is raised only when focus was not already
				// inside, so clicks within a focused control do not repeat it.
				if(!ContainsFocus)
					OnEnter(EventArgs.Empty);
			} else if (m.Msg == NativeConstants.WM_DESTROY && !IsDisposed && !Disposing)
				base.Dispose();
			// Every message, including those handled above, still goes on to the base procedure
			// afterwards.
			base.WndProc(ref m);
		}
		
		void zButton_ControlAdded(object sender, ControlEventArgs e)
		{
			// Runs for the inherited ControlAdded, so panel3, added in InitializeComponent, gets
			// ValidationHandler wired. Controls later added to obj through zAddControl raise obj's
			// ControlAdded instead and do not pass through here.
			ActiveXControlHelpers.WireUpHandlers(e.Control, new EventHandler(ValidationHandler));
		}
		
		void zButton_LostFocus(object sender, EventArgs e)
		{
			// Passes this control to ActiveXControlHelpers.HandleFocus whenever the UserControl
			// itself loses focus.
			ActiveXControlHelpers.HandleFocus(this);
		}
		#region Component Designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion
		
		#region Events
		/// <summary>
		/// These field-like events hide the inherited Control events of the same names. Their
		/// delegate types, declared at the end of the class, carry only ints, bools, strings and
		/// objects.
		/// </summary>
		public event AutoSizeChangedEvent AutoSizeChanged;
		public event BackColorChangedEvent BackColorChanged;
		public event BackgroundImageChangedEvent BackgroundImageChanged;
		public event BackgroundImageLayoutChangedEvent BackgroundImageLayoutChanged;
		public event BindingContextChangedEvent BindingContextChanged;
		public event CausesValidationChangedEvent CausesValidationChanged;
		public event ChangeUICuesEvent ChangeUICues;
		public event ClickEvent Click;
		public event ClientSizeChangedEvent ClientSizeChanged;
		public event ContextMenuChangedEvent ContextMenuChanged;
		public event ContextMenuStripChangedEvent ContextMenuStripChanged;
		public event ControlAddedEvent ControlAdded;
		public event ControlRemovedEvent ControlRemoved;
		public event CursorChangedEvent CursorChanged;
		public event DisposedEvent Disposed;
		public event DockChangedEvent DockChanged;
		public event DoubleClickEvent DoubleClick;
		public event DragDropEvent DragDrop;
		public event DragEnterEvent DragEnter;
		public event DragLeaveEvent DragLeave;
		public event DragOverEvent DragOver;
		public event EnabledChangedEvent EnabledChanged;
		public event EnterEvent Enter;
		public event FontChangedEvent FontChanged;
		public event ForeColorChangedEvent ForeColorChanged;
		public event GiveFeedbackEvent GiveFeedback;
		public event GotFocusEvent GotFocus;
		public event HandleCreatedEvent HandleCreated;
		public event HandleDestroyedEvent HandleDestroyed;
		public event HelpRequestedEvent HelpRequested;
		public event InvalidatedEvent Invalidated;
		public event KeyDownEvent KeyDown;
		public event KeyPressEvent KeyPress;
		public event KeyUpEvent KeyUp;
		public event LayoutEvent Layout;
		public event LeaveEvent Leave;
		public event LocationChangedEvent LocationChanged;
		public event LostFocusEvent LostFocus;
		public event MarginChangedEvent MarginChanged;
		public event MouseCaptureChangedEvent MouseCaptureChanged;
		public event MouseClickEvent MouseClick;
		public event MouseDoubleClickEvent MouseDoubleClick;
		public event MouseDownEvent MouseDown;
		public event MouseEnterEvent MouseEnter;
		public event MouseHoverEvent MouseHover;
		public event MouseLeaveEvent MouseLeave;
		public event MouseMoveEvent MouseMove;
		public event MouseUpEvent MouseUp;
		public event MouseWheelEvent MouseWheel;
		public event MoveEvent Move;
		public event PaddingChangedEvent PaddingChanged;
		public event PaintEvent Paint;
		public event ParentChangedEvent ParentChanged;
		public event QueryAccessibilityHelpEvent QueryAccessibilityHelp;
		public event QueryContinueDragEvent QueryContinueDrag;
		public event RegionChangedEvent RegionChanged;
		public event RightToLeftChangedEvent RightToLeftChanged;
		public event SizeChangedEvent SizeChanged;
		public event StyleChangedEvent StyleChanged;
		public event SystemColorsChangedEvent SystemColorsChanged;
		public event TabIndexChangedEvent TabIndexChanged;
		public event TabStopChangedEvent TabStopChanged;
		public event TextChangedEvent TextChanged;
		public event ValidatedEvent Validated;
		public event ValidatingEvent Validating;
		public event VisibleChangedEvent VisibleChanged;
		#endregion

		#region Properties
		/// <summary>
		/// Each z property reads and writes the matching member of obj, not of this UserControl.
		/// For example, setting zVisible to false hides only the inner button while the bordered
		/// panel stays visible.
		/// </summary>
		public string zAccessibleDefaultActionDescription 
		{
			get { return obj.AccessibleDefaultActionDescription; }
			set { obj.AccessibleDefaultActionDescription = value; }
		}

		public string zAccessibleDescription 
		{
			get { return obj.AccessibleDescription; }
			set { obj.AccessibleDescription = value; }
		}

		public string zAccessibleName 
		{
			get { return obj.AccessibleName; }
			set { obj.AccessibleName = value; }
		}

		/// <summary>
		/// Enum-valued properties cross as plain ints with casts in both directions. The cast
		/// itself does no range check, so accepting or rejecting an out-of-range number is left to
		/// the Button setter.
		/// </summary>
		public int zAccessibleRole 
		{
			get { return (int)obj.AccessibleRole; }
			set { obj.AccessibleRole = (AccessibleRole)value; }
		}

		public bool zAllowDrop 
		{
			get { return obj.AllowDrop; }
			set { obj.AllowDrop = value; }
		}

		/// <summary>
		/// AnchorStyles is a flags enum, so the int combines bits: 5 is Top (1) plus Left (4), and
		/// 15 anchors all four sides.
		/// </summary>
		public int zAnchor 
		{
			get { return (int)obj.Anchor; }
			set { obj.Anchor = (AnchorStyles)value; }
		}

		public bool zAutoEllipsis 
		{
			get { return obj.AutoEllipsis; }
			set { obj.AutoEllipsis = value; }
		}

		/// <summary>
		/// Points, sizes, rectangles and paddings are returned in the form produced by the
		/// Converters ...ToIntArray methods and parsed on the way in by the matching
		/// Converters.ObjectTo... method. Neither conversion is done in this class.
		/// </summary>
		public object zAutoScrollOffset 
		{
			get { return Converters.PointToIntArray(obj.AutoScrollOffset); }
			set { obj.AutoScrollOffset = Converters.ObjectToPoint(value); }
		}

		public bool zAutoSize 
		{
			get { return obj.AutoSize; }
			set { obj.AutoSize = value; }
		}

		public int zAutoSizeMode 
		{
			get { return (int)obj.AutoSizeMode; }
			set { obj.AutoSizeMode = (AutoSizeMode)value; }
		}

		/// <summary>
		/// Colors go out through Converters.ColorToObject and come in through
		/// Converters.ObjectToColor, the same pair zForeColor and zBorderColor use.
		/// </summary>
		public object zBackColor 
		{
			get { return Converters.ColorToObject(obj.BackColor); }
			set { obj.BackColor = Converters.ObjectToColor(value); }
		}

		/// <summary>
		/// Images cross as strings through Converters.ImageToString and StringToImage; the Image
		/// object itself is never handed to the caller.
		/// </summary>
		public string zBackgroundImage 
		{
			get { return Converters.ImageToString(obj.BackgroundImage); }
			set { obj.BackgroundImage = Converters.StringToImage(value); }
		}

		public int zBackgroundImageLayout 
		{
			get { return (int)obj.BackgroundImageLayout; }
			set { obj.BackgroundImageLayout = (ImageLayout)value; }
		}

		/// <summary>
		/// This is read-only because the button computes Bottom as Top plus Height; change zTop or
		/// zHeight instead.
		/// </summary>
		public int zBottom 
		{
			get { return obj.Bottom; }
		}

		/// <summary>
		/// These are the button's bounds relative to panel3, not this control's position on its
		/// form.
		/// </summary>
		public object zBounds 
		{
			get { return Converters.RectangleToIntArray(obj.Bounds); }
			set { obj.Bounds = Converters.ObjectToRectangle(value); }
		}

		public bool zCanFocus 
		{
			get { return obj.CanFocus; }
		}

		public bool zCanSelect 
		{
			get { return obj.CanSelect; }
		}

		public bool zCapture 
		{
			get { return obj.Capture; }
			set { obj.Capture = value; }
		}

		public bool zCausesValidation 
		{
			get { return obj.CausesValidation; }
			set { obj.CausesValidation = value; }
		}

		public object zClientRectangle 
		{
			get { return Converters.RectangleToIntArray(obj.ClientRectangle); }
		}

		public object zClientSize 
		{
			get { return Converters.SizeToIntArray(obj.ClientSize); }
			set { obj.ClientSize = Converters.ObjectToSize(value); }
		}

		public string zCompanyName 
		{
			get { return obj.CompanyName; }
		}

		public bool zContainsFocus 
		{
			get { return obj.ContainsFocus; }
		}

		/// <summary>
		/// Passes the ContextMenu object itself, unlike the properties that are converted to simple
		/// values.
		/// </summary>
		public ContextMenu zContextMenu 
		{
			get { return obj.ContextMenu; }
			set { obj.ContextMenu = value; }
		}

		public bool zCreated 
		{
			get { return obj.Created; }
		}

		/// <summary>
		/// DialogResult follows the enum's own numbering, for example None is 0, OK is 1 and Cancel
		/// is 2.
		/// </summary>
		public int zDialogResult 
		{
			get { return (int)obj.DialogResult; }
			set { obj.DialogResult = (DialogResult)value; }
		}

		public object zDisplayRectangle 
		{
			get { return Converters.RectangleToIntArray(obj.DisplayRectangle); }
		}

		public bool zDisposing 
		{
			get { return obj.Disposing; }
		}

		/// <summary>
		/// DockStyle numbering runs None 0, Top 1, Bottom 2, Left 3, Right 4, Fill 5. Docking obj
		/// inside panel3 replaces its four-side anchoring.
		/// </summary>
		public int zDock 
		{
			get { return (int)obj.Dock; }
			set { obj.Dock = (DockStyle)value; }
		}

		public bool zEnabled 
		{
			get { return obj.Enabled; }
			set { obj.Enabled = value; }
		}

		/// <summary>
		/// FlatStyle 0 is Flat, which the zBorderColor description below depends on; 1 is Popup, 2
		/// is Standard and 3 is System.
		/// </summary>
		public int zFlatStyle 
		{
			get { return (int)obj.FlatStyle; }
			set { obj.FlatStyle = (FlatStyle)value; }
		}

		public bool zFocused 
		{
			get { return obj.Focused; }
		}

		public object zFont 
		{
			get { return Converters.FontToObject(obj.Font); }
			set { obj.Font = Converters.ObjectToFont(value); }
		}

		public object zForeColor 
		{
			get { return Converters.ColorToObject(obj.ForeColor); }
			set { obj.ForeColor = Converters.ObjectToColor(value); }
		}

		/// <summary>
		/// Reading Control.Handle creates the button's window if it does not exist yet, so this
		/// getter can force handle creation.
		/// </summary>
		public int zHandle 
		{
			get { return Converters.IntPtrToInt(obj.Handle); }
		}

		public bool zHasChildren 
		{
			get { return obj.HasChildren; }
		}

		public int zHeight 
		{
			get { return obj.Height; }
			set { obj.Height = value; }
		}

		public string zImage 
		{
			get { return Converters.ImageToString(obj.Image); }
			set { obj.Image = Converters.StringToImage(value); }
		}

		public int zImageAlign 
		{
			get { return (int)obj.ImageAlign; }
			set { obj.ImageAlign = (ContentAlignment)value; }
		}

		public int zImageIndex 
		{
			get { return obj.ImageIndex; }
			set { obj.ImageIndex = value; }
		}

		public string zImageKey 
		{
			get { return obj.ImageKey; }
			set { obj.ImageKey = value; }
		}

		public bool zInvokeRequired 
		{
			get { return obj.InvokeRequired; }
		}

		public bool zIsAccessible 
		{
			get { return obj.IsAccessible; }
			set { obj.IsAccessible = value; }
		}

		public bool zIsDisposed 
		{
			get { return obj.IsDisposed; }
		}

		public bool zIsHandleCreated 
		{
			get { return obj.IsHandleCreated; }
		}

		public bool zIsMirrored 
		{
			get { return obj.IsMirrored; }
		}

		/// <summary>
		/// zLeft, zTop and zLocation are coordinates inside panel3, where InitializeComponent
		/// places the button at left -2 and top -1.
		/// </summary>
		public int zLeft 
		{
			get { return obj.Left; }
			set { obj.Left = value; }
		}

		public object zLocation 
		{
			get { return Converters.PointToIntArray(obj.Location); }
			set { obj.Location = Converters.ObjectToPoint(value); }
		}

		public object zMargin 
		{
			get { return Converters.PaddingToIntArray(obj.Margin); }
			set { obj.Margin = Converters.ObjectToPadding(value); }
		}

		public object zMaximumSize 
		{
			get { return Converters.SizeToIntArray(obj.MaximumSize); }
			set { obj.MaximumSize = Converters.ObjectToSize(value); }
		}

		public object zMinimumSize 
		{
			get { return Converters.SizeToIntArray(obj.MinimumSize); }
			set { obj.MinimumSize = Converters.ObjectToSize(value); }
		}

		/// <summary>
		/// Renames only the inner button; the UserControl keeps its own Name.
		/// </summary>
		public string zName 
		{
			get { return obj.Name; }
			set { obj.Name = value; }
		}

		public object zPadding 
		{
			get { return Converters.PaddingToIntArray(obj.Padding); }
			set { obj.Padding = Converters.ObjectToPadding(value); }
		}

		public object zPreferredSize 
		{
			get { return Converters.SizeToIntArray(obj.PreferredSize); }
		}

		public string zProductName 
		{
			get { return obj.ProductName; }
		}

		public string zProductVersion 
		{
			get { return obj.ProductVersion; }
		}

		public bool zRecreatingHandle 
		{
			get { return obj.RecreatingHandle; }
		}

		public int zRight 
		{
			get { return obj.Right; }
		}

		public int zRightToLeft 
		{
			get { return (int)obj.RightToLeft; }
			set { obj.RightToLeft = (RightToLeft)value; }
		}

		public object zSize 
		{
			get { return Converters.SizeToIntArray(obj.Size); }
			set { obj.Size = Converters.ObjectToSize(value); }
		}

		public int zTabIndex 
		{
			get { return obj.TabIndex; }
			set { obj.TabIndex = value; }
		}

		public bool zTabStop 
		{
			get { return obj.TabStop; }
			set { obj.TabStop = value; }
		}

		/// <summary>
		/// Stores any object on the button unchanged, unlike the converted properties.
		/// </summary>
		public object zTag 
		{
			get { return obj.Tag; }
			set { obj.Tag = value; }
		}

		/// <summary>
		/// This is the caption drawn on the button; the UserControl's own Text is separate.
		/// </summary>
		public string zText 
		{
			get { return obj.Text; }
			set { obj.Text = value; }
		}

		public int zTextAlign 
		{
			get { return (int)obj.TextAlign; }
			set { obj.TextAlign = (ContentAlignment)value; }
		}

		public int zTextImageRelation 
		{
			get { return (int)obj.TextImageRelation; }
			set { obj.TextImageRelation = (TextImageRelation)value; }
		}

		public int zTop 
		{
			get { return obj.Top; }
			set { obj.Top = value; }
		}

		public bool zUseCompatibleTextRendering 
		{
			get { return obj.UseCompatibleTextRendering; }
			set { obj.UseCompatibleTextRendering = value; }
		}

		public bool zUseMnemonic 
		{
			get { return obj.UseMnemonic; }
			set { obj.UseMnemonic = value; }
		}

		public bool zUseVisualStyleBackColor 
		{
			get { return obj.UseVisualStyleBackColor; }
			set { obj.UseVisualStyleBackColor = value; }
		}

		public bool zUseWaitCursor 
		{
			get { return obj.UseWaitCursor; }
			set { obj.UseWaitCursor = value; }
		}

		public bool zVisible 
		{
			get { return obj.Visible; }
			set { obj.Visible = value; }
		}

		public int zWidth 
		{
			get { return obj.Width; }
			set { obj.Width = value; }
		}

		#endregion


		#region Methods
		/// <summary>
		/// Every method in this region forwards to obj. BringToFront, SendToBack, Show, Hide and
		/// the layout and bounds calls therefore act on the button within panel3, not on this
		/// control within its container.
		/// </summary>
		public void zBringToFront()
		{
			obj.BringToFront();
		}

		public void zCreateControl()
		{
			obj.CreateControl();
		}

		public void zDispose()
		{
			// Disposes only the inner button; this UserControl and panel3 remain. Obj_Disposed
			// then raises the Disposed event declared here.
			obj.Dispose();
		}

		/// <summary>
		/// The int is cast to DragDropEffects flags, and the resulting effect comes back as an int.
		/// The data object is passed to the button unconverted.
		/// </summary>
		public int zDoDragDrop(object data, int allowedEffects)
		{
			return (int)obj.DoDragDrop(data, (DragDropEffects)allowedEffects);
		}

		/// <summary>
		/// The parameter named obj hides the field, so this.obj is needed to reach the button. The
		/// argument is compared with the inner button, not with this control.
		/// </summary>
		public bool zEquals(object obj)
		{
			return this.obj.Equals(obj);
		}

		public bool zFocus()
		{
			return obj.Focus();
		}

		public int zGetHashCode()
		{
			return obj.GetHashCode();
		}

		public object zGetLifetimeService()
		{
			return obj.GetLifetimeService();
		}

		/// <summary>
		/// Takes a proposed size in the form Converters.ObjectToSize accepts and returns the
		/// button's preferred size in SizeToIntArray form.
		/// </summary>
		public object zGetPreferredSize(object proposedSize)
		{
			return Converters.SizeToIntArray(obj.GetPreferredSize(Converters.ObjectToSize(proposedSize)));
		}

		public void zHide()
		{
			obj.Hide();
		}

		public object zInitializeLifetimeService()
		{
			return obj.InitializeLifetimeService();
		}

		/// <summary>
		/// The overloads differ in argument count and type. The forms taking an object read a
		/// rectangle through Converters.ObjectToRectangle.
		/// </summary>
		public void zInvalidate()
		{
			obj.Invalidate();
		}

		public void zInvalidate(bool invalidateChildren)
		{
			obj.Invalidate(invalidateChildren);
		}

		public void zInvalidate(object rc)
		{
			obj.Invalidate(Converters.ObjectToRectangle(rc));
		}

		public void zInvalidate(object rc, bool invalidateChildren)
		{
			obj.Invalidate(Converters.ObjectToRectangle(rc), invalidateChildren);
		}

		public void zNotifyDefault(bool value)
		{
			obj.NotifyDefault(value);
		}

		public void zPerformClick()
		{
			obj.PerformClick();
		}

		public void zPerformLayout()
		{
			obj.PerformLayout();
		}

		/// <summary>
		/// Point and rectangle conversions use the button's client area, which sits inside panel3
		/// rather than at this control's origin.
		/// </summary>
		public object zPointToClient(object p)
		{
			return Converters.PointToIntArray(obj.PointToClient(Converters.ObjectToPoint(p)));
		}

		public object zPointToScreen(object p)
		{
			return Converters.PointToIntArray(obj.PointToScreen(Converters.ObjectToPoint(p)));
		}

		public object zRectangleToClient(object r)
		{
			return Converters.RectangleToIntArray(obj.RectangleToClient(Converters.ObjectToRectangle(r)));
		}

		public object zRectangleToScreen(object r)
		{
			return Converters.RectangleToIntArray(obj.RectangleToScreen(Converters.ObjectToRectangle(r)));
		}

		public void zRefresh()
		{
			obj.Refresh();
		}

		public void zResetBackColor()
		{
			obj.ResetBackColor();
		}

		public void zResetBindings()
		{
			obj.ResetBindings();
		}

		public void zResetCursor()
		{
			obj.ResetCursor();
		}

		public void zResetFont()
		{
			obj.ResetFont();
		}

		public void zResetForeColor()
		{
			obj.ResetForeColor();
		}

		public void zResetImeMode()
		{
			obj.ResetImeMode();
		}

		public void zResetRightToLeft()
		{
			obj.ResetRightToLeft();
		}

		public void zResetText()
		{
			obj.ResetText();
		}

		public void zResumeLayout()
		{
			obj.ResumeLayout();
		}

		public void zResumeLayout(bool performLayout)
		{
			obj.ResumeLayout(performLayout);
		}

		/// <summary>
		/// Scales the button by a SizeF factor parsed from the argument; panel3 and this control
		/// keep their size.
		/// </summary>
		public void zScale(object factor)
		{
			obj.Scale(Converters.ObjectToSizeF(factor));
		}

		public void zSelect()
		{
			obj.Select();
		}

		public void zSendToBack()
		{
			obj.SendToBack();
		}

		public void zSetBounds(int x, int y, int width, int height)
		{
			obj.SetBounds(x, y, width, height);
		}

		public void zSetBounds(int x, int y, int width, int height, int specified)
		{
			// specified is cast to BoundsSpecified flags, which choose which arguments apply: 12
			// (Width 4 plus Height 8) resizes the button and leaves its position unchanged.
			obj.SetBounds(x, y, width, height, (BoundsSpecified)specified);
		}

		public void zShow()
		{
			obj.Show();
		}

		/// <summary>
		/// Suspends layout of obj's own children only; pair it with zResumeLayout as with the
		/// underlying methods.
		/// </summary>
		public void zSuspendLayout()
		{
			obj.SuspendLayout();
		}

		public string zToString()
		{
			return obj.ToString();
		}

		public void zUpdate()
		{
			obj.Update();
		}
		#endregion
		
		#region Event Handlers
		/// <summary>
		/// These handlers do nothing. They are subscribed in the constructor before any outside
		/// subscriber, so code added to one runs first, because a multicast event calls handlers in
		/// subscription order.
		/// </summary>
		void zButton_AutoSizeChanged()
		{
		}

		void zButton_BackColorChanged()
		{
		}

		void zButton_BackgroundImageChanged()
		{
		}

		void zButton_BackgroundImageLayoutChanged()
		{
		}

		void zButton_BindingContextChanged()
		{
		}

		void zButton_CausesValidationChanged()
		{
		}

		void zButton_ChangeUICues(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed)
		{
		}

		void zButton_Click()
		{
		}

		void zButton_ClientSizeChanged()
		{
		}

		void zButton_ContextMenuChanged()
		{
		}

		void zButton_ContextMenuStripChanged()
		{
		}

		void zButton_ControlAdded(string Control)
		{
		}

		void zButton_ControlRemoved(string Control)
		{
		}

		void zButton_CursorChanged()
		{
		}

		void zButton_Disposed()
		{
		}

		void zButton_DockChanged()
		{
		}

		void zButton_DoubleClick()
		{
		}

		void zButton_DragDrop(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect)
		{
		}

		void zButton_DragEnter(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect)
		{
		}

		void zButton_DragLeave()
		{
		}

		void zButton_DragOver(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect)
		{
		}

		void zButton_EnabledChanged()
		{
		}

		void zButton_Enter()
		{
		}

		void zButton_FontChanged()
		{
		}

		void zButton_ForeColorChanged()
		{
		}

		void zButton_GiveFeedback(int Effect, bool UseDefaultCursors)
		{
		}

		void zButton_GotFocus()
		{
		}

		void zButton_HandleCreated()
		{
		}

		void zButton_HandleDestroyed()
		{
		}

		void zButton_HelpRequested(object MousePos, bool Handled)
		{
		}

		void zButton_Invalidated(object InvalidRect)
		{
		}

		void zButton_KeyDown(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress)
		{
		}

		void zButton_KeyPress(string KeyChar, bool Handled)
		{
		}

		void zButton_KeyUp(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress)
		{
		}

		void zButton_Layout(string AffectedComponent, string AffectedControl, string AffectedProperty)
		{
		}

		void zButton_Leave()
		{
		}

		void zButton_LocationChanged()
		{
		}

		void zButton_LostFocus()
		{
		}

		void zButton_MarginChanged()
		{
		}

		void zButton_MouseCaptureChanged()
		{
		}

		void zButton_MouseClick(int Button, int Clicks, int X, int Y, int Delta, object Location)
		{
		}

		void zButton_MouseDoubleClick(int Button, int Clicks, int X, int Y, int Delta, object Location)
		{
		}

		void zButton_MouseDown(int Button, int Clicks, int X, int Y, int Delta, object Location)
		{
		}

		void zButton_MouseEnter()
		{
		}

		void zButton_MouseHover()
		{
		}

		void zButton_MouseLeave()
		{
		}

		void zButton_MouseMove(int Button, int Clicks, int X, int Y, int Delta, object Location)
		{
		}

		void zButton_MouseUp(int Button, int Clicks, int X, int Y, int Delta, object Location)
		{
		}

		void zButton_MouseWheel(int Button, int Clicks, int X, int Y, int Delta, object Location)
		{
		}

		void zButton_Move()
		{
		}

		void zButton_PaddingChanged()
		{
		}

		void zButton_Paint(object ClipRectangle, string Graphics)
		{
		}

		void zButton_ParentChanged()
		{
		}

		void zButton_QueryAccessibilityHelp(string HelpNamespace, string HelpString, string HelpKeyword)
		{
		}

		void zButton_QueryContinueDrag(int KeyState, bool EscapePressed, int Action)
		{
		}

		void zButton_RegionChanged()
		{
		}

		void zButton_RightToLeftChanged()
		{
		}

		void zButton_SizeChanged()
		{
		}

		void zButton_StyleChanged()
		{
		}

		void zButton_SystemColorsChanged()
		{
		}

		void zButton_TabIndexChanged()
		{
		}

		void zButton_TabStopChanged()
		{
		}

		void zButton_TextChanged()
		{
		}

		void zButton_Validated()
		{
		}

		void zButton_Validating(bool Cancel)
		{
		}

		void zButton_VisibleChanged()
		{
		}

		/// <summary>
		/// Each forwarder raises the same-named public event only when it has subscribers, passing
		/// EventArgs data as plain values. The sender is not passed on.
		/// </summary>
		void Obj_AutoSizeChanged(object sender, EventArgs e)
		{
			if (AutoSizeChanged != null) AutoSizeChanged();
		}

		void Obj_BackColorChanged(object sender, EventArgs e)
		{
			if (BackColorChanged != null) BackColorChanged();
		}

		void Obj_BackgroundImageChanged(object sender, EventArgs e)
		{
			if (BackgroundImageChanged != null) BackgroundImageChanged();
		}

		void Obj_BackgroundImageLayoutChanged(object sender, EventArgs e)
		{
			if (BackgroundImageLayoutChanged != null) BackgroundImageLayoutChanged();
		}

		void Obj_BindingContextChanged(object sender, EventArgs e)
		{
			if (BindingContextChanged != null) BindingContextChanged();
		}

		void Obj_CausesValidationChanged(object sender, EventArgs e)
		{
			if (CausesValidationChanged != null) CausesValidationChanged();
		}

		void Obj_ChangeUICues(object sender, UICuesEventArgs e)
		{
			// UICues is a flags enum and goes out as its int value.
			if (ChangeUICues != null) ChangeUICues(e.ShowFocus, e.ShowKeyboard, e.ChangeFocus, e.ChangeKeyboard, (int)e.Changed);
		}

		void Obj_Click(object sender, EventArgs e)
		{
			if (Click != null) Click();
		}

		void Obj_ClientSizeChanged(object sender, EventArgs e)
		{
			if (ClientSizeChanged != null) ClientSizeChanged();
		}

		void Obj_ContextMenuChanged(object sender, EventArgs e)
		{
			if (ContextMenuChanged != null) ContextMenuChanged();
		}

		void Obj_ContextMenuStripChanged(object sender, EventArgs e)
		{
			if (ContextMenuStripChanged != null) ContextMenuStripChanged();
		}

		void Obj_ControlAdded(object sender, ControlEventArgs e)
		{
			// The added control is identified only by its ToString text, so subscribers receive a
			// description, not the control.
			if (ControlAdded != null) ControlAdded(e.Control.ToString());
		}

		void Obj_ControlRemoved(object sender, ControlEventArgs e)
		{
			if (ControlRemoved != null) ControlRemoved(e.Control.ToString());
		}

		void Obj_CursorChanged(object sender, EventArgs e)
		{
			if (CursorChanged != null) CursorChanged();
		}

		void Obj_Disposed(object sender, EventArgs e)
		{
			if (Disposed != null) Disposed();
		}

		void Obj_DockChanged(object sender, EventArgs e)
		{
			if (DockChanged != null) DockChanged();
		}

		void Obj_DoubleClick(object sender, EventArgs e)
		{
			if (DoubleClick != null) DoubleClick();
		}

		void Obj_DragDrop(object sender, DragEventArgs e)
		{
			// e.Data goes out as its ToString text, not the dragged data. Effect is passed by
			// value, so a subscriber cannot set the drop effect through this call.
			if (DragDrop != null) DragDrop(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect);
		}

		void Obj_DragEnter(object sender, DragEventArgs e)
		{
			if (DragEnter != null) DragEnter(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect);
		}

		void Obj_DragLeave(object sender, EventArgs e)
		{
			if (DragLeave != null) DragLeave();
		}

		void Obj_DragOver(object sender, DragEventArgs e)
		{
			if (DragOver != null) DragOver(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect);
		}

		void Obj_EnabledChanged(object sender, EventArgs e)
		{
			if (EnabledChanged != null) EnabledChanged();
		}

		void Obj_Enter(object sender, EventArgs e)
		{
			if (Enter != null) Enter();
		}

		void Obj_FontChanged(object sender, EventArgs e)
		{
			if (FontChanged != null) FontChanged();
		}

		void Obj_ForeColorChanged(object sender, EventArgs e)
		{
			if (ForeColorChanged != null) ForeColorChanged();
		}

		void Obj_GiveFeedback(object sender, GiveFeedbackEventArgs e)
		{
			if (GiveFeedback != null) GiveFeedback((int)e.Effect, e.UseDefaultCursors);
		}

		void Obj_GotFocus(object sender, EventArgs e)
		{
			if (GotFocus != null) GotFocus();
		}

		void Obj_HandleCreated(object sender, EventArgs e)
		{
			if (HandleCreated != null) HandleCreated();
		}

		void Obj_HandleDestroyed(object sender, EventArgs e)
		{
			if (HandleDestroyed != null) HandleDestroyed();
		}

		void Obj_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			// MousePos goes out in PointToIntArray form. Handled is passed by value, so a
			// subscriber cannot change it on hlpevent.
			if (HelpRequested != null) HelpRequested(Converters.PointToIntArray(hlpevent.MousePos), hlpevent.Handled);
		}

		void Obj_Invalidated(object sender, InvalidateEventArgs e)
		{
			if (Invalidated != null) Invalidated(Converters.RectangleToIntArray(e.InvalidRect));
		}

		void Obj_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyCode, KeyData and Modifiers go out as ints. Handled and SuppressKeyPress are
			// copies, so changes to them never reach e.
			if (KeyDown != null) KeyDown(e.Alt, e.Control, e.Handled, (int)e.KeyCode, e.KeyValue, (int)e.KeyData, (int)e.Modifiers, e.Shift, e.SuppressKeyPress);
		}

		void Obj_KeyPress(object sender, KeyPressEventArgs e)
		{
			// The character is turned into a string by Converters.CharToString before it is passed
			// on.
			if (KeyPress != null) KeyPress(Converters.CharToString(e.KeyChar), e.Handled);
		}

		void Obj_KeyUp(object sender, KeyEventArgs e)
		{
			if (KeyUp != null) KeyUp(e.Alt, e.Control, e.Handled, (int)e.KeyCode, e.KeyValue, (int)e.KeyData, (int)e.Modifiers, e.Shift, e.SuppressKeyPress);
		}

		void Obj_Layout(object sender, LayoutEventArgs e)
		{
			// Either affected object may be null. A null one is passed as a null string instead of
			// calling ToString on it, and AffectedProperty is already a string.
			if (Layout != null) Layout(e.AffectedComponent == null ? null : e.AffectedComponent.ToString(), e.AffectedControl == null ? null : e.AffectedControl.ToString(), e.AffectedProperty);
		}

		void Obj_Leave(object sender, EventArgs e)
		{
			if (Leave != null) Leave();
		}

		void Obj_LocationChanged(object sender, EventArgs e)
		{
			if (LocationChanged != null) LocationChanged();
		}

		void Obj_LostFocus(object sender, EventArgs e)
		{
			if (LostFocus != null) LostFocus();
		}

		void Obj_MarginChanged(object sender, EventArgs e)
		{
			if (MarginChanged != null) MarginChanged();
		}

		void Obj_MouseCaptureChanged(object sender, EventArgs e)
		{
			if (MouseCaptureChanged != null) MouseCaptureChanged();
		}

		void Obj_MouseClick(object sender, MouseEventArgs e)
		{
			// Button is the MouseButtons flag value, for example 1048576 for the left button and
			// 2097152 for the right. Location repeats X and Y in PointToIntArray form.
			if (MouseClick != null) MouseClick((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
		}

		void Obj_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (MouseDoubleClick != null) MouseDoubleClick((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
		}

		void Obj_MouseDown(object sender, MouseEventArgs e)
		{
			if (MouseDown != null) MouseDown((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
		}

		void Obj_MouseEnter(object sender, EventArgs e)
		{
			if (MouseEnter != null) MouseEnter();
		}

		void Obj_MouseHover(object sender, EventArgs e)
		{
			if (MouseHover != null) MouseHover();
		}

		void Obj_MouseLeave(object sender, EventArgs e)
		{
			if (MouseLeave != null) MouseLeave();
		}

		void Obj_MouseMove(object sender, MouseEventArgs e)
		{
			if (MouseMove != null) MouseMove((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
		}

		void Obj_MouseUp(object sender, MouseEventArgs e)
		{
			if (MouseUp != null) MouseUp((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
		}

		void Obj_MouseWheel(object sender, MouseEventArgs e)
		{
			// For MouseWheel, Delta carries the signed wheel movement, in steps of 120 per notch
			// on a standard wheel.
			if (MouseWheel != null) MouseWheel((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
		}

		void Obj_Move(object sender, EventArgs e)
		{
			if (Move != null) Move();
		}

		void Obj_PaddingChanged(object sender, EventArgs e)
		{
			if (PaddingChanged != null) PaddingChanged();
		}

		void Obj_Paint(object sender, PaintEventArgs e)
		{
			// Only the text of Graphics.ToString reaches the subscriber, so it cannot draw on the
			// button through this event.
			if (Paint != null) Paint(Converters.RectangleToIntArray(e.ClipRectangle), e.Graphics.ToString());
		}

		void Obj_ParentChanged(object sender, EventArgs e)
		{
			if (ParentChanged != null) ParentChanged();
		}

		void Obj_QueryAccessibilityHelp(object sender, QueryAccessibilityHelpEventArgs e)
		{
			if (QueryAccessibilityHelp != null) QueryAccessibilityHelp(e.HelpNamespace, e.HelpString, e.HelpKeyword);
		}

		void Obj_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
		{
			// Action is reported, not settable, as Continue 0, Drop 1 or Cancel 2.
			if (QueryContinueDrag != null) QueryContinueDrag(e.KeyState, e.EscapePressed, (int)e.Action);
		}

		void Obj_RegionChanged(object sender, EventArgs e)
		{
			if (RegionChanged != null) RegionChanged();
		}

		void Obj_RightToLeftChanged(object sender, EventArgs e)
		{
			if (RightToLeftChanged != null) RightToLeftChanged();
		}

		void Obj_SizeChanged(object sender, EventArgs e)
		{
			if (SizeChanged != null) SizeChanged();
		}

		void Obj_StyleChanged(object sender, EventArgs e)
		{
			if (StyleChanged != null) StyleChanged();
		}

		void Obj_SystemColorsChanged(object sender, EventArgs e)
		{
			if (SystemColorsChanged != null) SystemColorsChanged();
		}

		void Obj_TabIndexChanged(object sender, EventArgs e)
		{
			if (TabIndexChanged != null) TabIndexChanged();
		}

		void Obj_TabStopChanged(object sender, EventArgs e)
		{
			if (TabStopChanged != null) TabStopChanged();
		}

		void Obj_TextChanged(object sender, EventArgs e)
		{
			if (TextChanged != null) TextChanged();
		}

		void Obj_Validated(object sender, EventArgs e)
		{
			if (Validated != null) Validated();
		}

		void Obj_Validating(object sender, CancelEventArgs e)
		{
			// Cancel is passed by value, so the call reports the current flag, and nothing a
			// subscriber does reaches e.
			if (Validating != null) Validating(e.Cancel);
		}

		void Obj_VisibleChanged(object sender, EventArgs e)
		{
			if (VisibleChanged != null) VisibleChanged();
		}
		#endregion
		
		#region Added Functionality
		/// <summary>
		/// This hides the inherited Resize and is wired in zButtonConstructor rather than in the
		/// constructor's subscription list.
		/// </summary>
		public event ResizeEvent Resize;
		
		/// <summary>
		/// The constructor calls this right after InitializeComponent. Each further call adds
		/// another Obj_Resize and zButton_Resize subscription, so Resize would be raised once more
		/// per call on every resize.
		/// </summary>
		public void zButtonConstructor()
		{
			// Starts with the border shown, which zBorderSize reads back as 1.
			panel3.BorderStyle = BorderStyle.FixedSingle;
			
			obj.Resize += new System.EventHandler(this.Obj_Resize);
			Resize += new ResizeEvent(zButton_Resize);
		}
		
		/// <summary>
		/// Gives managed callers the inner Button itself, bypassing the converted z members.
		/// </summary>
		public Button InternalObject
		{
			get{return obj;}
		}
		
		[Display(Name = "zBorderSize", Description = @"
Syntax: {borderSize}←⍕'obj'⎕wi'*zBorderSize'{borderSize}
Get or Set the button border size
borderSize:  an integer with a value of 0 or 1
Note:  the zBorderSize property only works for buttons with the zFlatStyle property set to 0 (FlatStyle.Flat)
")]
		public int zBorderSize
		{
			// zBorderSize switches the outline of panel3, not a border of the button. The getter
			// reads only FixedSingle as 1, and the setter maps 0 to None (0) and any other value,
			// such as 5, to FixedSingle (1).
			get{return panel3.BorderStyle == BorderStyle.FixedSingle ? 1 : 0;}
			set{panel3.BorderStyle = (BorderStyle)(value == 0 ? 0 : 1);}
		}
		
		[Display(Name = "zBorderColor", Description = @"
Syntax: {borderColor}←⍕'obj'⎕wi'*zBorderColor'{borderColor}
Get or Set the button border color
borderColor:  a 3-element R G B integer vector or an integer scalar
Note:  the zBorderColor property only works for buttons with the zFlatStyle property set to 0 (FlatStyle.Flat)
")]
		public object zBorderColor
		{
			// This is the button's own FlatAppearance border color, separate from the panel
			// outline that zBorderSize toggles.
			get{return Converters.ColorToObject(obj.FlatAppearance.BorderColor);}
			set{obj.FlatAppearance.BorderColor = Converters.ObjectToColor(value);}
		}
		
		[Display(Name = "zImageSize", Description = @"
Syntax: imageSize←⍕'obj'⎕wi'*zImageSize'
Get the button image size in pixels
imageSize:  a 2-element integer vector 
        [1]=height
        [2]=width
")]
		public object zImageSize
		{
			// Without an image, a new two-element int array is returned, so the caller gets [0,
			// 0].
			get{if(obj.Image != null) return new int[]{obj.Image.Height, obj.Image.Width}; else return new int[2];}
		}

		/// <summary>
		/// Reads as [top, left, height, width] of the button within panel3. Writing takes either
		/// two values or four, in that same order.
		/// </summary>
		public object zWhere
		{
			get{return new int[]{obj.Top, obj.Left, obj.Height, obj.Width};}
			set
			{
				int[] values = Converters.ObjectToIntArray(value);
				// Point takes x before y and Size takes width before height, so the indices swap:
				// [10, 20, 30, 40] places the button at Left 20, Top 10 with Width 40 and Height
				// 30. Arrays of any other length are ignored without error.
				if (values.Length == 2) // [top,left]
					obj.Location = new Point(values[1], values[0]);
				else if (values.Length == 4) // [top,left,height,width]
				{
					obj.Location = new Point(values[1], values[0]);
					obj.Size = new Size(values[3], values[2]);
				}
				
			}
		}

		[Display(Name = "zAddControl", Description = @"
Syntax: 'obj'⎕wi'*zAddControl'handle
Add a control to the current object
handle:  handle(integer) of the .Net control to add to the current object
")]
		public void zAddControl(int handle)
		{
			// FromHandle finds only a Windows Forms control whose window belongs to this process.
			// The control becomes a child of the button, and its addition is reported through
			// Obj_ControlAdded, not zButton_ControlAdded.
			Control ctrl = Control.FromHandle((System.IntPtr)handle);
			obj.Controls.Add(ctrl);
		}
		
		[Display(Name = "zDoc", Description = @"
Syntax: documentation←⍕'obj'⎕wi'*zDoc'element
Retrieve the documentation for the specified element
element:  a case sensitive property, method or event name (without the z prefix)
documentation:  an nested vector of strings containing the element documentation
")]
		public string[] zDoc(string element)
        {
            // Collects property, method and event documentation for the element from zGenerate,
            // looked up under the Button type name, and joins them in that order. A name matching
            // more than one kind contributes entries from each.
            zGenerate zgen = new zGenerate();
            System.Collections.Generic.List<string> doc = new System.Collections.Generic.List<string>();

            doc.AddRange(zgen.GetPropertyDescription("System.Windows.Forms.Button", element));
            doc.AddRange(zgen.GetMethodDescription("System.Windows.Forms.Button", element));
            doc.AddRange(zgen.GetEventDescription("System.Windows.Forms.Button", element));
            return doc.ToArray();
        }
		
		void zButton_Resize()
		{
		}
		
		string[] CustomProps()
		{
			// These names are appended after the fourteen Button property names in MainProps.
			return new string[]{"zBorderColor","zBorderSize","zImageSize"};
		}
		string[] CustomMethods()
		{
			// Appended after NotifyDefault and PerformClick in the method list of MainProps.
			return new string[]{"zDoc"};
		}
		
		void Obj_Resize(object sender, EventArgs e)
        {
        	// The button is anchored on all four sides inside panel3, so resizing this control
        	// resizes the button and raises this Resize.
        	if(Resize != null) Resize();
        }
		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is released only on an explicit Dispose call and only if it was created;
			// a finalizer call goes straight to the base.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.obj = new System.Windows.Forms.Button();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// obj
			// 
			this.obj.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.obj.Location = new System.Drawing.Point(-2, -1);
			this.obj.Name = "obj";
			this.obj.Size = new System.Drawing.Size(204, 20);
			this.obj.TabIndex = 0;
			// 
			// panel3
			// 
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.obj);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(202, 20);
			this.panel3.TabIndex = 1;
			// 
			// zButton
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel3);
			this.Name = "zButton";
			this.Size = new System.Drawing.Size(202, 20);
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// The inner Button that nearly every z member forwards to. InitializeComponent places it
		/// in panel3 at (-2, -1), 204 by 20, while the panel is 202 by 20. It is anchored on all
		/// four sides, so it keeps those offsets as panel3, docked to fill this control, resizes.
		/// </summary>
		System.Windows.Forms.Button obj;
		/// <summary>
		/// Panel that fills this control and holds obj; its FixedSingle border is the outline
		/// zBorderSize turns on and off.
		/// </summary>
		private System.Windows.Forms.Panel panel3;
		#endregion
		
		/// <summary>
		/// Returns a six-element array: property names with the custom ones appended, method names
		/// with zDoc appended, event names de-duplicated and sorted, then the prb, meb and evb flag
		/// arrays.
		/// </summary>
		public object MainProps
		{
			get{
				string pr = @"AutoEllipsis,DialogResult,FlatAppearance,FlatStyle,Image,ImageAlign,ImageIndex,ImageKey,ImageList,TextAlign,TextImageRelation,UseCompatibleTextRendering,UseMnemonic,UseVisualStyleBackColor";
				string me = @"NotifyDefault,PerformClick";
				string ev = @"";
				
				// Select(x => x) leaves the names unchanged. The custom names follow the listed
				// ones in the order CustomProps writes them.
				string[] pru = pr.Split(',').Concat(CustomProps().Select(x => x)).ToArray();
				string[] meu = me.Split(',').Concat(CustomMethods().Select(x => x)).ToArray();
				
				string[] evu = ev.Split(',').Distinct().OrderBy(x => x).ToArray();
					// prb gives one flag per name written in pr, position by position: its third
					// flag, false, belongs to FlatAppearance, and its ninth, false, to ImageList.
					// meb pairs with NotifyDefault and PerformClick the same way.
					bool[] prb = new bool[]{true,true,false,true,true,true,true,true,false,true,true,true,true,true};
					bool[] meb = new bool[]{true,true};
					bool[] evb = new bool[]{};
				return new object[]{pru, meu, evu, prb, meb, evb};
			}
		}

		#region Delegates
		/// <summary>
		/// These are the event signatures COM subscribers see. Parameters that share a type could
		/// be swapped without a compile error, so the parameter order here must match the argument
		/// order in the Obj_ forwarders.
		/// </summary>
		public delegate void AutoSizeChangedEvent();
		public delegate void BackColorChangedEvent();
		public delegate void BackgroundImageChangedEvent();
		public delegate void BackgroundImageLayoutChangedEvent();
		public delegate void BindingContextChangedEvent();
		public delegate void CausesValidationChangedEvent();
		public delegate void ChangeUICuesEvent(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed);
		public delegate void ClickEvent();
		public delegate void ClientSizeChangedEvent();
		public delegate void ContextMenuChangedEvent();
		public delegate void ContextMenuStripChangedEvent();
		public delegate void ControlAddedEvent(string Control);
		public delegate void ControlRemovedEvent(string Control);
		public delegate void CursorChangedEvent();
		public delegate void DisposedEvent();
		public delegate void DockChangedEvent();
		public delegate void DoubleClickEvent();
		public delegate void DragDropEvent(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);
		public delegate void DragEnterEvent(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);
		public delegate void DragLeaveEvent();
		public delegate void DragOverEvent(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);
		public delegate void EnabledChangedEvent();
		public delegate void EnterEvent();
		public delegate void FontChangedEvent();
		public delegate void ForeColorChangedEvent();
		public delegate void GiveFeedbackEvent(int Effect, bool UseDefaultCursors);
		public delegate void GotFocusEvent();
		public delegate void HandleCreatedEvent();
		public delegate void HandleDestroyedEvent();
		public delegate void HelpRequestedEvent(object MousePos, bool Handled);
		public delegate void InvalidatedEvent(object InvalidRect);
		public delegate void KeyDownEvent(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);
		public delegate void KeyPressEvent(string KeyChar, bool Handled);
		public delegate void KeyUpEvent(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);
		public delegate void LayoutEvent(string AffectedComponent, string AffectedControl, string AffectedProperty);
		public delegate void LeaveEvent();
		public delegate void LocationChangedEvent();
		public delegate void LostFocusEvent();
		public delegate void MarginChangedEvent();
		public delegate void MouseCaptureChangedEvent();
		public delegate void MouseClickEvent(int Button, int Clicks, int X, int Y, int Delta, object Location);
		public delegate void MouseDoubleClickEvent(int Button, int Clicks, int X, int Y, int Delta, object Location);
		public delegate void MouseDownEvent(int Button, int Clicks, int X, int Y, int Delta, object Location);
		public delegate void MouseEnterEvent();
		public delegate void MouseHoverEvent();
		public delegate void MouseLeaveEvent();
		public delegate void MouseMoveEvent(int Button, int Clicks, int X, int Y, int Delta, object Location);
		public delegate void MouseUpEvent(int Button, int Clicks, int X, int Y, int Delta, object Location);
		public delegate void MouseWheelEvent(int Button, int Clicks, int X, int Y, int Delta, object Location);
		public delegate void MoveEvent();
		public delegate void PaddingChangedEvent();
		public delegate void PaintEvent(object ClipRectangle, string Graphics);
		public delegate void ParentChangedEvent();
		public delegate void QueryAccessibilityHelpEvent(string HelpNamespace, string HelpString, string HelpKeyword);
		public delegate void QueryContinueDragEvent(int KeyState, bool EscapePressed, int Action);
		public delegate void RegionChangedEvent();
		public delegate void ResizeEvent();
		public delegate void RightToLeftChangedEvent();
		public delegate void SizeChangedEvent();
		public delegate void StyleChangedEvent();
		public delegate void SystemColorsChangedEvent();
		public delegate void TabIndexChangedEvent();
		public delegate void TabStopChangedEvent();
		public delegate void TextChangedEvent();
		public delegate void ValidatedEvent();
		public delegate void ValidatingEvent(bool Cancel);
		public delegate void VisibleChangedEvent();
		#endregion
	}
}
