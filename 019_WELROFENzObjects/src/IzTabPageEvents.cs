/*
 * Declares the dispatch-only event interface for a tab page: a COM sink implements these methods,
 * and the page invokes them by DispId. The numbering is independent of the tab-control events, so
 * the same number names different events in the two interfaces. For example, 105 is Deselected
 * there and Disposed here, so a sink must be mapped against this interface's own numbers. Paint,
 * Scroll, AutoSizeChanged and BackColorChanged appear here but not among the tab-control events.
 */
using System;
using System.Security.Permissions;
using System.Runtime.InteropServices;


namespace WELROFEN.zObjects
{
	/// <summary>
	/// The sink is reached only through IDispatch, so method order is free. The Guid and every
	/// DispId, however, must stay fixed for sinks already bound to them.
	/// </summary>
	[ Guid ( "0A9F2B08-E929-4977-937E-1795746186D4" ), InterfaceType ( ComInterfaceType.InterfaceIsIDispatch ) ]
	public interface IzTabPageEvents
	{
		/// <summary>
		/// Resize takes 6, and the rest start at 91. The unused numbers are 123 to 125, 145 and
		/// 149, and a new event must avoid every number already taken here.
		/// </summary>
		[ DispId ( 6 ) ]
		void Resize ();

		[ DispId ( 91 ) ]
		void AutoSizeChanged ();

		[ DispId ( 92 ) ]
		void BackColorChanged ();

		[ DispId ( 93 ) ]
		void BackgroundImageChanged ();

		[ DispId ( 94 ) ]
		void BackgroundImageLayoutChanged ();

		[ DispId ( 95 ) ]
		void BindingContextChanged ();

		[ DispId ( 96 ) ]
		void CausesValidationChanged ();

		/// <summary>
		/// ChangeUICues passes its four flags and the int Changed in this order. IDispatch delivers
		/// arguments by position, so a sink must match it exactly.
		/// </summary>
		[ DispId ( 97 ) ]
		void ChangeUICues ( bool ShowFocus , bool ShowKeyboard , bool ChangeFocus , bool ChangeKeyboard , int Changed );

		[ DispId ( 98 ) ]
		void Click ();

		[ DispId ( 99 ) ]
		void ClientSizeChanged ();

		[ DispId ( 100 ) ]
		void ContextMenuChanged ();

		[ DispId ( 101 ) ]
		void ContextMenuStripChanged ();

		[ DispId ( 102 ) ]
		void ControlAdded ( string Control );

		[ DispId ( 103 ) ]
		void ControlRemoved ( string Control );

		[ DispId ( 104 ) ]
		void CursorChanged ();

		[ DispId ( 105 ) ]
		void Disposed ();

		[ DispId ( 106 ) ]
		void DockChanged ();

		[ DispId ( 107 ) ]
		void DoubleClick ();

		[ DispId ( 108 ) ]
		void DragDrop ( string Data , int KeyState , int X , int Y , int AllowedEffect , int Effect );

		[ DispId ( 109 ) ]
		void DragEnter ( string Data , int KeyState , int X , int Y , int AllowedEffect , int Effect );

		[ DispId ( 110 ) ]
		void DragLeave ();

		[ DispId ( 111 ) ]
		void DragOver ( string Data , int KeyState , int X , int Y , int AllowedEffect , int Effect );

		[ DispId ( 112 ) ]
		void EnabledChanged ();

		[ DispId ( 113 ) ]
		void Enter ();

		[ DispId ( 114 ) ]
		void FontChanged ();

		[ DispId ( 115 ) ]
		void ForeColorChanged ();

		[ DispId ( 116 ) ]
		void GiveFeedback ( int Effect , bool UseDefaultCursors );

		[ DispId ( 117 ) ]
		void GotFocus ();

		[ DispId ( 118 ) ]
		void HandleCreated ();

		[ DispId ( 119 ) ]
		void HandleDestroyed ();

		[ DispId ( 120 ) ]
		void HelpRequested ( object MousePos , bool Handled );

		[ DispId ( 121 ) ]
		void ImeModeChanged ();

		[ DispId ( 122 ) ]
		void Invalidated ( object InvalidRect );

		/// <summary>
		/// Layout jumps from 122 to 126, and no key events are declared for the page at all.
		/// </summary>
		[ DispId ( 126 ) ]
		void Layout ( string AffectedComponent , string AffectedControl , string AffectedProperty );

		[ DispId ( 127 ) ]
		void Leave ();

		[ DispId ( 128 ) ]
		void LocationChanged ();

		[ DispId ( 129 ) ]
		void LostFocus ();

		[ DispId ( 130 ) ]
		void MarginChanged ();

		[ DispId ( 131 ) ]
		void MouseCaptureChanged ();

		/// <summary>
		/// All six mouse events share one parameter list, giving the point both as ints X and Y and
		/// as the object Location.
		/// </summary>
		[ DispId ( 132 ) ]
		void MouseClick ( int Button , int Clicks , int X , int Y , int Delta , object Location );

		[ DispId ( 133 ) ]
		void MouseDoubleClick ( int Button , int Clicks , int X , int Y , int Delta , object Location );

		[ DispId ( 134 ) ]
		void MouseDown ( int Button , int Clicks , int X , int Y , int Delta , object Location );

		[ DispId ( 135 ) ]
		void MouseEnter ();

		[ DispId ( 136 ) ]
		void MouseHover ();

		[ DispId ( 137 ) ]
		void MouseLeave ();

		[ DispId ( 138 ) ]
		void MouseMove ( int Button , int Clicks , int X , int Y , int Delta , object Location );

		[ DispId ( 139 ) ]
		void MouseUp ( int Button , int Clicks , int X , int Y , int Delta , object Location );

		[ DispId ( 140 ) ]
		void MouseWheel ( int Button , int Clicks , int X , int Y , int Delta , object Location );

		[ DispId ( 141 ) ]
		void Move ();

		[ DispId ( 142 ) ]
		void PaddingChanged ();

		/// <summary>
		/// Paint passes the clip rectangle as object and Graphics as a string. It is one of the
		/// events found only in this interface.
		/// </summary>
		[ DispId ( 143 ) ]
		void Paint ( object ClipRectangle , string Graphics );

		[ DispId ( 144 ) ]
		void ParentChanged ();

		[ DispId ( 146 ) ]
		void QueryAccessibilityHelp ( string HelpNamespace , string HelpString , string HelpKeyword );

		[ DispId ( 147 ) ]
		void QueryContinueDrag ( int KeyState , bool EscapePressed , int Action );

		[ DispId ( 148 ) ]
		void RegionChanged ();

		[ DispId ( 150 ) ]
		void RightToLeftChanged ();

		/// <summary>
		/// Scroll passes four ints: the orientation, the scroll type, and the new and old
		/// positions.
		/// </summary>
		[ DispId ( 151 ) ]
		void Scroll ( int ScrollOrientation , int Type , int NewValue , int OldValue );

		[ DispId ( 152 ) ]
		void SizeChanged ();

		[ DispId ( 153 ) ]
		void StyleChanged ();

		[ DispId ( 154 ) ]
		void SystemColorsChanged ();

		[ DispId ( 155 ) ]
		void TabIndexChanged ();

		[ DispId ( 156 ) ]
		void TabStopChanged ();

		[ DispId ( 157 ) ]
		void TextChanged ();

		[ DispId ( 158 ) ]
		void Validated ();

		/// <summary>
		/// Validating passes a single bool, Cancel.
		/// </summary>
		[ DispId ( 159 ) ]
		void Validating ( bool Cancel );

		[ DispId ( 160 ) ]
		void VisibleChanged ();
	}
}
