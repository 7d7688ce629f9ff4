/*
 * Wraps a Windows Forms Label, held in obj inside a docked panel, in a UserControl that is
 * registered for COM, and re-exposes the label's properties, methods and events under z-prefixed
 * names. Values that COM clients cannot take directly are converted at the boundary: enum values
 * are cast to and from int, and points, sizes, rectangles, colors, fonts and images go through
 * Converters. Each label event reaches a client in two steps: obj raises a standard EventArgs
 * event, the matching Obj_ handler flattens its arguments into primitives or strings, and it then
 * raises the public event of the same name. The constructor builds obj in InitializeComponent
 * before it wires any handler, so every member here assumes obj is already set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.Remoting;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using WELROFEN;
using System.ComponentModel.DataAnnotations;

namespace WELROFEN.zObjects
{
    [Guid("52C4DA58-C010-400C-8220-F11195A39096")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IzLabelEvents))]
    public partial class zLabel : UserControl, IzLabel
    {
        /// <summary>
        /// ClassId repeats the value of the Guid attribute on the class, so the class identifier
        /// exists as both an attribute and a string constant.
        /// </summary>
        public const string ClassId = "52C4DA58-C010-400C-8220-F11195A39096";
        public const string InterfaceId = "2D6D759D-E902-46EE-A177-64CB6ACC1D09";
        public const string EventsId = "D14D1582-1C18-4FF7-9B67-60BE747CB1E3";

        /// <summary>
        /// The wrapped label that nearly every z member and every Obj_ handler reads or writes. The
        /// initializer leaves it null, and InitializeComponent replaces it during construction, so
        /// a member that ran earlier would throw NullReferenceException.
        /// </summary>
        Label obj = null;
        /// <summary>
        /// Dock-filled panel that holds obj; its border, not the label's, is what zBorderStyle
        /// changes. Adding it to this.Controls in InitializeComponent raises the base ControlAdded
        /// event, which the constructor has already subscribed, so zLabel_ControlAdded(object,
        /// ControlEventArgs) passes this panel to ActiveXControlHelpers.WireUpHandlers.
        /// </summary>
        Panel panel3;

        /// <summary>
        /// Runs when the assembly is registered for COM, because of ComRegisterFunction, and hands
        /// the type to ComRegistration.RegisterControl; EditorBrowsable(Never) hides it from editor
        /// completion lists.
        /// </summary>
        [ComRegisterFunction()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        static void Register(System.Type t)
        {
            ComRegistration.RegisterControl(t);
        }

        /// <summary>
        /// Counterpart of Register, run on COM unregistration, which hands the type to
        /// ComRegistration.UnregisterControl.
        /// </summary>
        [ComUnregisterFunction()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        static void Unregister(System.Type t)
        {
            ComRegistration.UnregisterControl(t);
        }

        #region Events

        /// <summary>
        /// Each event below has its own delegate type that takes only primitives, strings or plain
        /// objects, so a COM sink can receive it without Windows Forms types. Inside this class the
        /// plain names resolve to these declarations and hide the inherited Control events of the
        /// same names; the constructor reaches the inherited ControlAdded and LostFocus only
        /// through base.
        /// </summary>
        public delegate void AutoSizeChangedEvent();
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
        /// Changed carries the UICues flag value cast to int, so a client tests single bits rather
        /// than receiving an enum.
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
        /// Receives the string form of the added control, not the control itself; see
        /// Obj_ControlAdded.
        /// </summary>
        public delegate void ControlAddedEvent(string Control);
        public event ControlAddedEvent ControlAdded;

        public delegate void ControlRemovedEvent(string Control);
        public event ControlRemovedEvent ControlRemoved;

        public delegate void CursorChangedEvent();
        public event CursorChangedEvent CursorChanged;

        public delegate void DisposedEvent();
        public event DisposedEvent Disposed;

        public delegate void DockChangedEvent();
        public event DockChangedEvent DockChanged;

        public delegate void DoubleClickEvent();
        public event DoubleClickEvent DoubleClick;

        /// <summary>
        /// Data is only the ToString result of the drag data object, so a handler gets a text label
        /// for the payload and cannot read the dragged data. KeyState, AllowedEffect and Effect are
        /// raw integers.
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
        /// MousePos arrives as the object returned by Converters.PointToIntArray, and Handled is a
        /// copy taken when the event is raised.
        /// </summary>
        public delegate void HelpRequestedEvent(object MousePos, bool Handled);
        public event HelpRequestedEvent HelpRequested;

        public delegate void ImeModeChangedEvent();
        public event ImeModeChangedEvent ImeModeChanged;

        /// <summary>
        /// InvalidRect is the rectangle converted by Converters.RectangleToIntArray, not a
        /// Rectangle.
        /// </summary>
        public delegate void InvalidatedEvent(object InvalidRect);
        public event InvalidatedEvent Invalidated;
        /// <summary>
        /// KeyCode, KeyData and Modifiers are Keys values cast to int. For Ctrl+A, KeyCode is 65,
        /// Modifiers is 131072 and KeyData is their sum, 131137.
        /// </summary>
        public delegate void KeyDownEvent(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);
        public event KeyDownEvent KeyDown;

        /// <summary>
        /// KeyChar reaches the client as a string made by Converters.CharToString rather than as a
        /// char.
        /// </summary>
        public delegate void KeyPressEvent(string KeyChar, bool Handled);
        public event KeyPressEvent KeyPress;

        public delegate void KeyUpEvent(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);
        public event KeyUpEvent KeyUp;

        /// <summary>
        /// Each affected item is passed by its string form, and a null item stays null.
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
        /// The mouse delegates share one shape: Button is the MouseButtons value as int, X and Y
        /// are label client coordinates, Delta is the wheel offset, and Location repeats the point
        /// through Converters.
        /// </summary>
        public delegate void MouseClickEvent(int Button, int Clicks, int X, int Y, int Delta, object Location);
        public event MouseClickEvent MouseClick;

        public delegate void MouseDoubleClickEvent(int Button, int Clicks, int X, int Y, int Delta, object Location);
        public event MouseDoubleClickEvent MouseDoubleClick;

        public delegate void MouseDownEvent(int Button, int Clicks, int X, int Y, int Delta, object Location);
        public event MouseDownEvent MouseDown;

        public delegate void MouseEnterEvent();
        public event MouseEnterEvent MouseEnter;

        public delegate void MouseHoverEvent();
        public event MouseHoverEvent MouseHover;

        public delegate void MouseLeaveEvent();
        public event MouseLeaveEvent MouseLeave;

        public delegate void MouseMoveEvent(int Button, int Clicks, int X, int Y, int Delta, object Location);
        public event MouseMoveEvent MouseMove;

        public delegate void MouseUpEvent(int Button, int Clicks, int X, int Y, int Delta, object Location);
        public event MouseUpEvent MouseUp;

        public delegate void MouseWheelEvent(int Button, int Clicks, int X, int Y, int Delta, object Location);
        public event MouseWheelEvent MouseWheel;

        public delegate void MoveEvent();
        public event MoveEvent Move;

        public delegate void PaddingChangedEvent();
        public event PaddingChangedEvent PaddingChanged;

        /// <summary>
        /// Graphics arrives only as its ToString text, so a handler cannot draw with it;
        /// ClipRectangle comes through Converters.
        /// </summary>
        public delegate void PaintEvent(object ClipRectangle, string Graphics);
        public event PaintEvent Paint;

        public delegate void ParentChangedEvent();
        public event ParentChangedEvent ParentChanged;

        /// <summary>
        /// Unlike KeyDown and KeyUp there is no Handled or SuppressKeyPress argument; IsInputKey is
        /// a copy of the flag on the original event args.
        /// </summary>
        public delegate void PreviewKeyDownEvent(bool Alt, bool Control, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool IsInputKey);
        public event PreviewKeyDownEvent PreviewKeyDown;

        public delegate void QueryAccessibilityHelpEvent(string HelpNamespace, string HelpString, string HelpKeyword);
        public event QueryAccessibilityHelpEvent QueryAccessibilityHelp;

        public delegate void QueryContinueDragEvent(int KeyState, bool EscapePressed, int Action);
        public event QueryContinueDragEvent QueryContinueDrag;

        public delegate void RegionChangedEvent();
        public event RegionChangedEvent RegionChanged;

        public delegate void ResizeEvent();
        public event ResizeEvent Resize;

        public delegate void RightToLeftChangedEvent();
        public event RightToLeftChangedEvent RightToLeftChanged;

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

        public delegate void TextAlignChangedEvent();
        public event TextAlignChangedEvent TextAlignChanged;

        public delegate void TextChangedEvent();
        public event TextChangedEvent TextChanged;

        public delegate void ValidatedEvent();
        public event ValidatedEvent Validated;

        /// <summary>
        /// Cancel is passed by value, so it reports the state when the event is raised and a
        /// handler's change never reaches the CancelEventArgs.
        /// </summary>
        public delegate void ValidatingEvent(bool Cancel);
        public event ValidatingEvent Validating;

        public delegate void VisibleChangedEvent();
        public event VisibleChangedEvent VisibleChanged;

        #endregion

        #region Properties

        /// <summary>
        /// The properties from here on forward straight to obj, except zBorderStyle, which goes to
        /// panel3. Getters with no setter are read-only views of the label's state.
        /// </summary>
        public System.Windows.Forms.AccessibleObject zAccessibilityObject
        {
            get { return obj.AccessibilityObject; }
        }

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
        /// The int is cast to AccessibleRole without a range check; what happens with an undefined
        /// number is up to the Label setter.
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
        /// Anchor is a flags value, so a client adds bits: Top is 1, Bottom 2, Left 4 and Right 8,
        /// so 5 anchors to top and left.
        /// </summary>
        public int zAnchor
        {
            get { return (int)obj.Anchor; }
            set { obj.Anchor = (System.Windows.Forms.AnchorStyles)value; }
        }

        public bool zAutoEllipsis
        {
            get { return obj.AutoEllipsis; }
            set { obj.AutoEllipsis = value; }
        }

        /// <summary>
        /// Point-valued properties go out through Converters.PointToIntArray and come back through
        /// Converters.ObjectToPoint, so get and set use the converter's shape, not a Point.
        /// </summary>
        public object zAutoScrollOffset
        {
            get { return Converters.PointToIntArray(obj.AutoScrollOffset); }
            set { obj.AutoScrollOffset = Converters.ObjectToPoint(value); }
        }

        public bool zAutoSize
        {
            get { return obj.AutoSize; }
            set { obj.AutoSize = value; }
        }

        /// <summary>
        /// Colors cross the boundary through Converters.ColorToObject and ObjectToColor in both
        /// directions.
        /// </summary>
        public object zBackColor
        {
            get { return Converters.ColorToObject(obj.BackColor); }
            set { obj.BackColor = Converters.ObjectToColor(value); }
        }

        /// <summary>
        /// The image is exchanged as a string, with Converters.ImageToString on read and
        /// Converters.StringToImage on write.
        /// </summary>
        public String zBackgroundImage
        {
            get { return Converters.ImageToString(obj.BackgroundImage); }
            set { obj.BackgroundImage = Converters.StringToImage(value); }
        }

        public System.Windows.Forms.BindingContext zBindingContext
        {
            get { return obj.BindingContext; }
            set { obj.BindingContext = value; }
        }

        /// <summary>
        /// Unlike the other properties this reads and writes panel3, so the border drawn is the
        /// panel's; zLabelConstructor sets the label's own border to None.
        /// </summary>
        public int zBorderStyle
        {
            get { return (int)panel3.BorderStyle; }
            set { panel3.BorderStyle = (System.Windows.Forms.BorderStyle)value; }
        }

        /// <summary>
        /// Bottom, like Right, is computed by Control from location and size, so there is no
        /// setter; move or resize through zTop, zHeight or zWhere.
        /// </summary>
        public int zBottom
        {
            get { return obj.Bottom; }
        }

        /// <summary>
        /// The rectangle uses Converters.RectangleToIntArray on read and
        /// Converters.ObjectToRectangle on write, the same pair as zInvalidate and the rectangle
        /// conversions below.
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

        /// <summary>
        /// Company and product details come from the Label's Control members, which describe the
        /// assembly that defines the control's type, not this wrapper.
        /// </summary>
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

        public ContextMenu zContextMenu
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
        /// Returns the label's live collection, so adding or removing through it changes obj at
        /// once and raises ControlAdded or ControlRemoved via the Obj_ handlers.
        /// </summary>
        public Control.ControlCollection zControls
        {
            get { return obj.Controls; }
        }

        public bool zCreated
        {
            get { return obj.Created; }
        }

        public Cursor zCursor
        {
            get { return obj.Cursor; }
            set { obj.Cursor = value; }
        }

        public ControlBindingsCollection zDataBindings
        {
            get { return obj.DataBindings; }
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
        /// Dock is set on obj relative to its parent, which is panel3 unless zParent has moved it.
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

        public int zFlatStyle
        {
            get { return (int)obj.FlatStyle; }
            set { obj.FlatStyle = (System.Windows.Forms.FlatStyle)value; }
        }

        public bool zFocused
        {
            get { return obj.Focused; }
        }

        /// <summary>
        /// Fonts are converted through Converters.FontToObject and ObjectToFont rather than exposed
        /// as Font.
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
        /// Reading Control.Handle creates the label's window handle if it does not exist yet, so
        /// this getter has that side effect; the IntPtr is narrowed by Converters.IntPtrToInt.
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

        public String zImage
        {
            get { return Converters.ImageToString(obj.Image); }
            set { obj.Image = Converters.StringToImage(value); }
        }

        public int zImageAlign
        {
            get { return (int)obj.ImageAlign; }
            set { obj.ImageAlign = (System.Drawing.ContentAlignment)value; }
        }

        /// <summary>
        /// The int cast on the value is a no-op; ImageIndex is already int and applies with
        /// zImageList.
        /// </summary>
        public int zImageIndex
        {
            get { return (int)obj.ImageIndex; }
            set { obj.ImageIndex = (int)value; }
        }

        public String zImageKey
        {
            get { return obj.ImageKey; }
            set { obj.ImageKey = value; }
        }

        public ImageList zImageList
        {
            get { return obj.ImageList; }
            set { obj.ImageList = value; }
        }

        public int zImeMode
        {
            get { return (int)obj.ImeMode; }
            set { obj.ImeMode = (System.Windows.Forms.ImeMode)value; }
        }

        /// <summary>
        /// True when the caller is on a thread other than the one that owns obj; in that case
        /// zInvoke or zBeginInvoke should be used.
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

        public System.Windows.Forms.Layout.LayoutEngine zLayoutEngine
        {
            get { return obj.LayoutEngine; }
        }

        public int zLeft
        {
            get { return obj.Left; }
            set { obj.Left = value; }
        }

        /// <summary>
        /// Location is in panel3's client coordinates while obj stays in that panel, not in the
        /// coordinates of the zLabel host.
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

        public String zName
        {
            get { return obj.Name; }
            set { obj.Name = value; }
        }

        public object zPadding
        {
            get { return Converters.PaddingToIntArray(obj.Padding); }
            set { obj.Padding = Converters.ObjectToPadding(value); }
        }

        /// <summary>
        /// Setting a new parent takes obj out of panel3, so it leaves the panel whose border
        /// zBorderStyle sets.
        /// </summary>
        public Control zParent
        {
            get { return obj.Parent; }
            set { obj.Parent = value; }
        }

        /// <summary>
        /// PreferredHeight and PreferredWidth are Label properties computed from the current font,
        /// text and border, so they have no setter.
        /// </summary>
        public int zPreferredHeight
        {
            get { return obj.PreferredHeight; }
        }

        public object zPreferredSize
        {
            get { return Converters.SizeToIntArray(obj.PreferredSize); }
        }

        public int zPreferredWidth
        {
            get { return obj.PreferredWidth; }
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
            set { obj.RightToLeft = (System.Windows.Forms.RightToLeft)value; }
        }

        /// <summary>
        /// This is the label's site, separate from the site of the zLabel control itself.
        /// </summary>
        public System.ComponentModel.ISite zSite
        {
            get { return obj.Site; }
            set { obj.Site = value; }
        }

        public object zSize
        {
            get { return Converters.SizeToIntArray(obj.Size); }
            set { obj.Size = Converters.ObjectToSize(value); }
        }

        public int zTabIndex
        {
            get { return obj.TabIndex; }
            set { obj.TabIndex = (int)value; }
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

        /// <summary>
        /// Setting text raises obj.TextChanged, which Obj_TextChanged forwards as TextChanged.
        /// </summary>
        public String zText
        {
            get { return obj.Text; }
            set { obj.Text = value; }
        }

        /// <summary>
        /// TextAlign is a ContentAlignment value cast to int; for example 1 is top left and 32 is
        /// middle center.
        /// </summary>
        public int zTextAlign
        {
            get { return (int)obj.TextAlign; }
            set { obj.TextAlign = (System.Drawing.ContentAlignment)value; }
        }

        public int zTop
        {
            get { return obj.Top; }
            set { obj.Top = value; }
        }

        public Control zTopLevelControl
        {
            get { return obj.TopLevelControl; }
        }

        public bool zUseCompatibleTextRendering
        {
            get { return obj.UseCompatibleTextRendering; }
            set { obj.UseCompatibleTextRendering = value; }
        }

        public bool zUseMnemonic
        {
            get { return obj.UseMnemonic; }
            set { obj.UseMnemonic = value; }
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
        /// Hands back the zLabel instance itself rather than the inner label; MainProps lists it
        /// among the custom properties.
        /// </summary>
        public zLabel zPointer { get { return this; } }

        /// <summary>
        /// Position and size packed into one integer vector in top, left, height, width order,
        /// which is row-first and not the x, y order of zLocation or zBounds.
        /// </summary>
        public object zWhere
        {
            get
            {
                // A label at Left 20, Top 10 with size 40 by 30 gives {10, 20, 30, 40}.
                int[] ptr = { obj.Top, obj.Left, obj.Height, obj.Width };
                return ptr;
            }
            set
            {
                // The incoming value is converted by Converters.ObjectToIntArray; only vectors of
                // two or four elements change anything, and any other length is ignored.
                int[] val = Converters.ObjectToIntArray(value);
                // Two elements set only the position, so {10, 20} moves the label to x 20, y 10
                // and leaves its size as it was.
                if (val.Length == 2)
                {
                    obj.Location = new Point(val[1], val[0]);
                }
                else if (val.Length == 4)
                {
                    // Four elements also resize it: {10, 20, 30, 40} gives location (20, 10) and
                    // size width 40, height 30, matching what the getter returns.
                    obj.Location = new Point(val[1], val[0]);
                    obj.Size = new Size(val[3], val[2]);
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The methods from here on forward to obj; their Control, Point, Rectangle and Size
        /// arguments and results pass through Converters where COM needs plain values.
        /// </summary>
        public IAsyncResult zBeginInvoke(Delegate method)
        {
            return obj.BeginInvoke(method);
        }

        /// <summary>
        /// args is wrapped in a one-element array, so whatever the client passes, even an array,
        /// reaches the delegate as its single argument.
        /// </summary>
        public IAsyncResult zBeginInvoke(Delegate method, object args)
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

        public Graphics zCreateGraphics()
        {
            return obj.CreateGraphics();
        }

        public ObjRef zCreateObjRef(System.Type requestedType)
        {
            return obj.CreateObjRef(requestedType);
        }

        /// <summary>
        /// Disposes only obj, not this UserControl or panel3; obj's Disposed event then fires
        /// through Obj_Disposed, and the z members that touch obj are afterwards working on a
        /// disposed label.
        /// </summary>
        public void zDispose()
        {
            obj.Dispose();
        }

        /// <summary>
        /// allowedEffects is a DragDropEffects flag value, such as 1 for copy or 2 for move, and
        /// the effect finally chosen is returned as int.
        /// </summary>
        public int zDoDragDrop(object data, int allowedEffects)
        {
            return (int)obj.DoDragDrop(data, (System.Windows.Forms.DragDropEffects)allowedEffects);
        }

        /// <summary>
        /// The bitmap is passed through as is, and only the target rectangle is converted from the
        /// client's object form.
        /// </summary>
        public void zDrawToBitmap(Bitmap bitmap, object targetBounds)
        {
            obj.DrawToBitmap(bitmap, Converters.ObjectToRectangle(targetBounds));
        }

        public object zEndInvoke(IAsyncResult asyncResult)
        {
            return obj.EndInvoke(asyncResult);
        }

        /// <summary>
        /// The parameter shadows the field, so this.obj is the label and obj is the argument; the
        /// result is Label.Equals, not a comparison with this zLabel.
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
        /// skipValue is a GetChildAtPointSkip flag value such as 1 for invisible or 2 for disabled
        /// children, and pt is in obj's client coordinates.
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
        /// zGetHashCode, zGetType and zToString answer for the inner Label, so zGetType gives the
        /// label's type, not zLabel.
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

        /// <summary>
        /// The zInvalidate overloads differ only in the area given: a Region, the whole label, or a
        /// rectangle converted from the client's object; invalidateChildren also repaints child
        /// controls of obj.
        /// </summary>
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
        /// A rectangle passed as a plain object is converted with Converters.ObjectToRectangle
        /// before the label invalidates that area.
        /// </summary>
        public void zInvalidate(object rc)
        {
            obj.Invalidate(Converters.ObjectToRectangle(rc));
        }

        public void zInvalidate(object rc, bool invalidateChildren)
        {
            obj.Invalidate(Converters.ObjectToRectangle(rc), invalidateChildren);
        }

        /// <summary>
        /// Runs the delegate on obj's UI thread and waits, returning the delegate's result; see
        /// zInvokeRequired.
        /// </summary>
        public object zInvoke(Delegate method)
        {
            return obj.Invoke(method);
        }

        /// <summary>
        /// Like zBeginInvoke, args is wrapped as the single argument of the delegate.
        /// </summary>
        public object zInvoke(Delegate method, object args)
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
        /// The point goes in and comes out in converter form; zPointToClient maps screen
        /// coordinates into obj's client area and zPointToScreen does the reverse.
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
        /// factor is converted to SizeF, so width and height scale separately: a factor of {2, 1}
        /// doubles the width and keeps the height.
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
        /// x and y are in the coordinates of obj's parent.
        /// </summary>
        public void zSetBounds(int x, int y, int width, int height)
        {
            obj.SetBounds(x, y, width, height);
        }

        /// <summary>
        /// specified is a BoundsSpecified flag value naming which of the four values apply; the
        /// others are ignored.
        /// </summary>
        public void zSetBounds(int x, int y, int width, int height, int specified)
        {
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
            return obj.ToString();
        }

        public void zUpdate()
        {
            obj.Update();
        }

        #endregion

        #region zMethods

        /// <summary>
        /// Its Display attribute carries the member's name and usage text as metadata.
        /// </summary>
        [Display(Name = "zAddControl",Description = "\r\nSyntax: 'obj'?wi'*zAddControl'handle\r\nAdd a control to the current object\r\nhandle:  handle(integer) of the .Net control to add to the current object\r\n")]
        public void zAddControl(int handle)
        {
            // Looks up the managed control that owns the given window handle; the int is widened
            // to IntPtr first.
            Control ctrl = Control.FromHandle((IntPtr)handle);
            // The control goes into the label's own collection, not panel3's, so obj.ControlAdded
            // fires and Obj_ControlAdded reports it to the client as ControlAdded.
            obj.Controls.Add(ctrl);
        }

        [Display(Name = "zCreate",Description = "\r\nSyntax: 'obj'⎕wi'*zCreate'parameters\r\nCreates a new zLabel object using its constructor using parameters\r\nparameters:  a nested vector containing the constructor parameters\r\n")]
        public void zCreate(object parameters)
        {
        }

        /// <summary>
        /// Collects documentation for one member name of System.Windows.Forms.Label by asking
        /// zGenerate for it as a property, then as a method, then as an event.
        /// </summary>
        [Display(Name = "zDoc",Description = "\r\nSyntax: documentation←'obj'⎕wi'*zDoc'element\r\nRetrieve the documentation for the specified element\r\nelement:  a case sensitive property, method or event name (without the z prefix)\r\ndocumentation:  an nested vector of strings containing the element documentation\r\n")]
        public String[] zDoc(String element)
        {
            zGenerate zg = new zGenerate();
            List<string> docs = new List<string>();
            // The three lookups are concatenated in property, method, event order, so a name used
            // by more than one kind of member yields all of their text in that order.
            docs.AddRange(zg.GetPropertyDescription("System.Windows.Forms.Label", element));
            docs.AddRange(zg.GetMethodDescription("System.Windows.Forms.Label", element));
            docs.AddRange(zg.GetEventDescription("System.Windows.Forms.Label", element));
            return docs.ToArray();
        }

        #endregion

        #region Common methods

        /// <summary>
        /// Names of members added by this wrapper with no Label counterpart; MainProps appends them
        /// to the property list.
        /// </summary>
        private String[] CustomProps()
        {
            return new String[] { "zPointer" };
        }
        /// <summary>
        /// Custom method names appended to the method list in MainProps.
        /// </summary>
        private String[] CustomMethods()
        {
            return new String[] { "zDoc" };
        }

        /// <summary>
        /// Describes the control's members to the host as a six-element array: property names,
        /// method names, event names and then the three flag arrays creat, docCreat and map.
        /// </summary>
        public object MainProps
        {
            get
            {
string c = "AutoEllipsis,FlatStyle,Image,ImageAlign,ImageIndex,ImageKey,ImageList,PreferredHeight,PreferredWidth,TextAlign,UseCompatibleTextRendering,UseMnemonic";
string d = "";
string e = "TextAlignChanged";
// Splitting c gives twelve names, and adding zPointer gives thirteen.
string[] props = (from x in c.Split(',').Concat(CustomProps().Select(x => x)) select x).ToArray();
                // d is empty, so splitting it gives one empty string and the result is {"",
                // "zDoc"}.
                var methods = (from x in d.Split(',').Concat(CustomMethods().Select(x => x)) select x).ToArray();
                // The event list is de-duplicated and sorted; with one name here it is just
                // {"TextAlignChanged"}.
                var events = (from x in e.Split(',').Distinct() orderby x select x).ToArray();

                // One flag per name in c, in the same order, so the seventh, false, belongs to
                // ImageList; zPointer, added after c, has no flag of its own.
                bool[] creat = { true, true, true, true, true, true, false, true, true, true, true, true };
                bool[] docCreat = { };
                bool[] map = { true };
                // Consumers must rely on this position order, since the array carries no keys.
                return new object[] { props, methods, events, creat, docCreat, map };
            }
        }
        #endregion

        #region Event delegation

        /// <summary>
        /// Each empty method below is attached in the constructor to the public event of the same
        /// name, so that event has a subscriber from construction on and the null checks in the
        /// Obj_ handlers pass.
        /// </summary>
        private void zLabel_AutoSizeChanged()
        {
        }

        private void zLabel_BackColorChanged()
        {
        }

        private void zLabel_BackgroundImageChanged()
        {
        }

        private void zLabel_BackgroundImageLayoutChanged()
        {
        }

        private void zLabel_BindingContextChanged()
        {
        }

        private void zLabel_CausesValidationChanged()
        {
        }

        private void zLabel_ChangeUICues(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed)
        {
        }

        private void zLabel_Click()
        {
        }

        private void zLabel_ClientSizeChanged()
        {
        }

        private void zLabel_ContextMenuChanged()
        {
        }

        private void zLabel_ContextMenuStripChanged()
        {
        }

        /// <summary>
        /// This one-string overload serves the public ControlAdded event; the (object,
        /// ControlEventArgs) overload of the same name, subscribed to base.ControlAdded, does the
        /// handler wiring.
        /// </summary>
        private void zLabel_ControlAdded(string Control)
        {
        }

        private void zLabel_ControlRemoved(string Control)
        {
        }

        private void zLabel_CursorChanged()
        {
        }

        private void zLabel_Disposed()
        {
        }

        private void zLabel_DockChanged()
        {
        }

        private void zLabel_DoubleClick()
        {
        }

        private void zLabel_DragDrop(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect)
        {
        }

        private void zLabel_DragEnter(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect)
        {
        }

        private void zLabel_DragLeave()
        {
        }

        private void zLabel_DragOver(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect)
        {
        }

        private void zLabel_EnabledChanged()
        {
        }

        private void zLabel_Enter()
        {
        }

        private void zLabel_FontChanged()
        {
        }

        private void zLabel_ForeColorChanged()
        {
        }

        private void zLabel_GiveFeedback(int Effect, bool UseDefaultCursors)
        {
        }

        private void zLabel_GotFocus()
        {
        }

        private void zLabel_HandleCreated()
        {
        }

        private void zLabel_HandleDestroyed()
        {
        }

        private void zLabel_HelpRequested(object MousePos, bool Handled)
        {
        }

        private void zLabel_ImeModeChanged()
        {
        }

        private void zLabel_Invalidated(object InvalidRect)
        {
        }

        private void zLabel_KeyDown(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress)
        {
        }

        private void zLabel_KeyPress(string KeyChar, bool Handled)
        {
        }

        private void zLabel_KeyUp(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress)
        {
        }

        private void zLabel_Layout(string AffectedComponent, string AffectedControl, string AffectedProperty)
        {
        }

        private void zLabel_Leave()
        {
        }

        private void zLabel_LocationChanged()
        {
        }

        /// <summary>
        /// Parameterless handler for the public LostFocus event, separate from the (object,
        /// EventArgs) overload that base.LostFocus calls to run ActiveXControlHelpers.HandleFocus.
        /// </summary>
        private void zLabel_LostFocus()
        {
        }

        private void zLabel_MarginChanged()
        {
        }

        private void zLabel_MouseCaptureChanged()
        {
        }

        private void zLabel_MouseClick(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        }

        private void zLabel_MouseDoubleClick(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        }

        private void zLabel_MouseDown(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        }

        private void zLabel_MouseEnter()
        {
        }

        private void zLabel_MouseHover()
        {
        }

        private void zLabel_MouseLeave()
        {
        }

        private void zLabel_MouseMove(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        }

        private void zLabel_MouseUp(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        }

        private void zLabel_MouseWheel(int Button, int Clicks, int X, int Y, int Delta, object Location)
        {
        }

        private void zLabel_Move()
        {
        }

        private void zLabel_PaddingChanged()
        {
        }

        private void zLabel_Paint(object ClipRectangle, string Graphics)
        {
        }

        private void zLabel_ParentChanged()
        {
        }

        private void zLabel_PreviewKeyDown(bool Alt, bool Control, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool IsInputKey)
        {
        }

        private void zLabel_QueryAccessibilityHelp(string HelpNamespace, string HelpString, string HelpKeyword)
        {
        }

        private void zLabel_QueryContinueDrag(int KeyState, bool EscapePressed, int Action)
        {
        }

        private void zLabel_RegionChanged()
        {
        }

        private void zLabel_Resize()
        {
        }

        private void zLabel_RightToLeftChanged()
        {
        }

        private void zLabel_SizeChanged()
        {
        }

        private void zLabel_StyleChanged()
        {
        }

        private void zLabel_SystemColorsChanged()
        {
        }

        private void zLabel_TabIndexChanged()
        {
        }

        private void zLabel_TabStopChanged()
        {
        }

        private void zLabel_TextAlignChanged()
        {
        }

        private void zLabel_TextChanged()
        {
        }

        private void zLabel_Validated()
        {
        }

        private void zLabel_Validating(bool Cancel)
        {
        }

        private void zLabel_VisibleChanged()
        {
        }

        #endregion

        #region Event propagation

        /// <summary>
        /// Each handler below is subscribed to an obj event in the constructor; it checks that the
        /// public event has subscribers and raises it with the event args flattened to primitives.
        /// </summary>
        private void Obj_AutoSizeChanged(object sender, System.EventArgs e)
        {
            if (AutoSizeChanged != null) AutoSizeChanged();
        }

        private void Obj_BackColorChanged(object sender, System.EventArgs e)
        {
            if (BackColorChanged != null) BackColorChanged();
        }

        private void Obj_BackgroundImageChanged(object sender, System.EventArgs e)
        {
            if (BackgroundImageChanged != null) BackgroundImageChanged();
        }

        private void Obj_BackgroundImageLayoutChanged(object sender, System.EventArgs e)
        {
            if (BackgroundImageLayoutChanged != null) BackgroundImageLayoutChanged();
        }

        private void Obj_BindingContextChanged(object sender, System.EventArgs e)
        {
            if (BindingContextChanged != null) BindingContextChanged();
        }

        private void Obj_CausesValidationChanged(object sender, System.EventArgs e)
        {
            if (CausesValidationChanged != null) CausesValidationChanged();
        }

        private void Obj_ChangeUICues(object sender, UICuesEventArgs e)
        {
            // The UICues flags are cast to int and the four bools are copied, so the client's
            // handler cannot change them on the event args.
            if (ChangeUICues != null) ChangeUICues(e.ShowFocus, e.ShowKeyboard, e.ChangeFocus, e.ChangeKeyboard, (int)e.Changed);
        }

        private void Obj_Click(object sender, System.EventArgs e)
        {
            if (Click != null) Click();
        }

        private void Obj_ClientSizeChanged(object sender, System.EventArgs e)
        {
            if (ClientSizeChanged != null) ClientSizeChanged();
        }

        private void Obj_ContextMenuChanged(object sender, System.EventArgs e)
        {
            if (ContextMenuChanged != null) ContextMenuChanged();
        }

        private void Obj_ContextMenuStripChanged(object sender, System.EventArgs e)
        {
            if (ContextMenuStripChanged != null) ContextMenuStripChanged();
        }

        private void Obj_ControlAdded(object sender, ControlEventArgs e)
        {
            // The child is passed as its ToString text, which for a Control is its type name and
            // text, so the client can tell children apart but cannot reach the control.
            if (ControlAdded != null) ControlAdded(e.Control.ToString());
        }

        private void Obj_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (ControlRemoved != null) ControlRemoved(e.Control.ToString());
        }

        private void Obj_CursorChanged(object sender, System.EventArgs e)
        {
            if (CursorChanged != null) CursorChanged();
        }

        private void Obj_Disposed(object sender, System.EventArgs e)
        {
            // Fires when obj, not this UserControl, is disposed, for example after zDispose.
            if (Disposed != null) Disposed();
        }

        private void Obj_DockChanged(object sender, System.EventArgs e)
        {
            if (DockChanged != null) DockChanged();
        }

        private void Obj_DoubleClick(object sender, System.EventArgs e)
        {
            if (DoubleClick != null) DoubleClick();
        }

        private void Obj_DragDrop(object sender, DragEventArgs e)
        {
            // Effect is read before any client handler runs, and the handler cannot set it back,
            // so the drop effect on e stays as it was.
            if (DragDrop != null) DragDrop(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect);
        }

        private void Obj_DragEnter(object sender, DragEventArgs e)
        {
            if (DragEnter != null) DragEnter(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect);
        }

        private void Obj_DragLeave(object sender, System.EventArgs e)
        {
            if (DragLeave != null) DragLeave();
        }

        private void Obj_DragOver(object sender, DragEventArgs e)
        {
            if (DragOver != null) DragOver(e.Data.ToString(), e.KeyState, e.X, e.Y, (int)e.AllowedEffect, (int)e.Effect);
        }

        private void Obj_EnabledChanged(object sender, System.EventArgs e)
        {
            if (EnabledChanged != null) EnabledChanged();
        }

        private void Obj_Enter(object sender, System.EventArgs e)
        {
            if (Enter != null) Enter();
        }

        private void Obj_FontChanged(object sender, System.EventArgs e)
        {
            if (FontChanged != null) FontChanged();
        }

        private void Obj_ForeColorChanged(object sender, System.EventArgs e)
        {
            if (ForeColorChanged != null) ForeColorChanged();
        }

        private void Obj_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            // Effect is the current DragDropEffects as int; UseDefaultCursors is a copy.
            if (GiveFeedback != null) GiveFeedback((int)e.Effect, e.UseDefaultCursors);
        }

        private void Obj_GotFocus(object sender, System.EventArgs e)
        {
            if (GotFocus != null) GotFocus();
        }

        private void Obj_HandleCreated(object sender, System.EventArgs e)
        {
            if (HandleCreated != null) HandleCreated();
        }

        private void Obj_HandleDestroyed(object sender, System.EventArgs e)
        {
            if (HandleDestroyed != null) HandleDestroyed();
        }

        private void Obj_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The mouse position is converted with Converters.PointToIntArray; Handled is copied,
            // so setting it in the client does not mark the help request handled.
            if (HelpRequested != null) HelpRequested(Converters.PointToIntArray( hlpevent.MousePos), hlpevent.Handled);
        }

        private void Obj_ImeModeChanged(object sender, System.EventArgs e)
        {
            if (ImeModeChanged != null) ImeModeChanged();
        }

        private void Obj_Invalidated(object sender, InvalidateEventArgs e)
        {
            // Only the invalid rectangle is passed, converted with Converters.RectangleToIntArray.
            if (Invalidated != null) Invalidated(Converters.RectangleToIntArray(e.InvalidRect));
        }

        private void Obj_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys values are cast to int as in the KeyDown delegate; Handled and SuppressKeyPress
            // are copies, so the client cannot suppress the key from here.
            if (KeyDown != null) KeyDown(e.Alt, e.Control, e.Handled, (int)e.KeyCode, e.KeyValue, (int)e.KeyData, (int)e.Modifiers, e.Shift, e.SuppressKeyPress);
        }

        private void Obj_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The typed character is converted to a string with Converters.CharToString.
            if (KeyPress != null) KeyPress(Converters.CharToString( e.KeyChar), e.Handled);
        }

        private void Obj_KeyUp(object sender, KeyEventArgs e)
        {
            if (KeyUp != null) KeyUp(e.Alt, e.Control, e.Handled, (int)e.KeyCode, e.KeyValue, (int)e.KeyData, (int)e.Modifiers, e.Shift, e.SuppressKeyPress);
        }

        private void Obj_Layout(object sender, LayoutEventArgs e)
        {
            // The null-conditional calls keep a layout with no affected component or control from
            // throwing and pass null instead.
            if (Layout != null) Layout(e.AffectedComponent?.ToString(), e.AffectedControl?.ToString(), e.AffectedProperty);
        }

        private void Obj_Leave(object sender, System.EventArgs e)
        {
            if (Leave != null) Leave();
        }

        private void Obj_LocationChanged(object sender, System.EventArgs e)
        {
            if (LocationChanged != null) LocationChanged();
        }

        private void Obj_LostFocus(object sender, System.EventArgs e)
        {
            if (LostFocus != null) LostFocus();
        }

        private void Obj_MarginChanged(object sender, System.EventArgs e)
        {
            if (MarginChanged != null) MarginChanged();
        }

        private void Obj_MouseCaptureChanged(object sender, System.EventArgs e)
        {
            if (MouseCaptureChanged != null) MouseCaptureChanged();
        }

        private void Obj_MouseClick(object sender, MouseEventArgs e)
        {
            // Button is the MouseButtons value as int, so a left click gives 1048576 and a right
            // click 2097152; X, Y and Location describe the same point.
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

        private void Obj_MouseEnter(object sender, System.EventArgs e)
        {
            if (MouseEnter != null) MouseEnter();
        }

        private void Obj_MouseHover(object sender, System.EventArgs e)
        {
            if (MouseHover != null) MouseHover();
        }

        private void Obj_MouseLeave(object sender, System.EventArgs e)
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
            // Delta is the wheel offset as reported by Windows Forms, usually plus or minus 120
            // per notch.
            if (MouseWheel != null) MouseWheel((int)e.Button, e.Clicks, e.X, e.Y, e.Delta, Converters.PointToIntArray(e.Location));
        }

        private void Obj_Move(object sender, System.EventArgs e)
        {
            if (Move != null) Move();
        }

        private void Obj_PaddingChanged(object sender, System.EventArgs e)
        {
            if (PaddingChanged != null) PaddingChanged();
        }

        private void Obj_Paint(object sender, PaintEventArgs e)
        {
            // The Graphics object is only turned into text, so clients learn that a paint happened
            // and where, but cannot draw through this event.
            if (Paint != null) Paint(Converters.RectangleToIntArray(e.ClipRectangle), e.Graphics.ToString());
        }

        private void Obj_ParentChanged(object sender, System.EventArgs e)
        {
            if (ParentChanged != null) ParentChanged();
        }

        private void Obj_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Keys values are cast to int as for KeyDown; IsInputKey is a copy, so the client
            // cannot mark the key as input from here.
            if (PreviewKeyDown != null) PreviewKeyDown(e.Alt, e.Control, (int)e.KeyCode, e.KeyValue, (int)e.KeyData, (int)e.Modifiers, e.Shift, e.IsInputKey);
        }

        private void Obj_QueryAccessibilityHelp(object sender, QueryAccessibilityHelpEventArgs e)
        {
            if (QueryAccessibilityHelp != null) QueryAccessibilityHelp(e.HelpNamespace, e.HelpString, e.HelpKeyword);
        }

        private void Obj_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            // Action is the DragAction value of e as int, where 0 is continue, 1 drop and 2
            // cancel; the client cannot change it through this event.
            if (QueryContinueDrag != null) QueryContinueDrag(e.KeyState, e.EscapePressed, (int)e.Action);
        }

        private void Obj_RegionChanged(object sender, System.EventArgs e)
        {
            if (RegionChanged != null) RegionChanged();
        }

        private void Obj_Resize(object sender, System.EventArgs e)
        {
            if (Resize != null) Resize();
        }

        private void Obj_RightToLeftChanged(object sender, System.EventArgs e)
        {
            if (RightToLeftChanged != null) RightToLeftChanged();
        }

        private void Obj_SizeChanged(object sender, System.EventArgs e)
        {
            if (SizeChanged != null) SizeChanged();
        }

        private void Obj_StyleChanged(object sender, System.EventArgs e)
        {
            if (StyleChanged != null) StyleChanged();
        }

        private void Obj_SystemColorsChanged(object sender, System.EventArgs e)
        {
            if (SystemColorsChanged != null) SystemColorsChanged();
        }

        private void Obj_TabIndexChanged(object sender, System.EventArgs e)
        {
            if (TabIndexChanged != null) TabIndexChanged();
        }

        private void Obj_TabStopChanged(object sender, System.EventArgs e)
        {
            if (TabStopChanged != null) TabStopChanged();
        }

        private void Obj_TextAlignChanged(object sender, System.EventArgs e)
        {
            if (TextAlignChanged != null) TextAlignChanged();
        }

        private void Obj_TextChanged(object sender, System.EventArgs e)
        {
            if (TextChanged != null) TextChanged();
        }

        private void Obj_Validated(object sender, System.EventArgs e)
        {
            if (Validated != null) Validated();
        }

        private void Obj_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Passes the current Cancel value as a copy; a client that sets it does not cancel the
            // label's validation.
            if (Validating != null) Validating(e.Cancel);
        }

        private void Obj_VisibleChanged(object sender, System.EventArgs e)
        {
            if (VisibleChanged != null) VisibleChanged();
        }

        #endregion

        #region Local Methods

        /// <summary>
        /// Runs from the constructor right after InitializeComponent, so obj exists when it is
        /// called.
        /// </summary>
        public void zLabelConstructor()
        {
            try
            {
                // Removes the label's own border so that only panel3's border, set through
                // zBorderStyle, can show; any exception here is discarded and construction goes
                // on.
                obj.BorderStyle = BorderStyle.None;
            }
            catch { }
        }

        #endregion
    }
}
