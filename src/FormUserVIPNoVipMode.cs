/*
 * Runs a VIP customer workspace for viewing, adding, editing and deleting one customer record,
 * built on AreaWorkBase with a lookup grid on the left and a shop button bar at the bottom. The
 * constructor loads captions and the two tool panels, and the Load handler fills the captions and
 * the shop, group and grade lists, then locks the fields. Button presses arrive in ButtonsClick,
 * which switches on the button name and moves _BillState between None, Add and Modify. Save reads
 * that state to choose its checks and the object state sent to the module web service. Display and
 * ChangeCard fetch a record through GetUnPostedBills, which caches it in _CustomerVip so Reset can
 * show it again.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DorvitecCommon;
using DorvitecPos;
using Dorvitec.Generic;
using Dorvitec.Windows;
using System.Text.RegularExpressions;
using Dorvitec.Common;
using WsDorvitecGeneric = Dorvitec.Generic.WsDorvitecGeneric;
using WsDorvitecModule = Dorvitec.Generic.WsDorvitecModule;

namespace CalveDex
{
	/// <summary>
	/// One workspace instance holds at most one record on screen, and the web service proxies are
	/// created per instance as field initialisers.
	/// </summary>
	public class FormUserVIPNoVipMode : AreaWorkBase
	{
        public static AreaWorkBase MyAreaWorkBase=null;


        /// <summary>
        /// Filled only by DisplayShop from the shops the logged-in user may issue cards for.
        /// </summary>
        WsDorvitecGeneric.Customer[] _Customers;

		/// <summary>
		/// Card number of the record on screen: taken from the event argument on Display, from
		/// txtVIP on Modify and from the dialog on ChangeCard; ButtonDeleteMethod deletes by this
		/// value, not by txtVIP.
		/// </summary>
		private string _AcceptID = "";
        /// <summary>
        /// Left-hand lookup grid, created in LoadThisWorkToFrame; End relies on it already
        /// existing, so End must not run before the constructor finishes.
        /// </summary>
        private BvipLookupGridTools _FindTools;

        private WebServiceDorvitecGeneric wsDorvitecGeneric = new WebServiceDorvitecGeneric();
        private WebServiceDorvitecModule wsDorvitecModule = new WebServiceDorvitecModule();
        /// <summary>
        /// Last array that GetUnPostedBills received with a positive ReturnID; Reset redisplays it,
        /// and while it is still null DisplayData just clears the fields.
        /// </summary>
        WsDorvitecModule.CustomerVip[] _CustomerVip;
        private Dorvitec.Common.Dictionary dictionary = new Dictionary();
        /// <summary>
        /// None while browsing, Add or Modify while editing; it picks the duplicate card check in
        /// save, the ObjectState of the saved object and whether Close asks for confirmation.
        /// </summary>
        private WsDorvitecModule.ObjectState _BillState = WsDorvitecModule.ObjectState.None;

        /// <summary>
        /// When true before Load runs, the Load handler ends by pressing Add on the button bar, so
        /// the form opens straight into a new record.
        /// </summary>
        private bool _IsFromCheck = false;
        public bool IsFromCheck
        {
            get { return _IsFromCheck; }
            set { _IsFromCheck = value; }
        }

        /// <summary>
        /// Lets the mobile number warning in ConvertSBCCaseToDBCCase appear once per edit: set
        /// after warning, cleared by txtMobileTel_EditValueChanged.
        /// </summary>
        private bool _mobileTelPass = false;

        private ComboBoxEditDorvitec comSex;
        private TextBoxDorvitec txtName;
        private TextBoxDorvitec txtVIP;
        private LabelDorvitec labSex;
        private LabelDorvitec labName;
        private LabelDorvitec labVIP;
        private LabelDorvitec labEncryptVIP;
        private LabelDorvitec labEncryptVIP1;
        private LabelDorvitec labInput_Date;
        private LabelDorvitec labEngName;
        private LabelDorvitec labBegainDate;
        private LabelDorvitec labExpireDate;
        private LabelDorvitec labDiscount;
        private LabelDorvitec labCustomerID;
        private LabelDorvitec labGroup;
        private LabelDorvitec labVipGrade;
        private GroupBoxDorvitec groupBoxDorvitec1;
        private LabelDorvitec labAddress;
        private LabelDorvitec labEmail;
        private LabelDorvitec labWork;
        private LabelDorvitec labMobileTel;
        private LabelDorvitec labTel;
        private LabelDorvitec labIDCard;
        private LabelDorvitec labBirthDate;
        private GroupBoxDorvitec groupBoxDorvitec2;
        private LabelDorvitec labLeiBie;
        private LabelDorvitec labWeight;
        private LabelDorvitec labHeight;
        private LabelDorvitec labRemark;
        private LabelDorvitec labImprest;
        private LabelDorvitec labHisIntegral;
        private LabelDorvitec labUseStatus;
        private LabelDorvitec labPayCardUser;
        private LabelDorvitec labJBUser;
        private LabelDorvitec labRGUser;
        private LabelDorvitec labInformation;
        private LabelDorvitec labDownSize;
        private LabelDorvitec labFrockSize;
        private LabelDorvitec labEarning;
        private LabelDorvitec labWaistLine;
        private LabelDorvitec labShoeSize;
        private TextBoxDorvitec txtAddress;
        private TextBoxDorvitec txtEmail;
        private TextBoxDorvitec txtTel;
        private TextBoxDorvitec txtWork;
        private TextBoxDorvitec txtMobileTel;
        private TextBoxDorvitec txtIDCard;
        private TextBoxDorvitec txtLeiBie;
        private TextBoxDorvitec txtWeight;
        private TextBoxDorvitec txtHeight;
        private TextBoxDorvitec txtEncryptVIP;
        private TextBoxDorvitec txtEncryptVIP1;
        private TextBoxDorvitec txtEngName;
        private TextBoxDorvitec txtDiscount;
        private MemoEditDorvitec txtRemark;
        private TextBoxDorvitec txtUseStatus;
        private TextBoxDorvitec txtHisIntegral;
        private TextBoxDorvitec txtImprest;
        private TextBoxDorvitec txtPayCardUser;
        private TextBoxDorvitec txtJBUser;
        private TextBoxDorvitec txtRGUser;
        private TextBoxDorvitec txtInformation;
        private TextBoxDorvitec txtDownSize;
        private TextBoxDorvitec txtFrockSize;
        private TextBoxDorvitec txtEarning;
        private TextBoxDorvitec txtWaistLine;
        private TextBoxDorvitec txtShoeSize;
        private DateEditDorvitec dateBirthDate;
        private DateEditDorvitec dateInput_Date;
        private DateEditDorvitec dateExpireDate;
        private ComboBoxEditDorvitec comCustomerID;
        private ComboBoxEditDorvitec comGroup;
        private ComboBoxEditDorvitec comVipGrade;
        private DateEditDorvitec txtBegainDate;
        private TextBoxDorvitec txtOldVip;
        private LabelDorvitec labelDorvitec3;
        private DateEditDorvitec txtLossReportTime;
        private LabelDorvitec labLossReportTime;
		private System.ComponentModel.IContainer components = null;

		public FormUserVIPNoVipMode(FormConsoleBase parentForm) : base()
		{
			InitializeComponent();

			// MainConsole must be assigned before LoadThisWorkToFrame, which reads the language,
			// user rights and options through it.
			base.MainConsole = parentForm;
			LoadThisWorkToFrame();
		}

		/// <summary>
		/// Sets up language and captions, installs the lookup grid and the button bar, and hides
		/// Add when a minimum amount for new VIPs is configured; a wait dialog shows progress and
		/// is always closed.
		/// </summary>
		private void LoadThisWorkToFrame()
		{
			DevExpress.Utils.WaitDialogForm loading = null;
			try
			{
				base.Language = MainConsole.globalDorvitec.LanguageID;
				base.LoadCaptionsProperty("FormUserVIP");
                // The wait dialog caption is changed at each stage, so a failure leaves the last
                // stage named.
                loading = new DevExpress.Utils.WaitDialogForm(base.GetCaption("InitFind"));
				ClearWorkTools();
                _FindTools = new BvipLookupGridTools(this, "VIP");
                _FindTools.WorkType = "VIPUser";
				this[ToolsPosition.Left]=this._FindTools;
                
				loading.Caption=base.GetCaption("InitButtons");
				this[ToolsPosition.Bottom] = new Dorvitec.Pos.BvipShopButtonTools(this,"VIP");
                // A blank option is read as "0". For example "50" converts to 50, which is above
                // 0, so Add is hidden, while "" or "0" leaves Add visible.
                string strMinMoney = this.wsDorvitecGeneric.GetOptions("MinMoneyForAddVip").Trim();
                if (strMinMoney == "")
                {
                    strMinMoney = "0";
                }
                decimal minMoney = GenericObject.ConvertToDecimal(strMinMoney);
                if (minMoney > 0M)
                {
                    ((Dorvitec.Pos.BvipShopButtonTools)this[ToolsPosition.Bottom]).ShowAddButton = false;
                }
                loading.Caption = base.GetCaption("DisplayUI");
                base.LoadWorkTools();
			}
			catch(Exception error)
			{
				// Any exception during setup is only shown as a message; the form is still built,
				// possibly without the tool panels that were not created yet.
				MessageBox.Show(error.Message, this.GetCaption("NoticeMessage"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			finally
			{
				// Runs on success and on failure, so the wait dialog never stays open.
				if( loading != null ) loading.Close();
				loading = null;
			}
		}

		/// <summary>
		/// Order matters: ClearUI empties comCustomerID before DisplayShop selects the first shop,
		/// and End(false) runs after _FindTools exists.
		/// </summary>
		private void FormUserVIPNoVipMode_Load(object sender, System.EventArgs e)
		{
			SetFormCaptions();
			ClearUI();
			End(false);
			DisplayShop();
			DisolayDepartment();
			InitCombobox();
            // Goes through the button bar rather than calling ButtonsClick, so the bar also
            // updates its own button state.
            if (_IsFromCheck)
            {
                ((Dorvitec.Pos.BvipShopButtonTools)this[ToolsPosition.Bottom]).HandleButtonClick("Add");
            }

		}      

		private void InitCombobox()
		{
            
		}
        /// <summary>
        /// Overwrites the designer label texts with captions looked up by control name from the
        /// caption set loaded in LoadThisWorkToFrame; labelDorvitec3 and labLossReportTime are not
        /// set here and keep their designer text.
        /// </summary>
        private void SetFormCaptions()
        {
            labEncryptVIP1.Text = GetCaption("labEncryptVIP1");
            groupBoxDorvitec1.Text = GetCaption("groupBoxDorvitec1");
            groupBoxDorvitec2.Text = GetCaption("groupBoxDorvitec2");
            labAddress.Text = GetCaption("labAddress");
            labBegainDate.Text = GetCaption("labBegainDate");
            labBirthDate.Text = GetCaption("labBirthDate");
            labCustomerID.Text = GetCaption("labCustomerID");
            labDiscount.Text = GetCaption("labDiscount");
            labDownSize.Text = GetCaption("labDownSize");
            labEarning.Text = GetCaption("labEarning");
            labEmail.Text = GetCaption("labEmail");
            labEncryptVIP.Text = GetCaption("labEncryptVIP");
            labEngName.Text = GetCaption("labEngName");
            labExpireDate.Text = GetCaption("labExpireDate");
            labFrockSize.Text = GetCaption("labFrockSize");
            labGroup.Text = GetCaption("labGroup");
            labHeight.Text = GetCaption("labHeight");
            labHisIntegral.Text = GetCaption("labHisIntegral");
            labIDCard.Text = GetCaption("labIDCard");
            labImprest.Text = GetCaption("labImprest");
            labInformation.Text = GetCaption("labInformation");
            labInput_Date.Text = GetCaption("labInput_Date");
            labJBUser.Text = GetCaption("labJBUser");
            labLeiBie.Text = GetCaption("labLeiBie");
            labMobileTel.Text = GetCaption("labMobileTel");
            labName.Text = GetCaption("labName");
            labPayCardUser.Text = GetCaption("labPayCardUser");
            labRemark.Text = GetCaption("labRemark");
            labRGUser.Text = GetCaption("labRGUser");
            labSex.Text = GetCaption("labSex");
            labShoeSize.Text = GetCaption("labShoeSize");
            labTel.Text = GetCaption("labTel");
            labUseStatus.Text = GetCaption("labUseStatus");
            labVIP.Text = GetCaption("labVIP");
            labVipGrade.Text = GetCaption("labVipGrade");
            labWaistLine.Text = GetCaption("labWaistLine");
            labWeight.Text = GetCaption("labWeight");
            labWork.Text = GetCaption("labWork");

        }

        #region 处理界面

        /// <summary>
		/// 清除模块用到的用户界面对象中的数据
		/// </summary>
		private void ClearUI()
		{
            // Date defaults come from the server clock, not the local machine, so every till
            // starts from the same day.
            DateTime serverTime = new DorvitecServer().GetServerDateTime();
            txtVIP.Text = "";
            txtEncryptVIP.Text = "";
            txtEncryptVIP1.Text = "";
            txtName.Text = "";
            txtEngName.Text = "";
            txtBegainDate.DateTime = serverTime;
            // Discount defaults to "1", the same value GenerateCustomerVip writes back when the
            // field is empty.
            txtDiscount.Text = "1";
            comCustomerID.Text = "";
            // AddYears keeps the month and clamps the day, so a 29 February start gives an expiry
            // on 28 February two years later; the Add button replaces this value anyway.
            dateExpireDate.DateTime = serverTime.AddYears(2);
            dateInput_Date.DateTime = serverTime;
            comVipGrade.Text = "";
            comGroup.Text = "";
            dateBirthDate.DateTime = serverTime;
            txtIDCard.Text = "";
            comSex.Text = "";
            txtTel.Text = "";
            txtMobileTel.Text = "";
            txtWork.Text = "";
            txtEmail.Text = "";
            txtAddress.Text = "";
            txtHeight.Text = "";
            txtWeight.Text = "";
            txtLeiBie.Text = "";
            txtShoeSize.Text = "";
            txtWaistLine.Text = "";
            txtEarning.Text = "";
            txtFrockSize.Text = "";
            txtDownSize.Text = "";
            txtInformation.Text = "";
            txtRGUser.Text = "";
            txtJBUser.Text = "";
            txtPayCardUser.Text = "";
            txtUseStatus.Text = "";
            txtRemark.Text = "";
            txtHisIntegral.Text = "0";//默认为0
            txtImprest.Text = "0";//默认为为0
            txtOldVip.Text = "";
            // The editor's text is cleared here, while GenerateCustomerVip reads its DateTime
            // property.
            txtLossReportTime.Text = "";


		}


		/// <summary>
		/// 控制模块中用到的用户界面对象是否处于激活状态
		/// </summary>
		private void End(bool sTrue)
		{
            // A true argument unlocks the editing fields and a false one locks them; the lookup
            // grid always gets the opposite state.
            txtVIP.Enabled = sTrue;
            txtEncryptVIP.Enabled = sTrue;
            txtEncryptVIP1.Enabled = sTrue;
            txtName.Enabled = sTrue;
            txtEngName.Enabled = sTrue;
            txtBegainDate.Enabled = sTrue;
            txtDiscount.Enabled = sTrue;
            comCustomerID.Enabled = sTrue;
            dateExpireDate.Enabled = sTrue;
            // Input date is never editable, whatever the argument.
            dateInput_Date.Enabled = false;
            comVipGrade.Enabled = sTrue;
            comGroup.Enabled = sTrue;
            dateBirthDate.Enabled = sTrue;
            txtIDCard.Enabled = sTrue;
            comSex.Enabled = sTrue;
            txtTel.Enabled = sTrue;
            txtMobileTel.Enabled = sTrue;
            txtWork.Enabled = sTrue;
            txtEmail.Enabled = sTrue;
            txtAddress.Enabled = sTrue;
            txtHeight.Enabled = sTrue;
            txtWeight.Enabled = sTrue;
            txtLeiBie.Enabled = sTrue;
            txtShoeSize.Enabled = sTrue;
            txtWaistLine.Enabled = sTrue;
            txtEarning.Enabled = sTrue;
            txtFrockSize.Enabled = sTrue;
            txtDownSize.Enabled = sTrue;
            txtInformation.Enabled = sTrue;
            txtRGUser.Enabled = sTrue;
            txtJBUser.Enabled = sTrue;
            txtPayCardUser.Enabled = sTrue;
            txtUseStatus.Enabled = sTrue;
            txtImprest.Enabled = sTrue;
            txtRemark.Enabled = sTrue;

            chkFeedBackModeE_CheckedChanged(null, null);
            chkMarketCodeType_CheckedChanged(null, null);

            // Overrides the earlier assignment: the issuing shop is only ever filled by code, by
            // the Add case or by DisplayData.
            comCustomerID.Enabled = false;

            // History points are editable only while editing and when the user holds the
            // AllowEditHisIntegral module right.
            txtHisIntegral.Enabled = sTrue && MainConsole.globalDorvitec.RightListObject.IsHaveModuleRight("AllowEditHisIntegral");
            // The lookup grid is usable only while the fields are locked, so a new selection
            // cannot replace fields that are being edited.
            this._FindTools.Enabled = !sTrue;
        }


		/// <summary>
		/// Loads the user's shops into comCustomerID; ReturnID above zero means success, below zero
		/// an error with a message, and zero no shops.
		/// </summary>
		private void DisplayShop()
		{
            comCustomerID.Properties.Items.Clear();

            _Customers = wsDorvitecGeneric.GetCustomerListByUser(MainConsole.globalDorvitec.UserID);

            if (wsDorvitecGeneric.ReturnID > 0)
            {
                foreach (WsDorvitecGeneric.Customer shop in _Customers)
                {
                    // Items are stored as id, space, abbreviation; GenerateCustomerVip recovers
                    // the id by splitting on the first space, e.g. "S01 Main" gives "S01".
                    this.comCustomerID.Properties.Items.Add(shop.CustomerId.Trim() + " " + shop.CustomerAbbrev.Trim());
                }
                this.comCustomerID.SelectedIndex = 0;               
            }
            else if (wsDorvitecGeneric.ReturnID < 0)
            {
                MessageBox.Show(wsDorvitecGeneric.ReturnMessage, GetCaption("GetShopList"));
            }
            else
            {
                MessageBox.Show(GetCaption("NoShop"), GetCaption("GetShopList"));
            }
		}
        /// <summary>
        /// Fills the group and grade combos from the dictionary service; the grade combo only
        /// accepts list items because its text editor is disabled.
        /// </summary>
        void DisolayDepartment()
        {
            dictionary.GetGroupList(this.comGroup);
            dictionary.GetVipGradeList(this.comVipGrade);         
        }


        #endregion

		#region 保存按钮触发的方法
		
		/// <summary>
		/// Checks run in order and stop at the first failure, which shows a message, focuses the
		/// field where one is named, and returns false; only after all pass is the record sent.
		/// </summary>
		private bool ButtionSaveMethod()
		{
            if (txtVIP.Text.Trim() == "")
            {
                MessageBox.Show(this.GetCaption("NoVIP"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtVIP.Focus();
                return false;

            }
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("姓名不能为空", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtName.Focus();
                return false;
            }
            if (comCustomerID.Text.Trim() == "")
            {
                MessageBox.Show("发卡店铺不能为空", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.comCustomerID.Focus();
                return false;
            }
            if (txtJBUser.Text.Trim() == "")
            {
                MessageBox.Show("经办人不能为空", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtJBUser.Focus();
                return false;
            }
            if (comSex.Text.Trim() == "")
            {
                MessageBox.Show("性别不能为空", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.comSex.Focus();
                return false;
            }
            // Either phone field is enough; the message focuses the landline box.
            if (txtTel.Text.Trim() == "" && txtMobileTel.Text.Trim() == "")
            {
                MessageBox.Show("电话，移动电话至少填写一项，请检查。", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtTel.Focus();
                return false;
            }
            if (comVipGrade.Text.Trim() == "")
            {
                MessageBox.Show("等级不能为空", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.comVipGrade.Focus();
                return false;
            }
            
            // Duplicate phone checks run unless the option equals exactly "1". Mobile is looked up
            // with type 1 and landline with type 3, each with the current card number passed
            // along.
            if (wsDorvitecGeneric.GetOptions("CancelVipPhoneRepeatControl") != "1")
            {
                bool isRepeat = false;
                if (txtMobileTel.Text.Trim() != "")
                {
                    isRepeat = wsDorvitecModule.IsExistsVipByTel(txtMobileTel.Text.Trim(), 1, txtVIP.Text.Trim());
                    if (isRepeat)
                    {
                        MessageBox.Show("该手机号码已经存在", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txtMobileTel.Focus();

                        return false;
                    }
                }
                if (txtTel.Text.Trim() != "")
                {
                    isRepeat = wsDorvitecModule.IsExistsVipByTel(txtTel.Text.Trim(), 3, txtVIP.Text.Trim());
                    if (isRepeat)
                    {
                        MessageBox.Show("该电话号码已经存在", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txtTel.Focus();
                        return false;
                    }
                }
            }
            // Only new records are checked for an existing card: a lookup that succeeds with a
            // non-empty VipId means the number is taken, and a negative ReturnID stops the save
            // with the service message.
            if (_BillState == WsDorvitecModule.ObjectState.Add)
            {
                WsDorvitecGeneric.CustomerVip cvip = wsDorvitecGeneric.GetCustomerVip2(txtVIP.Text.Trim());
                if (wsDorvitecGeneric.ReturnID > 0)
                {
                    if (cvip.VipId != "")
                    {
                        MessageBox.Show(GetCaption("isToVIP"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }
                else if (wsDorvitecGeneric.ReturnID < 0)
                {
                    MessageBox.Show(wsDorvitecGeneric.ReturnMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            // Both protected card entries must match after trimming; two empty fields pass.
            if (txtEncryptVIP.Text.Trim() != txtEncryptVIP1.Text.Trim())
            {
                MessageBox.Show(GetCaption("JmNoisVIP"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }              
           
            WsDorvitecModule.CustomerVip myCustomerVip = GenerateCustomerVip();
            // True when txtVIP still holds the auto-number text set by the Add case; the service
            // is then asked to assign the number.
            bool isAutoNumber = (txtVIP.Text.Trim() == "自动生成");                

				// On success with auto-numbering, the returned message is the new card number,
				// which is written back into txtVIP.
				base.ReturnMessage = wsDorvitecModule.SaveCustomerVip2(myCustomerVip, isAutoNumber);
				if (wsDorvitecModule.ReturnID>0)
				{
					if(txtVIP.Text.Trim() == "自动生成")
					{
						txtVIP.Text = base.ReturnMessage;
					}
                          
					if (_BillState == WsDorvitecModule.ObjectState.Add)
					{
						// Sent only for new records, and only after txtVIP holds the real number.
						base._DorvitecGeneric.SendAddVipSmsMessage(txtVIP.Text);
					}
					return true;
				}
				else
				{
					// Any non-positive ReturnID is a failed save; the service message is shown and
					// _BillState stays as it was, so the user can correct and save again.
					MessageBox.Show(wsDorvitecModule.ReturnMessage, GetCaption("Save"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return false;
				}             
     
		}


        /// <summary>
        /// Copies every field into a new CustomerVip; empty discount, history points and prestored
        /// amount are first written back into their boxes as "1", "0" and "0", so calling this also
        /// changes the screen.
        /// </summary>
        private WsDorvitecModule.CustomerVip GenerateCustomerVip()
        {
            WsDorvitecModule.CustomerVip myCustomerVip = new Dorvitec.Generic.WsDorvitecModule.CustomerVip();
            myCustomerVip.VipId = txtVIP.Text.Trim();
            myCustomerVip.EncryptVIP = txtEncryptVIP.Text.Trim();
            myCustomerVip.VipName = txtName.Text.Trim();
            myCustomerVip.EngName = txtEngName.Text.Trim();
            // Convert.ToDateTime parses the editor's displayed text with the current culture; text
            // that is not a date throws FormatException out of the save path. The same holds for
            // the other date fields below.
            myCustomerVip.BeginDate = Convert.ToDateTime(txtBegainDate.Text);   
            if (txtDiscount.Text == "") txtDiscount.Text = "1";
            myCustomerVip.Discount = Convert.ToDecimal(txtDiscount.Text);
			  // Works for both forms of the combo text: "S01 Main" from DisplayShop or the Add
			  // case, and a bare "S01" from DisplayData.
			  myCustomerVip.CustomerId = comCustomerID.Text.Split(' ')[0];
            myCustomerVip.ExpireDate = Convert.ToDateTime(dateExpireDate.Text);
            myCustomerVip.InputDate = Convert.ToDateTime(dateInput_Date.Text);
            myCustomerVip.VipGrade =comVipGrade.Text;
            myCustomerVip.Group = comGroup.Text;
            myCustomerVip.BirthDate = Convert.ToDateTime(dateBirthDate.Text);
            myCustomerVip.IdCard = txtIDCard.Text.Trim();
            myCustomerVip.Sex = comSex.Text;
            myCustomerVip.Tel = txtTel.Text.Trim();
            myCustomerVip.MobileTel = txtMobileTel.Text.Trim();
            myCustomerVip.Work = txtWork.Text;
            myCustomerVip.Email = txtEmail.Text;
            myCustomerVip.Address = txtAddress.Text;
            myCustomerVip.Height = txtHeight.Text;
            myCustomerVip.Weight = txtWeight.Text;
            myCustomerVip.LeiBie = txtLeiBie.Text;
            myCustomerVip.ShoeSize = txtShoeSize.Text;
            myCustomerVip.WaistLine = txtWaistLine.Text;
            myCustomerVip.Earning = txtEarning.Text;
            myCustomerVip.FrockSize = txtFrockSize.Text;
            myCustomerVip.DownSize = txtDownSize.Text;
            myCustomerVip.Information = txtInformation.Text;
            myCustomerVip.RgUser = txtRGUser.Text;
            myCustomerVip.JbUser = txtJBUser.Text;
            myCustomerVip.PayCardUser = txtPayCardUser.Text;
            myCustomerVip.UseStatus = txtUseStatus.Text;
            if (txtHisIntegral.Text == "") txtHisIntegral.Text = "0";
            myCustomerVip.HisIntegral = txtHisIntegral.Text;
            if (txtImprest.Text == "") txtImprest.Text = "0";
            myCustomerVip.Imprest =txtImprest.Text;
            myCustomerVip.Remark = txtRemark.Text;
			// Any state other than Modify, including None, is sent as Add.
			if(this._BillState== WsDorvitecModule.ObjectState.Modify)
			{
				myCustomerVip.ObjectState = WsDorvitecModule.ObjectState.Modify;
			}
			else
			{
				myCustomerVip.ObjectState = WsDorvitecModule.ObjectState.Add;
			}
            // The hash is computed from the trimmed card number as it stands at this point, the
            // same text sent as VipId.
            myCustomerVip.Passwords = Utility.CreateMd5Password(txtVIP.Text.Trim(), "", true);//初始密码默认为用户名

            myCustomerVip.OldVip = txtOldVip.Text.Trim();
            // Uses the editor's DateTime value, unlike the other dates, which are parsed from
            // text.
            myCustomerVip.LossReportTime = txtLossReportTime.DateTime;

            return myCustomerVip;
        }

        /// <summary>
        /// Fetches the record with this card number using filter flag 2; only a positive ReturnID
        /// updates the screen and the _CustomerVip cache, and otherwise both are left unchanged.
        /// </summary>
        private void GetUnPostedBills(string AcceptID)
        {
            WsDorvitecModule.CustomerVipFilter filter = new Dorvitec.Generic.WsDorvitecModule.CustomerVipFilter();
            filter.VipId = AcceptID;
            filter.Flag = 2;

            WsDorvitecModule.CustomerVip[] customervip = wsDorvitecModule.GetCustomerVipListByFilter2(MainConsole.globalDorvitec.UserID, filter);
            if (wsDorvitecModule.ReturnID > 0)
            {
                DisplayData(customervip);              
                _CustomerVip = customervip;
            }
        }

		/// <summary>
		/// 将获得的数据在界面上进行显示
		/// </summary>
		private void DisplayData(WsDorvitecModule.CustomerVip[] sCustomerVip)
		{
			try
			{
				// A null array clears the fields, which is what Reset does before any record was
				// displayed.
				if (sCustomerVip == null)
				{
					ClearUI();
					return;
				}
                string feedbackmodeNo, feedbackmodeEmail, feedbackmode;
                int j;
                // Each record overwrites the same fields, so with several records the last one
                // stays on screen.
                foreach (WsDorvitecModule.CustomerVip customerVip in sCustomerVip)
                {

                    txtVIP.Text = customerVip.VipId;
                    this.txtEncryptVIP.Text = customerVip.EncryptVIP;
                    // The confirmation box is filled with the same value, so an untouched record
                    // passes the equality check in save.
                    this.txtEncryptVIP1.Text = this.txtEncryptVIP.Text;
                    this.txtName.Text = customerVip.VipName;
                    this.txtEngName.Text = customerVip.EngName;
                    this.txtBegainDate.Text = customerVip.BeginDate.ToShortDateString();
                    this.txtDiscount.Text = customerVip.Discount.ToString();

                    // Shows the bare id, without the abbreviation that DisplayShop adds.
                    this.comCustomerID.Text = customerVip.CustomerId;
                    this.dateExpireDate.Text = customerVip.ExpireDate.ToShortDateString();
                    this.dateInput_Date.Text = customerVip.InputDate.ToShortDateString();
                    this.comVipGrade.Text = customerVip.VipGrade;
                    this.comGroup.Text = customerVip.Group;
                    this.dateBirthDate.Text = customerVip.BirthDate.ToShortDateString();
                    this.txtIDCard.Text = customerVip.IdCard;
                    this.comSex.Text = customerVip.Sex;
                    this.txtTel.Text = customerVip.Tel;
                    this.txtMobileTel.Text = customerVip.MobileTel;
                    this.txtWork.Text = customerVip.Work;
                    this.txtEmail.Text = customerVip.Email;
                    this.txtAddress.Text = customerVip.Address;
                    this.txtHeight.Text = customerVip.Height;
                    this.txtWeight.Text = customerVip.Weight;
                    this.txtLeiBie.Text = customerVip.LeiBie;
                    this.txtShoeSize.Text = customerVip.ShoeSize;
                    this.txtWaistLine.Text = customerVip.WaistLine;
                    this.txtEarning.Text = customerVip.Earning;
                    this.txtFrockSize.Text = customerVip.FrockSize;
                    this.txtDownSize.Text = customerVip.DownSize;
                    this.txtInformation.Text = customerVip.Information;
                    this.txtRGUser.Text = customerVip.RgUser;
                    this.txtJBUser.Text = customerVip.JbUser;
                    this.txtPayCardUser.Text = customerVip.PayCardUser;
                    this.txtUseStatus.Text = customerVip.UseStatus;
                    this.txtHisIntegral.Text = customerVip.HisIntegral;
                    this.txtImprest.Text = customerVip.Imprest;
                    this.txtRemark.Text = customerVip.Remark;
                    this.txtOldVip.Text = customerVip.OldVip;
                    this.txtLossReportTime.DateTime = customerVip.LossReportTime;

                    feedbackmodeNo = "";
                    feedbackmodeEmail = "";
                    // FeedBackMode is split at the first "[": the part before it, and the part
                    // between it and the last character. For example "AB[CD]" gives j = 2, "AB",
                    // and Substring(3, 6 - 2 - 2 = 2) = "CD"; with no "[" the whole text is the
                    // first part.
                    feedbackmode = GenericObject.ConvertToString(customerVip.FeedBackMode);
                    j = feedbackmode.IndexOf("[");
                    if (j != -1)
                    {
                        feedbackmodeNo = feedbackmode.Substring(0, j);
                        feedbackmodeEmail = feedbackmode.Substring(j + 1, feedbackmode.Length - j - 2);
                    }
                    else
                    {
                        feedbackmodeNo = feedbackmode.Substring(0);
                    }

                }
            }
			finally
			{
			}
		}

		/// <summary>
		/// 用ID删除此条记录
		/// </summary>
		private void ButtonDeleteMethod()
		{
            // A delete is sent through the same save call as a record carrying only the card
            // number and the Delete state.
            WsDorvitecModule.CustomerVip myCustomerVip = new Dorvitec.Generic.WsDorvitecModule.CustomerVip();
            myCustomerVip.VipId = _AcceptID;
            myCustomerVip.ObjectState = WsDorvitecModule.ObjectState.Delete;
            
            //用返回信息
            wsDorvitecModule.SaveCustomerVip2(myCustomerVip, false);
            // Success is silent; only a failure shows the service message.
            if (!(wsDorvitecModule.ReturnID > 0))
                System.Windows.Forms.MessageBox.Show(wsDorvitecModule.ReturnMessage,GetCaption("Delete"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
		}
		#endregion

        /// <summary>
        /// 按钮触发的方法，相应各个按钮的操作，根据按钮的不同执行相应的方法
        /// </summary>
        /// <param name="button">按钮</param>
        /// <param name="e">事件参数</param>
        /// <returns>是否成功</returns>
        public override bool ButtonsClick(ButtonDorvitec button, System.EventArgs e)
        {
            // Stays true for every button except Save, whose result is returned to the caller.
            bool IsOk = true;
            // The base handler runs first for every button, before the switch.
            base.ButtonsClick(button, e);
            switch (button.ButtonName)
            {
                // The event argument must be an ObjectEventArgs carrying the card number as a
                // string; the cast throws for anything else.
                case "Display":
                    this._BillState = WsDorvitecModule.ObjectState.None;
                    this._AcceptID = (string)((ObjectEventArgs)e).ObjectDorvitec;
                    GetUnPostedBills(this._AcceptID);
                    (this[ToolsPosition.Bottom] as Dorvitec.Pos.BvipShopButtonTools).SetButtons("NormalState");
                    End(false);
                    break;
                case "Add":
                    {
                        // The state is set before End(true) and ClearUI, so all fields are enabled
                        // and reset to their defaults before the options below adjust txtVIP.
                        this._BillState = WsDorvitecModule.ObjectState.Add;
                        (this[ToolsPosition.Bottom] as Dorvitec.Pos.BvipShopButtonTools).IsReset = false;
                        End(true);
                        ClearUI();
                        // With card issuing on, answering No locks the card field and fills in the
                        // auto-number text, while Yes leaves it typed by hand. Without card
                        // issuing, the prefix option always auto-numbers, and with neither option
                        // set the number is typed.
                        if (wsDorvitecGeneric.GetOptions("IsIssueVipCard").Trim() == "1")    //如果设置为发卡，需要询问用户是否发卡，如果不发卡，设置卡号为只读，生成自动生成卡号
                        {
                            if (MessageBox.Show("是否发卡", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            {
                                this.txtVIP.Enabled = false;
                                this.txtVIP.Text = "自动生成";
                            }
                        }
                        else if (wsDorvitecGeneric.GetOptions("UseVipPrefix").Trim() == "1")    //如果使用前缀不发卡（如7C3165），需要卡号只读，卡号自动生成为X，并且可以自动加前缀（7C）发卡
                        {
                            this.txtVIP.Enabled = false;
                            this.txtVIP.Text = "自动生成";
                        }
                        else
                        {
                            this.txtVIP.Enabled = true;
                        }

                        txtJBUser.Text = MainConsole.globalDorvitec.UserName;
                        // Same "id name" layout as the DisplayShop items, so the split in
                        // GenerateCustomerVip recovers the shop id.
                        comCustomerID.Text = MainConsole.globalDorvitec.ShopID.Trim()+" "+MainConsole.globalDorvitec.ShopName.Trim();
                        // Group is filled from the current shop only when the lookup returns one;
                        // otherwise it stays empty from ClearUI.
                        WsDorvitecGeneric.Customer customer = wsDorvitecGeneric.GetCustomer(MainConsole.globalDorvitec.ShopID);
                        if (customer != null)
                        {
                            comGroup.Text = customer.Group;
                        }
                        // Expiry keeps the start month and day in year 2999, with the day clamped
                        // to that month's length. Day 29 of month 2 becomes day 28, because 2999
                        // is not a leap year.
                        DateTime date = new DateTime(2999,this.txtBegainDate.DateTime.Month,Math.Min(this.txtBegainDate.DateTime.Day, DateTime.DaysInMonth(2999, this.txtBegainDate.DateTime.Month)));
                        this.dateExpireDate.DateTime = date;
                        txtVIP.Focus();

                        break;
                    }
                case "Modify":
                    {
                        // The card number and grade stay locked while editing, so a modify cannot
                        // change the key or the grade.
                        this._BillState = WsDorvitecModule.ObjectState.Modify;
                        this._AcceptID = this.txtVIP.Text;
                        (this[ToolsPosition.Bottom] as Dorvitec.Pos.BvipShopButtonTools).IsReset = false;
                        End(true);
                        this.txtVIP.Enabled = false;
                        this.comVipGrade.Enabled = false;
                        break;
                    }
                case "Delete":
                    {
                        // No is the default button. After confirming, the fields are cleared and
                        // reset is flagged on the bar whichever way the service answered.
                        if (System.Windows.Forms.MessageBox.Show(this.GetCaption("IsDelete"), GetCaption("Delete"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            ButtonDeleteMethod();
                            (this[ToolsPosition.Bottom] as Dorvitec.Pos.BvipShopButtonTools).IsReset = true;
                            ClearUI();
                        }
                        break;
                    }
                case "Save":
                    // Only a successful save locks the fields and returns to None; on failure the
                    // form stays in edit mode.
                    IsOk = ButtionSaveMethod();
                    if (IsOk)
                    {
                        System.Windows.Forms.MessageBox.Show(this.GetCaption("SuccessfulSaved"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        End(false);
                        this.txtVIP.Enabled = false;
                        this._BillState = WsDorvitecModule.ObjectState.None;
                    }
                    break;
                case "Reset":
                    // Redisplays the cached record, or clears the fields if nothing was displayed
                    // yet, then leaves edit mode.
                    if (System.Windows.Forms.MessageBox.Show(this.GetCaption("IsReset"), this.GetCaption("Reset"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        (this[ToolsPosition.Bottom] as Dorvitec.Pos.BvipShopButtonTools).IsReset = true;
                        DisplayData(this._CustomerVip);
                        End(false);
                        this._BillState = WsDorvitecModule.ObjectState.None;
                    }
                    break;
                case "Close":
                    // Only Add and Modify ask for confirmation before closing the console; in None
                    // it closes at once.
                    switch (this._BillState)
                    {
                        case WsDorvitecModule.ObjectState.Modify:
                        case WsDorvitecModule.ObjectState.Add://_BillState为新增或修改时，提示是否退出
                            if (MessageBox.Show("当前记录未保存，请确认是否退出？", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                MainConsole.Close();
                            }
                            break;
                        default:
                            MainConsole.Close();
                            break;
                    }
                    break;
				case "ChangeCard":
				{
					// The dialog starts from the current card number; on OK the record under the
					// new number is loaded, as Display does.
					FormInputNewVip fCC = new FormInputNewVip(MainConsole.globalDorvitec,this.txtVIP.Text);
						if(fCC.ShowDialog() == DialogResult.OK)
						{
							this._AcceptID = fCC.NewVip;
							GetUnPostedBills(this._AcceptID);
						}
				}
					break;

                default:
                    break;
            }
            return IsOk;
            
        }

		/// <summary>
		/// Console key presses are always passed on unhandled.
		/// </summary>
		public override void KeyDownFromConsole(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			e.Handled = false;
		}


        /// <summary>
        /// Pressing Enter with a non-empty card number runs the same existing-card lookup as save,
        /// but in any state, and only warns without blocking.
        /// </summary>
        private void txtVIP_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (txtVIP.Text != "")
                {
                    //检查是否有重复卡号
                    WsDorvitecGeneric.CustomerVip cvip = wsDorvitecGeneric.GetCustomerVip2(txtVIP.Text.Trim());
                    if (wsDorvitecGeneric.ReturnID > 0)
                    {
                        if (cvip.VipId != "")
                        {
                            MessageBox.Show(GetCaption("isToVIP"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtVIP.Focus();
                        }
                    }
                }
            }
        }
        private void chkFeedBackModeE_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkMarketCodeType_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void txtMarketCodeType_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txtFeedBackModeE_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Card number text is passed through GenericObject.ConvertSBCCaseToDBCCase each time the
        /// box is validated.
        /// </summary>
        private void txtVIP_Validated(object sender, EventArgs e)
        {
            txtVIP.Text = GenericObject.ConvertSBCCaseToDBCCase(txtVIP.Text);
        }

        /// <summary>
        /// Shared Validated handler for the phone, ID card, size, weight and height boxes. It
        /// converts the sender's text, then always checks the mobile box, whichever box fired. The
        /// warning appears when that box is enabled and non-empty, the language is not "C", the
        /// text is not exactly 11 digits and it was not already warned; "12345" fails the pattern
        /// and warns once.
        /// </summary>
        private void ConvertSBCCaseToDBCCase(object sender, System.EventArgs e)
        {
            TextBoxDorvitec tb = (TextBoxDorvitec)sender;
            tb.Text = GenericObject.ConvertSBCCaseToDBCCase(tb.Text);

            Regex regex = new Regex(@"^\d{11}$");

            if (txtMobileTel.Enabled && txtMobileTel.Text != "" && GlobalDorvitec.GlobalDorvitecObject.LanguageID != "C")
            {
                if (!regex.IsMatch(txtMobileTel.Text) && !this._mobileTelPass)
                {
                    Dorvitec.Common.Utility.ShowMessage("请确认手机号码", "提示");
                    this.txtMobileTel.Focus();
                    this._mobileTelPass = true;
                }
            }
        }

        private void txtMobileTel_InvalidValue(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            
        }

        private void txtMobileTel_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit re-arms the one-time mobile number warning.
            this._mobileTelPass = false;
        }

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// Builds and places the controls and wires the handlers: KeyPress and Validated on txtVIP,
		/// the shared conversion handler on several boxes, and Load. The mobile box has an
		/// eleven-digit mask, the discount box a two-decimal numeric mask, the protected card boxes
		/// show "*", and the grade combo only allows list items. txtOldVip and txtLossReportTime
		/// start disabled, and End never enables them.
		/// </summary>
		private void InitializeComponent()
		{
            this.comSex = new Dorvitec.Windows.ComboBoxEditDorvitec();
            this.txtName = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtVIP = new Dorvitec.Windows.TextBoxDorvitec();
            this.labSex = new Dorvitec.Windows.LabelDorvitec();
            this.labName = new Dorvitec.Windows.LabelDorvitec();
            this.labVIP = new Dorvitec.Windows.LabelDorvitec();
            this.labEncryptVIP = new Dorvitec.Windows.LabelDorvitec();
            this.labEncryptVIP1 = new Dorvitec.Windows.LabelDorvitec();
            this.labInput_Date = new Dorvitec.Windows.LabelDorvitec();
            this.labEngName = new Dorvitec.Windows.LabelDorvitec();
            this.labBegainDate = new Dorvitec.Windows.LabelDorvitec();
            this.labExpireDate = new Dorvitec.Windows.LabelDorvitec();
            this.labDiscount = new Dorvitec.Windows.LabelDorvitec();
            this.labCustomerID = new Dorvitec.Windows.LabelDorvitec();
            this.labGroup = new Dorvitec.Windows.LabelDorvitec();
            this.labVipGrade = new Dorvitec.Windows.LabelDorvitec();
            this.groupBoxDorvitec1 = new Dorvitec.Windows.GroupBoxDorvitec();
            this.dateBirthDate = new Dorvitec.Windows.DateEditDorvitec();
            this.txtAddress = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtEmail = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtTel = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtWork = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtMobileTel = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtIDCard = new Dorvitec.Windows.TextBoxDorvitec();
            this.labAddress = new Dorvitec.Windows.LabelDorvitec();
            this.labEmail = new Dorvitec.Windows.LabelDorvitec();
            this.labWork = new Dorvitec.Windows.LabelDorvitec();
            this.labMobileTel = new Dorvitec.Windows.LabelDorvitec();
            this.labTel = new Dorvitec.Windows.LabelDorvitec();
            this.labIDCard = new Dorvitec.Windows.LabelDorvitec();
            this.labBirthDate = new Dorvitec.Windows.LabelDorvitec();
            this.groupBoxDorvitec2 = new Dorvitec.Windows.GroupBoxDorvitec();
            this.txtOldVip = new Dorvitec.Windows.TextBoxDorvitec();
            this.labelDorvitec3 = new Dorvitec.Windows.LabelDorvitec();
            this.txtLossReportTime = new Dorvitec.Windows.DateEditDorvitec();
            this.labLossReportTime = new Dorvitec.Windows.LabelDorvitec();
            this.txtRemark = new Dorvitec.Windows.MemoEditDorvitec();
            this.txtUseStatus = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtHisIntegral = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtImprest = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtPayCardUser = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtJBUser = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtRGUser = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtInformation = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtDownSize = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtFrockSize = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtEarning = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtWaistLine = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtShoeSize = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtLeiBie = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtWeight = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtHeight = new Dorvitec.Windows.TextBoxDorvitec();
            this.labRemark = new Dorvitec.Windows.LabelDorvitec();
            this.labImprest = new Dorvitec.Windows.LabelDorvitec();
            this.labHisIntegral = new Dorvitec.Windows.LabelDorvitec();
            this.labUseStatus = new Dorvitec.Windows.LabelDorvitec();
            this.labPayCardUser = new Dorvitec.Windows.LabelDorvitec();
            this.labJBUser = new Dorvitec.Windows.LabelDorvitec();
            this.labRGUser = new Dorvitec.Windows.LabelDorvitec();
            this.labInformation = new Dorvitec.Windows.LabelDorvitec();
            this.labDownSize = new Dorvitec.Windows.LabelDorvitec();
            this.labFrockSize = new Dorvitec.Windows.LabelDorvitec();
            this.labEarning = new Dorvitec.Windows.LabelDorvitec();
            this.labWaistLine = new Dorvitec.Windows.LabelDorvitec();
            this.labShoeSize = new Dorvitec.Windows.LabelDorvitec();
            this.labLeiBie = new Dorvitec.Windows.LabelDorvitec();
            this.labWeight = new Dorvitec.Windows.LabelDorvitec();
            this.labHeight = new Dorvitec.Windows.LabelDorvitec();
            this.txtEncryptVIP = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtEncryptVIP1 = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtEngName = new Dorvitec.Windows.TextBoxDorvitec();
            this.txtDiscount = new Dorvitec.Windows.TextBoxDorvitec();
            this.dateInput_Date = new Dorvitec.Windows.DateEditDorvitec();
            this.dateExpireDate = new Dorvitec.Windows.DateEditDorvitec();
            this.comCustomerID = new Dorvitec.Windows.ComboBoxEditDorvitec();
            this.comGroup = new Dorvitec.Windows.ComboBoxEditDorvitec();
            this.comVipGrade = new Dorvitec.Windows.ComboBoxEditDorvitec();
            this.txtBegainDate = new Dorvitec.Windows.DateEditDorvitec();
            ((System.ComponentModel.ISupportInitialize)(this.comSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDorvitec1)).BeginInit();
            this.groupBoxDorvitec1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWork.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobileTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDorvitec2)).BeginInit();
            this.groupBoxDorvitec2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldVip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLossReportTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLossReportTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUseStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHisIntegral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImprest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayCardUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJBUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRGUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInformation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrockSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEarning.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaistLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShoeSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeiBie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEncryptVIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEncryptVIP1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateInput_Date.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateInput_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateExpireDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateExpireDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comCustomerID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comVipGrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBegainDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBegainDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // comSex
            // 
            this.comSex.dictSel = false;
            this.comSex.dictType = Dorvitec.Generic.WsDorvitecGeneric.DictType.Guest;
            this.comSex.EnterMoveNextControl = true;
            this.comSex.IsInited = false;
            this.comSex.Location = new System.Drawing.Point(271, 51);
            this.comSex.Name = "comSex";
            this.comSex.OnlyInitOneTime = true;
            this.comSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comSex.Properties.Items.AddRange(new object[] {
            "男",
            "女"});
            this.comSex.Size = new System.Drawing.Size(100, 21);
            this.comSex.TabIndex = 2;
            // 
            // txtName
            // 
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new System.Drawing.Point(73, 35);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(100, 21);
            this.txtName.TabIndex = 3;
            // 
            // txtVIP
            // 
            this.txtVIP.EditValue = "";
            this.txtVIP.EnterMoveNextControl = true;
            this.txtVIP.Location = new System.Drawing.Point(73, 9);
            this.txtVIP.Name = "txtVIP";
            this.txtVIP.Size = new System.Drawing.Size(145, 21);
            this.txtVIP.TabIndex = 0;
            this.txtVIP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVIP_KeyPress);
            this.txtVIP.Validated += new System.EventHandler(this.txtVIP_Validated);
            // 
            // labSex
            // 
            this.labSex.AutoSize = true;
            this.labSex.BackColor = System.Drawing.Color.Transparent;
            this.labSex.Location = new System.Drawing.Point(226, 55);
            this.labSex.Name = "labSex";
            this.labSex.Size = new System.Drawing.Size(41, 12);
            this.labSex.TabIndex = 28;
            this.labSex.Text = "性别：";
            // 
            // labName
            // 
            this.labName.AutoSize = true;
            this.labName.BackColor = System.Drawing.Color.Transparent;
            this.labName.ForeColor = System.Drawing.Color.Black;
            this.labName.Location = new System.Drawing.Point(33, 39);
            this.labName.Name = "labName";
            this.labName.Size = new System.Drawing.Size(41, 12);
            this.labName.TabIndex = 27;
            this.labName.Text = "姓名：";
            // 
            // labVIP
            // 
            this.labVIP.AutoSize = true;
            this.labVIP.BackColor = System.Drawing.Color.Transparent;
            this.labVIP.ForeColor = System.Drawing.Color.Black;
            this.labVIP.Location = new System.Drawing.Point(15, 13);
            this.labVIP.Name = "labVIP";
            this.labVIP.Size = new System.Drawing.Size(59, 12);
            this.labVIP.TabIndex = 26;
            this.labVIP.Text = "VIP卡号：";
            // 
            // labEncryptVIP
            // 
            this.labEncryptVIP.BackColor = System.Drawing.Color.Transparent;
            this.labEncryptVIP.ForeColor = System.Drawing.Color.Black;
            this.labEncryptVIP.Location = new System.Drawing.Point(228, 7);
            this.labEncryptVIP.Name = "labEncryptVIP";
            this.labEncryptVIP.Size = new System.Drawing.Size(41, 24);
            this.labEncryptVIP.TabIndex = 50;
            this.labEncryptVIP.Text = "加密卡号：";
            // 
            // labEncryptVIP1
            // 
            this.labEncryptVIP1.AutoSize = true;
            this.labEncryptVIP1.BackColor = System.Drawing.Color.Transparent;
            this.labEncryptVIP1.ForeColor = System.Drawing.Color.Black;
            this.labEncryptVIP1.Location = new System.Drawing.Point(400, 13);
            this.labEncryptVIP1.Name = "labEncryptVIP1";
            this.labEncryptVIP1.Size = new System.Drawing.Size(65, 12);
            this.labEncryptVIP1.TabIndex = 51;
            this.labEncryptVIP1.Text = "重复卡号：";
            // 
            // labInput_Date
            // 
            this.labInput_Date.AutoSize = true;
            this.labInput_Date.BackColor = System.Drawing.Color.Transparent;
            this.labInput_Date.ForeColor = System.Drawing.Color.Black;
            this.labInput_Date.Location = new System.Drawing.Point(9, 91);
            this.labInput_Date.Name = "labInput_Date";
            this.labInput_Date.Size = new System.Drawing.Size(65, 12);
            this.labInput_Date.TabIndex = 52;
            this.labInput_Date.Text = "输入日期：";
            // 
            // labEngName
            // 
            this.labEngName.AutoSize = true;
            this.labEngName.BackColor = System.Drawing.Color.Transparent;
            this.labEngName.ForeColor = System.Drawing.Color.Black;
            this.labEngName.Location = new System.Drawing.Point(216, 39);
            this.labEngName.Name = "labEngName";
            this.labEngName.Size = new System.Drawing.Size(53, 12);
            this.labEngName.TabIndex = 53;
            this.labEngName.Text = "英文名：";
            // 
            // labBegainDate
            // 
            this.labBegainDate.AutoSize = true;
            this.labBegainDate.BackColor = System.Drawing.Color.Transparent;
            this.labBegainDate.ForeColor = System.Drawing.Color.Black;
            this.labBegainDate.Location = new System.Drawing.Point(400, 39);
            this.labBegainDate.Name = "labBegainDate";
            this.labBegainDate.Size = new System.Drawing.Size(65, 12);
            this.labBegainDate.TabIndex = 54;
            this.labBegainDate.Text = "发卡日期：";
            // 
            // labExpireDate
            // 
            this.labExpireDate.AutoSize = true;
            this.labExpireDate.BackColor = System.Drawing.Color.Transparent;
            this.labExpireDate.ForeColor = System.Drawing.Color.Black;
            this.labExpireDate.Location = new System.Drawing.Point(9, 118);
            this.labExpireDate.Name = "labExpireDate";
            this.labExpireDate.Size = new System.Drawing.Size(65, 12);
            this.labExpireDate.TabIndex = 55;
            this.labExpireDate.Text = "失效日期：";
            // 
            // labDiscount
            // 
            this.labDiscount.AutoSize = true;
            this.labDiscount.BackColor = System.Drawing.Color.Transparent;
            this.labDiscount.ForeColor = System.Drawing.Color.Black;
            this.labDiscount.Location = new System.Drawing.Point(33, 65);
            this.labDiscount.Name = "labDiscount";
            this.labDiscount.Size = new System.Drawing.Size(41, 12);
            this.labDiscount.TabIndex = 56;
            this.labDiscount.Text = "折扣：";
            // 
            // labCustomerID
            // 
            this.labCustomerID.AutoSize = true;
            this.labCustomerID.BackColor = System.Drawing.Color.Transparent;
            this.labCustomerID.ForeColor = System.Drawing.Color.Black;
            this.labCustomerID.Location = new System.Drawing.Point(204, 65);
            this.labCustomerID.Name = "labCustomerID";
            this.labCustomerID.Size = new System.Drawing.Size(65, 12);
            this.labCustomerID.TabIndex = 57;
            this.labCustomerID.Text = "发卡渠道：";
            // 
            // labGroup
            // 
            this.labGroup.AutoSize = true;
            this.labGroup.BackColor = System.Drawing.Color.Transparent;
            this.labGroup.ForeColor = System.Drawing.Color.Black;
            this.labGroup.Location = new System.Drawing.Point(240, 91);
            this.labGroup.Name = "labGroup";
            this.labGroup.Size = new System.Drawing.Size(29, 12);
            this.labGroup.TabIndex = 58;
            this.labGroup.Text = "组：";
            // 
            // labVipGrade
            // 
            this.labVipGrade.AutoSize = true;
            this.labVipGrade.BackColor = System.Drawing.Color.Transparent;
            this.labVipGrade.ForeColor = System.Drawing.Color.Black;
            this.labVipGrade.Location = new System.Drawing.Point(424, 91);
            this.labVipGrade.Name = "labVipGrade";
            this.labVipGrade.Size = new System.Drawing.Size(41, 12);
            this.labVipGrade.TabIndex = 59;
            this.labVipGrade.Text = "等级：";
            // 
            // groupBoxDorvitec1
            // 
            this.groupBoxDorvitec1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDorvitec1.Controls.Add(this.dateBirthDate);
            this.groupBoxDorvitec1.Controls.Add(this.txtAddress);
            this.groupBoxDorvitec1.Controls.Add(this.txtEmail);
            this.groupBoxDorvitec1.Controls.Add(this.txtTel);
            this.groupBoxDorvitec1.Controls.Add(this.txtWork);
            this.groupBoxDorvitec1.Controls.Add(this.txtMobileTel);
            this.groupBoxDorvitec1.Controls.Add(this.txtIDCard);
            this.groupBoxDorvitec1.Controls.Add(this.labAddress);
            this.groupBoxDorvitec1.Controls.Add(this.labEmail);
            this.groupBoxDorvitec1.Controls.Add(this.labWork);
            this.groupBoxDorvitec1.Controls.Add(this.labMobileTel);
            this.groupBoxDorvitec1.Controls.Add(this.labTel);
            this.groupBoxDorvitec1.Controls.Add(this.labIDCard);
            this.groupBoxDorvitec1.Controls.Add(this.labBirthDate);
            this.groupBoxDorvitec1.Controls.Add(this.comSex);
            this.groupBoxDorvitec1.Controls.Add(this.labSex);
            this.groupBoxDorvitec1.Location = new System.Drawing.Point(1, 140);
            this.groupBoxDorvitec1.Name = "groupBoxDorvitec1";
            this.groupBoxDorvitec1.Size = new System.Drawing.Size(577, 131);
            this.groupBoxDorvitec1.TabIndex = 60;
            this.groupBoxDorvitec1.Text = "基本信息";
            // 
            // dateBirthDate
            // 
            this.dateBirthDate.EditValue = null;
            this.dateBirthDate.EnterMoveNextControl = true;
            this.dateBirthDate.Location = new System.Drawing.Point(72, 25);
            this.dateBirthDate.Name = "dateBirthDate";
            this.dateBirthDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBirthDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateBirthDate.Size = new System.Drawing.Size(100, 21);
            this.dateBirthDate.TabIndex = 0;
            // 
            // txtAddress
            // 
            this.txtAddress.EnterMoveNextControl = true;
            this.txtAddress.Location = new System.Drawing.Point(271, 77);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(296, 21);
            this.txtAddress.TabIndex = 10;
            // 
            // txtEmail
            // 
            this.txtEmail.EnterMoveNextControl = true;
            this.txtEmail.Location = new System.Drawing.Point(271, 105);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(296, 21);
            this.txtEmail.TabIndex = 9;
            // 
            // txtTel
            // 
            this.txtTel.EnterMoveNextControl = true;
            this.txtTel.Location = new System.Drawing.Point(467, 51);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(100, 21);
            this.txtTel.TabIndex = 6;
            this.txtTel.Validated += new System.EventHandler(this.ConvertSBCCaseToDBCCase);
            // 
            // txtWork
            // 
            this.txtWork.EnterMoveNextControl = true;
            this.txtWork.Location = new System.Drawing.Point(72, 51);
            this.txtWork.Name = "txtWork";
            this.txtWork.Size = new System.Drawing.Size(100, 21);
            this.txtWork.TabIndex = 4;
            // 
            // txtMobileTel
            // 
            this.txtMobileTel.EnterMoveNextControl = true;
            this.txtMobileTel.Location = new System.Drawing.Point(72, 77);
            this.txtMobileTel.Name = "txtMobileTel";
            this.txtMobileTel.Properties.Mask.EditMask = "-?\\d{11}";
            this.txtMobileTel.Properties.Mask.ShowPlaceHolders = false;
            this.txtMobileTel.Size = new System.Drawing.Size(100, 21);
            this.txtMobileTel.TabIndex = 7;
            this.txtMobileTel.InvalidValue += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.txtMobileTel_InvalidValue);
            this.txtMobileTel.EditValueChanged += new System.EventHandler(this.txtMobileTel_EditValueChanged);
            this.txtMobileTel.Validated += new System.EventHandler(this.ConvertSBCCaseToDBCCase);
            // 
            // txtIDCard
            // 
            this.txtIDCard.EnterMoveNextControl = true;
            this.txtIDCard.Location = new System.Drawing.Point(271, 25);
            this.txtIDCard.Name = "txtIDCard";
            this.txtIDCard.Size = new System.Drawing.Size(296, 21);
            this.txtIDCard.TabIndex = 1;
            this.txtIDCard.Validated += new System.EventHandler(this.ConvertSBCCaseToDBCCase);
            // 
            // labAddress
            // 
            this.labAddress.AutoSize = true;
            this.labAddress.BackColor = System.Drawing.Color.Transparent;
            this.labAddress.Location = new System.Drawing.Point(226, 81);
            this.labAddress.Name = "labAddress";
            this.labAddress.Size = new System.Drawing.Size(41, 12);
            this.labAddress.TabIndex = 56;
            this.labAddress.Text = "地址：";
            // 
            // labEmail
            // 
            this.labEmail.AutoSize = true;
            this.labEmail.BackColor = System.Drawing.Color.Transparent;
            this.labEmail.Location = new System.Drawing.Point(209, 109);
            this.labEmail.Name = "labEmail";
            this.labEmail.Size = new System.Drawing.Size(59, 12);
            this.labEmail.TabIndex = 55;
            this.labEmail.Text = "E-Email：";
            // 
            // labWork
            // 
            this.labWork.AutoSize = true;
            this.labWork.BackColor = System.Drawing.Color.Transparent;
            this.labWork.Location = new System.Drawing.Point(27, 55);
            this.labWork.Name = "labWork";
            this.labWork.Size = new System.Drawing.Size(41, 12);
            this.labWork.TabIndex = 54;
            this.labWork.Text = "职业：";
            // 
            // labMobileTel
            // 
            this.labMobileTel.AutoSize = true;
            this.labMobileTel.BackColor = System.Drawing.Color.Transparent;
            this.labMobileTel.Location = new System.Drawing.Point(3, 81);
            this.labMobileTel.Name = "labMobileTel";
            this.labMobileTel.Size = new System.Drawing.Size(65, 12);
            this.labMobileTel.TabIndex = 53;
            this.labMobileTel.Text = "移动电话：";
            // 
            // labTel
            // 
            this.labTel.AutoSize = true;
            this.labTel.BackColor = System.Drawing.Color.Transparent;
            this.labTel.Location = new System.Drawing.Point(423, 55);
            this.labTel.Name = "labTel";
            this.labTel.Size = new System.Drawing.Size(41, 12);
            this.labTel.TabIndex = 52;
            this.labTel.Text = "电话：";
            // 
            // labIDCard
            // 
            this.labIDCard.AutoSize = true;
            this.labIDCard.BackColor = System.Drawing.Color.Transparent;
            this.labIDCard.Location = new System.Drawing.Point(214, 29);
            this.labIDCard.Name = "labIDCard";
            this.labIDCard.Size = new System.Drawing.Size(53, 12);
            this.labIDCard.TabIndex = 51;
            this.labIDCard.Text = "身份证：";
            // 
            // labBirthDate
            // 
            this.labBirthDate.AutoSize = true;
            this.labBirthDate.BackColor = System.Drawing.Color.Transparent;
            this.labBirthDate.Location = new System.Drawing.Point(4, 29);
            this.labBirthDate.Name = "labBirthDate";
            this.labBirthDate.Size = new System.Drawing.Size(65, 12);
            this.labBirthDate.TabIndex = 50;
            this.labBirthDate.Text = "出生日期：";
            // 
            // groupBoxDorvitec2
            // 
            this.groupBoxDorvitec2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDorvitec2.Controls.Add(this.txtOldVip);
            this.groupBoxDorvitec2.Controls.Add(this.labelDorvitec3);
            this.groupBoxDorvitec2.Controls.Add(this.txtLossReportTime);
            this.groupBoxDorvitec2.Controls.Add(this.labLossReportTime);
            this.groupBoxDorvitec2.Controls.Add(this.txtRemark);
            this.groupBoxDorvitec2.Controls.Add(this.txtUseStatus);
            this.groupBoxDorvitec2.Controls.Add(this.txtHisIntegral);
            this.groupBoxDorvitec2.Controls.Add(this.txtImprest);
            this.groupBoxDorvitec2.Controls.Add(this.txtPayCardUser);
            this.groupBoxDorvitec2.Controls.Add(this.txtJBUser);
            this.groupBoxDorvitec2.Controls.Add(this.txtRGUser);
            this.groupBoxDorvitec2.Controls.Add(this.txtInformation);
            this.groupBoxDorvitec2.Controls.Add(this.txtDownSize);
            this.groupBoxDorvitec2.Controls.Add(this.txtFrockSize);
            this.groupBoxDorvitec2.Controls.Add(this.txtEarning);
            this.groupBoxDorvitec2.Controls.Add(this.txtWaistLine);
            this.groupBoxDorvitec2.Controls.Add(this.txtShoeSize);
            this.groupBoxDorvitec2.Controls.Add(this.txtLeiBie);
            this.groupBoxDorvitec2.Controls.Add(this.txtWeight);
            this.groupBoxDorvitec2.Controls.Add(this.txtHeight);
            this.groupBoxDorvitec2.Controls.Add(this.labRemark);
            this.groupBoxDorvitec2.Controls.Add(this.labImprest);
            this.groupBoxDorvitec2.Controls.Add(this.labHisIntegral);
            this.groupBoxDorvitec2.Controls.Add(this.labUseStatus);
            this.groupBoxDorvitec2.Controls.Add(this.labPayCardUser);
            this.groupBoxDorvitec2.Controls.Add(this.labJBUser);
            this.groupBoxDorvitec2.Controls.Add(this.labRGUser);
            this.groupBoxDorvitec2.Controls.Add(this.labInformation);
            this.groupBoxDorvitec2.Controls.Add(this.labDownSize);
            this.groupBoxDorvitec2.Controls.Add(this.labFrockSize);
            this.groupBoxDorvitec2.Controls.Add(this.labEarning);
            this.groupBoxDorvitec2.Controls.Add(this.labWaistLine);
            this.groupBoxDorvitec2.Controls.Add(this.labShoeSize);
            this.groupBoxDorvitec2.Controls.Add(this.labLeiBie);
            this.groupBoxDorvitec2.Controls.Add(this.labWeight);
            this.groupBoxDorvitec2.Controls.Add(this.labHeight);
            this.groupBoxDorvitec2.Location = new System.Drawing.Point(1, 277);
            this.groupBoxDorvitec2.Name = "groupBoxDorvitec2";
            this.groupBoxDorvitec2.Size = new System.Drawing.Size(577, 218);
            this.groupBoxDorvitec2.TabIndex = 61;
            this.groupBoxDorvitec2.Text = "其他信息";
            // 
            // txtOldVip
            // 
            this.txtOldVip.Enabled = false;
            this.txtOldVip.EnterMoveNextControl = true;
            this.txtOldVip.Location = new System.Drawing.Point(467, 99);
            this.txtOldVip.Name = "txtOldVip";
            this.txtOldVip.Size = new System.Drawing.Size(100, 21);
            this.txtOldVip.TabIndex = 11;
            // 
            // labelDorvitec3
            // 
            this.labelDorvitec3.AutoSize = true;
            this.labelDorvitec3.BackColor = System.Drawing.Color.Transparent;
            this.labelDorvitec3.Location = new System.Drawing.Point(412, 103);
            this.labelDorvitec3.Name = "labelDorvitec3";
            this.labelDorvitec3.Size = new System.Drawing.Size(53, 12);
            this.labelDorvitec3.TabIndex = 64;
            this.labelDorvitec3.Text = "旧卡号：";
            // 
            // txtLossReportTime
            // 
            this.txtLossReportTime.EditValue = null;
            this.txtLossReportTime.Enabled = false;
            this.txtLossReportTime.EnterMoveNextControl = true;
            this.txtLossReportTime.Location = new System.Drawing.Point(271, 99);
            this.txtLossReportTime.Name = "txtLossReportTime";
            this.txtLossReportTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtLossReportTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtLossReportTime.Size = new System.Drawing.Size(100, 21);
            this.txtLossReportTime.TabIndex = 10;
            // 
            // labLossReportTime
            // 
            this.labLossReportTime.AutoSize = true;
            this.labLossReportTime.BackColor = System.Drawing.Color.Transparent;
            this.labLossReportTime.ForeColor = System.Drawing.Color.Black;
            this.labLossReportTime.Location = new System.Drawing.Point(202, 103);
            this.labLossReportTime.Name = "labLossReportTime";
            this.labLossReportTime.Size = new System.Drawing.Size(65, 12);
            this.labLossReportTime.TabIndex = 63;
            this.labLossReportTime.Text = "换卡日期：";
            // 
            // txtRemark
            // 
            this.txtRemark.EnterMoveNextControl = true;
            this.txtRemark.Location = new System.Drawing.Point(72, 174);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(495, 40);
            this.txtRemark.TabIndex = 18;
            // 
            // txtUseStatus
            // 
            this.txtUseStatus.EnterMoveNextControl = true;
            this.txtUseStatus.Location = new System.Drawing.Point(72, 149);
            this.txtUseStatus.Name = "txtUseStatus";
            this.txtUseStatus.Size = new System.Drawing.Size(100, 21);
            this.txtUseStatus.TabIndex = 15;
            // 
            // txtHisIntegral
            // 
            this.txtHisIntegral.Enabled = false;
            this.txtHisIntegral.EnterMoveNextControl = true;
            this.txtHisIntegral.Location = new System.Drawing.Point(271, 149);
            this.txtHisIntegral.Name = "txtHisIntegral";
            this.txtHisIntegral.Size = new System.Drawing.Size(100, 21);
            this.txtHisIntegral.TabIndex = 16;
            // 
            // txtImprest
            // 
            this.txtImprest.EnterMoveNextControl = true;
            this.txtImprest.Location = new System.Drawing.Point(72, 99);
            this.txtImprest.Name = "txtImprest";
            this.txtImprest.Size = new System.Drawing.Size(100, 21);
            this.txtImprest.TabIndex = 17;
            // 
            // txtPayCardUser
            // 
            this.txtPayCardUser.EnterMoveNextControl = true;
            this.txtPayCardUser.Location = new System.Drawing.Point(467, 124);
            this.txtPayCardUser.Name = "txtPayCardUser";
            this.txtPayCardUser.Size = new System.Drawing.Size(100, 21);
            this.txtPayCardUser.TabIndex = 14;
            // 
            // txtJBUser
            // 
            this.txtJBUser.EnterMoveNextControl = true;
            this.txtJBUser.Location = new System.Drawing.Point(271, 124);
            this.txtJBUser.Name = "txtJBUser";
            this.txtJBUser.Size = new System.Drawing.Size(100, 21);
            this.txtJBUser.TabIndex = 13;
            // 
            // txtRGUser
            // 
            this.txtRGUser.EnterMoveNextControl = true;
            this.txtRGUser.Location = new System.Drawing.Point(72, 124);
            this.txtRGUser.Name = "txtRGUser";
            this.txtRGUser.Size = new System.Drawing.Size(100, 21);
            this.txtRGUser.TabIndex = 12;
            // 
            // txtInformation
            // 
            this.txtInformation.EnterMoveNextControl = true;
            this.txtInformation.Location = new System.Drawing.Point(467, 74);
            this.txtInformation.Name = "txtInformation";
            this.txtInformation.Size = new System.Drawing.Size(100, 21);
            this.txtInformation.TabIndex = 8;
            // 
            // txtDownSize
            // 
            this.txtDownSize.EnterMoveNextControl = true;
            this.txtDownSize.Location = new System.Drawing.Point(271, 74);
            this.txtDownSize.Name = "txtDownSize";
            this.txtDownSize.Size = new System.Drawing.Size(100, 21);
            this.txtDownSize.TabIndex = 7;
            this.txtDownSize.Validated += new System.EventHandler(this.ConvertSBCCaseToDBCCase);
            // 
            // txtFrockSize
            // 
            this.txtFrockSize.EnterMoveNextControl = true;
            this.txtFrockSize.Location = new System.Drawing.Point(72, 74);
            this.txtFrockSize.Name = "txtFrockSize";
            this.txtFrockSize.Size = new System.Drawing.Size(100, 21);
            this.txtFrockSize.TabIndex = 6;
            this.txtFrockSize.Validated += new System.EventHandler(this.ConvertSBCCaseToDBCCase);
            // 
            // txtEarning
            // 
            this.txtEarning.EnterMoveNextControl = true;
            this.txtEarning.Location = new System.Drawing.Point(467, 49);
            this.txtEarning.Name = "txtEarning";
            this.txtEarning.Size = new System.Drawing.Size(100, 21);
            this.txtEarning.TabIndex = 5;
            // 
            // txtWaistLine
            // 
            this.txtWaistLine.EnterMoveNextControl = true;
            this.txtWaistLine.Location = new System.Drawing.Point(271, 49);
            this.txtWaistLine.Name = "txtWaistLine";
            this.txtWaistLine.Size = new System.Drawing.Size(100, 21);
            this.txtWaistLine.TabIndex = 4;
            // 
            // txtShoeSize
            // 
            this.txtShoeSize.EnterMoveNextControl = true;
            this.txtShoeSize.Location = new System.Drawing.Point(72, 49);
            this.txtShoeSize.Name = "txtShoeSize";
            this.txtShoeSize.Size = new System.Drawing.Size(100, 21);
            this.txtShoeSize.TabIndex = 3;
            // 
            // txtLeiBie
            // 
            this.txtLeiBie.EnterMoveNextControl = true;
            this.txtLeiBie.Location = new System.Drawing.Point(467, 24);
            this.txtLeiBie.Name = "txtLeiBie";
            this.txtLeiBie.Size = new System.Drawing.Size(100, 21);
            this.txtLeiBie.TabIndex = 2;
            // 
            // txtWeight
            // 
            this.txtWeight.EnterMoveNextControl = true;
            this.txtWeight.Location = new System.Drawing.Point(271, 24);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(100, 21);
            this.txtWeight.TabIndex = 1;
            this.txtWeight.Validated += new System.EventHandler(this.ConvertSBCCaseToDBCCase);
            // 
            // txtHeight
            // 
            this.txtHeight.EnterMoveNextControl = true;
            this.txtHeight.Location = new System.Drawing.Point(72, 24);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(100, 21);
            this.txtHeight.TabIndex = 0;
            this.txtHeight.Validated += new System.EventHandler(this.ConvertSBCCaseToDBCCase);
            // 
            // labRemark
            // 
            this.labRemark.AutoSize = true;
            this.labRemark.BackColor = System.Drawing.Color.Transparent;
            this.labRemark.Location = new System.Drawing.Point(29, 176);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(41, 12);
            this.labRemark.TabIndex = 15;
            this.labRemark.Text = "说明：";
            // 
            // labImprest
            // 
            this.labImprest.AutoSize = true;
            this.labImprest.BackColor = System.Drawing.Color.Transparent;
            this.labImprest.Location = new System.Drawing.Point(17, 103);
            this.labImprest.Name = "labImprest";
            this.labImprest.Size = new System.Drawing.Size(53, 12);
            this.labImprest.TabIndex = 14;
            this.labImprest.Text = "预存款：";
            // 
            // labHisIntegral
            // 
            this.labHisIntegral.AutoSize = true;
            this.labHisIntegral.BackColor = System.Drawing.Color.Transparent;
            this.labHisIntegral.Location = new System.Drawing.Point(202, 153);
            this.labHisIntegral.Name = "labHisIntegral";
            this.labHisIntegral.Size = new System.Drawing.Size(65, 12);
            this.labHisIntegral.TabIndex = 13;
            this.labHisIntegral.Text = "历史积分：";
            // 
            // labUseStatus
            // 
            this.labUseStatus.AutoSize = true;
            this.labUseStatus.BackColor = System.Drawing.Color.Transparent;
            this.labUseStatus.Location = new System.Drawing.Point(5, 153);
            this.labUseStatus.Name = "labUseStatus";
            this.labUseStatus.Size = new System.Drawing.Size(65, 12);
            this.labUseStatus.TabIndex = 12;
            this.labUseStatus.Text = "使用状态：";
            // 
            // labPayCardUser
            // 
            this.labPayCardUser.AutoSize = true;
            this.labPayCardUser.BackColor = System.Drawing.Color.Transparent;
            this.labPayCardUser.Location = new System.Drawing.Point(412, 128);
            this.labPayCardUser.Name = "labPayCardUser";
            this.labPayCardUser.Size = new System.Drawing.Size(53, 12);
            this.labPayCardUser.TabIndex = 11;
            this.labPayCardUser.Text = "发卡人：";
            // 
            // labJBUser
            // 
            this.labJBUser.AutoSize = true;
            this.labJBUser.BackColor = System.Drawing.Color.Transparent;
            this.labJBUser.Location = new System.Drawing.Point(214, 128);
            this.labJBUser.Name = "labJBUser";
            this.labJBUser.Size = new System.Drawing.Size(53, 12);
            this.labJBUser.TabIndex = 10;
            this.labJBUser.Text = "经办人：";
            // 
            // labRGUser
            // 
            this.labRGUser.AutoSize = true;
            this.labRGUser.BackColor = System.Drawing.Color.Transparent;
            this.labRGUser.Location = new System.Drawing.Point(17, 128);
            this.labRGUser.Name = "labRGUser";
            this.labRGUser.Size = new System.Drawing.Size(53, 12);
            this.labRGUser.TabIndex = 9;
            this.labRGUser.Text = "认跟人：";
            // 
            // labInformation
            // 
            this.labInformation.AutoSize = true;
            this.labInformation.BackColor = System.Drawing.Color.Transparent;
            this.labInformation.Location = new System.Drawing.Point(424, 78);
            this.labInformation.Name = "labInformation";
            this.labInformation.Size = new System.Drawing.Size(41, 12);
            this.labInformation.TabIndex = 8;
            this.labInformation.Text = "资料：";
            // 
            // labDownSize
            // 
            this.labDownSize.AutoSize = true;
            this.labDownSize.BackColor = System.Drawing.Color.Transparent;
            this.labDownSize.Location = new System.Drawing.Point(202, 78);
            this.labDownSize.Name = "labDownSize";
            this.labDownSize.Size = new System.Drawing.Size(65, 12);
            this.labDownSize.TabIndex = 7;
            this.labDownSize.Text = "下衣尺寸：";
            // 
            // labFrockSize
            // 
            this.labFrockSize.AutoSize = true;
            this.labFrockSize.BackColor = System.Drawing.Color.Transparent;
            this.labFrockSize.Location = new System.Drawing.Point(5, 78);
            this.labFrockSize.Name = "labFrockSize";
            this.labFrockSize.Size = new System.Drawing.Size(65, 12);
            this.labFrockSize.TabIndex = 6;
            this.labFrockSize.Text = "上衣尺寸：";
            // 
            // labEarning
            // 
            this.labEarning.AutoSize = true;
            this.labEarning.BackColor = System.Drawing.Color.Transparent;
            this.labEarning.Location = new System.Drawing.Point(400, 53);
            this.labEarning.Name = "labEarning";
            this.labEarning.Size = new System.Drawing.Size(65, 12);
            this.labEarning.TabIndex = 5;
            this.labEarning.Text = "收入水平：";
            // 
            // labWaistLine
            // 
            this.labWaistLine.AutoSize = true;
            this.labWaistLine.BackColor = System.Drawing.Color.Transparent;
            this.labWaistLine.Location = new System.Drawing.Point(226, 53);
            this.labWaistLine.Name = "labWaistLine";
            this.labWaistLine.Size = new System.Drawing.Size(41, 12);
            this.labWaistLine.TabIndex = 4;
            this.labWaistLine.Text = "腰围：";
            // 
            // labShoeSize
            // 
            this.labShoeSize.AutoSize = true;
            this.labShoeSize.BackColor = System.Drawing.Color.Transparent;
            this.labShoeSize.Location = new System.Drawing.Point(29, 53);
            this.labShoeSize.Name = "labShoeSize";
            this.labShoeSize.Size = new System.Drawing.Size(41, 12);
            this.labShoeSize.TabIndex = 3;
            this.labShoeSize.Text = "鞋码：";
            // 
            // labLeiBie
            // 
            this.labLeiBie.AutoSize = true;
            this.labLeiBie.BackColor = System.Drawing.Color.Transparent;
            this.labLeiBie.Location = new System.Drawing.Point(424, 28);
            this.labLeiBie.Name = "labLeiBie";
            this.labLeiBie.Size = new System.Drawing.Size(41, 12);
            this.labLeiBie.TabIndex = 2;
            this.labLeiBie.Text = "类别：";
            // 
            // labWeight
            // 
            this.labWeight.AutoSize = true;
            this.labWeight.BackColor = System.Drawing.Color.Transparent;
            this.labWeight.Location = new System.Drawing.Point(226, 28);
            this.labWeight.Name = "labWeight";
            this.labWeight.Size = new System.Drawing.Size(41, 12);
            this.labWeight.TabIndex = 1;
            this.labWeight.Text = "体重：";
            // 
            // labHeight
            // 
            this.labHeight.AutoSize = true;
            this.labHeight.BackColor = System.Drawing.Color.Transparent;
            this.labHeight.Location = new System.Drawing.Point(29, 28);
            this.labHeight.Name = "labHeight";
            this.labHeight.Size = new System.Drawing.Size(41, 12);
            this.labHeight.TabIndex = 0;
            this.labHeight.Text = "身高：";
            // 
            // txtEncryptVIP
            // 
            this.txtEncryptVIP.EnterMoveNextControl = true;
            this.txtEncryptVIP.Location = new System.Drawing.Point(272, 9);
            this.txtEncryptVIP.Name = "txtEncryptVIP";
            this.txtEncryptVIP.Properties.PasswordChar = '*';
            this.txtEncryptVIP.Size = new System.Drawing.Size(100, 21);
            this.txtEncryptVIP.TabIndex = 1;
            // 
            // txtEncryptVIP1
            // 
            this.txtEncryptVIP1.EnterMoveNextControl = true;
            this.txtEncryptVIP1.Location = new System.Drawing.Point(468, 9);
            this.txtEncryptVIP1.Name = "txtEncryptVIP1";
            this.txtEncryptVIP1.Properties.PasswordChar = '*';
            this.txtEncryptVIP1.Size = new System.Drawing.Size(100, 21);
            this.txtEncryptVIP1.TabIndex = 2;
            // 
            // txtEngName
            // 
            this.txtEngName.EnterMoveNextControl = true;
            this.txtEngName.Location = new System.Drawing.Point(272, 35);
            this.txtEngName.Name = "txtEngName";
            this.txtEngName.Size = new System.Drawing.Size(100, 21);
            this.txtEngName.TabIndex = 4;
            // 
            // txtDiscount
            // 
            this.txtDiscount.EnterMoveNextControl = true;
            this.txtDiscount.Location = new System.Drawing.Point(73, 61);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Properties.Mask.EditMask = "n2";
            this.txtDiscount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDiscount.Size = new System.Drawing.Size(100, 21);
            this.txtDiscount.TabIndex = 6;
            // 
            // dateInput_Date
            // 
            this.dateInput_Date.EditValue = null;
            this.dateInput_Date.EnterMoveNextControl = true;
            this.dateInput_Date.Location = new System.Drawing.Point(73, 87);
            this.dateInput_Date.Name = "dateInput_Date";
            this.dateInput_Date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateInput_Date.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateInput_Date.Size = new System.Drawing.Size(100, 21);
            this.dateInput_Date.TabIndex = 8;
            // 
            // dateExpireDate
            // 
            this.dateExpireDate.EditValue = null;
            this.dateExpireDate.EnterMoveNextControl = true;
            this.dateExpireDate.Location = new System.Drawing.Point(73, 114);
            this.dateExpireDate.Name = "dateExpireDate";
            this.dateExpireDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateExpireDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateExpireDate.Size = new System.Drawing.Size(100, 21);
            this.dateExpireDate.TabIndex = 11;
            // 
            // comCustomerID
            // 
            this.comCustomerID.dictSel = false;
            this.comCustomerID.dictType = Dorvitec.Generic.WsDorvitecGeneric.DictType.Guest;
            this.comCustomerID.EnterMoveNextControl = true;
            this.comCustomerID.IsInited = false;
            this.comCustomerID.Location = new System.Drawing.Point(272, 61);
            this.comCustomerID.Name = "comCustomerID";
            this.comCustomerID.OnlyInitOneTime = true;
            this.comCustomerID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comCustomerID.Size = new System.Drawing.Size(296, 21);
            this.comCustomerID.TabIndex = 7;
            // 
            // comGroup
            // 
            this.comGroup.dictSel = true;
            this.comGroup.dictType = Dorvitec.Generic.WsDorvitecGeneric.DictType.Guest;
            this.comGroup.EnterMoveNextControl = true;
            this.comGroup.IsInited = false;
            this.comGroup.Location = new System.Drawing.Point(272, 87);
            this.comGroup.Name = "comGroup";
            this.comGroup.OnlyInitOneTime = true;
            this.comGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comGroup.Size = new System.Drawing.Size(100, 21);
            this.comGroup.TabIndex = 9;
            // 
            // comVipGrade
            // 
            this.comVipGrade.dictSel = true;
            this.comVipGrade.dictType = Dorvitec.Generic.WsDorvitecGeneric.DictType.Guest;
            this.comVipGrade.EnterMoveNextControl = true;
            this.comVipGrade.IsInited = false;
            this.comVipGrade.Location = new System.Drawing.Point(468, 87);
            this.comVipGrade.Name = "comVipGrade";
            this.comVipGrade.OnlyInitOneTime = true;
            this.comVipGrade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comVipGrade.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comVipGrade.Size = new System.Drawing.Size(100, 21);
            this.comVipGrade.TabIndex = 10;
            // 
            // txtBegainDate
            // 
            this.txtBegainDate.EditValue = null;
            this.txtBegainDate.EnterMoveNextControl = true;
            this.txtBegainDate.Location = new System.Drawing.Point(468, 35);
            this.txtBegainDate.Name = "txtBegainDate";
            this.txtBegainDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtBegainDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtBegainDate.Size = new System.Drawing.Size(100, 21);
            this.txtBegainDate.TabIndex = 5;
            // 
            // FormUserVIPNoVipMode
            // 
            this.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Appearance.Options.UseFont = true;
            this.Controls.Add(this.txtBegainDate);
            this.Controls.Add(this.comVipGrade);
            this.Controls.Add(this.comGroup);
            this.Controls.Add(this.comCustomerID);
            this.Controls.Add(this.dateExpireDate);
            this.Controls.Add(this.dateInput_Date);
            this.Controls.Add(this.txtDiscount);
            this.Controls.Add(this.txtEngName);
            this.Controls.Add(this.txtEncryptVIP1);
            this.Controls.Add(this.txtEncryptVIP);
            this.Controls.Add(this.groupBoxDorvitec2);
            this.Controls.Add(this.groupBoxDorvitec1);
            this.Controls.Add(this.labVipGrade);
            this.Controls.Add(this.labGroup);
            this.Controls.Add(this.labCustomerID);
            this.Controls.Add(this.labDiscount);
            this.Controls.Add(this.labExpireDate);
            this.Controls.Add(this.labBegainDate);
            this.Controls.Add(this.labEngName);
            this.Controls.Add(this.labInput_Date);
            this.Controls.Add(this.labEncryptVIP1);
            this.Controls.Add(this.labEncryptVIP);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtVIP);
            this.Controls.Add(this.labName);
            this.Controls.Add(this.labVIP);
            this.ForeColor = System.Drawing.Color.Navy;
            this.Name = "FormUserVIPNoVipMode";
            this.Size = new System.Drawing.Size(586, 498);
            this.Load += new System.EventHandler(this.FormUserVIPNoVipMode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.comSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDorvitec1)).EndInit();
            this.groupBoxDorvitec1.ResumeLayout(false);
            this.groupBoxDorvitec1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWork.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobileTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDorvitec2)).EndInit();
            this.groupBoxDorvitec2.ResumeLayout(false);
            this.groupBoxDorvitec2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldVip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLossReportTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLossReportTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUseStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHisIntegral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImprest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayCardUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJBUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRGUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInformation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrockSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEarning.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaistLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShoeSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeiBie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEncryptVIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEncryptVIP1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateInput_Date.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateInput_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateExpireDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateExpireDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comCustomerID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comVipGrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBegainDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBegainDate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
    }
}
