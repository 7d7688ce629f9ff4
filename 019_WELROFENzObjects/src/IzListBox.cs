/*
 * Declares the COM contract for a list-box control. It covers layout, accessibility, data binding,
 * formatting, selection, item search and cross-thread invocation with z-prefixed members. It adds
 * list members zItems, zSelectedIndices, zSelectedItems and zPointer, plus MainProps, zWhere,
 * zAddControl, zCreate and zDoc, which also appear on IzLinkLabel. Unlike IzLinkLabel, many
 * members here expose Windows Forms, drawing and ComponentModel types directly. Members such as
 * zBackColor, zFont, zLocation and zBounds stay typed as object, and settings such as zDock or
 * zSelectionMode as int. The interface holds no state and imposes no call order itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Management;
using System.Management.Instrumentation;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Windows;
using System.Data.SqlClient;
using Convert = System.Convert;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// The fixed Guid is the identity COM clients bind to, so changing it cuts them off. Without an
    /// InterfaceType attribute the interface is dual, so the vtable follows declaration order and
    /// inserting or reordering members breaks early-bound callers.
    /// </summary>
    [Guid("54D33EB7-858C-4809-9831-B0FE8BC511E8")]
    public interface IzListBox
    {
        /// <summary>
        /// Members such as zAccessibilityObject, zBindingContext, zContainer, zControls, zCursor,
        /// zDataBindings, zParent and zRegion use Windows Forms and ComponentModel types directly,
        /// so a caller needs those types to work with the values, unlike the object- and int-typed
        /// members.
        /// </summary>
        AccessibleObject zAccessibilityObject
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
        object zAutoScrollOffset
        {
            get;
            set;
        }
        object zBackColor
        {
            get;
            set;
        }
        /// <summary>
        /// The background image is passed as a string rather than an Image, while its layout is a
        /// separate int; what the string must hold is left to the implementing class.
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
        BindingContext zBindingContext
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
        int zColumnWidth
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
        ContextMenu zContextMenu
        {
            get;
            set;
        }
        ContextMenuStrip zContextMenuStrip
        {
            get;
            set;
        }
        Control.ControlCollection zControls
        {
            get;
        }
        bool zCreated
        {
            get;
        }
        Cursor zCursor
        {
            get;
            set;
        }
        ControlBindingsCollection zDataBindings
        {
            get;
        }
        /// <summary>
        /// zDataSource accepts any object, and zDisplayMember and zValueMember are plain strings;
        /// the interface does not tie the member names to the data source.
        /// </summary>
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
        int zHorizontalExtent
        {
            get;
            set;
        }
        bool zHorizontalScrollbar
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
        bool zMultiColumn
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
        Control zParent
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
        bool zScrollAlwaysVisible
        {
            get;
            set;
        }
        /// <summary>
        /// zSelectedIndex is an int while zSelectedItem and zSelectedValue are object, and all
        /// three have setters; the interface itself gives no value that means nothing is selected.
        /// </summary>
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
        object zSelectedValue
        {
            get;
            set;
        }
        /// <summary>
        /// zSelectionMode is a plain int, so the interface accepts any 32-bit value and leaves
        /// range checks to the implementing class.
        /// </summary>
        int zSelectionMode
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
        int zTopIndex
        {
            get;
            set;
        }
        Control zTopLevelControl
        {
            get;
        }
        bool zUseCustomTabOffsets
        {
            get;
            set;
        }
        bool zUseTabStops
        {
            get;
            set;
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
        /// MainProps is read-only and typed as object, like the property of the same name on
        /// IzLinkLabel.
        /// </summary>
        object MainProps
        {
            get;
        }
        /// <summary>
        /// The invocation members take Delegate and return IAsyncResult or object. The two-argument
        /// forms take a single object args rather than a params array, so several arguments must be
        /// combined by the caller into that one value.
        /// </summary>
        IAsyncResult zBeginInvoke(Delegate method);

        IAsyncResult zBeginInvoke(Delegate method, object args);

        void zBeginUpdate();

        void zBringToFront();

        void zClearSelected();

        bool zContains(Control ctl);

        void zCreateControl();

        System.Drawing.Graphics zCreateGraphics();

        /// <summary>
        /// zCreateObjRef returns a remoting ObjRef, and zGetLifetimeService and
        /// zInitializeLifetimeService return object, so remoting-related members form part of this
        /// contract too.
        /// </summary>
        System.Runtime.Remoting.ObjRef zCreateObjRef(Type requestedType);

        void zDispose();

        int zDoDragDrop(object data, int allowedEffects);

        void zDrawToBitmap(System.Drawing.Bitmap bitmap, object targetBounds);

        object zEndInvoke(IAsyncResult asyncResult);

        void zEndUpdate();

        bool zEquals(object obj);

        System.Windows.Forms.Form zFindForm();

        /// <summary>
        /// zFindString and zFindStringExact each come with a startIndex form; the result is an int
        /// index, and the interface states no value for a failed search.
        /// </summary>
        int zFindString(string s);

        int zFindString(string s, int startIndex);

        int zFindStringExact(string s);

        int zFindStringExact(string s, int startIndex);

        bool zFocus();

        Control zGetChildAtPoint(object pt, int skipValue);

        Control zGetChildAtPoint(object pt);

        System.Windows.Forms.IContainerControl zGetContainerControl();

        int zGetHashCode();

        int zGetItemHeight(int index);

        /// <summary>
        /// zGetItemRectangle returns its rectangle as object, matching the other geometry members,
        /// while zGetItemHeight returns a plain int for the same index.
        /// </summary>
        object zGetItemRectangle(int index);

        string zGetItemText(object item);

        object zGetLifetimeService();

        Control zGetNextControl(Control ctl, bool forward);

        object zGetPreferredSize(object proposedSize);

        bool zGetSelected(int index);

        Type zGetType();

        void zHide();

        int zIndexFromPoint(object p);

        int zIndexFromPoint(int x, int y);

        object zInitializeLifetimeService();

        /// <summary>
        /// zInvalidate has six forms here, taking a Region, nothing, a bool, or an object rectangle
        /// with or without a bool. Since COM has no overloading, each form is exported under its
        /// own suffixed name in declaration order, so reordering them changes which name a client
        /// reaches.
        /// </summary>
        void zInvalidate(System.Drawing.Region region);

        void zInvalidate(System.Drawing.Region region, bool invalidateChildren);

        void zInvalidate();

        void zInvalidate(bool invalidateChildren);

        void zInvalidate(object rc);

        void zInvalidate(object rc, bool invalidateChildren);

        object zInvoke(Delegate method);

        object zInvoke(Delegate method, object args);

        void zPerformLayout();

        void zPerformLayout(Control affectedControl, string affectedProperty);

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

        bool zSelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap);

        void zSendToBack();

        void zSetBounds(int x, int y, int width, int height);

        void zSetBounds(int x, int y, int width, int height, int specified);

        /// <summary>
        /// zSetSelected and zGetSelected address an item by int index; valid indices and the result
        /// for an out-of-range index are not fixed by the interface.
        /// </summary>
        void zSetSelected(int index, bool value);

        void zShow();

        void zSuspendLayout();

        string zToString();

        void zUpdate();

        /// <summary>
        /// zItems, zSelectedIndices and zSelectedItems are typed object and declare setters, so
        /// every implementing class must accept assignment to them as whole values.
        /// </summary>
        object zItems
        {
            get;
            set;
        }
        /// <summary>
        /// zPointer returns the concrete zListBox class rather than object or an interface; no
        /// other member here is typed by a class of this namespace.
        /// </summary>
        zListBox zPointer
        {
            get;
        }
        object zSelectedIndices
        {
            get;
            set;
        }
        object zSelectedItems
        {
            get;
            set;
        }
        /// <summary>
        /// zWhere, zAddControl, zCreate and zDoc match the extras on IzLinkLabel in name and
        /// signature.
        /// </summary>
        object zWhere
        {
            get;
            set;
        }
        void zAddControl(int handle);

        void zCreate(object parameters);

        /// <summary>
        /// zDoc takes an element name and returns string[], which COM marshals as a SAFEARRAY of
        /// BSTR by default.
        /// </summary>
        string[] zDoc(string element);

    }
}
