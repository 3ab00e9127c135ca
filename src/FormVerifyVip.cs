/*
 * Checks a typed password against the one stored for a member. The OK button reads the member's
 * Passwords column from CustomerVip by the card number trimmed in the constructor. It builds a
 * value from that number and the typed text with Utility.CreateMd5Password and compares the two.
 * On a mismatch it warns, clears the box and keeps the dialog open for another try.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dorvitec.Generic;
using Dorvitec.Windows;

namespace CalveDex
{
    /// <summary>
    /// 验证VIP密码：OK when the typed password matches the member's stored one, Cancel to give up.
    /// </summary>
    public class FormVerifyVip : FormDialogDorvitec
    {
        private string _Vip;
        private Dorvitec.Windows.LabelDorvitec lblPassword;
        private Dorvitec.Windows.TextBoxDorvitec txtPassword;
        private Dorvitec.Windows.ButtonDorvitec btnOK;
        private Dorvitec.Windows.ButtonDorvitec btnCancel;

        public FormVerifyVip(string vip)
        {
            InitializeComponent();
            // A null vip throws here. The trimmed number is used both for the lookup and for
            // building the compared value.
            _Vip = vip.Trim();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DataTable table = Torvoza.Com.Agent.Common.SelectTableDataByID("CustomerVip", "Passwords", "Vip", _Vip, true);
            string stored = table.Rows.Count > 0 ? GenericObject.ConvertToString(table.Rows[0]["Passwords"]) : "";
            // A member with no row or an empty stored password never matches, so such a member
            // cannot pass.
            if (stored != "" && stored == Utility.CreateMd5Password(_Vip, txtPassword.Text, false))
            {
                this.DialogResult = DialogResult.OK;
                return;
            }
            MessageBox.Show("VIP密码错误，请重新输入", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            txtPassword.Text = "";
            txtPassword.Focus();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.lblPassword = new Dorvitec.Windows.LabelDorvitec();
            this.txtPassword = new Dorvitec.Windows.TextBoxDorvitec();
            this.btnOK = new Dorvitec.Windows.ButtonDorvitec();
            this.btnCancel = new Dorvitec.Windows.ButtonDorvitec();
            this.SuspendLayout();
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(30, 22);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "请输入VIP密码：";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(140, 19);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(139, 20);
            this.txtPassword.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(110, 60);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(86, 30);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确认";
            this.btnOK.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(200, 60);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 30);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormVerifyVip
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(300, 104);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVerifyVip";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "验证VIP密码";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
