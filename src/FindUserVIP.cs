/*
 * Gathers VIP-card search criteria in a modal dialog and writes them into the CustomerVipFilter
 * held by the Filter property. On load, captions are replaced from the caption resources, the date
 * editors are preset from the server clock and the group list is filled. Each check box beside a
 * date editor flips that editor's Enabled state, and the editors start disabled, so an enabled
 * editor marks a bound the user has switched on. Pressing the OK button or F2 copies every field
 * into the filter and closes the dialog with DialogResult.OK; the caller should assign Filter
 * before that point and read it back afterwards.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

using Dorvitec.Windows;
using Dorvitec.Generic;
using Dorvitec.Common;
using WsDorvitecModule = Dorvitec.Generic.WsDorvitecModule;



namespace CalveDex
{
	public partial class FindUserVIP : FormDialogDorvitec
	{
        private GroupBoxDorvitec groupBoxDorvitec1;
        private System.Windows.Forms.ImageList imageList1;
        private ButtonDorvitec btnOK;
        private ButtonDorvitec btnCancel;
        private GroupBoxDorvitec groupBoxDorvitec3;
        private LabelDorvitec lblPostedDate;
        private LabelDorvitec lblBillDate;
        private DateEditDorvitec dateEnd;
        private DateEditDorvitec dateBegin;
        private DateEditDorvitec dateEndPosted;
        private DateEditDorvitec dateBeginPosted;
        private CheckBoxDorvitec chkBegin;
        private CheckBoxDorvitec chkBeginPosted;
        private CheckBoxDorvitec chkEndPosted;
        private CheckBoxDorvitec chkEnd;
        private LabelDorvitec lblTo2;
        private LabelDorvitec lblTo1;
        private LabelDorvitec labInformation;
        private LabelDorvitec labHeight;
        private LabelDorvitec labIDCard;
        private LabelDorvitec labGroup;
        private LabelDorvitec labDiscount;
        private LabelDorvitec labCustomerID;
        private LabelDorvitec labSex;
        private LabelDorvitec labName;
        private LabelDorvitec labVIP;
        private LabelDorvitec labRemark;
        private LabelDorvitec labAddress;
        private LabelDorvitec labTel;
        private LabelDorvitec labMobileTel;
        private LabelDorvitec labelDorvitec1;
        private DateEditDorvitec dateBirthDate2;
        private CheckBoxDorvitec checkBoxDorvitec2;
        private CheckBoxDorvitec checkBoxDorvitec1;
        private DateEditDorvitec dateBirthDate1;
        private LabelDorvitec labBirthDate;
        private TextBoxDorvitec txtInformation;
        private TextBoxDorvitec txtAddress;
        private TextBoxDorvitec txtRemark;
        private TextBoxDorvitec txtTel;
        private TextBoxDorvitec txtMobileTel;
        private TextBoxDorvitec txtHeight;
        private TextBoxDorvitec txtIDCard;
        private TextBoxDorvitec txtName;
        private TextBoxDorvitec txtVIP;
        private ComboBoxEditDorvitec comGroup;
        private ComboBoxEditDorvitec comSex;
        private TextBoxDorvitec txtCustomerID;
        private TextBoxDorvitec txtDiscount;
        /// <summary>
        /// Instance supplied to the constructor; only its ShopID is read here, when the program
        /// runs in shop mode.
        /// </summary>
        private GlobalDorvitec _GlobalDorvitec = null;
        private TextBoxDorvitec txtOldVip;
        private LabelDorvitec labOldVip;
        private LabelDorvitec labLossReportTimeTo;
        private DateEditDorvitec dateLossReportTime2;
        private CheckBoxDorvitec chkLossReportTime2;
        private CheckBoxDorvitec chkLossReportTime1;
        private DateEditDorvitec dateLossReportTime1;
        private LabelDorvitec labLossReportTimeFrom;
        private DevExpress.XtraEditors.RadioGroup radFlag;
        private TextBoxDorvitec txtBusinessManName;
        private TextBoxDorvitec txtBusinessManID;
        private LabelDorvitec labelDorvitec3;
        private LabelDorvitec labelDorvitec2;
        private TextBoxDorvitec txtEmail;
        private LabelDorvitec labelDorvitec4;
        private string _UserID;

        public string UserID
        {
            set { _UserID = value; }
        }

        /// <summary>
        /// Backing field for Filter; GetFilterForReturn writes into it in place rather than
        /// building a new filter.
        /// </summary>
        private WsDorvitecModule.CustomerVipFilter _Filter;

        WebServiceDorvitecGeneric wsDorvitecGeneric = new WebServiceDorvitecGeneric();
        Dictionary dictionary = new Dictionary();
        
        /// <summary>
        /// 返回过滤器
        /// </summary>
        public WsDorvitecModule.CustomerVipFilter Filter
        {
            set { _Filter = value; }
            get { return _Filter; }
        }

		/// <summary>
		/// globalDorvitec supplies the shop ID used in shop mode.
		/// </summary>
		public FindUserVIP(GlobalDorvitec globalDorvitec)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
            // Kept for SetDefaultDateValue, which runs later from the Load handler.
            _GlobalDorvitec = globalDorvitec;
		}

        #region 窗体处理事件

        private void ButtonClick(object sender, EventArgs e)
        {
            
            // The filter is filled before DialogResult is set, because setting DialogResult on a
            // modal form starts closing it and the caller reads Filter once ShowDialog returns.
            this.GetFilterForReturn();
            this.DialogResult = DialogResult.OK;
        }

        private void FindUserVIP_Load(object sender, System.EventArgs e)
        {
            // Loads the caption set for this form before SetThisCaptions looks up each key through
            // GetCaption.
            this.LoadCaptionsProperty("FindUserVIP");
            this.SetThisCaptions();
            GetInitData();
        }

        #region 可视化处理

        /// <summary>
        /// 设置窗体中使用的资源文本
        /// </summary>
        private void SetThisCaptions()
        {
            this.Text = GetCaption("Title");
            this.labVIP.Text = GetCaption("labVIP");
            this.labName.Text = GetCaption("labName");
            this.labSex.Text = GetCaption("labSex");
            this.labCustomerID.Text = GetCaption("labCustomerID");
            this.labDiscount.Text = GetCaption("labDiscount");
            this.labGroup.Text = GetCaption("labGroup");
            this.labIDCard.Text = GetCaption("labIDCard");
            this.labHeight.Text = GetCaption("labHeight");
            this.labInformation.Text = GetCaption("labInformation");
            this.labMobileTel.Text = GetCaption("labMobileTel");
            this.labTel.Text = GetCaption("labTel");
            this.labAddress.Text = GetCaption("labAddress");
            this.labRemark.Text = GetCaption("labRemark");

            this.lblBillDate.Text = GetCaption("lblBillDate");
            this.lblTo1.Text = GetCaption("lblTo1");
            // Every "to" label on the issue, expiry and birth-date rows reuses one caption;
            // labLossReportTimeTo and the labels not listed here keep their designer text.
            this.lblTo2.Text = this.lblTo1.Text;
            this.labelDorvitec1.Text = this.lblTo1.Text;
            this.lblPostedDate.Text = GetCaption("lblPostedDate");
            this.labBirthDate.Text = GetCaption("labBirthDate");
            this.btnOK.Text = GetCaption("btnOK");
            this.btnCancel.Text = GetCaption("btnCancel");

        }
        
        #endregion

        #region 获取和设置数据

        private void GetInitData()
        {
            // Dates are set before the group list is filled; the two steps do not depend on each
            // other.
            SetDefaultDateValue();
            DisolayDepartment();
        }

        private void SetDefaultDateValue()
        {
            DateTime dt;
            // The server's clock is used rather than the local one, so the default ranges line up
            // with the dates stored on the server.
            dt = new DorvitecServer().GetServerDateTime();

            // Issue, expiry and card-change ranges all default to the seven days ending now; if
            // the server reports day D, each begin editor shows D-7 and each end editor shows D.
            this.dateBegin.DateTime = dt.AddDays(-7);
            this.dateBeginPosted.DateTime = dt.AddDays(-7);
            this.dateEnd.DateTime = dt;
            this.dateEndPosted.DateTime = dt;
            this.dateLossReportTime2.DateTime = dt;
            this.dateLossReportTime1.DateTime = dt.AddDays(-7);

            // The birthday range spans the whole server year, 1 January to 31 December, and the
            // editors show only month and day, so by default every birthday falls inside it.
            this.dateBirthDate1.DateTime = new DateTime(dt.Year,1,1);
            this.dateBirthDate2.DateTime = new DateTime(dt.Year,12,31);
            // VersionMode is read from the GlobalDorvitec type, while the shop ID comes from the
            // instance passed to the constructor.
            if (GlobalDorvitec.VersionMode == VersionMode.Shop)
            {
                this.txtCustomerID .Text =_GlobalDorvitec.ShopID;
                // The disabled box still has its Text read by GetFilterForReturn, so in shop mode
                // CustomerId is always the shop's ID.
                this.txtCustomerID.Enabled = false;
            }

        }

        private void DisolayDepartment()
        {
            // Fills the group combo box with the list that the Dictionary helper returns.
            dictionary.GetGroupList(this.comGroup);
        }

        private void GetFilterForReturn()
        {
            
            // Text fields are copied as typed; an empty box passes an empty string into the
            // filter.
            _Filter.VipId = this.txtVIP.Text;
            _Filter.VipName = this.txtName.Text;
            _Filter.Sex = this.comSex.Text;
            _Filter.CustomerId =this.txtCustomerID.Text;
            _Filter.Discount = this.txtDiscount.Text;
            _Filter.Group = this.comGroup.Text;
            _Filter.IdCard = this.txtIDCard.Text;
            _Filter.Height = this.txtHeight.Text ;
            _Filter.Information = this.txtInformation.Text;
            _Filter.MobileTel = this.txtMobileTel.Text;
            _Filter.Tel = this.txtTel.Text;
            _Filter.Address = this.txtAddress.Text;
            _Filter.Remark = this.txtRemark.Text;
            _Filter.OldVip = this.txtOldVip.Text;
            _Filter.BusinessManID = this.txtBusinessManID.Text;
            _Filter.BusinessManName = this.txtBusinessManName.Text;
            _Filter.Email = this.txtEmail.Text;

            // Radio items are ordered Flag, NotFlag, All, so index 0 maps to 1, index 1 maps to 0,
            // and anything else, including the designer default "All" at index 2, maps to 2.
            if (this.radFlag.SelectedIndex == 0)
            {
                _Filter.Flag =1;
            }
            else if (this.radFlag.SelectedIndex == 1)
            {
                _Filter.Flag = 0;
            }
            else
            {
                _Filter.Flag = 2;
            }
            #region 过滤条件处理
            // Only the begin issue date is chosen by its check box; every later bound is chosen by
            // whether its editor is enabled, which mirrors its check box because the two toggle
            // together from a disabled, unchecked start.
            if (this.chkBegin.Checked)
            {
                _Filter.BeginBeginDate = Convert.ToDateTime(this.dateBegin.Text);
            }
            // A bound that is left off is never assigned, so the filter keeps whatever value it
            // held before this call.
            if (this.dateEnd.Enabled)
            {
                _Filter.EndBeginDate = Convert.ToDateTime(this.dateEnd.Text);
            }
            if (this.dateBeginPosted.Enabled)
            {
                _Filter.BeginExpireDate =Convert.ToDateTime(this. dateBeginPosted.Text);
            }
            if (this.dateEndPosted.Enabled)
            {
                _Filter.EndExpireDate = Convert.ToDateTime(this.dateEndPosted.Text);
            }
            // Birth-date bounds are parsed from the editor's displayed month-day text rather than
            // taken from its DateTime value.
            if (this.dateBirthDate1.Enabled)
            {
                _Filter.BeginBirthDate = Convert.ToDateTime(this.dateBirthDate1.Text);
            }
            if (this.dateBirthDate2.Enabled)
            {
                _Filter.EndBirthDate = Convert.ToDateTime(this.dateBirthDate2.Text);
            }
            // Card-change bounds take the editor's DateTime value directly instead of parsing its
            // text.
            if (this.dateLossReportTime1.Enabled)
            {
               _Filter.BeginLossReportTime = this.dateLossReportTime1.DateTime;
            }
            if (this.dateLossReportTime2.Enabled)
            {
               _Filter.EndLossReportTime = this.dateLossReportTime2.DateTime;
            }
            #endregion
        }
        #endregion

        #region 可视化内容变化处理

        private void chkBegin_CheckedChanged(object sender, EventArgs e)
        {
            // Toggles instead of copying Checked, so the editor stays in step only while it starts
            // disabled with its box unchecked, as the designer sets them.
            this.dateBegin.Enabled = !this.dateBegin.Enabled;
        }

        private void chkBeginPosted_CheckedChanged(object sender, EventArgs e)
        {
            this.dateBeginPosted.Enabled = !this.dateBeginPosted.Enabled;     
        }

        private void chkBeginInput_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        private void chkEnd_CheckedChanged(object sender, EventArgs e)
        {
            this.dateEnd.Enabled = !this.dateEnd.Enabled;
        }

        private void chkEndPosted_CheckedChanged(object sender, EventArgs e)
        {
            this.dateEndPosted.Enabled = !this.dateEndPosted.Enabled;
        }

        private void chkEndInput_CheckedChanged(object sender, EventArgs e)
        {
        

        }
        /// <summary>
        /// F2 runs the same path as the OK button, filling the filter and closing the dialog with
        /// OK.
        /// </summary>
        private void FindUserVIP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode ==Keys.F2)
            {
                this.ButtonClick(this, e);
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Same toggle pattern for the two birthday bounds; each box switches one editor.
        /// </summary>
        private void checkBoxDorvitec1_CheckedChanged(object sender, EventArgs e)
        {
            this.dateBirthDate1.Enabled = !this.dateBirthDate1.Enabled;
        }

        private void checkBoxDorvitec2_CheckedChanged(object sender, EventArgs e)
        {
            this.dateBirthDate2.Enabled = !this.dateBirthDate2.Enabled;
        }

        /// <summary>
        /// Same toggle pattern for the two card-change bounds.
        /// </summary>
        private void chkLossReportTime1_CheckedChanged(object sender, EventArgs e)
        {
            this.dateLossReportTime1.Enabled = !this.dateLossReportTime1.Enabled;
        }

        private void chkLossReportTime2_CheckedChanged(object sender, EventArgs e)
        {
            this.dateLossReportTime2.Enabled = !this.dateLossReportTime2.Enabled;
        }
    }
}
