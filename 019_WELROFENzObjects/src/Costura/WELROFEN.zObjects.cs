/*
 * Resolves assemblies the runtime cannot find, and declares COM-facing interfaces for a set of
 * wrapped Windows Forms controls, a regex helper and a mail attachment. Attach hooks
 * AssemblyResolve on the current AppDomain. Each failed lookup then goes to ResolveAssembly. It
 * tries the already-loaded assemblies first, then the embedded-resource table built in the static
 * constructor, and records misses in a negative cache. The interfaces hold only GUIDs, DispIds and
 * member signatures. Many of their members carry enum- and struct-like values as int, object or
 * string rather than as the Windows Forms types.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.IO;
using System.Net.Mail;
using System.Net.Mime;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Windows.Forms.ComponentModel;
using System.Windows.Forms.Layout;
using Microsoft.VisualBasic;
using System.Windows.Forms.Design;

namespace Costura
{
    /// <summary>
    /// All state is static and shared by every resolve call. The three dictionaries are filled once
    /// in the static constructor, and after that only nullCache grows.
    /// </summary>
    internal static class AssemblyLoader
    {
        /// <summary>
        /// Records requested names that could not be resolved, keyed by the exact display-name
        /// string passed to ResolveAssembly. Only the presence of a key matters; the bool value is
        /// never read.
        /// </summary>
        readonly private static global::System.Collections.Generic.Dictionary<string, bool> nullCache;
        /// <summary>
        /// Maps a lowercase simple name to a manifest resource name. Satellite assemblies use a
        /// "culture.name" key. Keys must already be lowercase, because the lookup key is lowercased
        /// before use.
        /// </summary>
        readonly private static global::System.Collections.Generic.Dictionary<string, string> assemblyNames;
        /// <summary>
        /// Uses the same keys as assemblyNames but points at symbol resources. The static
        /// constructor adds no entries, so the symbols branch in ReadFromEmbeddedResources finds
        /// nothing unless entries are added there.
        /// </summary>
        readonly private static global::System.Collections.Generic.Dictionary<string, string> symbolNames;

        /// <summary>
        /// Maps a null culture to "" so a missing culture compares equal to the invariant culture,
        /// whose Name is also "".
        /// </summary>
        private static string CultureToString(global::System.Globalization.CultureInfo culture)
        {
            if (culture == null)
            {
                return "";
            }

            return culture.Name;
        }

        /// <summary>
        /// Scans the assemblies already loaded into the current AppDomain and returns the first one
        /// whose simple name and culture match. It ignores version and public key token, so any
        /// loaded version satisfies the request.
        /// </summary>
        private static global::System.Reflection.Assembly ReadExistingAssembly(global::System.Reflection.AssemblyName name)
        {
            var currentDomain = global::System.AppDomain.CurrentDomain;
            var assemblies = currentDomain.GetAssemblies();

            foreach (var assembly in assemblies)
            {
                var assemblyName = assembly.GetName();
                if (string.Equals(assemblyName.Name, name.Name, global::System.StringComparison.InvariantCultureIgnoreCase) && string.Equals(CultureToString(assemblyName.CultureInfo), CultureToString(name.CultureInfo), global::System.StringComparison.InvariantCultureIgnoreCase)) return assembly;
            }

            return null;
        }
        /// <summary>
        /// Copies in 81920-byte chunks until Read returns 0. Neither stream is closed or rewound
        /// here, so the caller must reset the destination position before reading it.
        /// </summary>
        private static void CopyTo(global::System.IO.Stream source, global::System.IO.Stream destination)
        {
            byte[] buffer = new byte[81920];
            int read;

            while ((read = source.Read(buffer, 0, buffer.Length)) != 0)
                destination.Write(buffer, 0, read);
        }
        
        /// <summary>
        /// A resource name ending in ".zip" is treated as raw deflate data and fully decompressed
        /// into memory. Any other name is returned as the resource stream itself. The suffix test
        /// is case-sensitive.
        /// </summary>
        private static global::System.IO.Stream LoadStream(string fullname)
        {
            var current = global::System.Reflection.Assembly.GetExecutingAssembly();

            if (fullname.EndsWith(".zip"))
            {
                // These using blocks dispose the resource and deflate streams once copying ends.
                // The MemoryStream is not disposed here; the caller owns it.
                using (var stream = current.GetManifestResourceStream(fullname))
                using (var deflateStream = new global::System.IO.Compression.DeflateStream(stream, global::System.IO.Compression.CompressionMode.Decompress))
                {
                    var memStream = new global::System.IO.MemoryStream();
                    CopyTo(deflateStream, memStream);
                    // CopyTo leaves the position at the end. Without this rewind, ReadStream would
                    // read nothing and return a buffer of zeros.
                    memStream.Position = 0;

                    return memStream;
                }
            }

            // Returns null when the executing assembly has no resource by that name.
            return current.GetManifestResourceStream(fullname);
        }
        
        /// <summary>
        /// A key missing from the dictionary yields null rather than an exception.
        /// ReadFromEmbeddedResources reads that null as "not embedded".
        /// </summary>
        private static global::System.IO.Stream LoadStream(global::System.Collections.Generic.Dictionary<string, string> resourceNames, string name)
        {
            string resourceName;

            if (resourceNames.TryGetValue(name, out resourceName))
            {
                return LoadStream(resourceName);
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Sizes the buffer from stream.Length, so the stream must report its length. The
        /// MemoryStream from the ".zip" path does.
        /// </summary>
        private static byte[] ReadStream(global::System.IO.Stream stream)
        {
            byte[] buffer = new byte[stream.Length];
            stream.Read(buffer, 0, buffer.Length);
            return buffer;
        }
        
        /// <summary>
        /// Builds the lookup key from the requested name and loads the embedded assembly, together
        /// with its symbols when a symbols resource exists. It returns null when no assembly
        /// resource matches the key.
        /// </summary>
        private static global::System.Reflection.Assembly ReadFromEmbeddedResources(global::System.Collections.Generic.Dictionary<string, string> assemblyNames, global::System.Collections.Generic.Dictionary<string, string> symbolNames, global::System.Reflection.AssemblyName requestedAssemblyName)
        {
            var name = requestedAssemblyName.Name.ToLowerInvariant();

            // Only the simple name is lowercased; the culture prefix keeps its case. A neutral
            // "SharpPlot" becomes "sharpplot" and maps to "costura.sharpplot.dll.zip". A "de-DE"
            // request for "TidyNet.resources" becomes "de-DE.tidynet.resources", which has no
            // entry here.
            if (requestedAssemblyName.CultureInfo != null && !string.IsNullOrEmpty(requestedAssemblyName.CultureInfo.Name)) name = string.Format("{0}.{1}", requestedAssemblyName.CultureInfo.Name, name);

            byte[] assemblyBytes;

            // The assembly bytes are copied out before the using block disposes the stream. A null
            // stream returns early, and disposing a null resource in using is a no-op.
            using (var assemblyStream = LoadStream(assemblyNames, name))
            {
                if (assemblyStream == null) return null;
                assemblyBytes = ReadStream(assemblyStream);
            }

            // Symbols are optional. When present, they are passed to Assembly.Load together with
            // the image.
            using (var symbolsStream = LoadStream(symbolNames, name))
            {
                if (symbolsStream != null)
                {
                    var symbolBytes = ReadStream(symbolsStream);

                    return global::System.Reflection.Assembly.Load(assemblyBytes, symbolBytes);
                }
            }

            // Loading from a byte array creates a new assembly instance on each call. The
            // ReadExistingAssembly check in ResolveAssembly keeps a later request for the same
            // name from loading it a second time.
            return global::System.Reflection.Assembly.Load(assemblyBytes);
        }

        /// <summary>
        /// Resolution order is: negative cache, then loaded assemblies, then embedded resources,
        /// then the retargetable fallback. A null result tells the runtime the name stayed
        /// unresolved.
        /// </summary>
        public static global::System.Reflection.Assembly ResolveAssembly(string assemblyName)
        {

            // The cache matches the full display string, so two spellings of the same assembly
            // name are cached separately.
            if (nullCache.ContainsKey(assemblyName)) return null;
        
            var requestedAssemblyName = new global::System.Reflection.AssemblyName(assemblyName);
        
            // Checking loaded assemblies first keeps an embedded assembly that was already loaded
            // from being loaded again as a separate instance.
            var existing = ReadExistingAssembly(requestedAssemblyName);

            if (existing != null) return existing;
        
            var assembly = ReadFromEmbeddedResources(assemblyNames, symbolNames, requestedAssemblyName);

            if (assembly != null) return assembly;

            // The name is cached only after both sources fail. A later call with the same string
            // returns null at the first check, so the retargetable branch below runs at most once
            // per name string.
            nullCache.Add(assemblyName, true);
        
            // The test uses ==, so the branch is taken only when Retargetable is the sole flag
            // set, not when it is combined with other flags.
            if (requestedAssemblyName.Flags == global::System.Reflection.AssemblyNameFlags.Retargetable)
            {
                // This is needed to load retargetable assemblies
                // See http://blogs.msdn.com/b/suzcook/archive/2003/06/26/suzcook-retargetableassemblies-aspx.aspx
                // In that case just do the default binding.
                return global::System.Reflection.Assembly.Load(requestedAssemblyName);
            }
        
            return null;
        }

        /// <summary>
        /// Runs before the first use of any AssemblyLoader member, so the tables are filled before
        /// Attach can register the handler.
        /// </summary>
        static AssemblyLoader()
        {
            nullCache = new global::System.Collections.Generic.Dictionary<string, bool>();
            assemblyNames = new global::System.Collections.Generic.Dictionary<string, string>();
            symbolNames = new global::System.Collections.Generic.Dictionary<string, string>();
            
            // Each of the three entries names a ".zip" resource, so all three are
            // deflate-decompressed in LoadStream before Assembly.Load.
            assemblyNames.Add("sharpplot", "costura.sharpplot.dll.zip");
            assemblyNames.Add("system.windows.forms.ribbon35", "costura.system.windows.forms.ribbon35.dll.zip");
            assemblyNames.Add("tidynet", "costura.tidynet.dll.zip");
        }

        /// <summary>
        /// Holds a single delegate instance so that repeated Attach calls reuse it instead of
        /// creating new ones.
        /// </summary>
        private static global::System.ResolveEventHandler resolveHandler;
        /// <summary>
        /// e.Name is the full display name, including version, culture and token when the requester
        /// supplies them.
        /// </summary>
        private static global::System.Reflection.Assembly OnAssemblyResolve(object s, global::System.ResolveEventArgs e) => ResolveAssembly(e.Name);

        /// <summary>
        /// Each call adds another subscription; the null check only prevents creating a new
        /// delegate. Calling Attach twice makes ResolveAssembly run twice for every failed lookup.
        /// </summary>
        public static void Attach()
        {
            var currentDomain = global::System.AppDomain.CurrentDomain;
            var domain = currentDomain;
            if (resolveHandler == null) resolveHandler = new global::System.ResolveEventHandler(OnAssemblyResolve);
            domain.AssemblyResolve += resolveHandler;
        }

    }
}

namespace WELROFEN.zObjects
{
    #region "  IInteropUserControl  "

    /// <summary>
    /// The fixed GUID identifies the interface to COM clients. DispIds 1 through 6 are the numbers
    /// late-bound callers use, and colors cross the boundary as int.
    /// </summary>
    [Guid("4d84b076-aebe-4d38-a81a-0c928213f97b")]
    public interface IInteropUserControl
    {
        [DispId(1)]
        bool Visible
        {
            get; set;
        }
        [DispId(2)]
        bool Enabled
        {
            get; set;
        }
        [DispId(3)]
        int ForegroundColor
        {
            get; set;
        }
        [DispId(4)]
        int BackgroundColor
        {
            get; set;
        }
        [DispId(5)]
        Image BackgroundImage
        {
            get; set;
        }

        [DispId(6)]
        void Refresh();
    }

    /// <summary>
    /// Declared as a dispatch-only source interface. COM clients that want events implement Click
    /// and DblClick, matched by DispId 1 and 2.
    /// </summary>
    [Guid( "0e609177-08a2-4a53-bed3-25ff8111f541")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IInteropUserControlEvents
    {
        [DispId(1)]
        void Click();

        [DispId(2)]
        void DblClick();
    }

    #endregion
    #region "  IRegexUtil  "

    /// <summary>
    /// Dispatch-only, with no DispId attributes on its members, so COM callers bind to them by
    /// name. FindLines and FindLines2 take the same inputs but differ in return type: object versus
    /// int[].
    /// </summary>
    [Guid("4AC4D893-6500-412E-81BD-76B7DB48517E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IRegexUtil
    {
        void CloseHelpForm();

        void DisplayHelp();

        object FindLines(string code, string pattern);
         
        int[] FindLines2(string code, string pattern);

        object FindMatches(string code, string pattern);

        object Matches(string input, string pattern);
    }

    #endregion
    #region "  IzAttachment  "

    /// <summary>
    /// Mirrors members of System.Net.Mail.Attachment under a "z" prefix. zPointer returns the
    /// Attachment object itself.
    /// </summary>
    [Guid("D8ECF17A-3315-45FF-BFE5-14ADB9DD1483")]
    public interface IzAttachment
    {
        ContentDisposition zContentDisposition
        {
            get;
        }
        string zContentId
        {
            get;
            set;
        }
        Stream zContentStream
        {
            get;
        }
        ContentType zContentType
        {
            get;
            set;
        }
        string zName
        {
            get;
            set;
        }
        global::System.Text.Encoding zNameEncoding
        {
            get;
            set;
        }
        /// <summary>
        /// Exposed as int rather than as the TransferEncoding enum.
        /// </summary>
        int zTransferEncoding
        {
            get;
            set;
        }
        /// <summary>
        /// Typed as object, so COM clients receive it without a declared shape.
        /// </summary>
        object MainProps
        {
            get;
        }
        /// <summary>
        /// The three overloads share one name, which a dispatch client cannot tell apart by
        /// signature alone.
        /// </summary>
        object zCreateAttachmentFromString(string content, string name);
        object zCreateAttachmentFromString(string content, string name, global::System.Text.Encoding contentEncoding, string mediaType);
        object zCreateAttachmentFromString(string content, ContentType contentType);
        void zDispose();
        bool zEquals(object obj);
        int zGetHashCode();
        global::System.Type zGetType();
        string zToString();
        Attachment zPointer
        {
            get;
        }
        /// <summary>
        /// Takes its arguments as a single object rather than as typed parameters.
        /// </summary>
        void zCreate(object parameters);
        string[] zDoc(string element);
    }

    #endregion
    #region "  IzButton  "

    /// <summary>
    /// Has no InterfaceType attribute, so the interop default of a dual interface applies. Members
    /// mirror Button properties and methods under a "z" prefix.
    /// </summary>
    [Guid("D3C441D3-999E-4666-A9C0-09F70BF999F2")]
    public interface IzButton
    {
        string zAccessibleDefaultActionDescription
        {
            get; set;
        }

        string zAccessibleDescription
        {
            get; set;
        }

        string zAccessibleName
        {
            get; set;
        }

        int zAccessibleRole
        {
            get; set;
        }

        bool zAllowDrop
        {
            get; set;
        }

        /// <summary>
        /// Anchor, dock, alignment and similar enum values are carried as int in this interface.
        /// </summary>
        int zAnchor
        {
            get; set;
        }

        bool zAutoEllipsis
        {
            get; set;
        }

        object zAutoScrollOffset
        {
            get; set;
        }

        bool zAutoSize
        {
            get; set;
        }

        int zAutoSizeMode
        {
            get; set;
        }

        /// <summary>
        /// Colors, sizes, points and rectangles are typed as object here rather than as their
        /// System.Drawing structs.
        /// </summary>
        object zBackColor
        {
            get; set;
        }

        /// <summary>
        /// The background image is exposed as a string rather than as an Image.
        /// </summary>
        string zBackgroundImage
        {
            get; set;
        }

        int zBackgroundImageLayout
        {
            get; set;
        }

        int zBottom
        {
            get;
        }

        object zBounds
        {
            get; set;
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
            get; set;
        }

        bool zCausesValidation
        {
            get; set;
        }

        object zClientRectangle
        {
            get;
        }

        object zClientSize
        {
            get; set;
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

        int zDialogResult
        {
            get; set;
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
            get; set;
        }

        bool zEnabled
        {
            get; set;
        }

        int zFlatStyle
        {
            get; set;
        }

        bool zFocused
        {
            get;
        }

        object zFont
        {
            get; set;
        }

        object zForeColor
        {
            get; set;
        }

        /// <summary>
        /// The window handle is exposed as a 32-bit int rather than as IntPtr.
        /// </summary>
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
            get; set;
        }

        string zImage
        {
            get; set;
        }

        int zImageAlign
        {
            get; set;
        }

        int zImageIndex
        {
            get; set;
        }

        string zImageKey
        {
            get; set;
        }

        bool zInvokeRequired
        {
            get;
        }

        bool zIsAccessible
        {
            get; set;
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
            get; set;
        }

        object zLocation
        {
            get; set;
        }

        object zMargin
        {
            get; set;
        }

        object zMaximumSize
        {
            get; set;
        }

        object zMinimumSize
        {
            get; set;
        }

        string zName
        {
            get; set;
        }

        object zPadding
        {
            get; set;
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

        int zRight
        {
            get;
        }

        int zRightToLeft
        {
            get; set;
        }

        object zSize
        {
            get; set;
        }

        int zTabIndex
        {
            get; set;
        }

        bool zTabStop
        {
            get; set;
        }

        object zTag
        {
            get; set;
        }

        string zText
        {
            get; set;
        }

        int zTextAlign
        {
            get; set;
        }

        int zTextImageRelation
        {
            get; set;
        }

        int zTop
        {
            get; set;
        }

        bool zUseCompatibleTextRendering
        {
            get; set;
        }

        bool zUseMnemonic
        {
            get; set;
        }

        bool zUseVisualStyleBackColor
        {
            get; set;
        }

        bool zUseWaitCursor
        {
            get; set;
        }

        bool zVisible
        {
            get; set;
        }

        int zWidth
        {
            get; set;
        }

        object MainProps
        {
            get;
        }

        void zBringToFront();
        void zCreateControl();
        void zDispose();
        /// <summary>
        /// allowedEffects and the returned value are int in place of the DragDropEffects enum.
        /// </summary>
        int zDoDragDrop(object data, int allowedEffects);
        bool zEquals(object obj);
        bool zFocus();
        int zGetHashCode();
        object zGetLifetimeService();
        object zGetPreferredSize(object proposedSize);
        void zHide();
        object zInitializeLifetimeService();
        void zInvalidate(bool invalidateChildren);
        void zInvalidate();
        void zInvalidate(object rc, bool invalidateChildren);
        void zInvalidate(object rc);
        void zNotifyDefault(bool value);
        void zPerformClick();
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
        /// <summary>
        /// specified is an int in place of the BoundsSpecified flags.
        /// </summary>
        void zSetBounds(int x, int y, int width, int height, int specified);
        void zShow();
        void zSuspendLayout();
        string zToString();
        void zUpdate();

        /// <summary>
        /// zBorderSize, zBorderColor, zImageSize and zWhere come after the methods and have no
        /// counterpart among the standard Button properties mirrored above.
        /// </summary>
        int zBorderSize
        {
            get; set;
        }

        object zBorderColor
        {
            get; set;
        }

        object zImageSize
        {
            get;
        }

        object zWhere
        {
            get; set;
        }

        /// <summary>
        /// Takes a handle as int rather than a Control reference.
        /// </summary>
        void zAddControl(int handle);
        string[] zDoc(string element);
    }
    
    /// <summary>
    /// This is the event interface that the users of our
    /// ActiveX Control must implement if they wish to
    /// receive events from us.
    /// </summary>
    [Guid("7B0476AD-D4D8-4853-84D8-83D1D0FA3220")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzButtonEvents
    {
        /// <summary>
        /// COM clients bind handlers by these DispIds. Numbering runs from 91 to 159, with no
        /// member declared for 121, 145 or 149.
        /// </summary>
        [DispId(91)]
        void AutoSizeChanged();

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
        /// The event-args fields are passed as separate primitive parameters, with Changed as an
        /// int.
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
        /// The affected control is passed as a string rather than as a Control.
        /// </summary>
        [DispId(102)]
        void ControlAdded(string Control);

        [DispId(103)]
        void ControlRemoved(string Control);

        [DispId(104)]
        void CursorChanged();

        [DispId(105)]
        void Disposed();

        [DispId(106)]
        void DockChanged();

        [DispId(107)]
        void DoubleClick();

        /// <summary>
        /// The drag data crosses as a string, and key state and effects as int.
        /// </summary>
        [DispId(108)]
        void DragDrop(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

        [DispId(109)]
        void DragEnter(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

        [DispId(110)]
        void DragLeave();

        [DispId(111)]
        void DragOver(string Data, int KeyState, int X, int Y, int AllowedEffect, int Effect);

        [DispId(112)]
        void EnabledChanged();

        [DispId(113)]
        void Enter();

        [DispId(114)]
        void FontChanged();

        [DispId(115)]
        void ForeColorChanged();
        
        [DispId(116)]
        void GiveFeedback(int Effect, bool UseDefaultCursors);
        
        [DispId(117)]
        void GotFocus();
        
        [DispId(118)]
        void HandleCreated();
        
        [DispId(119)]
        void HandleDestroyed();
        
        /// <summary>
        /// The mouse position is passed as object.
        /// </summary>
        [DispId(120)]
        void HelpRequested(object MousePos, bool Handled);
        
        /// <summary>
        /// Carries DispId 6, outside the 91–159 range used by the other members.
        /// </summary>
        [DispId(6)]
        void Resize();

        [DispId(122)]
        void Invalidated(object InvalidRect);
                
        /// <summary>
        /// KeyEventArgs is flattened into separate parameters, with key codes and modifiers as int.
        /// KeyUp uses the same layout.
        /// </summary>
        [DispId(123)]
        void KeyDown(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);

        /// <summary>
        /// The key character crosses as a string rather than a char.
        /// </summary>
        [DispId(124)]
        void KeyPress(string KeyChar, bool Handled);

        [DispId(125)]
        void KeyUp(bool Alt, bool Control, bool Handled, int KeyCode, int KeyValue, int KeyData, int Modifiers, bool Shift, bool SuppressKeyPress);

        /// <summary>
        /// The affected component, control and property are all passed as strings.
        /// </summary>
        [DispId(126)]
        void Layout(string AffectedComponent, string AffectedControl, string AffectedProperty);

        [DispId(127)]
        void Leave();

        [DispId(128)]
        void LocationChanged();

        [DispId(129)]
        void LostFocus();

        [DispId(130)]
        void MarginChanged();

        [DispId(131)]
        void MouseCaptureChanged();

        /// <summary>
        /// Button is passed as int, and the location as object alongside X and Y. The other mouse
        /// events share this parameter list.
        /// </summary>
        [DispId(132)]
        void MouseClick(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(133)]
        void MouseDoubleClick(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(134)]
        void MouseDown(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(135)]
        void MouseEnter();

        [DispId(136)]
        void MouseHover();

        [DispId(137)]
        void MouseLeave();

        [DispId(138)]
        void MouseMove(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(139)]
        void MouseUp(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(140)]
        void MouseWheel(int Button, int Clicks, int X, int Y, int Delta, object Location);

        [DispId(141)]
        void Move();

        [DispId(142)]
        void PaddingChanged();

        /// <summary>
        /// The clip rectangle is passed as object and the graphics as a string.
        /// </summary>
        [DispId(143)]
        void Paint(object ClipRectangle, string Graphics);

        [DispId(144)]
        void ParentChanged();

        [DispId(146)]
        void QueryAccessibilityHelp(string HelpNamespace, string HelpString, string HelpKeyword);

        /// <summary>
        /// Action is passed as an int in place of the DragAction enum.
        /// </summary>
        [DispId(147)]
        void QueryContinueDrag(int KeyState, bool EscapePressed, int Action);

        [DispId(148)]
        void RegionChanged();

        [DispId(150)]
        void RightToLeftChanged();

        [DispId(151)]
        void SizeChanged();

        [DispId(152)]
        void StyleChanged();

        [DispId(153)]
        void SystemColorsChanged();

        [DispId(154)]
        void TabIndexChanged();

        [DispId(155)]
        void TabStopChanged();

        [DispId(156)]
        void TextChanged();

        [DispId(157)]
        void Validated();

        [DispId(158)]
        void Validating(bool Cancel);

        [DispId(159)]
        void VisibleChanged();
    }

    #endregion
    #region "  IzCheckBox  "

    /// <summary>
    /// Also has no InterfaceType attribute. Unlike IzButton, several members expose Windows Forms
    /// and System.ComponentModel types directly, such as BindingContext, Control, Region, ISite and
    /// ImageList.
    /// </summary>
    [Guid("AFDBC71C-E587-4D02-9A1C-510638667C41")]
    public interface IzCheckBox
    {
        AccessibleObject zAccessibilityObject
        {
            get;
        }

        string zAccessibleDefaultActionDescription
        {
            get; set;
        }

        string zAccessibleDescription
        {
            get; set;
        }

        string zAccessibleName
        {
            get; set;
        }

        int zAccessibleRole
        {
            get; set;
        }

        bool zAllowDrop
        {
            get; set;
        }

        int zAnchor
        {
            get; set;
        }

        int zAppearance
        {
            get; set;
        }

        /// <summary>
        /// zAutoCheck, zChecked, zCheckState and zThreeState mirror the CheckBox-specific state.
        /// The check state is an int rather than the CheckState enum.
        /// </summary>
        bool zAutoCheck
        {
            get; set;
        }

        bool zAutoEllipsis
        {
            get; set;
        }

        object zAutoScrollOffset
        {
            get; set;
        }

        bool zAutoSize
        {
            get; set;
        }

        object zBackColor
        {
            get; set;
        }

        string zBackgroundImage
        {
            get; set;
        }

        int zBackgroundImageLayout
        {
            get; set;
        }

        BindingContext zBindingContext
        {
            get; set;
        }

        int zBottom
        {
            get;
        }

        object zBounds
        {
            get; set;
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
            get; set;
        }

        bool zCausesValidation
        {
            get; set;
        }

        int zCheckAlign
        {
            get; set;
        }

        bool zChecked
        {
            get; set;
        }

        int zCheckState
        {
            get; set;
        }

        object zClientRectangle
        {
            get;
        }

        object zClientSize
        {
            get; set;
        }

        string zCompanyName
        {
            get;
        }

        IContainer zContainer
        {
            get;
        }

        bool zContainsFocus
        {
            get;
        }

        ContextMenu zContextMenu
        {
            get; set;
        }

        ContextMenuStrip zContextMenuStrip
        {
            get; set;
        }

        /// <summary>
        /// Returns the live ControlCollection, so a caller can change child controls through it.
        /// </summary>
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
            get; set;
        }

        ControlBindingsCollection zDataBindings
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

        int zDock
        {
            get; set;
        }

        bool zEnabled
        {
            get; set;
        }

        FlatButtonAppearance zFlatAppearance
        {
            get;
        }

        int zFlatStyle
        {
            get; set;
        }

        bool zFocused
        {
            get;
        }

        object zFont
        {
            get; set;
        }

        object zForeColor
        {
            get; set;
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
            get; set;
        }

        string zImage
        {
            get; set;
        }

        int zImageAlign
        {
            get; set;
        }

        int zImageIndex
        {
            get; set;
        }

        string zImageKey
        {
            get; set;
        }

        ImageList zImageList
        {
            get; set;
        }

        bool zInvokeRequired
        {
            get;
        }

        bool zIsAccessible
        {
            get; set;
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

        LayoutEngine zLayoutEngine
        {
            get;
        }

        int zLeft
        {
            get; set;
        }

        object zLocation
        {
            get; set;
        }

        object zMargin
        {
            get; set;
        }

        object zMaximumSize
        {
            get; set;
        }

        object zMinimumSize
        {
            get; set;
        }

        string zName
        {
            get; set;
        }

        object zPadding
        {
            get; set;
        }

        Control zParent
        {
            get; set;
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

        Region zRegion
        {
            get; set;
        }

        int zRight
        {
            get;
        }

        int zRightToLeft
        {
            get; set;
        }

        ISite zSite
        {
            get; set;
        }

        object zSize
        {
            get; set;
        }

        int zTabIndex
        {
            get; set;
        }

        bool zTabStop
        {
            get; set;
        }

        object zTag
        {
            get; set;
        }

        string zText
        {
            get; set;
        }

        int zTextAlign
        {
            get; set;
        }

        int zTextImageRelation
        {
            get; set;
        }

        bool zThreeState
        {
            get; set;
        }

        int zTop
        {
            get; set;
        }

        Control zTopLevelControl
        {
            get;
        }

        bool zUseCompatibleTextRendering
        {
            get; set;
        }

        bool zUseMnemonic
        {
            get; set;
        }

        bool zUseVisualStyleBackColor
        {
            get; set;
        }

        bool zUseWaitCursor
        {
            get; set;
        }

        bool zVisible
        {
            get; set;
        }

        int zWidth
        {
            get; set;
        }

        object MainProps
        {
            get;
        }

        /// <summary>
        /// The second overload takes the arguments as one object rather than as a params array.
        /// zInvoke follows the same pattern.
        /// </summary>
        IAsyncResult zBeginInvoke(Delegate method);
        IAsyncResult zBeginInvoke(Delegate method, object args);
        void zBringToFront();
        bool zContains(Control ctl);
        void zCreateControl();
        Graphics zCreateGraphics();
        /// <summary>
        /// Returns a remoting ObjRef for the requested type.
        /// </summary>
        System.Runtime.Remoting.ObjRef zCreateObjRef(Type requestedType);
        void zDispose();
        int zDoDragDrop(object data, int allowedEffects);
        /// <summary>
        /// targetBounds is typed as object rather than as Rectangle.
        /// </summary>
        void zDrawToBitmap(Bitmap bitmap, object targetBounds);
        object zEndInvoke(IAsyncResult asyncResult);
        bool zEquals(object obj);
        Form zFindForm();
        bool zFocus();
        /// <summary>
        /// skipValue is an int in place of GetChildAtPointSkip.
        /// </summary>
        Control zGetChildAtPoint(object pt, int skipValue);
        Control zGetChildAtPoint(object pt);
        IContainerControl zGetContainerControl();
        int zGetHashCode();
        object zGetLifetimeService();
        Control zGetNextControl(Control ctl, bool forward);
        object zGetPreferredSize(object proposedSize);
        Type zGetType();
        void zHide();
        object zInitializeLifetimeService();
        /// <summary>
        /// The overloads are split between Region-typed and object-typed rectangle arguments.
        /// </summary>
        void zInvalidate(Region region, bool invalidateChildren);
        void zInvalidate(Region region);
        void zInvalidate(bool invalidateChildren);
        void zInvalidate();
        void zInvalidate(object rc, bool invalidateChildren);
        void zInvalidate(object rc);
        object zInvoke(Delegate method);
        object zInvoke(Delegate method, object args);
        void zPerformLayout(Control affectedControl, string affectedProperty);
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
        /// <summary>
        /// Mirrors SelectNextControl, with all five arguments passed through as declared.
        /// </summary>
        bool zSelectNextControl(Control ctl, bool forward, bool tabStopOnly, bool nested, bool wrap);
        void zSendToBack();
        void zSetBounds(int x, int y, int width, int height);
        void zSetBounds(int x, int y, int width, int height, int specified);
        void zShow();
        void zSuspendLayout();
        string zToString();
        void zUpdate();

        /// <summary>
        /// Appears in IzButton as well, typed as object with both get and set.
        /// </summary>
        object zWhere
        {
            get; set;
        }

        void zAddControl(int handle);
        /// <summary>
        /// Like IzAttachment.zCreate, this takes its arguments as a single object. IzButton
        /// declares no zCreate.
        /// </summary>
        void zCreate(object parameters);
        
        /// <summary>
        /// Takes an element name and returns a string array. IzButton and IzAttachment declare the
        /// same signature.
        /// </summary>
        string[] zDoc(string element);
    }

    #endregion
}
