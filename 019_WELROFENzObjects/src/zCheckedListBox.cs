/*
 * Wraps a WinForms CheckedListBox, held in obj inside a bordered Panel, as a COM-registered user
 * control whose exposed members all carry a z prefix. Property and method wrappers forward to obj,
 * turning enums into ints and points, sizes, rectangles, colors and fonts into values produced by
 * Converters. Events flow the other way: the constructor hooks each obj event to an Obj_
 * forwarder, which flattens the WinForms event arguments into bool, int, string and object
 * parameters and raises this class's own same-named event for COM sinks. WndProc and
 * ValidationHandler raise the inherited Enter, Leave and validation events from window messages
 * and from focus changes in child controls. MainProps and zDoc describe the exposed surface to the
 * calling environment. The zSelectedIndices, zSelectedItems and zClearSelected members work on
 * check marks, while zSelectedIndex and zSelectedItem work on the list's highlight.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using System.ComponentModel.DataAnnotations;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so COM clients reach
    /// members only through IzCheckedListBox. The Guid is the class identifier. ComSourceInterfaces
    /// names the source interface whose methods COM matches by name to the public events declared
    /// below, so renaming an event or changing its delegate signature breaks that match for COM
    /// sinks.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("35E31ECB-E1BB-413C-896F-13C95A80421B")]
    [ComSourceInterfaces(typeof(IzCheckedListBoxEvents))]
    public class zCheckedListBox : System.Windows.Forms.UserControl, IzCheckedListBox
    {

        /// <summary>
        /// Repeats the value in the Guid attribute above, so the constant and the attribute have to
        /// change together.
        /// </summary>
        public const string ClassId = "35E31ECB-E1BB-413C-896F-13C95A80421B";

        public const string InterfaceId = "87902441-BA98-48FD-9EFF-52A1D48E0CA6";

        public const string EventsId = "918FA953-FFE8-473B-AA2A-1A6F12140BD4";

        #region COM Registration Functions
        /// <summary>
        /// The runtime calls a method marked ComRegisterFunction when the assembly is registered
        /// for COM, passing the type being registered. Writing the registration entries is left to
        /// ComRegistration.RegisterControl.
        /// </summary>
        [ComRegisterFunction]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static void Register(Type t)
        {
            ComRegistration.RegisterControl(t);
        }

        /// <summary>
        /// Counterpart of Register, run when the assembly is unregistered from COM, so whatever
        /// RegisterControl wrote is undone by UnregisterControl with the same type.
        /// </summary>
        [ComUnregisterFunction]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static void Unregister(Type t)
        {
            ComRegistration.UnregisterControl(t);
        }
        #endregion

        /// <summary>
        /// Attached to child controls through ActiveXControlHelpers.WireUpHandlers in
        /// zCheckedListBox_ControlAdded, so it runs when a child reports a focus or validation
        /// change. It raises Leave, Validating and Validated on this control only when focus has
        /// really left the whole control, including panel3 and the list inside it.
        /// </summary>
        internal void ValidationHandler(object sender, EventArgs e)
        {
            if (ContainsFocus)
                // Ignore. This control has the focus - it wasn't lost when the form was validated
                return;
            // Raise OnLeave because it was lost
            OnLeave(e);
            // According to the MSDN, validation events should be only raised when the CausesValidation property is true.
            if (CausesValidation)
            {
                // OnLeave, OnValidating and OnValidated raise the events inherited from Control.
                // This class's own Leave, Validating and Validated events hide those and are
                // raised only by the Obj_ forwarders. If a handler sets Cancel but ActiveControl
                // is null, the condition below is false and the else branch still raises
                // Validated.
                CancelEventArgs cea = new CancelEventArgs();
                OnValidating(cea);
                /*
                    When Cancel is false, validation succeeds and the Validated event is raised. 
                    When Cancel is true, validation failed and the Validated event is not raised; instead, input focus is set to the failed control.
                 */
                if (cea.Cancel && ActiveControl != null)
                    ActiveControl.Focus();
                else
                    OnValidated(e);
            }
        }

        //  internally raise the Enter event when the control or one of its children gets the focus
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        protected override void WndProc(ref Message m)
        {
            // Adds focus behaviour on top of normal message handling. The cases only raise events
            // or dispose, and every message still reaches base.WndProc at the end.
            switch (m.Msg)
            {
                // The UserControl's own window got the focus, so the inherited Enter event is
                // raised for each WM_SETFOCUS it receives.
                case NativeConstants.WM_SETFOCUS:
                    OnEnter(EventArgs.Empty);
                    break;
                // A child window reports an event to its parent. Only mouse button presses matter
                // here, and the whole wParam is compared with the two button-down codes.
                case NativeConstants.WM_PARENTNOTIFY:
                    if (m.WParam.ToInt32() == NativeConstants.WM_LBUTTONDOWN || m.WParam.ToInt32() == NativeConstants.WM_RBUTTONDOWN)
                    {
                        // Without this check, clicking an item while the list already holds the
                        // focus would raise Enter a second time.
                        if (!ContainsFocus)
                            OnEnter(EventArgs.Empty);
                    }
                    break;
                // The native window is being destroyed, so the managed control disposes itself
                // too. The guard keeps Dispose from running again when the destruction was itself
                // started by Dispose.
                case NativeConstants.WM_DESTROY:
                    if (!IsDisposed && !Disposing)
                        Dispose();
                    break;
                default:
                    break;
            }
            // Runs after every case, so none of the hooks above swallow a message.
            base.WndProc(ref m);
        }

        /// <summary>
        /// Fires for direct children of the UserControl. The constructor attaches it before
        /// InitializeComponent, so panel3, which InitializeComponent adds, passes through here. obj
        /// is added to panel3 instead, so this handler does not see it.
        /// </summary>
        private void zCheckedListBox_ControlAdded(object sender, ControlEventArgs e)
        {
            //  adding the custom focus related handlers
            ActiveXControlHelpers.WireUpHandlers(e.Control, ValidationHandler);
        }

        /// <summary>
        /// Attached through base.LostFocus in the constructor. The focus bookkeeping after the
        /// UserControl loses focus is left to ActiveXControlHelpers.HandleFocus.
        /// </summary>
        private void zCheckedListBox_LostFocus(object sender, EventArgs e)
        {
            ActiveXControlHelpers.HandleFocus(this);
        }
        #region Delegates
        /// <summary>
        /// Each delegate uses only bool, int, string and object parameters, so COM can marshal the
        /// call. WinForms enums arrive as ints. Objects that have no COM form, such as Graphics or
        /// the drag data, arrive as their ToString text. Points, rectangles, colors and fonts
        /// arrive as whatever Converters produces.
        /// </summary>
        public delegate void BackColorChangedEvent();

        public delegate void BackgroundImageChangedEvent();

        public delegate void BackgroundImageLayoutChangedEvent();

        public delegate void BindingContextChangedEvent();

        public delegate void CausesValidationChangedEvent();

        /// <summary>
        /// Changed carries the UICues flags as an int, so several cues can be combined in the
        /// single value.
        /// </summary>
        public delegate void ChangeUICuesEvent(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed);

        public delegate void ClickEvent();

        public delegate void ClientSizeChangedEvent();

        public delegate void ContextMenuChangedEvent();

        public delegate void ContextMenuStripChangedEvent();

        /// <summary>
        /// Control is the ToString text of the added child control, not the control itself.
        /// </summary>
        public delegate void ControlAddedEvent(string Control);

        public delegate void ControlRemovedEvent(string Control);

        public delegate void CursorChangedEvent();

        public delegate void DataSourceChangedEvent();

        public delegate void DisplayMemberChangedEvent();

        public delegate void DisposedEvent();

        public delegate void DockChangedEvent();

        public delegate void DoubleClickEvent();

        /// <summary>
        /// Data is the ToString text of the drag data object, not its contents. AllowedEffect and
        /// Effect are DragDropEffects flag values cast to int.
        /// </summary>
        public delegate void DragDropEvent(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

        public delegate void DragEnterEvent(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

        public delegate void DragLeaveEvent();

        public delegate void DragOverEvent(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

        /// <summary>
        /// BackColor, Bounds, Font and ForeColor come from Converters. Graphics is only the
        /// object's text, so a COM handler cannot draw through it. State is the DrawItemState flags
        /// as an int.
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
        /// NewValue and CurrentValue are CheckState values: 0 unchecked, 1 checked, 2
        /// indeterminate.
        /// </summary>
        public delegate void ItemCheckEvent(int Index, int NewValue, int CurrentValue);

        /// <summary>
        /// Handled and SuppressKeyPress are passed by value, so nothing a handler does to them
        /// reaches the KeyEventArgs. KeyData is KeyCode combined with the modifier flags.
        /// </summary>
        public delegate void KeyDownEvent(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);

        public delegate void KeyPressEvent(string KeyChar, bool Handled);

        public delegate void KeyUpEvent(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);

        public delegate void LayoutEvent(string AffectedComponent, string AffectedControl, string AffectedProperty);

        public delegate void LeaveEvent();

        public delegate void LocationChangedEvent();

        public delegate void LostFocusEvent();

        public delegate void MarginChangedEvent();

        /// <summary>
        /// ItemHeight and ItemWidth are copies, so a handler cannot resize the item through them.
        /// </summary>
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
        /// Cancel is a value copy, so a handler cannot cancel validation through this parameter.
        /// </summary>
        public delegate void ValidatingEvent(bool Cancel);

        public delegate void ValueMemberChangedEvent();

        public delegate void VisibleChangedEvent();
        #endregion
        #region Events Wiring
        /// <summary>
        /// These events hide Control's events of the same names, such as Click, Enter and Resize.
        /// That is why the constructor writes base.ControlAdded and base.LostFocus when it wants
        /// the inherited ones. Each event here is raised only from the matching Obj_ forwarder.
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

        public event ItemCheckEvent ItemCheck;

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
        #endregion
        /// <summary>
        /// Nothing in this class assigns it, so it stays null and the branch in Dispose that
        /// disposes it is skipped.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The order matters. The ControlAdded hook goes first so that panel3 passes through it.
        /// InitializeComponent creates obj and panel3, and zCheckedListBoxConstructor and every obj
        /// subscription must come after it, or they would use a null field.
        /// </summary>
        public zCheckedListBox()
        {
            // base is needed because this class's own ControlAdded event, a string-based COM
            // event, hides the inherited one.
            base.ControlAdded += new System.Windows.Forms.ControlEventHandler(zCheckedListBox_ControlAdded);
            InitializeComponent();
            zCheckedListBoxConstructor();
            // Hooks the inherited LostFocus. The LostFocus event subscribed further down is the
            // class's own COM event, fed from obj.
            base.LostFocus += new System.EventHandler(zCheckedListBox_LostFocus);
            OnCreateControl();
            // Each pair of lines first attaches an empty private handler to the class's own event,
            // which keeps that event non-null from here on, and then hooks obj's event to its Obj_
            // forwarder. Example: checking an item raises obj.ItemCheck, then Obj_ItemCheck, then
            // ItemCheck with the index and two CheckState ints, which reaches the empty handler
            // and any COM sinks.
            BackColorChanged += new zCheckedListBox.BackColorChangedEvent(zCheckedListBox_BackColorChanged);
            obj.BackColorChanged += new System.EventHandler(Obj_BackColorChanged);
            BackgroundImageChanged += new zCheckedListBox.BackgroundImageChangedEvent(zCheckedListBox_BackgroundImageChanged);
            obj.BackgroundImageChanged += new System.EventHandler(Obj_BackgroundImageChanged);
            BackgroundImageLayoutChanged += new zCheckedListBox.BackgroundImageLayoutChangedEvent(zCheckedListBox_BackgroundImageLayoutChanged);
            obj.BackgroundImageLayoutChanged += new System.EventHandler(Obj_BackgroundImageLayoutChanged);
            BindingContextChanged += new zCheckedListBox.BindingContextChangedEvent(zCheckedListBox_BindingContextChanged);
            obj.BindingContextChanged += new System.EventHandler(Obj_BindingContextChanged);
            CausesValidationChanged += new zCheckedListBox.CausesValidationChangedEvent(zCheckedListBox_CausesValidationChanged);
            obj.CausesValidationChanged += new System.EventHandler(Obj_CausesValidationChanged);
            ChangeUICues += new zCheckedListBox.ChangeUICuesEvent(zCheckedListBox_ChangeUICues);
            obj.ChangeUICues += new System.Windows.Forms.UICuesEventHandler(Obj_ChangeUICues);
            Click += new zCheckedListBox.ClickEvent(zCheckedListBox_Click);
            obj.Click += new System.EventHandler(Obj_Click);
            ClientSizeChanged += new zCheckedListBox.ClientSizeChangedEvent(zCheckedListBox_ClientSizeChanged);
            obj.ClientSizeChanged += new System.EventHandler(Obj_ClientSizeChanged);
            ContextMenuChanged += new zCheckedListBox.ContextMenuChangedEvent(zCheckedListBox_ContextMenuChanged);
            obj.ContextMenuChanged += new System.EventHandler(Obj_ContextMenuChanged);
            ContextMenuStripChanged += new zCheckedListBox.ContextMenuStripChangedEvent(zCheckedListBox_ContextMenuStripChanged);
            obj.ContextMenuStripChanged += new System.EventHandler(Obj_ContextMenuStripChanged);
            // This is the class's own ControlAdded, fed by children added to obj. The hook at the
            // top of the constructor covers children added to the UserControl itself.
            ControlAdded += new zCheckedListBox.ControlAddedEvent(zCheckedListBox_ControlAdded);
            obj.ControlAdded += new System.Windows.Forms.ControlEventHandler(Obj_ControlAdded);
            ControlRemoved += new zCheckedListBox.ControlRemovedEvent(zCheckedListBox_ControlRemoved);
            obj.ControlRemoved += new System.Windows.Forms.ControlEventHandler(Obj_ControlRemoved);
            CursorChanged += new zCheckedListBox.CursorChangedEvent(zCheckedListBox_CursorChanged);
            obj.CursorChanged += new System.EventHandler(Obj_CursorChanged);
            DataSourceChanged += new zCheckedListBox.DataSourceChangedEvent(zCheckedListBox_DataSourceChanged);
            obj.DataSourceChanged += new System.EventHandler(Obj_DataSourceChanged);
            DisplayMemberChanged += new zCheckedListBox.DisplayMemberChangedEvent(zCheckedListBox_DisplayMemberChanged);
            obj.DisplayMemberChanged += new System.EventHandler(Obj_DisplayMemberChanged);
            Disposed += new zCheckedListBox.DisposedEvent(zCheckedListBox_Disposed);
            obj.Disposed += new System.EventHandler(Obj_Disposed);
            DockChanged += new zCheckedListBox.DockChangedEvent(zCheckedListBox_DockChanged);
            obj.DockChanged += new System.EventHandler(Obj_DockChanged);
            DoubleClick += new zCheckedListBox.DoubleClickEvent(zCheckedListBox_DoubleClick);
            obj.DoubleClick += new System.EventHandler(Obj_DoubleClick);
            DragDrop += new zCheckedListBox.DragDropEvent(zCheckedListBox_DragDrop);
            obj.DragDrop += new System.Windows.Forms.DragEventHandler(Obj_DragDrop);
            DragEnter += new zCheckedListBox.DragEnterEvent(zCheckedListBox_DragEnter);
            obj.DragEnter += new System.Windows.Forms.DragEventHandler(Obj_DragEnter);
            DragLeave += new zCheckedListBox.DragLeaveEvent(zCheckedListBox_DragLeave);
            obj.DragLeave += new System.EventHandler(Obj_DragLeave);
            DragOver += new zCheckedListBox.DragOverEvent(zCheckedListBox_DragOver);
            obj.DragOver += new System.Windows.Forms.DragEventHandler(Obj_DragOver);
            DrawItem += new zCheckedListBox.DrawItemEvent(zCheckedListBox_DrawItem);
            obj.DrawItem += new System.Windows.Forms.DrawItemEventHandler(Obj_DrawItem);
            EnabledChanged += new zCheckedListBox.EnabledChangedEvent(zCheckedListBox_EnabledChanged);
            obj.EnabledChanged += new System.EventHandler(Obj_EnabledChanged);
            // obj's Enter feeds the class's own Enter event. The OnEnter calls in WndProc raise
            // the inherited Enter event instead.
            Enter += new zCheckedListBox.EnterEvent(zCheckedListBox_Enter);
            obj.Enter += new System.EventHandler(Obj_Enter);
            FontChanged += new zCheckedListBox.FontChangedEvent(zCheckedListBox_FontChanged);
            obj.FontChanged += new System.EventHandler(Obj_FontChanged);
            ForeColorChanged += new zCheckedListBox.ForeColorChangedEvent(zCheckedListBox_ForeColorChanged);
            obj.ForeColorChanged += new System.EventHandler(Obj_ForeColorChanged);
            Format += new zCheckedListBox.FormatEvent(zCheckedListBox_Format);
            obj.Format += new System.Windows.Forms.ListControlConvertEventHandler(Obj_Format);
            FormatInfoChanged += new zCheckedListBox.FormatInfoChangedEvent(zCheckedListBox_FormatInfoChanged);
            obj.FormatInfoChanged += new System.EventHandler(Obj_FormatInfoChanged);
            FormatStringChanged += new zCheckedListBox.FormatStringChangedEvent(zCheckedListBox_FormatStringChanged);
            obj.FormatStringChanged += new System.EventHandler(Obj_FormatStringChanged);
            FormattingEnabledChanged += new zCheckedListBox.FormattingEnabledChangedEvent(zCheckedListBox_FormattingEnabledChanged);
            obj.FormattingEnabledChanged += new System.EventHandler(Obj_FormattingEnabledChanged);
            GiveFeedback += new zCheckedListBox.GiveFeedbackEvent(zCheckedListBox_GiveFeedback);
            obj.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(Obj_GiveFeedback);
            GotFocus += new zCheckedListBox.GotFocusEvent(zCheckedListBox_GotFocus);
            obj.GotFocus += new System.EventHandler(Obj_GotFocus);
            HandleCreated += new zCheckedListBox.HandleCreatedEvent(zCheckedListBox_HandleCreated);
            obj.HandleCreated += new System.EventHandler(Obj_HandleCreated);
            HandleDestroyed += new zCheckedListBox.HandleDestroyedEvent(zCheckedListBox_HandleDestroyed);
            obj.HandleDestroyed += new System.EventHandler(Obj_HandleDestroyed);
            HelpRequested += new zCheckedListBox.HelpRequestedEvent(zCheckedListBox_HelpRequested);
            obj.HelpRequested += new System.Windows.Forms.HelpEventHandler(Obj_HelpRequested);
            ImeModeChanged += new zCheckedListBox.ImeModeChangedEvent(zCheckedListBox_ImeModeChanged);
            obj.ImeModeChanged += new System.EventHandler(Obj_ImeModeChanged);
            Invalidated += new zCheckedListBox.InvalidatedEvent(zCheckedListBox_Invalidated);
            obj.Invalidated += new System.Windows.Forms.InvalidateEventHandler(Obj_Invalidated);
            // obj raises ItemCheck before the item's check state changes, so a handler reading
            // zSelectedIndices at that moment still sees the old state.
            ItemCheck += new zCheckedListBox.ItemCheckEvent(zCheckedListBox_ItemCheck);
            obj.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(Obj_ItemCheck);
            KeyDown += new zCheckedListBox.KeyDownEvent(zCheckedListBox_KeyDown);
            obj.KeyDown += new System.Windows.Forms.KeyEventHandler(Obj_KeyDown);
            KeyPress += new zCheckedListBox.KeyPressEvent(zCheckedListBox_KeyPress);
            obj.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Obj_KeyPress);
            KeyUp += new zCheckedListBox.KeyUpEvent(zCheckedListBox_KeyUp);
            obj.KeyUp += new System.Windows.Forms.KeyEventHandler(Obj_KeyUp);
            Layout += new zCheckedListBox.LayoutEvent(zCheckedListBox_Layout);
            obj.Layout += new System.Windows.Forms.LayoutEventHandler(Obj_Layout);
            Leave += new zCheckedListBox.LeaveEvent(zCheckedListBox_Leave);
            obj.Leave += new System.EventHandler(Obj_Leave);
            LocationChanged += new zCheckedListBox.LocationChangedEvent(zCheckedListBox_LocationChanged);
            obj.LocationChanged += new System.EventHandler(Obj_LocationChanged);
            LostFocus += new zCheckedListBox.LostFocusEvent(zCheckedListBox_LostFocus);
            obj.LostFocus += new System.EventHandler(Obj_LostFocus);
            MarginChanged += new zCheckedListBox.MarginChangedEvent(zCheckedListBox_MarginChanged);
            obj.MarginChanged += new System.EventHandler(Obj_MarginChanged);
            MeasureItem += new zCheckedListBox.MeasureItemEvent(zCheckedListBox_MeasureItem);
            obj.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(Obj_MeasureItem);
            MouseCaptureChanged += new zCheckedListBox.MouseCaptureChangedEvent(zCheckedListBox_MouseCaptureChanged);
            obj.MouseCaptureChanged += new System.EventHandler(Obj_MouseCaptureChanged);
            MouseClick += new zCheckedListBox.MouseClickEvent(zCheckedListBox_MouseClick);
            obj.MouseClick += new System.Windows.Forms.MouseEventHandler(Obj_MouseClick);
            MouseDoubleClick += new zCheckedListBox.MouseDoubleClickEvent(zCheckedListBox_MouseDoubleClick);
            obj.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(Obj_MouseDoubleClick);
            MouseDown += new zCheckedListBox.MouseDownEvent(zCheckedListBox_MouseDown);
            obj.MouseDown += new System.Windows.Forms.MouseEventHandler(Obj_MouseDown);
            MouseEnter += new zCheckedListBox.MouseEnterEvent(zCheckedListBox_MouseEnter);
            obj.MouseEnter += new System.EventHandler(Obj_MouseEnter);
            MouseHover += new zCheckedListBox.MouseHoverEvent(zCheckedListBox_MouseHover);
            obj.MouseHover += new System.EventHandler(Obj_MouseHover);
            MouseLeave += new zCheckedListBox.MouseLeaveEvent(zCheckedListBox_MouseLeave);
            obj.MouseLeave += new System.EventHandler(Obj_MouseLeave);
            MouseMove += new zCheckedListBox.MouseMoveEvent(zCheckedListBox_MouseMove);
            obj.MouseMove += new System.Windows.Forms.MouseEventHandler(Obj_MouseMove);
            MouseUp += new zCheckedListBox.MouseUpEvent(zCheckedListBox_MouseUp);
            obj.MouseUp += new System.Windows.Forms.MouseEventHandler(Obj_MouseUp);
            MouseWheel += new zCheckedListBox.MouseWheelEvent(zCheckedListBox_MouseWheel);
            obj.MouseWheel += new System.Windows.Forms.MouseEventHandler(Obj_MouseWheel);
            Move += new zCheckedListBox.MoveEvent(zCheckedListBox_Move);
            obj.Move += new System.EventHandler(Obj_Move);
            PaddingChanged += new zCheckedListBox.PaddingChangedEvent(zCheckedListBox_PaddingChanged);
            obj.PaddingChanged += new System.EventHandler(Obj_PaddingChanged);
            Paint += new zCheckedListBox.PaintEvent(zCheckedListBox_Paint);
            obj.Paint += new System.Windows.Forms.PaintEventHandler(Obj_Paint);
            ParentChanged += new zCheckedListBox.ParentChangedEvent(zCheckedListBox_ParentChanged);
            obj.ParentChanged += new System.EventHandler(Obj_ParentChanged);
            PreviewKeyDown += new zCheckedListBox.PreviewKeyDownEvent(zCheckedListBox_PreviewKeyDown);
            obj.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(Obj_PreviewKeyDown);
            QueryAccessibilityHelp += new zCheckedListBox.QueryAccessibilityHelpEvent(zCheckedListBox_QueryAccessibilityHelp);
            obj.QueryAccessibilityHelp += new System.Windows.Forms.QueryAccessibilityHelpEventHandler(Obj_QueryAccessibilityHelp);
            QueryContinueDrag += new zCheckedListBox.QueryContinueDragEvent(zCheckedListBox_QueryContinueDrag);
            obj.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(Obj_QueryContinueDrag);
            RegionChanged += new zCheckedListBox.RegionChangedEvent(zCheckedListBox_RegionChanged);
            obj.RegionChanged += new System.EventHandler(Obj_RegionChanged);
            Resize += new zCheckedListBox.ResizeEvent(zCheckedListBox_Resize);
            obj.Resize += new System.EventHandler(Obj_Resize);
            RightToLeftChanged += new zCheckedListBox.RightToLeftChangedEvent(zCheckedListBox_RightToLeftChanged);
            obj.RightToLeftChanged += new System.EventHandler(Obj_RightToLeftChanged);
            SelectedIndexChanged += new zCheckedListBox.SelectedIndexChangedEvent(zCheckedListBox_SelectedIndexChanged);
            obj.SelectedIndexChanged += new System.EventHandler(Obj_SelectedIndexChanged);
            SelectedValueChanged += new zCheckedListBox.SelectedValueChangedEvent(zCheckedListBox_SelectedValueChanged);
            obj.SelectedValueChanged += new System.EventHandler(Obj_SelectedValueChanged);
            SizeChanged += new zCheckedListBox.SizeChangedEvent(zCheckedListBox_SizeChanged);
            obj.SizeChanged += new System.EventHandler(Obj_SizeChanged);
            StyleChanged += new zCheckedListBox.StyleChangedEvent(zCheckedListBox_StyleChanged);
            obj.StyleChanged += new System.EventHandler(Obj_StyleChanged);
            SystemColorsChanged += new zCheckedListBox.SystemColorsChangedEvent(zCheckedListBox_SystemColorsChanged);
            obj.SystemColorsChanged += new System.EventHandler(Obj_SystemColorsChanged);
            TabIndexChanged += new zCheckedListBox.TabIndexChangedEvent(zCheckedListBox_TabIndexChanged);
            obj.TabIndexChanged += new System.EventHandler(Obj_TabIndexChanged);
            TabStopChanged += new zCheckedListBox.TabStopChangedEvent(zCheckedListBox_TabStopChanged);
            obj.TabStopChanged += new System.EventHandler(Obj_TabStopChanged);
            TextChanged += new zCheckedListBox.TextChangedEvent(zCheckedListBox_TextChanged);
            obj.TextChanged += new System.EventHandler(Obj_TextChanged);
            Validated += new zCheckedListBox.ValidatedEvent(zCheckedListBox_Validated);
            obj.Validated += new System.EventHandler(Obj_Validated);
            // The forwarder sends only a copy of Cancel, so COM handlers observe validation but do
            // not take part in it.
            Validating += new zCheckedListBox.ValidatingEvent(zCheckedListBox_Validating);
            obj.Validating += new System.ComponentModel.CancelEventHandler(Obj_Validating);
            ValueMemberChanged += new zCheckedListBox.ValueMemberChangedEvent(zCheckedListBox_ValueMemberChanged);
            obj.ValueMemberChanged += new System.EventHandler(Obj_ValueMemberChanged);
            VisibleChanged += new zCheckedListBox.VisibleChangedEvent(zCheckedListBox_VisibleChanged);
            obj.VisibleChanged += new System.EventHandler(Obj_VisibleChanged);
        }

        // Accessibility
        public System.Windows.Forms.AccessibleObject zAccessibilityObject
        {
            // Returns the accessibility object of the inner list, not of the wrapping UserControl.
            get { return obj.AccessibilityObject; }
        }
        public String zAccessibleDefaultActionDescription
        {
            get { return obj.AccessibleDefaultActionDescription; }
            set { obj.AccessibleDefaultActionDescription = value; }
        }
        public String zAccessibleDescription
        {
            get { return obj.AccessibleDescription; }
            set { obj.AccessibleDescription = value; }
        }
        public String zAccessibleName
        {
            get { return obj.AccessibleName; }
            set { obj.AccessibleName = value; }
        }
        /// <summary>
        /// The role travels as the AccessibleRole enum's int value. The setter casts any int back
        /// without checking it here.
        /// </summary>
        public int zAccessibleRole
        {
            get { return (int)obj.AccessibleRole; }
            set { obj.AccessibleRole = (AccessibleRole)value; }
        }
        // AllowDrop
        public bool zAllowDrop
        {
            get { return obj.AllowDrop; }
            set { obj.AllowDrop = value; }
        }
        // Anchor
        public int zAnchor
        {
            // AnchorStyles flags as an int: Top 1, Bottom 2, Left 4, Right 8. InitializeComponent
            // anchors obj on all four sides, so reading it returns 15 until changed. Because obj
            // is anchored to panel3, this controls how the list follows panel3's size.
            get { return (int)obj.Anchor; }
            set { obj.Anchor = (AnchorStyles)value; }
        }
        /// <summary>
        /// Converters turns the Point into an int array on read and turns the caller's value back
        /// into a Point on write.
        /// </summary>
        public Object zAutoScrollOffset
        {
            get { return Converters.PointToIntArray(obj.AutoScrollOffset); }
            set { obj.AutoScrollOffset = Converters.ObjectToPoint(value); }
        }
        // BackColor
        public Object zBackColor
        {
            // BackColor belongs to the list, not to panel3 around it.
            get { return Converters.ColorToObject(obj.BackColor); }
            set { obj.BackColor = Converters.ObjectToColor(value); }
        }
        // BackgroundImage
        public String zBackgroundImage
        {
            // The image crosses COM as a string produced and parsed by Converters.
            get { return Converters.ImageToString(obj.BackgroundImage); }
            set { obj.BackgroundImage = Converters.StringToImage(value); }
        }
        // BackgroundImageLayout
        public int zBackgroundImageLayout
        {
            get { return (int)obj.BackgroundImageLayout; }
            set { obj.BackgroundImageLayout = (ImageLayout)value; }
        }
        public System.Windows.Forms.BindingContext zBindingContext
        {
            get { return obj.BindingContext; }
            set { obj.BindingContext = value; }
        }
        /// <summary>
        /// Works on panel3, not obj. zCheckedListBoxConstructor sets obj's own border to None and
        /// gives the frame to panel3, so this property changes the visible border.
        /// </summary>
        public int zBorderStyle
        {
            get { return (int)panel3.BorderStyle; }
            set { panel3.BorderStyle = (System.Windows.Forms.BorderStyle)value; }
        }
        /// <summary>
        /// Bottom, like Left, Top and Right below, is measured in panel3's coordinates, because
        /// panel3 is obj's parent.
        /// </summary>
        public int zBottom
        {
            get { return obj.Bottom; }
        }
        /// <summary>
        /// Converters turns the Rectangle into an int array on read and back into a Rectangle on
        /// write, also relative to panel3.
        /// </summary>
        public Object zBounds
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
        // Capture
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
        /// <summary>
        /// When false, WinForms needs a first click to select an item and another click to toggle
        /// its check.
        /// </summary>
        public bool zCheckOnClick
        {
            get { return obj.CheckOnClick; }
            set { obj.CheckOnClick = value; }
        }
        public Object zClientRectangle
        {
            get { return Converters.RectangleToIntArray(obj.ClientRectangle); }
        }
        // ClientSize
        public Object zClientSize
        {
            get { return Converters.SizeToIntArray(obj.ClientSize); }
            set { obj.ClientSize = Converters.ObjectToSize(value); }
        }
        public int zColumnWidth
        {
            get { return obj.ColumnWidth; }
            set { obj.ColumnWidth = value; }
        }
        public String zCompanyName
        {
            get { return obj.CompanyName; }
        }
        public System.ComponentModel.IContainer zContainer
        {
            get { return obj.Container; }
        }
        public bool zContainsFocus
        {
            get { return obj.ContainsFocus; }
        }
        public System.Windows.Forms.ContextMenu zContextMenu
        {
            get { return obj.ContextMenu; }
            set { obj.ContextMenu = value; }
        }
        public System.Windows.Forms.ContextMenuStrip zContextMenuStrip
        {
            get { return obj.ContextMenuStrip; }
            set { obj.ContextMenuStrip = value; }
        }
        /// <summary>
        /// Returns obj's own child controls, which are not panel3 or the wrapper.
        /// </summary>
        public System.Windows.Forms.Control.ControlCollection zControls
        {
            get { return obj.Controls; }
        }
        public bool zCreated
        {
            get { return obj.Created; }
        }
        // Cursor
        public System.Windows.Forms.Cursor zCursor
        {
            get { return obj.Cursor; }
            set { obj.Cursor = value; }
        }
        public System.Windows.Forms.ControlBindingsCollection zDataBindings
        {
            get { return obj.DataBindings; }
        }
        /// <summary>
        /// While a DataSource is set, WinForms refuses direct changes to Items, so the zItems
        /// setter and zSelectedItems lookups follow the bound list.
        /// </summary>
        public Object zDataSource
        {
            get { return obj.DataSource; }
            set { obj.DataSource = value; }
        }
        public String zDisplayMember
        {
            get { return obj.DisplayMember; }
            set { obj.DisplayMember = value; }
        }
        public Object zDisplayRectangle
        {
            get { return Converters.RectangleToIntArray(obj.DisplayRectangle); }
        }
        public bool zDisposing
        {
            get { return obj.Disposing; }
        }
        // Dock
        public int zDock
        {
            // Docks obj inside panel3. Any value but None makes the dock layout take over from the
            // four-sided anchor set in InitializeComponent.
            get { return (int)obj.Dock; }
            set { obj.Dock = (DockStyle)value; }
        }
        public int zDrawMode
        {
            get { return (int)obj.DrawMode; }
            set { obj.DrawMode = (DrawMode)value; }
        }
        // Enabled
        public bool zEnabled
        {
            get { return obj.Enabled; }
            set { obj.Enabled = value; }
        }
        public bool zFocused
        {
            get { return obj.Focused; }
        }
        // Font
        public Object zFont
        {
            get { return Converters.FontToObject(obj.Font); }
            set { obj.Font = Converters.ObjectToFont(value); }
        }
        public Object zForeColor
        {
            get { return Converters.ColorToObject(obj.ForeColor); }
            set { obj.ForeColor = Converters.ObjectToColor(value); }
        }
        public System.IFormatProvider zFormatInfo
        {
            get { return obj.FormatInfo; }
            set { obj.FormatInfo = value; }
        }
        public String zFormatString
        {
            get { return obj.FormatString; }
            set { obj.FormatString = value; }
        }
        public bool zFormattingEnabled
        {
            get { return obj.FormattingEnabled; }
            set { obj.FormattingEnabled = value; }
        }
        /// <summary>
        /// Reading Control.Handle creates obj's window if it doesn't exist yet. Converters then
        /// narrows the IntPtr to an int.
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
        public int zHorizontalExtent
        {
            get { return obj.HorizontalExtent; }
            set { obj.HorizontalExtent = value; }
        }
        public bool zHorizontalScrollbar
        {
            get { return obj.HorizontalScrollbar; }
            set { obj.HorizontalScrollbar = value; }
        }
        public int zImeMode
        {
            get { return (int)obj.ImeMode; }
            set { obj.ImeMode = (ImeMode)value; }
        }
        /// <summary>
        /// zCheckedListBoxConstructor sets this to false, so the list can fill any height instead
        /// of snapping to whole item rows.
        /// </summary>
        public bool zIntegralHeight
        {
            get { return obj.IntegralHeight; }
            set { obj.IntegralHeight = value; }
        }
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
        // ItemHeight
        public int zItemHeight
        {
            get { return obj.ItemHeight; }
            set { obj.ItemHeight = value; }
        }
        public System.Windows.Forms.Layout.LayoutEngine zLayoutEngine
        {
            get { return obj.LayoutEngine; }
        }
        // Left
        public int zLeft
        {
            get { return obj.Left; }
            set { obj.Left = value; }
        }
        // Location
        public Object zLocation
        {
            // Location is relative to panel3, so a value of 0,0 puts the list at panel3's inner
            // top-left corner.
            get { return Converters.PointToIntArray(obj.Location); }
            set { obj.Location = Converters.ObjectToPoint(value); }
        }
        // Margin
        public Object zMargin
        {
            get { return Converters.PaddingToIntArray(obj.Margin); }
            set { obj.Margin = Converters.ObjectToPadding(value); }
        }
        // MaximumSize
        public Object zMaximumSize
        {
            get { return Converters.SizeToIntArray(obj.MaximumSize); }
            set { obj.MaximumSize = Converters.ObjectToSize(value); }
        }
        // MinimumSize
        public Object zMinimumSize
        {
            get { return Converters.SizeToIntArray(obj.MinimumSize); }
            set { obj.MinimumSize = Converters.ObjectToSize(value); }
        }
        public bool zMultiColumn
        {
            get { return obj.MultiColumn; }
            set { obj.MultiColumn = value; }
        }
        // Name
        public String zName
        {
            get { return obj.Name; }
            set { obj.Name = value; }
        }
        public Object zPadding
        {
            get { return Converters.PaddingToIntArray(obj.Padding); }
            set { obj.Padding = Converters.ObjectToPadding(value); }
        }
        /// <summary>
        /// Setting a new parent moves obj out of panel3, after which zBorderStyle and the panel's
        /// docking no longer frame it.
        /// </summary>
        public System.Windows.Forms.Control zParent
        {
            get { return obj.Parent; }
            set { obj.Parent = value; }
        }
        public int zPreferredHeight
        {
            get { return obj.PreferredHeight; }
        }
        public Object zPreferredSize
        {
            get { return Converters.SizeToIntArray(obj.PreferredSize); }
        }
        public String zProductName
        {
            get { return obj.ProductName; }
        }
        public String zProductVersion
        {
            get { return obj.ProductVersion; }
        }
        public bool zRecreatingHandle
        {
            get { return obj.RecreatingHandle; }
        }
        public System.Drawing.Region zRegion
        {
            get { return obj.Region; }
            set { obj.Region = value; }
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
        public bool zScrollAlwaysVisible
        {
            get { return obj.ScrollAlwaysVisible; }
            set { obj.ScrollAlwaysVisible = value; }
        }
        /// <summary>
        /// Refers to the highlighted row, not to the check marks used by zSelectedIndices and
        /// zSelectedItems.
        /// </summary>
        public int zSelectedIndex
        {
            get { return obj.SelectedIndex; }
            set { obj.SelectedIndex = value; }
        }
        public Object zSelectedItem
        {
            get { return obj.SelectedItem; }
            set { obj.SelectedItem = value; }
        }
        public Object zSelectedValue
        {
            get { return obj.SelectedValue; }
            set { obj.SelectedValue = value; }
        }
        /// <summary>
        /// CheckedListBox accepts only None and One here; the multi-selection modes make WinForms
        /// throw ArgumentException.
        /// </summary>
        public int zSelectionMode
        {
            get { return (int)obj.SelectionMode; }
            set { obj.SelectionMode = (SelectionMode)value; }
        }
        public System.ComponentModel.ISite zSite
        {
            get { return obj.Site; }
            set { obj.Site = value; }
        }
        // Size
        public Object zSize
        {
            get { return Converters.SizeToIntArray(obj.Size); }
            set { obj.Size = Converters.ObjectToSize(value); }
        }
        public bool zSorted
        {
            get { return obj.Sorted; }
            set { obj.Sorted = value; }
        }
        public int zTabIndex
        {
            get { return obj.TabIndex; }
            set { obj.TabIndex = value; }
        }
        // TabStop
        public bool zTabStop
        {
            get { return obj.TabStop; }
            set { obj.TabStop = value; }
        }
        // Tag
        public Object zTag
        {
            get { return obj.Tag; }
            set { obj.Tag = value; }
        }
        // Text
        public String zText
        {
            get { return obj.Text; }
            set { obj.Text = value; }
        }
        public bool zThreeDCheckBoxes
        {
            get { return obj.ThreeDCheckBoxes; }
            set { obj.ThreeDCheckBoxes = value; }
        }
        // Top
        public int zTop
        {
            get { return obj.Top; }
            set { obj.Top = value; }
        }
        public int zTopIndex
        {
            get { return obj.TopIndex; }
            set { obj.TopIndex = value; }
        }
        public System.Windows.Forms.Control zTopLevelControl
        {
            get { return obj.TopLevelControl; }
        }
        public bool zUseCompatibleTextRendering
        {
            get { return obj.UseCompatibleTextRendering; }
            set { obj.UseCompatibleTextRendering = value; }
        }
        public bool zUseCustomTabOffsets
        {
            get { return obj.UseCustomTabOffsets; }
            set { obj.UseCustomTabOffsets = value; }
        }
        public bool zUseTabStops
        {
            get { return obj.UseTabStops; }
            set { obj.UseTabStops = value; }
        }
        public bool zUseWaitCursor
        {
            get { return obj.UseWaitCursor; }
            set { obj.UseWaitCursor = value; }
        }
        public String zValueMember
        {
            get { return obj.ValueMember; }
            set { obj.ValueMember = value; }
        }
        // Visible
        public bool zVisible
        {
            get { return obj.Visible; }
            set { obj.Visible = value; }
        }
        // Width
        public int zWidth
        {
            get { return obj.Width; }
            set { obj.Width = value; }
        }
        #region IMainSupport Members
        /// <summary>
        /// Describes the exposed surface as one object array of six parallel-indexed arrays. The
        /// caller reads them by position, so the order of names in each list, and the lengths of
        /// the flag arrays, must stay in step with whatever reads them.
        /// </summary>
        public object MainProps
        {
            get {
                // Contains 33 comma-separated names, with Items listed twice. Split keeps both
                // copies, because only the event list is deduplicated.
                String normal = "CheckedIndices,CheckedItems,CheckOnClick,ColumnWidth,CustomTabOffsets,DataSource,DisplayMember,DrawMode,FormatInfo,FormatString,FormattingEnabled,HorizontalExtent,HorizontalScrollbar,IntegralHeight,ItemHeight,Items,Items,MultiColumn,PreferredHeight,ScrollAlwaysVisible,SelectedIndex,SelectedIndices,SelectedItem,SelectedItems,SelectedValue,SelectionMode,Sorted,ThreeDCheckBoxes,TopIndex,UseCompatibleTextRendering,UseCustomTabOffsets,UseTabStops,ValueMember";
                String functions = "BeginUpdate,ClearSelected,EndUpdate,FindString,FindString_2,FindStringExact,FindStringExact_2,GetItemChecked,GetItemCheckState,GetItemHeight,GetItemRectangle,GetItemText,GetSelected,IndexFromPoint,IndexFromPoint_2,SetItemChecked,SetItemCheckState,SetSelected";
                String eventprops = "DataSourceChanged,DisplayMemberChanged,DrawItem,Format,FormatInfoChanged,FormatStringChanged,FormattingEnabledChanged,ItemCheck,MeasureItem,SelectedIndexChanged,SelectedValueChanged,ValueMemberChanged";

                // The 33 names from normal followed by the three from CustomProps, giving 36
                // entries in that order.
                String[] properties = normal.Split(',').Concat(CustomProps().Select(x => x)).ToArray();
                // The 18 method names followed by Doc from CustomMethods, giving 19. The _2 suffix
                // marks a second overload, as with zFindString(s) and zFindString(s, startIndex).
                String[] functionorevents = functions.Split(',').Concat(CustomMethods().Select(x => x)).ToArray();
                // Distinct and OrderBy leave these 12 names unchanged, since the list already has
                // no repeats and is in order. That keeps each name at the same position as its
                // flag in expanded.
                String[] eventprop = eventprops.Split(',').Distinct().OrderBy(x => x).ToArray();
                // Holds 33 flags, one per name in normal. The three custom properties appended
                // from CustomProps have no entry here.
                bool[] settable = {false, 
                        false, 
                        true, 
                        true, 
                        false, 
                        true, 
                        true, 
                        true, 
                        false, 
                        true, 
                        true, 
                        true, 
                        true, 
                        true, 
                        true, 
                        false, 
                        false, 
                        true, 
                        true, 
                        true, 
                        true, 
                        false, 
                        true, 
                        false, 
                        true, 
                        true, 
                        true, 
                        true, 
                        true, 
                        true, 
                        true, 
                        true, 
                        true
                    };
                // Holds 18 flags, one per name in functions. Doc, appended from CustomMethods, has
                // no entry.
                bool[] ShowInPropertyList = {
                        true, 
                        false, 
                        true, 
                        true, 
                        true, 
                        true, 
                        true, 
                        true, 
                        true, 
                        true, 
                        true, 
                        true, 
                        true, 
                        true, 
                        true, 
                        true, 
                        true, 
                        true
                    };
                // Holds 12 flags, one per name in eventprop.
                bool[] expanded = {
                        true, 
                        true, 
                        true, 
                        true, 
                        true, 
                        true, 
                        true, 
                        true, 
                        true, 
                        true, 
                        true, 
                        true
                    };
                // Position in this array is the contract: 0 properties, 1 methods, 2 events, 3
                // settable, 4 ShowInPropertyList, 5 expanded.
                return new object[] { properties, functionorevents, eventprop, settable, ShowInPropertyList, expanded };
            }
        }
        #endregion
        /// <summary>
        /// Queues the delegate on the thread that owns obj's window and returns at once. The result
        /// is collected with zEndInvoke.
        /// </summary>
        public IAsyncResult zBeginInvoke(Delegate method)
        {
            return obj.BeginInvoke(method);
        }
        /// <summary>
        /// args is wrapped as a one-element array, so the delegate always receives it as a single
        /// parameter, even when args is itself an array.
        /// </summary>
        public IAsyncResult zBeginInvoke(Delegate method, Object args)
        {
            return obj.BeginInvoke(method, new object[] { args });
        }
        /// <summary>
        /// Pair with zEndUpdate: obj stops redrawing between the two calls, which helps when many
        /// items are added through zItems.
        /// </summary>
        public void zBeginUpdate()
        {
            obj.BeginUpdate();
        }
        public void zBringToFront()
        {
            obj.BringToFront();
        }
        public bool zContains(System.Windows.Forms.Control ctl)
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
        /// Disposes only the inner list. The wrapper and panel3 stay alive, and every later z
        /// member that touches obj works on a disposed control.
        /// </summary>
        public void zDispose()
        {
            obj.Dispose();
        }
        /// <summary>
        /// allowedEffects and the result are DragDropEffects flags as ints. The call blocks until
        /// the drag finishes.
        /// </summary>
        public int zDoDragDrop(Object data, int allowedEffects)
        {
            return (int)obj.DoDragDrop(data, (DragDropEffects)allowedEffects);
        }
        public void zDrawToBitmap(System.Drawing.Bitmap bitmap, Object targetBounds)
        {
            obj.DrawToBitmap(bitmap, Converters.ObjectToRectangle(targetBounds));
        }
        public Object zEndInvoke(IAsyncResult asyncResult)
        {
            return obj.EndInvoke(asyncResult);
        }
        public void zEndUpdate()
        {
            obj.EndUpdate();
        }
        /// <summary>
        /// The parameter hides the field, so this.obj is needed to reach the list. Comparison is
        /// against the inner list, not the wrapper.
        /// </summary>
        public bool zEquals(Object obj)
        {
            return this.obj.Equals(obj);
        }
        public System.Windows.Forms.Form zFindForm()
        {
            return obj.FindForm();
        }
        /// <summary>
        /// Returns the index of the first item whose text starts with s, ignoring case, or -1 when
        /// none matches.
        /// </summary>
        public int zFindString(String s)
        {
            return obj.FindString(s);
        }
        public int zFindString(String s, int startIndex)
        {
            return obj.FindString(s, startIndex);
        }
        /// <summary>
        /// Like zFindString but needs the whole item text to match, still ignoring case.
        /// </summary>
        public int zFindStringExact(String s)
        {
            return obj.FindStringExact(s);
        }
        public int zFindStringExact(String s, int startIndex)
        {
            return obj.FindStringExact(s, startIndex);
        }
        public bool zFocus()
        {
            return obj.Focus();
        }
        /// <summary>
        /// skipValue holds GetChildAtPointSkip flags as an int, and pt is turned into a Point by
        /// Converters.
        /// </summary>
        public System.Windows.Forms.Control zGetChildAtPoint(Object pt, int skipValue)
        {
            return obj.GetChildAtPoint(Converters.ObjectToPoint(pt), (GetChildAtPointSkip)skipValue);
        }
        public System.Windows.Forms.Control zGetChildAtPoint(Object pt)
        {
            return obj.GetChildAtPoint(Converters.ObjectToPoint(pt));
        }
        public System.Windows.Forms.IContainerControl zGetContainerControl()
        {
            return obj.GetContainerControl();
        }
        public int zGetHashCode()
        {
            return obj.GetHashCode();
        }
        /// <summary>
        /// True for both checked and indeterminate items, which is the same test zSelectedIndices
        /// and zSelectedItems use.
        /// </summary>
        public bool zGetItemChecked(int index)
        {
            return obj.GetItemChecked(index);
        }
        /// <summary>
        /// Returns 0 for unchecked, 1 for checked and 2 for indeterminate.
        /// </summary>
        public int zGetItemCheckState(int index)
        {
            return (int)obj.GetItemCheckState(index);
        }
        public int zGetItemHeight(int index)
        {
            return obj.GetItemHeight(index);
        }
        public Object zGetItemRectangle(int index)
        {
            return Converters.RectangleToIntArray(obj.GetItemRectangle(index));
        }
        public String zGetItemText(Object item)
        {
            return obj.GetItemText(item);
        }
        public Object zGetLifetimeService()
        {
            return obj.GetLifetimeService();
        }
        public System.Windows.Forms.Control zGetNextControl(System.Windows.Forms.Control ctl, bool forward)
        {
            return obj.GetNextControl(ctl, forward);
        }
        public Object zGetPreferredSize(Object proposedSize)
        {
            return Converters.SizeToIntArray(obj.GetPreferredSize(Converters.ObjectToSize(proposedSize)));
        }
        /// <summary>
        /// Reports the highlight of the row, not its check mark.
        /// </summary>
        public bool zGetSelected(int index)
        {
            return obj.GetSelected(index);
        }
        /// <summary>
        /// Returns the CheckedListBox type of the inner list, not zCheckedListBox.
        /// </summary>
        public System.Type zGetType()
        {
            return obj.GetType();
        }
        public void zHide()
        {
            obj.Hide();
        }
        /// <summary>
        /// p is in obj's client coordinates. The result is the row index under it, or -1 when no
        /// row is there.
        /// </summary>
        public int zIndexFromPoint(Object p)
        {
            return obj.IndexFromPoint(Converters.ObjectToPoint(p));
        }
        public int zIndexFromPoint(int x, int y)
        {
            return obj.IndexFromPoint(x, y);
        }
        public Object zInitializeLifetimeService()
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
        public void zInvalidate(Object rc)
        {
            obj.Invalidate(Converters.ObjectToRectangle(rc));
        }
        public void zInvalidate(Object rc, bool invalidateChildren)
        {
            obj.Invalidate(Converters.ObjectToRectangle(rc), invalidateChildren);
        }
        public Object zInvoke(Delegate method)
        {
            return obj.Invoke(method);
        }
        /// <summary>
        /// As in zBeginInvoke, args becomes one parameter. Invoke waits for the delegate to finish
        /// and returns its result.
        /// </summary>
        public Object zInvoke(Delegate method, Object args)
        {
            return obj.Invoke(method, new object[] { args });
        }
        public void zPerformLayout()
        {
            obj.PerformLayout();
        }
        public void zPerformLayout(System.Windows.Forms.Control affectedControl, string affectedProperty)
        {
            obj.PerformLayout(affectedControl, affectedProperty);
        }
        /// <summary>
        /// Converters turns the caller's value into a Point and turns the converted Point back into
        /// an int array.
        /// </summary>
        public object zPointToClient(Object p)
        {
            return Converters.PointToIntArray(obj.PointToClient(Converters.ObjectToPoint(p)));
        }
        public object zPointToScreen(Object p)
        {
            return Converters.PointToIntArray(obj.PointToScreen(Converters.ObjectToPoint(p)));
        }
        public object zRectangleToClient(Object r)
        {
            return Converters.RectangleToIntArray(obj.RectangleToClient(Converters.ObjectToRectangle(r)));
        }
        public object zRectangleToScreen(Object r)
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
        /// factor becomes a SizeF through Converters. Scaling obj changes its size and position
        /// inside panel3 but not the size of the wrapper.
        /// </summary>
        public void zScale(Object factor)
        {
            obj.Scale(Converters.ObjectToSizeF(factor));
        }
        public void zSelect()
        {
            obj.Select();
        }
        public bool zSelectNextControl(System.Windows.Forms.Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
        {
            return obj.SelectNextControl(ctl, forward, tabStopOnly, nested, wrap);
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
        /// specified holds BoundsSpecified flags as an int, so only the named parts of the bounds
        /// are applied.
        /// </summary>
        public void zSetBounds(int x, int y, int width, int height, int specified)
        {
            obj.SetBounds(x, y, width, height, (BoundsSpecified)specified);
        }
        /// <summary>
        /// Raises obj's ItemCheck and therefore this class's ItemCheck event, the same as a click
        /// would.
        /// </summary>
        public void zSetItemChecked(int index, bool value)
        {
            obj.SetItemChecked(index, value);
        }
        /// <summary>
        /// value is a CheckState int, and 2 sets the indeterminate state.
        /// </summary>
        public void zSetItemCheckState(int index, int value)
        {
            obj.SetItemCheckState(index, (CheckState)value);
        }
        /// <summary>
        /// Changes the highlight of one row, which differs from zSetItemChecked.
        /// </summary>
        public void zSetSelected(int index, bool value)
        {
            obj.SetSelected(index, value);
        }
        public void zShow()
        {
            obj.Show();
        }
        public void zSuspendLayout()
        {
            obj.SuspendLayout();
        }
        public String zToString()
        {
            return obj.ToString();
        }
        public void zUpdate()
        {
            obj.Update();
        }
        /// <summary>
        /// The empty handlers from here on are attached to the class's own events in the
        /// constructor. They give every event a subscriber from construction on, and they are the
        /// place for in-process reactions to each event.
        /// </summary>
        private void zCheckedListBox_BackColorChanged()
        {
        }
        private void zCheckedListBox_BackgroundImageChanged()
        {
        }
        private void zCheckedListBox_BackgroundImageLayoutChanged()
        {
        }
        private void zCheckedListBox_BindingContextChanged()
        {
        }
        private void zCheckedListBox_CausesValidationChanged()
        {
        }
        private void zCheckedListBox_ChangeUICues(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed)
        {
        }
        private void zCheckedListBox_Click()
        {
        }
        private void zCheckedListBox_ClientSizeChanged()
        {
        }
        private void zCheckedListBox_ContextMenuChanged()
        {
        }
        private void zCheckedListBox_ContextMenuStripChanged()
        {
        }
        private void zCheckedListBox_ControlAdded(string Control)
        {
        }
        private void zCheckedListBox_ControlRemoved(string Control)
        {
        }
        private void zCheckedListBox_CursorChanged()
        {
        }
        private void zCheckedListBox_DataSourceChanged()
        {
        }
        private void zCheckedListBox_DisplayMemberChanged()
        {
        }
        private void zCheckedListBox_Disposed()
        {
        }
        private void zCheckedListBox_DockChanged()
        {
        }
        private void zCheckedListBox_DoubleClick()
        {
        }
        private void zCheckedListBox_DragDrop(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect)
        {
        }
        private void zCheckedListBox_DragEnter(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect)
        {
        }
        private void zCheckedListBox_DragLeave()
        {
        }
        private void zCheckedListBox_DragOver(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect)
        {
        }
        private void zCheckedListBox_DrawItem(object BackColor, object Bounds, object Font, object ForeColor, string Graphics, int Index, int State)
        {
        }
        private void zCheckedListBox_EnabledChanged()
        {
        }
        private void zCheckedListBox_Enter()
        {
        }
        private void zCheckedListBox_FontChanged()
        {
        }
        private void zCheckedListBox_ForeColorChanged()
        {
        }
        private void zCheckedListBox_Format(object ListItem, object Value, string DesiredType)
        {
        }
        private void zCheckedListBox_FormatInfoChanged()
        {
        }
        private void zCheckedListBox_FormatStringChanged()
        {
        }
        private void zCheckedListBox_FormattingEnabledChanged()
        {
        }
        private void zCheckedListBox_GiveFeedback(int Effect, bool UseDefaultCursors)
        {
        }
        private void zCheckedListBox_GotFocus()
        {
        }
        private void zCheckedListBox_HandleCreated()
        {
        }
        private void zCheckedListBox_HandleDestroyed()
        {
        }
        private void zCheckedListBox_HelpRequested(object MousePos, bool Handled)
        {
        }
        private void zCheckedListBox_ImeModeChanged()
        {
        }
        private void zCheckedListBox_Invalidated(object InvalidRect)
        {
        }
        /// <summary>
        /// Runs before the check state changes. NewValue is the state about to be set and
        /// CurrentValue is the state still in force.
        /// </summary>
        private void zCheckedListBox_ItemCheck(int Index, int NewValue, int CurrentValue)
        {
        }
        private void zCheckedListBox_KeyDown(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress)
        {
        }
        private void zCheckedListBox_KeyPress(string KeyChar, bool Handled)
        {
        }
        private void zCheckedListBox_KeyUp(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress)
        {
        }
        private void zCheckedListBox_Layout(string AffectedComponent, string AffectedControl, string AffectedProperty)
        {
        }
        private void zCheckedListBox_Leave()
        {
        }
        private void zCheckedListBox_LocationChanged()
        {
        }
        private void zCheckedListBox_LostFocus()
        {
        }
        private void zCheckedListBox_MarginChanged()
        {
        }
        private void zCheckedListBox_MeasureItem(string Graphics, int Index, int ItemHeight, int ItemWidth)
        {
        }
        private void zCheckedListBox_MouseCaptureChanged()
        {
        }
        private void zCheckedListBox_MouseClick(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        }
        private void zCheckedListBox_MouseDoubleClick(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        }
        private void zCheckedListBox_MouseDown(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        }
        private void zCheckedListBox_MouseEnter()
        {
        }
        private void zCheckedListBox_MouseHover()
        {
        }
        private void zCheckedListBox_MouseLeave()
        {
        }
        private void zCheckedListBox_MouseMove(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        }
        private void zCheckedListBox_MouseUp(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        }
        private void zCheckedListBox_MouseWheel(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        }
        private void zCheckedListBox_Move()
        {
        }
        private void zCheckedListBox_PaddingChanged()
        {
        }
        private void zCheckedListBox_Paint(object ClipRectangle, string Graphics)
        {
        }
        private void zCheckedListBox_ParentChanged()
        {
        }
        private void zCheckedListBox_PreviewKeyDown(bool Alt, bool Control, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool IsInputKey)
        {
        }
        private void zCheckedListBox_QueryAccessibilityHelp(string HelpNamespace, string HelpString, string HelpKeyword)
        {
        }
        private void zCheckedListBox_QueryContinueDrag(int KeyState, bool EscapePressed, int Action)
        {
        }
        private void zCheckedListBox_RegionChanged()
        {
        }
        private void zCheckedListBox_Resize()
        {
        }
        private void zCheckedListBox_RightToLeftChanged()
        {
        }
        private void zCheckedListBox_SelectedIndexChanged()
        {
        }
        private void zCheckedListBox_SelectedValueChanged()
        {
        }
        private void zCheckedListBox_SizeChanged()
        {
        }
        private void zCheckedListBox_StyleChanged()
        {
        }
        private void zCheckedListBox_SystemColorsChanged()
        {
        }
        private void zCheckedListBox_TabIndexChanged()
        {
        }
        private void zCheckedListBox_TabStopChanged()
        {
        }
        private void zCheckedListBox_TextChanged()
        {
        }
        private void zCheckedListBox_Validated()
        {
        }
        private void zCheckedListBox_Validating(bool Cancel)
        {
        }
        private void zCheckedListBox_ValueMemberChanged()
        {
        }
        private void zCheckedListBox_VisibleChanged()
        {
        }
        /// <summary>
        /// Each forwarder turns an obj event into a raise of the class's own event. The null check
        /// guards the call, though after construction each event already holds the empty handler
        /// added in the constructor.
        /// </summary>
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

        private void Obj_ChangeUICues(object sender, System.Windows.Forms.UICuesEventArgs e)
        {
            // The UICues flags are cast to int, so a combined change arrives as the sum of its
            // flag values.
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

        private void Obj_ControlAdded(object sender, System.Windows.Forms.ControlEventArgs e)
        {
            // Sends only the child's text, so COM sinks cannot reach the added control through
            // this event.
            if (ControlAdded != null) ControlAdded(e.Control.ToString());
        }

        private void Obj_ControlRemoved(object sender, System.Windows.Forms.ControlEventArgs e)
        {
            if (ControlRemoved != null) ControlRemoved(e.Control.ToString());
        }

        private void Obj_CursorChanged(object sender, EventArgs e)
        {
            if (CursorChanged != null) CursorChanged();
        }

        private void Obj_DataSourceChanged(object sender, EventArgs e)
        {
            if (DataSourceChanged != null) DataSourceChanged();
        }

        private void Obj_DisplayMemberChanged(object sender, EventArgs e)
        {
            if (DisplayMemberChanged != null) DisplayMemberChanged();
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

        private void Obj_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // e.Data is reduced to its ToString text. A sink learns that a drop happened and with
            // which keys and effects, but not what was dropped.
            if (DragDrop != null) DragDrop(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect);
        }

        private void Obj_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (DragEnter != null) DragEnter(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect);
        }

        private void Obj_DragLeave(object sender, EventArgs e)
        {
            if (DragLeave != null) DragLeave();
        }

        private void Obj_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (DragOver != null) DragOver(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect);
        }

        private void Obj_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            // Graphics is sent as text, so drawing stays with obj. Handlers get the item's colors,
            // font and bounds as Converters values, plus its index and state flags.
            if (DrawItem != null) DrawItem(Converters.ColorToObject(e.BackColor), Converters.RectangleToIntArray(e.Bounds), Converters.FontToObject(e.Font), Converters.ColorToObject(e.ForeColor), e.Graphics.ToString(), e.Index, (int)e.State);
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

        private void Obj_Format(object sender, System.Windows.Forms.ListControlConvertEventArgs e)
        {
            // DesiredType is sent as the type's name text. e.Value goes out as a value, and no
            // formatted result comes back.
            if (Format != null) Format(e.ListItem, e.Value, e.DesiredType.ToString());
        }

        private void Obj_FormatInfoChanged(object sender, EventArgs e)
        {
            if (FormatInfoChanged != null) FormatInfoChanged();
        }

        private void Obj_FormatStringChanged(object sender, EventArgs e)
        {
            if (FormatStringChanged != null) FormatStringChanged();
        }

        private void Obj_FormattingEnabledChanged(object sender, EventArgs e)
        {
            if (FormattingEnabledChanged != null) FormattingEnabledChanged();
        }

        private void Obj_GiveFeedback(object sender, System.Windows.Forms.GiveFeedbackEventArgs e)
        {
            // Effect is the current DragDropEffects as an int. UseDefaultCursors is a copy, so a
            // sink cannot switch to custom cursors.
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

        private void Obj_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            // MousePos is converted to an int array. Handled is only reported, not taken back.
            if (HelpRequested != null) HelpRequested(Converters.PointToIntArray(hlpevent.MousePos), hlpevent.Handled);
        }

        private void Obj_ImeModeChanged(object sender, EventArgs e)
        {
            if (ImeModeChanged != null) ImeModeChanged();
        }

        private void Obj_Invalidated(object sender, System.Windows.Forms.InvalidateEventArgs e)
        {
            // The invalid area arrives as a rectangle converted by Converters, in obj's
            // coordinates.
            if (Invalidated != null) Invalidated(Converters.RectangleToIntArray(e.InvalidRect));
        }

        private void Obj_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            // Index, NewValue and CurrentValue come straight from the WinForms arguments. The sink
            // can't change NewValue, so it can't veto or alter the check.
            if (ItemCheck != null) ItemCheck(e.Index, (int)e.NewValue, (int)e.CurrentValue);
        }

        private void Obj_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyCode, KeyData and Modifiers are the Keys enum cast to int. Handled and
            // SuppressKeyPress go out as copies.
            if (KeyDown != null) KeyDown(e.Alt, e.Control, e.Handled, (int)e.KeyCode, e.KeyValue, (int)e.KeyData, (int)e.Modifiers, e.Shift, e.SuppressKeyPress);
        }

        private void Obj_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // KeyChar goes through Converters.CharToString, because the delegate carries it as a
            // string.
            if (KeyPress != null) KeyPress(Converters.CharToString(e.KeyChar), e.Handled);
        }

        private void Obj_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (KeyUp != null) KeyUp(e.Alt, e.Control, e.Handled, (int)e.KeyCode, e.KeyValue, (int)e.KeyData, (int)e.Modifiers, e.Shift, e.SuppressKeyPress);
        }

        private void Obj_Layout(object sender, System.Windows.Forms.LayoutEventArgs e)
        {
            // AffectedComponent and AffectedControl can be null in WinForms layout events. They
            // are tested first so ToString is not called on null, and the sink then receives null.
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

        private void Obj_MeasureItem(object sender, System.Windows.Forms.MeasureItemEventArgs e)
        {
            // Only the sizes WinForms proposes are reported. The event arguments stay unchanged,
            // so this event can't set item sizes.
            if (MeasureItem != null) MeasureItem(e.Graphics.ToString(), e.Index, e.ItemHeight, e.ItemWidth);
        }

        private void Obj_MouseCaptureChanged(object sender, EventArgs e)
        {
            if (MouseCaptureChanged != null) MouseCaptureChanged();
        }

        private void Obj_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Button is MouseButtons flags as an int, so a left click arrives as 1048576. X, Y and
            // Location are in obj's client coordinates.
            if (MouseClick != null) MouseClick((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }

        private void Obj_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (MouseDoubleClick != null) MouseDoubleClick((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }

        private void Obj_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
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

        private void Obj_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (MouseMove != null) MouseMove((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }

        private void Obj_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (MouseUp != null) MouseUp((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }

        private void Obj_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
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

        private void Obj_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // ClipRectangle is converted for COM. Graphics is only text, as in DrawItem.
            if (Paint != null) Paint(Converters.RectangleToIntArray(e.ClipRectangle), e.Graphics.ToString());
        }

        private void Obj_ParentChanged(object sender, EventArgs e)
        {
            if (ParentChanged != null) ParentChanged();
        }

        private void Obj_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            // IsInputKey is reported but cannot be set by the sink, so key routing stays with
            // WinForms.
            if (PreviewKeyDown != null) PreviewKeyDown(e.Alt, e.Control, (int)e.KeyCode, e.KeyValue, (int)e.KeyData, (int)e.Modifiers, e.Shift, e.IsInputKey);
        }

        private void Obj_QueryAccessibilityHelp(object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e)
        {
            if (QueryAccessibilityHelp != null) QueryAccessibilityHelp(e.HelpNamespace, e.HelpString, e.HelpKeyword);
        }

        private void Obj_QueryContinueDrag(object sender, System.Windows.Forms.QueryContinueDragEventArgs e)
        {
            // Action is the DragAction enum as an int. The sink cannot cancel or drop the drag
            // through this event.
            if (QueryContinueDrag != null) QueryContinueDrag(e.KeyState, e.EscapePressed, (int)e.Action);
        }

        private void Obj_RegionChanged(object sender, EventArgs e)
        {
            if (RegionChanged != null) RegionChanged();
        }

        private void Obj_Resize(object sender, EventArgs e)
        {
            if (Resize != null) Resize();
        }

        private void Obj_RightToLeftChanged(object sender, EventArgs e)
        {
            if (RightToLeftChanged != null) RightToLeftChanged();
        }

        private void Obj_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectedIndexChanged != null) SelectedIndexChanged();
        }

        private void Obj_SelectedValueChanged(object sender, EventArgs e)
        {
            if (SelectedValueChanged != null) SelectedValueChanged();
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
            // Passes e.Cancel as reported by obj's own validation. This is separate from the
            // Validating raised by ValidationHandler on the UserControl.
            if (Validating != null) Validating(e.Cancel);
        }

        private void Obj_ValueMemberChanged(object sender, EventArgs e)
        {
            if (ValueMemberChanged != null) ValueMemberChanged();
        }

        private void Obj_VisibleChanged(object sender, EventArgs e)
        {
            if (VisibleChanged != null) VisibleChanged();
        }

        /// <summary>
        /// Runs once from the constructor after InitializeComponent. Because it is public, calling
        /// it again puts these three settings back to their starting values.
        /// </summary>
        public void zCheckedListBoxConstructor() {
            // Lets the list fill any height of panel3 instead of snapping to a whole number of
            // rows.
            obj.IntegralHeight = false;
            // Removes the list's own border, so the only visible frame is panel3's.
            obj.BorderStyle = BorderStyle.None;
            // Gives the frame to panel3. A later zBorderStyle change is undone if this method is
            // called again.
            panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        /// <summary>
        /// Reads or sets obj's placement in one call, in the order top, left, height, width.
        /// </summary>
        public object zWhere
        {
            get {
                // Example: obj at Left 1, Top 0, size 632 by 362 reads as {0, 1, 362, 632}.
                return new int[] { obj.Top, obj.Left, obj.Height, obj.Width };
            }
            set {
                // A two-element value only moves obj, so {10, 20} puts it at x 20, y 10. A
                // four-element value also sizes it, so {10, 20, 100, 200} makes it 200 wide and
                // 100 high. Any other length leaves obj where it is.
                int[] where = Converters.ObjectToIntArray(value);
                if (where.Length == 2)
                    obj.Location = new System.Drawing.Point(where[1], where[0]);
                else if (where.Length == 4)
                {
                    obj.Location = new System.Drawing.Point(where[1], where[0]);
                    obj.Size = new System.Drawing.Size(where[3], where[2]);
                }
            }
        }
        [Display(Name = "zItems",Description ="\r\nSyntax:  {items←}'obj'⎕wi'*zItems'{items}\r\nGet or set the list of items displayed in the zCheckedListBox\r\nitems:  a nested vector of strings\r\n")]
        public object zItems
        {
            // Builds a fresh string array from the item texts, so changing the array afterwards
            // does not touch the list. Items are read through ToString, not through DisplayMember
            // or formatting.
            get
            {
                List<string> items = new List<string>();
                for(int i=0;i<obj.Items.Count;i++)
                {
                    items.Add(obj.Items[i].ToString());
                }
                return items.ToArray();
            }
            set
            {
                // Replaces the existing items. A value that is not a string[] is ignored without
                // error. A null element makes Items.Add throw, leaving the earlier elements already
                // added. While a DataSource is set, WinForms refuses changes to Items and Clear
                // throws.
                if(value is string[])
                {
                    string[] items = (string[])value;
                    obj.Items.Clear();
                    foreach(string item in items)
                    {
                        obj.Items.Add(item);
                    }
                }
            }
        }
        [Display(Name = "zSelectedIndices",Description ="\r\nSyntax:  {indices←}'obj'⎕wi'*zSelectedIndices'{indices}\r\nGet or set the list of origin-0 indices of selected items\r\nindices:  an integer vector of origin-0 items indices \r\n")]
        public object zSelectedIndices
        {
            // Counts checked and indeterminate items, not highlighted rows. Example: items a, b
            // and c with b and c checked read as {1, 2}.
            get
            {
                List<int> index = new List<int>();
                for (int i = 0; i < obj.Items.Count; i++)
                {
                    if (obj.GetItemChecked(i)) index.Add(i);
                }
                return index.ToArray();
            }
            set
            {
                // value must be an int array, or the cast throws before any check mark changes.
                // Indices are origin 0.
                int[] index = (int[])value;
                // Clearing first makes the array the full new set, so {2} leaves only item 2
                // checked. An index outside 0 to Count-1 throws after the earlier ones have been
                // checked.
                zClearSelected();
                for(int i=0;i<index.Length;i++)
                {
                    obj.SetItemChecked(index[i], true);
                }
            }
        }
        [Display(Name = "zSelectedItems", Description = "\r\nSyntax:  {selectedItems←}'obj'⎕wi'*zSelectedItems'{selectedItems}\r\nGet or set the list of currently selected items\r\nselectedItems:  a nested vector of strings \r\n")]
        public object zSelectedItems
        {
            // Same loop as zSelectedIndices but returns item texts, so items with identical text
            // appear once for each checked copy.
            get
            {
                List<string> items = new List<string>();
                for (int i = 0; i < obj.Items.Count; i++)
                {
                    if (obj.GetItemChecked(i)) items.Add(obj.Items[i].ToString());
                }
                return items.ToArray();
            }
            set
            {
                // A value that is not a string array is ignored, and because the clear is inside
                // this test, the existing checks stay.
                if(value is string[])
                {
                    zClearSelected();
                    string[] selected = (string[])value;
                    for (int i = 0;i< selected.Length;i++)
                    {
                        // Rebuilds the text list through zItems for every element and checks only
                        // the first item whose text matches. Example: with items a, b, a,
                        // selecting {"a"} checks item 0 and leaves item 2 unchecked.
                        obj.SetItemChecked(((string[])zItems).ToList().IndexOf(selected[i]), true);
                    }
                }
            }
        }
        /// <summary>
        /// Unchecks every item one by one, and each SetItemChecked can raise ItemCheck. The row
        /// highlight is not touched, despite the name.
        /// </summary>
        public void zClearSelected()
        {
            for(int i=0;i<obj.Items.Count;i++)
            {
                obj.SetItemChecked(i, false);
            }
        }
        [Display(Name = "zDoc", Description = "\r\nSyntax:  documentation←'obj'⎕wi'*zDoc'element\r\nRetrieve the documentation for the specified element\r\nelement:  a case sensitive property, method or event name (without the z prefix)\r\ndocumentation:  an nested vector of strings containing the element documentation\r\n")]
        public string[] zDoc(string element)
        {
            // Asks zGenerate for the CheckedListBox property, method and event descriptions of
            // element and joins them in that order. A name that matches in more than one category
            // returns all the matching sections.
            zGenerate sox = new zGenerate();
            List<string> doc = new List<string>();
            doc.AddRange(sox.GetPropertyDescription("System.Windows.Forms.CheckedListBox", element));
            doc.AddRange(sox.GetMethodDescription("System.Windows.Forms.CheckedListBox", element));
            doc.AddRange(sox.GetEventDescription("System.Windows.Forms.CheckedListBox", element));
            return doc.ToArray();
        }

        /// <summary>
        /// Appended to the property names in MainProps. Each name matches a z property in this
        /// class with the prefix removed.
        /// </summary>
        private string[] CustomProps()
        {
            return new string[] { "Items", "SelectedIndices", "SelectedItems" };
        }
        /// <summary>
        /// Appended to the method names in MainProps. Doc matches zDoc.
        /// </summary>
        private string[] CustomMethods()
        {
            return new string[] { "Doc" };
        }
        /// <summary>
        /// components is always null here, so only base.Dispose does work. Control disposal takes
        /// the child controls with it, which here means panel3 and obj.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// obj is anchored on all four sides inside panel3, and panel3 fills the UserControl.
        /// Resizing the wrapper therefore resizes the list, and obj's one-pixel left offset stays
        /// the same. panel3 is the only direct child, which is why the ControlAdded hook sees
        /// panel3 and not obj. SuspendLayout and ResumeLayout(false) keep layout from running
        /// part-way through setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.obj = new System.Windows.Forms.CheckedListBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // obj
            // 
            this.obj.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obj.Location = new System.Drawing.Point(1, 0);
            this.obj.Name = "obj";
            this.obj.Size = new System.Drawing.Size(632, 362);
            this.obj.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.obj);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(634, 362);
            this.panel3.TabIndex = 1;
            // 
            // zCheckedListBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel3);
            this.Name = "zCheckedListBox";
            this.Size = new System.Drawing.Size(634, 362);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The wrapped list. Nearly every z member and every Obj_ forwarder goes through it, and it
        /// is created only in InitializeComponent, so code touching it must run after that call.
        /// </summary>
        private System.Windows.Forms.CheckedListBox obj;
        /// <summary>
        /// Hosts obj and draws the border that zBorderStyle controls, since obj's own border is
        /// turned off.
        /// </summary>
        private System.Windows.Forms.Panel panel3;
    }
}
