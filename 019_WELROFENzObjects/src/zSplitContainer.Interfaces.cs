/*
 * Declares two COM contracts for a control: a dual interface of properties and methods, including
 * two-panel and splitter settings, and a dispatch-only event interface that a COM client
 * implements as a sink. Sizes, points, colours and fonts are typed as object and modes as int, so
 * late-bound clients pass them as variants or integers. Only zContextMenu exposes a Windows Forms
 * type. Event data is flattened into strings, ints, bools and objects. Each event is bound by its
 * DispId, so those numbers must stay unique and fixed once clients depend on them.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// It has a Guid but no InterfaceType attribute, so COM interop exposes it as a dual interface
    /// that can be called both through its vtable and by name.
    /// </summary>
    [Guid("B9C4915D-757F-4BA0-AFED-C35B6E7C26B5")]
    public interface IzSplitContainer
    {
        string zAccessibleDefaultActionDescription { get; set; }
        string zAccessibleDescription { get; set; }
        string zAccessibleName { get; set; }
        int zAccessibleRole { get; set; }
        bool zAllowDrop { get; set; }
        int zAnchor { get; set; }
        object zAutoScaleDimensions { get; set; }
        int zAutoScaleMode { get; set; }
        bool zAutoScroll { get; set; }
        object zAutoScrollMargin { get; set; }
        object zAutoScrollMinSize { get; set; }
        object zAutoScrollOffset { get; set; }
        object zAutoScrollPosition { get; set; }
        bool zAutoSize { get; set; }
        int zAutoValidate { get; set; }
        object zBackColor { get; set; }
        int zBackgroundImageLayout { get; set; }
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
        /// This is the only member typed with a Windows Forms class rather than a scalar, string or
        /// object, so a COM caller must supply a ContextMenu instance.
        /// </summary>
        ContextMenu zContextMenu { get; set; }
        bool zCreated { get; }
        object zCurrentAutoScaleDimensions { get; }
        object zDisplayRectangle { get; }
        bool zDisposing { get; }
        int zDock { get; set; }
        bool zEnabled { get; set; }
        int zFixedPanel { get; set; }
        bool zFocused { get; }
        object zFont { get; set; }
        object zForeColor { get; set; }
        int zHandle { get; }
        bool zHasChildren { get; }
        int zHeight { get; set; }
        int zImeMode { get; set; }
        bool zInvokeRequired { get; }
        bool zIsAccessible { get; set; }
        bool zIsDisposed { get; }
        bool zIsHandleCreated { get; }
        bool zIsMirrored { get; }
        bool zIsSplitterFixed { get; set; }
        int zLeft { get; set; }
        object zLocation { get; set; }
        object zMargin { get; set; }
        object zMaximumSize { get; set; }
        object zMinimumSize { get; set; }
        string zName { get; set; }
        int zOrientation { get; set; }
        object zPadding { get; set; }
        bool zPanel1Collapsed { get; set; }
        int zPanel1MinSize { get; set; }
        bool zPanel2Collapsed { get; set; }
        int zPanel2MinSize { get; set; }
        object zPreferredSize { get; }
        string zProductName { get; }
        string zProductVersion { get; }
        bool zRecreatingHandle { get; }
        int zRight { get; }
        int zRightToLeft { get; set; }
        object zSize { get; set; }
        int zSplitterDistance { get; set; }
        int zSplitterIncrement { get; set; }
        object zSplitterRectangle { get; }
        int zSplitterWidth { get; set; }
        int zTabIndex { get; set; }
        bool zTabStop { get; set; }
        object zTag { get; set; }
        string zText { get; set; }
        int zTop { get; set; }
        bool zUseWaitCursor { get; set; }
        bool zVisible { get; set; }
        int zWidth { get; set; }
        object MainProps { get; }
        void zBeginInit();
        void zBringToFront();
        void zCreateControl();
        void zDispose();
        int zDoDragDrop(object data, int allowedEffects);
        void zEndInit();
        bool zEquals(object obj);
        bool zFocus();
        int zGetHashCode();
        object zGetLifetimeService();
        object zGetPreferredSize(object proposedSize);
        void zHide();
        object zInitializeLifetimeService();
        /// <summary>
        /// A COM type library cannot hold several methods with one name, so type library export
        /// gives the later zInvalidate overloads decorated names such as zInvalidate_2.
        /// </summary>
        void zInvalidate();
        void zInvalidate(bool invalidateChildren);
        void zInvalidate(object rc);
        void zInvalidate(object rc, bool invalidateChildren);
        void zPerformAutoScale();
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
        void zSetAutoScrollMargin(int x, int y);
        void zSetBounds(int x, int y, int width, int height);
        void zSetBounds(int x, int y, int width, int height, int specified);
        void zShow();
        void zSuspendLayout();
        string zToString();
        void zUpdate();
        bool zValidate();
        bool zValidate(bool checkAutoValidate);
        bool zValidateChildren();
        bool zValidateChildren(int validationConstraints);
        object zWhere { get; set; }
        /// <summary>
        /// It takes a window handle as an int, the same type zHandle returns, together with an int
        /// that selects the panel.
        /// </summary>
        void zAddControl(int handle, int panel);
        string[] zDoc(string element);
    }

	/// <summary>
	/// This interface is dispatch-only, so events are raised through IDispatch::Invoke by DispId. A
	/// client sink needs no vtable layout, only matching DispIds.
	/// </summary>
	[Guid("459ECF08-C8B8-47BA-83D7-9968A15B491C"), 
	InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IzSplitContainerEvents
	{
		/// <summary>
		/// Event DispIds here start at 91. Each number identifies one event to every client sink,
		/// so renumbering breaks existing handlers.
		/// </summary>
		[DispId(91)]
		void AutoSizeChanged();

		[DispId(92)]
		void AutoValidateChanged();

		[DispId(93)]
		void BackColorChanged();

		[DispId(94)]
		void BackgroundImageChanged();

		[DispId(95)]
		void BackgroundImageLayoutChanged();

		[DispId(96)]
		void BindingContextChanged();

		[DispId(97)]
		void CausesValidationChanged();

		/// <summary>
		/// The flags arrive as separate bools, plus an int for the combined change value, rather
		/// than as one event-args object.
		/// </summary>
		[DispId(98)]
		void ChangeUICues(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed);

		[DispId(99)]
		void Click();

		[DispId(100)]
		void ClientSizeChanged();

		[DispId(101)]
		void ContextMenuChanged();

		[DispId(102)]
		void ContextMenuStripChanged();

		/// <summary>
		/// The added control is passed as a string rather than a control reference, so a handler
		/// gets text only from this argument.
		/// </summary>
		[DispId(103)]
		void ControlAdded(string Control);

		[DispId(104)]
		void ControlRemoved(string Control);

		[DispId(105)]
		void CursorChanged();

		[DispId(106)]
		void Disposed();

		[DispId(107)]
		void DockChanged();

		[DispId(108)]
		void DoubleClick();

		/// <summary>
		/// Drag data is flattened to a string and the effects to ints. Effect is a value parameter,
		/// so a handler cannot send a chosen effect back through it.
		/// </summary>
		[DispId(109)]
		void DragDrop(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

		[DispId(110)]
		void DragEnter(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

		[DispId(111)]
		void DragLeave();

		[DispId(112)]
		void DragOver(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

		[DispId(113)]
		void EnabledChanged();

		[DispId(114)]
		void Enter();

		[DispId(115)]
		void FontChanged();

		[DispId(116)]
		void ForeColorChanged();

		[DispId(117)]
		void GiveFeedback(int Effect, bool UseDefaultCursors);

		[DispId(118)]
		void GotFocus();

		[DispId(119)]
		void HandleCreated();

		[DispId(120)]
		void HandleDestroyed();

		/// <summary>
		/// Handled is passed by value, so setting it inside a COM handler does not reach the
		/// raising code through this signature.
		/// </summary>
		[DispId(121)]
		void HelpRequested(object MousePos, bool Handled);

		[DispId(122)]
		void ImeModeChanged();

		[DispId(123)]
		void Invalidated(object InvalidRect);

		/// <summary>
		/// Key state is spread over bools and ints. Handled and SuppressKeyPress are value
		/// parameters, so changes a handler makes to them are not returned.
		/// </summary>
		[DispId(124)]
		void KeyDown(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);

		[DispId(125)]
		void KeyPress(string KeyChar, bool Handled);

		[DispId(126)]
		void KeyUp(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);

		[DispId(127)]
		void Layout(string AffectedComponent, string AffectedControl, string AffectedProperty);

		[DispId(128)]
		void Leave();

		[DispId(129)]
		void LocationChanged();

		[DispId(130)]
		void LostFocus();

		[DispId(131)]
		void MarginChanged();

		[DispId(132)]
		void MouseCaptureChanged();

		[DispId(133)]
		void MouseClick(int Button, int Clicks, int X, int Y, int Delta, object Location);

		[DispId(134)]
		void MouseDoubleClick(int Button, int Clicks, int X, int Y, int Delta, object Location);

		[DispId(135)]
		void MouseDown(int Button, int Clicks, int X, int Y, int Delta, object Location);

		[DispId(136)]
		void MouseEnter();

		[DispId(137)]
		void MouseHover();

		[DispId(138)]
		void MouseLeave();

		[DispId(139)]
		void MouseMove(int Button, int Clicks, int X, int Y, int Delta, object Location);

		[DispId(140)]
		void MouseUp(int Button, int Clicks, int X, int Y, int Delta, object Location);

		[DispId(141)]
		void MouseWheel(int Button, int Clicks, int X, int Y, int Delta, object Location);

		[DispId(142)]
		void Move();

		[DispId(143)]
		void PaddingChanged();

		/// <summary>
		/// The drawing surface arrives as a string, so a handler cannot paint through this
		/// argument; only ClipRectangle carries geometry.
		/// </summary>
		[DispId(144)]
		void Paint(object ClipRectangle, string Graphics);

		[DispId(145)]
		void ParentChanged();

		/// <summary>
		/// Numbering continues at 147 here. DispIds need not be consecutive, only unique within the
		/// interface.
		/// </summary>
		[DispId(147)]
		void QueryAccessibilityHelp(string HelpNamespace, string HelpString, string HelpKeyword);

		[DispId(148)]
		void QueryContinueDrag(int KeyState, bool EscapePressed, int Action);

		[DispId(149)]
		void RegionChanged();

		[DispId(151)]
		void RightToLeftChanged();

		[DispId(152)]
		void Scroll(int ScrollOrientation, int Type, int NewValue, int OldValue);

		[DispId(153)]
		void SizeChanged();

		[DispId(154)]
		void SplitterMoved(int X, int Y, int SplitX, int SplitY);

		/// <summary>
		/// Cancel is passed by value, so a handler cannot stop the splitter move through this
		/// argument.
		/// </summary>
		[DispId(155)]
		void SplitterMoving(int MouseCursorX, int MouseCursorY, int SplitX, int SplitY, bool Cancel);

		[DispId(156)]
		void StyleChanged();

		[DispId(157)]
		void SystemColorsChanged();

		[DispId(158)]
		void TabIndexChanged();

		[DispId(159)]
		void TabStopChanged();

		[DispId(160)]
		void TextChanged();

		[DispId(161)]
		void Validated();

		/// <summary>
		/// Cancel is passed by value, so a COM handler cannot block validation through this
		/// signature.
		/// </summary>
		[DispId(162)]
		void Validating(bool Cancel);

		[DispId(163)]
		void VisibleChanged();

		/// <summary>
		/// Resize uses DispId 6, well below the 91 to 163 range of the other events, so it stays
		/// distinct from all of them.
		/// </summary>
		[DispId(6)]
		void Resize();
	}
}
