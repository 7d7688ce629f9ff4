/*
 * Declares the COM contract through which a tab-strip control is driven from outside .NET. All
 * members but MainProps carry a z prefix, and their types are limited to string, int, bool,
 * object, string[] and one ContextMenu, so richer values cross the boundary either boxed in object
 * or as plain int. No InterfaceType attribute is set, so interop exposes the interface as dual: it
 * can be called early-bound through the vtable or late-bound through IDispatch. The interface
 * itself imposes no order of calls.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
	/// <summary>
	/// Summary description for IzTabControl.
	/// </summary>
	[ Guid ( "D4C92EAA-FEA9-4AA9-B15D-68C2D7EB57AE" ) ]
	public interface IzTabControl
	{
		# region Properties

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

		int zAlignment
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

		int zAppearance
		{
			get;
			set;
		}

		/// <summary>
		/// Object-typed properties like this one reach a COM client as a VARIANT, and the client
		/// has no type information for the value inside.
		/// </summary>
		object zAutoScrollOffset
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

		int zDrawMode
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

		bool zHotTrack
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

		object zItemSize
		{
			get;
			set;
		}

		int zLeft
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

		object zMinimumSize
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

		object zPadding
		{
			get;
			set;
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

		bool zRightToLeftLayout
		{
			get;
			set;
		}

		int zRowCount
		{
			get;
		}

		int zSelectedIndex
		{
			get;
			set;
		}

		bool zShowToolTips
		{
			get;
			set;
		}

		object zSize
		{
			get;
			set;
		}

		int zSizeMode
		{
			get;
			set;
		}

		int zTabCount
		{
			get;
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

		int zTop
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

		/// <summary>
		/// This is the only property without the z prefix. It is read-only and typed object, so a
		/// COM client binds to whatever it returns late, with no member list from the type library.
		/// </summary>
		object MainProps
		{
			get;
		}

		#endregion

		#region Methods

		void zBringToFront ();

		void zCreateControl ();

		/// <summary>
		/// zDeselectTab and zSelectTab each come as a pair: one picks the tab by position and the
		/// other by page name. COM has no overloading, so the exporter gives the second form of
		/// each pair a decorated name, and a script must call it by that name.
		/// </summary>
		void zDeselectTab ( int index );

		void zDeselectTab ( string tabPageName );

		void zDispose ();

		int zDoDragDrop ( object data, int allowedEffects );

		bool zEquals ( object obj );

		bool zFocus ();

		int zGetHashCode ();

		object zGetLifetimeService ();

		object zGetPreferredSize ( object proposedSize );

		object zGetTabRect ( int index );

		void zHide ();

		object zInitializeLifetimeService ();

		void zInvalidate ();

		/// <summary>
		/// The four zInvalidate forms combine an optional region, passed as object, with an
		/// optional flag for children. On the COM side they become four distinctly named methods.
		/// </summary>
		void zInvalidate ( bool invalidateChildren );

		void zInvalidate ( object rc );

		void zInvalidate ( object rc, bool invalidateChildren );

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

		void zSelect ();

		void zSelectTab ( int index );

		void zSelectTab ( string tabPageName );

		void zSendToBack ();

		void zSetBounds ( int x, int y, int width, int height );

		/// <summary>
		/// This form adds a fifth int, specified, to the four-int form above it. It is likewise
		/// exported under a decorated name.
		/// </summary>
		void zSetBounds ( int x, int y, int width, int height, int specified );

		void zShow ();

		void zSuspendLayout ();

		string zToString ();

		void zUpdate ();

		#endregion

		#region Overrides

		object zWhere
		{
			get;
			set;
		}

		#endregion	

		/// <summary>
		/// The handle is taken as int, the same type zHandle returns, so a value read from a
		/// z-object's zHandle fits this parameter unchanged.
		/// </summary>
		void zAddControl ( int handle );

		/// <summary>
		/// A string[] return is marshalled to COM as a SAFEARRAY of strings.
		/// </summary>
		string[] zDoc ( string element );
	}
}
