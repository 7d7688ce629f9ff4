/*
 * Declares COM contracts for label, link label and list box controls. Two dispatch-only event
 * interfaces are implemented by late-bound clients to receive notifications. Two
 * property-and-method interfaces let COM callers read settings and drive a control. Each interface
 * has a fixed Guid and each event a fixed DispId, because COM clients bind by those numbers rather
 * than by declaration order. Most members use int, bool, string or object so they pass through
 * automation, while IzListBox also exposes several Windows Forms and System.Drawing types
 * directly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace WELROFEN.zObjects
{
    /// <summary>
    /// The Guid is this interface's COM identity, and clients registered against it stop finding
    /// the interface if it changes. InterfaceIsIDispatch makes it dispatch-only, so a sink is
    /// called through IDispatch.Invoke with the DispIds below and the order of declarations carries
    /// no meaning.
    /// </summary>
    [Guid("D14D1582-1C18-4FF7-9B67-60BE747CB1E3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzLabelEvents
    {
        /// <summary>
        /// DispIds here run without gaps from 91 to 160, one per event, with the events in
        /// alphabetical order of name. A sink's handler is matched to its event by this number, so
        /// renumbering any entry breaks sinks built against the current ids.
        /// </summary>
        [DispId(91)] void AutoSizeChanged();
        [DispId(92)] void BackColorChanged();
        [DispId(93)] void BackgroundImageChanged();
        [DispId(94)] void BackgroundImageLayoutChanged();
        [DispId(95)] void BindingContextChanged();
        [DispId(96)] void CausesValidationChanged();
        /// <summary>
        /// Event arguments are flattened into int, bool, string and object parameters, so a script
        /// sink can read them without referencing Windows Forms types; Changed carries the cue
        /// flags as a single int.
        /// </summary>
        [DispId(97)] void ChangeUICues(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed);
        [DispId(98)] void Click();
        [DispId(99)] void ClientSizeChanged();
        [DispId(100)] void ContextMenuChanged();
        [DispId(101)] void ContextMenuStripChanged();
        [DispId(102)] void ControlAdded(string Control);
        [DispId(103)] void ControlRemoved(string Control);
        [DispId(104)] void CursorChanged();
        [DispId(105)] void Disposed();
        [DispId(106)] void DockChanged();
        [DispId(107)] void DoubleClick();
        /// <summary>
        /// The drag events share one argument list: the payload as a string, and the key state,
        /// pointer position, allowed effect and current effect as int values.
        /// </summary>
        [DispId(108)] void DragDrop(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);
        [DispId(109)] void DragEnter(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);
        [DispId(110)] void DragLeave();
        [DispId(111)] void DragOver(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);
        [DispId(112)] void EnabledChanged();
        [DispId(113)] void Enter();
        [DispId(114)] void FontChanged();
        [DispId(115)] void ForeColorChanged();
        [DispId(116)] void GiveFeedback(int Effect, bool UseDefaultCursors);
        [DispId(117)] void GotFocus();
        [DispId(118)] void HandleCreated();
        [DispId(119)] void HandleDestroyed();
        /// <summary>
        /// MousePos is typed object, like the rectangle, clip and location arguments of other
        /// events, so structured values reach the sink as automation VARIANTs rather than as typed
        /// structures.
        /// </summary>
        [DispId(120)] void HelpRequested(object MousePos, bool Handled);
        [DispId(121)] void ImeModeChanged();
        [DispId(122)] void Invalidated(object InvalidRect);
        /// <summary>
        /// KeyDown and KeyUp take identical arguments, with the Alt, Control and Shift modifiers as
        /// separate bools next to the combined KeyData and Modifiers ints.
        /// </summary>
        [DispId(123)] void KeyDown(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);
        [DispId(124)] void KeyPress(string KeyChar, bool Handled);
        [DispId(125)] void KeyUp(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);
        [DispId(126)] void Layout(string AffectedComponent, string AffectedControl, string AffectedProperty);
        [DispId(127)] void Leave();
        [DispId(128)] void LocationChanged();
        [DispId(129)] void LostFocus();
        [DispId(130)] void MarginChanged();
        [DispId(131)] void MouseCaptureChanged();
        /// <summary>
        /// Every mouse event uses these same six arguments, with the position given both as
        /// separate X and Y ints and as an object-typed Location.
        /// </summary>
        [DispId(132)] void MouseClick(int Button, int Clicks, int X, int Y, int Delta, object Location);
        [DispId(133)] void MouseDoubleClick(int Button, int Clicks, int X, int Y, int Delta, object Location);
        [DispId(134)] void MouseDown(int Button, int Clicks, int X, int Y, int Delta, object Location);
        [DispId(135)] void MouseEnter();
        [DispId(136)] void MouseHover();
        [DispId(137)] void MouseLeave();
        [DispId(138)] void MouseMove(int Button, int Clicks, int X, int Y, int Delta, object Location);
        [DispId(139)] void MouseUp(int Button, int Clicks, int X, int Y, int Delta, object Location);
        [DispId(140)] void MouseWheel(int Button, int Clicks, int X, int Y, int Delta, object Location);
        [DispId(141)] void Move();
        [DispId(142)] void PaddingChanged();
        /// <summary>
        /// Graphics is declared as a string, so a sink receives text here and not an object it
        /// could draw on.
        /// </summary>
        [DispId(143)] void Paint(object ClipRectangle, string Graphics);
        [DispId(144)] void ParentChanged();
        [DispId(145)] void PreviewKeyDown(bool Alt, bool Control, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool IsInputKey);
        [DispId(146)] void QueryAccessibilityHelp(string HelpNamespace, string HelpString, string HelpKeyword);
        [DispId(147)] void QueryContinueDrag(int KeyState, bool EscapePressed, int Action);
        [DispId(148)] void RegionChanged();
        [DispId(149)] void Resize();
        [DispId(150)] void RightToLeftChanged();
        [DispId(151)] void SizeChanged();
        [DispId(152)] void StyleChanged();
        [DispId(153)] void SystemColorsChanged();
        [DispId(154)] void TabIndexChanged();
        [DispId(155)] void TabStopChanged();
        [DispId(156)] void TextAlignChanged();
        [DispId(157)] void TextChanged();
        [DispId(158)] void Validated();
        [DispId(159)] void Validating(bool Cancel);
        [DispId(160)] void VisibleChanged();
    }
    /// <summary>
    /// With no InterfaceType attribute this takes the interop default, a dual interface, callable
    /// through its vtable or late-bound through IDispatch. The vtable form follows declaration
    /// order, so inserting or reordering members changes the layout that early-bound clients depend
    /// on.
    /// </summary>
    [Guid("46073125-9B38-4C99-9E24-93C285782DA3")]
    public interface IzLinkLabel
    {
        /// <summary>
        /// Property types stay within automation types: int for numeric and mode settings, bool for
        /// flags, string for text, and object for colours, points, sizes, rectangles, fonts and
        /// padding, which travel as VARIANTs.
        /// </summary>
        string zAccessibleDefaultActionDescription { get; set; }
        string zAccessibleDescription { get; set; }
        string zAccessibleName { get; set; }
        int zAccessibleRole { get; set; }
        object zActiveLinkColor { get; set; }
        bool zAllowDrop { get; set; }
        int zAnchor { get; set; }
        bool zAutoEllipsis { get; set; }
        object zAutoScrollOffset { get; set; }
        bool zAutoSize { get; set; }
        object zBackColor { get; set; }
        /// <summary>
        /// Images are declared as string values, both here and in zImage, rather than as image
        /// objects.
        /// </summary>
        string zBackgroundImage { get; set; }
        int zBorderStyle { get; set; }
        int zBottom { get; }
        object zBounds { get; set; }
        bool zCanFocus { get; }
        bool zCanSelect { get; }
        bool zCapture { get; set; }
        bool zCausesValidation { get; set; }
        object zClientRectangle { get; }
        object zClientSize { get; set; }
        string zCompanyName { get; }
        bool zContainsFocus { get; }
        /// <summary>
        /// zContextMenu is the only member of this interface typed with a Windows Forms class, so
        /// COM sees it as an interface pointer to a managed object instead of a VARIANT.
        /// </summary>
        ContextMenu zContextMenu { get; set; }
        bool zCreated { get; }
        object zDisabledLinkColor { get; set; }
        object zDisplayRectangle { get; }
        bool zDisposing { get; }
        int zDock { get; set; }
        bool zEnabled { get; set; }
        int zFlatStyle { get; set; }
        bool zFocused { get; }
        object zFont { get; set; }
        object zForeColor { get; set; }
        /// <summary>
        /// The window handle is exposed as an int, the same type zAddControl accepts as its handle
        /// argument.
        /// </summary>
        int zHandle { get; }
        bool zHasChildren { get; }
        int zHeight { get; set; }
        string zImage { get; set; }
        int zImageAlign { get; set; }
        int zImageIndex { get; set; }
        string zImageKey { get; set; }
        int zImeMode { get; set; }
        bool zInvokeRequired { get; }
        bool zIsAccessible { get; set; }
        bool zIsDisposed { get; }
        bool zIsHandleCreated { get; }
        bool zIsMirrored { get; }
        int zLeft { get; set; }
        int zLinkBehavior { get; set; }
        object zLinkColor { get; set; }
        bool zLinkVisited { get; set; }
        object zLocation { get; set; }
        object zMargin { get; set; }
        object zMaximumSize { get; set; }
        object zMinimumSize { get; set; }
        string zName { get; set; }
        object zPadding { get; set; }
        int zPreferredHeight { get; }
        object zPreferredSize { get; }
        int zPreferredWidth { get; }
        string zProductName { get; }
        string zProductVersion { get; }
        bool zRecreatingHandle { get; }
        int zRight { get; }
        int zRightToLeft { get; set; }
        object zSize { get; set; }
        int zTabIndex { get; set; }
        bool zTabStop { get; set; }
        object zTag { get; set; }
        string zText { get; set; }
        int zTextAlign { get; set; }
        int zTop { get; set; }
        bool zUseCompatibleTextRendering { get; set; }
        bool zUseMnemonic { get; set; }
        bool zUseWaitCursor { get; set; }
        bool zVisible { get; set; }
        object zVisitedLinkColor { get; set; }
        int zWidth { get; set; }
        /// <summary>
        /// MainProps is read-only, typed object, and unlike its neighbours has no z prefix.
        /// </summary>
        object MainProps { get; }
        void zBringToFront();
        void zCreateControl();
        void zDispose();
        int zDoDragDrop(object data, int allowedEffects);
        /// <summary>
        /// zEquals, zGetHashCode and zToString are declared as ordinary interface methods, so COM
        /// callers reach them by these prefixed names.
        /// </summary>
        bool zEquals(object obj);
        bool zFocus();
        int zGetHashCode();
        object zGetLifetimeService();
        object zGetPreferredSize(object proposedSize);
        void zHide();
        object zInitializeLifetimeService();
        void zInvalidate();
        /// <summary>
        /// COM has no overloading, so an exported type library lists the four zInvalidate overloads
        /// under decorated names (the first plain, later ones with numeric suffixes) in declaration
        /// order. Moving one changes which name a late-bound caller must use.
        /// </summary>
        void zInvalidate(bool invalidateChildren);
        void zInvalidate(object rc);
        void zInvalidate(object rc, bool invalidateChildren);
        void zPerformLayout();
        object zPointToClient(object p);
        object zPointToScreen(object p);
        object zRectangleToClient(object r);
        object zRectangleToScreen(object r);
        void zRefresh();
        void zResetBackColor();
        void zResetBindings();
        void zResetCursor();
        void zResetFont();
        void zResetForeColor();
        void zResetImeMode();
        void zResetRightToLeft();
        void zResetText();
        void zResumeLayout();
        void zResumeLayout(bool performLayout);
        void zScale(object factor);
        void zSelect();
        void zSendToBack();
        void zSetBounds(int x, int y, int width, int height);
        /// <summary>
        /// The extra specified argument is an int like the other mode values, and the same overload
        /// naming applies to this pair and to the zResumeLayout pair.
        /// </summary>
        void zSetBounds(int x, int y, int width, int height, int specified);
        void zShow();
        void zSuspendLayout();
        string zToString();
        void zUpdate();
        /// <summary>
        /// The members from here on are set apart from the control-style block above. They include
        /// a flag, a link string with a read-only count, the object-typed zWhere, and methods
        /// taking an int handle, an object of parameters, or an element name that returns a string
        /// array.
        /// </summary>
        bool zDisableDefault { get; set; }
        string zLink { get; set; }
        int zLinksCount { get; }
        object zWhere { get; set; }
        void zAddControl(int handle);
        void zCreate(object parameters);
        string[] zDoc(string element);
    }
    /// <summary>
    /// The same identity rules hold as for the label events: the Guid names this sink interface,
    /// and each DispId is the key a handler is bound by.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("384A9F8A-69B8-47A4-8A5D-FCC4A4DF581D")]
    public interface IzLinkLabelEvents
    {
        [DispId(91)] void AutoSizeChanged();
        [DispId(92)] void BackColorChanged();
        [DispId(93)] void BackgroundImageChanged();
        [DispId(94)] void BackgroundImageLayoutChanged();
        [DispId(95)] void BindingContextChanged();
        [DispId(96)] void CausesValidationChanged();
        [DispId(97)] void ChangeUICues(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed);
        [DispId(98)] void Click();
        [DispId(99)] void ClientSizeChanged();
        [DispId(100)] void ContextMenuChanged();
        [DispId(101)] void ContextMenuStripChanged();
        [DispId(102)] void ControlAdded(string Control);
        [DispId(103)] void ControlRemoved(string Control);
        [DispId(104)] void CursorChanged();
        [DispId(105)] void Disposed();
        [DispId(106)] void DockChanged();
        [DispId(107)] void DoubleClick();
        [DispId(108)] void DragDrop(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);
        [DispId(109)] void DragEnter(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);
        [DispId(110)] void DragLeave();
        [DispId(111)] void DragOver(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);
        [DispId(112)] void EnabledChanged();
        [DispId(113)] void Enter();
        [DispId(114)] void FontChanged();
        [DispId(115)] void ForeColorChanged();
        [DispId(116)] void GiveFeedback(int Effect, bool UseDefaultCursors);
        [DispId(117)] void GotFocus();
        [DispId(118)] void HandleCreated();
        [DispId(119)] void HandleDestroyed();
        [DispId(120)] void HelpRequested(object MousePos, bool Handled);
        [DispId(121)] void ImeModeChanged();
        [DispId(122)] void Invalidated(object InvalidRect);
        [DispId(123)] void KeyDown(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);
        [DispId(124)] void KeyPress(string KeyChar, bool Handled);
        [DispId(125)] void KeyUp(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);
        [DispId(126)] void Layout(string AffectedComponent, string AffectedControl, string AffectedProperty);
        [DispId(127)] void Leave();
        /// <summary>
        /// Inserting LinkClicked at 128 shifts the numbering, so from here through VisibleChanged
        /// each event's id is one higher than the same-named event in IzLabelEvents. A sink
        /// therefore cannot serve both interfaces by id. The clicked link arrives as a string and
        /// the mouse button as an int.
        /// </summary>
        [DispId(128)] void LinkClicked(int Button, string Link);
        [DispId(129)] void LocationChanged();
        [DispId(130)] void LostFocus();
        [DispId(131)] void MarginChanged();
        [DispId(132)] void MouseCaptureChanged();
        [DispId(133)] void MouseClick(int Button, int Clicks, int X, int Y, int Delta, object Location);
        [DispId(134)] void MouseDoubleClick(int Button, int Clicks, int X, int Y, int Delta, object Location);
        [DispId(135)] void MouseDown(int Button, int Clicks, int X, int Y, int Delta, object Location);
        [DispId(136)] void MouseEnter();
        [DispId(137)] void MouseHover();
        [DispId(138)] void MouseLeave();
        [DispId(139)] void MouseMove(int Button, int Clicks, int X, int Y, int Delta, object Location);
        [DispId(140)] void MouseUp(int Button, int Clicks, int X, int Y, int Delta, object Location);
        [DispId(141)] void MouseWheel(int Button, int Clicks, int X, int Y, int Delta, object Location);
        [DispId(142)] void Move();
        [DispId(143)] void PaddingChanged();
        [DispId(144)] void Paint(object ClipRectangle, string Graphics);
        [DispId(145)] void ParentChanged();
        /// <summary>
        /// Ids 146 and 150 are unused in this interface, and unlike IzLabelEvents it declares no
        /// PreviewKeyDown event.
        /// </summary>
        [DispId(147)] void QueryAccessibilityHelp(string HelpNamespace, string HelpString, string HelpKeyword);
        [DispId(148)] void QueryContinueDrag(int KeyState, bool EscapePressed, int Action);
        [DispId(149)] void RegionChanged();
        [DispId(151)] void RightToLeftChanged();
        [DispId(152)] void SizeChanged();
        [DispId(153)] void StyleChanged();
        [DispId(154)] void SystemColorsChanged();
        [DispId(155)] void TabIndexChanged();
        [DispId(156)] void TabStopChanged();
        [DispId(157)] void TextAlignChanged();
        [DispId(158)] void TextChanged();
        [DispId(159)] void Validated();
        [DispId(160)] void Validating(bool Cancel);
        [DispId(161)] void VisibleChanged();
        /// <summary>
        /// Resize uses DispId 6, outside the 91 to 161 range used by the other events; in a
        /// dispatch-only interface only this number matters, not its position at the end of the
        /// list.
        /// </summary>
        [DispId(6)] void Resize();
    }
    /// <summary>
    /// This also takes the default dual interface type, so member order is part of its early-bound
    /// contract. Beyond the int, bool, string and object members, it uses Windows Forms,
    /// System.Drawing, component-model and remoting types directly. COM clients see those as
    /// interface pointers to managed objects.
    /// </summary>
    [Guid("54D33EB7-858C-4809-9831-B0FE8BC511E8")]
    public interface IzListBox
    {
        AccessibleObject zAccessibilityObject { get; }
        string zAccessibleDefaultActionDescription { get; set; }
        string zAccessibleDescription { get; set; }
        string zAccessibleName { get; set; }
        int zAccessibleRole { get; set; }
        bool zAllowDrop { get; set; }
        int zAnchor { get; set; }
        object zAutoScrollOffset { get; set; }
        object zBackColor { get; set; }
        string zBackgroundImage { get; set; }
        int zBackgroundImageLayout { get; set; }
        BindingContext zBindingContext { get; set; }
        int zBorderStyle { get; set; }
        int zBottom { get; }
        object zBounds { get; set; }
        bool zCanFocus { get; }
        bool zCanSelect { get; }
        bool zCapture { get; set; }
        bool zCausesValidation { get; set; }
        object zClientRectangle { get; }
        object zClientSize { get; set; }
        int zColumnWidth { get; set; }
        string zCompanyName { get; }
        IContainer zContainer { get; }
        bool zContainsFocus { get; }
        ContextMenu zContextMenu { get; set; }
        ContextMenuStrip zContextMenuStrip { get; set; }
        /// <summary>
        /// zControls, zParent, zTopLevelControl and the Control arguments further down pass Control
        /// objects themselves, not handles or names as zAddControl does.
        /// </summary>
        Control.ControlCollection zControls { get; }
        bool zCreated { get; }
        Cursor zCursor { get; set; }
        ControlBindingsCollection zDataBindings { get; }
        object zDataSource { get; set; }
        string zDisplayMember { get; set; }
        object zDisplayRectangle { get; }
        bool zDisposing { get; }
        int zDock { get; set; }
        int zDrawMode { get; set; }
        bool zEnabled { get; set; }
        bool zFocused { get; }
        object zFont { get; set; }
        object zForeColor { get; set; }
        IFormatProvider zFormatInfo { get; set; }
        string zFormatString { get; set; }
        bool zFormattingEnabled { get; set; }
        int zHandle { get; }
        bool zHasChildren { get; }
        int zHeight { get; set; }
        int zHorizontalExtent { get; set; }
        bool zHorizontalScrollbar { get; set; }
        int zImeMode { get; set; }
        bool zIntegralHeight { get; set; }
        bool zInvokeRequired { get; }
        bool zIsAccessible { get; set; }
        bool zIsDisposed { get; }
        bool zIsHandleCreated { get; }
        bool zIsMirrored { get; }
        int zItemHeight { get; set; }
        System.Windows.Forms.Layout.LayoutEngine zLayoutEngine { get; }
        int zLeft { get; set; }
        object zLocation { get; set; }
        object zMargin { get; set; }
        object zMaximumSize { get; set; }
        object zMinimumSize { get; set; }
        bool zMultiColumn { get; set; }
        string zName { get; set; }
        object zPadding { get; set; }
        Control zParent { get; set; }
        int zPreferredHeight { get; }
        object zPreferredSize { get; }
        string zProductName { get; }
        string zProductVersion { get; }
        bool zRecreatingHandle { get; }
        Region zRegion { get; set; }
        int zRight { get; }
        int zRightToLeft { get; set; }
        bool zScrollAlwaysVisible { get; set; }
        int zSelectedIndex { get; set; }
        object zSelectedItem { get; set; }
        object zSelectedValue { get; set; }
        int zSelectionMode { get; set; }
        ISite zSite { get; set; }
        object zSize { get; set; }
        bool zSorted { get; set; }
        int zTabIndex { get; set; }
        bool zTabStop { get; set; }
        object zTag { get; set; }
        string zText { get; set; }
        int zTop { get; set; }
        int zTopIndex { get; set; }
        Control zTopLevelControl { get; }
        bool zUseCustomTabOffsets { get; set; }
        bool zUseTabStops { get; set; }
        bool zUseWaitCursor { get; set; }
        string zValueMember { get; set; }
        bool zVisible { get; set; }
        int zWidth { get; set; }
        object MainProps { get; }
        /// <summary>
        /// zBeginInvoke and zInvoke take one object for arguments rather than a params array, so
        /// several values can only arrive combined into that single object.
        /// </summary>
        IAsyncResult zBeginInvoke(Delegate method);
        IAsyncResult zBeginInvoke(Delegate method, object args);
        void zBeginUpdate();
        void zBringToFront();
        void zClearSelected();
        bool zContains(Control ctl);
        void zCreateControl();
        /// <summary>
        /// zCreateGraphics and zDrawToBitmap hand System.Drawing objects across the interface,
        /// while the target bounds stay object-typed like the other geometry.
        /// </summary>
        Graphics zCreateGraphics();
        System.Runtime.Remoting.ObjRef zCreateObjRef(Type requestedType);
        void zDispose();
        int zDoDragDrop(object data, int allowedEffects);
        void zDrawToBitmap(Bitmap bitmap, object targetBounds);
        object zEndInvoke(IAsyncResult asyncResult);
        void zEndUpdate();
        bool zEquals(object obj);
        Form zFindForm();
        int zFindString(string s);
        int zFindString(string s, int startIndex);
        int zFindStringExact(string s);
        int zFindStringExact(string s, int startIndex);
        bool zFocus();
        /// <summary>
        /// The point is object-typed like the rest of the geometry, and skipValue is an int, as
        /// enum-like values are elsewhere in these interfaces.
        /// </summary>
        Control zGetChildAtPoint(object pt, int skipValue);
        Control zGetChildAtPoint(object pt);
        IContainerControl zGetContainerControl();
        int zGetHashCode();
        int zGetItemHeight(int index);
        object zGetItemRectangle(int index);
        string zGetItemText(object item);
        object zGetLifetimeService();
        Control zGetNextControl(Control ctl, bool forward);
        object zGetPreferredSize(object proposedSize);
        bool zGetSelected(int index);
        Type zGetType();
        void zHide();
        int zIndexFromPoint(object p);
        int zIndexFromPoint(int x, int y);
        object zInitializeLifetimeService();
        /// <summary>
        /// Six zInvalidate overloads are declared here, two of them taking a Region. The decorated
        /// export names are therefore numbered differently from the four overloads in IzLinkLabel,
        /// even where the signatures match.
        /// </summary>
        void zInvalidate(Region region);
        void zInvalidate(Region region, bool invalidateChildren);
        void zInvalidate();
        void zInvalidate(bool invalidateChildren);
        void zInvalidate(object rc);
        void zInvalidate(object rc, bool invalidateChildren);
        object zInvoke(Delegate method);
        object zInvoke(Delegate method, object args);
        void zPerformLayout();
        void zPerformLayout(Control affectedControl, string affectedProperty);
        object zPointToClient(object p);
        object zPointToScreen(object p);
        object zRectangleToClient(object r);
        object zRectangleToScreen(object r);
        void zRefresh();
        void zResetBackColor();
        void zResetBindings();
        void zResetCursor();
        void zResetFont();
        void zResetForeColor();
        void zResetImeMode();
        void zResetRightToLeft();
        void zResetText();
        void zResumeLayout();
        void zResumeLayout(bool performLayout);
        void zScale(object factor);
        void zSelect();
        bool zSelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap);
        void zSendToBack();
        void zSetBounds(int x, int y, int width, int height);
        void zSetBounds(int x, int y, int width, int height, int specified);
        void zSetSelected(int index, bool value);
        void zShow();
        void zSuspendLayout();
        string zToString();
        void zUpdate();
        /// <summary>
        /// zItems, zSelectedIndices and zSelectedItems are object-typed and settable, so collection
        /// contents cross COM as VARIANTs.
        /// </summary>
        object zItems { get; set; }
        /// <summary>
        /// zPointer is the only member typed with the concrete zListBox class rather than an
        /// interface or a framework type, giving a managed caller that class's own members.
        /// </summary>
        zListBox zPointer { get; }
        object zSelectedIndices { get; set; }
        object zSelectedItems { get; set; }
        /// <summary>
        /// zWhere, zAddControl, zCreate and zDoc have the same signatures as in IzLinkLabel, so
        /// late-bound code driving both controls can call them by the same names.
        /// </summary>
        object zWhere { get; set; }
        void zAddControl(int handle);
        void zCreate(object parameters);
        string[] zDoc(string element);
    }
}
