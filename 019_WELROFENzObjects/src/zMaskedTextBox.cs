/*
 * Wraps a Windows Forms MaskedTextBox (obj) inside a bordered Panel (panel3) and exposes it to COM
 * hosts. Properties and methods become z-prefixed members with plain types: enums as int, drawing
 * structs and characters converted through Converters. Events are re-raised through flattened
 * delegates. The constructor must run InitializeComponent first. It then pairs each new event with
 * an empty local handler and subscribes an Obj_ forwarder to obj's matching event, so obj's events
 * flow out through the shadowing events. WndProc and ValidationHandler raise the inherited Enter,
 * Leave and validation events for the whole control. MainProps and zDoc describe the exposed
 * members to the host.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
namespace WELROFEN.zObjects
{
	/// <summary>
	/// The class has no automatic class interface, so COM clients reach it through IzMaskedTextBox.
	/// IzMaskedTextBoxEvents is declared as its outgoing event interface. The Guid here is the same
	/// string as ClassId below, so changing one means changing the other.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Guid("71513C16-2A2D-4FD8-B30E-B021C8D0D47E"), ComSourceInterfaces(typeof(IzMaskedTextBoxEvents))]
	public class zMaskedTextBox : System.Windows.Forms.UserControl, IzMaskedTextBox
	{
		/// <summary>
		/// Each delegate mirrors one Windows Forms event with the sender dropped and the EventArgs
		/// flattened into separate bool, int, string or object parameters. A COM host therefore
		/// receives plain values: enums arrive as their int values, points and rectangles as
		/// whatever Converters produces, and controls and drag data as strings.
		/// </summary>
		public delegate void AcceptsTabChangedEvent();
		public delegate void BackColorChangedEvent();
		public delegate void BindingContextChangedEvent();
		public delegate void BorderStyleChangedEvent();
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
		public delegate void HideSelectionChangedEvent();
		public delegate void ImeModeChangedEvent();
		public delegate void InvalidatedEvent(object InvalidRect);
		public delegate void IsOverwriteModeChangedEvent();
		public delegate void KeyDownEvent(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);
		public delegate void KeyPressEvent(string KeyChar, bool Handled);
		public delegate void KeyUpEvent(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);
		public delegate void LayoutEvent(string AffectedComponent, string AffectedControl, string AffectedProperty);
		public delegate void LeaveEvent();
		public delegate void LocationChangedEvent();
		public delegate void LostFocusEvent();
		public delegate void MarginChangedEvent();
		public delegate void MaskChangedEvent();
		public delegate void MaskInputRejectedEvent(int Position, int RejectionHint);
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
		public delegate void QueryAccessibilityHelpEvent(string HelpNamespace, string HelpString, string HelpKeyword);
		public delegate void QueryContinueDragEvent(int KeyState, bool EscapePressed, int Action);
		public delegate void ReadOnlyChangedEvent();
		public delegate void RegionChangedEvent();
		public delegate void ResizeEvent();
		public delegate void RightToLeftChangedEvent();
		public delegate void SizeChangedEvent();
		public delegate void StyleChangedEvent();
		public delegate void SystemColorsChangedEvent();
		public delegate void TabIndexChangedEvent();
		public delegate void TabStopChangedEvent();
		public delegate void TextAlignChangedEvent();
		public delegate void TextChangedEvent();
		public delegate void TypeValidationCompletedEvent(bool Cancel, bool IsValidInput, string Message, object ReturnValue, string ValidatingType);
		public delegate void ValidatedEvent();
		public delegate void ValidatingEvent(bool Cancel);
		public delegate void VisibleChangedEvent();
		/// <summary>
		/// Every event declared with new hides the inherited Control event of the same name.
		/// Subscribers to these only see what the Obj_ forwarders raise from obj. The inherited On*
		/// methods, such as OnLeave and OnEnter in ValidationHandler and WndProc, still raise the
		/// hidden base events, not these.
		/// </summary>
		public new event AcceptsTabChangedEvent AcceptsTabChanged;
		public new event BackColorChangedEvent BackColorChanged;
		public new event BindingContextChangedEvent BindingContextChanged;
		public new event BorderStyleChangedEvent BorderStyleChanged;
		public new event CausesValidationChangedEvent CausesValidationChanged;
		public new event ChangeUICuesEvent ChangeUICues;
		public new event ClickEvent Click;
		public new event ClientSizeChangedEvent ClientSizeChanged;
		public new event ContextMenuChangedEvent ContextMenuChanged;
		public new event ContextMenuStripChangedEvent ContextMenuStripChanged;
		public new event ControlAddedEvent ControlAdded;
		public new event ControlRemovedEvent ControlRemoved;
		public new event CursorChangedEvent CursorChanged;
		public new event DisposedEvent Disposed;
		public new event DockChangedEvent DockChanged;
		public new event DoubleClickEvent DoubleClick;
		public new event DragDropEvent DragDrop;
		public new event DragEnterEvent DragEnter;
		public new event DragLeaveEvent DragLeave;
		public new event DragOverEvent DragOver;
		public new event EnabledChangedEvent EnabledChanged;
		public new event EnterEvent Enter;
		public new event FontChangedEvent FontChanged;
		public new event ForeColorChangedEvent ForeColorChanged;
		public new event GiveFeedbackEvent GiveFeedback;
		public new event GotFocusEvent GotFocus;
		public new event HandleCreatedEvent HandleCreated;
		public new event HandleDestroyedEvent HandleDestroyed;
		public new event HelpRequestedEvent HelpRequested;
		public new event HideSelectionChangedEvent HideSelectionChanged;
		public new event ImeModeChangedEvent ImeModeChanged;
		public new event InvalidatedEvent Invalidated;
		public new event IsOverwriteModeChangedEvent IsOverwriteModeChanged;
		public new event KeyDownEvent KeyDown;
		public new event KeyPressEvent KeyPress;
		public new event KeyUpEvent KeyUp;
		public new event LayoutEvent Layout;
		public new event LeaveEvent Leave;
		public new event LocationChangedEvent LocationChanged;
		public new event LostFocusEvent LostFocus;
		public new event MarginChangedEvent MarginChanged;
		public new event MaskChangedEvent MaskChanged;
		public new event MaskInputRejectedEvent MaskInputRejected;
		public new event ModifiedChangedEvent ModifiedChanged;
		public new event MouseCaptureChangedEvent MouseCaptureChanged;
		public new event MouseClickEvent MouseClick;
		public new event MouseDoubleClickEvent MouseDoubleClick;
		public new event MouseDownEvent MouseDown;
		public new event MouseEnterEvent MouseEnter;
		public new event MouseHoverEvent MouseHover;
		public new event MouseLeaveEvent MouseLeave;
		public new event MouseMoveEvent MouseMove;
		public new event MouseUpEvent MouseUp;
		public new event MouseWheelEvent MouseWheel;
		public new event MoveEvent Move;
		public new event MultilineChangedEvent MultilineChanged;
		public new event ParentChangedEvent ParentChanged;
		public new event QueryAccessibilityHelpEvent QueryAccessibilityHelp;
		public new event QueryContinueDragEvent QueryContinueDrag;
		public new event ReadOnlyChangedEvent ReadOnlyChanged;
		public new event RegionChangedEvent RegionChanged;
		public new event RightToLeftChangedEvent RightToLeftChanged;
		public new event SizeChangedEvent SizeChanged;
		public new event StyleChangedEvent StyleChanged;
		public new event SystemColorsChangedEvent SystemColorsChanged;
		public new event TabIndexChangedEvent TabIndexChanged;
		public new event TabStopChangedEvent TabStopChanged;
		public new event TextAlignChangedEvent TextAlignChanged;
		public new event TextChangedEvent TextChanged;
		public new event TypeValidationCompletedEvent TypeValidationCompleted;
		public new event ValidatedEvent Validated;
		public new event ValidatingEvent Validating;
		public new event VisibleChangedEvent VisibleChanged;
		/// <summary>
		/// Same value as the Guid attribute on the class. InterfaceId and EventsId are kept beside
		/// it as string constants.
		/// </summary>
		public const string ClassId = "71513C16-2A2D-4FD8-B30E-B021C8D0D47E";
		public const string InterfaceId = "513AF90C-DE75-4CF9-AE56-20BDE302AED4";
		public const string EventsId = "E485A21F-E8D2-46A7-885E-A2D849B3A490";
		/// <summary>
		/// The wrapped MaskedTextBox. Nearly every z member and every Obj_ forwarder dereferences
		/// it, so it must exist, created by InitializeComponent, before any of them run.
		/// </summary>
		private MaskedTextBox obj;
		/// <summary>
		/// Docked Fill inside this control and holding obj. zBorderStyle reads and writes this
		/// panel's border, not obj's.
		/// </summary>
		private Panel panel3;
		/// <summary>
		/// Called by the COM registration machinery when the assembly is registered, and passes the
		/// type to ComRegistration.RegisterControl.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[ComRegisterFunction()]
		private static void Register(Type t)
		{
			ComRegistration.RegisterControl(t);
		}

		/// <summary>
		/// Counterpart of Register, called when the assembly is unregistered.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[ComUnregisterFunction()]
		private static void Unregister(Type t)
		{
			ComRegistration.UnregisterControl(t);
		}

		/// <summary>
		/// Attached to added child controls through ActiveXControlHelpers.WireUpHandlers, and
		/// raises leave and validation for this control as a whole. OnLeave, OnValidating and
		/// OnValidated raise the inherited events, not the new ones declared in this class.
		/// </summary>
		internal void ValidationHandler(object sender, EventArgs e)
		{
			// To protect against spurious validation when the user
			// selects a control within our control, we check
			// ContainsFocus.

			if (ContainsFocus)
				return;

			// Fire our local Leave event.

			OnLeave(e);

			// With CausesValidation false, only Leave is raised. Otherwise a fresh CancelEventArgs
			// starts with Cancel false. If a Validating handler sets it to true and there is an
			// ActiveControl, focus goes back to that child and Validated is skipped. If Cancel is
			// true but ActiveControl is null, the else branch still raises Validated.
			if (CausesValidation)
			{
				CancelEventArgs cancelEventArgs = new CancelEventArgs();
				OnValidating(cancelEventArgs);
				if (cancelEventArgs.Cancel && ActiveControl is not null)
					ActiveControl.Focus();
				else
					OnValidated(e);
			}
		}

		/// <summary>
		/// Intercepts three window messages: two raise Enter, and one disposes the control when its
		/// window goes away. Every message, handled here or not, still reaches base.WndProc
		/// afterwards.
		/// </summary>
		[SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
		protected override void WndProc(ref Message m)
		{
			switch (m.Msg)
			{
				// Focus landing on this control's own window raises the inherited Enter event.
				case NativeConstants.WM_SETFOCUS:
					{
						OnEnter(EventArgs.Empty);
						break;
					}

				case NativeConstants.WM_PARENTNOTIFY:
					{
						// wParam is WM_LBUTTONDOWN or WM_RBUTTONDOWN in a child window, and the
						// whole value is compared, not just its low word. The
						// ContainsFocus test raises Enter only when focus is not already inside,
						// so clicks inside an active box do not repeat it.
						if ((m.WParam.ToInt32() == NativeConstants.WM_LBUTTONDOWN || m.WParam.ToInt32() == NativeConstants.WM_RBUTTONDOWN) && !ContainsFocus)
							OnEnter(EventArgs.Empty);
						break;
					}

				// When the window is destroyed the control disposes itself. It skips this if
				// disposal has already finished or is under way, so Dispose is not re-entered from
				// its own handle teardown.
				case NativeConstants.WM_DESTROY:
					{
						if ((!IsDisposed) && (!Disposing))
							Dispose();
						break;
					}
			}

			// Runs for every message, including the three above, so default processing is never
			// skipped.
			base.WndProc(ref m);
		}

		/// <summary>
		/// Handles the inherited ControlAdded event. In this class the only control added directly
		/// is panel3, in InitializeComponent. obj is added to panel3 and so does not raise this
		/// event.
		/// </summary>
		private void zMaskedTextBox_ControlAdded(object sender, ControlEventArgs e)
		{
			ActiveXControlHelpers.WireUpHandlers(e.Control, new EventHandler(this.ValidationHandler));
		}

		private void zMaskedTextBox_LostFocus(object sender, System.EventArgs e)
		{
			// Focus handling on the inherited LostFocus is handed to
			// ActiveXControlHelpers.HandleFocus with this control.
			ActiveXControlHelpers.HandleFocus(this);
		}
		/// <summary>
		/// Stays null here, since InitializeComponent creates no container. Dispose tests it for
		/// null before disposing it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public zMaskedTextBox() 
		{
			// Subscribed before InitializeComponent so that the Controls.Add of panel3 inside it
			// already reaches zMaskedTextBox_ControlAdded; moving it below would miss panel3. This
			// is the inherited ControlAdded, not the string-based new event wired further down.
			base.ControlAdded += new ControlEventHandler(zMaskedTextBox_ControlAdded);
			// Must run before the lines below. It creates obj and panel3, and every line below
			// subscribes to obj's events.
			InitializeComponent();
			// The inherited LostFocus. It is distinct from the new LostFocus event subscribed
			// later, which carries obj's focus loss instead.
			base.LostFocus += new EventHandler(zMaskedTextBox_LostFocus);
			this.OnCreateControl();
			// From here each event is wired in pairs. An empty zMaskedTextBox_ handler goes on the
			// new event, which keeps that event non-null so the null checks in the Obj_ forwarders
			// always pass. An Obj_ forwarder goes on the same-named event of obj. Adding an event
			// takes a delegate, a new event, both handlers and both subscriptions.
			this.AcceptsTabChanged += new zMaskedTextBox.AcceptsTabChangedEvent(zMaskedTextBox_AcceptsTabChanged);
			this.obj.AcceptsTabChanged += new System.EventHandler(this.Obj_AcceptsTabChanged);
			this.BackColorChanged += new zMaskedTextBox.BackColorChangedEvent(zMaskedTextBox_BackColorChanged);
			this.obj.BackColorChanged += new System.EventHandler(this.Obj_BackColorChanged);
			this.BindingContextChanged += new zMaskedTextBox.BindingContextChangedEvent(zMaskedTextBox_BindingContextChanged);
			this.obj.BindingContextChanged += new System.EventHandler(this.Obj_BindingContextChanged);
			this.BorderStyleChanged += new zMaskedTextBox.BorderStyleChangedEvent(zMaskedTextBox_BorderStyleChanged);
			this.obj.BorderStyleChanged += new System.EventHandler(this.Obj_BorderStyleChanged);
			this.CausesValidationChanged += new zMaskedTextBox.CausesValidationChangedEvent(zMaskedTextBox_CausesValidationChanged);
			this.obj.CausesValidationChanged += new System.EventHandler(this.Obj_CausesValidationChanged);
			this.ChangeUICues += new zMaskedTextBox.ChangeUICuesEvent(zMaskedTextBox_ChangeUICues);
			this.obj.ChangeUICues += new System.Windows.Forms.UICuesEventHandler(this.Obj_ChangeUICues);
			this.Click += new zMaskedTextBox.ClickEvent(zMaskedTextBox_Click);
			this.obj.Click += new System.EventHandler(this.Obj_Click);
			this.ClientSizeChanged += new zMaskedTextBox.ClientSizeChangedEvent(zMaskedTextBox_ClientSizeChanged);
			this.obj.ClientSizeChanged += new System.EventHandler(this.Obj_ClientSizeChanged);
			this.ContextMenuChanged += new zMaskedTextBox.ContextMenuChangedEvent(zMaskedTextBox_ContextMenuChanged);
			this.obj.ContextMenuChanged += new System.EventHandler(this.Obj_ContextMenuChanged);
			this.ContextMenuStripChanged += new zMaskedTextBox.ContextMenuStripChangedEvent(zMaskedTextBox_ContextMenuStripChanged);
			this.obj.ContextMenuStripChanged += new System.EventHandler(this.Obj_ContextMenuStripChanged);
			// zMaskedTextBox_ControlAdded is overloaded. The string delegate type picks the string
			// version here, while the ControlEventHandler in the base subscription above picks the
			// ControlEventArgs version.
			this.ControlAdded += new zMaskedTextBox.ControlAddedEvent(zMaskedTextBox_ControlAdded);
			this.obj.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.Obj_ControlAdded);
			this.ControlRemoved += new zMaskedTextBox.ControlRemovedEvent(zMaskedTextBox_ControlRemoved);
			this.obj.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.Obj_ControlRemoved);
			this.CursorChanged += new zMaskedTextBox.CursorChangedEvent(zMaskedTextBox_CursorChanged);
			this.obj.CursorChanged += new System.EventHandler(this.Obj_CursorChanged);
			// This Disposed is raised from obj's Disposed event. Disposing the wrapper reaches it
			// only when obj is disposed as a child; zDispose reaches it directly.
			this.Disposed += new zMaskedTextBox.DisposedEvent(zMaskedTextBox_Disposed);
			this.obj.Disposed += new System.EventHandler(this.Obj_Disposed);
			this.DockChanged += new zMaskedTextBox.DockChangedEvent(zMaskedTextBox_DockChanged);
			this.obj.DockChanged += new System.EventHandler(this.Obj_DockChanged);
			this.DoubleClick += new zMaskedTextBox.DoubleClickEvent(zMaskedTextBox_DoubleClick);
			this.obj.DoubleClick += new System.EventHandler(this.Obj_DoubleClick);
			this.DragDrop += new zMaskedTextBox.DragDropEvent(zMaskedTextBox_DragDrop);
			this.obj.DragDrop += new System.Windows.Forms.DragEventHandler(this.Obj_DragDrop);
			this.DragEnter += new zMaskedTextBox.DragEnterEvent(zMaskedTextBox_DragEnter);
			this.obj.DragEnter += new System.Windows.Forms.DragEventHandler(this.Obj_DragEnter);
			this.DragLeave += new zMaskedTextBox.DragLeaveEvent(zMaskedTextBox_DragLeave);
			this.obj.DragLeave += new System.EventHandler(this.Obj_DragLeave);
			this.DragOver += new zMaskedTextBox.DragOverEvent(zMaskedTextBox_DragOver);
			this.obj.DragOver += new System.Windows.Forms.DragEventHandler(this.Obj_DragOver);
			this.EnabledChanged += new zMaskedTextBox.EnabledChangedEvent(zMaskedTextBox_EnabledChanged);
			this.obj.EnabledChanged += new System.EventHandler(this.Obj_EnabledChanged);
			// This Enter forwards obj's Enter. The OnEnter calls in WndProc raise the inherited
			// Enter, so the two are separate events.
			this.Enter += new zMaskedTextBox.EnterEvent(zMaskedTextBox_Enter);
			this.obj.Enter += new System.EventHandler(this.Obj_Enter);
			this.FontChanged += new zMaskedTextBox.FontChangedEvent(zMaskedTextBox_FontChanged);
			this.obj.FontChanged += new System.EventHandler(this.Obj_FontChanged);
			this.ForeColorChanged += new zMaskedTextBox.ForeColorChangedEvent(zMaskedTextBox_ForeColorChanged);
			this.obj.ForeColorChanged += new System.EventHandler(this.Obj_ForeColorChanged);
			this.GiveFeedback += new zMaskedTextBox.GiveFeedbackEvent(zMaskedTextBox_GiveFeedback);
			this.obj.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.Obj_GiveFeedback);
			this.GotFocus += new zMaskedTextBox.GotFocusEvent(zMaskedTextBox_GotFocus);
			this.obj.GotFocus += new System.EventHandler(this.Obj_GotFocus);
			this.HandleCreated += new zMaskedTextBox.HandleCreatedEvent(zMaskedTextBox_HandleCreated);
			this.obj.HandleCreated += new System.EventHandler(this.Obj_HandleCreated);
			this.HandleDestroyed += new zMaskedTextBox.HandleDestroyedEvent(zMaskedTextBox_HandleDestroyed);
			this.obj.HandleDestroyed += new System.EventHandler(this.Obj_HandleDestroyed);
			this.HelpRequested += new zMaskedTextBox.HelpRequestedEvent(zMaskedTextBox_HelpRequested);
			this.obj.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.Obj_HelpRequested);
			this.HideSelectionChanged += new zMaskedTextBox.HideSelectionChangedEvent(zMaskedTextBox_HideSelectionChanged);
			this.obj.HideSelectionChanged += new System.EventHandler(this.Obj_HideSelectionChanged);
			this.ImeModeChanged += new zMaskedTextBox.ImeModeChangedEvent(zMaskedTextBox_ImeModeChanged);
			this.obj.ImeModeChanged += new System.EventHandler(this.Obj_ImeModeChanged);
			this.Invalidated += new zMaskedTextBox.InvalidatedEvent(zMaskedTextBox_Invalidated);
			this.obj.Invalidated += new System.Windows.Forms.InvalidateEventHandler(this.Obj_Invalidated);
			this.IsOverwriteModeChanged += new zMaskedTextBox.IsOverwriteModeChangedEvent(zMaskedTextBox_IsOverwriteModeChanged);
			this.obj.IsOverwriteModeChanged += new System.EventHandler(this.Obj_IsOverwriteModeChanged);
			this.KeyDown += new zMaskedTextBox.KeyDownEvent(zMaskedTextBox_KeyDown);
			this.obj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Obj_KeyDown);
			this.KeyPress += new zMaskedTextBox.KeyPressEvent(zMaskedTextBox_KeyPress);
			this.obj.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Obj_KeyPress);
			this.KeyUp += new zMaskedTextBox.KeyUpEvent(zMaskedTextBox_KeyUp);
			this.obj.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Obj_KeyUp);
			this.Layout += new zMaskedTextBox.LayoutEvent(zMaskedTextBox_Layout);
			this.obj.Layout += new System.Windows.Forms.LayoutEventHandler(this.Obj_Layout);
			this.Leave += new zMaskedTextBox.LeaveEvent(zMaskedTextBox_Leave);
			this.obj.Leave += new System.EventHandler(this.Obj_Leave);
			this.LocationChanged += new zMaskedTextBox.LocationChangedEvent(zMaskedTextBox_LocationChanged);
			this.obj.LocationChanged += new System.EventHandler(this.Obj_LocationChanged);
			this.LostFocus += new zMaskedTextBox.LostFocusEvent(zMaskedTextBox_LostFocus);
			this.obj.LostFocus += new System.EventHandler(this.Obj_LostFocus);
			this.MarginChanged += new zMaskedTextBox.MarginChangedEvent(zMaskedTextBox_MarginChanged);
			this.obj.MarginChanged += new System.EventHandler(this.Obj_MarginChanged);
			this.MaskChanged += new zMaskedTextBox.MaskChangedEvent(zMaskedTextBox_MaskChanged);
			this.obj.MaskChanged += new System.EventHandler(this.Obj_MaskChanged);
			this.MaskInputRejected += new zMaskedTextBox.MaskInputRejectedEvent(zMaskedTextBox_MaskInputRejected);
			this.obj.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.Obj_MaskInputRejected);
			this.ModifiedChanged += new zMaskedTextBox.ModifiedChangedEvent(zMaskedTextBox_ModifiedChanged);
			this.obj.ModifiedChanged += new System.EventHandler(this.Obj_ModifiedChanged);
			this.MouseCaptureChanged += new zMaskedTextBox.MouseCaptureChangedEvent(zMaskedTextBox_MouseCaptureChanged);
			this.obj.MouseCaptureChanged += new System.EventHandler(this.Obj_MouseCaptureChanged);
			this.MouseClick += new zMaskedTextBox.MouseClickEvent(zMaskedTextBox_MouseClick);
			this.obj.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Obj_MouseClick);
			this.MouseDoubleClick += new zMaskedTextBox.MouseDoubleClickEvent(zMaskedTextBox_MouseDoubleClick);
			this.obj.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Obj_MouseDoubleClick);
			this.MouseDown += new zMaskedTextBox.MouseDownEvent(zMaskedTextBox_MouseDown);
			this.obj.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Obj_MouseDown);
			this.MouseEnter += new zMaskedTextBox.MouseEnterEvent(zMaskedTextBox_MouseEnter);
			this.obj.MouseEnter += new System.EventHandler(this.Obj_MouseEnter);
			this.MouseHover += new zMaskedTextBox.MouseHoverEvent(zMaskedTextBox_MouseHover);
			this.obj.MouseHover += new System.EventHandler(this.Obj_MouseHover);
			this.MouseLeave += new zMaskedTextBox.MouseLeaveEvent(zMaskedTextBox_MouseLeave);
			this.obj.MouseLeave += new System.EventHandler(this.Obj_MouseLeave);
			this.MouseMove += new zMaskedTextBox.MouseMoveEvent(zMaskedTextBox_MouseMove);
			this.obj.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Obj_MouseMove);
			this.MouseUp += new zMaskedTextBox.MouseUpEvent(zMaskedTextBox_MouseUp);
			this.obj.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Obj_MouseUp);
			this.MouseWheel += new zMaskedTextBox.MouseWheelEvent(zMaskedTextBox_MouseWheel);
			this.obj.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Obj_MouseWheel);
			this.Move += new zMaskedTextBox.MoveEvent(zMaskedTextBox_Move);
			this.obj.Move += new System.EventHandler(this.Obj_Move);
			this.MultilineChanged += new zMaskedTextBox.MultilineChangedEvent(zMaskedTextBox_MultilineChanged);
			this.obj.MultilineChanged += new System.EventHandler(this.Obj_MultilineChanged);
			this.ParentChanged += new zMaskedTextBox.ParentChangedEvent(zMaskedTextBox_ParentChanged);
			this.obj.ParentChanged += new System.EventHandler(this.Obj_ParentChanged);
			this.QueryAccessibilityHelp += new zMaskedTextBox.QueryAccessibilityHelpEvent(zMaskedTextBox_QueryAccessibilityHelp);
			this.obj.QueryAccessibilityHelp += new System.Windows.Forms.QueryAccessibilityHelpEventHandler(this.Obj_QueryAccessibilityHelp);
			this.QueryContinueDrag += new zMaskedTextBox.QueryContinueDragEvent(zMaskedTextBox_QueryContinueDrag);
			this.obj.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.Obj_QueryContinueDrag);
			this.ReadOnlyChanged += new zMaskedTextBox.ReadOnlyChangedEvent(zMaskedTextBox_ReadOnlyChanged);
			this.obj.ReadOnlyChanged += new System.EventHandler(this.Obj_ReadOnlyChanged);
			this.RegionChanged += new zMaskedTextBox.RegionChangedEvent(zMaskedTextBox_RegionChanged);
			this.obj.RegionChanged += new System.EventHandler(this.Obj_RegionChanged);
			this.RightToLeftChanged += new zMaskedTextBox.RightToLeftChangedEvent(zMaskedTextBox_RightToLeftChanged);
			this.obj.RightToLeftChanged += new System.EventHandler(this.Obj_RightToLeftChanged);
			this.SizeChanged += new zMaskedTextBox.SizeChangedEvent(zMaskedTextBox_SizeChanged);
			this.obj.SizeChanged += new System.EventHandler(this.Obj_SizeChanged);
			this.StyleChanged += new zMaskedTextBox.StyleChangedEvent(zMaskedTextBox_StyleChanged);
			this.obj.StyleChanged += new System.EventHandler(this.Obj_StyleChanged);
			this.SystemColorsChanged += new zMaskedTextBox.SystemColorsChangedEvent(zMaskedTextBox_SystemColorsChanged);
			this.obj.SystemColorsChanged += new System.EventHandler(this.Obj_SystemColorsChanged);
			this.TabIndexChanged += new zMaskedTextBox.TabIndexChangedEvent(zMaskedTextBox_TabIndexChanged);
			this.obj.TabIndexChanged += new System.EventHandler(this.Obj_TabIndexChanged);
			this.TabStopChanged += new zMaskedTextBox.TabStopChangedEvent(zMaskedTextBox_TabStopChanged);
			this.obj.TabStopChanged += new System.EventHandler(this.Obj_TabStopChanged);
			this.TextAlignChanged += new zMaskedTextBox.TextAlignChangedEvent(zMaskedTextBox_TextAlignChanged);
			this.obj.TextAlignChanged += new System.EventHandler(this.Obj_TextAlignChanged);
			this.TextChanged += new zMaskedTextBox.TextChangedEvent(zMaskedTextBox_TextChanged);
			this.obj.TextChanged += new System.EventHandler(this.Obj_TextChanged);
			this.TypeValidationCompleted += new zMaskedTextBox.TypeValidationCompletedEvent(zMaskedTextBox_TypeValidationCompleted);
			this.obj.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.Obj_TypeValidationCompleted);
			this.Validated += new zMaskedTextBox.ValidatedEvent(zMaskedTextBox_Validated);
			this.obj.Validated += new System.EventHandler(this.Obj_Validated);
			// Validating and Validated here carry obj's own validation. They are separate from the
			// whole-control validation that ValidationHandler raises through the inherited events.
			this.Validating += new zMaskedTextBox.ValidatingEvent(zMaskedTextBox_Validating);
			this.obj.Validating += new System.ComponentModel.CancelEventHandler(this.Obj_Validating);
			this.VisibleChanged += new zMaskedTextBox.VisibleChangedEvent(zMaskedTextBox_VisibleChanged);
			this.obj.VisibleChanged += new System.EventHandler(this.Obj_VisibleChanged);
			// Runs last, once obj and every other subscription exist. It sets obj's border and
			// wires Resize.
			this.zMaskedTextBoxConstructor();
		}


		/// <summary>
		/// Each z property below reads or writes the same-named member of obj, not of this
		/// UserControl. Position and size values are therefore obj's, measured inside panel3.
		/// </summary>
		public bool zAcceptsTab
		{
			get
			{
				return obj.AcceptsTab;
			}

			set
			{
				obj.AcceptsTab = value;
			}
		}
		public string zAccessibleDefaultActionDescription
		{
			get
			{
				return obj.AccessibleDefaultActionDescription;
			}

			set
			{
				obj.AccessibleDefaultActionDescription = value;
			}
		}
		public string zAccessibleDescription
		{
			get
			{
				return obj.AccessibleDescription;
			}

			set
			{
				obj.AccessibleDescription = value;
			}
		}
		public string zAccessibleName
		{
			get
			{
				return obj.AccessibleName;
			}

			set
			{
				obj.AccessibleName = value;
			}
		}
		/// <summary>
		/// Enum-typed members are exposed as int and cast both ways. The C# cast itself accepts any
		/// int, so whether an undefined value is refused is left to the setter on obj.
		/// </summary>
		public int zAccessibleRole
		{
			get
			{
				return (int)obj.AccessibleRole;
			}

			set
			{
				obj.AccessibleRole = (AccessibleRole)value;
			}
		}
		public bool zAllowDrop
		{
			get
			{
				return obj.AllowDrop;
			}

			set
			{
				obj.AllowDrop = value;
			}
		}
		/// <summary>
		/// Like the other mask options below, this only changes how obj treats typed or pasted
		/// characters against its Mask.
		/// </summary>
		public bool zAllowPromptAsInput
		{
			get
			{
				return obj.AllowPromptAsInput;
			}

			set
			{
				obj.AllowPromptAsInput = value;
			}
		}
		/// <summary>
		/// Anchor is a flags enum, so the int is the bitwise OR of the chosen sides.
		/// InitializeComponent anchors obj to all four sides, which makes it stretch with panel3.
		/// </summary>
		public int zAnchor
		{
			get
			{
				return (int)obj.Anchor;
			}

			set
			{
				obj.Anchor = (AnchorStyles)value;
			}
		}
		public bool zAsciiOnly
		{
			get
			{
				return obj.AsciiOnly;
			}

			set
			{
				obj.AsciiOnly = value;
			}
		}
		/// <summary>
		/// Point, Size, Rectangle, Color, Font and Padding values go through Converters in both
		/// directions. COM callers pass and receive object values instead of System.Drawing
		/// structs.
		/// </summary>
		public object zAutoScrollOffset
		{
			get
			{
				return Converters.PointToIntArray(obj.AutoScrollOffset);
			}

			set
			{
				obj.AutoScrollOffset = Converters.ObjectToPoint(value);
			}
		}
		public bool zAutoSize
		{
			get
			{
				return obj.AutoSize;
			}

			set
			{
				obj.AutoSize = value;
			}
		}
		public object zBackColor
		{
			get
			{
				return Converters.ColorToObject(obj.BackColor);
			}

			set
			{
				obj.BackColor = Converters.ObjectToColor(value);
			}
		}
		public bool zBeepOnError
		{
			get
			{
				return obj.BeepOnError;
			}

			set
			{
				obj.BeepOnError = value;
			}
		}
		/// <summary>
		/// Reads and writes panel3's border, not obj's; zMaskedTextBoxConstructor sets obj's own
		/// border separately. Changing this value does not raise BorderStyleChanged, which is
		/// forwarded only from obj.
		/// </summary>
		public int zBorderStyle
		{
			get
			{
				return (int)panel3.BorderStyle;
			}

			set
			{
				panel3.BorderStyle = (BorderStyle)value;
			}
		}
		/// <summary>
		/// Read-only: obj's bottom edge in panel3's coordinates, which is Top plus Height.
		/// </summary>
		public int zBottom
		{
			get
			{
				return obj.Bottom;
			}
		}
		/// <summary>
		/// Moves and resizes obj within panel3. The UserControl itself keeps its own bounds.
		/// </summary>
		public object zBounds
		{
			get
			{
				return Converters.RectangleToIntArray(obj.Bounds);
			}

			set
			{
				obj.Bounds = Converters.ObjectToRectangle(value);
			}
		}
		/// <summary>
		/// CanFocus, CanSelect, Created and Focused all describe obj's state, not the wrapper's.
		/// </summary>
		public bool zCanFocus
		{
			get
			{
				return obj.CanFocus;
			}
		}
		public bool zCanSelect
		{
			get
			{
				return obj.CanSelect;
			}
		}
		public bool zCanUndo
		{
			get
			{
				return obj.CanUndo;
			}
		}
		public bool zCapture
		{
			get
			{
				return obj.Capture;
			}

			set
			{
				obj.Capture = value;
			}
		}
		/// <summary>
		/// This is obj's CausesValidation. ValidationHandler tests the wrapper's inherited
		/// CausesValidation, a separate value.
		/// </summary>
		public bool zCausesValidation
		{
			get
			{
				return obj.CausesValidation;
			}

			set
			{
				obj.CausesValidation = value;
			}
		}
		public object zClientRectangle
		{
			get
			{
				return Converters.RectangleToIntArray(obj.ClientRectangle);
			}
		}
		public object zClientSize
		{
			get
			{
				return Converters.SizeToIntArray(obj.ClientSize);
			}

			set
			{
				obj.ClientSize = Converters.ObjectToSize(value);
			}
		}
		public string zCompanyName
		{
			get
			{
				return obj.CompanyName;
			}
		}
		/// <summary>
		/// obj's ContainsFocus. ValidationHandler and WndProc test the wrapper's own ContainsFocus
		/// instead.
		/// </summary>
		public bool zContainsFocus
		{
			get
			{
				return obj.ContainsFocus;
			}
		}
		/// <summary>
		/// Passed through as the Windows Forms ContextMenu type, without going through Converters.
		/// </summary>
		public ContextMenu zContextMenu
		{
			get
			{
				return obj.ContextMenu;
			}

			set
			{
				obj.ContextMenu = value;
			}
		}
		public bool zCreated
		{
			get
			{
				return obj.Created;
			}
		}
		/// <summary>
		/// CutCopyMaskFormat and TextMaskFormat take the int of a MaskFormat value. It decides
		/// whether prompt characters and literals are kept in clipboard copies and in Text.
		/// </summary>
		public int zCutCopyMaskFormat
		{
			get
			{
				return (int)obj.CutCopyMaskFormat;
			}

			set
			{
				obj.CutCopyMaskFormat = (MaskFormat)value;
			}
		}
		public object zDisplayRectangle
		{
			get
			{
				return Converters.RectangleToIntArray(obj.DisplayRectangle);
			}
		}
		public bool zDisposing
		{
			get
			{
				return obj.Disposing;
			}
		}
		public int zDock
		{
			get
			{
				return (int)obj.Dock;
			}

			set
			{
				obj.Dock = (DockStyle)value;
			}
		}
		/// <summary>
		/// Enables or disables obj only; panel3 and the wrapper keep their own Enabled values.
		/// </summary>
		public bool zEnabled
		{
			get
			{
				return obj.Enabled;
			}

			set
			{
				obj.Enabled = value;
			}
		}
		public bool zFocused
		{
			get
			{
				return obj.Focused;
			}
		}
		public object zFont
		{
			get
			{
				return Converters.FontToObject(obj.Font);
			}

			set
			{
				obj.Font = Converters.ObjectToFont(value);
			}
		}
		public object zForeColor
		{
			get
			{
				return Converters.ColorToObject(obj.ForeColor);
			}

			set
			{
				obj.ForeColor = Converters.ObjectToColor(value);
			}
		}
		/// <summary>
		/// Returns obj's window handle passed through Converters.IntPtrToInt. Reading Handle
		/// creates obj's handle if it does not exist yet.
		/// </summary>
		public int zHandle
		{
			get
			{
				return Converters.IntPtrToInt(obj.Handle);
			}
		}
		public bool zHasChildren
		{
			get
			{
				return obj.HasChildren;
			}
		}
		public int zHeight
		{
			get
			{
				return obj.Height;
			}

			set
			{
				obj.Height = value;
			}
		}
		public bool zHidePromptOnLeave
		{
			get
			{
				return obj.HidePromptOnLeave;
			}

			set
			{
				obj.HidePromptOnLeave = value;
			}
		}
		public bool zHideSelection
		{
			get
			{
				return obj.HideSelection;
			}

			set
			{
				obj.HideSelection = value;
			}
		}
		public int zImeMode
		{
			get
			{
				return (int)obj.ImeMode;
			}

			set
			{
				obj.ImeMode = (ImeMode)value;
			}
		}
		public int zInsertKeyMode
		{
			get
			{
				return (int)obj.InsertKeyMode;
			}

			set
			{
				obj.InsertKeyMode = (InsertKeyMode)value;
			}
		}
		/// <summary>
		/// True when read from a thread other than the one that owns obj's handle.
		/// </summary>
		public bool zInvokeRequired
		{
			get
			{
				return obj.InvokeRequired;
			}
		}
		public bool zIsAccessible
		{
			get
			{
				return obj.IsAccessible;
			}

			set
			{
				obj.IsAccessible = value;
			}
		}
		public bool zIsDisposed
		{
			get
			{
				return obj.IsDisposed;
			}
		}
		public bool zIsHandleCreated
		{
			get
			{
				return obj.IsHandleCreated;
			}
		}
		public bool zIsMirrored
		{
			get
			{
				return obj.IsMirrored;
			}
		}
		public bool zIsOverwriteMode
		{
			get
			{
				return obj.IsOverwriteMode;
			}
		}
		public int zLeft
		{
			get
			{
				return obj.Left;
			}

			set
			{
				obj.Left = value;
			}
		}
		/// <summary>
		/// The string array is handed over as is in both directions, without going through
		/// Converters.
		/// </summary>
		public string[] zLines
		{
			get
			{
				return obj.Lines;
			}

			set
			{
				obj.Lines = value;
			}
		}
		public object zLocation
		{
			get
			{
				return Converters.PointToIntArray(obj.Location);
			}

			set
			{
				obj.Location = Converters.ObjectToPoint(value);
			}
		}
		public object zMargin
		{
			get
			{
				return Converters.PaddingToIntArray(obj.Margin);
			}

			set
			{
				obj.Margin = Converters.ObjectToPadding(value);
			}
		}
		/// <summary>
		/// Setting Mask changes which input obj accepts and raises obj's MaskChanged, which
		/// Obj_MaskChanged forwards.
		/// </summary>
		public string zMask
		{
			get
			{
				return obj.Mask;
			}

			set
			{
				obj.Mask = value;
			}
		}
		/// <summary>
		/// MaskCompleted is true once every required position is filled. MaskFull requires every
		/// position, required and optional.
		/// </summary>
		public bool zMaskCompleted
		{
			get
			{
				return obj.MaskCompleted;
			}
		}
		public bool zMaskFull
		{
			get
			{
				return obj.MaskFull;
			}
		}
		public object zMaximumSize
		{
			get
			{
				return Converters.SizeToIntArray(obj.MaximumSize);
			}

			set
			{
				obj.MaximumSize = Converters.ObjectToSize(value);
			}
		}
		public int zMaxLength
		{
			get
			{
				return obj.MaxLength;
			}

			set
			{
				obj.MaxLength = value;
			}
		}
		public object zMinimumSize
		{
			get
			{
				return Converters.SizeToIntArray(obj.MinimumSize);
			}

			set
			{
				obj.MinimumSize = Converters.ObjectToSize(value);
			}
		}
		public bool zModified
		{
			get
			{
				return obj.Modified;
			}

			set
			{
				obj.Modified = value;
			}
		}
		public bool zMultiline
		{
			get
			{
				return obj.Multiline;
			}

			set
			{
				obj.Multiline = value;
			}
		}
		/// <summary>
		/// obj's Name, set to "obj" in InitializeComponent, not this control's name.
		/// </summary>
		public string zName
		{
			get
			{
				return obj.Name;
			}

			set
			{
				obj.Name = value;
			}
		}
		/// <summary>
		/// Characters cross the COM boundary as strings through Converters.CharToString and
		/// StringToChar; zPromptChar does the same.
		/// </summary>
		public string zPasswordChar
		{
			get
			{
				return Converters.CharToString(obj.PasswordChar);
			}

			set
			{
				obj.PasswordChar = Converters.StringToChar(value);
			}
		}
		public int zPreferredHeight
		{
			get
			{
				return obj.PreferredHeight;
			}
		}
		public object zPreferredSize
		{
			get
			{
				return Converters.SizeToIntArray(obj.PreferredSize);
			}
		}
		public string zProductName
		{
			get
			{
				return obj.ProductName;
			}
		}
		public string zProductVersion
		{
			get
			{
				return obj.ProductVersion;
			}
		}
		public string zPromptChar
		{
			get
			{
				return Converters.CharToString(obj.PromptChar);
			}

			set
			{
				obj.PromptChar = Converters.StringToChar(value);
			}
		}
		public bool zReadOnly
		{
			get
			{
				return obj.ReadOnly;
			}

			set
			{
				obj.ReadOnly = value;
			}
		}
		public bool zRecreatingHandle
		{
			get
			{
				return obj.RecreatingHandle;
			}
		}
		public bool zRejectInputOnFirstFailure
		{
			get
			{
				return obj.RejectInputOnFirstFailure;
			}

			set
			{
				obj.RejectInputOnFirstFailure = value;
			}
		}
		public bool zResetOnPrompt
		{
			get
			{
				return obj.ResetOnPrompt;
			}

			set
			{
				obj.ResetOnPrompt = value;
			}
		}
		public bool zResetOnSpace
		{
			get
			{
				return obj.ResetOnSpace;
			}

			set
			{
				obj.ResetOnSpace = value;
			}
		}
		public int zRight
		{
			get
			{
				return obj.Right;
			}
		}
		public int zRightToLeft
		{
			get
			{
				return (int)obj.RightToLeft;
			}

			set
			{
				obj.RightToLeft = (RightToLeft)value;
			}
		}
		/// <summary>
		/// Selection members work on obj's text. Start and length are character indexes into
		/// obj.Text.
		/// </summary>
		public string zSelectedText
		{
			get
			{
				return obj.SelectedText;
			}

			set
			{
				obj.SelectedText = value;
			}
		}
		public int zSelectionLength
		{
			get
			{
				return obj.SelectionLength;
			}

			set
			{
				obj.SelectionLength = value;
			}
		}
		public int zSelectionStart
		{
			get
			{
				return obj.SelectionStart;
			}

			set
			{
				obj.SelectionStart = value;
			}
		}
		public bool zShortcutsEnabled
		{
			get
			{
				return obj.ShortcutsEnabled;
			}

			set
			{
				obj.ShortcutsEnabled = value;
			}
		}
		/// <summary>
		/// Resizes obj inside panel3 without resizing the wrapper. A later resize of the wrapper
		/// stretches obj again through its anchors.
		/// </summary>
		public object zSize
		{
			get
			{
				return Converters.SizeToIntArray(obj.Size);
			}

			set
			{
				obj.Size = Converters.ObjectToSize(value);
			}
		}
		public bool zSkipLiterals
		{
			get
			{
				return obj.SkipLiterals;
			}

			set
			{
				obj.SkipLiterals = value;
			}
		}
		/// <summary>
		/// obj's TabIndex within panel3, which is its only sibling scope.
		/// </summary>
		public int zTabIndex
		{
			get
			{
				return obj.TabIndex;
			}

			set
			{
				obj.TabIndex = value;
			}
		}
		public bool zTabStop
		{
			get
			{
				return obj.TabStop;
			}

			set
			{
				obj.TabStop = value;
			}
		}
		/// <summary>
		/// Tag is passed through untouched as an object.
		/// </summary>
		public object zTag
		{
			get
			{
				return obj.Tag;
			}

			set
			{
				obj.Tag = value;
			}
		}
		/// <summary>
		/// The Text read here follows obj's TextMaskFormat, which zTextMaskFormat sets.
		/// </summary>
		public string zText
		{
			get
			{
				return obj.Text;
			}

			set
			{
				obj.Text = value;
			}
		}
		public int zTextAlign
		{
			get
			{
				return (int)obj.TextAlign;
			}

			set
			{
				obj.TextAlign = (HorizontalAlignment)value;
			}
		}
		public int zTextLength
		{
			get
			{
				return obj.TextLength;
			}
		}
		public int zTextMaskFormat
		{
			get
			{
				return (int)obj.TextMaskFormat;
			}

			set
			{
				obj.TextMaskFormat = (MaskFormat)value;
			}
		}
		public int zTop
		{
			get
			{
				return obj.Top;
			}

			set
			{
				obj.Top = value;
			}
		}
		public bool zUseSystemPasswordChar
		{
			get
			{
				return obj.UseSystemPasswordChar;
			}

			set
			{
				obj.UseSystemPasswordChar = value;
			}
		}
		public bool zUseWaitCursor
		{
			get
			{
				return obj.UseWaitCursor;
			}

			set
			{
				obj.UseWaitCursor = value;
			}
		}
		/// <summary>
		/// Hides or shows obj only; panel3 with its border stays visible.
		/// </summary>
		public bool zVisible
		{
			get
			{
				return obj.Visible;
			}

			set
			{
				obj.Visible = value;
			}
		}
		public int zWidth
		{
			get
			{
				return obj.Width;
			}

			set
			{
				obj.Width = value;
			}
		}
		public bool zWordWrap
		{
			get
			{
				return obj.WordWrap;
			}

			set
			{
				obj.WordWrap = value;
			}
		}
		/// <summary>
		/// Builds three sorted name lists for the host, of properties, methods and events, named
		/// without the z prefix.
		/// </summary>
		public object MainProps

		{
			get
			{
				string mainProps = "AcceptsTab,AllowPromptAsInput,AsciiOnly,BeepOnError,CanUndo,Culture,CutCopyMaskFormat,FormatProvider,HidePromptOnLeave,HideSelection,InsertKeyMode,IsOverwriteMode,Lines,Mask,MaskCompleted,MaskedTextProvider,MaskFull,MaxLength,Modified,Multiline,PasswordChar,PreferredHeight,PromptChar,ReadOnly,RejectInputOnFirstFailure,ResetOnPrompt,ResetOnSpace,SelectedText,SelectionLength,SelectionStart,ShortcutsEnabled,SkipLiterals,TextAlign,TextLength,TextMaskFormat,UseSystemPasswordChar,ValidatingType,WordWrap";
				string mainMeth = "AppendText,Clear,ClearUndo,Copy,Cut,DeselectAll,GetCharFromPosition,GetCharIndexFromPosition,GetFirstCharIndexFromLine,GetFirstCharIndexOfCurrentLine,GetLineFromCharIndex,GetPositionFromCharIndex,Paste,ScrollToCaret,SelectAll,Undo,ValidateText";
				string mainEvts = "AcceptsTabChanged,BorderStyleChanged,HideSelectionChanged,IsOverwriteModeChanged,MaskChanged,MaskInputRejected,ModifiedChanged,MultilineChanged,ReadOnlyChanged,TextAlignChanged,TypeValidationCompleted";
				string[] _mainProps;
				string[] _mainMeth;
				string[] _mainEvts;
				// Conversions.ToCharArrayRankOne turns the one-character string into a separator
				// array, and Split yields 38 property names. Union with CustomProps, empty here,
				// only drops duplicates before OrderBy sorts with the default culture-aware string
				// comparer. Under that comparer "MaskedTextProvider" sorts before "MaskFull",
				// whereas an ordinal sort would put it after.
				_mainProps = mainProps.Split(Conversions.ToCharArrayRankOne(","));
				_mainProps = _mainProps.Union(CustomProps()).OrderBy(x => x).ToArray();
				_mainMeth = mainMeth.Split(Conversions.ToCharArrayRankOne(","));
				// Union with CustomMethods adds Doc, so the 17 listed methods become 18. Doc sorts
				// between DeselectAll and GetCharFromPosition.
				_mainMeth = _mainMeth.Union(CustomMethods()).OrderBy(x => x).ToArray();
				// The 11 event names get no custom additions, so Distinct does the deduplication
				// that Union does above.
				_mainEvts = mainEvts.Split(Conversions.ToCharArrayRankOne(",")).Distinct().OrderBy(x => x).ToArray();
				// The result is an object array holding three string arrays, in the order
				// properties, methods, events.
				return new object[] { _mainProps, _mainMeth, _mainEvts };
			}
		}
		/// <summary>
		/// Each z method forwards to the same-named method of obj. Object arguments and results go
		/// through Converters where System.Drawing types are involved.
		/// </summary>
		public void zAppendText(string text)
		{
			obj.AppendText(text);
		}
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
		/// <summary>
		/// Creates obj's control and handle, if needed, independently of the wrapper's own.
		/// </summary>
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
		/// Disposes only obj. This control and panel3 stay alive, and obj's Disposed event is
		/// forwarded through Obj_Disposed.
		/// </summary>
		public void zDispose()
		{
			obj.Dispose();
		}
		public int zDoDragDrop(object data, int allowedEffects)
		{
			return (int)obj.DoDragDrop(data, (DragDropEffects)allowedEffects);
		}
		/// <summary>
		/// The parameter named obj hides the field, hence this.obj. The comparison is between the
		/// inner box and the argument, not this control.
		/// </summary>
		public bool zEquals(object obj)
		{
			return this.obj.Equals(obj);
		}
		public bool zFocus()
		{
			return obj.Focus();
		}
		public string zGetCharFromPosition(object pt)
		{
			return Converters.CharToString(obj.GetCharFromPosition(Converters.ObjectToPoint(pt)));
		}
		public int zGetCharIndexFromPosition(object pt)
		{
			return obj.GetCharIndexFromPosition(Converters.ObjectToPoint(pt));
		}
		public int zGetFirstCharIndexFromLine(int lineNumber)
		{
			return obj.GetFirstCharIndexFromLine(lineNumber);
		}
		public int zGetFirstCharIndexOfCurrentLine()
		{
			return obj.GetFirstCharIndexOfCurrentLine();
		}
		/// <summary>
		/// Hash code of obj, not of the wrapper.
		/// </summary>
		public int zGetHashCode()
		{
			return obj.GetHashCode();
		}
		/// <summary>
		/// Remoting lifetime members that obj inherits from MarshalByRefObject, returned as object.
		/// </summary>
		public object zGetLifetimeService()
		{
			return obj.GetLifetimeService();
		}
		public int zGetLineFromCharIndex(int index)
		{
			return obj.GetLineFromCharIndex(index);
		}
		public object zGetPositionFromCharIndex(int index)
		{
			return Converters.PointToIntArray(obj.GetPositionFromCharIndex(index));
		}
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
		/// Four overloads mirror obj.Invalidate. The rectangle forms convert rc through
		/// Converters.ObjectToRectangle first.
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
			obj.Invalidate(Converters.ObjectToRectangle(rc), invalidateChildren: invalidateChildren);
		}
		public void zPaste()
		{
			obj.Paste();
		}
		public void zPerformLayout()
		{
			obj.PerformLayout();
		}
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
		/// The factor object becomes a SizeF, so width and height of obj can be scaled by different
		/// amounts.
		/// </summary>
		public void zScale(object factor)
		{
			obj.Scale(Converters.ObjectToSizeF(factor));
		}
		public void zScrollToCaret()
		{
			obj.ScrollToCaret();
		}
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
		public void zSetBounds(int x, int y, int width, int height)
		{
			obj.SetBounds(x, y, width, height);
		}
		/// <summary>
		/// specified is the int of a BoundsSpecified flags value, choosing which of the four values
		/// are applied.
		/// </summary>
		public void zSetBounds(int x, int y, int width, int height, int specified)
		{
			obj.SetBounds(x, y, width, height, (BoundsSpecified)specified);
		}
		public void zShow()
		{
			obj.Show();
		}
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
		/// Returns whatever obj.ValidateText produces, typed as object for the host.
		/// </summary>
		public object zValidateText()
		{
			return obj.ValidateText();
		}
		/// <summary>
		/// The empty zMaskedTextBox_ handlers do no work of their own. The constructor attaches
		/// each one to its new event so that the event always has at least one subscriber.
		/// </summary>
		private void zMaskedTextBox_AcceptsTabChanged()
		{
		}
		private void zMaskedTextBox_BackColorChanged()
		{
		}
		private void zMaskedTextBox_BindingContextChanged()
		{
		}
		private void zMaskedTextBox_BorderStyleChanged()
		{
		}
		private void zMaskedTextBox_CausesValidationChanged()
		{
		}
		private void zMaskedTextBox_ChangeUICues(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed)
		{
		}
		private void zMaskedTextBox_Click()
		{
		}
		private void zMaskedTextBox_ClientSizeChanged()
		{
		}
		private void zMaskedTextBox_ContextMenuChanged()
		{
		}
		private void zMaskedTextBox_ContextMenuStripChanged()
		{
		}
		/// <summary>
		/// Overload taking the child's ToString text. The ControlEventArgs overload earlier in the
		/// class is the one that wires validation.
		/// </summary>
		private void zMaskedTextBox_ControlAdded(string Control)
		{
		}
		private void zMaskedTextBox_ControlRemoved(string Control)
		{
		}
		private void zMaskedTextBox_CursorChanged()
		{
		}
		private void zMaskedTextBox_Disposed()
		{
		}
		private void zMaskedTextBox_DockChanged()
		{
		}
		private void zMaskedTextBox_DoubleClick()
		{
		}
		private void zMaskedTextBox_DragDrop(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect)
		{
		}
		private void zMaskedTextBox_DragEnter(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect)
		{
		}
		private void zMaskedTextBox_DragLeave()
		{
		}
		private void zMaskedTextBox_DragOver(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect)
		{
		}
		private void zMaskedTextBox_EnabledChanged()
		{
		}
		private void zMaskedTextBox_Enter()
		{
		}
		private void zMaskedTextBox_FontChanged()
		{
		}
		private void zMaskedTextBox_ForeColorChanged()
		{
		}
		private void zMaskedTextBox_GiveFeedback(int Effect, bool UseDefaultCursors)
		{
		}
		private void zMaskedTextBox_GotFocus()
		{
		}
		private void zMaskedTextBox_HandleCreated()
		{
		}
		private void zMaskedTextBox_HandleDestroyed()
		{
		}
		private void zMaskedTextBox_HelpRequested(object MousePos, bool Handled)
		{
		}
		private void zMaskedTextBox_HideSelectionChanged()
		{
		}
		private void zMaskedTextBox_ImeModeChanged()
		{
		}
		private void zMaskedTextBox_Invalidated(object InvalidRect)
		{
		}
		private void zMaskedTextBox_IsOverwriteModeChanged()
		{
		}
		private void zMaskedTextBox_KeyDown(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress)
		{
		}
		private void zMaskedTextBox_KeyPress(string KeyChar, bool Handled)
		{
		}
		private void zMaskedTextBox_KeyUp(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress)
		{
		}
		private void zMaskedTextBox_Layout(string AffectedComponent, string AffectedControl, string AffectedProperty)
		{
		}
		private void zMaskedTextBox_Leave()
		{
		}
		private void zMaskedTextBox_LocationChanged()
		{
		}
		private void zMaskedTextBox_LostFocus()
		{
		}
		private void zMaskedTextBox_MarginChanged()
		{
		}
		private void zMaskedTextBox_MaskChanged()
		{
		}
		private void zMaskedTextBox_MaskInputRejected(int Position, int RejectionHint)
		{
		}
		private void zMaskedTextBox_ModifiedChanged()
		{
		}
		private void zMaskedTextBox_MouseCaptureChanged()
		{
		}
		private void zMaskedTextBox_MouseClick(int Button, int Clicks, int X, int Y, int Delta, object Location)
		{
		}
		private void zMaskedTextBox_MouseDoubleClick(int Button, int Clicks, int X, int Y, int Delta, object Location)
		{
		}
		private void zMaskedTextBox_MouseDown(int Button, int Clicks, int X, int Y, int Delta, object Location)
		{
		}
		private void zMaskedTextBox_MouseEnter()
		{
		}
		private void zMaskedTextBox_MouseHover()
		{
		}
		private void zMaskedTextBox_MouseLeave()
		{
		}
		private void zMaskedTextBox_MouseMove(int Button, int Clicks, int X, int Y, int Delta, object Location)
		{
		}
		private void zMaskedTextBox_MouseUp(int Button, int Clicks, int X, int Y, int Delta, object Location)
		{
		}
		private void zMaskedTextBox_MouseWheel(int Button, int Clicks, int X, int Y, int Delta, object Location)
		{
		}
		private void zMaskedTextBox_Move()
		{
		}
		private void zMaskedTextBox_MultilineChanged()
		{
		}
		private void zMaskedTextBox_ParentChanged()
		{
		}
		private void zMaskedTextBox_QueryAccessibilityHelp(string HelpNamespace, string HelpString, string HelpKeyword)
		{
		}
		private void zMaskedTextBox_QueryContinueDrag(int KeyState, bool EscapePressed, int Action)
		{
		}
		private void zMaskedTextBox_ReadOnlyChanged()
		{
		}
		private void zMaskedTextBox_RegionChanged()
		{
		}
		private void zMaskedTextBox_RightToLeftChanged()
		{
		}
		private void zMaskedTextBox_SizeChanged()
		{
		}
		private void zMaskedTextBox_StyleChanged()
		{
		}
		private void zMaskedTextBox_SystemColorsChanged()
		{
		}
		private void zMaskedTextBox_TabIndexChanged()
		{
		}
		private void zMaskedTextBox_TabStopChanged()
		{
		}
		private void zMaskedTextBox_TextAlignChanged()
		{
		}
		private void zMaskedTextBox_TextChanged()
		{
		}
		private void zMaskedTextBox_TypeValidationCompleted(bool Cancel, bool IsValidInput, string Message, object ReturnValue, string ValidatingType)
		{
		}
		private void zMaskedTextBox_Validated()
		{
		}
		/// <summary>
		/// Receives the Cancel value forwarded from obj. As a bool parameter it cannot send a
		/// changed value back.
		/// </summary>
		private void zMaskedTextBox_Validating(bool Cancel)
		{
		}
		private void zMaskedTextBox_VisibleChanged()
		{
		}
		/// <summary>
		/// Each Obj_ method handles one obj event and raises the new event of the same name with
		/// the EventArgs flattened. The null check only matters if the constructor's empty handlers
		/// are ever removed.
		/// </summary>
		private void Obj_AcceptsTabChanged(object sender, System.EventArgs e)
		{
			if (AcceptsTabChanged is not null)
				AcceptsTabChanged();
		}

		private void Obj_BackColorChanged(object sender, System.EventArgs e)
		{
			if (BackColorChanged is not null)
				BackColorChanged();
		}

		private void Obj_BindingContextChanged(object sender, System.EventArgs e)
		{
			if (BindingContextChanged is not null)
				BindingContextChanged();
		}

		private void Obj_BorderStyleChanged(object sender, System.EventArgs e)
		{
			if (BorderStyleChanged is not null)
				BorderStyleChanged();
		}

		private void Obj_CausesValidationChanged(object sender, System.EventArgs e)
		{
			if (CausesValidationChanged is not null)
				CausesValidationChanged();
		}

		/// <summary>
		/// UICues flags are passed as booleans, and Changed as the int of the UICues enum.
		/// </summary>
		private void Obj_ChangeUICues(object sender, System.Windows.Forms.UICuesEventArgs e)
		{
			if (ChangeUICues is not null)
				ChangeUICues(e.ShowFocus, e.ShowKeyboard, e.ChangeFocus, e.ChangeKeyboard, (int)e.Changed);
		}

		private void Obj_Click(object sender, System.EventArgs e)
		{
			if (Click is not null)
				Click();
		}

		private void Obj_ClientSizeChanged(object sender, System.EventArgs e)
		{
			if (ClientSizeChanged is not null)
				ClientSizeChanged();
		}

		private void Obj_ContextMenuChanged(object sender, System.EventArgs e)
		{
			if (ContextMenuChanged is not null)
				ContextMenuChanged();
		}

		private void Obj_ContextMenuStripChanged(object sender, System.EventArgs e)
		{
			if (ContextMenuStripChanged is not null)
				ContextMenuStripChanged();
		}

		/// <summary>
		/// The child control is passed as its ToString text, so the host gets a description, not
		/// the control itself.
		/// </summary>
		private void Obj_ControlAdded(object sender, System.Windows.Forms.ControlEventArgs e)
		{
			if (ControlAdded is not null)
				ControlAdded(e.Control.ToString());
		}

		private void Obj_ControlRemoved(object sender, System.Windows.Forms.ControlEventArgs e)
		{
			if (ControlRemoved is not null)
				ControlRemoved(e.Control.ToString());
		}

		private void Obj_CursorChanged(object sender, System.EventArgs e)
		{
			if (CursorChanged is not null)
				CursorChanged();
		}

		private void Obj_Disposed(object sender, System.EventArgs e)
		{
			if (Disposed is not null)
				Disposed();
		}

		private void Obj_DockChanged(object sender, System.EventArgs e)
		{
			if (DockChanged is not null)
				DockChanged();
		}

		private void Obj_DoubleClick(object sender, System.EventArgs e)
		{
			if (DoubleClick is not null)
				DoubleClick();
		}

		/// <summary>
		/// e.Data goes out through ToString, so the host receives that object's ToString text, not
		/// the dragged contents. KeyState, coordinates and both effect enums go as ints.
		/// </summary>
		private void Obj_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (DragDrop is not null)
				DragDrop(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect);
		}

		private void Obj_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (DragEnter is not null)
				DragEnter(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect);
		}

		private void Obj_DragLeave(object sender, System.EventArgs e)
		{
			if (DragLeave is not null)
				DragLeave();
		}

		private void Obj_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (DragOver is not null)
				DragOver(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect);
		}

		private void Obj_EnabledChanged(object sender, System.EventArgs e)
		{
			if (EnabledChanged is not null)
				EnabledChanged();
		}

		private void Obj_Enter(object sender, System.EventArgs e)
		{
			if (Enter is not null)
				Enter();
		}

		private void Obj_FontChanged(object sender, System.EventArgs e)
		{
			if (FontChanged is not null)
				FontChanged();
		}

		private void Obj_ForeColorChanged(object sender, System.EventArgs e)
		{
			if (ForeColorChanged is not null)
				ForeColorChanged();
		}

		/// <summary>
		/// Effect and UseDefaultCursors only go out. Nothing is read back into e after the host's
		/// handlers return.
		/// </summary>
		private void Obj_GiveFeedback(object sender, System.Windows.Forms.GiveFeedbackEventArgs e)
		{
			if (GiveFeedback is not null)
				GiveFeedback((int)e.Effect, e.UseDefaultCursors);
		}

		/// <summary>
		/// Reports obj gaining focus; the wrapper's own focus changes do not pass through here.
		/// </summary>
		private void Obj_GotFocus(object sender, System.EventArgs e)
		{
			if (GotFocus is not null)
				GotFocus();
		}

		private void Obj_HandleCreated(object sender, System.EventArgs e)
		{
			if (HandleCreated is not null)
				HandleCreated();
		}

		private void Obj_HandleDestroyed(object sender, System.EventArgs e)
		{
			if (HandleDestroyed is not null)
				HandleDestroyed();
		}

		/// <summary>
		/// MousePos goes through Converters.PointToIntArray. Handled is reported as it stood before
		/// the host's handlers ran.
		/// </summary>
		private void Obj_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			if (HelpRequested is not null)
				HelpRequested(Converters.PointToIntArray(hlpevent.MousePos), hlpevent.Handled);
		}

		private void Obj_HideSelectionChanged(object sender, System.EventArgs e)
		{
			if (HideSelectionChanged is not null)
				HideSelectionChanged();
		}

		private void Obj_ImeModeChanged(object sender, System.EventArgs e)
		{
			if (ImeModeChanged is not null)
				ImeModeChanged();
		}

		/// <summary>
		/// InvalidRect is converted with Converters.RectangleToIntArray before raising.
		/// </summary>
		private void Obj_Invalidated(object sender, System.Windows.Forms.InvalidateEventArgs e)
		{
			if (Invalidated is not null)
				Invalidated(Converters.RectangleToIntArray(e.InvalidRect));
		}

		private void Obj_IsOverwriteModeChanged(object sender, System.EventArgs e)
		{
			if (IsOverwriteModeChanged is not null)
				IsOverwriteModeChanged();
		}

		/// <summary>
		/// KeyData is KeyCode combined with the modifier bits, so the three ints overlap. For
		/// Shift+A, KeyCode OR Modifiers gives KeyData.
		/// </summary>
		private void Obj_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (KeyDown is not null)
				KeyDown(e.Alt, e.Control, e.Handled, (int)e.KeyCode, e.KeyValue, (int)e.KeyData, (int)e.Modifiers, e.Shift, e.SuppressKeyPress);
		}

		/// <summary>
		/// KeyChar goes out as a one-character string through Converters.CharToString.
		/// </summary>
		private void Obj_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (KeyPress is not null)
				KeyPress(Converters.CharToString(e.KeyChar), e.Handled);
		}

		private void Obj_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (KeyUp is not null)
				KeyUp(e.Alt, e.Control, e.Handled, (int)e.KeyCode, e.KeyValue, (int)e.KeyData, (int)e.Modifiers, e.Shift, e.SuppressKeyPress);
		}

		/// <summary>
		/// AffectedComponent and AffectedControl can be null, so the ?. operator yields null
		/// strings instead of throwing. AffectedProperty is already a string.
		/// </summary>
		private void Obj_Layout(object sender, System.Windows.Forms.LayoutEventArgs e)
		{
			if (Layout is not null)
				Layout(e.AffectedComponent?.ToString(), e.AffectedControl?.ToString(), e.AffectedProperty);
		}

		/// <summary>
		/// Reports obj losing focus. ValidationHandler's OnLeave raises the inherited Leave
		/// instead.
		/// </summary>
		private void Obj_Leave(object sender, System.EventArgs e)
		{
			if (Leave is not null)
				Leave();
		}

		private void Obj_LocationChanged(object sender, System.EventArgs e)
		{
			if (LocationChanged is not null)
				LocationChanged();
		}

		private void Obj_LostFocus(object sender, System.EventArgs e)
		{
			if (LostFocus is not null)
				LostFocus();
		}

		private void Obj_MarginChanged(object sender, System.EventArgs e)
		{
			if (MarginChanged is not null)
				MarginChanged();
		}

		private void Obj_MaskChanged(object sender, System.EventArgs e)
		{
			if (MaskChanged is not null)
				MaskChanged();
		}

		/// <summary>
		/// Position is the index where input was rejected, and RejectionHint the int of the
		/// MaskedTextResultHint value.
		/// </summary>
		private void Obj_MaskInputRejected(object sender, System.Windows.Forms.MaskInputRejectedEventArgs e)
		{
			if (MaskInputRejected is not null)
				MaskInputRejected(e.Position, (int)e.RejectionHint);
		}

		private void Obj_ModifiedChanged(object sender, System.EventArgs e)
		{
			if (ModifiedChanged is not null)
				ModifiedChanged();
		}

		private void Obj_MouseCaptureChanged(object sender, System.EventArgs e)
		{
			if (MouseCaptureChanged is not null)
				MouseCaptureChanged();
		}

		/// <summary>
		/// Mouse events pass the MouseButtons flags as int, then the click count, X and Y, wheel
		/// Delta, and Location converted through Converters.PointToIntArray.
		/// </summary>
		private void Obj_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (MouseClick is not null)
				MouseClick((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
		}

		private void Obj_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (MouseDoubleClick is not null)
				MouseDoubleClick((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
		}

		private void Obj_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (MouseDown is not null)
				MouseDown((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
		}

		private void Obj_MouseEnter(object sender, System.EventArgs e)
		{
			if (MouseEnter is not null)
				MouseEnter();
		}

		private void Obj_MouseHover(object sender, System.EventArgs e)
		{
			if (MouseHover is not null)
				MouseHover();
		}

		private void Obj_MouseLeave(object sender, System.EventArgs e)
		{
			if (MouseLeave is not null)
				MouseLeave();
		}

		private void Obj_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (MouseMove is not null)
				MouseMove((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
		}

		private void Obj_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (MouseUp is not null)
				MouseUp((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
		}

		private void Obj_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (MouseWheel is not null)
				MouseWheel((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
		}

		private void Obj_Move(object sender, System.EventArgs e)
		{
			if (Move is not null)
				Move();
		}

		private void Obj_MultilineChanged(object sender, System.EventArgs e)
		{
			if (MultilineChanged is not null)
				MultilineChanged();
		}

		private void Obj_ParentChanged(object sender, System.EventArgs e)
		{
			if (ParentChanged is not null)
				ParentChanged();
		}

		private void Obj_QueryAccessibilityHelp(object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e)
		{
			if (QueryAccessibilityHelp is not null)
				QueryAccessibilityHelp(e.HelpNamespace, e.HelpString, e.HelpKeyword);
		}

		/// <summary>
		/// Action is the DragAction value as int.
		/// </summary>
		private void Obj_QueryContinueDrag(object sender, System.Windows.Forms.QueryContinueDragEventArgs e)
		{
			if (QueryContinueDrag is not null)
				QueryContinueDrag(e.KeyState, e.EscapePressed, (int)e.Action);
		}

		private void Obj_ReadOnlyChanged(object sender, System.EventArgs e)
		{
			if (ReadOnlyChanged is not null)
				ReadOnlyChanged();
		}

		private void Obj_RegionChanged(object sender, System.EventArgs e)
		{
			if (RegionChanged is not null)
				RegionChanged();
		}

		private void Obj_RightToLeftChanged(object sender, System.EventArgs e)
		{
			if (RightToLeftChanged is not null)
				RightToLeftChanged();
		}

		private void Obj_SizeChanged(object sender, System.EventArgs e)
		{
			if (SizeChanged is not null)
				SizeChanged();
		}

		private void Obj_StyleChanged(object sender, System.EventArgs e)
		{
			if (StyleChanged is not null)
				StyleChanged();
		}

		private void Obj_SystemColorsChanged(object sender, System.EventArgs e)
		{
			if (SystemColorsChanged is not null)
				SystemColorsChanged();
		}

		private void Obj_TabIndexChanged(object sender, System.EventArgs e)
		{
			if (TabIndexChanged is not null)
				TabIndexChanged();
		}

		private void Obj_TabStopChanged(object sender, System.EventArgs e)
		{
			if (TabStopChanged is not null)
				TabStopChanged();
		}

		private void Obj_TextAlignChanged(object sender, System.EventArgs e)
		{
			if (TextAlignChanged is not null)
				TextAlignChanged();
		}

		private void Obj_TextChanged(object sender, System.EventArgs e)
		{
			if (TextChanged is not null)
				TextChanged();
		}

		/// <summary>
		/// Message goes through Conversions.ToString, ValidatingType as its type's ToString text,
		/// and ReturnValue as the parsed object.
		/// </summary>
		private void Obj_TypeValidationCompleted(object sender, System.Windows.Forms.TypeValidationEventArgs e)
		{
			if (TypeValidationCompleted is not null)
				TypeValidationCompleted(e.Cancel, e.IsValidInput, Conversions.ToString(e.Message), e.ReturnValue, e.ValidatingType.ToString());
		}

		private void Obj_Validated(object sender, System.EventArgs e)
		{
			if (Validated is not null)
				Validated();
		}

		/// <summary>
		/// Only the current Cancel value goes to the host. Setting Cancel in a host handler leaves
		/// e unchanged.
		/// </summary>
		private void Obj_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (Validating is not null)
				Validating(e.Cancel);
		}

		private void Obj_VisibleChanged(object sender, System.EventArgs e)
		{
			if (VisibleChanged is not null)
				VisibleChanged();
		}

		/// <summary>
		/// Packs obj's position and size into one array ordered Top, Left, Height, Width.
		/// </summary>
		public object zWhere
		{
			get
			{
				// new[] over four ints makes an int[], which is returned boxed as object.
				return new[] { obj.Top, obj.Left, obj.Height, obj.Width };
			}

			set
			{
				int[] coords;

				// Information.UBound returns the last index, so a two-element array has UBound 1
				// and a four-element array UBound 3. Any other length leaves obj unchanged.
				coords = Converters.ObjectToIntArray(value);
				if (Information.UBound(coords) == 1)
				{
					// Point takes X first, so coords[1] (left) becomes X and coords[0] (top)
					// becomes Y. {5, 40} puts obj at X 40, Y 5.
					obj.Location = new System.Drawing.Point(coords[1], coords[0]);
				}
				else if (Information.UBound(coords) == 3)
				{
					obj.Location = new System.Drawing.Point(coords[1], coords[0]);
					// Size takes width first. {10, 20, 30, 100} gives Location (20, 10) and Size
					// (100, 30).
					obj.Size = new System.Drawing.Size(coords[3], coords[2]);
				}
			}
		}

		#region Zobjects Tranche 12.1

		/// <summary>
		/// The Display attribute holds the usage text for this method itself. A fresh zGenerate is
		/// created per call and asked for property, method and event descriptions of MaskedTextBox,
		/// in that order. The three results are concatenated, so a name found in more than one
		/// category returns all its entries.
		/// </summary>
		[Display(Name = "zDoc", Description = "\r\nSyntax:  documentation←'obj'⎕wi'*zDoc'element\r\nRetrieve the documentation for the specified element\r\nelement:  a case sensitive property, method or event name (without the z prefix)\r\ndocumentation:  an nested vector of strings containing the element documentation\r\n")]
		public string[] zDoc(string element)
		{
			var _zGenerate = new zGenerate();
			var result = new System.Collections.Generic.List<string>();
			result.AddRange(_zGenerate.GetPropertyDescription("System.Windows.Forms.MaskedTextBox", element));
			result.AddRange(_zGenerate.GetMethodDescription("System.Windows.Forms.MaskedTextBox", element));
			result.AddRange(_zGenerate.GetEventDescription("System.Windows.Forms.MaskedTextBox", element));
			return result.ToArray();
		}

		#endregion Zobjects Tranche 12.1
		/// <summary>
		/// Resize is declared apart from the other events and wired in zMaskedTextBoxConstructor,
		/// not in the constructor's main list.
		/// </summary>
		public new event zMaskedTextBox.ResizeEvent Resize;
		/// <summary>
		/// Public and callable again. Each call adds another Obj_Resize and zMaskedTextBox_Resize
		/// subscription, so a second call makes every resize of obj raise Resize twice.
		/// </summary>
		public void zMaskedTextBoxConstructor()
		{
			// Any exception from setting obj's border is swallowed, and the Resize wiring below
			// still runs.
			try
			{
				obj.BorderStyle = BorderStyle.FixedSingle;
			}
			catch
			{
			}
			this.obj.Resize += new System.EventHandler(this.Obj_Resize);
			this.Resize += new zMaskedTextBox.ResizeEvent(zMaskedTextBox_Resize);
		}

		private void zMaskedTextBox_Resize()
		{
		}
		/// <summary>
		/// Extra property names merged into MainProps. The array is empty, so the Union there only
		/// deduplicates.
		/// </summary>
		private string[] CustomProps()
		{
			return new string[] { };
		}
		/// <summary>
		/// Adds Doc to MainProps' method list, matching zDoc without its z prefix.
		/// </summary>
		private string[] CustomMethods()
		{
			return new string[] { "Doc" };
		}

		/// <summary>
		/// Raises Resize when obj resizes. obj is anchored on all sides, so a resize of this
		/// control that changes panel3 also resizes obj and reaches this.
		/// </summary>
		private void Obj_Resize(object sender, System.EventArgs e)
		{
			if (Resize is not null)
				Resize();
		}

		#region  " Component Designer generated code "

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only managed resources are released when disposing is true. base.Dispose runs in
			// both cases and, as a Control, disposes child controls such as panel3 and, through
			// it, obj.
			if (disposing)
			{
				if (components is not null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.obj = new System.Windows.Forms.MaskedTextBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			//
			//obj
			//
			this.obj.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.obj.Location = new System.Drawing.Point(-1, -1);
			this.obj.Name = "obj";
			this.obj.Size = new System.Drawing.Size(203, 20);
			this.obj.TabIndex = 0;
			//
			//panel3
			//
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.obj);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(202, 20);
			this.panel3.TabIndex = 1;
			//
			//zMaskedTextBox
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel3);
			this.Name = "zMaskedTextBox";
			this.Size = new System.Drawing.Size(202, 20);
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
