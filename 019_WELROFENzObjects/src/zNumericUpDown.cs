/*
 * Wraps a WinForms NumericUpDown, held in obj inside a bordered Panel, as a COM-visible user
 * control. Most z-prefixed properties and methods read or write obj, with enums passed as int,
 * decimals as double, and points, sizes and rectangles as arrays through Converters. The
 * constructor builds the controls and then wires each forwarded event in two steps: the class's
 * own event gets an empty handler, and an Obj_ method is subscribed to obj's matching event. That
 * Obj_ method flattens the WinForms arguments and raises the same-named event declared here, which
 * hides the inherited one. Separately, WndProc, ValidationHandler and the base ControlAdded and
 * LostFocus hooks raise the inherited Enter, Leave, Validating and Validated events as focus
 * enters and leaves the control. MainProps and zDoc let a caller list and describe the main
 * members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Windows.Forms.Layout;
using System.Data;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// The Guid fixes the COM class identity and must equal ClassId below. ClassInterfaceType.None
    /// means no class interface is generated, so COM clients reach members through IzNumericUpDown.
    /// ComSourceInterfaces exposes as COM events those declared events whose names match methods of
    /// IzNumericUpDownEvents.
    /// </summary>
    [Guid("AE80DAC1-8A6E-4593-821E-82B89D877624")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IzNumericUpDownEvents))]
    public class zNumericUpDown : System.Windows.Forms.UserControl, IzNumericUpDown
    {
        /// <summary>
        /// Repeats the Guid attribute value as a constant, so the two strings have to change
        /// together; InterfaceId and EventsId give the interface and event-interface identifiers in
        /// the same form.
        /// </summary>
        public const string ClassId = "AE80DAC1-8A6E-4593-821E-82B89D877624";
        public const string InterfaceId = "23FA631B-3C98-46A1-BBE5-83F168738181";
        public const string EventsId = "EE440B35-68D3-40EF-B7B9-513D819A609D";

        /// <summary>
        /// Order matters here. The base ControlAdded hook is attached first so it sees the panel
        /// that InitializeComponent adds. The controls are created next, and handlers go on obj
        /// only after that, because obj is null until InitializeComponent runs.
        /// zNumericUpDownConstructor runs last, once every event pair exists.
        /// </summary>
        public zNumericUpDown()
        {
            // base. reaches the inherited WinForms event, while an unqualified ControlAdded in
            // this class means the hiding event declared below. When InitializeComponent calls
            // Controls.Add(panel3), this handler runs for panel3; obj is added to panel3's
            // collection instead, so it does not raise this event.
            base.ControlAdded += new ControlEventHandler(zNumericUpDown_ControlAdded);
            // Must run before the lines below: every obj and panel3 access needs the instances it
            // creates.
            InitializeComponent();

            // Attached to the inherited LostFocus of the user control itself, not to the LostFocus
            // declared here, which reports obj losing focus.
            base.LostFocus += new EventHandler(zNumericUpDown_LostFocus);
            
            // Invoked explicitly during construction, before any of the event pairs below are
            // attached.
            OnCreateControl();

            #region events
            // Each pair below follows one pattern. The first line subscribes an empty private
            // method to the event declared by this class, so the event has at least that handler
            // from construction on and the null check in the matching Obj_ method passes. The
            // second line subscribes that Obj_ method to the same-named event of obj. Forwarding a
            // new event needs a delegate, an event field, an empty handler, an Obj_ method and
            // both lines here.
            AutoSizeChanged += new AutoSizeChangedEvent(zNumericUpDown_AutoSizeChanged);
            obj.AutoSizeChanged += new EventHandler(Obj_AutoSizeChanged);
            AutoValidateChanged += new AutoValidateChangedEvent(zNumericUpDown_AutoValidateChanged);
            obj.AutoValidateChanged += new EventHandler(Obj_AutoValidateChanged);
            BackColorChanged += new BackColorChangedEvent(zNumericUpDown_BackColorChanged);
            obj.BackColorChanged += new EventHandler(Obj_BackColorChanged);
            BackgroundImageChanged += new BackgroundImageChangedEvent(zNumericUpDown_BackgroundImageChanged);
            obj.BackgroundImageChanged += new EventHandler(Obj_BackgroundImageChanged);
            BackgroundImageLayoutChanged += new BackgroundImageLayoutChangedEvent(zNumericUpDown_BackgroundImageLayoutChanged);
            obj.BackgroundImageLayoutChanged += new EventHandler(Obj_BackgroundImageLayoutChanged);
            BindingContextChanged += new BindingContextChangedEvent(zNumericUpDown_BindingContextChanged);
            obj.BindingContextChanged += new EventHandler(Obj_BindingContextChanged);
            CausesValidationChanged += new CausesValidationChangedEvent(zNumericUpDown_CausesValidationChanged);
            obj.CausesValidationChanged += new EventHandler(Obj_CausesValidationChanged);
            ChangeUICues += new ChangeUICuesEvent(zNumericUpDown_ChangeUICues);
            obj.ChangeUICues += new UICuesEventHandler(Obj_ChangeUICues);
            // Click here means a click on obj, not on this user control's surface: the declared
            // Click hides the inherited one and is raised only by Obj_Click.
            Click += new ClickEvent(zNumericUpDown_Click);
            obj.Click += new EventHandler(Obj_Click);
            ClientSizeChanged += new ClientSizeChangedEvent(zNumericUpDown_ClientSizeChanged);
            obj.ClientSizeChanged += new EventHandler(Obj_ClientSizeChanged);
            ContextMenuChanged += new ContextMenuChangedEvent(zNumericUpDown_ContextMenuChanged);
            obj.ContextMenuChanged += new EventHandler(Obj_ContextMenuChanged);
            ContextMenuStripChanged += new ContextMenuStripChangedEvent(zNumericUpDown_ContextMenuStripChanged);
            obj.ContextMenuStripChanged += new EventHandler(Obj_ContextMenuStripChanged);
            // Overload resolution picks the string-parameter zNumericUpDown_ControlAdded to match
            // ControlAddedEvent; the (object, ControlEventArgs) overload is the one bound to
            // base.ControlAdded above.
            ControlAdded += new ControlAddedEvent(zNumericUpDown_ControlAdded);
            // Fires when a child is added to obj's own Controls collection, and is forwarded with
            // that child's ToString text.
            obj.ControlAdded += new ControlEventHandler(Obj_ControlAdded);
            ControlRemoved += new ControlRemovedEvent(zNumericUpDown_ControlRemoved);
            obj.ControlRemoved += new ControlEventHandler(Obj_ControlRemoved);
            CursorChanged += new CursorChangedEvent(zNumericUpDown_CursorChanged);
            obj.CursorChanged += new EventHandler(Obj_CursorChanged);
            // obj's Disposed fires when the inner control is disposed, both through zDispose and
            // when this control's Dispose disposes its children, so this Disposed reports obj.
            Disposed += new DisposedEvent(zNumericUpDown_Disposed);
            obj.Disposed += new EventHandler(Obj_Disposed);
            DockChanged += new DockChangedEvent(zNumericUpDown_DockChanged);
            obj.DockChanged += new EventHandler(Obj_DockChanged);
            DoubleClick += new DoubleClickEvent(zNumericUpDown_DoubleClick);
            obj.DoubleClick += new EventHandler(Obj_DoubleClick);
            DragDrop += new DragDropEvent(zNumericUpDown_DragDrop);
            obj.DragDrop += new DragEventHandler(Obj_DragDrop);
            DragEnter += new DragEnterEvent(zNumericUpDown_DragEnter);
            obj.DragEnter += new DragEventHandler(Obj_DragEnter);
            DragLeave += new DragLeaveEvent(zNumericUpDown_DragLeave);
            obj.DragLeave += new EventHandler(Obj_DragLeave);
            DragOver += new DragOverEvent(zNumericUpDown_DragOver);
            obj.DragOver += new DragEventHandler(Obj_DragOver);
            EnabledChanged += new EnabledChangedEvent(zNumericUpDown_EnabledChanged);
            obj.EnabledChanged += new EventHandler(Obj_EnabledChanged);
            Enter += new EnterEvent(zNumericUpDown_Enter);
            obj.Enter += new EventHandler(Obj_Enter);
            FontChanged += new FontChangedEvent(zNumericUpDown_FontChanged);
            obj.FontChanged += new EventHandler(Obj_FontChanged);
            ForeColorChanged += new ForeColorChangedEvent(zNumericUpDown_ForeColorChanged);
            obj.ForeColorChanged += new EventHandler(Obj_ForeColorChanged);
            GiveFeedback += new GiveFeedbackEvent(zNumericUpDown_GiveFeedback);
            obj.GiveFeedback += new GiveFeedbackEventHandler(Obj_GiveFeedback);
            GotFocus += new GotFocusEvent(zNumericUpDown_GotFocus);
            obj.GotFocus += new EventHandler(Obj_GotFocus);
            HandleCreated += new HandleCreatedEvent(zNumericUpDown_HandleCreated);
            obj.HandleCreated += new EventHandler(Obj_HandleCreated);
            HandleDestroyed += new HandleDestroyedEvent(zNumericUpDown_HandleDestroyed);
            obj.HandleDestroyed += new EventHandler(Obj_HandleDestroyed);
            HelpRequested += new HelpRequestedEvent(zNumericUpDown_HelpRequested);
            obj.HelpRequested += new HelpEventHandler(Obj_HelpRequested);
            ImeModeChanged += new ImeModeChangedEvent(zNumericUpDown_ImeModeChanged);
            obj.ImeModeChanged += new EventHandler(Obj_ImeModeChanged);
            Invalidated += new InvalidatedEvent(zNumericUpDown_Invalidated);
            obj.Invalidated += new InvalidateEventHandler(Obj_Invalidated);
            KeyDown += new KeyDownEvent(zNumericUpDown_KeyDown);
            obj.KeyDown += new KeyEventHandler(Obj_KeyDown);
            KeyPress += new KeyPressEvent(zNumericUpDown_KeyPress);
            obj.KeyPress += new KeyPressEventHandler(Obj_KeyPress);
            KeyUp += new KeyUpEvent(zNumericUpDown_KeyUp);
            obj.KeyUp += new KeyEventHandler(Obj_KeyUp);
            Layout += new LayoutEvent(zNumericUpDown_Layout);
            obj.Layout += new LayoutEventHandler(Obj_Layout);
            Leave += new LeaveEvent(zNumericUpDown_Leave);
            obj.Leave += new EventHandler(Obj_Leave);
            LocationChanged += new LocationChangedEvent(zNumericUpDown_LocationChanged);
            obj.LocationChanged += new EventHandler(Obj_LocationChanged);
            // The declared LostFocus hides the inherited one; this pair forwards obj's focus loss,
            // while the base.LostFocus hook above handles the user control's own.
            LostFocus += new LostFocusEvent(zNumericUpDown_LostFocus);
            obj.LostFocus += new EventHandler(Obj_LostFocus);
            MarginChanged += new MarginChangedEvent(zNumericUpDown_MarginChanged);
            obj.MarginChanged += new EventHandler(Obj_MarginChanged);
            MouseCaptureChanged += new MouseCaptureChangedEvent(zNumericUpDown_MouseCaptureChanged);
            obj.MouseCaptureChanged += new EventHandler(Obj_MouseCaptureChanged);
            MouseClick += new MouseClickEvent(zNumericUpDown_MouseClick);
            obj.MouseClick += new MouseEventHandler(Obj_MouseClick);
            MouseDoubleClick += new MouseDoubleClickEvent(zNumericUpDown_MouseDoubleClick);
            obj.MouseDoubleClick += new MouseEventHandler(Obj_MouseDoubleClick);
            MouseDown += new MouseDownEvent(zNumericUpDown_MouseDown);
            obj.MouseDown += new MouseEventHandler(Obj_MouseDown);
            MouseEnter += new MouseEnterEvent(zNumericUpDown_MouseEnter);
            obj.MouseEnter += new EventHandler(Obj_MouseEnter);
            MouseHover += new MouseHoverEvent(zNumericUpDown_MouseHover);
            obj.MouseHover += new EventHandler(Obj_MouseHover);
            MouseLeave += new MouseLeaveEvent(zNumericUpDown_MouseLeave);
            obj.MouseLeave += new EventHandler(Obj_MouseLeave);
            MouseMove += new MouseMoveEvent(zNumericUpDown_MouseMove);
            obj.MouseMove += new MouseEventHandler(Obj_MouseMove);
            MouseUp += new MouseUpEvent(zNumericUpDown_MouseUp);
            obj.MouseUp += new MouseEventHandler(Obj_MouseUp);
            MouseWheel += new MouseWheelEvent(zNumericUpDown_MouseWheel);
            obj.MouseWheel += new MouseEventHandler(Obj_MouseWheel);
            Move += new MoveEvent(zNumericUpDown_Move);
            obj.Move += new EventHandler(Obj_Move);
            PaddingChanged += new PaddingChangedEvent(zNumericUpDown_PaddingChanged);
            obj.PaddingChanged += new EventHandler(Obj_PaddingChanged);
            Paint += new PaintEvent(zNumericUpDown_Paint);
            obj.Paint += new PaintEventHandler(Obj_Paint);
            ParentChanged += new ParentChangedEvent(zNumericUpDown_ParentChanged);
            obj.ParentChanged += new EventHandler(Obj_ParentChanged);
            QueryAccessibilityHelp += new QueryAccessibilityHelpEvent(zNumericUpDown_QueryAccessibilityHelp);
            obj.QueryAccessibilityHelp += new QueryAccessibilityHelpEventHandler(Obj_QueryAccessibilityHelp);
            QueryContinueDrag += new QueryContinueDragEvent(zNumericUpDown_QueryContinueDrag);
            obj.QueryContinueDrag += new QueryContinueDragEventHandler(Obj_QueryContinueDrag);
            RegionChanged += new RegionChangedEvent(zNumericUpDown_RegionChanged);
            obj.RegionChanged += new EventHandler(Obj_RegionChanged);
            RightToLeftChanged += new RightToLeftChangedEvent(zNumericUpDown_RightToLeftChanged);
            obj.RightToLeftChanged += new EventHandler(Obj_RightToLeftChanged);
            Scroll += new ScrollEvent(zNumericUpDown_Scroll);
            obj.Scroll += new ScrollEventHandler(Obj_Scroll);
            SizeChanged += new SizeChangedEvent(zNumericUpDown_SizeChanged);
            obj.SizeChanged += new EventHandler(Obj_SizeChanged);
            StyleChanged += new StyleChangedEvent(zNumericUpDown_StyleChanged);
            obj.StyleChanged += new EventHandler(Obj_StyleChanged);
            SystemColorsChanged += new SystemColorsChangedEvent(zNumericUpDown_SystemColorsChanged);
            obj.SystemColorsChanged += new EventHandler(Obj_SystemColorsChanged);
            TabIndexChanged += new TabIndexChangedEvent(zNumericUpDown_TabIndexChanged);
            obj.TabIndexChanged += new EventHandler(Obj_TabIndexChanged);
            TabStopChanged += new TabStopChangedEvent(zNumericUpDown_TabStopChanged);
            obj.TabStopChanged += new EventHandler(Obj_TabStopChanged);
            TextChanged += new TextChangedEvent(zNumericUpDown_TextChanged);
            obj.TextChanged += new EventHandler(Obj_TextChanged);
            Validated += new ValidatedEvent(zNumericUpDown_Validated);
            obj.Validated += new EventHandler(Obj_Validated);
            Validating += new ValidatingEvent(zNumericUpDown_Validating);
            obj.Validating += new CancelEventHandler(Obj_Validating);
            // ValueChanged is the one event MainProps lists as main; obj raises it whenever its
            // Value changes, including changes made through zValue.
            ValueChanged += new ValueChangedEvent(zNumericUpDown_ValueChanged);
            obj.ValueChanged += new EventHandler(Obj_ValueChanged);
            VisibleChanged += new VisibleChangedEvent(zNumericUpDown_VisibleChanged);
            obj.VisibleChanged += new EventHandler(Obj_VisibleChanged);
            #endregion events

            // Runs last, so obj and panel3 exist and the forwarded events are already wired when
            // it changes obj.
            zNumericUpDownConstructor();
        }

        #region event wrappers
        /// <summary>
        /// Empty targets for the self-subscriptions in the constructor; all they do is give each
        /// declared event a handler. Their parameter lists match the delegates below. That is how
        /// the two names shared with the migration-region handlers, ControlAdded and LostFocus,
        /// resolve to different overloads.
        /// </summary>
        private void zNumericUpDown_AutoSizeChanged() { }
        private void zNumericUpDown_AutoValidateChanged() { }
        private void zNumericUpDown_BackColorChanged() { }
        private void zNumericUpDown_BackgroundImageChanged() { }
        private void zNumericUpDown_BackgroundImageLayoutChanged() { }
        private void zNumericUpDown_BindingContextChanged() { }
        private void zNumericUpDown_CausesValidationChanged() { }
        private void zNumericUpDown_ChangeUICues(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed) { }
        private void zNumericUpDown_Click() { }
        private void zNumericUpDown_ClientSizeChanged() { }
        private void zNumericUpDown_ContextMenuChanged() { }
        private void zNumericUpDown_ContextMenuStripChanged() { }
        /// <summary>
        /// Overload of the (object, ControlEventArgs) handler in the migration region; the single
        /// string parameter selects this one for the ControlAddedEvent subscription.
        /// </summary>
        private void zNumericUpDown_ControlAdded(string Control) { }
        private void zNumericUpDown_ControlRemoved(string Control) { }
        private void zNumericUpDown_CursorChanged() { }
        private void zNumericUpDown_Disposed() { }
        private void zNumericUpDown_DockChanged() { }
        private void zNumericUpDown_DoubleClick() { }
        private void zNumericUpDown_DragDrop(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect) { }
        private void zNumericUpDown_DragEnter(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect) { }
        private void zNumericUpDown_DragLeave() { }
        private void zNumericUpDown_DragOver(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect) { }
        private void zNumericUpDown_EnabledChanged() { }
        private void zNumericUpDown_Enter() { }
        private void zNumericUpDown_FontChanged() { }
        private void zNumericUpDown_ForeColorChanged() { }
        private void zNumericUpDown_GiveFeedback(int Effect, bool UseDefaultCursors) { }
        private void zNumericUpDown_GotFocus() { }
        private void zNumericUpDown_HandleCreated() { }
        private void zNumericUpDown_HandleDestroyed() { }
        private void zNumericUpDown_HelpRequested(object MousePos, bool Handled) { }
        private void zNumericUpDown_ImeModeChanged() { }
        private void zNumericUpDown_Invalidated(object InvalidRect) { }
        private void zNumericUpDown_KeyDown(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress) { }
        private void zNumericUpDown_KeyPress(string KeyChar, bool Handled) { }
        private void zNumericUpDown_KeyUp(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress) { }
        private void zNumericUpDown_Layout(string AffectedComponent, string AffectedControl, string AffectedProperty) { }
        private void zNumericUpDown_Leave() { }
        private void zNumericUpDown_LocationChanged() { }
        /// <summary>
        /// Shares its name with the base LostFocus handler in the migration region; the empty
        /// parameter list ties this one to the LostFocusEvent delegate.
        /// </summary>
        private void zNumericUpDown_LostFocus() { }
        private void zNumericUpDown_MarginChanged() { }
        private void zNumericUpDown_MouseCaptureChanged() { }
        private void zNumericUpDown_MouseClick(int Button, int Clicks, int X, int Y, int Delta, object Location) { }
        private void zNumericUpDown_MouseDoubleClick(int Button, int Clicks, int X, int Y, int Delta, object Location) { }
        private void zNumericUpDown_MouseDown(int Button, int Clicks, int X, int Y, int Delta, object Location) { }
        private void zNumericUpDown_MouseEnter() { }
        private void zNumericUpDown_MouseHover() { }
        private void zNumericUpDown_MouseLeave() { }
        private void zNumericUpDown_MouseMove(int Button, int Clicks, int X, int Y, int Delta, object Location) { }
        private void zNumericUpDown_MouseUp(int Button, int Clicks, int X, int Y, int Delta, object Location) { }
        private void zNumericUpDown_MouseWheel(int Button, int Clicks, int X, int Y, int Delta, object Location) { }
        private void zNumericUpDown_Move() { }
        private void zNumericUpDown_PaddingChanged() { }
        private void zNumericUpDown_Paint(object ClipRectangle, string Graphics) { }
        private void zNumericUpDown_ParentChanged() { }
        private void zNumericUpDown_QueryAccessibilityHelp(string HelpNamespace, string HelpString, string HelpKeyword) { }
        private void zNumericUpDown_QueryContinueDrag(int KeyState, bool EscapePressed, int Action) { }
        private void zNumericUpDown_RegionChanged() { }
        private void zNumericUpDown_RightToLeftChanged() { }
        private void zNumericUpDown_Scroll(int ScrollOrientation, int Type, int NewValue, int OldValue) { }
        private void zNumericUpDown_SizeChanged() { }
        private void zNumericUpDown_StyleChanged() { }
        private void zNumericUpDown_SystemColorsChanged() { }
        private void zNumericUpDown_TabIndexChanged() { }
        private void zNumericUpDown_TabStopChanged() { }
        private void zNumericUpDown_TextChanged() { }
        private void zNumericUpDown_Validated() { }
        private void zNumericUpDown_Validating(bool Cancel) { }
        private void zNumericUpDown_ValueChanged() { }
        private void zNumericUpDown_VisibleChanged() { }

        /// <summary>
        /// Each Obj_ method is subscribed to one obj event and re-raises the same-named event of
        /// this class with the WinForms arguments unpacked. Events without data pass nothing. Enums
        /// are cast to int, Point and Rectangle values go through Converters into arrays, and other
        /// objects are passed as their ToString text.
        /// </summary>
        private void Obj_AutoSizeChanged(object sender, EventArgs e) { if (AutoSizeChanged != null) AutoSizeChanged(); }
        private void Obj_AutoValidateChanged(object sender, EventArgs e) { if (AutoValidateChanged != null) AutoValidateChanged(); }
        private void Obj_BackColorChanged(object sender, EventArgs e) { if (BackColorChanged != null) BackColorChanged(); }
        private void Obj_BackgroundImageChanged(object sender, EventArgs e) { if (BackgroundImageChanged != null) BackgroundImageChanged(); }
        private void Obj_BackgroundImageLayoutChanged(object sender, EventArgs e) { if (BackgroundImageLayoutChanged != null) BackgroundImageLayoutChanged(); }
        private void Obj_BindingContextChanged(object sender, EventArgs e) { if (BindingContextChanged != null) BindingContextChanged(); }
        private void Obj_CausesValidationChanged(object sender, EventArgs e) { if (CausesValidationChanged != null) CausesValidationChanged(); }
        /// <summary>
        /// e.Changed is a UICues flags value, so the int may combine several bits.
        /// </summary>
        private void Obj_ChangeUICues(object sender, UICuesEventArgs e) { if (ChangeUICues != null) ChangeUICues(e.ShowFocus, e.ShowKeyboard, e.ChangeFocus, e.ChangeKeyboard, (int)e.Changed); }
        private void Obj_Click(object sender, EventArgs e) { if (Click != null) Click(); }
        private void Obj_ClientSizeChanged(object sender, EventArgs e) { if (ClientSizeChanged != null) ClientSizeChanged(); }
        private void Obj_ContextMenuChanged(object sender, EventArgs e) { if (ContextMenuChanged != null) ContextMenuChanged(); }
        private void Obj_ContextMenuStripChanged(object sender, EventArgs e) { if (ContextMenuStripChanged != null) ContextMenuStripChanged(); }
        /// <summary>
        /// The subscriber receives only the text of Control.ToString, which gives the child's type
        /// name and, for controls with text, that text; it never receives the control itself.
        /// </summary>
        private void Obj_ControlAdded(object sender, ControlEventArgs e) { if (ControlAdded != null) ControlAdded(e.Control.ToString()); }
        private void Obj_ControlRemoved(object sender, ControlEventArgs e) { if (ControlRemoved != null) ControlRemoved(e.Control.ToString()); }
        private void Obj_CursorChanged(object sender, EventArgs e) { if (CursorChanged != null) CursorChanged(); }
        private void Obj_Disposed(object sender, EventArgs e) { if (Disposed != null) Disposed(); }
        private void Obj_DockChanged(object sender, EventArgs e) { if (DockChanged != null) DockChanged(); }
        private void Obj_DoubleClick(object sender, EventArgs e) { if (DoubleClick != null) DoubleClick(); }
        /// <summary>
        /// e.Data.ToString() is the data object's own ToString text, not the dragged content.
        /// KeyState, the X and Y screen coordinates and both effect flags pass through as ints.
        /// </summary>
        private void Obj_DragDrop(object sender, DragEventArgs e) { if (DragDrop != null) DragDrop(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect); }
        private void Obj_DragEnter(object sender, DragEventArgs e) { if (DragEnter != null) DragEnter(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect); }
        private void Obj_DragLeave(object sender, EventArgs e) { if (DragLeave != null) DragLeave(); }
        private void Obj_DragOver(object sender, DragEventArgs e) { if (DragOver != null) DragOver(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect); }
        private void Obj_EnabledChanged(object sender, EventArgs e) { if (EnabledChanged != null) EnabledChanged(); }
        private void Obj_Enter(object sender, EventArgs e) { if (Enter != null) Enter(); }
        private void Obj_FontChanged(object sender, EventArgs e) { if (FontChanged != null) FontChanged(); }
        private void Obj_ForeColorChanged(object sender, EventArgs e) { if (ForeColorChanged != null) ForeColorChanged(); }
        private void Obj_GiveFeedback(object sender, GiveFeedbackEventArgs e) { if (GiveFeedback != null) GiveFeedback((int)e.Effect, e.UseDefaultCursors); }
        private void Obj_GotFocus(object sender, EventArgs e) { if (GotFocus != null) GotFocus(); }
        private void Obj_HandleCreated(object sender, EventArgs e) { if (HandleCreated != null) HandleCreated(); }
        private void Obj_HandleDestroyed(object sender, EventArgs e) { if (HandleDestroyed != null) HandleDestroyed(); }
        /// <summary>
        /// MousePos, the mouse position when help was requested, goes through Converters to an
        /// array.
        /// </summary>
        private void Obj_HelpRequested(object sender, HelpEventArgs hlpevent) { if (HelpRequested != null) HelpRequested(Converters.PointToIntArray(hlpevent.MousePos), hlpevent.Handled); }
        private void Obj_ImeModeChanged(object sender, EventArgs e) { if (ImeModeChanged != null) ImeModeChanged(); }
        /// <summary>
        /// The invalidated rectangle goes through Converters.RectangleToIntArray, which decides the
        /// element order.
        /// </summary>
        private void Obj_Invalidated(object sender, InvalidateEventArgs e) { if (Invalidated != null) Invalidated(Converters.RectangleToIntArray(e.InvalidRect)); }
        /// <summary>
        /// KeyCode, KeyData and Modifiers are Keys values cast to int. KeyData combines the key
        /// code with modifier bits, so for Ctrl+A it differs from KeyCode, which stays the A key.
        /// </summary>
        private void Obj_KeyDown(object sender, KeyEventArgs e) { if (KeyDown != null) KeyDown(e.Alt, e.Control, e.Handled, (int)e.KeyCode, e.KeyValue, (int)e.KeyData, (int)e.Modifiers, e.Shift, e.SuppressKeyPress); }
        /// <summary>
        /// Converters.CharToString turns the char into a string, so the delegate carries only a
        /// string.
        /// </summary>
        private void Obj_KeyPress(object sender, KeyPressEventArgs e) { if (KeyPress != null) KeyPress(Converters.CharToString(e.KeyChar), e.Handled); }
        private void Obj_KeyUp(object sender, KeyEventArgs e) { if (KeyUp != null) KeyUp(e.Alt, e.Control, e.Handled, (int)e.KeyCode, e.KeyValue, (int)e.KeyData, (int)e.Modifiers, e.Shift, e.SuppressKeyPress); }
        /// <summary>
        /// The null-conditional calls pass null when the layout was not caused by a particular
        /// component or control; AffectedProperty is already a string and may be null too.
        /// </summary>
        private void Obj_Layout(object sender, LayoutEventArgs e) { if (Layout != null) Layout(e.AffectedComponent?.ToString(), e.AffectedControl?.ToString(), e.AffectedProperty); }
        private void Obj_Leave(object sender, EventArgs e) { if (Leave != null) Leave(); }
        private void Obj_LocationChanged(object sender, EventArgs e) { if (LocationChanged != null) LocationChanged(); }
        private void Obj_LostFocus(object sender, EventArgs e) { if (LostFocus != null) LostFocus(); }
        private void Obj_MarginChanged(object sender, EventArgs e) { if (MarginChanged != null) MarginChanged(); }
        private void Obj_MouseCaptureChanged(object sender, EventArgs e) { if (MouseCaptureChanged != null) MouseCaptureChanged(); }
        /// <summary>
        /// Button is a MouseButtons flags value cast to int; X and Y are also sent as the Location
        /// point, converted to an array.
        /// </summary>
        private void Obj_MouseClick(object sender, MouseEventArgs e) { if (MouseClick != null) MouseClick((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location)); }
        private void Obj_MouseDoubleClick(object sender, MouseEventArgs e) { if (MouseDoubleClick != null) MouseDoubleClick((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location)); }
        private void Obj_MouseDown(object sender, MouseEventArgs e) { if (MouseDown != null) MouseDown((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location)); }
        private void Obj_MouseEnter(object sender, EventArgs e) { if (MouseEnter != null) MouseEnter(); }
        private void Obj_MouseHover(object sender, EventArgs e) { if (MouseHover != null) MouseHover(); }
        private void Obj_MouseLeave(object sender, EventArgs e) { if (MouseLeave != null) MouseLeave(); }
        private void Obj_MouseMove(object sender, MouseEventArgs e) { if (MouseMove != null) MouseMove((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location)); }
        private void Obj_MouseUp(object sender, MouseEventArgs e) { if (MouseUp != null) MouseUp((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location)); }
        private void Obj_MouseWheel(object sender, MouseEventArgs e) { if (MouseWheel != null) MouseWheel((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location)); }
        private void Obj_Move(object sender, EventArgs e) { if (Move != null) Move(); }
        private void Obj_PaddingChanged(object sender, EventArgs e) { if (PaddingChanged != null) PaddingChanged(); }
        /// <summary>
        /// Only the converted clip rectangle and the Graphics object's ToString text are handed on;
        /// the Graphics itself is not.
        /// </summary>
        private void Obj_Paint(object sender, PaintEventArgs e) { if (Paint != null) Paint(Converters.RectangleToIntArray(e.ClipRectangle), e.Graphics.ToString()); }
        private void Obj_ParentChanged(object sender, EventArgs e) { if (ParentChanged != null) ParentChanged(); }
        private void Obj_QueryAccessibilityHelp(object sender, QueryAccessibilityHelpEventArgs e) { if (QueryAccessibilityHelp != null) QueryAccessibilityHelp(e.HelpNamespace, e.HelpString, e.HelpKeyword); }
        /// <summary>
        /// e.Action is a DragAction value cast to int.
        /// </summary>
        private void Obj_QueryContinueDrag(object sender, QueryContinueDragEventArgs e) { if (QueryContinueDrag != null) QueryContinueDrag(e.KeyState, e.EscapePressed, (int)e.Action); }
        private void Obj_RegionChanged(object sender, EventArgs e) { if (RegionChanged != null) RegionChanged(); }
        private void Obj_RightToLeftChanged(object sender, EventArgs e) { if (RightToLeftChanged != null) RightToLeftChanged(); }
        /// <summary>
        /// ScrollOrientation and the ScrollEventType are cast to int; NewValue and OldValue are the
        /// scroll positions.
        /// </summary>
        private void Obj_Scroll(object sender, ScrollEventArgs e) { if (Scroll != null) Scroll((int)e.ScrollOrientation, (int)e.Type, e.NewValue, e.OldValue); }
        private void Obj_SizeChanged(object sender, EventArgs e) { if (SizeChanged != null) SizeChanged(); }
        private void Obj_StyleChanged(object sender, EventArgs e) { if (StyleChanged != null) StyleChanged(); }
        private void Obj_SystemColorsChanged(object sender, EventArgs e) { if (SystemColorsChanged != null) SystemColorsChanged(); }
        private void Obj_TabIndexChanged(object sender, EventArgs e) { if (TabIndexChanged != null) TabIndexChanged(); }
        private void Obj_TabStopChanged(object sender, EventArgs e) { if (TabStopChanged != null) TabStopChanged(); }
        private void Obj_TextChanged(object sender, EventArgs e) { if (TextChanged != null) TextChanged(); }
        private void Obj_Validated(object sender, EventArgs e) { if (Validated != null) Validated(); }
        /// <summary>
        /// The current e.Cancel is passed in as a bool value.
        /// </summary>
        private void Obj_Validating(object sender, CancelEventArgs e) { if (Validating != null) Validating(e.Cancel); }
        private void Obj_ValueChanged(object sender, EventArgs e) { if (ValueChanged != null) ValueChanged(); }
        private void Obj_VisibleChanged(object sender, EventArgs e) { if (VisibleChanged != null) VisibleChanged(); }
        #endregion event wrappers

        #region event delegates
        /// <summary>
        /// Delegate types for the events declared at the end of the class. Their parameters use
        /// only bool, int, string and object, matching the flattened values the Obj_ methods
        /// produce, and their parameter names follow the WinForms argument properties they carry.
        /// </summary>
        public delegate void AutoSizeChangedEvent();
        public delegate void AutoValidateChangedEvent();
        public delegate void BackColorChangedEvent();
        public delegate void BackgroundImageChangedEvent();
        public delegate void BackgroundImageLayoutChangedEvent();
        public delegate void BindingContextChangedEvent();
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
        public delegate void ImeModeChangedEvent();
        public delegate void InvalidatedEvent(object InvalidRect);
        public delegate void KeyDownEvent(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);
        public delegate void KeyPressEvent(string KeyChar, bool Handled);
        public delegate void KeyUpEvent(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);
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
        public delegate void PaintEvent(object ClipRectangle, string Graphics);
        public delegate void ParentChangedEvent();
        public delegate void QueryAccessibilityHelpEvent(string HelpNamespace, string HelpString, string HelpKeyword);
        public delegate void QueryContinueDragEvent(int KeyState, bool EscapePressed, int Action);
        public delegate void RegionChangedEvent();
        /// <summary>
        /// ResizeEvent backs Resize, which is declared and wired in the custom region rather than
        /// in the constructor's event list.
        /// </summary>
        public delegate void ResizeEvent();
        public delegate void RightToLeftChangedEvent();
        public delegate void ScrollEvent(int ScrollOrientation, int Type, int NewValue, int OldValue);
        public delegate void SizeChangedEvent();
        public delegate void StyleChangedEvent();
        public delegate void SystemColorsChangedEvent();
        public delegate void TabIndexChangedEvent();
        public delegate void TabStopChangedEvent();
        public delegate void TextChangedEvent();
        public delegate void ValidatedEvent();
        public delegate void ValidatingEvent(bool Cancel);
        public delegate void ValueChangedEvent();
        public delegate void VisibleChangedEvent();
        #endregion event delegates

        #region main
        /// <summary>
        /// Public, and called once at the end of the constructor. It gives obj a single-line
        /// border, then wires the Resize pair. Each further call would subscribe Obj_Resize and the
        /// empty handler again, and Resize would then be raised once per Obj_Resize subscription.
        /// </summary>
        public void zNumericUpDownConstructor()
        {
            // Any exception from setting the border is caught and dropped, so the Resize wiring
            // below still happens.
            try
            {
                obj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            }
            catch (Exception ex)
            {

            }
            #region change events
            // Same two-step pattern as the constructor: obj's Resize raises this class's Resize
            // through Obj_Resize, and the empty zNumericUpDown_Resize keeps that event non-null.
            obj.Resize += new EventHandler(Obj_Resize);
            Resize += new ResizeEvent(zNumericUpDown_Resize);
            #endregion change events

        }
        #region custom props & methods
        /// <summary>
        /// Diagnostic text listing the Location of obj, panel3 and this control, each as Y then X,
        /// with lines separated by carriage returns. With the designer values, obj at Point(-1, -3)
        /// gives obj.Location = -3 -1, and panel3 at the origin gives panel3.Location = 0 0.
        /// </summary>
        public object zInfo
        {
            get
            {
                var r = "obj.Location = " + obj.Location.Y.ToString() + " " + obj.Location.X.ToString();
                r = r + "\rpanel3.Location = " + panel3.Location.Y.ToString() + " " + panel3.Location.X.ToString();
                r = r + "\rthis.Location = " + this.Location.Y.ToString() + " " + this.Location.X.ToString();
                return r;
            }
        }
        /// <summary>
        /// Position and size of obj inside panel3 as one array in Top, Left, Height, Width order,
        /// so the vertical value of each pair comes first.
        /// </summary>
        public object zWhere
        {
            get { return new int[] { obj.Top, obj.Left, obj.Height, obj.Width }; }
            set
            {
                // The setter accepts two or four numbers after Converters.ObjectToIntArray; any
                // other length is ignored and obj stays put. Each pair is read y first, then x.
                // For example, [10, 20] moves obj to Point(20, 10), and [10, 20, 30, 40] also sets
                // Size(40, 30), that is, width 40 and height 30.
                var val = Converters.ObjectToIntArray(value);
                if (val.Length == 2) obj.Location = new Point(val[1], val[0]);
                else if (val.Length == 4)
                {
                    obj.Location = new Point(val[1], val[0]);
                    obj.Size = new Size(val[3], val[2]);
                }
            }
        }

        /// <summary>
        /// Help text for zDoc itself: it gives the call form used by the host and says element is
        /// case sensitive and written without the z prefix.
        /// </summary>
        [Display(Name = "zDoc", Description = @"
Syntax:  documentation←'obj'⎕wi'*zDoc'element
Retrieve the documentation for the specified element
element:  a case sensitive property, method or event name (without the z prefix)
documentation:  an nested vector of strings containing the element documentation
")]
        public string[] zDoc(string element)
        {
            // Asks zGenerate for property, method and event descriptions of
            // System.Windows.Forms.NumericUpDown that match element, then concatenates them in
            // that order. The lookup is against the WinForms type name, not against this wrapper.
            var zG = new zGenerate();
            var ds = new List<string>();
            ds.AddRange(zG.GetPropertyDescription("System.Windows.Forms.NumericUpDown", element));
            ds.AddRange(zG.GetMethodDescription("System.Windows.Forms.NumericUpDown", element));
            ds.AddRange(zG.GetEventDescription("System.Windows.Forms.NumericUpDown", element));
            return ds.ToArray();
        }

        /// <summary>
        /// Empty target that gives Resize a handler from construction on.
        /// </summary>
        private void zNumericUpDown_Resize()
        {
        }
        /// <summary>
        /// Returns no names, so the property list in MainProps is just its fixed list.
        /// </summary>
        private string[] CustomProps()
        {
            string[] ps = { };
            return ps;
        }
        /// <summary>
        /// Lists Doc, which is zDoc without its prefix, so MainProps includes it among the methods.
        /// </summary>
        private string[] CustomMethods()
        {
            string[] ms = { "Doc" };
            return ms;
        }
        /// <summary>
        /// Raises Resize when obj is resized. obj is anchored on all four sides of panel3, which is
        /// docked to fill this control, so resizing this control resizes obj and raises Resize as
        /// well.
        /// </summary>
        private void Obj_Resize(object sender, EventArgs e) { if (Resize != null) Resize(); }
        /// <summary>
        /// Declared here rather than with the other events; it hides the inherited Resize just as
        /// the others hide theirs.
        /// </summary>
        public event ResizeEvent Resize;
        #endregion custom props & methods
        #endregion main

        #region props & methods
        /// <summary>
        /// From here on, each z member forwards to the obj member of the same name without the
        /// prefix. Enum-typed properties travel as int: the getter casts the enum to int, and the
        /// setter casts any int back without checking, leaving the WinForms setter to accept or
        /// reject it.
        /// </summary>
        public string zAccessibleDefaultActionDescription { get { return obj.AccessibleDefaultActionDescription; } set { obj.AccessibleDefaultActionDescription = value; } }
        public string zAccessibleDescription { get { return obj.AccessibleDescription; } set { obj.AccessibleDescription = value; } }
        public string zAccessibleName { get { return obj.AccessibleName; } set { obj.AccessibleName = value; } }
        public int zAccessibleRole { get { return (int)obj.AccessibleRole; } set { obj.AccessibleRole = (AccessibleRole)value; } }
        public bool zAllowDrop { get { return obj.AllowDrop; } set { obj.AllowDrop = value; } }
        /// <summary>
        /// AnchorStyles is a flags enum, so the int may combine the Top, Bottom, Left and Right
        /// bits, measured against panel3.
        /// </summary>
        public int zAnchor { get { return (int)obj.Anchor; } set { obj.Anchor = (AnchorStyles)value; } }
        /// <summary>
        /// SizeF values go out as a double array and come back through Converters.ObjectToSizeF.
        /// </summary>
        public object zAutoScaleDimensions { get { return Converters.SizeFToDoubleArray(obj.AutoScaleDimensions); } set { obj.AutoScaleDimensions = Converters.ObjectToSizeF(value); } }
        public int zAutoScaleMode { get { return (int)obj.AutoScaleMode; } set { obj.AutoScaleMode = (AutoScaleMode)value; } }
        public bool zAutoScroll { get { return obj.AutoScroll; } set { obj.AutoScroll = value; } }
        /// <summary>
        /// Size and Point values are exchanged as int arrays via Converters, whose helpers define
        /// the element layout.
        /// </summary>
        public object zAutoScrollMargin { get { return Converters.SizeToIntArray(obj.AutoScrollMargin); } set { obj.AutoScrollMargin = Converters.ObjectToSize(value); } }
        public object zAutoScrollMinSize { get { return Converters.SizeToIntArray(obj.AutoScrollMinSize); } set { obj.AutoScrollMinSize = Converters.ObjectToSize(value); } }
        public object zAutoScrollOffset { get { return Converters.PointToIntArray(obj.AutoScrollOffset); } set { obj.AutoScrollOffset = Converters.ObjectToPoint(value); } }
        public object zAutoScrollPosition { get { return Converters.PointToIntArray(obj.AutoScrollPosition); } set { obj.AutoScrollPosition = Converters.ObjectToPoint(value); } }
        public bool zAutoSize { get { return obj.AutoSize; } set { obj.AutoSize = value; } }
        public int zAutoValidate { get { return (int)obj.AutoValidate; } set { obj.AutoValidate = (AutoValidate)value; } }
        /// <summary>
        /// Colors pass through Converters.ColorToObject and ObjectToColor, so the caller sees the
        /// converted form, not a Color.
        /// </summary>
        public object zBackColor { get { return Converters.ColorToObject(obj.BackColor); } set { obj.BackColor = Converters.ObjectToColor(value); } }
        public int zBackgroundImageLayout { get { return (int)obj.BackgroundImageLayout; } set { obj.BackgroundImageLayout = (ImageLayout)value; } }
        /// <summary>
        /// Unlike its neighbours, this reads and writes panel3, the docked frame around obj. obj's
        /// own border is set by zNumericUpDownConstructor and cannot be reached through this
        /// property.
        /// </summary>
        public int zBorderStyle { get { return (int)panel3.BorderStyle; } set { panel3.BorderStyle = (BorderStyle)value; } }
        /// <summary>
        /// Read-only; WinForms computes Bottom and Right from obj's location and size, relative to
        /// panel3.
        /// </summary>
        public int zBottom { get { return obj.Bottom; } }
        public object zBounds { get { return Converters.RectangleToIntArray(obj.Bounds); } set { obj.Bounds = Converters.ObjectToRectangle(value); } }
        public bool zCanFocus { get { return obj.CanFocus; } }
        public bool zCanSelect { get { return obj.CanSelect; } }
        public bool zCapture { get { return obj.Capture; } set { obj.Capture = value; } }
        public bool zCausesValidation { get { return obj.CausesValidation; } set { obj.CausesValidation = value; } }
        public object zClientRectangle { get { return Converters.RectangleToIntArray(obj.ClientRectangle); } }
        public object zClientSize { get { return Converters.SizeToIntArray(obj.ClientSize); } set { obj.ClientSize = Converters.ObjectToSize(value); } }
        public string zCompanyName { get { return obj.CompanyName; } }
        public bool zContainsFocus { get { return obj.ContainsFocus; } }
        /// <summary>
        /// Passed through as a ContextMenu object, one of the few members not converted to a plain
        /// value.
        /// </summary>
        public ContextMenu zContextMenu { get { return obj.ContextMenu; } set { obj.ContextMenu = value; } }
        public bool zCreated { get { return obj.Created; } }
        public object zCurrentAutoScaleDimensions { get { return Converters.SizeFToDoubleArray(obj.CurrentAutoScaleDimensions); } }
        /// <summary>
        /// WinForms rejects values below 0 or above 99 with an ArgumentOutOfRangeException.
        /// </summary>
        public int zDecimalPlaces { get { return obj.DecimalPlaces; } set { obj.DecimalPlaces = value; } }
        public object zDisplayRectangle { get { return Converters.RectangleToIntArray(obj.DisplayRectangle); } }
        public bool zDisposing { get { return obj.Disposing; } }
        public int zDock { get { return (int)obj.Dock; } set { obj.Dock = (DockStyle)value; } }
        public bool zEnabled { get { return obj.Enabled; } set { obj.Enabled = value; } }
        public bool zFocused { get { return obj.Focused; } }
        public object zFont { get { return Converters.FontToObject(obj.Font); } set { obj.Font = Converters.ObjectToFont(value); } }
        public object zForeColor { get { return Converters.ColorToObject(obj.ForeColor); } set { obj.ForeColor = Converters.ObjectToColor(value); } }
        /// <summary>
        /// Reading obj.Handle creates the window handle if it does not exist yet;
        /// Converters.IntPtrToInt then turns it into an int.
        /// </summary>
        public int zHandle { get { return Converters.IntPtrToInt(obj.Handle); } }
        public bool zHasChildren { get { return obj.HasChildren; } }
        public int zHeight { get { return obj.Height; } set { obj.Height = value; } }
        /// <summary>
        /// When true, obj shows the number in hexadecimal; Value itself does not change.
        /// </summary>
        public bool zHexadecimal { get { return obj.Hexadecimal; } set { obj.Hexadecimal = value; } }
        public int zImeMode { get { return (int)obj.ImeMode; } set { obj.ImeMode = (ImeMode)value; } }

        /// <summary>
        /// Increment, Maximum, Minimum and Value are decimal in WinForms and double here;
        /// Converters.DecimalToDouble and DoubleToDecimal handle the two directions. A negative
        /// Increment is rejected with ArgumentOutOfRangeException.
        /// </summary>
        public double zIncrement { get { return Converters.DecimalToDouble(obj.Increment); } set { obj.Increment = Converters.DoubleToDecimal(value); } }
        public bool zInterceptArrowKeys { get { return obj.InterceptArrowKeys; } set { obj.InterceptArrowKeys = value; } }
        public bool zInvokeRequired { get { return obj.InvokeRequired; } }
        public bool zIsAccessible { get { return obj.IsAccessible; } set { obj.IsAccessible = value; } }
        public bool zIsDisposed { get { return obj.IsDisposed; } }
        public bool zIsHandleCreated { get { return obj.IsHandleCreated; } }
        public bool zIsMirrored { get { return obj.IsMirrored; } }
        /// <summary>
        /// Left, Top, Location and the other position members are relative to panel3, not to the
        /// form that hosts this control.
        /// </summary>
        public int zLeft { get { return obj.Left; } set { obj.Left = value; } }
        public object zLocation { get { return Converters.PointToIntArray(obj.Location); } set { obj.Location = Converters.ObjectToPoint(value); } }
        public object zMargin { get { return Converters.PaddingToIntArray(obj.Margin); } set { obj.Margin = Converters.ObjectToPadding(value); } }
        /// <summary>
        /// Setting Maximum below Minimum makes WinForms lower Minimum to the new Maximum, and a
        /// Value outside the new range moves to the nearest bound; Minimum works the same way in
        /// reverse. Example: with range 0..100 and Value 50, setting zMaximum to 20 leaves Value at
        /// 20.
        /// </summary>
        public double zMaximum { get { return Converters.DecimalToDouble(obj.Maximum); } set { obj.Maximum = Converters.DoubleToDecimal(value); } }
        public object zMaximumSize { get { return Converters.SizeToIntArray(obj.MaximumSize); } set { obj.MaximumSize = Converters.ObjectToSize(value); } }
        public double zMinimum { get { return Converters.DecimalToDouble(obj.Minimum); } set { obj.Minimum = Converters.DoubleToDecimal(value); } }
        public object zMinimumSize { get { return Converters.SizeToIntArray(obj.MinimumSize); } set { obj.MinimumSize = Converters.ObjectToSize(value); } }
        public string zName { get { return obj.Name; } set { obj.Name = value; } }
        public object zPadding { get { return Converters.PaddingToIntArray(obj.Padding); } set { obj.Padding = Converters.ObjectToPadding(value); } }
        public int zPreferredHeight { get { return obj.PreferredHeight; } }
        public object zPreferredSize { get { return Converters.SizeToIntArray(obj.PreferredSize); } }
        public string zProductName { get { return obj.ProductName; } }
        public string zProductVersion { get { return obj.ProductVersion; } }
        public bool zReadOnly { get { return obj.ReadOnly; } set { obj.ReadOnly = value; } }
        public bool zRecreatingHandle { get { return obj.RecreatingHandle; } }
        public int zRight { get { return obj.Right; } }
        public int zRightToLeft { get { return (int)obj.RightToLeft; } set { obj.RightToLeft = (RightToLeft)value; } }
        /// <summary>
        /// obj is anchored to all four sides of panel3, so after a size is set here the anchors
        /// keep the edge distances it produced whenever panel3 is resized.
        /// </summary>
        public object zSize { get { return Converters.SizeToIntArray(obj.Size); } set { obj.Size = Converters.ObjectToSize(value); } }
        public int zTabIndex { get { return obj.TabIndex; } set { obj.TabIndex = value; } }
        public bool zTabStop { get { return obj.TabStop; } set { obj.TabStop = value; } }
        public object zTag { get { return obj.Tag; } set { obj.Tag = value; } }
        public string zText { get { return obj.Text; } set { obj.Text = value; } }
        public int zTextAlign { get { return (int)obj.TextAlign; } set { obj.TextAlign = (HorizontalAlignment)value; } }
        public bool zThousandsSeparator { get { return obj.ThousandsSeparator; } set { obj.ThousandsSeparator = value; } }
        public int zTop { get { return obj.Top; } set { obj.Top = value; } }
        public int zUpDownAlign { get { return (int)obj.UpDownAlign; } set { obj.UpDownAlign = (LeftRightAlignment)value; } }
        public bool zUseWaitCursor { get { return obj.UseWaitCursor; } set { obj.UseWaitCursor = value; } }
        /// <summary>
        /// WinForms throws ArgumentOutOfRangeException when the converted value lies outside
        /// Minimum..Maximum, so set the range before the value. Example: with the default range
        /// 0..100, setting zValue to 150 fails while 42 succeeds.
        /// </summary>
        public double zValue { get { return Converters.DecimalToDouble(obj.Value); } set { obj.Value = Converters.DoubleToDecimal(value); } }
        public bool zVisible { get { return obj.Visible; } set { obj.Visible = value; } }
        public int zWidth { get { return obj.Width; } set { obj.Width = value; } }

        /// <summary>
        /// Describes the main members of the wrapped control as three sorted string arrays, for
        /// properties, methods and events, returned inside one object array. Union both merges in
        /// the custom names and drops duplicates. With CustomMethods returning Doc, the method
        /// array becomes BeginInit, Doc, DownButton, EndInit, UpButton.
        /// </summary>
        public object MainProps
        {
            get
            {
                // Names here have no z prefix, the same form that zDoc expects for element.
                var props = "Accelerations,DecimalPlaces,Hexadecimal,Increment,InterceptArrowKeys,Maximum,Minimum,PreferredHeight,ReadOnly,TextAlign,ThousandsSeparator,UpDownAlign,Value";
                var meths = "BeginInit,DownButton,EndInit,UpButton";
                var evnts = "ValueChanged";
                // The thirteen property names are already in alphabetical order and CustomProps
                // adds none, so this yields them unchanged.
                var Props = props.Split(',').Union(CustomProps()).OrderBy(x => x).ToArray();
                var Meths = meths.Split(',').Union(CustomMethods()).OrderBy(x => x).ToArray();
                // Distinct and OrderBy leave the single name as the one-element array
                // ValueChanged.
                var Evnts = evnts.Split(',').Distinct().OrderBy(x => x).ToArray();
                return new object[] { Props, Meths, Evnts };
            }
        }

        /// <summary>
        /// Each method below calls the same-named WinForms method on obj, converting arguments and
        /// results by the same rules as the properties.
        /// </summary>
        public void zBeginInit() { obj.BeginInit(); }
        public void zBringToFront() { obj.BringToFront(); }
        public void zCreateControl() { obj.CreateControl(); }
        /// <summary>
        /// Disposes only obj; this user control and panel3 stay alive, and obj's Disposed event is
        /// forwarded as Disposed.
        /// </summary>
        public void zDispose() { obj.Dispose(); }
        /// <summary>
        /// allowedEffects is cast to the DragDropEffects flags enum, and the chosen effect comes
        /// back as an int.
        /// </summary>
        public int zDoDragDrop( object data, int allowedEffects) { return (int)obj.DoDragDrop(data, (DragDropEffects)allowedEffects); }
        public void zDownButton() { obj.DownButton(); }
        public void zEndInit() { obj.EndInit(); }
        /// <summary>
        /// The parameter named obj hides the field, so this.obj is needed to reach the wrapped
        /// control; the argument is compared with obj, not with this user control.
        /// </summary>
        public bool zEquals( object obj) { return this.obj.Equals(obj); }
        public bool zFocus() { return obj.Focus(); }
        public int zGetHashCode() { return obj.GetHashCode(); }
        /// <summary>
        /// These call the MarshalByRefObject lifetime methods on obj and return the resulting
        /// object without conversion.
        /// </summary>
        public object zGetLifetimeService() { return obj.GetLifetimeService(); }
        public object zGetPreferredSize( object proposedSize) { return Converters.SizeToIntArray(obj.GetPreferredSize(Converters.ObjectToSize(proposedSize))); }
        public void zHide() { obj.Hide(); }
        public object zInitializeLifetimeService() { return obj.InitializeLifetimeService(); }
        public void zInvalidate() { obj.Invalidate(); }
        public void zInvalidate( bool invalidateChildren) { obj.Invalidate(invalidateChildren); }
        /// <summary>
        /// The rectangle arrives in converted form and goes through Converters.ObjectToRectangle;
        /// the overloads differ only in whether a region and the child flag are given.
        /// </summary>
        public void zInvalidate( object rc) { obj.Invalidate(Converters.ObjectToRectangle(rc)); }
        public void zInvalidate( object rc,  bool invalidateChildren) { obj.Invalidate(Converters.ObjectToRectangle(rc), invalidateChildren); }
        public void zPerformAutoScale() { obj.PerformAutoScale(); }
        public void zPerformLayout() { obj.PerformLayout(); }
        /// <summary>
        /// Conversions are relative to obj's client area: PointToScreen maps a point inside obj to
        /// screen coordinates, and PointToClient does the reverse.
        /// </summary>
        public object zPointToClient( object p) { return Converters.PointToIntArray(obj.PointToClient(Converters.ObjectToPoint(p))); }
        public object zPointToScreen( object p) { return Converters.PointToIntArray(obj.PointToScreen(Converters.ObjectToPoint(p))); }
        public object zRectangleToClient( object r) { return Converters.RectangleToIntArray(obj.RectangleToClient(Converters.ObjectToRectangle(r))); }
        public object zRectangleToScreen( object r) { return Converters.RectangleToIntArray(obj.RectangleToScreen(Converters.ObjectToRectangle(r))); }
        public void zRefresh() { obj.Refresh(); }
        public void zResetBackColor() { obj.ResetBackColor(); }
        public void zResetBindings() { obj.ResetBindings(); }
        public void zResetCursor() { obj.ResetCursor(); }
        public void zResetFont() { obj.ResetFont(); }
        public void zResetForeColor() { obj.ResetForeColor(); }
        public void zResetImeMode() { obj.ResetImeMode(); }
        public void zResetRightToLeft() { obj.ResetRightToLeft(); }
        public void zResetText() { obj.ResetText(); }
        public void zResumeLayout() { obj.ResumeLayout(); }
        public void zResumeLayout( bool performLayout) { obj.ResumeLayout(performLayout); }
        public void zScale( object factor) { obj.Scale(Converters.ObjectToSizeF(factor)); }
        /// <summary>
        /// The two-argument Select picks characters in obj's edit text, with start as the first
        /// index and length as the count; the parameterless overload activates obj instead.
        /// </summary>
        public void zSelect( int start, int length) { obj.Select(start, length); }
        public void zSelect() { obj.Select(); }
        public void zSendToBack() { obj.SendToBack(); }
        public void zSetAutoScrollMargin( int x, int y) { obj.SetAutoScrollMargin(x, y); }
        public void zSetBounds( int x, int y, int width, int height) { obj.SetBounds(x, y, width, height); }
        /// <summary>
        /// specified is cast to the BoundsSpecified flags enum, which tells WinForms which of the
        /// four values to apply.
        /// </summary>
        public void zSetBounds( int x, int y, int width, int height,  int specified) { obj.SetBounds(x, y, width, height, (BoundsSpecified)specified); }
        public void zShow() { obj.Show(); }
        public void zSuspendLayout() { obj.SuspendLayout(); }
        public string zToString() { return obj.ToString(); }
        public void zUpButton() { obj.UpButton(); }
        public void zUpdate() { obj.Update(); }
        public bool zValidate() { return obj.Validate(); }
        public bool zValidate(  bool checkAutoValidate) { return obj.Validate(checkAutoValidate); }
        public bool zValidateChildren() { return obj.ValidateChildren(); }
        /// <summary>
        /// validationConstraints is cast to the ValidationConstraints flags enum.
        /// </summary>
        public bool zValidateChildren(int validationConstraints) { return obj.ValidateChildren((ValidationConstraints)validationConstraints); }
        #endregion props & methods

        #region Component Designer generated code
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
            // InitializeComponent never assigns components, so it stays null and this branch does
            // nothing; panel3 and obj are disposed through base.Dispose as children of this
            // control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// The wrapped NumericUpDown that nearly every z member and Obj_ forwarder acts on; it is
        /// null until InitializeComponent creates it.
        /// </summary>
        private NumericUpDown obj;
        /// <summary>
        /// Frame docked to fill this control and drawn with a FixedSingle border; obj sits inside
        /// it, anchored to all four edges at the designer offset Point(-1, -3).
        /// </summary>
        private System.Windows.Forms.Panel panel3;
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.obj = new System.Windows.Forms.NumericUpDown();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // obj
            // 
            this.obj.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.obj.Location = new System.Drawing.Point(-1, -3);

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
            // zNumericUpDown
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel3);
            this.Name = "zNumericUpDown";
            this.Size = new System.Drawing.Size(202, 20);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #region migration
        /// <summary>
        /// Marked as the COM register and unregister hooks, so registration tooling calls them with
        /// this type; ComRegistration does the work.
        /// </summary>
        [ComRegisterFunction()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static void Register(Type t)
        {
            ComRegistration.RegisterControl(t);
        }
        [ComUnregisterFunction()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static void Unregister(Type t)
        {
            ComRegistration.UnregisterControl(t);
        }
        /// <summary>
        /// Attached to child controls by zNumericUpDown_ControlAdded through
        /// ActiveXControlHelpers.WireUpHandlers. Once focus has left this control, it runs the
        /// leave-and-validate sequence for it.
        /// </summary>
        internal void ValidationHandler(object sender, EventArgs e)
        {
            // If focus is still inside, for example moving from panel3 into obj, the control as a
            // whole has not been left, so nothing is raised.
            if (ContainsFocus) return;
            // OnLeave, OnValidating and OnValidated raise the inherited WinForms events, not the
            // same-named events declared in this class, which carry obj's events instead.
            this.OnLeave(e);
            // Validation runs only when this control's CausesValidation is true; otherwise leaving
            // raises only Leave.
            if (this.CausesValidation)
            {
                System.ComponentModel.CancelEventArgs ev = new System.ComponentModel.CancelEventArgs();
                this.OnValidating(ev);
                // A cancelled validation puts focus back on the active child, inside this control.
                // If there is no active control, the else branch runs and Validated is raised even
                // though Cancel was set.
                if (ev.Cancel && this.ActiveControl != null)
                    this.ActiveControl.Focus();
                else
                    this.OnValidated(e);
            }
        }
        /// <summary>
        /// The LinkDemand requires unmanaged-code permission from callers linking to this override.
        /// </summary>
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
        protected override void WndProc(ref Message m)
        {
            // WM_SETFOCUS on this control's own window raises Enter directly.
            if (m.Msg == NativeConstants.WM_SETFOCUS)
            {
                OnEnter(EventArgs.Empty);
            }
            else if (m.Msg == NativeConstants.WM_PARENTNOTIFY)
            {
                // WM_PARENTNOTIFY arrives when, among other cases, a child window is clicked; the
                // whole WParam is compared with the left and right button-down message values.
                if ((m.WParam.ToInt32() == NativeConstants.WM_LBUTTONDOWN) || (m.WParam.ToInt32() == NativeConstants.WM_RBUTTONDOWN))
                {
                    // Enter is raised only when focus is not already inside, so clicking a child
                    // of an active control does not raise it again.
                    if (!ContainsFocus) OnEnter(EventArgs.Empty);
                }
            }
            else if (m.Msg == NativeConstants.WM_DESTROY)
            {
                // When the window is destroyed and the control is neither disposed nor disposing,
                // it disposes itself; these checks skip the WM_DESTROY that arrives while Dispose
                // is already tearing the window down.
                if (!IsDisposed && !Disposing)
                    Dispose();
            }
            // Every message, including the three inspected above, still reaches the base
            // implementation afterwards.
            base.WndProc(ref m);
        }
        /// <summary>
        /// Subscribed to the inherited ControlAdded before InitializeComponent, so it runs for
        /// panel3 and for any control later added directly to this control, attaching
        /// ValidationHandler to it.
        /// </summary>
        private void zNumericUpDown_ControlAdded(object sender, ControlEventArgs e)
        {
            ActiveXControlHelpers.WireUpHandlers(e.Control, new EventHandler(ValidationHandler));
        }
        /// <summary>
        /// Bound to the user control's own inherited LostFocus; ActiveXControlHelpers.HandleFocus
        /// does the focus handling.
        /// </summary>
        private void zNumericUpDown_LostFocus(object sender, EventArgs e)
        {
            ActiveXControlHelpers.HandleFocus(this);
        }
        #endregion migration
        #endregion Component Designer generated code
        #region events
        /// <summary>
        /// These events hide the inherited WinForms events of the same names. They are raised only
        /// by the Obj_ forwarders, so they report what happens to obj. Their names must match
        /// IzNumericUpDownEvents for COM clients to receive them.
        /// </summary>
        public event AutoSizeChangedEvent AutoSizeChanged;
        public event AutoValidateChangedEvent AutoValidateChanged;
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
        public event TextChangedEvent TextChanged;
        public event ValidatedEvent Validated;
        public event ValidatingEvent Validating;
        public event ValueChangedEvent ValueChanged;
        public event VisibleChangedEvent VisibleChanged;
        #endregion events
    }
}
