/*
 * Declares the dispatch-only event interface that a COM or VB client implements to receive list
 * box events, one method per event. Each method is bound by its DispId rather than its name. Event
 * data arrives flattened into ints, bools, strings and untyped objects instead of .NET event
 * argument classes, so a late-bound client can read it. The GUID fixes the interface identity, so
 * changing it or any DispId breaks the binding of handlers already written against it.
 */
using System;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
	/// <summary>
	/// Summary description for IzListBoxEvents.
	/// </summary>
	[Guid("FB3B7D51-C7AF-4CE7-A8CD-F1C0ACEA8882"),
		InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IzListBoxEvents
	{
		/// <summary>
		/// Ids run one by one from 92 to 170 with no gaps. Adding a new event at the end with 171
		/// leaves every existing binding intact, while inserting one in the middle and renumbering
		/// would move the handlers of all later events.
		/// </summary>
		[DispId(92)] void BackColorChanged();
		[DispId(93)] void BackgroundImageChanged();
		[DispId(94)] void BackgroundImageLayoutChanged();
		[DispId(95)] void BindingContextChanged();
		[DispId(96)] void CausesValidationChanged();
		/// <summary>
		/// The four flags and the Changed value carry the contents of the UI cues event data;
		/// Changed is an int, so the client sees the combined cue flags as one number.
		/// </summary>
		[DispId(97)] void ChangeUICues(bool ShowFocus,bool ShowKeyboard,bool ChangeFocus,bool ChangeKeyboard,int Changed);
		[DispId(98)] void Click();
		[DispId(99)] void ClientSizeChanged();
		[DispId(100)] void ContextMenuChanged();
		[DispId(101)] void ContextMenuStripChanged();
		[DispId(102)] void ControlAdded(string Control);
		[DispId(103)] void ControlRemoved(string Control);
		[DispId(104)] void CursorChanged();
		[DispId(105)] void DataSourceChanged();
		[DispId(106)] void DisplayMemberChanged();
		[DispId(107)] void Disposed();
		[DispId(108)] void DockChanged();
		[DispId(109)] void DoubleClick();
		/// <summary>
		/// DragDrop, DragEnter and DragOver share one parameter list, so one handler shape serves
		/// all three. The dragged data comes through as a string, and the key state, coordinates
		/// and effects come through as plain ints.
		/// </summary>
		[DispId(110)] void DragDrop(string Data,int KeyState,int X,int Y,int AllowedEffect,int Effect);
		[DispId(111)] void DragEnter(string Data,int KeyState,int X,int Y,int AllowedEffect,int Effect);
		[DispId(112)] void DragLeave();
		[DispId(113)] void DragOver(string Data,int KeyState,int X,int Y,int AllowedEffect,int Effect);
		/// <summary>
		/// Back color, bounds, font and fore color are untyped objects and the graphics parameter
		/// is a string. Index and State identify the item being drawn and its draw state, with
		/// State given as an int.
		/// </summary>
		[DispId(114)] void DrawItem(object BackColor,object Bounds,object Font,object ForeColor,string Graphics,int Index,int State);
		[DispId(115)] void EnabledChanged();
		[DispId(116)] void Enter();
		[DispId(117)] void FontChanged();
		[DispId(118)] void ForeColorChanged();
		/// <summary>
		/// Format passes the list item and its value as untyped objects, and the desired target
		/// type as a string rather than a Type.
		/// </summary>
		[DispId(119)] void Format(object ListItem,object Value,string DesiredType);
		[DispId(120)] void FormatInfoChanged();
		[DispId(121)] void FormatStringChanged();
		[DispId(122)] void FormattingEnabledChanged();
		[DispId(123)] void GiveFeedback(int Effect,bool UseDefaultCursors);
		[DispId(124)] void GotFocus();
		[DispId(125)] void HandleCreated();
		[DispId(126)] void HandleDestroyed();
		[DispId(127)] void HelpRequested(object MousePos,bool Handled);
		[DispId(128)] void ImeModeChanged();
		[DispId(129)] void Invalidated(object InvalidRect);
		/// <summary>
		/// KeyDown and KeyUp use the same parameter list, so one handler shape serves both.
		/// Modifier keys arrive twice: as the Alt, Control and Shift flags and inside the combined
		/// Modifiers and KeyData ints.
		/// </summary>
		[DispId(130)] void KeyDown(bool Alt,bool Control,bool Handled,int KeyCode,int KeyValue,int KeyData,int Modifiers,bool Shift,bool SuppressKeyPress);
		[DispId(131)] void KeyPress(string KeyChar,bool Handled);
		[DispId(132)] void KeyUp(bool Alt,bool Control,bool Handled,int KeyCode,int KeyValue,int KeyData,int Modifiers,bool Shift,bool SuppressKeyPress);
		[DispId(133)] void Layout(string AffectedComponent,string AffectedControl,string AffectedProperty);
		[DispId(134)] void Leave();
		[DispId(135)] void LocationChanged();
		[DispId(136)] void LostFocus();
		[DispId(137)] void MarginChanged();
		/// <summary>
		/// MeasureItem passes the index of the item being measured together with its current height
		/// and width as ints.
		/// </summary>
		[DispId(138)] void MeasureItem(string Graphics,int Index,int ItemHeight,int ItemWidth);
		[DispId(139)] void MouseCaptureChanged();
		/// <summary>
		/// The six mouse events with data share this signature: button as an int, click count,
		/// coordinates, wheel delta, and the location as an untyped object. MouseEnter, MouseHover
		/// and MouseLeave carry no data.
		/// </summary>
		[DispId(140)] void MouseClick(int Button,int Clicks,int X,int Y,int Delta,object Location);
		[DispId(141)] void MouseDoubleClick(int Button,int Clicks,int X,int Y,int Delta,object Location);
		[DispId(142)] void MouseDown(int Button,int Clicks,int X,int Y,int Delta,object Location);
		[DispId(143)] void MouseEnter();
		[DispId(144)] void MouseHover();
		[DispId(145)] void MouseLeave();
		[DispId(146)] void MouseMove(int Button,int Clicks,int X,int Y,int Delta,object Location);
		[DispId(147)] void MouseUp(int Button,int Clicks,int X,int Y,int Delta,object Location);
		[DispId(148)] void MouseWheel(int Button,int Clicks,int X,int Y,int Delta,object Location);
		[DispId(149)] void Move();
		[DispId(150)] void PaddingChanged();
		[DispId(151)] void Paint(object ClipRectangle,string Graphics);
		[DispId(152)] void ParentChanged();
		[DispId(153)] void PreviewKeyDown(bool Alt,bool Control,int KeyCode,int KeyValue,int KeyData,int Modifiers,bool Shift,bool IsInputKey);
		[DispId(154)] void QueryAccessibilityHelp(string HelpNamespace,string HelpString,string HelpKeyword);
		[DispId(155)] void QueryContinueDrag(int KeyState,bool EscapePressed,int Action);
		[DispId(156)] void RegionChanged();
		[DispId(157)] void Resize();
		[DispId(158)] void RightToLeftChanged();
		[DispId(159)] void SelectedIndexChanged();
		[DispId(160)] void SelectedValueChanged();
		[DispId(161)] void SizeChanged();
		[DispId(162)] void StyleChanged();
		[DispId(163)] void SystemColorsChanged();
		[DispId(164)] void TabIndexChanged();
		[DispId(165)] void TabStopChanged();
		[DispId(166)] void TextChanged();
		[DispId(167)] void Validated();
		[DispId(168)] void Validating(bool Cancel);
		[DispId(169)] void ValueMemberChanged();
		[DispId(170)] void VisibleChanged();
	}
}
