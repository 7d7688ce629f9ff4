/*
 * Declares the dual COM interface for a rich text editing control. It exposes the control's
 * layout, selection, formatting, clipboard, undo, file and search members under z-prefixed names.
 * Values are reduced to int, bool, string, double, arrays or Object, so a script client needs
 * almost no .NET types. The context menu is the exception and keeps its Windows Forms type.
 * Changes on the control reach a client through the separate rich text events interface rather
 * than through this one.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WELROFEN.zObjects
{
    [GuidAttribute("88FBB4C0-394D-49F7-AFC1-0897F4CD4685")]
    public interface IzRichTextBox
    {
        bool zAcceptsTab { get; set; }

        string zAccessibleDefaultActionDescription { get; set; }

        string zAccessibleDescription { get; set; }

        string zAccessibleName { get; set; }

        int zAccessibleRole { get; set; }

        bool zAllowDrop { get; set; }

        /// <summary>
        /// Enumerated settings such as anchor, dock, border style, scroll bars and selection
        /// alignment are plain ints, so a client passes the numeric enum value.
        /// </summary>
        int zAnchor { get; set; }

        /// <summary>
        /// Points, sizes, rectangles, colors and fonts are all typed Object. Each crosses COM as a
        /// variant, and only the implementer fixes its real type.
        /// </summary>
        Object zAutoScrollOffset { get; set; }

        bool zAutoSize { get; set; }

        bool zAutoWordSelection { get; set; }

        Object zBackColor { get; set; }

        int zBackgroundImageLayout { get; set; }

        int zBorderStyle { get; set; }

        int zBottom { get; }

        Object zBounds { get; set; }

        int zBulletIndent { get; set; }

        bool zCanFocus { get; }

        bool zCanRedo { get; }

        bool zCanSelect { get; }

        bool zCanUndo { get; }

        bool zCapture { get; set; }

        bool zCausesValidation { get; set; }

        Object zClientRectangle { get; }

        Object zClientSize { get; set; }

        string zCompanyName { get; }

        bool zContainsFocus { get; }

        /// <summary>
        /// zContextMenu is the one property typed as a Windows Forms class, so a client must hand
        /// over a .NET ContextMenu object.
        /// </summary>
        ContextMenu zContextMenu { get; set; }

        bool zCreated { get; }

        bool zDetectUrls { get; set; }

        Object zDisplayRectangle { get; }

        bool zDisposing { get; }

        int zDock { get; set; }

        bool zEnableAutoDragDrop { get; set; }

        bool zEnabled { get; set; }

        bool zFocused { get; }

        Object zFont { get; set; }

        Object zForeColor { get; set; }

        int zHandle { get; }

        bool zHasChildren { get; }

        int zHeight { get; set; }

        bool zHideSelection { get; set; }

        int zImeMode { get; set; }

        bool zInvokeRequired { get; }

        bool zIsAccessible { get; set; }

        bool zIsDisposed { get; }

        bool zIsHandleCreated { get; }

        bool zIsMirrored { get; }

        int zLanguageOption { get; set; }

        int zLeft { get; set; }

        /// <summary>
        /// zLines exchanges the text as a string array, one element per line.
        /// </summary>
        string[] zLines { get; set; }

        Object zLocation { get; set; }

        Object zMargin { get; set; }

        Object zMaximumSize { get; set; }

        int zMaxLength { get; set; }

        Object zMinimumSize { get; set; }

        bool zModified { get; set; }

        bool zMultiline { get; set; }

        string zName { get; set; }

        int zPreferredHeight { get; }

        Object zPreferredSize { get; }

        string zProductName { get; }

        string zProductVersion { get; }

        bool zReadOnly { get; set; }

        bool zRecreatingHandle { get; }

        string zRedoActionName { get; }

        int zRight { get; }

        int zRightMargin { get; set; }

        int zRightToLeft { get; set; }

        string zRtf { get; set; }

        int zScrollBars { get; set; }

        string zSelectedRtf { get; set; }

        string zSelectedText { get; set; }

        int zSelectionAlignment { get; set; }

        Object zSelectionBackColor { get; set; }

        bool zSelectionBullet { get; set; }

        int zSelectionCharOffset { get; set; }

        Object zSelectionColor { get; set; }

        Object zSelectionFont { get; set; }

        int zSelectionHangingIndent { get; set; }

        int zSelectionIndent { get; set; }

        int zSelectionLength { get; set; }

        bool zSelectionProtected { get; set; }

        int zSelectionRightIndent { get; set; }

        int zSelectionStart { get; set; }

        int[] zSelectionTabs { get; set; }

        int zSelectionType { get; }

        bool zShortcutsEnabled { get; set; }

        bool zShowSelectionMargin { get; set; }

        Object zSize { get; set; }

        int zTabIndex { get; set; }

        bool zTabStop { get; set; }

        Object zTag { get; set; }

        string zText { get; set; }

        int zTextLength { get; }

        int zTop { get; set; }

        string zUndoActionName { get; }

        bool zUseWaitCursor { get; set; }

        bool zVisible { get; set; }

        int zWidth { get; set; }

        bool zWordWrap { get; set; }

        double zZoomFactor { get; set; }

        /// <summary>
        /// MainProps and zDoc have the same signatures here as on the process and regex interfaces.
        /// </summary>
        object MainProps { get; }

        void zAppendText(string text);

        void zBringToFront();

        void zClear();

        void zClearUndo();

        void zCopy();

        void zCreateControl();

        void zCut();

        void zDeselectAll();

        void zDispose();

        int zDoDragDrop(Object data, int allowedEffects);

        bool zEquals(Object obj);

        /// <summary>
        /// COM has no overloading, so overloads are exported under numbered names in declaration
        /// order. This applies to the four zFind overloads and to those of zInvalidate, zLoadFile,
        /// zSaveFile, zSelect, zSetBounds and zResumeLayout. Reordering any of them changes which
        /// method an existing client reaches.
        /// </summary>
        int zFind(string str);

        int zFind(string str, int options);

        int zFind(string str, int start, int options);

        int zFind(string str, int start, int end, int options);

        bool zFocus();

        string zGetCharFromPosition(Object pt);

        int zGetCharIndexFromPosition(Object pt);

        int zGetFirstCharIndexFromLine(int lineNumber);

        int zGetFirstCharIndexOfCurrentLine();

        int zGetHashCode();

        object zGetLifetimeService();

        int zGetLineFromCharIndex(int index);

        object zGetPositionFromCharIndex(int index);

        object zGetPreferredSize(Object proposedSize);

        void zHide();

        object zInitializeLifetimeService();

        void zInvalidate();

        void zInvalidate(bool invalidateChildren);

        void zInvalidate(Object rc);

        void zInvalidate(Object rc, bool invalidateChildren);

        /// <summary>
        /// File type is an int code, so no enum type is exposed to the client.
        /// </summary>
        void zLoadFile(string path);

        void zLoadFile(string path, int fileType);

        void zPaste();

        void zPerformLayout();

        Object zPointToClient(Object p);

        Object zPointToScreen(Object p);

        Object zRectangleToClient(Object r);

        Object zRectangleToScreen(Object r);

        void zRedo();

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

        void zSaveFile(string path);

        void zSaveFile(string path, int fileType);

        void zScale(Object factor);

        void zScrollToCaret();

        void zSelect(int start, int length);

        void zSelect();

        void zSelectAll();

        void zSendToBack();

        void zSetBounds(int x, int y, int width, int height);

        void zSetBounds(int x, int y, int width, int height, int specified);

        void zShow();

        void zSuspendLayout();

        string zToString();

        void zUndo();

        void zUpdate();

        Object zWhere { get; set; }

        string[] zDoc(string element);

        /// <summary>
        /// zHighlightText takes the string to mark and a color typed Object, like the other color
        /// members, while zHighlightClear takes nothing.
        /// </summary>
        void zHighlightClear();

        void zHighlightText(string str, Object color);
    }
}
