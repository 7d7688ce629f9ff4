/*
 * Exposes a Windows Forms SplitterPanel to COM clients as an ActiveX UserControl, holding the
 * panel itself in the field obj. Most zX properties and methods read or call the member of obj
 * with the same name at call time. Enums travel as ints, and sizes, points, rectangles, colors and
 * fonts pass through the Converters helpers. The constructor builds obj in InitializeComponent,
 * hooks focus and validation helpers on the UserControl itself, then attaches a placeholder to
 * each COM event and a forwarder to each matching obj event. zSetPanel can later swap obj for
 * Panel1 or Panel2 of an existing SplitContainer and move those forwarders over, so every member
 * follows the new panel. WndProc and ValidationHandler raise Enter, Leave and the validation
 * events on the UserControl from window messages and child activity.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// ComSourceInterfaces makes the events declared below that match IzSplitterPanelEvents by name
    /// visible to COM clients as connection-point events. ClassInterfaceType.None means COM callers
    /// reach members only through IzSplitterPanel.
    /// </summary>
    [ComSourceInterfaces(typeof(IzSplitterPanelEvents))]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("29930F81-1105-4683-90D8-288BFA36DDE1")]
    public class zSplitterPanel : UserControl, IzSplitterPanel
    {
        /// <summary>
        /// ClassId holds the same string as the Guid attribute on the class, so the two must change
        /// together.
        /// </summary>
        public const string ClassId = "29930F81-1105-4683-90D8-288BFA36DDE1";
        public const string InterfaceId = "F3583DD3-2CFE-49A8-8F2B-DD3970AADDC1";
        public const string EventsId = "31814A0F-A61C-41F7-9BE8-3A9C97E992F9";
        #region COM Registration and Unregistration

        /// <summary>
        /// The panel that every zX member and every Obj_ forwarder works on. InitializeComponent
        /// first creates it with a SplitContainer of its own, and zSetPanel may replace it with a
        /// panel of another container.
        /// </summary>
        SplitterPanel obj;
        
        /// <summary>
        /// Static methods marked ComRegisterFunction are called by the .NET COM registration
        /// machinery with the type being registered. EditorBrowsable(Never) keeps the method out of
        /// IntelliSense.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [ComRegisterFunction()]
        static void Register(Type t)
        {
            // All registry work is left to ComRegistration, which receives the type unchanged.
            ComRegistration.RegisterControl(t);
        }

        /// <summary>
        /// This is the counterpart of Register, called when the type is unregistered from COM.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [ComUnregisterFunction()]
        static void Unregister(Type t)
        {
            ComRegistration.UnregisterControl(t);
        }

        #endregion

        #region ZDK

        /// <summary>
        /// Handed to ActiveXControlHelpers.WireUpHandlers for each control added directly to this
        /// UserControl. When called, it raises Leave, then Validating and Validated, through the
        /// protected On methods. Those methods raise the events inherited from Control, not the COM
        /// events with the same names declared below; only the Obj_ forwarders raise those.
        /// </summary>
        internal void ValidationHandler(object sender, EventArgs e)
        {
            if (ContainsFocus) return;  //If this container or any children controls still have focus we're not losing the focus
            this.OnLeave(e);             //raise this container's Validate* events...
            // This reads the UserControl's own CausesValidation. zCausesValidation sets obj's flag
            // instead, so it does not affect this branch.
            if (CausesValidation)
            {
                // A fresh CancelEventArgs starts with Cancel false, so only a Validating handler
                // that sets it can stop Validated.
                CancelEventArgs cancelEvent = new CancelEventArgs();
                this.OnValidating(cancelEvent);
                // Example: a handler cancels and a child is active, so focus returns to that child
                // and Validated is skipped. If Cancel is set but ActiveControl is null, the else
                // branch still raises Validated.
                if (cancelEvent.Cancel && ActiveControl != null) ActiveControl.Focus();
                else OnValidated(e);
            }
        }

        /// <summary>
        /// LinkDemand for UnmanagedCode requires the immediate caller of WndProc to hold that
        /// permission under .NET Framework code access security.
        /// </summary>
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
        protected override void WndProc(ref Message m)
        {
            // WM_SETFOCUS raises Enter on this control. The message still reaches base.WndProc
            // below, so normal focus handling also runs.
            if (m.Msg == NativeConstants.WM_SETFOCUS) OnEnter(EventArgs.Empty);
            else if (m.Msg == NativeConstants.WM_PARENTNOTIFY && (m.WParam.ToInt32() == NativeConstants.WM_LBUTTONDOWN || m.WParam.ToInt32() == NativeConstants.WM_RBUTTONDOWN)) //if focus is set via a mouse down/up on this container
            {
                // The WM_PARENTNOTIFY test above compares the whole wParam against the button-down
                // message numbers. Only left and right button presses on a child lead here.
                if (!ContainsFocus) OnEnter(EventArgs.Empty); //We can't get the Wm_SetFocus via interop, so simulate the focus change...
            }
            else if (m.Msg == NativeConstants.WM_DESTROY && !(IsDisposed || Disposing)) Dispose();  //if the control is being destroyed via the exe, clean it up and release the reference to this instance                                      
            // Every message, including the WM_DESTROY that has just triggered Dispose, still goes
            // on to the base procedure. None of the branches above swallows a message.
            base.WndProc(ref m);
        }

        #endregion

        #region Events
        /// <summary>
        /// Subscribed to the inherited ControlAdded of this UserControl, so it covers only children
        /// added directly here. Controls added with zAddControl go into obj.Controls and raise
        /// obj's ControlAdded instead, which Obj_ControlAdded forwards.
        /// </summary>
        private void zSplitterPanel_ControlAdded(object sender, ControlEventArgs e)
        {
            // A new EventHandler wraps ValidationHandler for each added control.
            // ActiveXControlHelpers decides which of the child's events receive it.
            ActiveXControlHelpers.WireUpHandlers(e.Control, new EventHandler(ValidationHandler));
        }

        /// <summary>
        /// Hooked to the LostFocus inherited by this UserControl. The focus handling is done in
        /// ActiveXControlHelpers.HandleFocus, which receives this instance.
        /// </summary>
        private void zSplitterPanel_LostFocus(object sender, EventArgs e)
        {
            // The sender and event arguments are not passed on; only the container itself is.
            ActiveXControlHelpers.HandleFocus(this);
        }

        /// <summary>
        /// These are COM-facing signatures: every argument is a bool, int, string or object.
        /// WinForms enums arrive as their int values, and points or rectangles arrive as whatever
        /// the Converters helpers produce. Each delegate has one event of its type and one Obj_
        /// forwarder that builds its arguments.
        /// </summary>
        public delegate void AutoSizeChangedEvent();
        public delegate void BackColorChangedEvent();
        public delegate void BackgroundImageChangedEvent();
        public delegate void BackgroundImageLayoutChangedEvent();
        public delegate void BindingContextChangedEvent();
        public delegate void CausesValidationChangedEvent();
        /// <summary>
        /// Changed carries UICues flags as an int: ShowFocus 1, ShowKeyboard 2, ChangeFocus 4,
        /// ChangeKeyboard 8. For example, a focus cue that is shown and changed arrives as 5.
        /// </summary>
        public delegate void ChangeUICuesEvent(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed);
        public delegate void ClickEvent();
        public delegate void ClientSizeChangedEvent();
        public delegate void ContextMenuChangedEvent();
        public delegate void ContextMenuStripChangedEvent();
        /// <summary>
        /// Control is a string made by the added control's ToString, not a handle.
        /// </summary>
        public delegate void ControlAddedEvent(string Control);
        public delegate void ControlRemovedEvent(string Control);
        public delegate void CursorChangedEvent();
        public delegate void DisposedEvent();
        public delegate void DockChangedEvent();
        public delegate void DoubleClickEvent();
        /// <summary>
        /// Data is the data object's ToString, not its contents. The effects are DragDropEffects
        /// ints, for example Copy 1 and Move 2, so 3 means both.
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
        /// MousePos arrives as the converted point. Handled is a bool copied from the event
        /// arguments when the event is raised.
        /// </summary>
        public delegate void HelpRequestedEvent(object MousePos, bool Handled);
        public delegate void ImeModeChangedEvent();
        /// <summary>
        /// InvalidRect arrives in the form produced by Converters.RectangleToIntArray.
        /// </summary>
        public delegate void InvalidatedEvent(object InvalidRect);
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
        /// <summary>
        /// Graphics is only the string from the Graphics object's ToString, so COM handlers cannot
        /// draw with it.
        /// </summary>
        public delegate void PaintEvent(object ClipRectangle, string Graphics);
        public delegate void ParentChangedEvent();
        public delegate void QueryAccessibilityHelpEvent(string HelpNamespace, string HelpString, string HelpKeyword);
        public delegate void QueryContinueDragEvent(int KeyState, bool EscapePressed, int Action);
        public delegate void RegionChangedEvent();
        public delegate void ResizeEvent();
        public delegate void RightToLeftChangedEvent();
        /// <summary>
        /// ScrollOrientation is 0 for horizontal and 1 for vertical. Type is the ScrollEventType
        /// value as an int.
        /// </summary>
        public delegate void ScrollEvent(int ScrollOrientation, int Type, int NewValue, int OldValue);
        public delegate void SizeChangedEvent();
        public delegate void StyleChangedEvent();
        public delegate void SystemColorsChangedEvent();
        public delegate void TabIndexChangedEvent();
        public delegate void TabStopChangedEvent();
        public delegate void ValidatedEvent();
        /// <summary>
        /// Cancel is a plain bool argument, copied from the event arguments when the event is
        /// raised.
        /// </summary>
        public delegate void ValidatingEvent(bool Cancel);
        public delegate void VisibleChangedEvent();


        /// <summary>
        /// Each event hides the Control event with the same name. Inside this class, an unqualified
        /// name such as Click means the COM event, while base.Click means the inherited one. These
        /// COM events are raised only by the Obj_ forwarders, from events of obj.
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
        /// <summary>
        /// This fires when obj is disposed, through Obj_Disposed, for example after zDispose. It
        /// does not fire when this UserControl is disposed.
        /// </summary>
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
        public event StyleChangedEvent StyleChanged;
        public event SystemColorsChangedEvent SystemColorsChanged;
        public event TabIndexChangedEvent TabIndexChanged;
        public event TabStopChangedEvent TabStopChanged;
        public event ValidatedEvent Validated;
        public event ValidatingEvent Validating;
        public event VisibleChangedEvent VisibleChanged;
        #endregion

        /// <summary>
        /// Container for designer components. Dispose disposes it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Constructor
        /// <summary>
        /// The order matters: obj must exist before anything subscribes to it. Each COM event gets
        /// its placeholder before its forwarder is attached to obj.
        /// </summary>
        public zSplitterPanel()
        {
            // This has to run first: it creates obj, and every obj.X += below would throw
            // NullReferenceException on a null field.
            InitializeComponent();
            // base selects the inherited event, whose EventHandler type picks the (object,
            // EventArgs) overload of zSplitterPanel_LostFocus. The parameterless overload goes to
            // the COM LostFocus further down.
            base.LostFocus += zSplitterPanel_LostFocus;
            // The inherited ControlAdded takes a ControlEventHandler, so this binds the (object,
            // ControlEventArgs) overload, which wires ValidationHandler onto new children.
            base.ControlAdded += zSplitterPanel_ControlAdded;
            // This runs after the two base handlers are attached and before any obj forwarders
            // exist. Anything obj raises during it is not forwarded.
            OnCreateControl();  //Users expect the the control handle created after the constructor, so force this
            // From here on, each pair first attaches an empty zSplitterPanel_ placeholder to the
            // COM event, so the event is not null from the start. It then attaches the Obj_
            // forwarder to obj's event with the same name.
            AutoSizeChanged += this.zSplitterPanel_AutoSizeChanged;
            // Forwarders are attached to the panel currently in obj. zSetPanel detaches and
            // reattaches them when obj changes.
            obj.AutoSizeChanged += this.Obj_AutoSizeChanged;
            BackColorChanged += this.zSplitterPanel_BackColorChanged;
            obj.BackColorChanged += this.Obj_BackColorChanged;
            BackgroundImageChanged += this.zSplitterPanel_BackgroundImageChanged;
            obj.BackgroundImageChanged += this.Obj_BackgroundImageChanged;
            BackgroundImageLayoutChanged += this.zSplitterPanel_BackgroundImageLayoutChanged;
            obj.BackgroundImageLayoutChanged += this.Obj_BackgroundImageLayoutChanged;
            BindingContextChanged += this.zSplitterPanel_BindingContextChanged;
            obj.BindingContextChanged += this.Obj_BindingContextChanged;
            CausesValidationChanged += this.zSplitterPanel_CausesValidationChanged;
            obj.CausesValidationChanged += this.Obj_CausesValidationChanged;
            ChangeUICues += this.zSplitterPanel_ChangeUICues;
            obj.ChangeUICues += this.Obj_ChangeUICues;
            Click += this.zSplitterPanel_Click;
            obj.Click += this.Obj_Click;
            ClientSizeChanged += this.zSplitterPanel_ClientSizeChanged;
            obj.ClientSizeChanged += this.Obj_ClientSizeChanged;
            ContextMenuChanged += this.zSplitterPanel_ContextMenuChanged;
            obj.ContextMenuChanged += this.Obj_ContextMenuChanged;
            ContextMenuStripChanged += this.zSplitterPanel_ContextMenuStripChanged;
            obj.ContextMenuStripChanged += this.Obj_ContextMenuStripChanged;
            // An unqualified ControlAdded is the COM event with a string argument, so this binds
            // the string overload of zSplitterPanel_ControlAdded.
            ControlAdded += this.zSplitterPanel_ControlAdded;
            obj.ControlAdded += this.Obj_ControlAdded;
            ControlRemoved += this.zSplitterPanel_ControlRemoved;
            obj.ControlRemoved += this.Obj_ControlRemoved;
            CursorChanged += this.zSplitterPanel_CursorChanged;
            obj.CursorChanged += this.Obj_CursorChanged;
            // This is the COM Disposed, not the inherited one, so disposing this UserControl does
            // not call the placeholder.
            Disposed += this.zSplitterPanel_Disposed;
            obj.Disposed += this.Obj_Disposed;
            DockChanged += this.zSplitterPanel_DockChanged;
            obj.DockChanged += this.Obj_DockChanged;
            DoubleClick += this.zSplitterPanel_DoubleClick;
            obj.DoubleClick += this.Obj_DoubleClick;
            DragDrop += this.zSplitterPanel_DragDrop;
            obj.DragDrop += this.Obj_DragDrop;
            DragEnter += this.zSplitterPanel_DragEnter;
            obj.DragEnter += this.Obj_DragEnter;
            DragLeave += this.zSplitterPanel_DragLeave;
            obj.DragLeave += this.Obj_DragLeave;
            DragOver += this.zSplitterPanel_DragOver;
            obj.DragOver += this.Obj_DragOver;
            EnabledChanged += this.zSplitterPanel_EnabledChanged;
            obj.EnabledChanged += this.Obj_EnabledChanged;
            Enter += this.zSplitterPanel_Enter;
            obj.Enter += this.Obj_Enter;
            FontChanged += this.zSplitterPanel_FontChanged;
            obj.FontChanged += this.Obj_FontChanged;
            ForeColorChanged += this.zSplitterPanel_ForeColorChanged;
            obj.ForeColorChanged += this.Obj_ForeColorChanged;
            GiveFeedback += this.zSplitterPanel_GiveFeedback;
            obj.GiveFeedback += this.Obj_GiveFeedback;
            GotFocus += this.zSplitterPanel_GotFocus;
            obj.GotFocus += this.Obj_GotFocus;
            HandleCreated += this.zSplitterPanel_HandleCreated;
            obj.HandleCreated += this.Obj_HandleCreated;
            HandleDestroyed += this.zSplitterPanel_HandleDestroyed;
            obj.HandleDestroyed += this.Obj_HandleDestroyed;
            HelpRequested += this.zSplitterPanel_HelpRequested;
            obj.HelpRequested += this.Obj_HelpRequested;
            ImeModeChanged += this.zSplitterPanel_ImeModeChanged;
            obj.ImeModeChanged += this.Obj_ImeModeChanged;
            Invalidated += this.zSplitterPanel_Invalidated;
            obj.Invalidated += this.Obj_Invalidated;
            Layout += this.zSplitterPanel_Layout;
            obj.Layout += this.Obj_Layout;
            Leave += this.zSplitterPanel_Leave;
            obj.Leave += this.Obj_Leave;
            LocationChanged += this.zSplitterPanel_LocationChanged;
            obj.LocationChanged += this.Obj_LocationChanged;
            // An unqualified LostFocus is the COM event, so the parameterless
            // zSplitterPanel_LostFocus is bound here. The EventHandler overload was attached to
            // base.LostFocus above.
            LostFocus += this.zSplitterPanel_LostFocus;
            obj.LostFocus += this.Obj_LostFocus;
            MarginChanged += this.zSplitterPanel_MarginChanged;
            obj.MarginChanged += this.Obj_MarginChanged;
            MouseCaptureChanged += this.zSplitterPanel_MouseCaptureChanged;
            obj.MouseCaptureChanged += this.Obj_MouseCaptureChanged;
            MouseClick += this.zSplitterPanel_MouseClick;
            obj.MouseClick += this.Obj_MouseClick;
            MouseDoubleClick += this.zSplitterPanel_MouseDoubleClick;
            obj.MouseDoubleClick += this.Obj_MouseDoubleClick;
            MouseDown += this.zSplitterPanel_MouseDown;
            obj.MouseDown += this.Obj_MouseDown;
            MouseEnter += this.zSplitterPanel_MouseEnter;
            obj.MouseEnter += this.Obj_MouseEnter;
            MouseHover += this.zSplitterPanel_MouseHover;
            obj.MouseHover += this.Obj_MouseHover;
            MouseLeave += this.zSplitterPanel_MouseLeave;
            obj.MouseLeave += this.Obj_MouseLeave;
            MouseMove += this.zSplitterPanel_MouseMove;
            obj.MouseMove += this.Obj_MouseMove;
            MouseUp += this.zSplitterPanel_MouseUp;
            obj.MouseUp += this.Obj_MouseUp;
            MouseWheel += this.zSplitterPanel_MouseWheel;
            obj.MouseWheel += this.Obj_MouseWheel;
            Move += this.zSplitterPanel_Move;
            obj.Move += this.Obj_Move;
            PaddingChanged += this.zSplitterPanel_PaddingChanged;
            obj.PaddingChanged += this.Obj_PaddingChanged;
            Paint += this.zSplitterPanel_Paint;
            obj.Paint += this.Obj_Paint;
            ParentChanged += this.zSplitterPanel_ParentChanged;
            obj.ParentChanged += this.Obj_ParentChanged;
            QueryAccessibilityHelp += this.zSplitterPanel_QueryAccessibilityHelp;
            obj.QueryAccessibilityHelp += this.Obj_QueryAccessibilityHelp;
            QueryContinueDrag += this.zSplitterPanel_QueryContinueDrag;
            obj.QueryContinueDrag += this.Obj_QueryContinueDrag;
            RegionChanged += this.zSplitterPanel_RegionChanged;
            obj.RegionChanged += this.Obj_RegionChanged;
            RightToLeftChanged += this.zSplitterPanel_RightToLeftChanged;
            obj.RightToLeftChanged += this.Obj_RightToLeftChanged;
            Scroll += this.zSplitterPanel_Scroll;
            obj.Scroll += this.Obj_Scroll;
            SizeChanged += this.zSplitterPanel_SizeChanged;
            obj.SizeChanged += this.Obj_SizeChanged;
            StyleChanged += this.zSplitterPanel_StyleChanged;
            obj.StyleChanged += this.Obj_StyleChanged;
            SystemColorsChanged += this.zSplitterPanel_SystemColorsChanged;
            obj.SystemColorsChanged += this.Obj_SystemColorsChanged;
            TabIndexChanged += this.zSplitterPanel_TabIndexChanged;
            obj.TabIndexChanged += this.Obj_TabIndexChanged;
            TabStopChanged += this.zSplitterPanel_TabStopChanged;
            obj.TabStopChanged += this.Obj_TabStopChanged;
            Validated += this.zSplitterPanel_Validated;
            obj.Validated += this.Obj_Validated;
            // Validating gets its placeholder like the rest. Obj_Validating passes e.Cancel as a
            // value and reads nothing back.
            Validating += this.zSplitterPanel_Validating;
            obj.Validating += this.Obj_Validating;
            VisibleChanged += this.zSplitterPanel_VisibleChanged;
            obj.VisibleChanged += this.Obj_VisibleChanged;
            // Resize is wired separately, after every other forwarder, together with the initial
            // border style.
            zSplitterPanelConstructor();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Each property works on whatever obj holds when it is read or written, so after zSetPanel
        /// it reaches the new panel without re-wiring. Enum-typed members travel as int, and the
        /// casts in both directions check nothing themselves.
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
        /// The int is an AccessibleRole value cast without a range check.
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

        /// <summary>
        /// AnchorStyles is a flags enum: Top 1, Bottom 2, Left 4, Right 8. InitializeComponent sets
        /// all four, so a fresh instance reads 15; writing 5 anchors top and left only.
        /// </summary>
        public int zAnchor
        { 
          get { return (int)obj.Anchor; }
          set { obj.Anchor = (System.Windows.Forms.AnchorStyles)value; }
        }

        public bool zAutoScroll
        { 
          get { return obj.AutoScroll; }
          set { obj.AutoScroll = value; }
        }

        /// <summary>
        /// Size-valued members use Converters in both directions: SizeToIntArray on read and
        /// ObjectToSize on write. Which object shapes are accepted is decided there.
        /// </summary>
        public object zAutoScrollMargin
        { 
          get { return Converters.SizeToIntArray(obj.AutoScrollMargin); }
          set { obj.AutoScrollMargin = Converters.ObjectToSize(value); }
        }

        public object zAutoScrollMinSize
        { 
          get { return Converters.SizeToIntArray(obj.AutoScrollMinSize); }
          set { obj.AutoScrollMinSize = Converters.ObjectToSize(value); }
        }

        /// <summary>
        /// Point-valued members use PointToIntArray on read and ObjectToPoint on write.
        /// </summary>
        public object zAutoScrollOffset
        { 
          get { return Converters.PointToIntArray(obj.AutoScrollOffset); }
          set { obj.AutoScrollOffset = Converters.ObjectToPoint(value); }
        }

        public object zAutoScrollPosition
        { 
          get { return Converters.PointToIntArray(obj.AutoScrollPosition); }
          set { obj.AutoScrollPosition = Converters.ObjectToPoint(value); }
        }

        public bool zAutoSize
        { 
          get { return obj.AutoSize; }
          set { obj.AutoSize = value; }
        }

        /// <summary>
        /// AutoSizeMode values: GrowAndShrink 0, GrowOnly 1.
        /// </summary>
        public int zAutoSizeMode
        { 
          get { return (int)obj.AutoSizeMode; }
          set { obj.AutoSizeMode = (System.Windows.Forms.AutoSizeMode)value; }
        }

        /// <summary>
        /// Colors pass through Converters.ColorToObject and ObjectToColor. zForeColor below uses
        /// the same pair.
        /// </summary>
        public object zBackColor
        { 
          get { return Converters.ColorToObject(obj.BackColor); }
          set { obj.BackColor = Converters.ObjectToColor(value); }
        }

        /// <summary>
        /// ImageLayout values: None 0, Tile 1, Center 2, Stretch 3, Zoom 4.
        /// </summary>
        public int zBackgroundImageLayout
        { 
          get { return (int)obj.BackgroundImageLayout; }
          set { obj.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)value; }
        }

        /// <summary>
        /// BorderStyle values: None 0, FixedSingle 1, Fixed3D 2. zSplitterPanelConstructor sets
        /// None, so this reads 0 unless that assignment threw.
        /// </summary>
        public int zBorderStyle
        { 
          get { return (int)obj.BorderStyle; }
          set { obj.BorderStyle = (System.Windows.Forms.BorderStyle)value; }
        }

        /// <summary>
        /// Read-only. Bottom is Top plus Height; for example, Top 10 and Height 20 give 30.
        /// </summary>
        public int zBottom
        { 
          get { return obj.Bottom; }
        }

        /// <summary>
        /// Rectangle-valued members use RectangleToIntArray on read and ObjectToRectangle on write.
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

        /// <summary>
        /// This is obj's flag. ValidationHandler tests the UserControl's own CausesValidation,
        /// which this property leaves unchanged.
        /// </summary>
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
        /// Read-only, like zProductName and zProductVersion. Each simply returns obj's string.
        /// </summary>
        public string zCompanyName
        { 
          get { return (string)obj.CompanyName; }
        }

        public bool zContainsFocus
        { 
          get { return obj.ContainsFocus; }
        }

        /// <summary>
        /// The WinForms ContextMenu type is exposed without conversion, so a caller must pass a
        /// managed ContextMenu object or null.
        /// </summary>
        public System.Windows.Forms.ContextMenu zContextMenu
        { 
          get { return (System.Windows.Forms.ContextMenu)obj.ContextMenu; }
          set { obj.ContextMenu = (System.Windows.Forms.ContextMenu)value; }
        }

        public bool zCreated
        { 
          get { return obj.Created; }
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
        /// DockStyle values: None 0, Top 1, Bottom 2, Left 3, Right 4, Fill 5.
        /// </summary>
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

        public bool zFocused
        { 
          get { return obj.Focused; }
        }

        /// <summary>
        /// Fonts pass through Converters.FontToObject on read and ObjectToFont on write.
        /// </summary>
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
        /// Reading obj.Handle creates the panel's window if it does not exist yet, so this getter
        /// can have that side effect. The value is obj's handle, not this UserControl's.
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

        public int zImeMode
        { 
          get { return (int)obj.ImeMode; }
          set { obj.ImeMode = (System.Windows.Forms.ImeMode)value; }
        }

        /// <summary>
        /// True when read from a thread other than the one that created obj's handle.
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

        public int zLeft
        { 
          get { return obj.Left; }
          set { obj.Left = value; }
        }

        /// <summary>
        /// This is obj's position within its parent's client area. zWhere gives the same position
        /// in row-first order.
        /// </summary>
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
        /// This names the wrapped panel, which InitializeComponent calls "obj". It is separate from
        /// this UserControl's own Name.
        /// </summary>
        public string zName
        { 
          get { return (string)obj.Name; }
          set { obj.Name = (string)value; }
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
          get { return (string)obj.ProductName; }
        }

        public string zProductVersion
        { 
          get { return (string)obj.ProductVersion; }
        }

        public bool zRecreatingHandle
        { 
          get { return obj.RecreatingHandle; }
        }

        /// <summary>
        /// Read-only. Right is Left plus Width.
        /// </summary>
        public int zRight
        { 
          get { return obj.Right; }
        }

        /// <summary>
        /// RightToLeft values: No 0, Yes 1, Inherit 2.
        /// </summary>
        public int zRightToLeft
        { 
          get { return (int)obj.RightToLeft; }
          set { obj.RightToLeft = (System.Windows.Forms.RightToLeft)value;}
        }

        public object zSize
        { 
          get { return Converters.SizeToIntArray(obj.Size); }
          set { obj.Size = Converters.ObjectToSize(value);}
        }

        public int zTabIndex
        { 
          get { return (int)obj.TabIndex; }
          set { obj.TabIndex = (int)value; }
        }

        public bool zTabStop
        { 
          get { return (bool)obj.TabStop; }
          set { obj.TabStop = (bool)value; }
        }

        /// <summary>
        /// Tag passes any object through unchanged in both directions.
        /// </summary>
        public object zTag
        { 
          get { return obj.Tag; }
          set { obj.Tag = value;}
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

        public int zWidth
        { 
          get { return obj.Width; }
          set { obj.Width = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Each zX method calls obj's member with the same name, converting arguments and results
        /// the way the properties do. Apart from zDoc, zAddControl and zSetPanel, none of them
        /// touches this UserControl itself.
        /// </summary>
        public void zBringToFront()
        {
          obj.BringToFront();
        }

        public void zCreateControl()
        {
          obj.CreateControl();
        }

        /// <summary>
        /// This disposes only the wrapped panel; this UserControl stays alive and obj keeps
        /// referring to that panel. Obj_Disposed then raises the COM Disposed event.
        /// </summary>
        public void zDispose()
        {
          obj.Dispose();
        }

        /// <summary>
        /// The result and allowedEffects are DragDropEffects ints; for example, 3 allows Copy and
        /// Move.
        /// </summary>
        public int zDoDragDrop(object data, int allowedEffects)
        {
          return (int)obj.DoDragDrop(data, (System.Windows.Forms.DragDropEffects)allowedEffects);
        }

        /// <summary>
        /// The parameter named obj hides the field, hence this.obj for the wrapped panel. The
        /// result is the panel's own Equals.
        /// </summary>
        public bool zEquals(object obj)
        {
          return (bool)this.obj.Equals(obj);
        }

        /// <summary>
        /// Returns Control.Focus's result for obj, which is false when the panel cannot take focus.
        /// </summary>
        public bool zFocus()
        {
          return (bool)obj.Focus();
        }

        /// <summary>
        /// This is the wrapped panel's hash, not this UserControl's.
        /// </summary>
        public int zGetHashCode()
        {
          return (int)obj.GetHashCode();
        }
        /// <summary>
        /// Both lifetime-service methods return the remoting lease objects from obj, which inherits
        /// MarshalByRefObject.
        /// </summary>
        public object zGetLifetimeService()
        {
          return obj.GetLifetimeService();
        }

        /// <summary>
        /// The proposed size is converted with ObjectToSize, and the panel's answer goes back
        /// through SizeToIntArray.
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

        public void zInvalidate()
        {
          obj.Invalidate();
        }

        public void zInvalidate(bool invalidateChildren)
        {
          obj.Invalidate(invalidateChildren);
        }

        /// <summary>
        /// The rectangle overloads convert rc with ObjectToRectangle before invalidating that area
        /// of obj.
        /// </summary>
        public void zInvalidate(object rc)
        {
          obj.Invalidate(Converters.ObjectToRectangle(rc));
        }

        public void zInvalidate(object rc, bool invalidateChildren)
        {
          obj.Invalidate(Converters.ObjectToRectangle(rc), invalidateChildren);
        }

        public void zPerformLayout()
        {
          obj.PerformLayout();
        }

        /// <summary>
        /// This turns a screen point into obj's client coordinates; zPointToScreen does the
        /// reverse.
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
        /// This undoes one zSuspendLayout. The parameterless form also performs any pending layout.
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
        /// The factor goes through ObjectToSizeF. For example, 2 by 2 doubles obj's size and
        /// location.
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

        public void zSetAutoScrollMargin(int x, int y)
        {
          obj.SetAutoScrollMargin(x, y);
        }

        public void zSetBounds(int x, int y, int width, int height)
        {
          obj.SetBounds(x, y, width, height);
        }

        /// <summary>
        /// specified is a BoundsSpecified flags value: X 1, Y 2, Width 4, Height 8. For example, 12
        /// applies only width and height and leaves the location unchanged.
        /// </summary>
        public void zSetBounds(int x, int y, int width, int height, int specified)
        {
          obj.SetBounds(x, y, width, height, (System.Windows.Forms.BoundsSpecified)specified);
        }

        public void zShow()
        {
          obj.Show();
        }

        /// <summary>
        /// Suspensions nest, so layout stays suspended until a matching number of zResumeLayout
        /// calls.
        /// </summary>
        public void zSuspendLayout()
        {
          obj.SuspendLayout();
        }

        /// <summary>
        /// Returns obj's ToString, not this UserControl's.
        /// </summary>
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
        /// Empty placeholders like this one are attached to the COM events in the constructor. They
        /// keep each event non-null, so the Obj_ forwarders always raise it, and COM handlers are
        /// invoked after them.
        /// </summary>
        private void zSplitterPanel_AutoSizeChanged()
        {
        

        }

        private void zSplitterPanel_BackColorChanged()
        {
        

        }

        private void zSplitterPanel_BackgroundImageChanged()
        {
        

        }

        private void zSplitterPanel_BackgroundImageLayoutChanged()
        {
        

        }

        private void zSplitterPanel_BindingContextChanged()
        {
        

        }

        private void zSplitterPanel_CausesValidationChanged()
        {
        

        }

        private void zSplitterPanel_ChangeUICues(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed)
        {
        

        }

        private void zSplitterPanel_Click()
        {
        

        }

        private void zSplitterPanel_ClientSizeChanged()
        {
        

        }

        private void zSplitterPanel_ContextMenuChanged()
        {
        

        }

        private void zSplitterPanel_ContextMenuStripChanged()
        {
        

        }

        /// <summary>
        /// This string overload is attached to the COM ControlAdded. The ControlEventArgs overload
        /// with the same name is the one wired to the inherited event.
        /// </summary>
        private void zSplitterPanel_ControlAdded(string Control)
        {
        

        }

        private void zSplitterPanel_ControlRemoved(string Control)
        {
        

        }

        private void zSplitterPanel_CursorChanged()
        {
        

        }

        private void zSplitterPanel_Disposed()
        {
        

        }

        private void zSplitterPanel_DockChanged()
        {
        

        }

        private void zSplitterPanel_DoubleClick()
        {
        

        }

        private void zSplitterPanel_DragDrop(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect)
        {
        

        }

        private void zSplitterPanel_DragEnter(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect)
        {
        

        }

        private void zSplitterPanel_DragLeave()
        {
        

        }
        private void zSplitterPanel_DragOver(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect)
        {
        

        }

        private void zSplitterPanel_EnabledChanged()
        {
        

        }

        private void zSplitterPanel_Enter()
        {
        

        }

        private void zSplitterPanel_FontChanged()
        {
        

        }

        private void zSplitterPanel_ForeColorChanged()
        {
        

        }

        private void zSplitterPanel_GiveFeedback(int Effect, bool UseDefaultCursors)
        {
        

        }

        private void zSplitterPanel_GotFocus()
        {
        

        }

        private void zSplitterPanel_HandleCreated()
        {
        

        }

        private void zSplitterPanel_HandleDestroyed()
        {
        

        }

        private void zSplitterPanel_HelpRequested(object MousePos, bool Handled)
        {
        

        }

        private void zSplitterPanel_ImeModeChanged()
        {
        

        }

        private void zSplitterPanel_Invalidated(object InvalidRect)
        {
        

        }

        private void zSplitterPanel_Layout(string AffectedComponent, string AffectedControl, string AffectedProperty)
        {
        

        }

        private void zSplitterPanel_Leave()
        {
        

        }

        private void zSplitterPanel_LocationChanged()
        {
        

        }

        /// <summary>
        /// The parameterless overload goes on the COM LostFocus. The (object, EventArgs) overload
        /// is the one that calls ActiveXControlHelpers.HandleFocus.
        /// </summary>
        private void zSplitterPanel_LostFocus()
        {
        

        }

        private void zSplitterPanel_MarginChanged()
        {
        

        }

        private void zSplitterPanel_MouseCaptureChanged()
        {
        

        }

        private void zSplitterPanel_MouseClick(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        

        }

        private void zSplitterPanel_MouseDoubleClick(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        

        }

        private void zSplitterPanel_MouseDown(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        

        }

        private void zSplitterPanel_MouseEnter()
        {
        

        }

        private void zSplitterPanel_MouseHover()
        {
        

        }

        private void zSplitterPanel_MouseLeave()
        {
        

        }

        private void zSplitterPanel_MouseMove(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        

        }

        private void zSplitterPanel_MouseUp(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        

        }

        private void zSplitterPanel_MouseWheel(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        

        }

        private void zSplitterPanel_Move()
        {
        

        }

        private void zSplitterPanel_PaddingChanged()
        {
        

        }

        private void zSplitterPanel_Paint(object ClipRectangle, string Graphics)
        {
        

        }

        private void zSplitterPanel_ParentChanged()
        {
        

        }

        private void zSplitterPanel_QueryAccessibilityHelp(string HelpNamespace, string HelpString, string HelpKeyword)
        {
        

        }

        private void zSplitterPanel_QueryContinueDrag(int KeyState, bool EscapePressed, int Action)
        {
        

        }

        private void zSplitterPanel_RegionChanged()
        {
        

        }

        private void zSplitterPanel_RightToLeftChanged()
        {
        

        }

        private void zSplitterPanel_Scroll(int ScrollOrientation, int Type, int NewValue, int OldValue)
        {
        

        }

        private void zSplitterPanel_SizeChanged()
        {
        

        }

        private void zSplitterPanel_StyleChanged()
        {
        

        }

        private void zSplitterPanel_SystemColorsChanged()
        {
        

        }

        private void zSplitterPanel_TabIndexChanged()
        {
        

        }

        private void zSplitterPanel_TabStopChanged()
        {
        

        }

        private void zSplitterPanel_Validated()
        {
        

        }

        /// <summary>
        /// Receives the copied Cancel value. Nothing set here reaches obj's Validating arguments.
        /// </summary>
        private void zSplitterPanel_Validating(bool Cancel)
        {
        

        }

        private void zSplitterPanel_VisibleChanged()
        {
        

        }

        /// <summary>
        /// Obj_ methods are attached to obj's events and raise the COM event with the same name.
        /// zSetPanel finds them by reflection as "Obj_" plus the event name, so renaming one
        /// removes it from that move, and a changed signature makes the delegate creation there
        /// throw.
        /// </summary>
        private void Obj_AutoSizeChanged(object sender, EventArgs e)
        {
            if (AutoSizeChanged != null) AutoSizeChanged();

        }

        private void Obj_BackColorChanged(object sender, EventArgs e)
        {
            if (BackColorChanged != null) BackColorChanged();

        }

        private void Obj_BackgroundImageChanged(object sender, EventArgs e)
        {
            if (BackgroundImageChanged != null) BackgroundImageChanged();

        }

        private void Obj_BackgroundImageLayoutChanged(object sender, EventArgs e)
        {
            if (BackgroundImageLayoutChanged != null) BackgroundImageLayoutChanged();

        }

        private void Obj_BindingContextChanged(object sender, EventArgs e)
        {
            if (BindingContextChanged != null) BindingContextChanged();

        }

        private void Obj_CausesValidationChanged(object sender, EventArgs e)
        {
            if (CausesValidationChanged != null) CausesValidationChanged();

        }

        /// <summary>
        /// UICues flags become an int. For example, ShowFocus with ChangeFocus gives 1 + 4 = 5.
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
        /// Only the added control's ToString reaches COM, not the control or its handle.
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

        /// <summary>
        /// Raised by obj's Disposed, so it follows the wrapped panel's lifetime, not this
        /// UserControl's.
        /// </summary>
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
        /// Data becomes a string and the effects become ints. DragEnter and DragOver below flatten
        /// the same way.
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
        /// Effect is the DragDropEffects int. UseDefaultCursors is copied out, and nothing is read
        /// back.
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
        /// The mouse position is converted with PointToIntArray; Handled is passed as it stands.
        /// </summary>
        private void Obj_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            if (HelpRequested != null) HelpRequested(Converters.PointToIntArray(hlpevent.MousePos), hlpevent.Handled);

        }

        private void Obj_ImeModeChanged(object sender, EventArgs e)
        {
            if (ImeModeChanged != null) ImeModeChanged();

        }

        /// <summary>
        /// The invalid rectangle is converted with RectangleToIntArray before raising.
        /// </summary>
        private void Obj_Invalidated(object sender, InvalidateEventArgs e)
        {
            if (Invalidated != null) Invalidated(Converters.RectangleToIntArray(e.InvalidRect));

        }

        /// <summary>
        /// AffectedComponent and AffectedControl may be null and are passed on as null instead of
        /// calling ToString. AffectedProperty is passed through as it is.
        /// </summary>
        private void Obj_Layout(object sender, LayoutEventArgs e)
        {
            if (Layout != null) Layout(e.AffectedComponent == null ? null : e.AffectedComponent.ToString(), e.AffectedControl == null ? null : e.AffectedControl.ToString(), e.AffectedProperty);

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

        private void Obj_MouseCaptureChanged(object sender, EventArgs e)
        {
            if (MouseCaptureChanged != null) MouseCaptureChanged();

        }

        /// <summary>
        /// Button is the MouseButtons value as an int: Left 1048576, Right 2097152, Middle 4194304.
        /// The other mouse forwarders flatten their arguments the same way.
        /// </summary>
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

        private void Obj_MouseWheel(object sender, MouseEventArgs e)
        {
            if (MouseWheel != null) MouseWheel((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));

        }

        private void Obj_Move(object sender, EventArgs e)
        {
            if (Move != null) Move();

        }

        private void Obj_PaddingChanged(object sender, EventArgs e)
        {
            if (PaddingChanged != null) PaddingChanged();

        }

        /// <summary>
        /// The clip rectangle is converted. Graphics is reduced to its ToString text.
        /// </summary>
        private void Obj_Paint(object sender, PaintEventArgs e)
        {
            if (Paint != null) Paint(Converters.RectangleToIntArray(e.ClipRectangle), e.Graphics.ToString());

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
        /// Action is the DragAction int: Continue 0, Drop 1, Cancel 2.
        /// </summary>
        private void Obj_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            if (QueryContinueDrag != null) QueryContinueDrag(e.KeyState, e.EscapePressed, (int)e.Action);

        }

        private void Obj_RegionChanged(object sender, EventArgs e)
        {
            if (RegionChanged != null) RegionChanged();

        }

        private void Obj_RightToLeftChanged(object sender, EventArgs e)
        {
            if (RightToLeftChanged != null) RightToLeftChanged();

        }

        /// <summary>
        /// Both enums are cast to int; NewValue and OldValue pass through unchanged.
        /// </summary>
        private void Obj_Scroll(object sender, ScrollEventArgs e)
        {
            if (Scroll != null) Scroll((int)e.ScrollOrientation, (int)e.Type, e.NewValue, e.OldValue);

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

        private void Obj_Validated(object sender, EventArgs e)
        {
            if (Validated != null) Validated();

        }

        /// <summary>
        /// e.Cancel is passed by value when the event is raised.
        /// </summary>
        private void Obj_Validating(object sender, CancelEventArgs e)
        {
            if (Validating != null) Validating(e.Cancel);

        }

        private void Obj_VisibleChanged(object sender, EventArgs e)
        {
            if (VisibleChanged != null) VisibleChanged();

        }

        /// <summary>
        /// Resize is declared apart from the other events and wired in zSplitterPanelConstructor,
        /// not in the main run of constructor pairs.
        /// </summary>
        public event ResizeEvent Resize;

        /// <summary>
        /// The constructor calls this once, as its last step. Each further call adds another
        /// Obj_Resize and another placeholder, so every resize would then raise the COM Resize
        /// event once more.
        /// </summary>
        public void zSplitterPanelConstructor()
        {
            // Any exception from setting the border style is swallowed, and the Resize wiring
            // below still runs.
            try
            {
                obj.BorderStyle = BorderStyle.None;
            }
            catch
            { }
            
            // The Resize forwarder is attached to the current obj. zSetPanel moves it with the
            // others, because its reflection loop also finds Obj_Resize.
            obj.Resize += new EventHandler(Obj_Resize); ;
            // The placeholder keeps Resize non-null, like the other COM events.
            Resize += this.zSplitterPanel_Resize;
        }

        /// <summary>
        /// Position and size in row-first order: Top, Left, then Height, Width. This is unlike
        /// Location and Size, which put X and Width first.
        /// </summary>
        public object zWhere
        {
            get
            {
                // Example: a panel at X 20, Y 10, 200 wide and 100 high reads back as {10, 20,
                // 100, 200}.
                return new int[] { obj.Top, obj.Left, obj.Height, obj.Width };

            }


            set
            {
                // ObjectToIntArray decides what input shapes become an int array.
                int[] a = Converters.ObjectToIntArray(value);
                // Only two or four elements are acted on; any other length leaves the panel
                // unchanged, with no error.
                if (a.Length == 2)
                    obj.Location = new System.Drawing.Point(a[1], a[0]);
                else if (a.Length == 4)
                {
                    // Example: {10, 20, 100, 200} places the panel at X 20, Y 10 and sizes it 200
                    // wide by 100 high. {10, 20} moves it the same way without resizing.
                    obj.Location = new System.Drawing.Point(a[1], a[0]);
                    obj.Size = new System.Drawing.Size(a[3], a[2]);
                }
            }



        }
        /// <summary>
        /// Adds a control found by its window handle to obj's Controls, which moves it out of any
        /// previous parent. The handle usually comes from another object's zHandle, as in the
        /// Display example.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "zAddControl", Description =
          @"
Syntax:  'obj'⎕wi'*zAddControl'handle
Add a control to the current zSplitterPanel object
handle:  handle (integer) of the .Net control to add to the zSplitterPanel object
Example:
    ←'sc2'⎕wi'*Create' 'zSplitContainer'
    ←'sc2panel1'⎕wi'*Create' 'zSplitterPanel'('*zSetPanel'('sc2'⎕wi'*zHandle')1)
    ←'sc2panel2'⎕wi'*Create' 'zSplitterPanel'('*zSetPanel'('sc2'⎕wi'*zHandle')2)
    ←'re'⎕wi'*Create' 'zRichTextBox'
    ←'sc2panel2'⎕wi'*zAddControl'('re'⎕wi'*zHandle')
See also:
    APL zzsplitcontainer function example
")]
        public void zAddControl(int handle)
        {
            // Control.FromHandle returns null when no managed control in this process owns the
            // handle.
            Control ctl = Control.FromHandle((IntPtr)handle);
            // The control joins obj, the current panel, not this UserControl. Validation helpers
            // wired in zSplitterPanel_ControlAdded are not attached to it.
            obj.Controls.Add(ctl);

        }
        /// <summary>
        /// Collects documentation for one element name by asking zGenerate for property, method and
        /// event text about SplitterPanel, in that order.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "zDoc", Description =
         @"
Syntax:  documentation←'obj'⎕wi'*zDoc'element
Retrieve the documentation for the specified element
element:  a case sensitive property, method or event name (without the z prefix)
documentation:  an nested vector of strings containing the element documentation
")]
        public string[] zDoc(string element)
        {
            // A new zGenerate is created on each call; no instance is kept between calls.
            zGenerate za = new zGenerate();
            System.Collections.Generic.List<string> al = new System.Collections.Generic.List<string>();
            // The type name is fixed to SplitterPanel, so the text describes the wrapped WinForms
            // member, not the zX forwarder.
            al.AddRange(za.GetPropertyDescription("System.Windows.Forms.SplitterPanel", element));
            al.AddRange(za.GetMethodDescription("System.Windows.Forms.SplitterPanel", element));
            al.AddRange(za.GetEventDescription("System.Windows.Forms.SplitterPanel", element));
            
            // Property lines come first, then method lines, then event lines, concatenated as
            // returned.
            return al.ToArray();
        }

        /// <summary>
        /// Makes obj refer to Panel1 or Panel2 of an existing SplitContainer found by window
        /// handle. Every zX member and forwarded event then acts on that panel.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "zSetPanel", Description =
 @"
Syntax:  'obj'⎕wi'*zSetPanel'handle panelNumber
Make the current zSplitterPanel object one of the zSplitContainer panels
handle:  handle (integer) of the parent zSplitContainer object
panelNumber:  the panel number (1 or 2)
Notes: when a zSplitContainer object is created, it is created with 2 SplitterPanel objects
After creating the zSplitContainer object, you can create a zSplitterPanel and use the
zSetPanel method to force it to become one of the 2 zSplitContainer SplitterPanel objects
Example:
    ←'ff'⎕wi'*.sc1.Create' 'zSplitContainer'('wherelc'0 0'>>' '>>')('anchor'1 2 3 4)('*zOrientation'0)('*zSplitterWidth'4)('*zBackColor'0 0 192)
    ←'sc1panel1'⎕wi'*Create' 'zSplitterPanel'('*zSetPanel'('sc1'⎕wi'*zHandle')1)('*zBackColor'255 255 255)
    ←'sc1panel2'⎕wi'*Create' 'zSplitterPanel'('*zSetPanel'('sc1'⎕wi'*zHandle')2)('*zBackColor'255 255 255)
See also:
    APL zzsplitcontainer function example
")]
        public void zSetPanel(int hwnd, int panel)
        {
            // The as cast gives a SplitContainer only when the handle's control is one; the
            // Display example passes the zSplitContainer's zHandle.
            System.Windows.Forms.SplitContainer sp = Control.FromHandle((System.IntPtr)hwnd) as SplitContainer;
            // The previous panel is kept so its forwarders can be detached after obj changes.
            SplitterPanel old = obj;
            
            // Only panel numbers 1 and 2 are acted on; any other number leaves obj as it was, with
            // no error. The new panel is not added to this control.
            if (panel == 1)
                obj = sp.Panel1;
            else if (panel == 2)
                obj = sp.Panel2;
            // Each forwarder Obj_X, Resize included, moves from event X of the old panel to that
            // of the new one, so the COM events follow the panel now wrapped.
            foreach (System.Reflection.EventInfo ev in typeof(SplitterPanel).GetEvents())
            {
                // Forwarders are matched purely by name, as "Obj_" plus the event name, among
                // private instance methods.
                System.Reflection.MethodInfo forwarder = typeof(zSplitterPanel).GetMethod("Obj_" + ev.Name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                // Events with no forwarder here, such as KeyDown, are skipped.
                if (forwarder == null) continue;
                // The delegate targets this instance and uses the event's own handler type,
                // matching what the constructor attached.
                Delegate handler = Delegate.CreateDelegate(ev.EventHandlerType, this, forwarder);
                // Delegates with the same target and method compare equal, so this detaches the
                // handler the constructor or an earlier call attached. Removing one that was never
                // attached does nothing.
                ev.RemoveEventHandler(old, handler);
                // When obj did not change, remove-then-add leaves exactly one handler attached, as
                // before.
                ev.AddEventHandler(obj, handler);
            }
        }


        /// <summary>
        /// This is the placeholder that zSplitterPanelConstructor attaches to the COM Resize.
        /// </summary>
        private void zSplitterPanel_Resize()
        {

        }

        /// <summary>
        /// No custom properties are listed; the array is empty.
        /// </summary>
        private string[] CustomProps()
        {
            string[] props = {
            };
            return props;
        }

        /// <summary>
        /// Lists the three members with Display annotations by name without the z prefix:
        /// AddControl, Doc and SetPanel.
        /// </summary>
        private string[] CustomMethods()
        {
            string[] props = {
          "AddControl",
  "Doc",
  "SetPanel"
            };
            return props;
        }

        /// <summary>
        /// Attached in zSplitterPanelConstructor and moved by zSetPanel along with the other
        /// forwarders.
        /// </summary>
        private void Obj_Resize(object sender, EventArgs e)
        {
            if (Resize != null) Resize();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only during explicit disposal and only when it is not null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs on both paths, releasing this UserControl's window and children.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.obj = new System.Windows.Forms.SplitterPanel(new System.Windows.Forms.SplitContainer());
            this.SuspendLayout();
            // 
            // obj
            // 
            this.obj.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obj.Location = new System.Drawing.Point(0, 0);
            this.obj.Name = "obj";
            this.obj.Size = new System.Drawing.Size(202, 20);
            this.obj.TabIndex = 0;
            // 
            // zSplitterPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "zSplitterPanel";
            this.Size = new System.Drawing.Size(202, 20);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
