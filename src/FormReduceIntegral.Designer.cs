namespace CalveDex
{
    partial class FormReduceIntegral
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelDorvitec1 = new Dorvitec.Windows.PanelDorvitec();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtCurrentIntegral = new Dorvitec.Windows.TextBoxDorvitec();
            this.labelDorvitec1 = new Dorvitec.Windows.LabelDorvitec();
            this.txtAmount = new Dorvitec.Windows.SpinEditDorvitec();
            this.lblCurrentIntegral = new Dorvitec.Windows.LabelDorvitec();
            this.lblNowCurrentIntegral = new Dorvitec.Windows.LabelDorvitec();
            this.txtMaxAmount = new Dorvitec.Windows.TextBoxDorvitec();
            this.seReduceIntegral = new Dorvitec.Windows.SpinEditDorvitec();
            this.lblMaxAmount = new Dorvitec.Windows.LabelDorvitec();
            this.txtUsableIntegral = new Dorvitec.Windows.TextBoxDorvitec();
            this.lblAmount = new Dorvitec.Windows.LabelDorvitec();
            this.dgMapping = new Dorvitec.Windows.DataGridViewDorvitec();
            this.gvMapping = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ComPayway = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.labelDorvitec5 = new Dorvitec.Windows.LabelDorvitec();
            this.cboReduceIntegral = new Dorvitec.Windows.ComboBoxEditDorvitec();
            this.lnkKeyboard = new System.Windows.Forms.LinkLabel();
            this.btnCancel = new Dorvitec.Windows.ButtonDorvitec();
            this.btnOK = new Dorvitec.Windows.ButtonDorvitec();
            ((System.ComponentModel.ISupportInitialize)(this.panelDorvitec1)).BeginInit();
            this.panelDorvitec1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentIntegral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReduceIntegral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsableIntegral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComPayway)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReduceIntegral.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelDorvitec1
            // 
            this.panelDorvitec1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDorvitec1.Controls.Add(this.cboReduceIntegral);
            this.panelDorvitec1.Controls.Add(this.tableLayoutPanel1);
            this.panelDorvitec1.Controls.Add(this.dgMapping);
            this.panelDorvitec1.Controls.Add(this.labelDorvitec5);
            this.panelDorvitec1.Location = new System.Drawing.Point(1, 1);
            this.panelDorvitec1.Margin = new System.Windows.Forms.Padding(1);
            this.panelDorvitec1.Name = "panelDorvitec1";
            this.panelDorvitec1.Size = new System.Drawing.Size(580, 332);
            this.panelDorvitec1.TabIndex = 0;

            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.txtCurrentIntegral, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelDorvitec1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtAmount, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCurrentIntegral, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblNowCurrentIntegral, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtMaxAmount, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.seReduceIntegral, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblMaxAmount, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtUsableIntegral, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblAmount, 2, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(37, 14);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(503, 83);
            this.tableLayoutPanel1.TabIndex = 12;

            // 
            // txtCurrentIntegral
            // 
            this.txtCurrentIntegral.EditValue = "";
            this.txtCurrentIntegral.EnterMoveNextControl = true;
            this.txtCurrentIntegral.Location = new System.Drawing.Point(64, 29);
            this.txtCurrentIntegral.Name = "txtCurrentIntegral";
            this.txtCurrentIntegral.Properties.ReadOnly = true;
            this.txtCurrentIntegral.Size = new System.Drawing.Size(166, 20);
            this.txtCurrentIntegral.TabIndex = 13;
            // 
            // labelDorvitec1
            // 
            this.labelDorvitec1.AutoSize = true;
            this.labelDorvitec1.BackColor = System.Drawing.Color.Transparent;
            this.labelDorvitec1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDorvitec1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.labelDorvitec1.Location = new System.Drawing.Point(3, 52);
            this.labelDorvitec1.Name = "labelDorvitec1";
            this.labelDorvitec1.Size = new System.Drawing.Size(55, 31);
            this.labelDorvitec1.TabIndex = 36;
            this.labelDorvitec1.Text = "可用积分";
            this.labelDorvitec1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAmount
            // 
            this.txtAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAmount.EnterMoveNextControl = true;
            this.txtAmount.Location = new System.Drawing.Point(333, 3);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtAmount.Properties.IsFloatValue = false;
            this.txtAmount.Properties.Mask.EditMask = "N00";
            this.txtAmount.Size = new System.Drawing.Size(167, 20);
            this.txtAmount.TabIndex = 35;
            this.txtAmount.EditValueChanged += new System.EventHandler(this.txtAmount_EditValueChanged);
            // 
            // lblCurrentIntegral
            // 
            this.lblCurrentIntegral.AutoSize = true;
            this.lblCurrentIntegral.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentIntegral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrentIntegral.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblCurrentIntegral.Location = new System.Drawing.Point(3, 0);
            this.lblCurrentIntegral.Name = "lblCurrentIntegral";
            this.lblCurrentIntegral.Size = new System.Drawing.Size(55, 26);
            this.lblCurrentIntegral.TabIndex = 5;
            this.lblCurrentIntegral.Text = "抵减积分";
            this.lblCurrentIntegral.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNowCurrentIntegral
            // 
            this.lblNowCurrentIntegral.AutoSize = true;
            this.lblNowCurrentIntegral.BackColor = System.Drawing.Color.Transparent;
            this.lblNowCurrentIntegral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNowCurrentIntegral.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblNowCurrentIntegral.Location = new System.Drawing.Point(3, 26);
            this.lblNowCurrentIntegral.Name = "lblNowCurrentIntegral";
            this.lblNowCurrentIntegral.Size = new System.Drawing.Size(55, 26);
            this.lblNowCurrentIntegral.TabIndex = 7;
            this.lblNowCurrentIntegral.Text = "当前积分";
            this.lblNowCurrentIntegral.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMaxAmount
            // 
            this.txtMaxAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMaxAmount.EditValue = "";
            this.txtMaxAmount.EnterMoveNextControl = true;
            this.txtMaxAmount.Location = new System.Drawing.Point(333, 29);
            this.txtMaxAmount.Name = "txtMaxAmount";
            this.txtMaxAmount.Properties.ReadOnly = true;
            this.txtMaxAmount.Size = new System.Drawing.Size(167, 20);
            this.txtMaxAmount.TabIndex = 3;
            // 
            // seReduceIntegral
            // 
            this.seReduceIntegral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.seReduceIntegral.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seReduceIntegral.EnterMoveNextControl = true;
            this.seReduceIntegral.Location = new System.Drawing.Point(64, 3);
            this.seReduceIntegral.Name = "seReduceIntegral";
            this.seReduceIntegral.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seReduceIntegral.Properties.IsFloatValue = false;
            this.seReduceIntegral.Properties.Mask.EditMask = "N00";
            this.seReduceIntegral.Size = new System.Drawing.Size(166, 20);
            this.seReduceIntegral.TabIndex = 0;
            this.seReduceIntegral.EditValueChanged += new System.EventHandler(this.seReduceIntegral_EditValueChanged);
            // 
            // lblMaxAmount
            // 
            this.lblMaxAmount.AutoSize = true;
            this.lblMaxAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblMaxAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMaxAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblMaxAmount.Location = new System.Drawing.Point(236, 26);
            this.lblMaxAmount.Name = "lblMaxAmount";
            this.lblMaxAmount.Size = new System.Drawing.Size(91, 26);
            this.lblMaxAmount.TabIndex = 9;
            this.lblMaxAmount.Text = "可兑换最大金额";
            this.lblMaxAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUsableIntegral
            // 
            this.txtUsableIntegral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUsableIntegral.EditValue = "";
            this.txtUsableIntegral.EnterMoveNextControl = true;
            this.txtUsableIntegral.Location = new System.Drawing.Point(64, 55);
            this.txtUsableIntegral.Name = "txtUsableIntegral";
            this.txtUsableIntegral.Properties.ReadOnly = true;
            this.txtUsableIntegral.Size = new System.Drawing.Size(166, 20);
            this.txtUsableIntegral.TabIndex = 2;
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblAmount.Location = new System.Drawing.Point(236, 0);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(91, 26);
            this.lblAmount.TabIndex = 3;
            this.lblAmount.Text = "对应金额";
            this.lblAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // dgMapping
            // 
            this.dgMapping.Location = new System.Drawing.Point(13, 126);
            this.dgMapping.MainView = this.gvMapping;
            this.dgMapping.Name = "dgMapping";
            this.dgMapping.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ComPayway,
            this.ComboBox1,
            this.repositoryItemLookUpEdit1});
            this.dgMapping.Size = new System.Drawing.Size(554, 201);
            this.dgMapping.TabIndex = 10;
            this.dgMapping.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMapping});
            // 
            // gvMapping
            // 
            this.gvMapping.GridControl = this.dgMapping;
            this.gvMapping.Name = "gvMapping";
            this.gvMapping.OptionsBehavior.Editable = false;
            this.gvMapping.OptionsBehavior.FocusLeaveOnTab = true;
            this.gvMapping.OptionsCustomization.AllowFilter = false;
            this.gvMapping.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvMapping.OptionsNavigation.UseTabKey = false;
            this.gvMapping.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvMapping.OptionsView.ShowGroupPanel = false;
            this.gvMapping.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvMapping_FocusedRowChanged);
            // 
            // ComPayway
            // 
            this.ComPayway.AutoHeight = false;
            this.ComPayway.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComPayway.Name = "ComPayway";
            // 
            // ComboBox1
            // 
            this.ComboBox1.AutoHeight = false;
            this.ComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ComboBox1.Name = "ComboBox1";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // labelDorvitec5
            // 
            this.labelDorvitec5.AutoSize = true;
            this.labelDorvitec5.BackColor = System.Drawing.Color.Transparent;
            this.labelDorvitec5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.labelDorvitec5.Location = new System.Drawing.Point(13, 106);
            this.labelDorvitec5.Name = "labelDorvitec5";
            this.labelDorvitec5.Size = new System.Drawing.Size(91, 14);
            this.labelDorvitec5.TabIndex = 7;
            this.labelDorvitec5.Text = "积分金额对应表";
            // 
            // cboReduceIntegral
            // 
            this.cboReduceIntegral.dictSel = true;
            this.cboReduceIntegral.dictType = Dorvitec.Generic.WsDorvitecGeneric.DictType.CustomerVip;
            this.cboReduceIntegral.IsInited = false;
            this.cboReduceIntegral.Location = new System.Drawing.Point(118, 13);
            this.cboReduceIntegral.Name = "cboReduceIntegral";
            this.cboReduceIntegral.OnlyInitOneTime = true;
            this.cboReduceIntegral.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboReduceIntegral.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboReduceIntegral.Size = new System.Drawing.Size(139, 20);
            this.cboReduceIntegral.TabIndex = 11;
            this.cboReduceIntegral.EditValueChanged += new System.EventHandler(this.cboReduceIntegral_EditValueChanged);
            // 
            // lnkKeyboard
            // 
            this.lnkKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lnkKeyboard.AutoSize = true;
            this.lnkKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.lnkKeyboard.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lnkKeyboard.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lnkKeyboard.Location = new System.Drawing.Point(14, 360);
            this.lnkKeyboard.Name = "lnkKeyboard";
            this.lnkKeyboard.Size = new System.Drawing.Size(55, 14);
            this.lnkKeyboard.TabIndex = 34;
            this.lnkKeyboard.TabStop = true;
            this.lnkKeyboard.Text = "屏幕键盘";
            this.lnkKeyboard.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkKeyboard_LinkClicked);
            this.lnkKeyboard.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lnkKeyboard_MouseMove);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonName = "";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(457, 349);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(104, 38);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.ButtonName = "";
            this.btnOK.Location = new System.Drawing.Point(346, 349);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(104, 38);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确认(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FormReduceIntegral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(583, 402);
            this.Controls.Add(this.lnkKeyboard);
            this.Controls.Add(this.panelDorvitec1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormReduceIntegral";
            this.Text = "抵减积分";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PosCheckWork_FormClosed);
            this.Load += new System.EventHandler(this.FormReduceIntegral_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelDorvitec1)).EndInit();
            this.panelDorvitec1.ResumeLayout(false);
            this.panelDorvitec1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentIntegral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReduceIntegral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsableIntegral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComPayway)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReduceIntegral.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Dorvitec.Windows.PanelDorvitec panelDorvitec1;
        private Dorvitec.Windows.ButtonDorvitec btnCancel;
        private Dorvitec.Windows.ButtonDorvitec btnOK;
        private System.Windows.Forms.LinkLabel lnkKeyboard;
        private Dorvitec.Windows.LabelDorvitec lblAmount;
        private Dorvitec.Windows.TextBoxDorvitec txtMaxAmount;
        private Dorvitec.Windows.LabelDorvitec lblMaxAmount;
        private Dorvitec.Windows.TextBoxDorvitec txtUsableIntegral;
        private Dorvitec.Windows.LabelDorvitec lblNowCurrentIntegral;
        private Dorvitec.Windows.SpinEditDorvitec seReduceIntegral;
        private Dorvitec.Windows.LabelDorvitec lblCurrentIntegral;
        private Dorvitec.Windows.DataGridViewDorvitec dgMapping;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMapping;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ComPayway;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private Dorvitec.Windows.LabelDorvitec labelDorvitec5;
        private Dorvitec.Windows.ComboBoxEditDorvitec cboReduceIntegral;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Dorvitec.Windows.SpinEditDorvitec txtAmount;
        private Dorvitec.Windows.TextBoxDorvitec txtCurrentIntegral;
        private Dorvitec.Windows.LabelDorvitec labelDorvitec1;
    }
}
