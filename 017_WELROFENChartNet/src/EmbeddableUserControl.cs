using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WELROFEN.ChartNet {
  /// <summary>A UserControl which can also be embedded in an APL form by calling EmbedIn (the way
  /// of the former ActiveX control). When the control already lives in a window of its own, that
  /// window becomes a container which is moved inside the form: the control keeps its parent,
  /// hence its handle and its state.
  ///
  /// A container may also take the control out of its holder afterwards. CheckMovedOutOfHolder
  /// detects it, hides the emptied holder and gives the control its asked bounds back - IdleBridge
  /// checks it every 100 ms.</summary>
  [ComVisible(false)]
  public class EmbeddableUserControl : UserControl {
    public EmbeddableUserControl() { }

    /// <summary>True once EmbedIn has placed this control in an API parent window; KeyboardBridge
    /// only handles keys for such controls.</summary>
    [System.ComponentModel.Browsable(false)]
    public bool IsHosted { get { return hostParent != System.IntPtr.Zero; } }

    private IntPtr hostParent;        // set by EmbedIn
    private IntPtr containerWindow;   // child of hostParent holding this control
    private IntPtr lastParent;        // the window the control's handle is currently in
    private IntPtr hiddenHolder;      // the emptied holder hidden by CheckMovedOutOfHolder

    // The bounds last asked of the control, so they can be given back when a container has taken
    // the control out of its holder
    private int askedX, askedY, askedWidth, askedHeight;
    private bool askedKnown;

    // Nesting of WM_WINDOWPOSCHANGING: only the outermost request is remembered
    private int posChangingDepth;

    /// <summary>Place the control inside the APL form (parentHwnd), instead of making it a real child of it.</summary>
    public void EmbedIn(IntPtr parentHwnd, Int32 top, Int32 left, Int32 height, Int32 width) {
      // The handle is rejected before any field changes, so a failed call leaves the control as it
      // was.
      if (parentHwnd == IntPtr.Zero) throw new ArgumentException("parentHwnd is 0");

      // This must be set before the handle is created. CreateParams reads it to make the window a
      // child of the API parent, and IsHosted and WndProc change behaviour once it is non-zero.
      hostParent = parentHwnd;
      KeyboardBridge.Install();
      // the parent window must not paint over the chart
      KeepParentFromPaintingOver(parentHwnd);
      // no .NET message loop may run in the host: IdleBridge raises Application.Idle instead
      IdleBridge.Add(this);

      if (IsHandleCreated && GetParent(Handle) != IntPtr.Zero && GetParent(Handle) != parentHwnd) {
        // the control already lives in a window of its own: that window becomes the container,
        // moved as a child into the API parent
        containerWindow = GetParent(Handle);
        // The popup bit is cleared and the child bit set before SetParent, so the window is
        // attached as a real child that clips its own children.
        SetWindowLong(containerWindow, GWL_STYLE,
                      (GetWindowLong(containerWindow, GWL_STYLE) & ~WS_POPUP) | WS_CHILD | WS_CLIPCHILDREN);
        SetParent(containerWindow, parentHwnd);
        // containerWindow is already set here, so MoveTo takes its container branch.
        MoveTo(top, left, height, width);       // the control follows its container
      } else {
        _ = Handle;   // creates the handle as a child of the API parent (see CreateParams)
        // SetBounds takes left, top, width, height. For example, EmbedIn(hwnd, 0, 10, 500, 800)
        // gives SetBounds(10, 0, 800, 500).
        SetBounds(left, top, width, height);
        Visible = true;
      }
    }

    /// <summary>Move (and resize) this control inside the APL form - the way of the former ActiveX control.</summary>
    public void MoveTo(Int32 top, Int32 left, Int32 height, Int32 width) {
      if (IsDisposed) return;      // nothing to move, and no Handle may be (re)created
      if (containerWindow != IntPtr.Zero) {
        // the container is the control's very size
        SetBounds(0, 0, width, height);
        SetWindowPos(containerWindow, IntPtr.Zero, left, top, width, height,
                     SWP_NOZORDER | SWP_NOACTIVATE | SWP_FRAMECHANGED | SWP_SHOWWINDOW);
        // the container being moved leaves the plot behind in the API-parent: erase the area
        RedrawWindow(hostParent, IntPtr.Zero, IntPtr.Zero, RDW_ERASE | RDW_INVALIDATE | RDW_ALLCHILDREN);
      } else {
        SetBounds(left, top, width, height);
      }
    }

    /// <summary>Where this control is inside the form which hosts it: {top left height width}, in pixels.
    /// When it is held by a container, the place of that container is given.</summary>
    public Int32[] WhereInParent() {
      // GetWindowRect gives screen coordinates, so the corner is turned into client coordinates of
      // hostParent. For example, a rect of (110,220)-(910,720) with the form's client origin at
      // (100,200) on screen gives {20 10 500 800}.
      if (containerWindow != IntPtr.Zero && !IsDisposed) {
        RECT rect;
        GetWindowRect(containerWindow, out rect);
        POINT origin = new POINT { X = rect.Left, Y = rect.Top };
        ScreenToClient(hostParent, ref origin);
        // The order top left height width matches the MoveTo arguments, so the result can be
        // passed straight back.
        return new Int32[] { origin.Y, origin.X, rect.Bottom - rect.Top, rect.Right - rect.Left };
      }
      return new Int32[] { Top, Left, Height, Width };
    }

    protected override void OnHandleCreated(EventArgs e) {
      base.OnHandleCreated(e);
      IdleBridge.Add(this);
      // This is the starting point against which CheckMovedOutOfHolder detects a change of parent.
      lastParent = GetParent(Handle);
    }

    /// <summary>
    /// When a request carries SWP_NOMOVE or SWP_NOSIZE its coordinates mean nothing. The current
    /// bounds stand in only until a first real value is known.
    /// </summary>
    private void RememberAsked(WINDOWPOS wp) {
      if ((wp.flags & SWP_NOMOVE) == 0) { askedX = wp.x; askedY = wp.y; }
      else if (!askedKnown) { askedX = Left; askedY = Top; }

      if ((wp.flags & SWP_NOSIZE) == 0) { askedWidth = wp.cx; askedHeight = wp.cy; }
      else if (!askedKnown) { askedWidth = Width; askedHeight = Height; }

      askedKnown = true;
    }

    private void GiveAskedBounds() {
      // A zero or negative size is never given back, so a hidden or collapsed request cannot
      // shrink the control to nothing.
      if (askedKnown && askedWidth > 0 && askedHeight > 0)
        SetWindowPos(Handle, IntPtr.Zero, askedX, askedY, askedWidth, askedHeight, SWP_NOZORDER | SWP_NOACTIVATE);
    }

    private static Boolean HasVisibleChild(IntPtr hwnd) {
      for (IntPtr child = GetWindow(hwnd, GW_CHILD); child != IntPtr.Zero; child = GetWindow(child, GW_HWNDNEXT))
        if ((GetWindowLong(child, GWL_STYLE) & WS_VISIBLE) != 0) return true;
      return false;
    }

    /// <summary>Called by IdleBridge and after each move: when a container has taken the control
    /// out of its holder, that emptied holder is hidden and the control gets its asked bounds back;
    /// when the control is put back into it, the holder is shown again.</summary>
    internal void CheckMovedOutOfHolder() {
      // This only applies to controls not placed by EmbedIn. An embedded control's parent is
      // managed here and not by an outside container.
      if (!IsHandleCreated || IsDisposed || hostParent != IntPtr.Zero) return;
      IntPtr parent = GetParent(Handle);
      if (parent == lastParent) return;

      IntPtr held = lastParent;
      lastParent = parent;
      if (hiddenHolder != IntPtr.Zero && parent == hiddenHolder) {   // back in the holder: show it again
        ShowWindow(hiddenHolder, SW_SHOWNA);
        hiddenHolder = IntPtr.Zero;
      } else if (held != IntPtr.Zero && parent != IntPtr.Zero && IsWindow(held)
                 && GetParent(held) == parent && !HasVisibleChild(held)) {
        // the control was taken out of its holder: hide that emptied holder, so it does not
        // cover the control
        ShowWindow(held, SW_HIDE);
        hiddenHolder = held;
        GiveAskedBounds();
      }
    }

    /// <summary>The parent window would paint over the control: give it WS_CLIPCHILDREN, so it
    /// leaves the areas its children cover alone.</summary>
    private static void KeepParentFromPaintingOver(IntPtr parentHwnd) {
      int style = GetWindowLong(parentHwnd, GWL_STYLE);
      // A style of 0 means the window gave no style; if the bit is already set there is nothing to
      // change.
      if (style == 0 || (style & WS_CLIPCHILDREN) != 0) return;

      SetWindowLong(parentHwnd, GWL_STYLE, style | WS_CLIPCHILDREN);
      // The style change only takes effect for the window once SWP_FRAMECHANGED is sent. The other
      // flags keep its place, size and z-order.
      SetWindowPos(parentHwnd, IntPtr.Zero, 0, 0, 0, 0,
                   SWP_FRAMECHANGED | SWP_NOSIZE | SWP_NOMOVE | SWP_NOZORDER | SWP_NOACTIVATE);
    }

    protected override void WndProc(ref Message m) {
      // Asked bounds are tracked only for controls not embedded by EmbedIn, the same ones
      // CheckMovedOutOfHolder handles.
      if (m.Msg == WM_WINDOWPOSCHANGING && m.LParam != IntPtr.Zero
          && hostParent == IntPtr.Zero) {
        WINDOWPOS request = Marshal.PtrToStructure<WINDOWPOS>(m.LParam);
        // only the outermost request is remembered: nested ones come from the handling of this one
        if (posChangingDepth == 0) RememberAsked(request);
        posChangingDepth++;
        try {
          // The base handling may rewrite the WINDOWPOS in place, and it may cause nested
          // WM_WINDOWPOSCHANGING messages that the depth counter ignores.
          base.WndProc(ref m);
        } finally {
          posChangingDepth--;
        }
        // while a holder is hidden, the bounds asked for are kept, whatever the handling changed
        if (hiddenHolder != IntPtr.Zero) {
          // The structure is read again because it may differ from the request after the base
          // handling.
          WINDOWPOS after = Marshal.PtrToStructure<WINDOWPOS>(m.LParam);
          if (after.x != request.x || after.y != request.y || after.cx != request.cx || after.cy != request.cy) {
            after.x = request.x;
            after.y = request.y;
            after.cx = request.cx;
            after.cy = request.cy;
            Marshal.StructureToPtr(after, m.LParam, false);
          }
        }
        // The base procedure has already run for this message and must not run twice.
        return;
      }

      base.WndProc(ref m);

      // after each move or resize, check whether a container has taken the control out of its holder
      if (m.Msg == WM_WINDOWPOSCHANGED) {
        // An exception must not leave the window procedure.
        try { CheckMovedOutOfHolder(); } catch { }
      }
    }

    protected override void Dispose(Boolean disposing) {
      // The control is removed only on an explicit dispose. The finalizer path, which runs on
      // another thread, must not touch the per-thread list.
      if (disposing) IdleBridge.Remove(this);
      base.Dispose(disposing);
    }

    private struct POINT { public int X, Y; }

    private struct RECT { public int Left, Top, Right, Bottom; }

    /// <summary>
    /// The field order must match the Win32 WINDOWPOS, because the structure is read from and
    /// written back to the message's pointer.
    /// </summary>
    private struct WINDOWPOS {
      public IntPtr hwnd, hwndInsertAfter;
      public int x, y, cx, cy;
      public UInt32 flags;
    }

    [DllImport("user32.dll")] private static extern Boolean GetWindowRect(IntPtr hWnd, out RECT rect);
    [DllImport("user32.dll")] private static extern Boolean ScreenToClient(IntPtr hWnd, ref POINT point);
    [DllImport("user32.dll")] private static extern Boolean ShowWindow(IntPtr hWnd, Int32 command);
    [DllImport("user32.dll")] private static extern Boolean IsWindow(IntPtr hWnd);
    [DllImport("user32.dll")] private static extern IntPtr GetWindow(IntPtr hWnd, UInt32 command);
    private const UInt32 GW_CHILD = 5, GW_HWNDNEXT = 2;
    private const Int32 WS_VISIBLE = 0x10000000;
    [DllImport("user32.dll")] private static extern Boolean RedrawWindow(IntPtr hWnd, IntPtr rect, IntPtr region, UInt32 flags);
    [DllImport("user32.dll")] private static extern IntPtr GetParent(IntPtr hWnd);
    [DllImport("user32.dll")] private static extern IntPtr SetParent(IntPtr hWnd, IntPtr newParent);
    /// <summary>
    /// The W entry points are used; window styles fit in 32 bits on both 32- and 64-bit processes.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "GetWindowLongW")] private static extern Int32 GetWindowLong(IntPtr hWnd, Int32 index);
    [DllImport("user32.dll", EntryPoint = "SetWindowLongW")] private static extern Int32 SetWindowLong(IntPtr hWnd, Int32 index, Int32 value);
    [DllImport("user32.dll")] private static extern Boolean SetWindowPos(IntPtr hWnd, IntPtr insertAfter, Int32 x, Int32 y, Int32 cx, Int32 cy, UInt32 flags);

    private const Int32 GWL_STYLE = -16, WS_CLIPCHILDREN = 0x02000000, WS_CHILD = 0x40000000, WS_POPUP = unchecked((Int32) 0x80000000);
    private const Int32 WS_CLIPSIBLINGS = 0x04000000, WS_EX_CONTROLPARENT = 0x00010000;
    private const UInt32 SWP_NOSIZE = 0x0001, SWP_NOMOVE = 0x0002, SWP_NOZORDER = 0x0004, SWP_NOACTIVATE = 0x0010,
                         SWP_FRAMECHANGED = 0x0020, SWP_SHOWWINDOW = 0x0040;
    private const UInt32 RDW_INVALIDATE = 0x0001, RDW_ERASE = 0x0004, RDW_ALLCHILDREN = 0x0080;
    private const Int32 SW_HIDE = 0, SW_SHOWNA = 8;
    private const Int32 WM_WINDOWPOSCHANGING = 0x0046, WM_WINDOWPOSCHANGED = 0x0047;

    /// <summary>
    /// This is read when the handle is created, so hostParent must already be set by then.
    /// Otherwise the window is created under its usual .NET parent.
    /// </summary>
    protected override CreateParams CreateParams {
      get {
        CreateParams cp = base.CreateParams;
        if (hostParent != IntPtr.Zero) {
          // child of the API-parent
          cp.Parent = hostParent;
          cp.Style |= WS_CHILD | WS_CLIPSIBLINGS;
          cp.ExStyle |= WS_EX_CONTROLPARENT;   // Tab moves into its child windows
        }
        return cp;
      }
    }
  }
}
