/*
 * A user control that lists one VIP card's consumption records for a date range in a grid. The
 * inquiry runs from the Inquire button or from LoadVipConsume. It first checks the card number,
 * asking the host dialog to run its own query when the box is empty. It then settles the begin
 * date, calls the web service module and binds the first returned table. Finally it sets column
 * captions and sum summaries. On load the control sets its language and captions and fills a
 * default six-month range.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using ScreenKeyboard;

using Dorvitec.Generic;
using Dorvitec.Report.Component;
using Dorvitec.Windows;
using Common = Dorvitec.Common;

namespace CalveDex
{
    /// <summary>
    /// VIP消费记录
    /// </summary>
	public class CalveDexConsume : Dorvitec.Windows.UserControlDorvitec
	{
        /// <summary>
        /// One service instance per control; its ReturnID and ReturnMessage describe the most
        /// recent call and are read right after it.
        /// </summary>
        private WebServiceDorvitecModule _DorvitecModule = new WebServiceDorvitecModule();
        /// <summary>
        /// When set, the form must implement IVipInquire, because the inquiry casts it to that
        /// interface and the cast throws otherwise.
        /// </summary>
        private System.Windows.Forms.Form _formDialog;
        private string _userNo, _Vip;
        private PanelDorvitec panelDorvitec1;
        public DevExpress.XtraEditors.SimpleButton btnInquire;
        /// <summary>
        /// The control that was active when the pointer moved over the keyboard link; the screen
        /// keyboard is opened against it.
        /// </summary>
        private System.Windows.Forms.Control _PrevControl = null;
        private ScreenKeyboard.ScreenKeyboard frmScreenKeyboard = null;
        public Dorvitec.Report.Component.DateEdit dateEnd;
        private LabelDorvitec lblBeginDate;
        private LabelDorvitec lblEndDate;
        public Dorvitec.Report.Component.DateEdit dateBegin;
        public TextBoxDorvitec txtVipID;
        private LabelDorvitec lblVipID;
        private GridControlEx dgDetail;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// 用户编号
        /// </summary>
        public string UserNo
        {
            set
            {
                _userNo = value;
            }
            get
            {
                return _userNo;
            }
        }
        /// <summary>
        /// 查询指定VIP
        /// </summary>
        public string Vip
        {
            set
            {
                _Vip = value;
            }
            get
            {
                return _Vip;
            }
        }
        /// <summary>
        /// 包含此控件的窗体
        /// </summary>
        public System.Windows.Forms.Form FormDialog
        {
            set
            {
                _formDialog = value;
            }
            get
            {
                return _formDialog;
            }
        }
        public CalveDexConsume()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs the same inquiry as the button; the handler never reads its sender or event
        /// arguments, so passing nulls is harmless.
        /// </summary>
        public void LoadVipConsume()
        {
            btnInquire_Click(null, null);
        }
        private void btnInquire_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // With an empty card box, the host dialog is asked to query first if it reports a
                // phone or card number. The emptiness check that follows is repeated because that
                // query may change the box's text.
                if (txtVipID.Text.Trim() == "" && _formDialog != null && ((IVipInquire)_formDialog).HasTelOrVipID())
                {
                    ((IVipInquire)_formDialog).QueryClick();
                }
                if (txtVipID.Text.Trim() == "")
                {
                    System.Windows.Forms.MessageBox.Show(("请输入VIP卡号"), Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    txtVipID.Focus();
                    return;
                }

                DateTime dBegin;
                // An unchecked begin date is passed as DateTime.MinValue, so the options rule
                // decides the lower bound on its own.
                if (dateBegin.Checked)
                    dBegin = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
                else
                    dBegin = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(DateTime.MinValue);

                // A non-minimum result is written back and the box is ticked, so the control shows
                // the date actually used, even if the user had unchecked it.
                if (!dBegin.Equals(DateTime.MinValue))
                {
                    dateBegin.Checked = true;
                    dateBegin.DateTime = dBegin;
                }

                // Unchecked bounds fall back to 1900-01-01 and DateTime.MaxValue, which leaves
                // that side of the range open.
                DateTime dFrom = new DateTime(1900, 1, 1);
                DateTime dTo = DateTime.MaxValue;
                if (dateBegin.Checked)
                    dFrom = dateBegin.DateTime;
                if (dateEnd.Checked)
                    dTo = dateEnd.DateTime;

                DataSet dsStatistics = _DorvitecModule.CustomerVipExSelectVipCognitionRecord(txtVipID.Text, dFrom, dTo);
                // A negative ReturnID marks failure: the service message is shown and the grid
                // keeps its previous rows.
                if (_DorvitecModule.ReturnID < 0)
                {
                    System.Windows.Forms.MessageBox.Show(_DorvitecModule.ReturnMessage, Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }

                //刷新数据

                dgDetail.GoodsNoFieldName = "Goods_No";
                dgDetail.GoodsTable = "Goods";
                // Only the first table is bound. Captions and summaries are set afterwards because
                // the grid columns come from this table.
                dgDetail.DataSource = dsStatistics.Tables[0];

                SetGridviewCaption();
                SetSummaryItem();

            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// The result table must contain every field named here. CheckID takes the generic "ID"
        /// caption, and DpPrice is hidden rather than captioned.
        /// </summary>
        private void SetGridviewCaption()
        {
            dgDetail.GridView.Columns["CheckDate"].Caption = GetCaption("CheckDate");
            dgDetail.GridView.Columns["Customer_ID"].Caption = GetCaption("Customer_ID");
            dgDetail.GridView.Columns["Abbrev"].Caption = GetCaption("Abbrev");
            dgDetail.GridView.Columns["CheckID"].Caption = GetCaption("ID");
            dgDetail.GridView.Columns["Goods_No"].Caption = GetCaption("Goods_No");
            dgDetail.GridView.Columns["Goods_name"].Caption = GetCaption("Goods_name");
            dgDetail.GridView.Columns["ColorID"].Caption = GetCaption("ColorID");
            dgDetail.GridView.Columns["Color"].Caption = GetCaption("Color");
            dgDetail.GridView.Columns["Long"].Caption = GetCaption("Long");
            dgDetail.GridView.Columns["Quantity"].Caption = GetCaption("Quantity");
            dgDetail.GridView.Columns["DpPriceByRetail"].Caption = GetCaption("DpPriceByRetail");
            dgDetail.GridView.Columns["Discount"].Caption = GetCaption("Discount");
            dgDetail.GridView.Columns["DiscountPrice"].Caption = GetCaption("DiscountPrice");
            dgDetail.GridView.Columns["DiscountAmount"].Caption = GetCaption("DiscountAmount");
            dgDetail.GridView.Columns["DpPrice"].Visible = false;
        }

        private void SetSummaryItem()
        {
            // Group summaries are cleared first so repeated inquiries do not stack duplicate sums.
            dgDetail.GridView.GroupSummary.Clear();
            foreach (GridColumn gridColumn in dgDetail.GridView.Columns)
            {
                // Only System.Decimal columns match, so integer columns get no totals. The
                // "{0:N0}" format rounds to whole numbers, e.g. 1234.5 shows as 1,235 under a
                // culture using comma separators.
                if (gridColumn.ColumnType.Name.ToString().ToLower() == "decimal")
                {
                    gridColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    dgDetail.GridView.GroupSummary.Add(new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, gridColumn.FieldName, gridColumn, "{0:N0}"));
                }
            }
        }

        private void SetFormCaption()
        {
            lblBeginDate.Text = GetCaption("BeginDate");
            lblEndDate.Text = GetCaption("EndDate");
            lblVipID.Text = GetCaption("VipID");
            btnInquire.Text = Common.LanguageManager.GetLanguage("Common", "Inquire");
        }

        private void CalveDexConsume_Load(object sender, System.EventArgs e)
        {
            // Skips global language lookups while the control is hosted in the designer.
            if (this.DesignMode) return;

            // The language must be set before the captions property is loaded, and SetFormCaption
            // reads those captions, so this order matters.
            this.Language = GlobalDorvitec.GlobalDorvitecObject.LanguageID;
            LoadCaptionsProperty("CalveDexConsume");

            dateEnd.DateTime = DateTime.Now;
            // AddMonths keeps the day of month and clamps to the last valid day when the earlier
            // month is shorter.
            dateBegin.DateTime = dateEnd.DateTime.AddMonths(-6);

            SetFormCaption();
        }

        private void lnkKeyboard_LinkClicked(Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // A closed keyboard form is disposed, so a new one is created then; otherwise the
            // existing instance is reused and shown again.
            if (frmScreenKeyboard == null || frmScreenKeyboard.IsDisposed)
                frmScreenKeyboard = new ScreenKeyboard.ScreenKeyboard(this, this._PrevControl);
            frmScreenKeyboard.TopMost = true;
            frmScreenKeyboard.Show();
        }

        private void lnkKeyboard_MouseMove(Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Captured on mouse move, before a click can move focus, so the keyboard targets the
            // previously focused control.
            this._PrevControl = this.ActiveControl;
        }

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the filter panel above the grid. The card box is disabled here, and the grid's
        /// goods field name is replaced on each inquiry.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelDorvitec1 = new Dorvitec.Windows.PanelDorvitec();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblVipID = new Dorvitec.Windows.LabelDorvitec();
            this.txtVipID = new Dorvitec.Windows.TextBoxDorvitec();
            this.dateEnd = new Dorvitec.Report.Component.DateEdit();
            this.lblBeginDate = new Dorvitec.Windows.LabelDorvitec();
            this.lblEndDate = new Dorvitec.Windows.LabelDorvitec();
            this.dateBegin = new Dorvitec.Report.Component.DateEdit();
            this.btnInquire = new DevExpress.XtraEditors.SimpleButton();
            this.dgDetail = new Dorvitec.Report.Component.GridControlEx();
            ((System.ComponentModel.ISupportInitialize)(this.panelDorvitec1)).BeginInit();
            this.panelDorvitec1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipID.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelDorvitec1
            // 
            this.panelDorvitec1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDorvitec1.Controls.Add(this.tableLayoutPanel1);
            this.panelDorvitec1.Controls.Add(this.btnInquire);
            this.panelDorvitec1.Location = new System.Drawing.Point(1, 1);
            this.panelDorvitec1.Margin = new System.Windows.Forms.Padding(1);
            this.panelDorvitec1.Name = "panelDorvitec1";
            this.panelDorvitec1.Size = new System.Drawing.Size(643, 50);
            this.panelDorvitec1.TabIndex = 5;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.3681F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.27607F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.66258F));
            this.tableLayoutPanel1.Controls.Add(this.lblVipID, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtVipID, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.dateEnd, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblBeginDate, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblEndDate, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.dateBegin, 3, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(13, 11);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(540, 29);
            this.tableLayoutPanel1.TabIndex = 50;
            // 
            // lblVipID
            // 
            this.lblVipID.AutoSize = true;
            this.lblVipID.BackColor = System.Drawing.Color.Transparent;
            this.lblVipID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVipID.Location = new System.Drawing.Point(3, 0);
            this.lblVipID.Name = "lblVipID";
            this.lblVipID.Size = new System.Drawing.Size(62, 29);
            this.lblVipID.TabIndex = 0;
            this.lblVipID.Text = "VIP卡号：";
            this.lblVipID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVipID
            // 
            this.txtVipID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVipID.Enabled = false;
            this.txtVipID.Location = new System.Drawing.Point(71, 3);
            this.txtVipID.Name = "txtVipID";
            this.txtVipID.Size = new System.Drawing.Size(92, 20);
            this.txtVipID.TabIndex = 0;
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateEnd.Checked = true;
            this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEnd.Location = new System.Drawing.Point(429, 3);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(108, 23);
            this.dateEnd.TabIndex = 4;
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.AutoSize = true;
            this.lblBeginDate.BackColor = System.Drawing.Color.Transparent;
            this.lblBeginDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBeginDate.Location = new System.Drawing.Point(169, 0);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(67, 29);
            this.lblBeginDate.TabIndex = 48;
            this.lblBeginDate.Text = "开始日期：";
            this.lblBeginDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEndDate
            // 
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.BackColor = System.Drawing.Color.Transparent;
            this.lblEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEndDate.Location = new System.Drawing.Point(356, 0);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(67, 29);
            this.lblEndDate.TabIndex = 46;
            this.lblEndDate.Text = "截止日期：";
            this.lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateBegin.Checked = true;
            this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateBegin.Location = new System.Drawing.Point(242, 3);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(108, 23);
            this.dateBegin.TabIndex = 3;
            // 
            // btnInquire
            // 
            this.btnInquire.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnInquire.Location = new System.Drawing.Point(556, 10);
            this.btnInquire.Name = "btnInquire";
            this.btnInquire.Size = new System.Drawing.Size(72, 28);
            this.btnInquire.TabIndex = 49;
            this.btnInquire.Text = "查询";
            this.btnInquire.Click += new System.EventHandler(this.btnInquire_Click);
            // 
            // dgDetail
            // 
            this.dgDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgDetail.ClearZero = true;
            this.dgDetail.DataSource = null;
            this.dgDetail.ExceptClearZeroColumns = "";
            this.dgDetail.ExceptGroupSummaryColumns = "";
            this.dgDetail.GoodsNo = "";
            this.dgDetail.GoodsNoFieldName = "货号";
            this.dgDetail.GoodsTable = "";
            this.dgDetail.HeaderGroupSeparation = '$';
            this.dgDetail.Location = new System.Drawing.Point(0, 52);
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.NeedHeaderGroup = true;
            this.dgDetail.NeedSummary = true;
            this.dgDetail.Size = new System.Drawing.Size(644, 312);
            this.dgDetail.SizeCount = 0;
            this.dgDetail.SizeList = null;
            this.dgDetail.TabIndex = 65;
            // 
            // CalveDexConsume
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.dgDetail);
            this.Controls.Add(this.panelDorvitec1);
            this.Name = "CalveDexConsume";
            this.Size = new System.Drawing.Size(648, 365);
            this.Load += new System.EventHandler(this.CalveDexConsume_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelDorvitec1)).EndInit();
            this.panelDorvitec1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipID.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

	}
}
