using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NetCallCenter.Tests
{
    /// <summary>
    /// Runs every test body on one long-lived UI thread (libgdiplus crashes when forms are built on
    /// several threads), pumps its messages while waiting, and answers the message boxes the forms
    /// show (OK, or No to a question), keeping their texts.
    /// </summary>
    public static class Gui
    {
        private static readonly Control marshal;
        public static readonly List<string> Messages = new List<string>();

        static Gui()
        {
            var ready = new ManualResetEvent(false);
            Control created = null;
            var thread = new Thread(() =>
            {
                created = new Control();
                created.CreateControl();
                var closer = new System.Windows.Forms.Timer { Interval = 50 };
                closer.Tick += (s, e) => AnswerMessageBoxes();
                closer.Start();
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            marshal = created;
        }

        public static void Run(Action body)
        {
            Exception error = null;
            lock (Messages)
            {
                Messages.Clear();
            }
            marshal.Invoke((MethodInvoker)(() =>
            {
                try { body(); }
                catch (Exception ex) { error = ex; }
            }));
            if (error != null)
            {
                throw new Exception(error.Message, error);
            }
        }

        /// <summary>Pumps the UI thread until the condition holds; fails after the timeout.</summary>
        public static void WaitFor(Func<bool> condition, int timeoutMs = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out waiting");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Pumps the UI thread for a while.</summary>
        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Waits for a message box whose text contains the given text.</summary>
        public static string WaitForMessage(string text, int timeoutMs = 15000)
        {
            WaitFor(() => { lock (Messages) { return Messages.Any(m => m.Contains(text)); } }, timeoutMs);
            lock (Messages)
            {
                string message = Messages.First(m => m.Contains(text));
                Messages.Remove(message);
                return message;
            }
        }

        private static void AnswerMessageBoxes()
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                if (box.Tag != null)
                {
                    continue;
                }
                box.Tag = "answered";
                lock (Messages)
                {
                    Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                }
                var buttons = (MessageBoxButtons)box.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                DialogResult result = buttons == MessageBoxButtons.YesNo ? DialogResult.No : DialogResult.OK;
                box.BeginInvoke((MethodInvoker)(() => box.DialogResult = result));
            }
        }

        /// <summary>
        /// A key pressed in a control as the message loop hands it on: WM_KEYDOWN through PreProcessMessage
        /// (command and dialog keys, such as the form's AcceptButton) and, unless taken there, the control's
        /// window procedure; then WM_KEYUP.
        /// </summary>
        public static void PressKey(Control control, Keys key)
        {
            foreach (int msg in new[] { 0x0100, 0x0101 })
            {
                Message message = Message.Create(control.Handle, msg, (IntPtr)key, IntPtr.Zero);
                if (!control.PreProcessMessage(ref message))
                {
                    Call(control, "WndProc", message);
                }
            }
            Application.DoEvents();
        }

        /// <summary>A private field of a form or control, by name.</summary>
        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Calls a private method of a form or control, by name.</summary>
        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(owner, args);
        }
    }
}
