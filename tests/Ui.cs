using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LANROREX.Tests
{
    /// <summary>
    /// Drives the program's forms in this process: pumps the message loop, answers message boxes,
    /// and reaches the forms' private members.
    /// </summary>
    static class Ui
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>The program's data folder (MainForm puts Data beside the program), emptied.</summary>
        public static string FreshData()
        {
            // The last test's fonts are finalized now, while nothing draws: libgdiplus may abort with
            // "double free" when a Font finalizer runs beside drawing (seen in GdipDeleteFont).
            GC.Collect();
            GC.WaitForPendingFinalizers();
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            return dir;
        }

        /// <summary>
        /// Shows a form as its opener does. Mono raises Load inside CreateHandle before it records
        /// the creating thread, so a list Task started in Load finds InvokeRequired false and runs
        /// its "Invoke"d UI code on the pool thread, racing this one (seen: list selections off the
        /// UI thread, a record printed with half of another's fields, GLib heap warnings).
        /// Recording the thread first, as .NET's InvokeRequired would know it, keeps those calls on
        /// the UI thread.
        /// </summary>
        public static void Show(Form form)
        {
            typeof(Control).GetField("creator_thread", All).SetValue(form, Thread.CurrentThread);
            form.Show();
        }

        public static Encoding Sjis { get { return Encoding.GetEncoding("shift_jis"); } }

        /// <summary>Processes window messages until the condition holds; fails after the timeout.</summary>
        public static void Pump(Func<bool> until, int ms = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!until())
            {
                if (DateTime.Now > end) throw new TimeoutException("condition not reached");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Processes window messages for a while.</summary>
        public static void Idle(int ms = 300)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(10); }
        }

        /// <summary>
        /// Runs the action; every message box it shows is answered with the next answer (OK once
        /// they run out) and every other modal form is handed to onForm. Returns the boxes' texts.
        /// </summary>
        public static List<string> Dialogs(Action action, DialogResult[] answers = null, Action<Form> onForm = null)
        {
            var texts = new List<string>();
            var handled = new HashSet<Form>();
            int next = 0;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new List<Form>(EnumerateOpenForms()))
                {
                    if (handled.Contains(f) || !f.Visible || !f.Modal) continue;
                    handled.Add(f);
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        texts.Add((string)f.GetType().GetField("msgbox_text", All).GetValue(f));
                        f.DialogResult = answers != null && next < answers.Length ? answers[next++] : DialogResult.OK;
                    }
                    else if (onForm != null)
                    {
                        onForm(f);
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        static IEnumerable<Form> EnumerateOpenForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        public static object Call(object o, string name, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethod(name, All);
            try { return m.Invoke(o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>Raises a handler the designer wired, as a click or a leave would.</summary>
        public static void Raise(object o, string handler)
        {
            Call(o, handler, o, EventArgs.Empty);
        }

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, All).SetValue(o, value);
        }
    }
}
