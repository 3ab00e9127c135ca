/*
 * Search dialog that collects a bill number, a manual number, two card numbers and an optional
 * date range, then turns them into filter rows. On load it fetches the server time, fills the
 * range with the last month and ticks both date boxes, whose handlers flip the date editors'
 * Enabled state. OK or F2 builds the filter table and closes with DialogResult.OK. Hovering the
 * keyboard link captures the focused control, so clicking it opens the on-screen keyboard for that
 * field.
 */
#region namespace
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ScreenKeyboard;
using Dorvitec.Common;
using Dorvitec.Windows;
using Dorvitec.Generic;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Common = Dorvitec.Common;


#endregion

namespace CalveDex
{
    public class FindIntegralTurnCard : FormDialogDorvitec
    {
        #region field
        GlobalDorvitec _GlobalDorvitec;
        LabelDorvitec lblBillDate;
        DateEditDorvitec dateBegin;
        CheckBoxDorvitec chkBegin;
        DateEditDorvitec dateEnd;
        LabelDorvitec lblTo1;
        CheckBoxDorvitec chkEnd;
        LabelDorvitec lblID;
        TextBoxDorvitec txtID;
        LabelDorvitec lblManualID;
        TextBoxDorvitec txtManualID;
        LabelDorvitec lblTurnOutCard;
        TextBoxDorvitec txtTurnInCard;
        private DevExpress.XtraEditors.RadioGroup radPost;

        private TableLayoutPanel tableLayoutPanel2;
        private DataSet DsFilter;
        private LinkLabel lnkKeyboard;
        private ButtonDorvitec btnCancel;
        private ButtonDorvitec btnOK;
        private GroupBoxDorvitec groupBoxDorvitec1;
        private TableLayoutPanel tableLayoutPanel3;
        private LabelDorvitec lblTurnInCard;
        private TextBoxDorvitec txtTurnOutCard;
        WebServiceDorvitecGeneric wsDorvitecGeneric = new WebServiceDorvitecGeneric();

        #endregion

        #region 屏幕键盘参数
        /// <summary>
        /// Set on every mouse move over the keyboard link, so it holds the control that had focus
        /// before the click moved focus to the link.
        /// </summary>
        private Control _PrevControl = null;
        /// <summary>
        /// Reused across clicks; a new window is built only when none exists or the previous one
        /// was closed and disposed.
        /// </summary>
        ScreenKeyboard.ScreenKeyboard frmScreenKeyboard = null;
        #endregion

        private System.ComponentModel.IContainer components = null;

        public FindIntegralTurnCard(GlobalDorvitec globalDorvitec)
        {
            InitializeComponent();
            Language = globalDorvitec.LanguageID;
            LoadCaptionsProperty("FindGoodsCheck");

            _GlobalDorvitec = globalDorvitec;
        }

        /// <summary>
        /// Get and set only pass through DsFilter; GetFilterForReturn builds its own DataSet and
        /// does not assign this field.
        /// </summary>
        public DataSet FilterTable
        {
            get
            {
                return DsFilter;
            }
            set
            {
                DsFilter = value;
            }
        }

        /// <summary>
        /// Shared by the F2 handler; the table built here is not kept, so the caller must call
        /// GetFilterForReturn again after the dialog closes.
        /// </summary>
        private void ButtonClick(object sender, EventArgs e)
        {
            GetFilterForReturn();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The row is added to the table before its cells are filled; the table needs columns named
        /// ID and Data or the indexers throw.
        /// </summary>
        private void AddFilter(string id, object data, DataTable dtFilter)
        {
            DataRow dr = dtFilter.NewRow();
            dtFilter.Rows.Add(dr);
            dr["ID"] = id;
            dr["Data"] = data;
        }

        private void FindIntegralTurnCard_Load(object sender, EventArgs e)
        {
            LoadCaptionsProperty("FindGoodsCheck");
            GetInitData();
        }
        /// <summary>
        /// Needs at least three radio items; the loop then sets each description again, looking up
        /// the caption by the item's value.
        /// </summary>
        private void SetThisCaptions()
        {
            Text = GetCaption("Title");
            this.lblID.Text = GetCaption("lblID");
            this.lblManualID.Text = GetCaption("ManualID");
            this.lblTurnOutCard.Text = GetCaption("VIPNo");
            lblBillDate.Text = GetCaption("Date");
            this.lblTo1.Text = GetCaption("To");
            this.btnOK.Text = Common.LanguageManager.GetLanguage("Common", "OK");
            this.btnCancel.Text = Common.LanguageManager.GetLanguage("Common", "Cancel");

            this.radPost.Properties.Items[0].Description = GetCaption("Posted");
            this.radPost.Properties.Items[1].Description = GetCaption("NotPosted");
            this.radPost.Properties.Items[2].Description = GetCaption("All");

            foreach (DevExpress.XtraEditors.Controls.RadioGroupItem rg in this.radPost.Properties.Items)
            {
                rg.Description = GetCaption(rg.Value.ToString());
            }

        }
        private void GetInitData()
        {
            SetDefaultDateValue();
        }

        /// <summary>
        /// The date comes from the server rather than the local clock. AddMonths clamps to month
        /// end, so 31 March gives 28 or 29 February.
        /// </summary>
        private void SetDefaultDateValue()
        {
            DateTime currDateTime = new DorvitecServer().GetServerDateTime();
            dateBegin.DateTime = currDateTime.AddMonths(-1);
            dateEnd.DateTime = currDateTime;
            // The designer leaves both editors disabled and both boxes unchecked, so ticking them
            // fires CheckedChanged, which toggles the editors on. If a box is already checked, no
            // event fires and the editor's state is left as it is.
            chkBegin.Checked = true;
            chkEnd.Checked = true;
        }

        /// <summary>
        /// Only fields with non-empty text add a row; text of spaces still counts as non-empty.
        /// Rows follow the order of the checks below. Dates are passed as the editor's displayed
        /// text, not as DateTime, so their format follows the editor's display format.
        /// </summary>
        public DataTable GetFilterForReturn()
        {
            DataSet dsFilter = Utility.GetFilterDataSet();
            DataTable dtFilter = dsFilter.Tables[0];

            if (txtID.Text != "")
            {
                Utility.AddFilter("integralturncardid", txtID.Text, dtFilter);
            }

            if (txtManualID.Text != "")
            {
                Utility.AddFilter("manual_id", txtManualID.Text, dtFilter);
            }

            if (txtTurnInCard.Text != "")
            {
                Utility.AddFilter("TurnInCard", txtTurnInCard.Text, dtFilter);
            }
            if (txtTurnOutCard.Text != "")
            {
                Utility.AddFilter("TurnOutCard", txtTurnOutCard.Text, dtFilter);
            }
            if (chkBegin.Checked == true)
            {
                Utility.AddFilter("billdatebegin", dateBegin.Text, dtFilter);
            }
            if (chkEnd.Checked == true)
            {
                Utility.AddFilter("billdateend", dateEnd.Text, dtFilter);
            }

            return dtFilter;
        }

        private void lnkKeyboard_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (frmScreenKeyboard == null || frmScreenKeyboard.IsDisposed)
                frmScreenKeyboard = new ScreenKeyboard.ScreenKeyboard(this, _PrevControl);//实例屏幕键盘窗体
            frmScreenKeyboard.TopMost = true;
            frmScreenKeyboard.Show();
        }

        /// <summary>
        /// Flips Enabled instead of copying Checked; this stays in step only while every change of
        /// Checked raises this event exactly once.
        /// </summary>
        private void chkBegin_CheckedChanged(object sender, EventArgs e)
        {
            dateBegin.Enabled = !dateBegin.Enabled;
        }

        private void chkEnd_CheckedChanged(object sender, EventArgs e)
        {
            dateEnd.Enabled = !dateEnd.Enabled;
        }

        private void lnkKeyboard_MouseMove(object sender, MouseEventArgs e)
        {
            // Reads ActiveControl before the click gives focus to the link, so the keyboard
            // targets the last edited field.
            _PrevControl = this.ActiveControl;
        }

        /// <summary>
        /// F2 works like OK, but takes the path through ButtonClick.
        /// </summary>
        private void FindIntegralTurnCard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ButtonClick(this, e);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            GetFilterForReturn();
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// radPost is created hidden, and its value is not read anywhere in the filter.
        /// </summary>
        private void InitializeComponent()
        {
            this.lnkKeyboard = new System.Windows.Forms.LinkLabel();
            this.btnCancel = new Dorvitec.Windows.ButtonDorvitec();
            this.btnOK = new Dorvitec.Windows.ButtonDorvitec();
            this.groupBoxDorvitec1 = new Dorvitec.Windows.GroupBoxDorvitec();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblBillDate = new Dorvitec.Windows.LabelDorvitec();
            this.dateBegin = new Dorvitec.Windows.DateEditDorvitec();
            this.chkBegin = new Dorvitec.Windows.CheckBoxDorvitec();
            this.dateEnd = new Dorvitec.Windows.DateEditDorvitec();
            this.lblTo1 = new Dorvitec.Windows.LabelDorvitec();
            this.chkEnd = new Dorvitec.Windows.CheckBoxDorvitec();
            this.radPost = new DevExpress.XtraEditors.RadioGroup();
            this.lblID = new Dorvitec.Windows.LabelDorvitec();
            this.txtID = new Dorvitec.Windows.TextBoxDorvitec();
            this.lblManualID = new Dorvitec.Windows.LabelDorvitec();
            this.txtManualID = new Dorvitec.Windows.TextBoxDorvitec();
            this.lblTurnOutCard = new Dorvitec.Windows.LabelDorvitec();
            this.txtTurnInCard = new Dorvitec.Windows.TextBoxDorvitec();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTurnInCard = new Dorvitec.Windows.LabelDorvitec();
            this.txtTurnOutCard = new Dorvitec.Windows.TextBoxDorvitec();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDorvitec1)).BeginInit();
            this.groupBoxDorvitec1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManualID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTurnInCard.Properties)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTurnOutCard.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lnkKeyboard
            // 
            this.lnkKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkKeyboard.AutoSize = true;
            this.lnkKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.lnkKeyboard.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lnkKeyboard.LinkColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lnkKeyboard.Location = new System.Drawing.Point(311, 215);
            this.lnkKeyboard.Name = "lnkKeyboard";
            this.lnkKeyboard.Size = new System.Drawing.Size(55, 14);
            this.lnkKeyboard.TabIndex = 40;
            this.lnkKeyboard.TabStop = true;
            this.lnkKeyboard.Text = "屏幕键盘";
            this.lnkKeyboard.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkKeyboard_LinkClicked);
            this.lnkKeyboard.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lnkKeyboard_MouseMove);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonName = "";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageIndex = 5;
            this.btnCancel.Location = new System.Drawing.Point(493, 207);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 30);
            this.btnCancel.TabIndex = 39;
            this.btnCancel.Tag = "取消";
            this.btnCancel.Text = "取消";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.ButtonName = "";
            this.btnOK.ImageIndex = 4;
            this.btnOK.Location = new System.Drawing.Point(386, 207);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 30);
            this.btnOK.TabIndex = 38;
            this.btnOK.Tag = "确定";
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // groupBoxDorvitec1
            // 
            this.groupBoxDorvitec1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.groupBoxDorvitec1.Controls.Add(this.tableLayoutPanel2);
            this.groupBoxDorvitec1.Controls.Add(this.radPost);
            this.groupBoxDorvitec1.Location = new System.Drawing.Point(14, 29);
            this.groupBoxDorvitec1.Name = "groupBoxDorvitec1";
            this.groupBoxDorvitec1.ShowCaption = false;
            this.groupBoxDorvitec1.Size = new System.Drawing.Size(554, 172);
            this.groupBoxDorvitec1.TabIndex = 37;
            this.groupBoxDorvitec1.Text = "groupBoxDorvitec1";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.lblBillDate, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.dateBegin, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.chkBegin, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.dateEnd, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblTo1, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.chkEnd, 4, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(60, 92);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(316, 28);
            this.tableLayoutPanel2.TabIndex = 25;
            // 
            // lblBillDate
            // 
            this.lblBillDate.BackColor = System.Drawing.Color.Transparent;
            this.lblBillDate.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblBillDate.Location = new System.Drawing.Point(3, 0);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new System.Drawing.Size(33, 28);
            this.lblBillDate.TabIndex = 8;
            this.lblBillDate.Text = "日期";
            this.lblBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateBegin
            // 
            this.dateBegin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateBegin.EditValue = new System.DateTime(2007, 11, 2, 0, 0, 0, 0);
            this.dateBegin.Enabled = false;
            this.dateBegin.Location = new System.Drawing.Point(42, 3);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBegin.Properties.ShowToday = false;
            this.dateBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateBegin.Size = new System.Drawing.Size(97, 21);
            this.dateBegin.TabIndex = 12;
            // 
            // chkBegin
            // 
            this.chkBegin.Location = new System.Drawing.Point(145, 3);
            this.chkBegin.Name = "chkBegin";
            this.chkBegin.Properties.Caption = "";
            this.chkBegin.Properties.FullFocusRect = true;
            this.chkBegin.Size = new System.Drawing.Size(17, 19);
            this.chkBegin.TabIndex = 20;
            this.chkBegin.CheckedChanged += new System.EventHandler(this.chkBegin_CheckedChanged);
            // 
            // dateEnd
            // 
            this.dateEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEnd.EditValue = new System.DateTime(2007, 11, 2, 0, 0, 0, 0);
            this.dateEnd.Enabled = false;
            this.dateEnd.Location = new System.Drawing.Point(215, 3);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.ShowToday = false;
            this.dateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd.Size = new System.Drawing.Size(98, 21);
            this.dateEnd.TabIndex = 13;
            // 
            // lblTo1
            // 
            this.lblTo1.AutoSize = true;
            this.lblTo1.BackColor = System.Drawing.Color.Transparent;
            this.lblTo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTo1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblTo1.Location = new System.Drawing.Point(168, 0);
            this.lblTo1.Name = "lblTo1";
            this.lblTo1.Size = new System.Drawing.Size(19, 28);
            this.lblTo1.TabIndex = 11;
            this.lblTo1.Text = "到";
            this.lblTo1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkEnd
            // 
            this.chkEnd.Location = new System.Drawing.Point(193, 3);
            this.chkEnd.Name = "chkEnd";
            this.chkEnd.Properties.Caption = "";
            this.chkEnd.Properties.FullFocusRect = true;
            this.chkEnd.Size = new System.Drawing.Size(16, 19);
            this.chkEnd.TabIndex = 23;
            this.chkEnd.CheckedChanged += new System.EventHandler(this.chkEnd_CheckedChanged);
            // 
            // radPost
            // 
            this.radPost.EditValue = "All";
            this.radPost.Location = new System.Drawing.Point(93, 132);
            this.radPost.Name = "radPost";
            this.radPost.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radPost.Properties.Appearance.Options.UseBackColor = true;
            this.radPost.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radPost.Properties.Columns = 3;
            this.radPost.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Posted", "已审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("NotPosted", "未审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("All", "全部")});
            this.radPost.Size = new System.Drawing.Size(185, 23);
            this.radPost.TabIndex = 14;
            this.radPost.Visible = false;
            // 
            // lblID
            // 
            this.lblID.BackColor = System.Drawing.Color.Transparent;
            this.lblID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblID.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblID.Location = new System.Drawing.Point(3, 0);
            this.lblID.Name = "lblID";
            this.lblID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblID.Size = new System.Drawing.Size(65, 25);
            this.lblID.TabIndex = 8;
            this.lblID.Text = "单号";
            this.lblID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtID
            // 
            this.txtID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtID.EnterMoveNextControl = true;
            this.txtID.Location = new System.Drawing.Point(74, 3);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(93, 21);
            this.txtID.TabIndex = 4;
            // 
            // lblManualID
            // 
            this.lblManualID.BackColor = System.Drawing.Color.Transparent;
            this.lblManualID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblManualID.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblManualID.Location = new System.Drawing.Point(173, 0);
            this.lblManualID.Name = "lblManualID";
            this.lblManualID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblManualID.Size = new System.Drawing.Size(59, 25);
            this.lblManualID.TabIndex = 10;
            this.lblManualID.Text = "手工单号";
            this.lblManualID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtManualID
            // 
            this.txtManualID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtManualID.Location = new System.Drawing.Point(238, 3);
            this.txtManualID.Name = "txtManualID";
            this.txtManualID.Size = new System.Drawing.Size(93, 21);
            this.txtManualID.TabIndex = 6;
            // 
            // lblTurnOutCard
            // 
            this.lblTurnOutCard.BackColor = System.Drawing.Color.Transparent;
            this.lblTurnOutCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTurnOutCard.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblTurnOutCard.Location = new System.Drawing.Point(337, 0);
            this.lblTurnOutCard.Name = "lblTurnOutCard";
            this.lblTurnOutCard.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTurnOutCard.Size = new System.Drawing.Size(74, 25);
            this.lblTurnOutCard.TabIndex = 10;
            this.lblTurnOutCard.Text = "转入卡号";
            this.lblTurnOutCard.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTurnInCard
            // 
            this.txtTurnInCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTurnInCard.Location = new System.Drawing.Point(417, 3);
            this.txtTurnInCard.Name = "txtTurnInCard";
            this.txtTurnInCard.Size = new System.Drawing.Size(88, 21);
            this.txtTurnInCard.TabIndex = 6;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 6;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.24657F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.24657F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.84932F));
            this.tableLayoutPanel3.Controls.Add(this.txtTurnInCard, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblTurnOutCard, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtManualID, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblManualID, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtID, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblID, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblTurnInCard, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtTurnOutCard, 1, 1);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(43, 58);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(508, 54);
            this.tableLayoutPanel3.TabIndex = 26;
            // 
            // lblTurnInCard
            // 
            this.lblTurnInCard.BackColor = System.Drawing.Color.Transparent;
            this.lblTurnInCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTurnInCard.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblTurnInCard.Location = new System.Drawing.Point(3, 25);
            this.lblTurnInCard.Name = "lblTurnInCard";
            this.lblTurnInCard.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTurnInCard.Size = new System.Drawing.Size(65, 29);
            this.lblTurnInCard.TabIndex = 10;
            this.lblTurnInCard.Text = "转出卡号";
            this.lblTurnInCard.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTurnOutCard
            // 
            this.txtTurnOutCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTurnOutCard.Location = new System.Drawing.Point(74, 28);
            this.txtTurnOutCard.Name = "txtTurnOutCard";
            this.txtTurnOutCard.Size = new System.Drawing.Size(93, 21);
            this.txtTurnOutCard.TabIndex = 6;
            // 
            // FindIntegralTurnCard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(588, 249);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.lnkKeyboard);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBoxDorvitec1);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "FindIntegralTurnCard";
            this.Text = "请输入查找条件";
            this.Load += new System.EventHandler(this.FindIntegralTurnCard_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FindIntegralTurnCard_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDorvitec1)).EndInit();
            this.groupBoxDorvitec1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManualID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTurnInCard.Properties)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTurnOutCard.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
