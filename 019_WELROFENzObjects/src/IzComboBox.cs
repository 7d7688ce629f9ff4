#pragma warning disable 1591

namespace WELROFEN.zObjects
{
	using System;
	using System.Runtime.InteropServices;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Summary of IzComboBox
	/// </summary>
	[Guid("2FD8ADBF-5930-4408-B9FD-13D5855419E5")]
	public interface IzComboBox
	{
		// Methods:
		zComboBox zPointer { get; }
		/// <summary>
		/// zItems and zWhere are object with both accessors, so the interface fixes no element type
		/// or shape for them, and any conversion belongs to the implementing class.
		/// </summary>
		object zItems { get; set; }
		object zWhere { get; set; }
		/// <summary>
		/// zAddControl takes an int handle rather than a Control reference, which is the same type
		/// that zHandle returns.
		/// </summary>
		void zAddControl(int handle);
		/// <summary>
		/// zCreate takes all its parameters in one object argument, so the interface itself fixes
		/// neither their number, their names nor their types.
		/// </summary>
		void zCreate(object parameters);
		/// <summary>
		/// zDoc takes an element name and returns a string array, and the same signature appears on
		/// IzDateTime, IzDictionary, IzDirectory, IzDirectoryInfo and IzDomainUpDown.
		/// </summary>
		string[] zDoc(string element);

		// Properties:
		System.Windows.Forms.AccessibleObject zAccessibilityObject
		{
			get;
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

		/// <summary>
		/// Settings such as zAccessibleRole, zAnchor, zDock and zDropDownStyle are declared as int,
		/// so callers pass and receive plain numbers and no enum type enters the COM contract.
		/// </summary>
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

		/// <summary>
		/// Members such as this one keep their Windows Forms class type, so a COM client reaches
		/// the managed object through a COM callable wrapper rather than a plain value.
		/// </summary>
		System.Windows.Forms.AutoCompleteStringCollection zAutoCompleteCustomSource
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

        /// <summary>
        /// zBackColor, zFont, zLocation, zSize, zBounds and similar values are declared as object,
        /// so the interface fixes no struct type for them and the implementer decides what a setter
        /// accepts.
        /// </summary>
        object zBackColor
		{
			get;
			set;
		}

		/// <summary>
		/// zBackgroundImage is a string rather than an Image, so the value exchanged through this
		/// property is text, not a bitmap object.
		/// </summary>
		string zBackgroundImage
		{
			get;
			set;
		}

		int zBackgroundImageLayout
		{
			get;
			set;
		}

		System.Windows.Forms.BindingContext zBindingContext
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

		System.ComponentModel.IContainer zContainer
		{
			get;
		}

		bool zContainsFocus
		{
			get;
		}

		System.Windows.Forms.ContextMenu zContextMenu
		{
			get;
			set;
		}

		System.Windows.Forms.ContextMenuStrip zContextMenuStrip
		{
			get;
			set;
		}

		System.Windows.Forms.Control.ControlCollection zControls
		{
			get;
		}

		bool zCreated
		{
			get;
		}

		System.Windows.Forms.Cursor zCursor
		{
			get;
			set;
		}

		System.Windows.Forms.ControlBindingsCollection zDataBindings
		{
			get;
		}

		object zDataSource
		{
			get;
			set;
		}

		string zDisplayMember
		{
			get;
			set;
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

		int zDropDownHeight
		{
			get;
			set;
		}

		int zDropDownStyle
		{
			get;
			set;
		}

		int zDropDownWidth
		{
			get;
			set;
		}

		bool zDroppedDown
		{
			get;
			set;
		}

		bool zEnabled
		{
			get;
			set;
		}

		int zFlatStyle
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

		IFormatProvider zFormatInfo
		{
			get;
			set;
		}

		string zFormatString
		{
			get;
			set;
		}

		bool zFormattingEnabled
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

		int zImeMode
		{
			get;
			set;
		}

		bool zIntegralHeight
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

		int zItemHeight
		{
			get;
			set;
		}

		System.Windows.Forms.Layout.LayoutEngine zLayoutEngine
		{
			get;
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

		int zMaxDropDownItems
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

		string zName
		{
			get;
			set;
		}

		System.Windows.Forms.Control zParent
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

		bool zRecreatingHandle
		{
			get;
		}

		System.Drawing.Region zRegion
		{
			get;
			set;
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

		int zSelectedIndex
		{
			get;
			set;
		}

        object zSelectedItem
		{
			get;
			set;
		}

		string zSelectedText
		{
			get;
			set;
		}

        object zSelectedValue
		{
			get;
			set;
		}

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

		System.ComponentModel.ISite zSite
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

		int zTop
		{
			get;
			set;
		}

		System.Windows.Forms.Control zTopLevelControl
		{
			get;
		}

		bool zUseWaitCursor
		{
			get;
			set;
		}

		string zValueMember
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
		/// MainProps is a read-only object with no z prefix, and the same member appears on
		/// IzDateTime, IzDictionary, IzDirectory, IzDirectoryInfo and IzDomainUpDown.
		/// </summary>
		object MainProps
		{
			get;
		}

		/// <summary>
		/// zEndInvoke takes the IAsyncResult that zBeginInvoke returns, so an asynchronous call is
		/// started with one of these overloads and completed with the other method.
		/// </summary>
		IAsyncResult zBeginInvoke(Delegate method);

		IAsyncResult zBeginInvoke(Delegate method, object[] args);

		void zBeginUpdate();

		void zBringToFront();

		bool zContains(Control ctl);

		void zCreateControl();

		System.Drawing.Graphics zCreateGraphics();

		/// <summary>
		/// zCreateObjRef and the lifetime-service methods bring .NET Remoting types into the
		/// signature, so this interface compiles only where System.Runtime.Remoting is available.
		/// </summary>
		System.Runtime.Remoting.ObjRef zCreateObjRef(Type requestedType);

		void zDispose();

		int zDoDragDrop(object data, int allowedEffects);

		void zDrawToBitmap(System.Drawing.Bitmap bitmap, object targetBounds);

		object zEndInvoke(IAsyncResult asyncResult);

		void zEndUpdate();

		/// <summary>
		/// zEquals, zGetHashCode, zGetType and zToString carry the z prefix like the other members,
		/// so they are separate interface members and do not collide with the Object methods of the
		/// bare names.
		/// </summary>
		bool zEquals(object obj);

		System.Windows.Forms.Form zFindForm();

		/// <summary>
		/// zFindString and zFindStringExact come with and without a start index, and type library
		/// export gives later overloads numbered suffixes, which is the name a late-bound caller
		/// must use.
		/// </summary>
		int zFindString(string s);

		int zFindString(string s, int startIndex);

		int zFindStringExact(string s);

		int zFindStringExact(string s, int startIndex);

		bool zFocus();

		System.Windows.Forms.Control zGetChildAtPoint(object pt, int skipValue);

		System.Windows.Forms.Control zGetChildAtPoint(object pt);

		System.Windows.Forms.IContainerControl zGetContainerControl();

		int zGetHashCode();

		int zGetItemHeight(int index);

		string zGetItemText(object item);

		object zGetLifetimeService();

		System.Windows.Forms.Control zGetNextControl(System.Windows.Forms.Control ctl, bool forward);

		object zGetPreferredSize(object proposedSize);

		Type zGetType();

		void zHide();

		object zInitializeLifetimeService();

		/// <summary>
		/// The six zInvalidate overloads take a Region, an object rc or nothing, each with and
		/// without invalidateChildren.
		/// </summary>
		void zInvalidate(System.Drawing.Region region);

		void zInvalidate(System.Drawing.Region region, bool invalidateChildren);

		void zInvalidate();

		void zInvalidate(bool invalidateChildren);

		void zInvalidate(object rc);

		void zInvalidate(object rc, bool invalidateChildren);

		object zInvoke(Delegate method);

		object zInvoke(Delegate method, object[] args);

		void zPerformLayout();

		void zPerformLayout(System.Windows.Forms.Control affectedControl, string affectedProperty);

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

		void zSelect(int start, int length);

		void zSelect();

		void zSelectAll();

		bool zSelectNextControl(System.Windows.Forms.Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap);

		void zSendToBack();

		void zSetBounds(int x, int y, int width, int height);

		void zSetBounds(int x, int y, int width, int height, int specified);

		void zShow();

		/// <summary>
		/// zSuspendLayout is matched by two zResumeLayout overloads, one of which takes a
		/// performLayout flag, and the interface leaves pairing these calls to the caller.
		/// </summary>
		void zSuspendLayout();

		string zToString();

		void zUpdate();
	}

	/// <summary>
	/// Summary of IzComboBoxEvents
	/// </summary>
	[Guid("74ECD279-B06E-4973-8046-BF298FEC04CE")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IzComboBoxEvents
	{

		/// <summary>
		/// Each event carries a DispId, which is how an IDispatch client routes a raised event to
		/// its handler. The numbers run from 92 to 175 with 109 unused, and changing an existing
		/// number breaks clients bound to it.
		/// </summary>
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

        /// <summary>
        /// ChangeUICues flattens its event data into four bool flags plus an int for the changed
        /// cues.
        /// </summary>
        [DispId(97)]
        void ChangeUICues(bool ShowFocus, bool ShowKeyboard, bool ChangeFocus, bool ChangeKeyboard, int Changed);

		[DispId(98)]
		void Click();

		[DispId(99)]
		void ClientSizeChanged();

		[DispId(100)]
		void ContextMenuChanged();

		[DispId(101)]
		void ContextMenuStripChanged();

		/// <summary>
		/// ControlAdded and ControlRemoved pass the affected control as a string, not a reference.
		/// </summary>
		[DispId(102)]
		void ControlAdded(string Control);

		[DispId(103)]
		void ControlRemoved(string Control);

		[DispId(104)]
		void CursorChanged();

		[DispId(105)]
		void DataSourceChanged();

		[DispId(106)]
		void DisplayMemberChanged();

		[DispId(107)]
		void Disposed();

		[DispId(108)]
		void DockChanged();

		/// <summary>
		/// The drag events pass Data as a string and the key state, coordinates, allowed effect and
		/// effect as int.
		/// </summary>
		[DispId(110)]
		void DragDrop(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

		[DispId(111)]
		void DragEnter(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

		[DispId(112)]
		void DragLeave();

		[DispId(113)]
		void DragOver(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

		/// <summary>
		/// DrawItem passes colors, bounds and font as object and Graphics as a string rather than a
		/// Graphics object, and MeasureItem and Paint do the same for Graphics.
		/// </summary>
		[DispId(114)]
        void DrawItem(object BackColor, object Bounds, object Font, object ForeColor, string Graphics, int Index, int State);

		[DispId(115)]
		void DropDown();

		[DispId(116)]
		void DropDownClosed();

		[DispId(117)]
		void DropDownStyleChanged();

		[DispId(118)]
		void EnabledChanged();

		[DispId(119)]
		void Enter();

		[DispId(120)]
		void FontChanged();

		[DispId(121)]
		void ForeColorChanged();

		[DispId(122)]
        void Format(object ListItem, object Value, string DesiredType);

		[DispId(123)]
		void FormatInfoChanged();

		[DispId(124)]
		void FormatStringChanged();

		[DispId(125)]
		void FormattingEnabledChanged();

		[DispId(126)]
		void GiveFeedback(int Effect, bool UseDefaultCursors);

		[DispId(127)]
		void GotFocus();

		[DispId(128)]
		void HandleCreated();

		[DispId(129)]
		void HandleDestroyed();

		[DispId(130)]
        void HelpRequested(object MousePos, bool Handled);

		[DispId(131)]
		void ImeModeChanged();

		[DispId(132)]
        void Invalidated(object InvalidRect);

		/// <summary>
		/// KeyDown and KeyUp spread the key data over nine parameters: the modifier flags as bool
		/// and the key code, value, data and modifiers as int.
		/// </summary>
		[DispId(133)]
		void KeyDown(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);

		[DispId(134)]
		void KeyPress(string KeyChar, bool Handled);

		[DispId(135)]
		void KeyUp(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);

		[DispId(136)]
		void Layout(string AffectedComponent, string AffectedControl, string AffectedProperty);

		[DispId(137)]
		void Leave();

		[DispId(138)]
		void LocationChanged();

		[DispId(139)]
		void LostFocus();

		[DispId(140)]
		void MarginChanged();

		[DispId(141)]
		void MeasureItem(string Graphics, int Index, int ItemHeight, int ItemWidth);

		[DispId(142)]
		void MouseCaptureChanged();

		/// <summary>
		/// Each mouse event passes the button, click count, coordinates and wheel delta as int, and
		/// then passes the location again as an object.
		/// </summary>
		[DispId(143)]
        void MouseClick(int Button, int Clicks, int X, int Y, int Delta, object Location);

		[DispId(144)]
        void MouseDoubleClick(int Button, int Clicks, int X, int Y, int Delta, object Location);

		[DispId(145)]
        void MouseDown(int Button, int Clicks, int X, int Y, int Delta, object Location);

		[DispId(146)]
		void MouseEnter();

		[DispId(147)]
		void MouseHover();

		[DispId(148)]
		void MouseLeave();

		[DispId(149)]
        void MouseMove(int Button, int Clicks, int X, int Y, int Delta, object Location);

		[DispId(150)]
        void MouseUp(int Button, int Clicks, int X, int Y, int Delta, object Location);

		[DispId(151)]
        void MouseWheel(int Button, int Clicks, int X, int Y, int Delta, object Location);

		[DispId(152)]
		void Move();

		[DispId(153)]
		void PaddingChanged();

		[DispId(154)]
        void Paint(object ClipRectangle, string Graphics);

		[DispId(155)]
		void ParentChanged();

		[DispId(156)]
		void PreviewKeyDown(bool Alt, bool Control, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool IsInputKey);

		[DispId(157)]
		void QueryAccessibilityHelp(string HelpNamespace, string HelpString, string HelpKeyword);

		[DispId(158)]
		void QueryContinueDrag(int KeyState, bool EscapePressed, int Action);

		[DispId(159)]
		void RegionChanged();

		[DispId(160)]
		void Resize();

		[DispId(161)]
		void RightToLeftChanged();

		[DispId(162)]
		void SelectedIndexChanged();

		[DispId(163)]
		void SelectedValueChanged();

		[DispId(164)]
		void SelectionChangeCommitted();

		[DispId(165)]
		void SizeChanged();

		[DispId(166)]
		void StyleChanged();

		[DispId(167)]
		void SystemColorsChanged();

		[DispId(168)]
		void TabIndexChanged();

		[DispId(169)]
		void TabStopChanged();

		[DispId(170)]
		void TextChanged();

		[DispId(171)]
		void TextUpdate();

		[DispId(172)]
		void Validated();

		[DispId(173)]
		void Validating(bool Cancel);

		[DispId(174)]
		void ValueMemberChanged();

		[DispId(175)]
		void VisibleChanged();

	}
}
