using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace WELROFEN.ChartNet.Tests
{
    /// <summary>Runs the tests' window work on one STA thread, pumps its messages, and answers the
    /// message boxes the code shows (recording their text), as a user at the host would.</summary>
    internal static class Ui
    {
        private static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();
        internal static readonly List<string> Dialogs = new List<string>();

        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => Answer();
                timer.Start();
                foreach (Action a in Work.GetConsumingEnumerable()) a();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        private static void Answer()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                FieldInfo text = f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .FirstOrDefault(x => x.FieldType == typeof(string) && x.Name.ToLowerInvariant().Contains("text"));
                Dialogs.Add(text?.GetValue(f) as string ?? f.Text);
                f.DialogResult = DialogResult.OK;
            }
        }

        internal static void Run(Action action)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Work.Add(() => { try { action(); } catch (Exception e) { error = e; } finally { done.Set(); } });
                done.Wait();
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        internal static T Run<T>(Func<T> func)
        {
            T result = default(T);
            Run(() => { result = func(); });
            return result;
        }

        /// <summary>Lets the message loop run for ms milliseconds (call on the UI thread).</summary>
        internal static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(10); }
        }

        /// <summary>Runs the action with the Alt key held, as Mono's X11 keyboard state reports it to
        /// Control.ModifierKeys (call on the UI thread).</summary>
        internal static void WithAlt(Action action)
        {
            const BindingFlags Any = BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            Assembly forms = typeof(Control).Assembly;
            object keyboard = forms.GetType("System.Windows.Forms.XplatUIX11").GetField("Keyboard", Any).GetValue(null);
            byte[] keys = (byte[])keyboard.GetType().GetField("key_state_table", Any).GetValue(keyboard);
            keys[(int)Keys.Menu] = 0x80;
            try { action(); } finally { keys[(int)Keys.Menu] = 0; }
        }

        internal static IEnumerable<Control> All(Control c) => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(All));
    }
}
