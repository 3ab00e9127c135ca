/*
 * Edits single VIP points-exchange records, each keyed by a token coil ID, inside a console frame
 * that holds a lookup grid on top and a shop button bar below. Toolbar clicks reach ButtonsClick,
 * which moves the form between view, new and modify states and calls End to switch the editors on
 * or off against the lookup grid. Saves, deletes and posts go to the VipIntegralExchange agent.
 * DisplayData loads a record into _DsMain and the editors, and SetBillData later rewrites that
 * dataset's single row from the editors, so a DisplayData call must come before any save.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using Dorvitec.Common;
using Dorvitec.Generic;
using Dorvitec.Windows;
using Torvoza.AccessRightManager;

using DevExpress.XtraEditors;
using DevExpress.Utils;
using Dorvitec.Pos;
using Generic = Dorvitec.Generic;

namespace CalveDex
{
	public partial class FormVipIntegralExchange : Dorvitec.Windows.AreaWorkBase
	{
        /// <summary>
        /// Static, and marked new, so it hides a base member of the same name rather than
        /// overriding it.
        /// </summary>
        public static new Dorvitec.Windows.AreaWorkBase MyAreaWorkBase = null;
        /// <summary>
        /// Passed to both tool bars so they work against the same module.
        /// </summary>
        private const string ModuleID = "VIPIntegralExchange";

        /// <summary>
        /// Top lookup grid; End enables it only while the editors are locked.
        /// </summary>
        private BvipLookupGridTools _FindTools = null;

        /// <summary>
        /// Holds one table, replaced on every DisplayData call and refilled by SetBillData before
        /// each save.
        /// </summary>
        private System.Data.DataSet _DsMain;
        Dorvitec.Windows.LabelDorvitec lblCustomer;
        Dorvitec.Windows.DateEditDorvitec deExchangeDate;
        Dorvitec.Windows.LabelDorvitec labelDorvitec1;
        Dorvitec.Windows.MemoEditDorvitec txtRemarks;
        Dorvitec.Windows.LabelDorvitec labRemark;
        Dorvitec.Windows.SpinEditDorvitec seAmount;
        Dorvitec.Windows.LabelDorvitec labelDorvitec8;
        Dorvitec.Windows.LabelDorvitec labelDorvitec3;
        Dorvitec.Windows.LabelDorvitec labelDorvitec2;
        Dorvitec.Windows.TextBoxDorvitec txtIsPostedTag;
        private DevExpress.XtraEditors.ButtonEdit bteTokenCoilID;
        private DevExpress.XtraEditors.ButtonEdit bteVIP;
        private Dorvitec.Generic.WebServiceDorvitecGeneric wsDorvitecGeneric = new Dorvitec.Generic.WebServiceDorvitecGeneric();
        private Dorvitec.Generic.WebServiceDorvitecModule wsDorvitecModule = new Dorvitec.Generic.WebServiceDorvitecModule();
        /// <summary>
        /// Read from the loaded record or set after a post, and passed to the button bar's IsPosted
        /// before each SetButtons("NormalState") call.
        /// </summary>
        private bool _IsPosted = false;
        /// <summary>
        /// View, New or Modify; at save time only Modify is checked, to choose the bEdit flag.
        /// </summary>
        private Dorvitec.Generic.WsDorvitecModule.ObjectState _BillState = Dorvitec.Generic.WsDorvitecModule.ObjectState.View;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        public FormVipIntegralExchange(Dorvitec.Windows.FormConsoleBase parentForm)
        {
            this.InitializeComponent();
            this.MainConsole = parentForm;
            // Builds _FindTools, which End reads, so End has to run after this call.
            this.LoadThisWorkToFrame();
            this.End(false);
        }

        private void LoadThisWorkToFrame()
        {
            try
            {
                this.Language = this.MainConsole.globalDorvitec.LanguageID;
                this.ClearWorkTools();

                _FindTools = new BvipLookupGridTools(this, ModuleID);
                _FindTools.WorkType = "VipIntegralExchange"; 
                
                this[Dorvitec.Generic.ToolsPosition.Top] = _FindTools;
                this[Dorvitec.Generic.ToolsPosition.Button] = new Dorvitec.Pos.ShopButtonTools(this, ModuleID);
                // Every later use casts this slot the same way, so it must keep holding a
                // ShopButtonTools.
                Dorvitec.Pos.ShopButtonTools tools = (Dorvitec.Pos.ShopButtonTools)this[Dorvitec.Generic.ToolsPosition.Button];
                tools.ShowExportButton = false;
                tools.ShowImportButton = false;
                tools.ShowPrintButton = false;
                tools.ShowBarcodeButton = false;

                // Runs after both tool slots are assigned.
                this.LoadWorkTools();
            }
            catch (Exception err)
            {
                // Errors are shown, not rethrown, so the constructor goes on to End.
                Dorvitec.Common.ExceptionManager.ShowMessage(err.Message, this.Text, err.ToString());
            }
            finally
            {
            }
        }
        /// <summary>
        /// 设置最大长度
        /// </summary>
        private void SetMaxLength()
        {

        }

        private void FormRetailCharge_Load(object sender, EventArgs e)
        {
            SetMaxLength();
            // A query with an empty ID still replaces _DsMain with the agent's table, so a later
            // Add and Save has a table to fill even though no record is shown.
            DisplayData("");
            ClearUI();
            // Starts with every editor locked and the lookup grid usable.
            End(false);
        }

        private void ClearUI()
        {
            this.bteVIP.Text = "";
            this.bteTokenCoilID.Text = "";
            this.txtRemarks.Text = "";
            this.seAmount.Value = 0;
            this.deExchangeDate.Text = "";

            _IsPosted = false;
        }


        /// <summary>
        /// With true, opens the five editors for input and disables the lookup grid, so no other
        /// record can be picked mid-edit. With false it does the reverse. Modify disables the token
        /// field again after this call.
        /// </summary>
        private void End(bool sTrue)
        {
            this.bteVIP.Enabled = sTrue;
            this.bteTokenCoilID.Enabled = sTrue;
            this.txtRemarks.Enabled = sTrue;
            this.seAmount.Enabled = sTrue;
            this.deExchangeDate.Enabled = sTrue;

            _FindTools.Enabled = !sTrue;
        }


        /// <summary>
        /// Returns false only when the VIP or token field is blank, focusing that field. Otherwise
        /// it fills the row and saves, passing bEdit true in Modify state and false in New state.
        /// Errors from the agent are not caught here.
        /// </summary>
        private bool ButtionSaveMethod()
        {
            if (this.bteVIP.Text.Trim() == "")
            {
                Utility.ShowMessage("请输入VIP卡号", "");
                this.bteVIP.Focus();
                return false;
            }

            if (this.bteTokenCoilID.Text.Trim() == "")
            {
                Utility.ShowMessage("请输入代用券号", "");
                this.bteTokenCoilID.Focus();
                return false;
            }

            SetBillData(_DsMain);

            bool bEdit = false;
            if (_BillState == Dorvitec.Generic.WsDorvitecModule.ObjectState.Modify)
            {
                bEdit = true;
            }
            Torvoza.Fgs.Agent.VipIntegralExchange.Save(_DsMain, bEdit, this.MainConsole.globalDorvitec.UserID);
            return true;
        }

        /// <summary>
        /// The row is added first and filled after, so table 0 always ends with exactly one row.
        /// Its columns must include the six names written here.
        /// </summary>
        private void SetBillData(DataSet ds)
        {
            ds.Tables[0].Rows.Clear();
            DataRow dr = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.Add(dr);

            dr["VIP"] = this.bteVIP.Text;
            dr["TokenCoilID"] = this.bteTokenCoilID.Text;
            dr["Remark"] = this.txtRemarks.Text;
            // Keeps only the date part, e.g. 14:30 on a day is stored as midnight of that day.
            dr["ExchangeDate"] = this.deExchangeDate.DateTime.Date;
            dr["Amount"] = this.seAmount.Value;
            dr["Operator"] = this.MainConsole.globalDorvitec.UserID;
        }

        private void DisplayData(string id)
        {
            // Copy detaches the result from any DataSet it may belong to, since a DataTable can
            // belong to only one.
            DataTable dt = Torvoza.Fgs.Agent.VipIntegralExchange.SelectByTokenCoilID(id);

            _DsMain = new DataSet();
            _DsMain.Tables.Add(dt.Copy());
            DataRow dr;
            // Only the first row is shown. With no rows the editors are cleared, and _DsMain keeps
            // the empty copy.
            if (_DsMain.Tables[0].Rows.Count > 0)
            {
                dr = _DsMain.Tables[0].Rows[0];
            }
            else
            {
                ClearUI();
                return;
            }

            this.bteVIP.Text = Dorvitec.Generic.GenericObject.ConvertToString(dr["VIP"]);
            this.bteTokenCoilID.Text = Dorvitec.Generic.GenericObject.ConvertToString(dr["TokenCoilID"]);
            this.txtRemarks.Text = Dorvitec.Generic.GenericObject.ConvertToString(dr["Remark"]);
            // Unlike the other fields this uses Convert.ToDateTime, so the column must hold a date
            // value.
            this.deExchangeDate.DateTime = Convert.ToDateTime(dr["ExchangeDate"]);
            this.seAmount.Value = Dorvitec.Generic.GenericObject.ConvertToDecimal(dr["Amount"]);



            // A posted record shows the tag in red and an unposted one in blue, matching the
            // designer default.
            _IsPosted = Dorvitec.Generic.GenericObject.ConvertToBoolean(dr["Posted"]);
            if (_IsPosted)
            {
                txtIsPostedTag.Text = "审核";
                txtIsPostedTag.ForeColor = Color.Red;
                txtIsPostedTag.Properties.Appearance.BorderColor = Color.Red;
            }
            else
            {
                txtIsPostedTag.Text = "未审核";
                txtIsPostedTag.ForeColor = Color.Blue;
                txtIsPostedTag.Properties.Appearance.BorderColor = Color.Blue;
            }
        }


        /// <summary>
        /// Deletes by whatever the token field holds, with the console user ID.
        /// </summary>
        private void ButtonDeleteMethod()
        {
            Torvoza.Fgs.Agent.VipIntegralExchange.DeleteByTokenCoilID(this.bteTokenCoilID.Text, this.MainConsole.globalDorvitec.UserID);
        }

        /// <summary>
        /// Posts by the token field's current text, with the console user ID.
        /// </summary>
        private void ButtonPostMethod()
        {
            Torvoza.Fgs.Agent.VipIntegralExchange.Post(this.bteTokenCoilID.Text, this.MainConsole.globalDorvitec.UserID);
        }

        /// <summary>
        /// Calls the base handler first, then switches on the button name. A false result means the
        /// action was declined or failed its checks. Names not listed return true.
        /// </summary>
        public override bool ButtonsClick(ButtonDorvitec button, EventArgs e)
        {
            bool bResult = true;
            base.ButtonsClick(button, e);
            switch (button.ButtonName)
            {
                case "Display":
                    _BillState = Dorvitec.Generic.WsDorvitecModule.ObjectState.View;
                    // For Display, e must be an ObjectEventArgs whose payload is the record ID
                    // string; any other type makes this cast throw.
                    string id = (string)((Dorvitec.Generic.ObjectEventArgs)e).ObjectDorvitec;
                    DisplayData(id);
                    ((Dorvitec.Pos.ShopButtonTools)this[Dorvitec.Generic.ToolsPosition.Button]).IsPosted = _IsPosted;
                    ((Dorvitec.Pos.ShopButtonTools)this[Dorvitec.Generic.ToolsPosition.Button]).SetButtons("NormalState");
                    End(false);
                    break;

                case "Add":
                    _BillState = Dorvitec.Generic.WsDorvitecModule.ObjectState.New;
                    ((Dorvitec.Pos.ShopButtonTools)this[Dorvitec.Generic.ToolsPosition.Button]).IsReset = false;
                    End(true);
                    ClearUI();
                    // The date comes from the server rather than the local clock.
                    this.deExchangeDate.DateTime = Torvoza.Fgs.Agent.Generic.GetServerDate();
                    this.bteTokenCoilID.Focus();
                    break;

                case "Modify":
                    _BillState = Dorvitec.Generic.WsDorvitecModule.ObjectState.Modify;
                    End(true);
                    // The token ID is the key used by Delete, Post and Reset. If it could be
                    // edited, its Validating check would report the record's own ID as already
                    // existing.
                    this.bteTokenCoilID.Enabled = false;
                    ((Dorvitec.Pos.ShopButtonTools)this[Dorvitec.Generic.ToolsPosition.Button]).IsReset = false;
                    break;

                case "Delete":
                    // Button2 is the default, so pressing Enter answers No.
                    if (XtraMessageBox.Show("请确认是否删除", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                        == DialogResult.Yes)
                    {
                        ((Dorvitec.Pos.ShopButtonTools)this[Dorvitec.Generic.ToolsPosition.Button]).IsReset = true;
                        ((BillOperateEventArgs)e).BillID = this.bteTokenCoilID.Text;
                        ((BillOperateEventArgs)e).BillIDFieldName = "TokenCoilID";
                        // The event args carry the deleted record's ID and key field name before
                        // the delete runs.
                        this.ButtonDeleteMethod();
                        ClearUI();
                    }
                    else
                    {
                        bResult = false;
                    }
                    break;

                case "Post":
                    if (XtraMessageBox.Show("请确认是否审核", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                        == DialogResult.Yes)
                    {
                        // The flag and tag are updated locally without reloading the record.
                        this.ButtonPostMethod();
                        _IsPosted = true;

                        txtIsPostedTag.Text = "审核";
                        txtIsPostedTag.ForeColor = Color.Red;
                        txtIsPostedTag.Properties.Appearance.BorderColor = Color.Red;

                        ((Dorvitec.Pos.ShopButtonTools)this[Dorvitec.Generic.ToolsPosition.Button]).IsPosted = _IsPosted;
                        ((Dorvitec.Pos.ShopButtonTools)this[Dorvitec.Generic.ToolsPosition.Button]).SetButtons("NormalState");
                    }
                    else
                    {
                        bResult = false;
                    }
                    break;

                case "Save":
                    // On false the state stays New or Modify and the editors stay open for
                    // correction.
                    bResult = this.ButtionSaveMethod();
                    if (bResult)
                    {
                        Utility.ShowMessage("保存成功", "");
                        _BillState = Dorvitec.Generic.WsDorvitecModule.ObjectState.View;
                        End(false);
                        ((Dorvitec.Pos.ShopButtonTools)this[Dorvitec.Generic.ToolsPosition.Button]).IsPosted = _IsPosted;
                        ((Dorvitec.Pos.ShopButtonTools)this[Dorvitec.Generic.ToolsPosition.Button]).SetButtons("NormalState");
                    }

                    break;

                case "Reset":
                    // Reloads the stored record by the current token text, discarding edits. In
                    // Add state that text may be an unsaved ID, so DisplayData finds no row and
                    // clears the editors.
                    if (XtraMessageBox.Show("请确认是否撤消", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                            == DialogResult.Yes)
                    {
                        ((Dorvitec.Pos.ShopButtonTools)this[Dorvitec.Generic.ToolsPosition.Button]).IsReset = true;
                        _BillState = Generic.WsDorvitecModule.ObjectState.View;
                        DisplayData(this.bteTokenCoilID.Text);
                        End(false);
                    }
                    else
                    {
                        bResult = false;
                    }
                    break;

                case "Close":
                    // Closes the whole console, not just this work area.
                    this.MainConsole.Close();
                    break;
            }
            return bResult;
        }
        public override void KeyDownFromConsole(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Leaves keys unhandled here, so the console can still process them.
            e.Handled = false;
        }

        /// <summary>
        /// Opens a token coil picker. IsModified is reset afterwards, so Validating skips every
        /// check for a picked value, including the duplicate check.
        /// </summary>
        private void bteTokenCoilID_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FindTokenCoilList frm = new FindTokenCoilList(this.MainConsole.globalDorvitec);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.bteTokenCoilID.Text = frm.SelectID;
                this.bteTokenCoilID.IsModified = false;
            }
        }

        /// <summary>
        /// Runs the checks only when the value was typed. A blank value is stored as empty.
        /// Otherwise the ID must be a valid token for the console's shop and must not already have
        /// a record. Either failure sets e.Cancel, so focus stays in the field.
        /// </summary>
        private void bteTokenCoilID_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.bteTokenCoilID.IsModified)
            {
                if (string.IsNullOrEmpty(this.bteTokenCoilID.Text.Trim()))
                {
                    this.bteTokenCoilID.Text = "";
                }
                else
                {
                    Dorvitec.Generic.WsDorvitecGeneric.TokenCoil tokenCoil = _DorvitecGeneric.GetValidTokenCoil(this.MainConsole.globalDorvitec.ShopID, this.bteTokenCoilID.Text);
                    if (tokenCoil == null)
                    {
                        Utility.ShowMessage("该代用券号不存在", "");
                        e.Cancel = true;
                        this.bteTokenCoilID.ErrorText = "该代用券号不存在";
                    }
                    else
                    {
                        if (Torvoza.Fgs.Agent.VipIntegralExchange.IsExists(this.bteTokenCoilID.Text))
                        {
                            Utility.ShowMessage("该记录已经存在", "");
                            e.Cancel = true;
                            this.bteTokenCoilID.ErrorText = "该记录已经存在";
                        }

                        // The text is replaced with the service's TokenCoilId even when a
                        // duplicate was just reported.
                        this.bteTokenCoilID.Text = tokenCoil.TokenCoilId;
                    }

                }
            }
        }

        /// <summary>
        /// Opens the VIP lookup dialog. IsModified is reset so Validating skips the card check for
        /// the chosen number.
        /// </summary>
        private void bteVIP_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            PosVipInquire posVipInquire = new PosVipInquire(this.MainConsole.globalDorvitec.LanguageID, true, false, this.MainConsole.globalDorvitec);
            posVipInquire.IsShotMess = false;
            if (posVipInquire.ShowDialog() == DialogResult.OK)
            {
                this.bteVIP.Text = posVipInquire.VipNo;
                this.bteVIP.IsModified = false;
            }
        }
        /// <summary>
        /// Unlike the token field, this never cancels. An unknown card clears the field and
        /// refocuses it. A known card is replaced by its VipId, looked up with the trimmed text, so
        /// " 123 " is searched as "123".
        /// </summary>
        private void bteVIP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.bteVIP.IsModified)
            {
                if (string.IsNullOrEmpty(this.bteVIP.Text.Trim()))
                {
                    this.bteVIP.Text = "";
                }
                else
                {
                    Dorvitec.Generic.WsDorvitecGeneric.CustomerVip customerVip = wsDorvitecGeneric.GetCustomerVip2(this.bteVIP.Text.Trim());

                    if (customerVip == null)
                    {
                        Utility.ShowMessage("该VIP卡号不存在", "");
                        this.bteVIP.Text = "";
                        this.bteVIP.Focus();
                    }
                    else
                    {
                        this.bteVIP.Text = customerVip.VipId;
                    }
                }
            }
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on an explicit dispose, then the base class
			// cleans up.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
        /// <summary>
        /// Builds the layout and wires the ButtonClick and Validating handlers of the two lookup
        /// fields, and Load to FormRetailCharge_Load. deExchangeDate does not accept empty input.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCustomer = new Dorvitec.Windows.LabelDorvitec();
            this.deExchangeDate = new Dorvitec.Windows.DateEditDorvitec();
            this.labelDorvitec1 = new Dorvitec.Windows.LabelDorvitec();
            this.txtRemarks = new Dorvitec.Windows.MemoEditDorvitec();
            this.labRemark = new Dorvitec.Windows.LabelDorvitec();
            this.seAmount = new Dorvitec.Windows.SpinEditDorvitec();
            this.labelDorvitec8 = new Dorvitec.Windows.LabelDorvitec();
            this.labelDorvitec3 = new Dorvitec.Windows.LabelDorvitec();
            this.labelDorvitec2 = new Dorvitec.Windows.LabelDorvitec();
            this.txtIsPostedTag = new Dorvitec.Windows.TextBoxDorvitec();
            this.bteTokenCoilID = new DevExpress.XtraEditors.ButtonEdit();
            this.bteVIP = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.deExchangeDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deExchangeDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsPostedTag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteTokenCoilID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteVIP.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCustomer
            // 
            this.lblCustomer.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblCustomer.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomer.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCustomer.Location = new System.Drawing.Point(190, 3);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(249, 33);
            this.lblCustomer.TabIndex = 5;
            this.lblCustomer.Text = "VIP积分换购";
            this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // deExchangeDate
            // 
            this.deExchangeDate.EditValue = new System.DateTime(2007, 11, 5, 0, 0, 0, 0);
            this.deExchangeDate.EnterMoveNextControl = true;
            this.deExchangeDate.Location = new System.Drawing.Point(505, 46);
            this.deExchangeDate.Name = "deExchangeDate";
            this.deExchangeDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deExchangeDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deExchangeDate.Properties.ShowToday = false;
            this.deExchangeDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deExchangeDate.Size = new System.Drawing.Size(100, 21);
            this.deExchangeDate.TabIndex = 2;
            // 
            // labelDorvitec1
            // 
            this.labelDorvitec1.AutoSize = true;
            this.labelDorvitec1.BackColor = System.Drawing.Color.Transparent;
            this.labelDorvitec1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelDorvitec1.ForeColor = System.Drawing.Color.Navy;
            this.labelDorvitec1.Location = new System.Drawing.Point(445, 50);
            this.labelDorvitec1.Name = "labelDorvitec1";
            this.labelDorvitec1.Size = new System.Drawing.Size(65, 12);
            this.labelDorvitec1.TabIndex = 71;
            this.labelDorvitec1.Text = "换购日期：";
            // 
            // txtRemarks
            // 
            this.txtRemarks.EditValue = "";
            this.txtRemarks.EnterMoveNextControl = true;
            this.txtRemarks.Location = new System.Drawing.Point(71, 101);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(534, 51);
            this.txtRemarks.TabIndex = 4;
            // 
            // labRemark
            // 
            this.labRemark.AutoSize = true;
            this.labRemark.BackColor = System.Drawing.Color.Transparent;
            this.labRemark.Location = new System.Drawing.Point(34, 103);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(41, 12);
            this.labRemark.TabIndex = 70;
            this.labRemark.Text = "说明：";
            // 
            // seAmount
            // 
            this.seAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seAmount.EnterMoveNextControl = true;
            this.seAmount.Location = new System.Drawing.Point(71, 74);
            this.seAmount.Name = "seAmount";
            this.seAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seAmount.Size = new System.Drawing.Size(136, 21);
            this.seAmount.TabIndex = 3;
            // 
            // labelDorvitec8
            // 
            this.labelDorvitec8.AutoSize = true;
            this.labelDorvitec8.BackColor = System.Drawing.Color.Transparent;
            this.labelDorvitec8.Location = new System.Drawing.Point(10, 78);
            this.labelDorvitec8.Name = "labelDorvitec8";
            this.labelDorvitec8.Size = new System.Drawing.Size(65, 12);
            this.labelDorvitec8.TabIndex = 64;
            this.labelDorvitec8.Text = "减少积分：";
            // 
            // labelDorvitec3
            // 
            this.labelDorvitec3.AutoSize = true;
            this.labelDorvitec3.BackColor = System.Drawing.Color.Transparent;
            this.labelDorvitec3.Location = new System.Drawing.Point(10, 51);
            this.labelDorvitec3.Name = "labelDorvitec3";
            this.labelDorvitec3.Size = new System.Drawing.Size(65, 12);
            this.labelDorvitec3.TabIndex = 61;
            this.labelDorvitec3.Text = "代用券号：";
            // 
            // labelDorvitec2
            // 
            this.labelDorvitec2.AutoSize = true;
            this.labelDorvitec2.BackColor = System.Drawing.Color.Transparent;
            this.labelDorvitec2.Location = new System.Drawing.Point(251, 50);
            this.labelDorvitec2.Name = "labelDorvitec2";
            this.labelDorvitec2.Size = new System.Drawing.Size(59, 12);
            this.labelDorvitec2.TabIndex = 62;
            this.labelDorvitec2.Text = "VIP卡号：";
            // 
            // txtIsPostedTag
            // 
            this.txtIsPostedTag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIsPostedTag.EditValue = "未审核";
            this.txtIsPostedTag.Enabled = false;
            this.txtIsPostedTag.Location = new System.Drawing.Point(542, 7);
            this.txtIsPostedTag.Name = "txtIsPostedTag";
            this.txtIsPostedTag.Properties.Appearance.BorderColor = System.Drawing.Color.Blue;
            this.txtIsPostedTag.Properties.Appearance.Font = new System.Drawing.Font("黑体", 12F);
            this.txtIsPostedTag.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.txtIsPostedTag.Properties.Appearance.Options.UseBorderColor = true;
            this.txtIsPostedTag.Properties.Appearance.Options.UseFont = true;
            this.txtIsPostedTag.Properties.Appearance.Options.UseForeColor = true;
            this.txtIsPostedTag.Properties.Appearance.Options.UseTextOptions = true;
            this.txtIsPostedTag.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtIsPostedTag.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtIsPostedTag.Size = new System.Drawing.Size(63, 21);
            this.txtIsPostedTag.TabIndex = 72;
            // 
            // bteTokenCoilID
            // 
            this.bteTokenCoilID.EnterMoveNextControl = true;
            this.bteTokenCoilID.Location = new System.Drawing.Point(71, 46);
            this.bteTokenCoilID.Name = "bteTokenCoilID";
            this.bteTokenCoilID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteTokenCoilID.Size = new System.Drawing.Size(136, 21);
            this.bteTokenCoilID.TabIndex = 0;
            this.bteTokenCoilID.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteTokenCoilID_ButtonClick);
            this.bteTokenCoilID.Validating += new System.ComponentModel.CancelEventHandler(this.bteTokenCoilID_Validating);
            // 
            // bteVIP
            // 
            this.bteVIP.Location = new System.Drawing.Point(303, 45);
            this.bteVIP.Name = "bteVIP";
            this.bteVIP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteVIP.Size = new System.Drawing.Size(121, 21);
            this.bteVIP.TabIndex = 73;
            this.bteVIP.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteVIP_ButtonClick);
            this.bteVIP.Validating += new System.ComponentModel.CancelEventHandler(this.bteVIP_Validating);
            // 
            // FormVipIntegralExchange
            // 
            this.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Appearance.Options.UseFont = true;
            this.Controls.Add(this.bteVIP);
            this.Controls.Add(this.bteTokenCoilID);
            this.Controls.Add(this.txtIsPostedTag);
            this.Controls.Add(this.deExchangeDate);
            this.Controls.Add(this.labelDorvitec1);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.labRemark);
            this.Controls.Add(this.seAmount);
            this.Controls.Add(this.labelDorvitec8);
            this.Controls.Add(this.labelDorvitec3);
            this.Controls.Add(this.labelDorvitec2);
            this.Controls.Add(this.lblCustomer);
            this.ForeColor = System.Drawing.Color.Navy;
            this.Name = "FormVipIntegralExchange";
            this.Size = new System.Drawing.Size(629, 164);
            this.Load += new System.EventHandler(this.FormRetailCharge_Load);
            ((System.ComponentModel.ISupportInitialize)(this.deExchangeDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deExchangeDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemarks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsPostedTag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteTokenCoilID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteVIP.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion


	}
}
