/*
 * Declares the dual COM interface for a single tab page. It follows the tab-control contract's
 * pattern: z-prefixed members typed as string, int, bool, object or string[], a read-only
 * MainProps, and zWhere, zAddControl and zDoc near the end. It also adds TabPageControl, which
 * returns the managed System.Windows.Forms.TabPage with its full type. A .NET caller holding this
 * interface can therefore reach the page object directly instead of going through the object-typed
 * z-members.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
	/// <summary>
	/// Summary description for IzTabPage.
	/// </summary>
	[ Guid ( "73415580-9227-4CA9-A68F-CB4A4529D4DC" ) ]
	public interface IzTabPage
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

		bool zAllowDrop
		{
			get;
			set;
		}

		bool zAutoScroll
		{
			get;
			set;
		}

		/// <summary>
		/// zAutoScrollMargin, zAutoScrollMinSize, zAutoScrollOffset and zAutoScrollPosition are all
		/// typed object. A COM client therefore passes each of them as a VARIANT.
		/// </summary>
		object zAutoScrollMargin
		{
			get;
			set;
		}

		object zAutoScrollMinSize
		{
			get;
			set;
		}

		object zAutoScrollOffset
		{
			get;
			set;
		}

		object zAutoScrollPosition
		{
			get;
			set;
		}

		object zBackColor
		{
			get;
			set;
		}

		int zBackgroundImageLayout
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

		/// <summary>
		/// The page image can be named two ways, by int index here or by string key in zImageKey
		/// below.
		/// </summary>
		int zImageIndex
		{
			get;
			set;
		}

		string zImageKey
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

		object zMargin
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

		object zSize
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

		string zToolTipText
		{
			get;
			set;
		}

		int zTop
		{
			get;
			set;
		}

		bool zUseVisualStyleBackColor
		{
			get;
			set;
		}

		bool zUseWaitCursor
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
		/// MainProps is read-only and typed object, as on the tab control, so COM clients bind to
		/// its result late.
		/// </summary>
		object MainProps
		{
			get;
		}

		#endregion

		#region Methods

		void zBringToFront ();

		void zCreateControl ();

		void zDispose ();

		int zDoDragDrop ( object data, int allowedEffects );

		bool zEquals ( object obj );

		bool zFocus ();

		int zGetHashCode ();

		object zGetLifetimeService ();

		object zGetPreferredSize ( object proposedSize );

		void zHide ();

		object zInitializeLifetimeService ();

		void zInvalidate ();

		/// <summary>
		/// The four zInvalidate forms are exported under distinct decorated names, because COM has
		/// no overloading.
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

		void zSendToBack ();

		/// <summary>
		/// This method takes the margin as two plain ints, whereas the zAutoScrollMargin property
		/// needs an object value.
		/// </summary>
		void zSetAutoScrollMargin ( int x, int y );

		void zSetBounds ( int x, int y, int width, int height );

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

		/// <summary>
		/// TabPageControl is typed as the managed TabPage rather than object. A .NET caller gets
		/// the page with its full type here, without the casts that MainProps and the object-typed
		/// z-members need.
		/// </summary>
		System.Windows.Forms.TabPage TabPageControl
		{
			get;
		}
		#endregion

		/// <summary>
		/// The handle is an int, matching the type of zHandle.
		/// </summary>
		void zAddControl ( int handle );

		string[] zDoc ( string element );
	}
}
