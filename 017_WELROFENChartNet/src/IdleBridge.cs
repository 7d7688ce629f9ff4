/*
 * Keeps one 100 ms WinForms timer per thread for as long as that thread's list of registered
 * controls is not empty. Each tick raises Application.Idle when no .NET message loop runs, then
 * calls CheckMovedOutOfHolder on every registered control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WELROFEN.ChartNet {
  /// <summary>A timer, per thread, which raises Application.Idle when no .NET message loop runs
  /// and lets each control check whether it was taken out of its holder.</summary>
  internal static class IdleBridge {
    private const Int32 IntervalMilliseconds = 100;

    /// <summary>
    /// A Timer ticks on the thread that created it, so each UI thread gets its own timer and list,
    /// both created lazily by Add.
    /// </summary>
    [ThreadStatic] private static Timer timer;
    [ThreadStatic] private static List<EmbeddableUserControl> hosted;

    public static void Add(EmbeddableUserControl control) {
      if (hosted == null) hosted = new List<EmbeddableUserControl>();
      if (!hosted.Contains(control)) hosted.Add(control);
      if (timer == null) {
        timer = new Timer();
        timer.Interval = IntervalMilliseconds;
        timer.Tick += OnTick;
        timer.Start();
      }
    }

    public static void Remove(EmbeddableUserControl control) {
      if (hosted == null) return;
      hosted.Remove(control);
      // The timer is torn down once the last control leaves, and a later Add starts a new one.
      if (hosted.Count == 0 && timer != null) {
        timer.Stop();
        timer.Tick -= OnTick;
        timer.Dispose();
        timer = null;
      }
    }

    private static void OnTick(object sender, EventArgs e) {
      try {
        if (!Application.MessageLoop) Application.RaiseIdle(EventArgs.Empty);
        if (hosted != null) {
          foreach (EmbeddableUserControl control in hosted.ToArray())
            control.CheckMovedOutOfHolder();
        }
      } catch { }
    }
  }
}
