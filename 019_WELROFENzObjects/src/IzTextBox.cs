/*
 * Declares the dual COM interface through which a text-entry control is driven from outside .NET.
 * It uses the same z-prefixed shape as the tab contracts: members typed as string, int, bool,
 * object, string[] or ContextMenu, plus a read-only MainProps. Beyond the common control members,
 * it adds members for editing text, selecting, undoing and mapping between character positions and
 * lines. A closing group adds extra members, among them zAplTextBox, zKeyboardName,
 * zLearnAPLSession, zDisableContextMenu and zSendKeys.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
	/// <summary>
	/// Summary description for IzTextBox.
	/// </summary>
	[ Guid ( "751755C2-7001-425E-B659-F370C748FB15" ) ]
	public interface IzTextBox
	{
		#region Properties

		bool zAcceptsReturn
		{
			get;
			set;
		}

		bool zAcceptsTab
		{
			get;
			set;
		}

		string zAccessibleDefaultActionDescription
		{
			get;
			set;
		}

		string zAccessibleDescription
		{
			get;
			set;
		}

		string zAccessibleName
		{
			get;
			set;
		}

		int zAccessibleRole
		{
			get;
			set;
		}

		bool zAllowDrop
		{
			get;
			set;
		}

		int zAnchor
		{
			get;
			set;
		}

		int zAutoCompleteMode
		{
			get;
			set;
		}

		int zAutoCompleteSource
		{
			get;
			set;
		}

		object zAutoScrollOffset
		{
			get;
			set;
		}

		bool zAutoSize
		{
			get;
			set;
		}

		object zBackColor
		{
			get;
			set;
		}

		int zBorderStyle
		{
			get;
			set;
		}

		int zBottom
		{
			get;
		}

		object zBounds
		{
			get;
			set;
		}

		bool zCanFocus
		{
			get;
		}

		bool zCanSelect
		{
			get;
		}

		bool zCanUndo
		{
			get;
		}

		bool zCapture
		{
			get;
			set;
		}

		bool zCausesValidation
		{
			get;
			set;
		}

		int zCharacterCasing
		{
			get;
			set;
		}

		object zClientRectangle
		{
			get;
		}

		object zClientSize
		{
			get;
			set;
		}

		string zCompanyName
		{
			get;
		}

		bool zContainsFocus
		{
			get;
		}
	
		ContextMenu zContextMenu
		{
			get;
			set;
		}

		bool zCreated
		{
			get;
		}

		object zDisplayRectangle
		{
			get;
		}

		bool zDisposing
		{
			get;
		}

		int zDock
		{
			get;
			set;
		}

		bool zEnabled
		{
			get;
			set;
		}

		bool zFocused
		{
			get;
		}

		object zFont
		{
			get;
			set;
		}

		object zForeColor
		{
			get;
			set;
		}

		int zHandle
		{
			get;
		}

		bool zHasChildren
		{
			get;
		}

		int zHeight
		{
			get;
			set;
		}

		bool zHideSelection
		{
			get;
			set;
		}

		int zImeMode
		{
			get;
			set;
		}

		bool zInvokeRequired
		{
			get;
		}

		bool zIsAccessible
		{
			get;
			set;
		}

		bool zIsDisposed
		{
			get;
		}

		bool zIsHandleCreated
		{
			get;
		}

		bool zIsMirrored
		{
			get;
		}

		int zLeft
		{
			get;
			set;
		}

		/// <summary>
		/// zLines is read and written as a whole string[], which crosses COM as a SAFEARRAY of
		/// strings.
		/// </summary>
		string[] zLines
		{
			get;
			set;
		}

		object zLocation
		{
			get;
			set;
		}

		object zMargin
		{
			get;
			set;
		}

		object zMaximumSize
		{
			get;
			set;
		}

		int zMaxLength
		{
			get;
			set;
		}

		object zMinimumSize
		{
			get;
			set;
		}

		bool zModified
		{
			get;
			set;
		}

		bool zMultiline
		{
			get;
			set;
		}

		string zName
		{
			get;
			set;
		}

		/// <summary>
		/// zPasswordChar is declared string rather than char, so COM clients pass it as a string
		/// value.
		/// </summary>
		string zPasswordChar
		{
			get;
			set;
		}

		int zPreferredHeight
		{
			get;
		}

		object zPreferredSize
		{
			get;
		}

		string zProductName
		{
			get;
		}

		string zProductVersion
		{
			get;
		}

		bool zReadOnly
		{
			get;
			set;
		}

		bool zRecreatingHandle
		{
			get;
		}

		int zRight
		{
			get;
		}

		int zRightToLeft
		{
			get;
			set;
		}

		int zScrollBars
		{
			get;
			set;
		}

		string zSelectedText
		{
			get;
			set;
		}

		/// <summary>
		/// zSelectionLength and zSelectionStart hold the same pair of ints that zSelect(int start,
		/// int length) sets in one call.
		/// </summary>
		int zSelectionLength
		{
			get;
			set;
		}

		int zSelectionStart
		{
			get;
			set;
		}

		bool zShortcutsEnabled
		{
			get;
			set;
		}

		object zSize
		{
			get;
			set;
		}

		int zTabIndex
		{
			get;
			set;
		}

		bool zTabStop
		{
			get;
			set;
		}

		object zTag
		{
			get;
			set;
		}

		string zText
		{
			get;
			set;
		}

		int zTextAlign
		{
			get;
			set;
		}

		int zTextLength
		{
			get;
		}

		int zTop
		{
			get;
			set;
		}

		bool zUseSystemPasswordChar
		{
			get;
			set;
		}

		bool zUseWaitCursor
		{
			get;
			set;
		}

		bool zVisible
		{
			get;
			set;
		}

		int zWidth
		{
			get;
			set;
		}

		bool zWordWrap
		{
			get;
			set;
		}

		object MainProps
		{
			get;
		}
		#endregion

		#region Methods

		void zAppendText ( string text );

		void zBringToFront ();

		void zClear ();

		void zClearUndo ();

		void zCopy ();

		void zCreateControl ();

		void zCut ();

		void zDeselectAll ();

		void zDispose ();

		int zDoDragDrop ( object data, int allowedEffects );

		bool zEquals ( object obj );

		bool zFocus ();

		/// <summary>
		/// zGetCharFromPosition returns the character as a string, and the point is passed as
		/// object like the other geometry values.
		/// </summary>
		string zGetCharFromPosition ( object pt );

		int zGetCharIndexFromPosition ( object pt );

		/// <summary>
		/// zGetFirstCharIndexFromLine and zGetLineFromCharIndex map between line numbers and
		/// character indexes in opposite directions. Both take and return plain ints.
		/// </summary>
		int zGetFirstCharIndexFromLine ( int lineNumber );

		int zGetFirstCharIndexOfCurrentLine ();

		int zGetHashCode ();

		object zGetLifetimeService ();

		int zGetLineFromCharIndex ( int index );

		object zGetPositionFromCharIndex ( int index );

		object zGetPreferredSize ( object proposedSize );

		void zHide ();

		object zInitializeLifetimeService ();

		void zInvalidate ();

		void zInvalidate ( bool invalidateChildren );

		void zInvalidate ( object rc );

		void zInvalidate ( object rc, bool invalidateChildren );

		/// <summary>
		/// The two zPaste forms differ only in whether text is given. On the COM side the second
		/// one gets a decorated name.
		/// </summary>
		void zPaste ( string text );

		void zPaste ();

		void zPerformLayout ();

		object zPointToClient ( object p );

		object zPointToScreen ( object p );

		object zRectangleToClient ( object r );

		object zRectangleToScreen ( object r );

		void zRefresh ();

		void zResetBackColor ();

		void zResetBindings ();

		void zResetCursor ();

		void zResetFont ();

		void zResetForeColor ();

		void zResetImeMode ();

		void zResetRightToLeft ();

		void zResetText ();

		void zResumeLayout ();

		void zResumeLayout ( bool performLayout );

		void zScale ( object factor );

		void zScrollToCaret ();

		/// <summary>
		/// This form and the parameterless zSelect below are exported under separate names, because
		/// COM has no overloading.
		/// </summary>
		void zSelect ( int start, int length );

		void zSelect ();

		void zSelectAll ();

		void zSendToBack ();

		void zSetBounds ( int x, int y, int width, int height );

		void zSetBounds ( int x, int y, int width, int height, int specified );

		void zShow ();

		void zSuspendLayout ();

		string zToString ();

		void zUndo ();

		void zUpdate ();

		#endregion

		#region Overrides

		/// <summary>
		/// zAplTextBox is an int and zLearnAPLSession a bool. Both are settable, while
		/// zKeyboardName between them is read-only.
		/// </summary>
		int zAplTextBox
		{
			get;
			set;
		}

		string zKeyboardName
		{
			get;
		}

		bool zLearnAPLSession
		{
			get;
			set;
		}

		object zWhere
		{
			get;
			set;
		}

		#endregion

		#region Custom Methods
		/// <summary>
		/// The handle is an int, matching the type zHandle returns.
		/// </summary>
		void zAddControl ( int handle );

		/// <summary>
		/// This method takes no arguments and returns nothing. It sits beside the settable
		/// zContextMenu property declared earlier.
		/// </summary>
		void zDisableContextMenu ();

		string[] zDoc ( string element );

		/// <summary>
		/// zSendKeys takes the keys as a single string.
		/// </summary>
		void zSendKeys ( string keys );
		#endregion


	}
}
