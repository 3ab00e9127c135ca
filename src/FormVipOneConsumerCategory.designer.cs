namespace CalveDex
{
    partial class FormVipOneConsumerCategory
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Dorvitec.Windows.DataGridViewDorvitec dataGridViewDorvitec1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Dorvitec.Windows.PanelDorvitec panelDorvitec1;
        private Dorvitec.Windows.ButtonDorvitec btnInquire;
        private Dorvitec.Windows.LabelDorvitec lblCustomer_ID;
        private Dorvitec.Windows.TextBoxDorvitec txtCustomer_ID;
        private Dorvitec.Windows.ButtonDorvitec buttonDorvitec1;
        private System.Windows.Forms.LinkLabel lnkKeyboard;
        private Dorvitec.Windows.TextBoxDorvitec txtDay;
        private Dorvitec.Windows.LabelDorvitec lblDay;
        private Dorvitec.Windows.LabelDorvitec lblBillType;
        private DevExpress.XtraEditors.CheckedComboBoxEdit ccbBillType;
        private Dorvitec.Windows.ButtonDorvitec btnExport;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    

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
            this.dataGridViewDorvitec1 = new Dorvitec.Windows.DataGridViewDorvitec();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelDorvitec1 = new Dorvitec.Windows.PanelDorvitec();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCustomer_ID = new Dorvitec.Windows.LabelDorvitec();
            this.txtCustomer_ID = new Dorvitec.Windows.TextBoxDorvitec();
            this.ccbBillType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblDay = new Dorvitec.Windows.LabelDorvitec();
            this.txtDay = new Dorvitec.Windows.TextBoxDorvitec();
            this.lblBillType = new Dorvitec.Windows.LabelDorvitec();
            this.btnExport = new Dorvitec.Windows.ButtonDorvitec();
            this.lnkKeyboard = new System.Windows.Forms.LinkLabel();
            this.btnInquire = new Dorvitec.Windows.ButtonDorvitec();
            this.buttonDorvitec1 = new Dorvitec.Windows.ButtonDorvitec();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDorvitec1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDorvitec1)).BeginInit();
            this.panelDorvitec1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbBillType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDay.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewDorvitec1
            // 
            this.dataGridViewDorvitec1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewDorvitec1.ButtonName = "";
            this.dataGridViewDorvitec1.EmbeddedNavigator.Name = "";
            this.dataGridViewDorvitec1.Location = new System.Drawing.Point(2, 52);
            this.dataGridViewDorvitec1.MainView = this.gridView1;
            this.dataGridViewDorvitec1.Name = "dataGridViewDorvitec1";
            this.dataGridViewDorvitec1.Size = new System.Drawing.Size(753, 378);
            this.dataGridViewDorvitec1.TabIndex = 2;
            this.dataGridViewDorvitec1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Red;
            this.gridView1.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView1.GridControl = this.dataGridViewDorvitec1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // panelDorvitec1
            // 
            this.panelDorvitec1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDorvitec1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.panelDorvitec1.Controls.Add(this.tableLayoutPanel1);
            this.panelDorvitec1.Controls.Add(this.btnExport);
            this.panelDorvitec1.Controls.Add(this.lnkKeyboard);
            this.panelDorvitec1.Controls.Add(this.btnInquire);
            this.panelDorvitec1.Location = new System.Drawing.Point(3, 1);
            this.panelDorvitec1.Margin = new System.Windows.Forms.Padding(1);
            this.panelDorvitec1.Name = "panelDorvitec1";
            this.panelDorvitec1.Size = new System.Drawing.Size(753, 47);
            this.panelDorvitec1.TabIndex = 3;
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
            this.tableLayoutPanel1.Controls.Add(this.lblCustomer_ID, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtCustomer_ID, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ccbBillType, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblDay, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtDay, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblBillType, 4, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(9, 10);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(504, 27);
            this.tableLayoutPanel1.TabIndex = 40;
            // 
            // lblCustomer_ID
            // 
            this.lblCustomer_ID.AutoSize = true;
            this.lblCustomer_ID.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomer_ID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustomer_ID.Location = new System.Drawing.Point(3, 0);
            this.lblCustomer_ID.Name = "lblCustomer_ID";
            this.lblCustomer_ID.Size = new System.Drawing.Size(67, 27);
            this.lblCustomer_ID.TabIndex = 0;
            this.lblCustomer_ID.Text = "渠道编号：";
            this.lblCustomer_ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCustomer_ID
            // 
            this.txtCustomer_ID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCustomer_ID.Enabled = false;
            this.txtCustomer_ID.EnterMoveNextControl = true;
            this.txtCustomer_ID.Location = new System.Drawing.Point(76, 3);
            this.txtCustomer_ID.Name = "txtCustomer_ID";
            this.txtCustomer_ID.Size = new System.Drawing.Size(97, 21);
            this.txtCustomer_ID.TabIndex = 0;
            // 
            // ccbBillType
            // 
            this.ccbBillType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ccbBillType.EnterMoveNextControl = true;
            this.ccbBillType.Location = new System.Drawing.Point(404, 3);
            this.ccbBillType.Name = "ccbBillType";
            this.ccbBillType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbBillType.Properties.ShowAllItemCaption = "全部";
            this.ccbBillType.Size = new System.Drawing.Size(97, 21);
            this.ccbBillType.TabIndex = 38;
            // 
            // lblDay
            // 
            this.lblDay.AutoSize = true;
            this.lblDay.BackColor = System.Drawing.Color.Transparent;
            this.lblDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDay.Location = new System.Drawing.Point(179, 0);
            this.lblDay.Name = "lblDay";
            this.lblDay.Size = new System.Drawing.Size(43, 27);
            this.lblDay.TabIndex = 0;
            this.lblDay.Text = "天数：";
            this.lblDay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDay
            // 
            this.txtDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDay.EditValue = "180";
            this.txtDay.EnterMoveNextControl = true;
            this.txtDay.Location = new System.Drawing.Point(228, 3);
            this.txtDay.Name = "txtDay";
            this.txtDay.Properties.Mask.EditMask = "\\d*\\.?\\d*";
            this.txtDay.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDay.Size = new System.Drawing.Size(97, 21);
            this.txtDay.TabIndex = 0;
            // 
            // lblBillType
            // 
            this.lblBillType.AutoSize = true;
            this.lblBillType.BackColor = System.Drawing.Color.Transparent;
            this.lblBillType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBillType.Location = new System.Drawing.Point(331, 0);
            this.lblBillType.Name = "lblBillType";
            this.lblBillType.Size = new System.Drawing.Size(67, 27);
            this.lblBillType.TabIndex = 0;
            this.lblBillType.Text = "消费类别：";
            this.lblBillType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnExport.Appearance.Options.UseForeColor = true;
            this.btnExport.ButtonName = "";
            this.btnExport.Image = global::CalveDex.Properties.Resources._10;
            this.btnExport.Location = new System.Drawing.Point(602, 8);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(79, 28);
            this.btnExport.TabIndex = 39;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // lnkKeyboard
            // 
            this.lnkKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkKeyboard.AutoSize = true;
            this.lnkKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.lnkKeyboard.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lnkKeyboard.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lnkKeyboard.Location = new System.Drawing.Point(684, 20);
            this.lnkKeyboard.Name = "lnkKeyboard";
            this.lnkKeyboard.Size = new System.Drawing.Size(55, 14);
            this.lnkKeyboard.TabIndex = 37;
            this.lnkKeyboard.TabStop = true;
            this.lnkKeyboard.Text = "屏幕键盘";
            this.lnkKeyboard.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkKeyboard_LinkClicked);
            this.lnkKeyboard.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lnkKeyboard_MouseMove);
            // 
            // btnInquire
            // 
            this.btnInquire.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInquire.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnInquire.Appearance.Options.UseForeColor = true;
            this.btnInquire.ButtonName = "";
            this.btnInquire.Location = new System.Drawing.Point(517, 8);
            this.btnInquire.Name = "btnInquire";
            this.btnInquire.Size = new System.Drawing.Size(85, 28);
            this.btnInquire.TabIndex = 5;
            this.btnInquire.Text = "查询";
            this.btnInquire.Click += new System.EventHandler(this.btnInquire_Click);
            // 
            // buttonDorvitec1
            // 
            this.buttonDorvitec1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.buttonDorvitec1.Appearance.Options.UseForeColor = true;
            this.buttonDorvitec1.ButtonName = "";
            this.buttonDorvitec1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonDorvitec1.Location = new System.Drawing.Point(218, 411);
            this.buttonDorvitec1.Name = "buttonDorvitec1";
            this.buttonDorvitec1.Size = new System.Drawing.Size(75, 0);
            this.buttonDorvitec1.TabIndex = 6;
            this.buttonDorvitec1.Click += new System.EventHandler(this.buttonDorvitec1_Click);
            // 
            // FormVipOneConsumerCategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.CancelButton = this.buttonDorvitec1;
            this.ClientSize = new System.Drawing.Size(756, 432);
            this.Controls.Add(this.buttonDorvitec1);
            this.Controls.Add(this.dataGridViewDorvitec1);
            this.Controls.Add(this.panelDorvitec1);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "FormVipOneConsumerCategory";
            this.Text = "按照消费能力分类的会员查询";
            this.Load += new System.EventHandler(this.PostCustomerStock_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDorvitec1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDorvitec1)).EndInit();
            this.panelDorvitec1.ResumeLayout(false);
            this.panelDorvitec1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbBillType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDay.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
