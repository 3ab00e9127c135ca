/*
 * Collects search criteria in a fixed dialog and hands them back to the caller as a one-table
 * DataSet of ID/Data string pairs. On load, the date range defaults to the month up to the
 * server's current time, with both date bounds checked. OK or F2 builds the table through
 * GetFilterForReturn and AddFilter, then sets DialogResult to OK so the caller can read
 * FilterTable. Cancel leaves FilterTable as it was. A link opens one reused on-screen keyboard.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using Torvoza.Eip.BusinessControl;
using Dorvitec.Generic;
using Dorvitec.Windows;

namespace CalveDex
{
    public class FindVipAddValue : FormDialogDorvitec
    {
        #region Variable

        /// <summary>
        /// Only UserID is read from it; it goes into every returned filter table as "__UserNo".
        /// </summary>
        private GlobalDorvitec _GlobalDorvitec;
        // 获取web服务接口
        private WebServiceDorvitecGeneric wsDorvitecGeneric = new WebServiceDorvitecGeneric();

        #endregion

        public FindVipAddValue(GlobalDorvitec globalDorvitec)
        {
            InitializeComponent();
            _GlobalDorvitec = globalDorvitec;
        }

        /// <summary>
        /// Null until OK is pressed or the setter is called; each OK replaces it with a fresh
        /// DataSet.
        /// </summary>
        System.Data.DataSet DsFilter; 
        
        // 返回查询条件
        public System.Data.DataSet FilterTable
        {
            get { return DsFilter; }
            set { DsFilter = value; }
        }
                
        /// <summary>
        /// The filter must be built before DialogResult is set, because setting it on a modal form
        /// closes the dialog and the caller then reads FilterTable.
        /// </summary>
        private void ButtonClick(object sender, System.EventArgs e)
        {
            GetFilterForReturn();

            DialogResult = DialogResult.OK;
        }

        private void FindGoodsCheck_Load(object sender, EventArgs e)
        {
            GetInitData();
        }

        /// <summary>
        /// 获取初始化数据
        /// </summary>
        private void GetInitData()
        {
            SetDefaultDateValue();  // 设置默认日期
        }

        /// <summary>
        /// 设置缺省的日期值
        /// </summary>
        private void SetDefaultDateValue()
        {
            // AddMonths clamps to the end of a shorter month, so a server date on the 31st gives a
            // start date on the 30th, 29th or 28th.
            DateTime serverDateTime = new DorvitecServer().GetServerDateTime();

            // 日期缺省设置为一个月至今
            dateBegin.DateTime = serverDateTime.AddMonths(-1);
            dateEnd.DateTime = serverDateTime;
            // These assignments fire CheckedChanged, which flips Enabled. The designer leaves the
            // boxes unchecked and the editors disabled, so checking them here enables both
            // editors.
            chkBegin.Checked = true;
            chkEnd.Checked = true;
        }

        #region 处理搜索功能

        /// <summary>
        /// 不为空则加入查询条件
        /// </summary>
        /// <param name="id">键ID</param>
        /// <param name="data">数据</param>
        /// <param name="dtFilter">查询条件表</param>
        private void AddFilter(string id, object data, DataTable dtFilter)
        {
            // The caller does the emptiness check; this adds a row for whatever it is given, and
            // the string columns hold the value as text.
            DataRow savefilter = dtFilter.NewRow();
            dtFilter.Rows.Add(savefilter);
            savefilter["ID"] = id;
            savefilter["Data"] = data;
        }

        /// <summary>
        /// 组合返回给调用查询的窗体的参数
        /// </summary>
        private void GetFilterForReturn()
        {
            DsFilter = new System.Data.DataSet();
            DataTable dt = new DataTable();
            DsFilter.Tables.Add(dt);

            dt.Columns.Add("ID", typeof(System.String));
            dt.Columns.Add("Data", typeof(System.String));

            // Added first and unconditionally, so the table always has at least this row even when
            // no criteria are entered.
            AddFilter("__UserNo", _GlobalDorvitec.UserID, dt);
            
            // Trim is used only for the test, so "  A1 " is stored with its spaces, while
            // all-blank input is skipped.
            if (txtID.Text.Trim() != "")
            {
                AddFilter("VipAddValueID", txtID.Text, dt);
            }
            if (txtManualID.Text.Trim() != "")
            {
                AddFilter("Manual_ID", txtManualID.Text, dt);
            }
            if (txtVip.Text.Trim() != "")
            {
                AddFilter("VIP", txtVip.Text, dt);
            }

            if (chkBegin.Checked)
            {
                // ToShortDateString drops the time and follows the current culture's format, so
                // the string's layout depends on machine settings.
                AddFilter("billdatebegin", dateBegin.DateTime.ToShortDateString(), dt);
            }
            if (chkEnd.Checked)
            {
                AddFilter("billdateend", dateEnd.DateTime.ToShortDateString(), dt);
            }
        }

        #endregion   

        private void chkBegin_CheckedChanged(object sender, EventArgs e)
        {
            // This toggles rather than copying Checked, so it stays correct only while box and
            // editor start in step.
            dateBegin.Enabled = !dateBegin.Enabled;
        }

        private void chkEnd_CheckedChanged(object sender, EventArgs e)
        {
            dateEnd.Enabled = !dateEnd.Enabled;
        }

        private void FindGoodsCheck_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // F2 takes the same path as the OK button, so the dialog closes with OK.
                ButtonClick(this, e);
            }
        }

        #region 屏幕键盘相关设置
        /// <summary>
        /// Recorded on MouseMove over the link before a click, so the keyboard targets the field
        /// the user was in; it is null if no control is active.
        /// </summary>
        private Control _PrevControl = null;
        private ScreenKeyboard.ScreenKeyboard frmScreenKeyboard = null;
        private void lnkKeyboard_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // 如果当前键盘为空或已销毁
            if (frmScreenKeyboard == null || frmScreenKeyboard.IsDisposed)
                frmScreenKeyboard = new ScreenKeyboard.ScreenKeyboard(this, _PrevControl);

            // 把键盘窗口置为最前
            frmScreenKeyboard.TopMost = true;
            frmScreenKeyboard.Show();
        }

        private void lnkKeyboard_MouseMove(object sender, MouseEventArgs e)
        {
            _PrevControl = ActiveControl;
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private Dorvitec.Windows.GroupBoxDorvitec groupBoxDorvitec1;
        private System.Windows.Forms.ImageList imageList1;
        

        /// <summary>
        /// btnCancel closes through its DialogResult without building a filter. The date editors
        /// start disabled to match the unchecked boxes that the toggles depend on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindVipAddValue));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.txtManualID = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtID = new Dorvitec.Windows.TextBoxDorvitec();
            this.lblID = new Dorvitec.Windows.LabelDorvitec();
            this.lblManualID = new Dorvitec.Windows.LabelDorvitec();
            this.btnOK = new Dorvitec.Windows.ButtonDorvitec();
            this.btnCancel = new Dorvitec.Windows.ButtonDorvitec();
            this.lblTo1 = new Dorvitec.Windows.LabelDorvitec();
            this.lblBillDate = new Dorvitec.Windows.LabelDorvitec();
            this.dateEnd = new Dorvitec.Windows.DateEditDorvitec();
            this.dateBegin = new Dorvitec.Windows.DateEditDorvitec();
            this.radPost = new DevExpress.XtraEditors.RadioGroup();
            this.chkBegin = new Dorvitec.Windows.CheckBoxDorvitec();
            this.chkEnd = new Dorvitec.Windows.CheckBoxDorvitec();
            this.lnkKeyboard = new System.Windows.Forms.LinkLabel();
            this.lblVip = new Dorvitec.Windows.LabelDorvitec();
            this.txtVip = new Dorvitec.Windows.TextBoxDorvitec();
            this.groupBoxDorvitec1 = new Dorvitec.Windows.GroupBoxDorvitec();
            ((System.ComponentModel.ISupportInitialize)(this.radPost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDorvitec1)).BeginInit();
            this.groupBoxDorvitec1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManualID.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "071.gif");
            this.imageList1.Images.SetKeyName(1, "151.gif");
            this.imageList1.Images.SetKeyName(2, "241.gif");
            this.imageList1.Images.SetKeyName(3, "221.gif");
            this.imageList1.Images.SetKeyName(4, "qr1.gif");
            this.imageList1.Images.SetKeyName(5, "261.gif");
            // 
            // lnkKeyboard
            // 
            this.lnkKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkKeyboard.AutoSize = true;
            this.lnkKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.lnkKeyboard.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lnkKeyboard.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lnkKeyboard.Location = new System.Drawing.Point(350, 193);
            this.lnkKeyboard.Name = "lnkKeyboard";
            this.lnkKeyboard.Size = new System.Drawing.Size(55, 14);
            this.lnkKeyboard.TabIndex = 36;
            this.lnkKeyboard.TabStop = true;
            this.lnkKeyboard.Text = "屏幕键盘";
            this.lnkKeyboard.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkKeyboard_LinkClicked);
            this.lnkKeyboard.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lnkKeyboard_MouseMove);
            // 
            // radPost
            // 
            this.radPost.EditValue = "All";
            this.radPost.Location = new System.Drawing.Point(93, 126);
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
            // chkBegin
            // 
            this.chkBegin.Location = new System.Drawing.Point(195, 45);
            this.chkBegin.Name = "chkBegin";
            this.chkBegin.Properties.Caption = "";
            this.chkBegin.Properties.FullFocusRect = true;
            this.chkBegin.Size = new System.Drawing.Size(28, 19);
            this.chkBegin.TabIndex = 20;
            this.chkBegin.CheckedChanged += new System.EventHandler(this.chkBegin_CheckedChanged);
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = new System.DateTime(2007, 11, 2, 0, 0, 0, 0);
            this.dateEnd.Enabled = false;
            this.dateEnd.Location = new System.Drawing.Point(287, 44);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dateEnd.Properties.ShowToday = false;
            this.dateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd.Size = new System.Drawing.Size(100, 21);
            this.dateEnd.TabIndex = 13;
            // 
            // dateBegin
            // 
            this.dateBegin.EditValue = new System.DateTime(2007, 11, 2, 0, 0, 0, 0);
            this.dateBegin.Enabled = false;
            this.dateBegin.Location = new System.Drawing.Point(93, 44);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dateBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dateBegin.Properties.ShowToday = false;
            this.dateBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateBegin.Size = new System.Drawing.Size(100, 21);
            this.dateBegin.TabIndex = 12;
            // 
            // lblTo1
            // 
            this.lblTo1.AutoSize = true;
            this.lblTo1.BackColor = System.Drawing.Color.Transparent;
            this.lblTo1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTo1.Location = new System.Drawing.Point(229, 47);
            this.lblTo1.Name = "lblTo1";
            this.lblTo1.Size = new System.Drawing.Size(19, 14);
            this.lblTo1.TabIndex = 11;
            this.lblTo1.Text = "到";
            // 
            // lblBillDate
            // 
            this.lblBillDate.BackColor = System.Drawing.Color.Transparent;
            this.lblBillDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblBillDate.Location = new System.Drawing.Point(0, 47);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new System.Drawing.Size(93, 14);
            this.lblBillDate.TabIndex = 8;
            this.lblBillDate.Text = "日期";
            this.lblBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkEnd
            // 
            this.chkEnd.Location = new System.Drawing.Point(267, 45);
            this.chkEnd.Name = "chkEnd";
            this.chkEnd.Properties.Caption = "";
            this.chkEnd.Properties.FullFocusRect = true;
            this.chkEnd.Size = new System.Drawing.Size(28, 19);
            this.chkEnd.TabIndex = 23;
            this.chkEnd.CheckedChanged += new System.EventHandler(this.chkEnd_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonName = null;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageIndex = 5;
            this.btnCancel.ImageList = this.imageList1;
            this.btnCancel.Location = new System.Drawing.Point(532, 185);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 30);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Tag = "取消";
            this.btnCancel.Text = "取消";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.ButtonName = null;
            this.btnOK.ImageIndex = 4;
            this.btnOK.ImageList = this.imageList1;
            this.btnOK.Location = new System.Drawing.Point(425, 185);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 30);
            this.btnOK.TabIndex = 1;
            this.btnOK.Tag = "确定";
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.ButtonClick);
            // 
            // groupBoxDorvitec1
            // 
            this.groupBoxDorvitec1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.groupBoxDorvitec1.Controls.Add(this.radPost);
            this.groupBoxDorvitec1.Controls.Add(this.chkBegin);
            this.groupBoxDorvitec1.Controls.Add(this.dateEnd);
            this.groupBoxDorvitec1.Controls.Add(this.dateBegin);
            this.groupBoxDorvitec1.Controls.Add(this.lblTo1);
            this.groupBoxDorvitec1.Controls.Add(this.txtID);
            this.groupBoxDorvitec1.Controls.Add(this.lblBillDate);
            this.groupBoxDorvitec1.Controls.Add(this.lblVip);
            this.groupBoxDorvitec1.Controls.Add(this.lblManualID);
            this.groupBoxDorvitec1.Controls.Add(this.chkEnd);
            this.groupBoxDorvitec1.Controls.Add(this.lblID);
            this.groupBoxDorvitec1.Controls.Add(this.txtVip);
            this.groupBoxDorvitec1.Controls.Add(this.txtManualID);
            this.groupBoxDorvitec1.Location = new System.Drawing.Point(12, 5);
            this.groupBoxDorvitec1.Name = "groupBoxDorvitec1";
            this.groupBoxDorvitec1.ShowCaption = false;
            this.groupBoxDorvitec1.Size = new System.Drawing.Size(610, 162);
            this.groupBoxDorvitec1.TabIndex = 0;
            this.groupBoxDorvitec1.Text = "groupBoxDorvitec1";
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(93, 17);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(100, 21);
            this.txtID.TabIndex = 4;
            // 
            // lblVip
            // 
            this.lblVip.BackColor = System.Drawing.Color.Transparent;
            this.lblVip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblVip.Location = new System.Drawing.Point(414, 20);
            this.lblVip.Name = "lblVip";
            this.lblVip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblVip.Size = new System.Drawing.Size(79, 14);
            this.lblVip.TabIndex = 10;
            this.lblVip.Text = "VIP卡号";
            this.lblVip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblManualID
            // 
            this.lblManualID.BackColor = System.Drawing.Color.Transparent;
            this.lblManualID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblManualID.Location = new System.Drawing.Point(208, 20);
            this.lblManualID.Name = "lblManualID";
            this.lblManualID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblManualID.Size = new System.Drawing.Size(79, 14);
            this.lblManualID.TabIndex = 10;
            this.lblManualID.Text = "手工单号";
            this.lblManualID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblID
            // 
            this.lblID.BackColor = System.Drawing.Color.Transparent;
            this.lblID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblID.Location = new System.Drawing.Point(15, 20);
            this.lblID.Name = "lblID";
            this.lblID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblID.Size = new System.Drawing.Size(79, 14);
            this.lblID.TabIndex = 8;
            this.lblID.Text = "单号";
            this.lblID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtVip
            // 
            this.txtVip.Location = new System.Drawing.Point(493, 17);
            this.txtVip.Name = "txtVip";
            this.txtVip.Size = new System.Drawing.Size(100, 21);
            this.txtVip.TabIndex = 6;
            // 
            // txtManualID
            // 
            this.txtManualID.Location = new System.Drawing.Point(287, 17);
            this.txtManualID.Name = "txtManualID";
            this.txtManualID.Size = new System.Drawing.Size(100, 21);
            this.txtManualID.TabIndex = 6;
            // 
            // FindVipAddValue
            // 
            this.ClientSize = new System.Drawing.Size(634, 225);
            this.Controls.Add(this.lnkKeyboard);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBoxDorvitec1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FindVipAddValue";
            this.Text = "请输入查找条件";
            this.Load += new System.EventHandler(this.FindGoodsCheck_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FindGoodsCheck_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.radPost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDorvitec1)).EndInit();
            this.groupBoxDorvitec1.ResumeLayout(false);
            this.groupBoxDorvitec1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManualID.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private Dorvitec.Windows.TextBoxDorvitec txtManualID;
        private Dorvitec.Windows.TextBoxDorvitec txtID;
        private Dorvitec.Windows.LabelDorvitec lblID;
        private Dorvitec.Windows.LabelDorvitec lblManualID;
        private Dorvitec.Windows.ButtonDorvitec btnOK;
        private Dorvitec.Windows.ButtonDorvitec btnCancel;

        private Dorvitec.Windows.LabelDorvitec lblTo1;
        private Dorvitec.Windows.LabelDorvitec lblBillDate;
        private Dorvitec.Windows.DateEditDorvitec dateEnd;
        private Dorvitec.Windows.DateEditDorvitec dateBegin;
        private DevExpress.XtraEditors.RadioGroup radPost;
        private Dorvitec.Windows.CheckBoxDorvitec chkBegin;
        private Dorvitec.Windows.CheckBoxDorvitec chkEnd;
        private System.Windows.Forms.LinkLabel lnkKeyboard;
        private LabelDorvitec lblVip;
        private TextBoxDorvitec txtVip;

        #endregion
    }
}
