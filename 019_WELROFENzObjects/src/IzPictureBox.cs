using System;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// The picture box contract's Guid and member order are its COM identity, so new members belong
    /// at the end. Image-valued members are typed as string for script hosts.
    /// </summary>
    [
    Guid("65B43B20-3086-43E0-AB8E-356B52A5361A")
    ]
    public interface IzPictureBox
    {

        #region Public Read/Write Properties

        #region zAccessibleDefaultActionDescription
        // ReSharper disable once InconsistentNaming

        string zAccessibleDefaultActionDescription { get; set; }

        #endregion

        #region zAccessibleDescription
        // ReSharper disable once InconsistentNaming

        string zAccessibleDescription { get; set; }

        #endregion

        #region zAccessibleName
        // ReSharper disable once InconsistentNaming

        string zAccessibleName { get; set; }

        #endregion

        #region zAccessibleRole
        // ReSharper disable once InconsistentNaming

        int zAccessibleRole { get; set; }

        #endregion

        #region zAllowDrop
        // ReSharper disable once InconsistentNaming

        bool zAllowDrop { get; set; }

        #endregion

        #region zAnchor
        // ReSharper disable once InconsistentNaming

        int zAnchor { get; set; }

        #endregion

        #region zAutoScrollOffset
        // ReSharper disable once InconsistentNaming

        object zAutoScrollOffset { get; set; }

        #endregion
        #region zBackColor
        // ReSharper disable once InconsistentNaming

        object zBackColor { get; set; }

        #endregion

        #region zBackgroundImage
        // ReSharper disable once InconsistentNaming

        string zBackgroundImage { get; set; }

        #endregion

        #region zBackgroundImageLayout
        // ReSharper disable once InconsistentNaming

        int zBackgroundImageLayout { get; set; }

        #endregion

        #region zBorderStyle
        // ReSharper disable once InconsistentNaming

        int zBorderStyle { get; set; }

        #endregion

        #region zBounds
        // ReSharper disable once InconsistentNaming

        object zBounds { get; set; }

        #endregion

        #region zCapture
        // ReSharper disable once InconsistentNaming

        bool zCapture { get; set; }

        #endregion

        #region zCausesValidation
        // ReSharper disable once InconsistentNaming

        bool zCausesValidation { get; set; }

        #endregion

        #region zClientSize
        // ReSharper disable once InconsistentNaming

        object zClientSize { get; set; }

        #endregion

        #region zContextMenu
        // ReSharper disable once InconsistentNaming

        ContextMenu zContextMenu { get; set; }

        #endregion

        #region zDock
        // ReSharper disable once InconsistentNaming

        int zDock { get; set; }

        #endregion

        #region zEnabled
        // ReSharper disable once InconsistentNaming

        bool zEnabled { get; set; }

        #endregion

        #region zErrorImage
        // ReSharper disable once InconsistentNaming

        string zErrorImage { get; set; }

        #endregion

        #region zFont
        // ReSharper disable once InconsistentNaming

        object zFont { get; set; }

        #endregion

        #region zForeColor
        // ReSharper disable once InconsistentNaming

        object zForeColor { get; set; }

        #endregion

        #region zHeight
        // ReSharper disable once InconsistentNaming

        int zHeight { get; set; }

        #endregion

        #region zImage
        // ReSharper disable once InconsistentNaming

        string zImage { get; set; }

        #endregion

        #region zImageLocation
        // ReSharper disable once InconsistentNaming

        string zImageLocation { get; set; }

        #endregion

        #region zImeMode
        // ReSharper disable once InconsistentNaming

        int zImeMode { get; set; }

        #endregion

        #region zInitialImage
        // ReSharper disable once InconsistentNaming

        string zInitialImage { get; set; }

        #endregion

        #region zIsAccessible
        // ReSharper disable once InconsistentNaming

        bool zIsAccessible { get; set; }

        #endregion

        #region zLeft
        // ReSharper disable once InconsistentNaming

        int zLeft { get; set; }

        #endregion

        #region zLocation
        // ReSharper disable once InconsistentNaming

        object zLocation { get; set; }

        #endregion

        #region zMargin
        // ReSharper disable once InconsistentNaming

        object zMargin { get; set; }

        #endregion

        #region zMaximumSize
        // ReSharper disable once InconsistentNaming

        object zMaximumSize { get; set; }

        #endregion

        #region zMinimumSize
        // ReSharper disable once InconsistentNaming

        object zMinimumSize { get; set; }

        #endregion

        #region zName
        // ReSharper disable once InconsistentNaming

        string zName { get; set; }

        #endregion

        #region zPadding
        // ReSharper disable once InconsistentNaming

        object zPadding { get; set; }

        #endregion

        #region zRightToLeft
        // ReSharper disable once InconsistentNaming

        int zRightToLeft { get; set; }

        #endregion

        #region zSize
        // ReSharper disable once InconsistentNaming

        object zSize { get; set; }

        #endregion

        #region zSizeMode
        // ReSharper disable once InconsistentNaming

        int zSizeMode { get; set; }

        #endregion

        #region zSystemIcon
        // ReSharper disable once InconsistentNaming

        string zSystemIcon { get; set; }

        #endregion

        #region zTabIndex
        // ReSharper disable once InconsistentNaming

        int zTabIndex { get; set; }

        #endregion

        #region zTabStop
        // ReSharper disable once InconsistentNaming

        bool zTabStop { get; set; }

        #endregion

        #region zTag
        // ReSharper disable once InconsistentNaming

        object zTag { get; set; }

        #endregion

        #region zText
        // ReSharper disable once InconsistentNaming

        string zText { get; set; }

        #endregion

        #region zTop
        // ReSharper disable once InconsistentNaming

        int zTop { get; set; }

        #endregion

        #region zUseWaitCursor
        // ReSharper disable once InconsistentNaming

        bool zUseWaitCursor { get; set; }

        #endregion

        #region zVisible
        // ReSharper disable once InconsistentNaming

        bool zVisible { get; set; }

        #endregion

        #region zWaitOnLoad
        // ReSharper disable once InconsistentNaming

        bool zWaitOnLoad { get; set; }

        #endregion

        #region zWhere
        // ReSharper disable once InconsistentNaming

        object zWhere { get; set; }

        #endregion

        #region zWidth
        // ReSharper disable once InconsistentNaming

        int zWidth { get; set; }

        #endregion

        #endregion

        #region Public Read-Only Properties

        #region zBottom

        // ReSharper disable once InconsistentNaming
        int zBottom { get; }

        #endregion

        #region zCanFocus

        // ReSharper disable once InconsistentNaming
        bool zCanFocus { get; }

        #endregion

        #region zCanSelect

        // ReSharper disable once InconsistentNaming
        bool zCanSelect { get; }

        #endregion

        #region zClientRectangle

        // ReSharper disable once InconsistentNaming
        object zClientRectangle { get; }

        #endregion

        #region zCompanyName

        // ReSharper disable once InconsistentNaming
        string zCompanyName { get; }

        #endregion

        #region zContainsFocus

        // ReSharper disable once InconsistentNaming
        bool zContainsFocus { get; }

        #endregion

        #region zCreated

        // ReSharper disable once InconsistentNaming
        bool zCreated { get; }

        #endregion

        #region zDisplayRectangle

        // ReSharper disable once InconsistentNaming
        object zDisplayRectangle { get; }

        #endregion

        #region zDisposing

        // ReSharper disable once InconsistentNaming
        bool zDisposing { get; }

        #endregion

        #region zFocused

        // ReSharper disable once InconsistentNaming
        bool zFocused { get; }

        #endregion

        #region zHandle

        // ReSharper disable once InconsistentNaming
        int zHandle { get; }

        #endregion

        #region zHasChildren

        // ReSharper disable once InconsistentNaming
        bool zHasChildren { get; }

        #endregion

        #region zInvokeRequired

        // ReSharper disable once InconsistentNaming
        bool zInvokeRequired { get; }

        #endregion

        #region zIsDisposed

        // ReSharper disable once InconsistentNaming
        bool zIsDisposed { get; }

        #endregion

        #region zIsHandleCreated

        // ReSharper disable once InconsistentNaming
        bool zIsHandleCreated { get; }

        #endregion

        #region zIsMirrored

        // ReSharper disable once InconsistentNaming
        bool zIsMirrored { get; }

        #endregion

        #region zPreferredSize

        // ReSharper disable once InconsistentNaming
        object zPreferredSize { get; }

        #endregion

        #region zProductName

        // ReSharper disable once InconsistentNaming
        string zProductName { get; }

        #endregion

        #region zProductVersion

        // ReSharper disable once InconsistentNaming
        string zProductVersion { get; }

        #endregion

        #region zRecreatingHandle

        // ReSharper disable once InconsistentNaming
        bool zRecreatingHandle { get; }

        #endregion

        #region zRight

        // ReSharper disable once InconsistentNaming
        int zRight { get; }

        #endregion

        #region zSystemIcons

        // ReSharper disable once InconsistentNaming
        string[] zSystemIcons { get; }

        #endregion

        #region MainProps

        // ReSharper disable once InconsistentNaming
        object MainProps { get; }

        #endregion
        #endregion

        #region Public Methods

        #region zBringToFront

        void zBringToFront();

        #endregion

        #region zCancelAsync

        /// <summary>
        /// Relates to the zLoadAsync overloads.
        /// </summary>
        void zCancelAsync();

        #endregion

        #region zCreateControl

        void zCreateControl();

        #endregion

        #region zDispose

        void zDispose();

        #endregion

        #region zDoDragDrop

        int zDoDragDrop(object data, int allowedEffects);

        #endregion

        #region zEquals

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
        /// These overloads get decorated IDispatch names; the rule noted on the spinner's
        /// zInvalidate applies.
        /// </summary>
        void zInvalidate();

        void zInvalidate(bool invalidateChildren);

        void zInvalidate(object rc);

        void zInvalidate(object rc, bool invalidateChildren);

        #endregion

        #region zLoad

        void zLoad();

        /// <summary>
        /// The parameterless overload and the url overload export under different decorated names.
        /// </summary>
        void zLoad(string url);

        #endregion

        #region zLoadAsync

        void zLoadAsync();

        /// <summary>
        /// Pairs with zCancelAsync.
        /// </summary>
        void zLoadAsync(string url);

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

        void zResumeLayout();

        void zResumeLayout(bool performLayout);

        #endregion

        #region zScale

        void zScale(object factor);

        #endregion

        #region zSelect

        void zSelect();

        #endregion

        #region zSendToBack

        void zSendToBack();

        #endregion

        #region zSetBounds

        void zSetBounds(int x, int y, int width, int height);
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

        #region zAddControl

        /// <summary>
        /// Takes a control as an int handle, in the same form as zHandle.
        /// </summary>
        void zAddControl(int handle);

        #endregion

        #region zCreate

        /// <summary>
        /// Parameters arrive as a single VARIANT, so their layout is defined only by the
        /// implementation.
        /// </summary>
        void zCreate(object parameters);

        #endregion

        #region zDoc

        string[] zDoc(string element);

        #endregion

        /// <summary>
        /// Returns a two-dimensional int array marshalled as a SAFEARRAY. makeTransparent is passed
        /// through to the implementation.
        /// </summary>
        int[,] zGetColors(string bitmapFile, bool makeTransparent);

        /// <summary>
        /// Takes no arguments, so what it plays depends on the implementation's own state.
        /// </summary>
        void zPlaySound();

        #endregion
    }

}
