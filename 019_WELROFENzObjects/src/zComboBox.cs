using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel.DataAnnotations;

namespace WELROFEN.zObjects
{
#if false // repeat of IzComboBox in IzComboBox.cs (fuller): out of the build
    /// <summary>The ActiveX interface for this class defines all the member methods and properties that will be exposed in ActiveX.</summary>
    /// <remarks> These interface definitions make it possible for any ActiveX consumer to use reflection via the System.Type.InvokeMember method.
    ///  This new method is somewhat slower, but provides a much greater degree of flexibility.</remarks>
    [Guid("2FD8ADBF-5930-4408-B9FD-13D5855419E5"), ComVisible(true)]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IzComboBox
    {
        /// <summary>Retrieves the specified object's parent form.</summary>
        System.Windows.Forms.Form zFindForm();
        /// <summary>Finds the first item in the combo box that starts with the specified string.</summary>
        int zFindString(string s);
        /// <summary>Finds the first item in the combo box that starts with the specified string after the specified index.</summary>
        int zFindString(string s, int startIndex);
        /// <summary>Finds the first item in the combo box that matches the specified string.</summary>
        int zFindStringExact(string s);
        /// <summary>Finds the first item after the given index which matches the specified string.</summary>
        int zFindStringExact(string s, int startIndex);
        /// <summary>Selects a range of text in the editable portion of the combo box.</summary>
        void zSelect(int start, int length);
        /// <summary>Retrieves the height of an item in the zComboBox</summary>
        int zGetItemHeight(int index);
        /// <summary>Gets the text representation of the specified item.</summary>
        string zGetItemText(object item);
        /// <summary>Selects all the text in the editable portion of the combo box.</summary>
        void zSelectAll();
        /// <summary>Prevents drawing until the EndUpdate method is called.</summary>
        void zBeginUpdate();
        /// <summary>Resumes drawing after drawing is suspended by the object.</summary>
        void zEndUpdate();
        /// <summary>Returns the preferred size of this control.</summary>
        object zGetPreferredSize(object proposedSize);
        /// <summary>Scales the control and any child controls to the specified factor.</summary>
        void zScale(object factor);
        /// <summary>Selects the next control in the tab order of child controls.</summary>
        bool zSelectNextControl(System.Windows.Forms.Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap);
        /// <summary>Sets the bounds of the control to the specified location and size.</summary>
        void zSetBounds(int x, int y, int width, int height);
        /// <summary>Sets the specified bounds of the control to the specified location and size.</summary>
        void zSetBounds(int x, int y, int width, int height, int specified);
        /// <summary>Retrieves the next control forward or backward in the tab order of child controls.</summary>
        System.Windows.Forms.Control zGetNextControl(System.Windows.Forms.Control ctl, bool forward);
        /// <summary>Starting point for generating events</summary>
        void zComboBoxConstructor();
        /// <summary>Retrieves a reference to the current object - needed for 32/64 bit compatilbility</summary>
        zComboBox zPointer { get; }
    }
#endif
    /// <summary>
    /// Hosts a standard ComboBox (obj) inside a panel (panel3) and exposes it to COM. The
    /// z-prefixed members forward to obj, not to this UserControl. obj's events are re-raised as
    /// the delegate events below, with arguments flattened to ints, bools, strings and Converters
    /// objects. ComSourceInterfaces links those events by name to IzComboBoxEvents, so each event
    /// here needs a method of the same name and parameter list there.
    /// </summary>
    [Guid("DFEDA2D9-1159-46AF-8995-ECEE9334DE1A"),
    ComSourceInterfaces(typeof(IzComboBoxEvents))]
    [ClassInterface(ClassInterfaceType.None)]
    
    public class zComboBox : UserControl, IzComboBox
    {
        /// <summary>
        /// These strings must stay equal to the Guid attributes on the class, IzComboBox and
        /// IzComboBoxEvents. Hosts locate the registered class and interfaces by these values.
        /// </summary>
        public const string ClassId = "DFEDA2D9-1159-46AF-8995-ECEE9334DE1A";
        public const string InterfaceId = "2FD8ADBF-5930-4408-B9FD-13D5855419E5";
        public const string EventsId = "74ECD279-B06E-4973-8046-BF298FEC04CE";
        /// <summary>
        /// The inner ComboBox that every z-prefixed member and forwarded event works on. Its
        /// coordinates are relative to panel3, not to the host form.
        /// </summary>
        private System.Windows.Forms.ComboBox obj;
        /// <summary>
        /// Fills the wrapper and holds obj. InitializeComponent gives it a single-line border,
        /// which zComboBoxConstructor then removes.
        /// </summary>
        private System.Windows.Forms.Panel panel3;
        private System.ComponentModel.IContainer components = null;
        
        #region " Registration Code "
        /// <summary>
        /// Called during COM registration and unregistration of the assembly, with the type being
        /// registered. Both methods must stay static, as these attributes require.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), ComRegisterFunction]
        static void Register(Type t)
        {
            ComRegistration.RegisterControl(t);
        }
        [EditorBrowsable(EditorBrowsableState.Never), ComUnregisterFunction]
        static void Unregister(Type t)
        {
            ComRegistration.UnregisterControl(t);
        }
        /// <summary>
        /// Raises Leave, then Validating and Validated, on the wrapper itself once focus has left
        /// all its children. While any child still holds focus it returns without raising anything.
        /// These On... calls reach the inherited Control events, not the COM events declared in
        /// this class.
        /// </summary>
        internal void ValidationHandler(object sender, System.EventArgs e)
        {
            if (ContainsFocus)
                return;
            OnLeave(e);
            if (CausesValidation)
            {
                System.ComponentModel.CancelEventArgs e2 = new System.ComponentModel.CancelEventArgs();
                OnValidating(e2);
                // If a Validating handler cancels and a child is active, focus goes back to that
                // child and Validated is skipped. If it cancels while no child is active, the else
                // branch still raises Validated.
                if (e2.Cancel && ActiveControl != null)
                    ActiveControl.Focus();
                else
                    OnValidated(e);
            }
        }

        /// <summary>
        /// Runs ahead of the base handler for every message. Focus arriving on the wrapper, and
        /// mouse-button notices from its children, become OnEnter calls. Destruction of the window
        /// disposes the managed control. base.WndProc is always called last, so none of these
        /// branches swallows a message.
        /// </summary>
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == NativeConstants.WM_SETFOCUS)
            { // WM_SETFOCUS received
                // OnEnter raises the Enter event inherited from Control. The COM-facing Enter
                // declared in this class hides that event, and only obj's Enter raises it, through
                // Obj_Enter.
                OnEnter(EventArgs.Empty);
            }
            else if ((m.Msg == NativeConstants.WM_PARENTNOTIFY) && (m.WParam.ToInt32() == NativeConstants.WM_LBUTTONDOWN || m.WParam.ToInt32() == NativeConstants.WM_RBUTTONDOWN))
            { // WM_PARENTNOTIFY+WM_LBUTTONDOWN||WM_RBUTTONDOWN received
                // A click on a child gives focus to the child's own window, so the setfocus branch
                // above does not run for it. The ContainsFocus test keeps a click made while focus
                // is already inside from raising Enter a second time.
                if (!ContainsFocus)
                    OnEnter(EventArgs.Empty);
            }
            else if (m.Msg == NativeConstants.WM_DESTROY && !IsDisposed && !Disposing)
            { // WM_DESTROY received
                // Dispose destroys the handle, which sends this same message again; the IsDisposed
                // and Disposing checks stop that second pass from calling Dispose once more. When
                // the window is destroyed from outside, this branch takes down the managed control
                // and its child controls with it.
                Dispose();
            }
            base.WndProc(ref m);
        }
        #endregion

        #region " Event hooking code "
        private void zComboBox_ControlAdded(object sender, ControlEventArgs e)
        {
            ActiveXControlHelpers.WireUpHandlers(e.Control, new EventHandler(ValidationHandler));
        }
        private void zComboBox_LostFocus(object sender, System.EventArgs e)
        {
            ActiveXControlHelpers.HandleFocus(this);
        }
        #endregion

        /// <summary>
        /// Order matters: InitializeComponent creates obj and panel3, and both zComboBoxConstructor
        /// and every obj.X subscription below dereference them.
        /// </summary>
        public zComboBox():base()
        {
            // Inside this class, names such as LostFocus, ControlAdded and Click refer to the
            // delegate events declared below, which hide the Control events of the same names.
            // base reaches the Control events, with the (object, EventArgs) and ControlEventArgs
            // handler overloads. ControlAdded is hooked first to see obj and panel3 added.
            base.ControlAdded += new ControlEventHandler(zComboBox_ControlAdded);
            InitializeComponent();
            
            zComboBoxConstructor();
            base.LostFocus += new System.EventHandler(zComboBox_LostFocus);
           
            OnCreateControl();
            // Each pair gives one COM event an empty placeholder handler and routes the matching
            // obj event to an Obj_ forwarder. The forwarder converts the arguments and raises the
            // COM event. In this class the host receives an event only when its Obj_ forwarder
            // runs.
            BackColorChanged += new BackColorChangedEvent(zComboBox_BackColorChanged);
            obj.BackColorChanged += new System.EventHandler(Obj_BackColorChanged);
            BackgroundImageChanged += new BackgroundImageChangedEvent(zComboBox_BackgroundImageChanged);
            obj.BackgroundImageChanged += new System.EventHandler(Obj_BackgroundImageChanged);
            BackgroundImageLayoutChanged += new BackgroundImageLayoutChangedEvent(zComboBox_BackgroundImageLayoutChanged);
            obj.BackgroundImageLayoutChanged += new System.EventHandler(Obj_BackgroundImageLayoutChanged);
            BindingContextChanged += new BindingContextChangedEvent(zComboBox_BindingContextChanged);
            obj.BindingContextChanged += new System.EventHandler(Obj_BindingContextChanged);
            CausesValidationChanged += new CausesValidationChangedEvent(zComboBox_CausesValidationChanged);
            obj.CausesValidationChanged += new System.EventHandler(Obj_CausesValidationChanged);
            ChangeUICues += new ChangeUICuesEvent(zComboBox_ChangeUICues);
            obj.ChangeUICues += new System.Windows.Forms.UICuesEventHandler(Obj_ChangeUICues);
            Click += new ClickEvent(zComboBox_Click);
            obj.Click += new System.EventHandler(Obj_Click);
            ClientSizeChanged += new ClientSizeChangedEvent(zComboBox_ClientSizeChanged);
            obj.ClientSizeChanged += new System.EventHandler(Obj_ClientSizeChanged);
            ContextMenuChanged += new ContextMenuChangedEvent(zComboBox_ContextMenuChanged);
            obj.ContextMenuChanged += new System.EventHandler(Obj_ContextMenuChanged);
            ContextMenuStripChanged += new ContextMenuStripChangedEvent(zComboBox_ContextMenuStripChanged);
            obj.ContextMenuStripChanged += new System.EventHandler(Obj_ContextMenuStripChanged);
            ControlAdded += new ControlAddedEvent(zComboBox_ControlAdded);
            obj.ControlAdded += new System.Windows.Forms.ControlEventHandler(Obj_ControlAdded);
            ControlRemoved += new ControlRemovedEvent(zComboBox_ControlRemoved);
            obj.ControlRemoved += new System.Windows.Forms.ControlEventHandler(Obj_ControlRemoved);
            CursorChanged += new CursorChangedEvent(zComboBox_CursorChanged);
            obj.CursorChanged += new System.EventHandler(Obj_CursorChanged);
            DataSourceChanged += new DataSourceChangedEvent(zComboBox_DataSourceChanged);
            obj.DataSourceChanged += new System.EventHandler(Obj_DataSourceChanged);
            DisplayMemberChanged += new DisplayMemberChangedEvent(zComboBox_DisplayMemberChanged);
            obj.DisplayMemberChanged += new System.EventHandler(Obj_DisplayMemberChanged);
            Disposed += new DisposedEvent(zComboBox_Disposed);
            obj.Disposed += new System.EventHandler(Obj_Disposed);
            DockChanged += new DockChangedEvent(zComboBox_DockChanged);
            obj.DockChanged += new System.EventHandler(Obj_DockChanged);
            DragDrop += new DragDropEvent(zComboBox_DragDrop);
            obj.DragDrop += new System.Windows.Forms.DragEventHandler(Obj_DragDrop);
            DragEnter += new DragEnterEvent(zComboBox_DragEnter);
            obj.DragEnter += new System.Windows.Forms.DragEventHandler(Obj_DragEnter);
            DragLeave += new DragLeaveEvent(zComboBox_DragLeave);
            obj.DragLeave += new System.EventHandler(Obj_DragLeave);
            DragOver += new DragOverEvent(zComboBox_DragOver);
            obj.DragOver += new System.Windows.Forms.DragEventHandler(Obj_DragOver);
            DrawItem += new DrawItemEvent(zComboBox_DrawItem);
            obj.DrawItem += new System.Windows.Forms.DrawItemEventHandler(Obj_DrawItem);
            DropDown += new DropDownEvent(zComboBox_DropDown);
            obj.DropDown += new System.EventHandler(Obj_DropDown);
            DropDownClosed += new DropDownClosedEvent(zComboBox_DropDownClosed);
            obj.DropDownClosed += new System.EventHandler(Obj_DropDownClosed);
            DropDownStyleChanged += new DropDownStyleChangedEvent(zComboBox_DropDownStyleChanged);
            obj.DropDownStyleChanged += new System.EventHandler(Obj_DropDownStyleChanged);
            EnabledChanged += new EnabledChangedEvent(zComboBox_EnabledChanged);
            obj.EnabledChanged += new System.EventHandler(Obj_EnabledChanged);
            Enter += new EnterEvent(zComboBox_Enter);
            obj.Enter += new System.EventHandler(Obj_Enter);
            FontChanged += new FontChangedEvent(zComboBox_FontChanged);
            obj.FontChanged += new System.EventHandler(Obj_FontChanged);
            ForeColorChanged += new ForeColorChangedEvent(zComboBox_ForeColorChanged);
            obj.ForeColorChanged += new System.EventHandler(Obj_ForeColorChanged);
            Format += new FormatEvent(zComboBox_Format);
            obj.Format += new System.Windows.Forms.ListControlConvertEventHandler(Obj_Format);
            FormatInfoChanged += new FormatInfoChangedEvent(zComboBox_FormatInfoChanged);
            obj.FormatInfoChanged += new System.EventHandler(Obj_FormatInfoChanged);
            FormatStringChanged += new FormatStringChangedEvent(zComboBox_FormatStringChanged);
            obj.FormatStringChanged += new System.EventHandler(Obj_FormatStringChanged);
            FormattingEnabledChanged += new FormattingEnabledChangedEvent(zComboBox_FormattingEnabledChanged);
            obj.FormattingEnabledChanged += new System.EventHandler(Obj_FormattingEnabledChanged);
            GiveFeedback += new GiveFeedbackEvent(zComboBox_GiveFeedback);
            obj.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(Obj_GiveFeedback);
            GotFocus += new GotFocusEvent(zComboBox_GotFocus);
            obj.GotFocus += new System.EventHandler(Obj_GotFocus);
            HandleCreated += new HandleCreatedEvent(zComboBox_HandleCreated);
            obj.HandleCreated += new System.EventHandler(Obj_HandleCreated);
            HandleDestroyed += new HandleDestroyedEvent(zComboBox_HandleDestroyed);
            obj.HandleDestroyed += new System.EventHandler(Obj_HandleDestroyed);
            HelpRequested += new HelpRequestedEvent(zComboBox_HelpRequested);
            obj.HelpRequested += new System.Windows.Forms.HelpEventHandler(Obj_HelpRequested);
            ImeModeChanged += new ImeModeChangedEvent(zComboBox_ImeModeChanged);
            obj.ImeModeChanged += new System.EventHandler(Obj_ImeModeChanged);
            Invalidated += new InvalidatedEvent(zComboBox_Invalidated);
            obj.Invalidated += new System.Windows.Forms.InvalidateEventHandler(Obj_Invalidated);
            KeyDown += new KeyDownEvent(zComboBox_KeyDown);
            obj.KeyDown += new System.Windows.Forms.KeyEventHandler(Obj_KeyDown);
            KeyPress += new KeyPressEvent(zComboBox_KeyPress);
            obj.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Obj_KeyPress);
            KeyUp += new KeyUpEvent(zComboBox_KeyUp);
            obj.KeyUp += new System.Windows.Forms.KeyEventHandler(Obj_KeyUp);
            Layout += new LayoutEvent(zComboBox_Layout);
            obj.Layout += new System.Windows.Forms.LayoutEventHandler(Obj_Layout);
            Leave += new LeaveEvent(zComboBox_Leave);
            obj.Leave += new System.EventHandler(Obj_Leave);
            LocationChanged += new LocationChangedEvent(zComboBox_LocationChanged);
            obj.LocationChanged += new System.EventHandler(Obj_LocationChanged);
            LostFocus += new LostFocusEvent(zComboBox_LostFocus);
            obj.LostFocus += new System.EventHandler(Obj_LostFocus);
            MarginChanged += new MarginChangedEvent(zComboBox_MarginChanged);
            obj.MarginChanged += new System.EventHandler(Obj_MarginChanged);
            MeasureItem += new MeasureItemEvent(zComboBox_MeasureItem);
            obj.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(Obj_MeasureItem);
            MouseCaptureChanged += new MouseCaptureChangedEvent(zComboBox_MouseCaptureChanged);
            obj.MouseCaptureChanged += new System.EventHandler(Obj_MouseCaptureChanged);
            MouseClick += new MouseClickEvent(zComboBox_MouseClick);
            obj.MouseClick += new System.Windows.Forms.MouseEventHandler(Obj_MouseClick);
            MouseDoubleClick += new MouseDoubleClickEvent(zComboBox_MouseDoubleClick);
            obj.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(Obj_MouseDoubleClick);
            MouseDown += new MouseDownEvent(zComboBox_MouseDown);
            obj.MouseDown += new System.Windows.Forms.MouseEventHandler(Obj_MouseDown);
            MouseEnter += new MouseEnterEvent(zComboBox_MouseEnter);
            obj.MouseEnter += new System.EventHandler(Obj_MouseEnter);
            MouseHover += new MouseHoverEvent(zComboBox_MouseHover);
            obj.MouseHover += new System.EventHandler(Obj_MouseHover);
            MouseLeave += new MouseLeaveEvent(zComboBox_MouseLeave);
            obj.MouseLeave += new System.EventHandler(Obj_MouseLeave);
            MouseMove += new MouseMoveEvent(zComboBox_MouseMove);
            obj.MouseMove += new System.Windows.Forms.MouseEventHandler(Obj_MouseMove);
            MouseUp += new MouseUpEvent(zComboBox_MouseUp);
            obj.MouseUp += new System.Windows.Forms.MouseEventHandler(Obj_MouseUp);
            MouseWheel += new MouseWheelEvent(zComboBox_MouseWheel);
            obj.MouseWheel += new System.Windows.Forms.MouseEventHandler(Obj_MouseWheel);
            Move += new MoveEvent(zComboBox_Move);
            obj.Move += new System.EventHandler(Obj_Move);
            PaddingChanged += new PaddingChangedEvent(zComboBox_PaddingChanged);
            obj.PaddingChanged += new System.EventHandler(Obj_PaddingChanged);
            Paint += new PaintEvent(zComboBox_Paint);
            obj.Paint += new System.Windows.Forms.PaintEventHandler(Obj_Paint);
            ParentChanged += new ParentChangedEvent(zComboBox_ParentChanged);
            obj.ParentChanged += new System.EventHandler(Obj_ParentChanged);
            PreviewKeyDown += new PreviewKeyDownEvent(zComboBox_PreviewKeyDown);
            obj.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(Obj_PreviewKeyDown);
            QueryAccessibilityHelp += new QueryAccessibilityHelpEvent(zComboBox_QueryAccessibilityHelp);
            obj.QueryAccessibilityHelp += new System.Windows.Forms.QueryAccessibilityHelpEventHandler(Obj_QueryAccessibilityHelp);
            QueryContinueDrag += new QueryContinueDragEvent(zComboBox_QueryContinueDrag);
            obj.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(Obj_QueryContinueDrag);
            RegionChanged += new RegionChangedEvent(zComboBox_RegionChanged);
            obj.RegionChanged += new System.EventHandler(Obj_RegionChanged);
            Resize += new ResizeEvent(zComboBox_Resize);
            obj.Resize += new System.EventHandler(Obj_Resize);
            RightToLeftChanged += new RightToLeftChangedEvent(zComboBox_RightToLeftChanged);
            obj.RightToLeftChanged += new System.EventHandler(Obj_RightToLeftChanged);
            SelectedIndexChanged += new SelectedIndexChangedEvent(zComboBox_SelectedIndexChanged);
            obj.SelectedIndexChanged += new System.EventHandler(Obj_SelectedIndexChanged);
            SelectedValueChanged += new SelectedValueChangedEvent(zComboBox_SelectedValueChanged);
            obj.SelectedValueChanged += new System.EventHandler(Obj_SelectedValueChanged);
            SelectionChangeCommitted += new SelectionChangeCommittedEvent(zComboBox_SelectionChangeCommitted);
            obj.SelectionChangeCommitted += new System.EventHandler(Obj_SelectionChangeCommitted);
            SizeChanged += new SizeChangedEvent(zComboBox_SizeChanged);
            obj.SizeChanged += new System.EventHandler(Obj_SizeChanged);
            StyleChanged += new StyleChangedEvent(zComboBox_StyleChanged);
            obj.StyleChanged += new System.EventHandler(Obj_StyleChanged);
            SystemColorsChanged += new SystemColorsChangedEvent(zComboBox_SystemColorsChanged);
            obj.SystemColorsChanged += new System.EventHandler(Obj_SystemColorsChanged);
            TabIndexChanged += new TabIndexChangedEvent(zComboBox_TabIndexChanged);
            obj.TabIndexChanged += new System.EventHandler(Obj_TabIndexChanged);
            TabStopChanged += new TabStopChangedEvent(zComboBox_TabStopChanged);
            obj.TabStopChanged += new System.EventHandler(Obj_TabStopChanged);
            TextChanged += new TextChangedEvent(zComboBox_TextChanged);
            obj.TextChanged += new System.EventHandler(Obj_TextChanged);
            TextUpdate += new TextUpdateEvent(zComboBox_TextUpdate);
            obj.TextUpdate += new System.EventHandler(Obj_TextUpdate);
            Validated += new ValidatedEvent(zComboBox_Validated);
            obj.Validated += new System.EventHandler(Obj_Validated);
            Validating += new ValidatingEvent(zComboBox_Validating);
            obj.Validating += new System.ComponentModel.CancelEventHandler(Obj_Validating);
            ValueMemberChanged += new ValueMemberChangedEvent(zComboBox_ValueMemberChanged);
            obj.ValueMemberChanged += new System.EventHandler(Obj_ValueMemberChanged);
            VisibleChanged += new VisibleChangedEvent(zComboBox_VisibleChanged);
            obj.VisibleChanged += new System.EventHandler(Obj_VisibleChanged);
        }

        #region " ActiveX Wrapper methods"
        /// <summary>
        /// From here on, the z-properties read and write obj, not this UserControl. zLeft or
        /// zVisible move or hide the ComboBox inside panel3 while the wrapper keeps its own bounds
        /// and visibility. Enum-typed properties cross as ints; the cast accepts any int, and the
        /// ComboBox setter decides whether an undefined value is rejected.
        /// </summary>
        public System.Windows.Forms.AccessibleObject zAccessibilityObject { get {return obj.AccessibilityObject;}}
        public string zAccessibleDefaultActionDescription { get {return obj.AccessibleDefaultActionDescription;} set{obj.AccessibleDefaultActionDescription = value;}}
        public string zAccessibleDescription { get {return obj.AccessibleDescription;} set{obj.AccessibleDescription = value;}}
        public string zAccessibleName { get {return obj.AccessibleName;} set{obj.AccessibleName = value;}}
        public int zAccessibleRole { get {return (int) obj.AccessibleRole;} set{obj.AccessibleRole = (System.Windows.Forms.AccessibleRole) value;}}
        public bool zAllowDrop { get {return obj.AllowDrop;} set{obj.AllowDrop = value;}}
        /// <summary>
        /// AnchorStyles flags are Top 1, Bottom 2, Left 4 and Right 8. obj starts anchored on all
        /// four sides, so this reads 15 until changed.
        /// </summary>
        public int zAnchor { get {return (int) obj.Anchor;} set{obj.Anchor = (System.Windows.Forms.AnchorStyles) value;}}
        public System.Windows.Forms.AutoCompleteStringCollection zAutoCompleteCustomSource { get {return obj.AutoCompleteCustomSource;} set{obj.AutoCompleteCustomSource = value;}}
        public int zAutoCompleteMode { get {return (int) obj.AutoCompleteMode;} set{obj.AutoCompleteMode = (System.Windows.Forms.AutoCompleteMode) value;}}
        public int zAutoCompleteSource { get {return (int) obj.AutoCompleteSource;} set{obj.AutoCompleteSource = (System.Windows.Forms.AutoCompleteSource) value;}}
        /// <summary>
        /// Point, Size, Rectangle, Padding, Color and Font values cross through Converters in both
        /// directions. The host must send a form that the matching ObjectTo... routine accepts.
        /// </summary>
        public object zAutoScrollOffset { get {return Converters.PointToIntArray(obj.AutoScrollOffset); } set{ obj.AutoScrollOffset = Converters.ObjectToPoint(value); } }
        public object zBackColor { get {return Converters.ColorToObject(obj.BackColor); } set{ obj.BackColor = Converters.ObjectToColor(value); } }
        public string zBackgroundImage { get {return Converters.ImageToString(obj.BackgroundImage); } set{ obj.BackgroundImage = Converters.StringToImage(value); } }
        public int zBackgroundImageLayout { get {return (int) obj.BackgroundImageLayout;} set{obj.BackgroundImageLayout = (System.Windows.Forms.ImageLayout) value;}}
        public System.Windows.Forms.BindingContext zBindingContext { get {return obj.BindingContext;} set{obj.BindingContext = value;}}
        /// <summary>
        /// Edge positions are in the client coordinates of obj's parent, which is panel3 while obj
        /// stays there.
        /// </summary>
        public int zBottom { get {return obj.Bottom;}}
        public object zBounds { get {return Converters.RectangleToIntArray(obj.Bounds); } set{ obj.Bounds = Converters.ObjectToRectangle(value); } }
        public bool zCanFocus { get {return obj.CanFocus;}}
        public bool zCanSelect { get {return obj.CanSelect;}}
        public bool zCapture { get {return obj.Capture;} set{obj.Capture = value;}}
        public bool zCausesValidation { get {return obj.CausesValidation;} set{obj.CausesValidation = value;}}
        public object zClientRectangle { get {return Converters.RectangleToIntArray(obj.ClientRectangle); } }
        public object zClientSize { get {return Converters.SizeToIntArray(obj.ClientSize); } set{ obj.ClientSize = Converters.ObjectToSize(value); } }
        public string zCompanyName { get {return obj.CompanyName;}}
        public System.ComponentModel.IContainer zContainer { get {return obj.Container;}}
        public bool zContainsFocus { get {return obj.ContainsFocus;}}
        public System.Windows.Forms.ContextMenu zContextMenu { get {return obj.ContextMenu;} set{obj.ContextMenu = value;}}
        public System.Windows.Forms.ContextMenuStrip zContextMenuStrip { get {return obj.ContextMenuStrip;} set{obj.ContextMenuStrip = value;}}
        public System.Windows.Forms.Control.ControlCollection zControls { get {return obj.Controls;}}
        public bool zCreated { get {return obj.Created;}}
        public System.Windows.Forms.Cursor zCursor { get {return obj.Cursor;} set{obj.Cursor = value;}}
        public System.Windows.Forms.ControlBindingsCollection zDataBindings { get {return obj.DataBindings;}}
        public object zDataSource { get {return obj.DataSource;} set{obj.DataSource = value;}}
        public string zDisplayMember { get {return obj.DisplayMember;} set{obj.DisplayMember = value;}}
        public object zDisplayRectangle { get {return Converters.RectangleToIntArray(obj.DisplayRectangle); } }
        public bool zDisposing { get {return obj.Disposing;}}
        public int zDock { get {return (int) obj.Dock;} set{obj.Dock = (System.Windows.Forms.DockStyle) value;}}
        /// <summary>
        /// DrawMode values are 0 Normal, 1 OwnerDrawFixed and 2 OwnerDrawVariable. DrawItem reaches
        /// the host only in 1 and 2, and MeasureItem only in 2.
        /// </summary>
        public int zDrawMode { get {return (int) obj.DrawMode;} set{obj.DrawMode = (System.Windows.Forms.DrawMode) value;}}
        public int zDropDownHeight { get {return obj.DropDownHeight;} set{obj.DropDownHeight = value;}}
        /// <summary>
        /// ComboBoxStyle values are 0 Simple, 1 DropDown and 2 DropDownList. In 2 the text portion
        /// cannot be edited.
        /// </summary>
        public int zDropDownStyle { get {return (int) obj.DropDownStyle;} set{obj.DropDownStyle = (System.Windows.Forms.ComboBoxStyle) value;}}
        public int zDropDownWidth { get {return obj.DropDownWidth;} set{obj.DropDownWidth = value;}}
        public bool zDroppedDown { get {return obj.DroppedDown;} set{obj.DroppedDown = value;}}
        public bool zEnabled { get {return obj.Enabled;} set{obj.Enabled = value;}}
        public int zFlatStyle { get {return (int) obj.FlatStyle;} set{obj.FlatStyle = (System.Windows.Forms.FlatStyle) value;}}
        public bool zFocused { get {return obj.Focused;}}
        public object zFont { get {return Converters.FontToObject(obj.Font); } set{ obj.Font = Converters.ObjectToFont(value); } }
        public object zForeColor { get {return Converters.ColorToObject(obj.ForeColor); } set{ obj.ForeColor = Converters.ObjectToColor(value); } }
        public System.IFormatProvider zFormatInfo { get {return obj.FormatInfo;} set{obj.FormatInfo = value;}}
        public string zFormatString { get {return obj.FormatString;} set{obj.FormatString = value;}}
        public bool zFormattingEnabled { get {return obj.FormattingEnabled;} set{obj.FormattingEnabled = value;}}
        /// <summary>
        /// Reading Handle creates obj's window if it does not exist yet, so this getter has that
        /// side effect.
        /// </summary>
        public int zHandle { get {return Converters.IntPtrToInt(obj.Handle); } }
        public bool zHasChildren { get {return obj.HasChildren;}}
        public int zHeight { get {return obj.Height;} set{obj.Height = value;}}
        public int zImeMode { get {return (int) obj.ImeMode;} set{obj.ImeMode = (System.Windows.Forms.ImeMode) value;}}
        public bool zIntegralHeight { get {return obj.IntegralHeight;} set{obj.IntegralHeight = value;}}
        public bool zInvokeRequired { get {return obj.InvokeRequired;}}
        public bool zIsAccessible { get {return obj.IsAccessible;} set{obj.IsAccessible = value;}}
        public bool zIsDisposed { get {return obj.IsDisposed;}}
        public bool zIsHandleCreated { get {return obj.IsHandleCreated;}}
        public bool zIsMirrored { get {return obj.IsMirrored;}}
        public int zItemHeight { get {return obj.ItemHeight;} set{obj.ItemHeight = value;}}
        public System.Windows.Forms.Layout.LayoutEngine zLayoutEngine { get {return obj.LayoutEngine;}}
        public int zLeft { get {return obj.Left;} set{obj.Left = value;}}
        public object zLocation { get {return Converters.PointToIntArray(obj.Location); } set{ obj.Location = Converters.ObjectToPoint(value); } }
        public object zMargin { get {return Converters.PaddingToIntArray(obj.Margin); } set{ obj.Margin = Converters.ObjectToPadding(value); } }
        /// <summary>
        /// ComboBox accepts 1 to 100 here and throws ArgumentOutOfRangeException outside that
        /// range.
        /// </summary>
        public int zMaxDropDownItems { get {return obj.MaxDropDownItems;} set{obj.MaxDropDownItems = value;}}
        public object zMaximumSize { get {return Converters.SizeToIntArray(obj.MaximumSize); } set{ obj.MaximumSize = Converters.ObjectToSize(value); } }
        /// <summary>
        /// 0 means no length limit.
        /// </summary>
        public int zMaxLength { get {return obj.MaxLength;} set{obj.MaxLength = value;}}
        public object zMinimumSize { get {return Converters.SizeToIntArray(obj.MinimumSize); } set{ obj.MinimumSize = Converters.ObjectToSize(value); } }
        public string zName { get {return obj.Name;} set{obj.Name = value;}}
        /// <summary>
        /// Setting this moves obj out of panel3 into another control, and the coordinate properties
        /// then refer to that new parent.
        /// </summary>
        public System.Windows.Forms.Control zParent { get {return obj.Parent;} set{obj.Parent = value;}}
        public int zPreferredHeight { get {return obj.PreferredHeight;}}
        public object zPreferredSize { get {return Converters.SizeToIntArray(obj.PreferredSize); } }
        public string zProductName { get {return obj.ProductName;}}
        public string zProductVersion { get {return obj.ProductVersion;}}
        public bool zRecreatingHandle { get {return obj.RecreatingHandle;}}
        public System.Drawing.Region zRegion { get {return obj.Region;} set{obj.Region = value;}}
        public int zRight { get {return obj.Right;}}
        public int zRightToLeft { get {return (int) obj.RightToLeft;} set{obj.RightToLeft = (System.Windows.Forms.RightToLeft) value;}}
        /// <summary>
        /// -1 clears the selection. Values below -1, or at or past the item count, throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public int zSelectedIndex { get {return obj.SelectedIndex;} set{obj.SelectedIndex = value;}}
        public object zSelectedItem { get {return obj.SelectedItem;} set{obj.SelectedItem = value;}}
        public string zSelectedText { get {return obj.SelectedText;} set{obj.SelectedText = value;}}
        public object zSelectedValue { get {return obj.SelectedValue;} set{obj.SelectedValue = value;}}
        public int zSelectionLength { get {return obj.SelectionLength;} set{obj.SelectionLength = value;}}
        /// <summary>
        /// A negative start throws ArgumentOutOfRangeException.
        /// </summary>
        public int zSelectionStart { get {return obj.SelectionStart;} set{obj.SelectionStart = value;}}
        public System.ComponentModel.ISite zSite { get {return obj.Site;} set{obj.Site = value;}}
        public object zSize { get {return Converters.SizeToIntArray(obj.Size); } set{ obj.Size = Converters.ObjectToSize(value); } }
        /// <summary>
        /// Turning Sorted on reorders the existing items, and later additions are inserted in
        /// sorted order.
        /// </summary>
        public bool zSorted { get {return obj.Sorted;} set{obj.Sorted = value;}}
        public int zTabIndex { get {return obj.TabIndex;} set{obj.TabIndex = value;}}
        public bool zTabStop { get {return obj.TabStop;} set{obj.TabStop = value;}}
        public object zTag { get {return obj.Tag;} set{obj.Tag = value;}}
        public string zText { get {return obj.Text;} set{obj.Text = value;}}
        public int zTop { get {return obj.Top;} set{obj.Top = value;}}
        public System.Windows.Forms.Control zTopLevelControl { get {return obj.TopLevelControl;}}
        public bool zUseWaitCursor { get {return obj.UseWaitCursor;} set{obj.UseWaitCursor = value;}}
        public string zValueMember { get {return obj.ValueMember;} set{obj.ValueMember = value;}}
        public bool zVisible { get {return obj.Visible;} set{obj.Visible = value;}}
        public int zWidth { get {return obj.Width;} set{obj.Width = value;}}
        /// <summary>
        /// Returns object[] { Props, Methods, Events, ReadOnly, DataBind, DefaultBind }. The three
        /// bool arrays pair by position with the three name arrays. Adding, removing or reordering
        /// a name therefore means editing the matching flag array at the same index.
        /// </summary>
        public object MainProps
        {
            get
            {
                // Split(',') does no trimming, so these lists must not contain spaces; "A, B"
                // would yield " B". Names here carry no z prefix, but CustomProps and
                // CustomMethods add names that do. Props thus ends as 28 plain names followed by
                // zItems and zPointer.
                var mainprops = $@"AutoCompleteCustomSource,AutoCompleteMode,AutoCompleteSource,DataSource,DisplayMember,DrawMode,DropDownHeight,DropDownStyle,DropDownWidth,DroppedDown,FlatStyle,FormatInfo,FormatString,FormattingEnabled,IntegralHeight,ItemHeight,Items,MaxDropDownItems,MaxLength,PreferredHeight,SelectedIndex,SelectedItem,SelectedText,SelectedValue,SelectionLength,SelectionStart,Sorted,ValueMember";
                // The _2 entries follow the COM export naming of a second overload (name, name_2).
                // After CustomMethods appends zDoc, Methods holds ten entries.
                var methods = $@"BeginUpdate,EndUpdate,FindString,FindString_2,FindStringExact,FindStringExact_2,GetItemHeight,GetItemText,SelectAll";
                var events = $@"DataSourceChanged,DisplayMemberChanged,DrawItem,DropDown,DropDownClosed,DropDownStyleChanged,Format,FormatInfoChanged,FormatStringChanged,FormattingEnabledChanged,MeasureItem,SelectedIndexChanged,SelectedValueChanged,SelectionChangeCommitted,TextUpdate,ValueMemberChanged";
                string[] Props = mainprops.Split(',').Concat(CustomProps().Select(x=>x)).ToArray();
                string[] Methods = methods.Split(',').Concat(CustomMethods().Select(x=>x)).ToArray();
                // Only Events is deduplicated and sorted, so DefaultBind pairs with the sorted
                // order, not the order written above. The list is already alphabetical, so today
                // the two orders agree.
                string[] Events = events.Split(',').Distinct().OrderBy(x=>x).ToArray();
                // 28 flags, one per name in mainprops. Index 0 (AutoCompleteCustomSource), 11
                // (FormatInfo) and 16 (Items) are false; the rest are true. zItems and zPointer,
                // appended from CustomProps, have no entry, so Props is two longer than this
                // array.
                bool[] ReadOnly = new bool[] { false, true, true, true, true, true, true, true, true, true, true, false, true, true, true, true, false, true, true, true, true, true, true, true, true, true, true, true };
                // Nine flags, one per name in methods. The zDoc entry appended from CustomMethods
                // has none.
                bool[] DataBind = new bool[] { true, true, true, true, true, true, true, true, true };
                // Sixteen flags, one per event in the sorted Events array.
                bool[] DefaultBind = new bool[] { true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true };

                return new object[] { Props, Methods, Events, ReadOnly, DataBind, DefaultBind};
            }
        }
        /// <summary>
        /// Each delegate fixes the host-facing signature of one event. It must match the method of
        /// the same name in IzComboBoxEvents, parameter for parameter, or raising it to a COM sink
        /// fails.
        /// </summary>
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

        public delegate void DataSourceChangedEvent();

        public delegate void DisplayMemberChangedEvent();

        public delegate void DisposedEvent();

        public delegate void DockChangedEvent();

        public delegate void DragDropEvent(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

        public delegate void DragEnterEvent(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

        public delegate void DragLeaveEvent();

        public delegate void DragOverEvent(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

        public delegate void DrawItemEvent(object BackColor, object Bounds, object Font, object ForeColor, string Graphics, int Index, int State);

        public delegate void DropDownClosedEvent();

        public delegate void DropDownEvent();

        public delegate void DropDownStyleChangedEvent();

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

        public delegate void SelectionChangeCommittedEvent();

        public delegate void SizeChangedEvent();

        public delegate void StyleChangedEvent();

        public delegate void SystemColorsChangedEvent();

        public delegate void TabIndexChangedEvent();

        public delegate void TabStopChangedEvent();

        public delegate void TextChangedEvent();

        public delegate void TextUpdateEvent();

        public delegate void ValidatedEvent();

        public delegate void ValidatingEvent(bool Cancel);

        public delegate void ValueMemberChangedEvent();

        public delegate void VisibleChangedEvent();

        /// <summary>
        /// These events hide the inherited Control events of the same names. Code in this class
        /// that subscribes to or raises Click, Enter, Resize and the like works on these fields.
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
        public event DragDropEvent DragDrop;
        public event DragEnterEvent DragEnter;
        public event DragLeaveEvent DragLeave;
        public event DragOverEvent DragOver;
        public event DrawItemEvent DrawItem;
        public event DropDownEvent DropDown;
        public event DropDownClosedEvent DropDownClosed;
        public event DropDownStyleChangedEvent DropDownStyleChanged;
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
        public event SelectionChangeCommittedEvent SelectionChangeCommitted;
        public event SizeChangedEvent SizeChanged;
        public event StyleChangedEvent StyleChanged;
        public event SystemColorsChangedEvent SystemColorsChanged;
        public event TabIndexChangedEvent TabIndexChanged;
        public event TabStopChangedEvent TabStopChanged;
        public event TextChangedEvent TextChanged;
        public event TextUpdateEvent TextUpdate;
        public event ValidatedEvent Validated;
        public event ValidatingEvent Validating;
        public event ValueMemberChangedEvent ValueMemberChanged;
        public event VisibleChangedEvent VisibleChanged;

        public System.IAsyncResult zBeginInvoke(System.Delegate method)
        {
            return obj.BeginInvoke(method);}
        public System.IAsyncResult zBeginInvoke(System.Delegate method, object[] args)
        {
            return obj.BeginInvoke(method,args);}
        /// <summary>
        /// BeginUpdate and EndUpdate must be paired, because drawing resumes only when every
        /// zBeginUpdate has its zEndUpdate. Two begins followed by one end still leave drawing
        /// suspended.
        /// </summary>
        public void zBeginUpdate()
        {
            obj.BeginUpdate();}
        public void zBringToFront()
        {
            obj.BringToFront();}
        public bool zContains(System.Windows.Forms.Control ctl)
        {
            return obj.Contains(ctl);}
        public void zCreateControl()
        {
            obj.CreateControl();}
        public System.Drawing.Graphics zCreateGraphics()
        {
            return obj.CreateGraphics();}
        public System.Runtime.Remoting.ObjRef zCreateObjRef(System.Type requestedType)
        {
            return obj.CreateObjRef(requestedType);}
        /// <summary>
        /// Disposes only obj; this wrapper and panel3 stay alive. Any z-member that reaches obj
        /// afterwards works on a disposed control.
        /// </summary>
        public void zDispose()
        {
            obj.Dispose();}
        public int zDoDragDrop(object data, int allowedEffects)
        {
            return (int)obj.DoDragDrop(data,(System.Windows.Forms.DragDropEffects) allowedEffects);}
        public void zDrawToBitmap(System.Drawing.Bitmap bitmap, object targetBounds)
        {
            obj.DrawToBitmap(bitmap,Converters.ObjectToRectangle(targetBounds));}
        public object zEndInvoke(System.IAsyncResult asyncResult)
        {
            return obj.EndInvoke(asyncResult);}
        public void zEndUpdate()
        {
            obj.EndUpdate();}
        /// <summary>
        /// The parameter shadows the field, hence this.obj. The comparison is against the inner
        /// ComboBox, so passing this wrapper returns false.
        /// </summary>
        public bool zEquals(object obj)
        {
            return this.obj.Equals(obj);}
        public System.Windows.Forms.Form zFindForm()
        {
            return obj.FindForm();}
        /// <summary>
        /// A case-insensitive prefix search that returns the first matching index. It returns -1
        /// when nothing matches or s is null. With items apple, Apricot, banana, zFindString("ap")
        /// gives 0.
        /// </summary>
        public int zFindString(string s)
        {
            return obj.FindString(s);}
        /// <summary>
        /// The search starts after startIndex and wraps past the end. startIndex runs from -1
        /// (search from the start) to Count-1; other values throw ArgumentOutOfRangeException. With
        /// apple, Apricot, banana, ("ap", 0) gives 1 and ("ap", 1) wraps round to 0.
        /// </summary>
        public int zFindString(string s, int startIndex)
        {
            return obj.FindString(s,startIndex);}
        /// <summary>
        /// Whole-string match, also case-insensitive. "APPLE" finds apple, while "app" matches
        /// nothing and gives -1.
        /// </summary>
        public int zFindStringExact(string s)
        {
            return obj.FindStringExact(s);}
        /// <summary>
        /// Uses the same startIndex range and wrap-around as zFindString(s, startIndex).
        /// </summary>
        public int zFindStringExact(string s, int startIndex)
        {
            return obj.FindStringExact(s,startIndex);}
        public bool zFocus()
        {
            return obj.Focus();}
        /// <summary>
        /// skipValue is a GetChildAtPointSkip flag set: None 0, Invisible 1, Disabled 2,
        /// Transparent 4. pt is in obj's client coordinates.
        /// </summary>
        public System.Windows.Forms.Control zGetChildAtPoint(object pt, int skipValue)
        {
            return obj.GetChildAtPoint(Converters.ObjectToPoint(pt),(System.Windows.Forms.GetChildAtPointSkip) skipValue);}
        public System.Windows.Forms.Control zGetChildAtPoint(object pt)
        {
            return obj.GetChildAtPoint(Converters.ObjectToPoint(pt));}
        public System.Windows.Forms.IContainerControl zGetContainerControl()
        {
            return obj.GetContainerControl();}
        /// <summary>
        /// The hash code here and the type from zGetType are those of obj, not of the wrapper.
        /// zGetType returns System.Windows.Forms.ComboBox.
        /// </summary>
        public int zGetHashCode()
        {
            return obj.GetHashCode();}
        /// <summary>
        /// Unless DrawMode is OwnerDrawVariable, every index reports ItemHeight. Only in
        /// OwnerDrawVariable is index checked against the item count.
        /// </summary>
        public int zGetItemHeight(int index)
        {
            return obj.GetItemHeight(index);}
        /// <summary>
        /// Applies DisplayMember and formatting the same way obj renders items, so the result can
        /// differ from item.ToString().
        /// </summary>
        public string zGetItemText(object item)
        {
            return obj.GetItemText(item);}
        public object zGetLifetimeService()
        {
            return obj.GetLifetimeService();}
        public System.Windows.Forms.Control zGetNextControl(System.Windows.Forms.Control ctl, bool forward)
        {
            return obj.GetNextControl(ctl,forward);}
        public object zGetPreferredSize(object proposedSize)
        {
            return Converters.SizeToIntArray(obj.GetPreferredSize(Converters.ObjectToSize(proposedSize)));}
        public System.Type zGetType()
        {
            return obj.GetType();}
        public void zHide()
        {
            obj.Hide();}
        public object zInitializeLifetimeService()
        {
            return obj.InitializeLifetimeService();}
        public void zInvalidate(System.Drawing.Region region)
        {
            obj.Invalidate(region);}
        public void zInvalidate(System.Drawing.Region region, bool invalidateChildren)
        {
            obj.Invalidate(region,invalidateChildren);}
        public void zInvalidate()
        {
            obj.Invalidate();}
        public void zInvalidate(bool invalidateChildren)
        {
            obj.Invalidate(invalidateChildren);}
        public void zInvalidate(object rc)
        {
            obj.Invalidate(Converters.ObjectToRectangle(rc));}
        public void zInvalidate(object rc, bool invalidateChildren)
        {
            obj.Invalidate(Converters.ObjectToRectangle(rc),invalidateChildren);}
        /// <summary>
        /// Runs the delegate synchronously on obj's thread. zBeginInvoke queues it and returns at
        /// once, and zEndInvoke blocks until that queued call finishes.
        /// </summary>
        public object zInvoke(System.Delegate method)
        {
            return obj.Invoke(method);}
        public object zInvoke(System.Delegate method, object[] args)
        {
            return obj.Invoke(method,args);}
        public void zPerformLayout()
        {
            obj.PerformLayout();}
        public void zPerformLayout(System.Windows.Forms.Control affectedControl, string affectedProperty)
        {
            obj.PerformLayout(affectedControl,affectedProperty);}
        /// <summary>
        /// p is taken in screen coordinates and returned in obj's client coordinates;
        /// zPointToScreen below does the reverse.
        /// </summary>
        public object zPointToClient(object p)
        {
            return Converters.PointToIntArray(obj.PointToClient(Converters.ObjectToPoint(p)));}
        public object zPointToScreen(object p)
        {
            return Converters.PointToIntArray(obj.PointToScreen(Converters.ObjectToPoint(p)));}
        public object zRectangleToClient(object r)
        {
            return Converters.RectangleToIntArray(obj.RectangleToClient(Converters.ObjectToRectangle(r)));}
        public object zRectangleToScreen(object r)
        {
            return Converters.RectangleToIntArray(obj.RectangleToScreen(Converters.ObjectToRectangle(r)));}
        public void zRefresh()
        {
            obj.Refresh();}
        public void zResetBackColor()
        {
            obj.ResetBackColor();}
        public void zResetBindings()
        {
            obj.ResetBindings();}
        public void zResetCursor()
        {
            obj.ResetCursor();}
        public void zResetFont()
        {
            obj.ResetFont();}
        public void zResetForeColor()
        {
            obj.ResetForeColor();}
        public void zResetImeMode()
        {
            obj.ResetImeMode();}
        public void zResetRightToLeft()
        {
            obj.ResetRightToLeft();}
        public void zResetText()
        {
            obj.ResetText();}
        public void zResumeLayout()
        {
            obj.ResumeLayout();}
        public void zResumeLayout(bool performLayout)
        {
            obj.ResumeLayout(performLayout);}
        public void zScale(object factor)
        {
            obj.Scale(Converters.ObjectToSizeF(factor));}
        /// <summary>
        /// start and length are character positions in the edit text, and a negative value for
        /// either throws ArgumentOutOfRangeException. zSelect(0, 3) on "banana" selects "ban".
        /// </summary>
        public void zSelect(int start, int length)
        {
            obj.Select(start,length);}
        public void zSelect()
        {
            obj.Select();}
        public void zSelectAll()
        {
            obj.SelectAll();}
        public bool zSelectNextControl(System.Windows.Forms.Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap)
        {
            return obj.SelectNextControl(ctl,forward,tabStopOnly,nested,wrap);}
        public void zSendToBack()
        {
            obj.SendToBack();}
        public void zSetBounds(int x, int y, int width, int height)
        {
            obj.SetBounds(x,y,width,height);}
        /// <summary>
        /// specified is a BoundsSpecified flag set: X 1, Y 2, Width 4, Height 8. Only the flagged
        /// parts are applied, so 3 moves obj to (x, y) and ignores width and height.
        /// </summary>
        public void zSetBounds(int x, int y, int width, int height, int specified)
        {
            obj.SetBounds(x,y,width,height,(System.Windows.Forms.BoundsSpecified) specified);}
        public void zShow()
        {
            obj.Show();}
        public void zSuspendLayout()
        {
            obj.SuspendLayout();}
        public string zToString()
        {
            return obj.ToString();}
        public void zUpdate()
        {
            obj.Update();}
        /// <summary>
        /// Each of these empty handlers is named in a += line of the constructor, so deleting one
        /// breaks compilation. They are placeholder subscribers, not the forwarding path; the Obj_
        /// methods do the forwarding.
        /// </summary>
        private void zComboBox_BackColorChanged()
        {
            // don't delete!
        }
        private void zComboBox_BackgroundImageChanged()
        {
            // don't delete!
        }
        private void zComboBox_BackgroundImageLayoutChanged()
        {
            // don't delete!
        }
        private void zComboBox_BindingContextChanged()
        {
            // don't delete!
        }
        private void zComboBox_CausesValidationChanged()
        {
            // don't delete!
        }
        private void zComboBox_ChangeUICues(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed)
        {
            // don't delete!
        }
        private void zComboBox_Click()
        {
            // don't delete!
        }
        private void zComboBox_ClientSizeChanged()
        {
            // don't delete!
        }
        private void zComboBox_ContextMenuChanged()
        {
            // don't delete!
        }
        private void zComboBox_ContextMenuStripChanged()
        {
            // don't delete!
        }
        private void zComboBox_ControlAdded(string Control)
        {
            // don't delete!
        }
        private void zComboBox_ControlRemoved(string Control)
        {
            // don't delete!
        }
        private void zComboBox_CursorChanged()
        {
            // don't delete!
        }
        private void zComboBox_DataSourceChanged()
        {
            // don't delete!
        }
        private void zComboBox_DisplayMemberChanged()
        {
            // don't delete!
        }
        private void zComboBox_Disposed()
        {
            // don't delete!
        }
        private void zComboBox_DockChanged()
        {
            // don't delete!
        }
        private void zComboBox_DragDrop(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect)
        {
            // don't delete!
        }
        private void zComboBox_DragEnter(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect)
        {
            // don't delete!
        }
        private void zComboBox_DragLeave()
        {
            // don't delete!
        }
        private void zComboBox_DragOver(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect)
        {
            // don't delete!
        }
        private void zComboBox_DrawItem(object BackColor, object Bounds, object Font, object ForeColor, string Graphics, int Index, int State)
        {
            // don't delete!
        }
        private void zComboBox_DropDown()
        {
            // don't delete!
        }
        private void zComboBox_DropDownClosed()
        {
            // don't delete!
        }
        private void zComboBox_DropDownStyleChanged()
        {
            // don't delete!
        }
        private void zComboBox_EnabledChanged()
        {
            // don't delete!
        }
        private void zComboBox_Enter()
        {
            // don't delete!
        }
        private void zComboBox_FontChanged()
        {
            // don't delete!
        }
        private void zComboBox_ForeColorChanged()
        {
            // don't delete!
        }
        private void zComboBox_Format(object ListItem, object Value, string DesiredType)
        {
            // don't delete!
        }
        private void zComboBox_FormatInfoChanged()
        {
            // don't delete!
        }
        private void zComboBox_FormatStringChanged()
        {
            // don't delete!
        }
        private void zComboBox_FormattingEnabledChanged()
        {
            // don't delete!
        }
        private void zComboBox_GiveFeedback(int Effect, bool UseDefaultCursors)
        {
            // don't delete!
        }
        private void zComboBox_GotFocus()
        {
            // don't delete!
        }
        private void zComboBox_HandleCreated()
        {
            // don't delete!
        }
        private void zComboBox_HandleDestroyed()
        {
            // don't delete!
        }
        private void zComboBox_HelpRequested(object MousePos, bool Handled)
        {
            // don't delete!
        }
        private void zComboBox_ImeModeChanged()
        {
            // don't delete!
        }
        private void zComboBox_Invalidated(object InvalidRect)
        {
            // don't delete!
        }
        private void zComboBox_KeyDown(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress)
        {
            // don't delete!
        }
        private void zComboBox_KeyPress(string KeyChar, bool Handled)
        {
            // don't delete!
        }
        private void zComboBox_KeyUp(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress)
        {
            // don't delete!
        }
        private void zComboBox_Layout(string AffectedComponent, string AffectedControl, string AffectedProperty)
        {
            // don't delete!
        }
        private void zComboBox_Leave()
        {
            // don't delete!
        }
        private void zComboBox_LocationChanged()
        {
            // don't delete!
        }
        private void zComboBox_LostFocus()
        {
            // don't delete!
        }
        private void zComboBox_MarginChanged()
        {
            // don't delete!
        }
        private void zComboBox_MeasureItem(string Graphics, int Index, int ItemHeight, int ItemWidth)
        {
            // don't delete!
        }
        private void zComboBox_MouseCaptureChanged()
        {
            // don't delete!
        }
        private void zComboBox_MouseClick(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
            // don't delete!
        }
        private void zComboBox_MouseDoubleClick(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
            // don't delete!
        }
        private void zComboBox_MouseDown(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
            // don't delete!
        }
        private void zComboBox_MouseEnter()
        {
            // don't delete!
        }
        private void zComboBox_MouseHover()
        {
            // don't delete!
        }
        private void zComboBox_MouseLeave()
        {
            // don't delete!
        }
        private void zComboBox_MouseMove(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
            // don't delete!
        }
        private void zComboBox_MouseUp(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
            // don't delete!
        }
        private void zComboBox_MouseWheel(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
            // don't delete!
        }
        private void zComboBox_Move()
        {
            // don't delete!
        }
        private void zComboBox_PaddingChanged()
        {
            // don't delete!
        }
        private void zComboBox_Paint(object ClipRectangle, string Graphics)
        {
            // don't delete!
        }
        private void zComboBox_ParentChanged()
        {
            // don't delete!
        }
        private void zComboBox_PreviewKeyDown(bool Alt, bool Control, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool IsInputKey)
        {
            // don't delete!
        }
        private void zComboBox_QueryAccessibilityHelp(string HelpNamespace, string HelpString, string HelpKeyword)
        {
            // don't delete!
        }
        private void zComboBox_QueryContinueDrag(int KeyState, bool EscapePressed, int Action)
        {
            // don't delete!
        }
        private void zComboBox_RegionChanged()
        {
            // don't delete!
        }
        private void zComboBox_Resize()
        {
            // don't delete!
        }
        private void zComboBox_RightToLeftChanged()
        {
            // don't delete!
        }
        private void zComboBox_SelectedIndexChanged()
        {
            // don't delete!
        }
        private void zComboBox_SelectedValueChanged()
        {
            // don't delete!
        }
        private void zComboBox_SelectionChangeCommitted()
        {
            // don't delete!
        }
        private void zComboBox_SizeChanged()
        {
            // don't delete!
        }
        private void zComboBox_StyleChanged()
        {
            // don't delete!
        }
        private void zComboBox_SystemColorsChanged()
        {
            // don't delete!
        }
        private void zComboBox_TabIndexChanged()
        {
            // don't delete!
        }
        private void zComboBox_TabStopChanged()
        {
            // don't delete!
        }
        private void zComboBox_TextChanged()
        {
            // don't delete!
        }
        private void zComboBox_TextUpdate()
        {
            // don't delete!
        }
        private void zComboBox_Validated()
        {
            // don't delete!
        }
        private void zComboBox_Validating(bool Cancel)
        {
            // don't delete!
        }
        private void zComboBox_ValueMemberChanged()
        {
            // don't delete!
        }
        private void zComboBox_VisibleChanged()
        {
            // don't delete!
        }
        /// <summary>
        /// Each forwarder checks for null before raising, because raising an event that has no
        /// subscribers throws NullReferenceException.
        /// </summary>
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
        /// Changed is the UICues flags value passed as an int.
        /// </summary>
        private void Obj_ChangeUICues(object sender, System.Windows.Forms.UICuesEventArgs e)
        {
            if (ChangeUICues != null)
                ChangeUICues((Boolean)e.ShowFocus, (Boolean)e.ShowKeyboard, (Boolean)e.ChangeFocus, (Boolean)e.ChangeKeyboard, (int)e.Changed);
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
        /// The host receives Control.ToString(), which is the type name with the control's text
        /// appended, not the control itself.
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
        private void Obj_DataSourceChanged(object sender, System.EventArgs e)
        {
            if (DataSourceChanged != null)
                DataSourceChanged();
        }
        private void Obj_DisplayMemberChanged(object sender, System.EventArgs e)
        {
            if (DisplayMemberChanged != null)
                DisplayMemberChanged();
        }
        /// <summary>
        /// obj is disposed by zDispose, by the wrapper's own Dispose (which disposes its children),
        /// and by the destroy branch in WndProc. Each of these routes reaches the host's Disposed
        /// event through this forwarder.
        /// </summary>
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
        /// <summary>
        /// Only e.Data.ToString() reaches the host, not the dragged data itself. KeyState,
        /// AllowedEffect and Effect cross as plain ints.
        /// </summary>
        private void Obj_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (DragDrop != null)
                DragDrop(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect);
        }
        /// <summary>
        /// Effect is passed by value and e.Effect is not set here, so the host's answer does not
        /// change the drop effect obj reports.
        /// </summary>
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
        /// <summary>
        /// ComboBox raises DrawItem only when DrawMode is an owner-draw value. The host gets
        /// e.Graphics.ToString(), not the Graphics object, so it cannot paint through this event.
        /// Index can be -1 when there is no item to draw, so check it before using it as a list
        /// index.
        /// </summary>
        private void Obj_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            if (DrawItem != null)
                DrawItem(Converters.ColorToObject(e.BackColor), Converters.RectangleToIntArray(e.Bounds), Converters.FontToObject(e.Font), Converters.ColorToObject(e.ForeColor), e.Graphics.ToString(), e.Index, (int)e.State);
        }
        private void Obj_DropDown(object sender, System.EventArgs e)
        {
            if (DropDown != null)
                DropDown();
        }
        private void Obj_DropDownClosed(object sender, System.EventArgs e)
        {
            if (DropDownClosed != null)
                DropDownClosed();
        }
        private void Obj_DropDownStyleChanged(object sender, System.EventArgs e)
        {
            if (DropDownStyleChanged != null)
                DropDownStyleChanged();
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
        /// DesiredType crosses as the type's full name, for example "System.String". e.Value is
        /// never updated from the host, so this event cannot change the formatted value.
        /// </summary>
        private void Obj_Format(object sender, System.Windows.Forms.ListControlConvertEventArgs e)
        {
            if (Format != null)
                Format(e.ListItem,e.Value,e.DesiredType.ToString());
        }
        private void Obj_FormatInfoChanged(object sender, System.EventArgs e)
        {
            if (FormatInfoChanged != null)
                FormatInfoChanged();
        }
        private void Obj_FormatStringChanged(object sender, System.EventArgs e)
        {
            if (FormatStringChanged != null)
                FormatStringChanged();
        }
        private void Obj_FormattingEnabledChanged(object sender, System.EventArgs e)
        {
            if (FormattingEnabledChanged != null)
                FormattingEnabledChanged();
        }
        /// <summary>
        /// Effect and UseDefaultCursors go out by value; the host cannot change the cursor feedback
        /// through this event.
        /// </summary>
        private void Obj_GiveFeedback(object sender, System.Windows.Forms.GiveFeedbackEventArgs e)
        {
            if (GiveFeedback != null)
                GiveFeedback((int)e.Effect, (Boolean)e.UseDefaultCursors);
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
        /// MousePos is in screen coordinates. Handled goes out by value and is not written back.
        /// </summary>
        private void Obj_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            if (HelpRequested != null)
                HelpRequested(Converters.PointToIntArray(hlpevent.MousePos), (Boolean)hlpevent.Handled);
        }
        private void Obj_ImeModeChanged(object sender, System.EventArgs e)
        {
            if (ImeModeChanged != null)
                ImeModeChanged();
        }
        private void Obj_Invalidated(object sender, System.Windows.Forms.InvalidateEventArgs e)
        {
            if (Invalidated != null)
                Invalidated(Converters.RectangleToIntArray(e.InvalidRect));
        }
        /// <summary>
        /// Handled and SuppressKeyPress go out by value, and whatever the host does with them
        /// leaves e unchanged. KeyCode, KeyData and Modifiers arrive as the int values of the Keys
        /// enum.
        /// </summary>
        private void Obj_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (KeyDown != null)
                KeyDown((Boolean)e.Alt, (Boolean)e.Control, (Boolean)e.Handled, (int)e.KeyCode, (int)e.KeyValue, (int)e.KeyData, (int)e.Modifiers, (Boolean)e.Shift, (Boolean)e.SuppressKeyPress);
        }
        /// <summary>
        /// The character crosses as a string made by Converters.CharToString. Handled is passed by
        /// value and not written back, so the host cannot swallow the keystroke here.
        /// </summary>
        private void Obj_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (KeyPress != null)
                KeyPress(Converters.CharToString(e.KeyChar), (Boolean)e.Handled);
        }
        private void Obj_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (KeyUp != null)
                KeyUp((Boolean)e.Alt, (Boolean)e.Control, (Boolean)e.Handled, (int)e.KeyCode, (int)e.KeyValue, (int)e.KeyData, (int)e.Modifiers, (Boolean)e.Shift, (Boolean)e.SuppressKeyPress);
        }
        /// <summary>
        /// AffectedComponent and AffectedControl reach the host only as ToString() text, not as
        /// objects.
        /// </summary>
        private void Obj_Layout(object sender, System.Windows.Forms.LayoutEventArgs e)
        {
            if (Layout != null)
                Layout((String)e.AffectedComponent?.ToString(), (String)e.AffectedControl?.ToString(), (String)e.AffectedProperty);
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
        /// <summary>
        /// Raised only when DrawMode is OwnerDrawVariable (2). ItemHeight and ItemWidth go out by
        /// value and are not written back to e, so obj keeps its default measurement for the item.
        /// </summary>
        private void Obj_MeasureItem(object sender, System.Windows.Forms.MeasureItemEventArgs e)
        {
            if (MeasureItem != null)
                MeasureItem(e.Graphics.ToString(), e.Index, e.ItemHeight, e.ItemWidth);
        }
        private void Obj_MouseCaptureChanged(object sender, System.EventArgs e)
        {
            if (MouseCaptureChanged != null)
                MouseCaptureChanged();
        }
        /// <summary>
        /// Button is the MouseButtons value as an int, for example Left 0x100000 and Right
        /// 0x200000. X and Y are relative to obj, and Location repeats them through Converters.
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
        /// Delta is positive when the wheel turns away from the user. It usually moves in steps of
        /// 120 per notch, so two notches toward the user give -240.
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
        /// ClipRectangle goes through Converters. Graphics is only its ToString() text, so the host
        /// cannot draw with it.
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
        private void Obj_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            // IsInputKey goes out by value, so the host cannot mark a key as an input key through
            // this event.
            if (PreviewKeyDown != null)
                PreviewKeyDown((Boolean)e.Alt, (Boolean)e.Control, (int)e.KeyCode, (int)e.KeyValue, (int)e.KeyData, (int)e.Modifiers, (Boolean)e.Shift, (Boolean)e.IsInputKey);
        }
        private void Obj_QueryAccessibilityHelp(object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e)
        {
            if (QueryAccessibilityHelp != null)
                QueryAccessibilityHelp((String)e.HelpNamespace, (String)e.HelpString, (String)e.HelpKeyword);
        }
        private void Obj_QueryContinueDrag(object sender, System.Windows.Forms.QueryContinueDragEventArgs e)
        {
            // Action goes out by value and is not written back to e.Action, so the host cannot
            // stop or continue the drag from here.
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
        private void Obj_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (SelectedIndexChanged != null)
                SelectedIndexChanged();
        }
        private void Obj_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if (SelectedValueChanged != null)
                SelectedValueChanged();
        }
        private void Obj_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            if (SelectionChangeCommitted != null)
                SelectionChangeCommitted();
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
        private void Obj_TextUpdate(object sender, System.EventArgs e)
        {
            if (TextUpdate != null)
                TextUpdate();
        }
        private void Obj_Validated(object sender, System.EventArgs e)
        {
            if (Validated != null)
                Validated();
        }
        /// <summary>
        /// Cancel goes to the host by value, and nothing is written back to e.Cancel. A host
        /// handler therefore cannot cancel validation of obj through this event.
        /// </summary>
        private void Obj_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Validating != null)
                Validating((Boolean)e.Cancel);
        }
        private void Obj_ValueMemberChanged(object sender, System.EventArgs e)
        {
            if (ValueMemberChanged != null)
                ValueMemberChanged();
        }
        private void Obj_VisibleChanged(object sender, System.EventArgs e)
        {
            if (VisibleChanged != null)
                VisibleChanged();
        }
        
        /// <summary>
        /// Removes the single-line border InitializeComponent gave panel3, so it must run after
        /// InitializeComponent. It is also on the COM interface; calling it again from the host
        /// only sets the same value.
        /// </summary>
        public void zComboBoxConstructor()
        {
           panel3.BorderStyle = BorderStyle.None;
        }
        /// <summary>
        /// enables end-users to retrieve pointer to the object in 32 and 64-bit environments
        /// </summary>
        public zComboBox zPointer
        {
            // Hands the host this wrapper, not obj.
            get { return this; }
        }
        /// <summary>
        /// Get returns a new array holding item.ToString() for each item, empty when the list is
        /// empty. Set replaces the items, so setting the same list twice leaves it as it is. Any
        /// value that is not a string[], an object[] included, is ignored without error. A null
        /// entry makes Items.Add throw ArgumentNullException partway through, leaving the earlier
        /// entries added. While zDataSource is set, Items cannot be modified and Clear throws. When
        /// zSorted is on, added items are inserted in sorted order.
        /// </summary>
        [Display(Name = "zItems", Description = @"
Syntax:  {items←}'obj'⎕wi'*zItems'{items}
Get or set the list of items displayed in the zCheckedListBox
items:  a nested vector of strings
")]
        public object zItems { get { List<string> items = new List<string>(); for (int i = 0; i < obj.Items.Count; i++) items.Add(obj.Items[i].ToString()); return items.ToArray(); } set { if (value is string[]) { var items = (string[])value; obj.Items.Clear(); foreach (string item in items) obj.Items.Add(item); } } }

        /// <summary>
        /// Get returns a fresh array {Top, Left, Height, Width} for obj. Set takes {top, left} or
        /// {top, left, height, width}; any other length is ignored. Example: {10, 20, 30, 200}
        /// places obj at x 20, y 10 with width 200 and height 30. Positions are relative to obj's
        /// parent, which is panel3 unless zParent changed it.
        /// </summary>
        public object zWhere { get { return new int[] { this.obj.Top, this.obj.Left, this.obj.Height, this.obj.Width }; } set { int[] location = Converters.ObjectToIntArray(value); if (location.Length == 2) this.obj.Location = new Point(location[1], location[0]); else if (location.Length == 4) { this.obj.Location = new Point(location[1], location[0]); this.obj.Size = new Size(location[3], location[2]); } } }

        /// <summary>
        /// Adds into obj's own Controls, not the wrapper's. The handle arrives as a 32-bit int.
        /// Control.FromHandle returns null when the handle does not belong to a .NET control of
        /// this process.
        /// </summary>
        [Display(Name = "zAddControl", Description = @"
Syntax: 'obj'?wi'*zAddControl'handle
Add a control to the current object
handle:  handle(integer) of the .Net control to add to the current object
")]
        public void zAddControl(Int32 handle) { Control ctl = Control.FromHandle((IntPtr)handle); this.obj.Controls.Add(ctl); }

        [Display(Name = "zCreate", Description = @"
Syntax: 'obj'⎕wi'*zCreate'parameters
Creates a new zComboBox object using its constructor using parameters
parameters:  a nested vector containing the constructor parameters
")]
        public void zCreate(object parameters)
        {
        }
        [Display(Name = "zDoc", Description = @"
Syntax: documentation" + "\u0006" + @"←'obj'⎕wi'*zDoc'element
Retrieve the documentation for the specified element
element:  a case sensitive property, method or event name (without the z prefix)
documentation:  an nested vector of strings containing the element documentation
")] 
        public string[] zDoc(string element)
        {
            zGenerate gen = new zGenerate();
            List<string> doc = new List<string>();
            // Concatenates the ComboBox descriptions in a fixed order: property text, then method,
            // then event. Output for a name matched in more than one group lists the groups in
            // that order. The lookup uses the ComboBox member name, so element is given without
            // the z prefix.
            doc.AddRange(gen.GetPropertyDescription("System.Windows.Forms.ComboBox", element));
            doc.AddRange(gen.GetMethodDescription("System.Windows.Forms.ComboBox", element));
            doc.AddRange(gen.GetEventDescription("System.Windows.Forms.ComboBox", element));
            return doc.ToArray();
        }
        /// <summary>
        /// Appended to Props in MainProps; keep this list in step with the custom z-properties.
        /// </summary>
        string[] CustomProps()
        {
            return new string[] { "zItems", "zPointer" };
        }

        /// <summary>
        /// Appended to Methods in MainProps.
        /// </summary>
        string[] CustomMethods()
        {
            return new string[] { "zDoc" };
        }

        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // base.Dispose disposes the child controls, panel3 and obj inside it. obj's Disposed
            // then reaches the host through Obj_Disposed.
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.obj = new System.Windows.Forms.ComboBox();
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
            this.obj.Size = new System.Drawing.Size(200, 20);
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
            // zComboBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel3);
            this.Name = "zComboBox";
            this.Size = new System.Drawing.Size(202, 20);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
#if false // repeat of IzComboBoxEvents in IzComboBox.cs (fuller): out of the build
    #region IzComboBoxEvents Interface
    /// <summary>The ActiveX interface for this class defines all the events that this class will fire (callbacks to the parent COM container)</summary>
    /// <remarks> The event method defnitinitions in this interface are parsed when class is registered for COM interop (i.e. ActiveX) to generate
    /// the required Type Library and the GUID Interface attributes, above.</remarks>
    [Guid("74ECD279-B06E-4973-8046-BF298FEC04CE"),InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public  interface IzComboBoxEvents
    {
        /// <summary>
        /// DispIds run from 1 in alphabetical order of event names, one per event, up to 0x53 for
        /// VisibleChanged. Hosts may bind to these numbers, so a new event should take the next
        /// unused id rather than shift existing ones. Names and parameter lists must match the
        /// events declared in zComboBox.
        /// </summary>
        [DispId(0x1)]
        void BackColorChanged();
        [DispId(0x2)]
        void BackgroundImageChanged();
        [DispId(0x3)]
        void BackgroundImageLayoutChanged();
        [DispId(0x4)]
        void BindingContextChanged();
        [DispId(0x5)]
        void CausesValidationChanged();
        [DispId(0x6)]
        void ChangeUICues(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed);
        [DispId(0x7)]
        void Click();
        [DispId(0x8)]
        void ClientSizeChanged();
        [DispId(0x9)]
        void ContextMenuChanged();
        [DispId(0xa)]
        void ContextMenuStripChanged();
        [DispId(0xb)]
        void ControlAdded(string Control);
        [DispId(0xc)]
        void ControlRemoved(string Control);
        [DispId(0xd)]
        void CursorChanged();
        [DispId(0xe)]
        void DataSourceChanged();
        [DispId(0xf)]
        void DisplayMemberChanged();
        [DispId(0x10)]
        void Disposed();
        [DispId(0x11)]
        void DockChanged();
        [DispId(0x12)]
        void DragDrop(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);
        [DispId(0x13)]
        void DragEnter(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);
        [DispId(0x14)]
        void DragLeave();
        [DispId(0x15)]
        void DragOver(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);
        [DispId(0x16)]
        void DrawItem(object BackColor, object Bounds, object Font, object ForeColor, string Graphics, int Index, int State);
        [DispId(0x17)]
        void DropDown();
        [DispId(0x18)]
        void DropDownClosed();
        [DispId(0x19)]
        void DropDownStyleChanged();
        [DispId(0x1a)]
        void EnabledChanged();
        [DispId(0x1b)]
        void Enter();
        [DispId(0x1c)]
        void FontChanged();
        [DispId(0x1d)]
        void ForeColorChanged();
        [DispId(0x1e)]
        void Format(object ListItem, object Value, string DesiredType);
        [DispId(0x1f)]
        void FormatInfoChanged();
        [DispId(0x20)]
        void FormatStringChanged();
        [DispId(0x21)]
        void FormattingEnabledChanged();
        [DispId(0x22)]
        void GiveFeedback(int Effect, bool UseDefaultCursors);
        [DispId(0x23)]
        void GotFocus();
        [DispId(0x24)]
        void HandleCreated();
        [DispId(0x25)]
        void HandleDestroyed();
        [DispId(0x26)]
        void HelpRequested(object MousePos, bool Handled);
        [DispId(0x27)]
        void ImeModeChanged();
        [DispId(0x28)]
        void Invalidated(object InvalidRect);
        [DispId(0x29)]
        void KeyDown(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);
        [DispId(0x2a)]
        void KeyPress(string KeyChar, bool Handled);
        [DispId(0x2b)]
        void KeyUp(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);
        [DispId(0x2c)]
        void Layout(string AffectedComponent, string AffectedControl, string AffectedProperty);
        [DispId(0x2d)]
        void Leave();
        [DispId(0x2e)]
        void LocationChanged();
        [DispId(0x2f)]
        void LostFocus();
        [DispId(0x30)]
        void MarginChanged();
        [DispId(0x31)]
        void MeasureItem(string Graphics, int Index, int ItemHeight, int ItemWidth);
        [DispId(0x32)]
        void MouseCaptureChanged();
        [DispId(0x33)]
        void MouseClick(int Button, int Clicks, int X, int Y, int Delta, object Location);
        [DispId(0x34)]
        void MouseDoubleClick(int Button, int Clicks, int X, int Y, int Delta, object Location);
        [DispId(0x35)]
        void MouseDown(int Button, int Clicks, int X, int Y, int Delta, object Location);
        [DispId(0x36)]
        void MouseEnter();
        [DispId(0x37)]
        void MouseHover();
        [DispId(0x38)]
        void MouseLeave();
        [DispId(0x39)]
        void MouseMove(int Button, int Clicks, int X, int Y, int Delta, object Location);
        [DispId(0x3a)]
        void MouseUp(int Button, int Clicks, int X, int Y, int Delta, object Location);
        [DispId(0x3b)]
        void MouseWheel(int Button, int Clicks, int X, int Y, int Delta, object Location);
        [DispId(0x3c)]
        void Move();
        [DispId(0x3d)]
        void PaddingChanged();
        [DispId(0x3e)]
        void Paint(object ClipRectangle, string Graphics);
        [DispId(0x3f)]
        void ParentChanged();
        [DispId(0x40)]
        void PreviewKeyDown(bool Alt, bool Control, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool IsInputKey);
        [DispId(0x41)]
        void QueryAccessibilityHelp(string HelpNamespace, string HelpString, string HelpKeyword);
        [DispId(0x42)]
        void QueryContinueDrag(int KeyState, bool EscapePressed, int Action);
        [DispId(0x43)]
        void RegionChanged();
        [DispId(0x44)]
        void Resize();
        [DispId(0x45)]
        void RightToLeftChanged();
        [DispId(0x46)]
        void SelectedIndexChanged();
        [DispId(0x47)]
        void SelectedValueChanged();
        [DispId(0x48)]
        void SelectionChangeCommitted();
        [DispId(0x49)]
        void SizeChanged();
        [DispId(0x4a)]
        void StyleChanged();
        [DispId(0x4b)]
        void SystemColorsChanged();
        [DispId(0x4c)]
        void TabIndexChanged();
        [DispId(0x4d)]
        void TabStopChanged();
        [DispId(0x4e)]
        void TextChanged();
        [DispId(0x4f)]
        void TextUpdate();
        [DispId(0x50)]
        void Validated();
        [DispId(0x51)]
        void Validating(bool Cancel);
        [DispId(0x52)]
        void ValueMemberChanged();
        [DispId(0x53)]
        void VisibleChanged();
    }
    #endregion
#endif

}
