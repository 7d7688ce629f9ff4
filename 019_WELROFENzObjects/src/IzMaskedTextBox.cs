/*
 * Declares the members a COM or VB client uses on a masked text box wrapper, and the dispatch
 * interface through which that client receives its events. Enum-valued settings are exposed as
 * ints, and structures such as points, sizes, rectangles, colors and fonts are exposed as untyped
 * objects, so a late-bound caller needs no .NET types for them. Event methods are bound by DispId,
 * so the numbers, not the method names, are what a client's handlers depend on.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
	/// <summary>
	/// Defines .NET Object System.Windows.Forms.MaskedTextBox to make it available to COM/VB environments
	/// </summary>
	[Guid("513AF90C-DE75-4CF9-AE56-20BDE302AED4")]
	public interface IzMaskedTextBox
	{
		#region Control Properties and Methods
		/// <summary>
		/// Members are listed mostly alphabetically by the name after the z prefix. An interface
		/// without an InterfaceType attribute is exported to COM as dual, and its vtable slots
		/// follow declaration order, so new members belong at the end to keep early-bound clients
		/// working.
		/// </summary>
		bool zAcceptsTab{get;set;}
		string zAccessibleDefaultActionDescription{get;set;}
		string zAccessibleDescription{get;set;}
		string zAccessibleName{get;set;}
		int zAccessibleRole{get;set;}
		bool zAllowDrop{get;set;}
		bool zAllowPromptAsInput{get;set;}
		/// <summary>
		/// Anchor, Dock, BorderStyle and the other enum-valued settings are ints. Anchor takes
		/// combined flag values; in AnchorStyles terms, Top plus Left is 1 + 4 = 5.
		/// </summary>
		int zAnchor{get;set;}
		bool zAsciiOnly{get;set;}
		object zAutoScrollOffset{get;set;}
		bool zAutoSize{get;set;}
		/// <summary>
		/// Colors, bounds, sizes and locations travel as untyped objects, so the interface imposes
		/// no type on what a caller passes; only the implementing class decides what it accepts.
		/// </summary>
		object zBackColor{get;set;}
		bool zBeepOnError{get;set;}
		int zBorderStyle{get;set;}
		int zBottom{get;}
		object zBounds{get;set;}
		bool zCanFocus{get;}
		bool zCanSelect{get;}
		bool zCanUndo{get;}
		bool zCapture{get;set;}
		bool zCausesValidation{get;set;}
		object zClientRectangle{get;}
		object zClientSize{get;set;}
		string zCompanyName{get;}
		bool zContainsFocus{get;}
		ContextMenu zContextMenu{get;set;}
		bool zCreated{get;}
		/// <summary>
		/// CutCopyMaskFormat and TextMaskFormat are ints where MaskedTextBox uses the MaskFormat
		/// enum, which decides whether prompt characters and literals are kept when text is copied
		/// or read.
		/// </summary>
		int zCutCopyMaskFormat{get;set;}
		object zDisplayRectangle{get;}
		bool zDisposing{get;}
		int zDock{get;set;}
		bool zEnabled{get;set;}
		bool zFocused{get;}
		object zFont{get;set;}
		object zForeColor{get;set;}
		int zHandle{get;}
		bool zHasChildren{get;}
		int zHeight{get;set;}
		bool zHidePromptOnLeave{get;set;}
		bool zHideSelection{get;set;}
		int zImeMode{get;set;}
		int zInsertKeyMode{get;set;}
		bool zInvokeRequired{get;}
		bool zIsAccessible{get;set;}
		bool zIsDisposed{get;}
		bool zIsHandleCreated{get;}
		bool zIsMirrored{get;}
		bool zIsOverwriteMode{get;}
		int zLeft{get;set;}
		/// <summary>
		/// Lines is a string array in both directions, so a caller reads or replaces the whole set
		/// of lines at once rather than one line.
		/// </summary>
		string[] zLines {get;set;}
		object zLocation{get;set;}
		object zMargin{get;set;}
		string zMask {get;set;}
		/// <summary>
		/// On MaskedTextBox, MaskCompleted means every required position is filled, while MaskFull
		/// means every position is filled. With mask 00-99, typing 12 makes MaskCompleted true, but
		/// MaskFull stays false until both optional digits are entered.
		/// </summary>
		bool zMaskCompleted {get;}
		bool zMaskFull {get;}
		object zMaximumSize{get;set;}
		int zMaxLength {get;set;}
		object zMinimumSize{get;set;}
		bool zModified {get;set;}
		bool zMultiline{get;set;}
		string zName{get;set;}
		/// <summary>
		/// PasswordChar and PromptChar are strings here, while the control itself holds each of
		/// them as a single char.
		/// </summary>
		string zPasswordChar {get;set;}
		int zPreferredHeight {get;}
		object zPreferredSize {get;}
		string zProductName {get;}
		string zProductVersion {get;}
		string zPromptChar {get;set;}
		bool zReadOnly {get;set;}
		bool zRecreatingHandle {get;}
		bool zRejectInputOnFirstFailure {get;set;}
		bool zResetOnPrompt {get;set;}
		bool zResetOnSpace {get;set;}
		int zRight {get;}
		int zRightToLeft {get;set;}
		string zSelectedText{get;set;}
		int zSelectionLength{get;set;}
		int zSelectionStart{get;set;}
		bool zShortcutsEnabled {get;set;}
		object zSize{get;set;}
		bool zSkipLiterals {get;set;}
		int zTabIndex {get;set;}
		bool zTabStop {get;set;}
		object zTag {get;set;}
		string zText {get;set;}
		int zTextAlign {get;set;}
		int zTextLength {get;}
		int zTextMaskFormat {get;set;}
		int zTop {get;set;}
		bool zUseSystemPasswordChar {get;set;}
		bool zUseWaitCursor {get;set;}
		bool zVisible {get;set;}
		int zWidth {get;set;}
		bool zWordWrap {get;set;}
		object MainProps {get;}

		void zAppendText(string text);
		void zBringToFront();
		void zClear();
		void zClearUndo();
		void zCopy();
		void zCreateControl();
		void zCut();
		void zDeselectAll();
		void zDispose();
		int zDoDragDrop(object data, int allowedEffects);
		bool zEquals(object obj);
		bool zFocus();
		string zGetCharFromPosition(object pt);
		int zGetCharIndexFromPosition(object pt);
		int zGetFirstCharIndexFromLine(int lineNumber);
		int zGetFirstCharIndexOfCurrentLine();
		new int zGetHashCode();
		/// <summary>
		/// The lifetime service members come from MarshalByRefObject, which Windows Forms controls
		/// inherit through Component; they concern remoting only.
		/// </summary>
		new object zGetLifetimeService();
		int zGetLineFromCharIndex(int index);
		object zGetPositionFromCharIndex(int index);
		object zGetPreferredSize(object proposedSize);
		void zHide();
		new object zInitializeLifetimeService();
		/// <summary>
		/// COM has no overloading. When this interface is exported to a type library, the overloads
		/// after the first receive numbered names such as zInvalidate_2, so reordering the four
		/// overloads changes which name each signature gets for COM callers.
		/// </summary>
		void zInvalidate();
		void zInvalidate(bool invalidateChildren);
		void zInvalidate(object rc);
		void zInvalidate(object rc, bool invalidateChildren);
		void zPaste();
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
		/// <summary>
		/// Each zSuspendLayout call is meant to be matched by a resume; the overload taking false
		/// resumes without forcing an immediate layout pass.
		/// </summary>
		void zResumeLayout();
		void zResumeLayout(bool performLayout);
		void zScale(object factor);
		void zScrollToCaret();
		/// <summary>
		/// zSelect with a start and length selects a run of characters, while zSelect with no
		/// arguments activates the control; as overloads, they too receive numbered names when
		/// exported.
		/// </summary>
		void zSelect(int start, int length);
		void zSelect();
		void zSelectAll();
		void zSendToBack();
		void zSetBounds(Int32 x, Int32 y, Int32 width, Int32 height);
		/// <summary>
		/// specified is an int where the control uses BoundsSpecified flags, naming which of x, y,
		/// width and height are to be applied.
		/// </summary>
		void zSetBounds(Int32 x, Int32 y, Int32 width, Int32 height, Int32 specified);
		void zShow();
		void zSuspendLayout();
		new string zToString();
		void zUndo();
		void zUpdate();
		object zValidateText();
		object zWhere{get;set;}
		#endregion

		#region IzDoc Implementation
		string[] zDoc(string element);
		#endregion
	}

	/// <summary>
	/// Provides events for the zMaskedTextBox control for COM/VB implementation
	/// </summary>
	[Guid("E485A21F-E8D2-46A7-885E-A2D849B3A490"),
	InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IzMaskedTextBoxEvents
	{
		/// <summary>
		/// Resize sits apart at DispId 6 while the other events start at 91. The numbers 92, 94,
		/// 95, 150, 151, 153 and 158 are unused here. Any new event needs an id that is not already
		/// taken, because DispIds must be unique within the interface.
		/// </summary>
		[DispId(6)]	void Resize();

		[DispId(91)] void AcceptsTabChanged();
		[DispId(93)] void BackColorChanged();
		[DispId(96)] void BindingContextChanged();
		[DispId(97)] void BorderStyleChanged();
		[DispId(98)] void CausesValidationChanged();
		[DispId(99)] void ChangeUICues(bool ShowFocus,bool ShowKeyboard,bool ChangeFocus,bool ChangeKeyboard,int Changed);
		[DispId(100)] void Click();
		[DispId(101)] void ClientSizeChanged();
		[DispId(102)] void ContextMenuChanged();
		[DispId(103)] void ContextMenuStripChanged();
		[DispId(104)] void ControlAdded(string Control);
		[DispId(105)] void ControlRemoved(string Control);
		[DispId(106)] void CursorChanged();
		[DispId(107)] void Disposed();
		[DispId(108)] void DockChanged();
		[DispId(109)] void DoubleClick();
		[DispId(110)] void DragDrop(string Data,int KeyState,int X,int Y,int AllowedEffect,int Effect);
		[DispId(111)] void DragEnter(string Data,int KeyState,int X,int Y,int AllowedEffect,int Effect);
		[DispId(112)] void DragLeave();
		[DispId(113)] void DragOver(string Data,int KeyState,int X,int Y,int AllowedEffect,int Effect);
		[DispId(114)] void EnabledChanged();
		[DispId(115)] void Enter();
		[DispId(116)] void FontChanged();
		[DispId(117)] void ForeColorChanged();
		[DispId(118)] void GiveFeedback(int Effect,bool UseDefaultCursors);
		[DispId(119)] void GotFocus();
		[DispId(120)] void HandleCreated();
		[DispId(121)] void HandleDestroyed();
		[DispId(122)] void HelpRequested(object MousePos,bool Handled);
		[DispId(123)] void HideSelectionChanged();
		[DispId(124)] void ImeModeChanged();
		[DispId(125)] void Invalidated(object InvalidRect);
		[DispId(126)] void IsOverwriteModeChanged();
		/// <summary>
		/// Modifier keys arrive twice: as the Alt, Control and Shift flags, and inside the combined
		/// Modifiers and KeyData ints.
		/// </summary>
		[DispId(127)] void KeyDown(bool Alt,bool Control,bool Handled,int KeyCode,int KeyValue,int KeyData,int Modifiers,bool Shift,bool SuppressKeyPress);
		[DispId(128)] void KeyPress(string KeyChar,bool Handled);
		[DispId(129)] void KeyUp(bool Alt,bool Control,bool Handled,int KeyCode,int KeyValue,int KeyData,int Modifiers,bool Shift,bool SuppressKeyPress);
		[DispId(130)] void Layout(string AffectedComponent,string AffectedControl,string AffectedProperty);
		[DispId(131)] void Leave();
		[DispId(132)] void LocationChanged();
		[DispId(133)] void LostFocus();
		[DispId(134)] void MarginChanged();
		[DispId(135)] void MaskChanged();
		/// <summary>
		/// MaskInputRejected reports the position of the rejected character, and RejectionHint as
		/// an int where the control uses the MaskedTextResultHint enum.
		/// </summary>
		[DispId(136)] void MaskInputRejected(int Position,int RejectionHint);
		[DispId(137)] void ModifiedChanged();
		[DispId(138)] void MouseCaptureChanged();
		[DispId(139)] void MouseClick(int Button,int Clicks,int X,int Y,int Delta,object Location);
		[DispId(140)] void MouseDoubleClick(int Button,int Clicks,int X,int Y,int Delta,object Location);
		[DispId(141)] void MouseDown(int Button,int Clicks,int X,int Y,int Delta,object Location);
		[DispId(142)] void MouseEnter();
		[DispId(143)] void MouseHover();
		[DispId(144)] void MouseLeave();
		[DispId(145)] void MouseMove(int Button,int Clicks,int X,int Y,int Delta,object Location);
		[DispId(146)] void MouseUp(int Button,int Clicks,int X,int Y,int Delta,object Location);
		[DispId(147)] void MouseWheel(int Button,int Clicks,int X,int Y,int Delta,object Location);
		[DispId(148)] void Move();
		[DispId(149)] void MultilineChanged();
		[DispId(152)] void ParentChanged();
		[DispId(154)] void QueryAccessibilityHelp(string HelpNamespace,string HelpString,string HelpKeyword);
		[DispId(155)] void QueryContinueDrag(int KeyState,bool EscapePressed,int Action);
		[DispId(156)] void ReadOnlyChanged();
		[DispId(157)] void RegionChanged();
		[DispId(159)] void RightToLeftChanged();
		[DispId(160)] void SizeChanged();
		[DispId(161)] void StyleChanged();
		[DispId(162)] void SystemColorsChanged();
		[DispId(163)] void TabIndexChanged();
		[DispId(164)] void TabStopChanged();
		[DispId(165)] void TextAlignChanged();
		[DispId(166)] void TextChanged();
		/// <summary>
		/// TypeValidationCompleted carries the outcome of converting the text to the validating
		/// type. IsValidInput and Message describe the result, ReturnValue holds the converted
		/// value as an untyped object, and ValidatingType arrives as a string.
		/// </summary>
		[DispId(167)] void TypeValidationCompleted(bool Cancel,bool IsValidInput,string Message,object ReturnValue,string ValidatingType);
		[DispId(168)] void Validated();
		[DispId(169)] void Validating(bool Cancel);
		[DispId(170)] void VisibleChanged();
	}
}
