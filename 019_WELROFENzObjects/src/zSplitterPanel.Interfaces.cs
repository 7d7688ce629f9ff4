/*
 * Declares the COM contracts for a panel control: a dual interface of properties and methods and a
 * dispatch-only event interface. Its properties follow the same pattern as the split container's,
 * with geometry, colours and fonts as object and modes as int, but it has no splitter or
 * panel-collapse members. zSetPanel and zAddControl take window handles as ints. Event DispIds are
 * numbered independently of the container's, so the same event name can map to different numbers
 * in the two interfaces.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// With no InterfaceType attribute this is exposed as a dual interface, so both early-bound and
    /// late-bound COM callers can use it.
    /// </summary>
    [Guid("F3583DD3-2CFE-49A8-8F2B-DD3970AADDC1")]
    public interface IzSplitterPanel
    {
        string zAccessibleDefaultActionDescription { get; set; }
        string zAccessibleDescription { get; set; }
        string zAccessibleName { get; set; }
        int zAccessibleRole { get; set; }
        bool zAllowDrop { get; set; }
        int zAnchor { get; set; }
        bool zAutoScroll { get; set; }
        object zAutoScrollMargin { get; set; }
        object zAutoScrollMinSize { get; set; }
        object zAutoScrollOffset { get; set; }
        object zAutoScrollPosition { get; set; }
        bool zAutoSize { get; set; }
        /// <summary>
        /// zAutoSizeMode is declared here but not on the container interface, and like the other
        /// modes it is an int.
        /// </summary>
        int zAutoSizeMode { get; set; }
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
        /// As in the container's interface, the context menu is the only member that uses a Windows
        /// Forms class directly.
        /// </summary>
        ContextMenu zContextMenu { get; set; }
        bool zCreated { get; }
        object zDisplayRectangle { get; }
        bool zDisposing { get; }
        int zDock { get; set; }
        bool zEnabled { get; set; }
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
        int zLeft { get; set; }
        object zLocation { get; set; }
        object zMargin { get; set; }
        object zMaximumSize { get; set; }
        object zMinimumSize { get; set; }
        string zName { get; set; }
        object zPadding { get; set; }
        object zPreferredSize { get; }
        string zProductName { get; }
        string zProductVersion { get; }
        bool zRecreatingHandle { get; }
        int zRight { get; }
        int zRightToLeft { get; set; }
        object zSize { get; set; }
        int zTabIndex { get; set; }
        bool zTabStop { get; set; }
        object zTag { get; set; }
        int zTop { get; set; }
        bool zUseWaitCursor { get; set; }
        bool zVisible { get; set; }
        int zWidth { get; set; }
        void zBringToFront();
        void zCreateControl();
        void zDispose();
        int zDoDragDrop(object data, int allowedEffects);
        bool zEquals(object obj);
        bool zFocus();
        int zGetHashCode();
        object zGetLifetimeService();
        object zGetPreferredSize(object proposedSize);
        void zHide();
        object zInitializeLifetimeService();
        void zInvalidate();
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
        void zSetAutoScrollMargin(int x, int y);
        void zSetBounds(int x, int y, int width, int height);
        void zSetBounds(int x, int y, int width, int height, int specified);
        void zShow();
        void zSuspendLayout();
        string zToString();
        void zUpdate();
        object zWhere { get; set; }
        /// <summary>
        /// It takes only a window handle, whereas the container's zAddControl also takes a panel
        /// number.
        /// </summary>
        void zAddControl(int handle);
        string[] zDoc(string element);
        /// <summary>
        /// It takes a window handle and a panel number, both as int, the same pairing the
        /// container's zAddControl uses.
        /// </summary>
        void zSetPanel(int hwnd, int panel);
    }

	/// <summary>
	/// This is a dispatch-only sink interface. The control calls handlers through IDispatch by
	/// DispId, so each number below must stay unique and unchanged.
	/// </summary>
	[Guid("31814A0F-A61C-41F7-9BE8-3A9C97E992F9"), 
	InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IzSplitterPanelEvents
	{
		[DispId(91)]
		void AutoSizeChanged();

		[DispId(92)]
		void BackColorChanged();

		[DispId(93)]
		void BackgroundImageChanged();

		[DispId(94)]
		void BackgroundImageLayoutChanged();

		[DispId(95)]
		void BindingContextChanged();

		[DispId(96)]
		void CausesValidationChanged();

		[DispId(97)]
		void ChangeUICues(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed);

		/// <summary>
		/// Click is DispId 98 here but 99 in the container's event interface, so a sink bound by
		/// number to one cannot serve the other.
		/// </summary>
		[DispId(98)]
		void Click();

		[DispId(99)]
		void ClientSizeChanged();

		[DispId(100)]
		void ContextMenuChanged();

		[DispId(101)]
		void ContextMenuStripChanged();

		/// <summary>
		/// The control is reported as a string, so a handler cannot reach the control object
		/// through this argument.
		/// </summary>
		[DispId(102)]
		void ControlAdded(string Control);

		[DispId(103)]
		void ControlRemoved(string Control);

		[DispId(104)]
		void CursorChanged();

		[DispId(105)]
		void Disposed();

		[DispId(106)]
		void DockChanged();

		[DispId(107)]
		void DoubleClick();

		/// <summary>
		/// Effect is a value parameter, so the handler cannot return a chosen drop effect through
		/// this call.
		/// </summary>
		[DispId(108)]
		void DragDrop(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

		[DispId(109)]
		void DragEnter(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

		[DispId(110)]
		void DragLeave();

		[DispId(111)]
		void DragOver(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

		[DispId(112)]
		void EnabledChanged();

		[DispId(113)]
		void Enter();

		[DispId(114)]
		void FontChanged();

		[DispId(115)]
		void ForeColorChanged();

		[DispId(116)]
		void GiveFeedback(int Effect, bool UseDefaultCursors);

		[DispId(117)]
		void GotFocus();

		[DispId(118)]
		void HandleCreated();

		[DispId(119)]
		void HandleDestroyed();

		/// <summary>
		/// Handled is passed by value, so a handler that sets it does not inform the control
		/// through this signature.
		/// </summary>
		[DispId(120)]
		void HelpRequested(object MousePos, bool Handled);

		[DispId(121)]
		void ImeModeChanged();

		[DispId(122)]
		void Invalidated(object InvalidRect);

		/// <summary>
		/// Numbering resumes at 126 after Invalidated at 122. Dispatch only requires each DispId to
		/// be unique within this interface.
		/// </summary>
		[DispId(126)]
		void Layout(string AffectedComponent, string AffectedControl, string AffectedProperty);

		[DispId(127)]
		void Leave();

		[DispId(128)]
		void LocationChanged();

		[DispId(129)]
		void LostFocus();

		[DispId(130)]
		void MarginChanged();

		[DispId(131)]
		void MouseCaptureChanged();

		[DispId(132)]
		void MouseClick(int Button, int Clicks, int X, int Y, int Delta, object Location);

		[DispId(133)]
		void MouseDoubleClick(int Button, int Clicks, int X, int Y, int Delta, object Location);

		[DispId(134)]
		void MouseDown(int Button, int Clicks, int X, int Y, int Delta, object Location);

		[DispId(135)]
		void MouseEnter();

		[DispId(136)]
		void MouseHover();

		[DispId(137)]
		void MouseLeave();

		[DispId(138)]
		void MouseMove(int Button, int Clicks, int X, int Y, int Delta, object Location);

		[DispId(139)]
		void MouseUp(int Button, int Clicks, int X, int Y, int Delta, object Location);

		[DispId(140)]
		void MouseWheel(int Button, int Clicks, int X, int Y, int Delta, object Location);

		[DispId(141)]
		void Move();

		[DispId(142)]
		void PaddingChanged();

		/// <summary>
		/// The graphics surface is given as a string, so painting through this argument is not
		/// possible; ClipRectangle is the only geometric value.
		/// </summary>
		[DispId(143)]
		void Paint(object ClipRectangle, string Graphics);

		[DispId(144)]
		void ParentChanged();

		[DispId(146)]
		void QueryAccessibilityHelp(string HelpNamespace, string HelpString, string HelpKeyword);

		[DispId(147)]
		void QueryContinueDrag(int KeyState, bool EscapePressed, int Action);

		[DispId(148)]
		void RegionChanged();

		[DispId(150)]
		void RightToLeftChanged();

		[DispId(151)]
		void Scroll(int ScrollOrientation, int Type, int NewValue, int OldValue);

		[DispId(152)]
		void SizeChanged();

		[DispId(153)]
		void StyleChanged();

		[DispId(154)]
		void SystemColorsChanged();

		[DispId(155)]
		void TabIndexChanged();

		[DispId(156)]
		void TabStopChanged();

		[DispId(158)]
		void Validated();

		/// <summary>
		/// Cancel is passed by value, so a COM handler cannot stop validation through this
		/// signature.
		/// </summary>
		[DispId(159)]
		void Validating(bool Cancel);

		[DispId(160)]
		void VisibleChanged();

		/// <summary>
		/// Resize keeps DispId 6, the same value as in the container's event interface and outside
		/// this interface's 91 to 160 range.
		/// </summary>
		[DispId(6)]
		void Resize();
	}
}
