/*
 * A dialog that looks up VIP member records by card number, name, phone, ID card, email or
 * birthday range, and shows the matches either one at a time or as a list of rows that can be
 * ticked. QueryClick (single mode) or bteChooseSelect_Click (multi mode) builds a filter table
 * from the non-empty boxes, calls GetVipInfoEx and binds the first returned table to the read-only
 * detail editors. One BindingManagerBase then drives paging, the record counter, field hiding and
 * the photo thumbnail whenever the position changes. The Load handler chooses the layout from
 * VipFromType, sizes the form to match, and runs a query at once if a card number was preset.
 * After an OK result, callers read VipNo, Mobile, EncryptVip or ResultValue.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DorvitecPos;
using Dorvitec.Common;
using Torvoza.Fgs.Agent;
using PosIO;
using Torvoza.Core;
using Dorvitec.Generic;
using Dorvitec.Generic.WsDorvitecGeneric;
using Dorvitec.Windows;
using Dorvitec.LocalBusiness;
using Torvoza.Vip.Agent;
using Report = Dorvitec.Report;


namespace CalveDex
{
    /// <summary>
    /// Callers must set VipFromType, IsShotMess and the filter properties before the form loads,
    /// because the Load handler reads them once to choose the layout and may query at once.
    /// </summary>
    public class PosVipInquire : Dorvitec.Windows.FormDialogDorvitec, IVipInquire
    {
        /// <summary>
        /// Holds the locale strings fetched in ControlName; each Property key is compared with a
        /// control name.
        /// </summary>
        Dorvitec.Generic.WsDorvitecGeneric.Property[] props;
        /// <summary>
        /// Used to check whether stored value exists, and to look up balance and integral; it
        /// reports success through its ReturnID.
        /// </summary>
        Dorvitec.Generic.WebServiceDorvitecModule _DorvitecModule = new Dorvitec.Generic.WebServiceDorvitecModule();
        /// <summary>
        /// The card-reader timing pair: the start is stamped when the filter box goes from empty to
        /// non-empty, the end when Enter is pressed, and txtVipNo_Validating compares the two to
        /// tell a fast swipe from hand typing.
        /// </summary>
        private System.DateTime starInputVip;
        private System.DateTime endInputVip;
        /// <summary>
        /// Stays null until SetBinding runs on a result with rows; the paging buttons check for
        /// null, and EncryptVip needs a bound result first because it reads Current.
        /// </summary>
        BindingManagerBase BmSource = null;
        public string sReturID = "";
        private string sLanguageID = "";
        /// <summary>
        /// The control that was active when the mouse crossed the keyboard link, so the on-screen
        /// keyboard types into that editor and not into the link.
        /// </summary>
        private Control _PrevControl = null;
        /// <summary>
        /// One on-screen keyboard window, reused until it is disposed and then created again.
        /// </summary>
        ScreenKeyboard.ScreenKeyboard frmScreenKeyboard = null;

        //是否控制可选Vip的所属门店
        bool _IsControlByCustomer = false;
        //是否必须使用读卡器获取vip卡号
        bool _MustGetVipFromCardReader = false;
        /// <summary>
        /// Settings store that is read instead of the web module when VersionMode is Local.
        /// </summary>
        GenericBusiness _LocalGeneric = new GenericBusiness();
        GlobalDorvitec _GlobalDorvitec;
        /// <summary>
        /// Set in the Load handler; it controls whether the balance label and box are visible and
        /// whether Search fetches an amount.
        /// </summary>
        bool _IsExistPGetVipAmount = false;
        /// <summary>
        /// When true, and the IsShopOnlyFound option is "1", both queries add an fkcustomer_id
        /// filter with the current ShopID.
        /// </summary>
        private bool _IsShotMess = false;
        /// <summary>
        /// Single shows the paging panel; Multi shows the tick-list panel and makes the form
        /// taller.
        /// </summary>
        private VipFromType _VipFromType = VipFromType.Single;
        private ButtonDorvitec btnQuery;
        private LabelDorvitec lblVipNo;
        private TextBoxDorvitec txtVipNoFilter;
        private LabelDorvitec lblName;
        private TextBoxDorvitec txtName;
        private LabelDorvitec lbllevel;
        private LabelDorvitec lblBalance;
        private TextBoxDorvitec txtBalance;
        private TextBoxDorvitec txtLevel;
        private PanelDorvitec panelDorvitec1;
        private System.Windows.Forms.LinkLabel lnkKeyboard;
        private TextBoxDorvitec txtVipIntegral;
        private LabelDorvitec lblVipIntegral;
        private GroupBoxDorvitec groupBoxDorvitec1;
        private TextBoxDorvitec txtMobilFilter;
        private LabelDorvitec lblMobilFilter;
        private TextBoxDorvitec txtTelFilter;
        private LabelDorvitec lblTelFilter;
        private TextBoxDorvitec txtNameFilter;
        private LabelDorvitec lblNameFilter;
        private GroupBoxDorvitec groupBoxDorvitec2;
        private TextBoxDorvitec txtVipNo;
        private LabelDorvitec lblVipNo2;
        private TextBoxDorvitec txtCustomerAbbrev;
        private LabelDorvitec lblCustomerAbbrev;
        private TextBoxDorvitec txtCustomer;
        private LabelDorvitec labelDorvitec5;
        private TextBoxDorvitec txtBirthday;
        private LabelDorvitec lblBirthday;
        private TextBoxDorvitec txtDescription;
        private LabelDorvitec lblDescription;
        private ButtonDorvitec btnNext;
        private ButtonDorvitec btnPrevious;
        /// <summary>
        /// Shows the record counter as "position/count", written by BmSource_PositionChanged.
        /// </summary>
        private LabelDorvitec txtRecordCount;
        private ButtonDorvitec btnLast;
        private ButtonDorvitec btnFirst;
        private ButtonDorvitec btnReturn;
        private TextBoxDorvitec txtMobile;
        private LabelDorvitec lblMobile;
        private ButtonDorvitec btnVipConsume;
        private TextBoxDorvitec txtIDCard;
        private LabelDorvitec lblIDCard;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PanelControl paneSelect;
        private DevExpress.XtraEditors.PanelControl paneChoose;
        private ButtonDorvitec bteChooseSelect;
        private DevExpress.XtraEditors.CheckEdit chkAll;
        private ButtonDorvitec bteChooseOK;
        private TextBoxDorvitec txtMobilFilter2;
        private LabelDorvitec lblMobilFilter2;
        private TextBoxDorvitec txtMobilFilter3;
        private LabelDorvitec lblMobilFilter3;
        private TextBoxDorvitec txtRegisterCustomer;
        private LabelDorvitec lblRegisterCustomer;
        private ButtonDorvitec bteVipPicture;
        private LabelDorvitec lblDate;
        private Report.Component.DateEdit dataEnd;
        private Report.Component.DateEdit dataBegin;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// The multi-mode grid; its DataSource is the table that ResultValue returns.
        /// </summary>
        private DataGridViewDorvitec dgVipChoose;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVipChoose;
        /// <summary>
        /// Consumption panel, opened and closed by btnVipConsume and hidden when that button is
        /// hidden.
        /// </summary>
        private CalveDexConsume calveDexConsume1;
        private LabelDorvitec labelDorvitec1;
        private DevExpress.XtraEditors.TextEdit txtEmaiFilter;
        private LabelDorvitec labelDorvitec2;
        private TextBoxDorvitec txtRegisterDate;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; _GlobalDorvitec stays null, so QueryClick, the paging handler
        /// and the consumption button need the four-argument constructor.
        /// </summary>
        public PosVipInquire()
        {
            InitializeComponent();
        }

        /// <summary>
        /// isReturn shows the OK button that ends the dialog; gr supplies ShopID, UserID and the
        /// form's language.
        /// </summary>
        public PosVipInquire(string LanguageID, bool isReturn, bool isControlByCustomer, GlobalDorvitec gr)
        {
            InitializeComponent();
            // The form language comes from gr, while ControlName uses the LanguageID argument, so
            // the two can differ.
            this.Language = gr.LanguageID;
            LoadCaptionsProperty("PosVipInquire");
            this.sLanguageID = LanguageID;
            btnReturn.Visible = isReturn;
            _IsControlByCustomer = isControlByCustomer;

            this._GlobalDorvitec = gr;
            // Must come after sLanguageID is assigned, because ControlName passes that id to
            // GetLocaleString.
            ControlName();

            // Edit and display masks limit both birthday editors to month and day, but the filters
            // still receive the full DateTime.Date value.
            this.dataBegin.Control.Properties.Mask.EditMask = "MM-dd";
            this.dataEnd.Control.Properties.Mask.EditMask = "MM-dd";
            this.dataBegin.Control.Properties.DisplayFormat.FormatString = "MM-dd"; ;
            this.dataEnd.Control.Properties.DisplayFormat.FormatString = "MM-dd"; ;

        }

        #region 单据属性
        /// <summary>
        /// Reads the bound result editor, not the filter box, so it gives the record now shown,
        /// trimmed, or an empty string when nothing matched.
        /// </summary>
        public string VipNo
        {
            get
            {
                return txtVipNo.Text.Trim();
            }
        }

        /// <summary>
        /// Write-only; a non-blank value set before the form is shown makes the Load handler run
        /// QueryClick at once.
        /// </summary>
        public string VipNoFilter
        {
            set
            {
                this.txtVipNoFilter.Text = value;
            }
        }

        /// <summary>
        /// Mobile number of the record now shown, from the bound result editor.
        /// </summary>
        public string Mobile
        {
            get
            {
                return txtMobile.Text.Trim();
            }
        }

        /// <summary>
        /// Unlike VipNoFilter, a value set here alone does not start the automatic query in the
        /// Load handler.
        /// </summary>
        public string MobileFilter
        {
            set
            {
                txtMobilFilter.Text = value;
            }
        }

        /// <summary>
        /// Reads the EncryptVIP column of the current row through BmSource, so a query that
        /// returned rows must have run first.
        /// </summary>
        public string EncryptVip
        {
            get
            {

                return GenericObject.ConvertToString(((DataRowView)BmSource.Current)["EncryptVIP"]);
            }
        }


        /// <summary>
        /// Write-only; both query methods read it to decide on the shop-only filter.
        /// </summary>
        public bool IsShotMess
        {
            set
            {
                this._IsShotMess = value;
            }
        }

        /// <summary>
        /// Must be set before the form loads, since the Load handler picks the panel layout only
        /// once.
        /// </summary>
        public VipFromType VipFromType
        {
            set
            {
                this._VipFromType = value;
            }
        }

        /// <summary>
        /// The table set as the grid source by bteChooseSelect_Click, with a bool Select column at
        /// ordinal 0 that is true for ticked rows; it is null before any multi-mode query.
        /// </summary>
        public DataTable ResultValue
        {
            get
            {
                return (DataTable)dgVipChoose.DataSource;
            }
        }
        #endregion

        /// <summary>
        /// Fills name and level from GetCustomerVip, then the balance (only when stored value
        /// exists) and then the integral. Each step stops with a message box when its service
        /// reports failure.
        /// </summary>
        private void Search(String vip)
        {
            Dorvitec.Generic.WsDorvitecGeneric.CustomerVip vipinfo = _DorvitecGeneric.GetCustomerVip(vip);
            // ReturnID >= 0 means the call worked; a null result then means the card number is
            // unknown.
            if (_DorvitecGeneric.ReturnID >= 0)
            {
                if (vipinfo != null)
                {
                    this.txtName.Text = vipinfo.VipName;
                    this.txtLevel.Text = vipinfo.VipGrade;

                }
                else
                {
                    // For an unknown card, focus goes back to the filter box and the four result
                    // fields are cleared; no balance or integral lookup runs.
                    MessageBox.Show(GetCaption("InvalidVipNo"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtVipNoFilter.Select();
                    this.txtName.Text = "";
                    this.txtLevel.Text = "";
                    this.txtBalance.Text = "";
                    this.txtVipIntegral.Text = "";
                    return;
                }


            }
            else
            {
                MessageBox.Show(_DorvitecGeneric.ReturnMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            DataSet ds;
            DataRow dr;
            // The balance is fetched only when the Load handler found stored value.
            if (_IsExistPGetVipAmount)
            {
                ds = _DorvitecModule.GetVipAmount(vip);
                // The module calls count as successful only when ReturnID is strictly positive,
                // unlike the >= 0 test on GetCustomerVip above.
                if (_DorvitecModule.ReturnID > 0)
                {
                    // Only the first row of the first table is used; an empty result blanks the
                    // balance instead of raising an error.
                    if (ds != null && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0)
                    {
                        dr = ds.Tables[0].Rows[0];
                        txtBalance.Text = dr["Amount"].ToString();
                    }
                    else
                    {
                        txtBalance.Text = "";
                    }
                }
                else
                {
                    MessageBox.Show(_DorvitecModule.ReturnMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // A failed balance call returns before the integral lookup, so the integral
                    // box keeps its old text.
                    return;
                }
            }

            DataSet ds1 = _DorvitecModule.GetVipIntegral(vip);
            if (_DorvitecModule.ReturnID > 0)
            {
                if (ds1 != null && ds1.Tables[0] != null && ds1.Tables[0].Rows.Count > 0)
                {
                    DataRow dr1 = ds1.Tables[0].Rows[0];
                    // If the option GetVipIntegralFromVipTable is "1", the Integral column is
                    // used; any other value uses IntegralAmount. SetBinding makes the same choice.
                    if (_DorvitecGeneric.GetOptions("GetVipIntegralFromVipTable") == "1")
                    {
                        txtVipIntegral.Text = dr1["Integral"].ToString();
                    }
                    else
                    {
                        txtVipIntegral.Text = dr1["IntegralAmount"].ToString();
                    }
                }
                else
                {
                    txtVipIntegral.Text = "";
                }
            }
            else
            {
                // A failure here only shows the message; the integral box keeps its earlier value.
                MessageBox.Show(_DorvitecModule.ReturnMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Removes every binding from the controls placed directly in the detail table and from the
        /// photo editor. SetBinding can then bind a new result table, since adding a second Binding
        /// to an already bound property throws.
        /// </summary>
        private void ClearControlDataBinding()
        {
            foreach (Control ctl in this.tableLayoutPanel1.Controls)
            {
                ctl.DataBindings.Clear();
            }
            pictureEdit1.DataBindings.Clear();
        }

        /// <summary>
        /// Binds each detail editor's EditValue to a column of dt. Because all these bindings share
        /// one data source, they share one BindingManagerBase, so moving its Position moves every
        /// editor together. Each named column must exist in dt.
        /// </summary>
        private void SetBinding(DataTable dt)
        {
            ClearControlDataBinding();
            this.txtBalance.DataBindings.Add("EditValue", dt, "Amount");
            this.txtBirthday.DataBindings.Add("EditValue", dt, "BirthDate");
            this.txtCustomer.DataBindings.Add("EditValue", dt, "Customer_ID");
            this.txtCustomerAbbrev.DataBindings.Add("EditValue", dt, "Abbrev");
            // Same column choice as in Search: Integral when the option is "1", otherwise
            // IntegralAmount.
            if (_DorvitecGeneric.GetOptions("GetVipIntegralFromVipTable") == "1")
            {
                this.txtVipIntegral.DataBindings.Add("EditValue", dt, "Integral");
            }
            else
            {
                this.txtVipIntegral.DataBindings.Add("EditValue", dt, "IntegralAmount");
            }
            this.txtDescription.DataBindings.Add("EditValue", dt, "Remark");
            this.txtLevel.DataBindings.Add("EditValue", dt, "VipGrade");
            this.txtName.DataBindings.Add("EditValue", dt, "Name");
            this.txtVipNo.DataBindings.Add("EditValue", dt, "VIP");
            this.txtMobile.DataBindings.Add("EditValue", dt, "MobileTel");
            pictureEdit1.DataBindings.Add("EditValue", dt, "Photo");
            pictureEdit1.EditValueChanged += new System.EventHandler(this.pictureEdit1_EditValueChanged);
            // Each query returns a new DataTable, so this fetches the manager for that table, and
            // the handler is attached to it.
            BmSource = this.BindingContext[dt];
            BmSource.PositionChanged += new System.EventHandler(this.BmSource_PositionChanged);
            // Called directly because no PositionChanged event fires for the starting position 0;
            // this fills the counter, field visibility and photo for the first row.
            BmSource_PositionChanged(null, null);
        }

        private void pictureEdit1_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shrinks the image size to fit the photo editor while keeping its aspect ratio; images
        /// that already fit keep their own size and are never enlarged. Example: a 380x232 photo in
        /// the 95x116 editor gives ratios 4.0 and 2.0, the larger 4.0 is used, and the result is
        /// 95x58.
        /// </summary>
        private void GetZoomWidthAndHeight(Image VipImage, ref int Width, ref int Height)
        {
            double bl = 0;
            Width = VipImage.Width;
            Height = VipImage.Height;
            if (Width * 1.0 / pictureEdit1.Width > 1 || Height * 1.0 / pictureEdit1.Height > 1)
            {
                double bl1 = Width * 1.0 / pictureEdit1.Width;
                double bl2 = Height * 1.0 / pictureEdit1.Height;
                // Dividing by the larger ratio makes both sides fit; dividing by the smaller would
                // leave the other side too big.
                bl = bl1 >= bl2 ? bl1 : bl2;
                Width = Dorvitec.Generic.GenericObject.ConvertToInt(Width / bl);
                Height = Dorvitec.Generic.GenericObject.ConvertToInt(Height / bl);
            }
        }

        /// <summary>
        /// Decodes the photo bytes, validating the image data. The MemoryStream is left open
        /// because an Image made by FromStream needs its stream for as long as it lives; bytes that
        /// are not an image throw.
        /// </summary>
        private Image GetPrictureImage(byte[] by)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream(by);
            return System.Drawing.Image.FromStream(ms, true);
        }

        /// <summary>
        /// Runs after each move of BmSource. Example: Position 0 of 3 rows shows "1/3". SetBinding
        /// is reached only with at least one row, so Current is always a row here.
        /// </summary>
        private void BmSource_PositionChanged(object sender, EventArgs e)
        {
            txtRecordCount.Text = GenericObject.ConvertToString(BmSource.Position + 1) + "/" + GenericObject.ConvertToString(BmSource.Count);
            //根据VIP所属店铺和系统选项是否隐藏某些栏位
            DataRowView drv = (DataRowView)BmSource.Current;

            //发卡渠道、注册渠道
            this.txtRegisterCustomer.EditValue = Torvoza.Core.ConvertService.ConvertToString(drv["OriginalCustomer"]).Trim() + "/" + Torvoza.Core.ConvertService.ConvertToString(drv["OriginalCustomerAbbrev"]).Trim();
            this.txtRegisterDate.EditValue = Torvoza.Core.ConvertService.ConvertToDateTime(drv["Input_Date"]).ToShortDateString();

            // Compares the bound shop code with the current ShopID, trimmed and ignoring case.
            // This reads the editor, so it depends on the binding having already pushed the
            // current row into txtCustomer. For another shop's member, the sensitive fields stay
            // hidden unless NotHideVIPInformation is "1".
            if (!this.txtCustomer.Text.Trim().Equals(this._GlobalDorvitec.ShopID.Trim(), StringComparison.OrdinalIgnoreCase))
            {
                bool byz = false;
                if (_DorvitecGeneric.GetOptions("NotHideVIPInformation") == "1")
                {
                    byz = true;
                }
                SetVisible(byz);
            }
            else
            {
                SetVisible(true);
            }

            // The Photo column may be DBNull or an empty value; only a non-empty value is cast to
            // a byte array and decoded.
            if (this.pictureEdit1.EditValue != DBNull.Value && Dorvitec.Generic.GenericObject.ConvertToString(this.pictureEdit1.EditValue) != "")
            {
                byte[] bytes = (byte[])this.pictureEdit1.EditValue;
                if (bytes != null)
                {
                    Image img = GetPrictureImage(bytes);
                    int Width = 0;
                    int Height = 0;
                    // Example: the 380x232 case gives a 95x58 thumbnail.
                    GetZoomWidthAndHeight(img, ref Width, ref Height);
                    // A thumbnail of the computed size is shown in place of the raw bound image; the
                    // decoded photo and the thumbnail shown before are released.
                    Image thumbnail = img.GetThumbnailImage(Width, Height, null, IntPtr.Zero);
                    img.Dispose();
                    if (this.pictureEdit1.Image != null) this.pictureEdit1.Image.Dispose();
                    this.pictureEdit1.Image = thumbnail;
                }
            }
            else
            {
                // With no photo, the previous thumbnail is released and cleared, so the last
                // member's picture is not left on screen.
                if (this.pictureEdit1.Image != null) this.pictureEdit1.Image.Dispose();
                this.pictureEdit1.Image = null;
            }
        }

        /// <summary>
        /// Shows or hides remark, mobile, registration channel and the consumption button together.
        /// Hiding the button also runs btnVipConsume_VisibleChanged, which closes the consumption
        /// panel in single mode.
        /// </summary>
        private void SetVisible(bool value)
        {
            this.txtDescription.Visible = value;
            this.lblDescription.Visible = value;
            this.lblMobile.Visible = value;
            this.txtMobile.Visible = value;
            this.lblRegisterCustomer.Visible = value;
            this.txtRegisterCustomer.Visible = value;
            this.btnVipConsume.Visible = value;
        }


        /// <summary>
        /// Sets the title, the query button and four labels from the locale strings for
        /// sLanguageID; unknown keys are ignored, and for a repeated key the last value wins.
        /// SetFormCaption, run later from the Load handler, sets these same six captions again from
        /// GetCaption, so its values are the ones shown.
        /// </summary>
        private void ControlName()
        {
            props = _DorvitecGeneric.GetLocaleString("PosVipInquire", sLanguageID);
            foreach (Property pr in props)
            {
                if (pr.key.ToString() == "PosVipInquire") this.Text = pr.value.ToString();
                if (pr.key.ToString() == "btnQuery") this.btnQuery.Text = pr.value.ToString();
                if (pr.key.ToString() == "lblBalance") this.lblBalance.Text = pr.value.ToString();
                if (pr.key.ToString() == "lblName") this.lblName.Text = pr.value.ToString();
                if (pr.key.ToString() == "lblVipNo") this.lblVipNo.Text = pr.value.ToString();
                if (pr.key.ToString() == "lbllevel") this.lbllevel.Text = pr.value.ToString();

            }
        }

        private void btnQuery_Click(object sender, System.EventArgs e)
        {
            QueryClick();
        }



        /// <summary>
        /// Order of steps: captions, context menu for card-reader mode, stored-value check, caption
        /// loading, layout by mode, password character, birthday editors, then an optional
        /// automatic query.
        /// </summary>
        private void PosVipInquire_Load_1(object sender, System.EventArgs e)
        {
            SetFormCaption();

            if (_MustGetVipFromCardReader)
            {
                // An empty context menu replaces the box's own menu; with the Ctrl+V and Ctrl+C
                // block in txtVipNo_KeyDown, this keeps pasted card numbers out when reader input
                // is required.
                this.txtVipNoFilter.ContextMenu = new ContextMenu();

            }

            //是否存在储值
            if (Dorvitec.Generic.GlobalDorvitec.VersionMode == VersionMode.Local)
                _IsExistPGetVipAmount = Convert.ToBoolean(_LocalGeneric.GetValue("IsExistPGetVipAmount", false));
            else
                _IsExistPGetVipAmount = _DorvitecModule.IsExistPGetVipAmount();
            // The balance label and box appear only when stored value exists.
            txtBalance.Visible = _IsExistPGetVipAmount;
            lblBalance.Visible = _IsExistPGetVipAmount;

            LoadCaptionsProperty(this.Name);
            // Multi moves the tick-list panel to (3,246) under the detail group and makes the form
            // 667x600. The designer places that panel at y 657, below the 645-high client area, so
            // this move is what brings it into view. Single keeps the paging panel at 667x330.
            if (_VipFromType == VipFromType.Multi)
            {
                paneChoose.Visible = true;
                paneChoose.Location = new Point(3, 246);
                this.Size = new Size(667, 600);

                paneSelect.Visible = false;
            }
            else
            {
                paneSelect.Visible = true;
                paneChoose.Visible = false;
                this.Size = new Size(667, 330);
            }

            // When BrushCardShowVip is "1", the password character is cleared so the card number
            // shows in plain text; otherwise the editor keeps its own PasswordChar.
            if (_DorvitecGeneric.GetOptions("BrushCardShowVip") == "1")
            {
                this.txtVipNoFilter.Properties.PasswordChar = '\0';
            }

            // The designer leaves both birthday editors checked; unchecking them here means
            // QueryClick adds no birthday filter, and bteChooseSelect_Click sends MinValue and
            // MaxValue, until the user turns them on.
            this.dataBegin.Checked = false;
            this.dataEnd.Checked = false;
            this.dataBegin.DateTime = DateTime.Now;
            this.dataEnd.DateTime = DateTime.Now;
            // Hides the first button of each birthday editor.
            this.dataBegin.Control.Properties.Buttons[0].Visible = false;
            this.dataEnd.Control.Properties.Buttons[0].Visible = false;
            // A card number preset through VipNoFilter starts the query at once, without waiting
            // for the query button.
            if (this.txtVipNoFilter.Text.Trim() != "")
            {
                QueryClick();
            }
        }

        /// <summary>
        /// Reuses the open keyboard; after the user closes it (and it is disposed), a new one is
        /// made for the control saved in _PrevControl.
        /// </summary>
        private void lnkKeyboard_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (this.frmScreenKeyboard == null || this.frmScreenKeyboard.IsDisposed)
                this.frmScreenKeyboard = new ScreenKeyboard.ScreenKeyboard(this, _PrevControl);

            this.frmScreenKeyboard.TopMost = true;
            this.frmScreenKeyboard.Show();
        }

        /// <summary>
        /// MouseMove fires while focus is still on the editor; a click would move focus to the
        /// link, so the target is saved here.
        /// </summary>
        private void lnkKeyboard_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            _PrevControl = ActiveControl;
        }

        private void PosVipInquire_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Wired to the filter box in InitializeComponent. It acts only when reader input is
        /// required: Ctrl+V and Ctrl+C are swallowed, and Enter stamps the end time.
        /// </summary>
        private void txtVipNo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (_MustGetVipFromCardReader)
            {
                if ((e.Control & e.KeyCode.Equals(Keys.V)) || (e.Control & e.KeyCode.Equals(Keys.C)))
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
        /// The start time is stamped only when the box goes from empty to non-empty; setting the
        /// end to the same instant makes a missing Enter easy to detect.
        /// </summary>
        private void txtVipNo_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (_MustGetVipFromCardReader)
            {
                if (e.NewValue.ToString().Trim() != "" && e.OldValue.ToString().Trim() == "")
                {
                    starInputVip = DateTime.Now;
                    endInputVip = starInputVip;
                }
            }
        }

        /// <summary>
        /// Example: a swipe whose first character arrives at 10:00:00.2 and Enter at 10:00:00.45
        /// gives end minus 1s earlier than start, so it is accepted. Typing the number over three
        /// seconds fails the test: the box is cleared and e.Cancel keeps focus in it.
        /// </summary>
        private void txtVipNo_Validating(object sender, CancelEventArgs e)
        {
            if (_MustGetVipFromCardReader)
            {
                if (this.txtVipNoFilter.Text.Trim() == "")
                {
                    return;
                }
                // If Enter was never pressed, the end is still equal to the start, so the current
                // time is used as the end.
                if (endInputVip <= starInputVip)
                {
                    endInputVip = DateTime.Now;
                }
                if (endInputVip.AddSeconds(-1) > starInputVip)
                {
                    MessageBox.Show(GetCaption("MustGetVipFromCardReader"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtVipNoFilter.Text = "";
                    e.Cancel = true;
                }
            }

            // Runs in every mode, and also after a rejected entry: whatever the card-reader
            // object's GetCardNo returns replaces the filter text.
            ICardReader icr = new CardReaderAxicon();
            this.txtVipNoFilter.Text = icr.GetCardNo(this.txtVipNoFilter.Text);
        }

        private void btnPrevious_Click(object sender, System.EventArgs e)
        {
            if (BmSource == null) return;
            // The manager for a DataTable clamps its position, so "<" on the first record stays
            // there; the same holds for ">" on the last.
            BmSource.Position -= 1;
        }

        private void btnNext_Click(object sender, System.EventArgs e)
        {
            if (BmSource == null) return;
            BmSource.Position += 1;
        }

        private void btnFirst_Click(object sender, System.EventArgs e)
        {
            if (BmSource == null) return;
            BmSource.Position = 0;
        }

        private void btnLast_Click(object sender, System.EventArgs e)
        {
            if (BmSource == null) return;
            // With Count 3 this goes to position 2, shown as "3/3".
            BmSource.Position = BmSource.Count - 1;
        }

        private void btnReturn_Click(object sender, System.EventArgs e)
        {
            // OK needs a record on screen; the caller then reads VipNo from the result editor.
            if (string.IsNullOrEmpty(this.txtVipNo.Text.Trim()))
            {
                MessageBox.Show("请输入正确的VIP卡号", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            else
                this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Opens or closes the consumption panel. Opening makes the form 667x600 and loads the
        /// panel; closing returns to 667x330. The panel gets the shown VIP id through
        /// txtVipNo_EditValueChanged.
        /// </summary>
        private void btnVipConsume_Click(object sender, System.EventArgs e)
        {
            calveDexConsume1.Visible = !calveDexConsume1.Visible;
            if (calveDexConsume1.Visible)
            {
                this.Size = new Size(667, 600);
                calveDexConsume1.LoadVipConsume();
            }
            else
            {
                this.Size = new Size(667, 330);
            }

            calveDexConsume1.UserNo = _GlobalDorvitec.UserID;
            calveDexConsume1.FormDialog = this;

        }

        /// <summary>
        /// Single-mode query. It refuses to run when all ten criteria are blank or unchecked.
        /// customer_id (the current shop) and flag 0 are always sent; other filters are added only
        /// when their box is non-blank. Name, tel and mobile values go out untrimmed, while ID card
        /// and email are trimmed.
        /// </summary>
        public void QueryClick()
        {
            if (this.txtVipNoFilter.Text.Trim() == "" && this.txtNameFilter.Text.Trim() == "" && this.txtIDCard.Text.Trim() == ""
                && this.txtTelFilter.Text.Trim() == "" && txtMobilFilter.Text.Trim() == ""
                && txtMobilFilter2.Text.Trim() == "" && txtMobilFilter3.Text.Trim() == ""
                && dataBegin.Checked == false && dataEnd.Checked == false
                && this.txtEmaiFilter.Text.Trim() == "")
            {
                Dorvitec.Common.Utility.ShowMessage("至少输入一个查询条件", "提示");
                return;
            }
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            DataSet ds = null;

            _IsControlByCustomer = false;
            // Each AddFilter call records one named condition in the first table of this filter
            // set; the names are what GetVipInfoEx receives.
            DataSet dsFilter = Dorvitec.Common.Utility.GetFilterDataSet();
            Dorvitec.Common.Utility.AddFilter("customer_id", _GlobalDorvitec.ShopID, dsFilter.Tables[0]);

            //VipNo
            if (this.txtVipNoFilter.Text.Trim() != "")
            {
                Dorvitec.Common.Utility.AddFilter("vip", this.txtVipNoFilter.Text, dsFilter.Tables[0]);

            }

            //Name
            if (this.txtNameFilter.Text.Trim() != "")
            {
                Dorvitec.Common.Utility.AddFilter("name", this.txtNameFilter.Text, dsFilter.Tables[0]);

            }

            //Tel
            if (this.txtTelFilter.Text.Trim() != "")
            {
                Dorvitec.Common.Utility.AddFilter("tel", this.txtTelFilter.Text, dsFilter.Tables[0]);

            }

            //Mobile
            if (this.txtMobilFilter.Text.Trim() != "")
            {
                Dorvitec.Common.Utility.AddFilter("mobiletel", this.txtMobilFilter.Text, dsFilter.Tables[0]);

            }

            //手机2
            if (this.txtMobilFilter2.Text.Trim() != "")
            {
                Dorvitec.Common.Utility.AddFilter("mobiletel2", this.txtMobilFilter2.Text, dsFilter.Tables[0]);

            }

            //手机3
            if (this.txtMobilFilter3.Text.Trim() != "")
            {
                Dorvitec.Common.Utility.AddFilter("mobiletel3", this.txtMobilFilter3.Text, dsFilter.Tables[0]);

            }

            //IDCard
            if (this.txtIDCard.Text.Trim() != "")
            {
                Dorvitec.Common.Utility.AddFilter("idcard", this.txtIDCard.Text.Trim(), dsFilter.Tables[0]);
            }

            //E-mail
            if (this.txtEmaiFilter.Text.Trim() != "")
            {
                Dorvitec.Common.Utility.AddFilter("Email", this.txtEmaiFilter.Text.Trim(), dsFilter.Tables[0]);
            }

            //date
            if (this.dataBegin.Checked == true)
            {
                // Only the date part is sent, and only when the matching editor is checked.
                Dorvitec.Common.Utility.AddFilter("beginbirth", this.dataBegin.DateTime.Date, dsFilter.Tables[0]);
            }
            if (this.dataEnd.Checked == true)
            {
                Dorvitec.Common.Utility.AddFilter("endbirth", this.dataEnd.DateTime.Date, dsFilter.Tables[0]);
            }



            // This flag is sent only by the single-mode query; bteChooseSelect_Click does not add
            // it.
            Dorvitec.Common.Utility.AddFilter("flag", 0, dsFilter.Tables[0]);

            if (this._IsShotMess)
            {
                // The shop-only filter needs IsShotMess, the IsShopOnlyFound option set to "1" and
                // a non-empty ShopID, all three.
                if (_DorvitecGeneric.GetOptions("IsShopOnlyFound") == "1" && this._GlobalDorvitec.ShopID.Length > 0)
                {
                    Dorvitec.Common.Utility.AddFilter("fkcustomer_id", this._GlobalDorvitec.ShopID, dsFilter.Tables[0]);
                }

            }

            // When the FKBlurAndGrpEqual option is "1", it is passed on as a filter with value 1;
            // what it does is decided by GetVipInfoEx.
            if (_DorvitecGeneric.GetOptions("FKBlurAndGrpEqual") == "1")
            {
                Dorvitec.Common.Utility.AddFilter("FKBlurAndGrpEqual", 1, dsFilter.Tables[0]);
            }

            ds = Torvoza.Fgs.Agent.CustomerVip.GetVipInfoEx(dsFilter.Tables[0]);

            this.Cursor = System.Windows.Forms.Cursors.Default;
            // Any rows: the first table is bound, and paging starts at row 0.
            if (ds.Tables[0].Rows.Count > 0)
            {
                SetBinding(ds.Tables[0]);
            }
            else
            {
                // No rows: the detail text boxes are blanked and a "no matching records" message
                // is shown.
                this.txtBalance.Text = "";
                this.txtBirthday.Text = "";
                this.txtCustomer.Text = "";
                this.txtCustomerAbbrev.Text = "";
                this.txtVipIntegral.Text = "";
                this.txtDescription.Text = "";
                this.txtLevel.Text = "";
                this.txtName.Text = "";
                this.txtVipNo.Text = "";
                this.txtRegisterCustomer.Text = "";
                this.txtRegisterDate.Text = "";
                MessageBox.Show("没有符合条件的记录", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 断是否输入了手机号或会员卡号
        /// </summary>
        /// <returns>True:有手机号或会员卡号，False:没有手机号和会员卡号</returns>
        public bool HasTelOrVipID()
        {
            string vip = this.txtVipNoFilter.Text.Trim();
            string tel = this.txtMobilFilter.Text.Trim();

            // Both values are trimmed, so input that is only spaces counts as empty.
            if (vip.Length > 0 || tel.Length > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Keeps the consumption panel's VIP id equal to the shown card; since txtVipNo is bound,
        /// this also runs on every paging move.
        /// </summary>
        private void txtVipNo_EditValueChanged(object sender, EventArgs e)
        {
            calveDexConsume1.txtVipID.Text = this.txtVipNo.Text.Trim();

        }

        /// <summary>
        /// Multi-mode query. Unlike QueryClick, it has no check for empty criteria, sends no flag
        /// or FKBlurAndGrpEqual filter, always sends both birthday bounds, and wraps the call in
        /// try/catch. Each filter from the boxes is built the same way as in QueryClick.
        /// </summary>
        private void bteChooseSelect_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            DataSet ds = null;
            _IsControlByCustomer = false;
            DataSet dsFilter = Dorvitec.Common.Utility.GetFilterDataSet();
            if (_IsControlByCustomer)
            {
                Dorvitec.Common.Utility.AddFilter("customer_id", _GlobalDorvitec.ShopID, dsFilter.Tables[0]);
            }

            //VipNo
            if (this.txtVipNoFilter.Text.Trim() != "")
            {
                Dorvitec.Common.Utility.AddFilter("vip", this.txtVipNoFilter.Text, dsFilter.Tables[0]);

            }

            //Name
            if (this.txtNameFilter.Text.Trim() != "")
            {
                Dorvitec.Common.Utility.AddFilter("name", this.txtNameFilter.Text, dsFilter.Tables[0]);

            }

            //Tel
            if (this.txtTelFilter.Text.Trim() != "")
            {
                Dorvitec.Common.Utility.AddFilter("tel", this.txtTelFilter.Text, dsFilter.Tables[0]);

            }

            //Mobile
            if (this.txtMobilFilter.Text.Trim() != "")
            {
                Dorvitec.Common.Utility.AddFilter("mobiletel", this.txtMobilFilter.Text, dsFilter.Tables[0]);

            }

            //手机2
            if (this.txtMobilFilter2.Text.Trim() != "")
            {
                Dorvitec.Common.Utility.AddFilter("mobiletel2", this.txtMobilFilter2.Text, dsFilter.Tables[0]);

            }

            //手机3
            if (this.txtMobilFilter3.Text.Trim() != "")
            {
                Dorvitec.Common.Utility.AddFilter("mobiletel3", this.txtMobilFilter3.Text, dsFilter.Tables[0]);

            }

            //IDCard
            if (this.txtIDCard.Text.Trim() != "")
            {
                Dorvitec.Common.Utility.AddFilter("idcard", this.txtIDCard.Text.Trim(), dsFilter.Tables[0]);
            }

            //E-mail
            if (this.txtEmaiFilter.Text.Trim() != "")
            {
                Dorvitec.Common.Utility.AddFilter("Email", this.txtEmaiFilter.Text.Trim(), dsFilter.Tables[0]);
            }

            //date
            if (this.dataBegin.Checked == true)
            {
                Dorvitec.Common.Utility.AddFilter("beginbirth", this.dataBegin.DateTime.Date, dsFilter.Tables[0]);
            }
            else
            {
                // An unchecked editor sends the widest bound (MinValue here, MaxValue below), so
                // both birthday keys are always present.
                Dorvitec.Common.Utility.AddFilter("beginbirth", DateTime.MinValue, dsFilter.Tables[0]);
            }
            if (this.dataEnd.Checked == true)
            {
                Dorvitec.Common.Utility.AddFilter("endbirth", this.dataEnd.DateTime.Date, dsFilter.Tables[0]);
            }
            else
            {
                Dorvitec.Common.Utility.AddFilter("endbirth", DateTime.MaxValue, dsFilter.Tables[0]);
            }


            if (this._IsShotMess)
            {
                if (_DorvitecGeneric.GetOptions("IsShopOnlyFound") == "1" && this._GlobalDorvitec.ShopID.Length > 0)
                {
                    Dorvitec.Common.Utility.AddFilter("fkcustomer_id", this._GlobalDorvitec.ShopID, dsFilter.Tables[0]);
                }

            }


            try
            {

                ds = Torvoza.Fgs.Agent.CustomerVip.GetVipInfoEx(dsFilter.Tables[0]);

                DataTable chooseTable = ds.Tables[0];
                // Adds a bool Select column at ordinal 0 and sets it to false in every row.
                // chkAll_CheckedChanged, bteChooseOK_Click and ResultValue callers rely on it.
                chooseTable.Columns.Add("Select", typeof(bool));
                DataColumn sel = chooseTable.Columns["Select"];
                sel.SetOrdinal(0);
                foreach (DataRow dr in chooseTable.Rows)
                {
                    dr["Select"] = false;
                }
                // The grid and ResultValue share this table, so ticks made in the grid are what
                // the caller reads.
                dgVipChoose.DataSource = chooseTable;
                // Turning off auto width lets the widths from BestFitAllColumns stand; the grid
                // scrolls sideways.
                gvVipChoose.OptionsView.ColumnAutoWidth = false;
                Dorvitec.Common.Utility.BestFitAllColumns(gvVipChoose);
                this.SetGridViewCaption();

                this.Cursor = System.Windows.Forms.Cursors.Default;
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The same table is also bound to the detail editors, so the detail area shows
                    // the first row.
                    SetBinding(ds.Tables[0]);
                }
                else
                {
                    this.txtBalance.Text = "";
                    this.txtBirthday.Text = "";
                    this.txtCustomer.Text = "";
                    this.txtCustomerAbbrev.Text = "";
                    this.txtVipIntegral.Text = "";
                    this.txtDescription.Text = "";
                    this.txtLevel.Text = "";
                    this.txtName.Text = "";
                    this.txtVipNo.Text = "";
                    MessageBox.Show("没有符合条件的记录", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

            }
            catch (Exception ex)
            {
                // Any failure in the query or the grid setup is reported with the exception
                // message.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Captions come from GetCaption by key, and some keys are shared: both mobile labels use
        /// rdoMobile, both name labels use lblName, and both card-number labels use lblVipNo. The
        /// last four texts come from the Common group. Labels not listed here keep their designer
        /// text.
        /// </summary>
        private void SetFormCaption()
        {

            this.Text = GetCaption("VipSelect");
            this.lblBalance.Text = GetCaption("lblBalance");
            this.lblBirthday.Text = GetCaption("lblBirthday");
            this.lblCustomerAbbrev.Text = GetCaption("lblCustomerAbbrev");
          
            this.lblDate.Text = GetCaption("lblDate");
            this.lblDescription.Text = GetCaption("lblDescription");
            this.lblIDCard.Text = GetCaption("lblIDCard");
            this.lbllevel.Text = GetCaption("lbllevel");
            this.lblMobile.Text = GetCaption("rdoMobile");
            this.lblMobilFilter.Text = GetCaption("rdoMobile");
            this.lblName.Text = GetCaption("lblName");
            this.lblNameFilter.Text = GetCaption("lblName");
            this.lblTelFilter.Text = GetCaption("lblTelFilter");
            this.lblVipIntegral.Text = GetCaption("lblVipIntegral");
            this.lblVipNo.Text = GetCaption("lblVipNo");
            this.lblVipNo2.Text = GetCaption("lblVipNo");
            this.labelDorvitec5.Text = GetCaption("lblCustomer");
            
            this.bteVipPicture.Text = GetCaption("VipPicture");
            this.btnVipConsume.Text = GetCaption("btnVipConsume");
            this.btnQuery.Text = GetCaption("btnQuery");
            this.btnReturn.Text = GetCaption("Return");
            this.groupBoxDorvitec1.Text = GetCaption("groupBoxDorvitec1");
            this.groupBoxDorvitec2.Text = GetCaption("groupBoxDorvitec2");

            this.lnkKeyboard.Text = LanguageManager.GetLanguage("Common", "lnkKeyboard");
            this.chkAll.Text = LanguageManager.GetLanguage("Common", "SelectAll");
            bteChooseOK.Text = LanguageManager.GetLanguage("Common", "OK1");
            bteChooseSelect.Text = LanguageManager.GetLanguage("Common", "Query");
        }

        /// <summary>
        /// The grid view's DataSource is a DataView over the chosen table, so its Table gives the
        /// rows. With at least one ticked row the result is OK. The form closes in every case, and
        /// with nothing ticked a modal dialog closed this way returns Cancel.
        /// </summary>
        private void bteChooseOK_Click(object sender, EventArgs e)
        {
            if (gvVipChoose.DataSource != null && gvVipChoose.RowCount > 0)
            {
                DataRow[] rows = ((DataView)gvVipChoose.DataSource).Table.Select("Select=true");

                if (rows.Length > 0)
                    this.DialogResult = DialogResult.OK;
            }
            this.Close();
        }

        /// <summary>
        /// Sets every row's Select to the checkbox state; unticking clears all rows, including ones
        /// ticked by hand.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)dgVipChoose.DataSource;
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    dr["Select"] = chkAll.Checked;
                }
            }
        }

        /// <summary>
        /// 设置gridView的标题
        /// </summary>
        private void SetGridViewCaption()
        {
            // The grid is made editable, but every column except Select is read-only, so only the
            // tick box can be changed.
            gvVipChoose.OptionsBehavior.Editable = true;
            foreach (DevExpress.XtraGrid.Columns.GridColumn gc in gvVipChoose.Columns)
            {
                if (gc.FieldName != "Select")
                {
                    gc.OptionsColumn.AllowEdit = false;
                }
            }

            // Every column is hidden first; then only the listed fields are shown. Each listed
            // field name must be a column of the result table.
            for (int i = gvVipChoose.Columns.Count - 1; i >= 0; i--)
            {
                gvVipChoose.Columns[i].Visible = false;
            }

            string[] fieldNameArr;
            string[] captionArr;
            string strNameList;

            fieldNameArr = new string[]{"Select","VIP","Name","VipGrade","Customer_ID","Abbrev",
            "BirthDate","Sex","Tel","MobileTel","Address","Remark"};

            captionArr = new string[]{"选择","VIP","姓名","等级", "店铺编号", "简称",
            "生日","性别","电话","手机号码","地址","备注"};
            strNameList = ",";
            for (int i = 0; i < fieldNameArr.Length; i++)
            {
                strNameList = strNameList + fieldNameArr[i] + ",";

            }

            for (int i = 0; i < fieldNameArr.Length; i++)
            {
                gvVipChoose.Columns[fieldNameArr[i]].Visible = true;
            }

            // Column captions are then applied to the view by SetGridViewCaptions.
            SetGridViewCaptions(gvVipChoose);
        }

        private void bteVipPicture_Click(object sender, EventArgs e)
        {
            // The card number may be empty when no record is shown; it is passed on as is.
            string vipNo = this.txtVipNo.Text.Trim();
            FormVipPicture fvp = new FormVipPicture(this._GlobalDorvitec, vipNo);
            fvp.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            fvp.Dispose();
        }

        private void btnVipConsume_VisibleChanged(object sender, EventArgs e)
        {
            // In Multi mode the button sits in the hidden pager panel and the dialog keeps the
            // height of its tick list.
            if (!btnVipConsume.Visible && _VipFromType != VipFromType.Multi)
            {
                // Hiding the button, as SetVisible does for another shop's member, also closes an
                // open consumption panel and returns the form to 330 high, so that member's
                // records do not stay on screen.
                calveDexConsume1.Visible = false;
                this.Size = new Size(667, 330);
                calveDexConsume1.UserNo = _GlobalDorvitec.UserID;
                calveDexConsume1.FormDialog = this;
            }
        }

        #region Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the filter group at the top, the detail group with the photo below it,
        /// then the paging panel and the tick-list panel. The filter box's KeyDown,
        /// EditValueChanging and Validating events are wired to the txtVipNo_ handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelDorvitec1 = new Dorvitec.Windows.PanelDorvitec();
            this.groupBoxDorvitec1 = new Dorvitec.Windows.GroupBoxDorvitec();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblVipNo = new Dorvitec.Windows.LabelDorvitec();
            this.dataEnd = new Dorvitec.Report.Component.DateEdit();
            this.lblDate = new Dorvitec.Windows.LabelDorvitec();
            this.dataBegin = new Dorvitec.Report.Component.DateEdit();
            this.txtVipNoFilter = new Dorvitec.Windows.TextBoxDorvitec();
            this.lblNameFilter = new Dorvitec.Windows.LabelDorvitec();
            this.txtNameFilter = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtMobilFilter3 = new Dorvitec.Windows.TextBoxDorvitec();
            this.lblIDCard = new Dorvitec.Windows.LabelDorvitec();
            this.lblMobilFilter3 = new Dorvitec.Windows.LabelDorvitec();
            this.txtIDCard = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtMobilFilter2 = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtMobilFilter = new Dorvitec.Windows.TextBoxDorvitec();
            this.lblMobilFilter2 = new Dorvitec.Windows.LabelDorvitec();
            this.lblTelFilter = new Dorvitec.Windows.LabelDorvitec();
            this.lblMobilFilter = new Dorvitec.Windows.LabelDorvitec();
            this.txtTelFilter = new Dorvitec.Windows.TextBoxDorvitec();
            this.labelDorvitec1 = new Dorvitec.Windows.LabelDorvitec();
            this.txtEmaiFilter = new DevExpress.XtraEditors.TextEdit();
            this.paneSelect = new DevExpress.XtraEditors.PanelControl();
            this.calveDexConsume1 = new CalveDexConsume();
            this.btnReturn = new Dorvitec.Windows.ButtonDorvitec();
            this.lnkKeyboard = new System.Windows.Forms.LinkLabel();
            this.btnQuery = new Dorvitec.Windows.ButtonDorvitec();
            this.btnVipConsume = new Dorvitec.Windows.ButtonDorvitec();
            this.btnPrevious = new Dorvitec.Windows.ButtonDorvitec();
            this.btnNext = new Dorvitec.Windows.ButtonDorvitec();
            this.txtRecordCount = new Dorvitec.Windows.LabelDorvitec();
            this.btnFirst = new Dorvitec.Windows.ButtonDorvitec();
            this.btnLast = new Dorvitec.Windows.ButtonDorvitec();
            this.groupBoxDorvitec2 = new Dorvitec.Windows.GroupBoxDorvitec();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblVipNo2 = new Dorvitec.Windows.LabelDorvitec();
            this.txtVipNo = new Dorvitec.Windows.TextBoxDorvitec();
            this.lblName = new Dorvitec.Windows.LabelDorvitec();
            this.txtName = new Dorvitec.Windows.TextBoxDorvitec();
            this.lblRegisterCustomer = new Dorvitec.Windows.LabelDorvitec();
            this.lbllevel = new Dorvitec.Windows.LabelDorvitec();
            this.txtMobile = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtLevel = new Dorvitec.Windows.TextBoxDorvitec();
            this.lblMobile = new Dorvitec.Windows.LabelDorvitec();
            this.lblVipIntegral = new Dorvitec.Windows.LabelDorvitec();
            this.txtBalance = new Dorvitec.Windows.TextBoxDorvitec();
            this.lblBalance = new Dorvitec.Windows.LabelDorvitec();
            this.txtBirthday = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtDescription = new Dorvitec.Windows.TextBoxDorvitec();
            this.lblBirthday = new Dorvitec.Windows.LabelDorvitec();
            this.txtVipIntegral = new Dorvitec.Windows.TextBoxDorvitec();
            this.labelDorvitec2 = new Dorvitec.Windows.LabelDorvitec();
            this.lblDescription = new Dorvitec.Windows.LabelDorvitec();
            this.labelDorvitec5 = new Dorvitec.Windows.LabelDorvitec();
            this.txtCustomer = new Dorvitec.Windows.TextBoxDorvitec();
            this.lblCustomerAbbrev = new Dorvitec.Windows.LabelDorvitec();
            this.txtCustomerAbbrev = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtRegisterCustomer = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtRegisterDate = new Dorvitec.Windows.TextBoxDorvitec();
            this.bteVipPicture = new Dorvitec.Windows.ButtonDorvitec();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.paneChoose = new DevExpress.XtraEditors.PanelControl();
            this.dgVipChoose = new Dorvitec.Windows.DataGridViewDorvitec();
            this.gvVipChoose = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bteChooseOK = new Dorvitec.Windows.ButtonDorvitec();
            this.bteChooseSelect = new Dorvitec.Windows.ButtonDorvitec();
            this.chkAll = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDorvitec1)).BeginInit();
            this.panelDorvitec1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDorvitec1)).BeginInit();
            this.groupBoxDorvitec1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipNoFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobilFilter3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobilFilter2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobilFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmaiFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paneSelect)).BeginInit();
            this.paneSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDorvitec2)).BeginInit();
            this.groupBoxDorvitec2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipIntegral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAbbrev.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paneChoose)).BeginInit();
            this.paneChoose.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgVipChoose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVipChoose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAll.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelDorvitec1
            // 
            this.panelDorvitec1.Controls.Add(this.groupBoxDorvitec1);
            this.panelDorvitec1.Controls.Add(this.paneSelect);
            this.panelDorvitec1.Controls.Add(this.groupBoxDorvitec2);
            this.panelDorvitec1.Controls.Add(this.paneChoose);
            this.panelDorvitec1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDorvitec1.Location = new System.Drawing.Point(0, 0);
            this.panelDorvitec1.Margin = new System.Windows.Forms.Padding(1);
            this.panelDorvitec1.Name = "panelDorvitec1";
            this.panelDorvitec1.Size = new System.Drawing.Size(665, 645);
            this.panelDorvitec1.TabIndex = 2;
            // 
            // groupBoxDorvitec1
            // 
            this.groupBoxDorvitec1.Controls.Add(this.tableLayoutPanel2);
            this.groupBoxDorvitec1.Location = new System.Drawing.Point(6, 2);
            this.groupBoxDorvitec1.Name = "groupBoxDorvitec1";
            this.groupBoxDorvitec1.Size = new System.Drawing.Size(650, 106);
            this.groupBoxDorvitec1.TabIndex = 39;
            this.groupBoxDorvitec1.Text = "限定条件";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 8;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.54662F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.72669F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.72669F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 127F));
            this.tableLayoutPanel2.Controls.Add(this.lblVipNo, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.dataEnd, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblDate, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.dataBegin, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtVipNoFilter, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblNameFilter, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtNameFilter, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtMobilFilter3, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblIDCard, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblMobilFilter3, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtIDCard, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtMobilFilter2, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtMobilFilter, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblMobilFilter2, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblTelFilter, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblMobilFilter, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtTelFilter, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelDorvitec1, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtEmaiFilter, 7, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(12, 22);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(632, 79);
            this.tableLayoutPanel2.TabIndex = 13;
            // 
            // lblVipNo
            // 
            this.lblVipNo.AutoSize = true;
            this.lblVipNo.BackColor = System.Drawing.Color.Transparent;
            this.lblVipNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVipNo.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblVipNo.Location = new System.Drawing.Point(3, 0);
            this.lblVipNo.Name = "lblVipNo";
            this.lblVipNo.Size = new System.Drawing.Size(54, 24);
            this.lblVipNo.TabIndex = 3;
            this.lblVipNo.Text = "VIP卡号:";
            this.lblVipNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dataEnd
            // 
            this.dataEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dataEnd.Checked = true;
            this.tableLayoutPanel2.SetColumnSpan(this.dataEnd, 2);
            this.dataEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dataEnd.Location = new System.Drawing.Point(295, 51);
            this.dataEnd.Name = "dataEnd";
            this.dataEnd.Size = new System.Drawing.Size(143, 24);
            this.dataEnd.TabIndex = 11;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDate.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblDate.Location = new System.Drawing.Point(152, 48);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(35, 31);
            this.lblDate.TabIndex = 12;
            this.lblDate.Text = "生日:";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dataBegin
            // 
            this.dataBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dataBegin.Checked = true;
            this.dataBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dataBegin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataBegin.Location = new System.Drawing.Point(193, 51);
            this.dataBegin.Name = "dataBegin";
            this.dataBegin.Size = new System.Drawing.Size(96, 25);
            this.dataBegin.TabIndex = 10;
            // 
            // txtVipNoFilter
            // 
            this.txtVipNoFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVipNoFilter.EditValue = "";
            this.txtVipNoFilter.EnterMoveNextControl = true;
            this.txtVipNoFilter.Location = new System.Drawing.Point(63, 3);
            this.txtVipNoFilter.Name = "txtVipNoFilter";
            this.txtVipNoFilter.Size = new System.Drawing.Size(83, 20);
            this.txtVipNoFilter.TabIndex = 0;
            this.txtVipNoFilter.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtVipNo_EditValueChanging);
            this.txtVipNoFilter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVipNo_KeyDown);
            this.txtVipNoFilter.Validating += new System.ComponentModel.CancelEventHandler(this.txtVipNo_Validating);
            // 
            // lblNameFilter
            // 
            this.lblNameFilter.AutoSize = true;
            this.lblNameFilter.BackColor = System.Drawing.Color.Transparent;
            this.lblNameFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNameFilter.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblNameFilter.Location = new System.Drawing.Point(152, 0);
            this.lblNameFilter.Name = "lblNameFilter";
            this.lblNameFilter.Size = new System.Drawing.Size(35, 24);
            this.lblNameFilter.TabIndex = 5;
            this.lblNameFilter.Text = "姓名:";
            this.lblNameFilter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNameFilter
            // 
            this.txtNameFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNameFilter.EditValue = "";
            this.txtNameFilter.EnterMoveNextControl = true;
            this.txtNameFilter.Location = new System.Drawing.Point(193, 3);
            this.txtNameFilter.Name = "txtNameFilter";
            this.txtNameFilter.Size = new System.Drawing.Size(96, 20);
            this.txtNameFilter.TabIndex = 4;
            // 
            // txtMobilFilter3
            // 
            this.txtMobilFilter3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMobilFilter3.EditValue = "";
            this.txtMobilFilter3.EnterMoveNextControl = true;
            this.txtMobilFilter3.Location = new System.Drawing.Point(63, 51);
            this.txtMobilFilter3.Name = "txtMobilFilter3";
            this.txtMobilFilter3.Size = new System.Drawing.Size(83, 20);
            this.txtMobilFilter3.TabIndex = 8;
            // 
            // lblIDCard
            // 
            this.lblIDCard.AutoSize = true;
            this.lblIDCard.BackColor = System.Drawing.Color.Transparent;
            this.lblIDCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIDCard.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblIDCard.Location = new System.Drawing.Point(295, 0);
            this.lblIDCard.Name = "lblIDCard";
            this.lblIDCard.Size = new System.Drawing.Size(59, 24);
            this.lblIDCard.TabIndex = 5;
            this.lblIDCard.Text = "身份证号:";
            this.lblIDCard.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMobilFilter3
            // 
            this.lblMobilFilter3.AutoSize = true;
            this.lblMobilFilter3.BackColor = System.Drawing.Color.Transparent;
            this.lblMobilFilter3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMobilFilter3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblMobilFilter3.Location = new System.Drawing.Point(3, 48);
            this.lblMobilFilter3.Name = "lblMobilFilter3";
            this.lblMobilFilter3.Size = new System.Drawing.Size(54, 31);
            this.lblMobilFilter3.TabIndex = 9;
            this.lblMobilFilter3.Text = "手机2:";
            this.lblMobilFilter3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIDCard
            // 
            this.txtIDCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIDCard.EditValue = "";
            this.txtIDCard.EnterMoveNextControl = true;
            this.txtIDCard.Location = new System.Drawing.Point(360, 3);
            this.txtIDCard.Name = "txtIDCard";
            this.txtIDCard.Size = new System.Drawing.Size(96, 20);
            this.txtIDCard.TabIndex = 4;
            // 
            // txtMobilFilter2
            // 
            this.txtMobilFilter2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMobilFilter2.EditValue = "";
            this.txtMobilFilter2.EnterMoveNextControl = true;
            this.txtMobilFilter2.Location = new System.Drawing.Point(360, 27);
            this.txtMobilFilter2.Name = "txtMobilFilter2";
            this.txtMobilFilter2.Size = new System.Drawing.Size(96, 20);
            this.txtMobilFilter2.TabIndex = 4;
            // 
            // txtMobilFilter
            // 
            this.txtMobilFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMobilFilter.EditValue = "";
            this.txtMobilFilter.EnterMoveNextControl = true;
            this.txtMobilFilter.Location = new System.Drawing.Point(193, 27);
            this.txtMobilFilter.Name = "txtMobilFilter";
            this.txtMobilFilter.Size = new System.Drawing.Size(96, 20);
            this.txtMobilFilter.TabIndex = 8;
            // 
            // lblMobilFilter2
            // 
            this.lblMobilFilter2.AutoSize = true;
            this.lblMobilFilter2.BackColor = System.Drawing.Color.Transparent;
            this.lblMobilFilter2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMobilFilter2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblMobilFilter2.Location = new System.Drawing.Point(295, 24);
            this.lblMobilFilter2.Name = "lblMobilFilter2";
            this.lblMobilFilter2.Size = new System.Drawing.Size(59, 24);
            this.lblMobilFilter2.TabIndex = 5;
            this.lblMobilFilter2.Text = "电话2:";
            this.lblMobilFilter2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTelFilter
            // 
            this.lblTelFilter.AutoSize = true;
            this.lblTelFilter.BackColor = System.Drawing.Color.Transparent;
            this.lblTelFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTelFilter.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblTelFilter.Location = new System.Drawing.Point(3, 24);
            this.lblTelFilter.Name = "lblTelFilter";
            this.lblTelFilter.Size = new System.Drawing.Size(54, 24);
            this.lblTelFilter.TabIndex = 7;
            this.lblTelFilter.Text = "电话:";
            this.lblTelFilter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMobilFilter
            // 
            this.lblMobilFilter.AutoSize = true;
            this.lblMobilFilter.BackColor = System.Drawing.Color.Transparent;
            this.lblMobilFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMobilFilter.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblMobilFilter.Location = new System.Drawing.Point(152, 24);
            this.lblMobilFilter.Name = "lblMobilFilter";
            this.lblMobilFilter.Size = new System.Drawing.Size(35, 24);
            this.lblMobilFilter.TabIndex = 9;
            this.lblMobilFilter.Text = "手机:";
            this.lblMobilFilter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTelFilter
            // 
            this.txtTelFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTelFilter.EditValue = "";
            this.txtTelFilter.EnterMoveNextControl = true;
            this.txtTelFilter.Location = new System.Drawing.Point(63, 27);
            this.txtTelFilter.Name = "txtTelFilter";
            this.txtTelFilter.Size = new System.Drawing.Size(83, 20);
            this.txtTelFilter.TabIndex = 6;
            // 
            // labelDorvitec1
            // 
            this.labelDorvitec1.AutoSize = true;
            this.labelDorvitec1.BackColor = System.Drawing.Color.Transparent;
            this.labelDorvitec1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDorvitec1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.labelDorvitec1.Location = new System.Drawing.Point(462, 0);
            this.labelDorvitec1.Name = "labelDorvitec1";
            this.labelDorvitec1.Size = new System.Drawing.Size(39, 24);
            this.labelDorvitec1.TabIndex = 5;
            this.labelDorvitec1.Text = "邮箱";
            this.labelDorvitec1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEmaiFilter
            // 
            this.txtEmaiFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmaiFilter.Location = new System.Drawing.Point(507, 3);
            this.txtEmaiFilter.Name = "txtEmaiFilter";
            this.txtEmaiFilter.Size = new System.Drawing.Size(122, 20);
            this.txtEmaiFilter.TabIndex = 13;
            // 
            // paneSelect
            // 
            this.paneSelect.Controls.Add(this.calveDexConsume1);
            this.paneSelect.Controls.Add(this.btnReturn);
            this.paneSelect.Controls.Add(this.lnkKeyboard);
            this.paneSelect.Controls.Add(this.btnQuery);
            this.paneSelect.Controls.Add(this.btnVipConsume);
            this.paneSelect.Controls.Add(this.btnPrevious);
            this.paneSelect.Controls.Add(this.btnNext);
            this.paneSelect.Controls.Add(this.txtRecordCount);
            this.paneSelect.Controls.Add(this.btnFirst);
            this.paneSelect.Controls.Add(this.btnLast);
            this.paneSelect.Location = new System.Drawing.Point(5, 260);
            this.paneSelect.Name = "paneSelect";
            this.paneSelect.Size = new System.Drawing.Size(655, 363);
            this.paneSelect.TabIndex = 48;
            // 
            // calveDexConsume1
            // 
            this.calveDexConsume1.AutoSize = true;
            this.calveDexConsume1.FormDialog = null;
            this.calveDexConsume1.Language = "A";
            this.calveDexConsume1.Location = new System.Drawing.Point(0, 36);
            this.calveDexConsume1.Name = "calveDexConsume1";
            this.calveDexConsume1.ReturnID = 0;
            this.calveDexConsume1.ReturnMessage = "没有数据";
            this.calveDexConsume1.Size = new System.Drawing.Size(655, 270);
            this.calveDexConsume1.TabIndex = 48;
            this.calveDexConsume1.UserNo = null;
            this.calveDexConsume1.Vip = null;
            this.calveDexConsume1.Visible = false;
            // 
            // btnReturn
            // 
            this.btnReturn.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.btnReturn.Appearance.Options.UseForeColor = true;
            this.btnReturn.ButtonName = "";
            this.btnReturn.Location = new System.Drawing.Point(10, 5);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(86, 28);
            this.btnReturn.TabIndex = 46;
            this.btnReturn.Text = "确定";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // lnkKeyboard
            // 
            this.lnkKeyboard.AutoSize = true;
            this.lnkKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.lnkKeyboard.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lnkKeyboard.LinkColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lnkKeyboard.Location = new System.Drawing.Point(440, 12);
            this.lnkKeyboard.Name = "lnkKeyboard";
            this.lnkKeyboard.Size = new System.Drawing.Size(55, 14);
            this.lnkKeyboard.TabIndex = 36;
            this.lnkKeyboard.TabStop = true;
            this.lnkKeyboard.Text = "屏幕键盘";
            this.lnkKeyboard.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkKeyboard_LinkClicked);
            this.lnkKeyboard.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lnkKeyboard_MouseMove);
            // 
            // btnQuery
            // 
            this.btnQuery.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.btnQuery.Appearance.Options.UseForeColor = true;
            this.btnQuery.ButtonName = "";
            this.btnQuery.Location = new System.Drawing.Point(565, 6);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(86, 28);
            this.btnQuery.TabIndex = 1;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnVipConsume
            // 
            this.btnVipConsume.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.btnVipConsume.Appearance.Options.UseForeColor = true;
            this.btnVipConsume.ButtonName = "";
            this.btnVipConsume.Location = new System.Drawing.Point(125, 5);
            this.btnVipConsume.Name = "btnVipConsume";
            this.btnVipConsume.Size = new System.Drawing.Size(86, 28);
            this.btnVipConsume.TabIndex = 46;
            this.btnVipConsume.Text = "Vip消费记录";
            this.btnVipConsume.VisibleChanged += new System.EventHandler(this.btnVipConsume_VisibleChanged);
            this.btnVipConsume.Click += new System.EventHandler(this.btnVipConsume_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrevious.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.btnPrevious.Appearance.Options.UseFont = true;
            this.btnPrevious.Appearance.Options.UseForeColor = true;
            this.btnPrevious.ButtonName = "";
            this.btnPrevious.Location = new System.Drawing.Point(272, 5);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(32, 28);
            this.btnPrevious.TabIndex = 41;
            this.btnPrevious.Text = "<";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.btnNext.Appearance.Options.UseFont = true;
            this.btnNext.Appearance.Options.UseForeColor = true;
            this.btnNext.ButtonName = "";
            this.btnNext.Location = new System.Drawing.Point(366, 5);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(32, 28);
            this.btnNext.TabIndex = 42;
            this.btnNext.Text = ">";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // txtRecordCount
            // 
            this.txtRecordCount.AutoSize = true;
            this.txtRecordCount.BackColor = System.Drawing.Color.Transparent;
            this.txtRecordCount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRecordCount.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.txtRecordCount.Location = new System.Drawing.Point(321, 12);
            this.txtRecordCount.Name = "txtRecordCount";
            this.txtRecordCount.Size = new System.Drawing.Size(26, 14);
            this.txtRecordCount.TabIndex = 45;
            this.txtRecordCount.Text = "0/0";
            // 
            // btnFirst
            // 
            this.btnFirst.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFirst.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.btnFirst.Appearance.Options.UseFont = true;
            this.btnFirst.Appearance.Options.UseForeColor = true;
            this.btnFirst.ButtonName = "";
            this.btnFirst.Location = new System.Drawing.Point(241, 5);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(32, 28);
            this.btnFirst.TabIndex = 43;
            this.btnFirst.Text = "|<";
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // btnLast
            // 
            this.btnLast.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLast.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.btnLast.Appearance.Options.UseFont = true;
            this.btnLast.Appearance.Options.UseForeColor = true;
            this.btnLast.ButtonName = "";
            this.btnLast.Location = new System.Drawing.Point(397, 5);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(32, 28);
            this.btnLast.TabIndex = 44;
            this.btnLast.Text = ">|";
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // groupBoxDorvitec2
            // 
            this.groupBoxDorvitec2.Controls.Add(this.tableLayoutPanel1);
            this.groupBoxDorvitec2.Controls.Add(this.bteVipPicture);
            this.groupBoxDorvitec2.Controls.Add(this.pictureEdit1);
            this.groupBoxDorvitec2.Location = new System.Drawing.Point(5, 111);
            this.groupBoxDorvitec2.Name = "groupBoxDorvitec2";
            this.groupBoxDorvitec2.Size = new System.Drawing.Size(650, 147);
            this.groupBoxDorvitec2.TabIndex = 40;
            this.groupBoxDorvitec2.Text = "查询结果";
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
            this.tableLayoutPanel1.Controls.Add(this.lblVipNo2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtVipNo, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblName, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtName, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblRegisterCustomer, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbllevel, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtMobile, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtLevel, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblMobile, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblVipIntegral, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtBalance, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblBalance, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtBirthday, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtDescription, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblBirthday, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtVipIntegral, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelDorvitec2, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblDescription, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelDorvitec5, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtCustomer, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCustomerAbbrev, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtCustomerAbbrev, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtRegisterCustomer, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtRegisterDate, 5, 3);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(13, 25);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(485, 107);
            this.tableLayoutPanel1.TabIndex = 79;
            // 
            // lblVipNo2
            // 
            this.lblVipNo2.AutoSize = true;
            this.lblVipNo2.BackColor = System.Drawing.Color.Transparent;
            this.lblVipNo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVipNo2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblVipNo2.Location = new System.Drawing.Point(3, 0);
            this.lblVipNo2.Name = "lblVipNo2";
            this.lblVipNo2.Size = new System.Drawing.Size(54, 25);
            this.lblVipNo2.TabIndex = 40;
            this.lblVipNo2.Text = "VIP卡号:";
            this.lblVipNo2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVipNo
            // 
            this.txtVipNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVipNo.EditValue = "";
            this.txtVipNo.Location = new System.Drawing.Point(63, 3);
            this.txtVipNo.Name = "txtVipNo";
            this.txtVipNo.Properties.ReadOnly = true;
            this.txtVipNo.Size = new System.Drawing.Size(92, 20);
            this.txtVipNo.TabIndex = 39;
            this.txtVipNo.EditValueChanged += new System.EventHandler(this.txtVipNo_EditValueChanged);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblName.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblName.Location = new System.Drawing.Point(161, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(59, 25);
            this.lblName.TabIndex = 6;
            this.lblName.Text = "姓名:";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtName
            // 
            this.txtName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtName.EditValue = "";
            this.txtName.Location = new System.Drawing.Point(226, 3);
            this.txtName.Name = "txtName";
            this.txtName.Properties.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(92, 20);
            this.txtName.TabIndex = 2;
            // 
            // lblRegisterCustomer
            // 
            this.lblRegisterCustomer.AutoSize = true;
            this.lblRegisterCustomer.BackColor = System.Drawing.Color.Transparent;
            this.lblRegisterCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRegisterCustomer.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblRegisterCustomer.Location = new System.Drawing.Point(161, 75);
            this.lblRegisterCustomer.Name = "lblRegisterCustomer";
            this.lblRegisterCustomer.Size = new System.Drawing.Size(59, 25);
            this.lblRegisterCustomer.TabIndex = 48;
            this.lblRegisterCustomer.Text = "注册渠道:";
            this.lblRegisterCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbllevel
            // 
            this.lbllevel.AutoSize = true;
            this.lbllevel.BackColor = System.Drawing.Color.Transparent;
            this.lbllevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbllevel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lbllevel.Location = new System.Drawing.Point(324, 0);
            this.lbllevel.Name = "lbllevel";
            this.lbllevel.Size = new System.Drawing.Size(59, 25);
            this.lbllevel.TabIndex = 10;
            this.lbllevel.Text = "等级:";
            this.lbllevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMobile
            // 
            this.txtMobile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMobile.EditValue = "";
            this.txtMobile.Location = new System.Drawing.Point(63, 78);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Properties.ReadOnly = true;
            this.txtMobile.Size = new System.Drawing.Size(92, 20);
            this.txtMobile.TabIndex = 47;
            // 
            // txtLevel
            // 
            this.txtLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLevel.EditValue = "";
            this.txtLevel.Location = new System.Drawing.Point(389, 3);
            this.txtLevel.Name = "txtLevel";
            this.txtLevel.Properties.ReadOnly = true;
            this.txtLevel.Size = new System.Drawing.Size(93, 20);
            this.txtLevel.TabIndex = 3;
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.BackColor = System.Drawing.Color.Transparent;
            this.lblMobile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMobile.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblMobile.Location = new System.Drawing.Point(3, 75);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(54, 25);
            this.lblMobile.TabIndex = 48;
            this.lblMobile.Text = "手机:";
            this.lblMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVipIntegral
            // 
            this.lblVipIntegral.AutoSize = true;
            this.lblVipIntegral.BackColor = System.Drawing.Color.Transparent;
            this.lblVipIntegral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVipIntegral.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblVipIntegral.Location = new System.Drawing.Point(3, 25);
            this.lblVipIntegral.Name = "lblVipIntegral";
            this.lblVipIntegral.Size = new System.Drawing.Size(54, 25);
            this.lblVipIntegral.TabIndex = 38;
            this.lblVipIntegral.Text = "积分:";
            this.lblVipIntegral.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBalance
            // 
            this.txtBalance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBalance.EditValue = "";
            this.txtBalance.Location = new System.Drawing.Point(389, 53);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.Properties.ReadOnly = true;
            this.txtBalance.Size = new System.Drawing.Size(93, 20);
            this.txtBalance.TabIndex = 4;
            // 
            // lblBalance
            // 
            this.lblBalance.AutoSize = true;
            this.lblBalance.BackColor = System.Drawing.Color.Transparent;
            this.lblBalance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBalance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblBalance.Location = new System.Drawing.Point(324, 50);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(59, 25);
            this.lblBalance.TabIndex = 8;
            this.lblBalance.Text = "可用余额:";
            this.lblBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBirthday
            // 
            this.txtBirthday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBirthday.EditValue = "";
            this.txtBirthday.Location = new System.Drawing.Point(226, 53);
            this.txtBirthday.Name = "txtBirthday";
            this.txtBirthday.Properties.ReadOnly = true;
            this.txtBirthday.Size = new System.Drawing.Size(92, 20);
            this.txtBirthday.TabIndex = 45;
            // 
            // txtDescription
            // 
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.EditValue = "";
            this.txtDescription.Location = new System.Drawing.Point(63, 53);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.ReadOnly = true;
            this.txtDescription.Size = new System.Drawing.Size(92, 20);
            this.txtDescription.TabIndex = 47;
            // 
            // lblBirthday
            // 
            this.lblBirthday.AutoSize = true;
            this.lblBirthday.BackColor = System.Drawing.Color.Transparent;
            this.lblBirthday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBirthday.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblBirthday.Location = new System.Drawing.Point(161, 50);
            this.lblBirthday.Name = "lblBirthday";
            this.lblBirthday.Size = new System.Drawing.Size(59, 25);
            this.lblBirthday.TabIndex = 46;
            this.lblBirthday.Text = "出生日期:";
            this.lblBirthday.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVipIntegral
            // 
            this.txtVipIntegral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVipIntegral.EditValue = "";
            this.txtVipIntegral.Location = new System.Drawing.Point(63, 28);
            this.txtVipIntegral.Name = "txtVipIntegral";
            this.txtVipIntegral.Properties.ReadOnly = true;
            this.txtVipIntegral.Size = new System.Drawing.Size(92, 20);
            this.txtVipIntegral.TabIndex = 37;
            // 
            // labelDorvitec2
            // 
            this.labelDorvitec2.AutoSize = true;
            this.labelDorvitec2.BackColor = System.Drawing.Color.Transparent;
            this.labelDorvitec2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDorvitec2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.labelDorvitec2.Location = new System.Drawing.Point(324, 75);
            this.labelDorvitec2.Name = "labelDorvitec2";
            this.labelDorvitec2.Size = new System.Drawing.Size(59, 25);
            this.labelDorvitec2.TabIndex = 5;
            this.labelDorvitec2.Text = "注册日期:";
            this.labelDorvitec2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblDescription.Location = new System.Drawing.Point(3, 50);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(54, 25);
            this.lblDescription.TabIndex = 48;
            this.lblDescription.Text = "说明:";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDorvitec5
            // 
            this.labelDorvitec5.AutoSize = true;
            this.labelDorvitec5.BackColor = System.Drawing.Color.Transparent;
            this.labelDorvitec5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDorvitec5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.labelDorvitec5.Location = new System.Drawing.Point(161, 25);
            this.labelDorvitec5.Name = "labelDorvitec5";
            this.labelDorvitec5.Size = new System.Drawing.Size(59, 25);
            this.labelDorvitec5.TabIndex = 42;
            this.labelDorvitec5.Text = "发卡渠道:";
            this.labelDorvitec5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCustomer
            // 
            this.txtCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCustomer.EditValue = "";
            this.txtCustomer.Location = new System.Drawing.Point(226, 28);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Properties.ReadOnly = true;
            this.txtCustomer.Size = new System.Drawing.Size(92, 20);
            this.txtCustomer.TabIndex = 41;
            // 
            // lblCustomerAbbrev
            // 
            this.lblCustomerAbbrev.AutoSize = true;
            this.lblCustomerAbbrev.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomerAbbrev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustomerAbbrev.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.lblCustomerAbbrev.Location = new System.Drawing.Point(324, 25);
            this.lblCustomerAbbrev.Name = "lblCustomerAbbrev";
            this.lblCustomerAbbrev.Size = new System.Drawing.Size(59, 25);
            this.lblCustomerAbbrev.TabIndex = 44;
            this.lblCustomerAbbrev.Text = "渠道简称:";
            this.lblCustomerAbbrev.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCustomerAbbrev
            // 
            this.txtCustomerAbbrev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCustomerAbbrev.EditValue = "";
            this.txtCustomerAbbrev.Location = new System.Drawing.Point(389, 28);
            this.txtCustomerAbbrev.Name = "txtCustomerAbbrev";
            this.txtCustomerAbbrev.Properties.ReadOnly = true;
            this.txtCustomerAbbrev.Size = new System.Drawing.Size(93, 20);
            this.txtCustomerAbbrev.TabIndex = 43;
            // 
            // txtRegisterCustomer
            // 
            this.txtRegisterCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRegisterCustomer.EditValue = "";
            this.txtRegisterCustomer.Location = new System.Drawing.Point(226, 78);
            this.txtRegisterCustomer.Name = "txtRegisterCustomer";
            this.txtRegisterCustomer.Properties.ReadOnly = true;
            this.txtRegisterCustomer.Size = new System.Drawing.Size(92, 20);
            this.txtRegisterCustomer.TabIndex = 47;
            // 
            // txtRegisterDate
            // 
            this.txtRegisterDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRegisterDate.EditValue = "";
            this.txtRegisterDate.Location = new System.Drawing.Point(389, 78);
            this.txtRegisterDate.Name = "txtRegisterDate";
            this.txtRegisterDate.Properties.ReadOnly = true;
            this.txtRegisterDate.Size = new System.Drawing.Size(93, 20);
            this.txtRegisterDate.TabIndex = 47;
            // 
            // bteVipPicture
            // 
            this.bteVipPicture.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.bteVipPicture.Appearance.Options.UseForeColor = true;
            this.bteVipPicture.ButtonName = "";
            this.bteVipPicture.Location = new System.Drawing.Point(498, 104);
            this.bteVipPicture.Name = "bteVipPicture";
            this.bteVipPicture.Size = new System.Drawing.Size(50, 27);
            this.bteVipPicture.TabIndex = 78;
            this.bteVipPicture.Text = "相册";
            this.bteVipPicture.Click += new System.EventHandler(this.bteVipPicture_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = "";
            this.pictureEdit1.Location = new System.Drawing.Point(550, 24);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Size = new System.Drawing.Size(95, 116);
            this.pictureEdit1.TabIndex = 73;
            this.pictureEdit1.Tag = "";
            // 
            // paneChoose
            // 
            this.paneChoose.Controls.Add(this.dgVipChoose);
            this.paneChoose.Controls.Add(this.bteChooseOK);
            this.paneChoose.Controls.Add(this.bteChooseSelect);
            this.paneChoose.Controls.Add(this.chkAll);
            this.paneChoose.Location = new System.Drawing.Point(119, 657);
            this.paneChoose.Name = "paneChoose";
            this.paneChoose.Size = new System.Drawing.Size(655, 300);
            this.paneChoose.TabIndex = 49;
            // 
            // dgVipChoose
            // 
            this.dgVipChoose.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgVipChoose.Location = new System.Drawing.Point(-1, 7);
            this.dgVipChoose.MainView = this.gvVipChoose;
            this.dgVipChoose.Name = "dgVipChoose";
            this.dgVipChoose.Size = new System.Drawing.Size(654, 252);
            this.dgVipChoose.TabIndex = 3;
            this.dgVipChoose.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVipChoose});
            // 
            // gvVipChoose
            // 
            this.gvVipChoose.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Red;
            this.gvVipChoose.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvVipChoose.GridControl = this.dgVipChoose;
            this.gvVipChoose.Name = "gvVipChoose";
            this.gvVipChoose.OptionsBehavior.Editable = false;
            this.gvVipChoose.OptionsView.ShowFooter = true;
            this.gvVipChoose.OptionsView.ShowGroupPanel = false;
            // 
            // bteChooseOK
            // 
            this.bteChooseOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bteChooseOK.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.bteChooseOK.Appearance.Options.UseForeColor = true;
            this.bteChooseOK.ButtonName = "";
            this.bteChooseOK.Location = new System.Drawing.Point(553, 262);
            this.bteChooseOK.Name = "bteChooseOK";
            this.bteChooseOK.Size = new System.Drawing.Size(100, 33);
            this.bteChooseOK.TabIndex = 47;
            this.bteChooseOK.Text = "确定";
            this.bteChooseOK.Click += new System.EventHandler(this.bteChooseOK_Click);
            // 
            // bteChooseSelect
            // 
            this.bteChooseSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bteChooseSelect.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.bteChooseSelect.Appearance.Options.UseForeColor = true;
            this.bteChooseSelect.ButtonName = "";
            this.bteChooseSelect.Location = new System.Drawing.Point(447, 262);
            this.bteChooseSelect.Name = "bteChooseSelect";
            this.bteChooseSelect.Size = new System.Drawing.Size(100, 33);
            this.bteChooseSelect.TabIndex = 4;
            this.bteChooseSelect.Text = "查询";
            this.bteChooseSelect.Click += new System.EventHandler(this.bteChooseSelect_Click);
            // 
            // chkAll
            // 
            this.chkAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAll.Location = new System.Drawing.Point(6, 265);
            this.chkAll.Name = "chkAll";
            this.chkAll.Properties.Caption = "选择全部";
            this.chkAll.Size = new System.Drawing.Size(87, 19);
            this.chkAll.TabIndex = 4;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // PosVipInquire
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(665, 645);
            this.Controls.Add(this.panelDorvitec1);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PosVipInquire";
            this.Text = "VIP查询";
            this.Load += new System.EventHandler(this.PosVipInquire_Load_1);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PosVipInquire_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.panelDorvitec1)).EndInit();
            this.panelDorvitec1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDorvitec1)).EndInit();
            this.groupBoxDorvitec1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipNoFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobilFilter3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobilFilter2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobilFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmaiFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paneSelect)).EndInit();
            this.paneSelect.ResumeLayout(false);
            this.paneSelect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDorvitec2)).EndInit();
            this.groupBoxDorvitec2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipIntegral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAbbrev.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegisterDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paneChoose)).EndInit();
            this.paneChoose.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgVipChoose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVipChoose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAll.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
