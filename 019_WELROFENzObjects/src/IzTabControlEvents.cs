/*
 * Declares the outgoing event interface that a COM client implements to receive tab-control
 * notifications. The control raises each event by calling IDispatch::Invoke on the sink with the
 * DispId attached, so the numbers, not the method names, are what bind a handler. Event data is
 * flattened to bool, int, string and object. For example, key codes, mouse buttons and drag
 * effects arrive as ints, while parameters such as Control, TabPage, Data and Graphics are
 * declared string.
 */
using System;
using System.Security.Permissions;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
	/// <summary>
	/// InterfaceIsIDispatch exports no vtable, so a sink need not follow this method order.
	/// Changing the Guid or any DispId, however, breaks sinks already bound to them.
	/// </summary>
	[ Guid ( "CCDB2034-2FC0-4AF7-9C16-632F47CA282C" ), InterfaceType ( ComInterfaceType.InterfaceIsIDispatch ) ]
	public interface IzTabControlEvents
	{
		/// <summary>
		/// Resize takes DispId 6, and the rest run from 93 upward with gaps: 146, 148 and 152 are
		/// unused. A new event needs a number not already used here, or a sink would route it to
		/// the wrong handler.
		/// </summary>
		[ DispId ( 6 ) ]
		void Resize ();
		[ DispId ( 93 ) ]
		void BackgroundImageChanged ();

		[ DispId ( 94 ) ]
		void BackgroundImageLayoutChanged ();

		[ DispId ( 95 ) ]
		void BindingContextChanged ();

		[ DispId ( 96 ) ]
		void CausesValidationChanged ();

		/// <summary>
		/// The five arguments are passed in this fixed order. IDispatch delivers arguments by
		/// position, so a sink must declare them in exactly the same sequence.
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

		/// <summary>
		/// Deselected and Selected carry the page as a string alongside its index and an Action
		/// code. Deselecting and Selecting add a bool Cancel after those three.
		/// </summary>
		[ DispId ( 105 ) ]
		void Deselected ( string TabPage , int TabPageIndex , int Action );

		[ DispId ( 106 ) ]
		void Deselecting ( string TabPage , int TabPageIndex , int Action , bool Cancel );

		[ DispId ( 107 ) ]
		void Disposed ();

		[ DispId ( 108 ) ]
		void DockChanged ();

		[ DispId ( 109 ) ]
		void DoubleClick ();

		[ DispId ( 110 ) ]
		void DragDrop ( string Data , int KeyState , int X , int Y , int AllowedEffect , int Effect );

		[ DispId ( 111 ) ]
		void DragEnter ( string Data , int KeyState , int X , int Y , int AllowedEffect , int Effect );

		[ DispId ( 112 ) ]
		void DragLeave ();

		[ DispId ( 113 ) ]
		void DragOver ( string Data , int KeyState , int X , int Y , int AllowedEffect , int Effect );

		/// <summary>
		/// DrawItem passes the colours, bounds and font as object and the index and state as int.
		/// Graphics is declared string.
		/// </summary>
		[ DispId ( 114 ) ]
		void DrawItem ( object BackColor , object Bounds , object Font , object ForeColor , string Graphics , int Index , int State );

		[ DispId ( 115 ) ]
		void EnabledChanged ();

		[ DispId ( 116 ) ]
		void Enter ();

		[ DispId ( 117 ) ]
		void FontChanged ();

		[ DispId ( 118 ) ]
		void ForeColorChanged ();

		[ DispId ( 119 ) ]
		void GiveFeedback ( int Effect , bool UseDefaultCursors );

		[ DispId ( 120 ) ]
		void GotFocus ();

		[ DispId ( 121 ) ]
		void HandleCreated ();

		[ DispId ( 122 ) ]
		void HandleDestroyed ();

		[ DispId ( 123 ) ]
		void HelpRequested ( object MousePos , bool Handled );

		[ DispId ( 124 ) ]
		void ImeModeChanged ();

		[ DispId ( 125 ) ]
		void Invalidated ( object InvalidRect );

		/// <summary>
		/// KeyDown and KeyUp share one nine-value parameter list in this order. A sink written
		/// against one can reuse the same signature for the other.
		/// </summary>
		[ DispId ( 126 ) ]
		void KeyDown ( bool Alt , bool Control , bool Handled , int KeyCode , int KeyValue , int KeyData , int Modifiers , bool Shift , bool SuppressKeyPress );

		[ DispId ( 127 ) ]
		void KeyPress ( string KeyChar , bool Handled );

		[ DispId ( 128 ) ]
		void KeyUp ( bool Alt , bool Control , bool Handled , int KeyCode , int KeyValue , int KeyData , int Modifiers , bool Shift , bool SuppressKeyPress );

		[ DispId ( 129 ) ]
		void Layout ( string AffectedComponent , string AffectedControl , string AffectedProperty );

		[ DispId ( 130 ) ]
		void Leave ();

		[ DispId ( 131 ) ]
		void LocationChanged ();

		[ DispId ( 132 ) ]
		void LostFocus ();

		[ DispId ( 133 ) ]
		void MarginChanged ();

		[ DispId ( 134 ) ]
		void MouseCaptureChanged ();

		/// <summary>
		/// Every mouse event uses the same six parameters. X and Y are given as ints, and the same
		/// point is also given as the object Location.
		/// </summary>
		[ DispId ( 135 ) ]
		void MouseClick ( int Button , int Clicks , int X , int Y , int Delta , object Location );

		[ DispId ( 136 ) ]
		void MouseDoubleClick ( int Button , int Clicks , int X , int Y , int Delta , object Location );

		[ DispId ( 137 ) ]
		void MouseDown ( int Button , int Clicks , int X , int Y , int Delta , object Location );

		[ DispId ( 138 ) ]
		void MouseEnter ();

		[ DispId ( 139 ) ]
		void MouseHover ();

		[ DispId ( 140 ) ]
		void MouseLeave ();

		[ DispId ( 141 ) ]
		void MouseMove ( int Button , int Clicks , int X , int Y , int Delta , object Location );

		[ DispId ( 142 ) ]
		void MouseUp ( int Button , int Clicks , int X , int Y , int Delta , object Location );

		[ DispId ( 143 ) ]
		void MouseWheel ( int Button , int Clicks , int X , int Y , int Delta , object Location );

		[ DispId ( 144 ) ]
		void Move ();

		[ DispId ( 145 ) ]
		void PaddingChanged ();

		/// <summary>
		/// ParentChanged takes 147, skipping 146. That unused number stays free and must not be
		/// given to an event a sink already maps elsewhere.
		/// </summary>
		[ DispId ( 147 ) ]
		void ParentChanged ();

		[ DispId ( 149 ) ]
		void QueryAccessibilityHelp ( string HelpNamespace , string HelpString , string HelpKeyword );

		[ DispId ( 150 ) ]
		void QueryContinueDrag ( int KeyState , bool EscapePressed , int Action );

		[ DispId ( 151 ) ]
		void RegionChanged ();

		[ DispId ( 153 ) ]
		void RightToLeftChanged ();

		[ DispId ( 154 ) ]
		void RightToLeftLayoutChanged ();

		[ DispId ( 155 ) ]
		void Selected ( string TabPage , int TabPageIndex , int Action );

		[ DispId ( 156 ) ]
		void SelectedIndexChanged ();

		[ DispId ( 157 ) ]
		void Selecting ( string TabPage , int TabPageIndex , int Action , bool Cancel );

		[ DispId ( 158 ) ]
		void SizeChanged ();

		[ DispId ( 159 ) ]
		void StyleChanged ();

		[ DispId ( 160 ) ]
		void SystemColorsChanged ();

		[ DispId ( 161 ) ]
		void TabIndexChanged ();

		[ DispId ( 162 ) ]
		void TabStopChanged ();

		[ DispId ( 163 ) ]
		void TextChanged ();

		[ DispId ( 164 ) ]
		void Validated ();

		/// <summary>
		/// Validating passes only Cancel, while Validated, declared just above, takes no arguments.
		/// </summary>
		[ DispId ( 165 ) ]
		void Validating ( bool Cancel );

		[ DispId ( 166 ) ]
		void VisibleChanged ();
	}
}
