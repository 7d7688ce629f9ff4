#pragma warning disable 0067, 1591

namespace WELROFEN.zObjects {
    using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

	/// <summary>
	/// The GUID here is the same string as ClassId, and both must stay equal so that both name the
	/// same class. ClassInterfaceType.None generates no class interface, so COM clients reach
	/// members through IzSplitContainer, and ComSourceInterfaces makes IzSplitContainerEvents the
	/// outgoing event set.
	/// </summary>
	[System.Runtime.InteropServices.Guid("A7996F3D-5681-49BE-BD60-BFAE1CE1DA4E")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComSourceInterfaces(typeof(IzSplitContainerEvents))]
	public class zSplitContainer : UserControl, IzSplitContainer {
		// Clsid of this control: used to create the control programmatically
		public const string ClassId = "A7996F3D-5681-49BE-BD60-BFAE1CE1DA4E";

		// Clsid of default interface: used by aximp.exe to generate the right ActiveX wrapper
		public const string InterfaceId = "B9C4915D-757F-4BA0-AFED-C35B6E7C26B5";

		// Clsid of eventset interface
		public const string EventsId = "459ECF08-C8B8-47BA-83D7-9968A15B491C";

		/// <summary>
		/// Win32 message numbers that WndProc examines: destruction of the window and gain of
		/// focus.
		/// </summary>
		private const int WM_DESTROY = 0x0002;
		private const int WM_SETFOCUS = 0x0007;
		/// <summary>
		/// WM_PARENTNOTIFY reaches this window when something happens to a child window; WndProc
		/// compares its WParam with the two button-down codes below to spot a mouse press inside a
		/// child.
		/// </summary>
		private const int WM_PARENTNOTIFY = 0x0210;
		private const int WM_LBUTTONDOWN = 0x0201;
		private const int WM_RBUTTONDOWN = 0x0204;

		// Event delegates
		public delegate void AutoSizeChangedEvent();
		/// <summary>
		/// Every event delegate takes only ints, bools, strings or objects, so a COM client never
		/// receives Windows Forms types; the Obj_ handlers below do the conversion. Arguments such
		/// as Handled, Cancel and SuppressKeyPress are passed by value, so what a handler does to
		/// them does not reach obj's event args.
		/// </summary>
		public delegate void AutoValidateChangedEvent();
		public delegate void BackColorChangedEvent();
		public delegate void BackgroundImageChangedEvent();
		public delegate void BackgroundImageLayoutChangedEvent();
		public delegate void BindingContextChangedEvent();
		public delegate void CausesValidationChangedEvent();
		/// <summary>
		/// Changed carries the UICues flags value as an int.
		/// </summary>
		public delegate void ChangeUICuesEvent(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed);
		public delegate void ClickEvent();
		public delegate void ClientSizeChangedEvent();
		public delegate void ContextMenuChangedEvent();
		public delegate void ContextMenuStripChangedEvent();
		/// <summary>
		/// The control arrives as its ToString() text, not as a reference.
		/// </summary>
		public delegate void ControlAddedEvent(string Control);
		public delegate void ControlRemovedEvent(string Control);
		public delegate void CursorChangedEvent();
		public delegate void DisposedEvent();
		public delegate void DockChangedEvent();
		public delegate void DoubleClickEvent();
		/// <summary>
		/// Data is only the ToString() text of the drag data object; KeyState and both effects are
		/// the raw int values of the drag arguments.
		/// </summary>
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
		public delegate void ImeModeChangedEvent();
		public delegate void InvalidatedEvent(object InvalidRect);
		/// <summary>
		/// KeyCode, KeyData and Modifiers are Keys values cast to int; KeyValue is already an int.
		/// </summary>
		public delegate void KeyDownEvent(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);
		public delegate void KeyPressEvent(string KeyChar, bool Handled);
		public delegate void KeyUpEvent(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);
		/// <summary>
		/// Each of the three strings may be null when the layout event names no component, control
		/// or property.
		/// </summary>
		public delegate void LayoutEvent(string AffectedComponent, string AffectedControl, string AffectedProperty);
		public delegate void LeaveEvent();
		public delegate void LocationChangedEvent();
		public delegate void LostFocusEvent();
		public delegate void MarginChangedEvent();
		public delegate void MouseCaptureChangedEvent();
		/// <summary>
		/// Button is the MouseButtons flag value as an int, and Location repeats X and Y as a
		/// converted point.
		/// </summary>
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
		/// <summary>
		/// Graphics is only the ToString() text of the paint Graphics, so a handler cannot draw
		/// through it.
		/// </summary>
		public delegate void PaintEvent(object ClipRectangle, string Graphics);
		public delegate void ParentChangedEvent();
		public delegate void QueryAccessibilityHelpEvent(string HelpNamespace, string HelpString, string HelpKeyword);
		public delegate void QueryContinueDragEvent(int KeyState, bool EscapePressed, int Action);
		public delegate void RegionChangedEvent();
		public delegate void ResizeEvent();
		public delegate void RightToLeftChangedEvent();
		public delegate void ScrollEvent(int ScrollOrientation, int Type, int NewValue, int OldValue);
		public delegate void SizeChangedEvent();
		public delegate void SplitterMovedEvent(int X, int Y, int SplitX, int SplitY);
		/// <summary>
		/// Cancel is passed in by value, so a handler cannot stop the move through this argument.
		/// </summary>
		public delegate void SplitterMovingEvent(int MouseCursorX, int MouseCursorY, int SplitX, int SplitY, bool Cancel);
		public delegate void StyleChangedEvent();
		public delegate void SystemColorsChangedEvent();
		public delegate void TabIndexChangedEvent();
		public delegate void TabStopChangedEvent();
		public delegate void TextChangedEvent();
		public delegate void ValidatedEvent();
		public delegate void ValidatingEvent(bool Cancel);
		public delegate void VisibleChangedEvent();

		// Events


		public event AutoSizeChangedEvent AutoSizeChanged;
		/// <summary>
		/// Each event here hides the same-named member inherited from Control or Component, so code
		/// using this class subscribes to these, while the On... methods and code holding a Control
		/// reference reach the inherited ones. The constructor gives each one an empty private
		/// handler, so none is null after construction.
		/// </summary>
		public event AutoValidateChangedEvent AutoValidateChanged;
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
		/// <summary>
		/// Raised only for controls added to obj's own collection; controls put into obj's panels
		/// by zAddControl change the panels' collections and do not raise it.
		/// </summary>
		public event ControlAddedEvent ControlAdded;
		public event ControlRemovedEvent ControlRemoved;
		public event CursorChangedEvent CursorChanged;
		/// <summary>
		/// Raised when obj is disposed; disposal of this control itself goes to the inherited
		/// Disposed instead.
		/// </summary>
		public event DisposedEvent Disposed;
		public event DockChangedEvent DockChanged;
		public event DoubleClickEvent DoubleClick;
		public event DragDropEvent DragDrop;
		public event DragEnterEvent DragEnter;
		public event DragLeaveEvent DragLeave;
		public event DragOverEvent DragOver;
		public event EnabledChangedEvent EnabledChanged;
		/// <summary>
		/// Raised from obj's Enter only; the OnEnter calls in WndProc run the inherited Enter, not
		/// this one.
		/// </summary>
		public event EnterEvent Enter;
		public event FontChangedEvent FontChanged;
		public event ForeColorChangedEvent ForeColorChanged;
		public event GiveFeedbackEvent GiveFeedback;
		public event GotFocusEvent GotFocus;
		public event HandleCreatedEvent HandleCreated;
		public event HandleDestroyedEvent HandleDestroyed;
		public event HelpRequestedEvent HelpRequested;
		public event ImeModeChangedEvent ImeModeChanged;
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
		public event ScrollEvent Scroll;
		public event SizeChangedEvent SizeChanged;
		/// <summary>
		/// Both splitter events are forwarded from obj, and MainProps lists them as the events
		/// specific to this wrapper.
		/// </summary>
		public event SplitterMovedEvent SplitterMoved;
		public event SplitterMovingEvent SplitterMoving;
		public event StyleChangedEvent StyleChanged;
		public event SystemColorsChangedEvent SystemColorsChanged;
		public event TabIndexChangedEvent TabIndexChanged;
		public event TabStopChangedEvent TabStopChanged;
		public event TextChangedEvent TextChanged;
		public event ValidatedEvent Validated;
		public event ValidatingEvent Validating;
		public event VisibleChangedEvent VisibleChanged;
		/// <summary>
		/// The wrapped SplitContainer; nearly every z member reads or writes it, so
		/// InitializeComponent must have created it before any of them runs.
		/// </summary>
		private System.Windows.Forms.SplitContainer obj;
		/// <summary>
		/// Bordered panel that fills this control and holds obj; zBorderStyle is the only z
		/// property that targets it.
		/// </summary>
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Designer container; InitializeComponent never assigns it, so it stays null and Dispose
		/// skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		// COM registration of the control
		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Runtime.InteropServices.ComRegisterFunction]
		private static void Register(Type t) {
			// Runs when the assembly is registered for COM; the registry work is left to
			// ComRegistration.RegisterControl with this type.
			ComRegistration.RegisterControl(t);
		}

		/// <summary>
		/// Counterpart of Register, run on COM unregistration and likewise hidden from editor
		/// completion.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Runtime.InteropServices.ComUnregisterFunction]
		private static void Unregister(Type t) {
			ComRegistration.UnregisterControl(t);
		}

		// Raise Leave and validation events when focus leaves a child control
		internal void ValidationHandler(object sender, EventArgs e) {
			// Runs for events of child controls that WireUpHandlers was given this handler for.
			// While focus is still somewhere inside this control, moving between children is not a
			// leave, so nothing is raised.
			if (this.ContainsFocus)
				return;
			// OnLeave raises the inherited Leave, not the Leave event declared in this class.
			this.OnLeave(e);
			// Tests this control's own CausesValidation, not obj's, which is what
			// zCausesValidation sets; when it is false neither Validating nor Validated is raised.
			if (this.CausesValidation) {
				// A fresh args object starts with Cancel false, so only a Validating handler can
				// turn it on.
				CancelEventArgs args = new CancelEventArgs();
				this.OnValidating(args);
				// On cancel, focus is pushed back to the active child and Validated is skipped; if
				// no child is active, Validated is raised even though validation was cancelled.
				if (args.Cancel && this.ActiveControl != null)
					this.ActiveControl.Focus();
				else
					this.OnValidated(e);
			}
		}

		/// <summary>
		/// Looks at three messages and then hands every message unchanged to the base WndProc; the
		/// LinkDemand means callers linking to this override must hold unmanaged-code permission.
		/// </summary>
		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
		protected override void WndProc(ref Message m) {
			// Gaining focus raises Enter through the inherited OnEnter.
			if (m.Msg == WM_SETFOCUS) {
				this.OnEnter(EventArgs.Empty);
			} else if (m.Msg == WM_PARENTNOTIFY && (m.WParam.ToInt32() == WM_LBUTTONDOWN || m.WParam.ToInt32() == WM_RBUTTONDOWN)) {
				// A mouse press in a child counts as entering only when focus is not already
				// inside, so clicking from one child to another does not raise Enter again.
				if (!this.ContainsFocus)
					this.OnEnter(EventArgs.Empty);
			} else if (m.Msg == WM_DESTROY && !this.IsDisposed && !this.Disposing) {
				// If the window is destroyed before the control is disposed, the control is
				// disposed now; the IsDisposed and Disposing checks keep this from re-entering a
				// dispose already under way. base.Dispose() ends in the Dispose(bool) override
				// below.
				base.Dispose();
			}
			// Runs for every message, including the three handled above, so default processing is
			// never skipped.
			base.WndProc(ref m);
		}

		/// <summary>
		/// Hooked to the inherited ControlAdded, so it sees controls added directly to this
		/// control, such as panel1, but not those placed into obj's panels. Each gets
		/// ValidationHandler through ActiveXControlHelpers.WireUpHandlers.
		/// </summary>
		private void zSplitContainer_ControlAdded(object sender, ControlEventArgs e) {
			ActiveXControlHelpers.WireUpHandlers(e.Control, new EventHandler(this.ValidationHandler));
		}

		private void zSplitContainer_LostFocus(object sender, EventArgs e) {
			// Hooked to the inherited LostFocus; what happens to focus is left to
			// ActiveXControlHelpers.HandleFocus.
			ActiveXControlHelpers.HandleFocus(this);
		}

		// Constructor:
		public zSplitContainer() {
			// base: this class's LostFocus and ControlAdded hide Control's. ControlAdded is hooked
			// before InitializeComponent to see panel1 added.
			base.ControlAdded += new ControlEventHandler(this.zSplitContainer_ControlAdded);
			// InitializeComponent must come before the lines below. Every later line subscribes
			// to or sets obj, which is null until it has run.
			InitializeComponent();

			// base.LostFocus takes the EventHandler overload of zSplitContainer_LostFocus, while
			// the this.LostFocus line further down takes the parameterless one, so both same-named
			// methods must keep their signatures.
			base.LostFocus += new EventHandler(this.zSplitContainer_LostFocus);
			// Calls the protected creation hook directly during construction instead of leaving it
			// to handle creation.
			this.OnCreateControl();
			// From here on each event is wired in two steps: the event declared here gets its
			// empty private handler, and the matching obj event gets the Obj_ handler that
			// re-raises it. Thanks to the empty handler, the null checks in the Obj_ handlers pass
			// from now on.
			this.AutoSizeChanged += new AutoSizeChangedEvent(this.zSplitContainer_AutoSizeChanged);
			this.obj.AutoSizeChanged += new EventHandler(this.Obj_AutoSizeChanged);
			this.AutoValidateChanged += new AutoValidateChangedEvent(this.zSplitContainer_AutoValidateChanged);
			this.obj.AutoValidateChanged += new EventHandler(this.Obj_AutoValidateChanged);
			this.BackColorChanged += new BackColorChangedEvent(this.zSplitContainer_BackColorChanged);
			this.obj.BackColorChanged += new EventHandler(this.Obj_BackColorChanged);
			this.BackgroundImageChanged += new BackgroundImageChangedEvent(this.zSplitContainer_BackgroundImageChanged);
			this.obj.BackgroundImageChanged += new EventHandler(this.Obj_BackgroundImageChanged);
			this.BackgroundImageLayoutChanged += new BackgroundImageLayoutChangedEvent(this.zSplitContainer_BackgroundImageLayoutChanged);
			this.obj.BackgroundImageLayoutChanged += new EventHandler(this.Obj_BackgroundImageLayoutChanged);
			this.BindingContextChanged += new BindingContextChangedEvent(this.zSplitContainer_BindingContextChanged);
			this.obj.BindingContextChanged += new EventHandler(this.Obj_BindingContextChanged);
			this.CausesValidationChanged += new CausesValidationChangedEvent(this.zSplitContainer_CausesValidationChanged);
			this.obj.CausesValidationChanged += new EventHandler(this.Obj_CausesValidationChanged);
			this.ChangeUICues += new ChangeUICuesEvent(this.zSplitContainer_ChangeUICues);
			this.obj.ChangeUICues += new UICuesEventHandler(this.Obj_ChangeUICues);
			this.Click += new ClickEvent(this.zSplitContainer_Click);
			this.obj.Click += new EventHandler(this.Obj_Click);
			this.ClientSizeChanged += new ClientSizeChangedEvent(this.zSplitContainer_ClientSizeChanged);
			this.obj.ClientSizeChanged += new EventHandler(this.Obj_ClientSizeChanged);
			this.ContextMenuChanged += new ContextMenuChangedEvent(this.zSplitContainer_ContextMenuChanged);
			this.obj.ContextMenuChanged += new EventHandler(this.Obj_ContextMenuChanged);
			this.ContextMenuStripChanged += new ContextMenuStripChangedEvent(this.zSplitContainer_ContextMenuStripChanged);
			this.obj.ContextMenuStripChanged += new EventHandler(this.Obj_ContextMenuStripChanged);
			// This is the hiding event, so the string overload of zSplitContainer_ControlAdded is
			// chosen; the ControlEventArgs overload stays on the inherited event hooked at the
			// top.
			this.ControlAdded += new ControlAddedEvent(this.zSplitContainer_ControlAdded);
			this.obj.ControlAdded += new ControlEventHandler(this.Obj_ControlAdded);
			this.ControlRemoved += new ControlRemovedEvent(this.zSplitContainer_ControlRemoved);
			this.obj.ControlRemoved += new ControlEventHandler(this.Obj_ControlRemoved);
			this.CursorChanged += new CursorChangedEvent(this.zSplitContainer_CursorChanged);
			this.obj.CursorChanged += new EventHandler(this.Obj_CursorChanged);
			// Only obj's disposal is forwarded into the Disposed declared here.
			this.Disposed += new DisposedEvent(this.zSplitContainer_Disposed);
			this.obj.Disposed += new EventHandler(this.Obj_Disposed);
			this.DockChanged += new DockChangedEvent(this.zSplitContainer_DockChanged);
			this.obj.DockChanged += new EventHandler(this.Obj_DockChanged);
			this.DoubleClick += new DoubleClickEvent(this.zSplitContainer_DoubleClick);
			this.obj.DoubleClick += new EventHandler(this.Obj_DoubleClick);
			this.DragDrop += new DragDropEvent(this.zSplitContainer_DragDrop);
			this.obj.DragDrop += new DragEventHandler(this.Obj_DragDrop);
			this.DragEnter += new DragEnterEvent(this.zSplitContainer_DragEnter);
			this.obj.DragEnter += new DragEventHandler(this.Obj_DragEnter);
			this.DragLeave += new DragLeaveEvent(this.zSplitContainer_DragLeave);
			this.obj.DragLeave += new EventHandler(this.Obj_DragLeave);
			this.DragOver += new DragOverEvent(this.zSplitContainer_DragOver);
			this.obj.DragOver += new DragEventHandler(this.Obj_DragOver);
			this.EnabledChanged += new EnabledChangedEvent(this.zSplitContainer_EnabledChanged);
			this.obj.EnabledChanged += new EventHandler(this.Obj_EnabledChanged);
			// obj's Enter feeds the Enter declared here; WndProc's OnEnter calls never reach it.
			this.Enter += new EnterEvent(this.zSplitContainer_Enter);
			this.obj.Enter += new EventHandler(this.Obj_Enter);
			this.FontChanged += new FontChangedEvent(this.zSplitContainer_FontChanged);
			this.obj.FontChanged += new EventHandler(this.Obj_FontChanged);
			this.ForeColorChanged += new ForeColorChangedEvent(this.zSplitContainer_ForeColorChanged);
			this.obj.ForeColorChanged += new EventHandler(this.Obj_ForeColorChanged);
			this.GiveFeedback += new GiveFeedbackEvent(this.zSplitContainer_GiveFeedback);
			this.obj.GiveFeedback += new GiveFeedbackEventHandler(this.Obj_GiveFeedback);
			this.GotFocus += new GotFocusEvent(this.zSplitContainer_GotFocus);
			this.obj.GotFocus += new EventHandler(this.Obj_GotFocus);
			this.HandleCreated += new HandleCreatedEvent(this.zSplitContainer_HandleCreated);
			this.obj.HandleCreated += new EventHandler(this.Obj_HandleCreated);
			this.HandleDestroyed += new HandleDestroyedEvent(this.zSplitContainer_HandleDestroyed);
			this.obj.HandleDestroyed += new EventHandler(this.Obj_HandleDestroyed);
			this.HelpRequested += new HelpRequestedEvent(this.zSplitContainer_HelpRequested);
			this.obj.HelpRequested += new HelpEventHandler(this.Obj_HelpRequested);
			this.ImeModeChanged += new ImeModeChangedEvent(this.zSplitContainer_ImeModeChanged);
			this.obj.ImeModeChanged += new EventHandler(this.Obj_ImeModeChanged);
			this.Invalidated += new InvalidatedEvent(this.zSplitContainer_Invalidated);
			this.obj.Invalidated += new InvalidateEventHandler(this.Obj_Invalidated);
			this.KeyDown += new KeyDownEvent(this.zSplitContainer_KeyDown);
			this.obj.KeyDown += new KeyEventHandler(this.Obj_KeyDown);
			this.KeyPress += new KeyPressEvent(this.zSplitContainer_KeyPress);
			this.obj.KeyPress += new KeyPressEventHandler(this.Obj_KeyPress);
			this.KeyUp += new KeyUpEvent(this.zSplitContainer_KeyUp);
			this.obj.KeyUp += new KeyEventHandler(this.Obj_KeyUp);
			this.Layout += new LayoutEvent(this.zSplitContainer_Layout);
			this.obj.Layout += new LayoutEventHandler(this.Obj_Layout);
			this.Leave += new LeaveEvent(this.zSplitContainer_Leave);
			this.obj.Leave += new EventHandler(this.Obj_Leave);
			this.LocationChanged += new LocationChangedEvent(this.zSplitContainer_LocationChanged);
			this.obj.LocationChanged += new EventHandler(this.Obj_LocationChanged);
			// Only obj losing focus raises this event; this control's own focus loss goes to
			// ActiveXControlHelpers.HandleFocus through the handler added above.
			this.LostFocus += new LostFocusEvent(this.zSplitContainer_LostFocus);
			this.obj.LostFocus += new EventHandler(this.Obj_LostFocus);
			this.MarginChanged += new MarginChangedEvent(this.zSplitContainer_MarginChanged);
			this.obj.MarginChanged += new EventHandler(this.Obj_MarginChanged);
			this.MouseCaptureChanged += new MouseCaptureChangedEvent(this.zSplitContainer_MouseCaptureChanged);
			this.obj.MouseCaptureChanged += new EventHandler(this.Obj_MouseCaptureChanged);
			this.MouseClick += new MouseClickEvent(this.zSplitContainer_MouseClick);
			this.obj.MouseClick += new MouseEventHandler(this.Obj_MouseClick);
			this.MouseDoubleClick += new MouseDoubleClickEvent(this.zSplitContainer_MouseDoubleClick);
			this.obj.MouseDoubleClick += new MouseEventHandler(this.Obj_MouseDoubleClick);
			this.MouseDown += new MouseDownEvent(this.zSplitContainer_MouseDown);
			this.obj.MouseDown += new MouseEventHandler(this.Obj_MouseDown);
			this.MouseEnter += new MouseEnterEvent(this.zSplitContainer_MouseEnter);
			this.obj.MouseEnter += new EventHandler(this.Obj_MouseEnter);
			this.MouseHover += new MouseHoverEvent(this.zSplitContainer_MouseHover);
			this.obj.MouseHover += new EventHandler(this.Obj_MouseHover);
			this.MouseLeave += new MouseLeaveEvent(this.zSplitContainer_MouseLeave);
			this.obj.MouseLeave += new EventHandler(this.Obj_MouseLeave);
			this.MouseMove += new MouseMoveEvent(this.zSplitContainer_MouseMove);
			this.obj.MouseMove += new MouseEventHandler(this.Obj_MouseMove);
			this.MouseUp += new MouseUpEvent(this.zSplitContainer_MouseUp);
			this.obj.MouseUp += new MouseEventHandler(this.Obj_MouseUp);
			this.MouseWheel += new MouseWheelEvent(this.zSplitContainer_MouseWheel);
			this.obj.MouseWheel += new MouseEventHandler(this.Obj_MouseWheel);
			this.Move += new MoveEvent(this.zSplitContainer_Move);
			this.obj.Move += new EventHandler(this.Obj_Move);
			this.PaddingChanged += new PaddingChangedEvent(this.zSplitContainer_PaddingChanged);
			this.obj.PaddingChanged += new EventHandler(this.Obj_PaddingChanged);
			this.Paint += new PaintEvent(this.zSplitContainer_Paint);
			this.obj.Paint += new PaintEventHandler(this.Obj_Paint);
			this.ParentChanged += new ParentChangedEvent(this.zSplitContainer_ParentChanged);
			this.obj.ParentChanged += new EventHandler(this.Obj_ParentChanged);
			this.QueryAccessibilityHelp += new QueryAccessibilityHelpEvent(this.zSplitContainer_QueryAccessibilityHelp);
			this.obj.QueryAccessibilityHelp += new QueryAccessibilityHelpEventHandler(this.Obj_QueryAccessibilityHelp);
			this.QueryContinueDrag += new QueryContinueDragEvent(this.zSplitContainer_QueryContinueDrag);
			this.obj.QueryContinueDrag += new QueryContinueDragEventHandler(this.Obj_QueryContinueDrag);
			this.RegionChanged += new RegionChangedEvent(this.zSplitContainer_RegionChanged);
			this.obj.RegionChanged += new EventHandler(this.Obj_RegionChanged);
			this.RightToLeftChanged += new RightToLeftChangedEvent(this.zSplitContainer_RightToLeftChanged);
			this.obj.RightToLeftChanged += new EventHandler(this.Obj_RightToLeftChanged);
			this.Scroll += new ScrollEvent(this.zSplitContainer_Scroll);
			this.obj.Scroll += new ScrollEventHandler(this.Obj_Scroll);
			this.SizeChanged += new SizeChangedEvent(this.zSplitContainer_SizeChanged);
			this.obj.SizeChanged += new EventHandler(this.Obj_SizeChanged);
			this.SplitterMoved += new SplitterMovedEvent(this.zSplitContainer_SplitterMoved);
			this.obj.SplitterMoved += new SplitterEventHandler(this.Obj_SplitterMoved);
			this.SplitterMoving += new SplitterMovingEvent(this.zSplitContainer_SplitterMoving);
			this.obj.SplitterMoving += new SplitterCancelEventHandler(this.Obj_SplitterMoving);
			this.StyleChanged += new StyleChangedEvent(this.zSplitContainer_StyleChanged);
			this.obj.StyleChanged += new EventHandler(this.Obj_StyleChanged);
			this.SystemColorsChanged += new SystemColorsChangedEvent(this.zSplitContainer_SystemColorsChanged);
			this.obj.SystemColorsChanged += new EventHandler(this.Obj_SystemColorsChanged);
			this.TabIndexChanged += new TabIndexChangedEvent(this.zSplitContainer_TabIndexChanged);
			this.obj.TabIndexChanged += new EventHandler(this.Obj_TabIndexChanged);
			this.TabStopChanged += new TabStopChangedEvent(this.zSplitContainer_TabStopChanged);
			this.obj.TabStopChanged += new EventHandler(this.Obj_TabStopChanged);
			this.TextChanged += new TextChangedEvent(this.zSplitContainer_TextChanged);
			this.obj.TextChanged += new EventHandler(this.Obj_TextChanged);
			this.Validated += new ValidatedEvent(this.zSplitContainer_Validated);
			this.obj.Validated += new EventHandler(this.Obj_Validated);
			this.Validating += new ValidatingEvent(this.zSplitContainer_Validating);
			this.obj.Validating += new CancelEventHandler(this.Obj_Validating);
			this.VisibleChanged += new VisibleChangedEvent(this.zSplitContainer_VisibleChanged);
			this.obj.VisibleChanged += new EventHandler(this.Obj_VisibleChanged);

			// Must run last: it styles obj and its panels and then wires the Resize pair, which is
			// absent from the list above.
			this.zSplitContainerConstructor();
		}

		/// <summary>
		/// Each z property passes straight through to obj, or to panel1 for zBorderStyle; enum
		/// values cross COM as ints and are cast back directly, and struct values go through
		/// Converters in both directions.
		/// </summary>
		public string zAccessibleDefaultActionDescription {
			get { return this.obj.AccessibleDefaultActionDescription; }
			set { this.obj.AccessibleDefaultActionDescription = value; }
		}

		public string zAccessibleDescription {
			get { return this.obj.AccessibleDescription; }
			set { this.obj.AccessibleDescription = value; }
		}

		public string zAccessibleName {
			get { return this.obj.AccessibleName; }
			set { this.obj.AccessibleName = value; }
		}

		/// <summary>
		/// The int follows the numbering of the Windows Forms AccessibleRole enum.
		/// </summary>
		public int zAccessibleRole {
			get { return (int)this.obj.AccessibleRole; }
			set { this.obj.AccessibleRole = (System.Windows.Forms.AccessibleRole)value; }
		}

		public bool zAllowDrop {
			get { return this.obj.AllowDrop; }
			set { this.obj.AllowDrop = value; }
		}

		/// <summary>
		/// AnchorStyles flags add up bitwise: Top 1, Bottom 2, Left 4, Right 8, so Top and Left is
		/// 5 and InitializeComponent's four-side anchor reads back as 15.
		/// </summary>
		public int zAnchor {
			get { return (int)this.obj.Anchor; }
			set { this.obj.Anchor = (System.Windows.Forms.AnchorStyles)value; }
		}

		/// <summary>
		/// Read as the object SizeFToDoubleArray builds; the setter takes whatever ObjectToSizeF
		/// accepts.
		/// </summary>
		public object zAutoScaleDimensions {
			get { return Converters.SizeFToDoubleArray(this.obj.AutoScaleDimensions); }
			set { this.obj.AutoScaleDimensions = Converters.ObjectToSizeF(value); }
		}

		public int zAutoScaleMode {
			get { return (int)this.obj.AutoScaleMode; }
			set { this.obj.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)value; }
		}

		public bool zAutoScroll {
			get { return this.obj.AutoScroll; }
			set { this.obj.AutoScroll = value; }
		}

		public object zAutoScrollMargin {
			get { return Converters.SizeToIntArray(this.obj.AutoScrollMargin); }
			set { this.obj.AutoScrollMargin = Converters.ObjectToSize(value); }
		}

		public object zAutoScrollMinSize {
			get { return Converters.SizeToIntArray(this.obj.AutoScrollMinSize); }
			set { this.obj.AutoScrollMinSize = Converters.ObjectToSize(value); }
		}

		public object zAutoScrollOffset {
			get { return Converters.PointToIntArray(this.obj.AutoScrollOffset); }
			set { this.obj.AutoScrollOffset = Converters.ObjectToPoint(value); }
		}

		public object zAutoScrollPosition {
			get { return Converters.PointToIntArray(this.obj.AutoScrollPosition); }
			set { this.obj.AutoScrollPosition = Converters.ObjectToPoint(value); }
		}

		public bool zAutoSize {
			get { return this.obj.AutoSize; }
			set { this.obj.AutoSize = value; }
		}

		public int zAutoValidate {
			get { return (int)this.obj.AutoValidate; }
			set { this.obj.AutoValidate = (System.Windows.Forms.AutoValidate)value; }
		}

		/// <summary>
		/// Colours go out through ColorToObject and come back through ObjectToColor, so a client
		/// should pass values in the form the getter returns.
		/// </summary>
		public object zBackColor {
			get { return Converters.ColorToObject(this.obj.BackColor); }
			set { this.obj.BackColor = Converters.ObjectToColor(value); }
		}

		public int zBackgroundImageLayout {
			get { return (int)this.obj.BackgroundImageLayout; }
			set { this.obj.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)value; }
		}

		/// <summary>
		/// Reads and writes panel1's border, the outer frame of the control, not obj's;
		/// zSplitContainerConstructor sets obj's own border separately.
		/// </summary>
		public int zBorderStyle {
			get { return (int)this.panel1.BorderStyle; }
			set { this.panel1.BorderStyle = (System.Windows.Forms.BorderStyle)value; }
		}

		/// <summary>
		/// Bottom is obj's Top plus Height, measured in panel1; with Top 0 and Height 362 it reads
		/// 362.
		/// </summary>
		public int zBottom {
			get { return this.obj.Bottom; }
		}

		/// <summary>
		/// Bounds are relative to panel1, obj's parent, not to this control's parent.
		/// </summary>
		public object zBounds {
			get { return Converters.RectangleToIntArray(this.obj.Bounds); }
			set { this.obj.Bounds = Converters.ObjectToRectangle(value); }
		}

		public bool zCanFocus {
			get { return this.obj.CanFocus; }
		}

		public bool zCanSelect {
			get { return this.obj.CanSelect; }
		}

		public bool zCapture {
			get { return this.obj.Capture; }
			set { this.obj.Capture = value; }
		}

		/// <summary>
		/// Sets obj's flag; ValidationHandler tests this control's own, separate CausesValidation.
		/// </summary>
		public bool zCausesValidation {
			get { return this.obj.CausesValidation; }
			set { this.obj.CausesValidation = value; }
		}

		public object zClientRectangle {
			get { return Converters.RectangleToIntArray(this.obj.ClientRectangle); }
		}

		public object zClientSize {
			get { return Converters.SizeToIntArray(this.obj.ClientSize); }
			set { this.obj.ClientSize = Converters.ObjectToSize(value); }
		}

		public string zCompanyName {
			get { return this.obj.CompanyName; }
		}

		public bool zContainsFocus {
			get { return this.obj.ContainsFocus; }
		}

		public System.Windows.Forms.ContextMenu zContextMenu {
			get { return this.obj.ContextMenu; }
			set { this.obj.ContextMenu = value; }
		}

		public bool zCreated {
			get { return this.obj.Created; }
		}

		public object zCurrentAutoScaleDimensions {
			get { return Converters.SizeFToDoubleArray(this.obj.CurrentAutoScaleDimensions); }
		}

		public object zDisplayRectangle {
			get { return Converters.RectangleToIntArray(this.obj.DisplayRectangle); }
		}

		public bool zDisposing {
			get { return this.obj.Disposing; }
		}

		/// <summary>
		/// Docking and anchoring exclude each other in Windows Forms, so docking obj replaces the
		/// four-side anchor set in InitializeComponent.
		/// </summary>
		public int zDock {
			get { return (int)this.obj.Dock; }
			set { this.obj.Dock = (System.Windows.Forms.DockStyle)value; }
		}

		public bool zEnabled {
			get { return this.obj.Enabled; }
			set { this.obj.Enabled = value; }
		}

		/// <summary>
		/// FixedPanel values are None 0, Panel1 1 and Panel2 2; the fixed panel keeps its size when
		/// obj is resized.
		/// </summary>
		public int zFixedPanel {
			get { return (int)this.obj.FixedPanel; }
			set { this.obj.FixedPanel = (System.Windows.Forms.FixedPanel)value; }
		}

		public bool zFocused {
			get { return this.obj.Focused; }
		}

		public object zFont {
			get { return Converters.FontToObject(this.obj.Font); }
			set { this.obj.Font = Converters.ObjectToFont(value); }
		}

		public object zForeColor {
			get { return Converters.ColorToObject(this.obj.ForeColor); }
			set { this.obj.ForeColor = Converters.ObjectToColor(value); }
		}

		/// <summary>
		/// Reading obj.Handle creates obj's window if it does not exist yet; the IntPtr reaches COM
		/// as an int through Converters, the form zAddControl expects.
		/// </summary>
		public int zHandle {
			get { return Converters.IntPtrToInt(this.obj.Handle); }
		}

		public bool zHasChildren {
			get { return this.obj.HasChildren; }
		}

		public int zHeight {
			get { return this.obj.Height; }
			set { this.obj.Height = value; }
		}

		public int zImeMode {
			get { return (int)this.obj.ImeMode; }
			set { this.obj.ImeMode = (System.Windows.Forms.ImeMode)value; }
		}

		public bool zInvokeRequired {
			get { return this.obj.InvokeRequired; }
		}

		public bool zIsAccessible {
			get { return this.obj.IsAccessible; }
			set { this.obj.IsAccessible = value; }
		}

		public bool zIsDisposed {
			get { return this.obj.IsDisposed; }
		}

		public bool zIsHandleCreated {
			get { return this.obj.IsHandleCreated; }
		}

		public bool zIsMirrored {
			get { return this.obj.IsMirrored; }
		}

		/// <summary>
		/// When true, the user cannot drag the splitter; zSplitterDistance can still move it.
		/// </summary>
		public bool zIsSplitterFixed {
			get { return this.obj.IsSplitterFixed; }
			set { this.obj.IsSplitterFixed = value; }
		}

		public int zLeft {
			get { return this.obj.Left; }
			set { this.obj.Left = value; }
		}

		public object zLocation {
			get { return Converters.PointToIntArray(this.obj.Location); }
			set { this.obj.Location = Converters.ObjectToPoint(value); }
		}

		public object zMargin {
			get { return Converters.PaddingToIntArray(this.obj.Margin); }
			set { this.obj.Margin = Converters.ObjectToPadding(value); }
		}

		public object zMaximumSize {
			get { return Converters.SizeToIntArray(this.obj.MaximumSize); }
			set { this.obj.MaximumSize = Converters.ObjectToSize(value); }
		}

		public object zMinimumSize {
			get { return Converters.SizeToIntArray(this.obj.MinimumSize); }
			set { this.obj.MinimumSize = Converters.ObjectToSize(value); }
		}

		public string zName {
			get { return this.obj.Name; }
			set { this.obj.Name = value; }
		}

		/// <summary>
		/// Orientation 0 is Horizontal, stacking the panels top and bottom; 1 is Vertical, placing
		/// them side by side.
		/// </summary>
		public int zOrientation {
			get { return (int)this.obj.Orientation; }
			set { this.obj.Orientation = (System.Windows.Forms.Orientation)value; }
		}

		public object zPadding {
			get { return Converters.PaddingToIntArray(this.obj.Padding); }
			set { this.obj.Padding = Converters.ObjectToPadding(value); }
		}

		public bool zPanel1Collapsed {
			get { return this.obj.Panel1Collapsed; }
			set { this.obj.Panel1Collapsed = value; }
		}

		/// <summary>
		/// Minimum size in pixels of Panel1 along the split direction; zPanel2MinSize does the same
		/// for Panel2.
		/// </summary>
		public int zPanel1MinSize {
			get { return this.obj.Panel1MinSize; }
			set { this.obj.Panel1MinSize = value; }
		}

		public bool zPanel2Collapsed {
			get { return this.obj.Panel2Collapsed; }
			set { this.obj.Panel2Collapsed = value; }
		}

		public int zPanel2MinSize {
			get { return this.obj.Panel2MinSize; }
			set { this.obj.Panel2MinSize = value; }
		}

		public object zPreferredSize {
			get { return Converters.SizeToIntArray(this.obj.PreferredSize); }
		}

		public string zProductName {
			get { return this.obj.ProductName; }
		}

		public string zProductVersion {
			get { return this.obj.ProductVersion; }
		}

		public bool zRecreatingHandle {
			get { return this.obj.RecreatingHandle; }
		}

		public int zRight {
			get { return this.obj.Right; }
		}

		public int zRightToLeft {
			get { return (int)this.obj.RightToLeft; }
			set { this.obj.RightToLeft = (System.Windows.Forms.RightToLeft)value; }
		}

		public object zSize {
			get { return Converters.SizeToIntArray(this.obj.Size); }
			set { this.obj.Size = Converters.ObjectToSize(value); }
		}

		/// <summary>
		/// Pixels from obj's left or top edge to the splitter, depending on zOrientation; with
		/// width 634, vertical orientation and a 4-pixel splitter, 317 leaves 634 - 317 - 4 = 313
		/// for Panel2.
		/// </summary>
		public int zSplitterDistance {
			get { return this.obj.SplitterDistance; }
			set { this.obj.SplitterDistance = value; }
		}

		/// <summary>
		/// Step in pixels by which the splitter snaps while it is dragged.
		/// </summary>
		public int zSplitterIncrement {
			get { return this.obj.SplitterIncrement; }
			set { this.obj.SplitterIncrement = value; }
		}

		/// <summary>
		/// Read-only: the splitter's current rectangle within obj.
		/// </summary>
		public object zSplitterRectangle {
			get { return Converters.RectangleToIntArray(this.obj.SplitterRectangle); }
		}

		public int zSplitterWidth {
			get { return this.obj.SplitterWidth; }
			set { this.obj.SplitterWidth = value; }
		}

		public int zTabIndex {
			get { return this.obj.TabIndex; }
			set { this.obj.TabIndex = value; }
		}

		public bool zTabStop {
			get { return this.obj.TabStop; }
			set { this.obj.TabStop = value; }
		}

		/// <summary>
		/// Tag holds any object and is passed through without conversion.
		/// </summary>
		public object zTag {
			get { return this.obj.Tag; }
			set { this.obj.Tag = value; }
		}

		public string zText {
			get { return this.obj.Text; }
			set { this.obj.Text = value; }
		}

		public int zTop {
			get { return this.obj.Top; }
			set { this.obj.Top = value; }
		}

		public bool zUseWaitCursor {
			get { return this.obj.UseWaitCursor; }
			set { this.obj.UseWaitCursor = value; }
		}

		/// <summary>
		/// Hides or shows obj only; panel1 and its border stay as they are.
		/// </summary>
		public bool zVisible {
			get { return this.obj.Visible; }
			set { this.obj.Visible = value; }
		}

		public int zWidth {
			get { return this.obj.Width; }
			set { this.obj.Width = value; }
		}

		/// <summary>
		/// Builds three sorted name lists, properties, methods and events, that a client can
		/// enumerate; the names carry no z prefix. Union merges the names of members defined in
		/// this class and drops duplicates.
		/// </summary>
		public object MainProps {
			get {
				string myProps = @"FixedPanel,IsSplitterFixed,Orientation,Panel1,Panel1Collapsed,Panel1MinSize,Panel2,Panel2Collapsed,Panel2MinSize,SplitterDistance,SplitterIncrement,SplitterRectangle,SplitterWidth";
				// CustomProps returns nothing, so this is just the thirteen names above, which are
				// already in sorted order.
				var myPropsArray = myProps.Split( new char[] { ',' }).Union(CustomProps()).OrderBy(x => x).ToArray();
				string myMethods = @"BeginInit,EndInit";
				// BeginInit and EndInit merged with AddControl and Doc sort to AddControl,
				// BeginInit, Doc, EndInit.
				var myMethodsArray = myMethods.Split(new char[] { ',' }).Union(CustomMethods()).OrderBy(x => x).ToArray();
				string myEvents = @"SplitterMoved,SplitterMoving";
				// Distinct has nothing to remove here, and no custom event list is merged in.
				var myEventsArray = myEvents.Split(new char[] { ',' }).Distinct().OrderBy(x => x).ToArray();

				// Returned as one object array holding the three string arrays, in the order
				// properties, methods, events.
				return new object[] { myPropsArray, myMethodsArray, myEventsArray };
			}
		}

		/// <summary>
		/// zBeginInit and zEndInit bracket a batch of changes to obj through its ISupportInitialize
		/// methods, so calls must come in pairs.
		/// </summary>
		public void zBeginInit() {
			this.obj.BeginInit();
		}

		public void zBringToFront() {
			this.obj.BringToFront();
		}

		public void zCreateControl() {
			this.obj.CreateControl();
		}

		/// <summary>
		/// Disposes obj only; this control and panel1 remain, and later z calls then act on a
		/// disposed SplitContainer.
		/// </summary>
		public void zDispose() {
			this.obj.Dispose();
		}

		/// <summary>
		/// allowedEffects is DragDropEffects flags as an int, for example Copy 1 plus Move 2 gives
		/// 3; the effect performed comes back the same way once the drag ends.
		/// </summary>
		public int zDoDragDrop(object data, int allowedEffects) {
			return (int)this.obj.DoDragDrop(data, (System.Windows.Forms.DragDropEffects)allowedEffects);
		}

		public void zEndInit() {
			this.obj.EndInit();
		}

		/// <summary>
		/// The parameter hides the field, so this compares the wrapped obj with the argument, not
		/// this control.
		/// </summary>
		public bool zEquals(object obj) {
			return this.obj.Equals(obj);
		}

		public bool zFocus() {
			return this.obj.Focus();
		}

		/// <summary>
		/// Hash of obj, matching what zEquals compares.
		/// </summary>
		public int zGetHashCode() {
			return this.obj.GetHashCode();
		}

		/// <summary>
		/// The lifetime-service calls go to obj's MarshalByRefObject members.
		/// </summary>
		public object zGetLifetimeService() {
			return this.obj.GetLifetimeService();
		}

		/// <summary>
		/// Both the proposed size and the result cross COM as converted sizes.
		/// </summary>
		public object zGetPreferredSize(object proposedSize) {
			return Converters.SizeToIntArray(this.obj.GetPreferredSize(Converters.ObjectToSize(proposedSize)));
		}

		public void zHide() {
			this.obj.Hide();
		}

		public object zInitializeLifetimeService() {
			return this.obj.InitializeLifetimeService();
		}

		public void zInvalidate() {
			this.obj.Invalidate();
		}

		/// <summary>
		/// With invalidateChildren true, the repaint also covers obj's panels and the controls
		/// inside them.
		/// </summary>
		public void zInvalidate(bool invalidateChildren) {
			this.obj.Invalidate(invalidateChildren);
		}

		public void zInvalidate(object rc) {
			this.obj.Invalidate(Converters.ObjectToRectangle(rc));
		}

		public void zInvalidate(object rc, bool invalidateChildren) {
			this.obj.Invalidate(Converters.ObjectToRectangle(rc), invalidateChildren);
		}

		public void zPerformAutoScale() {
			this.obj.PerformAutoScale();
		}

		public void zPerformLayout() {
			this.obj.PerformLayout();
		}

		/// <summary>
		/// Converts a screen point into obj's client coordinates; zPointToScreen does the reverse.
		/// </summary>
		public object zPointToClient(object p) {
			return Converters.PointToIntArray(this.obj.PointToClient(Converters.ObjectToPoint(p)));
		}

		public object zPointToScreen(object p) {
			return Converters.PointToIntArray(this.obj.PointToScreen(Converters.ObjectToPoint(p)));
		}

		public object zRectangleToClient(object r) {
			return Converters.RectangleToIntArray(this.obj.RectangleToClient(Converters.ObjectToRectangle(r)));
		}

		public object zRectangleToScreen(object r) {
			return Converters.RectangleToIntArray(this.obj.RectangleToScreen(Converters.ObjectToRectangle(r)));
		}

		/// <summary>
		/// Refresh invalidates obj and its children and repaints them at once.
		/// </summary>
		public void zRefresh() {
			this.obj.Refresh();
		}

		/// <summary>
		/// The Reset calls return each property of obj to its ambient or default value.
		/// </summary>
		public void zResetBackColor() {
			this.obj.ResetBackColor();
		}

		public void zResetBindings() {
			this.obj.ResetBindings();
		}

		public void zResetCursor() {
			this.obj.ResetCursor();
		}

		public void zResetFont() {
			this.obj.ResetFont();
		}

		public void zResetForeColor() {
			this.obj.ResetForeColor();
		}

		public void zResetImeMode() {
			this.obj.ResetImeMode();
		}

		public void zResetRightToLeft() {
			this.obj.ResetRightToLeft();
		}

		public void zResetText() {
			this.obj.ResetText();
		}

		/// <summary>
		/// Pairs with zSuspendLayout; the form without an argument lays out at once, like passing
		/// true.
		/// </summary>
		public void zResumeLayout() {
			this.obj.ResumeLayout();
		}

		public void zResumeLayout(bool performLayout) {
			this.obj.ResumeLayout(performLayout);
		}

		/// <summary>
		/// factor becomes a SizeF; for example 2 by 2 doubles obj's size and its location within
		/// panel1.
		/// </summary>
		public void zScale(object factor) {
			this.obj.Scale(Converters.ObjectToSizeF(factor));
		}

		public void zSelect() {
			this.obj.Select();
		}

		public void zSendToBack() {
			this.obj.SendToBack();
		}

		public void zSetAutoScrollMargin(int x, int y) {
			this.obj.SetAutoScrollMargin(x, y);
		}

		public void zSetBounds(int x, int y, int width, int height) {
			this.obj.SetBounds(x, y, width, height);
		}

		/// <summary>
		/// specified is BoundsSpecified flags: X 1, Y 2, Width 4, Height 8, so 12 applies only the
		/// width and height.
		/// </summary>
		public void zSetBounds(int x, int y, int width, int height, int specified) {
			this.obj.SetBounds(x, y, width, height, (System.Windows.Forms.BoundsSpecified)specified);
		}

		public void zShow() {
			this.obj.Show();
		}

		public void zSuspendLayout() {
			this.obj.SuspendLayout();
		}

		public string zToString() {
			return this.obj.ToString();
		}

		public void zUpdate() {
			this.obj.Update();
		}

		/// <summary>
		/// Validates the control of obj that is losing focus and returns false when its Validating
		/// handler cancelled.
		/// </summary>
		public bool zValidate() {
			return this.obj.Validate();
		}

		public bool zValidate(bool checkAutoValidate) {
			return this.obj.Validate(checkAutoValidate);
		}

		public bool zValidateChildren() {
			return this.obj.ValidateChildren();
		}

		/// <summary>
		/// validationConstraints is ValidationConstraints flags passed as an int, limiting which
		/// children are validated.
		/// </summary>
		public bool zValidateChildren(int validationConstraints) {
			return this.obj.ValidateChildren((System.Windows.Forms.ValidationConstraints)validationConstraints);
		}

		/// <summary>
		/// These empty handlers are subscribed in the constructor only so that each event declared
		/// here always has a subscriber; any code placed in one runs before handlers subscribed
		/// later, such as COM sinks.
		/// </summary>
		private void zSplitContainer_AutoSizeChanged() {
		}

		private void zSplitContainer_AutoValidateChanged() {
		}

		private void zSplitContainer_BackColorChanged() {
		}

		private void zSplitContainer_BackgroundImageChanged() {
		}

		private void zSplitContainer_BackgroundImageLayoutChanged() {
		}

		private void zSplitContainer_BindingContextChanged() {
		}

		private void zSplitContainer_CausesValidationChanged() {
		}

		private void zSplitContainer_ChangeUICues(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed) {
		}

		private void zSplitContainer_Click() {
		}

		private void zSplitContainer_ClientSizeChanged() {
		}

		private void zSplitContainer_ContextMenuChanged() {
		}

		private void zSplitContainer_ContextMenuStripChanged() {
		}

		/// <summary>
		/// String overload, paired with the this.ControlAdded line of the constructor; the
		/// ControlEventArgs overload belongs to the inherited event.
		/// </summary>
		private void zSplitContainer_ControlAdded(string Control) {
		}

		private void zSplitContainer_ControlRemoved(string Control) {
		}

		private void zSplitContainer_CursorChanged() {
		}

		private void zSplitContainer_Disposed() {
		}

		private void zSplitContainer_DockChanged() {
		}

		private void zSplitContainer_DoubleClick() {
		}

		private void zSplitContainer_DragDrop(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect) {
		}

		private void zSplitContainer_DragEnter(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect) {
		}

		private void zSplitContainer_DragLeave() {
		}

		private void zSplitContainer_DragOver(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect) {
		}

		private void zSplitContainer_EnabledChanged() {
		}

		private void zSplitContainer_Enter() {
		}

		private void zSplitContainer_FontChanged() {
		}

		private void zSplitContainer_ForeColorChanged() {
		}

		private void zSplitContainer_GiveFeedback(int Effect, bool UseDefaultCursors) {
		}

		private void zSplitContainer_GotFocus() {
		}

		private void zSplitContainer_HandleCreated() {
		}

		private void zSplitContainer_HandleDestroyed() {
		}

		private void zSplitContainer_HelpRequested(object MousePos, bool Handled) {
		}

		private void zSplitContainer_ImeModeChanged() {
		}

		private void zSplitContainer_Invalidated(object InvalidRect) {
		}

		private void zSplitContainer_KeyDown(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress) {
		}

		private void zSplitContainer_KeyPress(string KeyChar, bool Handled) {
		}

		private void zSplitContainer_KeyUp(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress) {
		}

		private void zSplitContainer_Layout(string AffectedComponent, string AffectedControl, string AffectedProperty) {
		}

		private void zSplitContainer_Leave() {
		}

		private void zSplitContainer_LocationChanged() {
		}

		/// <summary>
		/// Parameterless overload for the hiding LostFocus; the EventHandler overload serves the
		/// inherited one.
		/// </summary>
		private void zSplitContainer_LostFocus() {
		}

		private void zSplitContainer_MarginChanged() {
		}

		private void zSplitContainer_MouseCaptureChanged() {
		}

		private void zSplitContainer_MouseClick(int Button, int Clicks, int X, int Y, int Delta, object Location) {
		}

		private void zSplitContainer_MouseDoubleClick(int Button, int Clicks, int X, int Y, int Delta, object Location) {
		}

		private void zSplitContainer_MouseDown(int Button, int Clicks, int X, int Y, int Delta, object Location) {
		}

		private void zSplitContainer_MouseEnter() {
		}

		private void zSplitContainer_MouseHover() {
		}

		private void zSplitContainer_MouseLeave() {
		}

		private void zSplitContainer_MouseMove(int Button, int Clicks, int X, int Y, int Delta, object Location) {
		}

		private void zSplitContainer_MouseUp(int Button, int Clicks, int X, int Y, int Delta, object Location) {
		}

		private void zSplitContainer_MouseWheel(int Button, int Clicks, int X, int Y, int Delta, object Location) {
		}

		private void zSplitContainer_Move() {
		}

		private void zSplitContainer_PaddingChanged() {
		}

		private void zSplitContainer_Paint(object ClipRectangle, string Graphics) {
		}

		private void zSplitContainer_ParentChanged() {
		}

		private void zSplitContainer_QueryAccessibilityHelp(string HelpNamespace, string HelpString, string HelpKeyword) {
		}

		private void zSplitContainer_QueryContinueDrag(int KeyState, bool EscapePressed, int Action) {
		}

		private void zSplitContainer_RegionChanged() {
		}

		private void zSplitContainer_RightToLeftChanged() {
		}

		private void zSplitContainer_Scroll(int ScrollOrientation, int Type, int NewValue, int OldValue) {
		}

		private void zSplitContainer_SizeChanged() {
		}

		private void zSplitContainer_SplitterMoved(int X, int Y, int SplitX, int SplitY) {
		}

		private void zSplitContainer_SplitterMoving(int MouseCursorX, int MouseCursorY, int SplitX, int SplitY, bool Cancel) {
		}

		private void zSplitContainer_StyleChanged() {
		}

		private void zSplitContainer_SystemColorsChanged() {
		}

		private void zSplitContainer_TabIndexChanged() {
		}

		private void zSplitContainer_TabStopChanged() {
		}

		private void zSplitContainer_TextChanged() {
		}

		private void zSplitContainer_Validated() {
		}

		private void zSplitContainer_Validating(bool Cancel) {
		}

		private void zSplitContainer_VisibleChanged() {
		}

		/// <summary>
		/// Each Obj_ handler runs on obj's event and raises the same-named event declared here with
		/// the arguments flattened to COM-friendly values.
		/// </summary>
		private void Obj_AutoSizeChanged(object sender, EventArgs e) {
			if (this.AutoSizeChanged != null)
				this.AutoSizeChanged();
		}

		private void Obj_AutoValidateChanged(object sender, EventArgs e) {
			if (this.AutoValidateChanged != null)
				this.AutoValidateChanged();
		}

		private void Obj_BackColorChanged(object sender, EventArgs e) {
			if (this.BackColorChanged != null)
				this.BackColorChanged();
		}

		private void Obj_BackgroundImageChanged(object sender, EventArgs e) {
			if (this.BackgroundImageChanged != null)
				this.BackgroundImageChanged();
		}

		private void Obj_BackgroundImageLayoutChanged(object sender, EventArgs e) {
			if (this.BackgroundImageLayoutChanged != null)
				this.BackgroundImageLayoutChanged();
		}

		private void Obj_BindingContextChanged(object sender, EventArgs e) {
			if (this.BindingContextChanged != null)
				this.BindingContextChanged();
		}

		private void Obj_CausesValidationChanged(object sender, EventArgs e) {
			if (this.CausesValidationChanged != null)
				this.CausesValidationChanged();
		}

		/// <summary>
		/// e.Changed is the UICues flags value cast to int.
		/// </summary>
		private void Obj_ChangeUICues(object sender, UICuesEventArgs e) {
			if (this.ChangeUICues != null)
				this.ChangeUICues(e.ShowFocus, e.ShowKeyboard, e.ChangeFocus, e.ChangeKeyboard, (int)e.Changed);
		}

		private void Obj_Click(object sender, EventArgs e) {
			if (this.Click != null)
				this.Click();
		}

		private void Obj_ClientSizeChanged(object sender, EventArgs e) {
			if (this.ClientSizeChanged != null)
				this.ClientSizeChanged();
		}

		private void Obj_ContextMenuChanged(object sender, EventArgs e) {
			if (this.ContextMenuChanged != null)
				this.ContextMenuChanged();
		}

		private void Obj_ContextMenuStripChanged(object sender, EventArgs e) {
			if (this.ContextMenuStripChanged != null)
				this.ContextMenuStripChanged();
		}

		/// <summary>
		/// Passes the added control's ToString() text; the client gets no reference to the control
		/// itself.
		/// </summary>
		private void Obj_ControlAdded(object sender, ControlEventArgs e) {
			if (this.ControlAdded != null)
				this.ControlAdded(e.Control.ToString());
		}

		private void Obj_ControlRemoved(object sender, ControlEventArgs e) {
			if (this.ControlRemoved != null)
				this.ControlRemoved(e.Control.ToString());
		}

		private void Obj_CursorChanged(object sender, EventArgs e) {
			if (this.CursorChanged != null)
				this.CursorChanged();
		}

		private void Obj_Disposed(object sender, EventArgs e) {
			if (this.Disposed != null)
				this.Disposed();
		}

		private void Obj_DockChanged(object sender, EventArgs e) {
			if (this.DockChanged != null)
				this.DockChanged();
		}

		private void Obj_DoubleClick(object sender, EventArgs e) {
			if (this.DoubleClick != null)
				this.DoubleClick();
		}

		/// <summary>
		/// Only the ToString() text of e.Data is passed; the effects go as DragDropEffects flags
		/// cast to int.
		/// </summary>
		private void Obj_DragDrop(object sender, DragEventArgs e) {
			if (this.DragDrop != null)
				this.DragDrop(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect);
		}

		private void Obj_DragEnter(object sender, DragEventArgs e) {
			if (this.DragEnter != null)
				this.DragEnter(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect);
		}

		private void Obj_DragLeave(object sender, EventArgs e) {
			if (this.DragLeave != null)
				this.DragLeave();
		}

		private void Obj_DragOver(object sender, DragEventArgs e) {
			if (this.DragOver != null)
				this.DragOver(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect);
		}

		private void Obj_EnabledChanged(object sender, EventArgs e) {
			if (this.EnabledChanged != null)
				this.EnabledChanged();
		}

		private void Obj_Enter(object sender, EventArgs e) {
			if (this.Enter != null)
				this.Enter();
		}

		private void Obj_FontChanged(object sender, EventArgs e) {
			if (this.FontChanged != null)
				this.FontChanged();
		}

		private void Obj_ForeColorChanged(object sender, EventArgs e) {
			if (this.ForeColorChanged != null)
				this.ForeColorChanged();
		}

		private void Obj_GiveFeedback(object sender, GiveFeedbackEventArgs e) {
			if (this.GiveFeedback != null)
				this.GiveFeedback((int)e.Effect, e.UseDefaultCursors);
		}

		private void Obj_GotFocus(object sender, EventArgs e) {
			if (this.GotFocus != null)
				this.GotFocus();
		}

		private void Obj_HandleCreated(object sender, EventArgs e) {
			if (this.HandleCreated != null)
				this.HandleCreated();
		}

		private void Obj_HandleDestroyed(object sender, EventArgs e) {
			if (this.HandleDestroyed != null)
				this.HandleDestroyed();
		}

		/// <summary>
		/// MousePos is in screen coordinates and is converted with PointToIntArray.
		/// </summary>
		private void Obj_HelpRequested(object sender, HelpEventArgs hlpevent) {
			if (this.HelpRequested != null)
				this.HelpRequested(Converters.PointToIntArray(hlpevent.MousePos), hlpevent.Handled);
		}

		private void Obj_ImeModeChanged(object sender, EventArgs e) {
			if (this.ImeModeChanged != null)
				this.ImeModeChanged();
		}

		/// <summary>
		/// The invalid rectangle is passed through RectangleToIntArray.
		/// </summary>
		private void Obj_Invalidated(object sender, InvalidateEventArgs e) {
			if (this.Invalidated != null)
				this.Invalidated(Converters.RectangleToIntArray(e.InvalidRect));
		}

		/// <summary>
		/// For Ctrl+A, KeyCode is Keys.A (65), Modifiers is Keys.Control (131072), and KeyData is
		/// their sum, 131137.
		/// </summary>
		private void Obj_KeyDown(object sender, KeyEventArgs e) {
			if (this.KeyDown != null)
				this.KeyDown(e.Alt, e.Control, e.Handled, (int)e.KeyCode, e.KeyValue, (int)e.KeyData, (int)e.Modifiers, e.Shift, e.SuppressKeyPress);
		}

		/// <summary>
		/// The single character is turned into a string by Converters.CharToString.
		/// </summary>
		private void Obj_KeyPress(object sender, KeyPressEventArgs e) {
			if (this.KeyPress != null)
				this.KeyPress(Converters.CharToString(e.KeyChar), e.Handled);
		}

		private void Obj_KeyUp(object sender, KeyEventArgs e) {
			if (this.KeyUp != null)
				this.KeyUp(e.Alt, e.Control, e.Handled, (int)e.KeyCode, e.KeyValue, (int)e.KeyData, (int)e.Modifiers, e.Shift, e.SuppressKeyPress);
		}

		/// <summary>
		/// The ?. operator turns a missing affected component or control into a null string instead
		/// of an exception; AffectedProperty is already a string and may be null.
		/// </summary>
		private void Obj_Layout(object sender, LayoutEventArgs e) {
			if (this.Layout != null)
				this.Layout(e.AffectedComponent?.ToString(), e.AffectedControl?.ToString(), e.AffectedProperty);
		}

		private void Obj_Leave(object sender, EventArgs e) {
			if (this.Leave != null)
				this.Leave();
		}

		private void Obj_LocationChanged(object sender, EventArgs e) {
			if (this.LocationChanged != null)
				this.LocationChanged();
		}

		private void Obj_LostFocus(object sender, EventArgs e) {
			if (this.LostFocus != null)
				this.LostFocus();
		}

		private void Obj_MarginChanged(object sender, EventArgs e) {
			if (this.MarginChanged != null)
				this.MarginChanged();
		}

		private void Obj_MouseCaptureChanged(object sender, EventArgs e) {
			if (this.MouseCaptureChanged != null)
				this.MouseCaptureChanged();
		}

		/// <summary>
		/// Button is the MouseButtons value, for example 1048576 for Left and 2097152 for Right;
		/// Location repeats X and Y.
		/// </summary>
		private void Obj_MouseClick(object sender, MouseEventArgs e) {
			if (this.MouseClick != null)
				this.MouseClick((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
		}

		private void Obj_MouseDoubleClick(object sender, MouseEventArgs e) {
			if (this.MouseDoubleClick != null)
				this.MouseDoubleClick((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
		}

		private void Obj_MouseDown(object sender, MouseEventArgs e) {
			if (this.MouseDown != null)
				this.MouseDown((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
		}

		private void Obj_MouseEnter(object sender, EventArgs e) {
			if (this.MouseEnter != null)
				this.MouseEnter();
		}

		private void Obj_MouseHover(object sender, EventArgs e) {
			if (this.MouseHover != null)
				this.MouseHover();
		}

		private void Obj_MouseLeave(object sender, EventArgs e) {
			if (this.MouseLeave != null)
				this.MouseLeave();
		}

		private void Obj_MouseMove(object sender, MouseEventArgs e) {
			if (this.MouseMove != null)
				this.MouseMove((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
		}

		private void Obj_MouseUp(object sender, MouseEventArgs e) {
			if (this.MouseUp != null)
				this.MouseUp((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
		}

		/// <summary>
		/// Delta is signed, a multiple of 120 per notch on a standard wheel, positive when rolled
		/// away from the user.
		/// </summary>
		private void Obj_MouseWheel(object sender, MouseEventArgs e) {
			if (this.MouseWheel != null)
				this.MouseWheel((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
		}

		private void Obj_Move(object sender, EventArgs e) {
			if (this.Move != null)
				this.Move();
		}

		private void Obj_PaddingChanged(object sender, EventArgs e) {
			if (this.PaddingChanged != null)
				this.PaddingChanged();
		}

		/// <summary>
		/// Only ClipRectangle and the Graphics object's ToString() text are passed; the Graphics
		/// itself is valid only during this call and is not handed out.
		/// </summary>
		private void Obj_Paint(object sender, PaintEventArgs e) {
			if (this.Paint != null)
				this.Paint(Converters.RectangleToIntArray(e.ClipRectangle), e.Graphics.ToString());
		}

		private void Obj_ParentChanged(object sender, EventArgs e) {
			if (this.ParentChanged != null)
				this.ParentChanged();
		}

		private void Obj_QueryAccessibilityHelp(object sender, QueryAccessibilityHelpEventArgs e) {
			if (this.QueryAccessibilityHelp != null)
				this.QueryAccessibilityHelp(e.HelpNamespace, e.HelpString, e.HelpKeyword);
		}

		/// <summary>
		/// Action is the DragAction value as an int: Continue 0, Drop 1, Cancel 2.
		/// </summary>
		private void Obj_QueryContinueDrag(object sender, QueryContinueDragEventArgs e) {
			if (this.QueryContinueDrag != null)
				this.QueryContinueDrag(e.KeyState, e.EscapePressed, (int)e.Action);
		}

		private void Obj_RegionChanged(object sender, EventArgs e) {
			if (this.RegionChanged != null)
				this.RegionChanged();
		}

		private void Obj_RightToLeftChanged(object sender, EventArgs e) {
			if (this.RightToLeftChanged != null)
				this.RightToLeftChanged();
		}

		/// <summary>
		/// Orientation and Type are the ScrollOrientation and ScrollEventType values cast to int.
		/// </summary>
		private void Obj_Scroll(object sender, ScrollEventArgs e) {
			if (this.Scroll != null)
				this.Scroll((int)e.ScrollOrientation, (int)e.Type, e.NewValue, e.OldValue);
		}

		private void Obj_SizeChanged(object sender, EventArgs e) {
			if (this.SizeChanged != null)
				this.SizeChanged();
		}

		/// <summary>
		/// X and Y are the mouse position, SplitX and SplitY the splitter's upper-left corner, all
		/// in obj's client coordinates.
		/// </summary>
		private void Obj_SplitterMoved(object sender, SplitterEventArgs e) {
			if (this.SplitterMoved != null)
				this.SplitterMoved(e.X, e.Y, e.SplitX, e.SplitY);
		}

		/// <summary>
		/// Raised while the splitter is dragged; the Cancel copied out is the value before any
		/// handler runs.
		/// </summary>
		private void Obj_SplitterMoving(object sender, SplitterCancelEventArgs e) {
			if (this.SplitterMoving != null)
				this.SplitterMoving(e.MouseCursorX, e.MouseCursorY, e.SplitX, e.SplitY, e.Cancel);
		}

		private void Obj_StyleChanged(object sender, EventArgs e) {
			if (this.StyleChanged != null)
				this.StyleChanged();
		}

		private void Obj_SystemColorsChanged(object sender, EventArgs e) {
			if (this.SystemColorsChanged != null)
				this.SystemColorsChanged();
		}

		private void Obj_TabIndexChanged(object sender, EventArgs e) {
			if (this.TabIndexChanged != null)
				this.TabIndexChanged();
		}

		private void Obj_TabStopChanged(object sender, EventArgs e) {
			if (this.TabStopChanged != null)
				this.TabStopChanged();
		}

		private void Obj_TextChanged(object sender, EventArgs e) {
			if (this.TextChanged != null)
				this.TextChanged();
		}

		private void Obj_Validated(object sender, EventArgs e) {
			if (this.Validated != null)
				this.Validated();
		}

		/// <summary>
		/// e.Cancel is copied out by value, as with SplitterMoving.
		/// </summary>
		private void Obj_Validating(object sender, CancelEventArgs e) {
			if (this.Validating != null)
				this.Validating(e.Cancel);
		}

		private void Obj_VisibleChanged(object sender, EventArgs e) {
			if (this.VisibleChanged != null)
				this.VisibleChanged();
		}

		/// <summary>
		/// Declared apart from the other events and wired in zSplitContainerConstructor instead of
		/// the constructor's list; it hides the inherited Resize.
		/// </summary>
		public event ResizeEvent Resize;
		
		// Constructor:
		public void zSplitContainerConstructor() {
			// Set no border and change back color:
			try {
				// Any exception from setting obj's BorderStyle is swallowed, so the colour and
				// panel styling below still runs.
				this.obj.BorderStyle = System.Windows.Forms.BorderStyle.None;
			} catch { }
			// obj's white shows only where the panels do not cover it, which is mainly the
			// splitter strip between them.
			this.obj.BackColor = System.Drawing.Color.White;
			this.obj.Panel1.BackColor = System.Drawing.Color.LightGray;
			this.obj.Panel2.BackColor = System.Drawing.Color.LightGray;
			// Each panel draws its own single-line border, inside the one panel1 draws around the
			// whole control.
			this.obj.Panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.obj.Panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

			// Add events for resizing:
			this.obj.Resize += new EventHandler(this.Obj_Resize);
			// Each call adds another Obj_Resize subscription, so calling this public method again
			// makes Resize fire one more time per resize of obj.
			this.Resize += new ResizeEvent(this.zSplitContainer_Resize);
		}

		// obj.Where: Object : Location (Top, Left) and (optionally) Size ((Height, Width)
		public object zWhere {
			// Returns obj's [Top, Left, Height, Width], with Top and Left measured in panel1,
			// while the setter moves and sizes this control itself within its parent.
			get { return new int[] { this.obj.Top, this.obj.Left, this.obj.Height, this.obj.Width }; }
			set {
				int[] v = Converters.ObjectToIntArray(value);
				// Two numbers only move the control; four move and resize it; any other length is
				// ignored. The order is top before left: [10, 20, 300, 400] gives Location (20,
				// 10) and a Size 400 wide by 300 high.
				if (v.Length == 2)
					this.Location = new System.Drawing.Point(v[1], v[0]);
				else if (v.Length == 4) {
					this.Location = new System.Drawing.Point(v[1], v[0]);
					// obj follows the new size through panel1, which fills this control, and
					// through its four-side anchor.
					this.Size = new System.Drawing.Size(v[3], v[2]);
				}
			}
		}

		/// <summary>
		/// Takes a window handle as an int, as another wrapper's zHandle returns, and finds the
		/// Windows Forms control behind it with Control.FromHandle, which yields null when no
		/// control in this process owns that handle.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Display(Name = "zAddControl", Description = @"
Syntax:  'obj'⎕wi'*zAddControl'handle panelNumber
Add a control to one of the panels of the current zSplitterContainer object
handle:  handle (integer) of the .Net control to add to the zSplitterContainer object
panelNumber:  integer scalar (1 or 2) designing the zSplitContainer panel to add the control to
Example:
    ←'sc2'⎕wi'*Create' 'zSplitContainer'
    ←'re'⎕wi'*Create' 'zRichTextBox'
    ←'sc2'⎕wi'*zAddControl'('re'⎕wi'*zHandle')1
See also:
    APL zzsplitcontainer function example
")]
		public void zAddControl(int handle, int panel) {
			// Add a .Net control to the elected panel of the splitcontainer
			Control myControl = Control.FromHandle((IntPtr)handle);
			// Only 1 selects Panel1; every other number, including 0 and 3, goes to Panel2. Adding
			// a control to a panel's collection takes it out of its previous parent.
			if (panel == 1)
				this.obj.Panel1.Controls.Add(myControl);
			else
				this.obj.Panel2.Controls.Add(myControl);
		}

		/// <summary>
		/// Looks element up in zGenerate's descriptions of SplitContainer's properties, then
		/// methods, then events, and joins whatever each returns in that order.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Display(Name = "zDoc", Description = @"
Syntax:  documentation←'obj'⎕wi'*zDoc'element
Retrieve the documentation for the specified element
element:  a case sensitive property, method or event name (without the z prefix)
documentation:  an nested vector of strings containing the element documentation
")]
		public string[] zDoc(string element) {
			// A new generator is made on each call, so nothing carries over between calls.
			zGenerate zGenerator = new zGenerate();
			List<string> myDoc = new List<string>();
			// The SplitContainer type is named by its full name as a string for each lookup.
			myDoc.AddRange(zGenerator.GetPropertyDescription("System.Windows.Forms.SplitContainer", element));
			myDoc.AddRange(zGenerator.GetMethodDescription("System.Windows.Forms.SplitContainer", element));
			myDoc.AddRange(zGenerator.GetEventDescription("System.Windows.Forms.SplitContainer", element));

			return myDoc.ToArray();
		}

		/// <summary>
		/// Empty handler that keeps the Resize event declared here non-null once
		/// zSplitContainerConstructor has run.
		/// </summary>
		private void zSplitContainer_Resize() {
		}
		
		/// <summary>
		/// Names of extra properties defined in this class, for MainProps; it returns none.
		/// </summary>
		private string[] CustomProps() {
			return new string[] {};
		}

		/// <summary>
		/// Names, without the z prefix, of methods defined in this class itself, merged into
		/// MainProps' method list.
		/// </summary>
		private string[] CustomMethods() {
			return new string[] { "AddControl", "Doc" };
		}

		/// <summary>
		/// Forwards obj's Resize, subscribed in zSplitContainerConstructor, to the Resize declared
		/// here.
		/// </summary>
		private void Obj_Resize(object sender, EventArgs e) {
			if (this.Resize != null)
				this.Resize();
		}


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// components is never assigned, so only base.Dispose runs here; the WM_DESTROY path in
			// WndProc also ends here through base.Dispose().
			if (disposing && (components != null)) {
				components.Dispose();
			}
			// The base dispose also disposes the child controls, panel1 and obj inside it, along
			// with this control.
			base.Dispose(disposing);
		}


		/// <summary>
		/// Builds obj inside panel1 and panel1 inside this control, all at 634 by 362, with layout
		/// suspended while properties are set. obj is anchored to all four sides of panel1 and
		/// panel1 docks to fill this control, so resizing this control reaches obj. Adding panel1
		/// raises the inherited ControlAdded, hooked by the constructor just before.
		/// </summary>
		private void InitializeComponent() {
			this.obj = new System.Windows.Forms.SplitContainer();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// obj
			// 
			this.obj.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.obj.Location = new System.Drawing.Point(0, 0);
			this.obj.Name = "obj";
			this.obj.Size = new System.Drawing.Size(634, 362);
			this.obj.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.obj);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(634, 362);
			this.panel1.TabIndex = 1;
			// 
			// zSplitContainer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel1);
			this.Name = "zSplitContainer";
			this.Size = new System.Drawing.Size(634, 362);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

	}
}
#pragma warning restore 0067, 1591
