/*
 * Shows a member recall form. Find turns the filter panel's result into a member table and hands
 * it to the form's DataSource, and focusing a member in the member grid loads that member's recall
 * records into gvMain through ReCallBarSelectByVip. The card number of the loaded records is kept
 * in the read-only txtVip and is stamped onto new and saved rows. Edit makes gvMain editable and
 * disables the member grid and Find, so the loaded set cannot be swapped mid-edit. Save sends only
 * changed rows without blank text and then reloads, while Cancel rejects changes and reloads. Each
 * service call reports through ReturnID and ReturnMessage on the shared service object, and these
 * are read right after the call.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Dorvitec.Generic;
using Dorvitec.Generic.WsDorvitecGeneric;
using Dorvitec.Generic.WsDorvitecModule;
using Dorvitec.Windows;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Vip;
using Torvoza.Vip.Agent;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CalveDex
{
    public class FormRecallbar : FormBillNormal
    {
        /// <summary>
        /// Module key that AccessRightManager uses to decide which toolbar items this user may use.
        /// </summary>
        private const string ModuleID = "PosVipReturnCall";
        /// <summary>
        /// Recall records from the last successful load. Save takes its changes, Cancel rejects
        /// them, and each successful ShowData replaces it.
        /// </summary>
        private DataSet _DsMain;
        private TextBoxDorvitec txtVip;
        private LabelDorvitec labelDorvitec2;
        private UserVIPFilter userVIPFilter1;
        private PanelControl panelControl2;
        private SimpleButton btnFind;
        private PanelControl panelControl3;
        private TableLayoutPanel tableLayoutPanel1;
        private DevGridControl dgMain;
        private DevGridView gvMain;
        /// <summary>
        /// Column name of the card number, used both in the member table built by btnFind_Click and
        /// in the recall records.
        /// </summary>
        private string BILLID = "VIP";
        private WebServiceDorvitecGeneric wsDorvitecGeneric = new WebServiceDorvitecGeneric();
        /// <summary>
        /// Service for loading and saving recall records. After each call its ReturnID and
        /// ReturnMessage hold the outcome, and the callers here read them straight away.
        /// </summary>
        private WebServiceDorvitecModule wsDorvitecModule = new WebServiceDorvitecModule();
        private ToolbarManager _BarManager = null;
        private ObjectState _BillState = ObjectState.Null;
        private IContainer components = null;

        public FormRecallbar(FormConsoleBase parentForm)
        {
            InitializeComponent();
            this.devGridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.devGridView1_FocusedRowChanged);
            this.devGridControl1.DataSourceChanged += new EventHandler(this.devGridControl1_DataSourceChanged);
        }

        private void devGridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

            // GetFocusedDataRow is null when no member row is focused, and the recall grid then
            // keeps its rows.
            if (devGridView1.GetFocusedDataRow() != null)
            {
                ShowData("");
            }
        }

        private void FormRecallbar_Load(object sender, EventArgs e)
        {
            // ToolbarSetting must run first because it creates _BarManager, which SetControlStatus
            // and the last line of this method use.
            ToolbarSetting();
            this.SetControlStatus(Torvoza.Controls.FormBill.EditStatus.Audit);

            // With no member rows there is no focused row, so this first load queries with an
            // empty card number.
            ShowData("");
            // GridSetting runs after ShowData because it looks up columns by name, such as
            // "CallID", and those columns come from the bound table; none is bound when the load
            // failed.
            if (this._DsMain != null) GridSetting();

            // Edit stays disabled after loading until a member list with rows is bound, and
            // devGridControl1_DataSourceChanged then turns it on.
            this._BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.Edit).Enabled = false;
         
        }

        #region 控制按钮和事件

        private void ToolbarSetting()
        {
            _BarManager = new ToolbarManager(this.barNavigation, this.imageList1, this.barStatus);
            this._BarManager.InitToolbar(
                  new ToolbarItems[] { ToolbarItems.Edit, ToolbarItems.Save, ToolbarItems.Cancel, ToolbarItems.Close },
                  new ToolbarItems[] { ToolbarItems.Close }
            );

            this._BarManager.GetBarItem(ToolbarItems.Save).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarSave_Click);
            // The Edit item runs ToolbarNew_Click, which starts editing the loaded recall records.
            this._BarManager.GetBarItem(ToolbarItems.Edit).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarNew_Click);
            this._BarManager.GetBarItem(ToolbarItems.Edit).Caption = LanguageManager.GetLanguage("", "Eidt", "编辑(&E)");
            this._BarManager.GetBarItem(ToolbarItems.Cancel).ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(ToolbarCancel_Click);
            AccessRightManager.SetAccessRight(this._BarManager, ModuleID);
        }

        /// <summary>
        /// Audit is browse mode: the recall grid is read-only and sortable, and Find and the member
        /// grid are usable. Add and Edit do the reverse. Any other status only updates the toolbar
        /// through _BarManager, which must already exist.
        /// </summary>
        private void SetControlStatus(EditStatus currentEditStatus)
        {
            switch (currentEditStatus)
            {
                case EditStatus.Audit:
                    gvMain.OptionsBehavior.Editable =false ;
                    gvMain.OptionsCustomization.AllowSort = true;
                    btnFind.Enabled = true;
                    devGridControl1.Enabled = true;
                    break;

                case EditStatus.Add:
                case EditStatus.Edit:
                    gvMain.OptionsBehavior.Editable = true;
                    gvMain.OptionsCustomization.AllowSort = false;
                    btnFind.Enabled = false;
                    // Another member cannot be picked while the records are edited, which would
                    // reload the records and drop the edits.
                    devGridControl1.Enabled = false;
                    break;
            }
            this._BarManager.SetBarItemStatus(currentEditStatus);
        }
        /// <summary>
        /// Shorter switch: either an editable recall grid with the member grid and Find disabled,
        /// or the reverse. It leaves the toolbar and sorting as they are.
        /// </summary>
        private void SetControlStatus(bool edit)
        {
            this.gvMain.OptionsBehavior.Editable = edit;
            this.devGridControl1.Enabled = !edit;
            this.btnFind.Enabled = !edit;
        }

        private void ToolbarCancel_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The default button is No, so pressing Enter does not discard edits.
            if (MessageBox.Show("请确认是否撤消", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                this.CurrentEditStatus = EditStatus.Audit;
                this.SetControlStatus(this.CurrentEditStatus);
                // RejectChanges drops added rows and restores edited and deleted ones.
                // ShowData("") then reloads by the focused member, not by txtVip.
                _DsMain.RejectChanges();

                ShowData("");
            }
        }

        private void ToolbarNew_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Moves to the second tab page so the recall grid is in view while it is edited.
            this.xtraTabControl1.SelectedTabPageIndex = 1;
            this.CurrentEditStatus = EditStatus.Edit;
            this.SetControlStatus(this.CurrentEditStatus);
            gvMain.NewRow();
        }

        private void ToolbarSave_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // On a failed save the form stays in Edit status, so the user can correct rows and
            // save again.
            if (ButtonSaveMethod())
            {
                MessageBox.Show("保存成功", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.CurrentEditStatus = EditStatus.Audit;
                this.SetControlStatus(this.CurrentEditStatus);
            }
        }

        #endregion
        private void devGridControl1_DataSourceChanged(object sender,EventArgs e)
        {
            // Keys are the column names of the table built in btnFind_Click, so the two must
            // change together.
            Dictionary<string, string> listCaption = new Dictionary<string, string>() { { BILLID, "VIP卡号" }, 
                {"VipName", "姓名"},
                   { "BeginDate", "日期"},
                              { "VipGrade", "VIP等级"},
                                        { "MobileTel", "手机"}
            };
            LanguageManager.GridViewSetCaption(this.devGridView1, "", listCaption, true);
            GenericCommon.GridViewBestFitColumns(this.devGridView1);
            // Edit is enabled only when the bound member list has at least one row.
            if (devGridView1.RowCount <= 0)
            {

                this._BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.Edit).Enabled = false;
            }
            else
            {
                this._BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.Edit).Enabled = true;
            }
        }

        /// <summary>
        /// 对GRID进行初始化设置
        /// </summary>
        private void GridSetting()
        {
            this.gvMain.OptionsView.ShowGroupPanel = false;
            // CallID stays read-only even while the grid is editable.
            this.gvMain.Columns["CallID"].OptionsColumn.AllowEdit = false;

            // The card number is already shown in txtVip, so the VIP and Name columns are hidden.
            this.gvMain.Columns[BILLID].Visible = false;
            this.gvMain.Columns["Name"].Visible = false;

            this.gvMain.Columns["CallID"].Caption = "编号";
            this.gvMain.Columns["Call_Date"].Caption = "回访日期";
            this.gvMain.Columns["CallText"].Caption = "内容";
            this.gvMain.Columns["ReCallUserType"].Caption = "回访者类型";
            this.gvMain.Columns["ReCallUserName"].Caption = "回访者名称";
            this.gvMain.Columns["DisposerType"].Caption = "跟进者类型";
            this.gvMain.Columns["DisposerName"].Caption = "跟进者名称";
            this.gvMain.Columns["ReCallResult"].Caption = "回访结果";
            this.gvMain.Columns["ReMark"].Caption = "备注";
             

            // Each combo editor is filled from a dictionary list fetched from the service. When a
            // fetch returns null, the combo is still attached but has no items.
            RepositoryItemComboBox comboBox = new RepositoryItemComboBox();
            var dsDict = this.wsDorvitecGeneric.GetDictList(DictType.ReCall);
            if (dsDict != null)
                Utility.InitRepositoryItemComboBox(comboBox, dsDict.Tables[0]);
            this.gvMain.Columns["CallText"].ColumnEdit = comboBox;

            comboBox = new RepositoryItemComboBox();
            dsDict = this.wsDorvitecGeneric.GetDictList(DictType.ReCallUser);
            if (dsDict != null)
                Utility.InitRepositoryItemComboBox(comboBox, dsDict.Tables[0]);
            this.gvMain.Columns["ReCallUserType"].ColumnEdit = comboBox;

            comboBox = new RepositoryItemComboBox();
            dsDict = this.wsDorvitecGeneric.GetDictList(DictType.DisposerType);
            if (dsDict != null)
                Utility.InitRepositoryItemComboBox(comboBox, dsDict.Tables[0]);
            this.gvMain.Columns["DisposerType"].ColumnEdit = comboBox;

            comboBox = new RepositoryItemComboBox();
            dsDict = this.wsDorvitecGeneric.GetDictList(DictType.ReCallResult);
            if (dsDict != null)
                Utility.InitRepositoryItemComboBox(comboBox, dsDict.Tables[0]);
            this.gvMain.Columns["ReCallResult"].ColumnEdit = comboBox;

  
            
        }


        /// <summary>
        /// 保存信息时,去空行
        /// </summary>
        /// <param name="dt"></param>
        private void RemoveEmptyRow(DataTable dt)
        {
            // Walks backwards because removing a row shifts the indexes of later rows. With rows 0
            // to 2 and row 1 blank, the loop removes 1 and then checks 0 without skipping any row.
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                DataRow dr = dt.Rows[i];
                // A deleted row's current values cannot be read, and such rows are kept so they go
                // to ReCallBarSave as deletions.
                if (dr.RowState == DataRowState.Deleted) continue;
                // Rows with blank or whitespace CallText are dropped from this change set only.
                // _DsMain keeps them until the reload after a successful save replaces it.
                if (GenericObject.ConvertToString(dr["CallText"]).Trim() == "")
                {
                    dt.Rows.Remove(dr);
                }
                else
                {
                    // Each kept row gets the card from txtVip, including rows that did not pass
                    // through gvMain_InitNewRow.
                    dr["VIP"] = txtVip.Text;
                }
            }
        }

        /// <summary>
        /// 保存信息
        /// </summary>
        /// <returns></returns>
        private bool ButtonSaveMethod()
        {
            // PostEditor writes an open cell editor's value into its row, and UpdateCurrentRow
            // ends the focused row's edit. Without them the last typed value would be missing from
            // GetChanges.
            this.gvMain.PostEditor();
            this.gvMain.UpdateCurrentRow();
            // GetChanges returns a copy holding only added, modified and deleted rows, so
            // RemoveEmptyRow edits the copy, not _DsMain.
            DataSet ds = this._DsMain.GetChanges();
            RemoveEmptyRow(ds.Tables[0]);
            wsDorvitecModule.ReCallBarSave(ds);
            // A positive ReturnID means the save succeeded. Otherwise the service message is shown
            // and the edits stay in place.
            if (this.wsDorvitecModule.ReturnID > 0)
            {

                // AcceptChanges marks the local rows unchanged, and ShowData then replaces _DsMain
                // with the stored records for the saved card.
                this._DsMain.AcceptChanges();
                ShowData(txtVip.Text);
                return true;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(this.wsDorvitecModule.ReturnMessage, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }
        }

        /// <summary>
        /// 显示顾客回访
        /// </summary>
        private void ShowData(string vip)
        {
            // The card comes from the given vip if it is non-empty, otherwise from the focused
            // member row, otherwise it is empty. For example, ShowData("") with card A1 focused
            // loads A1's records, while ShowData(txtVip.Text) after a save reloads the card just
            // saved.
            string sVip = "";
            if (!string.IsNullOrEmpty(vip))
            {
                sVip = vip;
            }
            else
            {
                if (devGridView1.RowCount > 0)
                {
                    sVip = ConvertService.ConvertToString(devGridView1.GetFocusedDataRow()[this.BILLID]);
                }
            }
            DataSet ds = this.wsDorvitecModule.ReCallBarSelectByVip(sVip);
            // A negative ReturnID means the load failed. The card number, _DsMain and the grid then
            // keep the records shown before.
            if (this.wsDorvitecModule.ReturnID < 0)
            {
                System.Windows.Forms.MessageBox.Show(this.wsDorvitecModule.ReturnMessage, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            else
            {
                // Only a successful load updates txtVip, so it names the card of the records bound
                // to dgMain.
                this.txtVip.Text = sVip;
                this._DsMain = ds;
                this.dgMain.DataSource = _DsMain.Tables[0];
                this.gvMain.BestFitColumns();
            }
        }

        /// <summary>
        /// 用下键增加行  用删除键删除行
        /// </summary>
        private void gvMain_KeyDown(object sender, KeyEventArgs e)
        {
            // These keys act only while the recall grid is editable.
            if (!this.gvMain.OptionsBehavior.Editable) return;
            if (e.KeyCode == Keys.Down)
            {
                // Down adds a row only from the last row or on an empty grid. With 3 rows, Down on
                // handle 2 adds a fourth row dated now with the card from txtVip, while Down on
                // handle 1 just moves focus.
                if (this.gvMain.FocusedRowHandle == gvMain.RowCount - 1 || gvMain.RowCount == 0)
                {
                    this.gvMain.AddNewRow();
                    this.gvMain.SetRowCellValue(this.gvMain.FocusedRowHandle, "VIP", txtVip.Text.Trim());
                    this.gvMain.SetRowCellValue(this.gvMain.FocusedRowHandle, "Call_Date",DateTime.Now );
                    
                }
            }
            if (e.KeyCode == Keys.Delete)
            {
                // Deletion asks first, with No as the default button.
                if (MessageBox.Show("是否删除", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    this.gvMain.DeleteRow(this.gvMain.FocusedRowHandle);
                }
            }
        }

        /// <summary>
        /// 查找
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            // A search runs only when CheckBeforeFind finds at least one filter field filled in.
            if (!CheckBeforeFind())
            {
                XtraMessageBox.Show("请先选择过滤条件", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataSet ds = Torvoza.Vip.Agent.CustomerVip.Find(userVIPFilter1.GetFilter());
            // Copies the result into a fixed five-column table whose names match the captions set
            // in devGridControl1_DataSourceChanged. The result's Name and BegainDate become
            // VipName and BeginDate.
            DataTable dtNew = new DataTable("CustomerVip");
            dtNew.Columns.Add("VIP", typeof(string));
            dtNew.Columns.Add("VipName", typeof(string));
            dtNew.Columns.Add("BeginDate", typeof(DateTime));
            dtNew.Columns.Add("VipGrade", typeof(string));
            dtNew.Columns.Add("MobileTel", typeof(string));

            DataRow drNew;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                drNew = dtNew.NewRow();
                drNew[BILLID] = dr[BILLID];
                drNew["VipName"] = dr["Name"];
                drNew["BeginDate"] = dr["BegainDate"];
                drNew["VipGrade"] = dr["VipGrade"];
                drNew["MobileTel"] = dr["MobileTel"];
                dtNew.Rows.Add(drNew);
            }
            this.DataSource = dtNew;
        }

        /// <summary>
        /// 查找前的检查
        /// </summary>
        /// <returns></returns>
        private bool CheckBeforeFind()
        {
            // Returns true on the first filled field across the filter's three panels: a non-empty
            // text or combo box, a non-empty date box, or a checked check box. A control counts
            // only if its type is the exact editor type or a direct subclass of it, so deeper
            // subclasses are skipped.
            foreach (Control ctl in userVIPFilter1.tableLayoutPanel1.Controls)
            {
                if (ctl.GetType().Equals(typeof(TextEdit)) || ctl.GetType().BaseType.Equals(typeof(TextEdit)))
                {
                    TextEdit tb = (TextEdit)ctl;
                    if (tb.Text != "") return true;
                }
                else if (ctl.GetType().Equals(typeof(ComboBoxEdit)) || ctl.GetType().BaseType.Equals(typeof(ComboBoxEdit)))
                {
                    if (ctl.Text != "") return true;
                }
            }
            foreach (Control ctl in userVIPFilter1.tableLayoutPanel2.Controls)
            {
                if (ctl.GetType().Equals(typeof(DateEdit)) || ctl.GetType().BaseType.Equals(typeof(DateEdit)))
                {
                    DateEdit dt = (DateEdit)ctl;
                    if (dt.Text != "") return true;
                }
            }
            foreach (Control ctl in userVIPFilter1.tableLayoutPanel3.Controls)
            {
                if (ctl.GetType().Equals(typeof(CheckEdit)) || ctl.GetType().BaseType.Equals(typeof(CheckEdit)))
                {
                    CheckEdit check = (CheckEdit)ctl;
                    if (check.Checked) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 新增之前,给VIP卡号赋值
        /// </summary>
        private void gvMain_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // New rows start with the card currently shown in txtVip.
            this.gvMain.SetRowCellValue(e.RowHandle, "VIP", txtVip.Text);
        }

        private void gvMain_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // NoAction stops the grid from showing its own error handling for an invalid row.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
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
        /// Designer layout: the filter and Find sit in panelControl1, and the recall grid with the
        /// card box sits in xtraTabPage2. It also wires gvMain's InitNewRow and
        /// InvalidRowException, btnFind's Click and the form's Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRecallbar));
            this.txtVip = new Dorvitec.Windows.TextBoxDorvitec();
            this.labelDorvitec2 = new Dorvitec.Windows.LabelDorvitec();
            this.dgMain = new Torvoza.Controls.DevGridControl();
            this.gvMain = new Torvoza.Controls.DevGridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.userVIPFilter1 = new Torvoza.Vip.UserVIPFilter();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.userVIPFilter1);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Location = new System.Drawing.Point(0, 141);
            this.panelControl1.Size = new System.Drawing.Size(736, 210);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.dgMain);
            this.xtraTabPage2.Controls.Add(this.panelControl3);
            this.xtraTabPage2.Size = new System.Drawing.Size(736, 351);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 31);
            this.xtraTabControl1.Size = new System.Drawing.Size(742, 380);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Size = new System.Drawing.Size(736, 351);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "First");
            this.imageList1.Images.SetKeyName(1, "Previous");
            this.imageList1.Images.SetKeyName(2, "Next");
            this.imageList1.Images.SetKeyName(3, "Last");
            this.imageList1.Images.SetKeyName(4, "New");
            this.imageList1.Images.SetKeyName(5, "Modify");
            this.imageList1.Images.SetKeyName(6, "Delete");
            this.imageList1.Images.SetKeyName(7, "Save");
            this.imageList1.Images.SetKeyName(8, "Cancel");
            this.imageList1.Images.SetKeyName(9, "Find");
            this.imageList1.Images.SetKeyName(10, "Print");
            this.imageList1.Images.SetKeyName(11, "Post");
            this.imageList1.Images.SetKeyName(12, "Exit");
            this.imageList1.Images.SetKeyName(13, "GoodsSize");
            this.imageList1.Images.SetKeyName(14, "无标题 (43).ico");
            this.imageList1.Images.SetKeyName(15, "Barcode");
            this.imageList1.Images.SetKeyName(16, "Copy");
            this.imageList1.Images.SetKeyName(17, "Export");
            this.imageList1.Images.SetKeyName(18, "Import");
            this.imageList1.Images.SetKeyName(19, "AssignSize");
            this.imageList1.Images.SetKeyName(20, "Disabled");
            this.imageList1.Images.SetKeyName(21, "Charge");
            // 
            // txtVip
            // 
            this.txtVip.EnterMoveNextControl = true;
            this.txtVip.Location = new System.Drawing.Point(71, 3);
            this.txtVip.Name = "txtVip";
            this.txtVip.Properties.ReadOnly = true;
            this.txtVip.Size = new System.Drawing.Size(94, 20);
            this.txtVip.TabIndex = 32;
            // 
            // labelDorvitec2
            // 
            this.labelDorvitec2.AutoSize = true;
            this.labelDorvitec2.BackColor = System.Drawing.Color.Transparent;
            this.labelDorvitec2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelDorvitec2.Location = new System.Drawing.Point(3, 0);
            this.labelDorvitec2.Name = "labelDorvitec2";
            this.labelDorvitec2.Size = new System.Drawing.Size(62, 25);
            this.labelDorvitec2.TabIndex = 31;
            this.labelDorvitec2.Text = "VIP卡号：";
            this.labelDorvitec2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgMain
            // 
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 33);
            this.dgMain.MainView = this.gvMain;
            this.dgMain.Name = "dgMain";
            this.dgMain.Size = new System.Drawing.Size(736, 318);
            this.dgMain.TabIndex = 49;
            this.dgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMain});
            // 
            // gvMain
            // 
            this.gvMain.AllowAddRow = true;
            this.gvMain.AllowDeleteRow = true;
            this.gvMain.AllowSetEditColumnColor = true;
            this.gvMain.GridControl = this.dgMain;
            this.gvMain.IndicatorWidth = 40;
            this.gvMain.Name = "gvMain";
            this.gvMain.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvMain.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvMain.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gvMain.OptionsCustomization.AllowSort = false;
            this.gvMain.OptionsNavigation.AutoFocusNewRow = true;
            this.gvMain.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvMain.OptionsView.ColumnAutoWidth = false;
            this.gvMain.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvMain.ShowDeleteMessage = true;
            this.gvMain.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvMain_InitNewRow);
            this.gvMain.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvMain_InvalidRowException);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnFind);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(2, 178);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(732, 30);
            this.panelControl2.TabIndex = 0;
            // 
            // btnFind
            // 
            this.btnFind.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFind.Location = new System.Drawing.Point(2, 2);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 26);
            this.btnFind.TabIndex = 0;
            this.btnFind.Text = "查找(&F)";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // userVIPFilter1
            // 
            this.userVIPFilter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userVIPFilter1.EnableIXtraResizeableControlInterfaceProxy = false;
            this.userVIPFilter1.Filter = null;
            this.userVIPFilter1.FilterData = null;
            this.userVIPFilter1.Location = new System.Drawing.Point(2, 2);
            this.userVIPFilter1.ModuleID = null;
            this.userVIPFilter1.Name = "userVIPFilter1";
            this.userVIPFilter1.Size = new System.Drawing.Size(732, 176);
            this.userVIPFilter1.TabIndex = 1;
            this.userVIPFilter1.UserID = null;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.tableLayoutPanel1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(736, 33);
            this.panelControl3.TabIndex = 50;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.txtVip, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelDorvitec2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(732, 29);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // FormRecallbar
            // 
            this.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(742, 438);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FormRecallbar";
            this.Text = "回访栏";
            this.Load += new System.EventHandler(this.FormRecallbar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
