/*
 * Declares a dual COM interface for a domain up-down wrapper whose member names follow Windows
 * Forms control members with a z prefix. As in IzComboBox, colors, sizes, margins and padding are
 * typed as object, and settings such as zBorderStyle and zTextAlign are Int32. It adds scrolling,
 * auto-scale and validation members that IzComboBox lacks. This file declares no events interface
 * for it.
 */
#pragma warning disable 1591

namespace WELROFEN.zObjects
{
	using System;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;

	/// <summary>
	/// Summary of IzDomainUpDown
	/// </summary>
	[Guid("FE60B28F-2EC5-4756-9E0C-F2A5EE32997D")]
	public interface IzDomainUpDown
	{

		// Methods:
		void zBringToFront();
		void zCreateControl();
		void zDispose();
		int zDoDragDrop(object data, int allowedEffects);
		/// <summary>
		/// zDownButton and zUpButton take no arguments and return nothing, so their effect can be
		/// read back only through properties such as zSelectedIndex and zText.
		/// </summary>
		void zDownButton();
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
		void zSelect(Int32 start, Int32 length);
		void zSelect();
		void zSendToBack();
		/// <summary>
		/// zSetAutoScrollMargin takes the margin as two Int32 values, while the zAutoScrollMargin
		/// property exchanges it as an object.
		/// </summary>
		void zSetAutoScrollMargin(Int32 x, Int32 y);
		void zSetBounds(Int32 x, Int32 y, Int32 width, Int32 height);
		void zSetBounds(Int32 x, Int32 y, Int32 width, Int32 height, Int32 specified);
		void zShow();
		void zSuspendLayout();
		string zToString();
		void zUpButton();
		void zUpdate();
		/// <summary>
		/// zValidate and zValidateChildren each return a bool, and their overloads add either a
		/// checkAutoValidate flag or a validation constraints value as Int32.
		/// </summary>
		bool zValidate();
		bool zValidate(bool checkAutoValidate);
		bool zValidateChildren();
		bool zValidateChildren(Int32 validationConstraints);
		/// <summary>
		/// zAddControl takes an Int32 handle, the same type zHandle returns, as in IzComboBox.
		/// </summary>
		void zAddControl(Int32 handle);
		string[] zDoc(string element);

		// Properties:
		object zItems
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

		Int32 zAccessibleRole
		{
			get;
			set;
		}

		bool zAllowDrop
		{
			get;
			set;
		}

		Int32 zAnchor
		{
			get;
			set;
		}

		/// <summary>
		/// zAutoScaleDimensions is settable while zCurrentAutoScaleDimensions is read-only, and
		/// both are typed as object.
		/// </summary>
		object zAutoScaleDimensions
		{
			get;
			set;
		}

		Int32 zAutoScaleMode
		{
			get;
			set;
		}

		bool zAutoScroll
		{
			get;
			set;
		}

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

		bool zAutoSize
		{
			get;
			set;
		}

		Int32 zAutoValidate
		{
			get;
			set;
		}

        object zBackColor
		{
			get;
			set;
		}

		Int32 zBackgroundImageLayout
		{
			get;
			set;
		}

		Int32 zBorderStyle
		{
			get;
			set;
		}

		Int32 zBottom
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

		/// <summary>
		/// zContextMenu uses the Windows Forms ContextMenu type directly, which is the same type
		/// that IzContextMenu returns from zPointer.
		/// </summary>
		ContextMenu zContextMenu
		{
			get;
			set;
		}

		bool zCreated
		{
			get;
		}

		object zCurrentAutoScaleDimensions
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

		Int32 zDock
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

		Int32 zHandle
		{
			get;
		}

		bool zHasChildren
		{
			get;
		}

		Int32 zHeight
		{
			get;
			set;
		}

		Int32 zImeMode
		{
			get;
			set;
		}

		bool zInterceptArrowKeys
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

		Int32 zLeft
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

		Int32 zPreferredHeight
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

		Int32 zRight
		{
			get;
		}

		Int32 zRightToLeft
		{
			get;
			set;
		}

		Int32 zSelectedIndex
		{
			get;
			set;
		}

        object zSelectedItem
		{
			get;
			set;
		}

        object zSize
		{
			get;
			set;
		}

		bool zSorted
		{
			get;
			set;
		}

		Int32 zTabIndex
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

		Int32 zTextAlign
		{
			get;
			set;
		}

		Int32 zTop
		{
			get;
			set;
		}

		Int32 zUpDownAlign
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

		Int32 zWidth
		{
			get;
			set;
		}

		bool zWrap
		{
			get;
			set;
		}

		object MainProps
		{
			get;
		}

        /// <summary>
        /// zWhere has the same object type and accessors as zWhere in IzComboBox, and like zItems
        /// it fixes no shape for its value.
        /// </summary>
        object zWhere
        {
            get;
            set;
        }
    }
}
