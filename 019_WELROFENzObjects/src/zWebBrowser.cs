/*
 * Wraps a Windows Forms WebBrowser in a COM-registered UserControl so an APL host can drive it
 * through ⎕wi. The browser, obj, sits anchored inside a bordered panel, panel3, which fills the
 * control, and nearly every z-prefixed property and method forwards straight to obj, turning enums
 * into int and points, sizes and rectangles into values passed through Converters. The constructor
 * pairs most browser events with a private Obj_ handler that re-raises a same-named public event
 * with flattened, COM-friendly arguments. WndProc and ValidationHandler raise Enter, Leave,
 * Validating and Validated for the UserControl itself, because focus normally sits in the child
 * browser. MainProps lists the names the host should surface, with flags matched to them by
 * position.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;         // Used for the Display attribute on properties
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects {

	/// <summary>
	/// COM identity of the control: the Guid equals ClassId below. ClassInterfaceType.None exposes
	/// no generated class interface, so COM clients reach members through IzWebBrowser and receive
	/// events through IzWebBrowserEvents.
	/// </summary>
	[Guid("321B05A6-D67A-44CC-90F0-43AF427B0344")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces(typeof(IzWebBrowserEvents))]

	public class zWebBrowser : UserControl, IzWebBrowser {

		/// <summary>
		/// Kept as string constants so the GUIDs can be read in code. ClassId has to stay identical
		/// to the Guid attribute above.
		/// </summary>
		public const string ClassId = "321B05A6-D67A-44CC-90F0-43AF427B0344";
		public const string InterfaceId = "8715ADC0-6627-4D93-947D-D9F53EF22D1D";
		public const string EventsId = "7FBE1002-B6EC-4B42-92BA-C4E15B61A1BF";

		/// <summary>
		/// The wrapped browser, created in InitializeComponent. Every z member dereferences it, so
		/// it must exist before any of them runs.
		/// </summary>
		private System.Windows.Forms.WebBrowser obj;
		/// <summary>
		/// Host panel that draws the border. zBorderStyle reads and writes this panel, not obj.
		/// </summary>
		private System.Windows.Forms.Panel panel3;
		/// <summary>
		/// Stays null unless something assigns it. Dispose checks for null before using it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		[EditorBrowsable(EditorBrowsableState.Never)]
		[ComRegisterFunction]
		static void Register(Type t) {
			// Called by COM registration tools (regasm) when the assembly is registered.
			// ComRegistration.RegisterControl does the registry work.
			ComRegistration.RegisterControl(t);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[ComUnregisterFunction]
		static void Unregister(Type t) {
			// Counterpart of Register, run when the assembly is unregistered.
			ComRegistration.UnregisterControl(t);
		}

		// Add a ValidationHandler to each control added so we can implement Apl validation events
		internal void ValidationHandler(object sender, EventArgs e) {
			// Fires when any child control loses focus. If focus has only moved to another control
			// inside this UserControl, the control as a whole has not been left, so nothing is
			// raised.
			if(ContainsFocus)
				return;

			// Leave comes before Validating, matching the order Windows Forms uses for an ordinary
			// control.
			OnLeave(e);

			// Validation runs only when CausesValidation is set. If a Validating handler sets
			// Cancel and a child control is active, focus goes back to that child and Validated is
			// skipped; otherwise Validated is raised.
			if(CausesValidation) {
				System.ComponentModel.CancelEventArgs ce = new System.ComponentModel.CancelEventArgs();
				OnValidating(ce);
				if(ce.Cancel && ActiveControl != null) {
					ActiveControl.Focus();
				}
				else {
					OnValidated(e);
				}
			}
		}

		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
		protected override void WndProc(ref System.Windows.Forms.Message m) {
			// Win32 message numbers tested below: WM_SETFOCUS is 0x7 and WM_PARENTNOTIFY is 0x210.
			const int WM_SETFOCUS = 0x7;
			const int WM_PARENTNOTIFY = 0x210;
			// Look for got focus
			if(m.Msg == WM_SETFOCUS) {   // Look for WM_SETFOCUS
				// The UserControl itself received focus, so it raises Enter.
				OnEnter(System.EventArgs.Empty);
			}
			else if(m.Msg == WM_PARENTNOTIFY && (m.WParam.ToInt32() == NativeConstants.WM_LBUTTONDOWN || m.WParam.ToInt32() == NativeConstants.WM_RBUTTONDOWN)) {
				// Enter is raised only when focus is not already inside, so clicks within an
				// already focused control do not repeat Enter.
				if(!ContainsFocus) {
					OnEnter(EventArgs.Empty);
				}
			}
			// Look for we are being disposed
			else if(m.Msg == NativeConstants.WM_DESTROY && !this.IsDisposed && !this.Disposing) {
				Dispose();
			}
			// Every message still reaches the base procedure, so the handling above only adds
			// events and never swallows a message.
			base.WndProc(ref m);
		}
		/// <summary>
		/// Attached to base.ControlAdded, so each control placed directly on the UserControl gets
		/// ValidationHandler through ActiveXControlHelpers.WireUpHandlers.
		/// </summary>
		void zWebBrowser_ControlAdded(object sender, ControlEventArgs e) {
			// Wireup validation to all control on the UserControl
			ActiveXControlHelpers.WireUpHandlers(e.Control, ValidationHandler);
		}

		void zWebBrowser_LostFocus(object sender, EventArgs e) {
			// Focus handling for the UserControl is left to ActiveXControlHelpers.HandleFocus.
			ActiveXControlHelpers.HandleFocus(this);
		}

		// Events
		public event CanGoBackChangedEvent CanGoBackChanged;
		/// <summary>
		/// Public COM events. Several hide the Control events of the same name, so code that needs
		/// the Windows Forms event must use base. Most are raised only by the Obj_ handlers below.
		/// </summary>
		public event CanGoForwardChangedEvent CanGoForwardChanged;
		public event CausesValidationChangedEvent CausesValidationChanged;
		public event ChangeUICuesEvent ChangeUICues;
		public event ClientSizeChangedEvent ClientSizeChanged;
		public event ContextMenuChangedEvent ContextMenuChanged;
		public event ContextMenuStripChangedEvent ContextMenuStripChanged;
		public event ControlAddedEvent ControlAdded;
		public event ControlRemovedEvent ControlRemoved;
		public event DisposedEvent Disposed;
		public event DockChangedEvent DockChanged;
		public event DocumentCompletedEvent DocumentCompleted;
		public event DocumentTitleChangedEvent DocumentTitleChanged;
		public event EncryptionLevelChangedEvent EncryptionLevelChanged;
		public event FileDownloadEvent FileDownload;
		public event GotFocusEvent GotFocus;
		public event HandleCreatedEvent HandleCreated;
		public event HandleDestroyedEvent HandleDestroyed;
		public event InvalidatedEvent Invalidated;
		public event LocationChangedEvent LocationChanged;
		public event LostFocusEvent LostFocus;
		public event MarginChangedEvent MarginChanged;
		public event MoveEvent Move;
		public event NavigatedEvent Navigated;
		public event NavigatingEvent Navigating;
		public event NewWindowEvent NewWindow;
		public event PaddingChangedEvent PaddingChanged;
		public event ParentChangedEvent ParentChanged;
		public event PreviewKeyDownEvent PreviewKeyDown;
		public event ProgressChangedEvent ProgressChanged;
		public event RegionChangedEvent RegionChanged;
		public event ResizeEvent Resize;
		public event SizeChangedEvent SizeChanged;
		public event StatusTextChangedEvent StatusTextChanged;
		public event SystemColorsChangedEvent SystemColorsChanged;
		public event TabIndexChangedEvent TabIndexChanged;
		public event TabStopChangedEvent TabStopChanged;
		public event ValidatedEvent Validated;
		public event ValidatingEvent Validating;
		public event VisibleChangedEvent VisibleChanged;

		/// <summary>
		/// InitializeComponent must run before the obj lines because it creates obj. Without it, every obj event
		/// subscription below would hit a null field.
		/// </summary>
		public zWebBrowser() {
			// Uses base.ControlAdded because the public ControlAdded event hides it. It is
			// subscribed before InitializeComponent so that adding panel3 there already goes
			// through zWebBrowser_ControlAdded and wires up validation.
			base.ControlAdded += new ControlEventHandler(zWebBrowser_ControlAdded);
			InitializeComponent();
			zWebBrowserConstructor();
			base.LostFocus += new EventHandler(zWebBrowser_LostFocus);
			this.OnCreateControl();
			// Each pair first gives the public event its private empty zWebBrowser_ handler, so
			// the event is never null afterwards. The second line then routes the matching obj
			// event to its Obj_ forwarder.
			CanGoBackChanged += new CanGoBackChangedEvent(zWebBrowser_CanGoBackChanged);
			obj.CanGoBackChanged += new EventHandler(Obj_CanGoBackChanged);
			CanGoForwardChanged += new CanGoForwardChangedEvent(zWebBrowser_CanGoForwardChanged);
			obj.CanGoForwardChanged += new EventHandler(Obj_CanGoForwardChanged);
			CausesValidationChanged += new CausesValidationChangedEvent(zWebBrowser_CausesValidationChanged);
			obj.CausesValidationChanged += new EventHandler(Obj_CausesValidationChanged);
			ClientSizeChanged += new ClientSizeChangedEvent(zWebBrowser_ClientSizeChanged);
			obj.ClientSizeChanged += new EventHandler(Obj_ClientSizeChanged);
			ContextMenuChanged += new ContextMenuChangedEvent(zWebBrowser_ContextMenuChanged);
			obj.ContextMenuChanged += new EventHandler(Obj_ContextMenuChanged);
			ContextMenuStripChanged += new ContextMenuStripChangedEvent(zWebBrowser_ContextMenuStripChanged);
			obj.ContextMenuStripChanged += new EventHandler(Obj_ContextMenuStripChanged);
			// This is the public COM ControlAdded, which carries a string and reports controls
			// added to obj. It is separate from the base.ControlAdded subscription at the top.
			ControlAdded += new ControlAddedEvent(zWebBrowser_ControlAdded);
			obj.ControlAdded += new ControlEventHandler(Obj_ControlAdded);
			ControlRemoved += new ControlRemovedEvent(zWebBrowser_ControlRemoved);
			obj.ControlRemoved += new ControlEventHandler(Obj_ControlRemoved);
			Disposed += new DisposedEvent(zWebBrowser_Disposed);
			obj.Disposed += new EventHandler(Obj_Disposed);
			DockChanged += new DockChangedEvent(zWebBrowser_DockChanged);
			obj.DockChanged += new EventHandler(Obj_DockChanged);
			DocumentCompleted += new DocumentCompletedEvent(zWebBrowser_DocumentCompleted);
			obj.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(Obj_DocumentCompleted);
			DocumentTitleChanged += new DocumentTitleChangedEvent(zWebBrowser_DocumentTitleChanged);
			obj.DocumentTitleChanged += new EventHandler(Obj_DocumentTitleChanged);
			EncryptionLevelChanged += new EncryptionLevelChangedEvent(zWebBrowser_EncryptionLevelChanged);
			obj.EncryptionLevelChanged += new EventHandler(Obj_EncryptionLevelChanged);
			FileDownload += new FileDownloadEvent(zWebBrowser_FileDownload);
			obj.FileDownload += new EventHandler(Obj_FileDownload);
			GotFocus += new GotFocusEvent(zWebBrowser_GotFocus);
			obj.GotFocus += new EventHandler(Obj_GotFocus);
			HandleCreated += new HandleCreatedEvent(zWebBrowser_HandleCreated);
			obj.HandleCreated += new EventHandler(Obj_HandleCreated);
			HandleDestroyed += new HandleDestroyedEvent(zWebBrowser_HandleDestroyed);
			obj.HandleDestroyed += new EventHandler(Obj_HandleDestroyed);
			Invalidated += new InvalidatedEvent(zWebBrowser_Invalidated);
			obj.Invalidated += new InvalidateEventHandler(Obj_Invalidated);
			LocationChanged += new LocationChangedEvent(zWebBrowser_LocationChanged);
			obj.LocationChanged += new EventHandler(Obj_LocationChanged);
			LostFocus += new LostFocusEvent(zWebBrowser_LostFocus);
			obj.LostFocus += new EventHandler(Obj_LostFocus);
			MarginChanged += new MarginChangedEvent(zWebBrowser_MarginChanged);
			obj.MarginChanged += new EventHandler(Obj_MarginChanged);
			Move += new MoveEvent(zWebBrowser_Move);
			obj.Move += new EventHandler(Obj_Move);
			Navigated += new NavigatedEvent(zWebBrowser_Navigated);
			obj.Navigated += new WebBrowserNavigatedEventHandler(Obj_Navigated);
			Navigating += new NavigatingEvent(zWebBrowser_Navigating);
			obj.Navigating += new WebBrowserNavigatingEventHandler(Obj_Navigating);
			NewWindow += new NewWindowEvent(zWebBrowser_NewWindow);
			obj.NewWindow += new CancelEventHandler(Obj_NewWindow);
			PaddingChanged += new PaddingChangedEvent(zWebBrowser_PaddingChanged);
			obj.PaddingChanged += new EventHandler(Obj_PaddingChanged);
			ParentChanged += new ParentChangedEvent(zWebBrowser_ParentChanged);
			obj.ParentChanged += new EventHandler(Obj_ParentChanged);
			PreviewKeyDown += new PreviewKeyDownEvent(zWebBrowser_PreviewKeyDown);
			obj.PreviewKeyDown += new PreviewKeyDownEventHandler(Obj_PreviewKeyDown);
			ProgressChanged += new ProgressChangedEvent(zWebBrowser_ProgressChanged);
			obj.ProgressChanged += new WebBrowserProgressChangedEventHandler(Obj_ProgressChanged);
			RegionChanged += new RegionChangedEvent(zWebBrowser_RegionChanged);
			obj.RegionChanged += new EventHandler(Obj_RegionChanged);
			Resize += new ResizeEvent(zWebBrowser_Resize);
			obj.Resize += new EventHandler(Obj_Resize);
			SizeChanged += new SizeChangedEvent(zWebBrowser_SizeChanged);
			obj.SizeChanged += new EventHandler(Obj_SizeChanged);
			StatusTextChanged += new StatusTextChangedEvent(zWebBrowser_StatusTextChanged);
			obj.StatusTextChanged += new EventHandler(Obj_StatusTextChanged);
			SystemColorsChanged += new SystemColorsChangedEvent(zWebBrowser_SystemColorsChanged);
			obj.SystemColorsChanged += new EventHandler(Obj_SystemColorsChanged);
			TabIndexChanged += new TabIndexChangedEvent(zWebBrowser_TabIndexChanged);
			obj.TabIndexChanged += new EventHandler(Obj_TabIndexChanged);
			TabStopChanged += new TabStopChangedEvent(zWebBrowser_TabStopChanged);
			obj.TabStopChanged += new EventHandler(Obj_TabStopChanged);
			Validated += new ValidatedEvent(zWebBrowser_Validated);
			obj.Validated += new EventHandler(Obj_Validated);
			Validating += new ValidatingEvent(zWebBrowser_Validating);
			obj.Validating += new CancelEventHandler(Obj_Validating);
			VisibleChanged += new VisibleChangedEvent(zWebBrowser_VisibleChanged);
			obj.VisibleChanged += new EventHandler(Obj_VisibleChanged);
		}

		// Delegates
		public delegate void CanGoBackChangedEvent();
		/// <summary>
		/// Delegate signatures use only bool, int, double, string and object, so COM clients can
		/// receive the arguments. The Obj_ handlers unpack Windows Forms event args into these.
		/// </summary>
		public delegate void CanGoForwardChangedEvent();
		public delegate void CausesValidationChangedEvent();
		public delegate void ChangeUICuesEvent(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed);
		public delegate void ClientSizeChangedEvent();
		public delegate void ContextMenuChangedEvent();
		public delegate void ContextMenuStripChangedEvent();
		public delegate void ControlAddedEvent(string Control);
		public delegate void ControlRemovedEvent(string Control);
		public delegate void DisposedEvent();
		public delegate void DockChangedEvent();
		public delegate void DocumentCompletedEvent(string Url);
		public delegate void DocumentTitleChangedEvent();
		public delegate void EncryptionLevelChangedEvent();
		public delegate void FileDownloadEvent();
		public delegate void GotFocusEvent();
		public delegate void HandleCreatedEvent();
		public delegate void HandleDestroyedEvent();
		public delegate void InvalidatedEvent(object InvalidRect);
		public delegate void LocationChangedEvent();
		public delegate void LostFocusEvent();
		public delegate void MarginChangedEvent();
		public delegate void MoveEvent();
		public delegate void NavigatedEvent(string Url);
		/// <summary>
		/// Cancel is a by-value bool copied from the event args, so a handler sees the current flag
		/// but nothing it does is written back to the navigation.
		/// </summary>
		public delegate void NavigatingEvent(string Url, string TargetFrameName, bool Cancel);
		public delegate void NewWindowEvent(bool Cancel);
		public delegate void PaddingChangedEvent();
		public delegate void ParentChangedEvent();
		public delegate void PreviewKeyDownEvent(bool Alt, bool Control, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool IsInputKey);
		public delegate void ProgressChangedEvent(double CurrentProgress, double MaximumProgress);
		public delegate void RegionChangedEvent();
		public delegate void ResizeEvent();
		public delegate void SizeChangedEvent();
		public delegate void StatusTextChangedEvent();
		public delegate void SystemColorsChangedEvent();
		public delegate void TabIndexChangedEvent();
		public delegate void TabStopChangedEvent();
		public delegate void ValidatedEvent();
		public delegate void ValidatingEvent(bool Cancel);
		public delegate void VisibleChangedEvent();

		// Properties
		public AccessibleObject zAccessibilityObject {
			// Every z property reads and writes obj, not this UserControl. zLocation, zSize,
			// zBounds and similar members therefore move or resize the browser inside panel3,
			// while the outer control stays where it is.
			get => obj.AccessibilityObject;
		}
		public string zAccessibleDefaultActionDescription {
			get => obj.AccessibleDefaultActionDescription;
			set => obj.AccessibleDefaultActionDescription = value;
		}
		public string zAccessibleDescription {
			get => obj.AccessibleDescription;
			set => obj.AccessibleDescription = value;
		}
		public string zAccessibleName {
			get => obj.AccessibleName;
			set => obj.AccessibleName = value;
		}
		public int zAccessibleRole {
			// Enum-typed members cross COM as int. Setters cast the int straight back without
			// range checks.
			get => (int)obj.AccessibleRole;
			set => obj.AccessibleRole = (AccessibleRole)value;
		}
		public object zActiveXInstance {
			get => obj.ActiveXInstance;
		}
		public bool zAllowNavigation {
			get => obj.AllowNavigation;
			set => obj.AllowNavigation = value;
		}
		public bool zAllowWebBrowserDrop {
			get => obj.AllowWebBrowserDrop;
			set => obj.AllowWebBrowserDrop = value;
		}
		public int zAnchor {
			get => (int)obj.Anchor;
			set => obj.Anchor = (AnchorStyles)value;
		}
		public object zAutoScrollOffset {
			// Point, size, rectangle and padding values are converted through Converters in both
			// directions, so callers never handle System.Drawing structs.
			get => Converters.PointToIntArray(obj.AutoScrollOffset);
			set => obj.AutoScrollOffset = Converters.ObjectToPoint(value);
		}
		public BindingContext zBindingContext {
			get => obj.BindingContext;
			set => obj.BindingContext = value;
		}
		public int zBottom {
			get => obj.Bottom;
		}
		public object zBounds {
			get => Converters.RectangleToIntArray(obj.Bounds);
			set => obj.Bounds = Converters.ObjectToRectangle(value);
		}
		public bool zCanFocus {
			get => obj.CanFocus;
		}
		public bool zCanGoBack {
			get => obj.CanGoBack;
		}
		public bool zCanGoForward {
			get => obj.CanGoForward;
		}
		public bool zCanSelect {
			get => obj.CanSelect;
		}
		public bool zCapture {
			get => obj.Capture;
			set => obj.Capture = value;
		}
		public bool zCausesValidation {
			get => obj.CausesValidation;
			set => obj.CausesValidation = value;
		}
		public object zClientRectangle {
			get => Converters.RectangleToIntArray(obj.ClientRectangle);
		}
		public object zClientSize {
			get => Converters.SizeToIntArray(obj.ClientSize);
			set => obj.ClientSize = Converters.ObjectToSize(value);
		}
		public string zCompanyName {
			get => obj.CompanyName;
		}
		public System.ComponentModel.IContainer zContainer {
			get => obj.Container;
		}
		public bool zContainsFocus {
			get => obj.ContainsFocus;
		}
		public ContextMenu zContextMenu {
			get => obj.ContextMenu;
			set => obj.ContextMenu = value;
		}
		public ContextMenuStrip zContextMenuStrip {
			get => obj.ContextMenuStrip;
			set => obj.ContextMenuStrip = value;
		}
		public Control.ControlCollection zControls {
			get => obj.Controls;
		}
		public bool zCreated {
			get => obj.Created;
		}
		public ControlBindingsCollection zDataBindings {
			get => obj.DataBindings;
		}
		public object zDisplayRectangle {
			get => Converters.RectangleToIntArray(obj.DisplayRectangle);
		}
		public bool zDisposing {
			get => obj.Disposing;
		}
		public int zDock {
			get => (int)obj.Dock;
			set => obj.Dock = (DockStyle)value;
		}
		public System.Windows.Forms.HtmlDocument zDocument {
			get => obj.Document;
		}
		public System.IO.Stream zDocumentStream {
			get => obj.DocumentStream;
			set => obj.DocumentStream = value;
		}
		public string zDocumentText {
			get => obj.DocumentText;
			set => obj.DocumentText = value;
		}
		public string zDocumentTitle {
			get => obj.DocumentTitle;
		}
		public string zDocumentType {
			get => obj.DocumentType;
		}
		public int zEncryptionLevel {
			get => (int)obj.EncryptionLevel;
		}
		public bool zFocused {
			get => obj.Focused;
		}
		public int zHandle {
			// The native window handle is passed through Converters.IntPtrToInt so it can be
			// returned as int. Reading obj.Handle creates the handle if it does not exist yet.
			get => Converters.IntPtrToInt(obj.Handle);
		}
		public bool zHasChildren {
			get => obj.HasChildren;
		}
		public int zHeight {
			get => obj.Height;
			set => obj.Height = value;
		}
		public bool zInvokeRequired {
			get => obj.InvokeRequired;
		}
		public bool zIsAccessible {
			get => obj.IsAccessible;
			set => obj.IsAccessible = value;
		}
		public bool zIsBusy {
			get => obj.IsBusy;
		}
		public bool zIsDisposed {
			get => obj.IsDisposed;
		}
		public bool zIsHandleCreated {
			get => obj.IsHandleCreated;
		}
		public bool zIsMirrored {
			get => obj.IsMirrored;
		}
		public bool zIsOffline {
			get => obj.IsOffline;
		}
		public bool zIsWebBrowserContextMenuEnabled {
			get => obj.IsWebBrowserContextMenuEnabled;
			set => obj.IsWebBrowserContextMenuEnabled = value;
		}
		public System.Windows.Forms.Layout.LayoutEngine zLayoutEngine {
			get => obj.LayoutEngine;
		}
		public int zLeft {
			get => obj.Left;
			set => obj.Left = value;
		}
		public object zLocation {
			get => Converters.PointToIntArray(obj.Location);
			set => obj.Location = Converters.ObjectToPoint(value);
		}
		public object zMargin {
			get => Converters.PaddingToIntArray(obj.Margin);
			set => obj.Margin = Converters.ObjectToPadding(value);
		}
		public object zMaximumSize {
			get => Converters.SizeToIntArray(obj.MaximumSize);
			set => obj.MaximumSize = Converters.ObjectToSize(value);
		}
		public object zMinimumSize {
			get => Converters.SizeToIntArray(obj.MinimumSize);
			set => obj.MinimumSize = Converters.ObjectToSize(value);
		}
		public string zName {
			get => obj.Name;
			set => obj.Name = value;
		}
		public object zObjectForScripting {
			get => obj.ObjectForScripting;
			set => obj.ObjectForScripting = value;
		}
		public Control zParent {
			get => obj.Parent;
			set => obj.Parent = value;
		}
		public object zPreferredSize {
			get => Converters.SizeToIntArray(obj.PreferredSize);
		}
		public string zProductName {
			get => obj.ProductName;
		}
		public string zProductVersion {
			get => obj.ProductVersion;
		}
		public int zReadyState {
			get => (int)obj.ReadyState;
		}
		public bool zRecreatingHandle {
			get => obj.RecreatingHandle;
		}
		public Region zRegion {
			get => obj.Region;
			set => obj.Region = value;
		}
		public int zRight {
			get => obj.Right;
		}
		public bool zScriptErrorsSuppressed {
			get => obj.ScriptErrorsSuppressed;
			set => obj.ScriptErrorsSuppressed = value;
		}
		public bool zScrollBarsEnabled {
			get => obj.ScrollBarsEnabled;
			set => obj.ScrollBarsEnabled = value;
		}
		public ISite zSite {
			// Write-only: it assigns the browser's Site, and there is no getter.
			set => obj.Site = value;
		}
		public object zSize {
			get => Converters.SizeToIntArray(obj.Size);
			set => obj.Size = Converters.ObjectToSize(value);
		}
		public string zStatusText {
			get => obj.StatusText;
		}
		public int zTabIndex {
			get => obj.TabIndex;
			set => obj.TabIndex = value;
		}
		public bool zTabStop {
			get => obj.TabStop;
			set => obj.TabStop = value;
		}
		public object zTag {
			get => obj.Tag;
			set => obj.Tag = value;
		}
		public int zTop {
			get => obj.Top;
			set => obj.Top = value;
		}
		public Control zTopLevelControl {
			get => obj.TopLevelControl;
		}
		public string zUrl {
			// URLs cross as strings and are converted to and from Uri through Converters.
			get => Converters.UriToString(obj.Url);
			set => obj.Url = Converters.StringToUri(value);
		}
		public string zVersion {
			get => Converters.VersionToString(obj.Version);
		}
		public bool zVisible {
			get => obj.Visible;
			set => obj.Visible = value;
		}
		public bool zWebBrowserShortcutsEnabled {
			get => obj.WebBrowserShortcutsEnabled;
			set => obj.WebBrowserShortcutsEnabled = value;
		}
		public int zWidth {
			get => obj.Width;
			set => obj.Width = value;
		}

		// External properties, methods and events
		public object MainProps {
			get {
				// Comma lists of the wrapped browser's own properties, methods and events. Their
				// order matters, because the flag arrays below line up with them by index.
				string properties = "ActiveXInstance,AllowNavigation,AllowWebBrowserDrop,CanGoBack,CanGoForward,Document,DocumentStream,DocumentText,DocumentTitle,DocumentType,EncryptionLevel,IsBusy,IsOffline,IsWebBrowserContextMenuEnabled,ObjectForScripting,ReadyState,ScriptErrorsSuppressed,ScrollBarsEnabled,StatusText,Url,Version,WebBrowserShortcutsEnabled";
				string methods = "GoBack,GoForward,GoHome,GoSearch,Navigate,Navigate_2,Navigate_3,Navigate_4,Print,ShowPageSetupDialog,ShowPrintDialog,ShowPrintPreviewDialog,ShowPropertiesDialog,ShowSaveAsDialog,Stop";
				string events = "CanGoBackChanged,CanGoForwardChanged,DocumentCompleted,DocumentTitleChanged,EncryptionLevelChanged,FileDownload,Navigated,Navigating,NewWindow,ProgressChanged,StatusTextChanged";
				// Names returned by CustomProps and CustomMethods are appended after the fixed
				// names. CustomProps is empty, so p keeps the 22 names above, and "Doc" becomes
				// the 16th method.
				string[] p = properties.Split(',').Concat(CustomProps().Select(x => x)).ToArray();
				string[] m = methods.Split(',').Concat(CustomMethods().Select(x => x)).ToArray();
				// Events are de-duplicated and sorted, and the fixed list is already in
				// alphabetical order, so the ed flags still line up with it.
				string[] e = events.Split(',').Distinct().OrderBy(x => x).ToArray();
				// One flag per property name by position. For example, index 5 is Document and
				// index 6 is DocumentStream, and these are the two entries marked false.
				bool[] pd = { true, true, true, true, true, false, false, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true };   // Directly settable APL properties
				bool[] md = { true, true, true, true, true, true, true, true, true, true, true, true, true, true, true };   // Allow APL DISPIDs on methods
				bool[] ed = { true, true, true, true, true, true, true, true, true, true, true };						   // Allow APL DISPIDs on events
				// The host receives six arrays in a fixed order: property, method and event names,
				// then their flag arrays.
				object[] a = { p, m, e, pd, md, ed };
				return a;
			}
		}

		public IAsyncResult zBeginInvoke(Delegate method) {
			return obj.BeginInvoke(method);
		}

		public IAsyncResult zBeginInvoke(Delegate method, object args) {
			// The single args value is wrapped in a one-element array, so the delegate is called
			// with exactly one argument, even if args is itself an array.
			return obj.BeginInvoke(method, new object[] { args });
		}

		public void zBringToFront() {
			obj.BringToFront();
		}

		public bool zContains(Control ctl) {
			return obj.Contains(ctl);
		}

		public void zCreateControl() {
			obj.CreateControl();
		}

		public System.Drawing.Graphics zCreateGraphics() {
			return obj.CreateGraphics();
		}

		public System.Runtime.Remoting.ObjRef zCreateObjRef(Type requestedType) {
			return obj.CreateObjRef(requestedType);
		}

		public void zDispose() {
			obj.Dispose();
		}

		public int zDoDragDrop(object data, int allowedEffects) {
			return (int)obj.DoDragDrop(data, (DragDropEffects)allowedEffects);
		}

		public object zEndInvoke(IAsyncResult asyncResult) {
			return obj.EndInvoke(asyncResult);
		}

		public bool zEquals(object obj) {
			// The parameter named obj hides the field, so this.obj is needed to reach the browser.
			return this.obj.Equals(obj);
		}

		public Form zFindForm() {
			return obj.FindForm();
		}

		public bool zFocus() {
			return obj.Focus();
		}

		public Control zGetChildAtPoint(object pt, int skipValue) {
			// skipValue is cast to GetChildAtPointSkip, and the point comes from
			// Converters.ObjectToPoint.
			return obj.GetChildAtPoint(Converters.ObjectToPoint(pt), (GetChildAtPointSkip)skipValue);
		}

		public Control zGetChildAtPoint(object pt) {
			return obj.GetChildAtPoint(Converters.ObjectToPoint(pt));
		}

		public IContainerControl zGetContainerControl() {
			return obj.GetContainerControl();
		}

		public int zGetHashCode() {
			return obj.GetHashCode();
		}

		public object zGetLifetimeService() {
			return obj.GetLifetimeService();
		}

		public Control zGetNextControl(Control ctl, bool forward) {
			return obj.GetNextControl(ctl, forward);
		}

		public object zGetPreferredSize(object proposedSize) {
			// The proposed size comes in as a COM value, and the browser's answer is converted
			// back the same way.
			return Converters.SizeToIntArray(obj.GetPreferredSize(Converters.ObjectToSize(proposedSize)));
		}

		public Type zGetType() {
			return obj.GetType();
		}

		public bool zGoBack() {
			return obj.GoBack();
		}

		public bool zGoForward() {
			return obj.GoForward();
		}

		public void zGoHome() {
			obj.GoHome();
		}

		public void zGoSearch() {
			obj.GoSearch();
		}

		public void zHide() {
			obj.Hide();
		}

		public object zInitializeLifetimeService() {
			return obj.InitializeLifetimeService();
		}

		public void zInvalidate(System.Drawing.Region region) {
			obj.Invalidate(region);
		}

		public void zInvalidate(System.Drawing.Region region, bool invalidateChildren) {
			obj.Invalidate(region, invalidateChildren);
		}

		public void zInvalidate() {
			obj.Invalidate();
		}

		public void zInvalidate(bool invalidateChildren) {
			obj.Invalidate(invalidateChildren);
		}

		public void zInvalidate(object rc) {
			obj.Invalidate(Converters.ObjectToRectangle(rc));
		}

		public void zInvalidate(object rc, bool invalidateChildren) {
			obj.Invalidate(Converters.ObjectToRectangle(rc), invalidateChildren);
		}

		public object zInvoke(Delegate method) {
			return obj.Invoke(method);
		}

		public object zInvoke(Delegate method, object args) {
			return obj.Invoke(method, new object[] { args });
		}

		public void zNavigate(string url) {
			obj.Navigate(Converters.StringToUri(url));
		}

		public void zNavigate(string url, string targetFrameName) {
			obj.Navigate(Converters.StringToUri(url), targetFrameName);
		}

		public void zNavigate(string url, bool newWindow) {
			obj.Navigate(Converters.StringToUri(url), newWindow);
		}

		public void zNavigate(string url, string targetFrameName, int[] postData, string additionalHeaders) {
			// The post body arrives as int[] and is converted to bytes by Converters.IntToByte
			// before navigation.
			obj.Navigate(Converters.StringToUri(url), targetFrameName, Converters.IntToByte(postData), additionalHeaders);
		}

		public void zPerformLayout() {
			obj.PerformLayout();
		}

		public void zPerformLayout(Control affectedControl, string affectedProperty) {
			obj.PerformLayout(affectedControl, affectedProperty);
		}

		public object zPointToClient(object p) {
			return Converters.PointToIntArray(obj.PointToClient(Converters.ObjectToPoint(p)));
		}

		public object zPointToScreen(object p) {
			return Converters.PointToIntArray(obj.PointToScreen(Converters.ObjectToPoint(p)));
		}

		public void zPrint() {
			obj.Print();
		}

		public object zRectangleToClient(object r) {
			return Converters.RectangleToIntArray(obj.RectangleToClient(Converters.ObjectToRectangle(r)));
		}

		public object zRectangleToScreen(object r) {
			return Converters.RectangleToIntArray(obj.RectangleToScreen(Converters.ObjectToRectangle(r)));
		}

		public void zRefresh() {
			obj.Refresh();
		}

		public void zRefresh(int opt) {
			// opt is cast to WebBrowserRefreshOption.
			obj.Refresh((WebBrowserRefreshOption)opt);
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

		public void zResumeLayout() {
			obj.ResumeLayout();
		}

		public void zResumeLayout(bool performLayout) {
			obj.ResumeLayout(performLayout);
		}

		public void zScale(object factor) {
			// The scale factor arrives as an object and is converted to SizeF.
			obj.Scale(Converters.ObjectToSizeF(factor));
		}

		public void zSelect() {
			obj.Select();
		}

		public bool zSelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap) {
			return obj.SelectNextControl(ctl, forward, tabStopOnly, nested, wrap);
		}

		public void zSendToBack() {
			obj.SendToBack();
		}

		public void zSetBounds(int x, int y, int width, int height) {
			obj.SetBounds(x, y, width, height);
		}

		public void zSetBounds(int x, int y, int width, int height, int specified) {
			// specified is cast to BoundsSpecified, which picks which of the four values SetBounds
			// applies.
			obj.SetBounds(x, y, width, height, (BoundsSpecified)specified);
		}

		public void zShow() {
			obj.Show();
		}

		public void zShowPageSetupDialog() {
			obj.ShowPageSetupDialog();
		}

		public void zShowPrintDialog() {
			obj.ShowPrintDialog();
		}

		public void zShowPrintPreviewDialog() {
			obj.ShowPrintPreviewDialog();
		}

		public void zShowPropertiesDialog() {
			obj.ShowPropertiesDialog();
		}

		public void zShowSaveAsDialog() {
			obj.ShowSaveAsDialog();
		}

		public void zStop() {
			obj.Stop();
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

		/// <summary>
		/// These empty handlers are attached in the constructor so each public event always has at
		/// least one subscriber. Host logic can be added to them without touching the Obj_
		/// forwarders.
		/// </summary>
		private void zWebBrowser_CanGoBackChanged() {
		}

		private void zWebBrowser_CanGoForwardChanged() {
		}

		private void zWebBrowser_CausesValidationChanged() {
		}

		private void zWebBrowser_ChangeUICues(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed) {
		}

		private void zWebBrowser_ClientSizeChanged() {
		}

		private void zWebBrowser_ContextMenuChanged() {
		}

		private void zWebBrowser_ContextMenuStripChanged() {
		}

		private void zWebBrowser_ControlAdded(string Control) {
		}

		private void zWebBrowser_ControlRemoved(string Control) {
		}

		private void zWebBrowser_Disposed() {
		}

		private void zWebBrowser_DockChanged() {
		}

		private void zWebBrowser_DocumentCompleted(string Url) {
		}

		private void zWebBrowser_DocumentTitleChanged() {
		}

		private void zWebBrowser_EncryptionLevelChanged() {
		}

		private void zWebBrowser_FileDownload() {
		}

		private void zWebBrowser_GotFocus() {
		}

		private void zWebBrowser_HandleCreated() {
		}

		private void zWebBrowser_HandleDestroyed() {
		}

		private void zWebBrowser_Invalidated(object InvalidRect) {
		}

		private void zWebBrowser_LocationChanged() {
		}

		private void zWebBrowser_LostFocus() {
		}

		private void zWebBrowser_MarginChanged() {
		}

		private void zWebBrowser_Move() {
		}

		private void zWebBrowser_Navigated(string Url) {
		}

		private void zWebBrowser_Navigating(string Url, string TargetFrameName, bool Cancel) {
		}

		private void zWebBrowser_NewWindow(bool Cancel) {
		}

		private void zWebBrowser_PaddingChanged() {
		}

		private void zWebBrowser_ParentChanged() {
		}

		private void zWebBrowser_PreviewKeyDown(bool Alt, bool Control, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool IsInputKey) {
		}

		private void zWebBrowser_ProgressChanged(double CurrentProgress, double MaximumProgress) {
		}

		private void zWebBrowser_RegionChanged() {
		}

		private void zWebBrowser_Resize() {
		}

		private void zWebBrowser_SizeChanged() {
		}

		private void zWebBrowser_StatusTextChanged() {
		}

		private void zWebBrowser_SystemColorsChanged() {
		}

		private void zWebBrowser_TabIndexChanged() {
		}

		private void zWebBrowser_TabStopChanged() {
		}

		private void zWebBrowser_Validated() {
		}

		private void zWebBrowser_Validating(bool Cancel) {
		}

		private void zWebBrowser_VisibleChanged() {
		}

		/// <summary>
		/// Each Obj_ forwarder checks for subscribers and then re-raises the public event,
		/// unpacking the Windows Forms args into the plain parameters of the matching delegate.
		/// </summary>
		private void Obj_CanGoBackChanged(object sender, EventArgs e) {
			if(CanGoBackChanged != null)
				CanGoBackChanged();
		}

		private void Obj_CanGoForwardChanged(object sender, EventArgs e) {
			if(CanGoForwardChanged != null)
				CanGoForwardChanged();
		}

		private void Obj_CausesValidationChanged(object sender, EventArgs e) {
			if(CausesValidationChanged != null)
				CausesValidationChanged();
		}

		private void Obj_ChangeUICues(object sender, UICuesEventArgs e) {
			if(ChangeUICues != null)
				ChangeUICues(e.ShowFocus, e.ShowKeyboard, e.ChangeFocus, e.ChangeKeyboard, (int)e.Changed);
		}

		private void Obj_ClientSizeChanged(object sender, EventArgs e) {
			if(ClientSizeChanged != null)
				ClientSizeChanged();
		}

		private void Obj_ContextMenuChanged(object sender, EventArgs e) {
			if(ContextMenuChanged != null)
				ContextMenuChanged();
		}

		private void Obj_ContextMenuStripChanged(object sender, EventArgs e) {
			if(ContextMenuStripChanged != null)
				ContextMenuStripChanged();
		}

		private void Obj_ControlAdded(object sender, ControlEventArgs e) {
			// The child control is reported by its ToString text, not as an object reference.
			if(ControlAdded != null)
				ControlAdded(e.Control.ToString());
		}

		private void Obj_ControlRemoved(object sender, ControlEventArgs e) {
			if(ControlRemoved != null)
				ControlRemoved(e.Control.ToString());
		}

		private void Obj_Disposed(object sender, EventArgs e) {
			if(Disposed != null)
				Disposed();
		}

		private void Obj_DockChanged(object sender, EventArgs e) {
			if(DockChanged != null)
				DockChanged();
		}

		private void Obj_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e) {
			// Raised only when the completed URL equals the browser's current Url. Completions
			// from frames, whose URL differs from the top document's, are not forwarded.
			if(DocumentCompleted != null && e.Url.Equals(obj.Url))
				DocumentCompleted(Converters.UriToString(e.Url));
		}

		private void Obj_DocumentTitleChanged(object sender, EventArgs e) {
			if(DocumentTitleChanged != null)
				DocumentTitleChanged();
		}

		private void Obj_EncryptionLevelChanged(object sender, EventArgs e) {
			if(EncryptionLevelChanged != null)
				EncryptionLevelChanged();
		}

		private void Obj_FileDownload(object sender, EventArgs e) {
			if(FileDownload != null)
				FileDownload();
		}

		private void Obj_GotFocus(object sender, EventArgs e) {
			if(GotFocus != null)
				GotFocus();
		}

		private void Obj_HandleCreated(object sender, EventArgs e) {
			if(HandleCreated != null)
				HandleCreated();
		}

		private void Obj_HandleDestroyed(object sender, EventArgs e) {
			if(HandleDestroyed != null)
				HandleDestroyed();
		}

		private void Obj_Invalidated(object sender, InvalidateEventArgs e) {
			// The invalidated rectangle is converted through Converters.RectangleToIntArray.
			if(Invalidated != null)
				Invalidated(Converters.RectangleToIntArray(e.InvalidRect));
		}

		private void Obj_LocationChanged(object sender, EventArgs e) {
			if(LocationChanged != null)
				LocationChanged();
		}

		private void Obj_LostFocus(object sender, EventArgs e) {
			if(LostFocus != null)
				LostFocus();
		}

		private void Obj_MarginChanged(object sender, EventArgs e) {
			if(MarginChanged != null)
				MarginChanged();
		}

		private void Obj_Move(object sender, EventArgs e) {
			if(Move != null)
				Move();
		}

		private void Obj_Navigated(object sender, WebBrowserNavigatedEventArgs e) {
			if(Navigated != null)
				Navigated(Converters.UriToString(e.Url));
		}

		private void Obj_Navigating(object sender, WebBrowserNavigatingEventArgs e) {
			// The navigation target and frame name are passed on, and Cancel is only reported, as
			// the delegate allows.
			if(Navigating != null)
				Navigating(Converters.UriToString(e.Url), e.TargetFrameName, e.Cancel);
		}

		private void Obj_NewWindow(object sender, System.ComponentModel.CancelEventArgs e) {
			// Reports the current Cancel flag of the new-window request. The value is copied, so
			// handlers cannot change it.
			if(NewWindow != null)
				NewWindow(e.Cancel);
		}

		private void Obj_PaddingChanged(object sender, EventArgs e) {
			if(PaddingChanged != null)
				PaddingChanged();
		}

		private void Obj_ParentChanged(object sender, EventArgs e) {
			if(ParentChanged != null)
				ParentChanged();
		}

		private void Obj_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
			if(PreviewKeyDown != null)
				PreviewKeyDown(e.Alt, e.Control, (int)e.KeyCode, e.KeyValue, (int)e.KeyData, (int)e.Modifiers, e.Shift, e.IsInputKey);
		}

		private void Obj_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e) {
			// Progress counts arrive as Int64 and are converted to double for COM.
			if(ProgressChanged != null)
				ProgressChanged(Converters.Int64ToDouble(e.CurrentProgress), Converters.Int64ToDouble(e.MaximumProgress));
		}

		private void Obj_RegionChanged(object sender, EventArgs e) {
			if(RegionChanged != null)
				RegionChanged();
		}

		private void Obj_Resize(object sender, EventArgs e) {
			if(Resize != null)
				Resize();
		}

		private void Obj_SizeChanged(object sender, EventArgs e) {
			if(SizeChanged != null)
				SizeChanged();
		}

		private void Obj_StatusTextChanged(object sender, EventArgs e) {
			if(StatusTextChanged != null)
				StatusTextChanged();
		}

		private void Obj_SystemColorsChanged(object sender, EventArgs e) {
			if(SystemColorsChanged != null)
				SystemColorsChanged();
		}

		private void Obj_TabIndexChanged(object sender, EventArgs e) {
			if(TabIndexChanged != null)
				TabIndexChanged();
		}

		private void Obj_TabStopChanged(object sender, EventArgs e) {
			if(TabStopChanged != null)
				TabStopChanged();
		}

		private void Obj_Validated(object sender, EventArgs e) {
			if(Validated != null)
				Validated();
		}

		private void Obj_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			// Reports the Cancel state of the browser's own Validating event, copied by value.
			if(Validating != null)
				Validating(e.Cancel);
		}

		private void Obj_VisibleChanged(object sender, EventArgs e) {
			if(VisibleChanged != null)
				VisibleChanged();
		}

		/// <summary>
		/// Public method called by the constructor after InitializeComponent, because it subscribes
		/// to obj.Resize and obj must exist by then. It also adds zWebBrowser_Resize to the public
		/// Resize event.
		/// </summary>
		public void zWebBrowserConstructor() {
			obj.Resize += new EventHandler(Obj_Resize);
			Resize += new ResizeEvent(zWebBrowser_Resize);
		}
		[Display(Name = "zBorderStyle", Description = "\r\nSyntax:  {borderStyle←}'obj'⎕wi'*zBorderStyle'{borderStyle}\r\nGet or set the WebBrowser border style\r\nborderStyle:  an integer\r\n           0 = BorderStyle.None\r\n           1 = BorderStyle.FixedSingle\r\n           2 = BorderStyle.Fixed3D\r\n")]
		public int zBorderStyle {
			// The border belongs to panel3. The int is cast to BorderStyle, with 0, 1 and 2 as
			// listed in the Display description.
			get { return (int)panel3.BorderStyle; }
			set { panel3.BorderStyle = (BorderStyle)value; }
		}

		[Display(Name = "zDoc", Description = "\r\nSyntax:  documentation←'obj'⎕wi'*zDoc'element\r\nRetrieve the documentation for the specified element\r\nelement:  a case sensitive property, method or event name (without the z prefix)\r\ndocumentation:  an nested vector of strings containing the element documentation\r\n")]
		public string[] zDoc(string element) {
			// Collects the descriptions of element as a property, a method and an event of
			// System.Windows.Forms.WebBrowser. The three results are concatenated in that order
			// into one string array.
			zGenerate Generate = new zGenerate();
			List<string> output = new List<string>();
			output.AddRange(Generate.GetPropertyDescription("System.Windows.Forms.WebBrowser", element));
			output.AddRange(Generate.GetMethodDescription("System.Windows.Forms.WebBrowser", element));
			output.AddRange(Generate.GetEventDescription("System.Windows.Forms.WebBrowser", element));
			return output.ToArray();
		}

		[Display(Name = "zGetSelectedText", Description = "\r\nSyntax:  selectedText←'obj'⎕wi'*zGetSelectedText'\r\nReturns the text currently selected in the WebBrowser object\r\nselectedText:  the text currently selected in the WebBrowser object\r\n")]
		public string zGetSelectedText() {
			// Reaches the MSHTML document behind the managed HtmlDocument to read the user's
			// selection.
			mshtml.IHTMLDocument2 domDoc = obj.Document.DomDocument as mshtml.IHTMLDocument2;
			mshtml.IHTMLSelectionObject selection = domDoc.selection;
			if (selection != null) {
				// createRange returns a text range for a text selection. If the cast to
				// IHTMLTxtRange fails, the method returns an empty string, just as it does when
				// there is no selection.
				mshtml.IHTMLTxtRange tr = selection.createRange() as mshtml.IHTMLTxtRange;
				if (tr != null)
					return tr.text;
				else return "";
			} else return "";
		}

		public object zWhere {
			// Returned in the order top, left, height, width, the reverse of System.Drawing's x/y
			// and width/height order.
			get { return new int[] { obj.Top, obj.Left, obj.Height, obj.Width }; }
			set {
				// With two values only the location changes, and with four both the location and
				// the size change. Any other length is ignored. For example, {10,20,300,400} gives
				// Location(20,10) and Size(400,300).
				int[] vfpWhere = Converters.ObjectToIntArray(value);
				if(vfpWhere.Length == 2)
					obj.Location = new System.Drawing.Point(vfpWhere[1], vfpWhere[0]);
				else if(vfpWhere.Length == 4) {
					obj.Location = new System.Drawing.Point(vfpWhere[1], vfpWhere[0]);
					obj.Size = new Size(vfpWhere[3], vfpWhere[2]);
				}
			}
		}

		// Specify external properties, methods and events
		private String[] CustomProps() {
			// No extra property names are added to MainProps.
			return new String[] { };
		}

		private String[] CustomMethods() {
			// Adds "Doc" to MainProps' method list, so the host can call zDoc.
			return new String[] { "Doc" };
		}

		protected override void Dispose(bool disposing) {
			// components is disposed only during explicit disposal, never from the finalizer path.
			// obj and panel3 are child controls and are disposed by base.Dispose.
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. obj is anchored on all four sides at x=1 inside panel3 (632 wide
		/// within 634), and panel3 is docked to fill the control, so the browser follows any
		/// resize. Adding panel3 to Controls raises base.ControlAdded, which wires up validation.
		/// </summary>
		private void InitializeComponent() {
			this.obj = new System.Windows.Forms.WebBrowser();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// obj
			// 
			this.obj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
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
			// zWebBrowser
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel3);
			this.Name = "zWebBrowser";
			this.Size = new System.Drawing.Size(634, 362);
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
