/*
 * Lets the user spend a VIP's points against a sale. On load it works out the usable points as the
 * balance less several deductions, and shows the largest amount those points can buy. The user
 * then either types points freely or picks a value from the grade table. The point and amount
 * fields convert into each other through the mapping table in _DsMapping, using either a greedy
 * whole-multiple algorithm or a linear rate; the ExchangeIntegralType option chooses between them
 * on every conversion. The caller sets SalseAmount, DpAmount and IntegralUsedByExchange before
 * showing the dialog, and reads Integral and Amount after it returns OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dorvitec.Generic;
using Dorvitec.Windows;
using DevExpress.XtraGrid.Views.Base;
using Dorvitec.LocalBusiness;
using Common = Dorvitec.Common;
using Generic = Dorvitec.Generic;
using Vip = CalveDex;

namespace CalveDex
{
    public partial class  FormReduceIntegral : FormDialogDorvitec
    {
        /// <summary>
        /// Supplies the mapping tables, the VIP balance and the temp-table deductions; after each
        /// call a ReturnID below 0 means failure, and ReturnMessage holds the text shown.
        /// </summary>
        WebServiceDorvitecModule _DorvitecModule = new WebServiceDorvitecModule();
        /// <summary>
        /// Only used by btnOk_Click, to read the IntegralByPwd option.
        /// </summary>
        Generic.WebServiceDorvitecGeneric dorvitecGeneric = new Generic.WebServiceDorvitecGeneric();

        /// <summary>
        /// Set in Load from the ReduceIntegralByVipGrade option; when true, the combo replaces the
        /// spin edit and the Integral property reads the combo.
        /// </summary>
        bool _IsByVipGrade = false;
        /// <summary>
        /// Points already exchanged elsewhere; Load subtracts them from the balance, so they must
        /// be set before the form loads.
        /// </summary>
        decimal _IntegralUsedByExchange = 0;
        bool _DiscountIdentical = false;
        /// <summary>
        /// Multiplies the amount in ExchangeIntegralToAmount only when _Options is "1"; only the
        /// four-argument constructor sets it, otherwise it stays 0 and that product is 0.
        /// </summary>
        decimal _Discount = 0;
        string _Vip;
        /// <summary>
        /// Upper limit on the exchanged amount, checked in btnOk_Click; 0 turns the check off.
        /// </summary>
        decimal _SalseAmount = 0;
        public decimal SalseAmount
        {
            get { return _SalseAmount; }
            set { _SalseAmount = value; }
        }
        /// <summary>
        /// Rows with Amount and Integral columns; every conversion walks Tables[0] from the last
        /// row upward, so later rows are tried first.
        /// </summary>
        DataSet _DsMapping;
        /// <summary>
        /// Value of the PosCounteractIntegralByGoodsDiscount option, read once in Load.
        /// </summary>
        string _Options;

        #region (可存读写属性)本次抵减金额

        /// <summary>
        /// Second limit on the exchanged amount, checked after SalseAmount; 0 turns it off.
        /// </summary>
        decimal _DpAmount = 0;

        public decimal DpAmount
        {
            get { return _DpAmount; }
            set { _DpAmount = value; }
        }

        #endregion
        /// <summary>
        /// 设置上次兑换的积分
        /// </summary>
        public decimal IntegralUsedByExchange
        {
            set { _IntegralUsedByExchange = value; }
        }

        /// <summary>
        /// Parses the amount text at read time, so it returns whatever a conversion or the user
        /// last put there.
        /// </summary>
        public decimal Amount
        {
            get
            {
                return Dorvitec.Generic.GenericObject.ConvertToDecimal(this.txtAmount.Text);
            }
        }

        /// <summary>
        /// The source depends on the mode chosen in Load; before Load runs, _IsByVipGrade is false
        /// and the spin edit is read.
        /// </summary>
        public decimal Integral
        {
            get
            {
                if (!_IsByVipGrade)
                {
                    return Convert.ToDecimal(this.seReduceIntegral.Value);
                }
                else
                {
                    return Dorvitec.Generic.GenericObject.ConvertToDecimal(cboReduceIntegral.Text);
                }
            }
        }

        public FormReduceIntegral(string vip)
        {
            InitializeComponent();
            _Vip = vip;
        }

        /// <summary>
        /// Captions are loaded under the FormCustomerVipInfo key; SetFormCaption then looks up each
        /// control's text when the form loads.
        /// </summary>
        public FormReduceIntegral(string vip, Dorvitec.Generic.GlobalDorvitec globalDorvitec)
        {
            InitializeComponent();
            this.Language = globalDorvitec.LanguageID;
            this.LoadCaptionsProperty("FormCustomerVipInfo");

            _Vip = vip;
        }

        /// <summary>
        /// Same as the two-argument constructor, but also stores the discount that the linear
        /// points-to-amount rate can apply.
        /// </summary>
        public FormReduceIntegral(string vip, Dorvitec.Generic.GlobalDorvitec globalDorvitec, bool discountIdentical, decimal discount)
        {
            InitializeComponent();
            this.Language = globalDorvitec.LanguageID;
            this.LoadCaptionsProperty("FormCustomerVipInfo");

            _Vip = vip;
            _DiscountIdentical = discountIdentical;
            _Discount = discount;
        }

        private void SetFormCaption()
        {
            this.Text = GetCaption("FormReduceIntegral");
            this.lblAmount.Text = GetCaption("lblAmount");
            this.lblMaxAmount.Text = GetCaption("lblMaxAmount");
            this.lblNowCurrentIntegral.Text = GetCaption("lblNowCurrentIntegral");
            this.lblCurrentIntegral.Text = GetCaption("lblCurrentIntegral");
            this.labelDorvitec5.Text = GetCaption("labelDorvitec5");
            this.btnCancel.Text = Dorvitec.Common.LanguageManager.GetLanguage("Common", "Cancel");
            this.btnOK.Text = Dorvitec.Common.LanguageManager.GetLanguage("Common", "OK");
            this.lnkKeyboard.Text = Dorvitec.Common.LanguageManager.GetLanguage("Common", "lnkKeyboard");
        }

        /// <summary>
        /// Checks run in order: points entered and within usable points, amount within SalseAmount
        /// and DpAmount, amount not zero, then an optional VIP password. Any failure shows a
        /// message and leaves the dialog open; setting DialogResult closes the modal form.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Visibility marks the mode set in Load: the spin edit means free entry, the combo
            // means grade mode.
            if (seReduceIntegral.Visible)
            {
                if (seReduceIntegral.Value == 0)
                {
                    MessageBox.Show("请输入抵减积分", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    seReduceIntegral.Focus();
                    return;
                }

                // The limit is the usable points after deductions, not the raw current balance.
                if (seReduceIntegral.Value > Dorvitec.Generic.GenericObject.ConvertToDecimal(this.txtUsableIntegral.Text))
                {
                    MessageBox.Show("请输入小于或等于当前积分的值", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    seReduceIntegral.Focus();
                    return;
                }
            }
            else
            {
                if (this.cboReduceIntegral.Text.Trim() == "")
                {
                    MessageBox.Show("请输入抵减积分", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboReduceIntegral.Focus();
                    return;
                }

                if (Dorvitec.Generic.GenericObject.ConvertToDecimal(this.cboReduceIntegral.Text) > Dorvitec.Generic.GenericObject.ConvertToDecimal(this.txtUsableIntegral.Text))
                {
                    MessageBox.Show("请输入小于或等于当前积分的值", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cboReduceIntegral.Focus();
                    return;
                }
            }

            // Each limit applies only when the caller set it to non-zero; for example, a
            // SalseAmount of 50 rejects an amount of 60.
            if (_SalseAmount != 0)
            {
                if (this.txtAmount.Value > _SalseAmount)
                {
                    MessageBox.Show("兑换金额不能超出金额", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    seReduceIntegral.Focus();
                    return;
                }
            }

            if (_DpAmount != 0)
            {
                if (this.txtAmount.Value > _DpAmount)
                {
                    MessageBox.Show("兑换金额不能超出吊牌额", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    seReduceIntegral.Focus();
                    return;
                }
            }           

            // Catches an amount that conversion left at 0, for example points below every mapping
            // row's threshold.
            if (this.txtAmount.Text.Trim() == "" || this.txtAmount.Text.Trim() == "0")
            {
                MessageBox.Show("无法计算兑换金额", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // When IntegralByPwd is "1", the VIP must pass FormVerifyVip; cancelling it returns
            // without setting DialogResult.
            if (dorvitecGeneric.GetOptions("IntegralByPwd").Trim() == "1")
            {
                using (Vip.FormVerifyVip frm = new Vip.FormVerifyVip(_Vip))
                {
                    if (frm.ShowDialog() == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }

            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Options and _DsMapping must be loaded before any conversion runs, and the usable points
        /// are computed before the controls for each mode are shown or hidden.
        /// </summary>
        private void FormReduceIntegral_Load(object sender, EventArgs e)
        {
            SetFormCaption();

            _IsByVipGrade = _DorvitecGeneric.GetOptions("ReduceIntegralByVipGrade").Trim() == "1";
            _Options = _DorvitecGeneric.GetOptions("PosCounteractIntegralByGoodsDiscount");
            if (_IsByVipGrade)
            {
                // Grade mode uses the VIP-specific table; the other mode uses the general
                // points-to-amount table.
                _DsMapping = _DorvitecModule.GetPayByIntegralData(_Vip);
            }
            else
            {
                _DsMapping = _DorvitecModule.GetIntegralAmount();
            }
            // A failure is only reported; binding Tables[0] still follows.
            if (_DorvitecModule.ReturnID < 0)
            {
                MessageBox.Show(_DorvitecModule.ReturnMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            dgMapping.DataSource = _DsMapping.Tables[0];
            this.SetGridViewCaptions(this.gvMapping);

            if (gvMapping.Columns["VipGrade"] != null)
            {
                gvMapping.Columns["VipGrade"].Caption = "等级";
            }

            decimal integral = _DorvitecModule.GetVipIntegralByVip(_Vip);
            this.txtCurrentIntegral.Text = integral.ToString();
            if (_DorvitecModule.ReturnID < 0)
            {
                MessageBox.Show(_DorvitecModule.ReturnMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            //占用积分
            decimal vipIntegralOccupy = Torvoza.Vip.Agent.CustomerVip.GetOccupyIntegralByVip(_Vip);

            // Points tied up in checks that are not yet settled are deducted, plus a temp-table
            // amount when IsSaveToTempTable is "1".
            Dorvitec.LocalBusiness.CheckBusiness Check = new CheckBusiness();
            decimal saleCounteractIntegral = Check.GetNotDealedCheckCounteractIntegral(_Vip);
            decimal checkCounteractIntegral = 0;

            if (_DorvitecGeneric.GetOptions("IsSaveToTempTable").Trim() == "1")
            {
                checkCounteractIntegral = _DorvitecModule.GetCheckWrapCheckCounteractIntegral(_Vip);

            }

            //可用积分 = 当前积分 － 占用积分
            integral = integral - saleCounteractIntegral - checkCounteractIntegral - _IntegralUsedByExchange - vipIntegralOccupy;

            // For example, a balance of 1000 with 100 unsettled, 50 in the temp table, 200
            // exchanged earlier and 150 occupied leaves 500 usable.
            this.txtUsableIntegral.Text = integral.ToString();
            decimal amount = 0;
            // The maximum amount goes through the same algorithm switch as the edit handlers.
            if (_DorvitecGeneric.GetOptions("ExchangeIntegralType") == "1")
            {
                amount = ExchangeIntegralToAmountOld(integral);
            }
            else
            {
                amount = ExchangeIntegralToAmount(integral);
            }
            this.txtMaxAmount.Text = amount.ToString();

            // Grade mode hides free entry and the maximum amount, locks the amount field, and
            // fills the combo with each mapping row's Integral, so only listed values can be
            // picked.
            if (_IsByVipGrade)
            {
                this.cboReduceIntegral.Visible = true;
                this.seReduceIntegral.Visible = false;
                this.lblMaxAmount.Visible = false;
                this.txtMaxAmount.Visible = false;
                this.txtAmount.Properties.ReadOnly = true;

                foreach (DataRow row in _DsMapping.Tables[0].Rows)
                {
                    this.cboReduceIntegral.Properties.Items.Add(row["Integral"].ToString());
                }
            }
            else
            {
                this.cboReduceIntegral.Visible = false;
                this.seReduceIntegral.Visible = true;
                this.lblMaxAmount.Visible = true;
                this.txtMaxAmount.Visible = true;
                this.txtAmount.Properties.ReadOnly = false;
            }

            // With UseIntegralScale on, points can only come from the focused mapping row, through
            // gvMapping_FocusedRowChanged.
            if (_DorvitecGeneric.GetOptions("UseIntegralScale") == "1")
            {
                this.seReduceIntegral.Properties.ReadOnly = true;
            }
        }

        /// <summary>
        /// 由积分兑换金额(以前的算法)
        /// </summary>
        /// <param name="integral"></param>
        /// <returns></returns>
        private decimal ExchangeIntegralToAmountOld(decimal integral)
        {
            // Greedy: going up from the last row, each row whose Integral fits takes as many whole
            // multiples as it can, and the leftover points pass to earlier rows. Example: last row
            // 150 points for 300, earlier row 60 for 100; 400 points give 2×300=600 with 100 left,
            // then 1×100, for 700 with 40 points unused.
            DataRow curRow;
            decimal multiple = 0;
            decimal amount = 0;
            decimal curRowAmount = 0;//对应设置的金额
            decimal curRowIntegral = 0;//对应设置的积分
            decimal integralAll = integral;//存储全部积分循环中减去剩余积分

            // Values are read as decimals; a visited row with Integral 0 makes the decimal
            // division throw.
            for (int i = _DsMapping.Tables[0].Rows.Count - 1; i >= 0; i--)
            {
                curRow = _DsMapping.Tables[0].Rows[i];
                curRowAmount = Dorvitec.Generic.GenericObject.ConvertToDecimal(curRow["Amount"]);
                curRowIntegral = Dorvitec.Generic.GenericObject.ConvertToDecimal(curRow["Integral"]);

                //比如那么设置的金额为300，对应积分为150，现在积分大于等于150
                multiple = integralAll / curRowIntegral;
                if (multiple >= 1)
                {
                    amount = amount + Math.Floor(multiple) * curRowAmount;
                    //将计算出的积分兑换剩余的积分
                    integralAll = integralAll - Math.Floor(multiple) * curRowIntegral;


                    //按等级抵减模式，只要找到第一条记录即可跳出
                    if (seReduceIntegral.Visible == false)
                    {
                        // When the spin edit is hidden, only the first fitting row counts; in the
                        // example above, 400 points give 600.
                        break;
                    }
                }
                else
                {
                    continue;
                }

            }

            return amount;
        }

        /// <summary>
        /// 由积分兑换金额（最新）
        /// </summary>
        /// <param name="integral"></param>
        /// <returns></returns>
        private decimal ExchangeIntegralToAmount(decimal integral)
        {
            // Takes the first row from the bottom whose Integral threshold the points reach,
            // converts all the points at that row's rate, and rounds to 2 places. Example: a row
            // of 100 points for 10 turns 250 points into 25.00, or 22.50 with option "1" and a
            // discount of 0.9. If no row fits, the result is 0.
            DataRow curRow;

            decimal amount = 0;
            decimal curRowAmount = 0;//对应设置的金额
            decimal curRowIntegral = 0;//对应设置的积分
            decimal integralAll = integral;//存储全部积分循环中减去剩余积分

            for (int i = _DsMapping.Tables[0].Rows.Count - 1; i >= 0; i--)
            {
                curRow = _DsMapping.Tables[0].Rows[i];
                curRowAmount = Dorvitec.Generic.GenericObject.ConvertToDecimal(curRow["Amount"]);
                curRowIntegral = Dorvitec.Generic.GenericObject.ConvertToDecimal(curRow["Integral"]);

                if (integralAll >= curRowIntegral)
                {
                    if (_Options == "1")
                    {
                        amount = integralAll * (curRowAmount / curRowIntegral) * _Discount;
                    }
                    else
                    {
                        amount = integralAll * (curRowAmount / curRowIntegral);
                    }
                    amount = Math.Round(amount, 2);
                    break;
                }
                else
                {
                    continue;
                }
            }

            return amount;
        }

        /// <summary>
        /// Creates the keyboard once and reuses it until it is disposed; it types into the control
        /// captured by the mouse move.
        /// </summary>
        private void lnkKeyboard_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (frmScreenKeyboard == null || frmScreenKeyboard.IsDisposed)
                frmScreenKeyboard = new ScreenKeyboard.ScreenKeyboard(this, _PrevControl);

            frmScreenKeyboard.TopMost = true;
            frmScreenKeyboard.Show();
        }

        /// <summary>
        /// Records the focused control before the click on the link moves focus to the link.
        /// </summary>
        private void lnkKeyboard_MouseMove(object sender, MouseEventArgs e)
        {
            _PrevControl = ActiveControl;
        }

        /// <summary>
        /// Closes the keyboard together with the form and drops the reference.
        /// </summary>
        private void PosCheckWork_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (frmScreenKeyboard != null && frmScreenKeyboard.IsDisposed == false)
                frmScreenKeyboard.Close();
            frmScreenKeyboard = null;
        }

        ScreenKeyboard.ScreenKeyboard frmScreenKeyboard = null;
        Control _PrevControl = null;

        /// <summary>
        /// Only edits that leave IsModified set are converted; the result goes to txtAmount, whose
        /// handler has the same IsModified guard.
        /// </summary>
        private void seReduceIntegral_EditValueChanged(object sender, EventArgs e)
        {
            if (!seReduceIntegral.IsModified)
                return;

            decimal amount = 0;
            if (_DorvitecGeneric.GetOptions("ExchangeIntegralType") == "1")
            {
                amount = ExchangeIntegralToAmountOld(seReduceIntegral.Value);
            }
            else
            {
                amount = ExchangeIntegralToAmount(seReduceIntegral.Value);
            }
            this.txtAmount.Text = amount.ToString();
        }

        /// <summary>
        /// There is no IsModified guard here, so any change, including a pick from the list,
        /// recomputes the amount.
        /// </summary>
        private void cboReduceIntegral_EditValueChanged(object sender, EventArgs e)
        {
            decimal amount = 0;
            if (_DorvitecGeneric.GetOptions("ExchangeIntegralType") == "1")
            {
                amount = ExchangeIntegralToAmountOld(Generic.GenericObject.ConvertToDecimal(this.cboReduceIntegral.Text.Trim()));
            }
            else
            {
                amount = ExchangeIntegralToAmount(Generic.GenericObject.ConvertToDecimal(this.cboReduceIntegral.Text.Trim()));
            }

            this.txtAmount.Text = amount.ToString();
        }

        /// <summary>
        /// Writes the focused row's Integral into the spin edit through Text, which still works
        /// while the spin edit is read-only.
        /// </summary>
        private void gvMapping_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // 选择积分金额映射表的积分到抵减积分

            if (_DorvitecGeneric.GetOptions("UseIntegralScale") == "1")
            {
                DataTable dt = null;
                if (this.dgMapping.DataSource == null)
                {
                    return;
                }
                dt = (DataTable)this.dgMapping.DataSource;
                // An empty bound table has no focused row to read.
                if (dt.Rows.Count > 0)
                {
                    DataRow row = this.gvMapping.GetFocusedDataRow();
                    this.seReduceIntegral.Text = row["Integral"].ToString();
                }
            }
        }

        /// <summary>
        /// Converts an amount typed by the user back into points and writes them to the spin edit.
        /// </summary>
        private void txtAmount_EditValueChanged(object sender, EventArgs e)
        {
            if (!txtAmount.IsModified)
                return;

            decimal integral = 0;
            if (_DorvitecGeneric.GetOptions("ExchangeIntegralType") == "1")
            {
                integral = ExchangeAmountToIntegralOld(txtAmount.Value);
            }
            else
            {
                integral = ExchangeAmountToIntegral(txtAmount.Value);
            }

            this.seReduceIntegral.Value = integral;
        }

        /// <summary>
        /// 由金额兑换积分(以前的算法)
        /// </summary>
        /// <param name="amount"></param>
        /// <returns></returns>
        private decimal ExchangeAmountToIntegralOld(decimal amount)
        {
            // Greedy, in the reverse direction: whole multiples of each row's Amount, going up
            // from the last row. Example with the rows above: 450 gives 1×150 points with 150
            // left, then 1×60 with 50 left, so 210 points.
            DataRow curRow;
            decimal multiple = 0;
            decimal integral = 0;
            decimal curRowAmount = 0;//对应设置的金额
            decimal curRowIntegral = 0;//对应设置的积分
            decimal amoutAll = amount;//存储全部金额循环中减去剩余金额

            for (int i = _DsMapping.Tables[0].Rows.Count - 1; i >= 0; i--)
            {
                curRow = _DsMapping.Tables[0].Rows[i];
                curRowAmount = Dorvitec.Generic.GenericObject.ConvertToDecimal(curRow["Amount"]);
                curRowIntegral = Dorvitec.Generic.GenericObject.ConvertToDecimal(curRow["Integral"]);

                multiple = amoutAll / curRowAmount;
                if (multiple >= 1)
                {
                    integral = integral + Math.Floor(multiple) * curRowIntegral;
                    //将计算出的金额兑换剩余的金额
                    amoutAll = amoutAll - Math.Floor(multiple) * curRowAmount;

                    //按等级抵减模式，只要找到第一条记录即可跳出
                    if (seReduceIntegral.Visible == false)
                    {
                        break;
                    }
                }
                else
                {
                    continue;
                }

            }


            // A leftover means the amount is not a sum of whole multiples; the field is reset to
            // the convertible part, 400 in the example.
            if (amoutAll > 0)
            {
                Common.Utility.ShowMessage("只能输入积分金额对应表的金额倍数", "");
                txtAmount.Value = amount - amoutAll;
            }


            return integral;
        }

        /// <summary>
        /// 由金额兑换积分(最新)
        /// </summary>
        /// <param name="amount"></param>
        /// <returns></returns>
        private decimal ExchangeAmountToIntegral(decimal amount)
        {
            // Linear, in the reverse direction: the first row from the bottom whose Amount is
            // reached sets the rate, and the result is rounded to 2 places; for example, 10 per
            // 100 points turns 25 into 250.
            DataRow curRow;
            decimal integral = 0;
            decimal curRowAmount = 0;//对应设置的金额
            decimal curRowIntegral = 0;//对应设置的积分
            decimal amountAll = amount;

            for (int i = _DsMapping.Tables[0].Rows.Count - 1; i >= 0; i--)
            {
                curRow = _DsMapping.Tables[0].Rows[i];
                curRowAmount = Dorvitec.Generic.GenericObject.ConvertToDecimal(curRow["Amount"]);
                curRowIntegral = Dorvitec.Generic.GenericObject.ConvertToDecimal(curRow["Integral"]);

                if (amountAll >= curRowAmount)
                {
                    integral = amountAll * (curRowIntegral / curRowAmount);
                    integral = Math.Round(integral, 2);

                    break;
                }
                else
                {
                    continue;
                }
            }

            // amountAll never changes in this loop, so amount - amountAll is 0, and an amount
            // below every row's Amount is reset to 0. IsModified is cleared first so that the
            // handler's guard skips the reset value.
            if (integral == 0 && amount != 0)
            {
                Common.Utility.ShowMessage("没有符合的积分金额对应表记录", "");
                this.txtAmount.IsModified = false;
                txtAmount.Value = amount - amountAll;
            }
            return integral;
        }
    }
}
