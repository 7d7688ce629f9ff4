/*
 * Wraps a Windows Forms TabPage inside a COM-registered UserControl so that a COM host can create
 * it, read and set its properties, call its methods and receive its events. The inner TabPage held
 * in obj does the real work. Most z-prefixed members forward to it, passing Size, Point,
 * Rectangle, Color, Font and Padding values through Converters and casting enums to and from int.
 * The constructor hooks obj's events to Obj_ forwarders, which re-raise them as the delegate
 * events declared here with flattened arguments; those events hide the inherited Control events of
 * the same names. WndProc, ValidationHandler and two handlers on the UserControl's own LostFocus
 * and ControlAdded events supply enter, leave and validation notifications for the UserControl
 * itself. MainProps, CustomProps, CustomMethods and zDoc describe the exposed members to the
 * host's tooling.
 */
#pragma warning disable 1591
using System.Collections.Generic;
using System.Linq;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace WELROFEN.zObjects
{
    [Guid("712BF1B2-BB65-4B3F-9081-D58000EDA332")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IzTabPageEvents))]

    public partial class zTabPage : UserControl, IzTabPage
    {
        /// <summary>
        /// ClassId repeats the value given in the Guid attribute above. InterfaceId and EventsId
        /// are its companion identifiers, also kept as public constants.
        /// </summary>
        public const string ClassId = "712BF1B2-BB65-4B3F-9081-D58000EDA332";
        public const string InterfaceId = "73415580-9227-4CA9-A68F-CB4A4529D4DC";
        public const string EventsId = "0A9F2B08-E929-4977-937E-1795746186D4";
        /// <summary>
        /// The wrapped TabPage, created in InitializeComponent; every forwarding member
        /// dereferences it. InitializeComponent does not add it to this UserControl's Controls, so
        /// other code reaches it through TabPageControl or zHandle.
        /// </summary>
        private TabPage obj;


        /// <summary>
        /// The ComRegisterFunction attribute makes COM registration of the assembly call this with
        /// the class type, and the control-specific registry work is handed to
        /// ComRegistration.RegisterControl. EditorBrowsable Never keeps it out of code completion.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ComRegisterFunction]
        static void Register(Type t)
        {
            ComRegistration.RegisterControl(t);
        }

        /// <summary>
        /// Counterpart of Register: COM unregistration calls this, and it passes the type to
        /// ComRegistration.UnregisterControl.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ComUnregisterFunction]
        static void Unregister(Type t)
        {
            ComRegistration.UnregisterControl(t);
        }


        /// <summary>
        /// ActiveXControlHelpers.WireUpHandlers attaches this handler to each child placed directly
        /// on this UserControl. It raises Leave, Validating and Validated for the UserControl once
        /// focus has left it. OnLeave, OnValidating and OnValidated are Control's own raisers for
        /// the inherited events. The same-named delegate events declared in this class are separate
        /// members and fire only from the Obj_ forwarders.
        /// </summary>
        internal void ValidationHandler(object sender, EventArgs e)
        {
            // Focus has only moved between two children of this control, so the control has not
            // been left and nothing is raised.
            if (this.ContainsFocus)
                return;

            // Leave is raised before any validation, the same order Windows Forms uses when focus
            // leaves a control.
            this.OnLeave(e);

            // When CausesValidation is false the control is left without raising Validating or
            // Validated.
            if (this.CausesValidation)
            {
                // A new CancelEventArgs starts with Cancel false, so validation passes unless some
                // Validating handler sets it.
                CancelEventArgs ee = new CancelEventArgs();
                this.OnValidating(ee);

                // A cancelled validation puts focus back on the child that last held it, so the
                // user stays inside the control, and Validated is raised only when validation was
                // not cancelled. If Cancel is set but there is no active child, neither the
                // refocus nor Validated happens.
                if (ee.Cancel && this.ActiveControl != null)
                    this.ActiveControl.Focus();
                else
                    this.OnValidated(e);
            }
        }

        /// <summary>
        /// LinkDemand requires any code that links to this override to hold unmanaged-code
        /// permission.
        /// </summary>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        protected override void WndProc(ref Message m)
        {
            // These are the standard Win32 message identifiers. The two button-down values are
            // compared against the WParam of WM_PARENTNOTIFY, which tells which child event caused
            // the notification.
            const int WM_SETFOCUS = 0x0007;
            const int WM_PARENTNOTIFY = 0x0210;
            const int WM_LBUTTONDOWN = 0x0201;
            const int WM_RBUTTONDOWN = 0x0204;

            // Only focus, parent-notify and destroy messages get extra work here, and every
            // message, handled or not, still goes on to base.WndProc afterward.
            switch (m.Msg)
            {
                // OnEnter runs before base.WndProc processes WM_SETFOCUS, so Enter handlers run
                // ahead of the default focus handling.
                case WM_SETFOCUS:
                    // handle the focus message ourselves
                    OnEnter(EventArgs.Empty);
                    break;
                // For example, a left click on a child button arrives with WParam 0x0201, and if
                // focus is not already inside this control, Enter is raised for it. A second click
                // while focus is inside raises nothing, so Enter does not repeat.
                case WM_PARENTNOTIFY:
                    // a mouse click on a child control also enters the control
                    if ((m.WParam.ToInt32() == WM_LBUTTONDOWN) || (m.WParam.ToInt32() == WM_RBUTTONDOWN))
                        if (!ContainsFocus)
                            OnEnter(EventArgs.Empty);
                    break;
                default:
                    // On WM_DESTROY the wrapper disposes itself before base.WndProc sees the
                    // message. The IsDisposed and Disposing checks stop a repeat arrival, or one
                    // during disposal, from disposing it twice.
                    if ((m.Msg == NativeConstants.WM_DESTROY) && !IsDisposed && !Disposing)
                    {
                        Dispose();
                    }
                    break;
            }

            // Default processing always follows the custom handling above, including after the
            // self-dispose on WM_DESTROY.
            base.WndProc(ref m);
        }

        /// <summary>
        /// Attached to the UserControl's own ControlAdded event in the constructor. Each child
        /// placed directly on this UserControl gets ValidationHandler wired through
        /// ActiveXControlHelpers, so leaving through any such child triggers validation. Controls
        /// added to obj do not pass through here; they reach the ControlAdded delegate event
        /// through Obj_ControlAdded.
        /// </summary>
        private void zTabPage_ControlAdded(object sender, System.Windows.Forms.ControlEventArgs e)
        {
            ActiveXControlHelpers.WireUpHandlers(e.Control, new EventHandler(ValidationHandler));
            
        }

        /// <summary>
        /// Attached to the inherited LostFocus event, and the focus bookkeeping itself is done by
        /// ActiveXControlHelpers.HandleFocus.
        /// </summary>
        private void zTabPage_LostFocus(object sender, System.EventArgs e)
        {
            ActiveXControlHelpers.HandleFocus(this);
        }

        // Event declarations
        public delegate void AutoSizeChangedEvent();
        /// <summary>
        /// Each delegate event below hides the inherited Control event of the same name within this
        /// class, so this.X refers to the delegate event and base.X to the inherited one. Their
        /// arguments are flattened into ints, bools, strings and objects, with enums passed as
        /// their int values.
        /// </summary>
        public event AutoSizeChangedEvent AutoSizeChanged;

        public delegate void BackColorChangedEvent();
        public event BackColorChangedEvent BackColorChanged;

        public delegate void BackgroundImageChangedEvent();
        public event BackgroundImageChangedEvent BackgroundImageChanged;

        public delegate void BackgroundImageLayoutChangedEvent();
        public event BackgroundImageLayoutChangedEvent BackgroundImageLayoutChanged;

        public delegate void BindingContextChangedEvent();
        public event BindingContextChangedEvent BindingContextChanged;

        public delegate void CausesValidationChangedEvent();
        public event CausesValidationChangedEvent CausesValidationChanged;

        /// <summary>
        /// Carries the four UICuesEventArgs flags plus the Changed enum as an int, all filled in by
        /// Obj_ChangeUICues.
        /// </summary>
        public delegate void ChangeUICuesEvent(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed);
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
        /// The added or removed control is passed as its ToString text, not as a reference, so
        /// handlers cannot reach the control object.
        /// </summary>
        public delegate void ControlAddedEvent(string Control);
        public event ControlAddedEvent ControlAdded;

        public delegate void ControlRemovedEvent(string Control);
        public event ControlRemovedEvent ControlRemoved;

        public delegate void CursorChangedEvent();
        public event CursorChangedEvent CursorChanged;

        public delegate void DisposedEvent();
        /// <summary>
        /// Raised through Obj_Disposed when obj is disposed.
        /// </summary>
        public event DisposedEvent Disposed;

        public delegate void DockChangedEvent();
        public event DockChangedEvent DockChanged;

        public delegate void DoubleClickEvent();
        public event DoubleClickEvent DoubleClick;

        /// <summary>
        /// The drag events pass the data object only as the text of e.Data.ToString(). X and Y are
        /// the DragEventArgs coordinates, and AllowedEffect and Effect are DragDropEffects flags as
        /// ints.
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

        public delegate void GiveFeedbackEvent(int Effect, bool UseDefaultCursors);
        public event GiveFeedbackEvent GiveFeedback;

        public delegate void GotFocusEvent();
        public event GotFocusEvent GotFocus;

        public delegate void HandleCreatedEvent();
        public event HandleCreatedEvent HandleCreated;

        public delegate void HandleDestroyedEvent();
        public event HandleDestroyedEvent HandleDestroyed;

        /// <summary>
        /// MousePos arrives in the Converters form of the HelpEventArgs point. Handled is a copy,
        /// so setting it inside a handler does not mark obj's event as handled.
        /// </summary>
        public delegate void HelpRequestedEvent(Object MousePos, bool Handled);
        public event HelpRequestedEvent HelpRequested;

        public delegate void ImeModeChangedEvent();
        public event ImeModeChangedEvent ImeModeChanged;

        /// <summary>
        /// InvalidRect is the invalidated rectangle after Converters.RectangleToIntArray.
        /// </summary>
        public delegate void InvalidatedEvent(Object InvalidRect);
        public event InvalidatedEvent Invalidated;

        /// <summary>
        /// The affected component and control arrive as ToString text, or as null when
        /// LayoutEventArgs has none.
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

        public delegate void MouseCaptureChangedEvent();
        public event MouseCaptureChangedEvent MouseCaptureChanged;

        /// <summary>
        /// All mouse events share this signature. Button is the MouseButtons value as an int;
        /// Clicks, X, Y and Delta come straight from MouseEventArgs; Location is the same point
        /// converted by Converters.
        /// </summary>
        public delegate void MouseClickEvent(int Button, int Clicks, int X, int Y, int Delta, Object Location);
        public event MouseClickEvent MouseClick;

        public delegate void MouseDoubleClickEvent(int Button, int Clicks, int X, int Y, int Delta, Object Location);
        public event MouseDoubleClickEvent MouseDoubleClick;

        public delegate void MouseDownEvent(int Button, int Clicks, int X, int Y, int Delta, Object Location);
        public event MouseDownEvent MouseDown;

        public delegate void MouseEnterEvent();
        public event MouseEnterEvent MouseEnter;

        public delegate void MouseHoverEvent();
        public event MouseHoverEvent MouseHover;

        public delegate void MouseLeaveEvent();
        public event MouseLeaveEvent MouseLeave;

        public delegate void MouseMoveEvent(int Button, int Clicks, int X, int Y, int Delta, Object Location);
        public event MouseMoveEvent MouseMove;

        public delegate void MouseUpEvent(int Button, int Clicks, int X, int Y, int Delta, Object Location);
        public event MouseUpEvent MouseUp;

        public delegate void MouseWheelEvent(int Button, int Clicks, int X, int Y, int Delta, Object Location);
        public event MouseWheelEvent MouseWheel;

        public delegate void MoveEvent();
        public event MoveEvent Move;

        public delegate void PaddingChangedEvent();
        public event PaddingChangedEvent PaddingChanged;

        /// <summary>
        /// Paint passes the clip rectangle and only the ToString text of the Graphics object, so
        /// handlers get no drawing surface.
        /// </summary>
        public delegate void PaintEvent(Object ClipRectangle, string Graphics);
        public event PaintEvent Paint;

        public delegate void ParentChangedEvent();
        public event ParentChangedEvent ParentChanged;

        public delegate void QueryAccessibilityHelpEvent(string HelpNamespace, string HelpString, string HelpKeyword);
        public event QueryAccessibilityHelpEvent QueryAccessibilityHelp;

        /// <summary>
        /// Action is the DragAction value as an int. All three arguments are copies, so handlers
        /// cannot change how QueryContinueDrag ends.
        /// </summary>
        public delegate void QueryContinueDragEvent(int KeyState, bool EscapePressed, int Action);
        public event QueryContinueDragEvent QueryContinueDrag;

        public delegate void RegionChangedEvent();
        public event RegionChangedEvent RegionChanged;

        public delegate void ResizeEvent();
        public event ResizeEvent Resize;

        public delegate void RightToLeftChangedEvent();
        public event RightToLeftChangedEvent RightToLeftChanged;

        /// <summary>
        /// ScrollOrientation and Type are the ScrollEventArgs enums cast to int; NewValue and
        /// OldValue are scroll positions.
        /// </summary>
        public delegate void ScrollEvent(int ScrollOrientation, int Type, int NewValue, int OldValue);
        public event ScrollEvent Scroll;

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

        public delegate void TextChangedEvent();
        public event TextChangedEvent TextChanged;

        public delegate void ValidatedEvent();
        public event ValidatedEvent Validated;

        /// <summary>
        /// Cancel is a copy of e.Cancel made in Obj_Validating, so a handler that changes it does
        /// not cancel obj's validation.
        /// </summary>
        public delegate void ValidatingEvent(bool Cancel);
        public event ValidatingEvent Validating;

        public delegate void VisibleChangedEvent();
        public event VisibleChangedEvent VisibleChanged;

        // Class constructor

        public zTabPage()
        {
            // This must run first, because it creates obj and every subscription below
            // dereferences it.
            InitializeComponent();
            #region Event and Property wire-ups
            // The EventHandler delegate type on the inherited LostFocus event selects the
            // (object, EventArgs) zTabPage_LostFocus overload that calls
            // ActiveXControlHelpers.HandleFocus. On the next line, ControlEventHandler likewise
            // selects the ControlEventArgs overload that wires ValidationHandler.
            base.LostFocus += new EventHandler(zTabPage_LostFocus);
            base.ControlAdded += new ControlEventHandler(zTabPage_ControlAdded);
            // Runs the inherited OnCreateControl step inside the constructor, after the two
            // UserControl handlers above are attached and before the delegate-event wiring.
            base.OnCreateControl();

            // Each pair below first attaches an empty zTabPage_ handler to the delegate event
            // declared in this class, then an Obj_ forwarder to obj's matching event. The empty
            // handler keeps the delegate non-null, so each forwarder's null check passes and the
            // event is raised even before any COM client subscribes.
            this.AutoSizeChanged += new AutoSizeChangedEvent(zTabPage_AutoSizeChanged);
            obj.AutoSizeChanged += new EventHandler(Obj_AutoSizeChanged);

            this.BackColorChanged += new BackColorChangedEvent(zTabPage_BackColorChanged);
            obj.BackColorChanged += new EventHandler(Obj_BackColorChanged);

            this.BackgroundImageChanged += new BackgroundImageChangedEvent(zTabPage_BackgroundImageChanged);
            obj.BackgroundImageChanged += new EventHandler(Obj_BackgroundImageChanged);

            this.BackgroundImageLayoutChanged += new BackgroundImageLayoutChangedEvent(zTabPage_BackgroundImageLayoutChanged);
            obj.BackgroundImageLayoutChanged += new EventHandler(Obj_BackgroundImageLayoutChanged);

            this.BindingContextChanged += new BindingContextChangedEvent(zTabPage_BindingContextChanged);
            obj.BindingContextChanged += new EventHandler(Obj_BindingContextChanged);

            this.CausesValidationChanged += new CausesValidationChangedEvent(zTabPage_CausesValidationChanged);
            obj.CausesValidationChanged += new EventHandler(Obj_CausesValidationChanged);

            this.ChangeUICues += new ChangeUICuesEvent(zTabPage_ChangeUICues);
            obj.ChangeUICues += new UICuesEventHandler(Obj_ChangeUICues);

            this.Click += new ClickEvent(zTabPage_Click);
            obj.Click += new EventHandler(Obj_Click);

            this.ClientSizeChanged += new ClientSizeChangedEvent(zTabPage_ClientSizeChanged);
            obj.ClientSizeChanged += new EventHandler(Obj_ClientSizeChanged);

            this.ContextMenuChanged += new ContextMenuChangedEvent(zTabPage_ContextMenuChanged);
            obj.ContextMenuChanged += new EventHandler(Obj_ContextMenuChanged);

            this.ContextMenuStripChanged += new ContextMenuStripChangedEvent(zTabPage_ContextMenuStripChanged);
            obj.ContextMenuStripChanged += new EventHandler(Obj_ContextMenuStripChanged);

            this.ControlAdded += new ControlAddedEvent(zTabPage_ControlAdded);
            obj.ControlAdded += new ControlEventHandler(Obj_ControlAdded);

            this.ControlRemoved += new ControlRemovedEvent(zTabPage_ControlRemoved);
            obj.ControlRemoved += new ControlEventHandler(Obj_ControlRemoved);

            this.CursorChanged += new CursorChangedEvent(zTabPage_CursorChanged);
            obj.CursorChanged += new EventHandler(Obj_CursorChanged);

            // Here this.Disposed is the delegate event of this class, and it is tied to obj's
            // disposal, not to disposal of the UserControl.
            this.Disposed += new DisposedEvent(zTabPage_Disposed);
            obj.Disposed += new EventHandler(Obj_Disposed);

            this.DockChanged += new DockChangedEvent(zTabPage_DockChanged);
            obj.DockChanged += new EventHandler(Obj_DockChanged);

            this.DoubleClick += new DoubleClickEvent(zTabPage_DoubleClick);
            obj.DoubleClick += new EventHandler(Obj_DoubleClick);

            this.DragDrop += new DragDropEvent(zTabPage_DragDrop);
            obj.DragDrop += new DragEventHandler(Obj_DragDrop);

            this.DragEnter += new DragEnterEvent(zTabPage_DragEnter);
            obj.DragEnter += new DragEventHandler(Obj_DragEnter);

            this.DragLeave += new DragLeaveEvent(zTabPage_DragLeave);
            obj.DragLeave += new EventHandler(Obj_DragLeave);

            this.DragOver += new DragOverEvent(zTabPage_DragOver);
            obj.DragOver += new DragEventHandler(Obj_DragOver);

            this.EnabledChanged += new EnabledChangedEvent(zTabPage_EnabledChanged);
            obj.EnabledChanged += new EventHandler(Obj_EnabledChanged);

            this.Enter += new EnterEvent(zTabPage_Enter);
            obj.Enter += new EventHandler(Obj_Enter);

            this.FontChanged += new FontChangedEvent(zTabPage_FontChanged);
            obj.FontChanged += new EventHandler(Obj_FontChanged);

            this.ForeColorChanged += new ForeColorChangedEvent(zTabPage_ForeColorChanged);
            obj.ForeColorChanged += new EventHandler(Obj_ForeColorChanged);

            this.GiveFeedback += new GiveFeedbackEvent(zTabPage_GiveFeedback);
            obj.GiveFeedback += new GiveFeedbackEventHandler(Obj_GiveFeedback);

            this.GotFocus += new GotFocusEvent(zTabPage_GotFocus);
            obj.GotFocus += new EventHandler(Obj_GotFocus);

            this.HandleCreated += new HandleCreatedEvent(zTabPage_HandleCreated);
            obj.HandleCreated += new EventHandler(Obj_HandleCreated);

            this.HandleDestroyed += new HandleDestroyedEvent(zTabPage_HandleDestroyed);
            obj.HandleDestroyed += new EventHandler(Obj_HandleDestroyed);

            this.HelpRequested += new HelpRequestedEvent(zTabPage_HelpRequested);
            obj.HelpRequested += new HelpEventHandler(Obj_HelpRequested);

            this.ImeModeChanged += new ImeModeChangedEvent(zTabPage_ImeModeChanged);
            obj.ImeModeChanged += new EventHandler(Obj_ImeModeChanged);

            this.Invalidated += new InvalidatedEvent(zTabPage_Invalidated);
            obj.Invalidated += new InvalidateEventHandler(Obj_Invalidated);

            this.Layout += new LayoutEvent(zTabPage_Layout);
            obj.Layout += new LayoutEventHandler(Obj_Layout);

            this.Leave += new LeaveEvent(zTabPage_Leave);
            obj.Leave += new EventHandler(Obj_Leave);

            this.LocationChanged += new LocationChangedEvent(zTabPage_LocationChanged);
            obj.LocationChanged += new EventHandler(Obj_LocationChanged);

            // Unlike base.LostFocus above, this.LostFocus is the delegate event declared here, fed
            // from obj's LostFocus.
            this.LostFocus += new LostFocusEvent(zTabPage_LostFocus);
            obj.LostFocus += new EventHandler(Obj_LostFocus);

            this.MarginChanged += new MarginChangedEvent(zTabPage_MarginChanged);
            obj.MarginChanged += new EventHandler(Obj_MarginChanged);

            this.MouseCaptureChanged += new MouseCaptureChangedEvent(zTabPage_MouseCaptureChanged);
            obj.MouseCaptureChanged += new EventHandler(Obj_MouseCaptureChanged);

            this.MouseClick += new MouseClickEvent(zTabPage_MouseClick);
            obj.MouseClick += new MouseEventHandler(Obj_MouseClick);

            this.MouseDoubleClick += new MouseDoubleClickEvent(zTabPage_MouseDoubleClick);
            obj.MouseDoubleClick += new MouseEventHandler(Obj_MouseDoubleClick);

            this.MouseDown += new MouseDownEvent(zTabPage_MouseDown);
            obj.MouseDown += new MouseEventHandler(Obj_MouseDown);

            this.MouseEnter += new MouseEnterEvent(zTabPage_MouseEnter);
            obj.MouseEnter += new EventHandler(Obj_MouseEnter);

            this.MouseHover += new MouseHoverEvent(zTabPage_MouseHover);
            obj.MouseHover += new EventHandler(Obj_MouseHover);

            this.MouseLeave += new MouseLeaveEvent(zTabPage_MouseLeave);
            obj.MouseLeave += new EventHandler(Obj_MouseLeave);

            this.MouseMove += new MouseMoveEvent(zTabPage_MouseMove);
            obj.MouseMove += new MouseEventHandler(Obj_MouseMove);

            this.MouseUp += new MouseUpEvent(zTabPage_MouseUp);
            obj.MouseUp += new MouseEventHandler(Obj_MouseUp);

            this.MouseWheel += new MouseWheelEvent(zTabPage_MouseWheel);
            obj.MouseWheel += new MouseEventHandler(Obj_MouseWheel);

            this.Move += new MoveEvent(zTabPage_Move);
            obj.Move += new EventHandler(Obj_Move);

            this.PaddingChanged += new PaddingChangedEvent(zTabPage_PaddingChanged);
            obj.PaddingChanged += new EventHandler(Obj_PaddingChanged);

            this.Paint += new PaintEvent(zTabPage_Paint);
            obj.Paint += new PaintEventHandler(Obj_Paint);

            this.ParentChanged += new ParentChangedEvent(zTabPage_ParentChanged);
            obj.ParentChanged += new EventHandler(Obj_ParentChanged);

            this.QueryAccessibilityHelp += new QueryAccessibilityHelpEvent(zTabPage_QueryAccessibilityHelp);
            obj.QueryAccessibilityHelp += new QueryAccessibilityHelpEventHandler(Obj_QueryAccessibilityHelp);

            this.QueryContinueDrag += new QueryContinueDragEvent(zTabPage_QueryContinueDrag);
            obj.QueryContinueDrag += new QueryContinueDragEventHandler(Obj_QueryContinueDrag);

            this.RegionChanged += new RegionChangedEvent(zTabPage_RegionChanged);
            obj.RegionChanged += new EventHandler(Obj_RegionChanged);

            this.RightToLeftChanged += new RightToLeftChangedEvent(zTabPage_RightToLeftChanged);
            obj.RightToLeftChanged += new EventHandler(Obj_RightToLeftChanged);

            this.Scroll += new ScrollEvent(zTabPage_Scroll);
            obj.Scroll += new ScrollEventHandler(Obj_Scroll);

            this.SizeChanged += new SizeChangedEvent(zTabPage_SizeChanged);
            obj.SizeChanged += new EventHandler(Obj_SizeChanged);

            this.StyleChanged += new StyleChangedEvent(zTabPage_StyleChanged);
            obj.StyleChanged += new EventHandler(Obj_StyleChanged);

            this.SystemColorsChanged += new SystemColorsChangedEvent(zTabPage_SystemColorsChanged);
            obj.SystemColorsChanged += new EventHandler(Obj_SystemColorsChanged);

            this.TabIndexChanged += new TabIndexChangedEvent(zTabPage_TabIndexChanged);
            obj.TabIndexChanged += new EventHandler(Obj_TabIndexChanged);

            this.TabStopChanged += new TabStopChangedEvent(zTabPage_TabStopChanged);
            obj.TabStopChanged += new EventHandler(Obj_TabStopChanged);

            this.TextChanged += new TextChangedEvent(zTabPage_TextChanged);
            obj.TextChanged += new EventHandler(Obj_TextChanged);

            this.Validated += new ValidatedEvent(zTabPage_Validated);
            obj.Validated += new EventHandler(Obj_Validated);

            this.Validating += new ValidatingEvent(zTabPage_Validating);
            obj.Validating += new CancelEventHandler(Obj_Validating);

            this.VisibleChanged += new VisibleChangedEvent(zTabPage_VisibleChanged);
            obj.VisibleChanged += new EventHandler(Obj_VisibleChanged);




            #endregion
            // The Resize forwarding is wired in zTabPageConstructor rather than in the region
            // above, so this call completes the event set.
            zTabPageConstructor();
        }


        /// <summary>
        /// From here on, properties map one to one onto the same-named TabPage property of obj. The
        /// wrapper keeps no copy of any value, so a read reflects obj's current state.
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
        /// Enum properties cross as ints. The getter casts AccessibleRole to int, and the setter
        /// casts the int back with no range check, leaving any rejection to the TabPage setter.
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

        public bool zAutoScroll
        {

            get { return obj.AutoScroll; }
            set { obj.AutoScroll = value; }
        }

        /// <summary>
        /// Struct-valued properties pass through Converters in both directions, so a COM client
        /// exchanges plain objects instead of Size, Point, Rectangle, Color, Font or Padding
        /// values.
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

        public object zBackColor
        {

            get { return Converters.ColorToObject(obj.BackColor); }
            set { obj.BackColor = Converters.ObjectToColor(value); }
        }

        public int zBackgroundImageLayout
        {

            // The int is cast straight to ImageLayout, so the client must use that enum's numeric
            // values.
            get { return (int)obj.BackgroundImageLayout; }
            set { obj.BackgroundImageLayout = (ImageLayout)value; }
        }

        public int zBorderStyle
        {

            get { return (int)obj.BorderStyle; }
            set { obj.BorderStyle = (BorderStyle)value; }
        }

        /// <summary>
        /// Read-only, because TabPage derives Bottom, like Right, from its bounds.
        /// </summary>
        public int zBottom
        {

            get { return obj.Bottom; }
        }

        /// <summary>
        /// Setting this moves and sizes obj in one step. zWhere and zSetBounds make the same change
        /// with other argument shapes.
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
        /// The getter casts obj.ContextMenu, and the setter assigns the client's ContextMenu
        /// unchanged, so this property exposes a Windows Forms type directly.
        /// </summary>
        public ContextMenu zContextMenu
        {

            get { return (ContextMenu)obj.ContextMenu; }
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
        /// This flag, like zIsDisposed, zCreated and the other state flags, reports obj's state,
        /// not the UserControl wrapper's.
        /// </summary>
        public bool zDisposing
        {

            get { return obj.Disposing; }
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
        /// Reading obj.Handle creates the TabPage window if it does not exist yet, and
        /// Converters.IntPtrToInt narrows the IntPtr to an int. The zAddControl example passes such
        /// handle values between wrappers.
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

        public int zImeMode
        {

            get { return (int)obj.ImeMode; }
            set { obj.ImeMode = (ImeMode)value; }
        }

        /// <summary>
        /// True when the caller is on a thread other than the one that created obj's handle; the
        /// wrapper itself does no marshalling.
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

        public object zMargin
        {

            get { return Converters.PaddingToIntArray(obj.Margin); }
            set { obj.Margin = Converters.ObjectToPadding(value); }
        }

        /// <summary>
        /// Reads and sets obj's Name, which InitializeComponent sets to "obj"; the UserControl's
        /// own Name is separate.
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

        /// <summary>
        /// Accepts any object and returns the same reference unchanged.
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

        public string zToolTipText
        {

            get { return obj.ToolTipText; }
            set { obj.ToolTipText = value; }
        }

        public int zTop
        {

            get { return obj.Top; }
            set { obj.Top = value; }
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

        public int zWidth
        {

            get { return obj.Width; }
            set { obj.Width = value; }
        }

        ///<summary>
        ///Primary control interface method used to determine which properties and methods 
        ///should be exposed by the 4GL wrapper.  Returns an array with three elements:
        ///  1:  an array of the most commonly used properties
        ///  2:  an array of the most commonly used methods
        ///  3:  an array of excluded items
        ///</summary>
        public object MainProps
        {
            // Worked example: CustomProps returns nothing, so AutoProps is just the four fixed
            // names in sorted order: ImageIndex, ImageKey, ToolTipText, UseVisualStyleBackColor.
            get
            {
                // Return an array of properties and methods
                string cMainProperties = "ImageIndex,ImageKey,ToolTipText,UseVisualStyleBackColor";
                // Splitting an empty string yields one empty element, so AutoMethods comes out as
                // an empty string followed by Doc from CustomMethods.
                string cMainMethods = "";
                string cExcludedItems = "";

                // Append any implemented custom properties and methods to the list of AutoProps (autocompleted props and methods)
                string[] AutoProps = cMainProperties.Split(',').Union(this.CustomProps()).OrderBy(x => x).ToArray();
                // Union drops any name that appears both in the fixed list and among the custom
                // names, and OrderBy sorts with the default string comparer.
                string[] AutoMethods = cMainMethods.Split(',').Union(this.CustomMethods()).OrderBy(x => x).ToArray();
                // ExcludedItems ends up as a single empty string, because the excluded list is
                // empty before splitting.
                string[] ExcludedItems = cExcludedItems.Split(',').Distinct().OrderBy(x => x).ToArray();

                // The three string arrays are returned inside one object array, which reaches a
                // COM caller as a single variant.
                return new object[] { AutoProps, AutoMethods, ExcludedItems };
            }
        }

        /// <summary>
        /// From here on, methods call the same-named TabPage method on obj, converting arguments
        /// and results the same way the properties do.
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
        /// Disposes only obj, and Obj_Disposed then raises the Disposed delegate event. The
        /// UserControl stays alive, and later forwarding calls act on the disposed TabPage.
        /// </summary>
        public void zDispose()
        {

            obj.Dispose();
        }

        public int zDoDragDrop(Object data, int allowedEffects)
        {

            // allowedEffects is cast to DragDropEffects flags, and the effect actually performed
            // comes back as an int. DoDragDrop does not return until the drag operation ends.
            return (int)obj.DoDragDrop(data, (DragDropEffects)allowedEffects);
        }

        public bool zEquals(Object obj)
        {

            // The parameter named obj shadows the field, so this.obj is the wrapped TabPage and
            // obj is the argument passed to its Equals.
            return this.obj.Equals(obj);
        }

        public bool zFocus()
        {

            // Returns TabPage.Focus's result, which is true when obj actually received input
            // focus.
            return obj.Focus();
        }

        public int zGetHashCode()
        {

            return obj.GetHashCode();
        }

        public Object zGetLifetimeService()
        {

            // This and zInitializeLifetimeService forward the remoting lifetime methods that
            // TabPage inherits from MarshalByRefObject.
            return obj.GetLifetimeService();
        }

        public object zGetPreferredSize(Object proposedSize)
        {

            // proposedSize goes through Converters.ObjectToSize, and the preferred size comes back
            // through SizeToIntArray.
            return Converters.SizeToIntArray(obj.GetPreferredSize((Size)Converters.ObjectToSize(proposedSize)));
        }

        public void zHide()
        {

            obj.Hide();
        }

        public Object zInitializeLifetimeService()
        {

            return obj.InitializeLifetimeService();
        }

        public void zInvalidate()
        {

            // The four zInvalidate overloads cover TabPage.Invalidate: the whole control,
            // optionally with its children, or a rectangle given in Converters form, optionally
            // with its children.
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

            obj.Invalidate((Rectangle)Converters.ObjectToRectangle(rc), invalidateChildren);
        }

        public void zPerformLayout()
        {

            obj.PerformLayout();
        }

        public object zPointToClient(Object p)
        {

            // Converts a screen point to obj's client coordinates, and zPointToScreen does the
            // reverse; both take and return points in Converters form.
            return Converters.PointToIntArray(obj.PointToClient((Point)Converters.ObjectToPoint(p)));
        }

        public object zPointToScreen(Object p)
        {

            return Converters.PointToIntArray(obj.PointToScreen((Point)Converters.ObjectToPoint(p)));
        }

        public object zRectangleToClient(Object r)
        {

            // The rectangle versions apply the same screen-to-client and client-to-screen mapping
            // to a whole rectangle.
            return Converters.RectangleToIntArray(obj.RectangleToClient((Rectangle)Converters.ObjectToRectangle(r)));
        }

        public object zRectangleToScreen(Object r)
        {

            return Converters.RectangleToIntArray(obj.RectangleToScreen((Rectangle)Converters.ObjectToRectangle(r)));
        }

        public void zRefresh()
        {

            obj.Refresh();
        }

        public void zResetBackColor()
        {

            // The Reset methods return a property to the ambient or default value that TabPage
            // defines for it.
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

            // obj's layout stays suspended until a zResumeLayout has matched each earlier
            // zSuspendLayout. The bool overload also decides whether any pending layout runs at
            // once.
            obj.ResumeLayout();
        }

        public void zResumeLayout(bool performLayout)
        {

            obj.ResumeLayout(performLayout);
        }

        public void zScale(Object factor)
        {

            // factor is converted to a SizeF by Converters and scales obj's location and size, and
            // those of its children.
            obj.Scale((SizeF)Converters.ObjectToSizeF(factor));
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

        public void zSetBounds(int x, int y, int width, int height, int specified)
        {

            // specified is cast to BoundsSpecified flags, so only the flagged parts of the given
            // bounds are applied.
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
        /// Code added to any of these empty handlers runs in-process each time the matching Obj_
        /// forwarder raises the event. The constructor attaches them before any COM client can
        /// subscribe, so they run first.
        /// </summary>
        private void zTabPage_AutoSizeChanged()
        {
        }

        private void zTabPage_BackColorChanged()
        {
        }

        private void zTabPage_BackgroundImageChanged()
        {
        }

        private void zTabPage_BackgroundImageLayoutChanged()
        {
        }

        private void zTabPage_BindingContextChanged()
        {
        }

        private void zTabPage_CausesValidationChanged()
        {
        }

        private void zTabPage_ChangeUICues(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed)
        {
        }

        private void zTabPage_Click()
        {
        }

        private void zTabPage_ClientSizeChanged()
        {
        }

        private void zTabPage_ContextMenuChanged()
        {
        }

        private void zTabPage_ContextMenuStripChanged()
        {
        }

        /// <summary>
        /// Receives the ToString text of a control added to obj through Obj_ControlAdded. The
        /// overload taking ControlEventArgs serves the UserControl's own ControlAdded instead.
        /// </summary>
        private void zTabPage_ControlAdded(String Control)
        {
        }

        private void zTabPage_ControlRemoved(String Control)
        {
        }

        private void zTabPage_CursorChanged()
        {
        }

        private void zTabPage_Disposed()
        {
        }

        private void zTabPage_DockChanged()
        {
        }

        private void zTabPage_DoubleClick()
        {
        }

        private void zTabPage_DragDrop(String Data, int KeyState, int X, int Y, int AllowedEffect, int Effect)
        {
        }

        private void zTabPage_DragEnter(String Data, int KeyState, int X, int Y, int AllowedEffect, int Effect)
        {
        }

        private void zTabPage_DragLeave()
        {
        }

        private void zTabPage_DragOver(String Data, int KeyState, int X, int Y, int AllowedEffect, int Effect)
        {
        }

        private void zTabPage_EnabledChanged()
        {
        }

        private void zTabPage_Enter()
        {
        }

        private void zTabPage_FontChanged()
        {
        }

        private void zTabPage_ForeColorChanged()
        {
        }

        private void zTabPage_GiveFeedback(int Effect, bool UseDefaultCursors)
        {
        }

        private void zTabPage_GotFocus()
        {
        }

        private void zTabPage_HandleCreated()
        {
        }

        private void zTabPage_HandleDestroyed()
        {
        }

        private void zTabPage_HelpRequested(Object MousePos, bool Handled)
        {
        }

        private void zTabPage_ImeModeChanged()
        {
        }

        private void zTabPage_Invalidated(object InvalidRect)
        {
        }

        private void zTabPage_Layout(string AffectedComponent, string AffectedControl, string AffectedProperty)
        {
        }

        private void zTabPage_Leave()
        {
        }

        private void zTabPage_LocationChanged()
        {
        }

        /// <summary>
        /// This overload is fed from obj's LostFocus through the delegate event. The (object,
        /// EventArgs) overload handles the UserControl's own loss of focus.
        /// </summary>
        private void zTabPage_LostFocus()
        {
        }

        private void zTabPage_MarginChanged()
        {
        }

        private void zTabPage_MouseCaptureChanged()
        {
        }

        private void zTabPage_MouseClick(int Button, int Clicks, int X, int Y, int Delta, Object Location)
        {
        }

        private void zTabPage_MouseDoubleClick(int Button, int Clicks, int X, int Y, int Delta, Object Location)
        {
        }

        private void zTabPage_MouseDown(int Button, int Clicks, int X, int Y, int Delta, Object Location)
        {
        }

        private void zTabPage_MouseEnter()
        {
        }

        private void zTabPage_MouseHover()
        {
        }

        private void zTabPage_MouseLeave()
        {
        }

        private void zTabPage_MouseMove(int Button, int Clicks, int X, int Y, int Delta, Object Location)
        {
        }

        private void zTabPage_MouseUp(int Button, int Clicks, int X, int Y, int Delta, Object Location)
        {
        }

        private void zTabPage_MouseWheel(int Button, int Clicks, int X, int Y, int Delta, Object Location)
        {
        }

        private void zTabPage_Move()
        {
        }

        private void zTabPage_PaddingChanged()
        {
        }

        private void zTabPage_Paint(object ClipRectangle, String Graphics)
        {
        }

        private void zTabPage_ParentChanged()
        {
        }

        private void zTabPage_QueryAccessibilityHelp(String HelpNamespace, String HelpString, String HelpKeyword)
        {
        }

        private void zTabPage_QueryContinueDrag(int KeyState, bool EscapePressed, int Action)
        {
        }

        private void zTabPage_RegionChanged()
        {
        }

        private void zTabPage_RightToLeftChanged()
        {
        }

        private void zTabPage_Scroll(int ScrollOrientation, int Type, int NewValue, int OldValue)
        {
        }

        private void zTabPage_SizeChanged()
        {
        }

        private void zTabPage_StyleChanged()
        {
        }

        private void zTabPage_SystemColorsChanged()
        {
        }

        private void zTabPage_TabIndexChanged()
        {
        }

        private void zTabPage_TabStopChanged()
        {
        }

        private void zTabPage_TextChanged()
        {
        }

        private void zTabPage_Validated()
        {
        }

        private void zTabPage_Validating(bool Cancel)
        {
        }

        private void zTabPage_VisibleChanged()
        {
        }

        /// <summary>
        /// Each Obj_ method below is attached to one obj event and re-raises the delegate event of
        /// the same name, turning the EventArgs fields into its flattened arguments.
        /// </summary>
        private void Obj_AutoSizeChanged(object sender, EventArgs e)
        {
            if (null != AutoSizeChanged)
                AutoSizeChanged();
        }

        private void Obj_BackColorChanged(object sender, EventArgs e)
        {
            if (null != BackColorChanged)
                BackColorChanged();
        }

        private void Obj_BackgroundImageChanged(object sender, EventArgs e)
        {
            if (null != BackgroundImageChanged)
                BackgroundImageChanged();
        }

        private void Obj_BackgroundImageLayoutChanged(object sender, EventArgs e)
        {
            if (null != BackgroundImageLayoutChanged)
                BackgroundImageLayoutChanged();
        }

        private void Obj_BindingContextChanged(object sender, EventArgs e)
        {
            if (null != BindingContextChanged)
                BindingContextChanged();
        }

        private void Obj_CausesValidationChanged(object sender, EventArgs e)
        {
            if (null != CausesValidationChanged)
                CausesValidationChanged();
        }

        /// <summary>
        /// (int)e.Changed passes the UICues flags as a number.
        /// </summary>
        private void Obj_ChangeUICues(object sender, UICuesEventArgs e)
        {
            if (null != ChangeUICues)
                ChangeUICues(e.ShowFocus, e.ShowKeyboard, e.ChangeFocus, e.ChangeKeyboard, (int)e.Changed);
        }

        private void Obj_Click(object sender, EventArgs e)
        {
            if (null != Click)
                Click();
        }

        private void Obj_ClientSizeChanged(object sender, EventArgs e)
        {
            if (null != ClientSizeChanged)
                ClientSizeChanged();
        }

        private void Obj_ContextMenuChanged(object sender, EventArgs e)
        {
            if (null != ContextMenuChanged)
                ContextMenuChanged();
        }

        private void Obj_ContextMenuStripChanged(object sender, EventArgs e)
        {
            if (null != ContextMenuStripChanged)
                ContextMenuStripChanged();
        }

        private void Obj_ControlAdded(object sender, ControlEventArgs e)
        {
            if (null != ControlAdded)
                ControlAdded(e.Control.ToString());
        }

        private void Obj_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (null != ControlRemoved)
                ControlRemoved(e.Control.ToString());
        }

        private void Obj_CursorChanged(object sender, EventArgs e)
        {
            if (null != CursorChanged)
                CursorChanged();
        }

        /// <summary>
        /// Fires after obj is disposed, whether through zDispose or any other disposal of obj.
        /// </summary>
        private void Obj_Disposed(object sender, EventArgs e)
        {
            if (null != Disposed)
                Disposed();
        }

        private void Obj_DockChanged(object sender, EventArgs e)
        {
            if (null != DockChanged)
                DockChanged();
        }

        private void Obj_DoubleClick(object sender, EventArgs e)
        {
            if (null != DoubleClick)
                DoubleClick();
        }

        private void Obj_DragDrop(object sender, DragEventArgs e)
        {
            // Example: a drop at screen point (300, 200) with only Copy allowed sends X 300, Y 200
            // and AllowedEffect 1, the int value of DragDropEffects.Copy.
            if (null != DragDrop)
                DragDrop(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect);
        }

        private void Obj_DragEnter(object sender, DragEventArgs e)
        {
            if (null != DragEnter)
                DragEnter(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect);
        }

        private void Obj_DragLeave(object sender, EventArgs e)
        {
            if (null != DragLeave)
                DragLeave();
        }

        private void Obj_DragOver(object sender, DragEventArgs e)
        {
            if (null != DragOver)
                DragOver(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect);
        }

        private void Obj_EnabledChanged(object sender, EventArgs e)
        {
            if (null != EnabledChanged)
                EnabledChanged();
        }

        private void Obj_Enter(object sender, EventArgs e)
        {
            if (null != Enter)
                Enter();
        }

        private void Obj_FontChanged(object sender, EventArgs e)
        {
            if (null != FontChanged)
                FontChanged();
        }

        private void Obj_ForeColorChanged(object sender, EventArgs e)
        {
            if (null != ForeColorChanged)
                ForeColorChanged();
        }

        private void Obj_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            if (null != GiveFeedback)
                GiveFeedback((int)e.Effect, e.UseDefaultCursors);
        }

        private void Obj_GotFocus(object sender, EventArgs e)
        {
            if (null != GotFocus)
                GotFocus();
        }

        private void Obj_HandleCreated(object sender, EventArgs e)
        {
            if (null != HandleCreated)
                HandleCreated();
        }

        private void Obj_HandleDestroyed(object sender, EventArgs e)
        {
            if (null != HandleDestroyed)
                HandleDestroyed();
        }

        private void Obj_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The client sees the Handled value as it stands before any COM handler runs.
            if (null != HelpRequested)
                HelpRequested(Converters.PointToIntArray(hlpevent.MousePos), hlpevent.Handled);
        }

        private void Obj_ImeModeChanged(object sender, EventArgs e)
        {
            if (null != ImeModeChanged)
                ImeModeChanged();
        }

        private void Obj_Invalidated(object sender, InvalidateEventArgs e)
        {
            // e.InvalidRect goes through RectangleToIntArray, the same conversion zBounds uses.
            if (null != Invalidated)
                Invalidated(Converters.RectangleToIntArray(e.InvalidRect));
        }

        private void Obj_Layout(object sender, LayoutEventArgs e)
        {
            // Both object fields of LayoutEventArgs can be null, hence the guards;
            // AffectedProperty is already a string and is passed through as is, null included.
            if (null != Layout)
                Layout(e.AffectedComponent == null ? null : e.AffectedComponent.ToString(), e.AffectedControl == null ? null : e.AffectedControl.ToString(), e.AffectedProperty);
        }

        private void Obj_Leave(object sender, EventArgs e)
        {
            if (null != Leave)
                Leave();
        }

        private void Obj_LocationChanged(object sender, EventArgs e)
        {
            if (null != LocationChanged)
                LocationChanged();
        }

        private void Obj_LostFocus(object sender, EventArgs e)
        {
            if (null != LostFocus)
                LostFocus();
        }

        private void Obj_MarginChanged(object sender, EventArgs e)
        {
            if (null != MarginChanged)
                MarginChanged();
        }

        private void Obj_MouseCaptureChanged(object sender, EventArgs e)
        {
            if (null != MouseCaptureChanged)
                MouseCaptureChanged();
        }

        private void Obj_MouseClick(object sender, MouseEventArgs e)
        {
            // Example: a right click at (15, 8) sends Button 2097152, the int value of
            // MouseButtons.Right, with Clicks 1, X 15, Y 8 and Delta 0.
            if (null != MouseClick)
                MouseClick((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }

        private void Obj_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (null != MouseDoubleClick)
                MouseDoubleClick((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }

        private void Obj_MouseDown(object sender, MouseEventArgs e)
        {
            if (null != MouseDown)
                MouseDown((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }

        private void Obj_MouseEnter(object sender, EventArgs e)
        {
            if (null != MouseEnter)
                MouseEnter();
        }

        private void Obj_MouseHover(object sender, EventArgs e)
        {
            if (null != MouseHover)
                MouseHover();
        }

        private void Obj_MouseLeave(object sender, EventArgs e)
        {
            if (null != MouseLeave)
                MouseLeave();
        }

        private void Obj_MouseMove(object sender, MouseEventArgs e)
        {
            if (null != MouseMove)
                MouseMove((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }

        private void Obj_MouseUp(object sender, MouseEventArgs e)
        {
            if (null != MouseUp)
                MouseUp((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }

        private void Obj_MouseWheel(object sender, MouseEventArgs e)
        {
            // For the wheel, Delta carries the signed rotation, in multiples of 120 per notch.
            if (null != MouseWheel)
                MouseWheel((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }

        private void Obj_Move(object sender, EventArgs e)
        {
            if (null != Move)
                Move();
        }

        private void Obj_PaddingChanged(object sender, EventArgs e)
        {
            if (null != PaddingChanged)
                PaddingChanged();
        }

        private void Obj_Paint(object sender, PaintEventArgs e)
        {
            // e.Graphics is turned into text, so the drawing surface itself never leaves this
            // method.
            if (null != Paint)
                Paint(Converters.RectangleToIntArray(e.ClipRectangle), e.Graphics.ToString());
        }

        private void Obj_ParentChanged(object sender, EventArgs e)
        {
            if (null != ParentChanged)
                ParentChanged();
        }

        private void Obj_QueryAccessibilityHelp(object sender, QueryAccessibilityHelpEventArgs e)
        {
            if (null != QueryAccessibilityHelp)
                QueryAccessibilityHelp(e.HelpNamespace, e.HelpString, e.HelpKeyword);
        }

        private void Obj_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            // e.Action is the DragAction enum as an int; EscapePressed and KeyState are passed as
            // copies.
            if (null != QueryContinueDrag)
                QueryContinueDrag(e.KeyState, e.EscapePressed, (int)e.Action);
        }

        private void Obj_RegionChanged(object sender, EventArgs e)
        {
            if (null != RegionChanged)
                RegionChanged();
        }

        private void Obj_RightToLeftChanged(object sender, EventArgs e)
        {
            if (null != RightToLeftChanged)
                RightToLeftChanged();
        }

        private void Obj_Scroll(object sender, ScrollEventArgs e)
        {
            if (null != Scroll)
                Scroll((int)e.ScrollOrientation, (int)e.Type, e.NewValue, e.OldValue);
        }

        private void Obj_SizeChanged(object sender, EventArgs e)
        {
            if (null != SizeChanged)
                SizeChanged();
        }

        private void Obj_StyleChanged(object sender, EventArgs e)
        {
            if (null != StyleChanged)
                StyleChanged();
        }

        private void Obj_SystemColorsChanged(object sender, EventArgs e)
        {
            if (null != SystemColorsChanged)
                SystemColorsChanged();
        }

        private void Obj_TabIndexChanged(object sender, EventArgs e)
        {
            if (null != TabIndexChanged)
                TabIndexChanged();
        }

        private void Obj_TabStopChanged(object sender, EventArgs e)
        {
            if (null != TabStopChanged)
                TabStopChanged();
        }

        private void Obj_TextChanged(object sender, EventArgs e)
        {
            if (null != TextChanged)
                TextChanged();
        }

        private void Obj_Validated(object sender, EventArgs e)
        {
            if (null != Validated)
                Validated();
        }

        private void Obj_Validating(object sender, CancelEventArgs e)
        {
            // Only the current value of e.Cancel is sent, and the delegate's signature gives
            // handlers no way to set it.
            if (null != Validating)
                Validating(e.Cancel);
        }

        private void Obj_VisibleChanged(object sender, EventArgs e)
        {
            if (null != VisibleChanged)
                VisibleChanged();
        }

        /// <summary>
        /// Second construction stage, called at the end of the constructor: it removes obj's border
        /// and wires Resize forwarding. It is public, and each extra call attaches another pair of
        /// Resize handlers, so Resize would then be raised once per call.
        /// </summary>
        public void zTabPageConstructor()
        {

            try
            {
                // Any exception from setting the border is swallowed so construction still
                // completes, and the border then stays as it was.
                obj.BorderStyle = System.Windows.Forms.BorderStyle.None;
            }
            catch
            {
            }
            // Resize is forwarded like the other events, from obj.Resize through Obj_Resize to the
            // Resize delegate, and the empty zTabPage_Resize keeps that delegate non-null.
            obj.Resize += Obj_Resize;
            this.Resize += new ResizeEvent(zTabPage_Resize);
        }

       
        public TabPage TabPageControl
        {
            // Exposes the wrapped TabPage itself so managed code can place the page in a
            // TabControl. The zAddControl documentation shows COM clients passing zHandle for the
            // same purpose.
            get { return obj; }
        }

        public object zWhere
        {
            // Packs position and size in the order top, left, height, width; the setter reads the
            // same order.
            get { return new int[]{obj.Top, obj.Left, obj.Height, obj.Width}; }
            set
            {
                // Example: [10, 20, 100, 200] places obj at x 20, y 10 and sizes it 200 wide by
                // 100 high.
                int[] where = Converters.ObjectToIntArray(value);
                // Two elements only move obj, four also resize it, and any other length is ignored
                // without error.
                if (where.Length == 2)
                    obj.Location = new Point(where[1], where[0]);
                else if (where.Length == 4)
                {
                    obj.Location = new Point(where[1], where[0]);
                    obj.Size = new Size(where[3],where[2]);
                }
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "zAddControl", Description = @"
Syntax:  'obj'⎕wi'*zAddControl'handle
Add a control to one the current zTabPage object
handle:  handle (integer) of the .Net control to add to the zTabPage object
Example:
    ←'tc1'⎕wi'*Create' 'zTabControl'
    ←'tc1p1'⎕wi'*Create' 'zTabPage'
    ←'tc1'⎕wi'*zAddTabPage'('tc1p1'⎕wi'*zHandle')
    ←'nud1'⎕wi'*Create' 'zNumericUpDown'
    ←'tc1p1'⎕wi'*zAddControl'('nud1'⎕wi'*zHandle')
See also:
    APL zzsplitcontainer function example
")]
        public void zAddControl(int handle)
        {
            // FromHandle finds the managed Control that owns the window handle and returns null
            // when no .NET control owns it. Despite its name, parent holds the control being
            // added, which becomes a child of obj.
            Control parent = Control.FromHandle((IntPtr)handle);
            // Adding to obj's Controls puts the child on the tab page and fires obj's
            // ControlAdded, which reaches the ControlAdded delegate event through
            // Obj_ControlAdded.
            this.obj.Controls.Add(parent);
        }
        [System.ComponentModel.DataAnnotations.Display(Name = "zDoc", Description = @"
Syntax:  documentation←'obj'⎕wi'*zDoc'element
Retrieve the documentation for the specified element
element:  a case sensitive property, method or event name (without the z prefix)
documentation:  an nested vector of strings containing the element documentation
")]
        public string[] zDoc(string element)
        {
            // The element is looked up as a property, then a method, then an event of TabPage, and
            // the three result lists are joined in that order.
            zGenerate documenter = new zGenerate();
            List<string> xml = new List<string>();
            xml.AddRange(documenter.GetPropertyDescription("System.Windows.Forms.TabPage", element));
            xml.AddRange(documenter.GetMethodDescription("System.Windows.Forms.TabPage", element));
            xml.AddRange(documenter.GetEventDescription("System.Windows.Forms.TabPage", element));
            return xml.ToArray();
        }
        private void zTabPage_Resize()
        {
        }


        private string[] CustomProps()
        {
            // With no custom properties, MainProps lists only its four fixed names.
            return new string[] { };
        }

        private string[] CustomMethods()
        {
            // Doc is zDoc without its z prefix, the same form zDoc expects for element names, and
            // MainProps merges it into the method list.
            return new string[]{"Doc"};
        }
        /// <summary>
        /// Attached to obj.Resize in zTabPageConstructor, this re-raises the Resize delegate event.
        /// </summary>
        private void Obj_Resize(object sender, EventArgs e)
        {

            if (null != Resize)
                Resize();
        }
#pragma warning restore 1591

    }

}
