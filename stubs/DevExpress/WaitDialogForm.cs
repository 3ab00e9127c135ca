// Stand-in for DevExpress.Utils.WaitDialogForm (DevExpress WinForms): the small window that shows
// what a screen is busy with while it loads.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class WaitDialogForm : Form
    {
        private readonly Label _Label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public WaitDialogForm(string caption)
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(260, 60);
            Controls.Add(_Label);
            Caption = caption;
            Show();
        }

        public string Caption
        {
            get { return _Label.Text; }
            set
            {
                _Label.Text = value;
                Refresh();
            }
        }
    }
}
