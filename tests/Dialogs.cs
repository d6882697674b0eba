using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Runs code that opens modal windows. A timer takes each new window in turn: a message box
    /// is answered (OK, or the answer given) and its text kept; any other window is handed to
    /// onOpen (which closes it when it is done), or closed.
    /// </summary>
    public static class Dialogs
    {
        public static List<string> Run(Action action, Action<Form> onOpen = null, DialogResult answer = DialogResult.OK)
        {
            List<string> boxes = new List<string>();
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            HashSet<Form> handled = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => !before.Contains(f) && !handled.Contains(f) && f.Visible);
                if (top == null)
                {
                    return;
                }
                FieldInfo text = top.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null)
                {
                    boxes.Add((string)text.GetValue(top));
                    top.DialogResult = answer;
                    return;
                }
                handled.Add(top);
                // run after this tick, so that a window it opens in turn is taken too
                top.BeginInvoke(onOpen ?? (f => f.Close()), top);
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
            }
            return boxes;
        }

        /// <summary>
        /// A field of the object (a form's control), private or not.
        /// </summary>
        public static T Field<T>(object target, string name)
        {
            for (Type type = target.GetType(); ; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (field != null)
                {
                    return (T)field.GetValue(target);
                }
            }
        }

        /// <summary>
        /// Calls an event handler as the control in the field named sender would.
        /// </summary>
        public static void Press(object target, string handler, string sender)
        {
            Type type = target.GetType();
            while (type.GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly) == null)
            {
                type = type.BaseType;
            }
            type.GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly)
                .Invoke(target, new object[] { Field<object>(target, sender), EventArgs.Empty });
        }
    }
}
