using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dorvitec.Generic;
using Dorvitec.Server;
using Dorvitec.Windows;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalveDex.Tests
{
    /// <summary>Drives the screens as a user would: controls by Name, clicks, keys, message boxes.</summary>
    internal static class Ui
    {
        /// <summary>A fresh store from the data file, with the data file's user logged in; options (name, value, …) set.</summary>
        public static GlobalDorvitec Login(params string[] options)
        {
            Store.Reset();
            GlobalDorvitec global = Store.Login();
            for (int i = 0; i < options.Length; i += 2) Store.SetOption(options[i], options[i + 1]);
            return global;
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

        public static string Text(Control root, string name)
        {
            return Find<Control>(root, name).Text;
        }

        /// <summary>Types the text into the box (a key press, then the text) and tabs on; returns the messages shown.</summary>
        public static List<string> Enter(Control root, string name, string text)
        {
            Control box = Find<Control>(root, name);
            box.Focus();
            Raise(box, "OnKeyPress", new KeyPressEventArgs(' '));
            box.Text = text;
            return Answering(DialogResult.OK, () => box.Parent.SelectNextControl(box, true, true, true, true));
        }

        /// <summary>The button btnNAME of a console's tools.</summary>
        public static ButtonDorvitec Button(Control console, string name)
        {
            return Find<ButtonDorvitec>(console, "btn" + name);
        }

        /// <summary>Clicks the button btnNAME of a console's tools while message boxes are answered; returns their texts.</summary>
        public static List<string> Click(Control console, string name, DialogResult answer = DialogResult.OK)
        {
            return Press(console, "btn" + name, answer);
        }

        /// <summary>Clicks the button of that name while message boxes are answered; returns their texts.</summary>
        public static List<string> Press(Control root, string name, DialogResult answer = DialogResult.OK)
        {
            return Answering(answer, Find<Button>(root, name).PerformClick);
        }

        /// <summary>Picks the row in a console's lookup grid.</summary>
        public static void Pick(Control console, int row)
        {
            Raise(Find<DataGridView>(console, "gridLookup"), "OnCellClick", new DataGridViewCellEventArgs(0, row));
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
                    FieldInfo textField = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (textField == null) continue;
                    texts.Add((string)textField.GetValue(form));
                    form.DialogResult = answer;
                    form.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return texts;
        }

        /// <summary>Runs the action while the password dialog it opens gets the passwords in turn (null: its Cancel) and message boxes are answered; returns their texts.</summary>
        public static List<string> AnsweringPasswords(Action action, params string[] passwords)
        {
            Queue<string> queue = new Queue<string>(passwords);
            return Driving<FormVerifyVip>(action, verify =>
            {
                if (queue.Count == 0) return;
                string password = queue.Dequeue();
                if (password != null) Find<TextBoxDorvitec>(verify, "txtPassword").Text = password;
                Find<ButtonDorvitec>(verify, password == null ? "btnCancel" : "btnOK").PerformClick();
            });
        }

        /// <summary>Runs the action while each dialog of type T it opens is handled by drive and message boxes are answered; returns their texts.</summary>
        public static List<string> Driving<T>(Action action, Action<T> drive) where T : Form
        {
            Timer timer = new Timer { Interval = 150 };
            timer.Tick += delegate
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                timer.Stop();
                drive(dialog);
                timer.Start();
            };
            timer.Start();
            try { return Answering(DialogResult.OK, action); }
            finally { timer.Dispose(); }
        }
    }
}
