/*
 * Collects a new VIP customer's details in a dialog, checks them, and saves them through the web
 * service module. The constructor stores the shop context and VIP grade, and Load decides whether
 * the card number is typed in or left to the server. The OK handler runs the field checks and the
 * duplicate-phone and plugin checks, then builds the record with GenerateCustomerVip and saves it.
 * On success it exposes the saved record through VipObject and closes with DialogResult.OK. The
 * screen-keyboard link types into the control remembered on mouse move, and that keyboard is
 * closed when the dialog closes.
 */
using Dorvitec.Common;
using Dorvitec.Generic;
using Dorvitec.Generic.WsDorvitecGeneric;
using Dorvitec.Generic.WsDorvitecModule;
using CustomerVip = Dorvitec.Generic.WsDorvitecModule.CustomerVip;
using Dorvitec.Windows;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ScreenKeyboard;
using PluginManager;
using PosInterface;

namespace CalveDex
{
    public class FormVipSimple : FormDialogDorvitec
    {
        private GlobalDorvitec _GlobalDorvitec;

        /// <summary>
        /// Passed in by the caller and copied unchanged onto every record GenerateCustomerVip
        /// builds.
        /// </summary>
        private string _VipGrade;

        /// <summary>
        /// Stays null until a save succeeds. It then holds the record that was sent, with VipId
        /// replaced by the id the server returned.
        /// </summary>
        private CustomerVip _VipObject;

        private PanelDorvitec panelDorvitec1;

        private ButtonDorvitec btnCancel;

        private ButtonDorvitec btnOK;

        private LinkLabel lnkKeyboard;

        private TextBoxDorvitec txtName;

        private LabelDorvitec labName;

        private TextBoxDorvitec txtTel;

        private TextBoxDorvitec txtMobileTel;

        private LabelDorvitec labMobileTel;

        private LabelDorvitec labTel;

        private DateEditDorvitec dateBirthDate;

        private TextBoxDorvitec txtEmail;

        private LabelDorvitec labEmail;

        private LabelDorvitec labBirthDate;

        private ComboBoxEditDorvitec comSex;

        private LabelDorvitec labSex;

        private TextBoxDorvitec txtVip;

        private LabelDorvitec labelDorvitec1;

        private LabelDorvitec labelDorvitec3;

        private TextBoxDorvitec txtPostCode;

        private TextBoxDorvitec txtAdress;

        private LabelDorvitec labelDorvitec2;

        /// <summary>
        /// Used for the phone duplicate checks and the save; its ReturnID and ReturnMessage are
        /// read right after SaveCustomerVip2.
        /// </summary>
        private WebServiceDorvitecModule _DorvitecModule = new WebServiceDorvitecModule();

        /// <summary>
        /// Created lazily and reused until the user disposes it.
        /// </summary>
        private ScreenKeyboard.ScreenKeyboard frmScreenKeyboard = null;

        /// <summary>
        /// Clicking the link moves focus onto it, so the target control is captured earlier, on
        /// MouseMove.
        /// </summary>
        private Control _PrevControl = null;

        private System.ComponentModel.IContainer components = null;

        public CustomerVip VipObject
        {
            get
            {
                return this._VipObject;
            }
        }

        public FormVipSimple(GlobalDorvitec gr, string vipGrade)
        {
            InitializeComponent();

            _GlobalDorvitec = gr;
            _VipGrade = vipGrade;

            // GenerateCustomerVip also skips PostalCode when VipMode is off, so these two checks
            // must stay in step.
            if (!GlobalDorvitec.VipMode)
            {
                labelDorvitec2.Visible = false;
                txtPostCode.Visible = false;
            }
        }

        /// <summary>
        /// Builds a record in the New state straight from the fields without validating anything,
        /// so it relies on btnOk_Click having run its checks first.
        /// </summary>
        private CustomerVip GenerateCustomerVip()
        {
            // Used for InputDate. ExpireDate is also set to it here, but that value is overwritten
            // below.
            DateTime serverDate = _DorvitecGeneric.GetServerDate().Date;
            CustomerVip customerVip = new CustomerVip();
            customerVip.VipId = this.txtVip.Text.Trim();
            customerVip.VipName = this.txtName.Text.Trim();
            customerVip.BirthDate = this.dateBirthDate.DateTime;
            customerVip.Sex = this.comSex.Text;
            customerVip.Tel = this.txtTel.Text.Trim();
            customerVip.MobileTel = this.txtMobileTel.Text.Trim();
            customerVip.Email = this.txtEmail.Text;
            customerVip.BeginDate = Convert.ToDateTime(this._GlobalDorvitec.ShopDate);
            customerVip.CustomerId = this._GlobalDorvitec.ShopID;
            customerVip.ExpireDate = serverDate;
            customerVip.InputDate = serverDate;
            customerVip.VipGrade = this._VipGrade;
            customerVip.JbUser = this._GlobalDorvitec.UserID;
            customerVip.UseStatus = "正常";
            customerVip.Discount = 1m;
            // Expiry falls in year 2999 on BeginDate's month and day, with the day clamped to the
            // month's length. For example, a BeginDate of 29 Feb gives DaysInMonth(2999, 2) = 28,
            // so ExpireDate is 28 Feb 2999.
            int expireDay = Math.Min(customerVip.BeginDate.Day, DateTime.DaysInMonth(2999, customerVip.BeginDate.Month));
            DateTime date = new DateTime(2999, customerVip.BeginDate.Month, expireDay);
            customerVip.ExpireDate = date.Date;

            if (GlobalDorvitec.VipMode)
            {
                customerVip.PostalCode = this.txtPostCode.Text.Trim();
            }
            customerVip.Address = this.txtAdress.Text.Trim();
            customerVip.ObjectState = Dorvitec.Generic.WsDorvitecModule.ObjectState.New;
            return customerVip;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, focusing the offending field.
        /// DialogResult is left unset, so the dialog stays open for correction.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (this.txtVip.Text.Trim() == "")
            {
                MessageBox.Show(GetCaption("VIP卡号不能为空"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtVip.Focus();
            }
            else if (this.txtName.Text.Trim() == "")
            {
                MessageBox.Show("姓名不能为空", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtName.Focus();
            }
            else if (this.dateBirthDate.Text.Trim() == "")
            {
                MessageBox.Show("生日不能为空", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.dateBirthDate.Focus();
            }
            else if (this.comSex.Text.Trim() == "")
            {
                MessageBox.Show("性别不能为空", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.comSex.Focus();
            }
            else if (this.txtTel.Text.Trim() == "" && this.txtMobileTel.Text.Trim() == "")
            {
                MessageBox.Show("电话，手机至少填写一项，请检查。", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtTel.Focus();
            }
            else
            {
                // Setting option CancelVipPhoneRepeatControl to "1" turns the duplicate-phone
                // checks off; any other value, including empty, keeps them. The mobile number is
                // checked first with code 1, then the landline with code 3, and the first
                // duplicate returns at once.
                if (_DorvitecGeneric.GetOptions("CancelVipPhoneRepeatControl") != "1")
                {
                    bool isRepeat = false;
                    if (this.txtMobileTel.Text.Trim() != "")
                    {
                        // The third argument is the same placeholder text that Load writes into
                        // txtVip.
                        isRepeat = this._DorvitecModule.IsExistsVipByTel(this.txtMobileTel.Text.Trim(), 1, "自动生成");

                        if (isRepeat)
                        {
                            MessageBox.Show("该手机号码已经存在", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.txtMobileTel.Focus();
                            return;
                        }
                    }
                    if (this.txtTel.Text.Trim() != "")
                    {
                        isRepeat = this._DorvitecModule.IsExistsVipByTel(this.txtTel.Text.Trim(), 3, "自动生成");

                        if (isRepeat)
                        {
                            MessageBox.Show("该电话号码已经存在", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.txtTel.Focus();
                            return;
                        }
                    }
                }

                // When an IValidateVip plugin is registered, a false result aborts silently with
                // no message from this form. With no plugin, this check is skipped.
                PluginManager.PluginManager pm = new PluginManager.PluginManager();
                object plugin = pm.GetPluginFunction("IValidateVip");
                if(plugin != null)
                { 
                    IValidateVip validateVip = (IValidateVip)plugin;
                    if (!validateVip.Validate("PosVIP", this, null, "FormUserVIP")) return;
                }

                // A card counts as taken only when ReturnID > 0 and the returned VipId is
                // non-empty. When txtVip holds the placeholder, the placeholder itself is looked
                // up.
                Dorvitec.Generic.WsDorvitecGeneric.CustomerVip customerVip = this._DorvitecGeneric.GetCustomerVip2(this.txtVip.Text.Trim());
                if (this._DorvitecGeneric.ReturnID > 0 && customerVip.VipId != "")
                {
                    MessageBox.Show("该VIP卡号已经存在", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // True only when txtVip holds exactly the placeholder, which Load sets when
                    // manual entry is disabled.
                    bool isAutoNumber = this.txtVip.Text.Trim() == "自动生成";
                    CustomerVip newVip = this.GenerateCustomerVip();
                    string newVipId = this._DorvitecModule.SaveCustomerVip2(newVip, isAutoNumber);
                    // A negative ReturnID means the save failed. The server message is shown and
                    // the dialog stays open.
                    if (this._DorvitecModule.ReturnID < 0)
                    {
                        Utility.ShowMessage(this._DorvitecModule.ReturnMessage, "开卡失败");
                    }
                    else
                    {
                        this._VipObject = newVip;
                        this._VipObject.VipId = newVipId;

                        this._DorvitecGeneric.SendAddVipSmsMessage(newVipId);
                        // Assigning DialogResult on a modal form closes it.
                        base.DialogResult = DialogResult.OK;
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// There are three cases. If IsIssueVipCard is "1", the user is asked, and answering No
        /// switches to auto-generation. Otherwise, if UseVipPrefix is "1", auto-generation is
        /// always used. Otherwise manual entry is enabled. A Yes answer leaves txtVip as the
        /// designer set it.
        /// </summary>
        private void FormVipSimple_Load(object sender, EventArgs e)
        {
            if (_DorvitecGeneric.GetOptions("IsIssueVipCard").Trim() == "1")
            {
                if (MessageBox.Show("是否发卡", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    txtVip.Enabled = false;
                    txtVip.Text = "自动生成";
                }
            }
            else if (_DorvitecGeneric.GetOptions("UseVipPrefix").Trim() == "1")
            {
                txtVip.Enabled = false;
                txtVip.Text = "自动生成";
            }
            else
            {
                txtVip.Enabled = true;
            }
        }

        private void lnkKeyboard_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The keyboard is recreated only when absent or disposed, so repeated clicks reuse one
            // window aimed at the control captured in lnkKeyboard_MouseMove.
            if (frmScreenKeyboard == null || frmScreenKeyboard.IsDisposed)
                frmScreenKeyboard = new ScreenKeyboard.ScreenKeyboard(this, this._PrevControl);
            frmScreenKeyboard.TopMost = true;
            frmScreenKeyboard.Show();
        }

        private void lnkKeyboard_MouseMove(object sender, MouseEventArgs e)
        {
            // Runs before the click takes focus, so ActiveControl is still the field the user was
            // editing.
            this._PrevControl = this.ActiveControl;
        }

        /// <summary>
        /// Wired to FormClosed, so the keyboard window does not outlive the dialog. The reference
        /// is cleared so a reopened form starts fresh.
        /// </summary>
        private void PosCheckWork_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (frmScreenKeyboard != null && !frmScreenKeyboard.IsDisposed) frmScreenKeyboard.Close();
            frmScreenKeyboard = null;
        }

        private void txtVip_Validated(object sender, EventArgs e)
        {
            // Rewrites the card number through ConvertSBCCaseToDBCCase once it validates, so the
            // OK checks and the save see the converted text.
            this.txtVip.Text = Dorvitec.Generic.GenericObject.ConvertSBCCaseToDBCCase(txtVip.Text);
        }

        /// <summary>
        /// Raised when input fails the RegEx mask set in InitializeComponent; this handler only
        /// replaces the error text shown.
        /// </summary>
        private void txtMobileTel_InvalidValue(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            e.ErrorText = "请输入11位数字";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires all the event handlers this form relies on. btnCancel
        /// carries DialogResult.Cancel and is the form's CancelButton, so Escape also cancels,
        /// while btnOK has no DialogResult and closes only through btnOk_Click.
        /// </summary>
        private void InitializeComponent()
        {
            panelDorvitec1 = new Dorvitec.Windows.PanelDorvitec();
            comSex = new Dorvitec.Windows.ComboBoxEditDorvitec();
            labSex = new Dorvitec.Windows.LabelDorvitec();
            dateBirthDate = new Dorvitec.Windows.DateEditDorvitec();
            txtEmail = new Dorvitec.Windows.TextBoxDorvitec();
            labEmail = new Dorvitec.Windows.LabelDorvitec();
            labBirthDate = new Dorvitec.Windows.LabelDorvitec();
            txtTel = new Dorvitec.Windows.TextBoxDorvitec();
            txtMobileTel = new Dorvitec.Windows.TextBoxDorvitec();
            labMobileTel = new Dorvitec.Windows.LabelDorvitec();
            labTel = new Dorvitec.Windows.LabelDorvitec();
            txtVip = new Dorvitec.Windows.TextBoxDorvitec();
            labelDorvitec1 = new Dorvitec.Windows.LabelDorvitec();
            txtName = new Dorvitec.Windows.TextBoxDorvitec();
            labName = new Dorvitec.Windows.LabelDorvitec();
            lnkKeyboard = new System.Windows.Forms.LinkLabel();
            btnCancel = new Dorvitec.Windows.ButtonDorvitec();
            btnOK = new Dorvitec.Windows.ButtonDorvitec();
            labelDorvitec3 = new Dorvitec.Windows.LabelDorvitec();
            txtPostCode = new Dorvitec.Windows.TextBoxDorvitec();
            txtAdress = new Dorvitec.Windows.TextBoxDorvitec();
            labelDorvitec2 = new Dorvitec.Windows.LabelDorvitec();
            ((System.ComponentModel.ISupportInitialize)panelDorvitec1).BeginInit();
            panelDorvitec1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)comSex.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateBirthDate.Properties.VistaTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateBirthDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEmail.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtMobileTel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtVip.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPostCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAdress.Properties).BeginInit();
            SuspendLayout();
            panelDorvitec1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            panelDorvitec1.Controls.Add(labelDorvitec3);
            panelDorvitec1.Controls.Add(txtPostCode);
            panelDorvitec1.Controls.Add(txtAdress);
            panelDorvitec1.Controls.Add(labelDorvitec2);
            panelDorvitec1.Controls.Add(comSex);
            panelDorvitec1.Controls.Add(labSex);
            panelDorvitec1.Controls.Add(dateBirthDate);
            panelDorvitec1.Controls.Add(txtEmail);
            panelDorvitec1.Controls.Add(labEmail);
            panelDorvitec1.Controls.Add(labBirthDate);
            panelDorvitec1.Controls.Add(txtTel);
            panelDorvitec1.Controls.Add(txtMobileTel);
            panelDorvitec1.Controls.Add(labMobileTel);
            panelDorvitec1.Controls.Add(labTel);
            panelDorvitec1.Controls.Add(txtVip);
            panelDorvitec1.Controls.Add(labelDorvitec1);
            panelDorvitec1.Controls.Add(txtName);
            panelDorvitec1.Controls.Add(labName);
            panelDorvitec1.Location = new System.Drawing.Point(1, 1);
            panelDorvitec1.Margin = new System.Windows.Forms.Padding(1);
            panelDorvitec1.Name = "panelDorvitec1";
            panelDorvitec1.Size = new System.Drawing.Size(644, 129);
            panelDorvitec1.TabIndex = 0;
            comSex.dictSel = false;
            comSex.dictType = Dorvitec.Generic.WsDorvitecGeneric.DictType.VipSex;
            comSex.EnterMoveNextControl = true;
            comSex.IsInited = false;
            comSex.Location = new System.Drawing.Point(498, 36);
            comSex.Name = "comSex";
            comSex.OnlyInitOneTime = true;
            comSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            comSex.Properties.Items.AddRange(new object[] { "男", "女" });
            comSex.Size = new System.Drawing.Size(117, 21);
            comSex.TabIndex = 5;
            labSex.AutoSize = true;
            labSex.BackColor = System.Drawing.Color.Transparent;
            labSex.Location = new System.Drawing.Point(447, 39);
            labSex.Name = "labSex";
            labSex.Size = new System.Drawing.Size(43, 14);
            labSex.TabIndex = 63;
            labSex.Text = "性别：";
            dateBirthDate.EditValue = null;
            dateBirthDate.EnterMoveNextControl = true;
            dateBirthDate.Location = new System.Drawing.Point(297, 36);
            dateBirthDate.Name = "dateBirthDate";
            dateBirthDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateBirthDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            dateBirthDate.Size = new System.Drawing.Size(117, 21);
            dateBirthDate.TabIndex = 4;
            txtEmail.EnterMoveNextControl = true;
            txtEmail.Location = new System.Drawing.Point(83, 69);
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new System.Drawing.Size(123, 21);
            txtEmail.TabIndex = 6;
            labEmail.AutoSize = true;
            labEmail.BackColor = System.Drawing.Color.Transparent;
            labEmail.Location = new System.Drawing.Point(18, 72);
            labEmail.Name = "labEmail";
            labEmail.Size = new System.Drawing.Size(57, 14);
            labEmail.TabIndex = 61;
            labEmail.Text = "E-Email：";
            labBirthDate.AutoSize = true;
            labBirthDate.BackColor = System.Drawing.Color.Transparent;
            labBirthDate.Location = new System.Drawing.Point(224, 39);
            labBirthDate.Name = "labBirthDate";
            labBirthDate.Size = new System.Drawing.Size(67, 14);
            labBirthDate.TabIndex = 60;
            labBirthDate.Text = "出生日期：";
            txtTel.EnterMoveNextControl = true;
            txtTel.Location = new System.Drawing.Point(498, 5);
            txtTel.Name = "txtTel";
            txtTel.Size = new System.Drawing.Size(117, 21);
            txtTel.TabIndex = 2;
            txtMobileTel.EnterMoveNextControl = true;
            txtMobileTel.Location = new System.Drawing.Point(83, 36);
            txtMobileTel.Name = "txtMobileTel";
            txtMobileTel.Properties.Mask.EditMask = "-?\\d{11}";
            txtMobileTel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtMobileTel.Properties.Mask.ShowPlaceHolders = false;
            txtMobileTel.Size = new System.Drawing.Size(123, 21);
            txtMobileTel.TabIndex = 3;
            txtMobileTel.InvalidValue += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(txtMobileTel_InvalidValue);
            labMobileTel.AutoSize = true;
            labMobileTel.BackColor = System.Drawing.Color.Transparent;
            labMobileTel.Location = new System.Drawing.Point(8, 39);
            labMobileTel.Name = "labMobileTel";
            labMobileTel.Size = new System.Drawing.Size(67, 14);
            labMobileTel.TabIndex = 57;
            labMobileTel.Text = "手机：";
            labTel.AutoSize = true;
            labTel.BackColor = System.Drawing.Color.Transparent;
            labTel.Location = new System.Drawing.Point(447, 9);
            labTel.Name = "labTel";
            labTel.Size = new System.Drawing.Size(43, 14);
            labTel.TabIndex = 56;
            labTel.Text = "电话：";
            txtVip.EnterMoveNextControl = true;
            txtVip.Location = new System.Drawing.Point(83, 6);
            txtVip.Name = "txtVip";
            txtVip.Size = new System.Drawing.Size(123, 21);
            txtVip.TabIndex = 0;
            txtVip.Validated += new System.EventHandler(txtVip_Validated);

            labelDorvitec1.AutoSize = true;
            labelDorvitec1.BackColor = System.Drawing.Color.Transparent;
            labelDorvitec1.ForeColor = System.Drawing.Color.Black;
            labelDorvitec1.Location = new System.Drawing.Point(13, 9);
            labelDorvitec1.Name = "labelDorvitec1";
            labelDorvitec1.Size = new System.Drawing.Size(62, 14);
            labelDorvitec1.TabIndex = 29;
            labelDorvitec1.Text = "VIP卡号：";
            txtName.EnterMoveNextControl = true;
            txtName.Location = new System.Drawing.Point(297, 5);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(117, 21);
            txtName.TabIndex = 1;
            labName.AutoSize = true;
            labName.BackColor = System.Drawing.Color.Transparent;
            labName.ForeColor = System.Drawing.Color.Black;
            labName.Location = new System.Drawing.Point(248, 9);
            labName.Name = "labName";
            labName.Size = new System.Drawing.Size(43, 14);
            labName.TabIndex = 29;
            labName.Text = "姓名：";
            lnkKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            lnkKeyboard.AutoSize = true;
            lnkKeyboard.BackColor = System.Drawing.Color.Transparent;
            lnkKeyboard.Font = new System.Drawing.Font("Tahoma", 9F);
            lnkKeyboard.LinkColor = System.Drawing.Color.FromArgb(255, 128, 0);
            lnkKeyboard.Location = new System.Drawing.Point(14, 160);
            lnkKeyboard.Name = "lnkKeyboard";
            lnkKeyboard.Size = new System.Drawing.Size(55, 14);
            lnkKeyboard.TabIndex = 34;
            lnkKeyboard.TabStop = true;
            lnkKeyboard.Text = "屏幕键盘";
            lnkKeyboard.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkKeyboard_LinkClicked);
            lnkKeyboard.MouseMove += new System.Windows.Forms.MouseEventHandler(lnkKeyboard_MouseMove);
            btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            btnCancel.Appearance.Options.UseForeColor = true;
            btnCancel.ButtonName = "";
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(541, 151);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(101, 34);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "取消(&C)";
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnOK.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            btnOK.Appearance.Options.UseForeColor = true;
            btnOK.ButtonName = "";
            btnOK.Location = new System.Drawing.Point(430, 151);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(101, 34);
            btnOK.TabIndex = 0;
            btnOK.Text = "确认(&O)";
            btnOK.Click += new System.EventHandler(btnOk_Click);

            labelDorvitec3.AutoSize = true;
            labelDorvitec3.BackColor = System.Drawing.Color.Transparent;
            labelDorvitec3.Location = new System.Drawing.Point(32, 106);
            labelDorvitec3.Name = "labelDorvitec3";
            labelDorvitec3.Size = new System.Drawing.Size(43, 14);
            labelDorvitec3.TabIndex = 67;
            labelDorvitec3.Text = "地址：";
            txtPostCode.EnterMoveNextControl = true;
            txtPostCode.Location = new System.Drawing.Point(297, 69);
            txtPostCode.Name = "txtPostCode";
            txtPostCode.Size = new System.Drawing.Size(117, 21);
            txtPostCode.TabIndex = 7;
            txtAdress.EnterMoveNextControl = true;
            txtAdress.Location = new System.Drawing.Point(83, 103);
            txtAdress.Name = "txtAdress";
            txtAdress.Size = new System.Drawing.Size(532, 21);
            txtAdress.TabIndex = 8;
            labelDorvitec2.AutoSize = true;
            labelDorvitec2.BackColor = System.Drawing.Color.Transparent;
            labelDorvitec2.Location = new System.Drawing.Point(248, 72);
            labelDorvitec2.Name = "labelDorvitec2";
            labelDorvitec2.Size = new System.Drawing.Size(43, 14);
            labelDorvitec2.TabIndex = 69;
            labelDorvitec2.Text = "邮编：";
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(647, 193);
            Controls.Add(lnkKeyboard);
            Controls.Add(panelDorvitec1);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            LookAndFeel.UseDefaultLookAndFeel = false;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormVipSimple";
            Text = "VIP简单录入";
            Load += new System.EventHandler(FormVipSimple_Load);
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(PosCheckWork_FormClosed);
            ((System.ComponentModel.ISupportInitialize)panelDorvitec1).EndInit();
            panelDorvitec1.ResumeLayout(false);
            panelDorvitec1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)comSex.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateBirthDate.Properties.VistaTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateBirthDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEmail.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtMobileTel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtVip.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPostCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAdress.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
