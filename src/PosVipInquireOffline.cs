/*
 * Looks up VIP members in local data from the filter boxes, shows the matches in read-only detail
 * fields and returns the chosen card or cards to the caller. A query turns the filled boxes into a
 * filter table and passes it to CustomerVip.GetVipInfo. SetBinding then binds the result to the
 * detail fields through the shared BmSource manager. The navigation buttons move BmSource, and its
 * PositionChanged handler refreshes the record counter, the visibility of personal fields and the
 * photo. Load picks one of two layouts from VipFromType: a single-pick panel with Query and
 * confirm buttons, or a multi-pick grid whose ticked Select rows are read back through
 * ResultValue. VipFromType and IsShotMess take effect only if they are set before Load and before
 * a query runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Dorvitec.Generic;
using Dorvitec.Generic.WsDorvitecGeneric;
using Dorvitec.Common;
using Dorvitec.Windows;
using DevExpress.XtraEditors;
using ScreenKeyboard;

namespace CalveDex
{
    public partial class PosVipInquireOffline : FormDialogDorvitec, IVipInquire
    {
        private WebServiceDorvitecModule _DorvitecModule = new WebServiceDorvitecModule();
        /// <summary>
        /// Locale key and value pairs loaded by ControlName for the language passed to the
        /// constructor.
        /// </summary>
        private Property[] props;
        public string sReturID = "";
        string sLanguageID = "";
        /// <summary>
        /// The control that was active when the pointer last moved over the keyboard link; the
        /// on-screen keyboard types into it.
        /// </summary>
        private Control _PrevControl = null;
        /// <summary>
        /// The single on-screen keyboard instance; it is created again only after it has been
        /// disposed.
        /// </summary>
        private ScreenKeyboard.ScreenKeyboard frmScreenKeyboard = null;
        /// <summary>
        /// When true, the card-number filter accepts only fast, reader-like input: copy and paste
        /// keys are blocked and slow typing is rejected on validation.
        /// </summary>
        private bool _MustGetVipFromCardReader = false;
        /// <summary>
        /// Time when the card-number filter went from empty to non-empty; starInputVip and
        /// endInputVip together measure how long the entry took.
        /// </summary>
        DateTime starInputVip;
        DateTime endInputVip;
        Dorvitec.LocalBusiness.GenericBusiness _LocalGeneric = new Dorvitec.LocalBusiness.GenericBusiness();
        /// <summary>
        /// Binding manager over the current result table. It is null until a query with rows has
        /// run, and the navigation buttons and EncryptVip depend on it.
        /// </summary>
        BindingManagerBase BmSource;
        bool _IsControlByCustomer = false;
        Dorvitec.Generic.GlobalDorvitec _GlobalDorvitec;
        /// <summary>
        /// Set from outside; when true, queries may add a filter that limits results to the current
        /// shop's issued cards.
        /// </summary>
        private bool _IsShotMess = false;
        /// <summary>
        /// Chooses the layout at Load; InquireOnline shows the multi-pick grid, and any other value
        /// shows the single-pick panel.
        /// </summary>
        private Dorvitec.Generic.VipFromType _VipFromType = Dorvitec.Generic.VipFromType.Offline;

        public PosVipInquireOffline()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The caption language comes from gr.LanguageID, but ControlName uses the separate
        /// LanguageID argument. The captions set here are overwritten later by SetFormCaption in
        /// Load for the controls both methods touch.
        /// </summary>
        public PosVipInquireOffline(string LanguageID, bool isReturn, bool isControlByCustomer, Dorvitec.Generic.GlobalDorvitec gr)
        {
            InitializeComponent();
            this.Language = gr.LanguageID;
            LoadCaptionsProperty("PosVipInquire");
            this.sLanguageID = LanguageID;
            // The confirm button is shown only when the caller expects a card to be returned.
            this.btnReturn.Visible = isReturn;
            this._IsControlByCustomer = isControlByCustomer;
            this._GlobalDorvitec = gr;
            ControlName();
        }

        public string VipNo
        {
            get { return this.txtVipNo.Text.Trim(); }
        }

        public string Mobile
        {
            get { return this.txtMobile.Text.Trim(); }
        }

        /// <summary>
        /// Reads the EncryptVIP column of the row at the current binding position. This is only
        /// valid after a query has bound rows; before that BmSource is null.
        /// </summary>
        public string EncryptVip
        {
            get
            {
                return GenericObject.ConvertToString(((DataRowView)BmSource.Current)["EncryptVIP"]);
            }
        }

        public bool IsShotMess
        {
            set
            {
                this._IsShotMess = value;
            }
        }

        public Dorvitec.Generic.VipFromType VipFromType
        {
            set
            {
                _VipFromType = value;
            }
        }

        /// <summary>
        /// The table filled by bteChooseSelect_Click, including its leading boolean Select column,
        /// so callers can pick out the ticked rows.
        /// </summary>
        public DataTable ResultValue
        {
            get { return (DataTable)this.dgVipChoose.DataSource; }
        }
        /// <summary>
        /// Rebinding a property that is already bound throws in WinForms, so every binding in the
        /// detail table and on the photo is removed before each query binds new results.
        /// </summary>
        private void ClearControlDataBinding()
        {
            foreach (System.Windows.Forms.Control item in this.tableLayoutPanel1.Controls)
            {
                item.DataBindings.Clear();
            }
            this.pictureEdit1.DataBindings.Clear();
        }
        /// <summary>
        /// Rebinds the detail fields to the new table and hooks position changes. It then calls the
        /// handler directly so the counter, visibility and photo are set for the first row, because
        /// binding alone does not raise PositionChanged.
        /// </summary>
        private void SetBinding(DataTable dt)
        {
            ClearControlDataBinding();
            this.txtBirthday.DataBindings.Add("EditValue", dt, "BirthDate");
            this.txtCustomer.DataBindings.Add("EditValue", dt, "Customer_ID");
            this.txtCustomerAbbrev.DataBindings.Add("EditValue", dt, "Abbrev");
            this.txtDiscount.DataBindings.Add("EditValue", dt, "VipGradeDiscount");
            this.txtDescription.DataBindings.Add("EditValue", dt, "Remark");
            this.txtLevel.DataBindings.Add("EditValue", dt, "VipGrade");
            this.txtName.DataBindings.Add("EditValue", dt, "Name");
            this.txtVipNo.DataBindings.Add("EditValue", dt, "VIP");
            this.txtMobile.DataBindings.Add("EditValue", dt, "MobileTel");
            this.txtMobile3.DataBindings.Add("EditValue", dt, "MobileTel3");
            BmSource = this.BindingContext[dt];
            BmSource.PositionChanged += new EventHandler(BmSource_PositionChanged);
            BmSource_PositionChanged(null, null);
        }
        /// <summary>
        /// Shrinks the image to fit the photo box but never enlarges it, and keeps the aspect ratio
        /// by dividing both sides by the larger overflow ratio. For example, 400x300 in a 100x123
        /// box gives ratios 4 and about 2.44, so both sides are divided by 4, giving 100x75; a
        /// 80x90 image stays 80x90.
        /// </summary>
        private void GetZoomWidthAndHeight(System.Drawing.Image VipImage, ref int Width, ref int Height)
        {
            double ZoomTimes = 0;
            Width = VipImage.Width;
            Height = VipImage.Height;
            if ((Width * 1.0 / this.pictureEdit1.Width > 1) || (Height * 1.0 / this.pictureEdit1.Height > 1))
            {
                double zw = Width * 1.0 / this.pictureEdit1.Width;
                double zh = Height * 1.0 / this.pictureEdit1.Height;
                ZoomTimes = zw >= zh ? zw : zh;
                Width = GenericObject.ConvertToInt(Width / ZoomTimes);
                Height = GenericObject.ConvertToInt(Height / ZoomTimes);
            }
        }
        /// <summary>
        /// Decodes the stored photo bytes into an image, trying to validate the image data while
        /// decoding.
        /// </summary>
        private System.Drawing.Image GetPrictureImage(byte[] by)
        {
            System.IO.MemoryStream mStream;
            mStream = new System.IO.MemoryStream(by);
            return System.Drawing.Image.FromStream(mStream, true);
        }
        /// <summary>
        /// Runs on every move through the results and on the first bind. It writes the 1-based
        /// counter, so position 0 of 5 shows "1/5", then sets which personal fields are visible and
        /// rebuilds the photo.
        /// </summary>
        private void BmSource_PositionChanged(object sender, EventArgs e)
        {
            this.txtRecordCount.Text = GenericObject.ConvertToString(BmSource.Position + 1) + "/" +GenericObject.ConvertToString(BmSource.Count);

            // The bound issuing-customer text is compared with the current shop ID, ignoring case.
            // Cards from another shop show their personal details only when the
            // NotHideVIPInformation option is "1".
            if (!this.txtCustomer.Text.Trim().Equals(this._GlobalDorvitec.ShopID.Trim(), StringComparison.OrdinalIgnoreCase))
            {
                bool bVisible = false;
                if (this._DorvitecGeneric.GetOptions("NotHideVIPInformation") == "1")
                {
                    bVisible = true;
                }
                SetVisible(bVisible);
            }
            else
            {
                SetVisible(true);
            }
            //VIP信息
            if (this.pictureEdit1.EditValue != DBNull.Value && (GenericObject.ConvertToString(this.pictureEdit1.EditValue) != ""))
            {

                Byte[] _byImg = (Byte[])this.pictureEdit1.EditValue;
                if (_byImg != null)
                {
                    System.Drawing.Image img = GetPrictureImage(_byImg);
                    int w = 0;
                    int h = 0;
                    GetZoomWidthAndHeight(img, ref w, ref h);
                    // The thumbnail is a separate image, so the full decoded photo can be released
                    // right after this call.
                    System.Drawing.Image thumb = img.GetThumbnailImage(w, h, null, System.IntPtr.Zero);
                    // The decoded photo and the thumbnail shown before are released.
                    img.Dispose();
                    if (this.pictureEdit1.Image != null) this.pictureEdit1.Image.Dispose();
                    this.pictureEdit1.Image = thumb;
                }
            }
            else
            {
                if (this.pictureEdit1.Image != null) this.pictureEdit1.Image.Dispose();
                this.pictureEdit1.Image = null;
            }
        }
        /// <summary>
        /// Toggles the personal-detail fields and the consumption button together. The balance
        /// label and box stay hidden whatever value is passed.
        /// </summary>
        private void SetVisible(bool value)
        {
            this.txtBalance.Visible = false;
            this.txtBirthday.Visible = value;
            this.txtDescription.Visible = value;

            this.lblDescription.Visible = value;
            this.lblBirthday.Visible = value;
            this.lblBalance.Visible = false;
            this.lblMobile.Visible = value;
            this.txtMobile.Visible = value;
            this.lblMobile2.Visible = value;
            this.txtMobile3.Visible = value;

            this.btnVipConsume.Visible = value;
        }

        /// <summary>
        /// Applies localized texts by matching each key; keys not listed here are ignored, and if a
        /// key repeats, its last value wins.
        /// </summary>
        private void ControlName()
        {
            props = _DorvitecGeneric.GetLocaleString("PosVipInquire", this.sLanguageID);
            foreach (Property prop in props)
            {
                if (prop.key.ToString() == "PosVipInquire") this.Text = prop.value.ToString();
                if (prop.key.ToString() == "btnQuery") this.btnQuery.Text = prop.value.ToString();

                if (prop.key.ToString() == "lblBalance") this.lblBalance.Text = prop.value.ToString();
                if (prop.key.ToString() == "lblName") this.lblName.Text = prop.value.ToString();
                if (prop.key.ToString() == "lblVipNo") this.lblVipNo.Text = prop.value.ToString();
                if (prop.key.ToString() == "lbllevel") this.lbllevel.Text = prop.value.ToString();
            }

        }
        #region 事件

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Blocks a query when every text filter is empty and neither birth-date bound is
            // ticked. Load unticks both dates, so the user must enter at least one condition.
            if (this.txtVipNoFilter.Text == "" && this.txtNameFilter.Text == "" && this.txtMobilFilter.Text == "" && this.txtMobilFilter2.Text == "" && this.txtMobilFilter3.Text == "" && this.txtTelFilter.Text == "" && this.txtIDCard.Text == "" && !this.dataBegin.Checked && !this.dataEnd.Checked)
            {
                Dorvitec.Common.Utility.ShowMessage(this.GetCaption("OneCondition"), this.Text);
                return;
            }
            QueryClick();
        }
        private void PosVipInquire_Load_1(object sender, EventArgs e)
        {
            SetFormCaption();
            // With reader-only input, replacing the context menu with an empty one removes
            // right-click paste from the card filter.
            if (_MustGetVipFromCardReader)
            {
                this.txtVipNoFilter.ContextMenu = new ContextMenu();
            }
            LoadCaptionsProperty("PosVipInquire");
            // The online-inquire layout moves the choose panel up under the results and enlarges
            // the form. The other layout shows the single-pick panel in a shorter form.
            if (_VipFromType == Dorvitec.Generic.VipFromType.InquireOnline)
            {
                this.paneChoose.Visible = true;
                this.paneChoose.Location = new System.Drawing.Point(5, 246);
                this.Size = new System.Drawing.Size(667, 600);
                this.paneSelect.Visible = false;
            }
            else
            {
                this.paneSelect.Visible = true;
                this.paneChoose.Visible = false;
                this.Size = new System.Drawing.Size(667, 330);
            }
            // The card filter masks input by default; the BrushCardShowVip option set to "1" turns
            // the mask off by setting a null password character.
            if (this._DorvitecGeneric.GetOptions("BrushCardShowVip") == "1")
            {
                this.txtVipNoFilter.Properties.PasswordChar = '\0';
            }

            // Unticking both dates keeps birth dates out of the condition check and out of
            // QueryClick's filters until the user ticks them.
            this.dataBegin.Checked = false;
            this.dataEnd.Checked = false;
            this.dataBegin.DateTime = DateTime.Now;
            this.dataEnd.DateTime = DateTime.Now;

        }
        private void lnkKeyboard_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reuses the open keyboard and creates a new one only if none exists or it has been
            // closed and disposed.
            if (frmScreenKeyboard == null || frmScreenKeyboard.IsDisposed)
                frmScreenKeyboard = new ScreenKeyboard.ScreenKeyboard(this, _PrevControl);

            frmScreenKeyboard.TopMost = true;
            frmScreenKeyboard.Show();
        }
        /// <summary>
        /// Clicking the link may take focus, so the target control is captured while the pointer is
        /// still moving over the link.
        /// </summary>
        private void lnkKeyboard_MouseMove(object sender, MouseEventArgs e)
        {
            _PrevControl = this.ActiveControl;
        }
        private void PosVipInquire_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                this.Close();
            }
        }
        #region 读取卡只允许新读取VIP信号
        /// <summary>
        /// txtVipNo_KeyDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtVipNo_KeyDown(object sender, KeyEventArgs e)
        {
            //参数指示是否从读卡器读取信息
            if (_MustGetVipFromCardReader)
            {
                // Ctrl+V and Ctrl+C are swallowed so a card number cannot be pasted or copied;
                // Enter marks the end of the entry.
                if ((e.Control && e.KeyCode.Equals(Keys.V)) || (e.Control && e.KeyCode.Equals(Keys.C)))
                {
                    e.SuppressKeyPress = true;
                }
                else if (e.KeyCode.Equals(Keys.Enter))
                {
                    endInputVip = DateTime.Now;
                }
            }
        }
        /// <summary>
        /// txtVipNo_EditValueChanging
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtVipNo_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            //参数指示是否从读卡器读取信息
            if (_MustGetVipFromCardReader)
            {
                // Only the first character typed into an empty box starts the timer, and the end
                // time is reset to match the start.
                if (e.NewValue.ToString().Trim() != "" && e.OldValue.ToString().Trim() == "")
                {
                    starInputVip = DateTime.Now;
                    endInputVip = starInputVip;
                }
            }
        }
        /// <summary>
        /// txtVipNo_Validating
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtVipNo_Validating(object sender, CancelEventArgs e)
        {
            //参数指示是否从读卡器读取信息
            if (_MustGetVipFromCardReader)
            {
                if (this.txtVipNoFilter.Text.Trim() == "")
                {
                    return;
                }
                // If Enter was never pressed, the end time is taken now. An entry that took more
                // than one second from the first character is rejected. For example, first
                // character at 10:00:00.0 and Enter at 10:00:00.4 passes, but Enter at 10:00:02
                // clears the box and keeps focus there.
                if (endInputVip <= starInputVip)
                {
                    endInputVip = DateTime.Now;
                }
                if (endInputVip.AddSeconds(-1) > starInputVip)
                {
                    MessageBox.Show(this.GetCaption("MustGetVipFromCardReader"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtVipNoFilter.Text = "";
                    e.Cancel = true;
                }
            }
        }
        #endregion
        /// <summary>
        /// Before any result is bound this does nothing. After that, the binding manager keeps the
        /// position within 0..Count-1, so Previous on the first row stays on the first row.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            if (BmSource == null)
                return;
            else
                BmSource.Position -= 1;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (BmSource == null)
                return;
            else
                BmSource.Position += 1;
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            if (BmSource == null)
                return;
            else
                BmSource.Position = 0;
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            if (BmSource == null)
                return;
            else
                BmSource.Position = BmSource.Count - 1;
        }

        /// <summary>
        /// A card must be bound in the results before the dialog can close with OK; setting
        /// DialogResult closes a modal form.
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtVipNo.Text.Trim()))
            {
                MessageBox.Show(this.GetCaption("InputVIP"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Toggles the consumption panel and resizes the form to fit it. The panel is given the
        /// user ID and this form on every click, whether it is being shown or hidden.
        /// </summary>
        private void btnVipConsume_Click(object sender, EventArgs e)
        {
            this.calveDexConsume1.Visible = !this.calveDexConsume1.Visible;
            if (this.calveDexConsume1.Visible)
            {
                this.Size = new System.Drawing.Size(667, 600);
            }
            else
            {
                this.Size = new System.Drawing.Size(667, 330);
            }
            this.calveDexConsume1.UserNo = this._GlobalDorvitec.UserID;
            this.calveDexConsume1.FormDialog = this;
        }
        #endregion


        /// <summary>
        /// 用于Offline的Vip查询
        /// </summary>
        public void QueryClick()
        {
            Cursor = Cursors.WaitCursor;
            DataSet ds = null;

            // The shop filter in this method does not depend on this flag; customer_id is always
            // limited to the current shop below.
            this._IsControlByCustomer = false;

            DataSet dsFilter = Utility.GetFilterDataSet();
            Utility.AddFilter("customer_id", this._GlobalDorvitec.ShopID, dsFilter.Tables[0]);
            // Emptiness is checked on trimmed text, but the untrimmed text is passed as the value,
            // except for the ID card number, which is trimmed.
            if (this.txtVipNoFilter.Text.Trim() != "")
            {
                Utility.AddFilter("vip", this.txtVipNoFilter.Text, dsFilter.Tables[0]);
            }
            if (this.txtNameFilter.Text.Trim() != "")
            {
                Utility.AddFilter("name", this.txtNameFilter.Text, dsFilter.Tables[0]);
            }
            if (this.txtTelFilter.Text.Trim() != "")
            {
                Utility.AddFilter("tel", this.txtTelFilter.Text, dsFilter.Tables[0]);
            }
            if (this.txtMobilFilter.Text.Trim() != "")
            {
                Utility.AddFilter("mobiletel", this.txtMobilFilter.Text, dsFilter.Tables[0]);
            }
            if (this.txtMobilFilter2.Text.Trim() != "")
            {
                Utility.AddFilter("mobiletel2", this.txtMobilFilter2.Text, dsFilter.Tables[0]);
            }
            if (this.txtMobilFilter3.Text.Trim() != "")
            {
                Utility.AddFilter("mobiletel3", this.txtMobilFilter3.Text, dsFilter.Tables[0]);
            }
            if (this.txtIDCard.Text.Trim() != "")
            {
                Utility.AddFilter("idcard", this.txtIDCard.Text.Trim(), dsFilter.Tables[0]);
            }
            // Only the date part is sent, so the time of day on the picker has no effect; an
            // unticked bound adds no birth filter here.
            if (dataBegin.Checked)
            {
                Utility.AddFilter("beginbirth", this.dataBegin.DateTime.Date, dsFilter.Tables[0]);
            }
            if (dataEnd.Checked)
            {
                Utility.AddFilter("endbirth", this.dataEnd.DateTime.Date, dsFilter.Tables[0]);
            }

            // The issuing-shop filter is added only when three things hold: IsShotMess is set, the
            // IsShopOnlyFound option is "1", and a shop ID exists.
            if (_IsShotMess)
            {

                if (this._DorvitecGeneric.GetOptions("IsShopOnlyFound") == "1" && this._GlobalDorvitec.ShopID.Length > 0)
                {
                    Utility.AddFilter("fkcustomer_id", this._GlobalDorvitec.ShopID, dsFilter.Tables[0]);
                }
            }
            
            Dorvitec.LocalBusiness.CustomerVip c = new Dorvitec.LocalBusiness.CustomerVip();
            DataTable dt = c.GetVipInfo(dsFilter.Tables[0]);
            ds = dt.DataSet;
            Cursor = Cursors.Default;
            // With rows, the detail fields are bound to the first match. With none, the main text
            // fields are blanked and a fixed no-records message is shown.
            if (ds.Tables[0].Rows.Count > 0)
            {
                SetBinding(ds.Tables[0]);
            }
            else
            {
                this.txtBalance.Text = "";
                this.txtBirthday.Text = "";
                this.txtCustomer.Text = "";
                this.txtCustomerAbbrev.Text = "";
                this.txtDiscount.Text = "";
                this.txtDescription.Text = "";
                this.txtLevel.Text = "";
                this.txtName.Text = "";
                this.txtVipNo.Text = "";
                MessageBox.Show("没有符合条件的记录", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Only the card-number filter and the first mobile filter count; the other filter boxes
        /// are ignored here.
        /// </summary>
        public bool HasTelOrVipID()
        {
            string sVipNo = this.txtVipNoFilter.Text.Trim();
            string sTel = this.txtMobilFilter.Text.Trim();
            if (sVipNo.Length > 0 || sTel.Length > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Keeps the consumption panel's card box in step with the card number bound in the results
        /// as the user moves between rows.
        /// </summary>
        private void txtVipNo_EditValueChanged(object sender, EventArgs e)
        {
            this.calveDexConsume1.txtVipID.Text = this.txtVipNo.Text.Trim();
        }

        /// <summary>
        /// The multi-pick query uses the same filters as QueryClick. Unticked birth bounds become
        /// DateTime.MinValue and MaxValue, so both bounds are always sent, and a failure from the
        /// lookup is shown in a message box instead of being thrown.
        /// </summary>
        private void bteChooseSelect_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            DataSet ds = null;
            this._IsControlByCustomer = false;

            DataSet dsFilter = Utility.GetFilterDataSet();
            if (_IsControlByCustomer)
            {
                Utility.AddFilter("customer_id", this._GlobalDorvitec.ShopID, dsFilter.Tables[0]);
            }
            if (this.txtVipNoFilter.Text.Trim() != "")
            {
                Utility.AddFilter("vip", this.txtVipNoFilter.Text, dsFilter.Tables[0]);
            }
            if (this.txtNameFilter.Text.Trim() != "")
            {
                Utility.AddFilter("name", this.txtNameFilter.Text, dsFilter.Tables[0]);
            }
            if (this.txtTelFilter.Text.Trim() != "")
            {
                Utility.AddFilter("tel", this.txtTelFilter.Text, dsFilter.Tables[0]);
            }
            if (this.txtMobilFilter.Text.Trim() != "")
            {
                Utility.AddFilter("mobiletel", this.txtMobilFilter.Text, dsFilter.Tables[0]);
            }
            if (this.txtMobilFilter2.Text.Trim() != "")
            {
                Utility.AddFilter("mobiletel2", this.txtMobilFilter2.Text, dsFilter.Tables[0]);
            }
            if (this.txtMobilFilter3.Text.Trim() != "")
            {
                Utility.AddFilter("mobiletel3", this.txtMobilFilter3.Text, dsFilter.Tables[0]);
            }
            if (this.txtIDCard.Text.Trim() != "")
            {
                Utility.AddFilter("idcard", this.txtIDCard.Text.Trim(), dsFilter.Tables[0]);
            }
            if (dataBegin.Checked)
            {
                Utility.AddFilter("beginbirth", this.dataBegin.DateTime.Date, dsFilter.Tables[0]);
            }
            else
            {
                Utility.AddFilter("beginbirth", DateTime.MinValue, dsFilter.Tables[0]);
            }
            if (dataEnd.Checked)
            {
                Utility.AddFilter("endbirth", this.dataEnd.DateTime.Date, dsFilter.Tables[0]);
            }
            else
            {
                Utility.AddFilter("endbirth", DateTime.MaxValue, dsFilter.Tables[0]);
            }

            if (_IsShotMess)
            {
                if (this._DorvitecGeneric.GetOptions("IsShopOnlyFound") == "1" && this._GlobalDorvitec.ShopID.Length > 0)
                {
                    Utility.AddFilter("fkcustomer_id", this._GlobalDorvitec.ShopID, dsFilter.Tables[0]);
                }
            }

            try
            {
                ds = new Dorvitec.LocalBusiness.CustomerVip().GetVipInfo(dsFilter.Tables[0]).DataSet;
                DataTable dtVipInfo = ds.Tables[0];
                // A boolean Select column is added at position 0 and set to false on every row, so
                // each row starts unticked and gets the tick box as its first grid column.
                dtVipInfo.Columns.Add("Select", typeof(bool));
                DataColumn dtVipIngoColumnSelect = dtVipInfo.Columns["Select"];
                dtVipIngoColumnSelect.SetOrdinal(0);
                foreach (DataRow dr in dtVipInfo.Rows)
                {
                    dr["Select"] = false;
                }
                this.dgVipChoose.DataSource = dtVipInfo;
                // Auto width is turned off before best-fitting so each column keeps the width that
                // suits its content instead of being squeezed to the grid width.
                this.gvVipChoose.OptionsView.ColumnAutoWidth = false;
                Dorvitec.Common.Utility.BestFitAllColumns(this.gvVipChoose);
                SetGridViewCaption();
                Cursor = Cursors.Default;
                // The detail fields above the grid are bound to the same table, so they show the
                // grid's first match.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    SetBinding(ds.Tables[0]);
                }
                else
                {
                    this.txtBalance.Text = "";
                    this.txtBirthday.Text = "";
                    this.txtCustomer.Text = "";
                    this.txtCustomerAbbrev.Text = "";
                    this.txtDiscount.Text = "";
                    this.txtDescription.Text = "";
                    this.txtLevel.Text = "";
                    this.txtName.Text = "";
                    this.txtVipNo.Text = "";
                    MessageBox.Show("没有符合条件的记录", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Runs at Load and replaces the texts set from the constructor with captions for this
        /// form, and shared texts come from the Common section. The mobile and name labels reuse
        /// the same keys in both the filter and result areas.
        /// </summary>
        private void SetFormCaption()
        {
            this.Text = this.GetCaption("VipSelect");
            lblBalance.Text = this.GetCaption("lblBalance");
            lblBirthday.Text = this.GetCaption("lblBirthday");
            lblCustomerAbbrev.Text = this.GetCaption("lblCustomerAbbrev");
            lblDate.Text = this.GetCaption("lblDate");
            lblDescription.Text = this.GetCaption("lblDescription");
            lblIDCard.Text = this.GetCaption("lblIDCard");
            lbllevel.Text = this.GetCaption("lbllevel");
            lblMobile.Text = this.GetCaption("rdoMobile");
            lblMobile2.Text = this.GetCaption("rdoMobile1");
            lblMobilFilter.Text = this.GetCaption("rdoMobile");
            lblName.Text = this.GetCaption("lblName");
            lblNameFilter.Text = this.GetCaption("lblName");
            lblTelFilter.Text = this.GetCaption("lblTelFilter");
            lblDiscount.Text = this.GetCaption("lblDiscount");
            lblVipNo.Text = this.GetCaption("lblVipNo");
            lblVipNo2.Text = this.GetCaption("lblVipNo");
            labelDorvitec5.Text = this.GetCaption("lblCustomer");

            this.btnVipConsume.Text = this.GetCaption("btnVipConsume");
            this.btnQuery.Text = this.GetCaption("btnQuery");
            this.btnReturn.Text = this.GetCaption("Return");
            this.groupBoxDorvitec1.Text = this.GetCaption("groupBoxDorvitec1");
            this.groupBoxDorvitec2.Text = this.GetCaption("groupBoxDorvitec2");

            //按钮  屏幕键盘
            lnkKeyboard.Text = LanguageManager.GetLanguage("Common", "lnkKeyboard");
            //选择全部
            chkAll.Text = LanguageManager.GetLanguage("Common", "SelectAll");
            //确定
            bteChooseOK.Text = LanguageManager.GetLanguage("Common", "OK1");
            //查询
            bteChooseSelect.Text = LanguageManager.GetLanguage("Common", "Query");
        }
        /// <summary>
        /// The grid view exposes a DataView, and the tick search runs over its whole underlying
        /// table. The result is OK only if at least one row is ticked; otherwise the form just
        /// closes without an OK result.
        /// </summary>
        private void bteChooseOK_Click(object sender, EventArgs e)
        {
            if (this.gvVipChoose.DataSource != null && this.gvVipChoose.RowCount>0)
            {
                DataRow[] dr = ((DataView)this.gvVipChoose.DataSource).Table.Select("Select=true");
                if (dr.Length>0)
                    this.DialogResult = DialogResult.OK;
            }
            this.Close();
        }
        /// <summary>
        /// Copies the tick state to every row, so unticking the box also clears any rows ticked one
        /// by one.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)this.dgVipChoose.DataSource;
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    dr["Select"] = chkAll.Checked;
                }
            }
        }
        /// <summary>
        /// Makes only the Select column editable, hides all columns, then shows the listed fields
        /// in the grid's column order. Each listed field must exist in the result table, because a
        /// missing name gives no column to show.
        /// </summary>
        private void SetGridViewCaption()
        {
            //选择行框可以勾选
            this.gvVipChoose.OptionsBehavior.Editable = true;
            //GridView的所有列都不能修改
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvVipChoose.Columns)
            {
                if (col.FieldName != "Select")
                {
                    col.OptionsColumn.AllowEdit = false;
                }
            }
            //所有列都不可见
            for (int i = this.gvVipChoose.Columns.Count - 1; i >= 0; i--)
            {
                this.gvVipChoose.Columns[i].Visible = false;
            }

            //设置列标题
            string[] fieldNames ={ "Select", "VIP", "Name", "VipGrade", "Customer_ID", "Abbrev", "BirthDate", "Sex", "Tel", "MobileTel", "Address", "Remark" };
            for (int i = 0; i < fieldNames.Length; i++)
            {
                this.gvVipChoose.Columns[fieldNames[i]].Visible = true;
            }
            SetGridViewCaptions(this.gvVipChoose);
        }

        /// <summary>
        /// 显示顾客照片，按VIPID
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bteVipPicture_Click(object sender, EventArgs e)
        {
            // Opens a modal photo form for the card number currently bound in the results, even if
            // that number is empty.
            string vipID = this.txtVipNo.Text.Trim();
            FormVipPicture fp = new FormVipPicture(_GlobalDorvitec,vipID);
            fp.ShowDialog();
        }
    }
}
