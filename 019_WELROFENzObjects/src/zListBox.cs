/*
 * Wraps a Windows Forms ListBox, held in the field obj, as a COM-registered user control whose
 * members are exposed to a COM host. The ListBox sits inside a bordered panel that fills the
 * control. The z-prefixed properties and methods forward to obj, turning enums into ints and
 * points, sizes, rectangles, colours and fonts into values built by Converters. Each event raised
 * by obj goes to an Obj_ handler, which re-raises a same-named public event with its arguments
 * flattened to ints, strings and arrays. WndProc and ValidationHandler raise the enter, leave and
 * validation steps that the host relies on. MainProps and zDoc describe this member surface to the
 * caller.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace WELROFEN.zObjects
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1834B384-2358-4186-9212-6362998FF4D3")]
    [ComSourceInterfaces(typeof(IzListBoxEvents))]
    public class zListBox : UserControl, IzListBox
    {
        /// <summary>
        /// ClassId holds the same text as the Guid attribute on the class. InterfaceId and EventsId
        /// are kept beside it as string constants.
        /// </summary>
        public const string ClassId = "1834B384-2358-4186-9212-6362998FF4D3";
        public const string InterfaceId = "54D33EB7-858C-4809-9831-B0FE8BC511E8";
        public const string EventsId = "FB3B7D51-C7AF-4CE7-A8CD-F1C0ACEA8882";

        /// <summary>
        /// The wrapped ListBox. Every z member reads or writes this instance, so it must be created
        /// by InitializeComponent before any of them runs.
        /// </summary>
        private System.Windows.Forms.ListBox obj;
        /// <summary>
        /// Panel that hosts obj, is docked to fill this control, and draws the visible border;
        /// zBorderStyle reads and writes this panel rather than obj.
        /// </summary>
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Designer container released in Dispose when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Runs when the assembly is registered for COM and passes this type to
        /// ComRegistration.RegisterControl.
        /// </summary>
        [ComRegisterFunction]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static void Register(Type t) { ComRegistration.RegisterControl(t); }

        /// <summary>
        /// Counterpart of Register: runs at COM unregistration and passes the type to
        /// ComRegistration.UnregisterControl.
        /// </summary>
        [ComUnregisterFunction]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static void Unregister(Type t) { ComRegistration.UnregisterControl(t); }

        /// <summary>
        /// Handler that zListBox_ControlAdded attaches to child controls through
        /// ActiveXControlHelpers.WireUpHandlers. It turns a child losing focus into leave and
        /// validation steps on this control.
        /// </summary>
        internal void ValidationHandler(object sender, EventArgs e)
        {
            // Focus that moves between controls inside this control does not count as leaving it,
            // so nothing is raised.
            if (ContainsFocus) return;

            // Leave is raised before validation, in the same order Windows Forms uses for a focus
            // change.
            OnLeave(e);
            // With CausesValidation false, the handler stops after Leave and runs neither
            // Validating nor Validated.
            if (CausesValidation)
            {
                CancelEventArgs args = new CancelEventArgs();
                OnValidating(args);
                // If a Validating handler sets Cancel, focus returns to the active inner control
                // and Validated is skipped. If Cancel is set but ActiveControl is null, the else
                // branch still raises Validated.
                if (args.Cancel && ActiveControl != null)
                    ActiveControl.Focus();
                else
                    OnValidated(e);
            }
        }

        /// <summary>
        /// The LinkDemand requires callers of this override to hold unmanaged-code permission,
        /// because it handles raw window messages.
        /// </summary>
        [SecurityPermissionAttribute(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        protected override void WndProc(ref Message m)
        {
            // Three messages get extra handling before normal processing: gaining focus, a mouse
            // press on a child window, and window destruction.
            switch (m.Msg)
            {
                // When this window itself receives focus, OnEnter runs the inherited Control enter
                // handling. The wrapper's own public Enter event is raised only from obj.Enter,
                // through Obj_Enter.
                case ActiveXControlHelpers.uMsg.WM_SETFOCUS:
                    OnEnter(EventArgs.Empty);
                    break;
                // WM_PARENTNOTIFY reaches this window when a child window is created, destroyed or
                // clicked. Here only a left or right button press on a child is acted on, so
                // clicking into the list counts as entering the control.
                case ActiveXControlHelpers.uMsg.WM_PARENTNOTIFY:
                    if (m.WParam.ToInt32() == ActiveXControlHelpers.uMsg.WM_LBUTTONDOWN
                        || m.WParam.ToInt32() == ActiveXControlHelpers.uMsg.WM_RBUTTONDOWN)
                    {
                        // If focus is already inside, the click is a move within the control, and
                        // a second enter is not raised.
                        if (!ContainsFocus)
                            OnEnter(EventArgs.Empty);
                    }
                    break;
                case ActiveXControlHelpers.uMsg.WM_DESTROY:
                    // A bit of a hack.  VB/MSAccess should dispose of the 
                    // control object only when it gets a WM_NCDESTROY. 
                    if (!IsDisposed && !Disposing)
                        Dispose();
                    break;
                default:
                    break;
            }
            // Every message, including the three handled above, still goes to the base window
            // procedure afterwards, so default processing is not replaced.
            base.WndProc(ref m);
        }

        /// <summary>
        /// Subscribed to the inherited ControlAdded event in the constructor. Each direct child
        /// added to this control gets ValidationHandler wired through ActiveXControlHelpers.
        /// </summary>
        private void zListBox_ControlAdded(object sender, ControlEventArgs e)
        {
            ActiveXControlHelpers.WireUpHandlers(e.Control, new EventHandler(ValidationHandler));
        }

        /// <summary>
        /// Subscribed to the inherited LostFocus event in the constructor. It hands this control to
        /// ActiveXControlHelpers.HandleFocus whenever this control loses focus.
        /// </summary>
        private void zListBox_LostFocus(object sender, EventArgs e)
        {
            ActiveXControlHelpers.HandleFocus(this);
        }

        /// <summary>
        /// One parameterless or flattened delegate type per forwarded event. Each carries plain
        /// ints, bools, strings and objects instead of Windows Forms EventArgs, so a COM client can
        /// receive it through the IzListBoxEvents source interface.
        /// </summary>
        public delegate void BackColorChangedEvent();
        public delegate void BackgroundImageChangedEvent();
        public delegate void BackgroundImageLayoutChangedEvent();
        public delegate void BindingContextChangedEvent();
        public delegate void CausesValidationChangedEvent();
        /// <summary>
        /// The Changed argument is the UICues flags value cast to int.
        /// </summary>
        public delegate void ChangeUICuesEvent(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed);
        public delegate void ClickEvent();
        public delegate void ClientSizeChangedEvent();
        public delegate void ContextMenuChangedEvent();
        public delegate void ContextMenuStripChangedEvent();
        public delegate void ControlAddedEvent(string Control);
        public delegate void ControlRemovedEvent(string Control);
        public delegate void CursorChangedEvent();
        public delegate void DataSourceChangedEvent();
        public delegate void DisplayMemberChangedEvent();
        public delegate void DisposedEvent();
        public delegate void DockChangedEvent();
        public delegate void DoubleClickEvent();
        /// <summary>
        /// Data is the ToString text of the IDataObject, not its contents. The effect arguments are
        /// DragDropEffects values cast to int.
        /// </summary>
        public delegate void DragDropEvent(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);
        public delegate void DragEnterEvent(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);
        public delegate void DragLeaveEvent();
        public delegate void DragOverEvent(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);
        /// <summary>
        /// BackColor, ForeColor and Font come from Converters, Bounds is a rectangle int array,
        /// Graphics is only its ToString text, and State is the DrawItemState flags as an int.
        /// </summary>
        public delegate void DrawItemEvent(object BackColor, object Bounds, object Font, object ForeColor, string Graphics, int Index, int State);
        public delegate void EnabledChangedEvent();
        public delegate void EnterEvent();
        public delegate void FontChangedEvent();
        public delegate void ForeColorChangedEvent();
        public delegate void FormatEvent(object ListItem, object Value, string DesiredType);
        public delegate void FormatInfoChangedEvent();
        public delegate void FormatStringChangedEvent();
        public delegate void FormattingEnabledChangedEvent();
        public delegate void GiveFeedbackEvent(int Effect, bool UseDefaultCursors);
        public delegate void GotFocusEvent();
        public delegate void HandleCreatedEvent();
        public delegate void HandleDestroyedEvent();
        public delegate void HelpRequestedEvent(object MousePos, bool Handled);
        public delegate void ImeModeChangedEvent();
        public delegate void InvalidatedEvent(object InvalidRect);
        /// <summary>
        /// KeyCode, KeyData and Modifiers are Keys values cast to int. KeyValue is the raw key
        /// value.
        /// </summary>
        public delegate void KeyDownEvent(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);
        public delegate void KeyPressEvent(string KeyChar, bool Handled);
        public delegate void KeyUpEvent(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);
        public delegate void LayoutEvent(string AffectedComponent, string AffectedControl, string AffectedProperty);
        public delegate void LeaveEvent();
        public delegate void LocationChangedEvent();
        public delegate void LostFocusEvent();
        public delegate void MarginChangedEvent();
        public delegate void MeasureItemEvent(string Graphics, int Index, int ItemHeight, int ItemWidth);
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
        public delegate void PaintEvent(object ClipRectangle, string Graphics);
        public delegate void ParentChangedEvent();
        public delegate void PreviewKeyDownEvent(bool Alt, bool Control, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool IsInputKey);
        public delegate void QueryAccessibilityHelpEvent(string HelpNamespace, string HelpString, string HelpKeyword);
        public delegate void QueryContinueDragEvent(int KeyState, bool EscapePressed, int Action);
        public delegate void RegionChangedEvent();
        public delegate void ResizeEvent();
        public delegate void RightToLeftChangedEvent();

        public delegate void SelectedIndexChangedEvent();
        public delegate void SelectedValueChangedEvent();
        public delegate void SizeChangedEvent();
        public delegate void StyleChangedEvent();
        public delegate void SystemColorsChangedEvent();
        public delegate void TabIndexChangedEvent();
        public delegate void TabStopChangedEvent();
        public delegate void TextChangedEvent();
        public delegate void ValidatedEvent();
        /// <summary>
        /// Cancel is passed in by value from the CancelEventArgs, so the delegate receives the
        /// current flag.
        /// </summary>
        public delegate void ValidatingEvent(bool Cancel);
        public delegate void ValueMemberChangedEvent();
        public delegate void VisibleChangedEvent();
        /// <summary>
        /// These public events share their names with inherited Control events and hide them.
        /// Subscribers to zListBox.Click, for example, are called from obj's Click through
        /// Obj_Click, not from clicks on the outer UserControl surface.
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
        public event DataSourceChangedEvent DataSourceChanged;
        public event DisplayMemberChangedEvent DisplayMemberChanged;
        /// <summary>
        /// Raised when obj is disposed, through Obj_Disposed, rather than by the inherited Disposed
        /// event of this control.
        /// </summary>
        public event DisposedEvent Disposed;
        public event DockChangedEvent DockChanged;
        public event DoubleClickEvent DoubleClick;
        public event DragDropEvent DragDrop;
        public event DragEnterEvent DragEnter;
        public event DragLeaveEvent DragLeave;
        public event DragOverEvent DragOver;
        public event DrawItemEvent DrawItem;
        public event EnabledChangedEvent EnabledChanged;
        public event EnterEvent Enter;
        public event FontChangedEvent FontChanged;
        public event ForeColorChangedEvent ForeColorChanged;
        public event FormatEvent Format;
        public event FormatInfoChangedEvent FormatInfoChanged;
        public event FormatStringChangedEvent FormatStringChanged;
        public event FormattingEnabledChangedEvent FormattingEnabledChanged;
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
        public event MeasureItemEvent MeasureItem;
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


        public event SelectedIndexChangedEvent SelectedIndexChanged;
        public event SelectedValueChangedEvent SelectedValueChanged;
        public event SizeChangedEvent SizeChanged;
        public event StyleChangedEvent StyleChanged;
        public event SystemColorsChangedEvent SystemColorsChanged;
        public event TabIndexChangedEvent TabIndexChanged;
        public event TabStopChangedEvent TabStopChanged;
        public event TextChangedEvent TextChanged;
        public event ValidatedEvent Validated;
        public event ValidatingEvent Validating;
        public event ValueMemberChangedEvent ValueMemberChanged;
        public event VisibleChangedEvent VisibleChanged;
        /// <summary>
        /// InitializeComponent must run before the obj lines, because it creates obj and panel3, and every later
        /// line dereferences them.
        /// </summary>
        public zListBox()
            : base()
        {
            // This subscription comes before InitializeComponent because InitializeComponent adds
            // panel3 to Controls. That raises the inherited ControlAdded event, so panel3 is
            // passed to zListBox_ControlAdded and gets ValidationHandler wired. Only direct
            // children of this control are reported here, so obj, a child of panel3, does not come
            // through this handler.
            base.ControlAdded += new ControlEventHandler(this.zListBox_ControlAdded);
            InitializeComponent();
            // Applies the border and height settings to obj and panel3 after the designer values,
            // so its values win over those InitializeComponent set.
            zListBoxConstructor();
            // base is written out because the class declares its own LostFocus event, which would
            // otherwise be chosen here.
            base.LostFocus += new EventHandler(this.zListBox_LostFocus);
            // OnCreateControl is called directly from the constructor, before any host has created
            // the window handle.
            OnCreateControl();

            // Each pair subscribes a private zListBox_ handler to the wrapper's own event and an
            // Obj_ forwarder to obj's matching event. Because every wrapper event gets a handler
            // here, its backing field is non-null from construction on, so the null checks in the
            // Obj_ forwarders pass.
            BackColorChanged += new BackColorChangedEvent(zListBox_BackColorChanged); 
obj.BackColorChanged += new System.EventHandler(Obj_BackColorChanged);
BackgroundImageChanged += new BackgroundImageChangedEvent(zListBox_BackgroundImageChanged); 
obj.BackgroundImageChanged += new System.EventHandler(Obj_BackgroundImageChanged);
BackgroundImageLayoutChanged += new BackgroundImageLayoutChangedEvent(zListBox_BackgroundImageLayoutChanged); 
obj.BackgroundImageLayoutChanged += new System.EventHandler(Obj_BackgroundImageLayoutChanged);
BindingContextChanged += new BindingContextChangedEvent(zListBox_BindingContextChanged); 
obj.BindingContextChanged += new System.EventHandler(Obj_BindingContextChanged);
CausesValidationChanged += new CausesValidationChangedEvent(zListBox_CausesValidationChanged); 
obj.CausesValidationChanged += new System.EventHandler(Obj_CausesValidationChanged);
ChangeUICues += new ChangeUICuesEvent(zListBox_ChangeUICues); 
obj.ChangeUICues += new System.Windows.Forms.UICuesEventHandler(Obj_ChangeUICues);
Click += new ClickEvent(zListBox_Click); 
obj.Click += new System.EventHandler(Obj_Click);
ClientSizeChanged += new ClientSizeChangedEvent(zListBox_ClientSizeChanged); 
obj.ClientSizeChanged += new System.EventHandler(Obj_ClientSizeChanged);
ContextMenuChanged += new ContextMenuChangedEvent(zListBox_ContextMenuChanged); 
obj.ContextMenuChanged += new System.EventHandler(Obj_ContextMenuChanged);
ContextMenuStripChanged += new ContextMenuStripChangedEvent(zListBox_ContextMenuStripChanged); 
obj.ContextMenuStripChanged += new System.EventHandler(Obj_ContextMenuStripChanged);
// Overload resolution picks zListBox_ControlAdded(string) for the ControlAddedEvent delegate. The
// (object, ControlEventArgs) overload stays on the inherited event subscribed above.
ControlAdded += new ControlAddedEvent(zListBox_ControlAdded); 
obj.ControlAdded += new System.Windows.Forms.ControlEventHandler(Obj_ControlAdded);
ControlRemoved += new ControlRemovedEvent(zListBox_ControlRemoved); 
obj.ControlRemoved += new System.Windows.Forms.ControlEventHandler(Obj_ControlRemoved);
CursorChanged += new CursorChangedEvent(zListBox_CursorChanged); 
obj.CursorChanged += new System.EventHandler(Obj_CursorChanged);
DataSourceChanged += new DataSourceChangedEvent(zListBox_DataSourceChanged); 
obj.DataSourceChanged += new System.EventHandler(Obj_DataSourceChanged);
DisplayMemberChanged += new DisplayMemberChangedEvent(zListBox_DisplayMemberChanged); 
obj.DisplayMemberChanged += new System.EventHandler(Obj_DisplayMemberChanged);
Disposed += new DisposedEvent(zListBox_Disposed); 
obj.Disposed += new System.EventHandler(Obj_Disposed);
DockChanged += new DockChangedEvent(zListBox_DockChanged); 
obj.DockChanged += new System.EventHandler(Obj_DockChanged);
DoubleClick += new DoubleClickEvent(zListBox_DoubleClick); 
obj.DoubleClick += new System.EventHandler(Obj_DoubleClick);
DragDrop += new DragDropEvent(zListBox_DragDrop); 
obj.DragDrop += new System.Windows.Forms.DragEventHandler(Obj_DragDrop);
DragEnter += new DragEnterEvent(zListBox_DragEnter); 
obj.DragEnter += new System.Windows.Forms.DragEventHandler(Obj_DragEnter);
DragLeave += new DragLeaveEvent(zListBox_DragLeave); 
obj.DragLeave += new System.EventHandler(Obj_DragLeave);
DragOver += new DragOverEvent(zListBox_DragOver); 
obj.DragOver += new System.Windows.Forms.DragEventHandler(Obj_DragOver);
DrawItem += new DrawItemEvent(zListBox_DrawItem); 
obj.DrawItem += new System.Windows.Forms.DrawItemEventHandler(Obj_DrawItem);
EnabledChanged += new EnabledChangedEvent(zListBox_EnabledChanged); 
obj.EnabledChanged += new System.EventHandler(Obj_EnabledChanged);
Enter += new EnterEvent(zListBox_Enter); 
obj.Enter += new System.EventHandler(Obj_Enter);
FontChanged += new FontChangedEvent(zListBox_FontChanged); 
obj.FontChanged += new System.EventHandler(Obj_FontChanged);
ForeColorChanged += new ForeColorChangedEvent(zListBox_ForeColorChanged); 
obj.ForeColorChanged += new System.EventHandler(Obj_ForeColorChanged);
Format += new FormatEvent(zListBox_Format); 
obj.Format += new System.Windows.Forms.ListControlConvertEventHandler(Obj_Format);
FormatInfoChanged += new FormatInfoChangedEvent(zListBox_FormatInfoChanged); 
obj.FormatInfoChanged += new System.EventHandler(Obj_FormatInfoChanged);
FormatStringChanged += new FormatStringChangedEvent(zListBox_FormatStringChanged); 
obj.FormatStringChanged += new System.EventHandler(Obj_FormatStringChanged);
FormattingEnabledChanged += new FormattingEnabledChangedEvent(zListBox_FormattingEnabledChanged); 
obj.FormattingEnabledChanged += new System.EventHandler(Obj_FormattingEnabledChanged);
GiveFeedback += new GiveFeedbackEvent(zListBox_GiveFeedback); 
obj.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(Obj_GiveFeedback);
GotFocus += new GotFocusEvent(zListBox_GotFocus); 
obj.GotFocus += new System.EventHandler(Obj_GotFocus);
HandleCreated += new HandleCreatedEvent(zListBox_HandleCreated); 
obj.HandleCreated += new System.EventHandler(Obj_HandleCreated);
HandleDestroyed += new HandleDestroyedEvent(zListBox_HandleDestroyed); 
obj.HandleDestroyed += new System.EventHandler(Obj_HandleDestroyed);
HelpRequested += new HelpRequestedEvent(zListBox_HelpRequested); 
obj.HelpRequested += new System.Windows.Forms.HelpEventHandler(Obj_HelpRequested);
ImeModeChanged += new ImeModeChangedEvent(zListBox_ImeModeChanged); 
obj.ImeModeChanged += new System.EventHandler(Obj_ImeModeChanged);
Invalidated += new InvalidatedEvent(zListBox_Invalidated); 
obj.Invalidated += new System.Windows.Forms.InvalidateEventHandler(Obj_Invalidated);
KeyDown += new KeyDownEvent(zListBox_KeyDown); 
obj.KeyDown += new System.Windows.Forms.KeyEventHandler(Obj_KeyDown);
KeyPress += new KeyPressEvent(zListBox_KeyPress); 
obj.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Obj_KeyPress);
KeyUp += new KeyUpEvent(zListBox_KeyUp); 
obj.KeyUp += new System.Windows.Forms.KeyEventHandler(Obj_KeyUp);
Layout += new LayoutEvent(zListBox_Layout); 
obj.Layout += new System.Windows.Forms.LayoutEventHandler(Obj_Layout);
Leave += new LeaveEvent(zListBox_Leave); 
obj.Leave += new System.EventHandler(Obj_Leave);
LocationChanged += new LocationChangedEvent(zListBox_LocationChanged); 
obj.LocationChanged += new System.EventHandler(Obj_LocationChanged);
// As with ControlAdded, the parameterless zListBox_LostFocus overload matches the LostFocusEvent
// delegate, separate from the base.LostFocus handler.
LostFocus += new LostFocusEvent(zListBox_LostFocus); 
obj.LostFocus += new System.EventHandler(Obj_LostFocus);
MarginChanged += new MarginChangedEvent(zListBox_MarginChanged); 
obj.MarginChanged += new System.EventHandler(Obj_MarginChanged);
MeasureItem += new MeasureItemEvent(zListBox_MeasureItem); 
obj.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(Obj_MeasureItem);
MouseCaptureChanged += new MouseCaptureChangedEvent(zListBox_MouseCaptureChanged); 
obj.MouseCaptureChanged += new System.EventHandler(Obj_MouseCaptureChanged);
MouseClick += new MouseClickEvent(zListBox_MouseClick); 
obj.MouseClick += new System.Windows.Forms.MouseEventHandler(Obj_MouseClick);
MouseDoubleClick += new MouseDoubleClickEvent(zListBox_MouseDoubleClick); 
obj.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(Obj_MouseDoubleClick);
MouseDown += new MouseDownEvent(zListBox_MouseDown); 
obj.MouseDown += new System.Windows.Forms.MouseEventHandler(Obj_MouseDown);
MouseEnter += new MouseEnterEvent(zListBox_MouseEnter); 
obj.MouseEnter += new System.EventHandler(Obj_MouseEnter);
MouseHover += new MouseHoverEvent(zListBox_MouseHover); 
obj.MouseHover += new System.EventHandler(Obj_MouseHover);
MouseLeave += new MouseLeaveEvent(zListBox_MouseLeave); 
obj.MouseLeave += new System.EventHandler(Obj_MouseLeave);
MouseMove += new MouseMoveEvent(zListBox_MouseMove); 
obj.MouseMove += new System.Windows.Forms.MouseEventHandler(Obj_MouseMove);
MouseUp += new MouseUpEvent(zListBox_MouseUp); 
obj.MouseUp += new System.Windows.Forms.MouseEventHandler(Obj_MouseUp);
MouseWheel += new MouseWheelEvent(zListBox_MouseWheel); 
obj.MouseWheel += new System.Windows.Forms.MouseEventHandler(Obj_MouseWheel);
Move += new MoveEvent(zListBox_Move); 
obj.Move += new System.EventHandler(Obj_Move);
PaddingChanged += new PaddingChangedEvent(zListBox_PaddingChanged); 
obj.PaddingChanged += new System.EventHandler(Obj_PaddingChanged);
Paint += new PaintEvent(zListBox_Paint); 
obj.Paint += new System.Windows.Forms.PaintEventHandler(Obj_Paint);
ParentChanged += new ParentChangedEvent(zListBox_ParentChanged); 
obj.ParentChanged += new System.EventHandler(Obj_ParentChanged);
PreviewKeyDown += new PreviewKeyDownEvent(zListBox_PreviewKeyDown); 
obj.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(Obj_PreviewKeyDown);
QueryAccessibilityHelp += new QueryAccessibilityHelpEvent(zListBox_QueryAccessibilityHelp); 
obj.QueryAccessibilityHelp += new System.Windows.Forms.QueryAccessibilityHelpEventHandler(Obj_QueryAccessibilityHelp);
QueryContinueDrag += new QueryContinueDragEvent(zListBox_QueryContinueDrag); 
obj.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(Obj_QueryContinueDrag);
RegionChanged += new RegionChangedEvent(zListBox_RegionChanged); 
obj.RegionChanged += new System.EventHandler(Obj_RegionChanged);
Resize += new ResizeEvent(zListBox_Resize); 
obj.Resize += new System.EventHandler(Obj_Resize);
RightToLeftChanged += new RightToLeftChangedEvent(zListBox_RightToLeftChanged); 
obj.RightToLeftChanged += new System.EventHandler(Obj_RightToLeftChanged);
SelectedIndexChanged += new SelectedIndexChangedEvent(zListBox_SelectedIndexChanged); 
obj.SelectedIndexChanged += new System.EventHandler(Obj_SelectedIndexChanged);
SelectedValueChanged += new SelectedValueChangedEvent(zListBox_SelectedValueChanged); 
obj.SelectedValueChanged += new System.EventHandler(Obj_SelectedValueChanged);
SizeChanged += new SizeChangedEvent(zListBox_SizeChanged); 
obj.SizeChanged += new System.EventHandler(Obj_SizeChanged);
StyleChanged += new StyleChangedEvent(zListBox_StyleChanged); 
obj.StyleChanged += new System.EventHandler(Obj_StyleChanged);
SystemColorsChanged += new SystemColorsChangedEvent(zListBox_SystemColorsChanged); 
obj.SystemColorsChanged += new System.EventHandler(Obj_SystemColorsChanged);
TabIndexChanged += new TabIndexChangedEvent(zListBox_TabIndexChanged); 
obj.TabIndexChanged += new System.EventHandler(Obj_TabIndexChanged);
TabStopChanged += new TabStopChangedEvent(zListBox_TabStopChanged); 
obj.TabStopChanged += new System.EventHandler(Obj_TabStopChanged);
TextChanged += new TextChangedEvent(zListBox_TextChanged); 
obj.TextChanged += new System.EventHandler(Obj_TextChanged);
Validated += new ValidatedEvent(zListBox_Validated); 
obj.Validated += new System.EventHandler(Obj_Validated);
Validating += new ValidatingEvent(zListBox_Validating); 
obj.Validating += new System.ComponentModel.CancelEventHandler(Obj_Validating);
ValueMemberChanged += new ValueMemberChangedEvent(zListBox_ValueMemberChanged); 
obj.ValueMemberChanged += new System.EventHandler(Obj_ValueMemberChanged);
VisibleChanged += new VisibleChangedEvent(zListBox_VisibleChanged); 
obj.VisibleChanged += new System.EventHandler(Obj_VisibleChanged);
}

/// <summary>
/// The z properties read and write obj directly. Enum-typed members are exposed as ints and cast
/// back on set, so an int outside the enum is stored unchecked. Point, Size, Rectangle, Padding,
/// Color and Font values go through Converters in both directions. Read-only members have no
/// setter.
/// </summary>
public System.Windows.Forms.AccessibleObject zAccessibilityObject { get{return obj.AccessibilityObject;} }
public string zAccessibleDefaultActionDescription { get{return obj.AccessibleDefaultActionDescription;} set{obj.AccessibleDefaultActionDescription = value;} }
public string zAccessibleDescription { get{return obj.AccessibleDescription;} set{obj.AccessibleDescription = value;} }
public string zAccessibleName { get{return obj.AccessibleName;} set{obj.AccessibleName = value;} }
/// <summary>
/// The int is the AccessibleRole enum value; the setter casts any int straight back to
/// AccessibleRole.
/// </summary>
public int zAccessibleRole { get{return (int)obj.AccessibleRole;} set{obj.AccessibleRole=(System.Windows.Forms.AccessibleRole)value;} }
public bool zAllowDrop { get{return obj.AllowDrop;} set{obj.AllowDrop = value;} }
public int zAnchor { get{return (int)obj.Anchor;} set{obj.Anchor=(System.Windows.Forms.AnchorStyles)value;} }
/// <summary>
/// A Point is returned as the array Converters.PointToIntArray builds, and the setter expects a
/// value Converters.ObjectToPoint accepts.
/// </summary>
public object zAutoScrollOffset { get{return Converters.PointToIntArray(obj.AutoScrollOffset);} set{obj.AutoScrollOffset = Converters.ObjectToPoint(value);} }
public object zBackColor { get{return Converters.ColorToObject(obj.BackColor);} set{obj.BackColor = Converters.ObjectToColor(value);} }
public string zBackgroundImage { get{return Converters.ImageToString(obj.BackgroundImage);} set{obj.BackgroundImage = Converters.StringToImage(value);} }
public int zBackgroundImageLayout { get{return (int)obj.BackgroundImageLayout;} set{obj.BackgroundImageLayout=(System.Windows.Forms.ImageLayout)value;} }
public System.Windows.Forms.BindingContext zBindingContext { get{return obj.BindingContext;} set{obj.BindingContext = value;} }
/// <summary>
/// Applies to panel3, not obj, because obj has its own border turned off in zListBoxConstructor and
/// the panel draws the visible frame.
/// </summary>
public int zBorderStyle { get{return (int)panel3.BorderStyle;} set{panel3.BorderStyle=(System.Windows.Forms.BorderStyle)value;} }
public int zBottom { get{return obj.Bottom;}}
/// <summary>
/// Bounds is exposed in the Rectangle array form Converters produces. The setter moves and resizes
/// obj inside panel3, not this control.
/// </summary>
public object zBounds { get{return Converters.RectangleToIntArray(obj.Bounds);} set{obj.Bounds = Converters.ObjectToRectangle(value);} }
public bool zCanFocus { get{return obj.CanFocus;}}
public bool zCanSelect { get{return obj.CanSelect;}}
public bool zCapture { get{return obj.Capture;} set{obj.Capture = value;} }
public bool zCausesValidation { get{return obj.CausesValidation;} set{obj.CausesValidation = value;} }
public object zClientRectangle { get{return Converters.RectangleToIntArray(obj.ClientRectangle);}}
public object zClientSize { get{return Converters.SizeToIntArray(obj.ClientSize);} set{obj.ClientSize = Converters.ObjectToSize(value);} }
public int zColumnWidth { get{return obj.ColumnWidth;} set{obj.ColumnWidth = value;} }
public string zCompanyName { get{return obj.CompanyName;}}
public System.ComponentModel.IContainer zContainer { get{return obj.Container;}}
public bool zContainsFocus { get{return obj.ContainsFocus;}}
public System.Windows.Forms.ContextMenu zContextMenu { get{return obj.ContextMenu;} set{obj.ContextMenu = value;} }
public System.Windows.Forms.ContextMenuStrip zContextMenuStrip { get{return obj.ContextMenuStrip;} set{obj.ContextMenuStrip = value;} }
public System.Windows.Forms.Control.ControlCollection zControls { get{return obj.Controls;}}
public bool zCreated { get{return obj.Created;}}
public System.Windows.Forms.Cursor zCursor { get{return obj.Cursor;} set{obj.Cursor = value;} }
public System.Windows.Forms.ControlBindingsCollection zDataBindings { get{return obj.DataBindings;}}
/// <summary>
/// The data source object is passed through unchanged. DisplayMember and ValueMember choose which
/// of its members are shown and returned.
/// </summary>
public object zDataSource { get{return obj.DataSource;} set{obj.DataSource = value;} }
public string zDisplayMember { get{return obj.DisplayMember;} set{obj.DisplayMember = value;} }
public object zDisplayRectangle { get{return Converters.RectangleToIntArray(obj.DisplayRectangle);}}
public bool zDisposing { get{return obj.Disposing;}}
public int zDock { get{return (int)obj.Dock;} set{obj.Dock=(System.Windows.Forms.DockStyle)value;} }
public int zDrawMode { get{return (int)obj.DrawMode;} set{obj.DrawMode=(System.Windows.Forms.DrawMode)value;} }
public bool zEnabled { get{return obj.Enabled;} set{obj.Enabled = value;} }
public bool zFocused { get{return obj.Focused;}}
public object zFont { get{return Converters.FontToObject(obj.Font);} set{obj.Font = Converters.ObjectToFont(value);} }
public object zForeColor { get{return Converters.ColorToObject(obj.ForeColor);} set{obj.ForeColor = Converters.ObjectToColor(value);} }
public System.IFormatProvider zFormatInfo { get{return obj.FormatInfo;} set{obj.FormatInfo = value;} }
public string zFormatString { get{return obj.FormatString;} set{obj.FormatString = value;} }
public bool zFormattingEnabled { get{return obj.FormattingEnabled;} set{obj.FormattingEnabled = value;} }
/// <summary>
/// The window handle of obj, not of this user control, narrowed to int by Converters.IntPtrToInt.
/// </summary>
public int zHandle { get{return Converters.IntPtrToInt(obj.Handle);}}
public bool zHasChildren { get{return obj.HasChildren;}}
public int zHeight { get{return obj.Height;} set{obj.Height = value;} }
public int zHorizontalExtent { get{return obj.HorizontalExtent;} set{obj.HorizontalExtent = value;} }
public bool zHorizontalScrollbar { get{return obj.HorizontalScrollbar;} set{obj.HorizontalScrollbar = value;} }
public int zImeMode { get{return (int)obj.ImeMode;} set{obj.ImeMode=(System.Windows.Forms.ImeMode)value;} }
public bool zIntegralHeight { get{return obj.IntegralHeight;} set{obj.IntegralHeight = value;} }
public bool zInvokeRequired { get{return obj.InvokeRequired;}}
public bool zIsAccessible { get{return obj.IsAccessible;} set{obj.IsAccessible = value;} }
public bool zIsDisposed { get{return obj.IsDisposed;}}
public bool zIsHandleCreated { get{return obj.IsHandleCreated;}}
public bool zIsMirrored { get{return obj.IsMirrored;}}
public int zItemHeight { get{return obj.ItemHeight;} set{obj.ItemHeight = value;} }
public System.Windows.Forms.Layout.LayoutEngine zLayoutEngine { get{return obj.LayoutEngine;}}
public int zLeft { get{return obj.Left;} set{obj.Left = value;} }
public object zLocation { get{return Converters.PointToIntArray(obj.Location);} set{obj.Location = Converters.ObjectToPoint(value);} }
public object zMargin { get{return Converters.PaddingToIntArray(obj.Margin);} set{obj.Margin = Converters.ObjectToPadding(value);} }
public object zMaximumSize { get{return Converters.SizeToIntArray(obj.MaximumSize);} set{obj.MaximumSize = Converters.ObjectToSize(value);} }
public object zMinimumSize { get{return Converters.SizeToIntArray(obj.MinimumSize);} set{obj.MinimumSize = Converters.ObjectToSize(value);} }
public bool zMultiColumn { get{return obj.MultiColumn;} set{obj.MultiColumn = value;} }
/// <summary>
/// Renames obj only; the outer control keeps its own Name of zListBox set in InitializeComponent.
/// </summary>
public string zName { get{return obj.Name;} set{obj.Name = value;} }
public object zPadding { get{return Converters.PaddingToIntArray(obj.Padding);} set{obj.Padding = Converters.ObjectToPadding(value);} }
public System.Windows.Forms.Control zParent { get{return obj.Parent;} set{obj.Parent = value;} }
public int zPreferredHeight { get{return obj.PreferredHeight;}}
public object zPreferredSize { get{return Converters.SizeToIntArray(obj.PreferredSize);}}
public string zProductName { get{return obj.ProductName;}}
public string zProductVersion { get{return obj.ProductVersion;}}
public bool zRecreatingHandle { get{return obj.RecreatingHandle;}}
public System.Drawing.Region zRegion { get{return obj.Region;} set{obj.Region = value;} }
public int zRight { get{return obj.Right;}}
public int zRightToLeft { get{return (int)obj.RightToLeft;} set{obj.RightToLeft=(System.Windows.Forms.RightToLeft)value;} }
public bool zScrollAlwaysVisible { get{return obj.ScrollAlwaysVisible;} set{obj.ScrollAlwaysVisible = value;} }
/// <summary>
/// Follows ListBox rules: -1 clears the selection, and an index outside the items makes obj throw.
/// </summary>
public int zSelectedIndex { get{return obj.SelectedIndex;} set{obj.SelectedIndex = value;} }
public object zSelectedItem { get{return obj.SelectedItem;} set{obj.SelectedItem = value;} }
public object zSelectedValue { get{return obj.SelectedValue;} set{obj.SelectedValue = value;} }
public int zSelectionMode { get{return (int)obj.SelectionMode;} set{obj.SelectionMode=(System.Windows.Forms.SelectionMode)value;} }
public System.ComponentModel.ISite zSite { get{return obj.Site;} set{obj.Site = value;} }
public object zSize { get{return Converters.SizeToIntArray(obj.Size);} set{obj.Size = Converters.ObjectToSize(value);} }
public bool zSorted { get{return obj.Sorted;} set{obj.Sorted = value;} }
public int zTabIndex { get{return obj.TabIndex;} set{obj.TabIndex = value;} }
public bool zTabStop { get{return obj.TabStop;} set{obj.TabStop = value;} }
public object zTag { get{return obj.Tag;} set{obj.Tag = value;} }
public string zText { get{return obj.Text;} set{obj.Text = value;} }
public int zTop { get{return obj.Top;} set{obj.Top = value;} }
public int zTopIndex { get{return obj.TopIndex;} set{obj.TopIndex = value;} }
public System.Windows.Forms.Control zTopLevelControl { get{return obj.TopLevelControl;}}
public bool zUseCustomTabOffsets { get{return obj.UseCustomTabOffsets;} set{obj.UseCustomTabOffsets = value;} }
public bool zUseTabStops { get{return obj.UseTabStops;} set{obj.UseTabStops = value;} }
public bool zUseWaitCursor { get{return obj.UseWaitCursor;} set{obj.UseWaitCursor = value;} }
public string zValueMember { get{return obj.ValueMember;} set{obj.ValueMember = value;} }
public bool zVisible { get{return obj.Visible;} set{obj.Visible = value;} }
public int zWidth { get{return obj.Width;} set{obj.Width = value;} }

/// <summary>
/// Returns six arrays in fixed order: property names, method names, event names, then three bool
/// arrays. Each bool array has one entry per name in its fixed list, matched by position (27, 14
/// and 11 entries).
/// </summary>
public Object MainProps
{
    get{
        // The comma-separated lists name members without the z prefix. The method list uses a _2
        // suffix for the second overload of a name, for example FindString_2 for the (string, int)
        // form.
        String propertyList = "ColumnWidth,CustomTabOffsets,DataSource,DisplayMember,DrawMode,FormatInfo,FormatString,FormattingEnabled,HorizontalExtent,HorizontalScrollbar,IntegralHeight,ItemHeight,Items,MultiColumn,PreferredHeight,ScrollAlwaysVisible,SelectedIndex,SelectedIndices,SelectedItem,SelectedItems,SelectedValue,SelectionMode,Sorted,TopIndex,UseCustomTabOffsets,UseTabStops,ValueMember";
String methodList = "BeginUpdate,ClearSelected,EndUpdate,FindString,FindString_2,FindStringExact,FindStringExact_2,GetItemHeight,GetItemRectangle,GetItemText,GetSelected,IndexFromPoint,IndexFromPoint_2,SetSelected";
String eventList = "DataSourceChanged,DisplayMemberChanged,DrawItem,Format,FormatInfoChanged,FormatStringChanged,FormattingEnabledChanged,MeasureItem,SelectedIndexChanged,SelectedValueChanged,ValueMemberChanged";
// The custom names from CustomProps and CustomMethods are appended after the fixed names. Their
// positions are past the end of the flag arrays, so no flag is given for them.
String[] properties=propertyList.Split(',').Concat(CustomProps().Select(x=>x)).ToArray();
String[] methods=methodList.Split(',').Concat(CustomMethods().Select(x=>x)).ToArray();
// Distinct and OrderBy leave the eleven event names where they are, because the list is already
// unique and in order, so eventFlags still lines up by position.
String[] events=eventList.Split(',').Distinct().OrderBy(x=>x).ToArray();
// Flags for the 27 property names in list order. The false entries fall on CustomTabOffsets,
// FormatInfo, Items, SelectedIndices and SelectedItems.
bool[] propertyFlags=new bool[]{true,false,true,true,true,false,true,true,true,true,true,true,false,true,true,true,true,false,true,false,true,true,true,true,true,true,true};
bool[] methodFlags=new bool[]{true,true,true,true,true,true,true,true,true,true,true,true,true,true};
bool[] eventFlags=new bool[]{true,true,true,true,true,true,true,true,true,true,true};
// The six arrays are packed in one object array so the whole description crosses COM as a single
// value.
return new object[]{properties,methods,events,propertyFlags,methodFlags,eventFlags};
}}

/// <summary>
/// These methods call the same-named member on obj. Structure arguments and results go through
/// Converters, and enum arguments arrive as ints that are cast to the Windows Forms enum.
/// </summary>
public System.IAsyncResult zBeginInvoke(System.Delegate method){return obj.BeginInvoke(method);}
/// <summary>
/// args is wrapped in a one-element array, so the delegate gets the whole value as its single
/// argument, even if it is itself an array.
/// </summary>
public System.IAsyncResult zBeginInvoke(System.Delegate method, object args){return obj.BeginInvoke(method, new object[] { args });}
public void zBeginUpdate(){obj.BeginUpdate();}
public void zBringToFront(){obj.BringToFront();}
public void zClearSelected(){obj.ClearSelected();}
public bool zContains(System.Windows.Forms.Control ctl){return obj.Contains(ctl);}
public void zCreateControl(){obj.CreateControl();}
public System.Drawing.Graphics zCreateGraphics(){return obj.CreateGraphics();}
public System.Runtime.Remoting.ObjRef zCreateObjRef(System.Type requestedType){return obj.CreateObjRef(requestedType);}
/// <summary>
/// Disposes obj only; this user control and panel3 remain.
/// </summary>
public void zDispose(){obj.Dispose();}
/// <summary>
/// allowedEffects is cast to DragDropEffects, and the effect obj returns is handed back as an int.
/// </summary>
public int zDoDragDrop(object data, int allowedEffects){return (int)obj.DoDragDrop(data, (DragDropEffects)allowedEffects);}
public void zDrawToBitmap(System.Drawing.Bitmap bitmap, object targetBounds){obj.DrawToBitmap(bitmap, Converters.ObjectToRectangle(targetBounds));}
public object zEndInvoke(System.IAsyncResult asyncResult){return obj.EndInvoke(asyncResult);}
public void zEndUpdate(){obj.EndUpdate();}
/// <summary>
/// The parameter named obj hides the field, so the field is reached as this.obj. The result is
/// obj's Equals against the argument, not a comparison with this wrapper.
/// </summary>
public bool zEquals(Object obj){return this.obj.Equals(obj);}
public System.Windows.Forms.Form zFindForm(){return obj.FindForm();}
/// <summary>
/// Returns the index of the first item whose text starts with s, or ListBox.NoMatches (-1) when
/// none does; the two-argument form starts searching after startIndex.
/// </summary>
public int zFindString(string s){return obj.FindString(s);}
public int zFindString(string s,int startIndex){return obj.FindString(s, startIndex);}
public int zFindStringExact(string s){return obj.FindStringExact(s);}
public int zFindStringExact(string s,int startIndex){return obj.FindStringExact(s, startIndex);}
public bool zFocus(){return obj.Focus();}
/// <summary>
/// skipValue is cast to GetChildAtPointSkip, whose flags choose which kinds of child are passed
/// over.
/// </summary>
public System.Windows.Forms.Control zGetChildAtPoint(object pt,int skipValue){return obj.GetChildAtPoint(Converters.ObjectToPoint(pt), (GetChildAtPointSkip)skipValue);}
public System.Windows.Forms.Control zGetChildAtPoint(object pt){return obj.GetChildAtPoint(Converters.ObjectToPoint(pt));}
public System.Windows.Forms.IContainerControl zGetContainerControl(){return obj.GetContainerControl();}
public int zGetHashCode(){return obj.GetHashCode();}
public int zGetItemHeight(int index){return obj.GetItemHeight(index);}
/// <summary>
/// The item rectangle is in obj's client coordinates and is returned in the int array form that
/// Converters builds.
/// </summary>
public object zGetItemRectangle(int index){return Converters.RectangleToIntArray(obj.GetItemRectangle(index));}
public string zGetItemText(object item){return obj.GetItemText(item);}
public object zGetLifetimeService(){return obj.GetLifetimeService();}
public System.Windows.Forms.Control zGetNextControl(System.Windows.Forms.Control ctl,bool forward){return obj.GetNextControl(ctl, forward);}
public object zGetPreferredSize(object proposedSize){return Converters.SizeToIntArray(obj.GetPreferredSize(Converters.ObjectToSize(proposedSize)));}
public bool zGetSelected(int index){return obj.GetSelected(index);}

public Type zGetType(){return obj.GetType();}
public void zHide(){obj.Hide();}
/// <summary>
/// IndexFromPoint returns ListBox.NoMatches (-1) when the point is not over an item.
/// </summary>
public int zIndexFromPoint(object p){return obj.IndexFromPoint(Converters.ObjectToPoint(p));}
public int zIndexFromPoint(int x, int y){return obj.IndexFromPoint(x, y);}
public object zInitializeLifetimeService(){return obj.InitializeLifetimeService();}
public void zInvalidate(System.Drawing.Region region){obj.Invalidate(region);}
public void zInvalidate(System.Drawing.Region region,bool invalidateChildren){obj.Invalidate(region, invalidateChildren);}
public void zInvalidate(){obj.Invalidate();}
public void zInvalidate(bool invalidateChildren){obj.Invalidate(invalidateChildren);}
/// <summary>
/// The object forms of zInvalidate take a rectangle in the form ObjectToRectangle accepts. They are
/// separate overloads from the Region forms, so COM callers pick by argument type.
/// </summary>
public void zInvalidate(object rc){obj.Invalidate(Converters.ObjectToRectangle(rc));}
public void zInvalidate(object rc,bool invalidateChildren){obj.Invalidate(Converters.ObjectToRectangle(rc), invalidateChildren);}
public object zInvoke(System.Delegate method){return obj.Invoke(method);}
public object zInvoke(System.Delegate method, object args){return obj.Invoke(method, new object[] { args });}
public void zPerformLayout(){obj.PerformLayout();}
public void zPerformLayout(System.Windows.Forms.Control affectedControl,string affectedProperty){obj.PerformLayout(affectedControl, affectedProperty);}
public object zPointToClient(object p){return Converters.PointToIntArray(obj.PointToClient(Converters.ObjectToPoint(p)));}
public object zPointToScreen(object p){return Converters.PointToIntArray(obj.PointToScreen(Converters.ObjectToPoint(p)));}
public object zRectangleToClient(object r){return Converters.RectangleToIntArray(obj.RectangleToClient(Converters.ObjectToRectangle(r)));}
public object zRectangleToScreen(object r){return Converters.RectangleToIntArray(obj.RectangleToScreen(Converters.ObjectToRectangle(r)));}
public void zRefresh(){obj.Refresh();}
public void zResetBackColor(){obj.ResetBackColor();}
public void zResetBindings(){obj.ResetBindings();}
public void zResetCursor(){obj.ResetCursor();}
public void zResetFont(){obj.ResetFont();}
public void zResetForeColor(){obj.ResetForeColor();}
public void zResetImeMode(){obj.ResetImeMode();}
public void zResetRightToLeft(){obj.ResetRightToLeft();}
public void zResetText(){obj.ResetText();}
public void zResumeLayout(){obj.ResumeLayout();}
public void zResumeLayout(bool performLayout){obj.ResumeLayout(performLayout);}
/// <summary>
/// Scales obj by the width and height factors that ObjectToSizeF reads from the argument.
/// </summary>
public void zScale(object factor){obj.Scale(Converters.ObjectToSizeF(factor));}
public void zSelect(){obj.Select();}
public bool zSelectNextControl(System.Windows.Forms.Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap){return obj.SelectNextControl(ctl, forward, tabStopOnly, nested, wrap);}
public void zSendToBack(){obj.SendToBack();}
public void zSetBounds(int x, int y, int width, int height){obj.SetBounds(x, y, width, height);}
/// <summary>
/// specified is cast to BoundsSpecified, whose flags choose which of x, y, width and height are
/// applied.
/// </summary>
public void zSetBounds(int x, int y, int width, int height, int specified){obj.SetBounds(x, y, width, height, (BoundsSpecified)specified);}
/// <summary>
/// Selects or clears the item at index, leaving others as the selection mode allows.
/// </summary>
public void zSetSelected(int index, bool value){obj.SetSelected(index, value);}
public void zShow(){obj.Show();}
public void zSuspendLayout(){obj.SuspendLayout();}
public string zToString(){return obj.ToString();}
public void zUpdate(){obj.Update();}


private void zListBox_BackColorChanged()
{
}
private void zListBox_BackgroundImageChanged()
{
}
private void zListBox_BackgroundImageLayoutChanged()
{
}
private void zListBox_BindingContextChanged()
{
}
private void zListBox_CausesValidationChanged()
{
}
private void zListBox_ChangeUICues(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed)
{
}
private void zListBox_Click()
{
}
private void zListBox_ClientSizeChanged()
{
}
private void zListBox_ContextMenuChanged()
{
}
private void zListBox_ContextMenuStripChanged()
{
}
private void zListBox_ControlAdded(string Control)
{
}
private void zListBox_ControlRemoved(string Control)
{
}
private void zListBox_CursorChanged()
{
}
private void zListBox_DataSourceChanged()
{
}
private void zListBox_DisplayMemberChanged()
{
}
private void zListBox_Disposed()
{
}
private void zListBox_DockChanged()
{
}
private void zListBox_DoubleClick()
{
}
private void zListBox_DragDrop(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect)
{
}
private void zListBox_DragEnter(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect)
{
}
private void zListBox_DragLeave()
{
}
private void zListBox_DragOver(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect)
{
}
private void zListBox_DrawItem(object BackColor, object Bounds, object Font, object ForeColor, string Graphics, int Index, int State)
{
}
private void zListBox_EnabledChanged()
{
}
private void zListBox_Enter()
{
}
private void zListBox_FontChanged()
{
}
private void zListBox_ForeColorChanged()
{
}
private void zListBox_Format(object ListItem, object Value, string DesiredType)
{
}
private void zListBox_FormatInfoChanged()
{
}
private void zListBox_FormatStringChanged()
{
}
private void zListBox_FormattingEnabledChanged()
{
}
private void zListBox_GiveFeedback(int Effect, bool UseDefaultCursors)
{
}
private void zListBox_GotFocus()
{
}
private void zListBox_HandleCreated()
{
}
private void zListBox_HandleDestroyed()
{
}
private void zListBox_HelpRequested(object MousePos, bool Handled)
{
}
private void zListBox_ImeModeChanged()
{
}
private void zListBox_Invalidated(object InvalidRect)
{
}
private void zListBox_KeyDown(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress)
{
}
private void zListBox_KeyPress(string KeyChar, bool Handled)
{
}
private void zListBox_KeyUp(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress)
{
}
private void zListBox_Layout(string AffectedComponent, string AffectedControl, string AffectedProperty)
{
}
private void zListBox_Leave()
{
}
private void zListBox_LocationChanged()
{
}
private void zListBox_LostFocus()
{
}
private void zListBox_MarginChanged()
{
}
private void zListBox_MeasureItem(string Graphics, int Index, int ItemHeight, int ItemWidth)
{
}
private void zListBox_MouseCaptureChanged()
{
}
private void zListBox_MouseClick(int Button, int Clicks, int X, int Y, int Delta, object Location)
{
}
private void zListBox_MouseDoubleClick(int Button, int Clicks, int X, int Y, int Delta, object Location)
{
}
private void zListBox_MouseDown(int Button, int Clicks, int X, int Y, int Delta, object Location)
{
}
private void zListBox_MouseEnter()
{
}
private void zListBox_MouseHover()
{
}
private void zListBox_MouseLeave()
{
}
private void zListBox_MouseMove(int Button, int Clicks, int X, int Y, int Delta, object Location)
{
}
private void zListBox_MouseUp(int Button, int Clicks, int X, int Y, int Delta, object Location)
{
}
private void zListBox_MouseWheel(int Button, int Clicks, int X, int Y, int Delta, object Location)
{
}
private void zListBox_Move()
{
}
private void zListBox_PaddingChanged()
{
}
private void zListBox_Paint(object ClipRectangle, string Graphics)
{
}
private void zListBox_ParentChanged()
{
}
private void zListBox_PreviewKeyDown(bool Alt, bool Control, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool IsInputKey)
{
}
private void zListBox_QueryAccessibilityHelp(string HelpNamespace, string HelpString, string HelpKeyword)
{
}
private void zListBox_QueryContinueDrag(int KeyState, bool EscapePressed, int Action)
{
}
private void zListBox_RegionChanged()
{
}
private void zListBox_Resize()
{
}
private void zListBox_RightToLeftChanged()
{
}
private void zListBox_SelectedIndexChanged()
{
}
private void zListBox_SelectedValueChanged()
{
}
private void zListBox_SizeChanged()
{
}
private void zListBox_StyleChanged()
{
}
private void zListBox_SystemColorsChanged()
{
}
private void zListBox_TabIndexChanged()
{
}
private void zListBox_TabStopChanged()
{
}
private void zListBox_TextChanged()
{
}
private void zListBox_Validated()
{
}
private void zListBox_Validating(bool Cancel)
{
}
private void zListBox_ValueMemberChanged()
{
}
private void zListBox_VisibleChanged()
{
}
/// <summary>
/// Each Obj_ forwarder receives an event from obj and, when the matching wrapper event has a
/// subscriber, re-raises it with the EventArgs flattened to the delegate's parameters.
/// </summary>
private void Obj_BackColorChanged(object sender, System.EventArgs e){ if(BackColorChanged!=null) BackColorChanged();}
private void Obj_BackgroundImageChanged(object sender, System.EventArgs e){ if(BackgroundImageChanged!=null) BackgroundImageChanged();}
private void Obj_BackgroundImageLayoutChanged(object sender, System.EventArgs e){ if(BackgroundImageLayoutChanged!=null) BackgroundImageLayoutChanged();}
private void Obj_BindingContextChanged(object sender, System.EventArgs e){ if(BindingContextChanged!=null) BindingContextChanged();}
private void Obj_CausesValidationChanged(object sender, System.EventArgs e){ if(CausesValidationChanged!=null) CausesValidationChanged();}
/// <summary>
/// The Changed property of the UICues args is cast to int, so the flags reach the handler as one
/// number.
/// </summary>
private void Obj_ChangeUICues(Object sender, System.Windows.Forms.UICuesEventArgs e ){if (ChangeUICues != null) ChangeUICues(e.ShowFocus, e.ShowKeyboard, e.ChangeFocus, e.ChangeKeyboard, (int)e.Changed);}
private void Obj_Click(object sender, System.EventArgs e){ if(Click!=null) Click();}
private void Obj_ClientSizeChanged(object sender, System.EventArgs e){ if(ClientSizeChanged!=null) ClientSizeChanged();}
private void Obj_ContextMenuChanged(object sender, System.EventArgs e){ if(ContextMenuChanged!=null) ContextMenuChanged();}
private void Obj_ContextMenuStripChanged(object sender, System.EventArgs e){ if(ContextMenuStripChanged!=null) ContextMenuStripChanged();}
/// <summary>
/// Only the child's ToString text is passed, so the handler gets a description string rather than
/// the control.
/// </summary>
private void Obj_ControlAdded(Object sender, System.Windows.Forms.ControlEventArgs e ){if (ControlAdded != null) ControlAdded(e.Control.ToString());}
private void Obj_ControlRemoved(Object sender, System.Windows.Forms.ControlEventArgs e ){if (ControlRemoved != null) ControlRemoved(e.Control.ToString());}
private void Obj_CursorChanged(object sender, System.EventArgs e){ if(CursorChanged!=null) CursorChanged();}
private void Obj_DataSourceChanged(object sender, System.EventArgs e){ if(DataSourceChanged!=null) DataSourceChanged();}
private void Obj_DisplayMemberChanged(object sender, System.EventArgs e){ if(DisplayMemberChanged!=null) DisplayMemberChanged();}
private void Obj_Disposed(object sender, System.EventArgs e){ if(Disposed!=null) Disposed();}
private void Obj_DockChanged(object sender, System.EventArgs e){ if(DockChanged!=null) DockChanged();}
private void Obj_DoubleClick(object sender, System.EventArgs e){ if(DoubleClick!=null) DoubleClick();}
/// <summary>
/// e.Data is reduced to its ToString text; KeyState and the coordinates pass through unchanged.
/// </summary>
private void Obj_DragDrop(Object sender, System.Windows.Forms.DragEventArgs e ){if (DragDrop != null) DragDrop(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect);}
private void Obj_DragEnter(Object sender, System.Windows.Forms.DragEventArgs e ){if (DragEnter != null) DragEnter(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect);}
private void Obj_DragLeave(object sender, System.EventArgs e){ if(DragLeave!=null) DragLeave();}
private void Obj_DragOver(Object sender, System.Windows.Forms.DragEventArgs e ){if (DragOver != null) DragOver(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect);}
/// <summary>
/// Colours, bounds and font go through Converters, and Graphics is reduced to its ToString text, so
/// a COM handler can read the values but cannot draw with the Graphics object.
/// </summary>
private void Obj_DrawItem(Object sender, System.Windows.Forms.DrawItemEventArgs e ){if (DrawItem != null) DrawItem(Converters.ColorToObject(e.BackColor), Converters.RectangleToIntArray(e.Bounds), Converters.FontToObject(e.Font), Converters.ColorToObject(e.ForeColor), e.Graphics.ToString(), e.Index, (int)e.State);}
private void Obj_EnabledChanged(object sender, System.EventArgs e){ if(EnabledChanged!=null) EnabledChanged();}
private void Obj_Enter(object sender, System.EventArgs e){ if(Enter!=null) Enter();}
private void Obj_FontChanged(object sender, System.EventArgs e){ if(FontChanged!=null) FontChanged();}
private void Obj_ForeColorChanged(object sender, System.EventArgs e){ if(ForeColorChanged!=null) ForeColorChanged();}
/// <summary>
/// DesiredType is a System.Type and is passed as its ToString text, the type's full name; ListItem
/// and Value are passed as the objects themselves.
/// </summary>
private void Obj_Format(Object sender, System.Windows.Forms.ListControlConvertEventArgs e ){if (Format != null) Format(e.ListItem, e.Value, e.DesiredType.ToString());}
private void Obj_FormatInfoChanged(object sender, System.EventArgs e){ if(FormatInfoChanged!=null) FormatInfoChanged();}
private void Obj_FormatStringChanged(object sender, System.EventArgs e){ if(FormatStringChanged!=null) FormatStringChanged();}
private void Obj_FormattingEnabledChanged(object sender, System.EventArgs e){ if(FormattingEnabledChanged!=null) FormattingEnabledChanged();}
private void Obj_GiveFeedback(Object sender, System.Windows.Forms.GiveFeedbackEventArgs e ){if (GiveFeedback != null) GiveFeedback((int)e.Effect, e.UseDefaultCursors);}
private void Obj_GotFocus(object sender, System.EventArgs e){ if(GotFocus!=null) GotFocus();}
private void Obj_HandleCreated(object sender, System.EventArgs e){ if(HandleCreated!=null) HandleCreated();}
private void Obj_HandleDestroyed(object sender, System.EventArgs e){ if(HandleDestroyed!=null) HandleDestroyed();}
/// <summary>
/// MousePos is in screen coordinates and is converted to a point array.
/// </summary>
private void Obj_HelpRequested(Object sender, System.Windows.Forms.HelpEventArgs hlpevent ){if (HelpRequested != null) HelpRequested(Converters.PointToIntArray(hlpevent.MousePos), hlpevent.Handled);}
private void Obj_ImeModeChanged(object sender, System.EventArgs e){ if(ImeModeChanged!=null) ImeModeChanged();}
private void Obj_Invalidated(Object sender, System.Windows.Forms.InvalidateEventArgs e ){if (Invalidated != null) Invalidated(Converters.RectangleToIntArray(e.InvalidRect));}
private void Obj_KeyDown(Object sender, System.Windows.Forms.KeyEventArgs e ){if (KeyDown != null) KeyDown(e.Alt, e.Control, e.Handled, (int)e.KeyCode, e.KeyValue, (int)e.KeyData, (int)e.Modifiers, e.Shift, e.SuppressKeyPress);}
/// <summary>
/// The char is turned into a string by Converters.CharToString, because the delegate takes a
/// string.
/// </summary>
private void Obj_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e ){if (KeyPress != null) KeyPress(Converters.CharToString(e.KeyChar), e.Handled);}
private void Obj_KeyUp(Object sender, System.Windows.Forms.KeyEventArgs e ){if (KeyUp != null) KeyUp(e.Alt, e.Control, e.Handled, (int)e.KeyCode, e.KeyValue, (int)e.KeyData, (int)e.Modifiers, e.Shift, e.SuppressKeyPress);}
/// <summary>
/// AffectedComponent and AffectedControl can be null for a layout with no specific cause. The
/// null-conditional calls pass null through instead of throwing.
/// </summary>
private void Obj_Layout(Object sender, System.Windows.Forms.LayoutEventArgs e ){if (Layout != null) Layout(e.AffectedComponent?.ToString(), e.AffectedControl?.ToString(), e.AffectedProperty);}
private void Obj_Leave(object sender, System.EventArgs e){ if(Leave!=null) Leave();}
private void Obj_LocationChanged(object sender, System.EventArgs e){ if(LocationChanged!=null) LocationChanged();}
private void Obj_LostFocus(object sender, System.EventArgs e){ if(LostFocus!=null) LostFocus();}
private void Obj_MarginChanged(object sender, System.EventArgs e){ if(MarginChanged!=null) MarginChanged();}
private void Obj_MeasureItem(Object sender, System.Windows.Forms.MeasureItemEventArgs e ){if (MeasureItem != null) MeasureItem(e.Graphics.ToString(), e.Index, e.ItemHeight, e.ItemWidth);}
private void Obj_MouseCaptureChanged(object sender, System.EventArgs e){ if(MouseCaptureChanged!=null) MouseCaptureChanged();}
private void Obj_MouseClick(Object sender, System.Windows.Forms.MouseEventArgs e ){if (MouseClick != null) MouseClick((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));}
private void Obj_MouseDoubleClick(Object sender, System.Windows.Forms.MouseEventArgs e ){if (MouseDoubleClick != null) MouseDoubleClick((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));}
private void Obj_MouseDown(Object sender, System.Windows.Forms.MouseEventArgs e ){if (MouseDown != null) MouseDown((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));}
private void Obj_MouseEnter(object sender, System.EventArgs e){ if(MouseEnter!=null) MouseEnter();}
private void Obj_MouseHover(object sender, System.EventArgs e){ if(MouseHover!=null) MouseHover();}
private void Obj_MouseLeave(object sender, System.EventArgs e){ if(MouseLeave!=null) MouseLeave();}
private void Obj_MouseMove(Object sender, System.Windows.Forms.MouseEventArgs e ){if (MouseMove != null) MouseMove((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));}
private void Obj_MouseUp(Object sender, System.Windows.Forms.MouseEventArgs e ){if (MouseUp != null) MouseUp((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));}
private void Obj_MouseWheel(Object sender, System.Windows.Forms.MouseEventArgs e ){if (MouseWheel != null) MouseWheel((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));}
private void Obj_Move(object sender, System.EventArgs e){ if(Move!=null) Move();}
private void Obj_PaddingChanged(object sender, System.EventArgs e){ if(PaddingChanged!=null) PaddingChanged();}
/// <summary>
/// Only the clip rectangle is usable; the Graphics is passed as its ToString text.
/// </summary>
private void Obj_Paint(Object sender, System.Windows.Forms.PaintEventArgs e ){if (Paint != null) Paint(Converters.RectangleToIntArray(e.ClipRectangle), e.Graphics.ToString());}
private void Obj_ParentChanged(object sender, System.EventArgs e){ if(ParentChanged!=null) ParentChanged();}
private void Obj_PreviewKeyDown(Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e ){if (PreviewKeyDown != null) PreviewKeyDown(e.Alt, e.Control, (int)e.KeyCode, e.KeyValue, (int)e.KeyData, (int)e.Modifiers, e.Shift, e.IsInputKey);}
private void Obj_QueryAccessibilityHelp(Object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e ){if (QueryAccessibilityHelp != null) QueryAccessibilityHelp(e.HelpNamespace, e.HelpString, e.HelpKeyword);}
private void Obj_QueryContinueDrag(Object sender, System.Windows.Forms.QueryContinueDragEventArgs e ){if (QueryContinueDrag != null) QueryContinueDrag(e.KeyState, e.EscapePressed, (int)e.Action);}
private void Obj_RegionChanged(object sender, System.EventArgs e){ if(RegionChanged!=null) RegionChanged();}
private void Obj_Resize(object sender, System.EventArgs e){ if(Resize!=null) Resize();}
private void Obj_RightToLeftChanged(object sender, System.EventArgs e){ if(RightToLeftChanged!=null) RightToLeftChanged();}
private void Obj_SelectedIndexChanged(object sender, System.EventArgs e){ if(SelectedIndexChanged!=null) SelectedIndexChanged();}
private void Obj_SelectedValueChanged(object sender, System.EventArgs e){ if(SelectedValueChanged!=null) SelectedValueChanged();}
private void Obj_SizeChanged(object sender, System.EventArgs e){ if(SizeChanged!=null) SizeChanged();}
private void Obj_StyleChanged(object sender, System.EventArgs e){ if(StyleChanged!=null) StyleChanged();}
private void Obj_SystemColorsChanged(object sender, System.EventArgs e){ if(SystemColorsChanged!=null) SystemColorsChanged();}
private void Obj_TabIndexChanged(object sender, System.EventArgs e){ if(TabIndexChanged!=null) TabIndexChanged();}
private void Obj_TabStopChanged(object sender, System.EventArgs e){ if(TabStopChanged!=null) TabStopChanged();}
private void Obj_TextChanged(object sender, System.EventArgs e){ if(TextChanged!=null) TextChanged();}
private void Obj_Validated(object sender, System.EventArgs e){ if(Validated!=null) Validated();}
/// <summary>
/// The current Cancel value is passed in; the delegate's bool parameter has no way to hand a value
/// back into e.
/// </summary>
private void Obj_Validating(Object sender, System.ComponentModel.CancelEventArgs e ){if (Validating != null) Validating(e.Cancel);}
private void Obj_ValueMemberChanged(object sender, System.EventArgs e){ if(ValueMemberChanged!=null) ValueMemberChanged();}
private void Obj_VisibleChanged(object sender, System.EventArgs e){ if(VisibleChanged!=null) VisibleChanged();}

/// <summary>
/// Runs once from the constructor after InitializeComponent. The border moves to the panel, and the
/// list is allowed to take any height.
/// </summary>
public void zListBoxConstructor()
{
            // With IntegralHeight off, obj keeps the exact height given by its anchors instead of
            // shrinking to a whole number of item rows, so it stays flush with panel3.
            obj.IntegralHeight = false;
            // obj draws no border of its own, leaving panel3's frame as the only one and avoiding
            // a double border.
            obj.BorderStyle= BorderStyle.None;
            panel3.BorderStyle = BorderStyle.FixedSingle;
}

        /// <summary>
        /// Returns this wrapper itself, so a host can hold the control object as a value; it is the
        /// one custom property that CustomProps lists for MainProps.
        /// </summary>
        public zListBox zPointer{get{return this;}}

        /// <summary>
        /// The getter returns {Top, Left, Height, Width} of obj, with the vertical value first in
        /// each pair. The setter reads the same order: two values move obj, four move and resize
        /// it, and any other length is ignored. For example, {10, 20, 100, 200} gives Location (20,
        /// 10) and Size (200, 100).
        /// </summary>
        public object zWhere{get{return new int[] {obj.Top, obj.Left, obj.Height, obj.Width};}set{int[] temp=Converters.ObjectToIntArray(value); if(temp.Length==2)obj.Location=new Point(temp[1], temp[0]); else if(temp.Length==4){obj.Location=new Point(temp[1], temp[0]); obj.Size=new Size(temp[3], temp[2]);} }}

        [global::System.ComponentModel.DataAnnotations.Display(Name="zAddControl", Description="\r\nSyntax: 'obj'?wi'*zAddControl'handle\r\nAdd a control to the current object\r\nhandle:  handle(integer) of the .Net control to add to the current object\r\n")] 
        public void zAddControl(int handle)
        {
            // Looks up the managed control that owns the given window handle and adds it to obj's
            // child controls, not to this wrapper.
            obj.Controls.Add(global::System.Windows.Forms.Control.FromHandle((System.IntPtr)handle));
        }

        [global::System.ComponentModel.DataAnnotations.Display(Name="zCreate", Description="\r\nSyntax: \u0006'obj'?wi'*zCreate'parameters\r\nCreates a new zListBox object using its constructor using parameters\r\nparameters:  a nested vector containing the constructor parameters\r\n")] 
        public void zCreate(object parameters)
        {
        }

        /// <summary>
        /// Gathers documentation for one member name from zGenerate, looked up under the ListBox
        /// type, and returns one array of strings.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Display(Name="zDoc", Description="\r\nSyntax: documentation\u0006'obj'?wi'*zDoc'element\r\nRetrieve the documentation for the specified element\r\nelement:  a case sensitive property, method or event name (without the z prefix)\r\ndocumentation:  an nested vector of strings containing the element documentation\r\n")] 
        public string[] zDoc(string element)
        {
            zGenerate generate=new zGenerate();
            List<string> temp=new List<string>() ;
            // Property, method and event descriptions are added in that order, so a name used by
            // more than one kind yields all of its parts in sequence.
            temp.AddRange(generate.GetPropertyDescription("ListBox", element));
            temp.AddRange(generate.GetMethodDescription("ListBox", element));
            temp.AddRange(generate.GetEventDescription("ListBox", element));
            return temp.ToArray();
        }


        /// <summary>
        /// Reads and replaces the whole item list of obj as strings.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Display(Name="zItems", Description="\r\nSyntax:  {items←}'obj'⎕wi'*zItems'{items}\r\nGet or set the list of items displayed in the zListBox\r\nitems:  a nested vector of strings\r\n")] 
        public Object zItems{get{
// Each item is converted with ToString, so items from a data source or custom objects come back as
// their text.
List<string> temp=new List<string>(); for(int i=0;i<obj.Items.Count;i++)temp.Add(obj.Items[i].ToString());return temp.ToArray();
}
set{
// The list is cleared before the type is checked. Assigning anything other than a string array
// therefore leaves obj with no items.
obj.Items.Clear();
if(value is string[]){string[] temp=(string[])value; foreach(string item in temp)obj.Items.Add(item); }}}

        /// <summary>
        /// Selected positions are zero-based, matching obj.SelectedIndices.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Display(Name="zSelectedIndices", Description="\r\nSyntax:  {indices←}'obj'⎕wi'*zSelectedIndices'{indices}\r\nGet or set the list of origin-0 indices of selected items\r\nindices:  an integer vector of origin-0 items indices \r\n")] 
        public Object zSelectedIndices{get{
List<int> temp=new List<int>(); for(int i=0;i<obj.SelectedIndices.Count;i++) temp.Add(obj.SelectedIndices[i]); return temp.ToArray();
}
// The value is cast directly to int[], so a value of another type throws InvalidCastException. The
// existing selection is cleared first, then each index is selected; an index out of range makes
// SetSelected throw partway through.
set{int[] temp=(int[])value; this.zClearSelected(); for(int i=0;i<temp.Length;i++) obj.SetSelected(temp[i], true); }}

        /// <summary>
        /// Reads or replaces the selection by item text rather than by position.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Display(Name="zSelectedItems", Description="\r\nSyntax:  {selectedItems←}'obj'⎕wi'*zSelectedItems'{selectedItems}\r\nGet or set the list of currently selected items\r\nselectedItems:  a nested vector of strings \r\n")] 
        public Object zSelectedItems{get{
// Selected items are returned as their ToString text, in obj's SelectedItems order.
List<string> temp=new List<string>(); for(int i=0;i<obj.SelectedItems.Count;i++) temp.Add(obj.SelectedItems[i].ToString()); return temp.ToArray();
}
set{
// Only a string array is acted on; for any other value the current selection is left as it is,
// because the clear happens inside this branch.
if(value is string[]){
this.zClearSelected();string[] temp=(string[])value;
for(int i=0;i<obj.Items.Count;i++){
for(int j=0;j<temp.Length;j++){

// Matching is exact, case-sensitive string equality on each item's ToString text, and every item
// with matching text is selected. For items {"a", "b", "a"} and value {"a"}, indices 0 and 2 are
// selected; a name with no matching item is skipped.
if(obj.Items[i].ToString()==temp[j])
obj.SetSelected(i, true);
}}}}}
//Place new support controls in the new custom lists below ...

private string[] CustomProps(){return new string[]{"zPointer"};}

/// <summary>
/// CustomProps and CustomMethods supply the extra names that MainProps appends after the fixed
/// property and method lists.
/// </summary>
private string[] CustomMethods(){return new string[]{"zDoc"};}


/// <summary>
/// Standard dispose pattern: components is released only on an explicit dispose, and base.Dispose
/// then disposes the child controls, panel3 and obj inside it.
/// </summary>
protected override void Dispose(bool disposing)
{
    // The null test guards the case where no designer components were ever created.
    if (disposing && (components != null)) {
        components.Dispose();
    }
    // The base call runs in both the disposing and finalizer paths so the window resources are
    // released either way.
    base.Dispose(disposing);
}
/// <summary>
/// Builds the control tree: obj inside panel3, with panel3 docked to fill this control. obj sits at
/// (1, 0), 632 by 362 inside a 634 by 362 panel, and is anchored on all four sides so it grows and
/// shrinks with the panel. Layout of the panel and this control is suspended while the properties
/// are set and resumed without an immediate layout pass.
/// </summary>
private void InitializeComponent()
{
obj=new System.Windows.Forms.ListBox();
panel3=new System.Windows.Forms.Panel();
panel3.SuspendLayout();SuspendLayout();

obj.Anchor=((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
obj.Location=new Point(1, 0);
obj.Name="obj";
obj.Size=new Size(632, 362);
obj.TabIndex=0;
panel3.BorderStyle=BorderStyle.FixedSingle;
panel3.Controls.Add(obj);
panel3.Dock=DockStyle.Fill;
panel3.Location=new Point(0, 0);
panel3.Name="panel3";
panel3.Size=new Size(634, 362);
panel3.TabIndex=1;
AutoScaleDimensions = new SizeF(6F, 13F);AutoScaleMode = AutoScaleMode.Font;Controls.Add(panel3);Name = "zListBox";Size = new Size(634, 362);
panel3.ResumeLayout(false);ResumeLayout(false);
}

        }
    }
