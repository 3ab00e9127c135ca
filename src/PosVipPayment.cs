/*
 * Runs a dialog where the cashier enters stored-value (VIP) cards to pay all or part of a sale
 * amount, one card per grid row bound to a caller-supplied DataTable. Each number typed or scanned
 * into the VIP column is checked in gvVip_ValidatingEditor: it is decrypted if the option is on,
 * verified, and its balance fetched. The Payment cell is then prefilled with the lesser of the
 * balance and what is still owed. The footer sum of Payment is the running total that validation
 * reads and that OK copies into Payment. When the card-reader option is on, the edit handlers time
 * each entry so that slow manual typing is rejected.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Regent.Generic;
using Regent.Generic.GlobalRegent;
using Regent.Windows;
using Regent.Common;
using Torvoza.Fgs.Agent;

namespace CalveDex
{
    public class PosVipPayment : FormDialogRegent
    {
        /// <summary>
        /// Localized caption pairs loaded by ControlName; only the 2-argument constructor fills
        /// them.
        /// </summary>
        WsRegentGeneric.Property[] props;
        /// <summary>
        /// Rows VIP, VipName, Amount (card balance) and Payment; must be set through
        /// dataTableVipPayment before the form loads, since Load binds it to the grid.
        /// </summary>
        private DataTable _dt;
        /// <summary>
        /// Total of the Payment column, set only when OK is clicked.
        /// </summary>
        private decimal _payment;
        /// <summary>
        /// Time the VIP cell went from empty to non-empty; with endInputVip it measures how long
        /// one entry took.
        /// </summary>
        private DateTime starInputVip;
        private DateTime endInputVip = new DateTime();
        private WebServiceRegentModule regentGeneric = new WebServiceRegentModule();

        private Regent.Windows.DataGridViewRegent dgVip;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVip;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ComPayway;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private Regent.Windows.ButtonRegent btnCancel;
        private Regent.Windows.ButtonRegent btnOK;
        private System.Windows.Forms.LinkLabel lnkKeyboard;
        private System.ComponentModel.IContainer components = null;

        public decimal Payment
        {
            get { return _payment; }
        }

        public DataTable dataTableVipPayment
        {
            get { return _dt; }
            set { _dt = value; }
        }

        public string sReturID = "";

        WebServiceRegentGeneric WregentGeneric = new WebServiceRegentGeneric();
        string sLanguageID = "";
        /// <summary>
        /// Sale amount to cover; a negative value puts the dialog in return mode.
        /// </summary>
        decimal _Amount = 0M;
        WebServiceRegentModule _RegentModule = new WebServiceRegentModule();
        /// <summary>
        /// Control that had focus when the mouse last passed over the keyboard link, so the
        /// on-screen keyboard types into it.
        /// </summary>
        Control _PrevControl = null;
        ScreenKeyboard.ScreenKeyboard frmScreenKeyboard = null;
        bool _MustGetVipFromCardReader = false;
        bool _IsReturnMode = false;

        public PosVipPayment()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Amount is parsed with Convert.ToDecimal, so a non-numeric string throws here before the
        /// form is shown.
        /// </summary>
        public PosVipPayment(string LanguageID, string Amount)
        {
            InitializeComponent();
            sLanguageID = LanguageID;
            _Amount = Convert.ToDecimal(Amount);
            _IsReturnMode = _Amount < 0;
            ControlName();
        }

        private void GridSetting()
        {
            // Masks the card number with '*' and attaches the timing handlers used when cards must
            // come from a reader.
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit ite = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ite.PasswordChar = '*';
            ite.KeyDown += new KeyEventHandler(ite_KeyDown);
            ite.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(ite_EditValueChanging);
            ite.Validating += new System.ComponentModel.CancelEventHandler(ite_Validating);
            gvVip.Columns["VIP"].ColumnEdit = ite;
            if (_MustGetVipFromCardReader)
            {
                // An empty context menu replaces the default one, so paste is not offered by
                // right-click either.
                ite.ContextMenu = new ContextMenu();
            }
            gvVip.Columns["VipName"].OptionsColumn.AllowEdit = false;
            gvVip.Columns["Amount"].OptionsColumn.AllowEdit = false;
            gvVip.OptionsNavigation.AutoFocusNewRow = true;//新行自动定位
            gvVip.OptionsNavigation.AutoMoveRowFocus = true;
            // The mask accepts digits with at most one decimal point, e.g. "12.5" but not "1.2.3".
            DevExpress.XtraEditors.Repository.RepositoryItemTextEdit item = ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(gvVip.Columns["Amount"].RealColumnEdit));
            item.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            item.Mask.EditMask = @"\d*\.?\d*";
        }

        /// <summary>
        /// Rejects a VIP entry that took more than one second from first character to Enter. For
        /// example, a scan starting at 10:00:00.0 with Enter at 10:00:00.3 passes, while typing
        /// over 3 seconds fails.
        /// </summary>
        void ite_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_MustGetVipFromCardReader)
            {
                if (gvVip.EditingValue.ToString().Trim() == "")
                {
                    return;
                }
                // If Enter was never pressed (focus left another way), the end time is taken as
                // now.
                if (endInputVip <= starInputVip)
                {
                    endInputVip = DateTime.Now;
                }
                if (endInputVip.AddSeconds(-1) > starInputVip)
                {
                    MessageBox.Show(GetCaption("MustGetVipFromCardReader"), Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    gvVip.EditingValue = "";
                    e.Cancel = true;
                }
            }
        }

        void ite_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (_MustGetVipFromCardReader)
            {
                // Only the empty-to-non-empty transition restarts the clock, so later characters
                // do not reset it.
                if (e.NewValue.ToString().Trim() != ""
                    && e.OldValue.ToString().Trim() == "")
                {
                    starInputVip = DateTime.Now;
                    endInputVip = starInputVip;
                }
            }
        }

        void ite_KeyDown(object sender, KeyEventArgs e)
        {
            if (_MustGetVipFromCardReader)
            {
                // Blocks Ctrl+V and Ctrl+C so a number cannot be pasted in place of a scan.
                if (e.Control && e.KeyCode.Equals(Keys.V) || e.Control && e.KeyCode.Equals(Keys.C))
                {
                    e.SuppressKeyPress = true;
                }
                else if (e.KeyCode.Equals(Keys.Enter))
                {
                    endInputVip = DateTime.Now;
                }
            }
        }

        private void CreateDataSource()
        {
            if (_dt.Columns.Count == 0)
            {
                _dt.Columns.Add("VIP", typeof(string));
                _dt.Columns.Add("VipName", typeof(string));
                _dt.Columns.Add("Amount", typeof(decimal));
                _dt.Columns.Add("Payment", typeof(decimal));
            }
        }

        /// <summary>
        /// Overwrites the form and button captions with strings for sLanguageID; keys other than
        /// these three are ignored.
        /// </summary>
        private void ControlName()
        {
            props = WregentGeneric.GetLocaleString("PosVipPayment", sLanguageID);
            foreach (WsRegentGeneric.Property p in props)
            {
                if (p.key.ToString() == "FormText") this.Text = p.value.ToString();
                if (p.key.ToString() == "btnOK") btnOK.Text = p.value.ToString();
                if (p.key.ToString() == "btnCancel") btnCancel.Text = p.value.ToString();
            }

        }

        /// <summary>
        /// Resets the focused row's derived cells. Payment is set to 0, so the footer sum no longer
        /// counts this row's old payment.
        /// </summary>
        private void Clear()
        {
            gvVip.SetFocusedRowCellValue(gvVip.Columns["Payment"], 0);
            gvVip.SetFocusedRowCellValue(gvVip.Columns["VipName"], "");
            gvVip.SetFocusedRowCellValue(gvVip.Columns["Amount"], 0);
        }

        /// <summary>
        /// Sets up footer and group sums for Amount and Payment. The Payment total is what
        /// validation and OK read back.
        /// </summary>
        private void SetSummaryItem()
        {
            gvVip.OptionsView.ShowFooter = true;
            gvVip.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            gvVip.GroupSummary.Clear();
            DevExpress.XtraGrid.Columns.GridColumn col = gvVip.Columns["Amount"];
            col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gvVip.GroupSummary.Add(new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, col, "{0:N0}"));

            col = gvVip.Columns["Payment"];
            col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gvVip.GroupSummary.Add(new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, col, "{0:N0}"));
        }

        /// <summary>
        /// LocateByValue searches from row 0 and returns the first row holding the number. A match
        /// on any row other than the focused one counts as a duplicate, while re-entering the same
        /// number in its own row does not.
        /// </summary>
        private bool IsVipHaveUsed(string vip)
        {
            int row = -1;
            row = gvVip.LocateByValue(0, gvVip.Columns["VIP"], vip);
            if (row >= 0 && gvVip.FocusedRowHandle != row)//同一列的数据不重复
            {
                return true;
            }
            return false;
        }

        private void PosVipPayment_Load(object sender, EventArgs e)
        {
            // If the option is missing or not "true"/"false", TryParse leaves the flag false.
            bool.TryParse(_RegentGeneric.GetOptions("MustGetVipNoFromCardReader"), out _MustGetVipFromCardReader);

            // Binding must come before GridSetting and the summaries, because those look up
            // columns by field name.
            CreateDataSource();
            dgVip.DataSource = _dt;
            SetSummaryItem();
            dgVip.Select();

            GridSetting();
            // An empty table gets ten blank rows; each fires InitNewRow, which zeroes its values.
            if (gvVip.RowCount == 0)
            {
                for (int i = 1; i <= 10; i++)
                {
                    gvVip.AddNewRow();
                }
            }
            gvVip.FocusedRowHandle = 0;
            gvVip.FocusedColumn = gvVip.Columns["VIP"];
            LoadCaptionsProperty(this.Name);
            SetGridViewCaptions(gvVip);
        }

        /// <summary>
        /// Down on the last row appends a table row, Delete removes the focused row, and Enter is
        /// turned into Tab to step to the next cell.
        /// </summary>
        private void dgVip_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (gvVip.RowCount == 0 || gvVip.FocusedRowHandle == gvVip.RowCount - 1)
                {
                    DataRow dr = _dt.NewRow();
                    _dt.Rows.Add(dr);

                }
            }
            else if (e.KeyCode == Keys.Delete)
            {
                gvVip.DeleteRow(gvVip.FocusedRowHandle);
            }
            else if (e.KeyCode == Keys.Enter)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");//发送TAB键
            }
        }

        /// <summary>
        /// Checks a VIP edit in this order: decrypt, read through the card reader, reject empty,
        /// reject duplicate, verify with the service, then load the balance. Any failure sets
        /// e.Valid false and stops. For Payment, it enforces sign and range.
        /// </summary>
        private void gvVip_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            if (gvVip.FocusedColumn.FieldName == "VIP")
            {
                string vipNo = e.Value.ToString();
                DataTable dt;
                // With encrypted numbers on, the entered text is looked up in
                // CustomerVip.EncryptVIP and replaced by the plain Vip value; no match rejects the
                // entry.
                if (WregentGeneric.GetOptions("AllowEncryptVIP").Trim() == "1")
                {
                    dt = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("CustomerVip", "Vip", "EncryptVIP", vipNo);
                    if (GenericObject.IsHasRow(dt))
                    {
                        vipNo = GenericObject.ConvertToString(dt.Rows[0]["Vip"]);
                        e.Value = vipNo;
                    }
                    else
                    {
                        e.Valid = false;
                        e.ErrorText = GetCaption("InvalidVipNo");
                        Utility.ShowMessage(GetCaption("InvalidVipNo"), "");
                        return;
                    }
                }
                PosIO.ICardReader cr = new PosIO.CardReaderAxicon();
                // The card reader's GetCardNo turns the raw input into the card number; an empty
                // result is treated as no entry.
                vipNo = cr.GetCardNo(vipNo);
                if (vipNo.Trim() == "")
                {
                    e.Valid = false;
                    e.ErrorText = GetCaption("PleaseInputVipNo");
                    Clear();
                    return;
                }
                if (IsVipHaveUsed(vipNo))
                {
                    e.Valid = false;
                    e.ErrorText = GetCaption("VipDuplicate");
                    return;
                }
                bool isValid;
                string VipErr = "";
                isValid = _RegentModule.VerifyVip(false, vipNo, Convert.ToDateTime(GlobalRegentObject.ShopDate), GlobalRegentObject.ShopID, out VipErr);
                // A negative ReturnID means the service call itself failed, and this is checked
                // before the isValid result.
                if (_RegentModule.ReturnID < 0)
                {
                    e.Valid = false;
                    e.ErrorText = _RegentModule.ReturnMessage;
                    MessageBox.Show(_RegentModule.ReturnMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (!isValid)
                {
                    e.Valid = false;
                    e.ErrorText = VipErr;
                    MessageBox.Show(VipErr, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                DataSet ds = _RegentModule.GetVipAmount(vipNo);
                // Clear runs before the footer sum is read, so the remaining amount counts only
                // the other rows' payments.
                Clear();
                if (_RegentModule.ReturnID > 0)
                {
                    if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                    {
                        DataRow dr = ds.Tables[0].Rows[0];
                        e.Value = vipNo;
                        gvVip.SetFocusedRowCellValue(gvVip.Columns["VIP"], vipNo);
                        gvVip.SetFocusedRowCellValue(gvVip.Columns["VipName"], dr["VipName"]);
                        gvVip.SetFocusedRowCellValue(gvVip.Columns["Amount"], dr["Amount"]);
                        decimal amount = Convert.ToDecimal(dr["Amount"]);
                        // Amount owed minus what other cards already pay, capped by this card's
                        // balance and floored at 0. For example, a sale of 100 with 30 already
                        // paid and a balance of 50 gives 70, which is capped to 50. With a balance
                        // of 200 it stays 70.
                        decimal payment = _Amount - Convert.ToDecimal(this.gvVip.Columns["Payment"].SummaryItem.SummaryValue);

                        if (amount < payment)
                        {
                            payment = amount;
                        }
                        if (payment < 0) payment = 0;
                        gvVip.SetFocusedRowCellValue(gvVip.Columns["Payment"], Math.Round(payment, 2));
                    }
                    else
                    {
                        e.Valid = false;
                        e.ErrorText = GetCaption("VipNoAmount");
                        Utility.ShowMessage(GetCaption("VipNoAmount"), "");
                    }
                }
                else
                {
                    MessageBox.Show(_RegentModule.ReturnMessage, Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }
                // Stored card numbers are upper-cased.
                e.Value = e.Value.ToString().ToUpper();
            }
            else if (gvVip.FocusedColumn.FieldName == "Payment")
            {
                // In return mode every payment is forced negative, whatever sign was typed.
                if (_IsReturnMode)
                    e.Value = -Math.Abs(GenericObject.ConvertToDecimal(e.Value));
                decimal pay;
                if (decimal.TryParse(e.Value.ToString(), out pay))
                {
                    decimal amount = GenericObject.ConvertToDecimal(gvVip.GetFocusedRowCellValue("Amount"));

                    if (_IsReturnMode)
                    {
                        // A return may not exceed the whole original amount in absolute value. For
                        // example, with _Amount -80, -90 is refused.
                        if (Math.Abs(pay) > Math.Abs(_Amount))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("退货金额不能超出原消费金额", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            e.Valid = false;
                            e.ErrorText = "退货金额不能超出原消费金额";
                            return;
                        }
                    }
                    else
                    {
                        // In a sale, a payment must lie between 0 and this card's balance.
                        if (pay < 0 || pay > amount)
                        {
                            e.Valid = false;
                            e.ErrorText = GetCaption("PaymentInvalid");
                            Utility.ShowMessage(GetCaption("PaymentInvalid"), "");
                        }
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Undoes every table change since the last AcceptChanges, so the caller's table is
            // left as it was before this session.
            dataTableVipPayment.RejectChanges();
            Close();
        }

        /// <summary>
        /// Runs backwards so removing a row does not shift the rows still to be visited. It drops
        /// rows with no card number or a zero payment.
        /// </summary>
        private void RemoveZeroAmount()
        {
            for (int i = dataTableVipPayment.Rows.Count - 1; i >= 0; i--)
            {
                DataRow dr = dataTableVipPayment.Rows[i];
                if (GenericObject.ConvertToString(dr["VIP"]) == "" || GenericObject.ConvertToDecimal(dr["Payment"]) == 0)
                {
                    dataTableVipPayment.Rows.Remove(dr);
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // PostEditor commits the cell being edited, which runs its validation, before the rows
            // are accepted and totalled.
            this.gvVip.PostEditor();
            // Accepting first makes this state the one any later RejectChanges on the table
            // returns to.
            dataTableVipPayment.AcceptChanges();
            RemoveZeroAmount();
            _payment = Convert.ToDecimal(this.gvVip.Columns["Payment"].SummaryItem.SummaryValue);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Zeroes a new row's Payment and Amount and blanks its name, rather than leaving them
        /// empty.
        /// </summary>
        private void gvVip_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            Clear();
        }

        private void gvVip_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Recomputes the footer at once so the next VIP validation reads an up-to-date Payment
        /// total.
        /// </summary>
        private void gvVip_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "Payment")
            {
                gvVip.UpdateTotalSummary();
            }
        }

        /// <summary>
        /// Reuses one on-screen keyboard window and creates a new one only when none exists or it
        /// was closed.
        /// </summary>
        private void lnkKeyboard_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (frmScreenKeyboard == null || frmScreenKeyboard.IsDisposed)
                frmScreenKeyboard = new ScreenKeyboard.ScreenKeyboard(this, this._PrevControl);
            frmScreenKeyboard.TopMost = true;
            frmScreenKeyboard.Show();
        }

        private void lnkKeyboard_MouseMove(object sender, MouseEventArgs e)
        {
            // Captured on mouse move because clicking the link would move focus onto the link
            // itself.
            _PrevControl = this.ActiveControl;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid, buttons and keyboard link, and wires the grid, key, click and Load
        /// handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgVip = new Regent.Windows.DataGridViewRegent();
            this.gvVip = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ComPayway = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.btnCancel = new Regent.Windows.ButtonRegent();
            this.btnOK = new Regent.Windows.ButtonRegent();
            this.lnkKeyboard = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgVip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComPayway)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgVip
            // 
            this.dgVip.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgVip.EmbeddedNavigator.Name = "";
            this.dgVip.Location = new System.Drawing.Point(3, 1);
            this.dgVip.MainView = this.gvVip;
            this.dgVip.Name = "dgVip";
            this.dgVip.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ComPayway,
            this.ComboBox1,
            this.repositoryItemLookUpEdit1});
            this.dgVip.Size = new System.Drawing.Size(532, 232);
            this.dgVip.TabIndex = 1;
            this.dgVip.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVip});
            this.dgVip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgVip_KeyDown);
            // 
            // gvVip
            // 
            this.gvVip.GridControl = this.dgVip;
            this.gvVip.Name = "gvVip";
            this.gvVip.OptionsCustomization.AllowFilter = false;
            this.gvVip.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvVip.OptionsView.ShowGroupPanel = false;
            this.gvVip.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvVip_CellValueChanged);
            this.gvVip.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvVip_InitNewRow);
            this.gvVip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvVip_KeyDown);
            this.gvVip.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvVip_ValidatingEditor);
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
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonName = "";
            this.btnCancel.Location = new System.Drawing.Point(451, 239);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(84, 27);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.ButtonName = "";
            this.btnOK.Location = new System.Drawing.Point(363, 239);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(84, 27);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lnkKeyboard
            // 
            this.lnkKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkKeyboard.AutoSize = true;
            this.lnkKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.lnkKeyboard.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lnkKeyboard.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lnkKeyboard.Location = new System.Drawing.Point(301, 245);
            this.lnkKeyboard.Name = "lnkKeyboard";
            this.lnkKeyboard.Size = new System.Drawing.Size(55, 14);
            this.lnkKeyboard.TabIndex = 35;
            this.lnkKeyboard.TabStop = true;
            this.lnkKeyboard.Text = "屏幕键盘";
            this.lnkKeyboard.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lnkKeyboard_MouseMove);
            this.lnkKeyboard.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkKeyboard_LinkClicked);
            // 
            // PosVipPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(537, 271);
            this.Controls.Add(this.lnkKeyboard);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dgVip);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "PosVipPayment";
            this.Text = "储值卡输入";
            this.Load += new System.EventHandler(this.PosVipPayment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgVip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComPayway)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
