/*
 * Exposes a WinForms TextBox to COM clients as a registered user control: a Panel, panel3, fills
 * the control and holds the TextBox, obj, and most public z-prefixed properties and methods pass
 * straight through to obj, turning points, sizes, colors, fonts and enums into COM-friendly values
 * through Converters or int casts. Events travel the other way: the constructor hooks obj's events
 * to Obj_ forwarders, which flatten each EventArgs into plain arguments and raise a same-named
 * event declared here with its own simple delegate. WndProc and ValidationHandler drive Enter,
 * Leave and validation for the hosted control. An optional APL mode, switched on through
 * zAplTextBox, sets an APL font and turns Alt and Alt+Shift keystrokes into inserted text on
 * key-down. MainProps and zDoc report the exposed names and their documentation to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel.DataAnnotations;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// Public COM class. ClassInterfaceType.None means no class interface is generated, so clients
    /// reach the members through the implemented IzTextBox interface, and ComSourceInterfaces
    /// publishes the events declared below as COM connection-point events through IzTextBoxEvents.
    /// </summary>
    [Guid("356E9484-E1AC-419A-B6A3-CC617A6B3FA8")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IzTextBoxEvents))]
    public class zTextBox : UserControl, IzTextBox
    {

        #region COM Registration
        /// <summary>
        /// ClassId repeats the Guid attribute on the class, so the two must change together;
        /// InterfaceId and EventsId hold the interface and event-source identifiers as strings.
        /// </summary>
        public const string ClassId = "356E9484-E1AC-419A-B6A3-CC617A6B3FA8";
        public const string InterfaceId = "751755C2-7001-425E-B659-F370C748FB15";
        public const string EventsId = "F27C2DE4-50FE-436C-8ADC-2B4C8C712670";
        #endregion

        #region zTextBox constructors
        /// <summary>
        /// InitializeComponent must run before the obj lines, because it creates obj and panel3 and every obj.*
        /// subscription below needs them. zTextBoxConstructor runs last, so the property changes it
        /// makes on obj already pass through the forwarders.
        /// </summary>
        public zTextBox() : base()
        {
            // The ControlEventHandler delegate on the inherited event selects the overload that
            // wires ValidationHandler, not the one that takes a string. It is hooked before
            // InitializeComponent to see panel3 added.
            base.ControlAdded += new ControlEventHandler(zTextBox_ControlAdded);
            InitializeComponent();
            // Two methods are named zTextBox_LostFocus. The EventHandler delegate type on the
            // inherited event selects the (object, EventArgs) one here.
            base.LostFocus += new EventHandler(zTextBox_LostFocus);
            // Calls the protected creation hook directly, after InitializeComponent has built obj
            // and panel3 but before any of the forwarding pairs below are hooked.
            this.OnCreateControl();
            // Each pair below first gives the COM-facing event declared in this class an empty
            // private handler, then hooks the matching obj event to its Obj_ forwarder. Because of
            // that empty handler, each forwarder's null check finds a subscriber from here on.
            // Where a name matches an inherited Control event, as with BackColorChanged or Click,
            // this.X names the event declared here, which hides the inherited one.
            this.AcceptsTabChanged += new AcceptsTabChangedEvent(zTextBox_AcceptsTabChanged);
            this.obj.AcceptsTabChanged += new System.EventHandler(this.Obj_AcceptsTabChanged);
            this.BackColorChanged += new BackColorChangedEvent(zTextBox_BackColorChanged);
            this.obj.BackColorChanged += new System.EventHandler(this.Obj_BackColorChanged);
            this.BindingContextChanged += new BindingContextChangedEvent(zTextBox_BindingContextChanged);
            this.obj.BindingContextChanged += new System.EventHandler(this.Obj_BindingContextChanged);
            this.BorderStyleChanged += new BorderStyleChangedEvent(zTextBox_BorderStyleChanged);
            this.obj.BorderStyleChanged += new System.EventHandler(this.Obj_BorderStyleChanged);
            this.CausesValidationChanged += new CausesValidationChangedEvent(zTextBox_CausesValidationChanged);
            this.obj.CausesValidationChanged += new System.EventHandler(this.Obj_CausesValidationChanged);
            this.ChangeUICues += new ChangeUICuesEvent(zTextBox_ChangeUICues);
            this.obj.ChangeUICues += new System.Windows.Forms.UICuesEventHandler(this.Obj_ChangeUICues);
            this.Click += new ClickEvent(zTextBox_Click);
            this.obj.Click += new System.EventHandler(this.Obj_Click);
            this.ClientSizeChanged += new ClientSizeChangedEvent(zTextBox_ClientSizeChanged);
            this.obj.ClientSizeChanged += new System.EventHandler(this.Obj_ClientSizeChanged);
            this.ContextMenuChanged += new ContextMenuChangedEvent(zTextBox_ContextMenuChanged);
            this.obj.ContextMenuChanged += new System.EventHandler(this.Obj_ContextMenuChanged);
            this.ContextMenuStripChanged += new ContextMenuStripChangedEvent(zTextBox_ContextMenuStripChanged);
            this.obj.ContextMenuStripChanged += new System.EventHandler(this.Obj_ContextMenuStripChanged);
            // this.ControlAdded is the string-argument event declared here, not the inherited
            // event hooked through base before InitializeComponent; obj's ControlAdded fires when
            // controls are added to the TextBox itself, for example through zAddControl.
            this.ControlAdded += new ControlAddedEvent(zTextBox_ControlAdded);
            this.obj.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.Obj_ControlAdded);
            this.ControlRemoved += new ControlRemovedEvent(zTextBox_ControlRemoved);
            this.obj.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.Obj_ControlRemoved);
            this.CursorChanged += new CursorChangedEvent(zTextBox_CursorChanged);
            this.obj.CursorChanged += new System.EventHandler(this.Obj_CursorChanged);
            this.Disposed += new DisposedEvent(zTextBox_Disposed);
            this.obj.Disposed += new System.EventHandler(this.Obj_Disposed);
            this.DockChanged += new DockChangedEvent(zTextBox_DockChanged);
            this.obj.DockChanged += new System.EventHandler(this.Obj_DockChanged);
            this.DoubleClick += new DoubleClickEvent(zTextBox_DoubleClick);
            this.obj.DoubleClick += new System.EventHandler(this.Obj_DoubleClick);
            this.DragDrop += new DragDropEvent(zTextBox_DragDrop);
            this.obj.DragDrop += new System.Windows.Forms.DragEventHandler(this.Obj_DragDrop);
            this.DragEnter += new DragEnterEvent(zTextBox_DragEnter);
            this.obj.DragEnter += new System.Windows.Forms.DragEventHandler(this.Obj_DragEnter);
            this.DragLeave += new DragLeaveEvent(zTextBox_DragLeave);
            this.obj.DragLeave += new System.EventHandler(this.Obj_DragLeave);
            this.DragOver += new DragOverEvent(zTextBox_DragOver);
            this.obj.DragOver += new System.Windows.Forms.DragEventHandler(this.Obj_DragOver);
            this.EnabledChanged += new EnabledChangedEvent(zTextBox_EnabledChanged);
            this.obj.EnabledChanged += new System.EventHandler(this.Obj_EnabledChanged);
            this.Enter += new EnterEvent(zTextBox_Enter);
            this.obj.Enter += new System.EventHandler(this.Obj_Enter);
            this.FontChanged += new FontChangedEvent(zTextBox_FontChanged);
            this.obj.FontChanged += new System.EventHandler(this.Obj_FontChanged);
            this.ForeColorChanged += new ForeColorChangedEvent(zTextBox_ForeColorChanged);
            this.obj.ForeColorChanged += new System.EventHandler(this.Obj_ForeColorChanged);
            this.GiveFeedback += new GiveFeedbackEvent(zTextBox_GiveFeedback);
            this.obj.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.Obj_GiveFeedback);
            this.GotFocus += new GotFocusEvent(zTextBox_GotFocus);
            this.obj.GotFocus += new System.EventHandler(this.Obj_GotFocus);
            this.HandleCreated += new HandleCreatedEvent(zTextBox_HandleCreated);
            this.obj.HandleCreated += new System.EventHandler(this.Obj_HandleCreated);
            this.HandleDestroyed += new HandleDestroyedEvent(zTextBox_HandleDestroyed);
            this.obj.HandleDestroyed += new System.EventHandler(this.Obj_HandleDestroyed);
            this.HelpRequested += new HelpRequestedEvent(zTextBox_HelpRequested);
            this.obj.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.Obj_HelpRequested);
            this.HideSelectionChanged += new HideSelectionChangedEvent(zTextBox_HideSelectionChanged);
            this.obj.HideSelectionChanged += new System.EventHandler(this.Obj_HideSelectionChanged);
            this.ImeModeChanged += new ImeModeChangedEvent(zTextBox_ImeModeChanged);
            this.obj.ImeModeChanged += new System.EventHandler(this.Obj_ImeModeChanged);
            this.Invalidated += new InvalidatedEvent(zTextBox_Invalidated);
            this.obj.Invalidated += new System.Windows.Forms.InvalidateEventHandler(this.Obj_Invalidated);
            // This forwarder is added before MapAplKeyDown, which zTextBoxConstructor hooks later,
            // so COM KeyDown handlers receive SuppressKeyPress and Handled before the APL mapping
            // changes them.
            this.KeyDown += new KeyDownEvent(zTextBox_KeyDown);
            this.obj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Obj_KeyDown);
            this.KeyPress += new KeyPressEvent(zTextBox_KeyPress);
            this.obj.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Obj_KeyPress);
            this.KeyUp += new KeyUpEvent(zTextBox_KeyUp);
            this.obj.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Obj_KeyUp);
            this.Layout += new LayoutEvent(zTextBox_Layout);
            this.obj.Layout += new System.Windows.Forms.LayoutEventHandler(this.Obj_Layout);
            this.Leave += new LeaveEvent(zTextBox_Leave);
            this.obj.Leave += new System.EventHandler(this.Obj_Leave);
            this.LocationChanged += new LocationChangedEvent(zTextBox_LocationChanged);
            this.obj.LocationChanged += new System.EventHandler(this.Obj_LocationChanged);
            // As with ControlAdded, this.LostFocus is the parameterless event declared here; the
            // inherited LostFocus was hooked to zTextBox_LostFocus above.
            this.LostFocus += new LostFocusEvent(zTextBox_LostFocus);
            this.obj.LostFocus += new System.EventHandler(this.Obj_LostFocus);
            this.MarginChanged += new MarginChangedEvent(zTextBox_MarginChanged);
            this.obj.MarginChanged += new System.EventHandler(this.Obj_MarginChanged);
            this.ModifiedChanged += new ModifiedChangedEvent(zTextBox_ModifiedChanged);
            this.obj.ModifiedChanged += new System.EventHandler(this.Obj_ModifiedChanged);
            this.MouseCaptureChanged += new MouseCaptureChangedEvent(zTextBox_MouseCaptureChanged);
            this.obj.MouseCaptureChanged += new System.EventHandler(this.Obj_MouseCaptureChanged);
            this.MouseClick += new MouseClickEvent(zTextBox_MouseClick);
            this.obj.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Obj_MouseClick);
            this.MouseDoubleClick += new MouseDoubleClickEvent(zTextBox_MouseDoubleClick);
            this.obj.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Obj_MouseDoubleClick);
            this.MouseDown += new MouseDownEvent(zTextBox_MouseDown);
            this.obj.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Obj_MouseDown);
            this.MouseEnter += new MouseEnterEvent(zTextBox_MouseEnter);
            this.obj.MouseEnter += new System.EventHandler(this.Obj_MouseEnter);
            this.MouseHover += new MouseHoverEvent(zTextBox_MouseHover);
            this.obj.MouseHover += new System.EventHandler(this.Obj_MouseHover);
            this.MouseLeave += new MouseLeaveEvent(zTextBox_MouseLeave);
            this.obj.MouseLeave += new System.EventHandler(this.Obj_MouseLeave);
            this.MouseMove += new MouseMoveEvent(zTextBox_MouseMove);
            this.obj.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Obj_MouseMove);
            this.MouseUp += new MouseUpEvent(zTextBox_MouseUp);
            this.obj.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Obj_MouseUp);
            this.MouseWheel += new MouseWheelEvent(zTextBox_MouseWheel);
            this.obj.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Obj_MouseWheel);
            this.Move += new MoveEvent(zTextBox_Move);
            this.obj.Move += new System.EventHandler(this.Obj_Move);
            this.MultilineChanged += new MultilineChangedEvent(zTextBox_MultilineChanged);
            this.obj.MultilineChanged += new System.EventHandler(this.Obj_MultilineChanged);
            this.ParentChanged += new ParentChangedEvent(zTextBox_ParentChanged);
            this.obj.ParentChanged += new System.EventHandler(this.Obj_ParentChanged);
            this.QueryAccessibilityHelp += new QueryAccessibilityHelpEvent(zTextBox_QueryAccessibilityHelp);
            this.obj.QueryAccessibilityHelp += new System.Windows.Forms.QueryAccessibilityHelpEventHandler(this.Obj_QueryAccessibilityHelp);
            this.QueryContinueDrag += new QueryContinueDragEvent(zTextBox_QueryContinueDrag);
            this.obj.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.Obj_QueryContinueDrag);
            this.ReadOnlyChanged += new ReadOnlyChangedEvent(zTextBox_ReadOnlyChanged);
            this.obj.ReadOnlyChanged += new System.EventHandler(this.Obj_ReadOnlyChanged);
            this.RegionChanged += new RegionChangedEvent(zTextBox_RegionChanged);
            this.obj.RegionChanged += new System.EventHandler(this.Obj_RegionChanged);
            this.RightToLeftChanged += new RightToLeftChangedEvent(zTextBox_RightToLeftChanged);
            this.obj.RightToLeftChanged += new System.EventHandler(this.Obj_RightToLeftChanged);
            this.SizeChanged += new SizeChangedEvent(zTextBox_SizeChanged);
            this.obj.SizeChanged += new System.EventHandler(this.Obj_SizeChanged);
            this.StyleChanged += new StyleChangedEvent(zTextBox_StyleChanged);
            this.obj.StyleChanged += new System.EventHandler(this.Obj_StyleChanged);
            this.SystemColorsChanged += new SystemColorsChangedEvent(zTextBox_SystemColorsChanged);
            this.obj.SystemColorsChanged += new System.EventHandler(this.Obj_SystemColorsChanged);
            this.TabIndexChanged += new TabIndexChangedEvent(zTextBox_TabIndexChanged);
            this.obj.TabIndexChanged += new System.EventHandler(this.Obj_TabIndexChanged);
            this.TabStopChanged += new TabStopChangedEvent(zTextBox_TabStopChanged);
            this.obj.TabStopChanged += new System.EventHandler(this.Obj_TabStopChanged);
            this.TextAlignChanged += new TextAlignChangedEvent(zTextBox_TextAlignChanged);
            this.obj.TextAlignChanged += new System.EventHandler(this.Obj_TextAlignChanged);
            this.TextChanged += new TextChangedEvent(zTextBox_TextChanged);
            this.obj.TextChanged += new System.EventHandler(this.Obj_TextChanged);
            this.Validated += new ValidatedEvent(zTextBox_Validated);
            this.obj.Validated += new System.EventHandler(this.Obj_Validated);
            // Obj_Validating hands out e.Cancel by value, so a COM handler cannot cancel obj's
            // validation through this event.
            this.Validating += new ValidatingEvent(zTextBox_Validating);
            this.obj.Validating += new System.ComponentModel.CancelEventHandler(this.Obj_Validating);
            this.VisibleChanged += new VisibleChangedEvent(zTextBox_VisibleChanged);
            this.obj.VisibleChanged += new System.EventHandler(this.Obj_VisibleChanged);
            this.zTextBoxConstructor();
        }
        #endregion

        #region .Net specific methods
        #region Registration

        /// <summary>
        /// Called by COM registration tools when the assembly is registered; the registry work for
        /// the concrete type is left to ComRegistration.RegisterControl.
        /// </summary>
        [System.Runtime.InteropServices.ComRegisterFunction()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static void Register(Type t)
        {
            ComRegistration.RegisterControl(t);
        }

        /// <summary>
        /// Counterpart of Register, run on unregistration with the same type.
        /// </summary>
        [System.Runtime.InteropServices.ComUnregisterFunction()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static void Unregister(Type t)
        {
            ComRegistration.UnregisterControl(t);
        }

        /// <summary>
        /// Passed to ActiveXControlHelpers.WireUpHandlers for each control added to the
        /// UserControl. When focus has left every child, it raises Leave, then, if CausesValidation
        /// is set, runs Validating and, unless that cancels, Validated.
        /// </summary>
        internal void ValidationHandler(object sender, EventArgs e)
        {
            // Focus moving between controls inside this one is not a leave, so nothing below runs
            // while any child still holds focus.
            if (ContainsFocus)
                return;

            // Raises the inherited Leave path with the caller's args; the COM-facing Leave event
            // declared in this class is raised only from Obj_Leave.
            OnLeave(e);
            // A fresh CancelEventArgs starts with Cancel false, so only a Validating handler that
            // sets it can hold back Validated.
            if (CausesValidation)
            {
                System.ComponentModel.CancelEventArgs ce = new System.ComponentModel.CancelEventArgs();
                OnValidating(ce);
                // Three outcomes: not cancelled raises Validated; cancelled with an active child
                // puts focus back on that child and skips Validated; cancelled while ActiveControl
                // is null falls into the else and still raises Validated.
                if (ce.Cancel && ActiveControl != null)
                    ActiveControl.Focus();
                else
                    OnValidated(e);
            }
        }

        /// <summary>
        /// Watches three window messages before passing every message, the watched ones included,
        /// on to base.WndProc at the end.
        /// </summary>
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
        protected override void WndProc(ref Message m)
        {
            // WM_SETFOCUS on the UserControl's own window raises Enter at once, before the default
            // handling.
            if (m.Msg == NativeConstants.WM_SETFOCUS)
                OnEnter(EventArgs.Empty);
            else if (m.Msg == NativeConstants.WM_PARENTNOTIFY && (m.WParam.ToInt32() == NativeConstants.WM_LBUTTONDOWN || m.WParam.ToInt32() == NativeConstants.WM_RBUTTONDOWN))
            {
                // WM_PARENTNOTIFY for a left or right button press on a child
                if (!ContainsFocus) OnEnter(EventArgs.Empty);
            }
            else if (m.Msg == NativeConstants.WM_DESTROY)
            {
                // WM_DESTROY disposes the control when its window goes away, unless disposal has
                // already finished or is under way; base.Dispose() reaches the Dispose(bool)
                // override below. The guard keeps a Dispose that itself destroys the window from
                // entering a second time.
                if (!IsDisposed && !Disposing)
                    base.Dispose();
            }
            // Runs for every message, so the default handling still happens after the checks
            // above.
            base.WndProc(ref m);

        }

        #endregion
        #region Control Events
        #region Wire up handler

        /// <summary>
        /// Runs for each control added to the UserControl itself; in InitializeComponent that is
        /// panel3, since obj is added to panel3 rather than to this.
        /// </summary>
        private void zTextBox_ControlAdded(object sender, ControlEventArgs e)
        {
            ActiveXControlHelpers.WireUpHandlers(e.Control, new EventHandler(ValidationHandler));
        }

        /// <summary>
        /// Hooked to the inherited LostFocus through base in the constructor, so it runs when the
        /// UserControl's own window loses focus; the work is left to
        /// ActiveXControlHelpers.HandleFocus.
        /// </summary>
        private void zTextBox_LostFocus(object sender, EventArgs e)
        {
            ActiveXControlHelpers.HandleFocus(this);
        }

        #endregion
        #endregion
        #endregion

        #region Events
        /// <summary>
        /// Every COM-facing event has its own delegate type with only bool, int, string or object
        /// parameters instead of sender and EventArgs; the Obj_ forwarders fill them from obj's
        /// EventArgs. All parameters are passed by value, so nothing a handler assigns flows back
        /// into the original EventArgs.
        /// </summary>
        public delegate void AcceptsTabChangedEvent();
        public event AcceptsTabChangedEvent AcceptsTabChanged;

        public delegate void BackColorChangedEvent();
        public event BackColorChangedEvent BackColorChanged;

        public delegate void BindingContextChangedEvent();
        public event BindingContextChangedEvent BindingContextChanged;

        public delegate void BorderStyleChangedEvent();
        public event BorderStyleChangedEvent BorderStyleChanged;

        public delegate void CausesValidationChangedEvent();
        public event CausesValidationChangedEvent CausesValidationChanged;

        /// <summary>
        /// Changed receives the UICues flags as an int, cast from e.Changed in Obj_ChangeUICues.
        /// </summary>
        public delegate void ChangeUICuesEvent(Boolean ShowFocus, Boolean ShowKeyboard, Boolean ChangeFocus, Boolean ChangeKeyboard, int Changed);
        public event ChangeUICuesEvent ChangeUICues;

        public delegate void ClickEvent();
        public event ClickEvent Click;

        public delegate void ClientSizeChangedEvent();
        public event ClientSizeChangedEvent ClientSizeChanged;

        public delegate void ContextMenuChangedEvent();
        public event ContextMenuChangedEvent ContextMenuChanged;

        public delegate void ContextMenuStripChangedEvent();
        public event ContextMenuStripChangedEvent ContextMenuStripChanged;

        /// <summary>
        /// Control carries the added child's ToString() text, not the control object;
        /// ControlRemoved below has the same shape.
        /// </summary>
        public delegate void ControlAddedEvent(string Control);
        public event ControlAddedEvent ControlAdded;

        public delegate void ControlRemovedEvent(string Control);
        public event ControlRemovedEvent ControlRemoved;

        public delegate void CursorChangedEvent();
        public event CursorChangedEvent CursorChanged;

        public delegate void DisposedEvent();
        public event DisposedEvent Disposed;

        public delegate void DockChangedEvent();
        public event DockChangedEvent DockChanged;

        public delegate void DoubleClickEvent();
        public event DoubleClickEvent DoubleClick;

        /// <summary>
        /// Data is e.Data.ToString(), and AllowedEffect and Effect are DragDropEffects flags cast
        /// to int; DragEnter and DragOver reuse the same parameter list.
        /// </summary>
        public delegate void DragDropEvent(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);
        public event DragDropEvent DragDrop;

        public delegate void DragEnterEvent(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);
        public event DragEnterEvent DragEnter;

        public delegate void DragLeaveEvent();
        public event DragLeaveEvent DragLeave;

        public delegate void DragOverEvent(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);
        public event DragOverEvent DragOver;

        public delegate void EnabledChangedEvent();
        public event EnabledChangedEvent EnabledChanged;

        public delegate void EnterEvent();
        public event EnterEvent Enter;

        public delegate void FontChangedEvent();
        public event FontChangedEvent FontChanged;

        public delegate void ForeColorChangedEvent();
        public event ForeColorChangedEvent ForeColorChanged;

        public delegate void GiveFeedbackEvent(int Effect, Boolean UseDefaultCursors);
        public event GiveFeedbackEvent GiveFeedback;

        public delegate void GotFocusEvent();
        public event GotFocusEvent GotFocus;

        public delegate void HandleCreatedEvent();
        public event HandleCreatedEvent HandleCreated;

        public delegate void HandleDestroyedEvent();
        public event HandleDestroyedEvent HandleDestroyed;

        /// <summary>
        /// MousePos is what Converters.PointToIntArray builds from the help request's point;
        /// Handled is only a copy.
        /// </summary>
        public delegate void HelpRequestedEvent(object MousePos, Boolean Handled);
        public event HelpRequestedEvent HelpRequested;

        public delegate void HideSelectionChangedEvent();
        public event HideSelectionChangedEvent HideSelectionChanged;

        public delegate void ImeModeChangedEvent();
        public event ImeModeChangedEvent ImeModeChanged;

        /// <summary>
        /// InvalidRect is built by Converters.RectangleToIntArray from the invalidated rectangle.
        /// </summary>
        public delegate void InvalidatedEvent(object InvalidRect);
        public event InvalidatedEvent Invalidated;

        /// <summary>
        /// KeyCode, KeyData and Modifiers are Keys values cast to int. For Ctrl+V: KeyCode 86,
        /// KeyValue 86, Modifiers 131072 (Keys.Control), and KeyData 131158, the two combined.
        /// </summary>
        public delegate void KeyDownEvent(Boolean Alt, Boolean Control, Boolean Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, Boolean Shift, Boolean SuppressKeyPress);
        public event KeyDownEvent KeyDown;

        /// <summary>
        /// KeyChar is the typed character turned into a string by Converters.CharToString.
        /// </summary>
        public delegate void KeyPressEvent(string KeyChar, Boolean Handled);
        public event KeyPressEvent KeyPress;

        public delegate void KeyUpEvent(Boolean Alt, Boolean Control, Boolean Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, Boolean Shift, Boolean SuppressKeyPress);
        public event KeyUpEvent KeyUp;

        /// <summary>
        /// Any of the three may be null: the affected component and control are passed through
        /// ?.ToString(), and AffectedProperty is passed as it is.
        /// </summary>
        public delegate void LayoutEvent(string AffectedComponent, string AffectedControl, string AffectedProperty);
        public event LayoutEvent Layout;

        public delegate void LeaveEvent();
        public event LeaveEvent Leave;

        public delegate void LocationChangedEvent();
        public event LocationChangedEvent LocationChanged;

        public delegate void LostFocusEvent();
        public event LostFocusEvent LostFocus;

        public delegate void MarginChangedEvent();
        public event MarginChangedEvent MarginChanged;

        public delegate void ModifiedChangedEvent();
        public event ModifiedChangedEvent ModifiedChanged;

        public delegate void MouseCaptureChangedEvent();
        public event MouseCaptureChangedEvent MouseCaptureChanged;

        /// <summary>
        /// Button is the MouseButtons value cast to int, e.g. 1048576 for the left button and
        /// 2097152 for the right; Location repeats X and Y through Converters.PointToIntArray. The
        /// other mouse delegates use the same parameter list.
        /// </summary>
        public delegate void MouseClickEvent(int Button, int Clicks, int X, int Y, int Delta, object Location);
        public event MouseClickEvent MouseClick;

        public delegate void MouseDoubleClickEvent(int Button, int Clicks, int X, int Y, int Delta, object Location);
        public event MouseDoubleClickEvent MouseDoubleClick;

        public delegate void MouseDownEvent(int Button, int Clicks, int X, int Y, int Delta, object Location);
        public event MouseDownEvent MouseDown;

        public delegate void MouseEnterEvent();
        public event MouseEnterEvent MouseEnter;

        public delegate void MouseHoverEvent();
        public event MouseHoverEvent MouseHover;

        public delegate void MouseLeaveEvent();
        public event MouseLeaveEvent MouseLeave;

        public delegate void MouseMoveEvent(int Button, int Clicks, int X, int Y, int Delta, object Location);
        public event MouseMoveEvent MouseMove;

        public delegate void MouseUpEvent(int Button, int Clicks, int X, int Y, int Delta, object Location);
        public event MouseUpEvent MouseUp;

        public delegate void MouseWheelEvent(int Button, int Clicks, int X, int Y, int Delta, object Location);
        public event MouseWheelEvent MouseWheel;

        public delegate void MoveEvent();
        public event MoveEvent Move;

        public delegate void MultilineChangedEvent();
        public event MultilineChangedEvent MultilineChanged;

        public delegate void ParentChangedEvent();
        public event ParentChangedEvent ParentChanged;

        /// <summary>
        /// The three help strings are copied from QueryAccessibilityHelpEventArgs; assigning them
        /// on the COM side does not reach obj.
        /// </summary>
        public delegate void QueryAccessibilityHelpEvent(string HelpNamespace, string HelpString, string HelpKeyword);
        public event QueryAccessibilityHelpEvent QueryAccessibilityHelp;

        /// <summary>
        /// Action is the DragAction cast to int: 0 continue, 1 drop, 2 cancel.
        /// </summary>
        public delegate void QueryContinueDragEvent(int KeyState, Boolean EscapePressed, int Action);
        public event QueryContinueDragEvent QueryContinueDrag;

        public delegate void ReadOnlyChangedEvent();
        public event ReadOnlyChangedEvent ReadOnlyChanged;

        public delegate void RegionChangedEvent();
        public event RegionChangedEvent RegionChanged;

        /// <summary>
        /// The matching Resize event is declared in the New region, where zTextBoxConstructor wires
        /// it.
        /// </summary>
        public delegate void ResizeEvent();

        public delegate void RightToLeftChangedEvent();
        public event RightToLeftChangedEvent RightToLeftChanged;

        public delegate void SizeChangedEvent();
        public event SizeChangedEvent SizeChanged;

        public delegate void StyleChangedEvent();
        public event StyleChangedEvent StyleChanged;

        public delegate void SystemColorsChangedEvent();
        public event SystemColorsChangedEvent SystemColorsChanged;

        public delegate void TabIndexChangedEvent();
        public event TabIndexChangedEvent TabIndexChanged;

        public delegate void TabStopChangedEvent();
        public event TabStopChangedEvent TabStopChanged;

        public delegate void TextAlignChangedEvent();
        public event TextAlignChangedEvent TextAlignChanged;

        public delegate void TextChangedEvent();
        public event TextChangedEvent TextChanged;

        public delegate void ValidatedEvent();
        public event ValidatedEvent Validated;

        /// <summary>
        /// Cancel is a copy of e.Cancel taken when obj starts validating.
        /// </summary>
        public delegate void ValidatingEvent(Boolean Cancel);
        public event ValidatingEvent Validating;

        public delegate void VisibleChangedEvent();
        public event VisibleChangedEvent VisibleChanged;

        #endregion

        #region Properties

        /// <summary>
        /// Like most properties below, a direct pass-through to obj, the inner TextBox, rather than
        /// to this UserControl; size, position and visibility properties therefore act on obj
        /// inside panel3.
        /// </summary>
        public Boolean zAcceptsReturn
        {
            get => obj.AcceptsReturn;
            set => obj.AcceptsReturn = value;
        }

        public Boolean zAcceptsTab
        {
            get => obj.AcceptsTab;
            set => obj.AcceptsTab = value;
        }

        public string zAccessibleDefaultActionDescription
        {
            get => obj.AccessibleDefaultActionDescription;
            set => obj.AccessibleDefaultActionDescription = value;
        }

        public string zAccessibleDescription
        {
            get => obj.AccessibleDescription;
            set => obj.AccessibleDescription = value;
        }

        public string zAccessibleName
        {
            get => obj.AccessibleName;
            set => obj.AccessibleName = value;
        }

        /// <summary>
        /// Enum-typed properties cross as ints in both directions with a plain cast, so the COM
        /// side passes the enum's numeric value; AccessibleRole.Default, for instance, is -1.
        /// </summary>
        public int zAccessibleRole
        {
            get => (int)obj.AccessibleRole;
            set => obj.AccessibleRole = (System.Windows.Forms.AccessibleRole)value;
        }

        public Boolean zAllowDrop
        {
            get => obj.AllowDrop;
            set => obj.AllowDrop = value;
        }

        /// <summary>
        /// AnchorStyles is a flag set: Top 1, Bottom 2, Left 4, Right 8, so the four-side anchor
        /// that InitializeComponent gives obj reads back as 15.
        /// </summary>
        public int zAnchor
        {
            get => (int)obj.Anchor;
            set => obj.Anchor = (System.Windows.Forms.AnchorStyles)value;
        }

        public int zAutoCompleteMode
        {
            get => (int)obj.AutoCompleteMode;
            set => obj.AutoCompleteMode = (System.Windows.Forms.AutoCompleteMode)value;
        }

        public int zAutoCompleteSource
        {
            get => (int)obj.AutoCompleteSource;
            set => obj.AutoCompleteSource = (System.Windows.Forms.AutoCompleteSource)value;
        }

        /// <summary>
        /// Point, size, rectangle, padding, color and font values go through the Converters helpers
        /// in both directions, so a value set from COM must be one that the matching ObjectTo
        /// helper accepts.
        /// </summary>
        public object zAutoScrollOffset
        {
            get => Converters.PointToIntArray(obj.AutoScrollOffset);
            set => obj.AutoScrollOffset = Converters.ObjectToPoint(value);
        }

        public Boolean zAutoSize
        {
            get => obj.AutoSize;
            set => obj.AutoSize = value;
        }

        public object zBackColor
        {
            get => Converters.ColorToObject(obj.BackColor);
            set => obj.BackColor = Converters.ObjectToColor(value);
        }

        /// <summary>
        /// Unlike the rest, this goes to panel3, the border panel, because zTextBoxConstructor sets
        /// obj's own border to None. The BorderStyleChanged forwarder listens on obj, so it does
        /// not fire when this property changes.
        /// </summary>
        public int zBorderStyle
        {
            get => (int)panel3.BorderStyle;
            set => panel3.BorderStyle = (System.Windows.Forms.BorderStyle)value;
        }

        /// <summary>
        /// Read-only values such as this one have only a getter; there is no setter for COM to
        /// reach.
        /// </summary>
        public int zBottom { get => obj.Bottom; }

        public object zBounds
        {
            get => Converters.RectangleToIntArray(obj.Bounds);
            set => obj.Bounds = Converters.ObjectToRectangle(value);
        }

        /// <summary>
        /// CanFocus, CanSelect and CanUndo are read from obj at the moment of the call and cannot
        /// be set.
        /// </summary>
        public Boolean zCanFocus { get => obj.CanFocus; }

        public Boolean zCanSelect { get => obj.CanSelect; }

        public Boolean zCanUndo { get => obj.CanUndo; }

        public Boolean zCapture
        {
            get => obj.Capture;
            set => obj.Capture = value;
        }

        public Boolean zCausesValidation
        {
            get => obj.CausesValidation;
            set => obj.CausesValidation = value;
        }

        public int zCharacterCasing
        {
            get => (int)obj.CharacterCasing;
            set => obj.CharacterCasing = (System.Windows.Forms.CharacterCasing)value;
        }

        public object zClientRectangle { get => Converters.RectangleToIntArray(obj.ClientRectangle); }

        public object zClientSize
        {
            get => Converters.SizeToIntArray(obj.ClientSize);
            set => obj.ClientSize = Converters.ObjectToSize(value);
        }

        /// <summary>
        /// CompanyName, ProductName and ProductVersion are read from obj, so they describe the
        /// assembly that defines the TextBox type, not this control's assembly.
        /// </summary>
        public string zCompanyName { get => obj.CompanyName; }

        public Boolean zContainsFocus { get => obj.ContainsFocus; }

        /// <summary>
        /// Takes and returns the ContextMenu object itself, with no conversion.
        /// </summary>
        public ContextMenu zContextMenu
        {
            get => obj.ContextMenu;
            set => obj.ContextMenu = value;
        }

        public Boolean zCreated { get => obj.Created; }

        public object zDisplayRectangle { get => Converters.RectangleToIntArray(obj.DisplayRectangle); }

        public Boolean zDisposing { get => obj.Disposing; }

        public int zDock
        {
            get => (int)obj.Dock;
            set => obj.Dock = (System.Windows.Forms.DockStyle)value;
        }

        public Boolean zEnabled
        {
            get => obj.Enabled;
            set => obj.Enabled = value;
        }

        public Boolean zFocused { get => obj.Focused; }

        public object zFont
        {
            get => Converters.FontToObject(obj.Font);
            set => obj.Font = Converters.ObjectToFont(value);
        }

        public object zForeColor
        {
            get => Converters.ColorToObject(obj.ForeColor);
            set => obj.ForeColor = Converters.ObjectToColor(value);
        }

        /// <summary>
        /// Reading Handle creates obj's window if it does not exist yet, so this getter can force
        /// handle creation; Converters.IntPtrToInt turns the handle into an int.
        /// </summary>
        public int zHandle { get => Converters.IntPtrToInt(obj.Handle); }

        public Boolean zHasChildren { get => obj.HasChildren; }

        public int zHeight
        {
            get => obj.Height;
            set => obj.Height = value;
        }

        public Boolean zHideSelection
        {
            get => obj.HideSelection;
            set => obj.HideSelection = value;
        }

        public int zImeMode
        {
            get => (int)obj.ImeMode;
            set => obj.ImeMode = (System.Windows.Forms.ImeMode)value;
        }

        /// <summary>
        /// True when the caller is on a thread other than the one that created obj's handle.
        /// </summary>
        public Boolean zInvokeRequired { get => obj.InvokeRequired; }

        public Boolean zIsAccessible
        {
            get => obj.IsAccessible;
            set => obj.IsAccessible = value;
        }

        public Boolean zIsDisposed { get => obj.IsDisposed; }

        public Boolean zIsHandleCreated { get => obj.IsHandleCreated; }

        public Boolean zIsMirrored { get => obj.IsMirrored; }

        /// <summary>
        /// A plain stored flag, false by default; only Obj_KeyDown reads it, where true marks
        /// Ctrl+V handled and suppresses its key press.
        /// </summary>
        [Display(Name = "zLearnAPLSession", Description = @"
Get or set whether this TextBox is a LearnAPL APL Session control
Syntax: {bool←}'obj'⎕wi'*zLearnAPLSession'{bool}
bool:  1 if the znetTextBox is a LearnAPL APL Session control, 0 otherwise
")]
        public Boolean zLearnAPLSession { get; set; }

        public int zLeft
        {
            get => obj.Left;
            set => obj.Left = value;
        }

        /// <summary>
        /// Reads and writes the whole text as an array with one string per line.
        /// </summary>
        public string[] zLines
        {
            get => obj.Lines;
            set => obj.Lines = value;
        }

        public object zLocation
        {
            get => Converters.PointToIntArray(obj.Location);
            set => obj.Location = Converters.ObjectToPoint(value);
        }

        public object zMargin
        {
            get => Converters.PaddingToIntArray(obj.Margin);
            set => obj.Margin = Converters.ObjectToPadding(value);
        }

        public object zMaximumSize
        {
            get => Converters.SizeToIntArray(obj.MaximumSize);
            set => obj.MaximumSize = Converters.ObjectToSize(value);
        }

        public int zMaxLength
        {
            get => obj.MaxLength;
            set => obj.MaxLength = value;
        }

        public object zMinimumSize
        {
            get => Converters.SizeToIntArray(obj.MinimumSize);
            set => obj.MinimumSize = Converters.ObjectToSize(value);
        }

        public Boolean zModified
        {
            get => obj.Modified;
            set => obj.Modified = value;
        }

        public Boolean zMultiline
        {
            get => obj.Multiline;
            set => obj.Multiline = value;
        }

        public string zName
        {
            get => obj.Name;
            set => obj.Name = value;
        }

        /// <summary>
        /// PasswordChar crosses as a string through Converters.CharToString and StringToChar.
        /// </summary>
        public string zPasswordChar
        {
            get => Converters.CharToString(obj.PasswordChar);
            set => obj.PasswordChar = Converters.StringToChar(value);
        }

        public int zPreferredHeight { get => obj.PreferredHeight; }

        public object zPreferredSize { get => Converters.SizeToIntArray(obj.PreferredSize); }

        public string zProductName { get => obj.ProductName; }

        public string zProductVersion { get => obj.ProductVersion; }

        public Boolean zReadOnly
        {
            get => obj.ReadOnly;
            set => obj.ReadOnly = value;
        }

        public Boolean zRecreatingHandle { get => obj.RecreatingHandle; }

        public int zRightToLeft
        {
            get => (int)obj.RightToLeft;
            set => obj.RightToLeft = (System.Windows.Forms.RightToLeft)value;
        }

        public int zRight { get => obj.Right; }

        public int zScrollBars
        {
            get => (int)obj.ScrollBars;
            set => obj.ScrollBars = (System.Windows.Forms.ScrollBars)value;
        }

        /// <summary>
        /// Setting replaces the current selection with value, the same effect as zPaste(string).
        /// </summary>
        public string zSelectedText
        {
            get => obj.SelectedText;
            set => obj.SelectedText = value;
        }

        public int zSelectionLength
        {
            get => obj.SelectionLength;
            set => obj.SelectionLength = value;
        }

        /// <summary>
        /// InsertText reads and moves this same caret position when APL keys are mapped.
        /// </summary>
        public int zSelectionStart
        {
            get => obj.SelectionStart;
            set => obj.SelectionStart = value;
        }

        public Boolean zShortcutsEnabled
        {
            get => obj.ShortcutsEnabled;
            set => obj.ShortcutsEnabled = value;
        }

        public object zSize
        {
            get => Converters.SizeToIntArray(obj.Size);
            set => obj.Size = Converters.ObjectToSize(value);
        }

        /// <summary>
        /// Reports and takes position and size in the order top, left, height, width, and acts on
        /// obj, so coordinates are relative to panel3.
        /// </summary>
        public object zWhere
        {
            get => new int[] { obj.Top, obj.Left, obj.Height, obj.Width };
            set
            {
                int[] v = Converters.ObjectToIntArray(value);
                // Two values only move obj: {10, 20} puts it at Top 10, Left 20. Four values also
                // resize: {10, 20, 30, 40} gives Top 10, Left 20, Height 30, Width 40. Any other
                // length is ignored without error.
                if (v.Length == 2)
                {
                    // Point takes x first, so v[1], the left, comes before v[0], the top; Size
                    // below likewise takes the width v[3] before the height v[2].
                    obj.Location = new System.Drawing.Point(v[1], v[0]);
                }
                else
                if (v.Length == 4)
                {
                    obj.Location = new System.Drawing.Point(v[1], v[0]);
                    obj.Size = new System.Drawing.Size(v[3], v[2]);

                }
            }
        }

        public int zTabIndex
        {
            get => obj.TabIndex;
            set => obj.TabIndex = value;
        }

        public Boolean zTabStop
        {
            get => obj.TabStop;
            set => obj.TabStop = value;
        }

        public object zTag
        {
            get => obj.Tag;
            set => obj.Tag = value;
        }

        /// <summary>
        /// Setting Text raises obj's TextChanged, which reaches COM through Obj_TextChanged.
        /// </summary>
        public string zText
        {
            get => obj.Text;
            set => obj.Text = value;
        }

        public int zTextAlign
        {
            get => (int)obj.TextAlign;
            set => obj.TextAlign = (HorizontalAlignment)value;
        }

        public int zTextLength { get => obj.TextLength; }

        public int zTop
        {
            get => obj.Top;
            set => obj.Top = value;
        }

        public Boolean zUseSystemPasswordChar
        {
            get => obj.UseSystemPasswordChar;
            set => obj.UseSystemPasswordChar = value;
        }

        public Boolean zUseWaitCursor
        {
            get => obj.UseWaitCursor;
            set => obj.UseWaitCursor = value;
        }

        public Boolean zVisible
        {
            get => obj.Visible;
            set => obj.Visible = value;
        }

        public int zWidth
        {
            get => obj.Width;
            set => obj.Width = value;
        }

        public Boolean zWordWrap
        {
            get => obj.WordWrap;
            set => obj.WordWrap = value;
        }

        /// <summary>
        /// Describes the control to the caller as six arrays in one object array: property names,
        /// method names, event names, then three bool arrays that line up by position with the
        /// fixed property, method and event lists.
        /// </summary>
        public object MainProps
        {
            get
            {
                // The fixed names are written without the z prefix, while the names appended from
                // CustomProps and CustomMethods keep it.
                string np = "AcceptsReturn,AcceptsTab,AutoCompleteCustomSource,AutoCompleteMode,AutoCompleteSource,CanUndo,CharacterCasing,HideSelection,Lines,MaxLength,Modified,Multiline,PasswordChar,PreferredHeight,ReadOnly,ScrollBars,SelectedText,SelectionLength,SelectionStart,ShortcutsEnabled,TextAlign,TextLength,UseSystemPasswordChar,WordWrap";
                string nm = "AppendText,Clear,ClearUndo,Copy,Cut,DeselectAll,GetCharFromPosition,GetCharIndexFromPosition,GetFirstCharIndexFromLine,GetFirstCharIndexOfCurrentLine,GetLineFromCharIndex,GetPositionFromCharIndex,Paste,Paste_2,ScrollToCaret,SelectAll,Undo";
                string ae = "AcceptsTabChanged,BorderStyleChanged,HideSelectionChanged,ModifiedChanged,MultilineChanged,ReadOnlyChanged,TextAlignChanged";
                string[] np1 = np.Split(',');
                // Custom names go after the fixed ones; ss and gs are literal arrays and are not
                // extended for them.
                string[] propsZ = np1.Concat(CustomProps().Select(x => x)).ToArray();
                string[] nm1 = nm.Split(',');
                string[] methsZ = nm1.Concat(CustomMethods().Select(x => x)).ToArray();
                // The event names are already unique and alphabetical, so Distinct and OrderBy
                // leave their order, and so their match with es, unchanged.
                string[] ae1 = ae.Split(',').Distinct().OrderBy(x => x).ToArray();
                // In ss only the third entry is false, at AutoCompleteCustomSource's position;
                // every entry of gs and es is true.
                bool[] ss = { true, true, false, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true };
                bool[] gs = { true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true };
                bool[] es = { true, true, true, true, true, true, true };
                return new object[] { propsZ, methsZ, ae1, ss, gs, es };
            }
        }
        #endregion
        #region Methods

        /// <summary>
        /// Each method in this region forwards to the same-named call on obj, converting point,
        /// size and rectangle arguments and results through Converters; overloads mirror obj's
        /// overloads.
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
        /// Disposes only the inner TextBox; the UserControl and panel3 stay alive, and obj's
        /// Disposed forwarder raises the COM Disposed event.
        /// </summary>
        public void zDispose()
        {
            obj.Dispose();
        }

        /// <summary>
        /// allowedEffects is a DragDropEffects flag value as an int, e.g. 3 for Copy plus Move; the
        /// effect that took place comes back the same way.
        /// </summary>
        public int zDoDragDrop(object data, int allowedEffects)
        {
            return (int)obj.DoDragDrop(data, (System.Windows.Forms.DragDropEffects)allowedEffects);
        }

        /// <summary>
        /// The parameter named obj hides the field, so this.obj selects the TextBox, and the
        /// argument is compared with it rather than with this control.
        /// </summary>
        public Boolean zEquals(object obj)
        {
            return this.obj.Equals(obj);
        }

        public Boolean zFocus()
        {
            return obj.Focus();
        }

        /// <summary>
        /// The point goes in through Converters.ObjectToPoint in obj's client coordinates; the
        /// nearest character comes back as a string.
        /// </summary>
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
        /// Hash code of the inner TextBox, not of this control.
        /// </summary>
        public int zGetHashCode()
        {
            return obj.GetHashCode();
        }

        /// <summary>
        /// The lifetime service of obj as a MarshalByRefObject, returned untyped.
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

        public void zInvalidate()
        {
            obj.Invalidate();
        }

        public void zInvalidate(Boolean invalidateChildren)
        {
            obj.Invalidate(invalidateChildren);
        }

        public void zInvalidate(object rc)
        {
            obj.Invalidate(Converters.ObjectToRectangle(rc));
        }

        public void zInvalidate(object rc, Boolean invalidateChildren)
        {
            obj.Invalidate(Converters.ObjectToRectangle(rc), invalidateChildren);
        }

        /// <summary>
        /// Replaces obj's current selection with text; the parameterless overload below pastes from
        /// the clipboard.
        /// </summary>
        public void zPaste(string text)
        {
            obj.Paste(text);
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

        public void zResumeLayout(Boolean performLayout)
        {
            obj.ResumeLayout(performLayout);
        }

        /// <summary>
        /// factor is turned into a SizeF through Converters.ObjectToSizeF, giving separate width
        /// and height scale factors for obj.
        /// </summary>
        public void zScale(object factor)
        {
            obj.Scale(Converters.ObjectToSizeF(factor));
        }

        public void zScrollToCaret()
        {
            obj.ScrollToCaret();
        }

        /// <summary>
        /// start and length are character positions in obj.Text; the parameterless overload below
        /// activates obj instead of selecting text.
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

        public void zSetBounds(int x, int y, int width, int height)
        {
            obj.SetBounds(x, y, width, height);
        }

        /// <summary>
        /// specified is a BoundsSpecified flag value as an int telling SetBounds which of the four
        /// values to apply; e.g. 3, X plus Y, changes only the location.
        /// </summary>
        public void zSetBounds(int x, int y, int width, int height, int specified)
        {
            obj.SetBounds(x, y, width, height, (System.Windows.Forms.BoundsSpecified)specified);
        }

        public void zShow()
        {
            obj.Show();
        }

        public void zSuspendLayout()
        {
            obj.SuspendLayout();
        }

        /// <summary>
        /// Returns obj's ToString text, not this control's.
        /// </summary>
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

        #endregion
        #region Events Operation
        /// <summary>
        /// The empty handlers in this region do nothing; they are only subscribed in the
        /// constructor, which keeps each COM-facing event non-null so the Obj_ forwarders below
        /// raise it.
        /// </summary>
        private void zTextBox_AcceptsTabChanged()
        {
        }

        private void zTextBox_BackColorChanged()
        {
        }

        private void zTextBox_BindingContextChanged()
        {
        }

        private void zTextBox_BorderStyleChanged()
        {
        }

        private void zTextBox_CausesValidationChanged()
        {
        }

        private void zTextBox_ChangeUICues(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed)
        {
        }

        private void zTextBox_Click()
        {
        }

        private void zTextBox_ClientSizeChanged()
        {
        }

        private void zTextBox_ContextMenuChanged()
        {
        }

        private void zTextBox_ContextMenuStripChanged()
        {
        }

        private void zTextBox_ControlAdded(string Control)
        {
        }

        private void zTextBox_ControlRemoved(string Control)
        {
        }

        private void zTextBox_CursorChanged()
        {
        }

        private void zTextBox_Disposed()
        {
        }

        private void zTextBox_DockChanged()
        {
        }

        private void zTextBox_DoubleClick()
        {
        }

        private void zTextBox_DragDrop(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect)
        {
        }

        private void zTextBox_DragEnter(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect)
        {
        }

        private void zTextBox_DragLeave()
        {
        }

        private void zTextBox_DragOver(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect)
        {
        }

        private void zTextBox_EnabledChanged()
        {
        }

        private void zTextBox_Enter()
        {
        }

        private void zTextBox_FontChanged()
        {
        }

        private void zTextBox_ForeColorChanged()
        {
        }

        private void zTextBox_GiveFeedback(int Effect, bool UseDefaultCursors)
        {
        }

        private void zTextBox_GotFocus()
        {
        }

        private void zTextBox_HandleCreated()
        {
        }

        private void zTextBox_HandleDestroyed()
        {
        }

        private void zTextBox_HelpRequested(object MousePos, bool Handled)
        {
        }

        private void zTextBox_HideSelectionChanged()
        {
        }

        private void zTextBox_ImeModeChanged()
        {
        }

        private void zTextBox_Invalidated(object InvalidRect)
        {
        }

        private void zTextBox_KeyDown(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress)
        {
        }

        private void zTextBox_KeyPress(string KeyChar, bool Handled)
        {
        }

        private void zTextBox_KeyUp(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress)
        {
        }

        private void zTextBox_Layout(string AffectedComponent, string AffectedControl, string AffectedProperty)
        {
        }

        private void zTextBox_Leave()
        {
        }

        private void zTextBox_LocationChanged()
        {
        }

        private void zTextBox_LostFocus()
        {
        }

        private void zTextBox_MarginChanged()
        {
        }

        private void zTextBox_ModifiedChanged()
        {
        }

        private void zTextBox_MouseCaptureChanged()
        {
        }

        private void zTextBox_MouseClick(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        }

        private void zTextBox_MouseDoubleClick(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        }

        private void zTextBox_MouseDown(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        }

        private void zTextBox_MouseEnter()
        {
        }

        private void zTextBox_MouseHover()
        {
        }

        private void zTextBox_MouseLeave()
        {
        }

        private void zTextBox_MouseMove(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        }

        private void zTextBox_MouseUp(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        }

        private void zTextBox_MouseWheel(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        }

        private void zTextBox_Move()
        {
        }

        private void zTextBox_MultilineChanged()
        {
        }

        private void zTextBox_ParentChanged()
        {
        }

        private void zTextBox_QueryAccessibilityHelp(string HelpNamespace, string HelpString, string HelpKeyword)
        {
        }

        private void zTextBox_QueryContinueDrag(int KeyState, bool EscapePressed, int Action)
        {
        }

        private void zTextBox_ReadOnlyChanged()
        {
        }

        private void zTextBox_RegionChanged()
        {
        }

        private void zTextBox_RightToLeftChanged()
        {
        }

        private void zTextBox_SizeChanged()
        {
        }

        private void zTextBox_StyleChanged()
        {
        }

        private void zTextBox_SystemColorsChanged()
        {
        }

        private void zTextBox_TabIndexChanged()
        {
        }

        private void zTextBox_TabStopChanged()
        {
        }

        private void zTextBox_TextAlignChanged()
        {
        }

        private void zTextBox_TextChanged()
        {
        }

        private void zTextBox_Validated()
        {
        }

        private void zTextBox_Validating(bool Cancel)
        {
        }

        private void zTextBox_VisibleChanged()
        {
        }

        /// <summary>
        /// Each forwarder runs on obj's event, drops sender and EventArgs, and raises the matching
        /// event of this class, so COM clients see obj's events rather than the UserControl's.
        /// </summary>
        private void Obj_AcceptsTabChanged(object sender, EventArgs e)
        {
            if (AcceptsTabChanged != null) AcceptsTabChanged();
        }

        private void Obj_BackColorChanged(object sender, EventArgs e)
        {
            if (BackColorChanged != null) BackColorChanged();
        }

        private void Obj_BindingContextChanged(object sender, EventArgs e)
        {
            if (BindingContextChanged != null) BindingContextChanged();
        }

        private void Obj_BorderStyleChanged(object sender, EventArgs e)
        {
            if (BorderStyleChanged != null) BorderStyleChanged();
        }

        private void Obj_CausesValidationChanged(object sender, EventArgs e)
        {
            if (CausesValidationChanged != null) CausesValidationChanged();
        }

        /// <summary>
        /// UICuesEventArgs is split into its four bools, with Changed cast from UICues to int.
        /// </summary>
        private void Obj_ChangeUICues(object sender, UICuesEventArgs e)
        {
            if (ChangeUICues != null) ChangeUICues(e.ShowFocus, e.ShowKeyboard, e.ChangeFocus, e.ChangeKeyboard, (int)e.Changed);
        }

        private void Obj_Click(object sender, EventArgs e)
        {
            if (Click != null) Click();
        }

        private void Obj_ClientSizeChanged(object sender, EventArgs e)
        {
            if (ClientSizeChanged != null) ClientSizeChanged();
        }

        private void Obj_ContextMenuChanged(object sender, EventArgs e)
        {
            if (ContextMenuChanged != null) ContextMenuChanged();
        }

        private void Obj_ContextMenuStripChanged(object sender, EventArgs e)
        {
            if (ContextMenuStripChanged != null) ContextMenuStripChanged();
        }

        /// <summary>
        /// Only the child's ToString() text reaches the COM side, never the control itself.
        /// </summary>
        private void Obj_ControlAdded(object sender, ControlEventArgs e)
        {
            if (ControlAdded != null) ControlAdded(e.Control.ToString());
        }

        private void Obj_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (ControlRemoved != null) ControlRemoved(e.Control.ToString());
        }

        private void Obj_CursorChanged(object sender, EventArgs e)
        {
            if (CursorChanged != null) CursorChanged();
        }

        private void Obj_Disposed(object sender, EventArgs e)
        {
            if (Disposed != null) Disposed();
        }

        private void Obj_DockChanged(object sender, EventArgs e)
        {
            if (DockChanged != null) DockChanged();
        }

        private void Obj_DoubleClick(object sender, EventArgs e)
        {
            if (DoubleClick != null) DoubleClick();
        }

        /// <summary>
        /// The drag data reaches COM only as the data object's ToString() text; because the effects
        /// go out by value, nothing a COM handler does changes e.Effect.
        /// </summary>
        private void Obj_DragDrop(object sender, DragEventArgs e)
        {
            if (DragDrop != null) DragDrop(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect);
        }

        private void Obj_DragEnter(object sender, DragEventArgs e)
        {
            if (DragEnter != null) DragEnter(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect);
        }

        private void Obj_DragLeave(object sender, EventArgs e)
        {
            if (DragLeave != null) DragLeave();
        }

        private void Obj_DragOver(object sender, DragEventArgs e)
        {
            if (DragOver != null) DragOver(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect);
        }

        private void Obj_EnabledChanged(object sender, EventArgs e)
        {
            if (EnabledChanged != null) EnabledChanged();
        }

        private void Obj_Enter(object sender, EventArgs e)
        {
            if (Enter != null) Enter();
        }

        private void Obj_FontChanged(object sender, EventArgs e)
        {
            if (FontChanged != null) FontChanged();
        }

        private void Obj_ForeColorChanged(object sender, EventArgs e)
        {
            if (ForeColorChanged != null) ForeColorChanged();
        }

        /// <summary>
        /// Effect goes out as an int and UseDefaultCursors by value, so a COM handler cannot switch
        /// cursors through e.
        /// </summary>
        private void Obj_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            if (GiveFeedback != null) GiveFeedback((int)e.Effect, e.UseDefaultCursors);
        }

        private void Obj_GotFocus(object sender, EventArgs e)
        {
            if (GotFocus != null) GotFocus();
        }

        private void Obj_HandleCreated(object sender, EventArgs e)
        {
            if (HandleCreated != null) HandleCreated();
        }

        private void Obj_HandleDestroyed(object sender, EventArgs e)
        {
            if (HandleDestroyed != null) HandleDestroyed();
        }

        /// <summary>
        /// MousePos is converted, and Handled goes out by value, so marking it handled on the COM
        /// side leaves hlpevent.Handled as it was.
        /// </summary>
        private void Obj_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            if (HelpRequested != null) HelpRequested(Converters.PointToIntArray(hlpevent.MousePos), hlpevent.Handled);
        }

        private void Obj_HideSelectionChanged(object sender, EventArgs e)
        {
            if (HideSelectionChanged != null) HideSelectionChanged();
        }

        private void Obj_ImeModeChanged(object sender, EventArgs e)
        {
            if (ImeModeChanged != null) ImeModeChanged();
        }

        private void Obj_Invalidated(object sender, InvalidateEventArgs e)
        {
            if (Invalidated != null) Invalidated(Converters.RectangleToIntArray(e.InvalidRect));
        }

        /// <summary>
        /// The key checks run before KeyDown is raised, so COM handlers receive the Handled and
        /// SuppressKeyPress values set here. Since the constructor gives KeyDown an empty handler,
        /// the check at the top passes once construction is done.
        /// </summary>
        private void Obj_KeyDown(object sender, KeyEventArgs e)
        {
            if (KeyDown != null)
            {
                // In a session control, Ctrl+V is left to the host
                if (this.zLearnAPLSession && e.Control && e.KeyCode == Keys.V)
                {
                    // Setting both flags on obj's own args keeps the key press that follows Ctrl+V
                    // from reaching the TextBox in a session control, whatever the COM side then
                    // does.
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
                else if (e.Control && e.Shift && e.KeyCode == Keys.U)
                {
                    // Ctrl+Shift+U keeps its KeyDown but loses the key press that would follow;
                    // Handled stays as it was.
                    e.SuppressKeyPress = true;
                }
                // The arguments are copies: changing Handled or SuppressKeyPress in a COM handler
                // does not reach e.
                KeyDown(e.Alt, e.Control, e.Handled, (int)e.KeyCode, e.KeyValue, (int)e.KeyData, (int)e.Modifiers, e.Shift, e.SuppressKeyPress);

            }
        }

        /// <summary>
        /// Handled goes out by value, so a COM handler cannot swallow the typed character.
        /// </summary>
        private void Obj_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (KeyPress != null) KeyPress(Converters.CharToString(e.KeyChar), e.Handled);
        }

        private void Obj_KeyUp(object sender, KeyEventArgs e)
        {
            if (KeyUp != null) KeyUp(e.Alt, e.Control, e.Handled, (int)e.KeyCode, e.KeyValue, (int)e.KeyData, (int)e.Modifiers, e.Shift, e.SuppressKeyPress);
        }

        /// <summary>
        /// The ?. calls pass null when the layout event names no affected component or control.
        /// </summary>
        private void Obj_Layout(object sender, LayoutEventArgs e)
        {
            if (Layout != null) Layout(e.AffectedComponent?.ToString(), e.AffectedControl?.ToString(), e.AffectedProperty);
        }

        private void Obj_Leave(object sender, EventArgs e)
        {
            if (Leave != null) Leave();
        }

        private void Obj_LocationChanged(object sender, EventArgs e)
        {
            if (LocationChanged != null) LocationChanged();
        }

        private void Obj_LostFocus(object sender, EventArgs e)
        {
            if (LostFocus != null) LostFocus();
        }

        private void Obj_MarginChanged(object sender, EventArgs e)
        {
            if (MarginChanged != null) MarginChanged();
        }

        private void Obj_ModifiedChanged(object sender, EventArgs e)
        {
            if (ModifiedChanged != null) ModifiedChanged();
        }

        private void Obj_MouseCaptureChanged(object sender, EventArgs e)
        {
            if (MouseCaptureChanged != null) MouseCaptureChanged();
        }

        private void Obj_MouseClick(object sender, MouseEventArgs e)
        {
            if (MouseClick != null) MouseClick((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }

        private void Obj_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (MouseDoubleClick != null) MouseDoubleClick((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }

        private void Obj_MouseDown(object sender, MouseEventArgs e)
        {
            if (MouseDown != null) MouseDown((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }

        private void Obj_MouseEnter(object sender, EventArgs e)
        {
            if (MouseEnter != null) MouseEnter();
        }

        private void Obj_MouseHover(object sender, EventArgs e)
        {
            if (MouseHover != null) MouseHover();
        }

        private void Obj_MouseLeave(object sender, EventArgs e)
        {
            if (MouseLeave != null) MouseLeave();
        }

        private void Obj_MouseMove(object sender, MouseEventArgs e)
        {
            if (MouseMove != null) MouseMove((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }

        private void Obj_MouseUp(object sender, MouseEventArgs e)
        {
            if (MouseUp != null) MouseUp((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }

        /// <summary>
        /// Delta is the signed wheel rotation, 120 for each standard notch; for the other mouse
        /// events it is 0.
        /// </summary>
        private void Obj_MouseWheel(object sender, MouseEventArgs e)
        {
            if (MouseWheel != null) MouseWheel((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }

        private void Obj_Move(object sender, EventArgs e)
        {
            if (Move != null) Move();
        }

        private void Obj_MultilineChanged(object sender, EventArgs e)
        {
            if (MultilineChanged != null) MultilineChanged();
        }

        private void Obj_ParentChanged(object sender, EventArgs e)
        {
            if (ParentChanged != null) ParentChanged();
        }

        private void Obj_QueryAccessibilityHelp(object sender, QueryAccessibilityHelpEventArgs e)
        {
            if (QueryAccessibilityHelp != null) QueryAccessibilityHelp(e.HelpNamespace, e.HelpString, e.HelpKeyword);
        }

        /// <summary>
        /// e.Action is not written back, so a COM handler cannot cancel or drop the drag through
        /// this event.
        /// </summary>
        private void Obj_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            if (QueryContinueDrag != null) QueryContinueDrag(e.KeyState, e.EscapePressed, (int)e.Action);
        }

        private void Obj_ReadOnlyChanged(object sender, EventArgs e)
        {
            if (ReadOnlyChanged != null) ReadOnlyChanged();
        }

        private void Obj_RegionChanged(object sender, EventArgs e)
        {
            if (RegionChanged != null) RegionChanged();
        }

        private void Obj_RightToLeftChanged(object sender, EventArgs e)
        {
            if (RightToLeftChanged != null) RightToLeftChanged();
        }

        private void Obj_SizeChanged(object sender, EventArgs e)
        {
            if (SizeChanged != null) SizeChanged();
        }

        private void Obj_StyleChanged(object sender, EventArgs e)
        {
            if (StyleChanged != null) StyleChanged();
        }

        private void Obj_SystemColorsChanged(object sender, EventArgs e)
        {
            if (SystemColorsChanged != null) SystemColorsChanged();
        }

        private void Obj_TabIndexChanged(object sender, EventArgs e)
        {
            if (TabIndexChanged != null) TabIndexChanged();
        }

        private void Obj_TabStopChanged(object sender, EventArgs e)
        {
            if (TabStopChanged != null) TabStopChanged();
        }

        private void Obj_TextAlignChanged(object sender, EventArgs e)
        {
            if (TextAlignChanged != null) TextAlignChanged();
        }

        private void Obj_TextChanged(object sender, EventArgs e)
        {
            if (TextChanged != null) TextChanged();
        }

        private void Obj_Validated(object sender, EventArgs e)
        {
            if (Validated != null) Validated();
        }

        private void Obj_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Validating != null) Validating(e.Cancel);
        }

        private void Obj_VisibleChanged(object sender, EventArgs e)
        {
            if (VisibleChanged != null) VisibleChanged();
        }
        #endregion
        #region New
        private string tb1Text = "";
        /// <summary>
        /// Declared here rather than with the other events; the name hides the inherited
        /// Control.Resize, and Obj_Resize raises it when obj changes size.
        /// </summary>
        public event ResizeEvent Resize;

        /// <summary>
        /// Called once from the constructor. Calling it again would add the Resize handlers and the
        /// APL key mapping a second time, so each resize would be forwarded twice.
        /// </summary>
        public void zTextBoxConstructor()
        {
            // Any exception from switching obj's border off is caught and ignored, so construction
            // goes on with the border left as the designer set it.
            try
            {
                // With obj borderless, the visible frame comes from panel3, which zBorderStyle
                // controls.
                obj.BorderStyle = BorderStyle.None;
            }
            catch
            {
            }
            // Goes through the zAplTextBox setter, which changes no font for 0; key mapping stays
            // off until a non-zero value is set.
            zAplTextBox = 0;
            // With AutoSize off, obj's height is no longer tied to its font, so the four-side
            // anchor from InitializeComponent can size it with panel3.
            obj.AutoSize = false;
            // obj's Resize is forwarded through Obj_Resize, and the next line gives the Resize
            // event of this class an empty handler so that forwarder always raises it.
            obj.Resize += this.Obj_Resize;
            this.Resize += this.zTextBox_Resize;
            // The APL key mapping runs after the KeyDown forwarder hooked in the constructor.
            obj.KeyDown += this.MapAplKeyDown;
        }

        /// <summary>
        /// The last font built by AplFont.GetAplFont; it is not cleared when zAplTextBox goes back
        /// to 0, and obj keeps using it.
        /// </summary>
        private System.Drawing.Font aplFont;

        [Display(Name = "zAplTextBox", Description = @"
Indicates if the TextBox is an APL TextBox accepting APL characters or not
Syntax: {aplFontSize←}'obj'⎕wi'*zAplTextBox'aplFontSize
aplFontSize:  0=not an APL TextBox; 1=use a default font size of 12; >1 =exact font size to use
")]
        private int zapltextbox;

        /// <summary>
        /// Stores any value, but the font changes only for 1, which uses size 12, or values above
        /// 1, which use that size (14 gives a size-14 APL font). 0 and negatives change no font,
        /// yet HandleAplChars skips mapping only for exactly 0, so a negative value turns key
        /// mapping on without the font.
        /// </summary>
        public int zAplTextBox
        {
            get { return zapltextbox; }
            set
            {
                zapltextbox = value;
                if (value == 1)
                {
                    aplFont = AplFont.GetAplFont(12);
                    obj.Font = aplFont;
                }
                else if (value > 1)
                {
                    aplFont = AplFont.GetAplFont(value);
                    obj.Font = aplFont;
                }

            }
        }

        /// <summary>
        /// Matches the Win32 buffer length for a keyboard layout identifier: eight hex digits plus
        /// the terminating null.
        /// </summary>
        private const int KL_NAMELENGTH = 9; // length of the keyboard buffer

        [Display(Name = "zKeyboardName", Description = @"
Return the name of the current keyboard
Syntax: keyboardName←'obj'⎕wi'*zKeyboardName'
")]
        public string zKeyboardName
        {
            // Each read allocates a fresh buffer and asks Windows for the active layout
            // identifier; the call's return value is not read, so the getter returns whatever text
            // the buffer holds afterwards.
            get {
                StringBuilder sb = new StringBuilder(KL_NAMELENGTH);
                GetKeyboardLayoutName(sb);
                return sb.ToString();
            }
        }

        /// <summary>
        /// P/Invoke into user32; the StringBuilder is marshalled as an output text buffer of its
        /// capacity.
        /// </summary>
        [DllImport("user32.dll")]
        static extern long GetKeyboardLayoutName(System.Text.StringBuilder pwszKLID);

        [Display(Name = "zAddControl", Description = @"
Syntax: 'obj'⎕wi'*zAddControl'handle
Add a control to the current object
handle:  handle(integer) of the .Net control to add to the current object
")]
        public void zAddControl(int handle)
        {
            // Control.FromHandle finds only controls created by .NET in this process. The control
            // found is added to obj, the TextBox, not to this UserControl, which raises obj's
            // ControlAdded and so the COM ControlAdded with the child's ToString text.
            Control c = Control.FromHandle((IntPtr)handle);
            obj.Controls.Add(c);
        }

        [Display(Name = "zDisableContextMenu", Description = @"
Syntax: 'obj'⎕wi'*zDisableContextMenu'
Disables the TextBox standard context menu
")]
        public void zDisableContextMenu()
        {
            // An empty ContextMenuStrip takes the place of the TextBox's built-in menu, so a right
            // click shows nothing; each call assigns a new strip and raises
            // ContextMenuStripChanged through its forwarder.
            obj.ContextMenuStrip = new ContextMenuStrip();
        }

        [Display(Name = "zDoc", Description = @"
Syntax: documentation←" + "\u0006" + @"'obj'⎕wi'*zDoc'element
Retrieve the documentation for the specified element
element:  a case sensitive property, method or event name (without the z prefix)
documentation:  an nested vector of strings containing the element documentation
")]
        public string[] zDoc(string element)
        {
            // Gathers the descriptions for element from the TextBox type in a fixed order,
            // properties, then methods, then events, and returns them as one array.
            zGenerate g = new zGenerate();
            List<string> list = new List<string>();
            list.AddRange(g.GetPropertyDescription("System.Windows.Forms.TextBox", element));
            list.AddRange(g.GetMethodDescription("System.Windows.Forms.TextBox", element));
            list.AddRange(g.GetEventDescription("System.Windows.Forms.TextBox", element));
            return list.ToArray();
        }

        [Display(Name = "zSendKeys", Description = @"
Syntax: void←" + "\u0006" + @"'obj'⎕wi'*zSendKeys'keys
Sends the specified keys to the control
keys:  a string such as {PGUP} or ^{HOME}
")]
        public void zSendKeys(string keys)
        {
            // SendKeys delivers to the window that has input focus, so obj is focused first; if
            // Focus fails, the keys go wherever focus is. SendWait blocks until the keys have been
            // processed.
            obj.Focus();
            SendKeys.SendWait(keys);
        }

        /// <summary>
        /// Empty handler subscribed in zTextBoxConstructor so the Resize event has a subscriber
        /// whenever Obj_Resize runs.
        /// </summary>
        private void zTextBox_Resize()
        {
        }

        #endregion
        #region Private
        /// <summary>
        /// Custom property names appended to MainProps' property list; they keep the z prefix.
        /// </summary>
        private string[] CustomProps()
        {
            return new string[] { "zAplTextBox", "zKeyboardName", "zLearnAPLSession", "zWhere" };
        }

        /// <summary>
        /// Custom method names appended to MainProps' method list, with the z prefix kept.
        /// </summary>
        private string[] CustomMethods()
        {
            return new string[] { "zAddControl", "zCharsLinesFitted", "zDoc" };
        }
        #endregion
        #region Child controls

        /// <summary>
        /// Runs after obj's KeyDown forwarder. With APL mode on, Alt and Alt+Shift combinations
        /// without Ctrl insert mapped text at the caret and do not type their own characters, and
        /// Return is suppressed; with mode 0 nothing here runs.
        /// </summary>
        private void HandleAplChars(KeyEventArgs e)
        {
            if (this.zAplTextBox == 0) return;
            string oldText = obj.Text;
            // Pauses the UI thread for 50 ms on every key-down while APL mode is on, before any
            // mapping happens.
            Thread.Sleep(50);
            // NewSessionv3 is true for every user but one fixed user name, compared after trimming
            // and lower-casing; the cases that test it insert different text, or none, depending
            // on its value.
            Boolean NewSessionv3 = System.Environment.UserName.Trim().ToLower() != "sam sample";

            // Alt and Shift held with Ctrl up; Ctrl+Alt combinations, such as AltGr on many
            // layouts, match neither branch and type as usual.
            if (e.Alt && e.Shift && !e.Control)
            {
                // The default case comes first but matches only keys with no case of their own;
                // those insert nothing here.
                switch (e.KeyCode)
                {
                    default: break;
                    case Keys.OemQuotes: InsertText("®"); break;
                    case Keys.D1: InsertText("\u00AD\u00AD\u00AD\u00AD\u00AD\u00AD\u00AD\u00AD"); break;//shift+alt+1
                    case Keys.D3: InsertText("”"); break;//shift+alt+3
                    case Keys.D4: InsertText("“"); break;//shift+alt+4
                    case Keys.D5: InsertText("²"); break;//shift+alt+5
                    case Keys.D6: InsertText("³"); break;//shift+alt+6
                    case Keys.D7: InsertText("´"); break;//shift+alt+7
                    case Keys.D8: InsertText("µ"); break;//shift+alt+8
                    case Keys.D9: InsertText("‹"); break;//shift+alt+9
                    case Keys.D0: InsertText("Š"); break;//shift+alt+0
                    case Keys.Oemplus: InsertText("Ž"); break;//shift+alt+=
                    case Keys.E: InsertText("º"); break;//shift+alt+e
                    case Keys.T: InsertText("þ"); break;//shift+alt+t
                    // Some cases insert only for one NewSessionv3 value; for the other they insert
                    // nothing but are still suppressed after the switch.
                    case Keys.OemCloseBrackets: if (!NewSessionv3) InsertText("\u008D"); break;//shift+alt+]
                    case Keys.OemSemicolon: if (!NewSessionv3) InsertText("Ð"); break;//shift+alt+;
                    case Keys.H: InsertText("\u008F"); break;//shift+alt+h
                    case Keys.L: InsertText("Þ"); break;//shift+alt+l
                    case Keys.OemPipe: if (NewSessionv3) InsertText("\u0081"); else InsertText("\u0081"); break;//shift+alt+\
                }
                // As with the Alt-only keys below, the box adds no character of its own for these;
                // keys outside the two branches (Return apart) type as usual.
                e.SuppressKeyPress = true;
            }
            else if (e.Alt && !e.Shift && !e.Control)
            {
                // Alt-only mappings; every key in this branch, mapped or not, ends with
                // SuppressKeyPress and Handled set.
                switch (e.KeyCode)
                {
                    default: break;
                    case Keys.OemQuotes: if (NewSessionv3) InsertText("•"); else InsertText("ª"); break;//alt+'
                    case Keys.D1: InsertText("¨"); break;//alt+1
                    case Keys.D2: InsertText("¯"); break;//alt+2
                    case Keys.D3: InsertText("<"); break;//alt+3
                    case Keys.D4: InsertText("ˆ"); break;//alt+4
                    case Keys.D5: InsertText("="); break;//alt+5
                    case Keys.D6: InsertText("‰"); break;//alt+6
                    case Keys.D7: InsertText(">"); break;//alt+7
                    case Keys.D8: InsertText("¬"); break;//alt+8
                    case Keys.D9: InsertText("Ÿ"); break;//alt+9
                    case Keys.D0: InsertText("^"); break;//alt+0
                    case Keys.OemOpenBrackets: if (NewSessionv3) InsertText("„"); else InsertText("×"); break;//alt+[
                    case Keys.Oemplus: InsertText("÷"); break;//alt+=
                    case Keys.OemMinus: if (NewSessionv3) InsertText("×"); break;//alt+-
                    case Keys.A: if (NewSessionv3) InsertText("¸"); else InsertText("?"); break;//alt+a
                    case Keys.Z: if (NewSessionv3) InsertText("›"); else InsertText("¾"); break;//alt+z
                    case Keys.E: InsertText("¹"); break;//alt+e
                    case Keys.R: InsertText("½"); break;//alt+r
                    case Keys.T: InsertText("~"); break;//alt+t
                    case Keys.Y: InsertText("†"); break;//alt+y
                    case Keys.U: InsertText("‡"); break;//alt+u
                    case Keys.I: InsertText("¼"); break;//alt+i
                    case Keys.O: InsertText("±"); break;//alt+o
                    case Keys.P: InsertText("*"); break;//alt+p
                    case Keys.OemCloseBrackets: if (NewSessionv3) InsertText("…"); else InsertText("„"); break;//alt+]
                    case Keys.OemSemicolon: if (NewSessionv3) { } else InsertText("…"); break;//alt+;
                    case Keys.Q: if (NewSessionv3) InsertText("?"); else InsertText("¸"); break;//alt+q
                    case Keys.S: InsertText("—"); break;//alt+s
                    case Keys.D: InsertText("˜"); break;//alt+d
                    case Keys.F: InsertText("_"); break;//alt+f
                    case Keys.G: InsertText("’"); break;//alt+g
                    case Keys.H: InsertText("‘"); break;//alt+h
                    case Keys.J: InsertText("°"); break;//alt+j
                    case Keys.K: InsertText("'"); break;//alt+k
                    case Keys.L: InsertText("Œ"); break;//alt+l
                    case Keys.M: if (NewSessionv3) InsertText("|"); else InsertText("–"); break;//alt+m
                    case Keys.Oemtilde: if (NewSessionv3) InsertText("ª"); else InsertText("•"); break;//alt+`
                    case Keys.OemPipe: if (NewSessionv3) InsertText("¤"); else InsertText("¤"); break;//alt+\
                    case Keys.W: if (NewSessionv3) InsertText("¾"); else InsertText("›"); break;//alt+w
                    case Keys.X: InsertText("œ"); break;//alt+x
                    case Keys.C: InsertText("\u009D"); break;//alt+c
                    case Keys.V: InsertText("ž"); break;//alt+v
                    case Keys.B: InsertText("ƒ"); break;//alt+b
                    case Keys.N: InsertText("‚"); break;//alt+n
                    case Keys.Oemcomma: if (NewSessionv3) InsertText("©"); else InsertText("|"); break;//alt+,
                    case Keys.OemPeriod: if (NewSessionv3) InsertText("™"); else InsertText("©"); break;//alt+.
                    case Keys.OemQuestion: if (NewSessionv3) InsertText("š"); else InsertText("™"); break;//alt+/
                    case Keys.Oem8: InsertText("š"); break;//alt+Oem8
                }
                // Unlike the Alt+Shift branch, Handled is set here as well.
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Return)
                e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Inserts at the caret and ignores any selection length, so selected text stays and the
        /// new text goes before it. Example: Text "ab", caret 1, str "xy" gives "axyb" with the
        /// caret at 3.
        /// </summary>
        private void InsertText(string str)
        {
            int index = obj.SelectionStart;
            // Replacing the whole Text raises obj's TextChanged, forwarded to COM, once per
            // insert; the caret is then set explicitly rather than left where assigning Text puts
            // it.
            obj.Text = obj.Text.Insert(index, str);
            obj.SelectionStart = index + str.Length;
        }

        /// <summary>
        /// Adapter with the KeyEventHandler signature so HandleAplChars can be hooked to
        /// obj.KeyDown.
        /// </summary>
        private void MapAplKeyDown(object sender, KeyEventArgs e)
        {
            HandleAplChars(e);
        }
        #endregion

        #region Resize
        /// <summary>
        /// Raised when obj, not this UserControl, changes size; with panel3 docked to fill and obj
        /// anchored on all sides, resizing this control usually resizes obj and reaches here too.
        /// </summary>
        private void Obj_Resize(object sender, EventArgs e)
        {
            if (Resize != null) Resize();
        }

        #endregion
        #region Component Designer generated code
        /// <summary>
        /// The inner TextBox that most z members and every Obj_ forwarder work on;
        /// InitializeComponent creates it, so it is null until that call.
        /// </summary>
        private System.Windows.Forms.TextBox obj;
        /// <summary>
        /// Border panel docked to fill this control and holding obj; zBorderStyle sets its border.
        /// </summary>
        private System.Windows.Forms.Panel panel3;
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
            // InitializeComponent never creates components, so this branch is skipped and only
            // base.Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.obj = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // obj
            // 
            this.obj.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obj.Location = new System.Drawing.Point(-1, -1);
            this.obj.Name = "obj";
            this.obj.Size = new System.Drawing.Size(203, 20);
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
            // zTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel3);
            this.Name = "zTextBox";
            this.Size = new System.Drawing.Size(202, 20);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
