// Stand-in for the suite's Dorvitec.Pos: FormFilterTable, the dialog that picks one row of a
// table (filtered by one of its fields), and BusinessCommon's message helper.
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dorvitec.Windows;

namespace Dorvitec.Pos
{
    /// <summary>
    /// Lists FilterTable; the box labelled FilterTagID keeps the rows whose FilterFieldID holds its
    /// text. OK (or a double click) hands back the focused row as DataRowReturn.
    /// </summary>
    public class FormFilterTable : FormDialogDorvitec
    {
        private readonly TextBox txtFilter = new TextBox { Name = "txtFilter", Location = new Point(90, 10), Width = 200 };
        private readonly Label lblFilter = new Label { Location = new Point(10, 13), Width = 80 };
        private readonly GridControl dgTable = new GridControl { Name = "dgTable", Location = new Point(10, 40), Size = new Size(480, 270) };
        private readonly GridView gvTable = new GridView();
        private readonly Button btnOK = new Button { Name = "btnOK", Text = "确定", Location = new Point(330, 320) };
        private readonly Button btnCancel = new Button { Name = "btnCancel", Text = "取消", Location = new Point(415, 320), DialogResult = DialogResult.Cancel };
        private DataView _View;

        public FormFilterTable()
        {
            ClientSize = new Size(500, 355);
            StartPosition = FormStartPosition.CenterParent;
            dgTable.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgTable.MainView = gvTable;
            gvTable.OptionsBehavior.Editable = false;
            Controls.AddRange(new Control[] { lblFilter, txtFilter, dgTable, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            txtFilter.TextChanged += delegate { ApplyFilter(); };
            btnOK.Click += delegate { Pick(); };
            gvTable.DoubleClick += delegate { Pick(); };
        }

        public string FormID { get; set; }
        public string FilterFieldID { get; set; }
        public string FilterTagID { get; set; }
        public string FilterValueID { get; set; }
        public DataTable FilterTable { get; set; }
        public DataRow DataRowReturn { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LoadCaptionsProperty(FormID);
            lblFilter.Text = FilterTagID;
            _View = new DataView(FilterTable);
            dgTable.DataSource = _View;
            SetGridViewCaptions(gvTable);
            txtFilter.Text = FilterValueID;
            ApplyFilter();
        }

        private void ApplyFilter()
        {
            if (_View == null) return;
            _View.RowFilter = string.Format("CONVERT([{0}], 'System.String') LIKE '%{1}%'", FilterFieldID, Regex.Replace(txtFilter.Text.Replace("'", "''"), @"[\[\]%*]", "[$0]"));
        }

        private void Pick()
        {
            DataRowReturn = gvTable.GetFocusedDataRow();
            if (DataRowReturn != null) DialogResult = DialogResult.OK;
        }
    }

    public static class BusinessCommon
    {
        public static void ShowMessage(string text, string caption)
        {
            Dorvitec.Common.Utility.ShowMessage(text, caption);
        }
    }
}
