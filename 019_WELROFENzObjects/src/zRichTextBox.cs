/*
 * Wraps a Windows Forms RichTextBox, held in obj inside a bordered Panel, in a UserControl that
 * registers itself for COM and exposes the editor through z-prefixed properties, methods and
 * flat-argument events. Most properties and methods forward straight to obj, casting enums to int
 * and passing points, sizes, rectangles, colours and fonts through the Converters helpers. The
 * constructor builds the child controls first, then subscribes an empty stub to every exposed
 * event and routes each matching obj event through an Obj_ forwarder that unpacks its EventArgs
 * into ints, bools, strings or objects. zRichTextBoxConstructor then wires Resize and
 * PreviewKeyDown. MainProps, zDoc and the highlight methods add a member catalogue, a
 * documentation lookup and search-and-colour on top of the plain forwarding.
 */
using WELROFEN.zObjects;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;

namespace WELROFEN.zObjects
{
	/// <summary>
	/// COM identity of the control: the Guid matches ClassId below, ClassInterfaceType.None means
	/// no class interface is generated so clients reach members through the implemented
	/// IzRichTextBox interface, and IzRichTextBoxEvents is the source interface that COM clients
	/// sink events from.
	/// </summary>
	[Guid("53A18AE7-809E-4C2F-ACDB-5850516ABF03")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces(typeof(IzRichTextBoxEvents))]
	public class zRichTextBox : UserControl, IzRichTextBox
	{
		/// <summary>
		/// ClassId repeats the value in the Guid attribute above, so the two strings must change
		/// together.
		/// </summary>
		public const string ClassId = "53A18AE7-809E-4C2F-ACDB-5850516ABF03";
		public const string InterfaceId = "88FBB4C0-394D-49F7-AFC1-0897F4CD4685";
		public const string EventsId = "94559295-0012-4845-9ED5-03459057191B";

		/// <summary>
		/// Win32 virtual-key codes and keyboard message numbers, used when Obj_PreviewKeyDown sends
		/// its synthetic key sequence to obj's window through SendMessage.
		/// </summary>
		private const int VK_SHIFT = 0x10;
		private const int VK_CONTROL = 0x11;
		private const int WM_KEYDOWN = 0x0100;
		private const int WM_KEYUP = 0x0101;
		private const int VK_RETURN = 0x0D;


		/// <summary>
		/// obj is the wrapped editor that nearly every z member reads or writes; panel3 fills the
		/// UserControl, holds obj as its child and draws the frame that zBorderStyle controls.
		/// </summary>
		private RichTextBox obj;
		private Panel panel3;
		/// <summary>
		/// Runs when the assembly is registered for COM; all registry work is left to
		/// ComRegistration.RegisterControl, which receives the control's type.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[ComRegisterFunction]
		private static void Register(Type t)
		{
			ComRegistration.RegisterControl(t);
		}

		/// <summary>
		/// Counterpart of Register, run when the assembly is unregistered; it hands the type to
		/// ComRegistration.UnregisterControl.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[ComUnregisterFunction]
		private static void Unregister(Type t)
		{
			ComRegistration.UnregisterControl(t);
		}
		
		/// <summary>
		/// Handler passed to ActiveXControlHelpers.WireUpHandlers for each control added directly
		/// to this UserControl. It raises Leave on the wrapper, then, if the wrapper's own
		/// CausesValidation is set, raises Validating; a cancel with an active child refocuses that
		/// child and skips Validated, while a cancel with no ActiveControl falls through to
		/// Validated.
		/// </summary>
		internal void ValidationHandler(object sender, EventArgs e)
		{
      // ContainsFocus is true while the wrapper or any child such as panel3 or obj holds focus, so
      // focus moving between them raises nothing here.
      if (ContainsFocus) return;
      // OnLeave, OnValidating and OnValidated raise the inherited Control events, not the public
      // Leave, Validating and Validated events declared in this class, which only obj feeds.
      OnLeave(e);
      if (CausesValidation)
      {
        // A new CancelEventArgs starts with Cancel false, so only a handler of the inherited
        // Validating event can turn it on.
        var evt = new CancelEventArgs();
        OnValidating(evt);
        if (evt.Cancel && this.ActiveControl != null)
        {
          ActiveControl.Focus();
        }
        else
        {
          OnValidated(e);
        }
      }
		}

    /// <summary>
    /// Watches three messages on the wrapper's own window before normal handling; base.WndProc runs
    /// for every message, including WM_DESTROY after Dispose has been called.
    /// </summary>
    [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
    protected override void WndProc(ref Message m)
		{
      if (m.Msg == NativeConstants.WM_SETFOCUS)
      {
        // OnEnter raises the inherited Control.Enter, not the public Enter event below, which
        // Obj_Enter feeds from obj.
        OnEnter(EventArgs.Empty);
      }
      else if (m.Msg == NativeConstants.WM_PARENTNOTIFY)
      {
        // A parent-notify carrying a left or right button-down means a child window was clicked;
        // Enter is raised only when focus is not already inside, so clicks that move focus between
        // children raise nothing.
        if (m.WParam.ToInt32() == NativeConstants.WM_LBUTTONDOWN || m.WParam.ToInt32() == NativeConstants.WM_RBUTTONDOWN)
        {
          if (!ContainsFocus)
          {
            OnEnter(EventArgs.Empty);
          }
        }
      }
      else if (m.Msg == NativeConstants.WM_DESTROY && !IsDisposed && !Disposing)
			{
				Dispose();
			}
			base.WndProc(ref m);
		}

		/// <summary>
		/// Runs from base.ControlAdded, so it sees only controls added directly to this
		/// UserControl; InitializeComponent adds panel3 there, while obj is added to panel3 and so
		/// does not pass through here.
		/// </summary>
		private void zRichTextBox_ControlAdded(object sender, ControlEventArgs e)
		{
			ActiveXControlHelpers.WireUpHandlers(e.Control, ValidationHandler);
		}

		/// <summary>
		/// Runs from the inherited LostFocus and leaves the focus bookkeeping to
		/// ActiveXControlHelpers.HandleFocus with this wrapper as its argument.
		/// </summary>
		private void zRichTextBox_LostFocus(object sender, EventArgs e)
		{
			ActiveXControlHelpers.HandleFocus(this);
		}
    /// <summary>
    /// Field-like events with flat argument lists for COM clients; those named like inherited
    /// Control events hide them, so inside this class a name such as Click refers to the event
    /// declared here and base is needed to reach the inherited one.
    /// </summary>
    public event AcceptsTabChangedEvent AcceptsTabChanged;
    public event BackColorChangedEvent BackColorChanged;
    public event BackgroundImageChangedEvent BackgroundImageChanged;
    public event BackgroundImageLayoutChangedEvent BackgroundImageLayoutChanged;
    public event BindingContextChangedEvent BindingContextChanged;
    public event BorderStyleChangedEvent BorderStyleChanged;
    public event CausesValidationChangedEvent CausesValidationChanged;
    public event ChangeUICuesEvent ChangeUICues;
    public event ClickEvent Click;
    public event ClientSizeChangedEvent ClientSizeChanged;
    public event ContentsResizedEvent ContentsResized;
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
    public event HideSelectionChangedEvent HideSelectionChanged;
    public event HScrollEvent HScroll;
    public event ImeChangeEvent ImeChange;
    public event ImeModeChangedEvent ImeModeChanged;
    public event InvalidatedEvent Invalidated;
    public event KeyDownEvent KeyDown;
    public event KeyPressEvent KeyPress;
    public event KeyUpEvent KeyUp;
    public event LayoutEvent Layout;
    public event LeaveEvent Leave;
    public event LinkClickedEvent LinkClicked;
    public event LocationChangedEvent LocationChanged;
    public event LostFocusEvent LostFocus;
    public event MarginChangedEvent MarginChanged;
    public event ModifiedChangedEvent ModifiedChanged;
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
    public event MultilineChangedEvent MultilineChanged;
    public event ParentChangedEvent ParentChanged;
    public event ProtectedEvent Protected;
    public event QueryAccessibilityHelpEvent QueryAccessibilityHelp;
    public event QueryContinueDragEvent QueryContinueDrag;
    public event ReadOnlyChangedEvent ReadOnlyChanged;
    public event RegionChangedEvent RegionChanged;
    public event RightToLeftChangedEvent RightToLeftChanged;
    public event SelectionChangedEvent SelectionChanged;
    public event SizeChangedEvent SizeChanged;
    public event StyleChangedEvent StyleChanged;
    public event SystemColorsChangedEvent SystemColorsChanged;
    public event TabIndexChangedEvent TabIndexChanged;
    public event TabStopChangedEvent TabStopChanged;
    public event TextChangedEvent TextChanged;
    public event ValidatedEvent Validated;
    public event ValidatingEvent Validating;
    public event VisibleChangedEvent VisibleChanged;
    public event VScrollEvent VScroll;
		/// <summary>
		/// Designer container; Dispose releases it only when it is not null.
		/// </summary>
		private IContainer components = null;
		 /// <summary>
		 /// Order matters: obj only exists after InitializeComponent, so every obj subscription
		 /// must follow it, and zRichTextBoxConstructor runs last to add the Resize and
		 /// PreviewKeyDown wiring.
		 /// </summary>
		 public zRichTextBox()
   { 
        // The public events below hide the inherited Control events of the same names, so base is
        // used here to reach the Control events with the (object, EventArgs) handlers near the top
        // of the class. They are wired before InitializeComponent so adding panel3 is seen.
        base.LostFocus += new EventHandler(this.zRichTextBox_LostFocus);
        base.ControlAdded += new ControlEventHandler(this.zRichTextBox_ControlAdded);
        InitializeComponent();
        // OnCreateControl is called directly, after obj and panel3 exist but before any forwarding
        // is wired, so nothing it raises reaches the exposed events.
        this.OnCreateControl();  
        
        // Each exposed event gets an empty stub subscriber, so the null checks in the Obj_
        // forwarders always pass. The matching editor event is then routed through its Obj_
        // handler. ControlAdded and LostFocus get their stubs here as well.
        this.AcceptsTabChanged += new AcceptsTabChangedEvent(this.zRichTextBox_AcceptsTabChanged);
        this.obj.AcceptsTabChanged += this.Obj_AcceptsTabChanged;
        this.BackColorChanged += new BackColorChangedEvent(this.zRichTextBox_BackColorChanged);
        this.obj.BackColorChanged += this.Obj_BackColorChanged;
        this.BackgroundImageChanged += new BackgroundImageChangedEvent(this.zRichTextBox_BackgroundImageChanged);
        this.obj.BackgroundImageChanged += this.Obj_BackgroundImageChanged;
        this.BackgroundImageLayoutChanged += new BackgroundImageLayoutChangedEvent(this.zRichTextBox_BackgroundImageLayoutChanged);
        this.obj.BackgroundImageLayoutChanged += this.Obj_BackgroundImageLayoutChanged;
        this.BindingContextChanged += new BindingContextChangedEvent(this.zRichTextBox_BindingContextChanged);
        this.obj.BindingContextChanged += this.Obj_BindingContextChanged;
        this.BorderStyleChanged += new BorderStyleChangedEvent(this.zRichTextBox_BorderStyleChanged);
        this.obj.BorderStyleChanged += this.Obj_BorderStyleChanged;
        this.CausesValidationChanged += new CausesValidationChangedEvent(this.zRichTextBox_CausesValidationChanged);
        this.obj.CausesValidationChanged += this.Obj_CausesValidationChanged;
        this.ChangeUICues += new ChangeUICuesEvent(this.zRichTextBox_ChangeUICues);
        this.obj.ChangeUICues += this.Obj_ChangeUICues;
        this.Click += new ClickEvent(this.zRichTextBox_Click);
        this.obj.Click += this.Obj_Click;
        this.ClientSizeChanged += new ClientSizeChangedEvent(this.zRichTextBox_ClientSizeChanged);
        this.obj.ClientSizeChanged += this.Obj_ClientSizeChanged;
        this.ContentsResized += new ContentsResizedEvent(this.zRichTextBox_ContentsResized);
        this.obj.ContentsResized += this.Obj_ContentsResized;
        this.ContextMenuChanged += new ContextMenuChangedEvent(this.zRichTextBox_ContextMenuChanged);
        this.obj.ContextMenuChanged += this.Obj_ContextMenuChanged;
        this.ContextMenuStripChanged += new ContextMenuStripChangedEvent(this.zRichTextBox_ContextMenuStripChanged);
        this.obj.ContextMenuStripChanged += this.Obj_ContextMenuStripChanged;
        // Here this.ControlAdded is the string-typed event declared in this class, so the delegate
        // type selects the zRichTextBox_ControlAdded(String) stub, not the (object,
        // ControlEventArgs) overload already attached to base.ControlAdded.
        this.ControlAdded += new ControlAddedEvent(this.zRichTextBox_ControlAdded);
        this.obj.ControlAdded += this.Obj_ControlAdded;
        this.ControlRemoved += new ControlRemovedEvent(this.zRichTextBox_ControlRemoved);
        this.obj.ControlRemoved += this.Obj_ControlRemoved;
        this.CursorChanged += new CursorChangedEvent(this.zRichTextBox_CursorChanged);
        this.obj.CursorChanged += this.Obj_CursorChanged;
        // obj.Disposed fires when the inner editor is disposed, whether through zDispose or when
        // the wrapper's own disposal tears down its child controls.
        this.Disposed += new DisposedEvent(this.zRichTextBox_Disposed);
        this.obj.Disposed += this.Obj_Disposed;
        this.DockChanged += new DockChangedEvent(this.zRichTextBox_DockChanged);
        this.obj.DockChanged += this.Obj_DockChanged;
        this.DoubleClick += new DoubleClickEvent(this.zRichTextBox_DoubleClick);
        this.obj.DoubleClick += this.Obj_DoubleClick;
        this.DragDrop += new DragDropEvent(this.zRichTextBox_DragDrop);
        this.obj.DragDrop += this.Obj_DragDrop;
        this.DragEnter += new DragEnterEvent(this.zRichTextBox_DragEnter);
        this.obj.DragEnter += this.Obj_DragEnter;
        this.DragLeave += new DragLeaveEvent(this.zRichTextBox_DragLeave);
        this.obj.DragLeave += this.Obj_DragLeave;
        this.DragOver += new DragOverEvent(this.zRichTextBox_DragOver);
        this.obj.DragOver += this.Obj_DragOver;
        this.EnabledChanged += new EnabledChangedEvent(this.zRichTextBox_EnabledChanged);
        this.obj.EnabledChanged += this.Obj_EnabledChanged;
        this.Enter += new EnterEvent(this.zRichTextBox_Enter);
        this.obj.Enter += this.Obj_Enter;
        this.FontChanged += new FontChangedEvent(this.zRichTextBox_FontChanged);
        this.obj.FontChanged += this.Obj_FontChanged;
        this.ForeColorChanged += new ForeColorChangedEvent(this.zRichTextBox_ForeColorChanged);
        this.obj.ForeColorChanged += this.Obj_ForeColorChanged;
        this.GiveFeedback += new GiveFeedbackEvent(this.zRichTextBox_GiveFeedback);
        this.obj.GiveFeedback += this.Obj_GiveFeedback;
        // GotFocus, LostFocus, Enter and Leave are all taken from obj, so they report focus on the
        // editor rather than on the wrapper.
        this.GotFocus += new GotFocusEvent(this.zRichTextBox_GotFocus);
        this.obj.GotFocus += this.Obj_GotFocus;
        this.HandleCreated += new HandleCreatedEvent(this.zRichTextBox_HandleCreated);
        this.obj.HandleCreated += this.Obj_HandleCreated;
        this.HandleDestroyed += new HandleDestroyedEvent(this.zRichTextBox_HandleDestroyed);
        this.obj.HandleDestroyed += this.Obj_HandleDestroyed;
        this.HelpRequested += new HelpRequestedEvent(this.zRichTextBox_HelpRequested);
        this.obj.HelpRequested += this.Obj_HelpRequested;
        this.HideSelectionChanged += new HideSelectionChangedEvent(this.zRichTextBox_HideSelectionChanged);
        this.obj.HideSelectionChanged += this.Obj_HideSelectionChanged;
        this.HScroll += new HScrollEvent(this.zRichTextBox_HScroll);
        this.obj.HScroll += this.Obj_HScroll;
        this.ImeChange += new ImeChangeEvent(this.zRichTextBox_ImeChange);
        this.obj.ImeChange += this.Obj_ImeChange;
        this.ImeModeChanged += new ImeModeChangedEvent(this.zRichTextBox_ImeModeChanged);
        this.obj.ImeModeChanged += this.Obj_ImeModeChanged;
        this.Invalidated += new InvalidatedEvent(this.zRichTextBox_Invalidated);
        this.obj.Invalidated += this.Obj_Invalidated;
        this.KeyDown += new KeyDownEvent(this.zRichTextBox_KeyDown);
        this.obj.KeyDown += this.Obj_KeyDown;
        this.KeyPress += new KeyPressEvent(this.zRichTextBox_KeyPress);
        this.obj.KeyPress += this.Obj_KeyPress;
        this.KeyUp += new KeyUpEvent(this.zRichTextBox_KeyUp);
        this.obj.KeyUp += this.Obj_KeyUp;
        this.Layout += new LayoutEvent(this.zRichTextBox_Layout);
        this.obj.Layout += this.Obj_Layout;
        this.Leave += new LeaveEvent(this.zRichTextBox_Leave);
        this.obj.Leave += this.Obj_Leave;
        this.LinkClicked += new LinkClickedEvent(this.zRichTextBox_LinkClicked);
        this.obj.LinkClicked += this.Obj_LinkClicked;
        this.LocationChanged += new LocationChangedEvent(this.zRichTextBox_LocationChanged);
        this.obj.LocationChanged += this.Obj_LocationChanged;
        // As with ControlAdded, the LostFocusEvent delegate type picks the parameterless stub,
        // while the (object, EventArgs) overload stays on base.LostFocus.
        this.LostFocus += new LostFocusEvent(this.zRichTextBox_LostFocus);
        this.obj.LostFocus += this.Obj_LostFocus;
        this.MarginChanged += new MarginChangedEvent(this.zRichTextBox_MarginChanged);
        this.obj.MarginChanged += this.Obj_MarginChanged;
        this.ModifiedChanged += new ModifiedChangedEvent(this.zRichTextBox_ModifiedChanged);
        this.obj.ModifiedChanged += this.Obj_ModifiedChanged;
        this.MouseCaptureChanged += new MouseCaptureChangedEvent(this.zRichTextBox_MouseCaptureChanged);
        this.obj.MouseCaptureChanged += this.Obj_MouseCaptureChanged;
        this.MouseClick += new MouseClickEvent(this.zRichTextBox_MouseClick);
        this.obj.MouseClick += this.Obj_MouseClick;
        this.MouseDoubleClick += new MouseDoubleClickEvent(this.zRichTextBox_MouseDoubleClick);
        this.obj.MouseDoubleClick += this.Obj_MouseDoubleClick;
        this.MouseDown += new MouseDownEvent(this.zRichTextBox_MouseDown);
        this.obj.MouseDown += this.Obj_MouseDown;
        this.MouseEnter += new MouseEnterEvent(this.zRichTextBox_MouseEnter);
        this.obj.MouseEnter += this.Obj_MouseEnter;
        this.MouseHover += new MouseHoverEvent(this.zRichTextBox_MouseHover);
        this.obj.MouseHover += this.Obj_MouseHover;
        this.MouseLeave += new MouseLeaveEvent(this.zRichTextBox_MouseLeave);
        this.obj.MouseLeave += this.Obj_MouseLeave;
        this.MouseMove += new MouseMoveEvent(this.zRichTextBox_MouseMove);
        this.obj.MouseMove += this.Obj_MouseMove;
        this.MouseUp += new MouseUpEvent(this.zRichTextBox_MouseUp);
        this.obj.MouseUp += this.Obj_MouseUp;
        this.MouseWheel += new MouseWheelEvent(this.zRichTextBox_MouseWheel);
        this.obj.MouseWheel += this.Obj_MouseWheel;
        this.Move += new MoveEvent(this.zRichTextBox_Move);
        this.obj.Move += this.Obj_Move;
        this.MultilineChanged += new MultilineChangedEvent(this.zRichTextBox_MultilineChanged);
        this.obj.MultilineChanged += this.Obj_MultilineChanged;
        this.ParentChanged += new ParentChangedEvent(this.zRichTextBox_ParentChanged);
        this.obj.ParentChanged += this.Obj_ParentChanged;
        this.Protected += new ProtectedEvent(this.zRichTextBox_Protected);
        this.obj.Protected += this.Obj_Protected;
        this.QueryAccessibilityHelp += new QueryAccessibilityHelpEvent(this.zRichTextBox_QueryAccessibilityHelp);
        this.obj.QueryAccessibilityHelp += this.Obj_QueryAccessibilityHelp;
        this.QueryContinueDrag += new QueryContinueDragEvent(this.zRichTextBox_QueryContinueDrag);
        this.obj.QueryContinueDrag += this.Obj_QueryContinueDrag;
        this.ReadOnlyChanged += new ReadOnlyChangedEvent(this.zRichTextBox_ReadOnlyChanged);
        this.obj.ReadOnlyChanged += this.Obj_ReadOnlyChanged;
        this.RegionChanged += new RegionChangedEvent(this.zRichTextBox_RegionChanged);
        this.obj.RegionChanged += this.Obj_RegionChanged;
        this.RightToLeftChanged += new RightToLeftChangedEvent(this.zRichTextBox_RightToLeftChanged);
        this.obj.RightToLeftChanged += this.Obj_RightToLeftChanged;
        this.SelectionChanged += new SelectionChangedEvent(this.zRichTextBox_SelectionChanged);
        this.obj.SelectionChanged += this.Obj_SelectionChanged;
        this.SizeChanged += new SizeChangedEvent(this.zRichTextBox_SizeChanged);
        this.obj.SizeChanged += this.Obj_SizeChanged;
        this.StyleChanged += new StyleChangedEvent(this.zRichTextBox_StyleChanged);
        this.obj.StyleChanged += this.Obj_StyleChanged;
        this.SystemColorsChanged += new SystemColorsChangedEvent(this.zRichTextBox_SystemColorsChanged);
        this.obj.SystemColorsChanged += this.Obj_SystemColorsChanged;
        this.TabIndexChanged += new TabIndexChangedEvent(this.zRichTextBox_TabIndexChanged);
        this.obj.TabIndexChanged += this.Obj_TabIndexChanged;
        this.TabStopChanged += new TabStopChangedEvent(this.zRichTextBox_TabStopChanged);
        this.obj.TabStopChanged += this.Obj_TabStopChanged;
        this.TextChanged += new TextChangedEvent(this.zRichTextBox_TextChanged);
        this.obj.TextChanged += this.Obj_TextChanged;
        this.Validated += new ValidatedEvent(this.zRichTextBox_Validated);
        this.obj.Validated += this.Obj_Validated;
        this.Validating += new ValidatingEvent(this.zRichTextBox_Validating);
        this.obj.Validating += this.Obj_Validating;
        this.VisibleChanged += new VisibleChangedEvent(this.zRichTextBox_VisibleChanged);
        this.obj.VisibleChanged += this.Obj_VisibleChanged;
        this.VScroll += new VScrollEvent(this.zRichTextBox_VScroll);
        this.obj.VScroll += this.Obj_VScroll;
        // Must run only once; each call adds another subscription of Obj_Resize, its stub and
        // Obj_PreviewKeyDown, which would make those handlers run twice per event.
        this.zRichTextBoxConstructor();
    }
    
		/// <summary>
		/// Like nearly every z property below, this reads and writes obj, the inner RichTextBox,
		/// rather than the UserControl itself, so changing it leaves the wrapper and panel3 as they
		/// are.
		/// </summary>
		public bool zAcceptsTab
    {
      get
      {
        return this.obj.AcceptsTab;
      }      
      set
      {
        this.obj.AcceptsTab = value;
      }
		}			
		public string zAccessibleDefaultActionDescription
    {
      get
      {
        return this.obj.AccessibleDefaultActionDescription;
      }      
      set
      {
        this.obj.AccessibleDefaultActionDescription = value;
      }
		}			
		public string zAccessibleDescription
    {
      get
      {
        return this.obj.AccessibleDescription;
      }      
      set
      {
        this.obj.AccessibleDescription = value;
      }
		}			
		public string zAccessibleName
    {
      get
      {
        return this.obj.AccessibleName;
      }      
      set
      {
        this.obj.AccessibleName = value;
      }
		}			
    /// <summary>
    /// Enum-valued properties cross the interface as plain ints: the getter casts the enum down and
    /// the setter casts the number back without any range check of its own, leaving an unknown
    /// value to the RichTextBox setter.
    /// </summary>
    public int zAccessibleRole
    {
      get
      {
        return (int)this.obj.AccessibleRole;
			}      
      set
      {
        this.obj.AccessibleRole = (AccessibleRole) value;
      }
		}			
		public bool zAllowDrop
    {
      get
      {
        return this.obj.AllowDrop;
      }      
      set
      {
        this.obj.AllowDrop = value;
      }
		}			
    /// <summary>
    /// InitializeComponent anchors obj to all four sides of panel3, which is what makes the editor
    /// stretch with the wrapper; replacing this value changes how obj follows panel3 when it
    /// resizes.
    /// </summary>
    public int zAnchor
    {
      get
      {
        return (int)this.obj.Anchor;
			}      
      set
      {
        this.obj.Anchor = (AnchorStyles) value;
      }
		}
    /// <summary>
    /// Structured values leave through Converters.PointToIntArray and come back through
    /// Converters.ObjectToPoint, so the accepted input shape is whatever those helpers define.
    /// </summary>
    public Object zAutoScrollOffset
    {
      get
      {
        return Converters.PointToIntArray(this.obj.AutoScrollOffset);
			}      
      set
      {
        this.obj.AutoScrollOffset = Converters.ObjectToPoint(value);
      }
		}
		public bool zAutoSize
    {
      get
      {
        return this.obj.AutoSize;
      }      
      set
      {
        this.obj.AutoSize = value;
      }
		}			
		public bool zAutoWordSelection
    {
      get
      {
        return this.obj.AutoWordSelection;
      }      
      set
      {
        this.obj.AutoWordSelection = value;
      }
		}					
		/// <summary>
		/// This is obj's background; zHighlightClear paints all text with this colour as its
		/// selection background, so changing it alters what a cleared highlight looks like.
		/// </summary>
		public Object zBackColor
    {
      get
      {
        return Converters.ColorToObject(this.obj.BackColor);
			}      
      set
      {
        this.obj.BackColor = Converters.ObjectToColor(value);
      }
		}
    public int zBackgroundImageLayout
    {
      get
      {
        return (int)this.obj.BackgroundImageLayout;
			}      
      set
      {
        this.obj.BackgroundImageLayout = (ImageLayout) value;
      }
		}
    /// <summary>
    /// The frame lives on panel3, not on obj: the getter reads panel3, and the setter applies the
    /// style to panel3 and forces obj back to no border, leaving panel3's frame as the only one.
    /// Example: setting 2 gives panel3 BorderStyle.Fixed3D while obj stays None.
    /// </summary>
    public int zBorderStyle
    {
      get
      {
        return (int)this.panel3.BorderStyle;
			}      
      set
      {
        panel3.BorderStyle = (BorderStyle) value;
        obj.BorderStyle = BorderStyle.None;

      }
		}
		/// <summary>
		/// zBottom, zRight, zLeft and zTop are obj's edges in panel3's client coordinates, not the
		/// wrapper's position on its form; with the layout from InitializeComponent obj starts at
		/// (1, 0).
		/// </summary>
		public int zBottom
    {
      get
      {
        return this.obj.Bottom;
      }      
		}			
		/// <summary>
		/// Bounds are obj's rectangle inside panel3; the setter rebuilds a Rectangle through
		/// Converters.ObjectToRectangle and moves and resizes obj in one step.
		/// </summary>
		public Object zBounds
    {
      get
      {
        return Converters.RectangleToIntArray(this.obj.Bounds);
			}      
      set
      {
        this.obj.Bounds = Converters.ObjectToRectangle(value);
      }
		}
		public int zBulletIndent
    {
      get
      {
        return this.obj.BulletIndent;
      }      
      set
      {
        this.obj.BulletIndent = value;
      }
		}			
		public bool zCanFocus
    {
      get
      {
        return this.obj.CanFocus;
      }      
		}			
		public bool zCanRedo
    {
      get
      {
        return this.obj.CanRedo;
      }      
		}			
		public bool zCanSelect
    {
      get
      {
        return this.obj.CanSelect;
      }      
		}			
		public bool zCanUndo
    {
      get
      {
        return this.obj.CanUndo;
      }      
		}			
		public bool zCapture
    {
      get
      {
        return this.obj.Capture;
      }      
      set
      {
        this.obj.Capture = value;
      }
		}			
		/// <summary>
		/// This flag belongs to obj; ValidationHandler checks the wrapper's own CausesValidation,
		/// which this property does not change.
		/// </summary>
		public bool zCausesValidation
    {
      get
      {
        return this.obj.CausesValidation;
      }      
      set
      {
        this.obj.CausesValidation = value;
      }
		}			
		/// <summary>
		/// Read-only; the area inside obj's own edges, in obj's coordinates, so its origin is
		/// always (0, 0).
		/// </summary>
		public Object zClientRectangle
    {
      get
      {
        return Converters.RectangleToIntArray(this.obj.ClientRectangle);
			}      
		}
		public Object zClientSize
    {
      get
      {
        return Converters.SizeToIntArray(this.obj.ClientSize);
			}      
      set
      {
        this.obj.ClientSize = Converters.ObjectToSize(value);
      }
		}
		public string zCompanyName
    {
      get
      {
        return this.obj.CompanyName;
      }      
		}			
		/// <summary>
		/// Reports focus within obj only; ValidationHandler uses the wrapper's ContainsFocus, which
		/// also covers panel3.
		/// </summary>
		public bool zContainsFocus
    {
      get
      {
        return this.obj.ContainsFocus;
      }      
		}			
    /// <summary>
    /// Unlike the other structured properties, the ContextMenu object passes through unconverted,
    /// so a COM caller must supply a real ContextMenu instance.
    /// </summary>
    public ContextMenu zContextMenu
    {
      get
      {
        return this.obj.ContextMenu;
			}      
      set
      {
        this.obj.ContextMenu = value;
      }
		}
		public bool zCreated
    {
      get
      {
        return this.obj.Created;
      }      
		}			
		public bool zDetectUrls
    {
      get
      {
        return this.obj.DetectUrls;
      }      
      set
      {
        this.obj.DetectUrls = value;
      }
		}			
		public Object zDisplayRectangle
    {
      get
      {
        return Converters.RectangleToIntArray(this.obj.DisplayRectangle);
			}      
		}
		/// <summary>
		/// Disposing and IsDisposed describe obj, not the wrapper.
		/// </summary>
		public bool zDisposing
    {
      get
      {
        return this.obj.Disposing;
      }      
		}			
    /// <summary>
    /// Docking applies to obj within panel3; setting 5, which casts to DockStyle.Fill, overrides
    /// the anchored layout set up in InitializeComponent.
    /// </summary>
    public int zDock
    {
      get
      {
        return (int)this.obj.Dock;
			}      
      set
      {
        this.obj.Dock = (DockStyle) value;
      }
		}
		public bool zEnableAutoDragDrop
    {
      get
      {
        return this.obj.EnableAutoDragDrop;
      }      
      set
      {
        this.obj.EnableAutoDragDrop = value;
      }
		}			
		/// <summary>
		/// Disables only obj; panel3 and the wrapper stay enabled.
		/// </summary>
		public bool zEnabled
    {
      get
      {
        return this.obj.Enabled;
      }      
      set
      {
        this.obj.Enabled = value;
      }
		}			
		public bool zFocused
    {
      get
      {
        return this.obj.Focused;
      }      
		}			
    /// <summary>
    /// Fonts cross the interface through Converters.FontToObject and Converters.ObjectToFont;
    /// setting this changes obj's default font, which RichTextBox applies to text without its own
    /// formatting.
    /// </summary>
    public Object zFont
    {
      get
      {
        return Converters.FontToObject(this.obj.Font);
			}      
      set
      {
        this.obj.Font = Converters.ObjectToFont(value);
      }
		}
    public Object zForeColor
    {
      get
      {
        return Converters.ColorToObject(this.obj.ForeColor);
			}      
      set
      {
        this.obj.ForeColor = Converters.ObjectToColor(value);
      }
		}
		/// <summary>
		/// Reading Handle creates obj's window if it does not exist yet; this is the same window
		/// Obj_PreviewKeyDown sends its key messages to.
		/// </summary>
		public int zHandle
    {
      get
      {
        return Converters.IntPtrToInt(this.obj.Handle);
      }      
		}			
		public bool zHasChildren
    {
      get
      {
        return this.obj.HasChildren;
      }      
		}			
		public int zHeight
    {
      get
      {
        return this.obj.Height;
      }      
      set
      {
        this.obj.Height = value;
      }
		}			
		public bool zHideSelection
    {
      get
      {
        return this.obj.HideSelection;
      }      
      set
      {
        this.obj.HideSelection = value;
      }
		}			
    public int zImeMode
    {
      get
      {
        return (int)this.obj.ImeMode;
			}      
      set
      {
        this.obj.ImeMode = (ImeMode) value;
      }
		}
		/// <summary>
		/// True when the caller runs on a different thread from the one that created obj's window,
		/// in which case obj must be reached through Invoke.
		/// </summary>
		public bool zInvokeRequired
    {
      get
      {
        return this.obj.InvokeRequired;
      }      
		}			
		public bool zIsAccessible
    {
      get
      {
        return this.obj.IsAccessible;
      }      
      set
      {
        this.obj.IsAccessible = value;
      }
		}			
		/// <summary>
		/// Reflects obj only; after zDispose it is true even though the wrapper itself is still
		/// alive.
		/// </summary>
		public bool zIsDisposed
    {
      get
      {
        return this.obj.IsDisposed;
      }      
		}			
		public bool zIsHandleCreated
    {
      get
      {
        return this.obj.IsHandleCreated;
      }      
		}			
		public bool zIsMirrored
    {
      get
      {
        return this.obj.IsMirrored;
      }      
		}			
    public int zLanguageOption
    {
      get
      {
        return (int)this.obj.LanguageOption;
			}      
      set
      {
        this.obj.LanguageOption = (RichTextBoxLanguageOptions) value;
      }
		}
		/// <summary>
		/// Setting zLeft or zTop moves obj inside panel3, which with the default four-side anchors
		/// moves it away from panel3's frame.
		/// </summary>
		public int zLeft
    {
      get
      {
        return this.obj.Left;
      }      
      set
      {
        this.obj.Left = value;
      }
		}			
    /// <summary>
    /// Returns the array obj builds from its text, one string per line; assigning replaces the
    /// whole text with the given lines.
    /// </summary>
    public string[] zLines
    {
      get
      {
        return this.obj.Lines;
			}      
      set
      {
        this.obj.Lines = value;
      }
		}
    public Object zLocation
    {
      get
      {
        return Converters.PointToIntArray(this.obj.Location);
			}      
      set
      {
        this.obj.Location = Converters.ObjectToPoint(value);
      }
		}
    public Object zMargin
    {
      get
      {
        return Converters.PaddingToIntArray(this.obj.Margin);
			}      
      set
      {
        this.obj.Margin = Converters.ObjectToPadding(value);
      }
		}
    public Object zMaximumSize
    {
      get
      {
        return Converters.SizeToIntArray(this.obj.MaximumSize);
			}      
      set
      {
        this.obj.MaximumSize = Converters.ObjectToSize(value);
      }
		}
		/// <summary>
		/// Limits how many characters a user can type or paste into obj.
		/// </summary>
		public int zMaxLength
    {
      get
      {
        return this.obj.MaxLength;
      }      
      set
      {
        this.obj.MaxLength = value;
      }
		}			
    public Object zMinimumSize
    {
      get
      {
        return Converters.SizeToIntArray(this.obj.MinimumSize);
			}      
      set
      {
        this.obj.MinimumSize = Converters.ObjectToSize(value);
      }
		}
		/// <summary>
		/// Changing this raises obj.ModifiedChanged, which Obj_ModifiedChanged passes on as the
		/// exposed ModifiedChanged event.
		/// </summary>
		public bool zModified
    {
      get
      {
        return this.obj.Modified;
      }      
      set
      {
        this.obj.Modified = value;
      }
		}			
		public bool zMultiline
    {
      get
      {
        return this.obj.Multiline;
      }      
      set
      {
        this.obj.Multiline = value;
      }
		}			
		/// <summary>
		/// InitializeComponent names the inner editor "obj"; renaming here changes obj.Name, not
		/// the wrapper's Name.
		/// </summary>
		public string zName
    {
      get
      {
        return this.obj.Name;
      }      
      set
      {
        this.obj.Name = value;
      }
		}			
		public int zPreferredHeight
    {
      get
      {
        return this.obj.PreferredHeight;
      }      
		}			
    /// <summary>
    /// Read-only; the size obj would choose for itself, returned through Converters.SizeToIntArray.
    /// </summary>
    public Object zPreferredSize
    {
      get
      {
        return Converters.SizeToIntArray(this.obj.PreferredSize);
			}      
		}
		public string zProductName
    {
      get
      {
        return this.obj.ProductName;
      }      
		}			
		public string zProductVersion
    {
      get
      {
        return this.obj.ProductVersion;
      }      
		}			
		public bool zReadOnly
    {
      get
      {
        return this.obj.ReadOnly;
      }      
      set
      {
        this.obj.ReadOnly = value;
      }
		}			
		public bool zRecreatingHandle
    {
      get
      {
        return this.obj.RecreatingHandle;
      }      
		}			
		public string zRedoActionName
    {
      get
      {
        return this.obj.RedoActionName;
      }      
		}			
		public int zRight
    {
      get
      {
        return this.obj.Right;
      }      
		}			
		public int zRightMargin
    {
      get
      {
        return this.obj.RightMargin;
      }      
      set
      {
        this.obj.RightMargin = value;
      }
		}			
    public int zRightToLeft
    {
      get
      {
        return (int)this.obj.RightToLeft;
			}      
      set
      {
        this.obj.RightToLeft = (RightToLeft) value;
      }
		}
		/// <summary>
		/// The whole content as RTF markup; assigning replaces everything, including any
		/// backgrounds zHighlightText applied.
		/// </summary>
		public string zRtf
    {
      get
      {
        return this.obj.Rtf;
      }      
      set
      {
        this.obj.Rtf = value;
      }
		}			
    public int zScrollBars
    {
      get
      {
        return (int)this.obj.ScrollBars;
			}      
      set
      {
        this.obj.ScrollBars = (RichTextBoxScrollBars) value;
      }
		}
		/// <summary>
		/// RTF for the current selection only; assigning replaces the selection with the parsed
		/// markup.
		/// </summary>
		public string zSelectedRtf
    {
      get
      {
        return this.obj.SelectedRtf;
      }      
      set
      {
        this.obj.SelectedRtf = value;
      }
		}			
		/// <summary>
		/// Assigning replaces the current selection, or inserts at the caret when SelectionLength
		/// is zero.
		/// </summary>
		public string zSelectedText
    {
      get
      {
        return this.obj.SelectedText;
      }      
      set
      {
        this.obj.SelectedText = value;
      }
		}			
    public int zSelectionAlignment
    {
      get
      {
        return (int)this.obj.SelectionAlignment;
			}      
      set
      {
        this.obj.SelectionAlignment = (HorizontalAlignment) value;
      }
		}
    /// <summary>
    /// The same property zHighlightText sets on each match and zHighlightClear sets on the whole
    /// text.
    /// </summary>
    public Object zSelectionBackColor
    {
      get
      {
        return Converters.ColorToObject(this.obj.SelectionBackColor);
			}      
      set
      {
        this.obj.SelectionBackColor = Converters.ObjectToColor(value);
      }
		}
		public bool zSelectionBullet
    {
      get
      {
        return this.obj.SelectionBullet;
      }      
      set
      {
        this.obj.SelectionBullet = value;
      }
		}			
		public int zSelectionCharOffset
    {
      get
      {
        return this.obj.SelectionCharOffset;
      }      
      set
      {
        this.obj.SelectionCharOffset = value;
      }
		}			
    public Object zSelectionColor
    {
      get
      {
        return Converters.ColorToObject(this.obj.SelectionColor);
			}      
      set
      {
        this.obj.SelectionColor = Converters.ObjectToColor(value);
      }
		}
    /// <summary>
    /// RichTextBox reports null here when the selection mixes fonts, and that value goes to
    /// Converters.FontToObject as it is.
    /// </summary>
    public Object zSelectionFont
    {
      get
      {
        return Converters.FontToObject(this.obj.SelectionFont);
			}      
      set
      {
        this.obj.SelectionFont = Converters.ObjectToFont(value);
      }
		}
		public int zSelectionHangingIndent
    {
      get
      {
        return this.obj.SelectionHangingIndent;
      }      
      set
      {
        this.obj.SelectionHangingIndent = value;
      }
		}			
		public int zSelectionIndent
    {
      get
      {
        return this.obj.SelectionIndent;
      }      
      set
      {
        this.obj.SelectionIndent = value;
      }
		}			
		/// <summary>
		/// Selection start and length are character offsets into obj's text; zHighlightText and
		/// zHighlightClear restore a saved selection by setting start first, then length.
		/// </summary>
		public int zSelectionLength
    {
      get
      {
        return this.obj.SelectionLength;
      }      
      set
      {
        this.obj.SelectionLength = value;
      }
		}			
		public bool zSelectionProtected
    {
      get
      {
        return this.obj.SelectionProtected;
      }      
      set
      {
        this.obj.SelectionProtected = value;
      }
		}			
		public int zSelectionRightIndent
    {
      get
      {
        return this.obj.SelectionRightIndent;
      }      
      set
      {
        this.obj.SelectionRightIndent = value;
      }
		}			
		public int zSelectionStart
    {
      get
      {
        return this.obj.SelectionStart;
      }      
      set
      {
        this.obj.SelectionStart = value;
      }
		}			
    /// <summary>
    /// Tab stop positions, in pixels, for the paragraphs in the current selection; the array is
    /// passed through without conversion.
    /// </summary>
    public int[] zSelectionTabs
    {
      get
      {
        return this.obj.SelectionTabs;
			}      
      set
      {
        this.obj.SelectionTabs = value;
      }
		}
    /// <summary>
    /// Read-only; RichTextBoxSelectionTypes is a flags enum, so the returned int can combine
    /// several bits.
    /// </summary>
    public int zSelectionType
    {
      get
      {
        return (int)this.obj.SelectionType;
			}      
		}
		public bool zShortcutsEnabled
    {
      get
      {
        return this.obj.ShortcutsEnabled;
      }      
      set
      {
        this.obj.ShortcutsEnabled = value;
      }
		}			
		public bool zShowSelectionMargin
    {
      get
      {
        return this.obj.ShowSelectionMargin;
      }      
      set
      {
        this.obj.ShowSelectionMargin = value;
      }
		}			
    /// <summary>
    /// Size is obj's size; the wrapper and panel3 keep their own size, and the anchors resize obj
    /// again whenever panel3 changes.
    /// </summary>
    public Object zSize
    {
      get
      {
        return Converters.SizeToIntArray(this.obj.Size);
			}      
      set
      {
        this.obj.Size = Converters.ObjectToSize(value);
      }
		}
		public int zTabIndex
    {
      get
      {
        return this.obj.TabIndex;
      }      
      set
      {
        this.obj.TabIndex = value;
      }
		}			
		public bool zTabStop
    {
      get
      {
        return this.obj.TabStop;
      }      
      set
      {
        this.obj.TabStop = value;
      }
		}			
    /// <summary>
    /// Tag is stored on obj and passed through unconverted.
    /// </summary>
    public object zTag
    {
      get
      {
        return this.obj.Tag;
			}      
      set
      {
        this.obj.Tag = value;
      }
		}
		/// <summary>
		/// Plain text without formatting; assigning clears all formatting, including highlights.
		/// </summary>
		public string zText
    {
      get
      {
        return this.obj.Text;
      }      
      set
      {
        this.obj.Text = value;
      }
		}			
		public int zTextLength
    {
      get
      {
        return this.obj.TextLength;
      }      
		}			
		public int zTop
    {
      get
      {
        return this.obj.Top;
      }      
      set
      {
        this.obj.Top = value;
      }
		}			
		public string zUndoActionName
    {
      get
      {
        return this.obj.UndoActionName;
      }      
		}			
		public bool zUseWaitCursor
    {
      get
      {
        return this.obj.UseWaitCursor;
      }      
      set
      {
        this.obj.UseWaitCursor = value;
      }
		}			
		public bool zVisible
    {
      get
      {
        return this.obj.Visible;
      }      
      set
      {
        this.obj.Visible = value;
      }
		}			
		public int zWidth
    {
      get
      {
        return this.obj.Width;
      }      
      set
      {
        this.obj.Width = value;
      }
		}			
		public bool zWordWrap
    {
      get
      {
        return this.obj.WordWrap;
      }      
      set
      {
        this.obj.WordWrap = value;
      }
		}			
		/// <summary>
		/// ZoomFactor is a float on RichTextBox; the interface uses double, converted both ways
		/// through the Converters helpers.
		/// </summary>
		public double zZoomFactor
    {
      get
      {
        return Converters.SingleToDouble(this.obj.ZoomFactor);
      }      
      set
      {
        this.obj.ZoomFactor = Converters.DoubleToSingle(value);
      }
    }
    /// <summary>
    /// Builds a catalogue of three sorted name lists, properties, methods and events, without the z
    /// prefix, and returns them as a three-element object array in that order.
    /// </summary>
    public object MainProps
    {
      get
      {
        string mProps = "AcceptsTab,AutoWordSelection,BulletIndent,CanRedo,CanUndo,DetectUrls,EnableAutoDragDrop,HideSelection,LanguageOption,Lines,MaxLength,Modified,Multiline,PreferredHeight,ReadOnly,RedoActionName,RightMargin,Rtf,ScrollBars,SelectedRtf,SelectedText,SelectionAlignment,SelectionBackColor,SelectionBullet,SelectionCharOffset,SelectionColor,SelectionFont,SelectionHangingIndent,SelectionIndent,SelectionLength,SelectionProtected,SelectionRightIndent,SelectionStart,SelectionTabs,SelectionType,ShortcutsEnabled,ShowSelectionMargin,TextLength,UndoActionName,WordWrap,ZoomFactor";
        string mMethods = "AppendText,Clear,ClearUndo,Copy,Cut,DeselectAll,Find,Find_2,Find_3,Find_4,GetCharFromPosition,GetCharIndexFromPosition,GetFirstCharIndexFromLine,GetFirstCharIndexOfCurrentLine,GetLineFromCharIndex,GetPositionFromCharIndex,LoadFile,LoadFile_2,Paste,Redo,SaveFile,SaveFile_2,ScrollToCaret,SelectAll,Undo";
        string mEvents = "AcceptsTabChanged,BorderStyleChanged,ContentsResized,HideSelectionChanged,HScroll,ImeChange,LinkClicked,ModifiedChanged,MultilineChanged,Protected,ReadOnlyChanged,SelectionChanged,VScroll";
        // Union drops duplicates while merging the fixed list with the custom names; with
        // CustomMethods adding Doc, HighlightClear and HighlightText, Doc sorts between
        // DeselectAll and Find.
        string[] pProps = mProps.Split(',').Union(CustomProps()).OrderBy(x => x).ToArray();
        string[] pMethods = mMethods.Split(',').Union(CustomMethods()).OrderBy(x => x).ToArray();
       
        // OrderBy on strings uses the culture-sensitive default comparer, so HideSelectionChanged
        // sorts before HScroll, whereas an ordinal sort would put HScroll first.
        string[] pEvents = mEvents.Split(',').Distinct().OrderBy(x => x).ToArray();
        return new object[] { pProps, pMethods, pEvents };
      }
    }
    /// <summary>
    /// The methods from here on call the matching member of obj, converting structured arguments
    /// and results through Converters and casting int arguments to the expected enum.
    /// </summary>
    public void zAppendText(string text) 
    {
			obj.AppendText(text);
		}		
		/// <summary>
		/// Reorders obj among panel3's children, not the wrapper among its siblings.
		/// </summary>
		public void zBringToFront() 
    {
			obj.BringToFront();
		}		
		public void zClear() 
    {
			obj.Clear();
		}		
		public void zClearUndo() 
    {
			obj.ClearUndo();
		}		
		public void zCopy() 
    {
			obj.Copy();
		}		
		public void zCreateControl() 
    {
			obj.CreateControl();
		}		
		public void zCut() 
    {
			obj.Cut();
		}		
		public void zDeselectAll() 
    {
			obj.DeselectAll();
		}		
		/// <summary>
		/// Disposes only obj; the wrapper and panel3 stay alive with no usable editor, and every z
		/// member that touches obj afterwards works on a disposed control.
		/// </summary>
		public void zDispose() 
    {
			obj.Dispose();
		}		
    /// <summary>
    /// allowedEffects is cast to the DragDropEffects flags and the effect that was performed comes
    /// back as an int; the call does not return until the drag ends.
    /// </summary>
    public int zDoDragDrop(Object data, int allowedEffects) 
    {
			return (int)obj.DoDragDrop(data, (DragDropEffects) allowedEffects);
		}		
    /// <summary>
    /// The parameter named obj hides the field, so this.obj is needed: the result compares the
    /// argument with the inner editor, not with the wrapper.
    /// </summary>
    public bool zEquals(Object obj) 
    {
			return this.obj.Equals(obj);
    }

		/// <summary>
		/// Each Find overload returns the index of the first match, or -1 when nothing matches;
		/// options is cast to the RichTextBoxFinds flags with no check.
		/// </summary>
		public int zFind(string str) 
    {
			return obj.Find(str);
    }
		public int zFind(string str, int options) 
    {
			return obj.Find(str, (RichTextBoxFinds) options);
    }
		public int zFind(string str, int start, int options) 
    {
			return obj.Find(str, start, (RichTextBoxFinds) options);
    }
		public int zFind(string str, int start, int end, int options) 
    {
			return obj.Find(str, start, end, (RichTextBoxFinds) options);
    }
		public bool zFocus() 
    {
			return obj.Focus();
    }

		/// <summary>
		/// The character under the given point, turned into a string by Converters.CharToString.
		/// </summary>
		public string zGetCharFromPosition(Object pt) 
    {
			return Converters.CharToString(obj.GetCharFromPosition(Converters.ObjectToPoint(pt)));
    }
		public int zGetCharIndexFromPosition(Object pt) 
    {
			return obj.GetCharIndexFromPosition(Converters.ObjectToPoint(pt));
    }
		/// <summary>
		/// Line numbers are zero-based; the index returned is the offset of the line's first
		/// character in obj's text.
		/// </summary>
		public int zGetFirstCharIndexFromLine(int lineNumber) 
    {
			return obj.GetFirstCharIndexFromLine(lineNumber);
    }
		public int zGetFirstCharIndexOfCurrentLine() 
    {
			return obj.GetFirstCharIndexOfCurrentLine();
    }
		/// <summary>
		/// The hash code of obj, matching what zEquals compares.
		/// </summary>
		public int zGetHashCode() 
    {
			return obj.GetHashCode();
    }
    /// <summary>
    /// Lifetime services belong to obj, so remoting leases here apply to the inner editor.
    /// </summary>
    public Object zGetLifetimeService() 
    {
			return obj.GetLifetimeService();
    }
		public int zGetLineFromCharIndex(int index) 
    {
			return obj.GetLineFromCharIndex(index);
    }
		public Object zGetPositionFromCharIndex(int index) 
    {
			return Converters.PointToIntArray(obj.GetPositionFromCharIndex(index));
    }
		public Object zGetPreferredSize(Object proposedSize) 
    {
			return Converters.SizeToIntArray(obj.GetPreferredSize(Converters.ObjectToSize(proposedSize)));
    }
		public void zHide() 
    {
			obj.Hide();
		}		
    public Object zInitializeLifetimeService() 
    {
			return obj.InitializeLifetimeService();
    }

		/// <summary>
		/// The Invalidate overloads repaint obj only; panel3's frame is not included.
		/// </summary>
		public void zInvalidate() 
    {
			obj.Invalidate();
		}		
		public void zInvalidate(bool invalidateChildren) 
    {
			obj.Invalidate(invalidateChildren);
		}		
		public void zInvalidate(Object rc) 
    {
			obj.Invalidate(Converters.ObjectToRectangle(rc));
		}		
		public void zInvalidate(Object rc, bool invalidateChildren) 
    {
			obj.Invalidate(Converters.ObjectToRectangle(rc), invalidateChildren);
		}		
		/// <summary>
		/// The single-argument overload reads the file as RTF; the two-argument one casts fileType
		/// to RichTextBoxStreamType to choose the format.
		/// </summary>
		public void zLoadFile(string path) 
    {
			obj.LoadFile(path);
		}		
		public void zLoadFile(string path, int fileType) 
    {
			obj.LoadFile(path, (RichTextBoxStreamType) fileType);
		}		
		public void zPaste() 
    {
			obj.Paste();
		}		
		public void zPerformLayout() 
    {
			obj.PerformLayout();
		}		
    /// <summary>
    /// Point and rectangle conversions are relative to obj's client area, not to the wrapper's.
    /// </summary>
    public Object zPointToClient(Object p) 
    {
			return Converters.PointToIntArray(obj.PointToClient(Converters.ObjectToPoint(p)));
    }
    public Object zPointToScreen(Object p) 
    {
			return Converters.PointToIntArray(obj.PointToScreen(Converters.ObjectToPoint(p)));
    }
    public Object zRectangleToClient(Object r) 
    {
			return Converters.RectangleToIntArray(obj.RectangleToClient(Converters.ObjectToRectangle(r)));
    }
    public Object zRectangleToScreen(Object r) 
    {
			return Converters.RectangleToIntArray(obj.RectangleToScreen(Converters.ObjectToRectangle(r)));
    }
		public void zRedo() 
    {
			obj.Redo();
		}		
    public void zRefresh() 
    {
			obj.Refresh();
		}		
		/// <summary>
		/// Each Reset call returns one of obj's ambient properties to its default.
		/// </summary>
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
		/// The single-argument overload writes RTF; the two-argument one casts fileType to
		/// RichTextBoxStreamType.
		/// </summary>
		public void zSaveFile(string path) 
    {
			obj.SaveFile(path);
		}		
		public void zSaveFile(string path, int fileType) 
    {
			obj.SaveFile(path, (RichTextBoxStreamType) fileType);
		}		
		/// <summary>
		/// The scale factor comes through Converters.ObjectToSizeF and scales obj and any children
		/// it has.
		/// </summary>
		public void zScale(Object factor) 
    {
			obj.Scale(Converters.ObjectToSizeF(factor));
		}		
		public void zScrollToCaret() 
    {
			obj.ScrollToCaret();
		}		
		/// <summary>
		/// Selects length characters starting at offset start in obj's text.
		/// </summary>
		public void zSelect(int start, int length) 
    {
			obj.Select(start, length);
		}		
		public void zSelect() 
    {
			obj.Select();
		}		
		public void zSelectAll() 
    {
			obj.SelectAll();
		}		
		public void zSendToBack() 
    {
			obj.SendToBack();
		}		
		/// <summary>
		/// Coordinates are in panel3's client space; the five-argument overload casts specified to
		/// the BoundsSpecified flags, so only the flagged values are applied.
		/// </summary>
		public void zSetBounds(int x, int y, int width, int height) 
    {
			obj.SetBounds(x, y, width, height);
		}		
		public void zSetBounds(int x, int y, int width, int height, int specified) 
    {
			obj.SetBounds(x, y, width, height, (BoundsSpecified) specified);
		}		
		public void zShow() 
    {
			obj.Show();
		}		
		/// <summary>
		/// Pairs with zResumeLayout: layout of obj stays suspended until a matching resume.
		/// </summary>
		public void zSuspendLayout() 
    {
			obj.SuspendLayout();
		}		
    public string zToString() 
    {
			return obj.ToString();
		}		
		public void zUndo() 
    {
			obj.Undo();
		}		
		public void zUpdate() 
    {
			obj.Update();
    }

    /// <summary>
    /// Empty stubs, one per exposed event, subscribed in the constructor; each parameter list must
    /// match its delegate at the end of the class.
    /// </summary>
    private void zRichTextBox_AcceptsTabChanged() { }
    private void zRichTextBox_BackColorChanged() { }
    private void zRichTextBox_BackgroundImageChanged() { }
    private void zRichTextBox_BackgroundImageLayoutChanged() { }
    private void zRichTextBox_BindingContextChanged() { }
    private void zRichTextBox_BorderStyleChanged() { }
    private void zRichTextBox_CausesValidationChanged() { }
    private void zRichTextBox_ChangeUICues(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed) { }
    private void zRichTextBox_Click() { }
    private void zRichTextBox_ClientSizeChanged() { }
    private void zRichTextBox_ContentsResized(object NewRectangle) { }
    private void zRichTextBox_ContextMenuChanged() { }
    private void zRichTextBox_ContextMenuStripChanged() { }
    /// <summary>
    /// These String overloads coexist with the (object, ControlEventArgs) handlers near the top;
    /// the delegate type at each subscription decides which one is bound.
    /// </summary>
    private void zRichTextBox_ControlAdded(String Control) { }
    private void zRichTextBox_ControlRemoved(String Control) { }
    private void zRichTextBox_CursorChanged() { }
    private void zRichTextBox_Disposed() { }
    private void zRichTextBox_DockChanged() { }
    private void zRichTextBox_DoubleClick() { }
    private void zRichTextBox_DragDrop(String Data, Int32 KeyState, Int32 X, Int32 Y, Int32 AllowedEffect, Int32 Effect) { }
    private void zRichTextBox_DragEnter(String Data, Int32 KeyState, Int32 X, Int32 Y, Int32 AllowedEffect, Int32 Effect) { }
    private void zRichTextBox_DragLeave() { }
    private void zRichTextBox_DragOver(String Data, Int32 KeyState, Int32 X, Int32 Y, Int32 AllowedEffect, Int32 Effect) { }
    private void zRichTextBox_EnabledChanged() { }
    private void zRichTextBox_Enter() { }
    private void zRichTextBox_FontChanged() { }
    private void zRichTextBox_ForeColorChanged() { }
    private void zRichTextBox_GiveFeedback(Int32 Effect, bool UseDefaultCursors) { }
    private void zRichTextBox_GotFocus() { }
    private void zRichTextBox_HandleCreated() { }
    private void zRichTextBox_HandleDestroyed() { }
    private void zRichTextBox_HelpRequested(object MousePos, bool Handled) { }
    private void zRichTextBox_HideSelectionChanged() { }
    private void zRichTextBox_HScroll() { }
    private void zRichTextBox_ImeChange() { }
    private void zRichTextBox_ImeModeChanged() { }
    private void zRichTextBox_Invalidated(object InvalidRect) { }
    private void zRichTextBox_KeyDown(Boolean Alt, Boolean Control, Boolean Handled, Int32 KeyCode, Int32 KeyValue, Int32 KeyData, Int32 Modifiers, Boolean Shift, Boolean SuppressKeyPress) { }
    private void zRichTextBox_KeyPress(string KeyChar, bool Handled) { }
    private void zRichTextBox_KeyUp(Boolean Alt, Boolean Control, Boolean Handled, Int32 KeyCode, Int32 KeyValue, Int32 KeyData, Int32 Modifiers, Boolean Shift, Boolean SuppressKeyPress) { }
    private void zRichTextBox_Layout(string AffectedComponent, string AffectedControl, string AffectedProperty) { }
    private void zRichTextBox_Leave() { }
    private void zRichTextBox_LinkClicked(string LinkText) { }
    private void zRichTextBox_LocationChanged() { }
    private void zRichTextBox_LostFocus() { }
    private void zRichTextBox_MarginChanged() { }
    private void zRichTextBox_ModifiedChanged() { }
    private void zRichTextBox_MouseCaptureChanged() { }
    private void zRichTextBox_MouseClick(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, object Location) { }
    private void zRichTextBox_MouseDoubleClick(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, object Location) { }
    private void zRichTextBox_MouseDown(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, object Location) { }
    private void zRichTextBox_MouseEnter() { }
    private void zRichTextBox_MouseHover() { }
    private void zRichTextBox_MouseLeave() { }
    private void zRichTextBox_MouseMove(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, object Location) { }
    private void zRichTextBox_MouseUp(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, object Location) { }
    private void zRichTextBox_MouseWheel(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, object Location) { }
    private void zRichTextBox_Move() { }
    private void zRichTextBox_MultilineChanged() { }
    private void zRichTextBox_ParentChanged() { }
    private void zRichTextBox_Protected() { }
    private void zRichTextBox_QueryAccessibilityHelp(String HelpNamespace, String HelpString, String HelpKeyword) { }
    private void zRichTextBox_QueryContinueDrag(Int32 KeyState, bool EscapePressed, Int32 Action) { }
    private void zRichTextBox_ReadOnlyChanged() { }
    private void zRichTextBox_RegionChanged() { }
    private void zRichTextBox_RightToLeftChanged() { }
    private void zRichTextBox_SelectionChanged() { }
    private void zRichTextBox_SizeChanged() { }
    private void zRichTextBox_StyleChanged() { }
    private void zRichTextBox_SystemColorsChanged() { }
    private void zRichTextBox_TabIndexChanged() { }
    private void zRichTextBox_TabStopChanged() { }
    private void zRichTextBox_TextChanged() { }
    private void zRichTextBox_Validated() { }
    /// <summary>
    /// Receives the cancel flag by value, so it has no way to cancel validation.
    /// </summary>
    private void zRichTextBox_Validating(bool Cancel) { }
    private void zRichTextBox_VisibleChanged() { }
    private void zRichTextBox_VScroll() { }

    /// <summary>
    /// Every Obj_ forwarder follows one pattern: it is bound to an obj event, checks that the
    /// exposed event has a subscriber, and raises it with the EventArgs unpacked into the
    /// delegate's parameters.
    /// </summary>
    private void Obj_AcceptsTabChanged(Object sender, EventArgs e)
    {
      if (AcceptsTabChanged != null)
        this.AcceptsTabChanged();
    }
    private void Obj_BackColorChanged(Object sender, EventArgs e)
    {
      if (BackColorChanged != null)
        this.BackColorChanged();
    }
    private void Obj_BackgroundImageChanged(Object sender, EventArgs e)
    {
      if (BackgroundImageChanged != null)
        this.BackgroundImageChanged();
    }
    private void Obj_BackgroundImageLayoutChanged(Object sender, EventArgs e)
    {
      if (BackgroundImageLayoutChanged != null)
        this.BackgroundImageLayoutChanged();
    }
    private void Obj_BindingContextChanged(Object sender, EventArgs e)
    {
      if (BindingContextChanged != null)
        this.BindingContextChanged();
    }
    private void Obj_BorderStyleChanged(Object sender, EventArgs e)
    {
      if (BorderStyleChanged != null)
        this.BorderStyleChanged();
    }
    private void Obj_CausesValidationChanged(Object sender, EventArgs e)
    {
      if (CausesValidationChanged != null)
        this.CausesValidationChanged();
    }
    /// <summary>
    /// UICues is a flags enum, so Changed can combine several cue bits in one int.
    /// </summary>
    private void Obj_ChangeUICues(Object sender, UICuesEventArgs e)
    {
      if (ChangeUICues != null)
        this.ChangeUICues(e.ShowFocus, e.ShowKeyboard, e.ChangeFocus, e.ChangeKeyboard, (Int32)e.Changed);
    }
    private void Obj_Click(Object sender, EventArgs e)
    {
      if (Click != null)
        this.Click();
    }
    private void Obj_ClientSizeChanged(Object sender, EventArgs e)
    {
      if (ClientSizeChanged != null)
        this.ClientSizeChanged();
    }
    /// <summary>
    /// The new content rectangle leaves as whatever Converters.RectangleToIntArray produces.
    /// </summary>
    private void Obj_ContentsResized(Object sender, ContentsResizedEventArgs e)
    {
      if (ContentsResized != null)
        this.ContentsResized(Converters.RectangleToIntArray(e.NewRectangle));
    }
    private void Obj_ContextMenuChanged(Object sender, EventArgs e)
    {
      if (ContextMenuChanged != null)
        this.ContextMenuChanged();
    }
    private void Obj_ContextMenuStripChanged(Object sender, EventArgs e)
    {
      if (ContextMenuStripChanged != null)
        this.ContextMenuStripChanged();
    }
    /// <summary>
    /// Only e.Control.ToString() is sent, so subscribers see a text description of the child rather
    /// than the control itself.
    /// </summary>
    private void Obj_ControlAdded(Object sender, ControlEventArgs e)
    {
      if (ControlAdded != null)
        this.ControlAdded(e.Control.ToString());
    }
    private void Obj_ControlRemoved(Object sender, ControlEventArgs e)
    {
      if (ControlRemoved != null)
        this.ControlRemoved(e.Control.ToString());
    }
    private void Obj_CursorChanged(Object sender, EventArgs e)
    {
      if (CursorChanged != null)
        this.CursorChanged();
    }
    private void Obj_Disposed(Object sender, EventArgs e)
    {
      if (Disposed != null)
        this.Disposed();
    }
    private void Obj_DockChanged(Object sender, EventArgs e)
    {
      if (DockChanged != null)
        this.DockChanged();
    }
    private void Obj_DoubleClick(Object sender, EventArgs e)
    {
      if (DoubleClick != null)
        this.DoubleClick();
    }
    /// <summary>
    /// The drag data object is reduced to its ToString() result; KeyState and the coordinates pass
    /// through as ints, and the effect enums are cast to int.
    /// </summary>
    private void Obj_DragDrop(Object sender, DragEventArgs e)
    {
      if (DragDrop != null)
        this.DragDrop(e.Data.ToString(), e.KeyState, e.X, e.Y, (Int32)e.AllowedEffect, (Int32)e.Effect);
    }
    private void Obj_DragEnter(Object sender, DragEventArgs e)
    {
      if (DragEnter != null)
        this.DragEnter(e.Data.ToString(), e.KeyState, e.X, e.Y, (Int32)e.AllowedEffect, (Int32)e.Effect);
    }
    private void Obj_DragLeave(Object sender, EventArgs e)
    {
      if (DragLeave != null)
        this.DragLeave();
    }
    private void Obj_DragOver(Object sender, DragEventArgs e)
    {
      if (DragOver != null)
        this.DragOver(e.Data.ToString(), e.KeyState, e.X, e.Y, (Int32)e.AllowedEffect, (Int32)e.Effect);
    }
    private void Obj_EnabledChanged(Object sender, EventArgs e)
    {
      if (EnabledChanged != null)
        this.EnabledChanged();
    }
    private void Obj_Enter(Object sender, EventArgs e)
    {
      if (Enter != null)
        this.Enter();
    }
    private void Obj_FontChanged(Object sender, EventArgs e)
    {
      if (FontChanged != null)
        this.FontChanged();
    }
    private void Obj_ForeColorChanged(Object sender, EventArgs e)
    {
      if (ForeColorChanged != null)
        this.ForeColorChanged();
    }
    /// <summary>
    /// Only the current effect and the default-cursor flag go out; a subscriber cannot change
    /// UseDefaultCursors on the original args.
    /// </summary>
    private void Obj_GiveFeedback(Object sender, GiveFeedbackEventArgs e)
    {
      if (GiveFeedback != null)
        this.GiveFeedback((Int32)e.Effect, e.UseDefaultCursors);
    }
    private void Obj_GotFocus(Object sender, EventArgs e)
    {
      if (GotFocus != null)
        this.GotFocus();
    }
    private void Obj_HandleCreated(Object sender, EventArgs e)
    {
      if (HandleCreated != null)
        this.HandleCreated();
    }
    private void Obj_HandleDestroyed(Object sender, EventArgs e)
    {
      if (HandleDestroyed != null)
        this.HandleDestroyed();
    }
    /// <summary>
    /// The mouse position is converted with Converters.PointToIntArray; Handled goes out by value.
    /// </summary>
    private void Obj_HelpRequested(Object sender, HelpEventArgs hlpevent)
    {
      if (HelpRequested != null)
        this.HelpRequested(Converters.PointToIntArray(hlpevent.MousePos), hlpevent.Handled);
    }
    private void Obj_HideSelectionChanged(Object sender, EventArgs e)
    {
      if (HideSelectionChanged != null)
        this.HideSelectionChanged();
    }
    private void Obj_HScroll(Object sender, EventArgs e)
    {
      if (HScroll != null)
        this.HScroll();
    }
    private void Obj_ImeChange(Object sender, EventArgs e)
    {
      if (ImeChange != null)
        this.ImeChange();
    }
    private void Obj_ImeModeChanged(Object sender, EventArgs e)
    {
      if (ImeModeChanged != null)
        this.ImeModeChanged();
    }
    /// <summary>
    /// The invalid rectangle is obj's area needing repaint, converted with
    /// Converters.RectangleToIntArray.
    /// </summary>
    private void Obj_Invalidated(Object sender, InvalidateEventArgs e)
    {
      if (Invalidated != null)
        this.Invalidated(Converters.RectangleToIntArray(e.InvalidRect));
    }
    /// <summary>
    /// KeyCode, KeyData and Modifiers are Keys values cast to int; Handled and SuppressKeyPress go
    /// out by value, so subscribers cannot suppress the key through them.
    /// </summary>
    private void Obj_KeyDown(Object sender, KeyEventArgs e)
    {
      if (KeyDown != null)
        this.KeyDown(e.Alt, e.Control, e.Handled, (Int32)e.KeyCode, (Int32)e.KeyValue, (Int32)e.KeyData, (Int32)e.Modifiers, e.Shift, e.SuppressKeyPress);
    }
    /// <summary>
    /// KeyChar becomes a string through Converters.CharToString; Handled is passed by value only.
    /// </summary>
    private void Obj_KeyPress(Object sender, KeyPressEventArgs e)
    {
      if (KeyPress != null)
        this.KeyPress(Converters.CharToString(e.KeyChar), e.Handled);
    }
    private void Obj_KeyUp(Object sender, KeyEventArgs e)
    {
      if (KeyUp != null)
        this.KeyUp(e.Alt, e.Control, e.Handled, (Int32)e.KeyCode, (Int32)e.KeyValue, (Int32)e.KeyData, (Int32)e.Modifiers, e.Shift, e.SuppressKeyPress);
    }
    /// <summary>
    /// AffectedComponent and AffectedControl can be null, so the null-conditional calls pass null
    /// instead of throwing; AffectedProperty is already a string.
    /// </summary>
    private void Obj_Layout(Object sender, LayoutEventArgs e)
    {
      if (Layout != null)
        this.Layout(e.AffectedComponent?.ToString(), e.AffectedControl?.ToString(), e.AffectedProperty);
    }
    private void Obj_Leave(Object sender, EventArgs e)
    {
      if (Leave != null)
        this.Leave();
    }
    /// <summary>
    /// LinkText is the URL text obj detected and the user clicked, which requires zDetectUrls to be
    /// on.
    /// </summary>
    private void Obj_LinkClicked(Object sender, LinkClickedEventArgs e)
    {
      if (LinkClicked != null)
        this.LinkClicked(e.LinkText);
    }
    private void Obj_LocationChanged(Object sender, EventArgs e)
    {
      if (LocationChanged != null)
        this.LocationChanged();
    }
    private void Obj_LostFocus(Object sender, EventArgs e)
    {
      if (LostFocus != null)
        this.LostFocus();
    }
    private void Obj_MarginChanged(Object sender, EventArgs e)
    {
      if (MarginChanged != null)
        this.MarginChanged();
    }
    private void Obj_ModifiedChanged(Object sender, EventArgs e)
    {
      if (ModifiedChanged != null)
        this.ModifiedChanged();
    }
    private void Obj_MouseCaptureChanged(Object sender, EventArgs e)
    {
      if (MouseCaptureChanged != null)
        this.MouseCaptureChanged();
    }
    /// <summary>
    /// All mouse forwarders send the MouseButtons value as an int, the click count, obj-relative X
    /// and Y, the wheel Delta, and the location converted by Converters.PointToIntArray.
    /// </summary>
    private void Obj_MouseClick(Object sender, MouseEventArgs e)
    {
      if (MouseClick != null)
        this.MouseClick((Int32)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
    }
    private void Obj_MouseDoubleClick(Object sender, MouseEventArgs e)
    {
      if (MouseDoubleClick != null)
        this.MouseDoubleClick((Int32)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
    }
    private void Obj_MouseDown(Object sender, MouseEventArgs e)
    {
      if (MouseDown != null)
        this.MouseDown((Int32)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
    }
    private void Obj_MouseEnter(Object sender, EventArgs e)
    {
      if (MouseEnter != null)
        this.MouseEnter();
    }
    private void Obj_MouseHover(Object sender, EventArgs e)
    {
      if (MouseHover != null)
        this.MouseHover();
    }
    private void Obj_MouseLeave(Object sender, EventArgs e)
    {
      if (MouseLeave != null)
        this.MouseLeave();
    }
    private void Obj_MouseMove(Object sender, MouseEventArgs e)
    {
      if (MouseMove != null)
        this.MouseMove((Int32)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
    }
    private void Obj_MouseUp(Object sender, MouseEventArgs e)
    {
      if (MouseUp != null)
        this.MouseUp((Int32)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
    }
    private void Obj_MouseWheel(Object sender, MouseEventArgs e)
    {
      if (MouseWheel != null)
        this.MouseWheel((Int32)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
    }
    private void Obj_Move(Object sender, EventArgs e)
    {
      if (Move != null)
        this.Move();
    }
    private void Obj_MultilineChanged(Object sender, EventArgs e)
    {
      if (MultilineChanged != null)
        this.MultilineChanged();
    }
    private void Obj_ParentChanged(Object sender, EventArgs e)
    {
      if (ParentChanged != null)
        this.ParentChanged();
    }
    private void Obj_Protected(Object sender, EventArgs e)
    {
      if (Protected != null)
        this.Protected();
    }
    /// <summary>
    /// The three help strings pass through as they are.
    /// </summary>
    private void Obj_QueryAccessibilityHelp(Object sender, QueryAccessibilityHelpEventArgs e)
    {
      if (QueryAccessibilityHelp != null)
        this.QueryAccessibilityHelp(e.HelpNamespace, e.HelpString, e.HelpKeyword);
    }
    /// <summary>
    /// The drag action is cast to int; EscapePressed and KeyState are copied by value.
    /// </summary>
    private void Obj_QueryContinueDrag(Object sender, QueryContinueDragEventArgs e)
    {
      if (QueryContinueDrag != null)
        this.QueryContinueDrag(e.KeyState, e.EscapePressed, (Int32)e.Action);
    }
    private void Obj_ReadOnlyChanged(Object sender, EventArgs e)
    {
      if (ReadOnlyChanged != null)
        this.ReadOnlyChanged();
    }
    private void Obj_RegionChanged(Object sender, EventArgs e)
    {
      if (RegionChanged != null)
        this.RegionChanged();
    }
    private void Obj_RightToLeftChanged(Object sender, EventArgs e)
    {
      if (RightToLeftChanged != null)
        this.RightToLeftChanged();
    }
    private void Obj_SelectionChanged(Object sender, EventArgs e)
    {
      if (SelectionChanged != null)
        this.SelectionChanged();
    }
    private void Obj_SizeChanged(Object sender, EventArgs e)
    {
      if (SizeChanged != null)
        this.SizeChanged();
    }
    private void Obj_StyleChanged(Object sender, EventArgs e)
    {
      if (StyleChanged != null)
        this.StyleChanged();
    }
    private void Obj_SystemColorsChanged(Object sender, EventArgs e)
    {
      if (SystemColorsChanged != null)
        this.SystemColorsChanged();
    }
    private void Obj_TabIndexChanged(Object sender, EventArgs e)
    {
      if (TabIndexChanged != null)
        this.TabIndexChanged();
    }
    private void Obj_TabStopChanged(Object sender, EventArgs e)
    {
      if (TabStopChanged != null)
        this.TabStopChanged();
    }
    private void Obj_TextChanged(Object sender, EventArgs e)
    {
      if (TextChanged != null)
        this.TextChanged();
    }
    private void Obj_Validated(Object sender, EventArgs e)
    {
      if (Validated != null)
        this.Validated();
    }
    /// <summary>
    /// e.Cancel goes out by value, so subscribers of the exposed Validating event cannot cancel
    /// obj's validation.
    /// </summary>
    private void Obj_Validating(Object sender, CancelEventArgs e)
    {
      if (Validating != null)
        this.Validating(e.Cancel);
    }
    private void Obj_VisibleChanged(Object sender, EventArgs e)
    {
      if (VisibleChanged != null)
        this.VisibleChanged();
    }
    private void Obj_VScroll(Object sender, EventArgs e)
    {
      if (VScroll != null)
        this.VScroll();
    }

    /// <summary>
    /// Resize is declared apart from the other events and wired in zRichTextBoxConstructor rather
    /// than in the constructor's main list.
    /// </summary>
    public event ResizeEvent Resize;
    
    /// <summary>
    /// The border change is wrapped in a try with an empty catch, so any exception it throws is
    /// swallowed and the wiring below still runs.
    /// </summary>
    public void zRichTextBoxConstructor()
    {
        try
        {
            this.obj.BorderStyle = BorderStyle.None;
        }
        catch { }
        
        // obj.Resize reaches the exposed Resize through Obj_Resize; the empty zRichTextBox_Resize
        // stub keeps the event non-null as for the others.
        this.obj.Resize += Obj_Resize;
        this.Resize += new ResizeEvent(this.zRichTextBox_Resize);
        this.obj.PreviewKeyDown += Obj_PreviewKeyDown;

    }
    
    /// <summary>
    /// The getter returns obj's top, left, height and width in that order. The setter accepts two
    /// elements, top and left, or four, adding height and width; any other length changes nothing.
    /// Example: 10 20 100 300 moves obj to (20, 10) and sizes it 300 by 100.
    /// </summary>
    public Object zWhere
    {
      get
      {
        return new int[] { (int)this.obj.Top, (int)this.obj.Left, (int)this.obj.Height, (int)this.obj.Width };
      }
      set
      {
        int[] new_where = Converters.ObjectToIntArray(value);
        // Point and Size take x before y and width before height, so the indexes are swapped from
        // the array order.
        if (new_where.Length == 2)
          this.obj.Location = new Point(new_where[1], new_where[0]);
        else if (new_where.Length == 4)
        {
          this.obj.Location = new Point(new_where[1], new_where[0]);
          this.obj.Size = new Size(new_where[3], new_where[2]);
        }
      }
    }

    /// <summary>
    /// Collects the property, method and event descriptions that zGenerate returns for the
    /// RichTextBox member named element and joins them, in that order, into one string array.
    /// </summary>
    [Display(Name = "zDoc", Description = "\r\nSyntax:  documentation←'obj'⎕wi'*zDoc'element\r\nRetrieve the documentation for the specified element\r\nelement:  a case sensitive property, method or event name (without the z prefix)\r\ndocumentation:  an nested vector of strings containing the element documentation\r\n")]
    public string[] zDoc(string element)
    {
      zGenerate myDoc = new zGenerate();
      List<string> myProps = new List<string>();
      // The same element name is looked up in all three categories, so a name used as both a
      // property and a method contributes text from each.
      myProps.AddRange(myDoc.GetPropertyDescription("System.Windows.Forms.RichTextBox", element));
      myProps.AddRange(myDoc.GetMethodDescription("System.Windows.Forms.RichTextBox", element));
      myProps.AddRange(myDoc.GetEventDescription("System.Windows.Forms.RichTextBox", element));
      return myProps.ToArray();
    }

    /// <summary>
    /// Clears by selecting all text and setting its selection background to obj's BackColor, then
    /// restoring the caller's selection from the saved start and length.
    /// </summary>
    [Display(Name = "zHighlightClear", Description = "\r\nSyntax:  'obj'⎕wi'*zHighlightClear'\r\nClears all text highlighting\r\nSee Also:\r\n    HighlightText\r\n")]
    public void zHighlightClear()
    {
      // The selection is saved first because SelectAll replaces it.
      int originalSelectStart = obj.SelectionStart;
      int originalSelectLength = obj.SelectionLength;

      obj.SuspendLayout();
      obj.SelectAll();
      obj.SelectionBackColor = obj.BackColor;
      obj.SelectionStart = originalSelectStart;
      obj.SelectionLength = originalSelectLength;
      obj.ResumeLayout();
    }

    /// <summary>
    /// Colours the background of every non-overlapping, case-sensitive occurrence of str, then
    /// restores the caller's selection.
    /// </summary>
    [Display(Name = "zHighlightText", Description = "\r\nSyntax:  'obj'⎕wi'*zHighlightText'searchString color\r\nHighlights all occurences of the specified searchString with the specified background color\r\nsearchString:  the string to be highlighted in the zRichTextBox text\r\ncolor: a 3-element RGB color\r\nExample:\r\n    'zform.zrtb'⎕wi'*zHighlightText' 'the'(255 255 0)\r\nSee also:\r\n    zHighlightClear\r\n")]
    public void zHighlightText(string str, object color)
    {
      // A null or empty search string returns before anything else, so neither the colour
      // conversion nor the selection is touched.
      if (string.IsNullOrEmpty(str))
        return;

      // The colour is converted once, before the loop, through Converters.ObjectToColor.
      Color new_color = Converters.ObjectToColor(color);

      int originalSelectStart = obj.SelectionStart;
      int originalSelectLength = obj.SelectionLength;

      // The text is read once into source, and the loop searches that copy while selecting ranges
      // in obj.
      string source = obj.Text;
      int index;
      int startIndex = 0;
      obj.SuspendLayout();
      // IndexOf(string, int) compares with the current culture. Example: text banana with str ana
      // finds index 1, selects 1 to 3, then resumes at 4 and finds nothing, so the overlapping
      // match at 3 stays uncoloured.
      while ((index = source.IndexOf(str, startIndex)) != -1)
      {
        obj.Select(index, str.Length);
        obj.SelectionBackColor = new_color;
        // Resuming after the whole match, not at index plus one, is what makes matches
        // non-overlapping and ensures the loop always moves forward.
        startIndex = index + str.Length;
      }

      // Start is restored before length, matching the order zHighlightClear uses.
      obj.SelectionStart = originalSelectStart;
      obj.SelectionLength = originalSelectLength;
      obj.ResumeLayout();
    }

    private void zRichTextBox_Resize() { }   // dummyEvent

    /// <summary>
    /// Extra property names merged into MainProps; none are listed.
    /// </summary>
    string[] CustomProps()
    {
      return new string[] { };
    }
    /// <summary>
    /// Extra method names, without the z prefix, merged into MainProps' method list for the members
    /// this class adds beyond RichTextBox.
    /// </summary>
    string[] CustomMethods()
    {
      return new string[] { "Doc", "HighlightClear", "HighlightText" };
    }
    /// <summary>
    /// Only a bare Return matches; Shift+Return, Ctrl+Return and any other modified Return pass
    /// through untouched.
    /// </summary>
    private void Obj_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)  // (Enter) to make this work, select box and set TabStop property to false (tabStrop is faulty)
    {
      if (e.KeyCode == Keys.Return && e.Modifiers == Keys.None)
      {
        // The four sends give obj's window a Control press, a Return press and release, then the
        // Control release, nested like a typed Ctrl+Return; SendMessage returns only after obj has
        // processed each message. Nothing here cancels the original Return keystroke.
        SendMessage(obj.Handle, WM_KEYDOWN, VK_CONTROL, 0); // (Control)
        SendMessage(obj.Handle, WM_KEYDOWN, VK_RETURN, 0);  // (Enter)
        SendMessage(obj.Handle, WM_KEYUP, VK_RETURN, 0);    // (Enter)
        SendMessage(obj.Handle, WM_KEYUP, VK_CONTROL, 0);   // (Control)
      }
    }

    /// <summary>
    /// Raises the exposed Resize when obj changes size, which with the default anchors happens
    /// whenever panel3 and the wrapper resize.
    /// </summary>
    private void Obj_Resize(object sender, EventArgs e)
    {
      if (Resize != null)
        this.Resize();
    }

    /// <summary>
    /// Declared with int wParam and lParam; the calls above pass only the small key codes and zero.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "SendMessage")]
    public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // components is released only when disposing from code, not from a finalizer.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      // base.Dispose disposes the child controls, which disposes panel3 and obj and so raises
      // obj.Disposed through Obj_Disposed.
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.obj = new System.Windows.Forms.RichTextBox();
      this.panel3 = new System.Windows.Forms.Panel();
      this.panel3.SuspendLayout();
      this.SuspendLayout();
      // 
      // obj
      // 
      this.obj.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                                              | System.Windows.Forms.AnchorStyles.Left)
                                                              | System.Windows.Forms.AnchorStyles.Right)));
      this.obj.Location = new System.Drawing.Point(1, 0);
      this.obj.Name = "obj";
      this.obj.Size = new System.Drawing.Size(632, 362);
      this.obj.TabIndex = 0;
      // 
      // panel3
      // 
      this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel3.Controls.Add(this.obj);
      this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel3.Location = new System.Drawing.Point(0, 0);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(634, 362);
      this.panel3.TabIndex = 1;
      // 
      // zRichTextBox
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.panel3);
      this.Name = "zRichTextBox";
      this.Size = new System.Drawing.Size(634, 362);
      this.panel3.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion

    /// <summary>
    /// Event signatures exposed to COM clients; the Obj_ forwarders flatten each EventArgs into
    /// ints, bools, strings and objects, and since every parameter is passed by value, a subscriber
    /// that changes Handled or Cancel cannot write back to the original args.
    /// </summary>
    public delegate void AcceptsTabChangedEvent();
    public delegate void BackColorChangedEvent();
    public delegate void BackgroundImageChangedEvent();
    public delegate void BackgroundImageLayoutChangedEvent();
    public delegate void BindingContextChangedEvent();
    public delegate void BorderStyleChangedEvent();
    public delegate void CausesValidationChangedEvent();
    /// <summary>
    /// Changed carries the UICues flag bits as an int.
    /// </summary>
    public delegate void ChangeUICuesEvent(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed);
    public delegate void ClickEvent();
    public delegate void ClientSizeChangedEvent();
    public delegate void ContentsResizedEvent(object NewRectangle);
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
    public delegate void HScrollEvent();
    public delegate void HandleCreatedEvent();
    public delegate void HandleDestroyedEvent();
    public delegate void HelpRequestedEvent(object MousePos, bool Handled);
    public delegate void HideSelectionChangedEvent();
    public delegate void ImeChangeEvent();
    public delegate void ImeModeChangedEvent();
    public delegate void InvalidatedEvent(object InvalidRect);
    /// <summary>
    /// KeyCode, KeyData and Modifiers are Keys values cast to int; KeyValue is the raw key value.
    /// </summary>
    public delegate void KeyDownEvent(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);
    public delegate void KeyPressEvent(string KeyChar, bool Handled);
    public delegate void KeyUpEvent(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);
    public delegate void LayoutEvent(string AffectedComponent, string AffectedControl, string AffectedProperty);
    public delegate void LeaveEvent();
    public delegate void LinkClickedEvent(string LinkText);
    public delegate void LocationChangedEvent();
    public delegate void LostFocusEvent();
    public delegate void MarginChangedEvent();
    public delegate void ModifiedChangedEvent();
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
    public delegate void MultilineChangedEvent();
    public delegate void ParentChangedEvent();
    public delegate void ProtectedEvent();
    public delegate void QueryAccessibilityHelpEvent(string HelpNamespace, string HelpString, string HelpKeyword);
    public delegate void QueryContinueDragEvent(int KeyState, bool EscapePressed, int Action);
    public delegate void ReadOnlyChangedEvent();
    public delegate void RegionChangedEvent();
    /// <summary>
    /// Used only by the Resize event declared near zRichTextBoxConstructor.
    /// </summary>
    public delegate void ResizeEvent();
    public delegate void RightToLeftChangedEvent();
    public delegate void SelectionChangedEvent();
    public delegate void SizeChangedEvent();
    public delegate void StyleChangedEvent();
    public delegate void SystemColorsChangedEvent();
    public delegate void TabIndexChangedEvent();
    public delegate void TabStopChangedEvent();
    public delegate void TextChangedEvent();
    public delegate void VScrollEvent();
    public delegate void ValidatedEvent();
    /// <summary>
    /// Cancel is an input only; see Obj_Validating.
    /// </summary>
    public delegate void ValidatingEvent(bool Cancel);
    public delegate void VisibleChangedEvent();
	}
}
