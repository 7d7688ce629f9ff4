using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WELROFEN.ChartNet {
  /// <summary>A Form passes the keyboard to its controls upon itself; an embedded UserControl
  /// never gets that chance. Here instead: a thread hook sees each keyboard message, and the ones
  /// aimed at a control inside an embedded control go through PreProcessMessage first - that is
  /// what a Form's message loop does, which hands Tab on to the next control and gives mnemonics
  /// their chance. A message handled that way is erased, so it is not delivered again.</summary>
  internal static class KeyboardBridge {
    [DllImport("user32.dll", SetLastError = true)]
    private static extern IntPtr SetWindowsHookEx(Int32 idHook, HookProc lpfn, IntPtr hMod, UInt32 dwThreadId);
    [DllImport("user32.dll")] private static extern IntPtr CallNextHookEx(IntPtr hhk, Int32 nCode, IntPtr wParam, IntPtr lParam);
    [DllImport("kernel32.dll")] private static extern UInt32 GetCurrentThreadId();

    /// <summary>
    /// With WH_GETMESSAGE, wParam PM_REMOVE marks a message being taken from the queue for
    /// dispatch. Peeked messages are skipped, so each key is handled once.
    /// </summary>
    private const Int32 WH_GETMESSAGE = 3, PM_REMOVE = 0x0001;
    private const Int32 WM_KEYFIRST = 0x0100, WM_KEYLAST = 0x0109;

    private delegate IntPtr HookProc(Int32 code, IntPtr wParam, IntPtr lParam);
    // keep a reference: the callback must not be collected while the hook runs
    private static readonly HookProc Callback = OnMessage;
    /// <summary>
    /// The hook is per thread, so Install sets one hook for each UI thread and a second call on the
    /// same thread does nothing.
    /// </summary>
    [ThreadStatic] private static IntPtr hook;

    public static void Install() {
      if (hook == IntPtr.Zero) hook = SetWindowsHookEx(WH_GETMESSAGE, Callback, IntPtr.Zero, GetCurrentThreadId());
    }

    private static IntPtr OnMessage(Int32 code, IntPtr wParam, IntPtr lParam) {
      try {
        if (code >= 0 && wParam.ToInt64() == PM_REMOVE) {
          MSG msg = Marshal.PtrToStructure<MSG>(lParam);
          if (msg.message >= WM_KEYFIRST && msg.message <= WM_KEYLAST && IsInHostedControl(msg.hwnd)) {
            // the Control owning the window the key is aimed at
            Control target = Control.FromChildHandle(msg.hwnd);
            Message asMessage = Message.Create(msg.hwnd, msg.message, msg.wParam, msg.lParam);
            if (target != null && target.PreProcessMessage(ref asMessage)) {
              // Message 0 is WM_NULL, so dispatching the rewritten message does nothing.
              msg.message = 0;   // erase: the message is not to be delivered again
              Marshal.StructureToPtr(msg, lParam, false);
            }
          }
        }
      } catch { }
      // The next hook is always called, whether or not the key was handled, so other hooks on the
      // thread still see every message.
      return CallNextHookEx(hook, code, wParam, lParam);
    }

    /// <summary>Only keys for a control inside an embedded control are taken over - all other
    /// keyboard handling is left alone.</summary>
    private static bool IsInHostedControl(IntPtr hwnd) {
      // The owning control and all its parents are searched, so keys aimed at the inner chart also
      // count.
      for (Control control = Control.FromChildHandle(hwnd); control != null; control = control.Parent)
        if (control is EmbeddableUserControl hosted && hosted.IsHosted) return true;
      return false;
    }

    [StructLayout(LayoutKind.Sequential)]
    private struct MSG {
      public IntPtr hwnd;
      public Int32 message;
      public IntPtr wParam, lParam;
      public Int32 time, ptX, ptY;
    }
  }
}
