using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace AdrPro2019.Tests
{
    /// <summary>
    /// Runs test bodies on one thread with Windows Forms' message loop, as the program runs, and
    /// answers in order the modal windows the program opens (message boxes included). A modal
    /// window that no test expects, or an exception in an event handler, fails the test.
    /// </summary>
    static class Ui
    {
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        static readonly List<KeyValuePair<Func<Form, bool>, Action<Form>>> expected = new List<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        static readonly List<string> faults = new List<string>();
        static readonly Dictionary<Form, int> seen = new Dictionary<Form, int>();
        static Thread thread;

        public static void Run(Action body)
        {
            lock (queue)
            {
                if (thread == null)
                {
                    thread = new Thread(fLoop) { IsBackground = true };
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.Start();
                }
            }
            Exception err = null;
            ManualResetEvent done = new ManualResetEvent(false);
            queue.Add(() =>
            {
                expected.Clear();
                faults.Clear();
                try
                {
                    body();
                    if (expected.Count > 0) faults.Add(expected.Count + " expected window(s) did not open");
                    if (faults.Count > 0) throw new Xunit.Sdk.XunitException(string.Join("\n", faults));
                }
                catch (Exception e) { err = e; }
                finally
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) { f.Close(); f.Dispose(); }
                    seen.Clear();
                    done.Set();
                }
            });
            if (!done.WaitOne(TimeSpan.FromMinutes(3))) throw new TimeoutException("The UI thread did not finish the test.");
            if (err != null) ExceptionDispatchInfo.Capture(err).Throw();
        }

        static void fLoop()
        {
            Application.ThreadException += (s, e) => faults.Add("Exception in an event handler: " + e.Exception);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += fTick;
            timer.Start();
            foreach (Action a in queue.GetConsumingEnumerable()) a();
        }

        /// <summary>The next modal window that matches gets this answer; it must close the window.</summary>
        public static void Expect<T>(Action<T> answer) where T : Form
        {
            expected.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(f => f is T, f => answer((T)f)));
        }

        /// <summary>The next window must be a message box whose text holds the fragment.</summary>
        public static void ExpectMessage(string fragment, DialogResult result = DialogResult.OK)
        {
            expected.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(
                f => fText(f).Contains(fragment),
                f => f.DialogResult = result));
        }

        /// <summary>Lets queued window messages run, e.g. after Show or a click.</summary>
        public static void Pump()
        {
            for (int i = 0; i < 5; i++) { Application.DoEvents(); Thread.Sleep(10); }
        }

        /// <summary>A message box's caption and text, or any other window's type and caption.</summary>
        public static string fText(Form f)
        {
            FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return fi != null ? f.Text + ": " + fi.GetValue(f) : f.GetType().Name + ": " + f.Text;
        }

        static void fTick(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Modal || !f.Visible) continue;
                int n;
                seen.TryGetValue(f, out n);
                seen[f] = ++n;
                // Answered one tick after it shows, once its Load and Shown have run.
                if (n != 2) continue;
                if (expected.Count > 0 && expected[0].Key(f))
                {
                    Action<Form> answer = expected[0].Value;
                    expected.RemoveAt(0);
                    // Run from the message loop, not inside Tick, so that a window the answer
                    // opens is answered too (the timer does not fire again inside its own Tick).
                    f.BeginInvoke((MethodInvoker)(() =>
                    {
                        try { answer(f); }
                        catch (Exception ex) { faults.Add("In the answer to " + fText(f) + ": " + ex); f.DialogResult = DialogResult.Cancel; }
                    }));
                }
                else
                {
                    faults.Add("Unexpected window " + fText(f));
                    f.DialogResult = DialogResult.Cancel;
                }
                return;
            }
        }

        /// <summary>A field of the program's object by name, private ones included.</summary>
        public static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (fi != null) return (T)fi.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>Calls a method of the program's object by name, private ones included.</summary>
        public static object Call(object o, string name, params object[] args)
        {
            MethodInfo mi = o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            try { return mi.Invoke(o, args); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); return null; }
        }
    }
}
