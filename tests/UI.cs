using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Runs the real forms' message loop and answers the dialogs they open.</summary>
    static class UI
    {
        public static readonly string Root = FindRoot();

        static string FindRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs"))) dir = dir.Parent;
            return dir.FullName;
        }

        /// <summary>Processes window messages until done() or the time runs out.</summary>
        public static bool Pump(Func<bool> done, int ms = 20000)
        {
            var sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < ms) { Application.DoEvents(); Thread.Sleep(10); }
            return done();
        }

        /// <summary>
        /// Runs action; every modal window it opens, nested ones too, is handed to seen once and then
        /// answered with answer, even where a dialog's own handler opens them. Returns the captions in order, a message box's text after a "|".
        /// </summary>
        public static List<string> Dialogs(Action action, DialogResult answer = DialogResult.OK, Action<Form> seen = null)
        {
            var captions = new List<string>();
            var answered = new List<Form>();
            var handled = new HashSet<Form>(Application.OpenForms.Cast<Form>());   // only windows opened from here on
            Exception failure = null;
            int level = ++depth;   // a call made from a dialog answers the windows opened after it
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                if (level != depth) return;
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && handled.Add(f)).ToList())
                {
                    var text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f);
                    captions.Add(f.Text + (text == null ? "" : "|" + text));
                    answered.Add(f);
                    // Run from the dialog's own loop, so that the windows it opens are answered too.
                    f.BeginInvoke((Action)(() =>
                    {
                        // An exception thrown in the dialog's loop would end the test host: it is
                        // handed on once the action returns.
                        try { seen?.Invoke(f); }
                        catch (Exception ex) { failure = failure ?? ex; }
                        if (!f.IsDisposed) f.DialogResult = answer;
                    }));
                }
            };
            timer.Start();
            try { action(); } finally { timer.Stop(); timer.Dispose(); depth--; }
            // The program leaves its closed dialogs to the collector; Mono is steadier when the
            // thread that made them disposes them.
            foreach (var f in answered) if (!f.IsDisposed) f.Dispose();
            if (failure != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            return captions;
        }

        static int depth;

        public static string TempDir()
        {
            var d = Path.Combine(Path.GetTempPath(), "brimelor-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(d);
            return d;
        }
    }
}
