/*
 * Hosts a Windows Forms DomainUpDown inside a bordered Panel on a UserControl that is registered
 * as a COM control, and re-exposes the inner control's members as z-prefixed properties and
 * methods plus flat COM events. Properties and methods pass through to obj, casting enums to int
 * and converting points, sizes, rectangles, colors and fonts through Converters; of the z
 * properties only zBorderStyle targets panel3 instead. The constructor builds the child controls
 * and then pairs each COM event with a no-op handler and each inner event with a forwarder that
 * re-raises it with plain int, bool, string or array arguments. WndProc and ValidationHandler turn
 * native focus messages and focus loss into Enter, Leave, Validating and Validated on the
 * UserControl itself. MainProps lists the members specific to this control, and zDoc returns their
 * documentation.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// The Guid string equals ClassId below. ClassInterfaceType.None means no class interface is
    /// generated, so COM clients reach the members through IzDomainUpDown. ComSourceInterfaces
    /// names the interface that COM sinks implement to receive the events declared in the zEvents
    /// region.
    /// </summary>
    [Guid("0DDFB881-0595-4E41-B59A-B317D9E94773")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IzDomainUpDownEvents))]
    public class zDomainUpDown : UserControl, IzDomainUpDown
    {
        /// <summary>
        /// Must stay identical to the Guid attribute on the class, since both name the same COM
        /// class.
        /// </summary>
        public const string ClassId = "0DDFB881-0595-4E41-B59A-B317D9E94773";
        public const string InterfaceId = "FE60B28F-2EC5-4756-9E0C-F2A5EE32997D";
        public const string EventsId = "C190790F-FA60-4F46-9AE8-6B5415232F26";

        /// <summary>
        /// Win32 message ids that WndProc compares against Message.Msg.
        /// </summary>
        private const int WM_DESTROY = 0x0002;
        private const int WM_SETFOCUS = 0x0007;
        private const int WM_PARENTNOTIFY = 0x0210;
        /// <summary>
        /// These two are compared with the wParam of WM_PARENTNOTIFY, which carries the message
        /// that the child received.
        /// </summary>
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_RBUTTONDOWN = 0x0204;

        /// <summary>
        /// The wrapped DomainUpDown, created in InitializeComponent. Nearly every z member reads or
        /// writes this control, so coordinates set through them are relative to panel3, not to the
        /// host of the COM control.
        /// </summary>
        private System.Windows.Forms.DomainUpDown obj;
        /// <summary>
        /// Docked to fill the UserControl and holding obj; its BorderStyle is what zBorderStyle
        /// reads and writes.
        /// </summary>
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Dispose releases this container when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public zDomainUpDown()
        {
            // Inside this class LostFocus, ControlAdded and the other unprefixed event names refer
            // to the COM events declared in the zEvents region, which hide the inherited Control
            // events. base reaches the Control events, so the (object, EventArgs) and
            // ControlEventArgs handler overloads are picked. ControlAdded is hooked before
            // InitializeComponent to see panel3 added.
            base.ControlAdded += zDomainUpDown_ControlAdded;
            // Must run before the obj lines, because obj is null until InitializeComponent creates
            // it and every obj.* subscription below would throw.
            InitializeComponent();
            // Hooks the inherited Control.LostFocus, so the (object, EventArgs) handler runs and
            // ActiveXControlHelpers.HandleFocus sees focus leaving the wrapper.
            base.LostFocus += zDomainUpDown_LostFocus;
            // Runs the UserControl creation hook directly inside the constructor, without waiting
            // for a window handle to be created.
            OnCreateControl();
            // From here on the lines come in pairs. The first attaches a no-op handler to a COM
            // event of this class; the second attaches an Obj_ forwarder to the same-named event
            // of obj. With the no-op handler in place no COM event delegate is null after
            // construction.
            AutoSizeChanged += zDomainUpDown_AutoSizeChanged;
            // Forwarding goes from obj only, so a change made on the UserControl or panel3 raises
            // none of these COM events.
            obj.AutoSizeChanged += Obj_AutoSizeChanged;
            AutoValidateChanged += zDomainUpDown_AutoValidateChanged;
            obj.AutoValidateChanged += Obj_AutoValidateChanged;
            BackColorChanged += zDomainUpDown_BackColorChanged;
            obj.BackColorChanged += Obj_BackColorChanged;
            BackgroundImageChanged += zDomainUpDown_BackgroundImageChanged;
            obj.BackgroundImageChanged += Obj_BackgroundImageChanged;
            BackgroundImageLayoutChanged += zDomainUpDown_BackgroundImageLayoutChanged;
            obj.BackgroundImageLayoutChanged += Obj_BackgroundImageLayoutChanged;
            BindingContextChanged += zDomainUpDown_BindingContextChanged;
            obj.BindingContextChanged += Obj_BindingContextChanged;
            CausesValidationChanged += zDomainUpDown_CausesValidationChanged;
            obj.CausesValidationChanged += Obj_CausesValidationChanged;
            ChangeUICues += zDomainUpDown_ChangeUICues;
            obj.ChangeUICues += Obj_ChangeUICues;
            Click += zDomainUpDown_Click;
            obj.Click += Obj_Click;
            ClientSizeChanged += zDomainUpDown_ClientSizeChanged;
            obj.ClientSizeChanged += Obj_ClientSizeChanged;
            ContextMenuChanged += zDomainUpDown_ContextMenuChanged;
            obj.ContextMenuChanged += Obj_ContextMenuChanged;
            ContextMenuStripChanged += zDomainUpDown_ContextMenuStripChanged;
            obj.ContextMenuStripChanged += Obj_ContextMenuStripChanged;
            // Here ControlAdded names the COM event, so the string-parameter overload of
            // zDomainUpDown_ControlAdded is chosen, not the ControlEventArgs overload hooked to
            // base.ControlAdded above.
            ControlAdded += zDomainUpDown_ControlAdded;
            obj.ControlAdded += Obj_ControlAdded;
            ControlRemoved += zDomainUpDown_ControlRemoved;
            obj.ControlRemoved += Obj_ControlRemoved;
            CursorChanged += zDomainUpDown_CursorChanged;
            obj.CursorChanged += Obj_CursorChanged;
            Disposed += zDomainUpDown_Disposed;
            obj.Disposed += Obj_Disposed;
            DockChanged += zDomainUpDown_DockChanged;
            obj.DockChanged += Obj_DockChanged;
            DoubleClick += zDomainUpDown_DoubleClick;
            obj.DoubleClick += Obj_DoubleClick;
            DragDrop += zDomainUpDown_DragDrop;
            obj.DragDrop += Obj_DragDrop;
            DragEnter += zDomainUpDown_DragEnter;
            obj.DragEnter += Obj_DragEnter;
            DragLeave += zDomainUpDown_DragLeave;
            obj.DragLeave += Obj_DragLeave;
            DragOver += zDomainUpDown_DragOver;
            obj.DragOver += Obj_DragOver;
            EnabledChanged += zDomainUpDown_EnabledChanged;
            obj.EnabledChanged += Obj_EnabledChanged;
            Enter += zDomainUpDown_Enter;
            obj.Enter += Obj_Enter;
            FontChanged += zDomainUpDown_FontChanged;
            obj.FontChanged += Obj_FontChanged;
            ForeColorChanged += zDomainUpDown_ForeColorChanged;
            obj.ForeColorChanged += Obj_ForeColorChanged;
            GiveFeedback += zDomainUpDown_GiveFeedback;
            obj.GiveFeedback += Obj_GiveFeedback;
            GotFocus += zDomainUpDown_GotFocus;
            obj.GotFocus += Obj_GotFocus;
            HandleCreated += zDomainUpDown_HandleCreated;
            obj.HandleCreated += Obj_HandleCreated;
            HandleDestroyed += zDomainUpDown_HandleDestroyed;
            obj.HandleDestroyed += Obj_HandleDestroyed;
            HelpRequested += zDomainUpDown_HelpRequested;
            obj.HelpRequested += Obj_HelpRequested;
            ImeModeChanged += zDomainUpDown_ImeModeChanged;
            obj.ImeModeChanged += Obj_ImeModeChanged;
            Invalidated += zDomainUpDown_Invalidated;
            obj.Invalidated += Obj_Invalidated;
            KeyDown += zDomainUpDown_KeyDown;
            obj.KeyDown += Obj_KeyDown;
            KeyPress += zDomainUpDown_KeyPress;
            obj.KeyPress += Obj_KeyPress;
            KeyUp += zDomainUpDown_KeyUp;
            obj.KeyUp += Obj_KeyUp;
            Layout += zDomainUpDown_Layout;
            obj.Layout += Obj_Layout;
            Leave += zDomainUpDown_Leave;
            obj.Leave += Obj_Leave;
            LocationChanged += zDomainUpDown_LocationChanged;
            obj.LocationChanged += Obj_LocationChanged;
            // This is the COM LostFocus, fed by obj's LostFocus through Obj_LostFocus. The
            // wrapper's own focus loss goes to the Control event hooked through base earlier.
            LostFocus += zDomainUpDown_LostFocus;
            obj.LostFocus += Obj_LostFocus;
            MarginChanged += zDomainUpDown_MarginChanged;
            obj.MarginChanged += Obj_MarginChanged;
            MouseCaptureChanged += zDomainUpDown_MouseCaptureChanged;
            obj.MouseCaptureChanged += Obj_MouseCaptureChanged;
            MouseClick += zDomainUpDown_MouseClick;
            obj.MouseClick += Obj_MouseClick;
            MouseDoubleClick += zDomainUpDown_MouseDoubleClick;
            obj.MouseDoubleClick += Obj_MouseDoubleClick;
            MouseDown += zDomainUpDown_MouseDown;
            obj.MouseDown += Obj_MouseDown;
            MouseEnter += zDomainUpDown_MouseEnter;
            obj.MouseEnter += Obj_MouseEnter;
            MouseHover += zDomainUpDown_MouseHover;
            obj.MouseHover += Obj_MouseHover;
            MouseLeave += zDomainUpDown_MouseLeave;
            obj.MouseLeave += Obj_MouseLeave;
            MouseMove += zDomainUpDown_MouseMove;
            obj.MouseMove += Obj_MouseMove;
            MouseUp += zDomainUpDown_MouseUp;
            obj.MouseUp += Obj_MouseUp;
            MouseWheel += zDomainUpDown_MouseWheel;
            obj.MouseWheel += Obj_MouseWheel;
            Move += zDomainUpDown_Move;
            obj.Move += Obj_Move;
            PaddingChanged += zDomainUpDown_PaddingChanged;
            obj.PaddingChanged += Obj_PaddingChanged;
            Paint += zDomainUpDown_Paint;
            obj.Paint += Obj_Paint;
            ParentChanged += zDomainUpDown_ParentChanged;
            obj.ParentChanged += Obj_ParentChanged;
            QueryAccessibilityHelp += zDomainUpDown_QueryAccessibilityHelp;
            obj.QueryAccessibilityHelp += Obj_QueryAccessibilityHelp;
            QueryContinueDrag += zDomainUpDown_QueryContinueDrag;
            obj.QueryContinueDrag += Obj_QueryContinueDrag;
            RegionChanged += zDomainUpDown_RegionChanged;
            obj.RegionChanged += Obj_RegionChanged;
            RightToLeftChanged += zDomainUpDown_RightToLeftChanged;
            obj.RightToLeftChanged += Obj_RightToLeftChanged;
            Scroll += zDomainUpDown_Scroll;
            obj.Scroll += Obj_Scroll;
            // SelectedItemChanged is the one event that belongs to DomainUpDown itself, and it is
            // the only name MainProps reports as an event.
            SelectedItemChanged += zDomainUpDown_SelectedItemChanged;
            obj.SelectedItemChanged += Obj_SelectedItemChanged;
            SizeChanged += zDomainUpDown_SizeChanged;
            obj.SizeChanged += Obj_SizeChanged;
            StyleChanged += zDomainUpDown_StyleChanged;
            obj.StyleChanged += Obj_StyleChanged;
            SystemColorsChanged += zDomainUpDown_SystemColorsChanged;
            obj.SystemColorsChanged += Obj_SystemColorsChanged;
            TabIndexChanged += zDomainUpDown_TabIndexChanged;
            obj.TabIndexChanged += Obj_TabIndexChanged;
            TabStopChanged += zDomainUpDown_TabStopChanged;
            obj.TabStopChanged += Obj_TabStopChanged;
            TextChanged += zDomainUpDown_TextChanged;
            obj.TextChanged += Obj_TextChanged;
            Validated += zDomainUpDown_Validated;
            obj.Validated += Obj_Validated;
            Validating += zDomainUpDown_Validating;
            obj.Validating += Obj_Validating;
            VisibleChanged += zDomainUpDown_VisibleChanged;
            obj.VisibleChanged += Obj_VisibleChanged;
            // Runs last because it touches obj and adds the Resize pair, which is absent from the
            // list above.
            zDomainUpDownConstructor();
        }

        #region ActiveX Focus And Validation

        /// <summary>
        /// Takes the EventHandler signature so it can be passed to
        /// ActiveXControlHelpers.WireUpHandlers. It raises the wrapper's inherited Leave,
        /// Validating and Validated itself. Example: with CausesValidation true and focus gone from
        /// every child, Leave fires; if a Validating handler sets Cancel and ActiveControl is set,
        /// focus is put back on it and Validated is skipped, otherwise Validated fires.
        /// </summary>
        internal void ValidationHandler(object sender, EventArgs e)
        {
            // While focus is still on this control or any child, as when focus moves from obj to
            // another child, nothing is raised.
            if (ContainsFocus) return;
            // OnLeave raises the inherited Control.Leave event, not the COM Leave declared in this
            // class.
            OnLeave(e);
            // Reads the wrapper's CausesValidation. zCausesValidation sets obj's value and has no
            // effect on this check.
            if (CausesValidation)
            {
                // A fresh CancelEventArgs starts with Cancel false, so only a Validating handler
                // can set it to true.
                CancelEventArgs validatingArgs = new CancelEventArgs();
                OnValidating(validatingArgs);
                // When Cancel is set but ActiveControl is null, the else branch runs, so Validated
                // still fires.
                if (validatingArgs.Cancel && ActiveControl != null)
                    ActiveControl.Focus();
                else
                    OnValidated(e);
            }
        }

        /// <summary>
        /// Under code access security, any caller that links to this override must hold
        /// unmanaged-code permission.
        /// </summary>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        protected override void WndProc(ref Message m)
        {
            // Native focus arriving on the UserControl window raises the inherited Enter event
            // before normal processing.
            if (m.Msg == WM_SETFOCUS)
            {
                OnEnter(EventArgs.Empty);
            }
            else if (m.Msg == WM_PARENTNOTIFY && (m.WParam.ToInt32() == WM_LBUTTONDOWN || m.WParam.ToInt32() == WM_RBUTTONDOWN))
            {
                // A left or right click on a child window raises Enter only when focus is not
                // already inside, so clicks that move between children do not raise it again.
                if (!ContainsFocus) OnEnter(EventArgs.Empty);
            }
            else if (m.Msg == WM_DESTROY && !IsDisposed && !Disposing)
            {
                // base.Dispose() reaches Dispose(bool) below with true. The IsDisposed and
                // Disposing checks stop it from running again when the destroy message is itself
                // the result of disposal.
                base.Dispose();
            }
            // Every message, including the three handled above, still gets default processing.
            base.WndProc(ref m);
        }

        /// <summary>
        /// Receives controls added directly to the UserControl. In this class that is panel3,
        /// during InitializeComponent, because obj is added to panel3 and not to the wrapper. Each
        /// control is handed with ValidationHandler to ActiveXControlHelpers.WireUpHandlers.
        /// </summary>
        private void zDomainUpDown_ControlAdded(object sender, ControlEventArgs e)
        {
            ActiveXControlHelpers.WireUpHandlers(e.Control, new EventHandler(ValidationHandler));
        }

        /// <summary>
        /// Called through the base LostFocus subscription; the focus handling itself is left to
        /// ActiveXControlHelpers.HandleFocus.
        /// </summary>
        private void zDomainUpDown_LostFocus(object sender, EventArgs e)
        {
            ActiveXControlHelpers.HandleFocus(this);
        }
        #endregion

        #region zProperties
        /// <summary>
        /// Each property in this region forwards to obj, so accessibility, geometry, colors and
        /// state describe the inner DomainUpDown rather than the UserControl.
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
        /// Enum-valued properties cross COM as int and are cast back without a range check, so any
        /// int is accepted and stored as that enum value.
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
        /// <summary>
        /// AnchorStyles is a flag set with Top 1, Bottom 2, Left 4 and Right 8, so 15 anchors all
        /// four edges, which is the value InitializeComponent gives obj.
        /// </summary>
        public int zAnchor
        {
            get { return (int)obj.Anchor; }
            set { obj.Anchor = (AnchorStyles)value; }
        }
        /// <summary>
        /// Object-typed properties return arrays built by Converters and accept any object that
        /// Converters can turn back into the structure.
        /// </summary>
        public object zAutoScaleDimensions
        {
            get { return Converters.SizeFToDoubleArray(obj.AutoScaleDimensions); }
            set { obj.AutoScaleDimensions = Converters.ObjectToSizeF(value); }
        }
        public int zAutoScaleMode
        {
            get { return (int)obj.AutoScaleMode; }
            set { obj.AutoScaleMode = (AutoScaleMode)value; }
        }
        public bool zAutoScroll
        {
            get { return obj.AutoScroll; }
            set { obj.AutoScroll = value; }
        }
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
        public bool zAutoSize
        {
            get { return obj.AutoSize; }
            set { obj.AutoSize = value; }
        }
        public int zAutoValidate
        {
            get { return (int)obj.AutoValidate; }
            set { obj.AutoValidate = (AutoValidate)value; }
        }
        public object zBackColor
        {
            get { return Converters.ColorToObject(obj.BackColor); }
            set { obj.BackColor = Converters.ObjectToColor(value); }
        }
        public int zBackgroundImageLayout
        {
            get { return (int)obj.BackgroundImageLayout; }
            set { obj.BackgroundImageLayout = (ImageLayout)value; }
        }
        /// <summary>
        /// Targets panel3, not obj. BorderStyle values are None 0, FixedSingle 1 and Fixed3D 2; the
        /// panel starts at FixedSingle.
        /// </summary>
        public int zBorderStyle
        {
            get { return (int)panel3.BorderStyle; }
            set { panel3.BorderStyle = (BorderStyle)value; }
        }
        /// <summary>
        /// Read-only; Bottom is Top plus Height of obj inside panel3.
        /// </summary>
        public int zBottom
        {
            get { return obj.Bottom; }
        }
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
        /// Control.CompanyName, ProductName and ProductVersion describe the assembly that defines
        /// the control's type, so these three report on the Windows Forms assembly that defines
        /// DomainUpDown.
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
        /// Passed through as the managed ContextMenu object, with no conversion.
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
        public object zCurrentAutoScaleDimensions
        {
            get { return Converters.SizeFToDoubleArray(obj.CurrentAutoScaleDimensions); }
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
        /// DockStyle values are None 0, Top 1, Bottom 2, Left 3, Right 4 and Fill 5; for example 5
        /// makes obj fill panel3.
        /// </summary>
        public int zDock
        {
            get { return (int)obj.Dock; }
            set { obj.Dock = (DockStyle)value; }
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
        /// Reading Control.Handle creates obj's window if it does not exist yet. The resulting
        /// number is the kind of value zAddControl expects.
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
            set { obj.ImeMode = (ImeMode)value; }
        } 
        /// <summary>
        /// When true, the arrow keys step through Items just as the up and down buttons do.
        /// </summary>
        public bool zInterceptArrowKeys
        {
            get { return obj.InterceptArrowKeys; }
            set { obj.InterceptArrowKeys = value; }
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
        /// <summary>
        /// Left, Top, Width and Height move and size obj within panel3; the UserControl keeps its
        /// own bounds.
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
        public int zPreferredHeight
        {
            get { return obj.PreferredHeight; }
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
        /// <summary>
        /// When true the text cannot be typed, and the value changes only through the buttons, the
        /// arrow keys or code.
        /// </summary>
        public bool zReadOnly
        {
            get { return obj.ReadOnly; }
            set { obj.ReadOnly = value; }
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
        /// <summary>
        /// DomainUpDown accepts -1 to Items.Count - 1, where -1 means no item is selected.
        /// </summary>
        public int zSelectedIndex
        {
            get { return obj.SelectedIndex; }
            set { obj.SelectedIndex = value; }
        }
        /// <summary>
        /// The object goes to DomainUpDown unchanged, which matches it against Items.
        /// </summary>
        public object zSelectedItem
        {
            get { return obj.SelectedItem; }
            set { obj.SelectedItem = value; }
        }
        public object zSize
        {
            get { return Converters.SizeToIntArray(obj.Size); }
            set { obj.Size = Converters.ObjectToSize(value); }
        }
        /// <summary>
        /// When set true, DomainUpDown keeps Items in sorted order.
        /// </summary>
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
        public bool zTabStop
        {
            get { return obj.TabStop; }
            set { obj.TabStop = value; }
        }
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
        /// <summary>
        /// HorizontalAlignment values are Left 0, Right 1 and Center 2.
        /// </summary>
        public int zTextAlign
        {
            get { return (int)obj.TextAlign; }
            set { obj.TextAlign = (HorizontalAlignment)value; }
        } 
        public int zTop
        {
            get { return obj.Top; }
            set { obj.Top = value; }
        }
        /// <summary>
        /// LeftRightAlignment values are Left 0 and Right 1; this sets the side of the buttons.
        /// </summary>
        public int zUpDownAlign
        {
            get { return (int)obj.UpDownAlign; }
            set { obj.UpDownAlign = (LeftRightAlignment)value; }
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
        /// <summary>
        /// With Wrap true, stepping past either end of Items continues at the other end; with Wrap
        /// false it stops there.
        /// </summary>
        public bool zWrap
        {
            get { return obj.Wrap; }
            set { obj.Wrap = value; }
        }
        #endregion

        #region zMethods
        /// <summary>
        /// Changes obj's z-order among panel3's children.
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
        /// Disposes only obj; the UserControl and panel3 stay alive, and later z members still
        /// refer to the disposed obj.
        /// </summary>
        public void zDispose()
        {
            obj.Dispose();
        }
        /// <summary>
        /// DragDropEffects flags are Copy 1, Move 2 and Link 4, so 3 offers copy or move; the
        /// result is the effect that was performed, also as int.
        /// </summary>
        public int zDoDragDrop(object data,int allowedEffects)
        {
            return (int)obj.DoDragDrop(data, (DragDropEffects)allowedEffects);
        }
        /// <summary>
        /// DomainUpDown.DownButton moves to the next higher index and UpButton to the next lower
        /// one. Example: with Items a, b, c and b selected, DownButton selects c and UpButton
        /// selects a.
        /// </summary>
        public void zDownButton()
        {
            obj.DownButton();
        }
        /// <summary>
        /// The parameter named obj hides the field, so this.obj is the wrapped control, and the
        /// argument is compared with it.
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
        /// The proposed size is converted in, and the preferred size goes back out as an int array.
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
        /// The rectangle is converted by Converters, so callers pass the same array form that
        /// zClientRectangle returns.
        /// </summary>
        public void zInvalidate(object rc)
        {
            obj.Invalidate(Converters.ObjectToRectangle(rc));
        }
        public void zInvalidate(object rc, bool invalidateChildren)
        {
            obj.Invalidate(Converters.ObjectToRectangle(rc), invalidateChildren);
        }
        public void zPerformAutoScale()
        {
            obj.PerformAutoScale();
        }
        public void zPerformLayout()
        {
            obj.PerformLayout();
        }
        /// <summary>
        /// The point conversions are relative to obj's client area, not the UserControl's.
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
        public void zResumeLayout()
        {
            obj.ResumeLayout();
        }
        public void zResumeLayout(bool performLayout)
        {
            obj.ResumeLayout(performLayout);
        }
        /// <summary>
        /// Scales obj's location and size by the factor, which is converted to SizeF first.
        /// </summary>
        public void zScale(object factor)
        {
            obj.Scale(Converters.ObjectToSizeF(factor));
        }

        /// <summary>
        /// Selects characters in the edit box: start is the first index, length the character
        /// count.
        /// </summary>
        public void zSelect(int start,int length)
        {
            obj.Select(start, length);
        }

        public void zSelect()
        {
            obj.Select();
        }
        public void zSendToBack()
        {
            obj.SendToBack();
        }

        public void zSetAutoScrollMargin(int x,int y)
        {
            obj.SetAutoScrollMargin(x,y);
        }
        public void zSetBounds(int x, int y, int width, int height)
        {
            obj.SetBounds(x, y, width, height);
        }
        /// <summary>
        /// BoundsSpecified flags are X 1, Y 2, Width 4 and Height 8. For example, 12 applies only
        /// width and height and ignores x and y.
        /// </summary>
        public void zSetBounds(int x, int y, int width, int height, int specified)
        {
            obj.SetBounds(x, y, width, height, (BoundsSpecified)specified);
        }
        public void zShow()
        {
            obj.Show();
        }
        /// <summary>
        /// Suspended layout stays off until a matching zResumeLayout; zResumeLayout(false) resumes
        /// it without running layout at once.
        /// </summary>
        public void zSuspendLayout()
        {
            obj.SuspendLayout();
        }
        public string zToString()
        {
            return obj.ToString();
        }
        public void zUpButton()
        {
            obj.UpButton();
        }
        public void zUpdate()
        {
            obj.Update();
        }
        public bool zValidate()
        {
            return obj.Validate();
        }
        public bool zValidate(bool checkAutoValidate)
        {
            return obj.Validate(checkAutoValidate);
        }
        public bool zValidateChildren()
        {
            return obj.ValidateChildren();
        }
        /// <summary>
        /// ValidationConstraints flags are Selectable 1, Enabled 2, Visible 4, TabStop 8 and
        /// ImmediateChildren 16; 0 validates all children.
        /// </summary>
        public bool zValidateChildren(int validationConstraints)
        {
            return obj.ValidateChildren((ValidationConstraints)validationConstraints);
        }
        #endregion

        #region zEvents
        /// <summary>
        /// Inside this class these COM events hide the inherited Control events of the same name.
        /// Only the Obj_ forwarders and Obj_Resize raise them, always with arguments of simple
        /// types that COM sinks can receive.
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
        public event SelectedItemChangedEvent SelectedItemChanged;
        public event SizeChangedEvent SizeChanged;
        public event StyleChangedEvent StyleChanged;
        public event SystemColorsChangedEvent SystemColorsChanged;
        public event TabIndexChangedEvent TabIndexChanged;
        public event TabStopChangedEvent TabStopChanged;
        public event TextChangedEvent TextChanged;
        public event ValidatedEvent Validated;
        public event ValidatingEvent Validating;
        public event VisibleChangedEvent VisibleChanged;

        #region EventHandlers
        /// <summary>
        /// The constructor attaches each of these no-op handlers to its COM event.
        /// </summary>
        private void zDomainUpDown_AutoSizeChanged() { }
        private void zDomainUpDown_AutoValidateChanged() { }
        private void zDomainUpDown_BackColorChanged() { }
        private void zDomainUpDown_BackgroundImageChanged() { }
        private void zDomainUpDown_BackgroundImageLayoutChanged() { }
        private void zDomainUpDown_BindingContextChanged() { }
        private void zDomainUpDown_CausesValidationChanged() { }
        private void zDomainUpDown_ChangeUICues(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed) { }
        private void zDomainUpDown_Click() { }
        private void zDomainUpDown_ClientSizeChanged() { }
        private void zDomainUpDown_ContextMenuChanged() { }
        private void zDomainUpDown_ContextMenuStripChanged() { }
        private void zDomainUpDown_ControlAdded(string Control) { }
        private void zDomainUpDown_ControlRemoved(string Control) { }
        private void zDomainUpDown_CursorChanged() { }
        private void zDomainUpDown_Disposed() { }
        private void zDomainUpDown_DockChanged() { }
        private void zDomainUpDown_DoubleClick() { }
        private void zDomainUpDown_DragDrop(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect) { }
        private void zDomainUpDown_DragEnter(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect) { }
        private void zDomainUpDown_DragLeave() { }
        private void zDomainUpDown_DragOver(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect) { }
        private void zDomainUpDown_EnabledChanged() { }
        private void zDomainUpDown_Enter() { }
        private void zDomainUpDown_FontChanged() { }
        private void zDomainUpDown_ForeColorChanged() { }
        private void zDomainUpDown_GiveFeedback(int Effect, bool UseDefaultCursors) { }
        private void zDomainUpDown_GotFocus() { }
        private void zDomainUpDown_HandleCreated() { }
        private void zDomainUpDown_HandleDestroyed() { }
        private void zDomainUpDown_HelpRequested(object MousePos, bool Handled) { }
        private void zDomainUpDown_ImeModeChanged() { }
        private void zDomainUpDown_Invalidated(object InvalidRect) { }
        private void zDomainUpDown_KeyDown(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress) { }
        private void zDomainUpDown_KeyPress(string KeyChar, bool Handled) { }
        private void zDomainUpDown_KeyUp(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress) { }
        private void zDomainUpDown_Layout(string AffectedComponent, string AffectedControl, string AffectedProperty) { }
        private void zDomainUpDown_Leave() { }
        private void zDomainUpDown_LocationChanged() { }
        private void zDomainUpDown_LostFocus() { }
        private void zDomainUpDown_MarginChanged() { }
        private void zDomainUpDown_MouseCaptureChanged() { }
        private void zDomainUpDown_MouseClick(int Button, int Clicks, int X, int Y, int Delta, object Location) { }
        private void zDomainUpDown_MouseDoubleClick(int Button, int Clicks, int X, int Y, int Delta, object Location) { }
        private void zDomainUpDown_MouseDown(int Button, int Clicks, int X, int Y, int Delta, object Location) { }
        private void zDomainUpDown_MouseEnter() { }
        private void zDomainUpDown_MouseHover() { }
        private void zDomainUpDown_MouseLeave() { }
        private void zDomainUpDown_MouseMove(int Button, int Clicks, int X, int Y, int Delta, object Location) { }
        private void zDomainUpDown_MouseUp(int Button, int Clicks, int X, int Y, int Delta, object Location) { }
        private void zDomainUpDown_MouseWheel(int Button, int Clicks, int X, int Y, int Delta, object Location) { }
        private void zDomainUpDown_Move() { }
        private void zDomainUpDown_PaddingChanged() { }
        private void zDomainUpDown_Paint(object ClipRectangle, string Graphics) { }
        private void zDomainUpDown_ParentChanged() { }
        private void zDomainUpDown_QueryAccessibilityHelp(string HelpNamespace, string HelpString, string HelpKeyword) { }
        private void zDomainUpDown_QueryContinueDrag(int KeyState, bool EscapePressed, int Action) { }
        private void zDomainUpDown_RegionChanged() { }
        private void zDomainUpDown_RightToLeftChanged() { }
        private void zDomainUpDown_Scroll(int ScrollOrientation, int Type,int NewValue,int OldValue) { }
        private void zDomainUpDown_SelectedItemChanged() { }
        private void zDomainUpDown_SizeChanged() { }
        private void zDomainUpDown_StyleChanged() { }
        private void zDomainUpDown_SystemColorsChanged() { }
        private void zDomainUpDown_TabIndexChanged() { }
        private void zDomainUpDown_TabStopChanged() { }
        private void zDomainUpDown_TextChanged() { }
        private void zDomainUpDown_Validated() { }
        private void zDomainUpDown_Validating(bool Cancel) { }
        private void zDomainUpDown_VisibleChanged() { }
        #endregion


        /// <summary>
        /// Each forwarder checks the COM event for null and raises it. Because of the no-op
        /// subscriptions made in the constructor, every check passes once construction is done.
        /// </summary>
        private void Obj_AutoSizeChanged(object sender, EventArgs e)
        {
            if (AutoSizeChanged != null) AutoSizeChanged();
        }
        private void Obj_AutoValidateChanged(object sender, EventArgs e)
        {
            if (AutoValidateChanged != null) AutoValidateChanged();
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
        /// UICues is a flag enum, so Changed arrives as the combined int of the flags that changed.
        /// </summary>
        private void Obj_ChangeUICues(object sender, UICuesEventArgs e)
        {
            if (ChangeUICues != null) ChangeUICues(e.ShowFocus,e.ShowKeyboard,e.ChangeFocus,e.ChangeKeyboard,(int)e.Changed);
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
        /// COM receives only the control's ToString text, not a reference to the control.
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
        private void Obj_DragDrop(object sender, DragEventArgs e)
        {
            // Sends the data object's ToString text, not its contents; KeyState, position and
            // effects pass as ints.
            if (DragDrop != null) DragDrop(e.Data.ToString(),e.KeyState,e.X,e.Y,(int)e.AllowedEffect,(int)e.Effect);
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
        private void Obj_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // MousePos goes out as an int array built by Converters.PointToIntArray.
            if (HelpRequested != null) HelpRequested(Converters.PointToIntArray(hlpevent.MousePos),hlpevent.Handled);
        }
        private void Obj_ImeModeChanged(object sender, EventArgs e)
        {
            if (ImeModeChanged != null) ImeModeChanged();
        }
        private void Obj_Invalidated(object sender, InvalidateEventArgs e)
        {
            // The invalidated rectangle goes out as the int array built by
            // Converters.RectangleToIntArray.
            if (Invalidated != null) Invalidated(Converters.RectangleToIntArray(e.InvalidRect));
        }
        private void Obj_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys values become ints; KeyData holds the key code combined with the modifier
            // flags, while KeyCode and Modifiers give the two parts separately.
            if (KeyDown != null) KeyDown(e.Alt,e.Control,e.Handled,(int)e.KeyCode,e.KeyValue,(int)e.KeyData,(int)e.Modifiers,e.Shift,e.SuppressKeyPress);
        }
        private void Obj_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar becomes a string through Converters.CharToString.
            if (KeyPress != null) KeyPress(Converters.CharToString(e.KeyChar),e.Handled);
        }
        private void Obj_KeyUp(object sender, KeyEventArgs e)
        {
            if (KeyUp != null) KeyUp(e.Alt, e.Control, e.Handled, (int)e.KeyCode, e.KeyValue, (int)e.KeyData, (int)e.Modifiers, e.Shift, e.SuppressKeyPress);
        }
        private void Obj_Layout(object sender, LayoutEventArgs e)
        {
            // AffectedComponent and AffectedControl can be null, so the null-conditional passes
            // null rather than throwing; AffectedProperty is already a string.
            if (Layout != null) Layout(e.AffectedComponent?.ToString(),e.AffectedControl?.ToString(),e.AffectedProperty);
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
        private void Obj_MouseClick(object sender, MouseEventArgs e)
        {
            // X and Y are also sent inside Location as an array, so sinks can use either form.
            if (MouseClick != null) MouseClick((int)e.Button,e.Clicks,e.X,e.Y,e.Delta,Converters.PointToIntArray(e.Location));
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
        private void Obj_Paint(object sender, PaintEventArgs e)
        {
            // Only the ToString text of the Graphics goes out, so sinks cannot draw through it.
            if (Paint != null) Paint(Converters.RectangleToIntArray(e.ClipRectangle),e.Graphics.ToString());
        }
        private void Obj_ParentChanged(object sender, EventArgs e)
        {
            if (ParentChanged != null) ParentChanged();
        }
        private void Obj_QueryAccessibilityHelp(object sender, QueryAccessibilityHelpEventArgs e)
        {
            // The three help strings pass through unchanged, including nulls.
            if (QueryAccessibilityHelp != null) QueryAccessibilityHelp(e.HelpNamespace,e.HelpString,e.HelpKeyword);
        }
        private void Obj_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            // Action, a DragAction, goes out as int.
            if (QueryContinueDrag != null) QueryContinueDrag(e.KeyState,e.EscapePressed,(int)e.Action);
        }
        private void Obj_RegionChanged(object sender, EventArgs e)
        {
            if (RegionChanged != null) RegionChanged();
        }
        private void Obj_RightToLeftChanged(object sender, EventArgs e)
        {
            if (RightToLeftChanged != null) RightToLeftChanged();
        }
        private void Obj_Scroll(object sender, ScrollEventArgs e)
        {
            // ScrollOrientation and ScrollEventType go out as ints next to the new and old values.
            if (Scroll != null) Scroll((int)e.ScrollOrientation,(int)e.Type,e.NewValue,e.OldValue);
        }
        private void Obj_SelectedItemChanged(object sender, EventArgs e)
        {
            if (SelectedItemChanged != null) SelectedItemChanged();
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
        private void Obj_Validating(object sender, CancelEventArgs e)
        {
            if (Validating != null) Validating(e.Cancel);
        }
        private void Obj_VisibleChanged(object sender, EventArgs e)
        {
            if (VisibleChanged != null) VisibleChanged();
        }
        #endregion

        #region applicationCode

        /// <summary>
        /// Hides Control.Resize inside this class. It is wired in zDomainUpDownConstructor and
        /// raised from obj's Resize.
        /// </summary>
        public event ResizeEvent Resize;

        /// <summary>
        /// Public and called once at the end of the constructor. Each further call adds another
        /// pair of Resize subscriptions, and then one obj resize raises Resize once per pair.
        /// </summary>
        public void zDomainUpDownConstructor()
        {
            try
            {
                // Gives the edit box a single-line border inside panel3's border. An exception
                // here is swallowed, so the Resize wiring below still runs.
                obj.BorderStyle = BorderStyle.FixedSingle;
            }
            catch{}
            obj.Resize += Obj_Resize;
            Resize += zDomainUpDown_Resize;
        }


        /// <summary>
        /// The Description text is what zGenerate-based documentation can show for this property.
        /// </summary>
        [Display(Name = "zItems", Description =
@"
Syntax:  {items←}'obj'⎕wi'*zItems'{items}
Get or set the list of items displayed in the zCheckedListBox
items:  a nested vector of strings
")]
        public object zItems
        {
            // Returns a new string array on each read, so changing the returned array does not
            // change Items.
            get
            {
                System.Collections.Generic.List<string> items = new System.Collections.Generic.List<string>();
                // Each item is stored as its ToString text, so non-string items come back as text.
                for (int i = 0; i < obj.Items.Count; i++) items.Add(obj.Items[i].ToString());
                return items.ToArray();
            }
            set
            {
                // Any value that is not a string[] is ignored, and Items keep their old contents.
                if(value is string[])
                {
                    string[] newListItems = (string[])value;
                    // The new items replace those already present. Example: {"a","b"} set on a
                    // list holding {"a"} leaves {"a","b"}.
                    obj.Items.Clear();
                    foreach (string item in newListItems)
                        obj.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Position and size of obj inside panel3, in the order top, left, height, width.
        /// </summary>
        public object zWhere
        {
            get
            {
                // Example: obj at x 5, y 2 with size 100 by 20 gives {2, 5, 20, 100}.
                return new int[] { obj.Top, obj.Left, obj.Height, obj.Width };
            }
            set
            {
                // Two values set only the position; four set position and size; any other length
                // changes nothing.
                int[] loc = Converters.ObjectToIntArray(value);
                if (loc.Length == 2)
                {
                    // Point takes x first, so loc[1] (left) is x and loc[0] (top) is y. Example:
                    // {10, 20, 30, 40} puts obj at x 20, y 10 with width 40 and height 30.
                    obj.Location = new System.Drawing.Point(loc[1], loc[0]);
                }
                else if (loc.Length == 4)
                {
                    obj.Location = new System.Drawing.Point(loc[1], loc[0]);
                    obj.Size = new System.Drawing.Size(loc[3], loc[2]);
                }
            }
        }


        /// <summary>
        /// The handle is typically a value read from another object's zHandle.
        /// </summary>
        [Display(Name = "zAddControl", Description =
@"
Syntax: 'obj'⎕wi'*zAddControl'handle
Add a control to the current object
handle:  handle(integer) of the .Net control to add to the current object
")]
        public void zAddControl(int handle)
        {
            // Control.FromHandle finds the managed control that owns the window handle in this
            // process.
            Control control = Control.FromHandle((IntPtr)handle);
            // The control becomes a child of the DomainUpDown itself, not of panel3 or the
            // UserControl.
            obj.Controls.Add(control);
        }

        /// <summary>
        /// Element names are given without the z prefix and are matched against DomainUpDown.
        /// </summary>
        [Display(Name = "zDoc", Description =
@"
Syntax: documentation←'obj'⎕wi'*zDoc'element
Retrieve the documentation for the specified element
element:  a case sensitive property, method or event name (without the z prefix)
documentation:  an nested vector of strings containing the element documentation
")]
        public string[] zDoc(string element)
        {
            // Results are concatenated in the order property, method, event, so a name found in
            // several groups returns every match.
            zGenerate gen = new zGenerate();
            System.Collections.Generic.List<string> docs = new System.Collections.Generic.List<string>();
            docs.AddRange(gen.GetPropertyDescription("System.Windows.Forms.DomainUpDown", element));
            docs.AddRange(gen.GetMethodDescription("System.Windows.Forms.DomainUpDown", element));
            docs.AddRange(gen.GetEventDescription("System.Windows.Forms.DomainUpDown", element));
            return docs.ToArray();
        }




        private void zDomainUpDown_Resize()
        {

        }

        /// <summary>
        /// Re-raises obj's Resize as the parameterless COM Resize.
        /// </summary>
        private void Obj_Resize(object sender, EventArgs e)
        {
            if (Resize != null) Resize();
        }

        #region additionalCode
        /// <summary>
        /// Extra property names merged into MainProps; none are added here.
        /// </summary>
        private string[] CustomProps()
        {
            string[] props = new string[] { };
            return props;
        }
        /// <summary>
        /// Adds zDoc to the method names that MainProps reports.
        /// </summary>
        private string[] CustomMethods()
        {
            string[] methods = new string[] { "zDoc" };
            return methods;
        }
        #endregion
        #endregion

        #region Control Initialization

        /// <summary>
        /// Returns three sorted string arrays: properties, methods and events. Example: the methods
        /// are DownButton and UpButton united with zDoc, giving DownButton, UpButton, zDoc.
        /// </summary>
        public object MainProps
        {
            get
            {
                string ownProps = "InterceptArrowKeys,Items,PreferredHeight,ReadOnly,SelectedIndex,SelectedItem,Sorted,TextAlign,UpDownAlign,Wrap";
                string ownMethods = "DownButton,UpButton";
                string ownEvents = "SelectedItemChanged";
                // Union also drops duplicates, so a name in both sources appears once; orderby
                // sorts with the default string comparer.
                string[] properties = (from x in ownProps.Split(',').Union(CustomProps()) orderby x ascending select x).ToArray();
                string[] methods = (from x in ownMethods.Split(',').Union(CustomMethods()) orderby x ascending select x).ToArray();
                // Events have no custom list, so Distinct alone removes duplicates before sorting.
                string[] events = (from x in ownEvents.Split(',').Distinct() orderby x ascending select x).ToArray();

                return new object[] { properties, methods, events };
            }
        }

        /// <summary>
        /// Runs when the assembly is registered for COM, and hands the type to
        /// ComRegistration.RegisterControl.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), ComRegisterFunction()]
        private static void Register(Type t)
        {
            ComRegistration.RegisterControl(t);
        }

        /// <summary>
        /// The unregistration counterpart, run when the assembly is unregistered from COM.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), ComUnregisterFunction()]
        private static void Unregister(Type t)
        {
            ComRegistration.UnregisterControl(t);
        }
        #endregion

        #region ObjectProperties

        /// <summary>
        /// obj starts at (-1, -3) with size 203 by 20, so it extends past panel3's 202 by 20.
        /// Anchored on all sides, it stretches with panel3, which fills the UserControl. Layout is
        /// suspended during setup and resumed with false, so no layout pass is forced at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.obj = new System.Windows.Forms.DomainUpDown();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // obj
            this.obj.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.obj.Location = new System.Drawing.Point(-1, -3);
            this.obj.Name = "obj";
            this.obj.Size = new System.Drawing.Size(203, 20);
            this.obj.TabIndex = 0;
            // panel3
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.obj);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(202, 20);
            this.panel3.TabIndex = 1;
            // zDomainUpDown
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel3);
            this.Name = "zDomainUpDown";
            this.Size = new System.Drawing.Size(202, 20);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// base.Dispose disposes child controls too, so panel3 and obj are released with the
        /// UserControl.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Delegates
        /// <summary>
        /// Each delegate gives a COM event a flat signature of int, bool, string or object, so
        /// event sinks receive plain values and arrays instead of Windows Forms types.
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
        public delegate void ResizeEvent();
        public delegate void RightToLeftChangedEvent();
        public delegate void ScrollEvent(int ScrollOrientation, int Type, int NewValue, int OldValue);
        public delegate void SelectedItemChangedEvent();
        public delegate void SizeChangedEvent();
        public delegate void StyleChangedEvent();
        public delegate void SystemColorsChangedEvent();
        public delegate void TabIndexChangedEvent();
        public delegate void TabStopChangedEvent();
        public delegate void TextChangedEvent();
        public delegate void ValidatedEvent();
        public delegate void ValidatingEvent(bool Cancel);
        public delegate void VisibleChangedEvent();
        #endregion
    }
}
