// Stand-in for the suite's Torvoza.Vip (the VIP module's bill window base FormBillNormal and the
// member filter panel UserVIPFilter) and Torvoza.Vip.Agent (its member query, answered from the
// store).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Dorvitec.Common;
using Dorvitec.Server;
using Dorvitec.Windows;
using Torvoza.Controls;

namespace Torvoza.Vip
{
    /// <summary>
    /// A plain bill window: the toolbar on top, the status bar below, a list tab (the list grid
    /// over panelControl1) and a detail tab. DataSource is the list's.
    /// </summary>
    public class FormBillNormal : FormBill
    {
        protected Bar barNavigation = new Bar { Name = "barNavigation" };
        protected Bar barStatus = new Bar { Name = "barStatus", Dock = DockStyle.Bottom };
        protected ImageList imageList1 = new ImageList();
        protected PopupMenu popupMenuContext = new PopupMenu();
        protected XtraTabControl xtraTabControl1 = new XtraTabControl { Name = "xtraTabControl1", Dock = DockStyle.Fill };
        protected XtraTabPage xtraTabPage1 = new XtraTabPage { Name = "xtraTabPage1", Text = "列表" };
        protected XtraTabPage xtraTabPage2 = new XtraTabPage { Name = "xtraTabPage2", Text = "明细" };
        protected DevGridControl devGridControl1 = new DevGridControl { Name = "devGridControl1", Dock = DockStyle.Fill };
        protected DevGridView devGridView1 = new DevGridView { Name = "devGridView1" };
        protected PanelControl panelControl1 = new PanelControl { Name = "panelControl1", Dock = DockStyle.Bottom };

        public FormBillNormal()
        {
            devGridView1.OptionsBehavior.Editable = false;
            devGridControl1.MainView = devGridView1;
            xtraTabPage1.Controls.Add(devGridControl1);
            xtraTabPage1.Controls.Add(panelControl1);
            xtraTabControl1.TabPages.Add(xtraTabPage1);
            xtraTabControl1.TabPages.Add(xtraTabPage2);
            Controls.Add(xtraTabControl1);
            Controls.Add(barNavigation);
            Controls.Add(barStatus);
        }

        public object DataSource
        {
            get { return devGridControl1.DataSource; }
            set { devGridControl1.DataSource = value; }
        }
    }

    /// <summary>
    /// The member filter panel: card, name, mobile and grade (tableLayoutPanel1), the start date
    /// range (tableLayoutPanel2) and Posted (tableLayoutPanel3). GetFilter gives the filled ones.
    /// </summary>
    public class UserVIPFilter : UserControl
    {
        public TableLayoutPanel tableLayoutPanel1;
        public TableLayoutPanel tableLayoutPanel2;
        public TableLayoutPanel tableLayoutPanel3;
        private readonly ComboBoxEditDorvitec cboVipGrade = new ComboBoxEditDorvitec { Name = "cboVipGrade", Tag = "VipGrade" };
        private readonly DateEdit deBeginFrom = new DateEdit { Name = "deBeginFrom" };
        private readonly DateEdit deBeginTo = new DateEdit { Name = "deBeginTo" };
        private readonly CheckEdit chkPosted = new CheckEdit { Name = "chkPosted", Text = "已审核" };

        public UserVIPFilter()
        {
            tableLayoutPanel1 = Line(Label("VIP卡号："), new TextEdit { Name = "txtFilterVip", Tag = "Vip" }, Label("姓名："), new TextEdit { Name = "txtFilterName", Tag = "Name" },
                Label("手机："), new TextEdit { Name = "txtFilterMobileTel", Tag = "MobileTel" }, Label("VIP等级："), cboVipGrade);
            tableLayoutPanel2 = Line(Label("开卡日期："), deBeginFrom, Label("至："), deBeginTo);
            tableLayoutPanel3 = Line(chkPosted);
            new Dictionary().GetVipGradeList(cboVipGrade);
            Controls.Add(tableLayoutPanel3);
            Controls.Add(tableLayoutPanel2);
            Controls.Add(tableLayoutPanel1);
        }

        public bool EnableIXtraResizeableControlInterfaceProxy { get; set; }
        public DataSet Filter { get; set; }
        public DataTable FilterData { get; set; }
        public string ModuleID { get; set; }
        public string UserID { get; set; }

        /// <summary>The filter table (Dorvitec.Common.Utility's) of the filled fields, kept in Filter.</summary>
        public DataSet GetFilter()
        {
            Filter = Utility.GetFilterDataSet();
            DataTable dt = Filter.Tables[0];
            foreach (Control edit in tableLayoutPanel1.Controls)
                if (edit.Tag != null && edit.Text.Trim() != "") Utility.AddFilter((string)edit.Tag, edit.Text.Trim(), dt);
            if (deBeginFrom.Text != "") Utility.AddFilter("BeginDateFrom", deBeginFrom.DateTime, dt);
            if (deBeginTo.Text != "") Utility.AddFilter("BeginDateTo", deBeginTo.DateTime, dt);
            if (chkPosted.Checked) Utility.AddFilter("Posted", true, dt);
            return Filter;
        }

        private static LabelControl Label(string text)
        {
            return new LabelControl { Text = text, AutoSize = true, Anchor = AnchorStyles.Right };
        }

        private static TableLayoutPanel Line(params Control[] controls)
        {
            TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Top, Height = 30, ColumnCount = controls.Length, RowCount = 1 };
            panel.Controls.AddRange(controls);
            return panel;
        }
    }
}

namespace Torvoza.Vip.Agent
{
    public static partial class CustomerVip
    {
        /// <summary>
        /// The members that match every row of the filter (UserVIPFilter.GetFilter): the start date
        /// lies within BeginDateFrom..BeginDateTo, any other filter's column contains its value.
        /// The start date, BegainDate, is the member's Input_Date.
        /// </summary>
        public static DataSet Find(DataSet filter)
        {
            IEnumerable<DataRow> rows = Store.Table("CustomerVip").Select();
            foreach (DataRow f in filter.Tables[0].Rows)
            {
                string name = (string)f["FilterName"];
                object value = f["FilterValue"];
                if (name == "BeginDateFrom") rows = rows.Where(r => !(r["Input_Date"] is DBNull) && (DateTime)r["Input_Date"] >= ((DateTime)value).Date);
                else if (name == "BeginDateTo") rows = rows.Where(r => !(r["Input_Date"] is DBNull) && (DateTime)r["Input_Date"] < ((DateTime)value).Date.AddDays(1));
                else rows = rows.Where(r => Convert.ToString(r[name]).IndexOf(Convert.ToString(value), StringComparison.OrdinalIgnoreCase) >= 0);
            }
            DataSet ds = Store.Result(Store.Table("CustomerVip"), rows);
            ds.Tables[0].Columns.Add("BegainDate", typeof(DateTime), "Input_Date");
            return ds;
        }
    }
}
