namespace CalveDex
{
    partial class FormInputNewVip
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
            this.txtNewVip = new Dorvitec.Windows.TextBoxDorvitec();
            this.lblNewVip = new Dorvitec.Windows.LabelDorvitec();
            this.btnOK = new Dorvitec.Windows.ButtonDorvitec();
            this.lnkKeyboard = new System.Windows.Forms.LinkLabel();
            this.btnCancel = new Dorvitec.Windows.ButtonDorvitec();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewVip.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtNewVip
            // 
            this.txtNewVip.EditValue = "";
            this.txtNewVip.EnterMoveNextControl = true;
            this.txtNewVip.Location = new System.Drawing.Point(169, 19);
            this.txtNewVip.Name = "txtNewVip";
            this.txtNewVip.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.txtNewVip.Size = new System.Drawing.Size(139, 20);
            this.txtNewVip.TabIndex = 0;
            this.txtNewVip.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtNewVip_EditValueChanging);
            this.txtNewVip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNewVip_KeyDown);
            this.txtNewVip.Validating += new System.ComponentModel.CancelEventHandler(this.txtNewVip_Validating);
            // 
            // lblNewVip
            // 
            this.lblNewVip.AutoSize = true;
            this.lblNewVip.BackColor = System.Drawing.Color.Transparent;
            this.lblNewVip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblNewVip.Location = new System.Drawing.Point(45, 22);
            this.lblNewVip.Name = "lblNewVip";
            this.lblNewVip.Size = new System.Drawing.Size(103, 14);
            this.lblNewVip.TabIndex = 6;
            this.lblNewVip.Text = "请扫描新卡卡号：";
            // 
            // btnOK
            // 
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.ButtonName = "";
            this.btnOK.Location = new System.Drawing.Point(251, 83);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(86, 30);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确认";
            this.btnOK.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lnkKeyboard
            // 
            this.lnkKeyboard.AutoSize = true;
            this.lnkKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.lnkKeyboard.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lnkKeyboard.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lnkKeyboard.Location = new System.Drawing.Point(166, 49);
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
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonName = "";
            this.btnCancel.Location = new System.Drawing.Point(341, 83);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 30);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormInputNewVip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(432, 127);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lnkKeyboard);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtNewVip);
            this.Controls.Add(this.lblNewVip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormInputNewVip";
            this.Text = "扫描新卡卡号";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormInputNewVip_FormClosed);
            this.Load += new System.EventHandler(this.FormInputNewVip_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtNewVip.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
