/*
 * Hosts a Windows Forms CheckBox inside a Panel inside a UserControl, and exposes it to COM
 * callers through flattened members. Most z properties and methods forward to the inner CheckBox.
 * Enums cross as ints, and points, sizes, rectangles, colours, fonts and images go through
 * Converters. Events take the reverse path: the constructor subscribes an Obj_ forwarder to
 * CheckBox events, and each forwarder raises this class's same-named event with its arguments
 * unpacked into ints, bools, strings and arrays. WndProc and ValidationHandler produce Enter,
 * Leave and validation on the wrapper itself from window messages and child-control events.
 * MainProps, zDoc and the Display attributes describe the members to the calling environment.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using WELROFEN;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// ClassInterfaceType.None gives COM clients no generated class interface, so they reach the
    /// control only through IzCheckBox. ComSourceInterfaces makes IzCheckBoxEvents the outgoing
    /// interface, and COM interop binds that interface's methods to this class's events by name, so
    /// renaming an event declared below cuts its COM binding.
    /// </summary>
    [
    ClassInterface(ClassInterfaceType.None),
    ComSourceInterfaces(typeof(IzCheckBoxEvents)),
    Guid("155436DF-D6DC-42B4-BB4D-3F5B40422006")
    ]

    public class zCheckBox : UserControl, IzCheckBox
    {
        /// <summary>
        /// ClassId repeats the string in the Guid attribute above; keep the two equal if either
        /// changes.
        /// </summary>
        public const string ClassId = "155436DF-D6DC-42B4-BB4D-3F5B40422006";
        public const string InterfaceId = "AFDBC71C-E587-4D02-9A1C-510638667C41";
        public const string EventsId = "B4FADC14-374E-469A-827E-7BCE63F6A83F";
        /// <summary>
        /// The CheckBox that the z members and Obj_ forwarders work on. It sits inside panel3, not
        /// directly in this control, and the designer anchors it on all four sides so it follows
        /// panel3's size.
        /// </summary>
        private CheckBox obj;
        /// <summary>
        /// Sits between this UserControl and obj; the designer gives it a single border and Fill
        /// docking, and zCheckBoxConstructor later takes the border away.
        /// </summary>
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Called by the COM registration machinery when the assembly is registered, and passes the
        /// type to ComRegistration.RegisterControl; EditorBrowsable Never keeps it out of editor
        /// completion lists.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ComRegisterFunction]
        static void Register(Type t)
        {
            ComRegistration.RegisterControl(t);
        }
        /// <summary>
        /// Counterpart of Register, run when the assembly is unregistered; it hands the type to
        /// ComRegistration.UnregisterControl.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ComUnregisterFunction]
        static void Unregister(Type t)
        {
            ComRegistration.UnregisterControl(t);
        }
        /// <summary>
        /// Attached to child controls by zCheckBox_ControlAdded through
        /// ActiveXControlHelpers.WireUpHandlers. It raises Leave and validation on this wrapper
        /// once focus has left the whole composite of wrapper, panel3 and obj.
        /// </summary>
        internal void ValidationHandler(object sender, EventArgs e)
        {
            // If focus only moved between obj, panel3 and this control, the composite still holds
            // focus and nothing is raised.
            if (ContainsFocus)
                return;
            // OnLeave, OnValidating and OnValidated raise the inherited Control events. The Leave,
            // Validating and Validated events declared in this class hide those names and are
            // raised only by the Obj_ forwarders.
            OnLeave(e);
            if (CausesValidation)
            {
                CancelEventArgs ce = new CancelEventArgs();
                // The CancelEventArgs starts with Cancel false; a Validating handler that sets it
                // true asks for focus to stay in the control.
                OnValidating(ce);
                // On cancel, focus is pushed back to the child that last had it, so the user
                // cannot leave until validation passes.
                if (ce.Cancel && ActiveControl != null)
                    ActiveControl.Focus();
                else
                    OnValidated(e);
            }
        }
        /// <summary>
        /// The LinkDemand asks callers for unmanaged-code permission under code access security.
        /// WndProc reacts to three window messages, then always passes the message on to the base
        /// class.
        /// </summary>
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
        protected override void WndProc(ref Message m)
        {
            // WM_SETFOCUS on the UserControl window raises the inherited Enter event at once.
            if (m.Msg == NativeConstants.WM_SETFOCUS)
                OnEnter(EventArgs.Empty);
            else if (m.Msg == NativeConstants.WM_PARENTNOTIFY && (m.WParam.ToInt32() == NativeConstants.WM_LBUTTONDOWN || m.WParam.ToInt32() == NativeConstants.WM_RBUTTONDOWN))
            {
                // WM_PARENTNOTIFY carrying a button-down message in wParam means a child window
                // was clicked. Enter is raised only when focus is not already inside the
                // composite, so clicking an already focused obj does not repeat Enter.
                if (!ContainsFocus)
                    OnEnter(EventArgs.Empty);
            }
            else if (m.Msg == NativeConstants.WM_DESTROY && !IsDisposed && !Disposing)
                Dispose();
            // Runs for every message. On WM_DESTROY, when the control is neither disposed nor
            // disposing, the branch above disposes it first, and default processing still follows.
            base.WndProc(ref m);
        }
        /// <summary>
        /// Hooked to base.ControlAdded before InitializeComponent runs, so the panel3 added there
        /// reaches WireUpHandlers along with ValidationHandler. obj is added to panel3's
        /// collection, and that add does not raise this control's ControlAdded.
        /// </summary>
        private void zCheckBox_ControlAdded(object sender, ControlEventArgs e)
        {
            ActiveXControlHelpers.WireUpHandlers(e.Control, new EventHandler(ValidationHandler));
        }
        /// <summary>
        /// Runs on the inherited LostFocus event, which the constructor reaches through base, and
        /// passes this control to ActiveXControlHelpers.HandleFocus.
        /// </summary>
        private void zCheckBox_LostFocus(object sender, EventArgs e)
        {
            ActiveXControlHelpers.HandleFocus(this);
        }
        /// <summary>
        /// These events use the flat delegates declared at the end of the class, so COM sees only
        /// primitives, strings and objects. Where Control has an event of the same name, such as
        /// Click, ControlAdded, LostFocus or Disposed, the declaration here hides it. Inside this
        /// class the bare name reaches these events and base.Name reaches the inherited one. Each
        /// is raised only from its Obj_ forwarder.
        /// </summary>
        public event AppearanceChangedEvent AppearanceChanged;
        public event AutoSizeChangedEvent AutoSizeChanged;
        public event BackColorChangedEvent BackColorChanged;
        public event BackgroundImageChangedEvent BackgroundImageChanged;
        public event BackgroundImageLayoutChangedEvent BackgroundImageLayoutChanged;
        public event BindingContextChangedEvent BindingContextChanged;
        public event CausesValidationChangedEvent CausesValidationChanged;
        public event ChangeUICuesEvent ChangeUICues;
        public event CheckedChangedEvent CheckedChanged;
        public event CheckStateChangedEvent CheckStateChanged;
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
        public event PreviewKeyDownEvent PreviewKeyDown;
        public event QueryAccessibilityHelpEvent QueryAccessibilityHelp;
        public event QueryContinueDragEvent QueryContinueDrag;
        public event RegionChangedEvent RegionChanged;
        public event ResizeEvent Resize;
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

        /// <summary>
        /// Never assigned in this class, so it stays null and the null check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run before the obj lines, because it creates obj and panel3.
        /// zCheckBoxConstructor and every obj subscription below dereference them. After that, each
        /// pair of lines does two things. It attaches a placeholder zCheckBox_ handler to this
        /// class's own event. It also attaches an Obj_ forwarder to the CheckBox event of the same
        /// name.
        /// </summary>
        public zCheckBox()
        {
            // base reaches the inherited Control events, so these bind the (object, EventArgs) and
            // ControlEventArgs overloads. ControlAdded is hooked first to see obj and panel3 added.
            base.ControlAdded += new ControlEventHandler(zCheckBox_ControlAdded);
            InitializeComponent();
            // Runs before any Obj_ forwarder is attached, so size or layout changes it causes on
            // obj are not passed on as events.
            zCheckBoxConstructor();
            // This is the inherited LostFocus with an (object, EventArgs) signature. The bare
            // LostFocus attached further down is the COM-facing event declared in this class.
            base.LostFocus += new EventHandler(zCheckBox_LostFocus);
            // UserControl's OnCreateControl also raises its Load event, so Load fires here during
            // construction, before the forwarders below are attached.
            this.OnCreateControl();
            // After each placeholder is attached, this class's event is non-null from construction
            // on, so the null check in each Obj_ forwarder passes and the forwarder reaches at
            // least the placeholder.
            AppearanceChanged += new AppearanceChangedEvent(zCheckBox_AppearanceChanged);
            obj.AppearanceChanged += new EventHandler(Obj_AppearanceChanged);
            AutoSizeChanged += new AutoSizeChangedEvent(zCheckBox_AutoSizeChanged);
            obj.AutoSizeChanged += new EventHandler(Obj_AutoSizeChanged);
            BackColorChanged += new BackColorChangedEvent(zCheckBox_BackColorChanged);
            obj.BackColorChanged += new EventHandler(Obj_BackColorChanged);
            BackgroundImageChanged += new BackgroundImageChangedEvent(zCheckBox_BackgroundImageChanged);
            obj.BackgroundImageChanged += new EventHandler(Obj_BackgroundImageChanged);
            BackgroundImageLayoutChanged += new BackgroundImageLayoutChangedEvent(zCheckBox_BackgroundImageLayoutChanged);
            obj.BackgroundImageLayoutChanged += new EventHandler(Obj_BackgroundImageLayoutChanged);
            BindingContextChanged += new BindingContextChangedEvent(zCheckBox_BindingContextChanged);
            obj.BindingContextChanged += new EventHandler(Obj_BindingContextChanged);
            CausesValidationChanged += new CausesValidationChangedEvent(zCheckBox_CausesValidationChanged);
            obj.CausesValidationChanged += new EventHandler(Obj_CausesValidationChanged);
            ChangeUICues += new ChangeUICuesEvent(zCheckBox_ChangeUICues);
            obj.ChangeUICues += new UICuesEventHandler(Obj_ChangeUICues);
            CheckedChanged += new CheckedChangedEvent(zCheckBox_CheckedChanged);
            obj.CheckedChanged += new EventHandler(Obj_CheckedChanged);
            CheckStateChanged += new CheckStateChangedEvent(zCheckBox_CheckStateChanged);
            obj.CheckStateChanged += new EventHandler(Obj_CheckStateChanged);
            Click += new ClickEvent(zCheckBox_Click);
            obj.Click += new EventHandler(Obj_Click);
            ClientSizeChanged += new ClientSizeChangedEvent(zCheckBox_ClientSizeChanged);
            obj.ClientSizeChanged += new EventHandler(Obj_ClientSizeChanged);
            ContextMenuChanged += new ContextMenuChangedEvent(zCheckBox_ContextMenuChanged);
            obj.ContextMenuChanged += new EventHandler(Obj_ContextMenuChanged);
            ContextMenuStripChanged += new ContextMenuStripChangedEvent(zCheckBox_ContextMenuStripChanged);
            obj.ContextMenuStripChanged += new EventHandler(Obj_ContextMenuStripChanged);
            // These are the class's string-argument ControlAdded and ControlRemoved events, not
            // the base.ControlAdded hooked at the top. obj.ControlAdded fires when something is
            // added to the CheckBox itself, for example through zAddControl.
            ControlAdded += new ControlAddedEvent(zCheckBox_ControlAdded);
            obj.ControlAdded += new ControlEventHandler(Obj_ControlAdded);
            ControlRemoved += new ControlRemovedEvent(zCheckBox_ControlRemoved);
            obj.ControlRemoved += new ControlEventHandler(Obj_ControlRemoved);
            CursorChanged += new CursorChangedEvent(zCheckBox_CursorChanged);
            obj.CursorChanged += new EventHandler(Obj_CursorChanged);
            // Raised when obj is disposed. That happens through zDispose, and also when the
            // wrapper is disposed, because base.Dispose disposes panel3 and with it obj.
            Disposed += new DisposedEvent(zCheckBox_Disposed);
            obj.Disposed += new EventHandler(Obj_Disposed);
            DockChanged += new DockChangedEvent(zCheckBox_DockChanged);
            obj.DockChanged += new EventHandler(Obj_DockChanged);
            DoubleClick += new DoubleClickEvent(zCheckBox_DoubleClick);
            obj.DoubleClick += new EventHandler(Obj_DoubleClick);
            DragDrop += new DragDropEvent(zCheckBox_DragDrop);
            obj.DragDrop += new DragEventHandler(Obj_DragDrop);
            DragEnter += new DragEnterEvent(zCheckBox_DragEnter);
            obj.DragEnter += new DragEventHandler(Obj_DragEnter);
            DragLeave += new DragLeaveEvent(zCheckBox_DragLeave);
            obj.DragLeave += new EventHandler(Obj_DragLeave);
            DragOver += new DragOverEvent(zCheckBox_DragOver);
            obj.DragOver += new DragEventHandler(Obj_DragOver);
            EnabledChanged += new EnabledChangedEvent(zCheckBox_EnabledChanged);
            obj.EnabledChanged += new EventHandler(Obj_EnabledChanged);
            // obj.Enter reaches this class's Enter event, while the OnEnter calls in WndProc raise
            // only the inherited Enter.
            Enter += new EnterEvent(zCheckBox_Enter);
            obj.Enter += new EventHandler(Obj_Enter);
            FontChanged += new FontChangedEvent(zCheckBox_FontChanged);
            obj.FontChanged += new EventHandler(Obj_FontChanged);
            ForeColorChanged += new ForeColorChangedEvent(zCheckBox_ForeColorChanged);
            obj.ForeColorChanged += new EventHandler(Obj_ForeColorChanged);
            GiveFeedback += new GiveFeedbackEvent(zCheckBox_GiveFeedback);
            obj.GiveFeedback += new GiveFeedbackEventHandler(Obj_GiveFeedback);
            GotFocus += new GotFocusEvent(zCheckBox_GotFocus);
            obj.GotFocus += new EventHandler(Obj_GotFocus);
            HandleCreated += new HandleCreatedEvent(zCheckBox_HandleCreated);
            obj.HandleCreated += new EventHandler(Obj_HandleCreated);
            HandleDestroyed += new HandleDestroyedEvent(zCheckBox_HandleDestroyed);
            obj.HandleDestroyed += new EventHandler(Obj_HandleDestroyed);
            HelpRequested += new HelpRequestedEvent(zCheckBox_HelpRequested);
            obj.HelpRequested += new HelpEventHandler(Obj_HelpRequested);
            Invalidated += new InvalidatedEvent(zCheckBox_Invalidated);
            obj.Invalidated += new InvalidateEventHandler(Obj_Invalidated);
            KeyDown += new KeyDownEvent(zCheckBox_KeyDown);
            obj.KeyDown += new KeyEventHandler(Obj_KeyDown);
            KeyPress += new KeyPressEvent(zCheckBox_KeyPress);
            obj.KeyPress += new KeyPressEventHandler(Obj_KeyPress);
            KeyUp += new KeyUpEvent(zCheckBox_KeyUp);
            obj.KeyUp += new KeyEventHandler(Obj_KeyUp);
            Layout += new LayoutEvent(zCheckBox_Layout);
            obj.Layout += new LayoutEventHandler(Obj_Layout);
            Leave += new LeaveEvent(zCheckBox_Leave);
            obj.Leave += new EventHandler(Obj_Leave);
            LocationChanged += new LocationChangedEvent(zCheckBox_LocationChanged);
            obj.LocationChanged += new EventHandler(Obj_LocationChanged);
            // Unlike the base.LostFocus subscription above, this pair forwards obj's own LostFocus
            // to COM listeners.
            LostFocus += new LostFocusEvent(zCheckBox_LostFocus);
            obj.LostFocus += new EventHandler(Obj_LostFocus);
            MarginChanged += new MarginChangedEvent(zCheckBox_MarginChanged);
            obj.MarginChanged += new EventHandler(Obj_MarginChanged);
            MouseCaptureChanged += new MouseCaptureChangedEvent(zCheckBox_MouseCaptureChanged);
            obj.MouseCaptureChanged += new EventHandler(Obj_MouseCaptureChanged);
            MouseClick += new MouseClickEvent(zCheckBox_MouseClick);
            obj.MouseClick += new MouseEventHandler(Obj_MouseClick);
            MouseDoubleClick += new MouseDoubleClickEvent(zCheckBox_MouseDoubleClick);
            obj.MouseDoubleClick += new MouseEventHandler(Obj_MouseDoubleClick);
            MouseDown += new MouseDownEvent(zCheckBox_MouseDown);
            obj.MouseDown += new MouseEventHandler(Obj_MouseDown);
            MouseEnter += new MouseEnterEvent(zCheckBox_MouseEnter);
            obj.MouseEnter += new EventHandler(Obj_MouseEnter);
            MouseHover += new MouseHoverEvent(zCheckBox_MouseHover);
            obj.MouseHover += new EventHandler(Obj_MouseHover);
            MouseLeave += new MouseLeaveEvent(zCheckBox_MouseLeave);
            obj.MouseLeave += new EventHandler(Obj_MouseLeave);
            MouseMove += new MouseMoveEvent(zCheckBox_MouseMove);
            obj.MouseMove += new MouseEventHandler(Obj_MouseMove);
            MouseUp += new MouseUpEvent(zCheckBox_MouseUp);
            obj.MouseUp += new MouseEventHandler(Obj_MouseUp);
            MouseWheel += new MouseWheelEvent(zCheckBox_MouseWheel);
            obj.MouseWheel += new MouseEventHandler(Obj_MouseWheel);
            Move += new MoveEvent(zCheckBox_Move);
            obj.Move += new EventHandler(Obj_Move);
            PaddingChanged += new PaddingChangedEvent(zCheckBox_PaddingChanged);
            obj.PaddingChanged += new EventHandler(Obj_PaddingChanged);
            Paint += new PaintEvent(zCheckBox_Paint);
            obj.Paint += new PaintEventHandler(Obj_Paint);
            ParentChanged += new ParentChangedEvent(zCheckBox_ParentChanged);
            obj.ParentChanged += new EventHandler(Obj_ParentChanged);
            PreviewKeyDown += new PreviewKeyDownEvent(zCheckBox_PreviewKeyDown);
            obj.PreviewKeyDown += new PreviewKeyDownEventHandler(Obj_PreviewKeyDown);
            QueryAccessibilityHelp += new QueryAccessibilityHelpEvent(zCheckBox_QueryAccessibilityHelp);
            obj.QueryAccessibilityHelp += new QueryAccessibilityHelpEventHandler(Obj_QueryAccessibilityHelp);
            QueryContinueDrag += new QueryContinueDragEvent(zCheckBox_QueryContinueDrag);
            obj.QueryContinueDrag += new QueryContinueDragEventHandler(Obj_QueryContinueDrag);
            RegionChanged += new RegionChangedEvent(zCheckBox_RegionChanged);
            obj.RegionChanged += new EventHandler(Obj_RegionChanged);
            Resize += new ResizeEvent(zCheckBox_Resize);
            obj.Resize += new EventHandler(Obj_Resize);
            RightToLeftChanged += new RightToLeftChangedEvent(zCheckBox_RightToLeftChanged);
            obj.RightToLeftChanged += new EventHandler(Obj_RightToLeftChanged);
            SizeChanged += new SizeChangedEvent(zCheckBox_SizeChanged);
            obj.SizeChanged += new EventHandler(Obj_SizeChanged);
            StyleChanged += new StyleChangedEvent(zCheckBox_StyleChanged);
            obj.StyleChanged += new EventHandler(Obj_StyleChanged);
            SystemColorsChanged += new SystemColorsChangedEvent(zCheckBox_SystemColorsChanged);
            obj.SystemColorsChanged += new EventHandler(Obj_SystemColorsChanged);
            TabIndexChanged += new TabIndexChangedEvent(zCheckBox_TabIndexChanged);
            obj.TabIndexChanged += new EventHandler(Obj_TabIndexChanged);
            TabStopChanged += new TabStopChangedEvent(zCheckBox_TabStopChanged);
            obj.TabStopChanged += new EventHandler(Obj_TabStopChanged);
            TextChanged += new TextChangedEvent(zCheckBox_TextChanged);
            obj.TextChanged += new EventHandler(Obj_TextChanged);
            Validated += new ValidatedEvent(zCheckBox_Validated);
            obj.Validated += new EventHandler(Obj_Validated);
            // obj.Validating carries a CancelEventHandler; Obj_Validating passes on only the
            // current value of its Cancel flag.
            Validating += new ValidatingEvent(zCheckBox_Validating);
            obj.Validating += new CancelEventHandler(Obj_Validating);
            VisibleChanged += new VisibleChangedEvent(zCheckBox_VisibleChanged);
            obj.VisibleChanged += new EventHandler(Obj_VisibleChanged);
        }
        /// <summary>
        /// Every z property reads or writes obj, not this UserControl. Values such as zSize,
        /// zVisible, zEnabled or zContainsFocus describe the inner CheckBox, while the wrapper and
        /// panel3 keep their own values.
        /// </summary>
        public AccessibleObject zAccessibilityObject
        {
            get
            {
                return obj.AccessibilityObject;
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
        /// Enum-typed CheckBox properties cross as ints. The cast does not check the number, so any
        /// range check happens only in the CheckBox setter.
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
        /// AnchorStyles is a flag set: Top 1, Bottom 2, Left 4, Right 8. The designer's four-sided
        /// anchor reads back as 15. Writing 5 anchors obj to Top and Left only, so it stops
        /// stretching when the wrapper is resized.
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
        /// <summary>
        /// Appearance: 0 is Normal, 1 is Button.
        /// </summary>
        public int zAppearance
        {
            get
            {
                return (int)obj.Appearance;
            }
            set
            {
                obj.Appearance = (System.Windows.Forms.Appearance)value;
            }
        }
        public bool zAutoCheck
        {
            get
            {
                return obj.AutoCheck;
            }
            set
            {
                obj.AutoCheck = value;
            }
        }
        public bool zAutoEllipsis
        {
            get
            {
                return obj.AutoEllipsis;
            }
            set
            {
                obj.AutoEllipsis = value;
            }
        }
        /// <summary>
        /// Points go out through Converters.PointToIntArray and come back through
        /// Converters.ObjectToPoint; those two methods fix the array layout, not this class.
        /// </summary>
        public Object zAutoScrollOffset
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
        /// <summary>
        /// Colours pass through Converters in both directions, so a caller sees whatever form
        /// ColorToObject produces and must write back a form ObjectToColor accepts.
        /// </summary>
        public Object zBackColor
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
        /// <summary>
        /// Images cross as strings; StringToImage and ImageToString decide what the string holds.
        /// </summary>
        public string zBackgroundImage
        {
            get
            {
                return Converters.ImageToString(obj.BackgroundImage);
            }
            set
            {
                obj.BackgroundImage = Converters.StringToImage(value);
            }
        }
        public int zBackgroundImageLayout
        {
            get
            {
                return (int)obj.BackgroundImageLayout;
            }
            set
            {
                obj.BackgroundImageLayout = (ImageLayout)value;
            }
        }
        public BindingContext zBindingContext
        {
            get
            {
                return obj.BindingContext;
            }
            set
            {
                obj.BindingContext = value;
            }
        }
        /// <summary>
        /// Read-only; Bottom is obj's Top plus Height, measured inside panel3.
        /// </summary>
        public int zBottom
        {
            get
            {
                return obj.Bottom;
            }
        }
        /// <summary>
        /// The rectangle crosses through Converters.RectangleToIntArray and ObjectToRectangle.
        /// zWhere, further down, gives the same information in a fixed top, left, height, width
        /// order.
        /// </summary>
        public Object zBounds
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
        /// <summary>
        /// CheckAlign, ImageAlign and TextAlign take ContentAlignment values, one bit per cell of a
        /// 3 by 3 grid: TopLeft 1, TopCenter 2, TopRight 4, MiddleLeft 16, MiddleCenter 32,
        /// MiddleRight 64, BottomLeft 256, BottomCenter 512, BottomRight 1024.
        /// </summary>
        public int zCheckAlign
        {
            get
            {
                return (int)obj.CheckAlign;
            }
            set
            {
                obj.CheckAlign = (ContentAlignment)value;
            }
        }
        /// <summary>
        /// zChecked and zCheckState describe the same state. Setting zChecked true makes
        /// zCheckState read 1, and setting zCheckState to 2 makes zChecked read true. Either change
        /// comes back through the CheckedChanged and CheckStateChanged forwarders.
        /// </summary>
        public bool zChecked
        {
            get
            {
                return obj.Checked;
            }
            set
            {
                obj.Checked = value;
            }
        }
        /// <summary>
        /// CheckState: 0 Unchecked, 1 Checked, 2 Indeterminate. Setting 2 works whether or not
        /// zThreeState is true; ThreeState only decides whether user clicks cycle through the third
        /// state.
        /// </summary>
        public int zCheckState
        {
            get
            {
                return (int)obj.CheckState;
            }
            set
            {
                obj.CheckState = (CheckState)value;
            }
        }
        /// <summary>
        /// Read-only; the client area of obj, passed through RectangleToIntArray.
        /// </summary>
        public Object zClientRectangle
        {
            get
            {
                return Converters.RectangleToIntArray(obj.ClientRectangle);
            }
        }
        public Object zClientSize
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
        /// <summary>
        /// CompanyName, ProductName and ProductVersion come from the assembly that defines the
        /// control's type. Since obj is a plain CheckBox, they describe the Windows Forms assembly,
        /// not this library.
        /// </summary>
        public string zCompanyName
        {
            get
            {
                return obj.CompanyName;
            }
        }
        public System.ComponentModel.IContainer zContainer
        {
            get
            {
                return obj.Container;
            }
        }
        /// <summary>
        /// Reports focus inside obj only; ValidationHandler and WndProc check the wrapper's own
        /// ContainsFocus instead.
        /// </summary>
        public bool zContainsFocus
        {
            get
            {
                return obj.ContainsFocus;
            }
        }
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
        public ContextMenuStrip zContextMenuStrip
        {
            get
            {
                return obj.ContextMenuStrip;
            }
            set
            {
                obj.ContextMenuStrip = value;
            }
        }
        /// <summary>
        /// Returns obj's own child collection, the same one zAddControl adds to; this control's and
        /// panel3's collections are not reached here.
        /// </summary>
        public Control.ControlCollection zControls
        {
            get
            {
                return obj.Controls;
            }
        }
        public bool zCreated
        {
            get
            {
                return obj.Created;
            }
        }
        public Cursor zCursor
        {
            get
            {
                return obj.Cursor;
            }
            set
            {
                obj.Cursor = value;
            }
        }
        public ControlBindingsCollection zDataBindings
        {
            get
            {
                return obj.DataBindings;
            }
        }
        public Object zDisplayRectangle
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
        /// <summary>
        /// DockStyle: 0 None, 1 Top, 2 Bottom, 3 Left, 4 Right, 5 Fill. Dock and Anchor exclude
        /// each other, so a nonzero value here replaces the four-sided anchor obj was given by the
        /// designer.
        /// </summary>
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
        /// <summary>
        /// Read-only reference to obj's flat-style settings; changing members of the returned
        /// object changes obj directly.
        /// </summary>
        public FlatButtonAppearance zFlatAppearance
        {
            get
            {
                return obj.FlatAppearance;
            }
        }
        /// <summary>
        /// FlatStyle: 0 Flat, 1 Popup, 2 Standard, 3 System.
        /// </summary>
        public int zFlatStyle
        {
            get
            {
                return (int)obj.FlatStyle;
            }
            set
            {
                obj.FlatStyle = (FlatStyle)value;
            }
        }
        public bool zFocused
        {
            get
            {
                return obj.Focused;
            }
        }
        /// <summary>
        /// Fonts cross through Converters.FontToObject and ObjectToFont.
        /// </summary>
        public Object zFont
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
        public Object zForeColor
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
        /// Reading Handle creates obj's window if it does not exist yet. The number is obj's
        /// handle, not the wrapper's, and Converters.IntPtrToInt narrows it to an int.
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
        public string zImage
        {
            get
            {
                return Converters.ImageToString(obj.Image);
            }
            set
            {
                obj.Image = Converters.StringToImage(value);
            }
        }
        public int zImageAlign
        {
            get
            {
                return (int)obj.ImageAlign;
            }
            set
            {
                obj.ImageAlign = (ContentAlignment)value;
            }
        }
        /// <summary>
        /// ImageIndex and ImageKey both pick from zImageList; an index of -1 means no image by
        /// index.
        /// </summary>
        public int zImageIndex
        {
            get
            {
                return obj.ImageIndex;
            }
            set
            {
                obj.ImageIndex = value;
            }
        }
        public string zImageKey
        {
            get
            {
                return obj.ImageKey;
            }
            set
            {
                obj.ImageKey = value;
            }
        }
        public ImageList zImageList
        {
            get
            {
                return obj.ImageList;
            }
            set
            {
                obj.ImageList = value;
            }
        }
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
        public System.Windows.Forms.Layout.LayoutEngine zLayoutEngine
        {
            get
            {
                return obj.LayoutEngine;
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
        /// Coordinates are relative to panel3, obj's parent, not to the wrapper's container.
        /// </summary>
        public Object zLocation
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
        /// <summary>
        /// Margin and Padding cross as int arrays through PaddingToIntArray and ObjectToPadding.
        /// </summary>
        public Object zMargin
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
        public Object zMaximumSize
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
        public Object zMinimumSize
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
        public Object zPadding
        {
            get
            {
                return Converters.PaddingToIntArray(obj.Padding);
            }
            set
            {
                obj.Padding = Converters.ObjectToPadding(value);
            }
        }
        /// <summary>
        /// Assigning a parent moves obj out of panel3 into that control. After that, the wrapper's
        /// resizing no longer reaches obj, and events from obj still arrive through the forwarders.
        /// </summary>
        public Control zParent
        {
            get
            {
                return obj.Parent;
            }
            set
            {
                obj.Parent = value;
            }
        }
        public Object zPreferredSize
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
        public bool zRecreatingHandle
        {
            get
            {
                return obj.RecreatingHandle;
            }
        }
        public Region zRegion
        {
            get
            {
                return obj.Region;
            }
            set
            {
                obj.Region = value;
            }
        }
        public int zRight
        {
            get
            {
                return obj.Right;
            }
        }
        /// <summary>
        /// RightToLeft: 0 No, 1 Yes, 2 Inherit.
        /// </summary>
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
        public System.ComponentModel.ISite zSite
        {
            get
            {
                return obj.Site;
            }
            set
            {
                obj.Site = value;
            }
        }
        /// <summary>
        /// Changes obj only. Resizing the wrapper itself resizes obj, through panel3's Fill docking
        /// and obj's four-sided anchor, keeping the edge distances obj had.
        /// </summary>
        public Object zSize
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
        /// Tag is stored and returned without conversion.
        /// </summary>
        public Object zTag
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
                obj.TextAlign = (ContentAlignment)value;
            }
        }
        /// <summary>
        /// TextImageRelation: 0 Overlay, 1 ImageAboveText, 2 TextAboveImage, 4 ImageBeforeText, 8
        /// TextBeforeImage.
        /// </summary>
        public int zTextImageRelation
        {
            get
            {
                return (int)obj.TextImageRelation;
            }
            set
            {
                obj.TextImageRelation = (TextImageRelation)value;
            }
        }
        public bool zThreeState
        {
            get
            {
                return obj.ThreeState;
            }
            set
            {
                obj.ThreeState = value;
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
        public Control zTopLevelControl
        {
            get
            {
                return obj.TopLevelControl;
            }
        }
        public bool zUseCompatibleTextRendering
        {
            get
            {
                return obj.UseCompatibleTextRendering;
            }
            set
            {
                obj.UseCompatibleTextRendering = value;
            }
        }
        /// <summary>
        /// When true, an ampersand in zText marks the next character as an access key instead of
        /// being drawn.
        /// </summary>
        public bool zUseMnemonic
        {
            get
            {
                return obj.UseMnemonic;
            }
            set
            {
                obj.UseMnemonic = value;
            }
        }
        public bool zUseVisualStyleBackColor
        {
            get
            {
                return obj.UseVisualStyleBackColor;
            }
            set
            {
                obj.UseVisualStyleBackColor = value;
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
        /// <summary>
        /// Describes this control to its caller as one object array of six items in fixed order:
        /// member names, method names, event names, then three bool arrays. It is built fresh on
        /// each read.
        /// </summary>
        public Object MainProps
        {
            get
            {

                // Lists properties that come from CheckBox and its ButtonBase base rather than
                // from Control.
                string sMainMembers = "Appearance,AutoCheck,AutoEllipsis,CheckAlign,Checked,CheckState,FlatAppearance,FlatStyle,Image,ImageAlign,ImageIndex,ImageKey,ImageList,TextAlign,TextImageRelation,ThreeState,UseCompatibleTextRendering,UseMnemonic,UseVisualStyleBackColor";
                string sSupportingMembers = "";
                // The three events CheckBox adds beyond those of Control.
                string sEvents = "AppearanceChanged,CheckedChanged,CheckStateChanged";

                // CustomProps is empty, so sMyMembers is exactly the 19 names above; names added
                // to CustomProps would follow them.
                var sMyMembers = sMainMembers.Split(',').Concat(CustomProps().Select(x => x)).ToArray();
                // CustomMethods contributes zDoc to the method list.
                var sMyMethods = sSupportingMembers.Split(',').Concat(CustomMethods().Select(x => x)).ToArray();
                // Event names are deduplicated and sorted with the default string comparer; member
                // and method names keep their listed order.
                var sMyEvents = sEvents.Split(',').Distinct().OrderBy(x => x).ToArray();

                // Holds 19 flags, one for each name in sMainMembers. Read position by position,
                // the two false entries fall on FlatAppearance (index 6) and ImageList (index 12),
                // so adding or reordering a name in sMainMembers shifts which name each flag lines
                // up with.
                bool[] bMethods = { true, true, true, true, true, true, false, true, true, true, true, true, false, true, true, true, true, true, true };
                bool[] bEvents = { };
                bool[] bPropFlags = { true, true, true };

                // The six arrays go into one object array in this order: three string arrays, then
                // three bool arrays.
                object[] oSettings = { sMyMembers, sMyMethods, sMyEvents, bMethods, bEvents, bPropFlags };

                return oSettings;

            }
        }
        /// <summary>
        /// Runs the delegate on the thread that owns obj's window handle.
        /// </summary>
        public System.IAsyncResult zBeginInvoke(System.Delegate method)
        {
            return obj.BeginInvoke(method);
        }
        /// <summary>
        /// args is wrapped as the single element of a new array. Passing an array {1, 2} therefore
        /// gives the delegate one parameter holding that array, not two parameters.
        /// </summary>
        public System.IAsyncResult zBeginInvoke(System.Delegate method, object args)
        {
            return obj.BeginInvoke(method, new object[] { args });
        }
        public void zBringToFront()
        {
            obj.BringToFront();
        }
        public bool zContains(Control ctl)
        {
            return obj.Contains(ctl);
        }
        public void zCreateControl()
        {
            obj.CreateControl();
        }
        public System.Drawing.Graphics zCreateGraphics()
        {
            return obj.CreateGraphics();
        }
        public System.Runtime.Remoting.ObjRef zCreateObjRef(System.Type requestedType)
        {
            return obj.CreateObjRef(requestedType);
        }
        /// <summary>
        /// Disposes obj only; the wrapper and panel3 remain, and this class's Disposed event fires
        /// through Obj_Disposed.
        /// </summary>
        public void zDispose()
        {
            obj.Dispose();
        }
        /// <summary>
        /// DragDropEffects flags: None 0, Copy 1, Move 2, Link 4. Passing 3 allows copy or move,
        /// and the returned int is the effect the drop target applied.
        /// </summary>
        public int zDoDragDrop(object data, int allowedEffects)
        {
            return (int)obj.DoDragDrop(data, (DragDropEffects)allowedEffects);
        }
        /// <summary>
        /// The target rectangle goes through Converters.ObjectToRectangle before obj draws itself
        /// into the bitmap.
        /// </summary>
        public void zDrawToBitmap(Bitmap bitmap, object targetBounds)
        {
            obj.DrawToBitmap(bitmap, Converters.ObjectToRectangle(targetBounds));
        }
        public object zEndInvoke(System.IAsyncResult asyncResult)
        {
            return obj.EndInvoke(asyncResult);
        }
        /// <summary>
        /// The parameter named obj hides the field, hence this.obj. The inner CheckBox's Equals
        /// decides, so passing this zCheckBox compares it with the CheckBox, not with itself.
        /// </summary>
        public bool zEquals(object obj)
        {
            return this.obj.Equals(obj);
        }
        public Form zFindForm()
        {
            return obj.FindForm();
        }
        public bool zFocus()
        {
            return obj.Focus();
        }
        /// <summary>
        /// GetChildAtPointSkip flags: None 0, Invisible 1, Disabled 2, Transparent 4; 3 skips both
        /// invisible and disabled children.
        /// </summary>
        public Control zGetChildAtPoint(object pt, int skipValue)
        {
            return obj.GetChildAtPoint(Converters.ObjectToPoint(pt), (System.Windows.Forms.GetChildAtPointSkip)skipValue);
        }
        public Control zGetChildAtPoint(object pt)
        {
            return obj.GetChildAtPoint(Converters.ObjectToPoint(pt));
        }
        public IContainerControl zGetContainerControl()
        {
            return obj.GetContainerControl();
        }
        /// <summary>
        /// zGetHashCode, zGetType and zToString all describe obj, so zGetType reports the CheckBox
        /// type, not zCheckBox.
        /// </summary>
        public int zGetHashCode()
        {
            return obj.GetHashCode();
        }
        public object zGetLifetimeService()
        {
            return obj.GetLifetimeService();
        }
        public Control zGetNextControl(Control ctl, bool forward)
        {
            return obj.GetNextControl(ctl, forward);
        }
        /// <summary>
        /// The proposed size goes in through ObjectToSize, and the answer comes back through
        /// SizeToIntArray.
        /// </summary>
        public object zGetPreferredSize(object proposedSize)
        {
            return Converters.SizeToIntArray(obj.GetPreferredSize(Converters.ObjectToSize(proposedSize)));
        }
        public System.Type zGetType()
        {
            return obj.GetType();
        }
        public void zHide()
        {
            obj.Hide();
        }
        public object zInitializeLifetimeService()
        {
            return obj.InitializeLifetimeService();
        }
        public void zInvalidate(System.Drawing.Region region)
        {
            obj.Invalidate(region);
        }
        public void zInvalidate(System.Drawing.Region region, bool invalidateChildren)
        {
            obj.Invalidate(region, invalidateChildren);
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
        /// The object overloads take a rectangle in whatever form Converters.ObjectToRectangle
        /// accepts; the Region overloads pass the Region as is.
        /// </summary>
        public void zInvalidate(object rc)
        {
            obj.Invalidate(Converters.ObjectToRectangle(rc));
        }
        public void zInvalidate(object rc, bool invalidateChildren)
        {
            obj.Invalidate(Converters.ObjectToRectangle(rc), invalidateChildren);
        }
        public object zInvoke(System.Delegate method)
        {
            return obj.Invoke(method);
        }
        /// <summary>
        /// Same wrapping as zBeginInvoke: args becomes the one element of the argument array.
        /// </summary>
        public object zInvoke(System.Delegate method, object args)
        {
            return obj.Invoke(method, new object[] { args });
        }
        public void zPerformLayout()
        {
            obj.PerformLayout();
        }
        public void zPerformLayout(Control affectedControl, string affectedProperty)
        {
            obj.PerformLayout(affectedControl, affectedProperty);
        }
        /// <summary>
        /// Converts between screen coordinates and obj's client coordinates, both in the point form
        /// Converters handles.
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
        /// SuspendLayout calls nest. Layout resumes only after as many zResumeLayout calls as there
        /// were zSuspendLayout calls.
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
        /// The factor is converted to a SizeF by Converters, and obj scales its size and location
        /// by it.
        /// </summary>
        public void zScale(object factor)
        {
            obj.Scale(Converters.ObjectToSizeF(factor));
        }
        public void zSelect()
        {
            obj.Select();
        }
        public bool zSelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
        {
            return obj.SelectNextControl(ctl, forward, tabStopOnly, nested, wrap);
        }
        public void zSendToBack()
        {
            obj.SendToBack();
        }
        /// <summary>
        /// BoundsSpecified flags: X 1, Y 2, Width 4, Height 8, All 15. zSetBounds(5, 5, 100, 20,
        /// 12) changes only width and height, ignoring 5 and 5.
        /// </summary>
        public void zSetBounds(int x, int y, int width, int height)
        {
            obj.SetBounds(x, y, width, height);
        }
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
        public void zUpdate()
        {
            obj.Update();
        }
        /// <summary>
        /// Empty handlers, one for each event, attached by the constructor. Their signatures match
        /// the flat delegates, so each receives the same unpacked values a COM listener gets.
        /// </summary>
        private void zCheckBox_AppearanceChanged()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_AutoSizeChanged()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_BackColorChanged()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_BackgroundImageChanged()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_BackgroundImageLayoutChanged()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_BindingContextChanged()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_CausesValidationChanged()
        {
            // custom code can be added to this event
        }
        /// <summary>
        /// Changed carries UICues flags as an int.
        /// </summary>
        private void zCheckBox_ChangeUICues(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, Int32 Changed)
        {
            // custom code can be added to this event
        }
        private void zCheckBox_CheckedChanged()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_CheckStateChanged()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_Click()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_ClientSizeChanged()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_ContextMenuChanged()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_ContextMenuStripChanged()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_ControlAdded(string Control)
        {
            // custom code can be added to this event
        }
        private void zCheckBox_ControlRemoved(string Control)
        {
            // custom code can be added to this event
        }
        private void zCheckBox_CursorChanged()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_Disposed()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_DockChanged()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_DoubleClick()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_DragDrop(string Data, Int32 KeyState, Int32 X, Int32 Y, Int32 AllowedEffect, Int32 Effect)
        {
            // custom code can be added to this event
        }
        private void zCheckBox_DragEnter(string Data, Int32 KeyState, Int32 X, Int32 Y, Int32 AllowedEffect, Int32 Effect)
        {
            // custom code can be added to this event
        }
        private void zCheckBox_DragLeave()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_DragOver(string Data, Int32 KeyState, Int32 X, Int32 Y, Int32 AllowedEffect, Int32 Effect)
        {
            // custom code can be added to this event
        }
        private void zCheckBox_EnabledChanged()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_Enter()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_FontChanged()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_ForeColorChanged()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_GiveFeedback(Int32 Effect, bool UseDefaultCursors)
        {
            // custom code can be added to this event
        }
        private void zCheckBox_GotFocus()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_HandleCreated()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_HandleDestroyed()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_HelpRequested(Object MousePos, bool Handled)
        {
            // custom code can be added to this event
        }
        private void zCheckBox_Invalidated(Object InvalidRect)
        {
            // custom code can be added to this event
        }
        private void zCheckBox_KeyDown(bool Alt, bool Control, bool Handled, Int32 KeyCode, Int32 KeyValue, Int32 KeyData, Int32 Modifiers, bool Shift, bool SuppressKeyPress)
        {
            // custom code can be added to this event
        }
        private void zCheckBox_KeyPress(string KeyChar, bool Handled)
        {
            // custom code can be added to this event
        }
        private void zCheckBox_KeyUp(bool Alt, bool Control, bool Handled, Int32 KeyCode, Int32 KeyValue, Int32 KeyData, Int32 Modifiers, bool Shift, bool SuppressKeyPress)
        {
            // custom code can be added to this event
        }
        private void zCheckBox_Layout(string AffectedComponent, string AffectedControl, string AffectedProperty)
        {
            // custom code can be added to this event
        }
        private void zCheckBox_Leave()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_LocationChanged()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_LostFocus()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_MarginChanged()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_MouseCaptureChanged()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_MouseClick(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, Object Location)
        {
            // custom code can be added to this event
        }
        private void zCheckBox_MouseDoubleClick(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, Object Location)
        {
            // custom code can be added to this event
        }
        private void zCheckBox_MouseDown(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, Object Location)
        {
            // custom code can be added to this event
        }
        private void zCheckBox_MouseEnter()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_MouseHover()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_MouseLeave()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_MouseMove(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, Object Location)
        {
            // custom code can be added to this event
        }
        private void zCheckBox_MouseUp(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, Object Location)
        {
            // custom code can be added to this event
        }
        private void zCheckBox_MouseWheel(Int32 Button, Int32 Clicks, Int32 X, Int32 Y, Int32 Delta, Object Location)
        {
            // custom code can be added to this event
        }
        private void zCheckBox_Move()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_PaddingChanged()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_Paint(Object ClipRectangle, string Graphics)
        {
            // custom code can be added to this event
        }
        private void zCheckBox_ParentChanged()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_PreviewKeyDown(bool Alt, bool Control, Int32 KeyCode, Int32 KeyValue, Int32 KeyData, Int32 Modifiers, bool Shift, bool IsInputKey)
        {
            // custom code can be added to this event
        }
        private void zCheckBox_QueryAccessibilityHelp(string HelpNamespace, string HelpString, string HelpKeyword)
        {
            // custom code can be added to this event
        }
        private void zCheckBox_QueryContinueDrag(Int32 KeyState, bool EscapePressed, Int32 Action)
        {
            // custom code can be added to this event
        }
        private void zCheckBox_RegionChanged()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_Resize()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_RightToLeftChanged()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_SizeChanged()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_StyleChanged()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_SystemColorsChanged()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_TabIndexChanged()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_TabStopChanged()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_TextChanged()
        {
            // custom code can be added to this event
        }
        private void zCheckBox_Validated()
        {
            // custom code can be added to this event
        }
        /// <summary>
        /// Cancel arrives as a copy; assigning it here changes nothing in obj's CancelEventArgs.
        /// </summary>
        private void zCheckBox_Validating(bool Cancel)
        {
            // custom code can be added to this event
        }
        private void zCheckBox_VisibleChanged()
        {
            // custom code can be added to this event
        }
        /// <summary>
        /// Each Obj_ forwarder is attached to one obj event and raises the same-named event of this
        /// class, turning Windows Forms event arguments into flat values; with no arguments it
        /// simply raises the event.
        /// </summary>
        private void Obj_AppearanceChanged(object sender, System.EventArgs e)
        {
            if (AppearanceChanged != null)
                AppearanceChanged();
        }
        private void Obj_AutoSizeChanged(object sender, System.EventArgs e)
        {
            if (AutoSizeChanged != null)
                AutoSizeChanged();
        }
        private void Obj_BackColorChanged(object sender, System.EventArgs e)
        {
            if (BackColorChanged != null)
                BackColorChanged();
        }
        private void Obj_BackgroundImageChanged(object sender, System.EventArgs e)
        {
            if (BackgroundImageChanged != null)
                BackgroundImageChanged();
        }
        private void Obj_BackgroundImageLayoutChanged(object sender, System.EventArgs e)
        {
            if (BackgroundImageLayoutChanged != null)
                BackgroundImageLayoutChanged();
        }
        private void Obj_BindingContextChanged(object sender, System.EventArgs e)
        {
            if (BindingContextChanged != null)
                BindingContextChanged();
        }
        private void Obj_CausesValidationChanged(object sender, System.EventArgs e)
        {
            if (CausesValidationChanged != null)
                CausesValidationChanged();
        }
        /// <summary>
        /// The UICues flag set is cast to int; the four bools are taken from the event arguments
        /// unchanged.
        /// </summary>
        private void Obj_ChangeUICues(object sender, System.Windows.Forms.UICuesEventArgs e)
        {
            if (ChangeUICues != null)
                ChangeUICues(e.ShowFocus, e.ShowKeyboard, e.ChangeFocus, e.ChangeKeyboard, (int)e.Changed);
        }
        private void Obj_CheckedChanged(object sender, System.EventArgs e)
        {
            if (CheckedChanged != null)
                CheckedChanged();
        }
        private void Obj_CheckStateChanged(object sender, System.EventArgs e)
        {
            if (CheckStateChanged != null)
                CheckStateChanged();
        }
        private void Obj_Click(object sender, System.EventArgs e)
        {
            if (Click != null)
                Click();
        }
        private void Obj_ClientSizeChanged(object sender, System.EventArgs e)
        {
            if (ClientSizeChanged != null)
                ClientSizeChanged();
        }
        private void Obj_ContextMenuChanged(object sender, System.EventArgs e)
        {
            if (ContextMenuChanged != null)
                ContextMenuChanged();
        }
        private void Obj_ContextMenuStripChanged(object sender, System.EventArgs e)
        {
            if (ContextMenuStripChanged != null)
                ContextMenuStripChanged();
        }
        /// <summary>
        /// Passes only the ToString text of the added control, not a reference to it;
        /// ControlRemoved does the same.
        /// </summary>
        private void Obj_ControlAdded(object sender, System.Windows.Forms.ControlEventArgs e)
        {
            if (ControlAdded != null)
                ControlAdded(e.Control.ToString());
        }
        private void Obj_ControlRemoved(object sender, System.Windows.Forms.ControlEventArgs e)
        {
            if (ControlRemoved != null)
                ControlRemoved(e.Control.ToString());
        }
        private void Obj_CursorChanged(object sender, System.EventArgs e)
        {
            if (CursorChanged != null)
                CursorChanged();
        }
        private void Obj_Disposed(object sender, System.EventArgs e)
        {
            if (Disposed != null)
                Disposed();
        }
        private void Obj_DockChanged(object sender, System.EventArgs e)
        {
            if (DockChanged != null)
                DockChanged();
        }
        private void Obj_DoubleClick(object sender, System.EventArgs e)
        {
            if (DoubleClick != null)
                DoubleClick();
        }
        /// <summary>
        /// The data object crosses only as its ToString text. Effects are the DragDropEffects ints
        /// described at zDoDragDrop, and X and Y are screen coordinates.
        /// </summary>
        private void Obj_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (DragDrop != null)
                DragDrop(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect);
        }
        private void Obj_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (DragEnter != null)
                DragEnter(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect);
        }
        private void Obj_DragLeave(object sender, System.EventArgs e)
        {
            if (DragLeave != null)
                DragLeave();
        }
        private void Obj_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (DragOver != null)
                DragOver(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect);
        }
        private void Obj_EnabledChanged(object sender, System.EventArgs e)
        {
            if (EnabledChanged != null)
                EnabledChanged();
        }
        private void Obj_Enter(object sender, System.EventArgs e)
        {
            if (Enter != null)
                Enter();
        }
        private void Obj_FontChanged(object sender, System.EventArgs e)
        {
            if (FontChanged != null)
                FontChanged();
        }
        private void Obj_ForeColorChanged(object sender, System.EventArgs e)
        {
            if (ForeColorChanged != null)
                ForeColorChanged();
        }
        /// <summary>
        /// Effect is the current DragDropEffects value as an int.
        /// </summary>
        private void Obj_GiveFeedback(object sender, System.Windows.Forms.GiveFeedbackEventArgs e)
        {
            if (GiveFeedback != null)
                GiveFeedback((int)e.Effect, e.UseDefaultCursors);
        }
        private void Obj_GotFocus(object sender, System.EventArgs e)
        {
            if (GotFocus != null)
                GotFocus();
        }
        private void Obj_HandleCreated(object sender, System.EventArgs e)
        {
            if (HandleCreated != null)
                HandleCreated();
        }
        private void Obj_HandleDestroyed(object sender, System.EventArgs e)
        {
            if (HandleDestroyed != null)
                HandleDestroyed();
        }
        /// <summary>
        /// MousePos is a screen point converted by PointToIntArray; Handled is copied out, and
        /// nothing is read back.
        /// </summary>
        private void Obj_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            if (HelpRequested != null)
                HelpRequested(Converters.PointToIntArray(hlpevent.MousePos), hlpevent.Handled);
        }
        private void Obj_Invalidated(object sender, System.Windows.Forms.InvalidateEventArgs e)
        {
            if (Invalidated != null)
                Invalidated(Converters.RectangleToIntArray(e.InvalidRect));
        }
        /// <summary>
        /// KeyData carries the modifier bits that KeyCode lacks. Ctrl+A gives KeyCode 65, Modifiers
        /// 131072 and KeyData 131137. Values are copied into parameters, so Handled or
        /// SuppressKeyPress set by a listener do not reach e.
        /// </summary>
        private void Obj_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (KeyDown != null)
                KeyDown(e.Alt, e.Control, e.Handled, (int)e.KeyCode, e.KeyValue, (int)e.KeyData, (int)e.Modifiers, e.Shift, e.SuppressKeyPress);
        }
        /// <summary>
        /// The typed character is turned into a string by Converters.CharToString.
        /// </summary>
        private void Obj_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (KeyPress != null)
                KeyPress(Converters.CharToString(e.KeyChar), e.Handled);
        }
        private void Obj_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (KeyUp != null)
                KeyUp(e.Alt, e.Control, e.Handled, (int)e.KeyCode, e.KeyValue, (int)e.KeyData, (int)e.Modifiers, e.Shift, e.SuppressKeyPress);
        }
        /// <summary>
        /// AffectedComponent and AffectedControl can be null, hence the null-conditional ToString;
        /// AffectedProperty is passed through, null included.
        /// </summary>
        private void Obj_Layout(object sender, System.Windows.Forms.LayoutEventArgs e)
        {
            if (Layout != null)
                Layout(e.AffectedComponent?.ToString(), e.AffectedControl?.ToString(), e.AffectedProperty);
        }
        private void Obj_Leave(object sender, System.EventArgs e)
        {
            if (Leave != null)
                Leave();
        }
        private void Obj_LocationChanged(object sender, System.EventArgs e)
        {
            if (LocationChanged != null)
                LocationChanged();
        }
        private void Obj_LostFocus(object sender, System.EventArgs e)
        {
            if (LostFocus != null)
                LostFocus();
        }
        private void Obj_MarginChanged(object sender, System.EventArgs e)
        {
            if (MarginChanged != null)
                MarginChanged();
        }
        private void Obj_MouseCaptureChanged(object sender, System.EventArgs e)
        {
            if (MouseCaptureChanged != null)
                MouseCaptureChanged();
        }
        /// <summary>
        /// Button is a MouseButtons value: 0 none, 1048576 left, 2097152 right, 4194304 middle. X
        /// and Y repeat the Location array, in obj's client coordinates.
        /// </summary>
        private void Obj_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (MouseClick != null)
                MouseClick((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }
        private void Obj_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (MouseDoubleClick != null)
                MouseDoubleClick((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }
        private void Obj_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (MouseDown != null)
                MouseDown((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }
        private void Obj_MouseEnter(object sender, System.EventArgs e)
        {
            if (MouseEnter != null)
                MouseEnter();
        }
        private void Obj_MouseHover(object sender, System.EventArgs e)
        {
            if (MouseHover != null)
                MouseHover();
        }
        private void Obj_MouseLeave(object sender, System.EventArgs e)
        {
            if (MouseLeave != null)
                MouseLeave();
        }
        private void Obj_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (MouseMove != null)
                MouseMove((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }
        private void Obj_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (MouseUp != null)
                MouseUp((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }
        /// <summary>
        /// Delta is nonzero only for wheel movement, typically 120 or -120 per notch.
        /// </summary>
        private void Obj_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (MouseWheel != null)
                MouseWheel((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }
        private void Obj_Move(object sender, System.EventArgs e)
        {
            if (Move != null)
                Move();
        }
        private void Obj_PaddingChanged(object sender, System.EventArgs e)
        {
            if (PaddingChanged != null)
                PaddingChanged();
        }
        /// <summary>
        /// Only the clip rectangle and the string form of the Graphics object cross, not a drawing
        /// surface a listener could paint on.
        /// </summary>
        private void Obj_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (Paint != null)
                Paint(Converters.RectangleToIntArray(e.ClipRectangle), e.Graphics.ToString());
        }
        private void Obj_ParentChanged(object sender, System.EventArgs e)
        {
            if (ParentChanged != null)
                ParentChanged();
        }
        /// <summary>
        /// IsInputKey is copied out, so a listener cannot mark the key as an input key through this
        /// event.
        /// </summary>
        private void Obj_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (PreviewKeyDown != null)
                PreviewKeyDown(e.Alt, e.Control, (int)e.KeyCode, e.KeyValue, (int)e.KeyData, (int)e.Modifiers, e.Shift, e.IsInputKey);
        }
        private void Obj_QueryAccessibilityHelp(object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e)
        {
            if (QueryAccessibilityHelp != null)
                QueryAccessibilityHelp(e.HelpNamespace, e.HelpString, e.HelpKeyword);
        }
        /// <summary>
        /// Action is a DragAction value: 0 Continue, 1 Drop, 2 Cancel.
        /// </summary>
        private void Obj_QueryContinueDrag(object sender, System.Windows.Forms.QueryContinueDragEventArgs e)
        {
            if (QueryContinueDrag != null)
                QueryContinueDrag(e.KeyState, e.EscapePressed, (int)e.Action);
        }
        private void Obj_RegionChanged(object sender, System.EventArgs e)
        {
            if (RegionChanged != null)
                RegionChanged();
        }
        private void Obj_Resize(object sender, System.EventArgs e)
        {
            if (Resize != null)
                Resize();
        }
        private void Obj_RightToLeftChanged(object sender, System.EventArgs e)
        {
            if (RightToLeftChanged != null)
                RightToLeftChanged();
        }
        private void Obj_SizeChanged(object sender, System.EventArgs e)
        {
            if (SizeChanged != null)
                SizeChanged();
        }
        private void Obj_StyleChanged(object sender, System.EventArgs e)
        {
            if (StyleChanged != null)
                StyleChanged();
        }
        private void Obj_SystemColorsChanged(object sender, System.EventArgs e)
        {
            if (SystemColorsChanged != null)
                SystemColorsChanged();
        }
        private void Obj_TabIndexChanged(object sender, System.EventArgs e)
        {
            if (TabIndexChanged != null)
                TabIndexChanged();
        }
        private void Obj_TabStopChanged(object sender, System.EventArgs e)
        {
            if (TabStopChanged != null)
                TabStopChanged();
        }
        private void Obj_TextChanged(object sender, System.EventArgs e)
        {
            if (TextChanged != null)
                TextChanged();
        }
        private void Obj_Validated(object sender, System.EventArgs e)
        {
            if (Validated != null)
                Validated();
        }
        /// <summary>
        /// Passes the current Cancel flag by value; nothing a listener does is written back to e.
        /// </summary>
        private void Obj_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Validating != null)
                Validating(e.Cancel);
        }
        private void Obj_VisibleChanged(object sender, System.EventArgs e)
        {
            if (VisibleChanged != null)
                VisibleChanged();
        }
        /// <summary>
        /// Called once from the constructor after InitializeComponent, and public, so a caller can
        /// run it again.
        /// </summary>
        public void zCheckBoxConstructor()

        {
            // Removes the single border the designer gave panel3, letting obj's anchored edges
            // meet the wrapper's edges.
            panel3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // Releases the docking while the wrapper is resized, so the resize does not lay panel3
            // out under Fill.
            panel3.Dock = System.Windows.Forms.DockStyle.None;
            this.Size = new System.Drawing.Size(202, 20);
            // Restoring Fill makes panel3 cover the 202 by 20 client area again, and obj stretches
            // with it through its anchors.
            panel3.Dock = System.Windows.Forms.DockStyle.Fill;

        }
        /// <summary>
        /// Gives obj's placement as one array in the order top, left, height, width, which is the
        /// reverse of the x, y and width, height order of Point and Size.
        /// </summary>
        public object zWhere
        {
            get
            {
                // For obj at Left 20, Top 10, Width 40, Height 30, this returns {10, 20, 30, 40}.
                int[] array = { obj.Top, obj.Left, obj.Height, obj.Width };
                return array;

            }

            set
            {

                // The setter takes the same order: {10, 20} moves obj to x 20, y 10, and {10, 20,
                // 30, 40} also sets width 40, height 30.
                int[] array = Converters.ObjectToIntArray(value);

                // Only lengths 2 and 4 are used; an array of any other length leaves obj
                // unchanged.
                if (array.Length == 2)
                    obj.Location = new System.Drawing.Point(array[1], array[0]);
                else if (array.Length == 4)
                {
                    obj.Location = new System.Drawing.Point(array[1], array[0]);
                    obj.Size = new System.Drawing.Size(array[3], array[2]);
                }

            }
        }
        /// <summary>
        /// The Description text is what the calling environment shows as help, with its syntax line
        /// first.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = @"zAddControl", Description = @"
Syntax: 'obj'?wi'*zAddControl'handle
Add a control to the current object
handle:  handle(integer) of the .Net control to add to the current object
")]
        public void zAddControl(int handle)
        {

            // Control.FromHandle gives null when no .NET control owns the handle. The control
            // found is added to obj, not to panel3 or the wrapper.
            var ctl = Control.FromHandle((IntPtr)handle);
            obj.Controls.Add(ctl);

        }
        [System.ComponentModel.DataAnnotations.Display(Name = @"zCreate", Description = @"
Syntax: 'obj'⎕wi'*zCreate'parameters
Creates a new zCheckBox object using its constructor using parameters
parameters:  a nested vector containing the constructor parameters
")]
        public void zCreate(object parameters)
        {



        }
        /// <summary>
        /// Looks up help for a CheckBox property, method or event by name without the z prefix.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = @"zDoc", Description = @"
Syntax: documentation" + "\u0006" + @"←'obj'⎕wi'*zDoc'element
Retrieve the documentation for the specified element
element:  a case sensitive property, method or event name (without the z prefix)
documentation:  an nested vector of strings containing the element documentation
")]
        public string[] zDoc(String element)
        {
            // A new zGenerate is made on each call; the three lookups all use the CheckBox type
            // name.
            zGenerate zgen = new zGenerate();
            List<string> doc = new List<string>();

            // Results are joined in a fixed order: property text first, then method text, then
            // event text.
            doc.AddRange(zgen.GetPropertyDescription("System.Windows.Forms.CheckBox", element));
            doc.AddRange(zgen.GetMethodDescription("System.Windows.Forms.CheckBox", element));
            doc.AddRange(zgen.GetEventDescription("System.Windows.Forms.CheckBox", element));

            return doc.ToArray();
        }

        /// <summary>
        /// Extra property names for MainProps; currently none, so MainProps lists only
        /// sMainMembers.
        /// </summary>
        private string[] CustomProps()

        {
            return new string[] {};
        }

        /// <summary>
        /// Extra method names appended to MainProps' method list; zDoc is the one listed.
        /// </summary>
        private string[] CustomMethods()

        {
            return new string[] { "zDoc" };

        }
        /// <summary>
        /// Disposes the components container when one exists, then lets the base class clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose disposes child controls, so panel3 and obj go with the wrapper, and
            // obj's Disposed reaches this class's Disposed event.
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.obj = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel3.SuspendLayout();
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
            // zCheckBox
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel3);
            this.Name = "zCheckBox";
            this.Size = new System.Drawing.Size(202, 20);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Flat delegate types for the COM-facing events. They carry no sender or EventArgs, only
        /// ints, bools, strings and objects that an Obj_ forwarder has unpacked.
        /// </summary>
        public delegate void AppearanceChangedEvent();
        public delegate void AutoSizeChangedEvent();
        public delegate void BackColorChangedEvent();
        public delegate void BackgroundImageChangedEvent();
        public delegate void BackgroundImageLayoutChangedEvent();
        public delegate void BindingContextChangedEvent();
        public delegate void CausesValidationChangedEvent();
        /// <summary>
        /// Changed is the UICues flag set cast to int.
        /// </summary>
        public delegate void ChangeUICuesEvent(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, Int32 Changed);
        public delegate void CheckStateChangedEvent();
        public delegate void CheckedChangedEvent();
        public delegate void ClickEvent();
        public delegate void ClientSizeChangedEvent();
        public delegate void ContextMenuChangedEvent();
        public delegate void ContextMenuStripChangedEvent();
        /// <summary>
        /// Control is the ToString text of the added control, not the control itself.
        /// </summary>
        public delegate void ControlAddedEvent(string Control);
        public delegate void ControlRemovedEvent(string Control);
        public delegate void CursorChangedEvent();
        public delegate void DisposedEvent();
        public delegate void DockChangedEvent();
        public delegate void DoubleClickEvent();
        public delegate void DragDropEvent(string Data, Int32 KeyState, Int32 X, Int32 Y, Int32 AllowedEffect, Int32 Effect);
        public delegate void DragEnterEvent(string Data, Int32 KeyState, Int32 X, Int32 Y, Int32 AllowedEffect, Int32 Effect);
        public delegate void DragLeaveEvent();
        public delegate void DragOverEvent(string Data, Int32 KeyState, Int32 X, Int32 Y, Int32 AllowedEffect, Int32 Effect);
        public delegate void EnabledChangedEvent();
        public delegate void EnterEvent();
        public delegate void FontChangedEvent();
        public delegate void ForeColorChangedEvent();
        public delegate void GiveFeedbackEvent(Int32 Effect, bool UseDefaultCursors);
        public delegate void GotFocusEvent();
        public delegate void HandleCreatedEvent();
        public delegate void HandleDestroyedEvent();
        public delegate void HelpRequestedEvent(Object MousePos, bool Handled);
        public delegate void InvalidatedEvent(Object InvalidRect);
        /// <summary>
        /// KeyCode, KeyData and Modifiers are Keys values cast to int; KeyData is KeyCode with the
        /// modifier bits added.
        /// </summary>
        public delegate void KeyDownEvent(bool Alt, bool Control, bool Handled, Int32 KeyCode, Int32 KeyValue, Int32 KeyData, Int32 Modifiers, bool Shift, bool SuppressKeyPress);
        public delegate void KeyPressEvent(string KeyChar, bool Handled);
        public delegate void KeyUpEvent(bool Alt, bool Control, bool Handled, Int32 KeyCode, Int32 KeyValue, Int32 KeyData, Int32 Modifiers, bool Shift, bool SuppressKeyPress);
        public delegate void LayoutEvent(string AffectedComponent, string AffectedControl, string AffectedProperty);
        public delegate void LeaveEvent();
        public delegate void LocationChangedEvent();
        public delegate void LostFocusEvent();
        public delegate void MarginChangedEvent();
        public delegate void MouseCaptureChangedEvent();
        /// <summary>
        /// Button is a MouseButtons value as an int; Location repeats X and Y as a converted point.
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
        public delegate void PaintEvent(Object ClipRectangle, string Graphics);
        public delegate void ParentChangedEvent();
        public delegate void PreviewKeyDownEvent(bool Alt, bool Control, Int32 KeyCode, Int32 KeyValue, Int32 KeyData, Int32 Modifiers, bool Shift, bool IsInputKey);
        public delegate void QueryAccessibilityHelpEvent(string HelpNamespace, string HelpString, string HelpKeyword);
        public delegate void QueryContinueDragEvent(Int32 KeyState, bool EscapePressed, Int32 Action);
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
        /// <summary>
        /// Cancel is passed by value, so this delegate offers no way to hand a cancel decision
        /// back.
        /// </summary>
        public delegate void ValidatingEvent(bool Cancel);
        public delegate void VisibleChangedEvent();
    }
}
