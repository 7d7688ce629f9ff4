/*
 * Declares the COM surface of zWebBrowser: properties and methods that a host calls by their
 * z-prefixed names. Plain values cross as string, int or bool. Points, sizes, rectangles and
 * margins cross as object, which maps to a VARIANT. Several members instead carry Windows Forms
 * and .NET types directly, such as Control, HtmlDocument, Stream and Delegate, and a COM host
 * receives these as interop wrappers around the .NET objects. The interface only fixes the shape;
 * the implementing class decides what each call does.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;         // Used for the Display attribute on properties
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    /// <summary>The COM interface of zWebBrowser: the members the host calls.</summary>
    [Guid("8715ADC0-6627-4D93-947D-D9F53EF22D1D")]
    public interface IzWebBrowser
    {
        /// <summary>
        /// AccessibleObject, BindingContext, ContextMenu and the other Windows Forms types in this
        /// list are .NET classes, so a COM host holds them only as interop wrappers.
        /// </summary>
        AccessibleObject zAccessibilityObject { get; }
        string zAccessibleDefaultActionDescription { get; set; }
        string zAccessibleDescription { get; set; }
        string zAccessibleName { get; set; }
        /// <summary>
        /// Role, anchor, dock and border style are ints, so the host works with the numeric values
        /// of those settings.
        /// </summary>
        int zAccessibleRole { get; set; }
        object zActiveXInstance { get; }
        bool zAllowNavigation { get; set; }
        bool zAllowWebBrowserDrop { get; set; }
        int zAnchor { get; set; }
        /// <summary>
        /// Typed as object, so values such as offsets, bounds, sizes and points can cross as a
        /// VARIANT without a COM type of their own.
        /// </summary>
        object zAutoScrollOffset { get; set; }
        BindingContext zBindingContext { get; set; }
        int zBottom { get; }
        object zBounds { get; set; }
        bool zCanFocus { get; }
        bool zCanGoBack { get; }
        bool zCanGoForward { get; }
        bool zCanSelect { get; }
        bool zCapture { get; set; }
        bool zCausesValidation { get; set; }
        object zClientRectangle { get; }
        object zClientSize { get; set; }
        string zCompanyName { get; }
        System.ComponentModel.IContainer zContainer { get; }
        bool zContainsFocus { get; }
        ContextMenu zContextMenu { get; set; }
        ContextMenuStrip zContextMenuStrip { get; set; }
        Control.ControlCollection zControls { get; }
        bool zCreated { get; }
        ControlBindingsCollection zDataBindings { get; }
        object zDisplayRectangle { get; }
        bool zDisposing { get; }
        int zDock { get; set; }
        System.Windows.Forms.HtmlDocument zDocument { get; }
        /// <summary>
        /// The document stream is a .NET Stream in both directions.
        /// </summary>
        System.IO.Stream zDocumentStream { get; set; }
        string zDocumentText { get; set; }
        string zDocumentTitle { get; }
        string zDocumentType { get; }
        int zEncryptionLevel { get; }
        bool zFocused { get; }
        int zHandle { get; }
        bool zHasChildren { get; }
        int zHeight { get; set; }
        bool zInvokeRequired { get; }
        bool zIsAccessible { get; set; }
        bool zIsBusy { get; }
        bool zIsDisposed { get; }
        bool zIsHandleCreated { get; }
        bool zIsMirrored { get; }
        bool zIsOffline { get; }
        bool zIsWebBrowserContextMenuEnabled { get; set; }
        System.Windows.Forms.Layout.LayoutEngine zLayoutEngine { get; }
        int zLeft { get; set; }
        object zLocation { get; set; }
        object zMargin { get; set; }
        object zMaximumSize { get; set; }
        object zMinimumSize { get; set; }
        string zName { get; set; }
        object zObjectForScripting { get; set; }
        /// <summary>
        /// Parent takes and returns a Control, so only a .NET control object can be assigned to it.
        /// </summary>
        Control zParent { get; set; }
        object zPreferredSize { get; }
        string zProductName { get; }
        string zProductVersion { get; }
        int zReadyState { get; }
        bool zRecreatingHandle { get; }
        Region zRegion { get; set; }
        int zRight { get; }
        bool zScriptErrorsSuppressed { get; set; }
        bool zScrollBarsEnabled { get; set; }
        /// <summary>
        /// Set-only: a host can assign the site but has no getter to read it back.
        /// </summary>
        ISite zSite { set; }
        object zSize { get; set; }
        string zStatusText { get; }
        int zTabIndex { get; set; }
        bool zTabStop { get; set; }
        object zTag { get; set; }
        int zTop { get; set; }
        Control zTopLevelControl { get; }
        string zUrl { get; set; }
        string zVersion { get; }
        bool zVisible { get; set; }
        bool zWebBrowserShortcutsEnabled { get; set; }
        int zWidth { get; set; }
        object MainProps { get; }
        int zBorderStyle { get; set; }
        object zWhere { get; set; }
        /// <summary>
        /// Overloads such as zBeginInvoke, zInvalidate and zNavigate cannot share one name in a
        /// type library. The exporter adds suffixes such as _2 in declaration order, so reordering
        /// them changes the names a host calls.
        /// </summary>
        IAsyncResult zBeginInvoke(Delegate method);
        /// <summary>
        /// The arguments come as a single object, not as a params array.
        /// </summary>
        IAsyncResult zBeginInvoke(Delegate method, object args);
        void zBringToFront();
        bool zContains(Control ctl);
        void zCreateControl();
        System.Drawing.Graphics zCreateGraphics();
        System.Runtime.Remoting.ObjRef zCreateObjRef(Type requestedType);
        void zDispose();
        /// <summary>
        /// Allowed effects go in as an int, and the resulting effect comes back as an int.
        /// </summary>
        int zDoDragDrop(object data, int allowedEffects);
        object zEndInvoke(IAsyncResult asyncResult);
        bool zEquals(object obj);
        Form zFindForm();
        bool zFocus();
        Control zGetChildAtPoint(object pt, int skipValue);
        Control zGetChildAtPoint(object pt);
        IContainerControl zGetContainerControl();
        int zGetHashCode();
        object zGetLifetimeService();
        Control zGetNextControl(Control ctl, bool forward);
        object zGetPreferredSize(object proposedSize);
        Type zGetType();
        bool zGoBack();
        bool zGoForward();
        void zGoHome();
        void zGoSearch();
        void zHide();
        object zInitializeLifetimeService();
        /// <summary>
        /// Six zInvalidate overloads cover a region, nothing, or a rectangle passed as object, each
        /// with or without invalidateChildren.
        /// </summary>
        void zInvalidate(System.Drawing.Region region);
        void zInvalidate(System.Drawing.Region region, bool invalidateChildren);
        void zInvalidate();
        void zInvalidate(bool invalidateChildren);
        void zInvalidate(object rc);
        void zInvalidate(object rc, bool invalidateChildren);
        object zInvoke(Delegate method);
        object zInvoke(Delegate method, object args);
        void zNavigate(string url);
        void zNavigate(string url, string targetFrameName);
        void zNavigate(string url, bool newWindow);
        /// <summary>
        /// Post data crosses as an int array, and the extra headers as a single string.
        /// </summary>
        void zNavigate(string url, string targetFrameName, int[] postData, string additionalHeaders);
        void zPerformLayout();
        void zPerformLayout(Control affectedControl, string affectedProperty);
        object zPointToClient(object p);
        object zPointToScreen(object p);
        void zPrint();
        object zRectangleToClient(object r);
        object zRectangleToScreen(object r);
        void zRefresh();
        void zRefresh(int opt);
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
        void zShow();
        /// <summary>
        /// The dialog methods return nothing, so the host learns no dialog result from them.
        /// </summary>
        void zShowPageSetupDialog();
        void zShowPrintDialog();
        void zShowPrintPreviewDialog();
        void zShowPropertiesDialog();
        void zShowSaveAsDialog();
        void zStop();
        void zSuspendLayout();
        string zToString();
        void zUpdate();
        void zWebBrowserConstructor();
        /// <summary>
        /// zDoc has the same signature as in IzTimeSpan: one string in, a string array out.
        /// </summary>
        string[] zDoc(string element);
        string zGetSelectedText();
    }
}
