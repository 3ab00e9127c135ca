namespace CalveDex
{
    partial class FindUserVIP
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindUserVIP));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnOK = new Dorvitec.Windows.ButtonDorvitec();
            this.btnCancel = new Dorvitec.Windows.ButtonDorvitec();
            this.groupBoxDorvitec3 = new Dorvitec.Windows.GroupBoxDorvitec();
            this.labLossReportTimeTo = new Dorvitec.Windows.LabelDorvitec();
            this.dateLossReportTime2 = new Dorvitec.Windows.DateEditDorvitec();
            this.chkLossReportTime2 = new Dorvitec.Windows.CheckBoxDorvitec();
            this.chkLossReportTime1 = new Dorvitec.Windows.CheckBoxDorvitec();
            this.dateLossReportTime1 = new Dorvitec.Windows.DateEditDorvitec();
            this.labLossReportTimeFrom = new Dorvitec.Windows.LabelDorvitec();
            this.labelDorvitec1 = new Dorvitec.Windows.LabelDorvitec();
            this.dateBirthDate2 = new Dorvitec.Windows.DateEditDorvitec();
            this.checkBoxDorvitec2 = new Dorvitec.Windows.CheckBoxDorvitec();
            this.checkBoxDorvitec1 = new Dorvitec.Windows.CheckBoxDorvitec();
            this.dateBirthDate1 = new Dorvitec.Windows.DateEditDorvitec();
            this.chkBeginPosted = new Dorvitec.Windows.CheckBoxDorvitec();
            this.labBirthDate = new Dorvitec.Windows.LabelDorvitec();
            this.chkBegin = new Dorvitec.Windows.CheckBoxDorvitec();
            this.dateEndPosted = new Dorvitec.Windows.DateEditDorvitec();
            this.dateBeginPosted = new Dorvitec.Windows.DateEditDorvitec();
            this.lblTo2 = new Dorvitec.Windows.LabelDorvitec();
            this.dateEnd = new Dorvitec.Windows.DateEditDorvitec();
            this.dateBegin = new Dorvitec.Windows.DateEditDorvitec();
            this.lblTo1 = new Dorvitec.Windows.LabelDorvitec();
            this.lblPostedDate = new Dorvitec.Windows.LabelDorvitec();
            this.lblBillDate = new Dorvitec.Windows.LabelDorvitec();
            this.chkEndPosted = new Dorvitec.Windows.CheckBoxDorvitec();
            this.chkEnd = new Dorvitec.Windows.CheckBoxDorvitec();
            this.groupBoxDorvitec1 = new Dorvitec.Windows.GroupBoxDorvitec();
            this.radFlag = new DevExpress.XtraEditors.RadioGroup();
            this.txtOldVip = new Dorvitec.Windows.TextBoxDorvitec();
            this.labOldVip = new Dorvitec.Windows.LabelDorvitec();
            this.txtCustomerID = new Dorvitec.Windows.TextBoxDorvitec();
            this.comGroup = new Dorvitec.Windows.ComboBoxEditDorvitec();
            this.comSex = new Dorvitec.Windows.ComboBoxEditDorvitec();
            this.txtInformation = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtAddress = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtRemark = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtBusinessManName = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtBusinessManID = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtTel = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtMobileTel = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtHeight = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtIDCard = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtDiscount = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtName = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtVIP = new Dorvitec.Windows.TextBoxDorvitec();
            this.labRemark = new Dorvitec.Windows.LabelDorvitec();
            this.labelDorvitec3 = new Dorvitec.Windows.LabelDorvitec();
            this.labAddress = new Dorvitec.Windows.LabelDorvitec();
            this.labelDorvitec2 = new Dorvitec.Windows.LabelDorvitec();
            this.labTel = new Dorvitec.Windows.LabelDorvitec();
            this.labMobileTel = new Dorvitec.Windows.LabelDorvitec();
            this.labInformation = new Dorvitec.Windows.LabelDorvitec();
            this.labHeight = new Dorvitec.Windows.LabelDorvitec();
            this.labIDCard = new Dorvitec.Windows.LabelDorvitec();
            this.labGroup = new Dorvitec.Windows.LabelDorvitec();
            this.labDiscount = new Dorvitec.Windows.LabelDorvitec();
            this.labCustomerID = new Dorvitec.Windows.LabelDorvitec();
            this.labSex = new Dorvitec.Windows.LabelDorvitec();
            this.labName = new Dorvitec.Windows.LabelDorvitec();
            this.labVIP = new Dorvitec.Windows.LabelDorvitec();
            this.labelDorvitec4 = new Dorvitec.Windows.LabelDorvitec();
            this.txtEmail = new Dorvitec.Windows.TextBoxDorvitec();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDorvitec3)).BeginInit();
            this.groupBoxDorvitec3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateLossReportTime2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateLossReportTime2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLossReportTime2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLossReportTime1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateLossReportTime1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateLossReportTime1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthDate2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxDorvitec2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxDorvitec1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthDate1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBeginPosted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndPosted.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndPosted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBeginPosted.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBeginPosted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEndPosted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDorvitec1)).BeginInit();
            this.groupBoxDorvitec1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldVip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInformation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessManName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessManID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobileTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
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
            // btnOK
            // 
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.btnOK.Appearance.Options.UseForeColor = true;
			this.btnOK.ButtonName = "";
			this.btnOK.ImageIndex = 4;
			this.btnOK.ImageList = this.imageList1;
			this.btnOK.Location = new System.Drawing.Point(368, 383);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(90, 30);
			this.btnOK.TabIndex = 1;
			this.btnOK.Tag = "确定";
			this.btnOK.Text = "确定";
			this.btnOK.Click += new System.EventHandler(this.ButtonClick);
			// 
			// btnCancel
			// 
			this.btnCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.btnCancel.Appearance.Options.UseForeColor = true;
			this.btnCancel.ButtonName = "";
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.ImageIndex = 5;
			this.btnCancel.ImageList = this.imageList1;
			this.btnCancel.Location = new System.Drawing.Point(475, 383);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(90, 30);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Tag = "取消";
			this.btnCancel.Text = "取消";
			// 
			// groupBoxDorvitec3
			// 
            this.groupBoxDorvitec3.Controls.Add(this.labLossReportTimeTo);
            this.groupBoxDorvitec3.Controls.Add(this.dateLossReportTime2);
            this.groupBoxDorvitec3.Controls.Add(this.chkLossReportTime2);
            this.groupBoxDorvitec3.Controls.Add(this.chkLossReportTime1);
            this.groupBoxDorvitec3.Controls.Add(this.dateLossReportTime1);
            this.groupBoxDorvitec3.Controls.Add(this.labLossReportTimeFrom);
            this.groupBoxDorvitec3.Controls.Add(this.labelDorvitec1);
            this.groupBoxDorvitec3.Controls.Add(this.dateBirthDate2);
            this.groupBoxDorvitec3.Controls.Add(this.checkBoxDorvitec2);
            this.groupBoxDorvitec3.Controls.Add(this.checkBoxDorvitec1);
            this.groupBoxDorvitec3.Controls.Add(this.dateBirthDate1);
            this.groupBoxDorvitec3.Controls.Add(this.chkBeginPosted);
            this.groupBoxDorvitec3.Controls.Add(this.labBirthDate);
            this.groupBoxDorvitec3.Controls.Add(this.chkBegin);
            this.groupBoxDorvitec3.Controls.Add(this.dateEndPosted);
            this.groupBoxDorvitec3.Controls.Add(this.dateBeginPosted);
            this.groupBoxDorvitec3.Controls.Add(this.lblTo2);
            this.groupBoxDorvitec3.Controls.Add(this.dateEnd);
            this.groupBoxDorvitec3.Controls.Add(this.dateBegin);
            this.groupBoxDorvitec3.Controls.Add(this.lblTo1);
            this.groupBoxDorvitec3.Controls.Add(this.lblPostedDate);
            this.groupBoxDorvitec3.Controls.Add(this.lblBillDate);
            this.groupBoxDorvitec3.Controls.Add(this.chkEndPosted);
            this.groupBoxDorvitec3.Controls.Add(this.chkEnd);
            this.groupBoxDorvitec3.Location = new System.Drawing.Point(12, 254);
            this.groupBoxDorvitec3.Name = "groupBoxDorvitec3";
            this.groupBoxDorvitec3.ShowCaption = false;
            this.groupBoxDorvitec3.Size = new System.Drawing.Size(556, 121);
            this.groupBoxDorvitec3.TabIndex = 12;
            this.groupBoxDorvitec3.Text = "groupBoxDorvitec3";
            // 
            // labLossReportTimeTo
            // 
            this.labLossReportTimeTo.AutoSize = true;
            this.labLossReportTimeTo.BackColor = System.Drawing.Color.Transparent;
            this.labLossReportTimeTo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.labLossReportTimeTo.Location = new System.Drawing.Point(205, 94);
            this.labLossReportTimeTo.Name = "labLossReportTimeTo";
            this.labLossReportTimeTo.Size = new System.Drawing.Size(19, 14);
            this.labLossReportTimeTo.TabIndex = 34;
            this.labLossReportTimeTo.Text = "到";
            // 
            // dateLossReportTime2
            // 
            this.dateLossReportTime2.EditValue = new System.DateTime(2007, 11, 2, 0, 0, 0, 0);
            this.dateLossReportTime2.Enabled = false;
            this.dateLossReportTime2.Location = new System.Drawing.Point(262, 91);
            this.dateLossReportTime2.Name = "dateLossReportTime2";
            this.dateLossReportTime2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateLossReportTime2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateLossReportTime2.Size = new System.Drawing.Size(100, 21);
            this.dateLossReportTime2.TabIndex = 8;
            // 
            // chkLossReportTime2
            // 
            this.chkLossReportTime2.Location = new System.Drawing.Point(242, 92);
            this.chkLossReportTime2.Name = "chkLossReportTime2";
            this.chkLossReportTime2.Properties.Caption = "";
            this.chkLossReportTime2.Properties.FullFocusRect = true;
            this.chkLossReportTime2.Size = new System.Drawing.Size(28, 19);
            this.chkLossReportTime2.TabIndex = 32;
            this.chkLossReportTime2.CheckedChanged += new System.EventHandler(this.chkLossReportTime2_CheckedChanged);
            // 
            // chkLossReportTime1
            // 
            this.chkLossReportTime1.Location = new System.Drawing.Point(170, 92);
            this.chkLossReportTime1.Name = "chkLossReportTime1";
            this.chkLossReportTime1.Properties.Caption = "";
            this.chkLossReportTime1.Properties.FullFocusRect = true;
            this.chkLossReportTime1.Size = new System.Drawing.Size(28, 19);
            this.chkLossReportTime1.TabIndex = 31;
            this.chkLossReportTime1.CheckedChanged += new System.EventHandler(this.chkLossReportTime1_CheckedChanged);
            // 
            // dateLossReportTime1
            // 
            this.dateLossReportTime1.EditValue = new System.DateTime(2007, 11, 2, 0, 0, 0, 0);
            this.dateLossReportTime1.Enabled = false;
            this.dateLossReportTime1.Location = new System.Drawing.Point(68, 91);
            this.dateLossReportTime1.Name = "dateLossReportTime1";
            this.dateLossReportTime1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateLossReportTime1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateLossReportTime1.Size = new System.Drawing.Size(100, 21);
            this.dateLossReportTime1.TabIndex = 7;
            // 
            // labLossReportTimeFrom
            // 
            this.labLossReportTimeFrom.AutoSize = true;
            this.labLossReportTimeFrom.BackColor = System.Drawing.Color.Transparent;
            this.labLossReportTimeFrom.Location = new System.Drawing.Point(11, 94);
            this.labLossReportTimeFrom.Name = "labLossReportTimeFrom";
            this.labLossReportTimeFrom.Size = new System.Drawing.Size(55, 14);
            this.labLossReportTimeFrom.TabIndex = 29;
            this.labLossReportTimeFrom.Text = "换卡日期";
            // 
            // labelDorvitec1
            // 
            this.labelDorvitec1.AutoSize = true;
            this.labelDorvitec1.BackColor = System.Drawing.Color.Transparent;
            this.labelDorvitec1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.labelDorvitec1.Location = new System.Drawing.Point(205, 67);
            this.labelDorvitec1.Name = "labelDorvitec1";
            this.labelDorvitec1.Size = new System.Drawing.Size(19, 14);
            this.labelDorvitec1.TabIndex = 28;
            this.labelDorvitec1.Text = "到";
            // 
            // dateBirthDate2
            // 
            this.dateBirthDate2.EditValue = new System.DateTime(2007, 11, 2, 0, 0, 0, 0);
            this.dateBirthDate2.Enabled = false;
            this.dateBirthDate2.Location = new System.Drawing.Point(262, 64);
            this.dateBirthDate2.Name = "dateBirthDate2";
            this.dateBirthDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBirthDate2.Properties.DisplayFormat.FormatString = "MM-dd";
            this.dateBirthDate2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateBirthDate2.Properties.EditFormat.FormatString = "m";
            this.dateBirthDate2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateBirthDate2.Properties.Mask.EditMask = "MM-dd";
            this.dateBirthDate2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateBirthDate2.Size = new System.Drawing.Size(100, 21);
            this.dateBirthDate2.TabIndex = 6;
            // 
            // checkBoxDorvitec2
            // 
            this.checkBoxDorvitec2.Location = new System.Drawing.Point(242, 65);
            this.checkBoxDorvitec2.Name = "checkBoxDorvitec2";
            this.checkBoxDorvitec2.Properties.Caption = "";
            this.checkBoxDorvitec2.Properties.FullFocusRect = true;
            this.checkBoxDorvitec2.Size = new System.Drawing.Size(28, 19);
            this.checkBoxDorvitec2.TabIndex = 26;
            this.checkBoxDorvitec2.CheckedChanged += new System.EventHandler(this.checkBoxDorvitec2_CheckedChanged);
            // 
            // checkBoxDorvitec1
            // 
            this.checkBoxDorvitec1.Location = new System.Drawing.Point(170, 65);
            this.checkBoxDorvitec1.Name = "checkBoxDorvitec1";
            this.checkBoxDorvitec1.Properties.Caption = "";
            this.checkBoxDorvitec1.Properties.FullFocusRect = true;
            this.checkBoxDorvitec1.Size = new System.Drawing.Size(28, 19);
            this.checkBoxDorvitec1.TabIndex = 25;
            this.checkBoxDorvitec1.CheckedChanged += new System.EventHandler(this.checkBoxDorvitec1_CheckedChanged);
            // 
            // dateBirthDate1
            // 
            this.dateBirthDate1.EditValue = new System.DateTime(2007, 11, 2, 0, 0, 0, 0);
            this.dateBirthDate1.Enabled = false;
            this.dateBirthDate1.Location = new System.Drawing.Point(68, 64);
            this.dateBirthDate1.Name = "dateBirthDate1";
            this.dateBirthDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBirthDate1.Properties.DisplayFormat.FormatString = "MM-dd";
            this.dateBirthDate1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateBirthDate1.Properties.EditFormat.FormatString = "m";
            this.dateBirthDate1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateBirthDate1.Properties.Mask.EditMask = "MM-dd";
            this.dateBirthDate1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateBirthDate1.Size = new System.Drawing.Size(100, 21);
            this.dateBirthDate1.TabIndex = 5;
            // 
            // chkBeginPosted
            // 
            this.chkBeginPosted.Location = new System.Drawing.Point(170, 38);
            this.chkBeginPosted.Name = "chkBeginPosted";
            this.chkBeginPosted.Properties.Caption = "";
            this.chkBeginPosted.Properties.FullFocusRect = true;
            this.chkBeginPosted.Size = new System.Drawing.Size(28, 19);
            this.chkBeginPosted.TabIndex = 21;
            this.chkBeginPosted.CheckedChanged += new System.EventHandler(this.chkBeginPosted_CheckedChanged);
            // 
            // labBirthDate
            // 
            this.labBirthDate.AutoSize = true;
            this.labBirthDate.BackColor = System.Drawing.Color.Transparent;
            this.labBirthDate.Location = new System.Drawing.Point(11, 67);
            this.labBirthDate.Name = "labBirthDate";
            this.labBirthDate.Size = new System.Drawing.Size(55, 14);
            this.labBirthDate.TabIndex = 0;
            this.labBirthDate.Text = "生日日期";
            // 
            // chkBegin
            // 
            this.chkBegin.Location = new System.Drawing.Point(170, 11);
            this.chkBegin.Name = "chkBegin";
            this.chkBegin.Properties.Caption = "";
            this.chkBegin.Properties.FullFocusRect = true;
            this.chkBegin.Size = new System.Drawing.Size(28, 19);
            this.chkBegin.TabIndex = 20;
            this.chkBegin.CheckedChanged += new System.EventHandler(this.chkBegin_CheckedChanged);
            // 
            // dateEndPosted
            // 
            this.dateEndPosted.EditValue = new System.DateTime(2007, 11, 2, 0, 0, 0, 0);
            this.dateEndPosted.Enabled = false;
            this.dateEndPosted.Location = new System.Drawing.Point(262, 37);
            this.dateEndPosted.Name = "dateEndPosted";
            this.dateEndPosted.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEndPosted.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEndPosted.Properties.ShowToday = false;
            this.dateEndPosted.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEndPosted.Size = new System.Drawing.Size(100, 21);
            this.dateEndPosted.TabIndex = 4;
            // 
            // dateBeginPosted
            // 
            this.dateBeginPosted.EditValue = new System.DateTime(2007, 11, 2, 0, 0, 0, 0);
            this.dateBeginPosted.Enabled = false;
            this.dateBeginPosted.Location = new System.Drawing.Point(68, 37);
            this.dateBeginPosted.Name = "dateBeginPosted";
            this.dateBeginPosted.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateBeginPosted.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBeginPosted.Properties.ShowToday = false;
            this.dateBeginPosted.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateBeginPosted.Size = new System.Drawing.Size(100, 21);
            this.dateBeginPosted.TabIndex = 2;
            // 
            // lblTo2
            // 
            this.lblTo2.AutoSize = true;
            this.lblTo2.BackColor = System.Drawing.Color.Transparent;
            this.lblTo2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTo2.Location = new System.Drawing.Point(205, 40);
            this.lblTo2.Name = "lblTo2";
            this.lblTo2.Size = new System.Drawing.Size(19, 14);
            this.lblTo2.TabIndex = 14;
            this.lblTo2.Text = "到";
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = new System.DateTime(2007, 11, 2, 0, 0, 0, 0);
            this.dateEnd.Enabled = false;
            this.dateEnd.Location = new System.Drawing.Point(262, 10);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.ShowToday = false;
            this.dateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd.Size = new System.Drawing.Size(100, 21);
            this.dateEnd.TabIndex = 1;
            // 
            // dateBegin
            // 
            this.dateBegin.EditValue = new System.DateTime(2007, 11, 2, 0, 0, 0, 0);
            this.dateBegin.Enabled = false;
            this.dateBegin.Location = new System.Drawing.Point(68, 10);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBegin.Properties.ShowToday = false;
            this.dateBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateBegin.Size = new System.Drawing.Size(100, 21);
            this.dateBegin.TabIndex = 0;
            // 
            // lblTo1
            // 
            this.lblTo1.AutoSize = true;
            this.lblTo1.BackColor = System.Drawing.Color.Transparent;
            this.lblTo1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTo1.Location = new System.Drawing.Point(205, 13);
            this.lblTo1.Name = "lblTo1";
            this.lblTo1.Size = new System.Drawing.Size(19, 14);
            this.lblTo1.TabIndex = 11;
            this.lblTo1.Text = "到";
            // 
            // lblPostedDate
            // 
            this.lblPostedDate.BackColor = System.Drawing.Color.Transparent;
            this.lblPostedDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblPostedDate.Location = new System.Drawing.Point(-25, 40);
            this.lblPostedDate.Name = "lblPostedDate";
            this.lblPostedDate.Size = new System.Drawing.Size(94, 14);
            this.lblPostedDate.TabIndex = 9;
            this.lblPostedDate.Text = "失效日期";
            this.lblPostedDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBillDate
            // 
            this.lblBillDate.BackColor = System.Drawing.Color.Transparent;
            this.lblBillDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblBillDate.Location = new System.Drawing.Point(-28, 13);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new System.Drawing.Size(94, 14);
            this.lblBillDate.TabIndex = 8;
            this.lblBillDate.Text = "发卡日期";
            this.lblBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkEndPosted
            // 
            this.chkEndPosted.Location = new System.Drawing.Point(242, 38);
            this.chkEndPosted.Name = "chkEndPosted";
            this.chkEndPosted.Properties.Caption = "";
            this.chkEndPosted.Properties.FullFocusRect = true;
            this.chkEndPosted.Size = new System.Drawing.Size(28, 19);
            this.chkEndPosted.TabIndex = 24;
            this.chkEndPosted.CheckedChanged += new System.EventHandler(this.chkEndPosted_CheckedChanged);
            // 
            // chkEnd
            // 
            this.chkEnd.Location = new System.Drawing.Point(242, 11);
            this.chkEnd.Name = "chkEnd";
            this.chkEnd.Properties.Caption = "";
            this.chkEnd.Properties.FullFocusRect = true;
            this.chkEnd.Size = new System.Drawing.Size(28, 19);
            this.chkEnd.TabIndex = 23;
            this.chkEnd.CheckedChanged += new System.EventHandler(this.chkEnd_CheckedChanged);
            // 
            // groupBoxDorvitec1
            // 
            this.groupBoxDorvitec1.Controls.Add(this.radFlag);
            this.groupBoxDorvitec1.Controls.Add(this.txtOldVip);
            this.groupBoxDorvitec1.Controls.Add(this.labOldVip);
            this.groupBoxDorvitec1.Controls.Add(this.txtCustomerID);
            this.groupBoxDorvitec1.Controls.Add(this.comGroup);
            this.groupBoxDorvitec1.Controls.Add(this.comSex);
            this.groupBoxDorvitec1.Controls.Add(this.txtEmail);
            this.groupBoxDorvitec1.Controls.Add(this.txtInformation);
            this.groupBoxDorvitec1.Controls.Add(this.txtAddress);
            this.groupBoxDorvitec1.Controls.Add(this.txtRemark);
            this.groupBoxDorvitec1.Controls.Add(this.txtBusinessManName);
            this.groupBoxDorvitec1.Controls.Add(this.txtBusinessManID);
            this.groupBoxDorvitec1.Controls.Add(this.txtTel);
            this.groupBoxDorvitec1.Controls.Add(this.txtMobileTel);
            this.groupBoxDorvitec1.Controls.Add(this.txtHeight);
            this.groupBoxDorvitec1.Controls.Add(this.txtIDCard);
            this.groupBoxDorvitec1.Controls.Add(this.txtDiscount);
            this.groupBoxDorvitec1.Controls.Add(this.txtName);
            this.groupBoxDorvitec1.Controls.Add(this.txtVIP);
            this.groupBoxDorvitec1.Controls.Add(this.labRemark);
            this.groupBoxDorvitec1.Controls.Add(this.labelDorvitec3);
            this.groupBoxDorvitec1.Controls.Add(this.labAddress);
            this.groupBoxDorvitec1.Controls.Add(this.labelDorvitec2);
            this.groupBoxDorvitec1.Controls.Add(this.labTel);
            this.groupBoxDorvitec1.Controls.Add(this.labelDorvitec4);
            this.groupBoxDorvitec1.Controls.Add(this.labMobileTel);
            this.groupBoxDorvitec1.Controls.Add(this.labInformation);
            this.groupBoxDorvitec1.Controls.Add(this.labHeight);
            this.groupBoxDorvitec1.Controls.Add(this.labIDCard);
            this.groupBoxDorvitec1.Controls.Add(this.labGroup);
            this.groupBoxDorvitec1.Controls.Add(this.labDiscount);
            this.groupBoxDorvitec1.Controls.Add(this.labCustomerID);
            this.groupBoxDorvitec1.Controls.Add(this.labSex);
            this.groupBoxDorvitec1.Controls.Add(this.labName);
            this.groupBoxDorvitec1.Controls.Add(this.labVIP);
            this.groupBoxDorvitec1.Location = new System.Drawing.Point(12, 5);
            this.groupBoxDorvitec1.Name = "groupBoxDorvitec1";
            this.groupBoxDorvitec1.ShowCaption = false;
            this.groupBoxDorvitec1.Size = new System.Drawing.Size(556, 243);
            this.groupBoxDorvitec1.TabIndex = 0;
            this.groupBoxDorvitec1.Text = "groupBoxDorvitec1";
            // 
            // radFlag
            // 
            this.radFlag.EditValue = "All";
            this.radFlag.Location = new System.Drawing.Point(78, 203);
            this.radFlag.Name = "radFlag";
            this.radFlag.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radFlag.Properties.Appearance.Options.UseBackColor = true;
            this.radFlag.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radFlag.Properties.Columns = 3;
            this.radFlag.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Flag", "已报废"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("NotFlag", "未报废"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("All", "全部")});
            this.radFlag.Size = new System.Drawing.Size(185, 25);
            this.radFlag.TabIndex = 16;
            // 
            // txtOldVip
            // 
            this.txtOldVip.Location = new System.Drawing.Point(434, 143);
            this.txtOldVip.Name = "txtOldVip";
            this.txtOldVip.Size = new System.Drawing.Size(100, 21);
            this.txtOldVip.TabIndex = 13;
            // 
            // labOldVip
            // 
            this.labOldVip.AutoSize = true;
            this.labOldVip.BackColor = System.Drawing.Color.Transparent;
            this.labOldVip.Location = new System.Drawing.Point(385, 146);
            this.labOldVip.Name = "labOldVip";
            this.labOldVip.Size = new System.Drawing.Size(55, 14);
            this.labOldVip.TabIndex = 26;
            this.labOldVip.Text = "旧卡号：";
            // 
            // txtCustomerID
            // 
            this.txtCustomerID.Location = new System.Drawing.Point(84, 48);
            this.txtCustomerID.Name = "txtCustomerID";
            this.txtCustomerID.Size = new System.Drawing.Size(100, 21);
            this.txtCustomerID.TabIndex = 3;
            // 
            // comGroup
            // 
            this.comGroup.dictSel = true;
            this.comGroup.dictType = Dorvitec.Generic.WsDorvitecGeneric.DictType.None;
            this.comGroup.IsInited = false;
            this.comGroup.Location = new System.Drawing.Point(434, 48);
            this.comGroup.Name = "comGroup";
            this.comGroup.OnlyInitOneTime = true;
            this.comGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comGroup.Size = new System.Drawing.Size(100, 21);
            this.comGroup.TabIndex = 5;
            // 
            // comSex
            // 
            this.comSex.dictSel = true;
            this.comSex.dictType = Dorvitec.Generic.WsDorvitecGeneric.DictType.None;
            this.comSex.IsInited = false;
            this.comSex.Location = new System.Drawing.Point(434, 15);
            this.comSex.Name = "comSex";
            this.comSex.OnlyInitOneTime = true;
            this.comSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comSex.Properties.Items.AddRange(new object[] {
            "男",
            "女"});
            this.comSex.Size = new System.Drawing.Size(100, 21);
            this.comSex.TabIndex = 2;
            // 
            // txtInformation
            // 
            this.txtInformation.Location = new System.Drawing.Point(434, 79);
            this.txtInformation.Name = "txtInformation";
            this.txtInformation.Size = new System.Drawing.Size(100, 21);
            this.txtInformation.TabIndex = 8;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(434, 111);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(100, 21);
            this.txtAddress.TabIndex = 11;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(84, 143);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(280, 21);
            this.txtRemark.TabIndex = 12;
            // 
            // txtBusinessManName
            // 
            this.txtBusinessManName.Location = new System.Drawing.Point(264, 170);
            this.txtBusinessManName.Name = "txtBusinessManName";
            this.txtBusinessManName.Size = new System.Drawing.Size(100, 21);
            this.txtBusinessManName.TabIndex = 15;
            // 
            // txtBusinessManID
            // 
            this.txtBusinessManID.Location = new System.Drawing.Point(84, 170);
            this.txtBusinessManID.Name = "txtBusinessManID";
            this.txtBusinessManID.Size = new System.Drawing.Size(100, 21);
            this.txtBusinessManID.TabIndex = 14;
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(264, 111);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(100, 21);
            this.txtTel.TabIndex = 10;
            // 
            // txtMobileTel
            // 
            this.txtMobileTel.Location = new System.Drawing.Point(84, 111);
            this.txtMobileTel.Name = "txtMobileTel";
            this.txtMobileTel.Size = new System.Drawing.Size(100, 21);
            this.txtMobileTel.TabIndex = 9;
            // 
            // txtHeight
            // 
            this.txtHeight.Location = new System.Drawing.Point(264, 79);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(100, 21);
            this.txtHeight.TabIndex = 7;
            // 
            // txtIDCard
            // 
            this.txtIDCard.Location = new System.Drawing.Point(84, 79);
            this.txtIDCard.Name = "txtIDCard";
            this.txtIDCard.Size = new System.Drawing.Size(100, 21);
            this.txtIDCard.TabIndex = 6;
            // 
            // txtDiscount
            // 
            this.txtDiscount.Location = new System.Drawing.Point(264, 48);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(100, 21);
            this.txtDiscount.TabIndex = 4;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(264, 15);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(100, 21);
            this.txtName.TabIndex = 1;
            // 
            // txtVIP
            // 
            this.txtVIP.Location = new System.Drawing.Point(84, 15);
            this.txtVIP.Name = "txtVIP";
            this.txtVIP.Size = new System.Drawing.Size(100, 21);
            this.txtVIP.TabIndex = 0;
            // 
            // labRemark
            // 
            this.labRemark.AutoSize = true;
            this.labRemark.BackColor = System.Drawing.Color.Transparent;
            this.labRemark.Location = new System.Drawing.Point(43, 146);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(43, 14);
            this.labRemark.TabIndex = 12;
            this.labRemark.Text = "说明：";
            // 
            // labelDorvitec3
            // 
            this.labelDorvitec3.AutoSize = true;
            this.labelDorvitec3.BackColor = System.Drawing.Color.Transparent;
            this.labelDorvitec3.Location = new System.Drawing.Point(189, 173);
            this.labelDorvitec3.Name = "labelDorvitec3";
            this.labelDorvitec3.Size = new System.Drawing.Size(79, 14);
            this.labelDorvitec3.TabIndex = 10;
            this.labelDorvitec3.Text = "营业员名称：";
            // 
            // labAddress
            // 
            this.labAddress.AutoSize = true;
            this.labAddress.BackColor = System.Drawing.Color.Transparent;
            this.labAddress.Location = new System.Drawing.Point(397, 114);
            this.labAddress.Name = "labAddress";
            this.labAddress.Size = new System.Drawing.Size(43, 14);
            this.labAddress.TabIndex = 11;
            this.labAddress.Text = "地址：";
            // 
            // labelDorvitec2
            // 
            this.labelDorvitec2.AutoSize = true;
            this.labelDorvitec2.BackColor = System.Drawing.Color.Transparent;
            this.labelDorvitec2.Location = new System.Drawing.Point(7, 173);
            this.labelDorvitec2.Name = "labelDorvitec2";
            this.labelDorvitec2.Size = new System.Drawing.Size(79, 14);
            this.labelDorvitec2.TabIndex = 9;
            this.labelDorvitec2.Text = "营业员编号：";
            // 
            // labTel
            // 
            this.labTel.AutoSize = true;
            this.labTel.BackColor = System.Drawing.Color.Transparent;
            this.labTel.Location = new System.Drawing.Point(225, 114);
            this.labTel.Name = "labTel";
            this.labTel.Size = new System.Drawing.Size(43, 14);
            this.labTel.TabIndex = 10;
            this.labTel.Text = "电话：";
            // 
            // labMobileTel
            // 
            this.labMobileTel.AutoSize = true;
            this.labMobileTel.BackColor = System.Drawing.Color.Transparent;
            this.labMobileTel.Location = new System.Drawing.Point(19, 114);
            this.labMobileTel.Name = "labMobileTel";
            this.labMobileTel.Size = new System.Drawing.Size(67, 14);
            this.labMobileTel.TabIndex = 9;
            this.labMobileTel.Text = "移动电话：";
            // 
            // labInformation
            // 
            this.labInformation.AutoSize = true;
            this.labInformation.BackColor = System.Drawing.Color.Transparent;
            this.labInformation.Location = new System.Drawing.Point(397, 82);
            this.labInformation.Name = "labInformation";
            this.labInformation.Size = new System.Drawing.Size(43, 14);
            this.labInformation.TabIndex = 8;
            this.labInformation.Text = "资料：";
            // 
            // labHeight
            // 
            this.labHeight.AutoSize = true;
            this.labHeight.BackColor = System.Drawing.Color.Transparent;
            this.labHeight.Location = new System.Drawing.Point(225, 82);
            this.labHeight.Name = "labHeight";
            this.labHeight.Size = new System.Drawing.Size(43, 14);
            this.labHeight.TabIndex = 7;
            this.labHeight.Text = "身高：";
            // 
            // labIDCard
            // 
            this.labIDCard.AutoSize = true;
            this.labIDCard.BackColor = System.Drawing.Color.Transparent;
            this.labIDCard.Location = new System.Drawing.Point(31, 82);
            this.labIDCard.Name = "labIDCard";
            this.labIDCard.Size = new System.Drawing.Size(55, 14);
            this.labIDCard.TabIndex = 6;
            this.labIDCard.Text = "身份证：";
            // 
            // labGroup
            // 
            this.labGroup.AutoSize = true;
            this.labGroup.BackColor = System.Drawing.Color.Transparent;
            this.labGroup.Location = new System.Drawing.Point(409, 51);
            this.labGroup.Name = "labGroup";
            this.labGroup.Size = new System.Drawing.Size(31, 14);
            this.labGroup.TabIndex = 5;
            this.labGroup.Text = "组：";
            // 
            // labDiscount
            // 
            this.labDiscount.AutoSize = true;
            this.labDiscount.BackColor = System.Drawing.Color.Transparent;
            this.labDiscount.Location = new System.Drawing.Point(225, 51);
            this.labDiscount.Name = "labDiscount";
            this.labDiscount.Size = new System.Drawing.Size(43, 14);
            this.labDiscount.TabIndex = 4;
            this.labDiscount.Text = "折扣：";
            // 
            // labCustomerID
            // 
            this.labCustomerID.AutoSize = true;
            this.labCustomerID.BackColor = System.Drawing.Color.Transparent;
            this.labCustomerID.Location = new System.Drawing.Point(19, 51);
            this.labCustomerID.Name = "labCustomerID";
            this.labCustomerID.Size = new System.Drawing.Size(67, 14);
            this.labCustomerID.TabIndex = 3;
            this.labCustomerID.Text = "发卡渠道：";
            // 
            // labSex
            // 
            this.labSex.AutoSize = true;
            this.labSex.BackColor = System.Drawing.Color.Transparent;
            this.labSex.Location = new System.Drawing.Point(397, 18);
            this.labSex.Name = "labSex";
            this.labSex.Size = new System.Drawing.Size(43, 14);
            this.labSex.TabIndex = 2;
            this.labSex.Text = "性别：";
            // 
            // labName
            // 
            this.labName.AutoSize = true;
            this.labName.BackColor = System.Drawing.Color.Transparent;
            this.labName.Location = new System.Drawing.Point(225, 18);
            this.labName.Name = "labName";
            this.labName.Size = new System.Drawing.Size(43, 14);
            this.labName.TabIndex = 1;
            this.labName.Text = "姓名：";
            // 
            // labVIP
            // 
            this.labVIP.AutoSize = true;
            this.labVIP.BackColor = System.Drawing.Color.Transparent;
            this.labVIP.Location = new System.Drawing.Point(24, 18);
            this.labVIP.Name = "labVIP";
            this.labVIP.Size = new System.Drawing.Size(62, 14);
            this.labVIP.TabIndex = 0;
            this.labVIP.Text = "VIP卡号：";
            // 
            // labelDorvitec4
            // 
            this.labelDorvitec4.AutoSize = true;
            this.labelDorvitec4.BackColor = System.Drawing.Color.Transparent;
            this.labelDorvitec4.Location = new System.Drawing.Point(397, 173);
            this.labelDorvitec4.Name = "labelDorvitec4";
            this.labelDorvitec4.Size = new System.Drawing.Size(43, 14);
            this.labelDorvitec4.TabIndex = 8;
            this.labelDorvitec4.Text = "邮箱：";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(434, 170);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(100, 21);
            this.txtEmail.TabIndex = 8;
            // 
            // FindUserVIP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(577, 422);
            this.Controls.Add(this.groupBoxDorvitec3);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBoxDorvitec1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FindUserVIP";
            this.Text = "请输入查找条件";
            this.Load += new System.EventHandler(this.FindUserVIP_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FindUserVIP_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDorvitec3)).EndInit();
            this.groupBoxDorvitec3.ResumeLayout(false);
            this.groupBoxDorvitec3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateLossReportTime2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateLossReportTime2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLossReportTime2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLossReportTime1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateLossReportTime1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateLossReportTime1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthDate2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxDorvitec2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxDorvitec1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthDate1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBeginPosted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndPosted.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndPosted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBeginPosted.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBeginPosted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEndPosted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDorvitec1)).EndInit();
            this.groupBoxDorvitec1.ResumeLayout(false);
            this.groupBoxDorvitec1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldVip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInformation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessManName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessManID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobileTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
