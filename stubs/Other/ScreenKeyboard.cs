// Stand-in for the suite's on-screen keyboard (ScreenKeyboard.ScreenKeyboard): a small window
// whose keys type into the control it was opened for.
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace ScreenKeyboard
{
    public class ScreenKeyboard : Form
    {
        private const string Keys = "1234567890QWERTYUIOPASDFGHJKLZXCVBNM-.@";
        private readonly Control _Target;

        public ScreenKeyboard(Control owner, Control targetControl)
        {
            _Target = targetControl;
            Text = "屏幕键盘";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            FlowLayoutPanel keys = new FlowLayoutPanel { Dock = DockStyle.Fill };
            foreach (char key in Keys + "\b")
            {
                Button button = new Button { Text = key == '\b' ? "←" : key.ToString(), Size = new Size(36, 32), Tag = key, TabStop = false };
                button.Click += delegate { Type((char)button.Tag); };
                keys.Controls.Add(button);
            }
            Controls.Add(keys);
            ClientSize = new Size(400, 160);
        }

        /// <summary>Types as the user's key would: the target's KeyPress first, which may refuse the key.</summary>
        private void Type(char key)
        {
            if (_Target == null) return;
            KeyPressEventArgs press = new KeyPressEventArgs(key);
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_Target, new object[] { press });
            if (press.Handled) return;
            string text = _Target.Text;
            _Target.Text = key == '\b' ? (text.Length > 0 ? text.Substring(0, text.Length - 1) : text) : text + key;
        }
    }
}
