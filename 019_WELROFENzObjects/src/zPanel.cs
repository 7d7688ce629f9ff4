/*
 * Wraps a Windows Forms Panel, held in the field obj and docked to fill, inside a UserControl that
 * is exposed to COM. A host can drive the panel through flat z-prefixed properties and methods and
 * receive its events. Each z member forwards to obj, passing enums as ints and sending points,
 * sizes, rectangles, colors, fonts and paddings through Converters in both directions. The
 * constructor builds obj and then pairs each inherited event name with two handlers: an Obj_ relay
 * on obj's Windows Forms event, and an empty placeholder on a same-named delegate event declared
 * here, which the relay raises with arguments flattened to ints, bools, strings and converted
 * objects. Separately, WndProc and ValidationHandler raise Enter, Leave, Validating and Validated
 * on the UserControl itself from window messages and child notifications.
 */
using System;
using System.Xml.Serialization;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// The GUID here equals ClassId below, and the two must stay equal. ClassInterfaceType.None
    /// stops the runtime from generating a class interface, so COM clients reach the class only
    /// through the interfaces it implements. ComSourceInterfaces exposes as COM events those events
    /// declared here whose names match methods of IzPanelEvents.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("63170E06-ED73-4639-994D-CE3C50FE8143")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(IzPanelEvents))]
    public class zPanel : System.Windows.Forms.UserControl, IzPanel
    {

        #region UCOMConnectionPoint Members
        // These  GUIDs provide the COM identity for this class 
        // and its COM interfaces. If you change them, existing 
        // clients will no longer be able to access the class.
        public const string ClassId = "63170E06-ED73-4639-994D-CE3C50FE8143";
        public const string InterfaceId = "1ABF631E-2ADE-4334-A320-A00B83EEBEA0";
        public const string EventsId = "A2D364E7-A1AC-4154-9F34-2456A3EDCE24";
        /// <summary>
        /// The order of construction matters. The base ControlAdded handler is attached first,
        /// InitializeComponent then creates obj, then the relay pairs are attached, and
        /// zPanelConstructor runs last. Moving any obj subscription above InitializeComponent would
        /// dereference a null obj and throw NullReferenceException.
        /// </summary>
        public zPanel()
        {
            // In the same way as base.LostFocus below, this binds the ControlEventArgs overload of
            // zPanel_ControlAdded, which wires the validation handler on each child. It comes
            // first so that it sees obj, which InitializeComponent adds.
            base.ControlAdded += new System.Windows.Forms.ControlEventHandler(zPanel_ControlAdded);
            // InitializeComponent creates obj and adds it to this control's collection. Because
            // the base ControlAdded handler is already attached, that add runs ValidationHandler
            // wiring on obj.
            InitializeComponent();
            // base.LostFocus is the inherited Control event, which the LostFocus event declared on
            // this class hides. The EventHandler delegate type binds the (object, EventArgs)
            // zPanel_LostFocus overload, which shifts focus between sub-controls.
            base.LostFocus += new System.EventHandler(zPanel_LostFocus);
            // Runs the inherited creation hook directly during construction, before any of the
            // relay subscriptions below are attached.
            this.OnCreateControl();
            // Inside this class, AutoSizeChanged and the other event names below resolve to the
            // delegate events declared further down, which hide the inherited Control events. Each
            // pair therefore attaches a parameterless or flat-argument placeholder to the
            // COM-facing event and an Obj_ relay to the matching Windows Forms event of obj. The
            // placeholder gives each COM-facing event a non-null invocation list from here on, so
            // the null checks in the relays pass.
            this.AutoSizeChanged += zPanel_AutoSizeChanged;
            this.obj.AutoSizeChanged += Obj_AutoSizeChanged;
            this.BackColorChanged += zPanel_BackColorChanged;
            this.obj.BackColorChanged += Obj_BackColorChanged;
            this.BackgroundImageChanged += zPanel_BackgroundImageChanged;
            this.obj.BackgroundImageChanged += Obj_BackgroundImageChanged;
            this.BackgroundImageLayoutChanged += zPanel_BackgroundImageLayoutChanged;
            this.obj.BackgroundImageLayoutChanged += Obj_BackgroundImageLayoutChanged;
            this.BindingContextChanged += zPanel_BindingContextChanged;
            this.obj.BindingContextChanged += Obj_BindingContextChanged;
            this.CausesValidationChanged += zPanel_CausesValidationChanged;
            this.obj.CausesValidationChanged += Obj_CausesValidationChanged;
            this.ChangeUICues += zPanel_ChangeUICues;
            this.obj.ChangeUICues += Obj_ChangeUICues;
            this.Click += zPanel_Click;
            this.obj.Click += Obj_Click;
            this.ClientSizeChanged += zPanel_ClientSizeChanged;
            this.obj.ClientSizeChanged += Obj_ClientSizeChanged;
            this.ContextMenuChanged += zPanel_ContextMenuChanged;
            this.obj.ContextMenuChanged += Obj_ContextMenuChanged;
            this.ContextMenuStripChanged += zPanel_ContextMenuStripChanged;
            this.obj.ContextMenuStripChanged += Obj_ContextMenuStripChanged;
            // this.ControlAdded is the delegate event that takes a string, so this binds the
            // string overload of zPanel_ControlAdded. The ControlEventArgs overload, which wires
            // validation, stays attached to base.ControlAdded only.
            this.ControlAdded += zPanel_ControlAdded;
            this.obj.ControlAdded += Obj_ControlAdded;
            this.ControlRemoved += zPanel_ControlRemoved;
            this.obj.ControlRemoved += Obj_ControlRemoved;
            this.CursorChanged += zPanel_CursorChanged;
            this.obj.CursorChanged += Obj_CursorChanged;
            // Disposed here is the declared DisposedEvent, not Component.Disposed. obj.Disposed
            // belongs to the inner panel, so the relay reports disposal of obj and not of this
            // UserControl.
            this.Disposed += zPanel_Disposed;
            this.obj.Disposed += Obj_Disposed;
            this.DockChanged += zPanel_DockChanged;
            this.obj.DockChanged += Obj_DockChanged;
            this.DoubleClick += zPanel_DoubleClick;
            this.obj.DoubleClick += Obj_DoubleClick;
            this.DragDrop += zPanel_DragDrop;
            this.obj.DragDrop += Obj_DragDrop;
            this.DragEnter += zPanel_DragEnter;
            this.obj.DragEnter += Obj_DragEnter;
            this.DragLeave += zPanel_DragLeave;
            this.obj.DragLeave += Obj_DragLeave;
            this.DragOver += zPanel_DragOver;
            this.obj.DragOver += Obj_DragOver;
            this.EnabledChanged += zPanel_EnabledChanged;
            this.obj.EnabledChanged += Obj_EnabledChanged;
            // The COM-facing Enter fires only when obj raises Enter. The OnEnter calls in WndProc
            // raise the inherited Enter of this UserControl, which is a separate event.
            this.Enter += zPanel_Enter;
            this.obj.Enter += Obj_Enter;
            this.FontChanged += zPanel_FontChanged;
            this.obj.FontChanged += Obj_FontChanged;
            this.ForeColorChanged += zPanel_ForeColorChanged;
            this.obj.ForeColorChanged += Obj_ForeColorChanged;
            this.GiveFeedback += zPanel_GiveFeedback;
            this.obj.GiveFeedback += Obj_GiveFeedback;
            this.GotFocus += zPanel_GotFocus;
            this.obj.GotFocus += Obj_GotFocus;
            this.HandleCreated += zPanel_HandleCreated;
            this.obj.HandleCreated += Obj_HandleCreated;
            this.HandleDestroyed += zPanel_HandleDestroyed;
            this.obj.HandleDestroyed += Obj_HandleDestroyed;
            this.HelpRequested += zPanel_HelpRequested;
            this.obj.HelpRequested += Obj_HelpRequested;
            this.ImeModeChanged += zPanel_ImeModeChanged;
            this.obj.ImeModeChanged += Obj_ImeModeChanged;
            this.Invalidated += zPanel_Invalidated;
            this.obj.Invalidated += Obj_Invalidated;
            this.Layout += zPanel_Layout;
            this.obj.Layout += Obj_Layout;
            this.Leave += zPanel_Leave;
            this.obj.Leave += Obj_Leave;
            this.LocationChanged += zPanel_LocationChanged;
            this.obj.LocationChanged += Obj_LocationChanged;
            // This has the same name as the base.LostFocus subscription above but is a different
            // event. this.LostFocus is the LostFocusEvent delegate, so the parameterless
            // zPanel_LostFocus overload is bound here, and the focus-shifting overload remains on
            // base.LostFocus only.
            this.LostFocus += zPanel_LostFocus;
            this.obj.LostFocus += Obj_LostFocus;
            this.MarginChanged += zPanel_MarginChanged;
            this.obj.MarginChanged += Obj_MarginChanged;
            this.MouseCaptureChanged += zPanel_MouseCaptureChanged;
            this.obj.MouseCaptureChanged += Obj_MouseCaptureChanged;
            this.MouseClick += zPanel_MouseClick;
            this.obj.MouseClick += Obj_MouseClick;
            this.MouseDoubleClick += zPanel_MouseDoubleClick;
            this.obj.MouseDoubleClick += Obj_MouseDoubleClick;
            this.MouseDown += zPanel_MouseDown;
            this.obj.MouseDown += Obj_MouseDown;
            this.MouseEnter += zPanel_MouseEnter;
            this.obj.MouseEnter += Obj_MouseEnter;
            this.MouseHover += zPanel_MouseHover;
            this.obj.MouseHover += Obj_MouseHover;
            this.MouseLeave += zPanel_MouseLeave;
            this.obj.MouseLeave += Obj_MouseLeave;
            this.MouseMove += zPanel_MouseMove;
            this.obj.MouseMove += Obj_MouseMove;
            this.MouseUp += zPanel_MouseUp;
            this.obj.MouseUp += Obj_MouseUp;
            this.MouseWheel += zPanel_MouseWheel;
            this.obj.MouseWheel += Obj_MouseWheel;
            this.Move += zPanel_Move;
            this.obj.Move += Obj_Move;
            this.PaddingChanged += zPanel_PaddingChanged;
            this.obj.PaddingChanged += Obj_PaddingChanged;
            this.Paint += zPanel_Paint;
            this.obj.Paint += Obj_Paint;
            this.ParentChanged += zPanel_ParentChanged;
            this.obj.ParentChanged += Obj_ParentChanged;
            this.QueryAccessibilityHelp += zPanel_QueryAccessibilityHelp;
            this.obj.QueryAccessibilityHelp += Obj_QueryAccessibilityHelp;
            this.QueryContinueDrag += zPanel_QueryContinueDrag;
            this.obj.QueryContinueDrag += Obj_QueryContinueDrag;
            this.RegionChanged += zPanel_RegionChanged;
            this.obj.RegionChanged += Obj_RegionChanged;
            this.RightToLeftChanged += zPanel_RightToLeftChanged;
            this.obj.RightToLeftChanged += Obj_RightToLeftChanged;
            this.Scroll += zPanel_Scroll;
            this.obj.Scroll += Obj_Scroll;
            this.SizeChanged += zPanel_SizeChanged;
            this.obj.SizeChanged += Obj_SizeChanged;
            this.StyleChanged += zPanel_StyleChanged;
            this.obj.StyleChanged += Obj_StyleChanged;
            this.SystemColorsChanged += zPanel_SystemColorsChanged;
            this.obj.SystemColorsChanged += Obj_SystemColorsChanged;
            this.TabIndexChanged += zPanel_TabIndexChanged;
            this.obj.TabIndexChanged += Obj_TabIndexChanged;
            this.TabStopChanged += zPanel_TabStopChanged;
            this.obj.TabStopChanged += Obj_TabStopChanged;
            this.Validated += zPanel_Validated;
            this.obj.Validated += Obj_Validated;
            this.Validating += zPanel_Validating;
            this.obj.Validating += Obj_Validating;
            this.VisibleChanged += zPanel_VisibleChanged;
            this.obj.VisibleChanged += Obj_VisibleChanged;
            // Runs last, so obj exists and every relay is attached before the border style is
            // reset and the Resize relay is added.
            zPanelConstructor();
        }

        /// <summary>
        /// The inner panel. It is created in InitializeComponent and docked Fill, and every z
        /// member and every Obj_ relay goes through it. It must therefore be non-null before any of
        /// them run.
        /// </summary>
        private System.Windows.Forms.Panel obj;
        /// <summary>
        /// Disposed in Dispose(bool) only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region COM Registration

        // These routines perform the additional COM registration needed by .NET controls
        [System.Runtime.InteropServices.ComRegisterFunctionAttribute]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static void Register(Type t)
        {
            // ComRegisterFunctionAttribute makes the runtime call this static method when the
            // assembly is registered for COM, passing the type being registered. The
            // control-specific registration is left to ComRegistration.RegisterControl.
            ComRegistration.RegisterControl(t);
        }

        [System.Runtime.InteropServices.ComUnregisterFunctionAttribute]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static void Unregister(Type t)
        {
            // The matching hook, which the runtime calls when the assembly is unregistered.
            ComRegistration.UnregisterControl(t);
        }

        /// <summary>
        /// Attached to child controls through WireUpHandlers, it raises Leave, Validating and
        /// Validated on this UserControl from child notifications. It returns early while focus is
        /// still inside. Otherwise it raises the inherited Leave, and then, only when
        /// CausesValidation is true, runs the Validating and Validated pair. These On calls raise
        /// the inherited events, not the COM-facing delegates declared below.
        /// </summary>
        internal void ValidationHandler(object sender, System.EventArgs e)
        {
            // Focus moving from one child to another keeps ContainsFocus true, so a move within
            // the control raises nothing.
            if (this.ContainsFocus)
                return;

            // invoke client code
            this.OnLeave(e);

            // if causes validation is not set to true on this control then 
            // do not execute any of the validating or validated client code.
            if (this.CausesValidation)
            {
                // New CancelEventArgs start with Cancel false, so only a Validating handler can
                // turn it on.
                System.ComponentModel.CancelEventArgs valArgs = new System.ComponentModel.CancelEventArgs();
                this.OnValidating(valArgs);
                // Example: a Validating handler sets Cancel and ActiveControl is a text box, so
                // focus goes back to the text box and Validated is not raised. If Cancel is set
                // but ActiveControl is null, the condition fails and the else branch raises
                // Validated anyway.
                if (valArgs.Cancel && this.ActiveControl != null)
                    this.ActiveControl.Focus();
                else
                    this.OnValidated(e);
            }
        }

        /// <summary>
        /// The LinkDemand requires the immediate caller to hold UnmanagedCode permission under code
        /// access security. The override watches three messages and then hands every message,
        /// including those three, to the base procedure.
        /// </summary>
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // intercept SETFOCUS
            if (m.Msg == NativeConstants.WM_SETFOCUS)
            {
                // Each WM_SETFOCUS on this window raises the inherited Enter, with no check on
                // whether focus was already inside.
                OnEnter(System.EventArgs.Empty);
            }
            // intercept mouse clicks
            else if (m.Msg == NativeConstants.WM_PARENTNOTIFY && (m.WParam.ToInt32() == NativeConstants.WM_LBUTTONDOWN || m.WParam.ToInt32() == NativeConstants.WM_RBUTTONDOWN))
            {
                // WM_PARENTNOTIFY arrives when a child window is clicked, and the whole wParam is
                // compared with the left and right button-down codes. Enter is raised only when
                // focus is outside, so clicking a child of an already focused control does not
                // raise Enter again.
                if (!this.ContainsFocus)
                    OnEnter(System.EventArgs.Empty);
            }
            // intercept just before window handle is destroyed
            else if (m.Msg == NativeConstants.WM_DESTROY && !IsDisposed && !Disposing)
                base.Dispose();
            // The base procedure runs for every message, including WM_DESTROY after base.Dispose.
            // During Dispose itself, Disposing is true, so the WM_DESTROY branch does not call
            // Dispose a second time.
            base.WndProc(ref m);
        }

        /// <summary>
        /// Wires ValidationHandler onto a control added to this UserControl's own collection. In
        /// the code shown, that control is obj from InitializeComponent. Controls added through
        /// zAddControl go into obj.Controls and do not pass through here.
        /// </summary>
        private void zPanel_ControlAdded(object sender, System.Windows.Forms.ControlEventArgs e)
        {
            // wire up the validations handler on all child controls.
            ActiveXControlHelpers.WireUpHandlers(e.Control, new System.EventHandler(ValidationHandler));
        }
        /// <summary>
        /// This event occurs when the focus leaves the current control. If a new control has been 
        /// selected via mouse click then the HandleFocus call will move the focus to that control.
        /// </summary>
        private void zPanel_LostFocus(object sender, System.EventArgs e)
        {
            // invoke code to shift focus between sub-controls.
            ActiveXControlHelpers.HandleFocus(this);
        }

        #endregion
        #endregion
        /// <summary>
        /// Each z property reads or writes the same-named member of obj at call time, with nothing
        /// cached, so a read after a write returns what obj accepted. These act on the inner panel:
        /// for example, setting zVisible to false hides obj while the UserControl around it stays
        /// in place.
        /// </summary>
        public string zAccessibleDefaultActionDescription { set { obj.AccessibleDefaultActionDescription = value; } get { return (obj.AccessibleDefaultActionDescription); } }
        public string zAccessibleDescription { set { obj.AccessibleDescription = value; } get { return (obj.AccessibleDescription); } }
        public string zAccessibleName { set { obj.AccessibleName = value; } get { return (obj.AccessibleName); } }
        /// <summary>
        /// Enum-valued members cross as ints and are cast straight to the enum in both directions,
        /// with no range check in this code.
        /// </summary>
        public int zAccessibleRole { set { obj.AccessibleRole = (System.Windows.Forms.AccessibleRole)value; } get { return ((int)obj.AccessibleRole); } }
        public bool zAllowDrop { set { obj.AllowDrop = value; } get { return (obj.AllowDrop); } }
        /// <summary>
        /// AnchorStyles flags are Top 1, Bottom 2, Left 4 and Right 8, so 5 means Top plus Left.
        /// </summary>
        public int zAnchor { set { obj.Anchor = (System.Windows.Forms.AnchorStyles)value; } get { return ((int)obj.Anchor); } }
        public bool zAutoScroll { set { obj.AutoScroll = value; } get { return (obj.AutoScroll); } }
        /// <summary>
        /// Object-typed members pass through a Converters pair, ObjectToSize on the way in and
        /// SizeToIntArray on the way out. The shape of that object is set by Converters, not here.
        /// </summary>
        public object zAutoScrollMargin { set { obj.AutoScrollMargin = Converters.ObjectToSize(value); } get { return Converters.SizeToIntArray(obj.AutoScrollMargin); } }
        public object zAutoScrollMinSize { set { obj.AutoScrollMinSize = Converters.ObjectToSize(value); } get { return Converters.SizeToIntArray(obj.AutoScrollMinSize); } }
        public object zAutoScrollOffset { set { obj.AutoScrollOffset = Converters.ObjectToPoint(value); } get { return Converters.PointToIntArray(obj.AutoScrollOffset); } }
        public object zAutoScrollPosition { set { obj.AutoScrollPosition = Converters.ObjectToPoint(value); } get { return Converters.PointToIntArray(obj.AutoScrollPosition); } }
        public bool zAutoSize { set { obj.AutoSize = value; } get { return (obj.AutoSize); } }
        public int zAutoSizeMode { set { obj.AutoSizeMode = (System.Windows.Forms.AutoSizeMode)value; } get { return ((int)obj.AutoSizeMode); } }
        public object zBackColor { set { obj.BackColor = Converters.ObjectToColor(value); } get { return Converters.ColorToObject(obj.BackColor); } }
        public int zBackgroundImageLayout { set { obj.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)value; } get { return ((int)obj.BackgroundImageLayout); } }
        /// <summary>
        /// BorderStyle values are None 0, FixedSingle 1 and Fixed3D 2. zPanelConstructor sets obj
        /// to 0 at startup.
        /// </summary>
        public int zBorderStyle { set { obj.BorderStyle = (System.Windows.Forms.BorderStyle)value; } get { return ((int)obj.BorderStyle); } }
        /// <summary>
        /// Read-only. Bottom is Top plus Height, so Top 10 and Height 30 give 40.
        /// </summary>
        public int zBottom { get { return obj.Bottom; } }
        public object zBounds { set { obj.Bounds = Converters.ObjectToRectangle(value); } get { return Converters.RectangleToIntArray(obj.Bounds); } }
        public bool zCanFocus { get { return obj.CanFocus; } }
        public bool zCanSelect { get { return obj.CanSelect; } }
        public bool zCapture { set { obj.Capture = value; } get { return (obj.Capture); } }
        public bool zCausesValidation { set { obj.CausesValidation = value; } get { return (obj.CausesValidation); } }
        /// <summary>
        /// Read-only. The client rectangle is converted on the way out only.
        /// </summary>
        public object zClientRectangle { get { return Converters.RectangleToIntArray(obj.ClientRectangle); } }
        public object zClientSize { set { obj.ClientSize = Converters.ObjectToSize(value); } get { return Converters.SizeToIntArray(obj.ClientSize); } }

        /// <summary>
        /// Read-only and passed straight from obj, as are the other members that have only a
        /// getter.
        /// </summary>
        public string zCompanyName { get { return obj.CompanyName; } }
        public bool zContainsFocus { get { return obj.ContainsFocus; } }
        /// <summary>
        /// The managed ContextMenu object crosses without conversion.
        /// </summary>
        public System.Windows.Forms.ContextMenu zContextMenu { set { obj.ContextMenu = value; } get { return obj.ContextMenu; } }
        public bool zCreated { get { return obj.Created; } }
        public object zDisplayRectangle { get { return Converters.RectangleToIntArray(obj.DisplayRectangle); } }
        public bool zDisposing { get { return obj.Disposing; } }
        /// <summary>
        /// DockStyle values run from None 0 to Fill 5. InitializeComponent starts obj at 5, and any
        /// other value lets obj stop filling the UserControl.
        /// </summary>
        public int zDock { set { obj.Dock = (System.Windows.Forms.DockStyle)value; } get { return ((int)obj.Dock); } }
        public bool zEnabled { set { obj.Enabled = value; } get { return (obj.Enabled); } }
        public bool zFocused { get { return obj.Focused; } }
        public object zFont { set { obj.Font = Converters.ObjectToFont(value); } get { return Converters.FontToObject(obj.Font); } }
        public object zForeColor { set { obj.ForeColor = Converters.ObjectToColor(value); } get { return Converters.ColorToObject(obj.ForeColor); } }
        /// <summary>
        /// Reading obj.Handle creates obj's window handle if it does not exist yet. IntPtrToInt
        /// then narrows it for the host.
        /// </summary>
        public int zHandle { get { return Converters.IntPtrToInt(obj.Handle); } }
        public bool zHasChildren { get { return obj.HasChildren; } }
        public int zHeight { set { obj.Height = value; } get { return (obj.Height); } }
        public int zImeMode { set { obj.ImeMode = (System.Windows.Forms.ImeMode)value; } get { return ((int)obj.ImeMode); } }
        /// <summary>
        /// True when called on a thread other than the one that owns obj's handle.
        /// </summary>
        public bool zInvokeRequired { get { return obj.InvokeRequired; } }
        public bool zIsAccessible { set { obj.IsAccessible = value; } get { return (obj.IsAccessible); } }
        public bool zIsDisposed { get { return obj.IsDisposed; } }
        public bool zIsHandleCreated { get { return obj.IsHandleCreated; } }
        public bool zIsMirrored { get { return obj.IsMirrored; } }
        public int zLeft { set { obj.Left = value; } get { return (obj.Left); } }
        public object zLocation { set { obj.Location = Converters.ObjectToPoint(value); } get { return Converters.PointToIntArray(obj.Location); } }
        public object zMargin { set { obj.Margin = Converters.ObjectToPadding(value); } get { return Converters.PaddingToIntArray(obj.Margin); } }
        public object zMaximumSize { set { obj.MaximumSize = Converters.ObjectToSize(value); } get { return Converters.SizeToIntArray(obj.MaximumSize); } }
        public object zMinimumSize { set { obj.MinimumSize = Converters.ObjectToSize(value); } get { return Converters.SizeToIntArray(obj.MinimumSize); } }
        public string zName { set { obj.Name = value; } get { return (obj.Name); } }
        public object zPadding { set { obj.Padding = Converters.ObjectToPadding(value); } get { return Converters.PaddingToIntArray(obj.Padding); } }
        public object zPreferredSize { get { return Converters.SizeToIntArray(obj.PreferredSize); } }
        public string zProductName { get { return obj.ProductName; } }
        public string zProductVersion { get { return obj.ProductVersion; } }
        public bool zRecreatingHandle { get { return obj.RecreatingHandle; } }
        public int zRight { get { return obj.Right; } }
        public int zRightToLeft { set { obj.RightToLeft = (System.Windows.Forms.RightToLeft)value; } get { return ((int)obj.RightToLeft); } }

        public object zSize { set { obj.Size = Converters.ObjectToSize(value); } get { return Converters.SizeToIntArray(obj.Size); } }
        public int zTabIndex { set { obj.TabIndex = value; } get { return (obj.TabIndex); } }
        public bool zTabStop { set { obj.TabStop = value; } get { return (obj.TabStop); } }
        /// <summary>
        /// Tag is stored and returned as the same object, with no conversion.
        /// </summary>
        public object zTag { set { obj.Tag = value; } get { return (obj.Tag); } }
        public int zTop { set { obj.Top = value; } get { return (obj.Top); } }
        public bool zUseWaitCursor { set { obj.UseWaitCursor = value; } get { return (obj.UseWaitCursor); } }
        public bool zVisible { set { obj.Visible = value; } get { return (obj.Visible); } }
        public int zWidth { set { obj.Width = value; } get { return (obj.Width); } }
        /// <summary>
        /// The z methods below call the matching member of obj, converting arguments in and results
        /// out where the types are not plain ints, bools or strings.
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
        /// Disposes only obj. This UserControl and its relays stay alive, and obj's Disposed event
        /// reaches the host through the Disposed relay.
        /// </summary>
        public void zDispose()
        {
            obj.Dispose();
        }
        /// <summary>
        /// DragDropEffects flags include Copy 1, Move 2 and Link 4, so 3 allows copy or move. The
        /// effect that was performed comes back as an int.
        /// </summary>
        public int zDoDragDrop(object data, int allowedEffects)
        {
            return ((int)obj.DoDragDrop(data, (System.Windows.Forms.DragDropEffects)allowedEffects));
        }
        /// <summary>
        /// The parameter named obj shadows the field, hence this.obj. The inner Panel is compared
        /// with the argument using the inherited reference equality, so passing the zPanel wrapper
        /// itself returns false.
        /// </summary>
        public bool zEquals(object obj)
        {
            return (this.obj.Equals(obj));
        }
        public bool zFocus()
        {
            return obj.Focus();
        }
        /// <summary>
        /// Returns the hash of the inner panel, not of the wrapper.
        /// </summary>
        public int zGetHashCode()
        {
            return obj.GetHashCode();
        }
        public object zGetLifetimeService()
        {
            return obj.GetLifetimeService();
        }
        /// <summary>
        /// The proposed size is converted in with ObjectToSize and the preferred size is converted
        /// back out.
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
        /// The four zInvalidate overloads mark the whole surface, or a converted rectangle, for
        /// repaint, optionally including child controls.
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
        public void zPerformLayout()
        {
            obj.PerformLayout();
        }
        /// <summary>
        /// The point is converted in, mapped between screen and obj's client coordinates, and
        /// converted back out. zPointToScreen below does the reverse mapping.
        /// </summary>
        public object zPointToClient(object p)
        {
            return Converters.PointToIntArray(obj.PointToClient(Converters.ObjectToPoint(p)));
        }
        public object zPointToScreen(object p)
        {
            return Converters.PointToIntArray(obj.PointToScreen(Converters.ObjectToPoint(p)));
        }
        /// <summary>
        /// Rectangle versions of the point mappings, using the same convert-in and convert-out
        /// pattern.
        /// </summary>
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
        /// ResumeLayout with no argument performs any pending layout, the same as passing true.
        /// Passing false resumes without laying out. Each call pairs with an earlier
        /// zSuspendLayout.
        /// </summary>
        public void zResumeLayout()
        {
            obj.ResumeLayout();
        }
        public void zResumeLayout(bool performLayout)
        {
            obj.ResumeLayout(performLayout);
        }
        public void zScale(object factor)
        {
            // The factor is converted to a SizeF. Scale multiplies the location and size of obj
            // and of its child controls by it.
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
            // Sets obj's auto-scroll margin from separate x and y values, with no object
            // conversion.
            obj.SetAutoScrollMargin(x, y);
        }
        public void zSetBounds(int x, int y, int width, int height)
        {
            obj.SetBounds(x, y, width, height);
        }
        public void zSetBounds(int x, int y, int width, int height, int specified)
        {
            // BoundsSpecified flags are X 1, Y 2, Width 4 and Height 8. With specified 12, only
            // width and height are applied and x and y are ignored.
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
            // Returns the inner panel's text form, not a description of the wrapper.
            return obj.ToString();
        }
        public void zUpdate()
        {
            obj.Update();
        }

        #region Events
        
        /// <summary>
        /// Delegate types for the COM-facing events. Their parameters are flat: enums become ints,
        /// geometry goes through Converters, and other objects are reduced to their ToString text.
        /// </summary>
        public delegate void AutoSizeChangedEvent();
        public delegate void BackColorChangedEvent();
        public delegate void BackgroundImageChangedEvent();
        public delegate void BackgroundImageLayoutChangedEvent();
        public delegate void BindingContextChangedEvent();
        public delegate void CausesValidationChangedEvent();
        /// <summary>
        /// Changed carries the UICues flags cast to int.
        /// </summary>
        public delegate void ChangeUICuesEvent(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed);
        public delegate void ClickEvent();
        public delegate void ClientSizeChangedEvent();
        public delegate void ContextMenuChangedEvent();
        public delegate void ContextMenuStripChangedEvent();
        /// <summary>
        /// The added or removed control arrives as its ToString text, not as an object.
        /// </summary>
        public delegate void ControlAddedEvent(string Control);
        public delegate void ControlRemovedEvent(string Control);
        public delegate void CursorChangedEvent();
        public delegate void DisposedEvent();
        public delegate void DockChangedEvent();
        public delegate void DoubleClickEvent();
        /// <summary>
        /// Data is the ToString of the data object, not its contents. The effects are
        /// DragDropEffects values as ints.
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
        /// Handled arrives as a copy, so an assignment inside a handler does not reach the
        /// HelpEventArgs.
        /// </summary>
        public delegate void HelpRequestedEvent(object MousePos, bool Handled);
        public delegate void ImeModeChangedEvent();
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
        /// Graphics arrives as text, so a sink cannot draw with it. The clip rectangle is
        /// converted.
        /// </summary>
        public delegate void PaintEvent(object ClipRectangle, string Graphics);
        public delegate void ParentChangedEvent();
        public delegate void QueryAccessibilityHelpEvent(string HelpNamespace, string HelpString, string HelpKeyword);
        public delegate void QueryContinueDragEvent(int KeyState, bool EscapePressed, int Action);
        public delegate void RegionChangedEvent();
        /// <summary>
        /// The Resize event that uses this type is declared in the Custom development region, not
        /// with the others.
        /// </summary>
        public delegate void ResizeEvent();
        public delegate void RightToLeftChangedEvent();
        public delegate void ScrollEvent(int ScrollOrientation, int Type, int NewValue, int OldValue);
        public delegate void SizeChangedEvent();
        public delegate void StyleChangedEvent();
        public delegate void SystemColorsChangedEvent();
        public delegate void TabIndexChangedEvent();
        public delegate void TabStopChangedEvent();
        public delegate void ValidatedEvent();
        /// <summary>
        /// Cancel arrives as a copy of the flag at the moment of raising. A sink sets no value back
        /// on the CancelEventArgs.
        /// </summary>
        public delegate void ValidatingEvent(bool Cancel);
        public delegate void VisibleChangedEvent();
        #endregion

        #region Event handlers
        /// <summary>
        /// Empty placeholders that the constructor attaches to the COM-facing events. Each one
        /// matches its delegate's parameter list, and keeping one attached means the event is never
        /// null after construction.
        /// </summary>
        private void zPanel_AutoSizeChanged()
        {
        }
        private void zPanel_BackColorChanged()
        {
        }
        private void zPanel_BackgroundImageChanged()
        {
        }
        private void zPanel_BackgroundImageLayoutChanged()
        {
        }
        private void zPanel_BindingContextChanged()
        {
        }
        private void zPanel_CausesValidationChanged()
        {
        }
        private void zPanel_ChangeUICues(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed)
        {
        }
        private void zPanel_Click()
        {
        }
        private void zPanel_ClientSizeChanged()
        {
        }
        private void zPanel_ContextMenuChanged()
        {
        }
        private void zPanel_ContextMenuStripChanged()
        {
        }
        /// <summary>
        /// The string parameter matches ControlAddedEvent. The ControlEventArgs overload of the
        /// same name in the COM Registration region does the validation wiring.
        /// </summary>
        private void zPanel_ControlAdded(string Control)
        {
        }
        private void zPanel_ControlRemoved(string Control)
        {
        }
        private void zPanel_CursorChanged()
        {
        }
        private void zPanel_Disposed()
        {
        }
        private void zPanel_DockChanged()
        {
        }
        private void zPanel_DoubleClick()
        {
        }
        private void zPanel_DragDrop(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect)
        {
        }
        private void zPanel_DragEnter(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect)
        {
        }
        private void zPanel_DragLeave()
        {
        }
        private void zPanel_DragOver(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect)
        {
        }
        private void zPanel_EnabledChanged()
        {
        }
        private void zPanel_Enter()
        {
        }
        private void zPanel_FontChanged()
        {
        }
        private void zPanel_ForeColorChanged()
        {
        }
        private void zPanel_GiveFeedback(int Effect, bool UseDefaultCursors)
        {
        }
        private void zPanel_GotFocus()
        {
        }
        private void zPanel_HandleCreated()
        {
        }
        private void zPanel_HandleDestroyed()
        {
        }
        private void zPanel_HelpRequested(object MousePos, bool Handled)
        {
        }
        private void zPanel_ImeModeChanged()
        {
        }
        private void zPanel_Invalidated(object InvalidRect)
        {
        }
        private void zPanel_Layout(string AffectedComponent, string AffectedControl, string AffectedProperty)
        {
        }
        private void zPanel_Leave()
        {
        }
        private void zPanel_LocationChanged()
        {
        }
        /// <summary>
        /// The parameterless overload matches LostFocusEvent. The (object, EventArgs) overload is
        /// the one that shifts focus between sub-controls.
        /// </summary>
        private void zPanel_LostFocus()
        {
        }
        private void zPanel_MarginChanged()
        {
        }
        private void zPanel_MouseCaptureChanged()
        {
        }
        private void zPanel_MouseClick(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        }
        private void zPanel_MouseDoubleClick(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        }
        private void zPanel_MouseDown(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        }
        private void zPanel_MouseEnter()
        {
        }
        private void zPanel_MouseHover()
        {
        }
        private void zPanel_MouseLeave()
        {
        }
        private void zPanel_MouseMove(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        }
        private void zPanel_MouseUp(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        }
        private void zPanel_MouseWheel(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        }
        private void zPanel_Move()
        {
        }
        private void zPanel_PaddingChanged()
        {
        }
        private void zPanel_Paint(object ClipRectangle, string Graphics)
        {
        }
        private void zPanel_ParentChanged()
        {
        }
        private void zPanel_QueryAccessibilityHelp(string HelpNamespace, string HelpString, string HelpKeyword)
        {
        }
        private void zPanel_QueryContinueDrag(int KeyState, bool EscapePressed, int Action)
        {
        }
        private void zPanel_RegionChanged()
        {
        }
        private void zPanel_RightToLeftChanged()
        {
        }
        private void zPanel_Scroll(int ScrollOrientation, int Type, int NewValue, int OldValue)
        {
        }
        private void zPanel_SizeChanged()
        {
        }
        private void zPanel_StyleChanged()
        {
        }
        private void zPanel_SystemColorsChanged()
        {
        }
        private void zPanel_TabIndexChanged()
        {
        }
        private void zPanel_TabStopChanged()
        {
        }
        private void zPanel_Validated()
        {
        }
        private void zPanel_Validating(bool Cancel)
        {
        }
        private void zPanel_VisibleChanged()
        {
        }

        /// <summary>
        /// Each relay checks its COM-facing event for subscribers and raises it with obj's
        /// arguments flattened. With the constructor's placeholders attached, the check passes for
        /// every event.
        /// </summary>
        private void Obj_AutoSizeChanged(object sender, EventArgs e)
        {
            if (AutoSizeChanged != null)
                AutoSizeChanged();
        }

        private void Obj_BackColorChanged(object sender, EventArgs e)
        {
            if (BackColorChanged != null)
                BackColorChanged();
        }

        private void Obj_BackgroundImageChanged(object sender, EventArgs e)
        {
            if (BackgroundImageChanged != null)
                BackgroundImageChanged();
        }

        private void Obj_BackgroundImageLayoutChanged(object sender, EventArgs e)
        {
            if (BackgroundImageLayoutChanged != null)
                BackgroundImageLayoutChanged();
        }

        private void Obj_BindingContextChanged(object sender, EventArgs e)
        {
            if (BindingContextChanged != null)
                BindingContextChanged();
        }

        private void Obj_CausesValidationChanged(object sender, EventArgs e)
        {
            if (CausesValidationChanged != null)
                CausesValidationChanged();
        }

        /// <summary>
        /// The Changed flags are cast to int. The four bools pass through as they are.
        /// </summary>
        private void Obj_ChangeUICues(object sender, System.Windows.Forms.UICuesEventArgs e)
        {
            if (ChangeUICues != null)
                ChangeUICues(e.ShowFocus, e.ShowKeyboard, e.ChangeFocus, e.ChangeKeyboard, (int)e.Changed);
        }

        private void Obj_Click(object sender, EventArgs e)
        {
            if (Click != null)
                Click();
        }

        private void Obj_ClientSizeChanged(object sender, EventArgs e)
        {
            if (ClientSizeChanged != null)
                ClientSizeChanged();
        }

        private void Obj_ContextMenuChanged(object sender, EventArgs e)
        {
            if (ContextMenuChanged != null)
                ContextMenuChanged();
        }

        private void Obj_ContextMenuStripChanged(object sender, EventArgs e)
        {
            if (ContextMenuStripChanged != null)
                ContextMenuStripChanged();
        }

        /// <summary>
        /// Fires for controls added to obj, including those added through zAddControl, and reports
        /// each one by its ToString text.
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

        private void Obj_CursorChanged(object sender, EventArgs e)
        {
            if (CursorChanged != null)
                CursorChanged();
        }

        /// <summary>
        /// Raised when obj is disposed, for example by zDispose.
        /// </summary>
        private void Obj_Disposed(object sender, EventArgs e)
        {
            if (Disposed != null)
                Disposed();
        }

        private void Obj_DockChanged(object sender, EventArgs e)
        {
            if (DockChanged != null)
                DockChanged();
        }

        private void Obj_DoubleClick(object sender, EventArgs e)
        {
            if (DoubleClick != null)
                DoubleClick();
        }

        /// <summary>
        /// Effect is read as it stands when this relay runs. The host receives copies and cannot
        /// set the effect for the drop.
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

        private void Obj_DragLeave(object sender, EventArgs e)
        {
            if (DragLeave != null)
                DragLeave();
        }

        private void Obj_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (DragOver != null)
                DragOver(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect);
        }

        private void Obj_EnabledChanged(object sender, EventArgs e)
        {
            if (EnabledChanged != null)
                EnabledChanged();
        }

        /// <summary>
        /// obj's own Enter, separate from the inherited Enter that WndProc raises on the
        /// UserControl.
        /// </summary>
        private void Obj_Enter(object sender, EventArgs e)
        {
            if (Enter != null)
                Enter();
        }

        private void Obj_FontChanged(object sender, EventArgs e)
        {
            if (FontChanged != null)
                FontChanged();
        }

        private void Obj_ForeColorChanged(object sender, EventArgs e)
        {
            if (ForeColorChanged != null)
                ForeColorChanged();
        }

        private void Obj_GiveFeedback(object sender, System.Windows.Forms.GiveFeedbackEventArgs e)
        {
            if (GiveFeedback != null)
                GiveFeedback((int)e.Effect, e.UseDefaultCursors);
        }

        private void Obj_GotFocus(object sender, EventArgs e)
        {
            if (GotFocus != null)
                GotFocus();
        }

        private void Obj_HandleCreated(object sender, EventArgs e)
        {
            if (HandleCreated != null)
                HandleCreated();
        }

        private void Obj_HandleDestroyed(object sender, EventArgs e)
        {
            if (HandleDestroyed != null)
                HandleDestroyed();
        }

        /// <summary>
        /// The mouse position is converted through PointToIntArray, and Handled is passed as a
        /// copy.
        /// </summary>
        private void Obj_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            if (HelpRequested != null)
                HelpRequested(Converters.PointToIntArray(hlpevent.MousePos), hlpevent.Handled);
        }

        private void Obj_ImeModeChanged(object sender, EventArgs e)
        {
            if (ImeModeChanged != null)
                ImeModeChanged();
        }

        /// <summary>
        /// The invalidated rectangle is converted for the host.
        /// </summary>
        private void Obj_Invalidated(object sender, System.Windows.Forms.InvalidateEventArgs e)
        {
            if (Invalidated != null)
                Invalidated(Converters.RectangleToIntArray(e.InvalidRect));
        }

        /// <summary>
        /// The null-conditional calls pass null when AffectedComponent or AffectedControl is null.
        /// AffectedProperty is passed unchanged.
        /// </summary>
        private void Obj_Layout(object sender, System.Windows.Forms.LayoutEventArgs e)
        {
            if (Layout != null)
                Layout(e.AffectedComponent?.ToString(), e.AffectedControl?.ToString(), e.AffectedProperty);
        }

        private void Obj_Leave(object sender, EventArgs e)
        {
            if (Leave != null)
                Leave();
        }

        private void Obj_LocationChanged(object sender, EventArgs e)
        {
            if (LocationChanged != null)
                LocationChanged();
        }

        /// <summary>
        /// Relays obj's LostFocus. The UserControl's own LostFocus goes to the focus-shifting
        /// handler instead.
        /// </summary>
        private void Obj_LostFocus(object sender, EventArgs e)
        {
            if (LostFocus != null)
                LostFocus();
        }

        private void Obj_MarginChanged(object sender, EventArgs e)
        {
            if (MarginChanged != null)
                MarginChanged();
        }

        private void Obj_MouseCaptureChanged(object sender, EventArgs e)
        {
            if (MouseCaptureChanged != null)
                MouseCaptureChanged();
        }

        /// <summary>
        /// Button is the MouseButtons value as an int, so a left click gives 1048576 and a right
        /// click gives 2097152. Delta is nonzero only for wheel events.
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

        private void Obj_MouseEnter(object sender, EventArgs e)
        {
            if (MouseEnter != null)
                MouseEnter();
        }

        private void Obj_MouseHover(object sender, EventArgs e)
        {
            if (MouseHover != null)
                MouseHover();
        }

        private void Obj_MouseLeave(object sender, EventArgs e)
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

        private void Obj_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (MouseWheel != null)
                MouseWheel((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }

        private void Obj_Move(object sender, EventArgs e)
        {
            if (Move != null)
                Move();
        }

        private void Obj_PaddingChanged(object sender, EventArgs e)
        {
            if (PaddingChanged != null)
                PaddingChanged();
        }

        /// <summary>
        /// The clip rectangle is converted. The Graphics object is reduced to its ToString text.
        /// </summary>
        private void Obj_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (Paint != null)
                Paint(Converters.RectangleToIntArray(e.ClipRectangle), e.Graphics.ToString());
        }

        private void Obj_ParentChanged(object sender, EventArgs e)
        {
            if (ParentChanged != null)
                ParentChanged();
        }

        private void Obj_QueryAccessibilityHelp(object sender, System.Windows.Forms.QueryAccessibilityHelpEventArgs e)
        {
            if (QueryAccessibilityHelp != null)
                QueryAccessibilityHelp(e.HelpNamespace, e.HelpString, e.HelpKeyword);
        }

        /// <summary>
        /// Action is a DragAction as an int: Continue 0, Drop 1, Cancel 2.
        /// </summary>
        private void Obj_QueryContinueDrag(object sender, System.Windows.Forms.QueryContinueDragEventArgs e)
        {
            if (QueryContinueDrag != null)
                QueryContinueDrag(e.KeyState, e.EscapePressed, (int)e.Action);
        }

        private void Obj_RegionChanged(object sender, EventArgs e)
        {
            if (RegionChanged != null)
                RegionChanged();
        }

        private void Obj_RightToLeftChanged(object sender, EventArgs e)
        {
            if (RightToLeftChanged != null)
                RightToLeftChanged();
        }

        /// <summary>
        /// ScrollOrientation is 0 for horizontal and 1 for vertical. Type is the ScrollEventType as
        /// an int.
        /// </summary>
        private void Obj_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            if (Scroll != null)
                Scroll((int)e.ScrollOrientation, (int)e.Type, e.NewValue, e.OldValue);
        }

        private void Obj_SizeChanged(object sender, EventArgs e)
        {
            if (SizeChanged != null)
                SizeChanged();
        }

        private void Obj_StyleChanged(object sender, EventArgs e)
        {
            if (StyleChanged != null)
                StyleChanged();
        }

        private void Obj_SystemColorsChanged(object sender, EventArgs e)
        {
            if (SystemColorsChanged != null)
                SystemColorsChanged();
        }

        private void Obj_TabIndexChanged(object sender, EventArgs e)
        {
            if (TabIndexChanged != null)
                TabIndexChanged();
        }

        private void Obj_TabStopChanged(object sender, EventArgs e)
        {
            if (TabStopChanged != null)
                TabStopChanged();
        }

        private void Obj_Validated(object sender, EventArgs e)
        {
            if (Validated != null)
                Validated();
        }

        /// <summary>
        /// Only the current Cancel value is sent, as a copy.
        /// </summary>
        private void Obj_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Validating != null)
                Validating(e.Cancel);
        }

        private void Obj_VisibleChanged(object sender, EventArgs e)
        {
            if (VisibleChanged != null)
                VisibleChanged();
        }

        /// <summary>
        /// These events reuse the names of inherited Control events and hide them. Code typed as
        /// zPanel, and COM sinks, see these, while base.Name still reaches the original Windows
        /// Forms events.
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
        #region Custom development

        /// <summary>
        /// Declared apart from the others. Its relay and placeholder are attached in
        /// zPanelConstructor, not in the constructor's list.
        /// </summary>
        public event ResizeEvent Resize;
        /// <summary>
        /// Called at the end of the constructor. A second call attaches both handlers again, and
        /// each resize of obj then raises Resize twice.
        /// </summary>
        public void zPanelConstructor()
        {
            // Any exception from setting BorderStyle is swallowed, and the Resize wiring below
            // still runs.
            try
            {
                this.obj.BorderStyle = System.Windows.Forms.BorderStyle.None;
            }
            catch
            {
            }
            obj.Resize += Obj_Resize;
            Resize += zPanel_Resize;
        }
        /// <summary>
        /// Position and size as one value in the order top, left, height, width. With top 10, left
        /// 20, height 30 and width 40, the getter returns {10, 20, 30, 40}.
        /// </summary>
        public object zWhere
        {
            get
            {
                return new int[] { obj.Top, obj.Left, obj.Height, obj.Width };
            }
            set
            {
                // Only lengths 2 and 4 are acted on. Any other length leaves obj unchanged without
                // error.
                var q = Converters.ObjectToIntArray(value);
                // With two items, only the location changes. For {10, 20}, obj moves to x 20, y
                // 10.
                if (q.Length == 2)
                    obj.Location = new System.Drawing.Point(q[1], q[0]);
                else if (q.Length == 4)
                {
                    // Point takes x first, so q[1] (left) comes before q[0] (top). Likewise Size
                    // takes q[3] as width and q[2] as height, so {10, 20, 30, 40} gives location
                    // (20, 10) and size 40 by 30.
                    obj.Location = new System.Drawing.Point(q[1], q[0]);
                    obj.Size = new System.Drawing.Size(q[3], q[2]);
                }
            }
        }

        /// <summary>
        ///<code>
        ///Syntax:  'obj'⎕wi'*zAddControl'handle
        ///Add a control to the current object
        ///handle:  handle (integer) of the .Net control to add to the current object
        ///</code>
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "zAddControl", Description = @"
Syntax:  'obj'⎕wi'*zAddControl'handle
Add a control to the current object
handle:  handle (integer) of the .Net control to add to the current object
")]
        public void zAddControl(int handle)
        {
            // The int is cast to IntPtr. FromHandle returns null when the handle is not a control
            // in this process.
            System.Windows.Forms.Control ctl = System.Windows.Forms.Control.FromHandle((IntPtr)handle);
            // The control goes into obj, not into the UserControl. obj's ControlAdded relays it as
            // text, and the ValidationHandler wiring is not applied to it.
            this.obj.Controls.Add(ctl);
        }

        /// <summary>
        ///<code>
        ///Syntax: documentation←'obj'⎕wi'*zDoc'element
        ///Retrieve the documentation for the specified element
        ///element:  a case sensitive property, method or event name (without the z prefix)
        ///documentation:  an nested vector of strings containing the element documentation
        ///</code>
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "zDoc", Description = @"
Syntax: documentation←'obj'⎕wi'*zDoc'element
Retrieve the documentation for the specified element
element:  a case sensitive property, method or event name (without the z prefix)
documentation:  an nested vector of strings containing the element documentation
")]
        public string[] zDoc(string element)
        {
            // zGenerate looks descriptions up by the Panel type name. element is a case-sensitive
            // name given without the z prefix.
            var z = new zGenerate();
            var doc = new System.Collections.Generic.List<string>();
            // Property, method and event descriptions are appended in that order, so a name shared
            // by a property and an event yields the property text first.
            doc.AddRange(z.GetPropertyDescription("System.Windows.Forms.Panel", element));
            doc.AddRange(z.GetMethodDescription("System.Windows.Forms.Panel", element));
            doc.AddRange(z.GetEventDescription("System.Windows.Forms.Panel", element));
            // Returns an empty array when none of the three lookups finds the element.
            return doc.ToArray();
        }
        /// <summary>
        /// Placeholder that keeps Resize non-null once zPanelConstructor has run.
        /// </summary>
        private void zPanel_Resize()
        {
        }
        /// <summary>
        /// No custom properties are listed.
        /// </summary>
        private string[] CustomProps()
        {
            return new string[] { };
        }
        /// <summary>
        /// Lists one name, zDoc.
        /// </summary>
        private string[] CustomMethods()
        {
            return new string[] { "zDoc" };
        }
        /// <summary>
        /// Relays obj's Resize to the COM-facing Resize, which has no arguments.
        /// </summary>
        private void Obj_Resize(object sender, System.EventArgs e)
        {
            // pass the event up from the control
            if (Resize != null)
                Resize();
        }
        #endregion

        /// <summary>
        /// components is disposed first, and only when disposing is true and it is non-null. The
        /// base call then disposes the control and the child controls in its collection, which
        /// include obj. WndProc reaches this method through base.Dispose on WM_DESTROY.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.obj = new System.Windows.Forms.Panel();
            this.obj.SuspendLayout();
            this.SuspendLayout();
            // 
            // obj
            // 
            this.obj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.obj.Name = "obj";
            this.obj.TabIndex = 0;
            // 
            // zPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.obj);
            this.Name = "zPanel";
            this.Size = new System.Drawing.Size(634, 362);
            this.obj.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
