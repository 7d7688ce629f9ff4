/*
 * Declares the members a client sees on a container control: layout, appearance, focus and
 * scrolling properties, the common control methods, and zAddControl, which takes another control
 * as an int handle. Drawing-type values are typed as object and enumeration settings as int, and
 * only zContextMenu uses a Windows Forms type. With no InterfaceType attribute the interface
 * defaults to dual, so declaration order is part of the contract for early-bound clients.
 * Read-only members here sit alphabetically among read/write ones instead of in a group of their
 * own.
 */
using System;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// The Guid is this interface's identity to COM; changing it breaks clients bound to it even if
    /// the members stay the same.
    /// </summary>
    [
    Guid("1ABF631E-2ADE-4334-A320-A00B83EEBEA0")
    ]
    // ReSharper disable once InconsistentNaming
    public interface IzPanel
    {

        #region Public Properties

        #region zAccessibleDefaultActionDescription

        string zAccessibleDefaultActionDescription { get; set; }

        #endregion

        #region zAccessibleDescription

        string zAccessibleDescription { get; set; }

        #endregion

        #region zAccessibleName

        string zAccessibleName { get; set; }

        #endregion

        #region zAccessibleRole

        /// <summary>
        /// Enumeration settings such as role, anchor, auto-size mode and border style are ints
        /// holding the member's numeric value; the interface sets no range.
        /// </summary>
        int zAccessibleRole { get; set; }

        #endregion

        #region zAllowDrop

        bool zAllowDrop { get; set; }

        #endregion

        #region zAnchor

        int zAnchor { get; set; }

        #endregion

        #region zAutoScroll

        bool zAutoScroll { get; set; }

        #endregion

        #region zAutoScrollMargin

        /// <summary>
        /// Scroll margin, minimum size, offset and position are typed as object, so the
        /// implementing class alone decides what it accepts.
        /// </summary>
        object zAutoScrollMargin { get; set; }

        #endregion

        #region zAutoScrollMinSize

        object zAutoScrollMinSize { get; set; }

        #endregion

        #region zAutoScrollOffset

        object zAutoScrollOffset { get; set; }

        #endregion

        #region zAutoScrollPosition

        object zAutoScrollPosition { get; set; }

        #endregion

        #region zAutoSize

        bool zAutoSize { get; set; }

        #endregion

        #region zAutoSizeMode

        int zAutoSizeMode { get; set; }

        #endregion

        #region zBackColor

        object zBackColor { get; set; }

        #endregion

        #region zBackgroundImageLayout

        int zBackgroundImageLayout { get; set; }

        #endregion

        #region zBorderStyle

        int zBorderStyle { get; set; }

        #endregion

        #region zBottom

        /// <summary>
        /// zBottom is get-only although it sits among read/write properties; the region heading
        /// does not mark the difference.
        /// </summary>
        int zBottom { get; }

        #endregion

        #region zBounds

        object zBounds { get; set; }

        #endregion

        #region zCanFocus

        bool zCanFocus { get; }

        #endregion

        #region zCanSelect

        bool zCanSelect { get; }

        #endregion

        #region zCapture

        bool zCapture { get; set; }

        #endregion

        #region zCausesValidation

        bool zCausesValidation { get; set; }

        #endregion

        #region zClientRectangle

        object zClientRectangle { get; }

        #endregion

        #region zClientSize

        object zClientSize { get; set; }

        #endregion

        #region zCompanyName

        string zCompanyName { get; }

        #endregion

        #region zContainsFocus

        bool zContainsFocus { get; }

        #endregion

        #region zContextMenu

        /// <summary>
        /// zContextMenu uses the Windows Forms ContextMenu type directly, unlike the object-typed
        /// values around it.
        /// </summary>
        ContextMenu zContextMenu { get; set; }

        #endregion

        #region zCreated

        bool zCreated { get; }

        #endregion

        #region zDisplayRectangle

        object zDisplayRectangle { get; }

        #endregion

        #region zDisposing

        bool zDisposing { get; }

        #endregion

        #region zDock

        int zDock { get; set; }

        #endregion

        #region zEnabled

        bool zEnabled { get; set; }

        #endregion

        #region zFocused

        bool zFocused { get; }

        #endregion

        #region zFont

        object zFont { get; set; }

        #endregion

        #region zForeColor

        object zForeColor { get; set; }

        #endregion

        #region zHandle

        /// <summary>
        /// zHandle is a read-only int, the same form zAddControl accepts as its handle argument.
        /// </summary>
        int zHandle { get; }

        #endregion

        #region zHasChildren

        bool zHasChildren { get; }

        #endregion

        #region zHeight

        int zHeight { get; set; }

        #endregion

        #region zImeMode

        int zImeMode { get; set; }

        #endregion

        #region zInvokeRequired

        bool zInvokeRequired { get; }

        #endregion

        #region zIsAccessible

        bool zIsAccessible { get; set; }

        #endregion

        #region zIsDisposed

        bool zIsDisposed { get; }

        #endregion

        #region zIsHandleCreated

        bool zIsHandleCreated { get; }

        #endregion

        #region zIsMirrored

        bool zIsMirrored { get; }

        #endregion

        #region zLeft

        int zLeft { get; set; }

        #endregion

        #region zLocation

        object zLocation { get; set; }

        #endregion

        #region zMargin

        object zMargin { get; set; }

        #endregion

        #region zMaximumSize

        object zMaximumSize { get; set; }

        #endregion

        #region zMinimumSize

        object zMinimumSize { get; set; }

        #endregion

        #region zName

        string zName { get; set; }

        #endregion

        #region zPadding

        object zPadding { get; set; }

        #endregion

        #region zPreferredSize

        object zPreferredSize { get; }

        #endregion

        #region zProductName

        string zProductName { get; }

        #endregion

        #region zProductVersion

        string zProductVersion { get; }

        #endregion

        #region zRecreatingHandle

        bool zRecreatingHandle { get; }

        #endregion

        #region zRight

        int zRight { get; }

        #endregion

        #region zRightToLeft

        int zRightToLeft { get; set; }

        #endregion

        #region zSize

        object zSize { get; set; }

        #endregion

        #region zTabIndex

        int zTabIndex { get; set; }

        #endregion

        #region zTabStop

        bool zTabStop { get; set; }

        #endregion

        #region zTag

        object zTag { get; set; }

        #endregion

        #region zTop

        int zTop { get; set; }

        #endregion

        #region zUseWaitCursor

        bool zUseWaitCursor { get; set; }

        #endregion

        #region zVisible

        bool zVisible { get; set; }

        #endregion

        #region zWidth

        int zWidth { get; set; }

        #endregion

        #endregion

        #region Public Methods

        #region zBringToFront

        void zBringToFront();

        #endregion

        #region zCreateControl

        void zCreateControl();

        #endregion

        #region zDispose

        void zDispose();

        #endregion

        #region zDoDragDrop

        /// <summary>
        /// Effect flags go in and come back as ints.
        /// </summary>
        int zDoDragDrop(object data, int allowedEffects);

        #endregion

        #region zEquals

        /// <summary>
        /// zEquals, zGetHashCode and zToString expose the object-level operations under their own
        /// names.
        /// </summary>
        bool zEquals(object obj);

        #endregion

        #region zFocus

        bool zFocus();

        #endregion

        #region zGetHashCode

        int zGetHashCode();

        #endregion

        #region zGetLifetimeService

        object zGetLifetimeService();

        #endregion

        #region zGetPreferredSize

        object zGetPreferredSize(object proposedSize);

        #endregion

        #region zHide

        void zHide();

        #endregion

        #region zInitializeLifetimeService

        object zInitializeLifetimeService();

        #endregion

        #region zInvalidate

        /// <summary>
        /// In an exported type library, overloads sharing a name get numeric suffixes on all but
        /// the first, in declaration order; reordering these lines changes which signature each
        /// name reaches.
        /// </summary>
        void zInvalidate();
        void zInvalidate(bool invalidateChildren);
        void zInvalidate(object rc);
        void zInvalidate(object rc, bool invalidateChildren);

        #endregion

        #region zPerformLayout

        void zPerformLayout();

        #endregion

        #region zPointToClient

        object zPointToClient(object p);

        #endregion

        #region zPointToScreen

        object zPointToScreen(object p);

        #endregion

        #region zRectangleToClient

        object zRectangleToClient(object r);

        #endregion

        #region zRectangleToScreen

        object zRectangleToScreen(object r);

        #endregion

        #region zRefresh

        void zRefresh();

        #endregion

        #region zResetBackColor

        void zResetBackColor();

        #endregion

        #region zResetBindings

        void zResetBindings();

        #endregion

        #region zResetCursor

        void zResetCursor();

        #endregion

        #region zResetFont

        void zResetFont();

        #endregion

        #region zResetForeColor

        void zResetForeColor();

        #endregion

        #region zResetImeMode

        void zResetImeMode();

        #endregion

        #region zResetRightToLeft

        void zResetRightToLeft();

        #endregion

        #region zResetText

        void zResetText();

        #endregion

        #region zResumeLayout

        /// <summary>
        /// Both zResumeLayout forms follow the same suffix rule; pairing them with zSuspendLayout
        /// is not enforced here.
        /// </summary>
        void zResumeLayout();
        void zResumeLayout(bool performLayout);

        #endregion

        #region zScale

        void zScale(object factor);

        #endregion

        #region zSelect

        /// <summary>
        /// Only the parameterless zSelect exists here, so it exports under a single unsuffixed
        /// name.
        /// </summary>
        void zSelect();

        #endregion

        #region zSendToBack

        void zSendToBack();

        #endregion

        #region zSetAutoScrollMargin

        void zSetAutoScrollMargin(int x, int y);

        #endregion

        #region zSetBounds

        void zSetBounds(int x, int y, int width, int height);
        /// <summary>
        /// The five-argument form passes which bounds apply as an int.
        /// </summary>
        void zSetBounds(int x, int y, int width, int height, int specified);

        #endregion

        #region zShow

        void zShow();

        #endregion

        #region zSuspendLayout

        void zSuspendLayout();

        #endregion

        #region zToString

        string zToString();

        #endregion

        #region zUpdate

        void zUpdate();

        #endregion

        #region zWhere

        /// <summary>
        /// zWhere is a property declared among the methods, so its accessor slots follow zUpdate in
        /// the interface layout; moving it changes that layout.
        /// </summary>
        object zWhere { get; set; }

        #endregion

        #region zAddControl

        /// <summary>
        /// The control to add arrives as an int handle, not an object reference; the interface does
        /// not define the result for zero or an unknown handle.
        /// </summary>
        void zAddControl(int handle);

        #endregion

        #region zDoc

        /// <summary>
        /// zDoc maps one string to a string array; the element values it accepts are set by the
        /// implementing class.
        /// </summary>
        string[] zDoc(string element);

        #endregion

        #endregion
    }

}
