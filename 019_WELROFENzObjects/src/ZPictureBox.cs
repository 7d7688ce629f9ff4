/*
 * Exposes a Windows Forms PictureBox to a COM/ActiveX host. The UserControl holds a bordered Panel
 * that fills it, with the PictureBox inside that panel. Most PictureBox properties and methods are
 * re-exposed under z-prefixed names that forward to the inner box, with enums turned into ints and
 * points, sizes, rectangles, colours, fonts and images turned into host-friendly values by the
 * Converters helpers. Events flow one way: each PictureBox event is caught by an Obj_ handler,
 * flattened into primitive arguments and raised again as a same-named event of this class, which
 * hides the inherited event. The constructor has to build the child controls before anything
 * touches obj, and only then wire the event pairs. A few extra members add system-icon display,
 * image-file helpers and self-description data for the host.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Linq;
using System.Drawing.Drawing2D;

namespace WELROFEN.zObjects
{
    //====================================================================================
    // Managed zPictureBox ActiveX Control
    // This class is a managed wrapper over the standard .Net Framework PictureBox object
    // to be used as a native ActiveX control in Telsalin APL
    //====================================================================================
    #region ActiveX Control Class
    [Guid(zPictureBox.ClassId)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IzPictureBoxEvents))]
    public class zPictureBox : UserControl, IzPictureBox
    {
        #region Event definitions
        // Put user-defined event handlers here that fire events to the container
        public event ResizeEvent Resize;
        #endregion
        /// <summary>
        /// Each delegate gives one forwarded event a signature that COM can carry: Windows Forms
        /// argument objects are replaced by ints, bools, strings and plain object values, enums
        /// travel as their integer values, and points and rectangles travel as whatever the
        /// Converters array helpers return.
        /// </summary>
        public delegate void BackColorChangedEvent();
        public delegate void BackgroundImageChangedEvent();
        public delegate void BackgroundImageLayoutChangedEvent();
        public delegate void BindingContextChangedEvent();
        public delegate void CausesValidationChangedEvent();
        /// <summary>
        /// Changed is the UICues flags value cast to int, so several flags can be combined in one
        /// number and the host has to test bits rather than compare for equality.
        /// </summary>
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
        /// <summary>
        /// Data carries only the string form of the drag data object, not its payload, and Effect
        /// is a copy taken when the event fires; the same shape is used by DragEnter and DragOver.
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
        /// <summary>
        /// MousePos arrives as the point converted by Converters.PointToIntArray, and Handled is a
        /// value copy, so setting it in a handler has no effect on the original HelpEventArgs.
        /// </summary>
        public delegate void HelpRequestedEvent(object MousePos, bool Handled);
        public delegate void ImeModeChangedEvent();
        public delegate void InvalidatedEvent(object InvalidRect);
        /// <summary>
        /// KeyCode, KeyData and Modifiers are Keys enum values cast to int; KeyData combines the
        /// key code with the modifier bits, so it can differ from KeyCode when Shift, Ctrl or Alt
        /// is held.
        /// </summary>
        public delegate void KeyDownEvent(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);
        public delegate void KeyPressEvent(string KeyChar, bool Handled);
        public delegate void KeyUpEvent(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);
        public delegate void LayoutEvent(string AffectedComponent, string AffectedControl, string AffectedProperty);
        public delegate void LeaveEvent();
        public delegate void LoadCompletedEvent(bool Cancelled, string Error, object UserState);
        public delegate void LoadProgressChangedEvent(int ProgressPercentage, object UserState);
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
        /// <summary>
        /// Graphics is only the string form of the Graphics object; a handler gets no drawing
        /// surface through this event, only the clip rectangle as converted by RectangleToIntArray.
        /// </summary>
        public delegate void PaintEvent(object ClipRectangle, string Graphics);
        public delegate void ParentChangedEvent();
        public delegate void QueryAccessibilityHelpEvent(string HelpNamespace, string HelpString, string HelpKeyword);
        public delegate void QueryContinueDragEvent(int KeyState, bool EscapePressed, int Action);
        public delegate void RegionChangedEvent();
        public delegate void ResizeEvent();
        public delegate void RightToLeftChangedEvent();
        public delegate void SizeChangedEvent();
        public delegate void SizeModeChangedEvent();
        public delegate void StyleChangedEvent();
        public delegate void SystemColorsChangedEvent();
        public delegate void TabIndexChangedEvent();
        public delegate void TabStopChangedEvent();
        public delegate void TextChangedEvent();
        public delegate void ValidatedEvent();
        /// <summary>
        /// Cancel is a plain bool parameter, so the value a handler sees is the state at the moment
        /// of raising, and nothing it assigns travels back to the CancelEventArgs of the
        /// PictureBox.
        /// </summary>
        public delegate void ValidatingEvent(bool Cancel);
        public delegate void VisibleChangedEvent();

        /// <summary>
        /// These events reuse the names of inherited Control events and hide them, so inside this
        /// class a bare name such as Click or ControlAdded means the new event, while base.Click
        /// reaches the Windows Forms one; the constructor depends on that difference.
        /// </summary>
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
        public event ImeModeChangedEvent ImeModeChanged;
        public event InvalidatedEvent Invalidated;
        public event KeyDownEvent KeyDown;
        public event KeyPressEvent KeyPress;
        public event KeyUpEvent KeyUp;
        public event LayoutEvent Layout;
        public event LeaveEvent Leave;
        public event LoadCompletedEvent LoadCompleted;
        public event LoadProgressChangedEvent LoadProgressChanged;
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
        public event SizeModeChangedEvent SizeModeChanged;
        public event StyleChangedEvent StyleChanged;
        public event SystemColorsChangedEvent SystemColorsChanged;
        public event TabIndexChangedEvent TabIndexChanged;
        public event TabStopChangedEvent TabStopChanged;
        public event TextChangedEvent TextChanged;
        public event ValidatedEvent Validated;
        public event ValidatingEvent Validating;
        public event VisibleChangedEvent VisibleChanged;

        /// <summary>
        /// ClassId feeds the Guid attribute on the class, so it is the class identifier under which
        /// COM registers and creates this control; changing it gives the control a new COM identity
        /// and breaks existing registrations. The values are constants so that attributes can use
        /// them.
        /// </summary>
        public const string ClassId = "D0693710-8E24-49CD-8C55-44101E350EDD";
        public const string InterfaceId = "65B43B20-3086-43E0-AB8E-356B52A5361A";
        public const string EventsId = "FE7208DB-07BA-4629-8A9F-EEE60F11B0F1";
        /// <summary>
        /// The wrapped PictureBox, created in InitializeComponent; almost every z member and Obj_
        /// handler reads it, so it is null and unusable until InitializeComponent has run.
        /// </summary>
        private PictureBox obj;
        /// <summary>
        /// The panel that fills the UserControl and parents obj; it supplies the visible frame,
        /// which is why zBorderStyle reads and writes this panel rather than the PictureBox.
        /// </summary>
        private Panel panel3;

        #region ActiveX Control Registration
        /// <summary>
        /// Called by the COM registration machinery with this class's Type when the assembly is
        /// registered; the registry work itself is delegated to ComRegistration.RegisterControl.
        /// </summary>
        [ComRegisterFunction]
        [EditorBrowsable(EditorBrowsableState.Never)]
        static void Register(Type t)
        {
            ComRegistration.RegisterControl(t);
        }

        /// <summary>
        /// Counterpart of Register, called on unregistration with the same Type and delegating to
        /// ComRegistration.UnregisterControl.
        /// </summary>
        [ComUnregisterFunction]
        [EditorBrowsable(EditorBrowsableState.Never)]
        static void Unregister(Type t)
        {
            ComRegistration.UnregisterControl(t);
        }

        // validation events are forwarded by the enclosing windows forms control
        internal void ValidationHandler(object sender, EventArgs e)
        {
            // this is a bit confusing.  In ActiveX validation events
            // correspond to the events of the enclosing UserControl,
            // NOT those of the contained control.  It is generally safe
            // to pass validation events through directly, except for
            // the Leave event, which can cause the control to enter into
            // a nasty loop if the control is directly hosted in a .Aspx 
            // page due to spurious extra calls to LostFocus.  To prevent
            // this, Leave must be synthesized here, by calling OnLeave
            // explicitly, and then checking CausesValidation to see if 
            // it has been handled.
            if (ContainsFocus) return; // spurious LostFocus fired directly by container
            // synthesize Leave
            OnLeave(e);
            // now pass validation events through directly
            if (CausesValidation)
            {
                // A fresh CancelEventArgs starts with Cancel false, so validation counts as
                // cancelled only if a handler of the inherited Validating event sets it.
                CancelEventArgs args = new CancelEventArgs();
                // OnLeave, OnValidating and OnValidated raise the inherited Windows Forms events,
                // not the hiding LeaveEvent, ValidatingEvent and ValidatedEvent of this class,
                // which are raised only from the Obj_ forwarders.
                OnValidating(args);
                // Focus goes back to the active child only when validation was cancelled and a
                // child is active; a cancelled result with no active control takes the else
                // branch, so Validated is raised in that case too.
                if (args.Cancel && ActiveControl != null)
                    ActiveControl.Focus();
                else
                    OnValidated(e);
            }
        }

        /// <summary>
        /// The LinkDemand requires any caller that links to this override to hold unmanaged-code
        /// permission, which matters only where code access security is enforced.
        /// </summary>
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
        protected override void WndProc(ref Message m)
        {
            // The WM values come from ActiveXControlHelpers; the branches are exclusive, so each
            // message triggers at most one of the three extra actions.
            if (m.Msg == (int)ActiveXControlHelpers.WM.SETFOCUS)
            {
                // Native code focus handling
                OnEnter(EventArgs.Empty);
            }
            else if (m.Msg == (int)ActiveXControlHelpers.WM.PARENTNOTIFY &&
                (m.WParam.ToInt32() == (int)ActiveXControlHelpers.WM.LBUTTONDOWN ||
                m.WParam.ToInt32() == (int)ActiveXControlHelpers.WM.RBUTTONDOWN))
            {
                // derived from MSDN Knowledge base article 824813 to simulate Enter event
                // When the parent window receives the WM_PARENTNOTIFY message, 
                // it means that one of its child windows has received a mouse click.
                if (!ContainsFocus) OnEnter(EventArgs.Empty);
            }
            else if (m.Msg == (int)ActiveXControlHelpers.WM.DESTROY && !IsDisposed && !Disposing)
            {
                // There exist cases when in-place deactivating a control destroys 
                // the control's child windows.  This causes the HwndControl.DestroyWindow()
                // method to be called.  This doesn't set the appropriate state into the HwndControl
                // so the resulting c# control is partially disposed.  Therefore we force the call
                // to the top-level Dispose method to ensure the appropriate dispose state is reached.
                Dispose();
            }
            // Every message, including a WM_DESTROY that has just led to Dispose, still reaches
            // the base window procedure, so the extra handling adds behaviour without replacing
            // the default processing.
            base.WndProc(ref m);
        }

        /// <summary>
        /// Attached to the inherited ControlAdded event of the UserControl, so it sees controls
        /// added directly to this control, such as panel3, and not obj, which is added to panel3;
        /// whether nested children get handlers depends on WireUpHandlers.
        /// </summary>
        private void zPictureBox_ControlAdded(object sender, ControlEventArgs e)
        {
            // Hands each newly added child to WireUpHandlers together with ValidationHandler, so
            // that handler runs for the child's events.
            ActiveXControlHelpers.WireUpHandlers(e.Control, new EventHandler(ValidationHandler));
        }

        /// <summary>
        /// This overload takes sender and EventArgs and is attached to base.LostFocus; the
        /// parameterless overload of the same name is the empty target of the hiding LostFocus
        /// event, and the delegate type picks which one is bound.
        /// </summary>
        private void zPictureBox_LostFocus(object sender, EventArgs e)
        {
            // Focus bookkeeping is left to ActiveXControlHelpers.HandleFocus, which receives the
            // whole control.
            ActiveXControlHelpers.HandleFocus(this);
        }
        #endregion

        #region ActiveX Control Implementation
        /// <summary>
        /// The order of steps matters: the ControlAdded hook comes first so panel3, added inside
        /// InitializeComponent, is seen; zPictureBoxConstructor comes after InitializeComponent
        /// because it dereferences obj; the forwarding pairs come last, so changes made during
        /// construction raise no host events.
        /// </summary>
        public zPictureBox()
        {
            // forward validation events, also of the children that InitializeComponent adds
            base.ControlAdded += new ControlEventHandler(zPictureBox_ControlAdded);

            // required call to initialize designer-supplied code
            InitializeComponent();

            // call the user-supplied custom constructor
            zPictureBoxConstructor();

            // base. is required here because the bare name LostFocus means the hiding
            // LostFocusEvent of this class, which is wired separately further down.
            base.LostFocus += new EventHandler(zPictureBox_LostFocus);
            // Invokes the UserControl's create-control processing directly during construction
            // instead of waiting for it to be triggered by handle creation.
            OnCreateControl();

            // Auto-implemented Complex Events
            BackColorChanged += new BackColorChangedEvent(zPictureBox_BackColorChanged);
            // Each pair of lines follows one pattern: the first attaches an empty local handler to
            // this class's event, the second attaches an Obj_ forwarder to the PictureBox event of
            // the same name, and that forwarder is the only place the host-facing event is raised.
            obj.BackColorChanged += new EventHandler(Obj_BackColorChanged);
            BackgroundImageChanged += new BackgroundImageChangedEvent(zPictureBox_BackgroundImageChanged);
            obj.BackgroundImageChanged += new EventHandler(Obj_BackgroundImageChanged);
            BackgroundImageLayoutChanged += new BackgroundImageLayoutChangedEvent(zPictureBox_BackgroundImageLayoutChanged);
            obj.BackgroundImageLayoutChanged += new EventHandler(Obj_BackgroundImageLayoutChanged);
            BindingContextChanged += new BindingContextChangedEvent(zPictureBox_BindingContextChanged);
            obj.BindingContextChanged += new EventHandler(Obj_BindingContextChanged);
            CausesValidationChanged += new CausesValidationChangedEvent(zPictureBox_CausesValidationChanged);
            obj.CausesValidationChanged += new EventHandler(Obj_CausesValidationChanged);
            ChangeUICues += new ChangeUICuesEvent(zPictureBox_ChangeUICues);
            obj.ChangeUICues += new UICuesEventHandler(Obj_ChangeUICues);
            Click += new ClickEvent(zPictureBox_Click);
            obj.Click += new EventHandler(Obj_Click);
            ClientSizeChanged += new ClientSizeChangedEvent(zPictureBox_ClientSizeChanged);
            obj.ClientSizeChanged += new EventHandler(Obj_ClientSizeChanged);
            ContextMenuChanged += new ContextMenuChangedEvent(zPictureBox_ContextMenuChanged);
            obj.ContextMenuChanged += new EventHandler(Obj_ContextMenuChanged);
            ContextMenuStripChanged += new ContextMenuStripChangedEvent(zPictureBox_ContextMenuStripChanged);
            obj.ContextMenuStripChanged += new EventHandler(Obj_ContextMenuStripChanged);
            // The bare ControlAdded here is the hiding ControlAddedEvent, so the string-parameter
            // overload of zPictureBox_ControlAdded is bound, unlike the base.ControlAdded
            // subscription at the top of the constructor.
            ControlAdded += new ControlAddedEvent(zPictureBox_ControlAdded);
            obj.ControlAdded += new ControlEventHandler(Obj_ControlAdded);
            ControlRemoved += new ControlRemovedEvent(zPictureBox_ControlRemoved);
            obj.ControlRemoved += new ControlEventHandler(Obj_ControlRemoved);
            CursorChanged += new CursorChangedEvent(zPictureBox_CursorChanged);
            obj.CursorChanged += new EventHandler(Obj_CursorChanged);
            // This Disposed tracks the inner PictureBox, so it fires when obj is disposed, whether
            // through zDispose or as a child during disposal of this control, rather than when the
            // UserControl itself is disposed.
            Disposed += new DisposedEvent(zPictureBox_Disposed);
            obj.Disposed += new EventHandler(Obj_Disposed);
            DockChanged += new DockChangedEvent(zPictureBox_DockChanged);
            obj.DockChanged += new EventHandler(Obj_DockChanged);
            DoubleClick += new DoubleClickEvent(zPictureBox_DoubleClick);
            obj.DoubleClick += new EventHandler(Obj_DoubleClick);
            DragDrop += new DragDropEvent(zPictureBox_DragDrop);
            obj.DragDrop += new DragEventHandler(Obj_DragDrop);
            DragEnter += new DragEnterEvent(zPictureBox_DragEnter);
            obj.DragEnter += new DragEventHandler(Obj_DragEnter);
            DragLeave += new DragLeaveEvent(zPictureBox_DragLeave);
            obj.DragLeave += new EventHandler(Obj_DragLeave);
            DragOver += new DragOverEvent(zPictureBox_DragOver);
            obj.DragOver += new DragEventHandler(Obj_DragOver);
            EnabledChanged += new EnabledChangedEvent(zPictureBox_EnabledChanged);
            obj.EnabledChanged += new EventHandler(Obj_EnabledChanged);
            Enter += new EnterEvent(zPictureBox_Enter);
            obj.Enter += new EventHandler(Obj_Enter);
            FontChanged += new FontChangedEvent(zPictureBox_FontChanged);
            obj.FontChanged += new EventHandler(Obj_FontChanged);
            ForeColorChanged += new ForeColorChangedEvent(zPictureBox_ForeColorChanged);
            obj.ForeColorChanged += new EventHandler(Obj_ForeColorChanged);
            GiveFeedback += new GiveFeedbackEvent(zPictureBox_GiveFeedback);
            obj.GiveFeedback += new GiveFeedbackEventHandler(Obj_GiveFeedback);
            GotFocus += new GotFocusEvent(zPictureBox_GotFocus);
            obj.GotFocus += new EventHandler(Obj_GotFocus);
            HandleCreated += new HandleCreatedEvent(zPictureBox_HandleCreated);
            obj.HandleCreated += new EventHandler(Obj_HandleCreated);
            HandleDestroyed += new HandleDestroyedEvent(zPictureBox_HandleDestroyed);
            obj.HandleDestroyed += new EventHandler(Obj_HandleDestroyed);
            HelpRequested += new HelpRequestedEvent(zPictureBox_HelpRequested);
            obj.HelpRequested += new HelpEventHandler(Obj_HelpRequested);
            ImeModeChanged += new ImeModeChangedEvent(zPictureBox_ImeModeChanged);
            obj.ImeModeChanged += new EventHandler(Obj_ImeModeChanged);
            Invalidated += new InvalidatedEvent(zPictureBox_Invalidated);
            obj.Invalidated += new InvalidateEventHandler(Obj_Invalidated);
            KeyDown += new KeyDownEvent(zPictureBox_KeyDown);
            obj.KeyDown += new KeyEventHandler(Obj_KeyDown);
            KeyPress += new KeyPressEvent(zPictureBox_KeyPress);
            obj.KeyPress += new KeyPressEventHandler(Obj_KeyPress);
            KeyUp += new KeyUpEvent(zPictureBox_KeyUp);
            obj.KeyUp += new KeyEventHandler(Obj_KeyUp);
            Layout += new LayoutEvent(zPictureBox_Layout);
            obj.Layout += new LayoutEventHandler(Obj_Layout);
            Leave += new LeaveEvent(zPictureBox_Leave);
            obj.Leave += new EventHandler(Obj_Leave);
            // PictureBox raises LoadCompleted and LoadProgressChanged for asynchronous loads, so
            // these two forwarders are reached through zLoadAsync and not through zLoad.
            LoadCompleted += new LoadCompletedEvent(zPictureBox_LoadCompleted);
            obj.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(Obj_LoadCompleted);
            LoadProgressChanged += new LoadProgressChangedEvent(zPictureBox_LoadProgressChanged);
            obj.LoadProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(Obj_LoadProgressChanged);
            LocationChanged += new LocationChangedEvent(zPictureBox_LocationChanged);
            obj.LocationChanged += new EventHandler(Obj_LocationChanged);
            // A second LostFocus subscription on a different event: this one binds the
            // parameterless handler to the hiding LostFocusEvent, which the PictureBox's LostFocus
            // reaches through Obj_LostFocus.
            LostFocus += new LostFocusEvent(zPictureBox_LostFocus);
            obj.LostFocus += new EventHandler(Obj_LostFocus);
            MarginChanged += new MarginChangedEvent(zPictureBox_MarginChanged);
            obj.MarginChanged += new EventHandler(Obj_MarginChanged);
            MouseCaptureChanged += new MouseCaptureChangedEvent(zPictureBox_MouseCaptureChanged);
            obj.MouseCaptureChanged += new EventHandler(Obj_MouseCaptureChanged);
            MouseClick += new MouseClickEvent(zPictureBox_MouseClick);
            obj.MouseClick += new MouseEventHandler(Obj_MouseClick);
            MouseDoubleClick += new MouseDoubleClickEvent(zPictureBox_MouseDoubleClick);
            obj.MouseDoubleClick += new MouseEventHandler(Obj_MouseDoubleClick);
            MouseDown += new MouseDownEvent(zPictureBox_MouseDown);
            obj.MouseDown += new MouseEventHandler(Obj_MouseDown);
            MouseEnter += new MouseEnterEvent(zPictureBox_MouseEnter);
            obj.MouseEnter += new EventHandler(Obj_MouseEnter);
            MouseHover += new MouseHoverEvent(zPictureBox_MouseHover);
            obj.MouseHover += new EventHandler(Obj_MouseHover);
            MouseLeave += new MouseLeaveEvent(zPictureBox_MouseLeave);
            obj.MouseLeave += new EventHandler(Obj_MouseLeave);
            MouseMove += new MouseMoveEvent(zPictureBox_MouseMove);
            obj.MouseMove += new MouseEventHandler(Obj_MouseMove);
            MouseUp += new MouseUpEvent(zPictureBox_MouseUp);
            obj.MouseUp += new MouseEventHandler(Obj_MouseUp);
            MouseWheel += new MouseWheelEvent(zPictureBox_MouseWheel);
            obj.MouseWheel += new MouseEventHandler(Obj_MouseWheel);
            Move += new MoveEvent(zPictureBox_Move);
            obj.Move += new EventHandler(Obj_Move);
            PaddingChanged += new PaddingChangedEvent(zPictureBox_PaddingChanged);
            obj.PaddingChanged += new EventHandler(Obj_PaddingChanged);
            // Paint is forwarded on every repaint of the box, and the host handler runs
            // synchronously inside the paint cycle, so slow host code delays drawing.
            Paint += new PaintEvent(zPictureBox_Paint);
            obj.Paint += new PaintEventHandler(Obj_Paint);
            ParentChanged += new ParentChangedEvent(zPictureBox_ParentChanged);
            obj.ParentChanged += new EventHandler(Obj_ParentChanged);
            QueryAccessibilityHelp += new QueryAccessibilityHelpEvent(zPictureBox_QueryAccessibilityHelp);
            obj.QueryAccessibilityHelp += new QueryAccessibilityHelpEventHandler(Obj_QueryAccessibilityHelp);
            QueryContinueDrag += new QueryContinueDragEvent(zPictureBox_QueryContinueDrag);
            obj.QueryContinueDrag += new QueryContinueDragEventHandler(Obj_QueryContinueDrag);
            RegionChanged += new RegionChangedEvent(zPictureBox_RegionChanged);
            obj.RegionChanged += new EventHandler(Obj_RegionChanged);
            RightToLeftChanged += new RightToLeftChangedEvent(zPictureBox_RightToLeftChanged);
            obj.RightToLeftChanged += new EventHandler(Obj_RightToLeftChanged);
            SizeChanged += new SizeChangedEvent(zPictureBox_SizeChanged);
            obj.SizeChanged += new EventHandler(Obj_SizeChanged);
            SizeModeChanged += new SizeModeChangedEvent(zPictureBox_SizeModeChanged);
            obj.SizeModeChanged += new EventHandler(Obj_SizeModeChanged);
            StyleChanged += new StyleChangedEvent(zPictureBox_StyleChanged);
            obj.StyleChanged += new EventHandler(Obj_StyleChanged);
            SystemColorsChanged += new SystemColorsChangedEvent(zPictureBox_SystemColorsChanged);
            obj.SystemColorsChanged += new EventHandler(Obj_SystemColorsChanged);
            TabIndexChanged += new TabIndexChangedEvent(zPictureBox_TabIndexChanged);
            obj.TabIndexChanged += new EventHandler(Obj_TabIndexChanged);
            TabStopChanged += new TabStopChangedEvent(zPictureBox_TabStopChanged);
            obj.TabStopChanged += new EventHandler(Obj_TabStopChanged);
            TextChanged += new TextChangedEvent(zPictureBox_TextChanged);
            obj.TextChanged += new EventHandler(Obj_TextChanged);
            Validated += new ValidatedEvent(zPictureBox_Validated);
            obj.Validated += new EventHandler(Obj_Validated);
            // Validation of the PictureBox itself is forwarded here; this is separate from
            // ValidationHandler, which raises the inherited validation events of the UserControl.
            Validating += new ValidatingEvent(zPictureBox_Validating);
            obj.Validating += new CancelEventHandler(Obj_Validating);
            VisibleChanged += new VisibleChangedEvent(zPictureBox_VisibleChanged);
            obj.VisibleChanged += new EventHandler(Obj_VisibleChanged);
        }

        #region Auto-implemented Properties
        /// <summary>
        /// The properties in this region forward straight to obj, so any range or state checks are
        /// those of the PictureBox setter; values in pixels are in the coordinate space of panel3,
        /// the parent of obj.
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
        /// Enum-valued properties travel as int and are cast back with no range check here; what
        /// happens with an undefined value is up to the PictureBox setter.
        /// </summary>
        public int zAccessibleRole
        {
            get { return (int)obj.AccessibleRole; }
            set { obj.AccessibleRole = (System.Windows.Forms.AccessibleRole)value; }
        }
        public bool zAllowDrop
        {
            get { return obj.AllowDrop; }
            set { obj.AllowDrop = value; }
        }
        public int zAnchor
        {
            get { return (int)obj.Anchor; }
            set { obj.Anchor = (System.Windows.Forms.AnchorStyles)value; }
        }
        /// <summary>
        /// Point values cross the COM boundary in whatever array shape PointToIntArray returns, and
        /// the setter accepts whatever ObjectToPoint can parse, so both directions depend on those
        /// converters agreeing.
        /// </summary>
        public object zAutoScrollOffset
        {
            get { return Converters.PointToIntArray(obj.AutoScrollOffset); }
            set { obj.AutoScrollOffset = Converters.ObjectToPoint(value); }
        }
        /// <summary>
        /// Colours are converted both ways by the Converters colour helpers, so a value read from
        /// zBackColor can be written back to any colour property unchanged.
        /// </summary>
        public object zBackColor
        {
            get { return Converters.ColorToObject(obj.BackColor); }
            set { obj.BackColor = Converters.ObjectToColor(value); }
        }
        /// <summary>
        /// Images are exchanged as strings through ImageToString and StringToImage; every image
        /// property in this class, including zErrorImage, zImage and zInitialImage, uses the same
        /// pair.
        /// </summary>
        public string zBackgroundImage
        {
            get { return Converters.ImageToString(obj.BackgroundImage); }
            set { obj.BackgroundImage = Converters.StringToImage(value); }
        }
        public int zBackgroundImageLayout
        {
            get { return (int)obj.BackgroundImageLayout; }
            set { obj.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)value; }
        }
        /// <summary>
        /// Unlike its neighbours this property targets panel3, whose frame is the visible border of
        /// the control; the PictureBox's own border is set to None in zPictureBoxConstructor.
        /// </summary>
        public int zBorderStyle
        {
            get { return (int)panel3.BorderStyle; }
            set { panel3.BorderStyle = (System.Windows.Forms.BorderStyle)value; }
        }
        /// <summary>
        /// Read-only: Bottom is derived by Windows Forms from Top plus Height, so it changes when
        /// zTop, zHeight, zBounds or zWhere are set.
        /// </summary>
        public int zBottom
        {
            get { return obj.Bottom; }
        }
        /// <summary>
        /// Bounds are relative to panel3's client area, and because obj is anchored to all four
        /// sides, later resizes of panel3 move these edges again.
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
        /// <summary>
        /// CompanyName, ProductName and ProductVersion come from the assembly attributes of the
        /// control's type, which for obj is PictureBox, so they describe the Windows Forms assembly
        /// and not the assembly holding this wrapper.
        /// </summary>
        public string zCompanyName
        {
            get { return obj.CompanyName; }
        }
        public bool zContainsFocus
        {
            get { return obj.ContainsFocus; }
        }
        /// <summary>
        /// The menu object is passed through unconverted, so this is the one property in the list
        /// whose COM value is a managed Windows Forms object rather than a primitive or array.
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
        public object zDisplayRectangle
        {
            get { return Converters.RectangleToIntArray(obj.DisplayRectangle); }
        }
        /// <summary>
        /// Disposing is true only while obj is inside its own disposal; together with zIsDisposed
        /// it shows whether calls on the inner box still work after zDispose.
        /// </summary>
        public bool zDisposing
        {
            get { return obj.Disposing; }
        }
        public int zDock
        {
            get { return (int)obj.Dock; }
            set { obj.Dock = (System.Windows.Forms.DockStyle)value; }
        }
        public bool zEnabled
        {
            get { return obj.Enabled; }
            set { obj.Enabled = value; }
        }
        public string zErrorImage
        {
            get { return Converters.ImageToString(obj.ErrorImage); }
            set { obj.ErrorImage = Converters.StringToImage(value); }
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
        /// Reading Handle creates the window of obj if it does not exist yet; the value is narrowed
        /// to int by IntPtrToInt, the same form zAddControl takes back.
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
        /// <summary>
        /// zSystemIcon and zOverlapImages also assign obj.Image, so reading this property returns
        /// whichever of them, or this setter, wrote last.
        /// </summary>
        public string zImage
        {
            get { return Converters.ImageToString(obj.Image); }
            set { obj.Image = Converters.StringToImage(value); }
        }
        /// <summary>
        /// Setting the location does not load the image by itself; zLoad without arguments or
        /// zLoadAsync reads from it.
        /// </summary>
        public string zImageLocation
        {
            get { return obj.ImageLocation; }
            set { obj.ImageLocation = value; }
        }
        public int zImeMode
        {
            get { return (int)obj.ImeMode; }
            set { obj.ImeMode = (System.Windows.Forms.ImeMode)value; }
        }
        public string zInitialImage
        {
            get { return Converters.ImageToString(obj.InitialImage); }
            set { obj.InitialImage = Converters.StringToImage(value); }
        }
        /// <summary>
        /// True when the caller is on a thread other than the one that created the handle of obj,
        /// in which case calls on the box need marshalling to that thread.
        /// </summary>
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
        /// Left, Top, zLocation and zWhere all use panel3's client coordinates, so a zLeft of 0 is
        /// the left inner edge of the panel, not of the whole control.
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
            set { obj.RightToLeft = (System.Windows.Forms.RightToLeft)value; }
        }
        public object zSize
        {
            get { return Converters.SizeToIntArray(obj.Size); }
            set { obj.Size = Converters.ObjectToSize(value); }
        }
        /// <summary>
        /// SizeMode decides how the image is fitted into the box; changing it raises
        /// SizeModeChanged, which is forwarded to the host and listed in MainProps.
        /// </summary>
        public int zSizeMode
        {
            get { return (int)obj.SizeMode; }
            set { obj.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)value; }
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
        /// Tag stores any object exactly as given, without passing through a converter.
        /// </summary>
        public object zTag
        {
            get { return obj.Tag; }
            set { obj.Tag = value; }
        }
        public string zText
        {
            get { return obj.Text; }
            set { obj.Text = value; }
        }
        public int zTop
        {
            get { return obj.Top; }
            set { obj.Top = value; }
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
        /// <summary>
        /// With WaitOnLoad true, PictureBox finishes a LoadAsync call before returning, so the
        /// asynchronous load behaves like zLoad.
        /// </summary>
        public bool zWaitOnLoad
        {
            get { return obj.WaitOnLoad; }
            set { obj.WaitOnLoad = value; }
        }
        public int zWidth
        {
            get { return obj.Width; }
            set { obj.Width = value; }
        }
        #endregion

        /// <summary>
        /// Builds six items for the host: the property names, the method names, the event names,
        /// and three flag arrays. Built-in names appear without the z prefix, while the custom
        /// names from CustomProps and CustomMethods keep it, giving 8 property and 8 method names.
        /// The flag arrays have 6, 5 and 3 entries, one per literal name. The separating comma is
        /// added unconditionally, so an empty CustomProps or CustomMethods would leave an empty
        /// last name after Split.
        /// </summary>
        public object MainProps => new object[]
        {
                        ("ErrorImage,Image,ImageLocation,InitialImage,SizeMode,WaitOnLoad" +
                    "," + (string.Join(",",CustomProps().Select(x => x)))).Split(',').ToArray(),
                        ("CancelAsync,Load,Load_2,LoadAsync,LoadAsync_2" +
                    "," + (string.Join(",",CustomMethods().Select(x => x)))).Split(',').ToArray(),
                        "LoadCompleted,LoadProgressChanged,SizeModeChanged".Split(',').Distinct().OrderBy(x => x).ToArray(),
                        new [] { true , true , true , true , true , true },
                        new [] { true , true , true , true , true },
                        new [] { true , true , true },
        };

        #region Auto-Implemented Methods
        /// <summary>
        /// Each method in this region forwards one call to obj, converting arguments and results
        /// with the same Converters helpers the properties use.
        /// </summary>
        public void zBringToFront()
        {
            obj.BringToFront();
        }
        public void zCancelAsync()
        {
            obj.CancelAsync();
        }
        public void zCreateControl()
        {
            obj.CreateControl();
        }
        /// <summary>
        /// Disposes only the inner PictureBox; the UserControl and panel3 remain, but later z
        /// members then operate on a disposed box, and obj's Disposed event reaches the host
        /// through Obj_Disposed.
        /// </summary>
        public void zDispose()
        {
            obj.Dispose();
        }
        public int zDoDragDrop(object data, int allowedEffects)
        {
            return (int)obj.DoDragDrop(data, (System.Windows.Forms.DragDropEffects)allowedEffects);
        }
        /// <summary>
        /// The parameter named obj hides the field of the same name, so this.obj is needed to reach
        /// the PictureBox; the comparison is made against the inner box, not against this wrapper.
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
        /// The proposed size goes in and the preferred size comes out through the same size
        /// converters, so the host sends and receives the same shape.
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
        /// The four overloads map one-to-one onto Control.Invalidate; invalidateChildren also
        /// repaints controls added to obj, for example through zAddControl.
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
        /// <summary>
        /// Loads synchronously from the current ImageLocation; the overload that takes a url sets
        /// ImageLocation to that url and then loads it.
        /// </summary>
        public void zLoad()
        {
            obj.Load();
        }
        public void zLoad(string url)
        {
            obj.Load(url);
        }
        /// <summary>
        /// Starts a background load, with progress and completion coming back as
        /// LoadProgressChanged and LoadCompleted; zCancelAsync stops a load that is still running.
        /// </summary>
        public void zLoadAsync()
        {
            obj.LoadAsync();
        }
        public void zLoadAsync(string url)
        {
            obj.LoadAsync(url);
        }
        public void zPerformLayout()
        {
            obj.PerformLayout();
        }
        /// <summary>
        /// Converts between screen coordinates and the client coordinates of obj, not those of the
        /// UserControl, so results are offset by the position of obj inside panel3 and by panel3's
        /// border.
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
        /// <summary>
        /// Pairs with zSuspendLayout; the counts must balance, because layout of obj stays
        /// suspended until every suspend has been matched by a resume.
        /// </summary>
        public void zResumeLayout()
        {
            obj.ResumeLayout();
        }
        public void zResumeLayout(bool performLayout)
        {
            obj.ResumeLayout(performLayout);
        }
        /// <summary>
        /// The factor is converted to SizeF, so width and height can be scaled differently, for
        /// example 2 and 0.5 doubles the width and halves the height.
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
        /// <summary>
        /// Coordinates are relative to panel3, and all four values are applied.
        /// </summary>
        public void zSetBounds(int x, int y, int width, int height)
        {
            obj.SetBounds(x, y, width, height);
        }
        /// <summary>
        /// specified is cast to BoundsSpecified flags, so only the parts named there are applied;
        /// with only X and Y set, the width and height arguments are ignored.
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
        public string zToString()
        {
            return obj.ToString();
        }
        public void zUpdate()
        {
            obj.Update();
        }
        #endregion

        /// <summary>
        /// The empty handlers below are attached in the constructor before any other subscriber, so
        /// code placed in one of them runs first whenever the matching forwarded event is raised.
        /// </summary>
        private void zPictureBox_BackColorChanged()
        {
        }
        private void zPictureBox_BackgroundImageChanged()
        {
        }
        private void zPictureBox_BackgroundImageLayoutChanged()
        {
        }
        private void zPictureBox_BindingContextChanged()
        {
        }
        private void zPictureBox_CausesValidationChanged()
        {
        }
        private void zPictureBox_ChangeUICues(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed)
        {
        }
        private void zPictureBox_Click()
        {
        }
        private void zPictureBox_ClientSizeChanged()
        {
        }
        private void zPictureBox_ContextMenuChanged()
        {
        }
        private void zPictureBox_ContextMenuStripChanged()
        {
        }
        /// <summary>
        /// Overload of the handler that takes sender and ControlEventArgs; this one receives only
        /// the string form of the added control.
        /// </summary>
        private void zPictureBox_ControlAdded(string Control)
        {
        }
        private void zPictureBox_ControlRemoved(string Control)
        {
        }
        private void zPictureBox_CursorChanged()
        {
        }
        private void zPictureBox_Disposed()
        {
        }
        private void zPictureBox_DockChanged()
        {
        }
        private void zPictureBox_DoubleClick()
        {
        }
        private void zPictureBox_DragDrop(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect)
        {
        }
        private void zPictureBox_DragEnter(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect)
        {
        }
        private void zPictureBox_DragLeave()
        {
        }
        private void zPictureBox_DragOver(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect)
        {
        }
        private void zPictureBox_EnabledChanged()
        {
        }
        private void zPictureBox_Enter()
        {
        }
        private void zPictureBox_FontChanged()
        {
        }
        private void zPictureBox_ForeColorChanged()
        {
        }
        private void zPictureBox_GiveFeedback(int Effect, bool UseDefaultCursors)
        {
        }
        private void zPictureBox_GotFocus()
        {
        }
        private void zPictureBox_HandleCreated()
        {
        }
        private void zPictureBox_HandleDestroyed()
        {
        }
        private void zPictureBox_HelpRequested(object MousePos, bool Handled)
        {
        }
        private void zPictureBox_ImeModeChanged()
        {
        }
        private void zPictureBox_Invalidated(object InvalidRect)
        {
        }
        private void zPictureBox_KeyDown(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress)
        {
        }
        private void zPictureBox_KeyPress(string KeyChar, bool Handled)
        {
        }
        private void zPictureBox_KeyUp(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress)
        {
        }
        private void zPictureBox_Layout(string AffectedComponent, string AffectedControl, string AffectedProperty)
        {
        }
        private void zPictureBox_Leave()
        {
        }
        private void zPictureBox_LoadCompleted(bool Cancelled, string Error, object UserState)
        {
        }
        private void zPictureBox_LoadProgressChanged(int ProgressPercentage, object UserState)
        {
        }
        private void zPictureBox_LocationChanged()
        {
        }
        /// <summary>
        /// Parameterless overload bound to the hiding LostFocusEvent; the two-argument overload
        /// above is the one that calls HandleFocus.
        /// </summary>
        private void zPictureBox_LostFocus()
        {
        }
        private void zPictureBox_MarginChanged()
        {
        }
        private void zPictureBox_MouseCaptureChanged()
        {
        }
        private void zPictureBox_MouseClick(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        }
        private void zPictureBox_MouseDoubleClick(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        }
        private void zPictureBox_MouseDown(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        }
        private void zPictureBox_MouseEnter()
        {
        }
        private void zPictureBox_MouseHover()
        {
        }
        private void zPictureBox_MouseLeave()
        {
        }
        private void zPictureBox_MouseMove(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        }
        private void zPictureBox_MouseUp(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        }
        private void zPictureBox_MouseWheel(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        }
        private void zPictureBox_Move()
        {
        }
        private void zPictureBox_PaddingChanged()
        {
        }
        private void zPictureBox_Paint(object ClipRectangle, string Graphics)
        {
        }
        private void zPictureBox_ParentChanged()
        {
        }
        private void zPictureBox_QueryAccessibilityHelp(string HelpNamespace, string HelpString, string HelpKeyword)
        {
        }
        private void zPictureBox_QueryContinueDrag(int KeyState, bool EscapePressed, int Action)
        {
        }
        private void zPictureBox_RegionChanged()
        {
        }
        private void zPictureBox_RightToLeftChanged()
        {
        }
        private void zPictureBox_SizeChanged()
        {
        }
        private void zPictureBox_SizeModeChanged()
        {
        }
        private void zPictureBox_StyleChanged()
        {
        }
        private void zPictureBox_SystemColorsChanged()
        {
        }
        private void zPictureBox_TabIndexChanged()
        {
        }
        private void zPictureBox_TabStopChanged()
        {
        }
        private void zPictureBox_TextChanged()
        {
        }
        private void zPictureBox_Validated()
        {
        }
        private void zPictureBox_Validating(bool Cancel)
        {
        }
        private void zPictureBox_VisibleChanged()
        {
        }

        /// <summary>
        /// Each Obj_ handler turns one PictureBox event into the matching event of this class; the
        /// null-conditional guards against having no subscriber, though each event also holds its
        /// empty local handler from the constructor.
        /// </summary>
        private void Obj_BackColorChanged(object sender, EventArgs e)
        {
            BackColorChanged?.Invoke();
        }

        private void Obj_BackgroundImageChanged(object sender, EventArgs e)
        {
            BackgroundImageChanged?.Invoke();
        }

        private void Obj_BackgroundImageLayoutChanged(object sender, EventArgs e)
        {
            BackgroundImageLayoutChanged?.Invoke();
        }

        private void Obj_BindingContextChanged(object sender, EventArgs e)
        {
            BindingContextChanged?.Invoke();
        }

        private void Obj_CausesValidationChanged(object sender, EventArgs e)
        {
            CausesValidationChanged?.Invoke();
        }

        /// <summary>
        /// Changed is cast from the UICues flags enum, so a single value can report focus and
        /// keyboard cue changes at once.
        /// </summary>
        private void Obj_ChangeUICues(object sender, UICuesEventArgs e)
        {
            ChangeUICues?.Invoke(e.ShowFocus, e.ShowKeyboard, e.ChangeFocus, e.ChangeKeyboard, (int)e.Changed);
        }

        private void Obj_Click(object sender, EventArgs e)
        {
            Click?.Invoke();
        }

        private void Obj_ClientSizeChanged(object sender, EventArgs e)
        {
            ClientSizeChanged?.Invoke();
        }

        private void Obj_ContextMenuChanged(object sender, EventArgs e)
        {
            ContextMenuChanged?.Invoke();
        }

        private void Obj_ContextMenuStripChanged(object sender, EventArgs e)
        {
            ContextMenuStripChanged?.Invoke();
        }

        /// <summary>
        /// Only the string form of the added control is passed, and e.Control is dereferenced
        /// without a null check.
        /// </summary>
        private void Obj_ControlAdded(object sender, ControlEventArgs e)
        {
            ControlAdded?.Invoke(e.Control.ToString());
        }

        private void Obj_ControlRemoved(object sender, ControlEventArgs e)
        {
            ControlRemoved?.Invoke(e.Control.ToString());
        }

        private void Obj_CursorChanged(object sender, EventArgs e)
        {
            CursorChanged?.Invoke();
        }

        private void Obj_Disposed(object sender, EventArgs e)
        {
            Disposed?.Invoke();
        }

        private void Obj_DockChanged(object sender, EventArgs e)
        {
            DockChanged?.Invoke();
        }

        private void Obj_DoubleClick(object sender, EventArgs e)
        {
            DoubleClick?.Invoke();
        }

        /// <summary>
        /// e.Data is reduced to its ToString result, so the host learns that a drop happened and
        /// where, but not the dragged payload.
        /// </summary>
        private void Obj_DragDrop(object sender, DragEventArgs e)
        {
            DragDrop?.Invoke(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect);
        }

        private void Obj_DragEnter(object sender, DragEventArgs e)
        {
            DragEnter?.Invoke(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect);
        }

        private void Obj_DragLeave(object sender, EventArgs e)
        {
            DragLeave?.Invoke();
        }

        private void Obj_DragOver(object sender, DragEventArgs e)
        {
            DragOver?.Invoke(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect);
        }

        private void Obj_EnabledChanged(object sender, EventArgs e)
        {
            EnabledChanged?.Invoke();
        }

        private void Obj_Enter(object sender, EventArgs e)
        {
            Enter?.Invoke();
        }

        private void Obj_FontChanged(object sender, EventArgs e)
        {
            FontChanged?.Invoke();
        }

        private void Obj_ForeColorChanged(object sender, EventArgs e)
        {
            ForeColorChanged?.Invoke();
        }

        /// <summary>
        /// The effect is cast to int and UseDefaultCursors is passed by value, so the host cannot
        /// change the feedback cursor through this event.
        /// </summary>
        private void Obj_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            GiveFeedback?.Invoke((int)e.Effect, e.UseDefaultCursors);
        }

        private void Obj_GotFocus(object sender, EventArgs e)
        {
            GotFocus?.Invoke();
        }

        private void Obj_HandleCreated(object sender, EventArgs e)
        {
            HandleCreated?.Invoke();
        }

        private void Obj_HandleDestroyed(object sender, EventArgs e)
        {
            HandleDestroyed?.Invoke();
        }

        /// <summary>
        /// MousePos is already in screen coordinates, and Handled is passed by value, so the host
        /// handler cannot mark the help request as handled.
        /// </summary>
        private void Obj_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            HelpRequested?.Invoke(Converters.PointToIntArray(hlpevent.MousePos), hlpevent.Handled);
        }

        private void Obj_ImeModeChanged(object sender, EventArgs e)
        {
            ImeModeChanged?.Invoke();
        }

        /// <summary>
        /// The invalidated rectangle is in the client coordinates of obj and is converted like
        /// every other rectangle in this class.
        /// </summary>
        private void Obj_Invalidated(object sender, InvalidateEventArgs e)
        {
            Invalidated?.Invoke(Converters.RectangleToIntArray(e.InvalidRect));
        }

        /// <summary>
        /// KeyDown and KeyUp forward the same nine values; Handled and SuppressKeyPress are copies,
        /// so the host cannot suppress the key through these events.
        /// </summary>
        private void Obj_KeyDown(object sender, KeyEventArgs e)
        {
            KeyDown?.Invoke(e.Alt, e.Control, e.Handled, (int)e.KeyCode, e.KeyValue, (int)e.KeyData, (int)e.Modifiers, e.Shift, e.SuppressKeyPress);
        }

        /// <summary>
        /// The single char goes through CharToString, so the host receives a one-character string
        /// rather than a character code.
        /// </summary>
        private void Obj_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyPress?.Invoke(Converters.CharToString(e.KeyChar), e.Handled);
        }

        private void Obj_KeyUp(object sender, KeyEventArgs e)
        {
            KeyUp?.Invoke(e.Alt, e.Control, e.Handled, (int)e.KeyCode, e.KeyValue, (int)e.KeyData, (int)e.Modifiers, e.Shift, e.SuppressKeyPress);
        }

        /// <summary>
        /// AffectedComponent and AffectedControl can be null, and the null-conditional turns those
        /// cases into null strings instead of throwing.
        /// </summary>
        private void Obj_Layout(object sender, LayoutEventArgs e)
        {
            Layout?.Invoke(e.AffectedComponent?.ToString(), e.AffectedControl?.ToString(), e.AffectedProperty);
        }

        private void Obj_Leave(object sender, EventArgs e)
        {
            Leave?.Invoke();
        }

        /// <summary>
        /// Error is null after a successful load and otherwise carries the exception's text;
        /// Cancelled is true when zCancelAsync stopped the load.
        /// </summary>
        private void Obj_LoadCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            LoadCompleted?.Invoke(e.Cancelled, e.Error?.ToString(), e.UserState);
        }

        /// <summary>
        /// ProgressPercentage comes straight from the PictureBox download progress.
        /// </summary>
        private void Obj_LoadProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            LoadProgressChanged?.Invoke(e.ProgressPercentage, e.UserState);
        }

        private void Obj_LocationChanged(object sender, EventArgs e)
        {
            LocationChanged?.Invoke();
        }

        private void Obj_LostFocus(object sender, EventArgs e)
        {
            LostFocus?.Invoke();
        }

        private void Obj_MarginChanged(object sender, EventArgs e)
        {
            MarginChanged?.Invoke();
        }

        private void Obj_MouseCaptureChanged(object sender, EventArgs e)
        {
            MouseCaptureChanged?.Invoke();
        }

        /// <summary>
        /// The six mouse forwarders share one shape: Button is the MouseButtons flags value as int,
        /// X and Y duplicate the converted Location, and Delta matters for wheel events.
        /// </summary>
        private void Obj_MouseClick(object sender, MouseEventArgs e)
        {
            MouseClick?.Invoke((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }

        private void Obj_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            MouseDoubleClick?.Invoke((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }

        private void Obj_MouseDown(object sender, MouseEventArgs e)
        {
            MouseDown?.Invoke((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }

        private void Obj_MouseEnter(object sender, EventArgs e)
        {
            MouseEnter?.Invoke();
        }

        private void Obj_MouseHover(object sender, EventArgs e)
        {
            MouseHover?.Invoke();
        }

        private void Obj_MouseLeave(object sender, EventArgs e)
        {
            MouseLeave?.Invoke();
        }

        private void Obj_MouseMove(object sender, MouseEventArgs e)
        {
            MouseMove?.Invoke((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }

        private void Obj_MouseUp(object sender, MouseEventArgs e)
        {
            MouseUp?.Invoke((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }

        private void Obj_MouseWheel(object sender, MouseEventArgs e)
        {
            MouseWheel?.Invoke((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }

        private void Obj_Move(object sender, EventArgs e)
        {
            Move?.Invoke();
        }

        private void Obj_PaddingChanged(object sender, EventArgs e)
        {
            PaddingChanged?.Invoke();
        }

        /// <summary>
        /// Paint is raised synchronously during drawing; the clip rectangle is converted, while the
        /// Graphics object becomes only its string form.
        /// </summary>
        private void Obj_Paint(object sender, PaintEventArgs e)
        {
            Paint?.Invoke(Converters.RectangleToIntArray(e.ClipRectangle), e.Graphics.ToString());
        }

        private void Obj_ParentChanged(object sender, EventArgs e)
        {
            ParentChanged?.Invoke();
        }

        private void Obj_QueryAccessibilityHelp(object sender, QueryAccessibilityHelpEventArgs e)
        {
            QueryAccessibilityHelp?.Invoke(e.HelpNamespace, e.HelpString, e.HelpKeyword);
        }

        /// <summary>
        /// Action is the DragAction enum cast to int; because the event arguments are not written
        /// back, the host cannot cancel or finish the drag from here.
        /// </summary>
        private void Obj_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            QueryContinueDrag?.Invoke(e.KeyState, e.EscapePressed, (int)e.Action);
        }

        private void Obj_RegionChanged(object sender, EventArgs e)
        {
            RegionChanged?.Invoke();
        }

        private void Obj_RightToLeftChanged(object sender, EventArgs e)
        {
            RightToLeftChanged?.Invoke();
        }

        private void Obj_SizeChanged(object sender, EventArgs e)
        {
            SizeChanged?.Invoke();
        }

        private void Obj_SizeModeChanged(object sender, EventArgs e)
        {
            SizeModeChanged?.Invoke();
        }

        private void Obj_StyleChanged(object sender, EventArgs e)
        {
            StyleChanged?.Invoke();
        }

        private void Obj_SystemColorsChanged(object sender, EventArgs e)
        {
            SystemColorsChanged?.Invoke();
        }

        private void Obj_TabIndexChanged(object sender, EventArgs e)
        {
            TabIndexChanged?.Invoke();
        }

        private void Obj_TabStopChanged(object sender, EventArgs e)
        {
            TabStopChanged?.Invoke();
        }

        private void Obj_TextChanged(object sender, EventArgs e)
        {
            TextChanged?.Invoke();
        }

        private void Obj_Validated(object sender, EventArgs e)
        {
            Validated?.Invoke();
        }

        /// <summary>
        /// Validating forwards the Cancel state that existed when the PictureBox raised it; nothing
        /// assigned in the host handler reaches e.Cancel.
        /// </summary>
        private void Obj_Validating(object sender, CancelEventArgs e)
        {
            Validating?.Invoke(e.Cancel);
        }

        private void Obj_VisibleChanged(object sender, EventArgs e)
        {
            VisibleChanged?.Invoke();
        }

        //----------------------------------------------------------------------------------
        public void zPictureBoxConstructor()
        {
            // Any exception from the BorderStyle setter is swallowed and construction continues;
            // the border is dropped from obj because panel3 draws the visible frame.
            try
            {
                obj.BorderStyle = BorderStyle.None;
            }
            catch { };
            // Auto-Implemented Events in the Constructor
            obj.Resize += new EventHandler(Obj_Resize);
            // The Resize pair is wired here instead of with the other pairs in the constructor,
            // but it follows the same pattern: Obj_Resize forwards obj's Resize to the hiding
            // Resize event, which also has an empty local handler.
            Resize += new ResizeEvent(zPictureBox_Resize);
        }

        // User-defined zSystemIcon property
        [Display(Name = "zSystemIcon", Description ="\r\nSyntax: {iconName}←'obj'⎕wi'*zSystemIcon'{iconName}\r\nGet or set the system icon to be displayed in the PictureBox object\r\niconName: one of the sytem incon names (see zIconNames property)\r\nExample:\r\n      'obj'⎕wi'*zSystemIcon' 'error'\r\n")]
        public string zSystemIcon
        {
            // Maps the stored lower-case key back to its display name; a key that matches no case,
            // including the initial value and any unknown name that was set, reads back as an
            // empty string.
            get
            {
                switch (zsystemicon)
                {
                    case "application":
                        return "Application";
                    case "asterisk":
                        return "Asterisk";
                    case "error":
                        return "Error";
                    case "exclamation":
                        return "Exclamation";
                    case "hand":
                        return "Hand";
                    case "information":
                        return "Information";
                    case "question":
                        return "Question";
                    case "shield":
                        return "Shield";
                    case "warning":
                        return "Warning";
                    case "winlogo":
                       return "WinLogo";
                    default:
                        return "";
                }
            }
            // The stored key and the displayed image can disagree: an unrecognised name is kept as
            // given in lower case but shows the asterisk icon, so setting "Foo" shows Asterisk
            // while the getter returns an empty string.
            set
            {
                // Input is trimmed and lower-cased, so " Error " and "ERROR" both become "error";
                // a null value throws at Trim before anything changes.
                zsystemicon = value.Trim().ToLower();
                Image i;
                switch (zsystemicon)
                {
                    case "application":
                        i = SystemIcons.Application.ToBitmap();
                        break;
                    case "asterisk":
                        i = SystemIcons.Asterisk.ToBitmap();
                        break;
                    case "error":
                        i = SystemIcons.Error.ToBitmap();
                        break;
                    case "exclamation":
                        i = SystemIcons.Exclamation.ToBitmap();
                        break;
                    case "hand":
                        i = SystemIcons.Hand.ToBitmap();
                        break;
                    case "information":
                        i = SystemIcons.Information.ToBitmap();
                        break;
                    case "question":
                        i = SystemIcons.Question.ToBitmap();
                        break;
                    case "shield":
                        i = SystemIcons.Shield.ToBitmap();
                        break;
                    case "warning":
                        i = SystemIcons.Warning.ToBitmap();
                        break;
                    case "winlogo":
                        i = SystemIcons.WinLogo.ToBitmap();
                        break;
                    // Unknown names fall back to the asterisk bitmap, so setting this property
                    // always replaces the image.
                    default:
                        i = SystemIcons.Asterisk.ToBitmap();
                        break;
                }
                // Assigning through obj.Image replaces whatever zImage, zOverlapImages or an
                // earlier call displayed.
                obj.Image = i;
            }
        }

        // User-defined zSystemIcons property
        [Display(Name = "zSystemIcons", Description = "\r\nSyntax: iconNames←'obj'⎕wi'*zSystemIcons'\r\nRead-only property returning a nested vector of system icon names\r\nExample:\r\n      'obj'⎕wi'*zSystemIcons'\r\nApplication Asterisk Error Exclamation Hand Information Question Shield Warning WinLogo\r\n")]
        public string[] zSystemIcons
        {
            get
            {
                // A new array is built on every read, holding the same ten names in the same
                // spelling that the zSystemIcon getter returns.
                return new string[10] { "Application", "Asterisk", "Error", "Exclamation", "Hand", "Information", "Question", "Shield", "Warning", "WinLogo" };
            }
        }

        // Alternative User-defined zWhere property
        public object zWhere
        {
            // Returns top, left, height, width in that order, which is the reverse of the
            // x-before-y order used by Point and Size.
            get
            {
                return new int[4] { obj.Top, obj.Left, obj.Height, obj.Width };
            }
            set
            {
                // The value is converted with ObjectToIntArray; any element count other than 2 or
                // 4 is ignored without raising an error.
                int[] v = Converters.ObjectToIntArray(value);

                // Two elements are taken as top then left, so 10 20 moves obj to x 20, y 10 and
                // keeps its size.
                if (v.Length == 2)
                    obj.Location = new System.Drawing.Point(v[1], v[0]);
                else if (v.Length == 4)
                {
                    // Four elements are top, left, height, width: 10 20 100 200 gives Location
                    // (20, 10) and Size (200, 100), matching what the getter returns.
                    obj.Location = new System.Drawing.Point(v[1], v[0]);
                    obj.Size = new Size(v[3], v[2]);
                }
            }
        }

        // User-defined zAddControl method
        [Display(Name = "zAddControl", Description = "\r\nSyntax: 'obj'?wi'*zAddControl'handle\r\nAdd a control to the current object\r\nhandle:  handle(integer) of the .Net control to add to the current object\r\n")]
        public void zAddControl(int handle)
        {
            // The int is widened back to IntPtr, so a value read from another control's zHandle
            // can be passed in; the control is added to obj, not to the UserControl, so it raises
            // obj's ControlAdded and is forwarded through Obj_ControlAdded.
            Control node = Control.FromHandle((IntPtr)handle);
            obj.Controls.Add(node);
        }

        /// <summary>
        /// Writes the converted image next to the source with a .png extension and returns that
        /// path, so C:\img\a.bmp becomes C:\img\a.png.
        /// </summary>
        public string zConvertToPng(string bitmapFile)
        {
            // Only the extension is replaced; the directory and file name without extension of the
            // input are kept.
            string pngfile = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(bitmapFile), System.IO.Path.GetFileNameWithoutExtension(bitmapFile) + ".png");
            // The cast to Bitmap throws InvalidCastException if Image.FromFile returns a
            // non-bitmap image such as a metafile.
            Bitmap b = (Bitmap)Image.FromFile(bitmapFile);
            var c = b.GetPixel(0, 0);
            // Every pixel that has the colour of the top-left pixel becomes transparent, not only
            // the background region connected to it.
            b.MakeTransparent(c);
            b.Save(pngfile, ImageFormat.Png);
            // The bitmap is disposed only after Save returns, so an exception while loading or
            // saving leaves it undisposed.
            b.Dispose();

            return pngfile;
        }

        // User-defined zCreate method
        [Display(Name = "zCreate", Description = "\r\nSyntax: 'obj'⎕wi'*zCreate'parameters\r\nCreates a new zPictureBox object using its constructor using parameters\r\nparameters:  a nested vector containing the constructor parameters\r\n")]
        public void zCreate(object parameters)
        {

        }

        // User-defined zDoc method
        [Display(Name = "zDoc", Description = "\r\nSyntax: documentation\u0006←'obj'⎕wi'*zDoc'element\r\nRetrieve the documentation for the specified element\r\nelement:  a case sensitive property, method or event name (without the z prefix)\r\ndocumentation:  an nested vector of strings containing the element documentation\r\n")]
        public string[] zDoc(string element)
        {
            // Collects property, then method, then event descriptions of the given PictureBox
            // member from zGenerate into one array in that order; if none of the three lookups
            // yields anything, the array is empty.
            zGenerate z = new zGenerate();
            List<string> ret = new List<string>();

            ret.AddRange(z.GetPropertyDescription("System.Windows.Forms.PictureBox", element));
            ret.AddRange(z.GetMethodDescription("System.Windows.Forms.PictureBox", element));
            ret.AddRange(z.GetEventDescription("System.Windows.Forms.PictureBox", element));

            return ret.ToArray();
        }

        // User-defined zGetColors method
        [Display(Name = "zGetColors", Description = "\r\nSyntax: intMatrix\u0006←'obj'⎕wi'*zGetColors'fileName makeTransparent\r\nReturns a integer color matrix corresponding to the specified image\r\nfileName:  an image file name\r\nmakeTransparent:  a boolean scalar indicating if the the color at pixel 1;1 should server as the transparent color\r\nintMatrix:  an integer matrix of the image colors (one integer per pixel)\r\n")]
        public int[,] zGetColors(string bitmapFile, bool makeTransparent)
        {
            // The bitmap is loaded from the file path; a missing or unreadable file throws here,
            // before any result is built.
            Bitmap b = new Bitmap(bitmapFile);

            int height = b.Height;
            int width = b.Width;
            int[,] ret;

            if (makeTransparent)
            {
                // GetPixel is zero-based, so (0, 0) is the top-left pixel, the host's pixel 1;1.
                // Every pixel of the sampled colour becomes transparent, not only pixels connected
                // to it.
                var c = b.GetPixel(0, 0);
                b.MakeTransparent(c);
            }

            // The array is indexed [x, y], width first, so a 3-wide, 2-high image yields int[3, 2]
            // and ret[2, 1] is the bottom-right pixel.
            ret = new int[width, height];

            for (int x = 0; x < width; x++)
                for (int y = 0; y < height; y++)
                {
                    var pixel = b.GetPixel(x, y);
                    // Packs the colour as blue times 65536 plus green times 256 plus red, alpha
                    // dropped: red 255, green 128, blue 0 gives 0 + 32768 + 255 = 33023, and pure
                    // blue gives 16711680.
                    ret[x, y] = 65536 * pixel.B + 256 * pixel.G + pixel.R;
                }

            b.Dispose();
            return ret;
        }

        /// <summary>
        /// Returns the horizontal screen DPI divided by the 96 DPI baseline, the scale factor used
        /// by GetImageStretchedDPI.
        /// </summary>
        public double zGetDPIFactor()
        {
            using (var graphics = Graphics.FromHwnd(System.Diagnostics.Process.GetProcessById(0).MainWindowHandle))
            {
                var physicalDPI = (int)graphics.DpiX;

                // 0.01 times 100 cancels, leaving dpi / 96: 96 gives 1.0, 120 gives 1.25 and 144
                // gives 1.5; DpiX is truncated to an int before the division.
                return 0.01 * physicalDPI * 100d / 96d;
            }
        }

        /// <summary>
        /// Draws two image files onto one canvas and shows it in the box; positions are given as
        /// top then left, and the first file's top-left colour and the second file's top-left
        /// colour each become transparent in their own image.
        /// </summary>
        [Display(Name = "zOverlapImages", Description = "\r\nSyntax: intMatrix\u0006←'obj'⎕wi'*zOverlapImages'bitmapFile1 bitmapFile2 (y1 x1) (y2 x2)\r\nDisplays bitmapFile2 at location y1 x1 over bitmapFile1 at location y2 x2\r\nbitmapFile1:  an image file name\r\nbitmapFile2:  an image file name\r\ny1 x1:  the top and left location where to display bitmapFile1\r\ny2 x2:  the top and left location where to display bitmapFile2\r\n")]
        public void zOverlapImages(string bitmapFile1, string bitmapFile2, int[] pos1, int[] pos2)
        {
            List<Bitmap> images = new List<Bitmap>();
            Bitmap b1 = (Bitmap)Image.FromFile(bitmapFile1);
            Bitmap b2 = (Bitmap)Image.FromFile(bitmapFile2);

            var c = b1.GetPixel(0, 0);
            b1.MakeTransparent(c);
            var d = b2.GetPixel(0, 0);
            b2.MakeTransparent(d);

            // The canvas is just large enough for both images at their offsets: b1 100 wide and 50
            // high at 0 0 with b2 40 by 40 at 30 80 gives height max(70, 50) = 70 and width
            // max(120, 100) = 120; each position array needs at least two elements.
            int height = Math.Max(b2.Height + pos2[0], b1.Height + pos1[0]);
            int width = Math.Max(b2.Width + pos2[1], b1.Width + pos1[1]);
            Bitmap result = new Bitmap(width, height);
            images.Add(b1);
            images.Add(b2);

            using (Graphics g = Graphics.FromImage(result))
            {
                // The background is filled with the system button-face colour, so the transparent
                // areas of both images show that colour.
                g.Clear(SystemColors.ButtonFace);
                // images[1], the second file, is drawn first and images[0], the first file,
                // second, so where they overlap the first file is on top.
                g.DrawImage(images[1], new Rectangle(pos2[1], pos2[0], images[1].Width, images[1].Height));
                g.DrawImage(images[0], new Rectangle(pos1[1], pos1[0], images[0].Width, images[0].Height));
            }

            b1.Dispose();
            b2.Dispose();
            // The new bitmap replaces the displayed image; the source bitmaps are disposed because
            // their pixels have already been copied onto it.
            obj.Image = result;
        }

        /// <summary>
        /// Returns a new bitmap scaled by zGetDPIFactor and disposes the input, so the caller gives
        /// up the passed image and must use only the returned one.
        /// </summary>
        private Image GetImageStretchedDPI(Image imageIn)
        {
            double factor = zGetDPIFactor();
            // Convert.ToInt32 rounds to the nearest integer, with halves going to the even value:
            // at factor 1.25 a width of 33 becomes 41 and a width of 30 becomes 38.
            int newWidth = Convert.ToInt32(imageIn.Width * factor);
            int newHeight = Convert.ToInt32(imageIn.Height * factor);

            Bitmap result = new Bitmap(newWidth, newHeight);

            using (Graphics g = Graphics.FromImage(result))
            {
                // High-quality bicubic interpolation smooths the enlarged pixels rather than
                // repeating them as blocks.
                InterpolationMode i = InterpolationMode.HighQualityBicubic;
                g.InterpolationMode = i;
                g.DrawImage(imageIn, new Rectangle(0, 0, newWidth, newHeight));
            }

            // The input is disposed only after DrawImage has copied it into the new bitmap.
            imageIn.Dispose();

            return result;
        }

        /// <summary>
        /// Plays a system sound chosen from the current zSystemIcon key: error and hand play the
        /// Hand sound, the other eight names play Beep, and an unrecognised or unset key plays
        /// nothing.
        /// </summary>
        [Display(Name = "zPlaySound", Description = "\r\nSyntax: 'obj'⎕wi'*zPlaySound'\r\nPlays the appropriate sound depending on the selected icon\r\nExample:\r\n      'obj'⎕wi'*zPlaySound'\r\n")]
        public void zPlaySound()
        {
            // Switches on the stored lower-case key, not on the display name, so it matches
            // exactly the values the zSystemIcon setter stores.
            switch (zsystemicon)
            {
                case "application":
                    System.Media.SystemSounds.Beep.Play();
                    break;
                case "asterisk":
                    System.Media.SystemSounds.Beep.Play();
                    break;
                case "error":
                    System.Media.SystemSounds.Hand.Play();
                    break;
                case "exclamation":
                    System.Media.SystemSounds.Beep.Play();
                    break;
                case "hand":
                    System.Media.SystemSounds.Hand.Play();
                    break;
                case "information":
                    System.Media.SystemSounds.Beep.Play();
                    break;
                case "question":
                    System.Media.SystemSounds.Beep.Play();
                    break;
                case "shield":
                    System.Media.SystemSounds.Beep.Play();
                    break;
                case "warning":
                    System.Media.SystemSounds.Beep.Play();
                    break;
                case "winlogo":
                    System.Media.SystemSounds.Beep.Play();
                    break;
            }
        }

        /// <summary>
        /// Empty target of the hiding Resize event, attached in zPictureBoxConstructor.
        /// </summary>
        private void zPictureBox_Resize()
        {
        }

        /// <summary>
        /// These names are appended to the property list in MainProps; methods such as
        /// zOverlapImages or zAddControl that are missing from CustomMethods are not reported
        /// there.
        /// </summary>
        private string[] CustomProps()
        {
            return new string[2] { "zSystemIcon", "zSystemIcons" };
        }
        /// <summary>
        /// Names appended to the method list in MainProps, after the five built-in method names.
        /// </summary>
        private string[] CustomMethods()
        {
            return new string[3] { "zDoc", "zGetColors", "zPlaySound" };
        }

        /// <summary>
        /// Holds the trimmed, lower-cased name last given to zSystemIcon; the zSystemIcon getter
        /// and zPlaySound both switch on it, and its initial value matches none of their cases.
        /// </summary>
        private string zsystemicon = "";

        /// <summary>
        /// Forwards a resize of the PictureBox, not of the UserControl; since obj is anchored
        /// inside panel3, resizing the whole control also resizes obj and reaches the host through
        /// this handler.
        /// </summary>
        private void Obj_Resize(object sender, EventArgs e)
        {
            Resize?.Invoke();
        }
        #endregion

        #region Component Designer generated code
        // Required by the Component Designer 
        private System.ComponentModel.IContainer components = null;

        // NOTE: The following procedure is required by the Component Designer
        // It can be modified using the Component Designer.  
        // Do not modify it using the code editor.
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this branch finds it null
            // and the real work is done by base.Dispose.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Base disposal also disposes child controls, so panel3 and obj are released here and
            // obj's Disposed is forwarded to the host.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds panel3 and obj with layout suspended: obj sits at (1, 0) inside panel3 and is
        /// anchored to all four sides, so it follows the panel, which fills the control.
        /// AutoScaleMode.Dpi with a 96 base means that at 144 DPI the control and its children are
        /// scaled by 1.5 when auto-scaling runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.obj = new PictureBox();
            this.panel3 = new Panel();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            //
            //obj
            //
            this.obj.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right;
            this.obj.Location = new System.Drawing.Point(1, 0);
            this.obj.Name = "obj";
            this.obj.Size = new System.Drawing.Size(632, 362);
            this.obj.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.obj);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(634, 362);
            this.panel3.TabIndex = 1;
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.panel3);
            this.Name = "zPictureBox";
            this.Size = new System.Drawing.Size(634, 362);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
    #endregion
}
