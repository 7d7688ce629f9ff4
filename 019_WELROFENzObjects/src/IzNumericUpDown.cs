/*
 * Declares the members a client sees on a control that holds a bounded number: layout, appearance,
 * focus and validation properties, a double value with minimum, maximum, increment and decimal
 * places, and step-up and step-down calls. Drawing-type values are typed as object and enumeration
 * settings as int, so a client needs no drawing types, while zContextMenu alone uses a Windows
 * Forms type. There is no InterfaceType attribute, so the interface takes the runtime default of a
 * dual interface. Early-bound clients therefore depend on the declaration order of the members as
 * well as on their names.
 */
using System;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// The Guid is this interface's identity to COM; clients built against it look it up by this
    /// value, so changing it cuts them off even if every member stays the same.
    /// </summary>
    [
    Guid("23FA631B-3C98-46A1-BBE5-83F168738181")
    ]
    // ReSharper disable once InconsistentNaming
    public interface IzNumericUpDown
    {

        #region Public Read/Write Properties

        #region zAccessibleDefaultActionDescription

        /// <summary>
        /// The accessibility strings pass through as plain strings; the interface sets no rule for
        /// null or empty values.
        /// </summary>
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
        /// Enumeration settings such as role, anchor, dock and auto-scale mode are exposed as int,
        /// so callers pass the member's numeric value; the interface defines no valid range.
        /// </summary>
        int zAccessibleRole { get; set; }

        #endregion

        #region zAllowDrop

        bool zAllowDrop { get; set; }

        #endregion

        #region zAnchor

        int zAnchor { get; set; }

        #endregion

        #region zAutoScaleDimensions

        /// <summary>
        /// Size-, point-, colour- and font-like values are typed as object, so any value crosses
        /// the interface and only the implementing class decides what it accepts.
        /// </summary>
        object zAutoScaleDimensions { get; set; }

        #endregion

        #region zAutoScaleMode

        int zAutoScaleMode { get; set; }

        #endregion

        #region zAutoScroll

        bool zAutoScroll { get; set; }

        #endregion

        #region zAutoScrollMargin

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

        #region zAutoValidate

        int zAutoValidate { get; set; }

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

        #region zBounds

        object zBounds { get; set; }

        #endregion

        #region zCapture

        bool zCapture { get; set; }

        #endregion

        #region zCausesValidation

        bool zCausesValidation { get; set; }

        #endregion

        #region zClientSize

        object zClientSize { get; set; }

        #endregion

        #region zContextMenu

        /// <summary>
        /// Unlike the other values, zContextMenu uses the Windows Forms ContextMenu type directly,
        /// so a client must be able to supply and receive that managed type.
        /// </summary>
        ContextMenu zContextMenu { get; set; }

        #endregion

        #region zDecimalPlaces

        int zDecimalPlaces { get; set; }

        #endregion

        #region zDock

        int zDock { get; set; }

        #endregion

        #region zEnabled

        bool zEnabled { get; set; }

        #endregion

        #region zFont

        object zFont { get; set; }

        #endregion

        #region zForeColor

        object zForeColor { get; set; }

        #endregion

        #region zHeight

        int zHeight { get; set; }

        #endregion

        #region zHexadecimal

        bool zHexadecimal { get; set; }

        #endregion

        #region zImeMode

        int zImeMode { get; set; }

        #endregion

        #region zIncrement

        /// <summary>
        /// zIncrement, zMaximum, zMinimum and zValue are all double, and the interface states no
        /// ordering among them.
        /// </summary>
        double zIncrement { get; set; }

        #endregion

        #region zInterceptArrowKeys

        bool zInterceptArrowKeys { get; set; }

        #endregion

        #region zIsAccessible

        bool zIsAccessible { get; set; }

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

        #region zMaximum

        double zMaximum { get; set; }

        #endregion

        #region zMaximumSize

        object zMaximumSize { get; set; }

        #endregion

        #region zMinimum

        double zMinimum { get; set; }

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

        #region zReadOnly

        bool zReadOnly { get; set; }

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

        #region zText

        string zText { get; set; }

        #endregion

        #region zTextAlign

        int zTextAlign { get; set; }

        #endregion

        #region zThousandsSeparator

        bool zThousandsSeparator { get; set; }

        #endregion

        #region zTop

        int zTop { get; set; }

        #endregion

        #region zUpDownAlign

        int zUpDownAlign { get; set; }

        #endregion

        #region zUseWaitCursor

        bool zUseWaitCursor { get; set; }

        #endregion

        #region zValue

        double zValue { get; set; }

        #endregion

        #region zVisible

        bool zVisible { get; set; }

        #endregion

        #region zWhere

        /// <summary>
        /// zWhere is read/write and typed as object, so what it holds is fixed only by the
        /// implementing class.
        /// </summary>
        object zWhere { get; set; }

        #endregion

        #region zWidth

        int zWidth { get; set; }

        #endregion

        #endregion

        #region Public Read-Only Properties

        #region zBottom

        /// <summary>
        /// The members from here to MainProps have getters only, so this interface cannot assign
        /// them.
        /// </summary>
        int zBottom { get; }

        #endregion

        #region zCanFocus

        bool zCanFocus { get; }

        #endregion

        #region zCanSelect

        bool zCanSelect { get; }

        #endregion

        #region zClientRectangle

        object zClientRectangle { get; }

        #endregion

        #region zCompanyName

        string zCompanyName { get; }

        #endregion

        #region zContainsFocus

        bool zContainsFocus { get; }

        #endregion

        #region zCreated

        bool zCreated { get; }

        #endregion

        #region zCurrentAutoScaleDimensions

        object zCurrentAutoScaleDimensions { get; }

        #endregion

        #region zDisplayRectangle

        object zDisplayRectangle { get; }

        #endregion

        #region zDisposing

        bool zDisposing { get; }

        #endregion

        #region zFocused

        bool zFocused { get; }

        #endregion

        #region zHandle

        int zHandle { get; }

        #endregion

        #region zHasChildren

        bool zHasChildren { get; }

        #endregion

        #region zInvokeRequired

        bool zInvokeRequired { get; }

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

        #region zPreferredHeight

        int zPreferredHeight { get; }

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

        #region MainProps

        /// <summary>
        /// MainProps is the only member without the z prefix; it returns object, so callers must
        /// know what the implementing class returns.
        /// </summary>
        object MainProps { get; }

        #endregion

        #endregion

        #region Public Methods

        #region zBeginInit

        /// <summary>
        /// zBeginInit and zEndInit are parameterless, and nothing in the interface enforces calling
        /// them in order or in pairs.
        /// </summary>
        void zBeginInit();

        #endregion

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
        /// Allowed effects go in as an int and the resulting effect comes back as an int, so effect
        /// flags travel as numbers in both directions.
        /// </summary>
        int zDoDragDrop(object data, int allowedEffects);

        #endregion

        #region zDownButton

        /// <summary>
        /// zDownButton and zUpButton take no arguments, so the amount of a step cannot be chosen
        /// per call.
        /// </summary>
        void zDownButton();

        #endregion

        #region zEndInit

        void zEndInit();

        #endregion

        #region zEquals

        /// <summary>
        /// zEquals, zGetHashCode and zToString put the object-level operations on this interface
        /// under their own names.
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
        /// In an exported type library, overloads sharing a name are told apart by numeric suffixes
        /// on all but the first, in declaration order; reordering these four lines changes which
        /// signature each exported name reaches.
        /// </summary>
        void zInvalidate();
        void zInvalidate(bool invalidateChildren);
        void zInvalidate(object rc);
        void zInvalidate(object rc, bool invalidateChildren);

        #endregion

        #region zPerformAutoScale

        void zPerformAutoScale();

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
        /// The same suffix rule covers both zResumeLayout forms; it is the counterpart of
        /// zSuspendLayout further down, though the interface does not enforce pairing them.
        /// </summary>
        void zResumeLayout();
        void zResumeLayout(bool performLayout);

        #endregion

        #region zScale

        void zScale(object factor);

        #endregion

        #region zSelect

        /// <summary>
        /// The second zSelect takes a start and length as ints and the first takes nothing; their
        /// exported names follow this order.
        /// </summary>
        void zSelect();
        void zSelect(int start, int length);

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
        /// The five-argument form passes which bounds apply as an int rather than as an enumeration
        /// type.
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

        #region zUpButton

        void zUpButton();

        #endregion

        #region zUpdate

        void zUpdate();

        #endregion

        #region zValidate

        /// <summary>
        /// Both validate families return bool, each in a parameterless and a one-argument form;
        /// zValidateChildren takes its constraints as an int.
        /// </summary>
        bool zValidate();
        bool zValidate(bool checkAutoValidate);

        #endregion

        #region zValidateChildren

        bool zValidateChildren();
        bool zValidateChildren(int validationConstraints);

        #endregion

        #region zInfo

        /// <summary>
        /// zInfo is a read-only property placed among the methods, so its getter slot falls between
        /// zValidateChildren and zDoc in the interface layout.
        /// </summary>
        object zInfo { get; }

        #endregion

        /// <summary>
        /// zDoc maps one string to a string array; the element values it accepts are set by the
        /// implementing class.
        /// </summary>
        string[] zDoc(string element);

        #endregion
    }

}
