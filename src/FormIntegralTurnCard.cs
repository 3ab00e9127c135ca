/*
 * Runs a bill screen that moves loyalty points from one member card (the out card) to another (the
 * in card), from entry through saving, posting, deleting and printing. Toolbar presses arrive by
 * button name in ButtonsClick, which switches _BillState between View, Add and Modify and uses End
 * to unlock the editors while a bill is edited and lock them otherwise. DisplayData copies a
 * stored bill from IntegralTurnCard into the controls, and ButtionSaveMethod writes the controls
 * back through SetBillData into a one-row _DsMain before calling IntegralTurnCard.Save. When the
 * user leaves the card and points boxes, their Validating handlers convert the typed or swiped
 * value through a card reader, look up the member's name and usable points, and recompute the out
 * card's balance after the transfer. _IsPosted is shared by DisplayData, Post and the toolbar so
 * that posted bills show as posted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using Regentsoft.Fgs.Agent;
using Dorvitec.Windows;
using Dorvitec.Generic;
using Dorvitec.Pos;
using Dorvitec.Common;
using ReportManager;
using Regentsoft.Vip.Agent;
using PosIO;
using WsDorvitecModule = Dorvitec.Generic.WsDorvitecModule;

namespace CalveDex
{
    /// <summary>
    /// 积分转卡页面。
    /// </summary>
    public class FormIntegralTurnCard : AreaWorkBase
    {
        /// <summary>
        /// 模块ID
        /// </summary>
        private const string ModuleID = "IntegralTurnCard";
        /// <summary>
        /// Lookup tools in the right bar; End enables them only while no bill is being edited.
        /// </summary>
        private BvipLookupGridTools _FindTools;
        /// <summary>
        /// Bill data set filled by DisplayData and reused by SetBillData; the Load handler calls
        /// DisplayData("") so it already holds the bill table before the first save.
        /// </summary>
        private DataSet _DsMain;
        private DevExpress.XtraEditors.LabelControl lblIntegralTurnCard;
        private DevExpress.XtraEditors.DateEdit deDate;
        private DevExpress.XtraEditors.TextEdit txtIntegralTurnCardID;
        private Dorvitec.Windows.SpinEditDorvitec txtTurnInIntegral;
        private DevExpress.XtraEditors.TextEdit txtTurnOutCard;
        private DevExpress.XtraEditors.TextEdit txtManual_Id;
        private DevExpress.XtraEditors.TextEdit txtOutName;
        private DevExpress.XtraEditors.TextEdit txtInName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Dorvitec.Windows.SpinEditDorvitec txtJiFenAmount1;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.TextEdit txtTurnInCard;
        private Dorvitec.Windows.SpinEditDorvitec txtJiFenAmount2;
        private Dorvitec.Windows.LabelDorvitec lblJiFenAmount2;
        private Dorvitec.Windows.LabelDorvitec lblDate;
        private Dorvitec.Windows.LabelDorvitec lblIntegralTurnCardID;
        private Dorvitec.Windows.LabelDorvitec lblTurnOutCard;
        private Dorvitec.Windows.LabelDorvitec lblTurnInCard;
        private Dorvitec.Windows.LabelDorvitec lblTurnInIntegral;
        private Dorvitec.Windows.LabelDorvitec lblRemark;
        private Dorvitec.Windows.LabelDorvitec lblManual_Id;
        private Dorvitec.Windows.LabelDorvitec lblOutName;
        private Dorvitec.Windows.LabelDorvitec lblInName;
        private Dorvitec.Windows.LabelDorvitec lblTurnEndIntegral;
        private Dorvitec.Windows.LabelDorvitec lblJiFenAmount1;
        private Dorvitec.Windows.TextBoxDorvitec txtIsPostedTag;
        private Dorvitec.Windows.SpinEditDorvitec txtTurnEndIntegral;
        /// <summary>
        /// Service objects for system options, column checks and the last call's return code and
        /// message.
        /// </summary>
        private WebServiceDorvitecGeneric wsDorvitecGeneric = new WebServiceDorvitecGeneric();
        private WebServiceDorvitecModule wsDorvitecModule = new WebServiceDorvitecModule();
        /// <summary>
        /// True when the shown bill is posted; set by DisplayData and Post, reset by ClearUI, and
        /// handed to the left toolbar.
        /// </summary>
        private bool _IsPosted = false;
        private DataSet _SmallData = new DataSet();
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 构造函数
        /// </summary>
        public FormIntegralTurnCard()
        {
            // Builds the controls only; the toolbars and MainConsole are set up by the constructor
            // that takes the console.
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="parentForm">传入MainConsole[UC_LabelList]窗。</param>
        public FormIntegralTurnCard(FormConsoleBase parentForm)
        {
            // MainConsole must be set before LoadThisWorkToFrame reads its language and user, and
            // End runs last because it touches the lookup tools created there.
            InitializeComponent();
            MainConsole = parentForm;
            LoadThisWorkToFrame();
            End(false);
        }

        /// <summary>
        /// 加载页面。
        /// </summary>
        private void LoadThisWorkToFrame()
        {          
            DevExpress.Utils.WaitDialogForm wd = null;
            try
            {
                // The language comes from the console and is set before the captions are loaded.
                Language = MainConsole.globalDorvitec.LanguageID;
                LoadCaptionsProperty("FormRechargeTurnCard");

                // Existing tools are cleared before the right bar gets the lookup tools and the
                // left bar gets the shop buttons.
                ClearWorkTools();
                _FindTools = new BvipLookupGridTools(this, ModuleID);
                _FindTools.WorkType = ModuleID;
                this[ToolsPosition.RightMBar] = _FindTools;
                this[ToolsPosition.LeftMBar] = new ShopButtonTools(this, ModuleID);

                // Reads back the left-bar tools just assigned, to hide the export, import, barcode
                // and bill-message buttons this bill does not use.
                ShopButtonTools _ButtonTools = (ShopButtonTools)this[ToolsPosition.LeftMBar];
                _ButtonTools.ShowExportButton = false;
                _ButtonTools.ShowImportButton = false;
                _ButtonTools.ShowBarcodeButton = false;
                _ButtonTools.ShowBillMessageButton = false;

                // LoadWorkTools runs after both bars are filled.
                LoadWorkTools();
            }
            catch (Exception ex)
            {
                // A failure is shown to the user and not rethrown, so the constructor still goes
                // on to End(false).
                ExceptionManager.ShowMessage(ex.Message, this.Text, ex.ToString());
            }
            finally
            {
                if (wd != null) wd.Close(); wd = null;
            }
        }

        /// <summary>
        /// 启用和不启用业务控件属性
        /// </summary>
        /// <param name="sTrue">true启用，false不启用</param>
        private void End(bool sTrue)
        {
            // The bill number is never user-editable: it comes from GetNewBillNo or from the
            // stored bill.
            txtIntegralTurnCardID.Enabled = false;
            txtManual_Id.Enabled = sTrue;
            txtRemark.Enabled = sTrue;
            txtTurnInCard.Enabled = sTrue;
            txtTurnOutCard.Enabled = sTrue;
            txtTurnInIntegral.Enabled = sTrue;

            deDate.Enabled = sTrue;

            // Lookup works the opposite way to editing, so another bill cannot be opened while one
            // is being edited.
            _FindTools.Enabled = !sTrue;
        }

        /// <summary>
        /// 初始化UI数据
        /// </summary>
        private void ClearUI()
        {
            //积分转卡
            txtIntegralTurnCardID.Text = "";
            // Resets every input, the name and balance boxes and _IsPosted for a new or empty
            // bill; the posted tag is left for the caller to set.
            txtManual_Id.Text = "";
            txtRemark.Text = "";
            txtTurnInCard.Text = "";
            txtTurnOutCard.Text = "";
            txtTurnInIntegral.Value = 0;
            txtTurnEndIntegral.Value = 0;
            txtJiFenAmount1.Value = 0;
            txtJiFenAmount2.Value = 0;
            deDate.Text = "";

            txtOutName.Text = "";
            txtInName.Text = "";
            _IsPosted = false;
            txtRemark.Text = "";
        }



        /// <summary>
        /// 设置保存参数
        /// </summary>
        /// <param name="ds"></param>
        private void SetBillData(DataSet ds)
        {
            // The first table always ends up with exactly one row, the bill on screen, whatever it
            // held from DisplayData.
            ds.Tables[0].Rows.Clear();
            // The row is added first and filled afterwards; its fields are written through the
            // same reference.
            DataRow ndr = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.Add(ndr);

            //积分转卡
            ndr["IntegralTurnCardID"] = txtIntegralTurnCardID.Text;
            ndr["Manual_ID"] = txtManual_Id.Text;
            ndr["Remark"] = txtRemark.Text;
            // Only the date part is stored, so the time of day from the server date is dropped.
            ndr["IntegralTurnCard_Date"] = deDate.DateTime.Date;
            ndr["TurnInCard"] = txtTurnInCard.Text;
            ndr["TurnOutCard"] = txtTurnOutCard.Text;
            ndr["TurnInIntegral"] = txtTurnInIntegral.Value;
            // The operator is the logged-in user from the console, not a field on the form.
            ndr["Operator"] = MainConsole.globalDorvitec.UserID;
        }



        /// <summary>
        /// 检查此条数据能否编辑。
        /// </summary>
        /// <returns></returns>
        private bool CheckIsPosed()
        {
            // Asks the server by bill number rather than trusting _IsPosted. The method returns
            // true when the bill may still be changed and false, after a message, when it is
            // already posted.
            bool IsPosed = Regentsoft.Fgs.Agent.Generic.IsPosted(ModuleID, "IntegralTurnCardID", txtIntegralTurnCardID.Text);
            if (IsPosed)
            {
                MessageBox.Show(LanguageManager.GetLanguage("Common", "CheckIsPosed"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 按钮事件
        /// </summary>
        /// <param name="button"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public override bool ButtonsClick(ButtonDorvitec button, EventArgs e)
        {
            // The return value tells the caller whether the action went ahead; it is false for a
            // declined confirmation, a posted bill or a refused save.
            bool isClick = true;

            // The base class handles the press first, then the button name picks the action below.
            base.ButtonsClick(button, e);
            string strButtonname = button.ButtonName;
            switch (strButtonname)
            {
                case "Display":
                    // For Display, the event args carry the selected bill number as a string.
                    _BillState = WsDorvitecModule.ObjectState.View;
                    txtIntegralTurnCardID.Text = (string)((ObjectEventArgs)e).ObjectDorvitec;
                    DisplayData(txtIntegralTurnCardID.Text);
                    ((ShopButtonTools)this[ToolsPosition.LeftMBar]).IsPosted = _IsPosted;
                    ((ShopButtonTools)this[ToolsPosition.LeftMBar]).SetButtons("NormalState");
                    End(false);
                    break;
                // Add unlocks the editors, clears them, takes a new bill number, marks the bill as
                // not posted in blue and sets the date from the server clock.
                case "Add":
                    _BillState = WsDorvitecModule.ObjectState.Add;
                    ((ShopButtonTools)this[ToolsPosition.LeftMBar]).IsReset = false;
                    End(true);
                    ClearUI();
                    txtIntegralTurnCardID.Text = IntegralTurnCard.GetNewBillNo();
                    txtIsPostedTag.Visible = true;
                    txtIsPostedTag.Text = GetCaption("NotPost");
                    txtIsPostedTag.ForeColor = Color.FromName("blue");
                    deDate.DateTime =  Regentsoft.Fgs.Agent.Generic.GetServerDate();
                    txtManual_Id.Focus();
                    break;
                case "Modify":
                    //是否允许编辑
                    if (!CheckIsPosed()) return false;
                    // Modify only unlocks the editors; the data shown stays as loaded.
                    _BillState = WsDorvitecModule.ObjectState.Modify;
                    End(true);
                    ((ShopButtonTools)this[ToolsPosition.LeftMBar]).IsReset = false;
                    break;
                case "Delete":
                    // The No button is the default, and the posted check runs only after the user
                    // agrees to delete.
                    if (MessageBox.Show(LanguageManager.GetLanguage("Common", "SureDelete"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        if (!CheckIsPosed()) return false;
                        
                        ((ShopButtonTools)this[ToolsPosition.LeftMBar]).IsReset = true;
                        // After deleting, the screen is emptied.
                        ButtonDeleteMethod();
                        ClearUI();
                    }
                    else isClick = false;
                    break;
                case "Post":
                    // After posting, the tag and toolbar are updated here directly rather than
                    // reloading the bill.
                    if (MessageBox.Show(LanguageManager.GetLanguage("Common", "SurePost"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        if (!CheckIsPosed()) return false;
                        ButtonPostMethod();
                        txtIsPostedTag.Text = GetCaption("Post");
                        txtIsPostedTag.ForeColor = Color.Red;
                        txtIsPostedTag.Properties.Appearance.BorderColor = Color.Red;
                        _IsPosted = true;
                        ((ShopButtonTools)this[ToolsPosition.LeftMBar]).IsPosted = _IsPosted;
                        ((ShopButtonTools)this[ToolsPosition.LeftMBar]).SetButtons("NormalState");
                    }
                    else isClick = false;
                    break;
                case "Save":
                    // ButtionSaveMethod returns false whenever a check stops the save, and the
                    // editors then stay unlocked.
                    isClick = ButtionSaveMethod();
                    if (isClick)
                    {
                        XtraMessageBox.Show(LanguageManager.GetLanguage("Common", "Succeed"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        End(false);
                        ((ShopButtonTools)this[ToolsPosition.LeftMBar]).IsPosted = _IsPosted;
                        ((ShopButtonTools)this[ToolsPosition.LeftMBar]).SetButtons("NormalState");
                    }
                    // The state returns to View only after a successful save; after a refused one the
                    // bill stays in Add or Modify, so a second Save after fixing the input is saved
                    // the same way.
                    if (isClick) _BillState = WsDorvitecModule.ObjectState.View;
                    break;
                case "Reset":
                    // Reset throws away the edits by reloading the bill by its number. In Add
                    // state the new number is not stored yet, so DisplayData finds no row and
                    // ClearUI empties the form.
                    if (MessageBox.Show(LanguageManager.GetLanguage("Common", "SureReset"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        _BillState = WsDorvitecModule.ObjectState.View;
                        ((ShopButtonTools)this[ToolsPosition.LeftMBar]).IsReset = true;
                        DisplayData(txtIntegralTurnCardID.Text);
                        End(false);
                    }
                    else isClick = false;
                    break;
                case "Print":
                    // Printing uses the stored bill and needs no edit state.
                    ButtonPrintMethod();
                    break;
                case "Close":
                    // Close shuts the host console, not just this work area.
                    MainConsole.Close();
                    break;
                default:                   
                    break;
            }
            return isClick;
        }

        /// <summary>
        /// 控制台按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void KeyDownFromConsole(object sender, KeyEventArgs e)
        {
            // Keys from the console are left unhandled so they pass on.
            e.Handled = false;
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        /// <param name="id"></param>
        private void DisplayData(string id)
        {
            // Reads the bill by number; an empty number is used by the Load handler to start with
            // an empty form.
            _DsMain = IntegralTurnCard.SelectByID(id);

            if (wsDorvitecModule.ReturnID < 0)
            {
                XtraMessageBox.Show(wsDorvitecModule.ReturnMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DataRow ndr;
            // No row, for example for "" or a number not yet saved, empties the form and leaves
            // the posted tag as it was.
            if (_DsMain.Tables[0].Rows.Count > 0)
            {
                ndr = _DsMain.Tables[0].Rows[0];
            }
            else
            {
                ClearUI();
                return;
            }

            txtIntegralTurnCardID.Text = GenericObject.ConvertToString(ndr["IntegralTurnCardID"]);
            txtManual_Id.Text = GenericObject.ConvertToString(ndr["Manual_ID"]);
            txtRemark.Text = GenericObject.ConvertToString(ndr["Remark"]);
            // The stored date is converted directly, so this field must hold a date for every
            // stored bill.
            deDate.DateTime = Convert.ToDateTime(ndr["IntegralTurnCard_Date"]);
            txtTurnInCard.Text = GenericObject.ConvertToString(ndr["TurnInCard"]);
            txtTurnOutCard.Text = GenericObject.ConvertToString(ndr["TurnOutCard"]);
            txtTurnInIntegral.Value = GenericObject.ConvertToDecimal(ndr["TurnInIntegral"]);
            //转出余额，转入余额
            decimal jf = Regentsoft.Vip.Agent.CustomerVip.GetUsableIntegral(txtTurnOutCard.Text);
            txtJiFenAmount1.Text =GenericObject.ConvertToString(jf);
            decimal jf2 = Regentsoft.Vip.Agent.CustomerVip.GetUsableIntegral(txtTurnInCard.Text);
            txtJiFenAmount2.Text = GenericObject.ConvertToString(jf2);

            // The name box ends with the Name of the last row returned for the card.
            DataTable temp = Regentsoft.Vip.Agent.CustomerVip.Select(txtTurnOutCard.Text, "Name");
            for (int j = 0; j < temp.Rows.Count; j++)
            {
                DataRow dr = temp.Rows[j];
                txtOutName.Text = GenericObject.ConvertToString(dr["Name"]);
            }

            DataTable temp2 = Regentsoft.Vip.Agent.CustomerVip.Select(txtTurnInCard.Text, "Name");
            for (int j = 0; j < temp2.Rows.Count; j++)
            {
                DataRow dr = temp2.Rows[j];
                txtInName.Text = GenericObject.ConvertToString(dr["Name"]);
            }
            // The stored Posted flag picks the tag text and colour: red for posted, blue for not
            // posted.
            _IsPosted = GenericObject.ConvertToBoolean(ndr["Posted"]);

            if (_IsPosted)
            {
                txtIsPostedTag.Text = GetCaption("Post");
                txtIsPostedTag.ForeColor = Color.Red;
                txtIsPostedTag.Properties.Appearance.BorderColor = Color.Red;
            }
            else
            {
                txtIsPostedTag.Text = GetCaption("NotPost");
                txtIsPostedTag.ForeColor = Color.Blue;
                txtIsPostedTag.Properties.Appearance.BorderColor = Color.Blue;
            }
        }



        #region 按钮事件

        /// <summary>
        /// 保存资料
        /// </summary>
        private bool ButtionSaveMethod()
        {
            // Checks run in order: out card, in card, bill date, points, card password, then the
            // posted state. The first one that fails stops the save.
            if (string.IsNullOrEmpty(txtTurnOutCard.Text))
            {
                XtraMessageBox.Show(GetCaption("InPutTurnOutVip"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtTurnOutCard.Focus();
                return false;
            }

            if (string.IsNullOrEmpty(txtTurnInCard.Text))
            {
                XtraMessageBox.Show(GetCaption("InPutTurnInVIp"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtTurnInCard.Focus();
                return false;
            }

            // When the bill date is later than today the save stops here with no message from this
            // method.
            if (Dorvitec.Common.Utility.CheckBillDateOverNow(deDate.DateTime)) return false;

            // An empty box or a value of zero or less is refused.
            if (string.IsNullOrEmpty(txtTurnInIntegral.Text) || txtTurnInIntegral.Value <= 0)
            {
                XtraMessageBox.Show(GetCaption("TurnIntegral"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtTurnInIntegral.Focus();
                return false;
            }


            //系统选项VipAmountByPwd为“1”时，积分转卡需密码验证
            //Step1-检查积分转出卡是否启用密码验证
            string vipAmountByPwd = wsDorvitecGeneric.GetOptions("VipAmountByPwd").Trim();
            if (vipAmountByPwd == "1")
            {
                // Reads the out card's Passwords column. If the card has no row, the password step
                // is skipped.
                DataTable tmp = Regentsoft.Fgs.Agent.Generic.SelectTableDataByID("CustomerVip", "Passwords", "VIP", txtTurnOutCard.Text);
                if (GenericObject.IsHasRow(tmp))
                {
                    //Step2-检查积分转出卡密码是否为空
                    if (GenericObject.ConvertToString(tmp.Rows[0][0]).Trim() == "")
                    {
                        Dorvitec.Common.Utility.ShowMessage("转出卡密码为空，请先修改密码", "");
                        return false;
                    }
                    //Step3-若验证失败则返回false，不进行保存
                    using (FormVerifyVip fvv = new FormVerifyVip(txtTurnOutCard.Text))
                    {
                        // Only Cancel stops the save; any other dialog result lets it continue.
                        if (fvv.ShowDialog() == DialogResult.Cancel) return false; 
                    }
                }                    
            }


            // In Modify state the server is asked again right before writing, in case the bill was
            // posted since it was opened.
            if (_BillState == WsDorvitecModule.ObjectState.Modify)
            {
                if (!CheckIsPosed()) return false;
            }

            // The controls are copied into _DsMain, replacing its row, before the data set is
            // sent.
            SetBillData(_DsMain);

            // The flag passed to Save is true only in Modify state and false for a new bill.
            bool isModify = false;
            if (_BillState == WsDorvitecModule.ObjectState.Modify)
                isModify = true;

            // The bill number and user are passed alongside the data set, and the method then
            // reports success.
            IntegralTurnCard.Save(_DsMain, isModify, txtIntegralTurnCardID.Text, MainConsole.globalDorvitec.UserID);

            return true;
        }

        /// <summary>
        /// 删除资料
        /// </summary>
        private void ButtonDeleteMethod()
        {
            // Deletes by the bill number shown, recording the user.
            IntegralTurnCard.DeleteByID(txtIntegralTurnCardID.Text, MainConsole.globalDorvitec.UserID);           
        }

        /// <summary>
        /// 记账
        /// </summary>
        private void ButtonPostMethod()
        {
            // Posts by the bill number shown, recording the user.
            IntegralTurnCard.Post(txtIntegralTurnCardID.Text, MainConsole.globalDorvitec.UserID);  
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void ButtonPrintMethod()
        {
            // The report layout is read from a folder under the application's startup path.
            string reportFile = Application.StartupPath + "\\PrintSchema\\ReportSchema\\IntegralTurnCard.repx";
            // The bill is fetched again by number, so the print shows the stored bill rather than
            // unsaved edits.
            DataSet dsReport = IntegralTurnCard.SelectByID(txtIntegralTurnCardID.Text);
            SizeManager.Preview(reportFile, dsReport);
        }
        #endregion

        /// <summary>
        /// 设置语言
        /// </summary>
        private void SetCaption()
        {
            // Both name labels share the Name caption, both balance labels share JiFenAmount, and
            // the title label copies the console's text.
            lblDate.Text = GetCaption("Date");
            lblInName.Text = GetCaption("Name");
            lblIntegralTurnCard.Text = MainConsole.Text;
            lblIntegralTurnCardID.Text = GetCaption("IntegralID");
            lblJiFenAmount1.Text = GetCaption("JiFenAmount");
            lblJiFenAmount2.Text = GetCaption("JiFenAmount");
            lblManual_Id.Text = GetCaption("Manual_Id");
            lblOutName.Text = GetCaption("Name");
            lblRemark.Text = GetCaption("Remark");
            lblTurnEndIntegral.Text = GetCaption("TurnEndIntegral");
            lblTurnInCard.Text = GetCaption("TurnInCard");
            lblTurnInIntegral.Text = GetCaption("TurnInIntegral");
            lblTurnOutCard.Text = GetCaption("TurnOutCard");

        }

        /// <summary>
        /// 窗体加载触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormIntegralTurnCard_Load(object sender, EventArgs e)
        {
            // Captions are set first, then DisplayData("") starts with an empty form and fills
            // _DsMain.
            SetCaption();
            DisplayData("");
        }

        /// <summary>
        /// 当用户离开<积分转入>控件时校验输入值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTurnInIntegral_Validating(object sender, CancelEventArgs e)
        {
            // Checks the points to move against the out card's usable points. For example, 100 on
            // the card and 30 typed gives a balance after transfer of 70, while 120 typed shows a
            // message and empties the points box. The cancel args are not used, so focus is not
            // held back; txtTurnOutCard_Validating also calls this with null arguments after
            // setting a new balance.
            decimal turnOutJF = txtJiFenAmount1.Value;  //转出卡积分
            decimal turnInJF  = txtTurnInIntegral.Value;//转入积分
            decimal turnInIntegral = txtJiFenAmount2.Value;//转入卡积分
            if (turnInJF > turnOutJF)
            {
                XtraMessageBox.Show(GetCaption("TurnBlaceIntegral"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtTurnInIntegral.Focus();
                txtTurnInIntegral.Text = "";
            }
            else
                txtTurnEndIntegral.Value = turnOutJF - turnInJF; //积分转卡后【转出卡】的积分

        }

        /// <summary>
        /// 当用户离开<出卡号>控件时校验输入值的正确性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTurnOutCard_Validating(object sender, CancelEventArgs e)
        {
            //转换为经销钱箱磁头值
            ICardReader reader = new CardReaderAxicon();
            // The card reader turns the typed or swiped value into a card number, which replaces
            // the box text before any lookup.
            txtTurnOutCard.Text = reader.GetCardNo(txtTurnOutCard.Text);

            DataTable temp = Regentsoft.Vip.Agent.CustomerVip.Select(txtTurnOutCard.Text, "Name");
            decimal out_jifen = Regentsoft.Vip.Agent.CustomerVip.GetUsableIntegral(txtTurnOutCard.Text);
            // An empty number after conversion clears the card and its balance.
            if (txtTurnOutCard.Text.Trim() != "")
            {
                // An unknown card clears the card, name, balance and after-transfer balance.
                if (temp.Rows.Count <= 0)
                {
                    XtraMessageBox.Show(GetCaption("ExistCarNo"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtTurnOutCard.Focus();
                    txtOutName.Text = "";
                    txtJiFenAmount1.Text = "";
                    txtTurnEndIntegral.Text = "";
                    txtTurnOutCard.Text =  "";
                }
                else
                {
                    //会员卡只能在与其发卡店同一会员使用组的店铺中使用
                    if (wsDorvitecGeneric.IsExistColumn("Customer", "CustomerGroup"))
                    {
                        if (!Regentsoft.Fgs.Agent.CustomerVip.IsAccordVipUseGroup(txtTurnOutCard.Text.Trim(), Dorvitec.Generic.GlobalDorvitec.GlobalDorvitecObject.ShopID))
                        {
                            Dorvitec.Common.Utility.ShowMessage("该会员只能在与该会员的发卡店铺同一会员使用组的店铺使用", "");
                            txtTurnOutCard.Focus();
                            return;
                        }
                    }


                    // The comparison ignores case, so "a01" and "A01" count as the same card.
                    if (txtTurnOutCard.Text.Equals(txtTurnInCard.Text, StringComparison.OrdinalIgnoreCase))
                    {
                        Utility.ShowMessage(GetCaption("SameOut"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtTurnOutCard.Focus();
                    }
                    else
                    {
                        DataRow dr = temp.Rows[0];
                        txtOutName.Text = GenericObject.ConvertToString(dr["Name"]);
                        txtJiFenAmount1.Text = GenericObject.ConvertToString(out_jifen);

                        // With the new out balance in place, the balance after transfer is
                        // recomputed from the points already typed.
                        txtTurnInIntegral_Validating(null, null);
                    }
                }
            }
            else
            {
                txtTurnOutCard.Text = "";
                txtJiFenAmount1.Text = "";
            }
        }

        /// <summary>
        /// 当用户离开<入卡号>控件时校验输入值的正确性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTurnInCard_Validating(object sender, CancelEventArgs e)
        {
            //转换为经销钱箱磁头值
            ICardReader reader = new CardReaderAxicon();
            // Same conversion and lookup as for the out card. The balance after transfer is not
            // recomputed here, since it depends only on the out card.
            txtTurnInCard.Text = reader.GetCardNo(txtTurnInCard.Text);

            DataTable temp = Regentsoft.Vip.Agent.CustomerVip.Select(txtTurnInCard.Text, "Name");
            decimal in_jifen = Regentsoft.Vip.Agent.CustomerVip.GetUsableIntegral(txtTurnInCard.Text);
            if (txtTurnInCard.Text.Trim() != "")
            {
                if (temp.Rows.Count <= 0)
                {
                    XtraMessageBox.Show(GetCaption("ExistCarNo"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtTurnInCard.Focus();
                    txtTurnInCard.Text = "";
                    txtInName.Text = "";
                    txtJiFenAmount2.Text = "";
                }
                else
                {
                    //会员卡只能在与其发卡店同一会员使用组的店铺中使用
                    if (wsDorvitecGeneric.IsExistColumn("Customer", "CustomerGroup"))
                    {
                        if (!Regentsoft.Fgs.Agent.CustomerVip.IsAccordVipUseGroup(txtTurnInCard.Text.Trim(), Dorvitec.Generic.GlobalDorvitec.GlobalDorvitecObject.ShopID))
                        {
                            Dorvitec.Common.Utility.ShowMessage("该会员只能在与该会员的发卡店铺同一会员使用组的店铺使用", "");
                            txtTurnInCard.Focus();
                            return;
                        }
                    }

                    // Shows its own message when the in card equals the out card, ignoring case.
                    if (txtTurnOutCard.Text.Equals(txtTurnInCard.Text, StringComparison.OrdinalIgnoreCase))
                    {
                        XtraMessageBox.Show(GetCaption("SameIn"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtTurnInCard.Focus();
                    }
                    else
                    {
                        DataRow dr = temp.Rows[0];
                        txtInName.Text = GenericObject.ConvertToString(dr["Name"]);
                        txtJiFenAmount2.Text = GenericObject.ConvertToString(in_jifen);
                    }
                }
            }
            else
            {
                txtTurnInCard.Text = "";
                txtJiFenAmount2.Text = "";
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on an explicit dispose, then the
            // base class disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.lblIntegralTurnCard = new DevExpress.XtraEditors.LabelControl();
            this.deDate = new DevExpress.XtraEditors.DateEdit();
            this.txtIntegralTurnCardID = new DevExpress.XtraEditors.TextEdit();
            this.txtTurnInIntegral = new Dorvitec.Windows.SpinEditDorvitec();
            this.txtTurnOutCard = new DevExpress.XtraEditors.TextEdit();
            this.txtManual_Id = new DevExpress.XtraEditors.TextEdit();
            this.txtOutName = new DevExpress.XtraEditors.TextEdit();
            this.txtInName = new DevExpress.XtraEditors.TextEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtJiFenAmount1 = new Dorvitec.Windows.SpinEditDorvitec();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.txtTurnInCard = new DevExpress.XtraEditors.TextEdit();
            this.txtJiFenAmount2 = new Dorvitec.Windows.SpinEditDorvitec();
            this.lblDate = new Dorvitec.Windows.LabelDorvitec();
            this.lblIntegralTurnCardID = new Dorvitec.Windows.LabelDorvitec();
            this.lblTurnOutCard = new Dorvitec.Windows.LabelDorvitec();
            this.lblTurnInCard = new Dorvitec.Windows.LabelDorvitec();
            this.lblTurnInIntegral = new Dorvitec.Windows.LabelDorvitec();
            this.lblRemark = new Dorvitec.Windows.LabelDorvitec();
            this.lblManual_Id = new Dorvitec.Windows.LabelDorvitec();
            this.lblOutName = new Dorvitec.Windows.LabelDorvitec();
            this.lblInName = new Dorvitec.Windows.LabelDorvitec();
            this.lblTurnEndIntegral = new Dorvitec.Windows.LabelDorvitec();
            this.lblJiFenAmount2 = new Dorvitec.Windows.LabelDorvitec();
            this.lblJiFenAmount1 = new Dorvitec.Windows.LabelDorvitec();
            this.txtTurnEndIntegral = new Dorvitec.Windows.SpinEditDorvitec();
            this.txtIsPostedTag = new Dorvitec.Windows.TextBoxDorvitec();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntegralTurnCardID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTurnInIntegral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTurnOutCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManual_Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInName.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJiFenAmount1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTurnInCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJiFenAmount2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTurnEndIntegral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsPostedTag.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblIntegralTurnCard
            // 
            this.lblIntegralTurnCard.Appearance.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblIntegralTurnCard.Appearance.Options.UseFont = true;
            this.lblIntegralTurnCard.Location = new System.Drawing.Point(260, 30);
            this.lblIntegralTurnCard.Name = "lblIntegralTurnCard";
            this.lblIntegralTurnCard.Size = new System.Drawing.Size(120, 29);
            this.lblIntegralTurnCard.TabIndex = 0;
            this.lblIntegralTurnCard.Text = "积分转卡";
            // 
            // deDate
            // 
            this.deDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deDate.EditValue = null;
            this.deDate.EnterMoveNextControl = true;
            this.deDate.Location = new System.Drawing.Point(497, 3);
            this.deDate.Name = "deDate";
            this.deDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDate.Size = new System.Drawing.Size(111, 21);
            this.deDate.TabIndex = 2;
            // 
            // txtIntegralTurnCardID
            // 
            this.txtIntegralTurnCardID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIntegralTurnCardID.EnterMoveNextControl = true;
            this.txtIntegralTurnCardID.Location = new System.Drawing.Point(92, 3);
            this.txtIntegralTurnCardID.Name = "txtIntegralTurnCardID";
            this.txtIntegralTurnCardID.Size = new System.Drawing.Size(110, 21);
            this.txtIntegralTurnCardID.TabIndex = 0;
            // 
            // txtTurnInIntegral
            // 
            this.txtTurnInIntegral.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTurnInIntegral.EnterMoveNextControl = true;
            this.txtTurnInIntegral.Location = new System.Drawing.Point(92, 95);
            this.txtTurnInIntegral.Name = "txtTurnInIntegral";
            this.txtTurnInIntegral.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(1)), "", -1, true, false, false, ((DevExpress.XtraEditors.ImageLocation)(2)), ((System.Drawing.Image)(null)))});
            this.txtTurnInIntegral.Properties.DisplayFormat.FormatString = "0.00";
            this.txtTurnInIntegral.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtTurnInIntegral.Properties.EditFormat.FormatString = "0.00";
            this.txtTurnInIntegral.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtTurnInIntegral.Properties.Mask.EditMask = "\\d*\\.?\\d*";
            this.txtTurnInIntegral.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTurnInIntegral.Size = new System.Drawing.Size(108, 21);
            this.txtTurnInIntegral.TabIndex = 9;
            this.txtTurnInIntegral.Validating += new System.ComponentModel.CancelEventHandler(this.txtTurnInIntegral_Validating);
            // 
            // txtTurnOutCard
            // 
            this.txtTurnOutCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTurnOutCard.EnterMoveNextControl = true;
            this.txtTurnOutCard.Location = new System.Drawing.Point(92, 32);
            this.txtTurnOutCard.Name = "txtTurnOutCard";
            this.txtTurnOutCard.Size = new System.Drawing.Size(110, 21);
            this.txtTurnOutCard.TabIndex = 3;
            this.txtTurnOutCard.Validating += new System.ComponentModel.CancelEventHandler(this.txtTurnOutCard_Validating);
            // 
            // txtManual_Id
            // 
            this.txtManual_Id.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtManual_Id.EnterMoveNextControl = true;
            this.txtManual_Id.Location = new System.Drawing.Point(306, 3);
            this.txtManual_Id.Name = "txtManual_Id";
            this.txtManual_Id.Size = new System.Drawing.Size(110, 21);
            this.txtManual_Id.TabIndex = 1;
            // 
            // txtOutName
            // 
            this.txtOutName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOutName.Enabled = false;
            this.txtOutName.EnterMoveNextControl = true;
            this.txtOutName.Location = new System.Drawing.Point(306, 32);
            this.txtOutName.Name = "txtOutName";
            this.txtOutName.Size = new System.Drawing.Size(110, 21);
            this.txtOutName.TabIndex = 4;
            // 
            // txtInName
            // 
            this.txtInName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInName.Enabled = false;
            this.txtInName.EnterMoveNextControl = true;
            this.txtInName.Location = new System.Drawing.Point(306, 65);
            this.txtInName.Name = "txtInName";
            this.txtInName.Size = new System.Drawing.Size(110, 21);
            this.txtInName.TabIndex = 7;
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
            this.tableLayoutPanel1.Controls.Add(this.txtTurnInIntegral, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtIntegralTurnCardID, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtTurnOutCard, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtInName, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtOutName, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtManual_Id, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.deDate, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtJiFenAmount1, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtRemark, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtTurnInCard, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtJiFenAmount2, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblDate, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblIntegralTurnCardID, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTurnOutCard, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTurnInCard, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblTurnInIntegral, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblRemark, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblManual_Id, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblOutName, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblInName, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblTurnEndIntegral, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblJiFenAmount2, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblJiFenAmount1, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtTurnEndIntegral, 3, 3);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 85);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 47.36842F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 52.63158F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(611, 167);
            this.tableLayoutPanel1.TabIndex = 77;
            // 
            // txtJiFenAmount1
            // 
            this.txtJiFenAmount1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJiFenAmount1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtJiFenAmount1.Enabled = false;
            this.txtJiFenAmount1.EnterMoveNextControl = true;
            this.txtJiFenAmount1.Location = new System.Drawing.Point(497, 32);
            this.txtJiFenAmount1.Name = "txtJiFenAmount1";
            this.txtJiFenAmount1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(1)), "", -1, true, false, false, ((DevExpress.XtraEditors.ImageLocation)(2)), ((System.Drawing.Image)(null)))});
            this.txtJiFenAmount1.Properties.DisplayFormat.FormatString = "0.00";
            this.txtJiFenAmount1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtJiFenAmount1.Properties.EditFormat.FormatString = "0.00";
            this.txtJiFenAmount1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtJiFenAmount1.Properties.Mask.EditMask = "\\d*\\.?\\d*";
            this.txtJiFenAmount1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtJiFenAmount1.Size = new System.Drawing.Size(111, 21);
            this.txtJiFenAmount1.TabIndex = 5;
            // 
            // txtRemark
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtRemark, 5);
            this.txtRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRemark.EditValue = "";
            this.txtRemark.EnterMoveNextControl = true;
            this.txtRemark.Location = new System.Drawing.Point(92, 125);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(516, 39);
            this.txtRemark.TabIndex = 11;
            // 
            // txtTurnInCard
            // 
            this.txtTurnInCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTurnInCard.EnterMoveNextControl = true;
            this.txtTurnInCard.Location = new System.Drawing.Point(92, 65);
            this.txtTurnInCard.Name = "txtTurnInCard";
            this.txtTurnInCard.Size = new System.Drawing.Size(110, 21);
            this.txtTurnInCard.TabIndex = 6;
            this.txtTurnInCard.Validating += new System.ComponentModel.CancelEventHandler(this.txtTurnInCard_Validating);
            // 
            // txtJiFenAmount2
            // 
            this.txtJiFenAmount2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJiFenAmount2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtJiFenAmount2.Enabled = false;
            this.txtJiFenAmount2.EnterMoveNextControl = true;
            this.txtJiFenAmount2.Location = new System.Drawing.Point(497, 65);
            this.txtJiFenAmount2.Name = "txtJiFenAmount2";
            this.txtJiFenAmount2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(1)), "", -1, true, false, false, ((DevExpress.XtraEditors.ImageLocation)(2)), ((System.Drawing.Image)(null)))});
            this.txtJiFenAmount2.Properties.DisplayFormat.FormatString = "0.00";
            this.txtJiFenAmount2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtJiFenAmount2.Properties.EditFormat.FormatString = "0.00";
            this.txtJiFenAmount2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtJiFenAmount2.Properties.Mask.EditMask = "\\d*\\.?\\d*";
            this.txtJiFenAmount2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtJiFenAmount2.Size = new System.Drawing.Size(111, 21);
            this.txtJiFenAmount2.TabIndex = 8;
            // 
            // lblDate
            // 
            this.lblDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblDate.Location = new System.Drawing.Point(422, 0);
            this.lblDate.Name = "lblDate";
            this.lblDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDate.Size = new System.Drawing.Size(69, 29);
            this.lblDate.TabIndex = 78;
            this.lblDate.Text = "日期";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblIntegralTurnCardID
            // 
            this.lblIntegralTurnCardID.BackColor = System.Drawing.Color.Transparent;
            this.lblIntegralTurnCardID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIntegralTurnCardID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblIntegralTurnCardID.Location = new System.Drawing.Point(3, 0);
            this.lblIntegralTurnCardID.Name = "lblIntegralTurnCardID";
            this.lblIntegralTurnCardID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblIntegralTurnCardID.Size = new System.Drawing.Size(83, 29);
            this.lblIntegralTurnCardID.TabIndex = 78;
            this.lblIntegralTurnCardID.Text = "积分转卡";
            this.lblIntegralTurnCardID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTurnOutCard
            // 
            this.lblTurnOutCard.BackColor = System.Drawing.Color.Transparent;
            this.lblTurnOutCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTurnOutCard.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTurnOutCard.Location = new System.Drawing.Point(3, 29);
            this.lblTurnOutCard.Name = "lblTurnOutCard";
            this.lblTurnOutCard.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTurnOutCard.Size = new System.Drawing.Size(83, 33);
            this.lblTurnOutCard.TabIndex = 78;
            this.lblTurnOutCard.Text = "转出卡";
            this.lblTurnOutCard.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTurnInCard
            // 
            this.lblTurnInCard.BackColor = System.Drawing.Color.Transparent;
            this.lblTurnInCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTurnInCard.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTurnInCard.Location = new System.Drawing.Point(3, 62);
            this.lblTurnInCard.Name = "lblTurnInCard";
            this.lblTurnInCard.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTurnInCard.Size = new System.Drawing.Size(83, 30);
            this.lblTurnInCard.TabIndex = 78;
            this.lblTurnInCard.Text = "转入卡";
            this.lblTurnInCard.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTurnInIntegral
            // 
            this.lblTurnInIntegral.BackColor = System.Drawing.Color.Transparent;
            this.lblTurnInIntegral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTurnInIntegral.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTurnInIntegral.Location = new System.Drawing.Point(3, 92);
            this.lblTurnInIntegral.Name = "lblTurnInIntegral";
            this.lblTurnInIntegral.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTurnInIntegral.Size = new System.Drawing.Size(83, 30);
            this.lblTurnInIntegral.TabIndex = 78;
            this.lblTurnInIntegral.Text = "转入积分";
            this.lblTurnInIntegral.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRemark
            // 
            this.lblRemark.BackColor = System.Drawing.Color.Transparent;
            this.lblRemark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRemark.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblRemark.Location = new System.Drawing.Point(3, 122);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRemark.Size = new System.Drawing.Size(83, 45);
            this.lblRemark.TabIndex = 78;
            this.lblRemark.Text = "说明";
            this.lblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblManual_Id
            // 
            this.lblManual_Id.BackColor = System.Drawing.Color.Transparent;
            this.lblManual_Id.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblManual_Id.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblManual_Id.Location = new System.Drawing.Point(208, 0);
            this.lblManual_Id.Name = "lblManual_Id";
            this.lblManual_Id.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblManual_Id.Size = new System.Drawing.Size(92, 29);
            this.lblManual_Id.TabIndex = 78;
            this.lblManual_Id.Text = "手工单";
            this.lblManual_Id.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblOutName
            // 
            this.lblOutName.BackColor = System.Drawing.Color.Transparent;
            this.lblOutName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblOutName.Location = new System.Drawing.Point(208, 29);
            this.lblOutName.Name = "lblOutName";
            this.lblOutName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblOutName.Size = new System.Drawing.Size(92, 33);
            this.lblOutName.TabIndex = 78;
            this.lblOutName.Text = "姓名";
            this.lblOutName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblInName
            // 
            this.lblInName.BackColor = System.Drawing.Color.Transparent;
            this.lblInName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblInName.Location = new System.Drawing.Point(208, 62);
            this.lblInName.Name = "lblInName";
            this.lblInName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblInName.Size = new System.Drawing.Size(92, 30);
            this.lblInName.TabIndex = 78;
            this.lblInName.Text = "姓名";
            this.lblInName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTurnEndIntegral
            // 
            this.lblTurnEndIntegral.AutoSize = true;
            this.lblTurnEndIntegral.BackColor = System.Drawing.Color.Transparent;
            this.lblTurnEndIntegral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTurnEndIntegral.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTurnEndIntegral.Location = new System.Drawing.Point(208, 92);
            this.lblTurnEndIntegral.Name = "lblTurnEndIntegral";
            this.lblTurnEndIntegral.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTurnEndIntegral.Size = new System.Drawing.Size(92, 30);
            this.lblTurnEndIntegral.TabIndex = 78;
            this.lblTurnEndIntegral.Text = "转出后积分余额";
            this.lblTurnEndIntegral.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblJiFenAmount2
            // 
            this.lblJiFenAmount2.BackColor = System.Drawing.Color.Transparent;
            this.lblJiFenAmount2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblJiFenAmount2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblJiFenAmount2.Location = new System.Drawing.Point(422, 62);
            this.lblJiFenAmount2.Name = "lblJiFenAmount2";
            this.lblJiFenAmount2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblJiFenAmount2.Size = new System.Drawing.Size(69, 30);
            this.lblJiFenAmount2.TabIndex = 78;
            this.lblJiFenAmount2.Text = "积分余额";
            this.lblJiFenAmount2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblJiFenAmount1
            // 
            this.lblJiFenAmount1.BackColor = System.Drawing.Color.Transparent;
            this.lblJiFenAmount1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblJiFenAmount1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblJiFenAmount1.Location = new System.Drawing.Point(422, 29);
            this.lblJiFenAmount1.Name = "lblJiFenAmount1";
            this.lblJiFenAmount1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblJiFenAmount1.Size = new System.Drawing.Size(69, 33);
            this.lblJiFenAmount1.TabIndex = 78;
            this.lblJiFenAmount1.Text = "积分余额";
            this.lblJiFenAmount1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTurnEndIntegral
            // 
            this.txtTurnEndIntegral.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTurnEndIntegral.Enabled = false;
            this.txtTurnEndIntegral.EnterMoveNextControl = true;
            this.txtTurnEndIntegral.Location = new System.Drawing.Point(306, 95);
            this.txtTurnEndIntegral.Name = "txtTurnEndIntegral";
            this.txtTurnEndIntegral.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(1)), "", -1, true, false, false, ((DevExpress.XtraEditors.ImageLocation)(2)), ((System.Drawing.Image)(null)))});
            this.txtTurnEndIntegral.Properties.DisplayFormat.FormatString = "0.00";
            this.txtTurnEndIntegral.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtTurnEndIntegral.Properties.EditFormat.FormatString = "0.00";
            this.txtTurnEndIntegral.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtTurnEndIntegral.Properties.Mask.EditMask = "\\d*\\.?\\d*";
            this.txtTurnEndIntegral.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTurnEndIntegral.Size = new System.Drawing.Size(108, 21);
            this.txtTurnEndIntegral.TabIndex = 10;
            // 
            // txtIsPostedTag
            // 
            this.txtIsPostedTag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIsPostedTag.EditValue = "未审核";
            this.txtIsPostedTag.Enabled = false;
            this.txtIsPostedTag.Location = new System.Drawing.Point(493, 23);
            this.txtIsPostedTag.Name = "txtIsPostedTag";
            this.txtIsPostedTag.Properties.Appearance.BorderColor = System.Drawing.Color.Blue;
            this.txtIsPostedTag.Properties.Appearance.Font = new System.Drawing.Font("黑体", 12F);
            this.txtIsPostedTag.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txtIsPostedTag.Properties.Appearance.Options.UseBorderColor = true;
            this.txtIsPostedTag.Properties.Appearance.Options.UseFont = true;
            this.txtIsPostedTag.Properties.Appearance.Options.UseForeColor = true;
            this.txtIsPostedTag.Properties.Appearance.Options.UseTextOptions = true;
            this.txtIsPostedTag.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtIsPostedTag.Properties.BorderStyle = ((DevExpress.XtraEditors.Controls.BorderStyles)(1));
            this.txtIsPostedTag.Size = new System.Drawing.Size(97, 25);
            this.txtIsPostedTag.TabIndex = 78;
            // 
            // FormIntegralTurnCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtIsPostedTag);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.lblIntegralTurnCard);
            this.Name = "FormIntegralTurnCard";
            this.Size = new System.Drawing.Size(624, 262);
            this.Load += new System.EventHandler(this.FormIntegralTurnCard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntegralTurnCardID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTurnInIntegral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTurnOutCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManual_Id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInName.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJiFenAmount1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTurnInCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJiFenAmount2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTurnEndIntegral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsPostedTag.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
