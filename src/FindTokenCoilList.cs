/*
 * Lets the user set search conditions, query token coil records and pick one row. On load it sets
 * the captions and fills the date ranges from server time. The query button builds a one-table
 * ID/Data filter in DsFilter, passes it to TokenCoil.Find and shows the first returned table in
 * the grid. OK, F2 or a double-click closes the dialog with DialogResult.OK only when the grid has
 * a focused row, after which callers read SelectID and FilterTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Dorvitec.Generic;
using Regentsoft.Fgs.Agent;
using Common = Dorvitec.Common;

namespace CalveDex
{
    public partial class FindTokenCoilList : Dorvitec.Windows.FormDialogDorvitec
    {
        private Dorvitec.Generic.WebServiceDorvitecGeneric wsDorvitecGeneric = new Dorvitec.Generic.WebServiceDorvitecGeneric();
        /// <summary>
        /// Null until the query button is first clicked; each query replaces it with a new DataSet.
        /// </summary>
        private DataSet DsFilter;
        private GlobalDorvitec _GlobalDorvitec;

        /// <summary>
        /// Any value set here is replaced on the next query.
        /// </summary>
        public DataSet FilterTable
        {
            get { return DsFilter; }
            set { DsFilter = value; }
        }

        /// <summary>
        /// The global context is kept so that each query can add the current user and shop as fixed
        /// filters.
        /// </summary>
        public FindTokenCoilList(GlobalDorvitec globalDorvitec)
        {
            InitializeComponent();
            this.Language = globalDorvitec.LanguageID;
            LoadCaptionsProperty("FindTokenCoil");
            this._GlobalDorvitec = globalDorvitec;
        }

        /// <summary>
        /// Shared by the OK button and the F2 handler; with no focused row it shows a message and
        /// leaves the dialog open.
        /// </summary>
        private void ButtonClick(object sender, EventArgs e)
        {
            if (this.gridView1.GetFocusedRow() == null)
            {
                Common.Utility.ShowMessage("列表没选中行", "");
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 得到该窗体内使用的文字资源后设置窗体内各文字标题
        /// </summary>
        private void SetThisCaptions()
        {
            this.lblBillDate.Text = GetCaption("labTakeEffectDt");
            this.lblID.Text = GetCaption("lblID");
            this.lblManualID.Text = GetCaption("labManualID");
            this.lblTo1.Text = GetCaption("To");
            this.lblTo2.Text = GetCaption("To");
            this.lblDate.Text = GetCaption("labLapseDate");

            lnkKeyboard.Text = Common.LanguageManager.GetLanguage("Common", "lnkKeyboard");
            btnCancel.Text = Common.LanguageManager.GetLanguage("Common", "Cancel");
            btnOK.Text = Common.LanguageManager.GetLanguage("Common", "OK");
        }

        private void FindGoodsCheck_Load(object sender, EventArgs e)
        {
            SetThisCaptions();
            GetInitData();
        }

        /// <summary>
        /// Runs on Load, after the captions are set.
        /// </summary>
        private void GetInitData()
        {
            SetDefaultDateValue();
            InitCombobox();
        }

        /// <summary>
        /// 初始化所有下拉框数据源
        /// </summary>
        private void InitCombobox()
        {

        }

        /// <summary>
        /// Each range defaults to the 30 days up to the server date, e.g. server day D gives D-30
        /// to D. Setting chkBegin and chkEnd raises CheckedChanged, which enables the effect-date
        /// editors. The lapse-date boxes stay unchecked, so their editors stay disabled and are not
        /// used as filters.
        /// </summary>
        private void SetDefaultDateValue()
        {
            DateTime serverDate = new DorvitecServer().GetServerDateTime();
            this.deTakeEffectFrom.DateTime = serverDate.AddDays(-30);
            this.deTakeEffectTo.DateTime = serverDate;
            this.deLapseDateFrom.DateTime = serverDate.AddDays(-30);
            this.deLapseDateTo.DateTime = serverDate;
            this.chkBegin.Checked = true;
            this.chkEnd.Checked = true;
        }

        /// <summary>
        /// The row is added to the table before its two cells are filled.
        /// </summary>
        private void AddFilter(string id, object data, DataTable dtFilter)
        {
            DataRow dr = dtFilter.NewRow();
            dtFilter.Rows.Add(dr);
            dr["ID"] = id;
            dr["Data"] = data;
        }

        /// <summary>
        /// The first six filters are added on every query. Id and manual id are added only when not
        /// blank after trimming, but their text is passed untrimmed. A date bound is added only
        /// when its checkbox is checked, as a short date string in the current culture.
        /// </summary>
        private void GetFilterForReturn()
        {
            DsFilter = new DataSet();
            DataTable dtFilter = new DataTable();
            DsFilter.Tables.Add(dtFilter);
            dtFilter.Columns.Add("ID", typeof(string));
            dtFilter.Columns.Add("Data", typeof(string));

            AddFilter("RightUserNo", _GlobalDorvitec.UserID, dtFilter);
            AddFilter("SendCardCust", _GlobalDorvitec.ShopID, dtFilter);
            AddFilter("Posted", "1", dtFilter);
            AddFilter("Depose", "0", dtFilter);
            AddFilter("IsChecked", false, dtFilter);
            AddFilter("NotExistVIPIntegralExchange", "1", dtFilter);
            #region 查询条件
            if (this.txtID.Text.Trim() != "")
            {
                AddFilter("TokenCoilID", this.txtID.Text, dtFilter);
            }

            if (this.txtManualID.Text.Trim() != "")
            {
                AddFilter("Manual_ID", this.txtManualID.Text, dtFilter);
            }
           
            if (this.chkBegin.Checked == true)
            {
               
                AddFilter("TakeEffectDtBegin", this.deTakeEffectFrom.DateTime.ToShortDateString(), dtFilter);
            }
            if (this.chkEnd.Checked == true)
            {
                AddFilter("TakeEffectDtEnd", this.deTakeEffectTo.DateTime.ToShortDateString(), dtFilter);
            }
            if (this.chkLapseDateFrom.Checked == true)
            {
               
                AddFilter("LapseDateBegin", this.deLapseDateFrom.DateTime.ToShortDateString(), dtFilter);
            }
            if (this.chkLapseDateTo.Checked == true)
            {
                AddFilter("LapseDateEnd", this.deLapseDateTo.DateTime.ToShortDateString(), dtFilter);
            }            
            #endregion
        }

        /// <summary>
        /// Flips the editor instead of reading Checked. It stays in step with the box only because
        /// the editor starts disabled and the box unchecked. The other three handlers follow the
        /// same rule.
        /// </summary>
        private void chkBegin_CheckedChanged(object sender, EventArgs e)
        {
            //生效起始日期
            this.deTakeEffectFrom.Enabled = !this.deTakeEffectFrom.Enabled;
        }

        private void chkEnd_CheckedChanged(object sender, EventArgs e)
        {
            //生效截至日期
            this.deTakeEffectTo.Enabled = !this.deTakeEffectTo.Enabled;
        }

        private void chkLapseDateFrom_CheckedChanged(object sender, EventArgs e)
        {
            //失效起始日期
            this.deLapseDateFrom.Enabled = !this.deLapseDateFrom.Enabled;
        }

        private void chkLapseDateTo_CheckedChanged(object sender, EventArgs e)
        {
            //失效截至日期
            this.deLapseDateTo.Enabled = !this.deLapseDateTo.Enabled;
        }

        /// <summary>
        /// F2 acts like OK, including the no-selection message.
        /// </summary>
        private void FindGoodsCheck_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ButtonClick(this, e);
            }
        }

        private ScreenKeyboard.ScreenKeyboard frmScreenKeyboard = null;
        private Control _PrevControl = null;
        /// <summary>
        /// The keyboard window is reused until it is disposed. _PrevControl is passed only when the
        /// window is created, so a reused window keeps the control it was first given.
        /// </summary>
        private void lnkKeyboard_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (frmScreenKeyboard == null || frmScreenKeyboard.IsDisposed)
                frmScreenKeyboard = new ScreenKeyboard.ScreenKeyboard(this, _PrevControl);
            frmScreenKeyboard.TopMost = true;
            frmScreenKeyboard.Show();
        }

        /// <summary>
        /// Records the active control while the pointer is over the link, before a click can change
        /// it.
        /// </summary>
        private void lnkKeyboard_MouseMove(object sender, MouseEventArgs e)
        {
            _PrevControl = this.ActiveControl;
        }

        /// <summary>
        /// If Find returns null, the grid keeps the previous results. The caption step needs both
        /// shop columns, because the shop short name is moved to sit right after the shop number.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            GetFilterForReturn();
            DataSet ds = TokenCoil.Find(FilterTable);
            if (ds != null)
            {
                gridControl1.DataSource = ds.Tables[0];
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("TokenCoilID", "代用券号");
                dic.Add("TakeEffectDt", "生效日期");
                dic.Add("LapseDate", "失效日期");
                dic.Add("SendCardCust", "发放店铺编号");
                dic.Add("SendCardCustAbv", "发放店铺简称");
                dic.Add("Amount", "面额");
                dic.Add("Remarks", "备注");

                Regentsoft.Eip.LanguageManager.GridViewSetCaption(gridView1, "", dic, true);
                gridView1.Columns["SendCardCustAbv"].VisibleIndex = gridView1.Columns["SendCardCust"].VisibleIndex + 1;
                Regentsoft.Common.GenericCommon.GridViewBestFitColumns(gridView1);
            }
        }

        /// <summary>
        /// Unlike OK, a double-click with no focused row does nothing.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (gridView1.GetFocusedRow() != null)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Gives the TokenCoilID of the focused row, or an empty string when the grid has no rows.
        /// </summary>
        public string SelectID
        {
            get
            {
                if (gridView1.RowCount > 0)
                {
                    return GenericObject.ConvertToString(gridView1.GetFocusedRowCellValue("TokenCoilID"));
                }
                else
                {
                    return "";
                }
            }
        }
    }
}
