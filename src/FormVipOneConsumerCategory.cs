/*
 * Lists the VIP members of one customer, filtered by consumption category and a day count, in a
 * grid that can be exported to an Excel file. The Load handler loads captions, fills the category
 * checklist from GetCustomerVIPCapacity and enables export only with the AllowToExcel right. The
 * inquiry handler turns the day field and the checked categories into arguments for
 * SelectVipByCapacit. It binds the first result table, then sets column captions and decimal
 * totals. The keyboard link opens an on-screen keyboard aimed at the control that was active when
 * the mouse last crossed the link.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dorvitec;
using Dorvitec.Generic;
using Dorvitec.Windows;
using Dorvitec.Common;
using Torvoza.Fgs.Agent;
using CalveDex;
using ScreenKeyboard;

namespace CalveDex
{
    public partial class FormVipOneConsumerCategory : FormDialogDorvitec
    {

        /// <summary>
        /// Set by lnkKeyboard_MouseMove before the click moves focus, so the keyboard gets the
        /// field the user was in, not the link.
        /// </summary>
        private Control _PrevControl = null;//屏幕键盘先前位置
        /// <summary>
        /// Kept between clicks and only rebuilt once it has been disposed.
        /// </summary>
        private ScreenKeyboard.ScreenKeyboard frmScreenKeyboard = null;//屏幕键盘
        private string _Userno = "";
        private string _Customer_ID = "";

        public FormVipOneConsumerCategory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The query reads _Customer_ID, not the text box; the box is disabled in the designer and
        /// only displays the value.
        /// </summary>
        public FormVipOneConsumerCategory(string Userno, string Customer_ID)
        {
            InitializeComponent();
            _Userno = Userno;
            _Customer_ID = Customer_ID;
            txtCustomer_ID.Text = Customer_ID;
        }

        private void btnInquire_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                int iday = 0;
                // If parsing fails, iday stays 0; the txtDay mask allows a decimal point, so
                // "180.5" also parses to 0.
                Int32.TryParse(txtDay.Text.Trim().ToString(), out iday);
                string categoryList = "";
                // Builds a quoted, comma-separated list: with items A and B checked the loop gives
                // ",'A','B'", and the step below trims it to "'A','B'".
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in ccbBillType.Properties.Items)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        categoryList += ",'" + item.Value.ToString() + "'";
                    }
                }
                // With nothing checked the list stays empty and is passed to the query as "".
                if (categoryList.Length > 1)
                {
                    categoryList = categoryList.Substring(1);
                }
                DataSet ds = CustomerVip.SelectVipByCapacit(_Customer_ID, _Userno, iday, categoryList);
                // A failed query raises an error, which the catch below shows; a query that gives no
                // data set leaves the grid with its previous data.
                if (ds == null)
                {
                    return;
                }
                // The data set must hold at least one table.
                dataGridViewDorvitec1.DataSource = ds.Tables[0];

                // Both helpers run after binding because the grid columns come from the bound
                // table, whose fields must include each name used for a caption.
                SetGridviewCaption();
                SetSummaryItem();
            }
            catch (Exception ex)//调用失败，出现异常
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void SetGridviewCaption()
        {
            gridView1.Columns["Type"].Caption = base.GetCaption("Type");
            gridView1.Columns["VIP"].Caption = base.GetCaption("VIP");
            gridView1.Columns["Name"].Caption = base.GetCaption("Name");
            gridView1.Columns["VipGrade"].Caption = base.GetCaption("VipGrade");
            gridView1.Columns["BirthDate"].Caption = base.GetCaption("BirthDate");
            gridView1.Columns["Sex"].Caption = base.GetCaption("Sex");
            gridView1.Columns["Customer_ID"].Caption = base.GetCaption("Customer_ID");
            gridView1.Columns["Abbrev"].Caption = base.GetCaption("Abbrev");
            gridView1.Columns["MobileTel"].Caption = base.GetCaption("MobileTel");
            gridView1.Columns["Email"].Caption = base.GetCaption("Email");
            gridView1.Columns["PostCode"].Caption = base.GetCaption("PostCode");
            gridView1.Columns["Address"].Caption = base.GetCaption("Address");
            gridView1.Columns["Integral"].Caption = base.GetCaption("Integral");
            gridView1.Columns["LastCheckDate"].Caption = base.GetCaption("LastCheckDate");
            gridView1.Columns["Amount"].Caption = base.GetCaption("Amount");

        }

        private void SetSummaryItem()//设置要汇总的项次
        {
            // Cleared first so repeated inquiries don't stack duplicate group sums.
            gridView1.GroupSummary.Clear();
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView1.Columns)
            {
                // Only System.Decimal columns get a footer sum and a group sum; "{0:N0}" drops
                // decimals, so 1234.56 shows as 1,235.
                if (col.ColumnType.Name.ToString().ToLower() == "decimal")
                {
                    col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    gridView1.GroupSummary.Add(new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, col, "{0:N0}"));
                }
            }
        }

        /// <summary>
        /// 设置标题
        /// </summary>
        private void SetCaption()
        {
            this.Text = base.GetCaption("Title");

            this.lblBillType.Text = base.GetCaption("lblBillType");
            this.lblCustomer_ID.Text = base.GetCaption("lblCustomer_ID");
            this.lblDay.Text = base.GetCaption("lblDay");
            this.btnExport.Text = base.GetCaption("btnExport");
            this.btnInquire.Text = base.GetCaption("btnFind");
            lnkKeyboard.Text = LanguageManager.GetLanguage("Common", "lnkKeyboard");
        }

        /// <summary>
        /// Load 事件 初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PostCustomerStock_Load(object sender, EventArgs e)
        {
            base.Language = GlobalDorvitec.GlobalDorvitecObject.LanguageID; //菜单语言设置成本地语言
            // Language must be set before the captions load, and GetCaption in SetCaption and the
            // other handlers reads from what is loaded here.
            base.LoadCaptionsProperty("PosVipInquire");
            SetCaption();

            gridView1.OptionsView.ShowFooter = true;
            gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            gridView1.GroupSummary.Clear();

            this.WindowState = FormWindowState.Maximized;

            DataTable dtcapacity = Torvoza.Fgs.Agent.CustomerVip.GetCustomerVIPCapacity();

            ccbBillType.Properties.Items.Clear();
            foreach (DataRow dr in dtcapacity.Rows)
            {
                // Each row's Type value becomes one checklist item, and that value is what
                // btnInquire_Click quotes into the category list.
                ccbBillType.Properties.Items.Add(dr["Type"]);
            }

            //初始化权限
            this.btnExport.Enabled = GlobalDorvitec.GlobalDorvitecObject.RightListObject.IsHaveModuleRight("AllowToExcel");
        }


        /// <summary>
        /// 关闭当前窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonDorvitec1_Click(object sender, EventArgs e)
        {
            // The designer makes this zero-height button the form's CancelButton, so pressing
            // Escape closes the form through here.
            this.Close();
        }

        private void lnkKeyboard_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reuses an open keyboard; a new one is created only when none exists or the last one
            // was closed.
            if (frmScreenKeyboard == null || frmScreenKeyboard.IsDisposed)
                frmScreenKeyboard = new ScreenKeyboard.ScreenKeyboard(this, _PrevControl);
            frmScreenKeyboard.TopMost = true;
            frmScreenKeyboard.Show();
        }

        private void lnkKeyboard_MouseMove(object sender, MouseEventArgs e)
        {
            _PrevControl = this.ActiveControl;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // RowCount is 0 before any inquiry or after an empty result, so there is nothing to
            // export.
            if (gridView1.RowCount == 0)
            {
                Utility.ShowMessage(base.GetCaption("NotDate"), "");
                return;
            }
            SaveFileDialog dlg = new SaveFileDialog();
            // The default name carries today's date in yyyyMMdd form; the user may change it in
            // the dialog.
            dlg.FileName = "VipConsumeCategory" + DateTime.Now.ToString("yyyyMMdd") + ".xls";  //默认文件名
            dlg.DefaultExt = "xls";
            dlg.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            string strFilePath = "";
            if (dlg.ShowDialog() == DialogResult.OK)         //打开文件对话框
            {
                strFilePath = dlg.FileName;    //取得文件的名称，包括地址
                gridView1.ExportToXls(strFilePath);
                Utility.ShowMessage(base.GetCaption("Export"), "");
            }
            // Disposed whether or not the user confirmed the save.
            dlg.Dispose();
        }
    }
}
