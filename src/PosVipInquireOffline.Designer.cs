namespace CalveDex
{
    partial class PosVipInquireOffline
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelDorvitec1 = new Dorvitec.Windows.PanelDorvitec();
            this.groupBoxDorvitec1 = new Dorvitec.Windows.GroupBoxDorvitec();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblVipNo = new Dorvitec.Windows.LabelDorvitec();
            this.dataEnd = new Dorvitec.Report.Component.DateEdit();
            this.lblDate = new Dorvitec.Windows.LabelDorvitec();
            this.dataBegin = new Dorvitec.Report.Component.DateEdit();
            this.txtVipNoFilter = new Dorvitec.Windows.TextBoxDorvitec();
            this.lblNameFilter = new Dorvitec.Windows.LabelDorvitec();
            this.txtNameFilter = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtMobilFilter3 = new Dorvitec.Windows.TextBoxDorvitec();
            this.lblIDCard = new Dorvitec.Windows.LabelDorvitec();
            this.lblMobilFilter3 = new Dorvitec.Windows.LabelDorvitec();
            this.txtIDCard = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtMobilFilter2 = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtMobilFilter = new Dorvitec.Windows.TextBoxDorvitec();
            this.lblMobilFilter2 = new Dorvitec.Windows.LabelDorvitec();
            this.lblTelFilter = new Dorvitec.Windows.LabelDorvitec();
            this.lblMobilFilter = new Dorvitec.Windows.LabelDorvitec();
            this.txtTelFilter = new Dorvitec.Windows.TextBoxDorvitec();
            this.paneSelect = new DevExpress.XtraEditors.PanelControl();
            this.btnReturn = new Dorvitec.Windows.ButtonDorvitec();
            this.calveDexConsume1 = new CalveDexConsume();
            this.lnkKeyboard = new System.Windows.Forms.LinkLabel();
            this.btnQuery = new Dorvitec.Windows.ButtonDorvitec();
            this.btnVipConsume = new Dorvitec.Windows.ButtonDorvitec();
            this.btnPrevious = new Dorvitec.Windows.ButtonDorvitec();
            this.btnNext = new Dorvitec.Windows.ButtonDorvitec();
            this.txtRecordCount = new Dorvitec.Windows.LabelDorvitec();
            this.btnFirst = new Dorvitec.Windows.ButtonDorvitec();
            this.btnLast = new Dorvitec.Windows.ButtonDorvitec();
            this.groupBoxDorvitec2 = new Dorvitec.Windows.GroupBoxDorvitec();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblBalance = new Dorvitec.Windows.LabelDorvitec();
            this.txtBalance = new Dorvitec.Windows.TextBoxDorvitec();
            this.lblVipNo2 = new Dorvitec.Windows.LabelDorvitec();
            this.txtVipNo = new Dorvitec.Windows.TextBoxDorvitec();
            this.lblName = new Dorvitec.Windows.LabelDorvitec();
            this.txtMobile3 = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtName = new Dorvitec.Windows.TextBoxDorvitec();
            this.lblMobile2 = new Dorvitec.Windows.LabelDorvitec();
            this.lbllevel = new Dorvitec.Windows.LabelDorvitec();
            this.txtMobile = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtLevel = new Dorvitec.Windows.TextBoxDorvitec();
            this.lblMobile = new Dorvitec.Windows.LabelDorvitec();
            this.lblDiscount = new Dorvitec.Windows.LabelDorvitec();
            this.txtBirthday = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtDescription = new Dorvitec.Windows.TextBoxDorvitec();
            this.lblBirthday = new Dorvitec.Windows.LabelDorvitec();
            this.txtDiscount = new Dorvitec.Windows.TextBoxDorvitec();
            this.lblDescription = new Dorvitec.Windows.LabelDorvitec();
            this.labelDorvitec5 = new Dorvitec.Windows.LabelDorvitec();
            this.txtCustomer = new Dorvitec.Windows.TextBoxDorvitec();
            this.lblCustomerAbbrev = new Dorvitec.Windows.LabelDorvitec();
            this.txtCustomerAbbrev = new Dorvitec.Windows.TextBoxDorvitec();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.paneChoose = new DevExpress.XtraEditors.PanelControl();
            this.dgVipChoose = new Dorvitec.Windows.DataGridViewDorvitec();
            this.gvVipChoose = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bteChooseOK = new Dorvitec.Windows.ButtonDorvitec();
            this.bteChooseSelect = new Dorvitec.Windows.ButtonDorvitec();
            this.chkAll = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDorvitec1)).BeginInit();
            this.panelDorvitec1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDorvitec1)).BeginInit();
            this.groupBoxDorvitec1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipNoFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobilFilter3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobilFilter2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobilFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paneSelect)).BeginInit();
            this.paneSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDorvitec2)).BeginInit();
            this.groupBoxDorvitec2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAbbrev.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paneChoose)).BeginInit();
            this.paneChoose.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgVipChoose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVipChoose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAll.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelDorvitec1
            // 
            this.panelDorvitec1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.panelDorvitec1.Controls.Add(this.groupBoxDorvitec1);
            this.panelDorvitec1.Controls.Add(this.paneSelect);
            this.panelDorvitec1.Controls.Add(this.groupBoxDorvitec2);
            this.panelDorvitec1.Controls.Add(this.paneChoose);
            this.panelDorvitec1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDorvitec1.Location = new System.Drawing.Point(0, 0);
            this.panelDorvitec1.Margin = new System.Windows.Forms.Padding(1);
            this.panelDorvitec1.Name = "panelDorvitec1";
            this.panelDorvitec1.Size = new System.Drawing.Size(665, 645);
            this.panelDorvitec1.TabIndex = 2;
            // 
            // groupBoxDorvitec1
            // 
            this.groupBoxDorvitec1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.groupBoxDorvitec1.Controls.Add(this.tableLayoutPanel2);
            this.groupBoxDorvitec1.Location = new System.Drawing.Point(5, 2);
            this.groupBoxDorvitec1.Name = "groupBoxDorvitec1";
            this.groupBoxDorvitec1.Size = new System.Drawing.Size(650, 106);
            this.groupBoxDorvitec1.TabIndex = 39;
            this.groupBoxDorvitec1.Text = "限定条件";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.17576F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.17576F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.64848F));
            this.tableLayoutPanel2.Controls.Add(this.lblVipNo, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.dataEnd, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblDate, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.dataBegin, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtVipNoFilter, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblNameFilter, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtNameFilter, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtMobilFilter3, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblIDCard, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblMobilFilter3, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtIDCard, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtMobilFilter2, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtMobilFilter, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblMobilFilter2, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblTelFilter, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblMobilFilter, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtTelFilter, 1, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(10, 23);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(588, 79);
            this.tableLayoutPanel2.TabIndex = 13;
            // 
            // lblVipNo
            // 
            this.lblVipNo.AutoSize = true;
            this.lblVipNo.BackColor = System.Drawing.Color.Transparent;
            this.lblVipNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVipNo.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblVipNo.Location = new System.Drawing.Point(3, 0);
            this.lblVipNo.Name = "lblVipNo";
            this.lblVipNo.Size = new System.Drawing.Size(54, 26);
            this.lblVipNo.TabIndex = 3;
            this.lblVipNo.Text = "VIP卡号:";
            this.lblVipNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dataEnd
            // 
            this.dataEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dataEnd.Checked = true;
            this.tableLayoutPanel2.SetColumnSpan(this.dataEnd, 2);
            this.dataEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dataEnd.Location = new System.Drawing.Point(324, 55);
            this.dataEnd.Name = "dataEnd";
            this.dataEnd.Size = new System.Drawing.Size(123, 21);
            this.dataEnd.TabIndex = 11;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDate.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblDate.Location = new System.Drawing.Point(173, 52);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(35, 27);
            this.lblDate.TabIndex = 12;
            this.lblDate.Text = "生日:";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dataBegin
            // 
            this.dataBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dataBegin.Checked = true;
            this.dataBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dataBegin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataBegin.Location = new System.Drawing.Point(214, 55);
            this.dataBegin.Name = "dataBegin";
            this.dataBegin.Size = new System.Drawing.Size(104, 21);
            this.dataBegin.TabIndex = 10;
            // 
            // txtVipNoFilter
            // 
            this.txtVipNoFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVipNoFilter.EditValue = "";
            this.txtVipNoFilter.EnterMoveNextControl = true;
            this.txtVipNoFilter.Location = new System.Drawing.Point(63, 3);
            this.txtVipNoFilter.Name = "txtVipNoFilter";
            this.txtVipNoFilter.Properties.PasswordChar = '*';
            this.txtVipNoFilter.Size = new System.Drawing.Size(104, 21);
            this.txtVipNoFilter.TabIndex = 0;
            this.txtVipNoFilter.Validating += new System.ComponentModel.CancelEventHandler(this.txtVipNo_Validating);
            this.txtVipNoFilter.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtVipNo_EditValueChanging);
            this.txtVipNoFilter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVipNo_KeyDown);
            // 
            // lblNameFilter
            // 
            this.lblNameFilter.AutoSize = true;
            this.lblNameFilter.BackColor = System.Drawing.Color.Transparent;
            this.lblNameFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNameFilter.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblNameFilter.Location = new System.Drawing.Point(173, 0);
            this.lblNameFilter.Name = "lblNameFilter";
            this.lblNameFilter.Size = new System.Drawing.Size(35, 26);
            this.lblNameFilter.TabIndex = 5;
            this.lblNameFilter.Text = "姓名:";
            this.lblNameFilter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNameFilter
            // 
            this.txtNameFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNameFilter.EditValue = "";
            this.txtNameFilter.EnterMoveNextControl = true;
            this.txtNameFilter.Location = new System.Drawing.Point(214, 3);
            this.txtNameFilter.Name = "txtNameFilter";
            this.txtNameFilter.Size = new System.Drawing.Size(104, 21);
            this.txtNameFilter.TabIndex = 4;
            // 
            // txtMobilFilter3
            // 
            this.txtMobilFilter3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMobilFilter3.EditValue = "";
            this.txtMobilFilter3.EnterMoveNextControl = true;
            this.txtMobilFilter3.Location = new System.Drawing.Point(63, 55);
            this.txtMobilFilter3.Name = "txtMobilFilter3";
            this.txtMobilFilter3.Size = new System.Drawing.Size(104, 21);
            this.txtMobilFilter3.TabIndex = 8;
            // 
            // lblIDCard
            // 
            this.lblIDCard.AutoSize = true;
            this.lblIDCard.BackColor = System.Drawing.Color.Transparent;
            this.lblIDCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIDCard.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblIDCard.Location = new System.Drawing.Point(324, 0);
            this.lblIDCard.Name = "lblIDCard";
            this.lblIDCard.Size = new System.Drawing.Size(59, 26);
            this.lblIDCard.TabIndex = 5;
            this.lblIDCard.Text = "身份证号:";
            this.lblIDCard.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMobilFilter3
            // 
            this.lblMobilFilter3.AutoSize = true;
            this.lblMobilFilter3.BackColor = System.Drawing.Color.Transparent;
            this.lblMobilFilter3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMobilFilter3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblMobilFilter3.Location = new System.Drawing.Point(3, 52);
            this.lblMobilFilter3.Name = "lblMobilFilter3";
            this.lblMobilFilter3.Size = new System.Drawing.Size(54, 27);
            this.lblMobilFilter3.TabIndex = 9;
            this.lblMobilFilter3.Text = "手机2:";
            this.lblMobilFilter3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIDCard
            // 
            this.txtIDCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIDCard.EditValue = "";
            this.txtIDCard.EnterMoveNextControl = true;
            this.txtIDCard.Location = new System.Drawing.Point(389, 3);
            this.txtIDCard.Name = "txtIDCard";
            this.txtIDCard.Size = new System.Drawing.Size(196, 21);
            this.txtIDCard.TabIndex = 4;
            // 
            // txtMobilFilter2
            // 
            this.txtMobilFilter2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMobilFilter2.EditValue = "";
            this.txtMobilFilter2.EnterMoveNextControl = true;
            this.txtMobilFilter2.Location = new System.Drawing.Point(389, 29);
            this.txtMobilFilter2.Name = "txtMobilFilter2";
            this.txtMobilFilter2.Size = new System.Drawing.Size(196, 21);
            this.txtMobilFilter2.TabIndex = 4;
            // 
            // txtMobilFilter
            // 
            this.txtMobilFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMobilFilter.EditValue = "";
            this.txtMobilFilter.EnterMoveNextControl = true;
            this.txtMobilFilter.Location = new System.Drawing.Point(214, 29);
            this.txtMobilFilter.Name = "txtMobilFilter";
            this.txtMobilFilter.Size = new System.Drawing.Size(104, 21);
            this.txtMobilFilter.TabIndex = 8;
            // 
            // lblMobilFilter2
            // 
            this.lblMobilFilter2.AutoSize = true;
            this.lblMobilFilter2.BackColor = System.Drawing.Color.Transparent;
            this.lblMobilFilter2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMobilFilter2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblMobilFilter2.Location = new System.Drawing.Point(324, 26);
            this.lblMobilFilter2.Name = "lblMobilFilter2";
            this.lblMobilFilter2.Size = new System.Drawing.Size(59, 26);
            this.lblMobilFilter2.TabIndex = 5;
            this.lblMobilFilter2.Text = "电话2:";
            this.lblMobilFilter2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTelFilter
            // 
            this.lblTelFilter.AutoSize = true;
            this.lblTelFilter.BackColor = System.Drawing.Color.Transparent;
            this.lblTelFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTelFilter.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblTelFilter.Location = new System.Drawing.Point(3, 26);
            this.lblTelFilter.Name = "lblTelFilter";
            this.lblTelFilter.Size = new System.Drawing.Size(54, 26);
            this.lblTelFilter.TabIndex = 7;
            this.lblTelFilter.Text = "电话:";
            this.lblTelFilter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMobilFilter
            // 
            this.lblMobilFilter.AutoSize = true;
            this.lblMobilFilter.BackColor = System.Drawing.Color.Transparent;
            this.lblMobilFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMobilFilter.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblMobilFilter.Location = new System.Drawing.Point(173, 26);
            this.lblMobilFilter.Name = "lblMobilFilter";
            this.lblMobilFilter.Size = new System.Drawing.Size(35, 26);
            this.lblMobilFilter.TabIndex = 9;
            this.lblMobilFilter.Text = "手机:";
            this.lblMobilFilter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTelFilter
            // 
            this.txtTelFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTelFilter.EditValue = "";
            this.txtTelFilter.EnterMoveNextControl = true;
            this.txtTelFilter.Location = new System.Drawing.Point(63, 29);
            this.txtTelFilter.Name = "txtTelFilter";
            this.txtTelFilter.Size = new System.Drawing.Size(104, 21);
            this.txtTelFilter.TabIndex = 6;
            // 
            // paneSelect
            // 
            this.paneSelect.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.paneSelect.Controls.Add(this.btnReturn);
            this.paneSelect.Controls.Add(this.calveDexConsume1);
            this.paneSelect.Controls.Add(this.lnkKeyboard);
            this.paneSelect.Controls.Add(this.btnQuery);
            this.paneSelect.Controls.Add(this.btnVipConsume);
            this.paneSelect.Controls.Add(this.btnPrevious);
            this.paneSelect.Controls.Add(this.btnNext);
            this.paneSelect.Controls.Add(this.txtRecordCount);
            this.paneSelect.Controls.Add(this.btnFirst);
            this.paneSelect.Controls.Add(this.btnLast);
            this.paneSelect.Location = new System.Drawing.Point(5, 260);
            this.paneSelect.Name = "paneSelect";
            this.paneSelect.Size = new System.Drawing.Size(649, 311);
            this.paneSelect.TabIndex = 48;
            // 
            // btnReturn
            // 
            this.btnReturn.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.btnReturn.Appearance.Options.UseForeColor = true;
            this.btnReturn.ButtonName = "";
            this.btnReturn.Location = new System.Drawing.Point(8, 5);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(95, 28);
            this.btnReturn.TabIndex = 46;
            this.btnReturn.Text = "确定";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // calveDexConsume1
            // 
            this.calveDexConsume1.AutoSize = true;
            this.calveDexConsume1.FormDialog = null;
            this.calveDexConsume1.Language = "A";
            this.calveDexConsume1.Location = new System.Drawing.Point(0, 36);
            this.calveDexConsume1.Name = "calveDexConsume1";
            this.calveDexConsume1.ReturnID = 0;
            this.calveDexConsume1.ReturnMessage = "没有数据";
            this.calveDexConsume1.Size = new System.Drawing.Size(648, 270);
            this.calveDexConsume1.TabIndex = 47;
            this.calveDexConsume1.UserNo = null;
            this.calveDexConsume1.Vip = null;
            this.calveDexConsume1.Visible = false;
            // 
            // lnkKeyboard
            // 
            this.lnkKeyboard.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lnkKeyboard.AutoSize = true;
            this.lnkKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.lnkKeyboard.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lnkKeyboard.LinkColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lnkKeyboard.Location = new System.Drawing.Point(448, 12);
            this.lnkKeyboard.Name = "lnkKeyboard";
            this.lnkKeyboard.Size = new System.Drawing.Size(55, 14);
            this.lnkKeyboard.TabIndex = 36;
            this.lnkKeyboard.TabStop = true;
            this.lnkKeyboard.Text = "屏幕键盘";
            this.lnkKeyboard.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkKeyboard_LinkClicked);
            this.lnkKeyboard.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lnkKeyboard_MouseMove);
            // 
            // btnQuery
            // 
            this.btnQuery.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.btnQuery.Appearance.Options.UseForeColor = true;
            this.btnQuery.ButtonName = "";
            this.btnQuery.Location = new System.Drawing.Point(556, 5);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(86, 28);
            this.btnQuery.TabIndex = 1;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnVipConsume
            // 
            this.btnVipConsume.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.btnVipConsume.Appearance.Options.UseForeColor = true;
            this.btnVipConsume.ButtonName = "";
            this.btnVipConsume.Location = new System.Drawing.Point(105, 5);
            this.btnVipConsume.Name = "btnVipConsume";
            this.btnVipConsume.Size = new System.Drawing.Size(113, 28);
            this.btnVipConsume.TabIndex = 46;
            this.btnVipConsume.Text = "Vip消费记录";
            this.btnVipConsume.Visible = false;
            this.btnVipConsume.Click += new System.EventHandler(this.btnVipConsume_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.btnPrevious.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.btnPrevious.Appearance.Options.UseFont = true;
            this.btnPrevious.Appearance.Options.UseForeColor = true;
            this.btnPrevious.ButtonName = "";
            this.btnPrevious.Location = new System.Drawing.Point(266, 5);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(32, 28);
            this.btnPrevious.TabIndex = 41;
            this.btnPrevious.Text = "<";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.btnNext.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.btnNext.Appearance.Options.UseFont = true;
            this.btnNext.Appearance.Options.UseForeColor = true;
            this.btnNext.ButtonName = "";
            this.btnNext.Location = new System.Drawing.Point(366, 5);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(32, 28);
            this.btnNext.TabIndex = 42;
            this.btnNext.Text = ">";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // txtRecordCount
            // 
            this.txtRecordCount.AutoSize = true;
            this.txtRecordCount.BackColor = System.Drawing.Color.Transparent;
            this.txtRecordCount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.txtRecordCount.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.txtRecordCount.Location = new System.Drawing.Point(321, 12);
            this.txtRecordCount.Name = "txtRecordCount";
            this.txtRecordCount.Size = new System.Drawing.Size(26, 14);
            this.txtRecordCount.TabIndex = 45;
            this.txtRecordCount.Text = "0/0";
            // 
            // btnFirst
            // 
            this.btnFirst.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.btnFirst.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.btnFirst.Appearance.Options.UseFont = true;
            this.btnFirst.Appearance.Options.UseForeColor = true;
            this.btnFirst.ButtonName = "";
            this.btnFirst.Location = new System.Drawing.Point(235, 5);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(32, 28);
            this.btnFirst.TabIndex = 43;
            this.btnFirst.Text = "|<";
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // btnLast
            // 
            this.btnLast.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 0);
            this.btnLast.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.btnLast.Appearance.Options.UseFont = true;
            this.btnLast.Appearance.Options.UseForeColor = true;
            this.btnLast.ButtonName = "";
            this.btnLast.Location = new System.Drawing.Point(397, 5);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(32, 28);
            this.btnLast.TabIndex = 44;
            this.btnLast.Text = ">|";
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // groupBoxDorvitec2
            // 
            this.groupBoxDorvitec2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.groupBoxDorvitec2.Controls.Add(this.tableLayoutPanel1);
            this.groupBoxDorvitec2.Controls.Add(this.pictureEdit1);
            this.groupBoxDorvitec2.Location = new System.Drawing.Point(5, 111);
            this.groupBoxDorvitec2.Name = "groupBoxDorvitec2";
            this.groupBoxDorvitec2.Size = new System.Drawing.Size(649, 146);
            this.groupBoxDorvitec2.TabIndex = 40;
            this.groupBoxDorvitec2.Text = "查询结果";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.lblBalance, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtBalance, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblVipNo2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtVipNo, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblName, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtMobile3, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtName, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblMobile2, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbllevel, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtMobile, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtLevel, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblMobile, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblDiscount, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtBirthday, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtDescription, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblBirthday, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtDiscount, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblDescription, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelDorvitec5, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtCustomer, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCustomerAbbrev, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtCustomerAbbrev, 5, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(17, 25);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 49.12281F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.87719F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(495, 116);
            this.tableLayoutPanel1.TabIndex = 79;
            // 
            // lblBalance
            // 
            this.lblBalance.AutoSize = true;
            this.lblBalance.BackColor = System.Drawing.Color.Transparent;
            this.lblBalance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBalance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblBalance.Location = new System.Drawing.Point(330, 57);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(59, 29);
            this.lblBalance.TabIndex = 49;
            this.lblBalance.Text = "可用余额:";
            this.lblBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblBalance.Visible = false;
            // 
            // txtBalance
            // 
            this.txtBalance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBalance.EditValue = "";
            this.txtBalance.Location = new System.Drawing.Point(395, 60);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.Properties.ReadOnly = true;
            this.txtBalance.Size = new System.Drawing.Size(97, 21);
            this.txtBalance.TabIndex = 48;
            this.txtBalance.Visible = false;
            // 
            // lblVipNo2
            // 
            this.lblVipNo2.AutoSize = true;
            this.lblVipNo2.BackColor = System.Drawing.Color.Transparent;
            this.lblVipNo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVipNo2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblVipNo2.Location = new System.Drawing.Point(3, 0);
            this.lblVipNo2.Name = "lblVipNo2";
            this.lblVipNo2.Size = new System.Drawing.Size(54, 28);
            this.lblVipNo2.TabIndex = 40;
            this.lblVipNo2.Text = "VIP卡号:";
            this.lblVipNo2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVipNo
            // 
            this.txtVipNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVipNo.EditValue = "";
            this.txtVipNo.Location = new System.Drawing.Point(63, 3);
            this.txtVipNo.Name = "txtVipNo";
            this.txtVipNo.Properties.ReadOnly = true;
            this.txtVipNo.Size = new System.Drawing.Size(95, 21);
            this.txtVipNo.TabIndex = 39;
            this.txtVipNo.EditValueChanged += new System.EventHandler(this.txtVipNo_EditValueChanged);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblName.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblName.Location = new System.Drawing.Point(164, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(59, 28);
            this.lblName.TabIndex = 6;
            this.lblName.Text = "姓名:";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMobile3
            // 
            this.txtMobile3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMobile3.EditValue = "";
            this.txtMobile3.Location = new System.Drawing.Point(229, 89);
            this.txtMobile3.Name = "txtMobile3";
            this.txtMobile3.Properties.ReadOnly = true;
            this.txtMobile3.Size = new System.Drawing.Size(95, 21);
            this.txtMobile3.TabIndex = 47;
            // 
            // txtName
            // 
            this.txtName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtName.EditValue = "";
            this.txtName.Location = new System.Drawing.Point(229, 3);
            this.txtName.Name = "txtName";
            this.txtName.Properties.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(95, 21);
            this.txtName.TabIndex = 2;
            // 
            // lblMobile2
            // 
            this.lblMobile2.AutoSize = true;
            this.lblMobile2.BackColor = System.Drawing.Color.Transparent;
            this.lblMobile2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMobile2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblMobile2.Location = new System.Drawing.Point(164, 86);
            this.lblMobile2.Name = "lblMobile2";
            this.lblMobile2.Size = new System.Drawing.Size(59, 30);
            this.lblMobile2.TabIndex = 48;
            this.lblMobile2.Text = "手机2:";
            this.lblMobile2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbllevel
            // 
            this.lbllevel.AutoSize = true;
            this.lbllevel.BackColor = System.Drawing.Color.Transparent;
            this.lbllevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbllevel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lbllevel.Location = new System.Drawing.Point(330, 0);
            this.lbllevel.Name = "lbllevel";
            this.lbllevel.Size = new System.Drawing.Size(59, 28);
            this.lbllevel.TabIndex = 10;
            this.lbllevel.Text = "等级:";
            this.lbllevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMobile
            // 
            this.txtMobile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMobile.EditValue = "";
            this.txtMobile.Location = new System.Drawing.Point(63, 89);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Properties.ReadOnly = true;
            this.txtMobile.Size = new System.Drawing.Size(95, 21);
            this.txtMobile.TabIndex = 47;
            // 
            // txtLevel
            // 
            this.txtLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLevel.EditValue = "";
            this.txtLevel.Location = new System.Drawing.Point(395, 3);
            this.txtLevel.Name = "txtLevel";
            this.txtLevel.Properties.ReadOnly = true;
            this.txtLevel.Size = new System.Drawing.Size(97, 21);
            this.txtLevel.TabIndex = 3;
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.BackColor = System.Drawing.Color.Transparent;
            this.lblMobile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMobile.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblMobile.Location = new System.Drawing.Point(3, 86);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(54, 30);
            this.lblMobile.TabIndex = 48;
            this.lblMobile.Text = "手机:";
            this.lblMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDiscount
            // 
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.BackColor = System.Drawing.Color.Transparent;
            this.lblDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDiscount.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblDiscount.Location = new System.Drawing.Point(3, 28);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(54, 29);
            this.lblDiscount.TabIndex = 38;
            this.lblDiscount.Text = "折扣:";
            this.lblDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBirthday
            // 
            this.txtBirthday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBirthday.EditValue = "";
            this.txtBirthday.Location = new System.Drawing.Point(229, 60);
            this.txtBirthday.Name = "txtBirthday";
            this.txtBirthday.Properties.ReadOnly = true;
            this.txtBirthday.Size = new System.Drawing.Size(95, 21);
            this.txtBirthday.TabIndex = 45;
            // 
            // txtDescription
            // 
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.EditValue = "";
            this.txtDescription.Location = new System.Drawing.Point(63, 60);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.ReadOnly = true;
            this.txtDescription.Size = new System.Drawing.Size(95, 21);
            this.txtDescription.TabIndex = 47;
            // 
            // lblBirthday
            // 
            this.lblBirthday.AutoSize = true;
            this.lblBirthday.BackColor = System.Drawing.Color.Transparent;
            this.lblBirthday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBirthday.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblBirthday.Location = new System.Drawing.Point(164, 57);
            this.lblBirthday.Name = "lblBirthday";
            this.lblBirthday.Size = new System.Drawing.Size(59, 29);
            this.lblBirthday.TabIndex = 46;
            this.lblBirthday.Text = "出生日期:";
            this.lblBirthday.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDiscount
            // 
            this.txtDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDiscount.EditValue = "";
            this.txtDiscount.Location = new System.Drawing.Point(63, 31);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Properties.ReadOnly = true;
            this.txtDiscount.Size = new System.Drawing.Size(95, 21);
            this.txtDiscount.TabIndex = 37;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblDescription.Location = new System.Drawing.Point(3, 57);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(54, 29);
            this.lblDescription.TabIndex = 48;
            this.lblDescription.Text = "说明:";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDorvitec5
            // 
            this.labelDorvitec5.AutoSize = true;
            this.labelDorvitec5.BackColor = System.Drawing.Color.Transparent;
            this.labelDorvitec5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDorvitec5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.labelDorvitec5.Location = new System.Drawing.Point(164, 28);
            this.labelDorvitec5.Name = "labelDorvitec5";
            this.labelDorvitec5.Size = new System.Drawing.Size(59, 29);
            this.labelDorvitec5.TabIndex = 42;
            this.labelDorvitec5.Text = "发卡渠道:";
            this.labelDorvitec5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCustomer
            // 
            this.txtCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCustomer.EditValue = "";
            this.txtCustomer.Location = new System.Drawing.Point(229, 31);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Properties.ReadOnly = true;
            this.txtCustomer.Size = new System.Drawing.Size(95, 21);
            this.txtCustomer.TabIndex = 41;
            // 
            // lblCustomerAbbrev
            // 
            this.lblCustomerAbbrev.AutoSize = true;
            this.lblCustomerAbbrev.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomerAbbrev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustomerAbbrev.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblCustomerAbbrev.Location = new System.Drawing.Point(330, 28);
            this.lblCustomerAbbrev.Name = "lblCustomerAbbrev";
            this.lblCustomerAbbrev.Size = new System.Drawing.Size(59, 29);
            this.lblCustomerAbbrev.TabIndex = 44;
            this.lblCustomerAbbrev.Text = "渠道简称:";
            this.lblCustomerAbbrev.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCustomerAbbrev
            // 
            this.txtCustomerAbbrev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCustomerAbbrev.EditValue = "";
            this.txtCustomerAbbrev.Location = new System.Drawing.Point(395, 31);
            this.txtCustomerAbbrev.Name = "txtCustomerAbbrev";
            this.txtCustomerAbbrev.Properties.ReadOnly = true;
            this.txtCustomerAbbrev.Size = new System.Drawing.Size(97, 21);
            this.txtCustomerAbbrev.TabIndex = 43;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = "";
            this.pictureEdit1.Location = new System.Drawing.Point(542, 21);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Size = new System.Drawing.Size(100, 123);
            this.pictureEdit1.TabIndex = 73;
            this.pictureEdit1.Tag = "";
            this.pictureEdit1.Visible = false;
            // 
            // paneChoose
            // 
            this.paneChoose.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.paneChoose.Controls.Add(this.dgVipChoose);
            this.paneChoose.Controls.Add(this.bteChooseOK);
            this.paneChoose.Controls.Add(this.bteChooseSelect);
            this.paneChoose.Controls.Add(this.chkAll);
            this.paneChoose.Location = new System.Drawing.Point(102, 563);
            this.paneChoose.Name = "paneChoose";
            this.paneChoose.Size = new System.Drawing.Size(648, 308);
            this.paneChoose.TabIndex = 49;
            // 
            // dgVipChoose
            // 
            this.dgVipChoose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgVipChoose.EmbeddedNavigator.Name = "";
            this.dgVipChoose.Location = new System.Drawing.Point(-1, 6);
            this.dgVipChoose.MainView = this.gvVipChoose;
            this.dgVipChoose.Name = "dgVipChoose";
            this.dgVipChoose.Size = new System.Drawing.Size(638, 267);
            this.dgVipChoose.TabIndex = 3;
            this.dgVipChoose.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVipChoose});
            // 
            // gvVipChoose
            // 
            this.gvVipChoose.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Red;
            this.gvVipChoose.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvVipChoose.GridControl = this.dgVipChoose;
            this.gvVipChoose.Name = "gvVipChoose";
            this.gvVipChoose.OptionsBehavior.Editable = false;
            this.gvVipChoose.OptionsView.ShowFooter = true;
            this.gvVipChoose.OptionsView.ShowGroupPanel = false;
            // 
            // bteChooseOK
            // 
            this.bteChooseOK.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.bteChooseOK.Appearance.Options.UseForeColor = true;
            this.bteChooseOK.ButtonName = "";
            this.bteChooseOK.Location = new System.Drawing.Point(562, 275);
            this.bteChooseOK.Name = "bteChooseOK";
            this.bteChooseOK.Size = new System.Drawing.Size(86, 28);
            this.bteChooseOK.TabIndex = 47;
            this.bteChooseOK.Text = "确定";
            this.bteChooseOK.Click += new System.EventHandler(this.bteChooseOK_Click);
            // 
            // bteChooseSelect
            // 
            this.bteChooseSelect.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.bteChooseSelect.Appearance.Options.UseForeColor = true;
            this.bteChooseSelect.ButtonName = "";
            this.bteChooseSelect.Location = new System.Drawing.Point(470, 275);
            this.bteChooseSelect.Name = "bteChooseSelect";
            this.bteChooseSelect.Size = new System.Drawing.Size(86, 28);
            this.bteChooseSelect.TabIndex = 4;
            this.bteChooseSelect.Text = "查询";
            this.bteChooseSelect.Click += new System.EventHandler(this.bteChooseSelect_Click);
            // 
            // chkAll
            // 
            this.chkAll.Location = new System.Drawing.Point(5, 278);
            this.chkAll.Name = "chkAll";
            this.chkAll.Properties.Caption = "选择全部";
            this.chkAll.Size = new System.Drawing.Size(75, 19);
            this.chkAll.TabIndex = 4;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // PosVipInquireOffline
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(665, 645);
            this.Controls.Add(this.panelDorvitec1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PosVipInquireOffline";
            this.Text = "VIP查询";
            this.Load += new System.EventHandler(this.PosVipInquire_Load_1);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PosVipInquire_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.panelDorvitec1)).EndInit();
            this.panelDorvitec1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDorvitec1)).EndInit();
            this.groupBoxDorvitec1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipNoFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobilFilter3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobilFilter2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobilFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paneSelect)).EndInit();
            this.paneSelect.ResumeLayout(false);
            this.paneSelect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDorvitec2)).EndInit();
            this.groupBoxDorvitec2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAbbrev.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paneChoose)).EndInit();
            this.paneChoose.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgVipChoose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVipChoose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAll.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Dorvitec.Windows.ButtonDorvitec btnQuery;
        private Dorvitec.Windows.LabelDorvitec lblVipNo;
        private Dorvitec.Windows.TextBoxDorvitec txtVipNoFilter;
        private Dorvitec.Windows.LabelDorvitec lblName;
        private Dorvitec.Windows.TextBoxDorvitec txtName;
        private Dorvitec.Windows.LabelDorvitec lbllevel;
        private Dorvitec.Windows.TextBoxDorvitec txtLevel;
        private Dorvitec.Windows.PanelDorvitec panelDorvitec1;
        private System.Windows.Forms.LinkLabel lnkKeyboard;
        private Dorvitec.Windows.TextBoxDorvitec txtDiscount;
        private Dorvitec.Windows.LabelDorvitec lblDiscount;
        private Dorvitec.Windows.GroupBoxDorvitec groupBoxDorvitec1;
        private Dorvitec.Windows.TextBoxDorvitec txtMobilFilter;
        private Dorvitec.Windows.LabelDorvitec lblMobilFilter;
        private Dorvitec.Windows.TextBoxDorvitec txtTelFilter;
        private Dorvitec.Windows.LabelDorvitec lblTelFilter;
        private Dorvitec.Windows.TextBoxDorvitec txtNameFilter;
        private Dorvitec.Windows.LabelDorvitec lblNameFilter;
        private Dorvitec.Windows.GroupBoxDorvitec groupBoxDorvitec2;
        private Dorvitec.Windows.TextBoxDorvitec txtVipNo;
        private Dorvitec.Windows.LabelDorvitec lblVipNo2;
        private Dorvitec.Windows.TextBoxDorvitec txtCustomerAbbrev;
        private Dorvitec.Windows.LabelDorvitec lblCustomerAbbrev;
        private Dorvitec.Windows.TextBoxDorvitec txtCustomer;
        private Dorvitec.Windows.LabelDorvitec labelDorvitec5;
        private Dorvitec.Windows.TextBoxDorvitec txtBirthday;
        private Dorvitec.Windows.LabelDorvitec lblBirthday;
        private Dorvitec.Windows.TextBoxDorvitec txtDescription;
        private Dorvitec.Windows.LabelDorvitec lblDescription;
        private Dorvitec.Windows.ButtonDorvitec btnNext;
        private Dorvitec.Windows.ButtonDorvitec btnPrevious;
        private Dorvitec.Windows.LabelDorvitec txtRecordCount;
        private Dorvitec.Windows.ButtonDorvitec btnLast;
        private Dorvitec.Windows.ButtonDorvitec btnFirst;
        private Dorvitec.Windows.ButtonDorvitec btnReturn;
        private Dorvitec.Windows.TextBoxDorvitec txtMobile;
        private Dorvitec.Windows.LabelDorvitec lblMobile;
        private Dorvitec.Windows.ButtonDorvitec btnVipConsume;
        private CalveDexConsume calveDexConsume1;
        private Dorvitec.Windows.TextBoxDorvitec txtIDCard;
        private Dorvitec.Windows.LabelDorvitec lblIDCard;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PanelControl paneSelect;
        private DevExpress.XtraEditors.PanelControl paneChoose;
        private Dorvitec.Windows.ButtonDorvitec bteChooseSelect;
        private DevExpress.XtraEditors.CheckEdit chkAll;
        private Dorvitec.Windows.ButtonDorvitec bteChooseOK;
        private Dorvitec.Windows.TextBoxDorvitec txtMobilFilter2;
        private Dorvitec.Windows.LabelDorvitec lblMobilFilter2;
        private Dorvitec.Windows.TextBoxDorvitec txtMobilFilter3;
        private Dorvitec.Windows.LabelDorvitec lblMobilFilter3;
        private Dorvitec.Windows.TextBoxDorvitec txtMobile3;
        private Dorvitec.Windows.LabelDorvitec lblMobile2;
        private Dorvitec.Windows.LabelDorvitec lblDate;
        private Dorvitec.Report.Component.DateEdit dataEnd;
        private Dorvitec.Report.Component.DateEdit dataBegin;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Dorvitec.Windows.DataGridViewDorvitec dgVipChoose;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVipChoose;
        private Dorvitec.Windows.TextBoxDorvitec txtBalance;
        private Dorvitec.Windows.LabelDorvitec lblBalance;
    }
}
