/*
 * Wraps a WinForms TabControl inside a UserControl and exposes it to COM as an ActiveX control.
 * The inner TabControl is held in the obj field, and nearly every z-prefixed property and method
 * forwards to obj. On the way, Points, Sizes, Rectangles, Fonts and enums are converted to and
 * from ints, arrays and objects, either by casts or through Converters. Events flow the other way:
 * the constructor attaches an Obj_ raiser to each obj event, and that raiser flattens the
 * EventArgs into plain parameters and fires the same-named public event declared here, which COM
 * clients receive. The constructor must create obj in InitializeComponent before subscribing to
 * it, and must finish with zTabControlConstructor, which switches obj to owner drawing so
 * DrawTabHeader paints the captions. Tab pages are attached later by window handle through
 * zAddControl.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Data;
using System.Linq;
using WELROFEN;

namespace WELROFEN.zObjects {
    /// <summary>
    /// ClassInterfaceType.None generates no automatic class interface, so COM clients reach the
    /// control only through IzTabControl. ComSourceInterfaces turns the public events below into
    /// COM events, matching them by name to the members of IzTabControlEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("9984061F-ECFB-4EE3-9417-4FA7F2906557")]
    [ComSourceInterfaces(typeof(IzTabControlEvents))]

    public class zTabControl : UserControl,IzTabControl {
        /// <summary>
        /// Repeats the GUID in the Guid attribute on the class; the two must stay equal if either
        /// is changed.
        /// </summary>
        public const string ClassId = "9984061F-ECFB-4EE3-9417-4FA7F2906557";
        public const string InterfaceId = "D4C92EAA-FEA9-4AA9-B15D-68C2D7EB57AE";
        public const string EventsId = "CCDB2034-2FC0-4AF7-9C16-632F47CA282C";

        #region registration and unregistration
        /// <summary>
        /// COM registration calls this static method with the class Type when the assembly is
        /// registered; the ActiveX-specific registry work is left to
        /// ComRegistration.RegisterControl.
        /// </summary>
        [ComRegisterFunction()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        static void Register(Type t) {
            ComRegistration.RegisterControl(t);
        }

        /// <summary>
        /// Counterpart to Register, called during COM unregistration with the same Type.
        /// </summary>
        [ComUnregisterFunction()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        static void Unregister(Type t) {
            ComRegistration.UnregisterControl(t);
        }
        #endregion

        #region COM interface
        /// <summary>
        /// Attached to each direct child of the wrapper through
        /// ActiveXControlHelpers.WireUpHandlers, so activity in a child can drive the wrapper's own
        /// Leave and validation sequence. If focus has left the wrapper, it raises Leave. Then,
        /// when CausesValidation is true, it raises Validating, followed by Validated unless a
        /// handler cancels.
        /// </summary>
        internal void ValidationHandler(object sender, EventArgs e) {
            // While focus is still anywhere inside the wrapper, nothing has been left yet, so no
            // Leave or validation is raised.
            if(ContainsFocus) return;
            OnLeave(e);
            if(CausesValidation) {
                CancelEventArgs cancelEventArgs = new CancelEventArgs();
                OnValidating(cancelEventArgs);
                // A cancelled validation puts focus back on the active child instead of raising
                // Validated, which keeps the user inside the control.
                if(cancelEventArgs.Cancel && ActiveControl != null) ActiveControl.Focus();
                else OnValidated(e);
            }
        }

        /// <summary>
        /// The LinkDemand requires callers that link to this override to hold unmanaged-code
        /// permission, since it handles raw window messages.
        /// </summary>
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
        protected override void WndProc(ref Message m) {
            // Only three messages get extra handling, and after the switch each message still
            // reaches base.WndProc, so default processing is never suppressed.
            switch(m.Msg) {
                // Focus arriving at the wrapper's own window raises Enter directly through
                // OnEnter.
                case NativeConstants.WM_SETFOCUS:
                    OnEnter(EventArgs.Empty);
                    break;
                case NativeConstants.WM_PARENTNOTIFY:
                    // WM_PARENTNOTIFY reports button presses in child windows; a left or right
                    // press inside a child counts as entering the wrapper.
                    if(m.WParam.ToInt32() == NativeConstants.WM_LBUTTONDOWN || m.WParam.ToInt32() == NativeConstants.WM_RBUTTONDOWN)
									{
                        // The ContainsFocus check keeps Enter from repeating when the user clicks
                        // from one child to another inside the wrapper.
                        if(!ContainsFocus) OnEnter(EventArgs.Empty);
                    }
                    break;
                case NativeConstants.WM_DESTROY:
                    // Destroying the window disposes the managed control too; the guard stops a
                    // second Dispose when the destroy message arrives during or after disposal.
                    if(!IsDisposed && !Disposing) Dispose();
                    break;
            }

            // Runs for every message, including the three handled above.
            base.WndProc(ref m);
        }
        #endregion

        /// <summary>
        /// Fires for controls added to the wrapper itself, not to obj, and hands each one to
        /// WireUpHandlers together with ValidationHandler.
        /// </summary>
        private void zTabControl_ControlAdded(object sender,ControlEventArgs e) => ActiveXControlHelpers.WireUpHandlers(e.Control,ValidationHandler);
        /// <summary>
        /// Bound to Control's own LostFocus through base in the constructor; the focus work itself
        /// is done by ActiveXControlHelpers.HandleFocus.
        /// </summary>
        private void zTabControl_LostFocus(object sender,EventArgs e) => ActiveXControlHelpers.HandleFocus(this);

        /// <summary>
        /// Subscriptions come in pairs. The public event declared here gets an empty zTabControl_
        /// handler, and the matching obj event gets the Obj_ raiser that fires it. Because every
        /// public event thus has at least one subscriber once construction finishes, the null
        /// checks in the raisers always find a handler.
        /// </summary>
        public zTabControl() {
            // base: the events of this class hide Control's LostFocus and ControlAdded.
            base.ControlAdded += zTabControl_ControlAdded;
            // InitializeComponent must run before the lines below, because every obj.*
            // subscription dereferences the obj field it creates.
            InitializeComponent();
            // Attached after InitializeComponent and through base, so it reaches Control.LostFocus
            // rather than the LostFocus event declared in this class.
            base.LostFocus += zTabControl_LostFocus;
            OnCreateControl();
            // Unqualified event names from here on refer to the declarations in this class, which
            // hide Control's events of the same name; only the base-qualified lines above reach
            // Control's events.
            BackgroundImageChanged += zTabControl_BackgroundImageChanged;
            // Each obj subscription comes after the subscription on the class's own event, so the
            // empty handler is already attached before the raiser can fire.
            obj.BackgroundImageChanged += Obj_BackgroundImageChanged;
            BackgroundImageLayoutChanged += zTabControl_BackgroundImageLayoutChanged;
            obj.BackgroundImageLayoutChanged += Obj_BackgroundImageLayoutChanged;
            BindingContextChanged += zTabControl_BindingContextChanged;
            obj.BindingContextChanged += Obj_BindingContextChanged;
            CausesValidationChanged += zTabControl_CausesValidationChanged;
            obj.CausesValidationChanged += Obj_CausesValidationChanged;
            ChangeUICues += zTabControl_ChangeUICues;
            obj.ChangeUICues += Obj_ChangeUICues;
            Click += zTabControl_Click;
            obj.Click += Obj_Click;
            ClientSizeChanged += zTabControl_ClientSizeChanged;
            obj.ClientSizeChanged += Obj_ClientSizeChanged;
            ContextMenuChanged += zTabControl_ContextMenuChanged;
            obj.ContextMenuChanged += Obj_ContextMenuChanged;
            ContextMenuStripChanged += zTabControl_ContextMenuStripChanged;
            obj.ContextMenuStripChanged += Obj_ContextMenuStripChanged;
            // There are two zTabControl_ControlAdded overloads. This line binds the
            // string-parameter one because it matches ControlAddedEvent, while the line before
            // InitializeComponent bound the ControlEventArgs one to Control's event.
            ControlAdded += zTabControl_ControlAdded;
            obj.ControlAdded += Obj_ControlAdded;
            ControlRemoved += zTabControl_ControlRemoved;
            obj.ControlRemoved += Obj_ControlRemoved;
            CursorChanged += zTabControl_CursorChanged;
            obj.CursorChanged += Obj_CursorChanged;
            Deselected += zTabControl_Deselected;
            obj.Deselected += Obj_Deselected;
            Deselecting += zTabControl_Deselecting;
            obj.Deselecting += Obj_Deselecting;
            Disposed += zTabControl_Disposed;
            obj.Disposed += Obj_Disposed;
            DockChanged += zTabControl_DockChanged;
            obj.DockChanged += Obj_DockChanged;
            DoubleClick += zTabControl_DoubleClick;
            obj.DoubleClick += Obj_DoubleClick;
            DragDrop += zTabControl_DragDrop;
            obj.DragDrop += Obj_DragDrop;
            DragEnter += zTabControl_DragEnter;
            obj.DragEnter += Obj_DragEnter;
            DragLeave += zTabControl_DragLeave;
            obj.DragLeave += Obj_DragLeave;
            DragOver += zTabControl_DragOver;
            obj.DragOver += Obj_DragOver;
            // obj raises DrawItem only in owner-draw mode, which zTabControlConstructor switches
            // on at the end of the constructor.
            DrawItem += zTabControl_DrawItem;
            obj.DrawItem += Obj_DrawItem;
            EnabledChanged += zTabControl_EnabledChanged;
            obj.EnabledChanged += Obj_EnabledChanged;
            Enter += zTabControl_Enter;
            obj.Enter += Obj_Enter;
            FontChanged += zTabControl_FontChanged;
            obj.FontChanged += Obj_FontChanged;
            ForeColorChanged += zTabControl_ForeColorChanged;
            obj.ForeColorChanged += Obj_ForeColorChanged;
            GiveFeedback += zTabControl_GiveFeedback;
            obj.GiveFeedback += Obj_GiveFeedback;
            GotFocus += zTabControl_GotFocus;
            obj.GotFocus += Obj_GotFocus;
            HandleCreated += zTabControl_HandleCreated;
            obj.HandleCreated += Obj_HandleCreated;
            HandleDestroyed += zTabControl_HandleDestroyed;
            obj.HandleDestroyed += Obj_HandleDestroyed;
            HelpRequested += zTabControl_HelpRequested;
            obj.HelpRequested += Obj_HelpRequested;
            ImeModeChanged += zTabControl_ImeModeChanged;
            obj.ImeModeChanged += Obj_ImeModeChanged;
            Invalidated += zTabControl_Invalidated;
            obj.Invalidated += Obj_Invalidated;
            KeyDown += zTabControl_KeyDown;
            obj.KeyDown += Obj_KeyDown;
            KeyPress += zTabControl_KeyPress;
            obj.KeyPress += Obj_KeyPress;
            KeyUp += zTabControl_KeyUp;
            obj.KeyUp += Obj_KeyUp;
            Layout += zTabControl_Layout;
            obj.Layout += Obj_Layout;
            Leave += zTabControl_Leave;
            obj.Leave += Obj_Leave;
            LocationChanged += zTabControl_LocationChanged;
            obj.LocationChanged += Obj_LocationChanged;
            // Overload resolution picks the parameterless zTabControl_LostFocus here, since that
            // is the one matching LostFocusEvent; the EventArgs overload stays on
            // Control.LostFocus.
            LostFocus += zTabControl_LostFocus;
            obj.LostFocus += Obj_LostFocus;
            MarginChanged += zTabControl_MarginChanged;
            obj.MarginChanged += Obj_MarginChanged;
            MouseCaptureChanged += zTabControl_MouseCaptureChanged;
            obj.MouseCaptureChanged += Obj_MouseCaptureChanged;
            MouseClick += zTabControl_MouseClick;
            obj.MouseClick += Obj_MouseClick;
            MouseDoubleClick += zTabControl_MouseDoubleClick;
            obj.MouseDoubleClick += Obj_MouseDoubleClick;
            MouseDown += zTabControl_MouseDown;
            obj.MouseDown += Obj_MouseDown;
            MouseEnter += zTabControl_MouseEnter;
            obj.MouseEnter += Obj_MouseEnter;
            MouseHover += zTabControl_MouseHover;
            obj.MouseHover += Obj_MouseHover;
            MouseLeave += zTabControl_MouseLeave;
            obj.MouseLeave += Obj_MouseLeave;
            MouseMove += zTabControl_MouseMove;
            obj.MouseMove += Obj_MouseMove;
            MouseUp += zTabControl_MouseUp;
            obj.MouseUp += Obj_MouseUp;
            MouseWheel += zTabControl_MouseWheel;
            obj.MouseWheel += Obj_MouseWheel;
            Move += zTabControl_Move;
            obj.Move += Obj_Move;
            PaddingChanged += zTabControl_PaddingChanged;
            obj.PaddingChanged += Obj_PaddingChanged;
            ParentChanged += zTabControl_ParentChanged;
            obj.ParentChanged += Obj_ParentChanged;
            QueryAccessibilityHelp += zTabControl_QueryAccessibilityHelp;
            obj.QueryAccessibilityHelp += Obj_QueryAccessibilityHelp;
            QueryContinueDrag += zTabControl_QueryContinueDrag;
            obj.QueryContinueDrag += Obj_QueryContinueDrag;
            RegionChanged += zTabControl_RegionChanged;
            obj.RegionChanged += Obj_RegionChanged;
            RightToLeftChanged += zTabControl_RightToLeftChanged;
            obj.RightToLeftChanged += Obj_RightToLeftChanged;
            RightToLeftLayoutChanged += zTabControl_RightToLeftLayoutChanged;
            obj.RightToLeftLayoutChanged += Obj_RightToLeftLayoutChanged;
            // Selected, Selecting, Deselected and Deselecting report TabControl page changes on
            // obj, raised by its tab switching.
            Selected += zTabControl_Selected;
            obj.Selected += Obj_Selected;
            SelectedIndexChanged += zTabControl_SelectedIndexChanged;
            obj.SelectedIndexChanged += Obj_SelectedIndexChanged;
            Selecting += zTabControl_Selecting;
            obj.Selecting += Obj_Selecting;
            SizeChanged += zTabControl_SizeChanged;
            obj.SizeChanged += Obj_SizeChanged;
            StyleChanged += zTabControl_StyleChanged;
            obj.StyleChanged += Obj_StyleChanged;
            SystemColorsChanged += zTabControl_SystemColorsChanged;
            obj.SystemColorsChanged += Obj_SystemColorsChanged;
            TabIndexChanged += zTabControl_TabIndexChanged;
            obj.TabIndexChanged += Obj_TabIndexChanged;
            TabStopChanged += zTabControl_TabStopChanged;
            obj.TabStopChanged += Obj_TabStopChanged;
            TextChanged += zTabControl_TextChanged;
            obj.TextChanged += Obj_TextChanged;
            Validated += zTabControl_Validated;
            obj.Validated += Obj_Validated;
            Validating += zTabControl_Validating;
            obj.Validating += Obj_Validating;
            VisibleChanged += zTabControl_VisibleChanged;
            obj.VisibleChanged += Obj_VisibleChanged;
            // This must stay after the obj.DrawItem subscription above. Handlers run in the order
            // they were added, so the DrawItem COM event is raised first and the header painting
            // in DrawTabHeader then draws over anything the COM handler painted.
            zTabControlConstructor();
        }

        #region control events



        #region "Declare events"
        /// <summary>
        /// Each public event mirrors an obj event of the same name, but uses a delegate with plain
        /// parameters (strings, ints, bools and converted objects) instead of EventArgs, so COM
        /// clients can receive it. Enum values arrive as ints, and object references arrive as
        /// their ToString text.
        /// </summary>
        public event BackgroundImageChangedEvent BackgroundImageChanged;
        public delegate void BackgroundImageChangedEvent();

        public event BackgroundImageLayoutChangedEvent BackgroundImageLayoutChanged;
        public delegate void BackgroundImageLayoutChangedEvent();

        public event BindingContextChangedEvent BindingContextChanged;
        public delegate void BindingContextChangedEvent();

        public event CausesValidationChangedEvent CausesValidationChanged;
        public delegate void CausesValidationChangedEvent();

        public event ChangeUICuesEvent ChangeUICues;
        /// <summary>
        /// Changed carries the UICues flags combined into one int.
        /// </summary>
        public delegate void ChangeUICuesEvent(bool ShowFocus,bool ShowKeyboard,bool ChangeFocus,bool ChangeKeyboard,int Changed);

        public event ClickEvent Click;
        public delegate void ClickEvent();

        public event ClientSizeChangedEvent ClientSizeChanged;
        public delegate void ClientSizeChangedEvent();

        public event ContextMenuChangedEvent ContextMenuChanged;
        public delegate void ContextMenuChangedEvent();

        public event ContextMenuStripChangedEvent ContextMenuStripChanged;
        public delegate void ContextMenuStripChangedEvent();

        public event ControlAddedEvent ControlAdded;
        /// <summary>
        /// Control is the added control's ToString text, not the control itself.
        /// </summary>
        public delegate void ControlAddedEvent(string Control);

        public event ControlRemovedEvent ControlRemoved;
        public delegate void ControlRemovedEvent(string Control);

        public event CursorChangedEvent CursorChanged;
        public delegate void CursorChangedEvent();

        public event DeselectedEvent Deselected;
        /// <summary>
        /// TabPage is the page's ToString text, or null when the event has no page; Action is the
        /// TabControlAction value as an int.
        /// </summary>
        public delegate void DeselectedEvent(string TabPage,int TabPageIndex,int Action);

        public event DeselectingEvent Deselecting;
        /// <summary>
        /// Cancel reports the value at raise time only; because it is passed by value, a COM
        /// handler cannot cancel the deselection through it.
        /// </summary>
        public delegate void DeselectingEvent(string TabPage,int TabPageIndex,int Action,bool Cancel);

        public event DisposedEvent Disposed;
        public delegate void DisposedEvent();

        public event DockChangedEvent DockChanged;
        public delegate void DockChangedEvent();

        public event DoubleClickEvent DoubleClick;
        public delegate void DoubleClickEvent();

        public event DragDropEvent DragDrop;
        /// <summary>
        /// Data is only the ToString text of the drag data object; AllowedEffect and Effect are
        /// DragDropEffects flags as ints.
        /// </summary>
        public delegate void DragDropEvent(string Data,int KeyState,int X,int Y,int AllowedEffect,int Effect);

        public event DragEnterEvent DragEnter;
        public delegate void DragEnterEvent(string Data,int KeyState,int X,int Y,int AllowedEffect,int Effect);

        public event DragLeaveEvent DragLeave;
        public delegate void DragLeaveEvent();

        public event DragOverEvent DragOver;
        public delegate void DragOverEvent(string Data,int KeyState,int X,int Y,int AllowedEffect,int Effect);

        public event DrawItemEvent DrawItem;
        /// <summary>
        /// BackColor, Bounds, Font and ForeColor come through Converters. Graphics is only the
        /// ToString text of the drawing surface, so a handler cannot draw with it.
        /// </summary>
        public delegate void DrawItemEvent(object BackColor,object Bounds,object Font,object ForeColor,string Graphics,int Index,int State);

        public event EnabledChangedEvent EnabledChanged;
        public delegate void EnabledChangedEvent();

        public event EnterEvent Enter;
        public delegate void EnterEvent();

        public event FontChangedEvent FontChanged;
        public delegate void FontChangedEvent();

        public event ForeColorChangedEvent ForeColorChanged;
        public delegate void ForeColorChangedEvent();

        public event GiveFeedbackEvent GiveFeedback;
        public delegate void GiveFeedbackEvent(int Effect,bool UseDefaultCursors);

        public event GotFocusEvent GotFocus;
        public delegate void GotFocusEvent();

        public event HandleCreatedEvent HandleCreated;
        public delegate void HandleCreatedEvent();

        public event HandleDestroyedEvent HandleDestroyed;
        public delegate void HandleDestroyedEvent();

        public event HelpRequestedEvent HelpRequested;
        /// <summary>
        /// MousePos is a point converted by Converters; Handled is a copy, so setting it in a
        /// handler marks nothing as handled.
        /// </summary>
        public delegate void HelpRequestedEvent(object MousePos,bool Handled);

        public event ImeModeChangedEvent ImeModeChanged;
        public delegate void ImeModeChangedEvent();

        public event InvalidatedEvent Invalidated;
        public delegate void InvalidatedEvent(object InvalidRect);

        public event KeyDownEvent KeyDown;
        /// <summary>
        /// KeyCode, KeyData and Modifiers are Keys values cast to int; Handled and SuppressKeyPress
        /// go out by value only.
        /// </summary>
        public delegate void KeyDownEvent(bool Alt,bool Control,bool Handled,int KeyCode,int KeyValue,int KeyData,int Modifiers,bool Shift,bool SuppressKeyPress);

        public event KeyPressEvent KeyPress;
        /// <summary>
        /// KeyChar is turned into a string by Converters.CharToString before it is passed.
        /// </summary>
        public delegate void KeyPressEvent(string KeyChar,bool Handled);

        public event KeyUpEvent KeyUp;
        public delegate void KeyUpEvent(bool Alt,bool Control,bool Handled,int KeyCode,int KeyValue,int KeyData,int Modifiers,bool Shift,bool SuppressKeyPress);

        public event LayoutEvent Layout;
        /// <summary>
        /// AffectedComponent and AffectedControl are ToString texts, or null when the layout event
        /// names none.
        /// </summary>
        public delegate void LayoutEvent(string AffectedComponent,string AffectedControl,string AffectedProperty);

        public event LeaveEvent Leave;
        public delegate void LeaveEvent();

        public event LocationChangedEvent LocationChanged;
        public delegate void LocationChangedEvent();

        public event LostFocusEvent LostFocus;
        public delegate void LostFocusEvent();

        public event MarginChangedEvent MarginChanged;
        public delegate void MarginChangedEvent();

        public event MouseCaptureChangedEvent MouseCaptureChanged;
        public delegate void MouseCaptureChangedEvent();

        public event MouseClickEvent MouseClick;
        /// <summary>
        /// Button is the MouseButtons value as an int; Location repeats X and Y as a converted
        /// point.
        /// </summary>
        public delegate void MouseClickEvent(int Button,int Clicks,int X,int Y,int Delta,object Location);

        public event MouseDoubleClickEvent MouseDoubleClick;
        public delegate void MouseDoubleClickEvent(int Button,int Clicks,int X,int Y,int Delta,object Location);

        public event MouseDownEvent MouseDown;
        public delegate void MouseDownEvent(int Button,int Clicks,int X,int Y,int Delta,object Location);

        public event MouseEnterEvent MouseEnter;
        public delegate void MouseEnterEvent();

        public event MouseHoverEvent MouseHover;
        public delegate void MouseHoverEvent();

        /// <summary>
        /// Marked new, unlike the other declarations, but it hides Control.MouseLeave in the same
        /// way the others hide their Control counterparts.
        /// </summary>
        public new event MouseLeaveEvent MouseLeave;
        public delegate void MouseLeaveEvent();

        public event MouseMoveEvent MouseMove;
        public delegate void MouseMoveEvent(int Button,int Clicks,int X,int Y,int Delta,object Location);

        public event MouseUpEvent MouseUp;
        public delegate void MouseUpEvent(int Button,int Clicks,int X,int Y,int Delta,object Location);

        public event MouseWheelEvent MouseWheel;
        public delegate void MouseWheelEvent(int Button,int Clicks,int X,int Y,int Delta,object Location);

        public event MoveEvent Move;
        public delegate void MoveEvent();

        public event PaddingChangedEvent PaddingChanged;
        public delegate void PaddingChangedEvent();

        public event ParentChangedEvent ParentChanged;
        public delegate void ParentChangedEvent();

        public event QueryAccessibilityHelpEvent QueryAccessibilityHelp;
        public delegate void QueryAccessibilityHelpEvent(string HelpNamespace,string HelpString,string HelpKeyword);

        public event QueryContinueDragEvent QueryContinueDrag;
        /// <summary>
        /// Action is the DragAction value as an int, and it is only reported, never returned to
        /// obj.
        /// </summary>
        public delegate void QueryContinueDragEvent(int KeyState,bool EscapePressed,int Action);

        public event RegionChangedEvent RegionChanged;
        public delegate void RegionChangedEvent();

        /// <summary>
        /// Wired in zTabControlConstructor rather than in the constructor's list, and raised from
        /// obj.Resize by Obj_Resize.
        /// </summary>
        public event ResizeEvent Resize;
        public delegate void ResizeEvent();

        public event RightToLeftChangedEvent RightToLeftChanged;
        public delegate void RightToLeftChangedEvent();

        public event RightToLeftLayoutChangedEvent RightToLeftLayoutChanged;
        public delegate void RightToLeftLayoutChangedEvent();

        public event SelectedEvent Selected;
        public delegate void SelectedEvent(string TabPage,int TabPageIndex,int Action);

        public event SelectedIndexChangedEvent SelectedIndexChanged;
        public delegate void SelectedIndexChangedEvent();

        public event SelectingEvent Selecting;
        /// <summary>
        /// As with Deselecting, Cancel only reports obj's current value and cannot stop the page
        /// change.
        /// </summary>
        public delegate void SelectingEvent(string TabPage,int TabPageIndex,int Action,bool Cancel);


        public event SizeChangedEvent SizeChanged;
        public delegate void SizeChangedEvent();

        public event StyleChangedEvent StyleChanged;
        public delegate void StyleChangedEvent();

        public event SystemColorsChangedEvent SystemColorsChanged;
        public delegate void SystemColorsChangedEvent();

        public event TabIndexChangedEvent TabIndexChanged;
        public delegate void TabIndexChangedEvent();

        public event TabStopChangedEvent TabStopChanged;
        public delegate void TabStopChangedEvent();

        public event TextChangedEvent TextChanged;
        public delegate void TextChangedEvent();

        public event ValidatedEvent Validated;
        public delegate void ValidatedEvent();

        public event ValidatingEvent Validating;
        /// <summary>
        /// Cancel is passed by value, so a COM handler's decision does not reach obj's validation.
        /// </summary>
        public delegate void ValidatingEvent(bool Cancel);

        public event VisibleChangedEvent VisibleChanged;
        public delegate void VisibleChangedEvent();
        #endregion

        #region "Map events"

        /// <summary>
        /// Empty handlers bound to this class's own events in the constructor; they do no work, but
        /// each event gets a subscriber from them.
        /// </summary>
        private void zTabControl_BackgroundImageChanged() { }
        private void zTabControl_BackgroundImageLayoutChanged() { }
        private void zTabControl_BindingContextChanged() { }
        private void zTabControl_CausesValidationChanged() { }
        private void zTabControl_ChangeUICues(bool ShowFocus,bool ShowKeyboard,bool ChangeFocus,bool ChangeKeyboard,int Changed) { }
        private void zTabControl_Click() { }
        private void zTabControl_ClientSizeChanged() { }
        private void zTabControl_ContextMenuChanged() { }
        private void zTabControl_ContextMenuStripChanged() { }
        private void zTabControl_ControlAdded(string Control) { }
        private void zTabControl_ControlRemoved(string Control) { }
        private void zTabControl_CursorChanged() { }
        private void zTabControl_Deselected(string TabPage,int TabPageIndex,int Action) { }
        private void zTabControl_Deselecting(string TabPage,int TabPageIndex,int Action,bool Cancel) { }
        private void zTabControl_Disposed() { }
        private void zTabControl_DockChanged() { }
        private void zTabControl_DoubleClick() { }
        private void zTabControl_DragDrop(string Data,int KeyState,int X,int Y,int AllowedEffect,int Effect) { }
        private void zTabControl_DragEnter(string Data,int KeyState,int X,int Y,int AllowedEffect,int Effect) { }
        private void zTabControl_DragLeave() { }
        private void zTabControl_DragOver(string Data,int KeyState,int X,int Y,int AllowedEffect,int Effect) { }
        private void zTabControl_DrawItem(object BackColor,object Bounds,object Font,object ForeColor,string Graphics,int Index,int State) { }
        private void zTabControl_EnabledChanged() { }
        private void zTabControl_Enter() { }
        private void zTabControl_FontChanged() { }
        private void zTabControl_ForeColorChanged() { }
        private void zTabControl_GiveFeedback(int Effect,bool UseDefaultCursors) { }
        private void zTabControl_GotFocus() { }
        private void zTabControl_HandleCreated() { }
        private void zTabControl_HandleDestroyed() { }
        private void zTabControl_HelpRequested(object MousePos,bool Handled) { }
        private void zTabControl_ImeModeChanged() { }
        private void zTabControl_Invalidated(object InvalidRect) { }
        private void zTabControl_KeyDown(bool Alt,bool Control,bool Handled,int KeyCode,int KeyValue,int KeyData,int Modifiers,bool Shift,bool SuppressKeyPress) { }
        private void zTabControl_KeyPress(string KeyChar,bool Handled) { }
        private void zTabControl_KeyUp(bool Alt,bool Control,bool Handled,int KeyCode,int KeyValue,int KeyData,int Modifiers,bool Shift,bool SuppressKeyPress) { }
        private void zTabControl_Layout(string AffectedComponent,string AffectedControl,string AffectedProperty) { }
        private void zTabControl_Leave() { }
        private void zTabControl_LocationChanged() { }
        private void zTabControl_LostFocus() { }
        private void zTabControl_MarginChanged() { }
        private void zTabControl_MouseCaptureChanged() { }
        private void zTabControl_MouseClick(int Button,int Clicks,int X,int Y,int Delta,object Location) { }
        private void zTabControl_MouseDoubleClick(int Button,int Clicks,int X,int Y,int Delta,object Location) { }
        private void zTabControl_MouseDown(int Button,int Clicks,int X,int Y,int Delta,object Location) { }
        private void zTabControl_MouseEnter() { }
        private void zTabControl_MouseHover() { }
        private void zTabControl_MouseLeave() { }
        private void zTabControl_MouseMove(int Button,int Clicks,int X,int Y,int Delta,object Location) { }
        private void zTabControl_MouseUp(int Button,int Clicks,int X,int Y,int Delta,object Location) { }
        private void zTabControl_MouseWheel(int Button,int Clicks,int X,int Y,int Delta,object Location) { }
        private void zTabControl_Move() { }
        private void zTabControl_PaddingChanged() { }
        private void zTabControl_ParentChanged() { }
        private void zTabControl_QueryAccessibilityHelp(string HelpNamespace,string HelpString,string HelpKeyword) { }
        private void zTabControl_QueryContinueDrag(int KeyState,bool EscapePressed,int Action) { }
        private void zTabControl_RegionChanged() { }
        private void zTabControl_RightToLeftChanged() { }
        private void zTabControl_RightToLeftLayoutChanged() { }
        private void zTabControl_Selected(string TabPage,int TabPageIndex,int Action) { }
        private void zTabControl_SelectedIndexChanged() { }
        private void zTabControl_Selecting(string TabPage,int TabPageIndex,int Action,bool Cancel) { }
        private void zTabControl_SizeChanged() { }
        private void zTabControl_StyleChanged() { }
        private void zTabControl_SystemColorsChanged() { }
        private void zTabControl_TabIndexChanged() { }
        private void zTabControl_TabStopChanged() { }
        private void zTabControl_TextChanged() { }
        private void zTabControl_Validated() { }
        private void zTabControl_Validating(bool Cancel) { }
        private void zTabControl_VisibleChanged() { }
        #endregion

        #region "Raise events"
        /// <summary>
        /// Each raiser is subscribed to the same-named obj event and converts its EventArgs into
        /// the parameters of the public event declared here; the null check skips the call when
        /// nothing is attached.
        /// </summary>
        private void Obj_BackgroundImageChanged(object sender,EventArgs e) { if(BackgroundImageChanged != null) BackgroundImageChanged(); }
        private void Obj_BackgroundImageLayoutChanged(object sender,EventArgs e) { if(BackgroundImageLayoutChanged != null) BackgroundImageLayoutChanged(); }
        private void Obj_BindingContextChanged(object sender,EventArgs e) { if(BindingContextChanged != null) BindingContextChanged(); }
        private void Obj_CausesValidationChanged(object sender,EventArgs e) { if(CausesValidationChanged != null) CausesValidationChanged(); }
        /// <summary>
        /// The cast packs the UICues flags of e.Changed into one int.
        /// </summary>
        private void Obj_ChangeUICues(object sender,UICuesEventArgs e) { if(ChangeUICues != null) ChangeUICues(e.ShowFocus,e.ShowKeyboard,e.ChangeFocus,e.ChangeKeyboard,(int)e.Changed); }
        private void Obj_Click(object sender,EventArgs e) { if(Click != null) Click(); }
        private void Obj_ClientSizeChanged(object sender,EventArgs e) { if(ClientSizeChanged != null) ClientSizeChanged(); }
        private void Obj_ContextMenuChanged(object sender,EventArgs e) { if(ContextMenuChanged != null) ContextMenuChanged(); }
        private void Obj_ContextMenuStripChanged(object sender,EventArgs e) { if(ContextMenuStripChanged != null) ContextMenuStripChanged(); }
        /// <summary>
        /// Only the ToString text of the added control crosses to the handler.
        /// </summary>
        private void Obj_ControlAdded(object sender,ControlEventArgs e) { if(ControlAdded != null) ControlAdded(e.Control.ToString()); }
        private void Obj_ControlRemoved(object sender,ControlEventArgs e) { if(ControlRemoved != null) ControlRemoved(e.Control.ToString()); }
        private void Obj_CursorChanged(object sender,EventArgs e) { if(CursorChanged != null) CursorChanged(); }
        /// <summary>
        /// The ?. operator lets a missing TabPage pass as null instead of throwing.
        /// </summary>
        private void Obj_Deselected(object sender,TabControlEventArgs e) { if(Deselected != null) Deselected(e.TabPage?.ToString(),e.TabPageIndex,(int)e.Action); }
        /// <summary>
        /// e.Cancel is read but never written back, so a COM handler has no effect on whether obj
        /// deselects the page.
        /// </summary>
        private void Obj_Deselecting(object sender,TabControlCancelEventArgs e) { if(Deselecting != null) Deselecting(e.TabPage?.ToString(),e.TabPageIndex,(int)e.Action,e.Cancel); }
        private void Obj_Disposed(object sender,EventArgs e) { if(Disposed != null) Disposed(); }
        private void Obj_DockChanged(object sender,EventArgs e) { if(DockChanged != null) DockChanged(); }
        private void Obj_DoubleClick(object sender,EventArgs e) { if(DoubleClick != null) DoubleClick(); }
        /// <summary>
        /// Effect is not read back after the handler returns, so the drop effect obj uses is
        /// unchanged by COM handlers.
        /// </summary>
        private void Obj_DragDrop(object sender,DragEventArgs e) { if(DragDrop != null) DragDrop(e.Data.ToString(),e.KeyState,e.X,e.Y,(int)e.AllowedEffect,(int)e.Effect); }
        private void Obj_DragEnter(object sender,DragEventArgs e) { if(DragEnter != null) DragEnter(e.Data.ToString(),e.KeyState,e.X,e.Y,(int)e.AllowedEffect,(int)e.Effect); }
        private void Obj_DragLeave(object sender,EventArgs e) { if(DragLeave != null) DragLeave(); }
        private void Obj_DragOver(object sender,DragEventArgs e) { if(DragOver != null) DragOver(e.Data.ToString(),e.KeyState,e.X,e.Y,(int)e.AllowedEffect,(int)e.Effect); }
        /// <summary>
        /// Subscribed before DrawTabHeader, so for each caption the COM DrawItem event runs first
        /// and DrawTabHeader paints afterwards.
        /// </summary>
        private void Obj_DrawItem(object sender,DrawItemEventArgs e) { if(DrawItem != null) DrawItem(Converters.ColorToObject(e.BackColor),Converters.RectangleToIntArray(e.Bounds),Converters.FontToObject(e.Font),Converters.ColorToObject(e.ForeColor),e.Graphics.ToString(),e.Index,(int)e.State); }
        private void Obj_EnabledChanged(object sender,EventArgs e) { if(EnabledChanged != null) EnabledChanged(); }
        private void Obj_Enter(object sender,EventArgs e) { if(Enter != null) Enter(); }
        private void Obj_FontChanged(object sender,EventArgs e) { if(FontChanged != null) FontChanged(); }
        private void Obj_ForeColorChanged(object sender,EventArgs e) { if(ForeColorChanged != null) ForeColorChanged(); }
        private void Obj_GiveFeedback(object sender,GiveFeedbackEventArgs e) { if(GiveFeedback != null) GiveFeedback((int)e.Effect,e.UseDefaultCursors); }
        private void Obj_GotFocus(object sender,EventArgs e) { if(GotFocus != null) GotFocus(); }
        private void Obj_HandleCreated(object sender,EventArgs e) { if(HandleCreated != null) HandleCreated(); }
        private void Obj_HandleDestroyed(object sender,EventArgs e) { if(HandleDestroyed != null) HandleDestroyed(); }
        /// <summary>
        /// This raiser names its argument hlpevent; MousePos goes through PointToIntArray like the
        /// mouse locations below.
        /// </summary>
        private void Obj_HelpRequested(object sender,HelpEventArgs hlpevent) { if(HelpRequested != null) HelpRequested(Converters.PointToIntArray(hlpevent.MousePos),hlpevent.Handled); }
        private void Obj_ImeModeChanged(object sender,EventArgs e) { if(ImeModeChanged != null) ImeModeChanged(); }
        private void Obj_Invalidated(object sender,InvalidateEventArgs e) { if(Invalidated != null) Invalidated(Converters.RectangleToIntArray(e.InvalidRect)); }
        private void Obj_KeyDown(object sender,KeyEventArgs e) { if(KeyDown != null) KeyDown(e.Alt,e.Control,e.Handled,(int)e.KeyCode,e.KeyValue,(int)e.KeyData,(int)e.Modifiers,e.Shift,e.SuppressKeyPress); }
        private void Obj_KeyPress(object sender,KeyPressEventArgs e) { if(KeyPress != null) KeyPress(Converters.CharToString(e.KeyChar),e.Handled); }
        private void Obj_KeyUp(object sender,KeyEventArgs e) { if(KeyUp != null) KeyUp(e.Alt,e.Control,e.Handled,(int)e.KeyCode,e.KeyValue,(int)e.KeyData,(int)e.Modifiers,e.Shift,e.SuppressKeyPress); }
        /// <summary>
        /// AffectedProperty is already a string and passes unchanged.
        /// </summary>
        private void Obj_Layout(object sender,LayoutEventArgs e) { if(Layout != null) Layout(e.AffectedComponent?.ToString(),e.AffectedControl?.ToString(),e.AffectedProperty); }
        private void Obj_Leave(object sender,EventArgs e) { if(Leave != null) Leave(); }
        private void Obj_LocationChanged(object sender,EventArgs e) { if(LocationChanged != null) LocationChanged(); }
        private void Obj_LostFocus(object sender,EventArgs e) { if(LostFocus != null) LostFocus(); }
        private void Obj_MarginChanged(object sender,EventArgs e) { if(MarginChanged != null) MarginChanged(); }
        private void Obj_MouseCaptureChanged(object sender,EventArgs e) { if(MouseCaptureChanged != null) MouseCaptureChanged(); }
        /// <summary>
        /// The mouse raisers all share one shape: the button as an int, click count, coordinates,
        /// wheel delta and a converted location.
        /// </summary>
        private void Obj_MouseClick(object sender,MouseEventArgs e) { if(MouseClick != null) MouseClick((int)e.Button,e.Clicks,e.X,e.Y,e.Delta,Converters.PointToIntArray(e.Location)); }
        private void Obj_MouseDoubleClick(object sender,MouseEventArgs e) { if(MouseDoubleClick != null) MouseDoubleClick((int)e.Button,e.Clicks,e.X,e.Y,e.Delta,Converters.PointToIntArray(e.Location)); }
        private void Obj_MouseDown(object sender,MouseEventArgs e) { if(MouseDown != null) MouseDown((int)e.Button,e.Clicks,e.X,e.Y,e.Delta,Converters.PointToIntArray(e.Location)); }
        private void Obj_MouseEnter(object sender,EventArgs e) { if(MouseEnter != null) MouseEnter(); }
        private void Obj_MouseHover(object sender,EventArgs e) { if(MouseHover != null) MouseHover(); }
        private void Obj_MouseLeave(object sender,EventArgs e) { if(MouseLeave != null) MouseLeave(); }
        private void Obj_MouseMove(object sender,MouseEventArgs e) { if(MouseMove != null) MouseMove((int)e.Button,e.Clicks,e.X,e.Y,e.Delta,Converters.PointToIntArray(e.Location)); }
        private void Obj_MouseUp(object sender,MouseEventArgs e) { if(MouseUp != null) MouseUp((int)e.Button,e.Clicks,e.X,e.Y,e.Delta,Converters.PointToIntArray(e.Location)); }
        private void Obj_MouseWheel(object sender,MouseEventArgs e) { if(MouseWheel != null) MouseWheel((int)e.Button,e.Clicks,e.X,e.Y,e.Delta,Converters.PointToIntArray(e.Location)); }
        private void Obj_Move(object sender,EventArgs e) { if(Move != null) Move(); }
        private void Obj_PaddingChanged(object sender,EventArgs e) { if(PaddingChanged != null) PaddingChanged(); }
        private void Obj_ParentChanged(object sender,EventArgs e) { if(ParentChanged != null) ParentChanged(); }
        private void Obj_QueryAccessibilityHelp(object sender,QueryAccessibilityHelpEventArgs e) { if(QueryAccessibilityHelp != null) QueryAccessibilityHelp(e.HelpNamespace,e.HelpString,e.HelpKeyword); }
        private void Obj_QueryContinueDrag(object sender,QueryContinueDragEventArgs e) { if(QueryContinueDrag != null) QueryContinueDrag(e.KeyState,e.EscapePressed,(int)e.Action); }
        private void Obj_RegionChanged(object sender,EventArgs e) { if(RegionChanged != null) RegionChanged(); }
        private void Obj_RightToLeftChanged(object sender,EventArgs e) { if(RightToLeftChanged != null) RightToLeftChanged(); }
        private void Obj_RightToLeftLayoutChanged(object sender,EventArgs e) { if(RightToLeftLayoutChanged != null) RightToLeftLayoutChanged(); }
        private void Obj_Selected(object sender,TabControlEventArgs e) { if(Selected != null) Selected(e.TabPage?.ToString(),e.TabPageIndex,(int)e.Action); }
        private void Obj_SelectedIndexChanged(object sender,EventArgs e) { if(SelectedIndexChanged != null) SelectedIndexChanged(); }
        private void Obj_Selecting(object sender,TabControlCancelEventArgs e) { if(Selecting != null) Selecting(e.TabPage?.ToString(),e.TabPageIndex,(int)e.Action,e.Cancel); }
        private void Obj_SizeChanged(object sender,EventArgs e) { if(SizeChanged != null) SizeChanged(); }
        private void Obj_StyleChanged(object sender,EventArgs e) { if(StyleChanged != null) StyleChanged(); }
        private void Obj_SystemColorsChanged(object sender,EventArgs e) { if(SystemColorsChanged != null) SystemColorsChanged(); }
        private void Obj_TabIndexChanged(object sender,EventArgs e) { if(TabIndexChanged != null) TabIndexChanged(); }
        private void Obj_TabStopChanged(object sender,EventArgs e) { if(TabStopChanged != null) TabStopChanged(); }
        private void Obj_TextChanged(object sender,EventArgs e) { if(TextChanged != null) TextChanged(); }
        private void Obj_Validated(object sender,EventArgs e) { if(Validated != null) Validated(); }
        /// <summary>
        /// Only the current Cancel value is reported; obj's validation outcome is not changed by
        /// the handler.
        /// </summary>
        private void Obj_Validating(object sender,CancelEventArgs e) { if(Validating != null) Validating(e.Cancel); }
        private void Obj_VisibleChanged(object sender,EventArgs e) { if(VisibleChanged != null) VisibleChanged(); }
        #endregion
        #endregion

        #region control methods

        #region "Map internal properties"

        /// <summary>
        /// Every z property reads or writes the matching member of obj, not of the wrapper; for
        /// example, zVisible or zSize change the inner TabControl while the UserControl around it
        /// keeps its own values.
        /// </summary>
        public string zAccessibleDefaultActionDescription {
            get {
                return obj.AccessibleDefaultActionDescription;
            }
            set {
                obj.AccessibleDefaultActionDescription=value;
            }
        }

        public string zAccessibleDescription {
            get {
                return obj.AccessibleDescription;
            }
            set {
                obj.AccessibleDescription=value;
            }
        }

        public string zAccessibleName {
            get {
                return obj.AccessibleName;
            }
            set {
                obj.AccessibleName=value;
            }
        }

        /// <summary>
        /// Enum-typed members cross as ints: the getter casts the enum to int, and the setter casts
        /// the int back without checking it, leaving any range check to obj's own setter.
        /// </summary>
        public int zAccessibleRole {
            get {
                return (int)obj.AccessibleRole;
            }
            set {
                obj.AccessibleRole=(AccessibleRole)value;
            }
        }

        /// <summary>
        /// A TabAlignment value as an int, selecting the edge on which the captions sit.
        /// </summary>
        public int zAlignment {
            get {
                return (int)obj.Alignment;
            }
            set {
                obj.Alignment=(TabAlignment)value;
            }
        }

        /// <summary>
        /// Drop events such as DragDrop reach COM clients only while this is true on obj.
        /// </summary>
        public bool zAllowDrop {
            get {
                return obj.AllowDrop;
            }
            set {
                obj.AllowDrop=value;
            }
        }

        /// <summary>
        /// Anchor is a flags enum, so combined AnchorStyles bits pass as one int; obj is anchored
        /// on all four sides by InitializeComponent.
        /// </summary>
        public int zAnchor {
            get {
                return (int)obj.Anchor;
            }
            set {
                obj.Anchor=(AnchorStyles)value;
            }
        }

        public int zAppearance {
            get {
                return (int)obj.Appearance;
            }
            set {
                obj.Appearance=(TabAppearance)value;
            }
        }

        public object zAutoScrollOffset {
            get {
                return Converters.PointToIntArray(obj.AutoScrollOffset);
            }
            set {
                obj.AutoScrollOffset=Converters.ObjectToPoint(value);
            }
        }

        public int zBottom {
            get {
                return obj.Bottom;
            }
        }

        /// <summary>
        /// The rectangle crosses in Converters' form both ways, through RectangleToIntArray and
        /// ObjectToRectangle.
        /// </summary>
        public object zBounds {
            get {
                return Converters.RectangleToIntArray(obj.Bounds);
            }
            set {
                obj.Bounds=Converters.ObjectToRectangle(value);
            }
        }

        public bool zCanFocus {
            get {
                return obj.CanFocus;
            }
        }

        public bool zCanSelect {
            get {
                return obj.CanSelect;
            }
        }

        /// <summary>
        /// Setting true makes obj capture the mouse, so mouse events go to obj even outside its
        /// bounds until capture is released.
        /// </summary>
        public bool zCapture {
            get {
                return obj.Capture;
            }
            set {
                obj.Capture=value;
            }
        }

        public bool zCausesValidation {
            get {
                return obj.CausesValidation;
            }
            set {
                obj.CausesValidation=value;
            }
        }

        public object zClientRectangle {
            get {
                return Converters.RectangleToIntArray(obj.ClientRectangle);
            }
        }

        public object zClientSize {
            get {
                return Converters.SizeToIntArray(obj.ClientSize);
            }
            set {
                obj.ClientSize=Converters.ObjectToSize(value);
            }
        }

        public string zCompanyName {
            get {
                return obj.CompanyName;
            }
        }

        public bool zContainsFocus {
            get {
                return obj.ContainsFocus;
            }
        }

        /// <summary>
        /// The ContextMenu object passes through without conversion.
        /// </summary>
        public ContextMenu zContextMenu {
            get {
                return obj.ContextMenu;
            }
            set {
                obj.ContextMenu=value;
            }
        }

        public bool zCreated {
            get {
                return obj.Created;
            }
        }

        public object zDisplayRectangle {
            get {
                return Converters.RectangleToIntArray(obj.DisplayRectangle);
            }
        }

        /// <summary>
        /// True only while obj is in the middle of disposing.
        /// </summary>
        public bool zDisposing {
            get {
                return obj.Disposing;
            }
        }

        public int zDock {
            get {
                return (int)obj.Dock;
            }
            set {
                obj.Dock=(DockStyle)value;
            }
        }

        /// <summary>
        /// Setting a non-owner-draw mode stops obj raising DrawItem, so neither DrawTabHeader nor
        /// the COM DrawItem event runs after that.
        /// </summary>
        public int zDrawMode {
            get {
                return (int)obj.DrawMode;
            }
            set {
                obj.DrawMode=(TabDrawMode)value;
            }
        }

        public bool zEnabled {
            get {
                return obj.Enabled;
            }
            set {
                obj.Enabled=value;
            }
        }

        public bool zFocused {
            get {
                return obj.Focused;
            }
        }

        /// <summary>
        /// Only obj's font changes; DrawTabHeader draws captions with the wrapper's Font, not
        /// obj.Font.
        /// </summary>
        public object zFont {
            get {
                return Converters.FontToObject(obj.Font);
            }
            set {
                obj.Font=Converters.ObjectToFont(value);
            }
        }

        /// <summary>
        /// Reading obj.Handle creates obj's window if it has none yet; the pointer is then
        /// converted to int by Converters.IntPtrToInt.
        /// </summary>
        public int zHandle {
            get {
                return Converters.IntPtrToInt(obj.Handle);
            }
        }

        public bool zHasChildren {
            get {
                return obj.HasChildren;
            }
        }

        /// <summary>
        /// Height, Left, Top and Width move or size obj inside the wrapper; the anchoring set in
        /// InitializeComponent then keeps obj's new distances to the wrapper's edges.
        /// </summary>
        public int zHeight {
            get {
                return obj.Height;
            }
            set {
                obj.Height=value;
            }
        }

        public bool zHotTrack {
            get {
                return obj.HotTrack;
            }
            set {
                obj.HotTrack=value;
            }
        }

        public int zImeMode {
            get {
                return (int)obj.ImeMode;
            }
            set {
                obj.ImeMode=(ImeMode)value;
            }
        }

        /// <summary>
        /// True when read from a thread other than the one that created obj's window.
        /// </summary>
        public bool zInvokeRequired {
            get {
                return obj.InvokeRequired;
            }
        }

        public bool zIsAccessible {
            get {
                return obj.IsAccessible;
            }
            set {
                obj.IsAccessible=value;
            }
        }

        public bool zIsDisposed {
            get {
                return obj.IsDisposed;
            }
        }

        public bool zIsHandleCreated {
            get {
                return obj.IsHandleCreated;
            }
        }

        public bool zIsMirrored {
            get {
                return obj.IsMirrored;
            }
        }

        /// <summary>
        /// Caption size in Converters' size form; the setter goes through ObjectToSize.
        /// </summary>
        public object zItemSize {
            get {
                return Converters.SizeToIntArray(obj.ItemSize);
            }
            set {
                obj.ItemSize=Converters.ObjectToSize(value);
            }
        }

        public int zLeft {
            get {
                return obj.Left;
            }
            set {
                obj.Left=value;
            }
        }

        public object zLocation {
            get {
                return Converters.PointToIntArray(obj.Location);
            }
            set {
                obj.Location=Converters.ObjectToPoint(value);
            }
        }

        public object zMargin {
            get {
                return Converters.PaddingToIntArray(obj.Margin);
            }
            set {
                obj.Margin=Converters.ObjectToPadding(value);
            }
        }

        public object zMaximumSize {
            get {
                return Converters.SizeToIntArray(obj.MaximumSize);
            }
            set {
                obj.MaximumSize=Converters.ObjectToSize(value);
            }
        }

        public object zMinimumSize {
            get {
                return Converters.SizeToIntArray(obj.MinimumSize);
            }
            set {
                obj.MinimumSize=Converters.ObjectToSize(value);
            }
        }

        /// <summary>
        /// Lets captions wrap onto several rows; zRowCount then reports how many rows there are.
        /// </summary>
        public bool zMultiline {
            get {
                return obj.Multiline;
            }
            set {
                obj.Multiline=value;
            }
        }

        public string zName {
            get {
                return obj.Name;
            }
            set {
                obj.Name=value;
            }
        }

        /// <summary>
        /// TabControl.Padding is a Point (the space around each caption's text), so this uses the
        /// Point converters, unlike zMargin, which uses the Padding ones.
        /// </summary>
        public object zPadding {
            get {
                return Converters.PointToIntArray(obj.Padding);
            }
            set {
                obj.Padding=Converters.ObjectToPoint(value);
            }
        }

        public object zPreferredSize {
            get {
                return Converters.SizeToIntArray(obj.PreferredSize);
            }
        }

        public string zProductName {
            get {
                return obj.ProductName;
            }
        }

        public string zProductVersion {
            get {
                return obj.ProductVersion;
            }
        }

        public bool zRecreatingHandle {
            get {
                return obj.RecreatingHandle;
            }
        }

        public int zRight {
            get {
                return obj.Right;
            }
        }

        /// <summary>
        /// A RightToLeft value as an int; zRightToLeftLayout mirrors obj's layout only when this is
        /// set to Yes.
        /// </summary>
        public int zRightToLeft {
            get {
                return (int)obj.RightToLeft;
            }
            set {
                obj.RightToLeft=(RightToLeft)value;
            }
        }

        public bool zRightToLeftLayout {
            get {
                return obj.RightToLeftLayout;
            }
            set {
                obj.RightToLeftLayout=value;
            }
        }

        public int zRowCount {
            get {
                return obj.RowCount;
            }
        }

        /// <summary>
        /// Reads -1 when no tab is selected; setting it switches obj to that page and raises the
        /// selection events bridged above.
        /// </summary>
        public int zSelectedIndex {
            get {
                return obj.SelectedIndex;
            }
            set {
                obj.SelectedIndex=value;
            }
        }

        public bool zShowToolTips {
            get {
                return obj.ShowToolTips;
            }
            set {
                obj.ShowToolTips=value;
            }
        }

        public object zSize {
            get {
                return Converters.SizeToIntArray(obj.Size);
            }
            set {
                obj.Size=Converters.ObjectToSize(value);
            }
        }

        /// <summary>
        /// A TabSizeMode value as an int.
        /// </summary>
        public int zSizeMode {
            get {
                return (int)obj.SizeMode;
            }
            set {
                obj.SizeMode=(TabSizeMode)value;
            }
        }

        /// <summary>
        /// Number of pages in obj; valid page indexes run from 0 to this value minus 1.
        /// </summary>
        public int zTabCount {
            get {
                return obj.TabCount;
            }
        }

        public int zTabIndex {
            get {
                return obj.TabIndex;
            }
            set {
                obj.TabIndex=value;
            }
        }

        public bool zTabStop {
            get {
                return obj.TabStop;
            }
            set {
                obj.TabStop=value;
            }
        }

        /// <summary>
        /// Tag is stored and returned as the same object, without conversion.
        /// </summary>
        public object zTag {
            get {
                return obj.Tag;
            }
            set {
                obj.Tag=value;
            }
        }

        public int zTop {
            get {
                return obj.Top;
            }
            set {
                obj.Top=value;
            }
        }

        public bool zUseWaitCursor {
            get {
                return obj.UseWaitCursor;
            }
            set {
                obj.UseWaitCursor=value;
            }
        }

        public bool zVisible {
            get {
                return obj.Visible;
            }
            set {
                obj.Visible=value;
            }
        }

        public int zWidth {
            get {
                return obj.Width;
            }
            set {
                obj.Width=value;
            }
        }

        /// <summary>
        /// Returns a three-element array of string arrays: property names, method names and event
        /// names, each sorted. The built-in lists are joined with CustomProps and CustomMethods
        /// through Union, which drops duplicates, while events only get Distinct. For example, the
        /// methods become AddTabPage, DeselectTab, DeselectTab_2, Doc, GetTabRect, SelectTab,
        /// SelectTab_2.
        /// </summary>
        public object MainProps {
            get {
                // Names are listed as they stand, without the z prefix the members carry.
                string props =
                    /* */ "Alignment,Appearance,DrawMode,HotTrack,ImageList,ItemSize,Multiline,RightToLeftLayout,RowCount,SelectedIndex,"
                    +"SelectedTab,ShowToolTips,SizeMode,TabCount,TabPages";
                string meths =
                    /* */ "DeselectTab,DeselectTab_2,GetTabRect,SelectTab,SelectTab_2";
                string evnts =
                    /* */ "Deselected,Deselecting,DrawItem,RightToLeftLayoutChanged,Selected,SelectedIndexChanged,Selecting";

                // OrderBy without a comparer sorts by the current culture's string comparison.
                string[] properties = props.Split(',').Union(CustomProps()).OrderBy(x => x).ToArray();
                string[] methods = meths.Split(',').Union(CustomMethods()).OrderBy(x => x).ToArray();
                string[] events = evnts.Split(',').Distinct().OrderBy(x => x).ToArray();

                // The order properties, methods, events is fixed, and callers index the result by
                // position.
                return new object[] { properties,methods,events };
            }
        }
        #endregion

        #region "Map methods"

		/// <summary>
		/// Changes obj's z-order among the wrapper's children, not the wrapper's place in its own
		/// parent.
		/// </summary>
		public void zBringToFront() {
            obj.BringToFront();
        }

        public void zCreateControl() {
            obj.CreateControl();
        }

        /// <summary>
        /// index must lie within 0 to zTabCount minus 1.
        /// </summary>
        public void zDeselectTab(int index) {
            obj.DeselectTab(index);
        }

        /// <summary>
        /// Looks the page up by its Name, not by its caption text.
        /// </summary>
        public void zDeselectTab(string tabPageName) {
            obj.DeselectTab(tabPageName);
        }

        /// <summary>
        /// Disposes obj alone; the wrapper stays alive, and its z-members then act on a disposed
        /// control.
        /// </summary>
        public void zDispose() {
            obj.Dispose();
        }

        /// <summary>
        /// allowedEffects is a DragDropEffects flags int, and the effect obj reports back is
        /// returned as an int.
        /// </summary>
        public int zDoDragDrop(object data,int allowedEffects) {
            return (int)obj.DoDragDrop(data,(DragDropEffects)allowedEffects);
        }

        /// <summary>
        /// The parameter named obj hides the field, so this.obj is needed to reach the TabControl;
        /// the argument is compared with the inner control, not with the wrapper.
        /// </summary>
        public bool zEquals(object obj) {
            return this.obj.Equals(obj);
        }

        /// <summary>
        /// Returns whether obj actually took the focus.
        /// </summary>
        public bool zFocus() {
            return obj.Focus();
        }

        public int zGetHashCode() {
            return obj.GetHashCode();
        }

        public object zGetLifetimeService() {
            return obj.GetLifetimeService();
        }

        /// <summary>
        /// proposedSize goes in through ObjectToSize, and the answer comes back through
        /// SizeToIntArray.
        /// </summary>
        public object zGetPreferredSize(object proposedSize) {
            return Converters.SizeToIntArray(obj.GetPreferredSize(Converters.ObjectToSize(proposedSize)));
        }

        /// <summary>
        /// Rectangle of one tab caption in obj's client coordinates; index must be a valid page
        /// index.
        /// </summary>
        public object zGetTabRect(int index) {
            return Converters.RectangleToIntArray(obj.GetTabRect(index));
        }

        public void zHide() {
            obj.Hide();
        }

        public object zInitializeLifetimeService() {
            return obj.InitializeLifetimeService();
        }

        /// <summary>
        /// The four zInvalidate overloads mark obj, or a converted rectangle of it, for repainting,
        /// optionally including its child pages.
        /// </summary>
        public void zInvalidate() {
            obj.Invalidate();
        }

        public void zInvalidate(bool invalidateChildren) {
            obj.Invalidate(invalidateChildren);
        }

        public void zInvalidate(object rc) {
            obj.Invalidate(Converters.ObjectToRectangle(rc));
        }

        public void zInvalidate(object rc,bool invalidateChildren) {
            obj.Invalidate(Converters.ObjectToRectangle(rc),invalidateChildren);
        }

        public void zPerformLayout() {
            obj.PerformLayout();
        }

        /// <summary>
        /// Coordinates are relative to obj, not to the wrapper.
        /// </summary>
        public object zPointToClient(object p) {
            return Converters.PointToIntArray(obj.PointToClient(Converters.ObjectToPoint(p)));
        }

        public object zPointToScreen(object p) {
            return Converters.PointToIntArray(obj.PointToScreen(Converters.ObjectToPoint(p)));
        }

        public object zRectangleToClient(object r) {
            return Converters.RectangleToIntArray(obj.RectangleToClient(Converters.ObjectToRectangle(r)));
        }

        public object zRectangleToScreen(object r) {
            return Converters.RectangleToIntArray(obj.RectangleToScreen(Converters.ObjectToRectangle(r)));
        }

        /// <summary>
        /// zRefresh invalidates obj and repaints it at once, while zUpdate only paints regions
        /// already invalidated.
        /// </summary>
        public void zRefresh() {
            obj.Refresh();
        }

        public void zResetBackColor() {
            obj.ResetBackColor();
        }

        public void zResetBindings() {
            obj.ResetBindings();
        }

        public void zResetCursor() {
            obj.ResetCursor();
        }

        public void zResetFont() {
            obj.ResetFont();
        }

        public void zResetForeColor() {
            obj.ResetForeColor();
        }

        public void zResetImeMode() {
            obj.ResetImeMode();
        }

        public void zResetRightToLeft() {
            obj.ResetRightToLeft();
        }

        public void zResetText() {
            obj.ResetText();
        }

        /// <summary>
        /// Each zSuspendLayout on obj needs a matching zResumeLayout before obj lays itself out
        /// again.
        /// </summary>
        public void zResumeLayout() {
            obj.ResumeLayout();
        }

        public void zResumeLayout(bool performLayout) {
            obj.ResumeLayout(performLayout);
        }

        /// <summary>
        /// factor goes through ObjectToSizeF; Scale then multiplies obj's location and size by it.
        /// </summary>
        public void zScale(object factor) {
            obj.Scale(Converters.ObjectToSizeF(factor));
        }

        public void zSelect() {
            obj.Select();
        }

        /// <summary>
        /// Switches obj to the page at index, raising the selection events.
        /// </summary>
        public void zSelectTab(int index) {
            obj.SelectTab(index);
        }

        public void zSelectTab(string tabPageName) {
            obj.SelectTab(tabPageName);
        }

        public void zSendToBack() {
            obj.SendToBack();
        }

        public void zSetBounds(int x,int y,int width,int height) {
            obj.SetBounds(x,y,width,height);
        }

        /// <summary>
        /// specified is a BoundsSpecified flags int that tells which of the four values apply.
        /// </summary>
        public void zSetBounds(int x,int y,int width,int height,int specified) {
            obj.SetBounds(x,y,width,height,(BoundsSpecified)specified);
        }

        public void zShow() {
            obj.Show();
        }

        public void zSuspendLayout() {
            obj.SuspendLayout();
        }

        public string zToString() {
            return obj.ToString();
        }

        public void zUpdate() {
            obj.Update();
        }

        #endregion

        #region "Methods inserted in the constructor"
        /// <summary>
        /// Runs once at the end of the constructor. Each further call would add another
        /// DrawTabHeader and Obj_Resize subscription, so captions would be drawn and Resize raised
        /// more than once.
        /// </summary>
        public void zTabControlConstructor() {
            // obj raises DrawItem only in this mode, and captions are then left entirely to the
            // DrawItem handlers.
            obj.DrawMode=TabDrawMode.OwnerDrawFixed;
            
            obj.DrawItem+=DrawTabHeader;
            // obj.Resize is bridged here rather than in the constructor list; Obj_Resize raises
            // this class's Resize.
            obj.Resize+=Obj_Resize;
          // Gives Resize its empty subscriber, as the constructor does for the other events.
          Resize+=zTabControl_Resize;
       }
        
				
        #endregion

        #region "Aditional properties"


        /// <summary>
        /// Position and size as one array in the order Top, Left, Height, Width. A 2-element value
        /// only moves obj, and a 4-element value also resizes it; any other length is ignored. For
        /// {10, 20, 300, 400}, obj goes to x 20, y 10 with width 400 and height 300.
        /// </summary>
        public object zWhere {
            get {
                return new int[] { obj.Top,obj.Left,obj.Height,obj.Width };
            }
            set {
                // Elements are read as Top first, then Left, so Point takes where[1] as x and
                // where[0] as y.
                int[] where = Converters.ObjectToIntArray(value);
                if(where.Length == 2) obj.Location = new Point(where[1],where[0]);
                else if(where.Length == 4) { obj.Location = new Point(where[1],where[0]); obj.Size = new Size(where[3],where[2]); }
            }
        }

        #endregion
        #region "Aditional methods"
		 /// <summary>
		 /// Adds the zTabPage specified by its handle to the current zTabControl object
		 /// </summary>
		 /// <param name="handle">handle (integer) of the zTabPage object to added to the current zTabControl object</param>
        [Display(Name="zAddControl",Description="\r\nSyntax:  'obj'⎕wi'*zAddControl'handle\r\nAdds the zTabPage specified by its handle to the current zTabControl object\r\nhandle:  handle (integer) of the zTabPage object to added to the current zTabControl object\r\nExample:\r\n    ←'tb1'⎕wi'*Create' 'zTabControl'\r\n    ←'tb1'⎕wi'*.tb1p1.Create' 'zTabPage'\r\n    ⍝ Note that the previous instruction runs the following instruction in its constructor\r\n    ⍝ ←'tb1p1'⎕wi'*..zAddControl'('tb1p1'⎕wi'*zHandle')\r\nSee also:\r\n    APL zzsplitcontainer function example\r\n")]
        public void zAddControl(int handle)
{
   // Control.FromHandle finds the managed control that owns this window in the current process;
   // the as TabPage cast yields null when there is none or when it is not a TabPage. The result is
   // kept in the tabPage field.
   tabPage = Control.FromHandle((IntPtr)handle) as TabPage;
   // Adding to obj.Controls puts the page into obj's TabPages. Because the page goes to obj rather
   // than to the wrapper, WireUpHandlers is not run for it, but obj.ControlAdded still raises the
   // COM ControlAdded event.
   obj.Controls.Add(tabPage);
   
}

		 /// <summary>
		 /// Retrieve the documentation for the specified element
		 /// </summary>
		 /// <param name="element">a case sensitive property, method or event name (without the z prefix)</param>
		 /// <returns>documentation:  an nested vector of strings containing the element documentation</returns>
		[Display(Name = "zDoc",Description= "\r\nSyntax:  documentation←'obj'⎕wi'*zDoc'element\r\nRetrieve the documentation for the specified element\r\nelement:  a case sensitive property, method or event name (without the z prefix)\r\ndocumentation:  an nested vector of strings containing the element documentation\r\n")]
		public string[] zDoc(string element) {
            // Descriptions are looked up on System.Windows.Forms.TabControl, not on this wrapper,
            // which is why the element is named without the z prefix.
            zGenerate tb = new zGenerate();
            List<string> doc = new List<string>();
            // Property, method and event descriptions are concatenated in that order into one
            // array.
            doc.AddRange(tb.GetPropertyDescription("System.Windows.Forms.TabControl",element));
            doc.AddRange(tb.GetMethodDescription("System.Windows.Forms.TabControl",element));
            doc.AddRange(tb.GetEventDescription("System.Windows.Forms.TabControl",element));
            return doc.ToArray();
        }
        #endregion

        #region "Map internal events"
				
								
        /// <summary>
        /// Empty handler that zTabControlConstructor attaches to Resize, so that event also has a
        /// subscriber.
        /// </summary>
        private void zTabControl_Resize() { }
        #endregion
        #region "Custom properties"
        /// <summary>
        /// No custom properties, so MainProps lists only the built-in ones.
        /// </summary>
        private string[] CustomProps() { return new string[] { };    }
        /// <summary>
        /// Extra method names appended to the method list in MainProps.
        /// </summary>
        private string[] CustomMethods() { return new string[] {"AddTabPage", "Doc" };    }
        #endregion

        #region "Raise events"
        /// <summary>
        /// Same pattern as the other raisers, kept here because Resize is wired in
        /// zTabControlConstructor.
        /// </summary>
        private void Obj_Resize(object sender, EventArgs e) { if(Resize != null) Resize(); }
        #endregion
        #endregion
        #region eventhelper methods
        /// <summary>
        /// Paints one tab caption each time obj raises DrawItem in owner-draw mode. It fills the
        /// caption bounds with the page's BackColor, then draws the page Text in the page's
        /// ForeColor. The text is shifted one pixel right, and moved up 2 pixels when State equals
        /// Selected or down 1 pixel otherwise.
        /// </summary>
        private void DrawTabHeader(object sender,DrawItemEventArgs e) {
            // e.Index picks the page being drawn from obj.TabPages.
            TabPage tabPage = obj.TabPages[e.Index];
            e.Graphics.FillRectangle(new SolidBrush(tabPage.BackColor),e.Bounds);
            Rectangle r = e.Bounds;
            // Compared with ==, so a State that combines Selected with other flags takes the +1
            // branch. Example: Bounds at (10, 4) gives a text rectangle at (11, 2) for a selected
            // tab and at (11, 5) for an unselected one.
            int offset = (e.State == DrawItemState.Selected) ? -2 : 1;
            r.Offset(1,offset);
            // Font here is the wrapper's own Font property, not obj.Font.
            TextRenderer.DrawText(e.Graphics,tabPage.Text,Font,r,tabPage.ForeColor);
        }

        #endregion
        /// <summary>
        /// Disposes the designer components container when there is one, then calls base.Dispose,
        /// which also disposes child controls such as obj.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// The inner TabControl to which all z-members forward; it is created in
        /// InitializeComponent, so it is null until that runs.
        /// </summary>
        private System.Windows.Forms.TabControl obj;
        /// <summary>
        /// Last page attached through zAddControl; it is null if that call's handle did not resolve
        /// to a TabPage.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage;
        /// <summary>
        /// Creates obj at (0, 0) with the same 634 by 362 size as the wrapper and anchors it on all
        /// four sides, so it fills the wrapper and grows and shrinks with it. Its BackColor has
        /// alpha 0. Adding obj to Controls fires the ControlAdded handler subscribed just before
        /// InitializeComponent, which wires obj to ValidationHandler.
        /// </summary>
        private void InitializeComponent() {
            this.obj = new System.Windows.Forms.TabControl();
            this.SuspendLayout();
            // 
            // obj
            // 
            this.obj.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obj.Location = new System.Drawing.Point(0,0);
            this.obj.Name = "obj";
            this.obj.Size = new System.Drawing.Size(634,362);
            this.obj.TabIndex = 0;
            this.obj.BackColor = System.Drawing.Color.FromArgb(0,255,255,255);
            // 
            // zTabControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6,13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.obj);
            this.Name = "zTabControl";
            this.Size = new System.Drawing.Size(634,362);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
