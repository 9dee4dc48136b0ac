using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace PureFocus850.Tests
{
    /// <summary>
    /// Drives windows as a user would: calls their event handlers, and answers the modal dialogs
    /// (MessageBox, InputBox, FolderBrowserDialog) that a handler opens.
    /// </summary>
    static class Ui
    {
        public const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Calls a form's handler, e.g. Call(frm, "btnSet_Click").
        /// </summary>
        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(method, Members);
            try { return m.Invoke(target, args.Length == 0 && m.GetParameters().Length == 2 ? new object[] { null, EventArgs.Empty } : args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>
        /// A field of a form, e.g. Field&lt;Button&gt;(main, "btnObj2").
        /// </summary>
        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Members).GetValue(target);
        }

        /// <summary>
        /// Empties the command queue, giving each command as its Cmd name or GENERAL's text.
        /// </summary>
        public static List<string> Drain(Globals gb)
        {
            var sent = new List<string>();
            cmdAction item;
            while (gb.cmdQueue.TryDequeue(out item))
                sent.Add(item.cmd == Cmd.GENERAL ? item.value1.ToString() : item.cmd.ToString());
            return sent;
        }

        /// <summary>
        /// What the answered dialogs said: a message box's text, else the dialog's title.
        /// </summary>
        public static List<string> Seen = new List<string>();

        /// <summary>
        /// Answers the next dialogs in turn, one answer each: "Yes", "No", "OK", "Cancel", or
        /// "OK:text", which first types text into the dialog's box. Returns the thread; Join it.
        /// </summary>
        public static Thread Answer(params string[] answers)
        {
            var t = new Thread(() =>
            {
                foreach (string answer in answers)
                {
                    string[] parts = answer.Split(new[] { ':' }, 2);
                    Button button = null;
                    Form form = null;
                    for (int tries = 0; button == null && tries < 200; tries++)
                    {
                        Thread.Sleep(50);
                        form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                        if (form != null) button = (Button)Find(form, c => c is Button && c.Text.Replace("&", "") == parts[0]);
                    }
                    if (button == null) return;
                    FieldInfo text = form.GetType().GetField("msgbox_text", Members);
                    lock (Seen) Seen.Add(text != null ? (string)text.GetValue(form) : form.Text);
                    form.Invoke(new Action(() =>
                    {
                        if (parts.Length > 1) Find(form, c => c is TextBox).Text = parts[1];
                        button.PerformClick();
                    }));
                    while (form.Visible) Thread.Sleep(20);
                }
            });
            t.IsBackground = true;
            t.Start();
            return t;
        }

        static Control Find(Control parent, Func<Control, bool> match)
        {
            foreach (Control c in parent.Controls)
            {
                if (match(c)) return c;
                Control inner = Find(c, match);
                if (inner != null) return inner;
            }
            return null;
        }
    }
}
