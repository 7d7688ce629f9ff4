/*
 * Declares the COM contract for a link-label control. Its members are properties and methods with
 * a z prefix, most of them echoing Windows Forms control members, plus a few extras such as
 * MainProps, zLink, zLinksCount, zWhere, zCreate and zDoc. Values like colors, points, sizes,
 * rectangles and styles are declared only as object or int, and images as string, so ContextMenu
 * is the only Windows Forms type a COM client meets here. No events are declared;
 * IzLinkLabelEvents in this namespace declares the dispatch-only event methods.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// The fixed Guid is the identity that COM registrations and clients bind to, so changing it
    /// cuts off existing clients. With no InterfaceType attribute the interface is exposed as dual,
    /// so its vtable follows declaration order, and inserting or reordering members breaks
    /// early-bound callers.
    /// </summary>
    [Guid("46073125-9B38-4C99-9E24-93C285782DA3")]
    public interface IzLinkLabel
    {
        string zAccessibleDefaultActionDescription { get; set; }
        string zAccessibleDescription { get; set; }
        string zAccessibleName { get; set; }
        int zAccessibleRole { get; set; }
        /// <summary>
        /// Colors such as zActiveLinkColor, zLinkColor and zVisitedLinkColor are typed as object,
        /// so the interface fixes neither their concrete type nor any check on what a caller
        /// assigns.
        /// </summary>
        object zActiveLinkColor { get; set; }
        bool zAllowDrop { get; set; }
        /// <summary>
        /// Settings such as zAnchor, zDock, zBorderStyle and zTextAlign are plain int, so the
        /// interface admits any 32-bit value and any range rule lies in the implementing class.
        /// </summary>
        int zAnchor { get; set; }
        bool zAutoEllipsis { get; set; }
        object zAutoScrollOffset { get; set; }
        bool zAutoSize { get; set; }
        object zBackColor { get; set; }
        /// <summary>
        /// zBackgroundImage and zImage carry a string rather than an Image; what that string must
        /// hold is left to the implementing class.
        /// </summary>
        string zBackgroundImage { get; set; }
        int zBorderStyle { get; set; }
        int zBottom { get; }
        object zBounds { get; set; }
        bool zCanFocus { get; }
        bool zCanSelect { get; }
        bool zCapture { get; set; }
        bool zCausesValidation { get; set; }
        object zClientRectangle { get; }
        object zClientSize { get; set; }
        string zCompanyName { get; }
        bool zContainsFocus { get; }
        ContextMenu zContextMenu { get; set; }
        bool zCreated { get; }
        object zDisabledLinkColor { get; set; }
        object zDisplayRectangle { get; }
        bool zDisposing { get; }
        int zDock { get; set; }
        bool zEnabled { get; set; }
        int zFlatStyle { get; set; }
        bool zFocused { get; }
        object zFont { get; set; }
        object zForeColor { get; set; }
        int zHandle { get; }
        bool zHasChildren { get; }
        int zHeight { get; set; }
        string zImage { get; set; }
        int zImageAlign { get; set; }
        int zImageIndex { get; set; }
        string zImageKey { get; set; }
        int zImeMode { get; set; }
        bool zInvokeRequired { get; }
        bool zIsAccessible { get; set; }
        bool zIsDisposed { get; }
        bool zIsHandleCreated { get; }
        bool zIsMirrored { get; }
        int zLeft { get; set; }
        int zLinkBehavior { get; set; }
        object zLinkColor { get; set; }
        bool zLinkVisited { get; set; }
        object zLocation { get; set; }
        object zMargin { get; set; }
        object zMaximumSize { get; set; }
        object zMinimumSize { get; set; }
        string zName { get; set; }
        object zPadding { get; set; }
        int zPreferredHeight { get; }
        object zPreferredSize { get; }
        int zPreferredWidth { get; }
        string zProductName { get; }
        string zProductVersion { get; }
        bool zRecreatingHandle { get; }
        int zRight { get; }
        int zRightToLeft { get; set; }
        object zSize { get; set; }
        int zTabIndex { get; set; }
        bool zTabStop { get; set; }
        object zTag { get; set; }
        string zText { get; set; }
        int zTextAlign { get; set; }
        int zTop { get; set; }
        bool zUseCompatibleTextRendering { get; set; }
        bool zUseMnemonic { get; set; }
        bool zUseWaitCursor { get; set; }
        bool zVisible { get; set; }
        object zVisitedLinkColor { get; set; }
        int zWidth { get; set; }

        object MainProps { get; }

        void zBringToFront();

        void zCreateControl();

        void zDispose();

        int zDoDragDrop(object data, int allowedEffects);

        /// <summary>
        /// zEquals, zGetHashCode and zToString re-declare the Object members under prefixed names
        /// so they appear on this interface's COM surface.
        /// </summary>
        bool zEquals(object obj);

        bool zFocus();

        int zGetHashCode();

        object zGetLifetimeService();

        object zGetPreferredSize(object proposedSize);

        void zHide();

        object zInitializeLifetimeService();

        void zInvalidate();

        /// <summary>
        /// COM has no overloading, so on type-library export the four zInvalidate forms, like the
        /// paired zResumeLayout and zSetBounds forms, are given distinct names with numeric
        /// suffixes in declaration order.
        /// </summary>
        void zInvalidate(bool invalidateChildren);

        void zInvalidate(object rc);

        void zInvalidate(object rc, bool invalidateChildren);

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

        void zSelect();

        void zSendToBack();

        void zSetBounds(int x, int y, int width, int height);

        void zSetBounds(int x, int y, int width, int height, int specified);

        void zShow();

        void zSuspendLayout();

        string zToString();

        void zUpdate();

        /// <summary>
        /// zLinksCount is read-only, so callers can read the link count through this interface but
        /// cannot set it.
        /// </summary>
        bool zDisableDefault { get; set; }
        string zLink { get; set; }
        int zLinksCount { get; }
        object zWhere { get; set; }

        void zAddControl(int handle);

        void zCreate(object parameters);

        string[] zDoc(string element);

    }
}
