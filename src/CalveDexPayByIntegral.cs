/*
 * A user control that looks up a VIP card's points-exchange records within a date range and shows
 * them in a grid. On load it sets the language, loads its caption set and fills a default
 * six-month range. A button click, or LoadVipConsume from outside, checks the card number, first
 * letting the owning dialog run its own query if the box is empty. It then works out the begin and
 * end bounds, fetches a DataSet and binds its first table. Column captions and decimal sums are
 * applied only after that binding.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Regent.Generic;
using Regent.GenericBusiness;
using Torvoza.Vip.Agent;
using Regent.Common;
using ScreenKeyboard;
using Regent.Report.Component;

namespace CalveDex
{
    public partial class CalveDexPayByIntegral : Regent.Windows.UserControlRegent
    {

        /// <summary>
        /// The owning dialog; the query casts it to PosVipInquire, so any other form type set here
        /// makes that cast throw, and the catch shows the error.
        /// </summary>
        private Form _formDialog;
        private Control _PrevControl = null;
        /// <summary>
        /// 屏幕键盘
        /// </summary>
        private ScreenKeyboard.ScreenKeyboard frmScreenKeyboard = null;

        string _userNo;

        private string _Vip;

        public string UserNo
        {
            get { return _userNo; }
            set { _userNo = value; }
        }

        public string Vip
        {
            get { return _Vip; }
            set { _Vip = value; }
        }

        public Form FormDialog
        {
            get
            {
                return _formDialog;
            }
            set
            {
                _formDialog = value;
            }
        }

        public CalveDexPayByIntegral()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 外部调用执行查询
        /// </summary>
        public void LoadVipConsume()
        {
            // The handler reads neither argument, so passing nulls runs exactly what a button
            // click runs.
            btnInquire_Click(null, null);

        }

        private void btnInquire_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                //如果条件不够清晰，强制先调用查询VIP的信息界面
                if (txtVipID.Text.Trim() == "" && _formDialog != null && ((PosVipInquire)_formDialog).HasTelOrVipID())
                {
                    ((PosVipInquire)_formDialog).QueryClick();
                }

                // Checked again after the dialog's query, which may have filled the card number;
                // with an empty number nothing is queried.
                if (txtVipID.Text.Trim() == "")
                {
                    MessageBox.Show("请输入VIP卡号", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtVipID.Focus();
                    return;
                }

                DateTime dt;
                // An unchecked begin box sends DateTime.MinValue through
                // Utility.GetFromDateByOptions instead of the box's date.
                if (dateBegin.Checked)
                {
                    dt = Utility.GetFromDateByOptions(dateBegin.DateTime);
                }
                else
                {
                    dt = Utility.GetFromDateByOptions(DateTime.MinValue);
                }

                // A MinValue result leaves the box as it was; any other result is written back and
                // checks the box, so the begin bound below uses it even when the box started
                // unchecked.
                if (!dt.Equals(DateTime.MinValue))
                {
                    dateBegin.Checked = true;
                    dateBegin.DateTime = dt;
                }

                // Bounds for unchecked boxes: begin falls back to 1900-01-01, end to
                // DateTime.MaxValue; e.g. only the end box checked gives 1900-01-01 up to that end
                // date.
                DateTime dtBeginTime = new DateTime(1900, 1, 1);
                DateTime dtEndTime = DateTime.MaxValue;

                if (dateBegin.Checked)
                {
                    dtBeginTime = dateBegin.DateTime;
                }



                if (dateEnd.Checked)
                {
                    dtEndTime = dateEnd.DateTime;
                }

                DataSet ds = CustomerVip.GetVipIntegralExchangeRecord(txtVipID.Text, dtBeginTime, dtEndTime);

                // A failed query raises an error, which the catch below shows; a query that gives no
                // data set leaves the grid as it was.
                if (ds == null)
                {
                    return;
                }

                dgDetail.GoodsNoFieldName = "Goods_No";
                dgDetail.GoodsTable = "Goods";

                // Only the first table is bound; a DataSet with no tables makes this indexer
                // throw, and the catch reports it.
                dgDetail.DataSource = ds.Tables[0];

                // Both look up grid columns by field name, so they run only after the table is
                // bound.
                SetGridviewCaption();
                SetSummaryItem();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Only the CheckID caption comes from the caption set; the others are fixed text.
        /// </summary>
        private void SetGridviewCaption()
        {
            dgDetail.GridView.Columns["Vip"].Caption = "Vip卡号";
            dgDetail.GridView.Columns["CheckID"].Caption = GetCaption("ID");
            dgDetail.GridView.Columns["ExchangeDate"].Caption = "换购日期";
            dgDetail.GridView.Columns["Customer_ID"].Caption = "换购店铺";
            dgDetail.GridView.Columns["Amount"].Caption = "换购积分";
            dgDetail.GridView.Columns["Operator"].Caption = "操作员";
         }

         private void SetSummaryItem()
         {
             // Cleared first because every query runs this again and would otherwise add another
             // group sum per decimal column.
             dgDetail.GridView.GroupSummary.Clear();
             foreach (DevExpress.XtraGrid.Columns.GridColumn dcColumn in dgDetail.GridView.Columns)
             {
                 // Only columns of type Decimal get totals; integer or double columns get none.
                 // "{0:N0}" shows whole numbers, e.g. a group sum of 1234.6 shows as 1,235 with
                 // comma grouping.
                 if (dcColumn.ColumnType.Name.ToString().ToLower() == "decimal")
                 {
                     dcColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                     dgDetail.GridView.GroupSummary.Add(new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, dcColumn.FieldName, dcColumn, "{0:N0}"));
                 }
             }
         }

        private void SetFormCaption()
        {
            lblBeginDate.Text = GetCaption("BeginDate");
            lblEndDate.Text = GetCaption("EndDate");
            lblVipID.Text = GetCaption("VipID");
            btnInquire.Text = LanguageManager.GetLanguage("Common", "Inquire");
         }

        private void CalveDexPayByIntegral_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                // The language is set and the caption set loaded before SetFormCaption asks for
                // captions; DesignMode keeps this out of the designer.
                base.Language = GlobalRegent.GlobalRegentObject.LanguageID;
                LoadCaptionsProperty("CalveDexConsume");

                // AddMonths clamps the day: an end on the 31st whose sixth-earlier month has 30
                // days gives a begin on the 30th.
                dateEnd.DateTime = DateTime.Now;
                dateBegin.DateTime = dateEnd.DateTime.AddMonths(-6);

                SetFormCaption();

            }
        }

        private void lnkKeyboard_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (frmScreenKeyboard == null || frmScreenKeyboard.IsDisposed)
                frmScreenKeyboard = new ScreenKeyboard.ScreenKeyboard(this, _PrevControl);

            frmScreenKeyboard.TopMost = true;
            frmScreenKeyboard.Show();
        }

        private void lnkKeyboard_MouseMove(object sender, MouseEventArgs e)
        {
            _PrevControl = this.ActiveControl;
        }



    }
}
