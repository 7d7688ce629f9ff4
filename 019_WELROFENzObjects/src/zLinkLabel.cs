/*
 * Wraps a Windows Forms LinkLabel as a COM-visible user control. The wrapper holds a Panel
 * (panel3), which holds the label (obj). The z-prefixed members pass reads, writes and calls
 * through to obj, converting colors, points, sizes, fonts and images with Converters. Events run
 * the other way: each obj event reaches an Obj_ handler that flattens its arguments and raises
 * this class's event of the same name. The class also keeps the first link's data across text
 * changes, and opens that data on a click unless zDisableDefault is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.ComponentModel.DataAnnotations;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// With ClassInterfaceType.None, COM clients reach the control only through IzLinkLabel.
    /// ComSourceInterfaces exposes the public events below as COM events, matched by name to
    /// IzLinkLabelEvents, so an event renamed here no longer matches that interface. The Guid must
    /// equal ClassId.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A8D46FD7-9FCB-44B8-BC16-1C4EDB302C57")]
    [ComSourceInterfaces(typeof(IzLinkLabelEvents))]
    public class zLinkLabel : UserControl, IzLinkLabel
    {
        /// <summary>
        /// Each delegate has a parameterless or flattened signature. The Obj_ handlers unpack the
        /// Windows Forms event arguments into integers, booleans, strings and plain objects, so a
        /// COM client never receives a sender or an EventArgs instance.
        /// </summary>
        public delegate void AutoSizeChangedEvent();
        public delegate void BackColorChangedEvent();
        public delegate void BackgroundImageChangedEvent();
        public delegate void BackgroundImageLayoutChangedEvent();
        public delegate void BindingContextChangedEvent();
        public delegate void CausesValidationChangedEvent();
        /// <summary>
        /// Changed carries the UICues flags as an integer, and the four booleans copy the matching
        /// UICuesEventArgs properties.
        /// </summary>
        public delegate void ChangeUICuesEvent(Boolean ShowFocus, Boolean ShowKeyboard, Boolean ChangeFocus, Boolean ChangeKeyboard, Int32 Changed);
        public delegate void ClickEvent();
        public delegate void ClientSizeChangedEvent();
        public delegate void ContextMenuChangedEvent();
        public delegate void ContextMenuStripChangedEvent();
        /// <summary>
        /// Control receives the ToString text of the child added to or removed from obj, not the
        /// control object itself.
        /// </summary>
        public delegate void ControlAddedEvent(String Control);
        public delegate void ControlRemovedEvent(String Control);
        public delegate void CursorChangedEvent();
        public delegate void DisposedEvent();
        public delegate void DockChangedEvent();
        public delegate void DoubleClickEvent();
        /// <summary>
        /// Data is the string form of the drag data object. The effects are DragDropEffects values
        /// as integers, and X and Y are the screen coordinates DragEventArgs reports.
        /// </summary>
        public delegate void DragDropEvent(String Data, Int32 KeyState, Int32 X, Int32 Y, Int32 AllowedEffect, Int32 Effect);
        public delegate void DragEnterEvent(String Data, Int32 KeyState, Int32 X, Int32 Y, Int32 AllowedEffect, Int32 Effect);
        public delegate void DragLeaveEvent();
        public delegate void DragOverEvent(String Data, Int32 KeyState, Int32 X, Int32 Y, Int32 AllowedEffect, Int32 Effect);
        public delegate void EnabledChangedEvent();
        public delegate void EnterEvent();
        public delegate void FontChangedEvent();
        public delegate void ForeColorChangedEvent();
        /// <summary>
        /// Effect is a DragDropEffects value as an integer.
        /// </summary>
        public delegate void GiveFeedbackEvent(Int32 Effect, Boolean UseDefaultCursors);
        public delegate void GotFocusEvent();
        public delegate void HandleCreatedEvent();
        public delegate void HandleDestroyedEvent();
        /// <summary>
        /// MousePos arrives as the integer array Converters builds from the point. Handled is a
        /// copy, so setting it in a handler doesn't reach the HelpEventArgs.
        /// </summary>
        public delegate void HelpRequestedEvent(Object MousePos, Boolean Handled);
        public delegate void ImeModeChangedEvent();
        public delegate void InvalidatedEvent(Object InvalidRect);
        /// <summary>
        /// KeyCode, KeyData and Modifiers are Keys values as integers. Handled and SuppressKeyPress
        /// are copies that a handler can't write back.
        /// </summary>
        public delegate void KeyDownEvent(Boolean Alt, Boolean Control, Boolean Handled, Int32 KeyCode, Int32 KeyValue, Int32 KeyData, Int32 Modifiers, Boolean Shift, Boolean SuppressKeyPress);
        public delegate void KeyPressEvent(String KeyChar, Boolean Handled);
        public delegate void KeyUpEvent(Boolean Alt, Boolean Control, Boolean Handled, Int32 KeyCode, Int32 KeyValue, Int32 KeyData, Int32 Modifiers, Boolean Shift, Boolean SuppressKeyPress);
        public delegate void LayoutEvent(String AffectedComponent, String AffectedControl, String AffectedProperty);
        public delegate void LeaveEvent();
        /// <summary>
        /// Button is a MouseButtons value as an integer, and Link is the clicked link's ToString
        /// text.
        /// </summary>
        public delegate void LinkClickedEvent(Int32 Button, String Link);
        public delegate void LocationChangedEvent();
        public delegate void LostFocusEvent();
        public delegate void MarginChangedEvent();
        public delegate void MouseCaptureChangedEvent();
        /// <summary>
        /// The six mouse delegates share one shape: Button as a MouseButtons integer, Clicks, X and
        /// Y in obj's client coordinates, the wheel Delta, and Location as a converted point.
        /// </summary>
        public delegate void MouseClickEvent(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, Object Location);
        public delegate void MouseDoubleClickEvent(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, Object Location);
        public delegate void MouseDownEvent(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, Object Location);
        public delegate void MouseEnterEvent();
        public delegate void MouseHoverEvent();
        public delegate void MouseLeaveEvent();
        public delegate void MouseMoveEvent(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, Object Location);
        public delegate void MouseUpEvent(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, Object Location);
        public delegate void MouseWheelEvent(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, Object Location);
        public delegate void MoveEvent();
        public delegate void PaddingChangedEvent();
        /// <summary>
        /// ClipRectangle arrives as a converted rectangle, and Graphics only as the ToString text
        /// of the drawing surface, so a handler can't draw through it.
        /// </summary>
        public delegate void PaintEvent(Object ClipRectangle, String Graphics);
        public delegate void ParentChangedEvent();
        public delegate void QueryAccessibilityHelpEvent(String HelpNamespace, String HelpString, String HelpKeyword);
        /// <summary>
        /// Action is a DragAction value as an integer.
        /// </summary>
        public delegate void QueryContinueDragEvent(Int32 KeyState, Boolean EscapePressed, Int32 Action);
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
        public delegate void ValidatedEvent();
        /// <summary>
        /// Cancel is a copy of CancelEventArgs.Cancel, so a handler can read it but can't cancel
        /// validation through it.
        /// </summary>
        public delegate void ValidatingEvent(Boolean Cancel);
        public delegate void VisibleChangedEvent();

        /// <summary>
        /// These events reuse the names of inherited Control events and hide them. Inside the class
        /// an unqualified name means these fields, while base.Name or the OnName methods reach the
        /// inherited ones. These fields are raised only by the Obj_ handlers, that is, when obj
        /// raises its own event.
        /// </summary>
        public event AutoSizeChangedEvent AutoSizeChanged;
        public event BackColorChangedEvent BackColorChanged;
        public event BackgroundImageChangedEvent BackgroundImageChanged;
        public event BackgroundImageLayoutChangedEvent BackgroundImageLayoutChanged;
        public event BindingContextChangedEvent BindingContextChanged;
        public event CausesValidationChangedEvent CausesValidationChanged;
        public event ChangeUICuesEvent ChangeUICues;
        /// <summary>
        /// Click fires only for clicks on obj. A click on the part of panel3 that obj doesn't cover
        /// raises the inherited Click, not this one.
        /// </summary>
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
        public event ImeModeChangedEvent ImeModeChanged;
        public event InvalidatedEvent Invalidated;
        public event KeyDownEvent KeyDown;
        public event KeyPressEvent KeyPress;
        public event KeyUpEvent KeyUp;
        public event LayoutEvent Layout;
        public event LeaveEvent Leave;
        /// <summary>
        /// Subscribers of LinkClicked hear of a click after OpenClickedLink has already handled it,
        /// because that handler is attached to obj first.
        /// </summary>
        public event LinkClickedEvent LinkClicked;
        public event LocationChangedEvent LocationChanged;
        /// <summary>
        /// This LostFocus is separate from the inherited LostFocus, which the constructor routes to
        /// ActiveXControlHelpers.HandleFocus.
        /// </summary>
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
        public event TextAlignChangedEvent TextAlignChanged;
        public event TextChangedEvent TextChanged;
        public event ValidatedEvent Validated;
        public event ValidatingEvent Validating;
        public event VisibleChangedEvent VisibleChanged;

        /// <summary>
        /// ClassId repeats the Guid attribute on the class, so the two values must change together.
        /// </summary>
        public const string ClassId = "A8D46FD7-9FCB-44B8-BC16-1C4EDB302C57";
        public const string InterfaceId = "46073125-9B38-4C99-9E24-93C285782DA3";
        public const string EventsId = "384A9F8A-69B8-47A4-8A5D-FCC4A4DF581D";
        #region COM Register Functions
        /// <summary>
        /// The ComRegisterFunction attribute makes COM registration call this static method with
        /// the class's Type, which is handed to ComRegistration.RegisterControl. EditorBrowsable
        /// Never hides the method from code completion.
        /// </summary>
        [ComRegisterFunction]
        [EditorBrowsable(EditorBrowsableState.Never)]
        static void Register(Type t)
        {
            ComRegistration.RegisterControl(t);
        }

        /// <summary>
        /// Runs on COM unregistration as the counterpart of Register, with the same Type.
        /// </summary>
        [ComUnregisterFunction]
        [EditorBrowsable(EditorBrowsableState.Never)]
        static void Unregister(Type t)
        {
            ComRegistration.UnregisterControl(t);
        }

        /// <summary>
        /// Passed to ActiveXControlHelpers.WireUpHandlers for each direct child of the wrapper. It
        /// returns at once while the wrapper or any child still holds focus, so it only acts once
        /// focus has left the whole control.
        /// </summary>
        internal void ValidationHandler(Object sender, EventArgs e)
        {
            // Trigger Leave and Validation events
            if (ContainsFocus) return;

            // OnLeave raises the inherited Leave event, not the Leave field this class declares.
            OnLeave(e);
            // This reads the wrapper's own CausesValidation. zCausesValidation sets obj's flag,
            // which this check doesn't read.
            if (CausesValidation)
            {
                // A fresh CancelEventArgs starts with Cancel false, so only a handler of the
                // inherited Validating event can set it.
                CancelEventArgs ce = new CancelEventArgs();
                OnValidating(ce);
                // If a handler cancelled and a child is active, focus returns to that child and
                // Validated is skipped. In every other case, including a cancel with no
                // ActiveControl, Validated is raised.
                if (ce.Cancel && (ActiveControl != null))
                    ActiveControl.Focus();
                else
                    OnValidated(e);
            }
        }

        /// <summary>
        /// Standard Win32 message numbers checked in WndProc. WM_PARENTNOTIFY reaches the wrapper
        /// when a mouse button goes down over a child window.
        /// </summary>
        private const int WM_DESTROY = 0x0002;
        private const int WM_SETFOCUS = 0x0007;
        private const int WM_PARENTNOTIFY = 0x0210;
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_RBUTTONDOWN = 0x0204;

        /// <summary>
        /// LinkDemand requires immediate callers to hold unmanaged code permission under code
        /// access security.
        /// </summary>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        protected override void WndProc(ref Message m)
        {
            // Raise Enter on focus or on a click into a child, dispose when the window is destroyed
            if (m.Msg == WM_SETFOCUS)
                OnEnter(EventArgs.Empty);
            else if (m.Msg == WM_PARENTNOTIFY && (m.WParam.ToInt32() == WM_LBUTTONDOWN || m.WParam.ToInt32() == WM_RBUTTONDOWN))
            {
                // OnEnter raises the inherited Enter. It does so only if focus isn't already
                // inside the wrapper, so repeated clicks within a focused control don't raise it
                // again.
                if (!ContainsFocus) OnEnter(EventArgs.Empty);
            }
            else if (m.Msg == WM_DESTROY && !IsDisposed && !Disposing)
                base.Dispose();
            // Every branch falls through to base.WndProc, so default processing runs for each
            // message, WM_DESTROY included. For WM_DESTROY the IsDisposed and Disposing guard
            // keeps Dispose from running twice. base.Dispose calls Dispose(true), which disposes
            // panel3 and obj and so raises Disposed through Obj_Disposed.
            base.WndProc(ref m);
        }

        /// <summary>
        /// Bound to the inherited ControlAdded, so it runs for controls added directly to the
        /// wrapper, which here is only panel3. Controls added to obj through zAddControl never
        /// reach it.
        /// </summary>
        private void zLinkLabel_ControlAdded(Object sender, ControlEventArgs e)
        {
            ActiveXControlHelpers.WireUpHandlers(e.Control, new EventHandler(ValidationHandler));
        }

        /// <summary>
        /// Bound to the wrapper's inherited LostFocus. It passes the wrapper itself to
        /// ActiveXControlHelpers.HandleFocus.
        /// </summary>
        private void zLinkLabel_LostFocus(Object sender, EventArgs e)
        {
            ActiveXControlHelpers.HandleFocus(this);
        }
        #endregion

        #region Constructor and Destructor
        /// <summary>
        /// Disposed in Dispose(bool) when it is set.
        /// </summary>
        IContainer components = null;

        /// <summary>
        /// The hosted LinkLabel that nearly every z member reads, writes or calls.
        /// InitializeComponent creates it inside panel3.
        /// </summary>
        private LinkLabel obj;
        /// <summary>
        /// Docked to fill the wrapper, and the parent of obj. Only zBorderStyle and
        /// zLinkLabelConstructor touch it directly.
        /// </summary>
        private Panel panel3;

        /// <summary>
        /// The steps run in a fixed order. After the child controls are built and set up, the
        /// constructor hooks the inherited LostFocus and calls OnCreateControl. It then pairs each
        /// declared event with an empty local handler, and each obj event with its Obj_ forwarder.
        /// </summary>
        public zLinkLabel()
        {
            // base.ControlAdded is the inherited Control event, which this class's ControlAdded
            // hides; it binds the ControlEventArgs overload that wires ValidationHandler, and is
            // hooked first to see panel3 added.
            base.ControlAdded += new ControlEventHandler(zLinkLabel_ControlAdded);
            // InitializeComponent must come before zLinkLabelConstructor, which dereferences obj
            // and panel3, which it creates.
            this.InitializeComponent();
            this.zLinkLabelConstructor();

            // In the same way this binds the (object, EventArgs) zLinkLabel_LostFocus overload.
            // The wrapper's own LostFocus is raised only by Obj_LostFocus, that is, when the inner
            // label loses focus.
            base.LostFocus += new EventHandler(zLinkLabel_LostFocus);
            // With the UserControl base, OnCreateControl raises the inherited Load event. Here
            // that happens inside the constructor, before any window handle exists.
            OnCreateControl();
            // In each pair below, the first line attaches an empty zLinkLabel_ handler to this
            // class's event, so the event is never null and every Obj_ null check passes. The
            // second line attaches the Obj_ forwarder to the same-named event of obj. Without the
            // first line, forwarding would still happen whenever a COM client or other code has
            // subscribed.
            AutoSizeChanged += new AutoSizeChangedEvent(this.zLinkLabel_AutoSizeChanged);
            obj.AutoSizeChanged += new EventHandler(this.Obj_AutoSizeChanged);
            BackColorChanged += new BackColorChangedEvent(this.zLinkLabel_BackColorChanged);
            obj.BackColorChanged += new EventHandler(this.Obj_BackColorChanged);
            BackgroundImageChanged += new BackgroundImageChangedEvent(this.zLinkLabel_BackgroundImageChanged);
            obj.BackgroundImageChanged += new EventHandler(this.Obj_BackgroundImageChanged);
            BackgroundImageLayoutChanged += new BackgroundImageLayoutChangedEvent(this.zLinkLabel_BackgroundImageLayoutChanged);
            obj.BackgroundImageLayoutChanged += new EventHandler(this.Obj_BackgroundImageLayoutChanged);
            BindingContextChanged += new BindingContextChangedEvent(this.zLinkLabel_BindingContextChanged);
            obj.BindingContextChanged += new EventHandler(this.Obj_BindingContextChanged);
            CausesValidationChanged += new CausesValidationChangedEvent(this.zLinkLabel_CausesValidationChanged);
            obj.CausesValidationChanged += new EventHandler(this.Obj_CausesValidationChanged);
            ChangeUICues += new ChangeUICuesEvent(this.zLinkLabel_ChangeUICues);
            obj.ChangeUICues += new UICuesEventHandler(this.Obj_ChangeUICues);
            Click += new ClickEvent(this.zLinkLabel_Click);
            obj.Click += new EventHandler(this.Obj_Click);
            ClientSizeChanged += new ClientSizeChangedEvent(this.zLinkLabel_ClientSizeChanged);
            obj.ClientSizeChanged += new EventHandler(this.Obj_ClientSizeChanged);
            ContextMenuChanged += new ContextMenuChangedEvent(this.zLinkLabel_ContextMenuChanged);
            obj.ContextMenuChanged += new EventHandler(this.Obj_ContextMenuChanged);
            ContextMenuStripChanged += new ContextMenuStripChangedEvent(this.zLinkLabel_ContextMenuStripChanged);
            obj.ContextMenuStripChanged += new EventHandler(this.Obj_ContextMenuStripChanged);
            // With a String parameter, this binds the zLinkLabel_ControlAdded overload to this
            // class's event. The ControlEventArgs overload is already on the inherited event.
            ControlAdded += new ControlAddedEvent(this.zLinkLabel_ControlAdded);
            obj.ControlAdded += new ControlEventHandler(this.Obj_ControlAdded);
            ControlRemoved += new ControlRemovedEvent(this.zLinkLabel_ControlRemoved);
            obj.ControlRemoved += new ControlEventHandler(this.Obj_ControlRemoved);
            CursorChanged += new CursorChangedEvent(this.zLinkLabel_CursorChanged);
            obj.CursorChanged += new EventHandler(this.Obj_CursorChanged);
            // obj.Disposed forwards when obj is disposed, whether by zDispose or by the wrapper's
            // own disposal.
            Disposed += new DisposedEvent(this.zLinkLabel_Disposed);
            obj.Disposed += new EventHandler(this.Obj_Disposed);
            DockChanged += new DockChangedEvent(this.zLinkLabel_DockChanged);
            obj.DockChanged += new EventHandler(this.Obj_DockChanged);
            DoubleClick += new DoubleClickEvent(this.zLinkLabel_DoubleClick);
            obj.DoubleClick += new EventHandler(this.Obj_DoubleClick);
            DragDrop += new DragDropEvent(this.zLinkLabel_DragDrop);
            obj.DragDrop += new DragEventHandler(this.Obj_DragDrop);
            DragEnter += new DragEnterEvent(this.zLinkLabel_DragEnter);
            obj.DragEnter += new DragEventHandler(this.Obj_DragEnter);
            DragLeave += new DragLeaveEvent(this.zLinkLabel_DragLeave);
            obj.DragLeave += new EventHandler(this.Obj_DragLeave);
            DragOver += new DragOverEvent(this.zLinkLabel_DragOver);
            obj.DragOver += new DragEventHandler(this.Obj_DragOver);
            EnabledChanged += new EnabledChangedEvent(this.zLinkLabel_EnabledChanged);
            obj.EnabledChanged += new EventHandler(this.Obj_EnabledChanged);
            // obj.Enter fires when focus moves into the label. WndProc separately raises the
            // inherited Enter from window messages.
            Enter += new EnterEvent(this.zLinkLabel_Enter);
            obj.Enter += new EventHandler(this.Obj_Enter);
            FontChanged += new FontChangedEvent(this.zLinkLabel_FontChanged);
            obj.FontChanged += new EventHandler(this.Obj_FontChanged);
            ForeColorChanged += new ForeColorChangedEvent(this.zLinkLabel_ForeColorChanged);
            obj.ForeColorChanged += new EventHandler(this.Obj_ForeColorChanged);
            GiveFeedback += new GiveFeedbackEvent(this.zLinkLabel_GiveFeedback);
            obj.GiveFeedback += new GiveFeedbackEventHandler(this.Obj_GiveFeedback);
            GotFocus += new GotFocusEvent(this.zLinkLabel_GotFocus);
            obj.GotFocus += new EventHandler(this.Obj_GotFocus);
            HandleCreated += new HandleCreatedEvent(this.zLinkLabel_HandleCreated);
            obj.HandleCreated += new EventHandler(this.Obj_HandleCreated);
            HandleDestroyed += new HandleDestroyedEvent(this.zLinkLabel_HandleDestroyed);
            obj.HandleDestroyed += new EventHandler(this.Obj_HandleDestroyed);
            HelpRequested += new HelpRequestedEvent(this.zLinkLabel_HelpRequested);
            obj.HelpRequested += new HelpEventHandler(this.Obj_HelpRequested);
            ImeModeChanged += new ImeModeChangedEvent(this.zLinkLabel_ImeModeChanged);
            obj.ImeModeChanged += new EventHandler(this.Obj_ImeModeChanged);
            Invalidated += new InvalidatedEvent(this.zLinkLabel_Invalidated);
            obj.Invalidated += new InvalidateEventHandler(this.Obj_Invalidated);
            KeyDown += new KeyDownEvent(this.zLinkLabel_KeyDown);
            obj.KeyDown += new KeyEventHandler(this.Obj_KeyDown);
            KeyPress += new KeyPressEvent(this.zLinkLabel_KeyPress);
            obj.KeyPress += new KeyPressEventHandler(this.Obj_KeyPress);
            KeyUp += new KeyUpEvent(this.zLinkLabel_KeyUp);
            obj.KeyUp += new KeyEventHandler(this.Obj_KeyUp);
            Layout += new LayoutEvent(this.zLinkLabel_Layout);
            obj.Layout += new LayoutEventHandler(this.Obj_Layout);
            Leave += new LeaveEvent(this.zLinkLabel_Leave);
            obj.Leave += new EventHandler(this.Obj_Leave);
            // Attached after zLinkLabelConstructor added OpenClickedLink, so on each click the
            // link is opened before subscribers of LinkClicked are told.
            LinkClicked += new LinkClickedEvent(this.zLinkLabel_LinkClicked);
            obj.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Obj_LinkClicked);
            LocationChanged += new LocationChangedEvent(this.zLinkLabel_LocationChanged);
            obj.LocationChanged += new EventHandler(this.Obj_LocationChanged);
            LostFocus += new LostFocusEvent(this.zLinkLabel_LostFocus);
            obj.LostFocus += new EventHandler(this.Obj_LostFocus);
            MarginChanged += new MarginChangedEvent(this.zLinkLabel_MarginChanged);
            obj.MarginChanged += new EventHandler(this.Obj_MarginChanged);
            MouseCaptureChanged += new MouseCaptureChangedEvent(this.zLinkLabel_MouseCaptureChanged);
            obj.MouseCaptureChanged += new EventHandler(this.Obj_MouseCaptureChanged);
            MouseClick += new MouseClickEvent(this.zLinkLabel_MouseClick);
            obj.MouseClick += new MouseEventHandler(this.Obj_MouseClick);
            MouseDoubleClick += new MouseDoubleClickEvent(this.zLinkLabel_MouseDoubleClick);
            obj.MouseDoubleClick += new MouseEventHandler(this.Obj_MouseDoubleClick);
            MouseDown += new MouseDownEvent(this.zLinkLabel_MouseDown);
            obj.MouseDown += new MouseEventHandler(this.Obj_MouseDown);
            MouseEnter += new MouseEnterEvent(this.zLinkLabel_MouseEnter);
            obj.MouseEnter += new EventHandler(this.Obj_MouseEnter);
            MouseHover += new MouseHoverEvent(this.zLinkLabel_MouseHover);
            obj.MouseHover += new EventHandler(this.Obj_MouseHover);
            MouseLeave += new MouseLeaveEvent(this.zLinkLabel_MouseLeave);
            obj.MouseLeave += new EventHandler(this.Obj_MouseLeave);
            MouseMove += new MouseMoveEvent(this.zLinkLabel_MouseMove);
            obj.MouseMove += new MouseEventHandler(this.Obj_MouseMove);
            MouseUp += new MouseUpEvent(this.zLinkLabel_MouseUp);
            obj.MouseUp += new MouseEventHandler(this.Obj_MouseUp);
            MouseWheel += new MouseWheelEvent(this.zLinkLabel_MouseWheel);
            obj.MouseWheel += new MouseEventHandler(this.Obj_MouseWheel);
            Move += new MoveEvent(this.zLinkLabel_Move);
            obj.Move += new EventHandler(this.Obj_Move);
            PaddingChanged += new PaddingChangedEvent(this.zLinkLabel_PaddingChanged);
            obj.PaddingChanged += new EventHandler(this.Obj_PaddingChanged);
            Paint += new PaintEvent(this.zLinkLabel_Paint);
            obj.Paint += new PaintEventHandler(this.Obj_Paint);
            ParentChanged += new ParentChangedEvent(this.zLinkLabel_ParentChanged);
            obj.ParentChanged += new EventHandler(this.Obj_ParentChanged);
            QueryAccessibilityHelp += new QueryAccessibilityHelpEvent(this.zLinkLabel_QueryAccessibilityHelp);
            obj.QueryAccessibilityHelp += new QueryAccessibilityHelpEventHandler(this.Obj_QueryAccessibilityHelp);
            QueryContinueDrag += new QueryContinueDragEvent(this.zLinkLabel_QueryContinueDrag);
            obj.QueryContinueDrag += new QueryContinueDragEventHandler(this.Obj_QueryContinueDrag);
            RegionChanged += new RegionChangedEvent(this.zLinkLabel_RegionChanged);
            obj.RegionChanged += new EventHandler(this.Obj_RegionChanged);
            RightToLeftChanged += new RightToLeftChangedEvent(this.zLinkLabel_RightToLeftChanged);
            obj.RightToLeftChanged += new EventHandler(this.Obj_RightToLeftChanged);
            SizeChanged += new SizeChangedEvent(this.zLinkLabel_SizeChanged);
            obj.SizeChanged += new EventHandler(this.Obj_SizeChanged);
            StyleChanged += new StyleChangedEvent(this.zLinkLabel_StyleChanged);
            obj.StyleChanged += new EventHandler(this.Obj_StyleChanged);
            SystemColorsChanged += new SystemColorsChangedEvent(this.zLinkLabel_SystemColorsChanged);
            obj.SystemColorsChanged += new EventHandler(this.Obj_SystemColorsChanged);
            TabIndexChanged += new TabIndexChangedEvent(this.zLinkLabel_TabIndexChanged);
            obj.TabIndexChanged += new EventHandler(this.Obj_TabIndexChanged);
            TabStopChanged += new TabStopChangedEvent(this.zLinkLabel_TabStopChanged);
            obj.TabStopChanged += new EventHandler(this.Obj_TabStopChanged);
            TextAlignChanged += new TextAlignChangedEvent(this.zLinkLabel_TextAlignChanged);
            obj.TextAlignChanged += new EventHandler(this.Obj_TextAlignChanged);
            // ExtendLinkAreaToText was attached to obj.TextChanged earlier, so when TextChanged is
            // forwarded the link area already spans the new text.
            TextChanged += new TextChangedEvent(this.zLinkLabel_TextChanged);
            obj.TextChanged += new EventHandler(this.Obj_TextChanged);
            Validated += new ValidatedEvent(this.zLinkLabel_Validated);
            obj.Validated += new EventHandler(this.Obj_Validated);
            // Validating forwards only a copy of e.Cancel, so a subscriber can't cancel obj's
            // validation.
            Validating += new ValidatingEvent(this.zLinkLabel_Validating);
            obj.Validating += new CancelEventHandler(this.Obj_Validating);
            VisibleChanged += new VisibleChangedEvent(this.zLinkLabel_VisibleChanged);
            obj.VisibleChanged += new EventHandler(this.Obj_VisibleChanged);
        }

        #endregion

        #region Interface

        /// <summary>
        /// Each z property below forwards to the same-named member of obj, not of the wrapper. The
        /// trailing comment marks which accessors exist. The accessible texts only change how obj
        /// reports itself to accessibility clients.
        /// </summary>
        public String zAccessibleDefaultActionDescription	// Set/GET
        {
            set { obj.AccessibleDefaultActionDescription = value; }
            get { return obj.AccessibleDefaultActionDescription;}
        }
        public String zAccessibleDescription			// Set/GET
        {
            set { obj.AccessibleDescription = value; }
            get { return obj.AccessibleDescription;}
        }
        public String zAccessibleName				// Set/GET
        {
            set { obj.AccessibleName = value; }
            get { return obj.AccessibleName;}
        }
        /// <summary>
        /// The integer is cast directly to AccessibleRole, so numbers follow that enum: -1 is
        /// Default and 0 is None.
        /// </summary>
        public Int32 zAccessibleRole				// Set/GET
        {
            set { obj.AccessibleRole = (AccessibleRole)value; }
            get { return (Int32)obj.AccessibleRole;}
        }
        /// <summary>
        /// Converters.ObjectToColor turns the incoming object into a Color and ColorToObject turns
        /// it back. Every color property here takes and returns that same converted form.
        /// </summary>
        public Object zActiveLinkColor				// Set/GET
        {
            set { obj.ActiveLinkColor = Converters.ObjectToColor(value); }
            get { return Converters.ColorToObject(obj.ActiveLinkColor);}
        }
        public Boolean zAllowDrop				// Set/GET
        {
            set { obj.AllowDrop = value; }
            get { return obj.AllowDrop;}
        }
        /// <summary>
        /// Anchor is an AnchorStyles bit mask as an integer: Top 1, Bottom 2, Left 4, Right 8.
        /// InitializeComponent sets all four, so the getter starts at 15.
        /// </summary>
        public Int32 zAnchor					// Set/GET
        {
            set { obj.Anchor = (AnchorStyles)value; }
            get { return (Int32)obj.Anchor;}
        }
        public Boolean zAutoEllipsis				// Set/GET
        {
            set { obj.AutoEllipsis = value; }
            get { return obj.AutoEllipsis;}
        }
        /// <summary>
        /// Points come in through ObjectToPoint and go out as the integer array from
        /// PointToIntArray.
        /// </summary>
        public Object zAutoScrollOffset				// Set/GET
        {
            set { obj.AutoScrollOffset = Converters.ObjectToPoint(value); }
            get { return Converters.PointToIntArray(obj.AutoScrollOffset);}
        }
        /// <summary>
        /// InitializeComponent sets AutoSize true, so obj sizes itself to its text. A width or
        /// height set by a client can be replaced when layout next runs.
        /// </summary>
        public Boolean zAutoSize				// Set/GET
        {
            set { obj.AutoSize = value; }
            get { return obj.AutoSize;}
        }
        public Object zBackColor				// Set/GET
        {
            set { obj.BackColor = Converters.ObjectToColor(value); }
            get { return Converters.ColorToObject(obj.BackColor);}
        }
        /// <summary>
        /// Images pass as strings, converted by StringToImage and ImageToString. zImage uses the
        /// same pair.
        /// </summary>
        public String zBackgroundImage				// Set/GET
        {
            set { obj.BackgroundImage = Converters.StringToImage(value); }
            get { return Converters.ImageToString(obj.BackgroundImage);}
        }
        /// <summary>
        /// The only property that targets panel3. BorderStyle numbers are None 0, FixedSingle 1,
        /// Fixed3D 2. zLinkLabelConstructor sets None over the FixedSingle from
        /// InitializeComponent, so the getter starts at 0.
        /// </summary>
        public Int32 zBorderStyle				// Set/GET
        {
            set { panel3.BorderStyle = (BorderStyle)value; }
            get { return (Int32)panel3.BorderStyle;}
        }
        /// <summary>
        /// Read-only, like zRight. This is obj's bottom edge, Top plus Height, measured inside
        /// panel3.
        /// </summary>
        public Int32 zBottom					// GET
        {
            get { return obj.Bottom; }
        }
        /// <summary>
        /// Bounds, like zLocation, zLeft and zTop, places obj inside panel3. It doesn't move the
        /// wrapper on its host.
        /// </summary>
        public Object zBounds					// Set/GET
        {
            set { obj.Bounds = Converters.ObjectToRectangle(value); }
            get { return Converters.RectangleToIntArray(obj.Bounds);}
        }
        /// <summary>
        /// Reports whether obj itself can take focus, not whether the wrapper can.
        /// </summary>
        public Boolean zCanFocus				// GET
        {
            get { return obj.CanFocus; }
        }
        public Boolean zCanSelect				// GET
        {
            get { return obj.CanSelect; }
        }
        public Boolean zCapture					// Set/GET
        {
            set { obj.Capture = value; }
            get { return obj.Capture;}
        }
        /// <summary>
        /// Sets obj's CausesValidation. The wrapper's own flag, which ValidationHandler reads,
        /// stays as it is.
        /// </summary>
        public Boolean zCausesValidation			// Set/GET
        {
            set { obj.CausesValidation = value; }
            get { return obj.CausesValidation;}
        }
        /// <summary>
        /// Rectangles go out as the integer array from RectangleToIntArray, in obj's coordinates.
        /// </summary>
        public Object zClientRectangle				// GET
        {
            get { return Converters.RectangleToIntArray(obj.ClientRectangle); }
        }
        public Object zClientSize				// Set/GET
        {
            set { obj.ClientSize = Converters.ObjectToSize(value); }
            get { return Converters.SizeToIntArray(obj.ClientSize);}
        }
        public String zCompanyName				// GET
        {
            get { return obj.CompanyName; }
        }
        public Boolean zContainsFocus				// GET
        {
            get { return obj.ContainsFocus; }
        }
        /// <summary>
        /// Passes the ContextMenu object itself, with no conversion.
        /// </summary>
        public ContextMenu zContextMenu				// Set/GET
        {
            set { obj.ContextMenu = value; }
            get { return obj.ContextMenu;}
        }
        /// <summary>
        /// Created, Disposing, IsDisposed, IsHandleCreated and RecreatingHandle all report on obj.
        /// obj can be disposed by zDispose while the wrapper lives on.
        /// </summary>
        public Boolean zCreated					// GET
        {
            get { return obj.Created; }
        }
        public Object zDisabledLinkColor			// Set/GET
        {
            set { obj.DisabledLinkColor = Converters.ObjectToColor(value); }
            get { return Converters.ColorToObject(obj.DisabledLinkColor);}
        }
        public Object zDisplayRectangle				// GET
        {
            get { return Converters.RectangleToIntArray(obj.DisplayRectangle); }
        }
        public Boolean zDisposing				// GET
        {
            get { return obj.Disposing; }
        }
        /// <summary>
        /// Dock takes DockStyle numbers: None 0, Top 1, Bottom 2, Left 3, Right 4, Fill 5. Docking
        /// obj applies within panel3.
        /// </summary>
        public Int32 zDock					// Set/GET
        {
            set { obj.Dock = (DockStyle)value; }
            get { return (Int32)obj.Dock;}
        }
        /// <summary>
        /// Disabling obj leaves the wrapper and panel3 enabled, and obj then draws its links in
        /// DisabledLinkColor.
        /// </summary>
        public Boolean zEnabled					// Set/GET
        {
            set { obj.Enabled = value; }
            get { return obj.Enabled;}
        }
        /// <summary>
        /// FlatStyle numbers are Flat 0, Popup 1, Standard 2, System 3.
        /// </summary>
        public Int32 zFlatStyle					// Set/GET
        {
            set { obj.FlatStyle = (FlatStyle)value; }
            get { return (Int32)obj.FlatStyle;}
        }
        public Boolean zFocused					// GET
        {
            get { return obj.Focused; }
        }
        /// <summary>
        /// Fonts pass through ObjectToFont and FontToObject. A font change on obj raises
        /// FontChanged through Obj_FontChanged.
        /// </summary>
        public Object zFont					// Set/GET
        {
            set { obj.Font = Converters.ObjectToFont(value); }
            get { return Converters.FontToObject(obj.Font);}
        }
        public Object zForeColor				// Set/GET
        {
            set { obj.ForeColor = Converters.ObjectToColor(value); }
            get { return Converters.ColorToObject(obj.ForeColor);}
        }
        /// <summary>
        /// Reading Handle creates obj's window if it doesn't exist yet. Converters.IntPtrToInt then
        /// narrows the IntPtr to an Int32.
        /// </summary>
        public Int32 zHandle					// GET
        {
            get { return Converters.IntPtrToInt(obj.Handle); }
        }
        public Boolean zHasChildren				// GET
        {
            get { return obj.HasChildren; }
        }
        public Int32 zHeight					// Set/GET
        {
            set { obj.Height = value; }
            get { return obj.Height;}
        }
        public String zImage					// Set/GET
        {
            set { obj.Image = Converters.StringToImage(value); }
            get { return Converters.ImageToString(obj.Image);}
        }
        /// <summary>
        /// ImageAlign uses ContentAlignment numbers, as zTextAlign does.
        /// </summary>
        public Int32 zImageAlign				// Set/GET
        {
            set { obj.ImageAlign = (ContentAlignment)value; }
            get { return (Int32)obj.ImageAlign;}
        }
        /// <summary>
        /// ImageIndex and ImageKey pick an image from obj's ImageList.
        /// </summary>
        public Int32 zImageIndex				// Set/GET
        {
            set { obj.ImageIndex = value; }
            get { return obj.ImageIndex;}
        }
        public String zImageKey					// Set/GET
        {
            set { obj.ImageKey = value; }
            get { return obj.ImageKey;}
        }
        /// <summary>
        /// ImeMode is cast from the integer with no range check in this class.
        /// </summary>
        public Int32 zImeMode					// Set/GET
        {
            set { obj.ImeMode = (ImeMode)value; }
            get { return (Int32)obj.ImeMode;}
        }
        /// <summary>
        /// Asks about the thread that owns obj, which InitializeComponent creates on the wrapper's
        /// thread.
        /// </summary>
        public Boolean zInvokeRequired				// GET
        {
            get { return obj.InvokeRequired; }
        }
        public Boolean zIsAccessible				// Set/GET
        {
            set { obj.IsAccessible = value; }
            get { return obj.IsAccessible;}
        }
        public Boolean zIsDisposed				// GET
        {
            get { return obj.IsDisposed; }
        }
        public Boolean zIsHandleCreated				// GET
        {
            get { return obj.IsHandleCreated; }
        }
        public Boolean zIsMirrored				// GET
        {
            get { return obj.IsMirrored; }
        }
        /// <summary>
        /// Left, Top, Width and Height each set one edge or extent of obj inside panel3. zWhere
        /// sets them together.
        /// </summary>
        public Int32 zLeft					// Set/GET
        {
            set { obj.Left = value; }
            get { return obj.Left;}
        }
        /// <summary>
        /// LinkBehavior numbers are SystemDefault 0, AlwaysUnderline 1, HoverUnderline 2,
        /// NeverUnderline 3.
        /// </summary>
        public Int32 zLinkBehavior				// Set/GET
        {
            set { obj.LinkBehavior = (LinkBehavior)value; }
            get { return (Int32)obj.LinkBehavior;}
        }
        public Object zLinkColor				// Set/GET
        {
            set { obj.LinkColor = Converters.ObjectToColor(value); }
            get { return Converters.ColorToObject(obj.LinkColor);}
        }
        /// <summary>
        /// LinkVisited switches obj's drawing to VisitedLinkColor. Nothing in this class sets it on
        /// a click, so a client sets it itself.
        /// </summary>
        public Boolean zLinkVisited				// Set/GET
        {
            set { obj.LinkVisited = value; }
            get { return obj.LinkVisited;}
        }
        /// <summary>
        /// Location is relative to panel3, where InitializeComponent puts obj at (-1,-1).
        /// </summary>
        public Object zLocation					// Set/GET
        {
            set { obj.Location = Converters.ObjectToPoint(value); }
            get { return Converters.PointToIntArray(obj.Location);}
        }
        /// <summary>
        /// Margin and Padding go in through ObjectToPadding and come back as PaddingToIntArray
        /// arrays.
        /// </summary>
        public Object zMargin					// Set/GET
        {
            set { obj.Margin = Converters.ObjectToPadding(value); }
            get { return Converters.PaddingToIntArray(obj.Margin);}
        }
        /// <summary>
        /// Sizes go in through ObjectToSize and come back from SizeToIntArray.
        /// </summary>
        public Object zMaximumSize				// Set/GET
        {
            set { obj.MaximumSize = Converters.ObjectToSize(value); }
            get { return Converters.SizeToIntArray(obj.MaximumSize);}
        }
        public Object zMinimumSize				// Set/GET
        {
            set { obj.MinimumSize = Converters.ObjectToSize(value); }
            get { return Converters.SizeToIntArray(obj.MinimumSize);}
        }
        /// <summary>
        /// Renames obj, which InitializeComponent names "obj". The wrapper's own Name stays
        /// zLinkLabel.
        /// </summary>
        public String zName					// Set/GET
        {
            set { obj.Name = value; }
            get { return obj.Name;}
        }
        public Object zPadding					// Set/GET
        {
            set { obj.Padding = Converters.ObjectToPadding(value); }
            get { return Converters.PaddingToIntArray(obj.Padding);}
        }
        /// <summary>
        /// PreferredHeight, PreferredWidth and zPreferredSize report the size obj's text and font
        /// need, which AutoSize follows.
        /// </summary>
        public Int32 zPreferredHeight				// GET
        {
            get { return obj.PreferredHeight; }
        }
        public Object zPreferredSize				// GET
        {
            get { return Converters.SizeToIntArray(obj.PreferredSize); }
        }
        public Int32 zPreferredWidth				// GET
        {
            get { return obj.PreferredWidth; }
        }
        public String zProductName				// GET
        {
            get { return obj.ProductName; }
        }
        public String zProductVersion				// GET
        {
            get { return obj.ProductVersion; }
        }
        public Boolean zRecreatingHandle			// GET
        {
            get { return obj.RecreatingHandle; }
        }
        public Int32 zRight					// GET
        {
            get { return obj.Right; }
        }
        /// <summary>
        /// RightToLeft numbers are No 0, Yes 1, Inherit 2.
        /// </summary>
        public Int32 zRightToLeft				// Set/GET
        {
            set { obj.RightToLeft = (RightToLeft)value; }
            get { return (Int32)obj.RightToLeft;}
        }
        public Object zSize					// Set/GET
        {
            set { obj.Size = Converters.ObjectToSize(value); }
            get { return Converters.SizeToIntArray(obj.Size);}
        }
        /// <summary>
        /// Orders obj among panel3's children, where InitializeComponent adds it as the only child.
        /// </summary>
        public Int32 zTabIndex					// Set/GET
        {
            set { obj.TabIndex = value; }
            get { return obj.TabIndex;}
        }
        public Boolean zTabStop					// Set/GET
        {
            set { obj.TabStop = value; }
            get { return obj.TabStop;}
        }
        /// <summary>
        /// Stores any object on obj without conversion.
        /// </summary>
        public object zTag					// Set/GET
        {
            set { obj.Tag = value; }
            get { return obj.Tag;}
        }
        /// <summary>
        /// Setting Text raises obj.TextChanged, which runs ExtendLinkAreaToText. The link grows or
        /// shrinks to the new text and keeps its data.
        /// </summary>
        public String zText					// Set/GET
        {
            set { obj.Text = value; }
            get { return obj.Text;}
        }
        /// <summary>
        /// TextAlign uses ContentAlignment numbers: TopLeft 1, TopCenter 2, TopRight 4, MiddleLeft
        /// 16, MiddleCenter 32, MiddleRight 64, BottomLeft 256, BottomCenter 512, BottomRight 1024.
        /// </summary>
        public Int32 zTextAlign					// Set/GET
        {
            set { obj.TextAlign = (ContentAlignment)value; }
            get { return (Int32)obj.TextAlign;}
        }
        public Int32 zTop					// Set/GET
        {
            set { obj.Top = value; }
            get { return obj.Top;}
        }
        public Boolean zUseCompatibleTextRendering		// Set/GET
        {
            set { obj.UseCompatibleTextRendering = value; }
            get { return obj.UseCompatibleTextRendering;}
        }
        public Boolean zUseMnemonic				// Set/GET
        {
            set { obj.UseMnemonic = value; }
            get { return obj.UseMnemonic;}
        }
        public Boolean zUseWaitCursor				// Set/GET
        {
            set { obj.UseWaitCursor = value; }
            get { return obj.UseWaitCursor;}
        }
        /// <summary>
        /// false hides obj but leaves panel3, and so the wrapper's area, in place.
        /// </summary>
        public Boolean zVisible					// Set/GET
        {
            set { obj.Visible = value; }
            get { return obj.Visible;}
        }
        public Object zVisitedLinkColor				// Set/GET
        {
            set { obj.VisitedLinkColor = Converters.ObjectToColor(value); }
            get { return Converters.ColorToObject(obj.VisitedLinkColor);}
        }
        public Int32 zWidth					// Set/GET
        {
            set { obj.Width = value; }
            get { return obj.Width;}
        }
        /// <summary>
        /// Holds six entries. First, the twenty LinkLabel property names with the CustomProps names
        /// appended. Second, an empty string followed by the CustomMethods names. Third, the event
        /// names, which Distinct and OrderBy leave as LinkClicked then TextAlignChanged. Fourth,
        /// twenty flags aligned with the twenty literal names. Fifth, an empty flag array. Sixth,
        /// one flag per event. The false flags sit at ImageList, LinkArea and Links, the three
        /// listed names that have no z property here, and the appended name gets no flag.
        /// </summary>
        public object MainProps => new object[] { 
    (new string[] { "ActiveLinkColor", "AutoEllipsis", "DisabledLinkColor", "FlatStyle", "Image", "ImageAlign", "ImageIndex", "ImageKey", "ImageList", "LinkArea", "LinkBehavior", "LinkColor", "Links", "LinkVisited", "PreferredHeight", "PreferredWidth", "TextAlign", "UseCompatibleTextRendering", "UseMnemonic", "VisitedLinkColor" }.Concat(CustomProps().Select(x => x)).ToArray()),
    (new string[] { "" }.Concat(CustomMethods().Select(x => x)).ToArray()),
    new[] { "LinkClicked", "TextAlignChanged" }.Distinct().OrderBy(x => x).ToArray(),
    new bool[] { true, true, true, true, true, true, true, true, false, false, true, true, false, true, true, true, true, true, true, true },
    new bool[] { },
    new bool[] { true, true,  }
};
        /// <summary>
        /// BringToFront and SendToBack change obj's z-order among panel3's children, not the
        /// wrapper's place on its host.
        /// </summary>
        public void zBringToFront()				// METHOD
        {
            obj.BringToFront();
        }
        /// <summary>
        /// Creates obj's handle and child controls, but does nothing while obj is hidden.
        /// </summary>
        public void zCreateControl()				// METHOD
        {
            obj.CreateControl();
        }
        /// <summary>
        /// Disposes obj only. The wrapper and panel3 stay, and the z members then act on a disposed
        /// control. obj.Disposed forwards to this class's Disposed.
        /// </summary>
        public void zDispose()					// METHOD
        {
            obj.Dispose();
        }
        /// <summary>
        /// allowedEffects is a DragDropEffects mask, such as Copy 1, Move 2, or 3 for both. The
        /// effect the drag ended with comes back as an integer.
        /// </summary>
        public Int32 zDoDragDrop(object data, Int32 allowedEffects)
        {
            // METHOD
            return (Int32)obj.DoDragDrop(data, (DragDropEffects)allowedEffects);
        }
        /// <summary>
        /// The parameter named obj shadows the field, hence this.obj. The argument is compared with
        /// the inner label, so passing the wrapper itself doesn't match.
        /// </summary>
        public Boolean zEquals(object obj)			// METHOD
        {
            return this.obj.Equals(obj);
        }
        /// <summary>
        /// Returns whether obj accepted focus. Control.Focus returns false when obj can't take it.
        /// </summary>
        public Boolean zFocus()					// METHOD
        {
            return obj.Focus();
        }
        public Int32 zGetHashCode()				// METHOD
        {
            return (Int32)obj.GetHashCode();
        }
        /// <summary>
        /// Lifetime service calls go to obj's MarshalByRefObject base.
        /// </summary>
        public Object zGetLifetimeService()			// METHOD
        {
            return obj.GetLifetimeService();
        }
        /// <summary>
        /// Converts the proposed size in, asks obj for the size it would take, and returns that
        /// size as an integer array.
        /// </summary>
        public Object zGetPreferredSize(Object proposedSize)	// METHOD
        {
            return Converters.SizeToIntArray(obj.GetPreferredSize(Converters.ObjectToSize(proposedSize)));
        }
        public void zHide()					// METHOD
        {
            obj.Hide();
        }
        public Object zInitializeLifetimeService()		// METHOD
        {
            return obj.InitializeLifetimeService();
        }
        /// <summary>
        /// The four zInvalidate overloads mirror obj.Invalidate, with rectangles in obj's client
        /// coordinates. Each request can raise Invalidated through Obj_Invalidated.
        /// </summary>
        public void zInvalidate()				// METHOD
        {
            obj.Invalidate();
        }
        public void zInvalidate(Boolean invalidateChildren)	// METHOD
        {
            obj.Invalidate(invalidateChildren);
        }
        public void zInvalidate(Object rc)			// METHOD
        {
            obj.Invalidate(Converters.ObjectToRectangle(rc));
        }
        public void zInvalidate(Object rc, Boolean invalidateChildren)// METHOD
        {
            obj.Invalidate(Converters.ObjectToRectangle(rc), invalidateChildren);
        }
        public void zPerformLayout()				// METHOD
        {
            obj.PerformLayout();
        }
        /// <summary>
        /// Point and rectangle conversions use obj's client origin. Results therefore differ from
        /// the wrapper's by obj's offset inside panel3, which starts at (-1,-1).
        /// </summary>
        public Object zPointToClient(Object p)			// METHOD
        {
            return Converters.PointToIntArray(obj.PointToClient(Converters.ObjectToPoint(p)));
        }
        public Object zPointToScreen(Object p)			// METHOD
        {
            return Converters.PointToIntArray(obj.PointToScreen(Converters.ObjectToPoint(p)));
        }
        public Object zRectangleToClient(Object r)		// METHOD
        {
            return Converters.RectangleToIntArray(obj.RectangleToClient(Converters.ObjectToRectangle(r)));
        }
        public Object zRectangleToScreen(Object r)		// METHOD
        {
            return Converters.RectangleToIntArray(obj.RectangleToScreen(Converters.ObjectToRectangle(r)));
        }
        /// <summary>
        /// Invalidates obj and its children and repaints them at once.
        /// </summary>
        public void zRefresh()					// METHOD
        {
            obj.Refresh();
        }
        /// <summary>
        /// ResetBackColor, ResetCursor, ResetFont, ResetForeColor, ResetImeMode and
        /// ResetRightToLeft return a property of obj to its default. For ambient properties that
        /// default is the value taken from panel3.
        /// </summary>
        public void zResetBackColor()				// METHOD
        {
            obj.ResetBackColor();
        }
        public void zResetBindings()				// METHOD
        {
            obj.ResetBindings();
        }
        public void zResetCursor()				// METHOD
        {
            obj.ResetCursor();
        }
        public void zResetFont()				// METHOD
        {
            obj.ResetFont();
        }
        public void zResetForeColor()				// METHOD
        {
            obj.ResetForeColor();
        }
        public void zResetImeMode()				// METHOD
        {
            obj.ResetImeMode();
        }
        public void zResetRightToLeft()				// METHOD
        {
            obj.ResetRightToLeft();
        }
        /// <summary>
        /// Empties obj.Text, which through ExtendLinkAreaToText leaves obj with no link, so zLink
        /// then reads an empty string and zLinksCount reads 0.
        /// </summary>
        public void zResetText()				// METHOD
        {
            obj.ResetText();
        }
        /// <summary>
        /// Balances a zSuspendLayout on obj. The parameterless form performs pending layout, as
        /// passing true does.
        /// </summary>
        public void zResumeLayout()				// METHOD
        {
            obj.ResumeLayout();
        }
        public void zResumeLayout(Boolean performLayout)	// METHOD
        {
            obj.ResumeLayout(performLayout);
        }
        /// <summary>
        /// factor is converted by ObjectToSizeF. Scale multiplies obj's location and size, so a
        /// factor of 2 by 2 turns a 100 by 20 label at (10,5) into 200 by 40 at (20,10).
        /// </summary>
        public void zScale(Object factor)			// METHOD
        {
            obj.Scale(Converters.ObjectToSizeF(factor));
        }
        public void zSelect()					// METHOD
        {
            obj.Select();
        }
        public void zSendToBack()				// METHOD
        {
            obj.SendToBack();
        }
        /// <summary>
        /// Coordinates come x first, then y, unlike zWhere, which takes top first.
        /// </summary>
        public void zSetBounds(Int32 x, Int32 y, Int32 width, Int32 height)// METHOD
        {
            obj.SetBounds(x, y, width, height);
        }
        /// <summary>
        /// specified is a BoundsSpecified mask: X 1, Y 2, Width 4, Height 8. A value of 12 changes
        /// only the size and ignores x and y.
        /// </summary>
        public void zSetBounds(Int32 x, Int32 y, Int32 width, Int32 height, Int32 specified)// METHOD
        {
            obj.SetBounds(x, y, width, height, (BoundsSpecified)specified);
        }
        public void zShow()					// METHOD
        {
            obj.Show();
        }
        /// <summary>
        /// SuspendLayout calls nest on obj. Each needs a matching zResumeLayout before layout runs
        /// again.
        /// </summary>
        public void zSuspendLayout()				// METHOD
        {
            obj.SuspendLayout();
        }
        /// <summary>
        /// Returns obj's ToString text, not the wrapper's.
        /// </summary>
        public String zToString()				// METHOD
        {
            return obj.ToString();
        }
        /// <summary>
        /// Paints obj's pending invalid area right away without invalidating anything more.
        /// </summary>
        public void zUpdate()					// METHOD
        {
            obj.Update();
        }
        /// <summary>
        /// These empty handlers are attached in the constructor so that each declared event always
        /// has a subscriber. They do no work.
        /// </summary>
        private void zLinkLabel_AutoSizeChanged()
        {
        }
        private void zLinkLabel_BackColorChanged()
        {
        }
        private void zLinkLabel_BackgroundImageChanged()
        {
        }
        private void zLinkLabel_BackgroundImageLayoutChanged()
        {
        }
        private void zLinkLabel_BindingContextChanged()
        {
        }
        private void zLinkLabel_CausesValidationChanged()
        {
        }
        private void zLinkLabel_ChangeUICues(Boolean ShowFocus, Boolean ShowKeyboard, Boolean ChangeFocus, Boolean ChangeKeyboard, Int32 Changed)
        {
        }
        private void zLinkLabel_Click()
        {
        }
        private void zLinkLabel_ClientSizeChanged()
        {
        }
        private void zLinkLabel_ContextMenuChanged()
        {
        }
        private void zLinkLabel_ContextMenuStripChanged()
        {
        }
        /// <summary>
        /// The String overload, bound to this class's ControlAdded. The ControlEventArgs overload
        /// of the same name sits on the inherited event.
        /// </summary>
        private void zLinkLabel_ControlAdded(String Control)
        {
        }
        private void zLinkLabel_ControlRemoved(String Control)
        {
        }
        private void zLinkLabel_CursorChanged()
        {
        }
        private void zLinkLabel_Disposed()
        {
        }
        private void zLinkLabel_DockChanged()
        {
        }
        private void zLinkLabel_DoubleClick()
        {
        }
        private void zLinkLabel_DragDrop(String Data, Int32 KeyState, Int32 X, Int32 Y, Int32 AllowedEffect, Int32 Effect)
        {
        }
        private void zLinkLabel_DragEnter(String Data, Int32 KeyState, Int32 X, Int32 Y, Int32 AllowedEffect, Int32 Effect)
        {
        }
        private void zLinkLabel_DragLeave()
        {
        }
        private void zLinkLabel_DragOver(String Data, Int32 KeyState, Int32 X, Int32 Y, Int32 AllowedEffect, Int32 Effect)
        {
        }
        private void zLinkLabel_EnabledChanged()
        {
        }
        private void zLinkLabel_Enter()
        {
        }
        private void zLinkLabel_FontChanged()
        {
        }
        private void zLinkLabel_ForeColorChanged()
        {
        }
        private void zLinkLabel_GiveFeedback(Int32 Effect, Boolean UseDefaultCursors)
        {
        }
        private void zLinkLabel_GotFocus()
        {
        }
        private void zLinkLabel_HandleCreated()
        {
        }
        private void zLinkLabel_HandleDestroyed()
        {
        }
        private void zLinkLabel_HelpRequested(Object MousePos, Boolean Handled)
        {
        }
        private void zLinkLabel_ImeModeChanged()
        {
        }
        private void zLinkLabel_Invalidated(Object InvalidRect)
        {
        }
        private void zLinkLabel_KeyDown(Boolean Alt, Boolean Control, Boolean Handled, Int32 KeyCode, Int32 KeyValue, Int32 KeyData, Int32 Modifiers, Boolean Shift, Boolean SuppressKeyPress)
        {
        }
        private void zLinkLabel_KeyPress(String KeyChar, Boolean Handled)
        {
        }
        private void zLinkLabel_KeyUp(Boolean Alt, Boolean Control, Boolean Handled, Int32 KeyCode, Int32 KeyValue, Int32 KeyData, Int32 Modifiers, Boolean Shift, Boolean SuppressKeyPress)
        {
        }
        private void zLinkLabel_Layout(String AffectedComponent, String AffectedControl, String AffectedProperty)
        {
        }
        private void zLinkLabel_Leave()
        {
        }
        private void zLinkLabel_LinkClicked(Int32 Button, String Link)
        {
        }
        private void zLinkLabel_LocationChanged()
        {
        }
        /// <summary>
        /// Empty handler for this class's LostFocus. The inherited LostFocus goes to the (Object,
        /// EventArgs) overload.
        /// </summary>
        private void zLinkLabel_LostFocus()
        {
        }
        private void zLinkLabel_MarginChanged()
        {
        }
        private void zLinkLabel_MouseCaptureChanged()
        {
        }
        private void zLinkLabel_MouseClick(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, Object Location)
        {
        }
        private void zLinkLabel_MouseDoubleClick(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, Object Location)
        {
        }
        private void zLinkLabel_MouseDown(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, Object Location)
        {
        }
        private void zLinkLabel_MouseEnter()
        {
        }
        private void zLinkLabel_MouseHover()
        {
        }
        private void zLinkLabel_MouseLeave()
        {
        }
        private void zLinkLabel_MouseMove(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, Object Location)
        {
        }
        private void zLinkLabel_MouseUp(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, Object Location)
        {
        }
        private void zLinkLabel_MouseWheel(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, Object Location)
        {
        }
        private void zLinkLabel_Move()
        {
        }
        private void zLinkLabel_PaddingChanged()
        {
        }
        private void zLinkLabel_Paint(Object ClipRectangle, String Graphics)
        {
        }
        private void zLinkLabel_ParentChanged()
        {
        }
        private void zLinkLabel_QueryAccessibilityHelp(String HelpNamespace, String HelpString, String HelpKeyword)
        {
        }
        private void zLinkLabel_QueryContinueDrag(Int32 KeyState, Boolean EscapePressed, Int32 Action)
        {
        }
        private void zLinkLabel_RegionChanged()
        {
        }
        private void zLinkLabel_RightToLeftChanged()
        {
        }
        private void zLinkLabel_SizeChanged()
        {
        }
        private void zLinkLabel_StyleChanged()
        {
        }
        private void zLinkLabel_SystemColorsChanged()
        {
        }
        private void zLinkLabel_TabIndexChanged()
        {
        }
        private void zLinkLabel_TabStopChanged()
        {
        }
        private void zLinkLabel_TextAlignChanged()
        {
        }
        private void zLinkLabel_TextChanged()
        {
        }
        private void zLinkLabel_Validated()
        {
        }
        private void zLinkLabel_Validating(Boolean Cancel)
        {
        }
        private void zLinkLabel_VisibleChanged()
        {
        }
        /// <summary>
        /// Every Obj_ forwarder has this shape: when obj raises its event, it raises this class's
        /// event with flattened arguments. The null check covers the no-subscriber case, though the
        /// constructor's empty handlers keep each event non-null.
        /// </summary>
        private void Obj_AutoSizeChanged(Object sender, EventArgs e)
        {
            if (AutoSizeChanged != null) AutoSizeChanged();
        }
        private void Obj_BackColorChanged(Object sender, EventArgs e)
        {
            if (BackColorChanged != null) BackColorChanged();
        }
        private void Obj_BackgroundImageChanged(Object sender, EventArgs e)
        {
            if (BackgroundImageChanged != null) BackgroundImageChanged();
        }
        private void Obj_BackgroundImageLayoutChanged(Object sender, EventArgs e)
        {
            if (BackgroundImageLayoutChanged != null) BackgroundImageLayoutChanged();
        }
        private void Obj_BindingContextChanged(Object sender, EventArgs e)
        {
            if (BindingContextChanged != null) BindingContextChanged();
        }
        private void Obj_CausesValidationChanged(Object sender, EventArgs e)
        {
            if (CausesValidationChanged != null) CausesValidationChanged();
        }
        private void Obj_ChangeUICues(Object sender, UICuesEventArgs e)
        {
            // e.Changed is a UICues flag set, passed as its integer value.
            if (ChangeUICues != null) ChangeUICues(e.ShowFocus, e.ShowKeyboard, e.ChangeFocus, e.ChangeKeyboard, (Int32)e.Changed);
        }
        private void Obj_Click(Object sender, EventArgs e)
        {
            if (Click != null) Click();
        }
        private void Obj_ClientSizeChanged(Object sender, EventArgs e)
        {
            if (ClientSizeChanged != null) ClientSizeChanged();
        }
        private void Obj_ContextMenuChanged(Object sender, EventArgs e)
        {
            if (ContextMenuChanged != null) ContextMenuChanged();
        }
        private void Obj_ContextMenuStripChanged(Object sender, EventArgs e)
        {
            if (ContextMenuStripChanged != null) ContextMenuStripChanged();
        }
        private void Obj_ControlAdded(Object sender, ControlEventArgs e)
        {
            // e.Control.ToString() describes the new child of obj, such as a control added through
            // zAddControl.
            if (ControlAdded != null) ControlAdded(e.Control.ToString());
        }
        private void Obj_ControlRemoved(Object sender, ControlEventArgs e)
        {
            if (ControlRemoved != null) ControlRemoved(e.Control.ToString());
        }
        private void Obj_CursorChanged(Object sender, EventArgs e)
        {
            if (CursorChanged != null) CursorChanged();
        }
        private void Obj_Disposed(Object sender, EventArgs e)
        {
            // Follows obj's disposal, not the wrapper's.
            if (Disposed != null) Disposed();
        }
        private void Obj_DockChanged(Object sender, EventArgs e)
        {
            if (DockChanged != null) DockChanged();
        }
        private void Obj_DoubleClick(Object sender, EventArgs e)
        {
            if (DoubleClick != null) DoubleClick();
        }
        private void Obj_DragDrop(Object sender, DragEventArgs e)
        {
            // e.Data is passed only as its ToString text, so the dragged content itself doesn't
            // reach the subscriber.
            if (DragDrop != null) DragDrop(e.Data.ToString(), e.KeyState, e.X, e.Y, (Int32)e.AllowedEffect, (Int32)e.Effect);
        }
        private void Obj_DragEnter(Object sender, DragEventArgs e)
        {
            if (DragEnter != null) DragEnter(e.Data.ToString(), e.KeyState, e.X, e.Y, (Int32)e.AllowedEffect, (Int32)e.Effect);
        }
        private void Obj_DragLeave(Object sender, EventArgs e)
        {
            if (DragLeave != null) DragLeave();
        }
        private void Obj_DragOver(Object sender, DragEventArgs e)
        {
            if (DragOver != null) DragOver(e.Data.ToString(), e.KeyState, e.X, e.Y, (Int32)e.AllowedEffect, (Int32)e.Effect);
        }
        private void Obj_EnabledChanged(Object sender, EventArgs e)
        {
            if (EnabledChanged != null) EnabledChanged();
        }
        private void Obj_Enter(Object sender, EventArgs e)
        {
            if (Enter != null) Enter();
        }
        private void Obj_FontChanged(Object sender, EventArgs e)
        {
            if (FontChanged != null) FontChanged();
        }
        private void Obj_ForeColorChanged(Object sender, EventArgs e)
        {
            if (ForeColorChanged != null) ForeColorChanged();
        }
        private void Obj_GiveFeedback(Object sender, GiveFeedbackEventArgs e)
        {
            // UseDefaultCursors is passed by value, so a subscriber can't switch the drag to
            // custom cursors.
            if (GiveFeedback != null) GiveFeedback((Int32)e.Effect, e.UseDefaultCursors);
        }
        private void Obj_GotFocus(Object sender, EventArgs e)
        {
            if (GotFocus != null) GotFocus();
        }
        private void Obj_HandleCreated(Object sender, EventArgs e)
        {
            if (HandleCreated != null) HandleCreated();
        }
        private void Obj_HandleDestroyed(Object sender, EventArgs e)
        {
            if (HandleDestroyed != null) HandleDestroyed();
        }
        private void Obj_HelpRequested(Object sender, HelpEventArgs hlpevent)
        {
            // MousePos goes out as an integer array, and the Handled copy can't be set back.
            if (HelpRequested != null) HelpRequested(Converters.PointToIntArray(hlpevent.MousePos), hlpevent.Handled);
        }
        private void Obj_ImeModeChanged(Object sender, EventArgs e)
        {
            if (ImeModeChanged != null) ImeModeChanged();
        }
        private void Obj_Invalidated(Object sender, InvalidateEventArgs e)
        {
            // The invalid rectangle goes out as an integer array.
            if (Invalidated != null) Invalidated(Converters.RectangleToIntArray(e.InvalidRect));
        }
        private void Obj_KeyDown(Object sender, KeyEventArgs e)
        {
            // Enum members are cast to their integer values. For example, Shift+A gives KeyCode
            // 65, Modifiers 65536 and KeyData 65601.
            if (KeyDown != null) KeyDown(e.Alt, e.Control, e.Handled, (Int32)e.KeyCode, e.KeyValue, (Int32)e.KeyData, (Int32)e.Modifiers, e.Shift, e.SuppressKeyPress);
        }
        private void Obj_KeyPress(Object sender, KeyPressEventArgs e)
        {
            // Converters.CharToString turns the character into a string. Handled is a copy.
            if (KeyPress != null) KeyPress(Converters.CharToString(e.KeyChar), e.Handled);
        }
        private void Obj_KeyUp(Object sender, KeyEventArgs e)
        {
            if (KeyUp != null) KeyUp(e.Alt, e.Control, e.Handled, (Int32)e.KeyCode, e.KeyValue, (Int32)e.KeyData, (Int32)e.Modifiers, e.Shift, e.SuppressKeyPress);
        }
        private void Obj_Layout(Object sender, LayoutEventArgs e)
        {
            // AffectedComponent and AffectedControl can be null, so the ?. operators pass null on.
            // AffectedProperty is already a string.
            if (Layout != null) Layout(e.AffectedComponent?.ToString(), e.AffectedControl?.ToString(), e.AffectedProperty);
        }
        private void Obj_Leave(Object sender, EventArgs e)
        {
            if (Leave != null) Leave();
        }
        private void Obj_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            // e.Link.ToString() describes the clicked Link. Its LinkData, which OpenClickedLink
            // opens, isn't passed.
            if (LinkClicked != null) LinkClicked((Int32)e.Button, e.Link.ToString());
        }
        private void Obj_LocationChanged(Object sender, EventArgs e)
        {
            if (LocationChanged != null) LocationChanged();
        }
        private void Obj_LostFocus(Object sender, EventArgs e)
        {
            // This is the only place that raises the class's LostFocus event.
            if (LostFocus != null) LostFocus();
        }
        private void Obj_MarginChanged(Object sender, EventArgs e)
        {
            if (MarginChanged != null) MarginChanged();
        }
        private void Obj_MouseCaptureChanged(Object sender, EventArgs e)
        {
            if (MouseCaptureChanged != null) MouseCaptureChanged();
        }
        private void Obj_MouseClick(Object sender, MouseEventArgs e)
        {
            // Location repeats X and Y as an integer array.
            if (MouseClick != null) MouseClick((Int32)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }
        private void Obj_MouseDoubleClick(Object sender, MouseEventArgs e)
        {
            if (MouseDoubleClick != null) MouseDoubleClick((Int32)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }
        private void Obj_MouseDown(Object sender, MouseEventArgs e)
        {
            if (MouseDown != null) MouseDown((Int32)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }
        private void Obj_MouseEnter(Object sender, EventArgs e)
        {
            if (MouseEnter != null) MouseEnter();
        }
        private void Obj_MouseHover(Object sender, EventArgs e)
        {
            if (MouseHover != null) MouseHover();
        }
        private void Obj_MouseLeave(Object sender, EventArgs e)
        {
            if (MouseLeave != null) MouseLeave();
        }
        private void Obj_MouseMove(Object sender, MouseEventArgs e)
        {
            if (MouseMove != null) MouseMove((Int32)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }
        private void Obj_MouseUp(Object sender, MouseEventArgs e)
        {
            if (MouseUp != null) MouseUp((Int32)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }
        private void Obj_MouseWheel(Object sender, MouseEventArgs e)
        {
            if (MouseWheel != null) MouseWheel((Int32)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }
        private void Obj_Move(Object sender, EventArgs e)
        {
            if (Move != null) Move();
        }
        private void Obj_PaddingChanged(Object sender, EventArgs e)
        {
            if (PaddingChanged != null) PaddingChanged();
        }
        private void Obj_Paint(Object sender, PaintEventArgs e)
        {
            // ClipRectangle goes out as an integer array, and Graphics only as text.
            if (Paint != null) Paint(Converters.RectangleToIntArray(e.ClipRectangle), e.Graphics.ToString());
        }
        private void Obj_ParentChanged(Object sender, EventArgs e)
        {
            if (ParentChanged != null) ParentChanged();
        }
        private void Obj_QueryAccessibilityHelp(Object sender, QueryAccessibilityHelpEventArgs e)
        {
            if (QueryAccessibilityHelp != null) QueryAccessibilityHelp(e.HelpNamespace, e.HelpString, e.HelpKeyword);
        }
        private void Obj_QueryContinueDrag(Object sender, QueryContinueDragEventArgs e)
        {
            // Action is a DragAction: Continue 0, Drop 1, Cancel 2.
            if (QueryContinueDrag != null) QueryContinueDrag(e.KeyState, e.EscapePressed, (Int32)e.Action);
        }
        private void Obj_RegionChanged(Object sender, EventArgs e)
        {
            if (RegionChanged != null) RegionChanged();
        }
        private void Obj_RightToLeftChanged(Object sender, EventArgs e)
        {
            if (RightToLeftChanged != null) RightToLeftChanged();
        }
        private void Obj_SizeChanged(Object sender, EventArgs e)
        {
            if (SizeChanged != null) SizeChanged();
        }
        private void Obj_StyleChanged(Object sender, EventArgs e)
        {
            if (StyleChanged != null) StyleChanged();
        }
        private void Obj_SystemColorsChanged(Object sender, EventArgs e)
        {
            if (SystemColorsChanged != null) SystemColorsChanged();
        }
        private void Obj_TabIndexChanged(Object sender, EventArgs e)
        {
            if (TabIndexChanged != null) TabIndexChanged();
        }
        private void Obj_TabStopChanged(Object sender, EventArgs e)
        {
            if (TabStopChanged != null) TabStopChanged();
        }
        private void Obj_TextAlignChanged(Object sender, EventArgs e)
        {
            if (TextAlignChanged != null) TextAlignChanged();
        }
        private void Obj_TextChanged(Object sender, EventArgs e)
        {
            if (TextChanged != null) TextChanged();
        }
        private void Obj_Validated(Object sender, EventArgs e)
        {
            if (Validated != null) Validated();
        }
        private void Obj_Validating(Object sender, CancelEventArgs e)
        {
            // Only a copy of e.Cancel leaves. The subscriber sees whether an earlier handler
            // cancelled but can't cancel itself.
            if (Validating != null) Validating(e.Cancel);
        }
        private void Obj_VisibleChanged(Object sender, EventArgs e)
        {
            if (VisibleChanged != null) VisibleChanged();
        }
        #endregion
        
        #region Custom code
        /// <summary>
        /// A plain auto property, false by default, that OpenClickedLink reads on each click. When
        /// true, a click doesn't open the link data, but LinkClicked still reaches subscribers.
        /// </summary>
        [Display(Name = "zDisableDefault", Description = @"
Syntax:  {disabled←}'obj'⎕wi'*zDisableDefault'{disabled}
Get or Set a value indicating if the default LinkClicked behavior is disabled or not
disabled:  a boolean scalr (1=disable the default LinkClicked event handler, 0=don't)
Note: if you disable the default LinkCLicked event you should define your own onXLinkClicked event in APL
Example:
        'ff.linkLabel1'⎕wi'*zDisableDefault'1
")]
        public Boolean zDisableDefault { get; set; }
        /// <summary>
        /// The getter returns the first link's LinkData when it is a string, null when it is
        /// another object, and an empty string when obj has no link.
        /// </summary>
        [Display(Name = "zLink", Description = @"
Syntax:  {link←}'obj'⎕wi'*zLink'{link}
Get or Set the link associated with the zLinkLabel object
link:  a character string
Example:
        'ff.linkLabel1'⎕wi'*zLink' 'http://www.sample.example'
")]
        public String zLink
        { get { if (obj.Links.Count > 0) return obj.Links[0].LinkData as string; else return ""; }
            // Drops every existing link and adds one from position 0 with length 200, carrying the
            // value as data. The next text change reshapes it to the text length while the data
            // stays, so setting zText after zLink trims the link to the text.
            set { obj.Links.Clear(); obj.Links.Add(0, 200, value); }
        }
        /// <summary>
        /// Counts obj's links: 1 after zLink is set, and 0 after the text is emptied.
        /// </summary>
        [Display(Name = "zLink", Description = @"
Syntax:  linksCount←'obj'⎕wi'*zLinksCount'
Get the number of links defined in the zLinkLable control
linksCount:  an integer
Example:
        'ff.linkLabel1'⎕wi'*zLinksCount'
1
")]
        public Int32 zLinksCount
        { get { return obj.Links.Count; } }
        /// <summary>
        /// Reads or writes obj's placement, top first. Two values set Location, and four also set
        /// Size. For 10 20 the label moves to Left 20, Top 10. For 10 20 30 40 it also gets Height
        /// 30 and Width 40. Any other count is ignored without error.
        /// </summary>
        public Object zWhere                                // Set/GET
        {
            set
            {
                Int32[] intProperties = Converters.ObjectToIntArray(value);
                if (intProperties.Length == 2)
                    obj.Location = new System.Drawing.Point(intProperties[1], intProperties[0]);
                else if (intProperties.Length == 4)
                {
                    obj.Location = new System.Drawing.Point(intProperties[1], intProperties[0]);
                    obj.Size = new System.Drawing.Size(intProperties[3], intProperties[2]);
                }
            }
            // The getter always returns all four values, top, left, height, width, in the order a
            // four-value set takes them.
            get { return new int[] { obj.Top, obj.Left, obj.Height, obj.Width }; }
        }
	
		#region Standard methods		
        /// <summary>
        /// Puts the .NET control that owns the handle into obj's Controls, so it becomes a child of
        /// the label rather than of the wrapper.
        /// </summary>
        [Display(Name = "zAddControl", Description = @"
Syntax: 'obj'?wi'*zAddControl'handle
Add a control to the current object
handle:  handle(integer) of the .Net control to add to the current object
")]
		public void zAddControl(int handle)//METHOD
		{
			// The int is converted to an IntPtr first. Control.FromHandle returns null when no
			// Windows Forms control owns the handle.
			Control control = Control.FromHandle((IntPtr)handle);
			// Adding raises obj.ControlAdded, which Obj_ControlAdded forwards as ControlAdded with
			// the child's text. The wrapper's inherited ControlAdded, and with it the
			// ValidationHandler wiring, isn't reached.
			obj.Controls.Add(control);
		}
        [Display(Name = "zCreate", Description = @"
Syntax: 'obj'⎕wi'*zCreate'parameters
Creates a new zLinkLabel object using its constructor using parameters
parameters:  a nested vector containing the constructor parameters
")]
        public void zCreate(object parameters) { }
        /// <summary>
        /// zGenerate supplies the text. This asks for LinkLabel's property, method and event
        /// descriptions under the given name and joins them in that order.
        /// </summary>
        [Display(Name = "zDoc", Description = @"
Syntax: documentation←'obj'⎕wi'*zDoc'element
Retrieve the documentation for the specified element
element:  a case sensitive property, method or event name (without the z prefix)
documentation:  an nested vector of strings containing the element documentation
")]
        public String[] zDoc(string element)
        {
            zGenerate g = new zGenerate();
            List<String> results = new List<String>();
            results.AddRange(g.GetPropertyDescription("System.Windows.Forms.LinkLabel", element));
            results.AddRange(g.GetMethodDescription("System.Windows.Forms.LinkLabel", element));
            results.AddRange(g.GetEventDescription("System.Windows.Forms.LinkLabel", element));
            return results.ToArray();
        }
        #endregion

        /// <summary>
        /// Declared apart from the other events, and raised by Obj_Resize when obj changes size.
        /// </summary>
        public event ResizeEvent Resize;

        /// <summary>
        /// Public, and called once from the constructor after InitializeComponent. A second call
        /// would attach OpenClickedLink again, so one click would start the target twice.
        /// </summary>
        public void zLinkLabelConstructor()
        {
            // Sets obj's border to none. Any exception from the setter is swallowed so the rest of
            // the setup still runs.
            try { obj.BorderStyle = BorderStyle.None; } catch { }
            // Replaces the FixedSingle border from InitializeComponent, so the control starts
            // borderless until zBorderStyle changes it.
            panel3.BorderStyle = BorderStyle.None;

            // Forwards obj's resizes. zLinkLabel_Resize is attached so Resize is never null.
            obj.Resize += new System.EventHandler(Obj_Resize);
            Resize += zLinkLabel_Resize;


            // Opens the link data on every click unless zDisableDefault is true.
            obj.LinkClicked += new LinkLabelLinkClickedEventHandler(OpenClickedLink);
            // Keeps the link spanning the whole text after every change to obj.Text.
            obj.TextChanged += new System.EventHandler(ExtendLinkAreaToText);
        }


        /// <summary>
        /// Reshapes the link area to cover the whole text while keeping the first link's data. For
        /// Text "Home" the area becomes start 0, length 4.
        /// </summary>
        private void ExtendLinkAreaToText(object sender, EventArgs e)
        {
            // The data is read before the assignment, because setting LinkArea rebuilds the links
            // and the new first link carries no data.
            object data = obj.Links.Count > 0 ? obj.Links[0].LinkData : null;
            // For an empty text the area is (0,0), which LinkLabel treats as empty, so no link
            // remains.
            obj.LinkArea = new System.Windows.Forms.LinkArea(0, obj.Text.Length);
            // The Count check skips the restore when no link remains. The data is then gone, and a
            // later text change has none to carry over.
            if (data != null && obj.Links.Count > 0) obj.Links[0].LinkData = data;
        }

        /// <summary>
        /// Runs for each click on a link of obj, before Obj_LinkClicked forwards the click.
        /// </summary>
        private void OpenClickedLink(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (zDisableDefault) return;
            string target = e.Link.LinkData as string;
            // Only string data is opened; null or any other object does nothing. Process.Start
            // starts the string as a process or document, and any exception it throws isn't caught
            // here.
            if (target != null) System.Diagnostics.Process.Start(target);
        }

        /// <summary>
        /// Empty handler that keeps Resize non-null.
        /// </summary>
        private void zLinkLabel_Resize()
        {
        }

        /// <summary>
        /// Names appended to the property list in MainProps.
        /// </summary>
        private string[] CustomProps()
        {
            return new string[] { "zLink" };
        }
        /// <summary>
        /// Names appended after the empty entry in MainProps' method list.
        /// </summary>
        private string[] CustomMethods()
        {
            return new string[] { "zDoc" };
        }

        /// <summary>
        /// Raises Resize when obj changes size. The wrapper's own resizes reach only the inherited
        /// Resize.
        /// </summary>
        private void Obj_Resize(System.Object sender, System.EventArgs e)
        {
            if (Resize != null) Resize();
        }

        #endregion

        #region Generated initialization code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only on a call from Dispose, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base call disposes the child controls, panel3 and through it obj, which raises
            // Disposed through Obj_Disposed.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.obj = new System.Windows.Forms.LinkLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // obj
            // 
            this.obj.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.obj.AutoSize = true;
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
            // zLinkLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel3);
            this.Name = "zLinkLabel";
            this.Size = new System.Drawing.Size(202, 20);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
    #endregion
}
