/*
 * Dialog that collects a replacement card number for an existing one and performs the exchange
 * through a web service module. On Load, option flags decide whether the text box is editable or
 * disabled and shows a placeholder, which later selects auto-creation. Timestamps from
 * EditValueChanging and KeyDown feed Validating, which can reject input typed too slowly. The OK
 * path checks for an existing record, builds a password, calls the exchange and exposes the
 * results through NewVip and NewPsw before closing with OK.
 */
#region Using Directives

using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Dorvitec.Generic;
using Dorvitec.Common;
using DevExpress.XtraGrid.Views.Grid;
using Dorvitec.Report.Script;
using Dorvitec.Windows;
using Torvoza.Eip;

#endregion

namespace CalveDex
{
    public partial class FormInputNewVip : FormDialogDorvitec
    {
        private Dorvitec.Windows.ButtonDorvitec btnOK;
        /// <summary>
        /// Assigned only in btnOk_Click, so it stays null unless an exchange was attempted.
        /// </summary>
        public string NewVip
        {
            get { return newVip; }
        }

        /// <summary>
        /// Plain password chosen by GetPassword; it is assigned before the exchange call, so it
        /// holds a value even when the exchange fails.
        /// </summary>
        public string NewPsw
        {
            get { return newPsw; }
        }

        private WebServiceDorvitecModule _DorvitecModule = new Dorvitec.Generic.WebServiceDorvitecModule();
        private WebServiceDorvitecGeneric _DorvitecGeneric = new Dorvitec.Generic.WebServiceDorvitecGeneric();
        private Dorvitec.Generic.GlobalDorvitec _GlobalDorvitec;

        private string OldVip;
        private string newPsw;
        private string newVip;
        private Dorvitec.Windows.TextBoxDorvitec txtNewVip;
        private Dorvitec.Windows.LabelDorvitec lblNewVip;
        private System.Windows.Forms.LinkLabel lnkKeyboard;
        private Dorvitec.Windows.ButtonDorvitec btnCancel;

        /// <summary>
        /// Created lazily on the first link click and closed when this form closes.
        /// </summary>
        private ScreenKeyboard.ScreenKeyboard frmScreenKeyboard = null;
        /// <summary>
        /// Captured on mouse move over the link, before a click can move focus to the link, so the
        /// keyboard knows which control to type into.
        /// </summary>
        private System.Windows.Forms.Control _PrevControl = null;
        /// <summary>
        /// Time the box went from blank to non-blank; paired with endInputVip to measure how long
        /// entry took.
        /// </summary>
        DateTime starInputVip;
        DateTime endInputVip;

        /// <summary>
        /// Language is set before LoadCaptionsProperty so captions load for that language; oldVip
        /// is trimmed later, when it is used.
        /// </summary>
        public FormInputNewVip(GlobalDorvitec gr, string oldVip)
        {
            InitializeComponent();
            this.Language = gr.LanguageID;
            LoadCaptionsProperty("PosVipInquire");
            _GlobalDorvitec = gr;
            this.OldVip = oldVip;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (txtNewVip.Text.Trim() == "")
            {
                MessageBox.Show("请输入新卡卡号", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtNewVip.Focus();
                return;
            }
            // Looks the trimmed number up in the CustomerVip table to see whether it already
            // exists.
            DataTable table = Torvoza.Com.Agent.Common.SelectTableDataByID("CustomerVip", "Vip,Name,VipGrade,Customer_ID,Posted", "Vip", txtNewVip.Text.Trim(), true);
            if (table != null && table.Rows.Count > 0)
            {
                // An existing number is accepted only when the VIPCannotUseWhenUnPosted option is
                // "1" and the record is not posted, and then only after a Yes; the question
                // defaults to No.
                if (_DorvitecGeneric.GetOptions("VIPCannotUseWhenUnPosted").Trim() == "1" && (!GenericObject.ConvertToBoolean(table.Rows[0]["Posted"])))
                {
                    if (MessageBox.Show(string.Format("新卡卡号已经存在\n\nVIP卡号：\t{0}\n名称：\t\t{1}\n等级：\t\t{2}\n发卡店铺：\t{3}\n\n请确认是否继续换卡？"
                        , txtNewVip.Text.Trim(), GenericObject.ConvertToString(table.Rows[0]["Name"]), GenericObject.ConvertToString(table.Rows[0]["VipGrade"]), GenericObject.ConvertToString(table.Rows[0]["Customer_ID"])),
                              "",
                              MessageBoxButtons.YesNo,
                              MessageBoxIcon.Question,
                              MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("新卡卡号已经存在", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            string password = "";
            // The service receives the returned password form, while the ref value keeps the plain
            // password shown to the caller.
            string psw = GetPassword(txtNewVip.Text, ref password);
            this.newPsw = password;

            // A disabled box means Load chose the auto-create path.
            bool usedAutoCreate = !txtNewVip.Enabled;
            newVip = _DorvitecModule.CustomerVipExExchangeVip(OldVip.Trim(), txtNewVip.Text.Trim(), true, psw, usedAutoCreate);

            // A negative ReturnID signals failure; the dialog stays open so the user can retry.
            if (_DorvitecModule.ReturnID < 0)
            {
                MessageBox.Show(_DorvitecModule.ReturnMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // For manual entry the typed number is kept; for auto-creation the number returned
                // by the service is shown.
                if (!usedAutoCreate)
                    newVip = txtNewVip.Text.Trim();
                else
                    Dorvitec.Common.Utility.ShowMessage("新卡号为：" + newVip, "");

                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// When BuildVipAutoPwd is "1" a random password is generated from the number; otherwise
        /// the plain password is the fixed "888888" and the returned value comes from
        /// CreateMd5Password.
        /// </summary>
        private string GetPassword(string vip, ref string password)
        {
            string vipPsw = "";
            if (_DorvitecGeneric.GetOptions("BuildVipAutoPwd") == "1")
            {
                string psw = "";
                vipPsw = Utility.CreateRandomPassword(vip.Trim(), ref psw);
                password = psw;
            }
            else
            {
                vipPsw = Utility.CreateMd5Password(vip.Trim(), "", true);
                password = "888888";
            }

            return vipPsw;
        }

        private void SetFormCaption()
        {
            this.lblNewVip.Text = this.GetCaption("lblNewVip");
            this.btnCancel.Text = Dorvitec.Common.LanguageManager.GetLanguage("Common", "Cancel");
            this.btnOK.Text = Dorvitec.Common.LanguageManager.GetLanguage("Common", "OK");
            lnkKeyboard.Text = Dorvitec.Common.LanguageManager.GetLanguage("Common", "lnkKeyboard");
        }

        private void FormInputNewVip_Load(object sender, EventArgs e)
        {
            SetFormCaption();

            // With IsIssueVipCard set, answering No disables the box for auto-creation;
            // UseVipPrefix alone always forces auto-creation.
            if (_DorvitecGeneric.GetOptions("IsIssueVipCard").Trim() == "1")
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("是否发卡", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    txtNewVip.Enabled = false;
                    txtNewVip.Text = "自动生成";
                }
            }
            else if (_DorvitecGeneric.GetOptions("UseVipPrefix").Trim() == "1")
            {
                txtNewVip.Enabled = false;
                txtNewVip.Text = "自动生成";
            }
            else
                txtNewVip.Enabled = true;
        }

        private void lnkKeyboard_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reuses the open keyboard and only creates a new one when none exists or it was
            // disposed.
            if (frmScreenKeyboard == null || frmScreenKeyboard.IsDisposed) frmScreenKeyboard = new ScreenKeyboard.ScreenKeyboard(this, _PrevControl);
            frmScreenKeyboard.TopMost = true;
            frmScreenKeyboard.Show();
        }

        private void lnkKeyboard_MouseMove(object sender, MouseEventArgs e)
        {
            _PrevControl = ActiveControl;
        }

        private void FormInputNewVip_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (frmScreenKeyboard != null && !frmScreenKeyboard.IsDisposed) frmScreenKeyboard.Close();
            frmScreenKeyboard = null;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Scan enforcement applies only to users with the PurchaseShowPurPrice right. If the first
        /// character arrived at t=0 s and the last at t=2.5 s, 2.5 − 1 &gt; 0 and the entry is
        /// cleared; a scan within one second passes. e.Cancel is never set.
        /// </summary>
        private void txtNewVip_Validating(object sender, CancelEventArgs e)
        {
            if (AccessRightManager.IsHaveRight("PurchaseShowPurPrice"))
            {
                if (txtNewVip.Text.Trim() == "")
                {
                    return;
                }
                else if (endInputVip <= starInputVip)
                {
                    endInputVip = DateTime.Now;
                }

                if (endInputVip.AddSeconds(-1) > starInputVip)
                {
                    if (txtNewVip.Text != "") MessageBox.Show("必须扫描输入新卡号", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtNewVip.Text = "";
                    txtNewVip.Focus();
                }
            }
            else
            {
                if (txtNewVip.Text.Trim() == "")
                {
                    return;
                }
            }
        }

        private void txtNewVip_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // A change from blank to non-blank starts a new timing window; every other change only
            // moves its end.
            if (e.NewValue.ToString().Trim() != "" && e.OldValue.ToString().Trim() == "")
            {
                starInputVip = DateTime.Now;
                endInputVip = starInputVip;
            }
            else
            {
                endInputVip = DateTime.Now;
            }
        }

        private void txtNewVip_KeyDown(object sender, KeyEventArgs e)
        {
            #region 按下回车键触发

            // Focusing OK first raises Validating, which may clear the text, so the blank check
            // afterwards sees the validated value before btnOk_Click is called directly.
            if (e.KeyCode.Equals(Keys.Enter))
            {
                endInputVip = DateTime.Now;
                btnOK.Focus();

                if (txtNewVip.Text.Trim() != "")
                {
                    btnOk_Click(null, null);
                }
                else
                {
                    txtNewVip.Focus();
                }
            }
            #endregion
        }
    }
}
