using System;
using System.Drawing;
using System.Windows.Forms;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// Helpers the controls share when an ActiveX host holds them: OLE colour conversion, and the
    /// Leave/validation that such a host does not raise when focus leaves the control.
    /// </summary>
    public static class ActiveXControlHelpers
    {
        /// <summary>The window messages that the controls' WndProc overrides look for.</summary>
        public enum WM
        {
            DESTROY = NativeConstants.WM_DESTROY, SETFOCUS = NativeConstants.WM_SETFOCUS, PARENTNOTIFY = NativeConstants.WM_PARENTNOTIFY,
            LBUTTONDOWN = NativeConstants.WM_LBUTTONDOWN, RBUTTONDOWN = NativeConstants.WM_RBUTTONDOWN
        }

        /// <summary>The same messages as constants, for switch cases.</summary>
        public static class uMsg
        {
            public const int WM_DESTROY = NativeConstants.WM_DESTROY, WM_SETFOCUS = NativeConstants.WM_SETFOCUS, WM_PARENTNOTIFY = NativeConstants.WM_PARENTNOTIFY,
                WM_LBUTTONDOWN = NativeConstants.WM_LBUTTONDOWN, WM_RBUTTONDOWN = NativeConstants.WM_RBUTTONDOWN;
        }

        public static Color GetColorFromOleColor(int oleColor)
        {
            return ColorTranslator.FromOle(oleColor);
        }

        public static int GetOleColorFromColor(Color color)
        {
            return ColorTranslator.ToOle(color);
        }

        /// <summary>
        /// Hooks handler to the LostFocus of a child control and of every control below it, also
        /// those added later, so the owner learns when focus leaves any of them.
        /// </summary>
        public static void WireUpHandlers(Control ctl, EventHandler handler)
        {
            if (ctl == null) return;
            ctl.LostFocus += handler;
            ctl.ControlAdded += (s, e) => WireUpHandlers(e.Control, handler);
            foreach (Control child in ctl.Controls) WireUpHandlers(child, handler);
        }

        /// <summary>
        /// Runs the validation of the control once focus has left it and all of its children.
        /// </summary>
        public static void HandleFocus(UserControl uc)
        {
            if (uc != null && !uc.ContainsFocus && !uc.IsDisposed) uc.Validate();
        }
    }
}
