using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Dorvitec.Generic;
using Dorvitec.Server;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalveDex.Tests
{
    /// <summary>Drives the screens as a user would: controls by Name, clicks, keys, message boxes.</summary>
    internal static class Ui
    {
        /// <summary>A fresh store from the data file, with the data file's user logged in.</summary>
        public static GlobalDorvitec Login()
        {
            Store.Reset();
            return Store.Login();
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Raises a protected event method of a control, such as OnKeyDown or OnLinkClicked.</summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
            Application.DoEvents();
        }

        public static void Key(Control control, Keys key)
        {
            Raise(control, "OnKeyDown", new KeyEventArgs(key));
        }

        /// <summary>Runs the action while every message box it shows is answered; returns their texts.</summary>
        public static List<string> Answering(DialogResult answer, Action action)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form form in new ArrayList(Application.OpenForms))
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text == null) continue;
                    texts.Add((string)text.GetValue(form));
                    form.DialogResult = answer;
                    form.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return texts;
        }
    }
}
