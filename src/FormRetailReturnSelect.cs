/*
 * Runs a point-of-sale dialog for returning or exchanging goods. The user finds a sales check by
 * check number, date, manual number, market receipt number or shop, ticks goods on it, and on OK
 * gets back a DataSet with the check row, the chosen goods with negated quantity and points, and
 * the check's CheckScale table. btnInquire_Click fills the upper check grid. Each change of
 * focused check row reloads the goods grid through gvCheck_FocusedRowChanged, which adds the
 * selection and copy-of-original columns that later edits, validation and btnOk_Click depend on.
 * GetOptions values and module rights decide which check statuses may be returned, whether goods
 * are preselected and whether the goods grid can be edited. In label mode, scanning a goods label
 * loads its check, empties the goods grid and adds one single-unit row per scan while the filter
 * panel is locked.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dorvitec.Generic;
using Dorvitec.Pos;
using Torvoza.Common;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;
using Torvoza.Vip.Agent;
using ScreenKeyboard;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CalveDex
{
    public class FormRetailReturnSelect : Dorvitec.Windows.FormDialogDorvitec
    {
        /// <summary>
        /// Session object passed in by the caller; it supplies ShopID, ShopName and the
        /// RightListObject that is checked for the ShowDpPrice right.
        /// </summary>
        private Dorvitec.Generic.GlobalDorvitec _GlobalDorvitec;

        /// <summary>
        /// Index of the selected radio item, 0 for 退货 (return) and 1 for 换货 (exchange), in the
        /// order the items are added in InitializeComponent.
        /// </summary>
        public int ReturnType
        {
            get { return this.rdoType.SelectedIndex; }
        }

        /// <summary>
        /// Result for the caller; it stays unset until btnOk_Click passes every check and sets
        /// DialogResult to OK.
        /// </summary>
        public DataSet ReturnData
        {
            get { return this.DsReturn; }
        }

        public FormRetailReturnSelect( Dorvitec.Generic.GlobalDorvitec gr )
        {
            InitializeComponent();

            _GlobalDorvitec = gr;
        }

        #region 字段

        /// <summary>
        /// Fetches check lists and check details; after each call, ReturnID below zero marks a
        /// failure and ReturnMessage holds the text that is shown.
        /// </summary>
        private Dorvitec.Generic.WebServiceDorvitecModule _DorvitecModule = new Dorvitec.Generic.WebServiceDorvitecModule();

        private Dorvitec.Generic.WebServiceDorvitecGeneric DorvitecGeneric = new Dorvitec.Generic.WebServiceDorvitecGeneric();

        /// <summary>
        /// DsCheck holds the last query result, DsGoods holds the detail of the focused check, and
        /// DsReturn is the result built by btnOk_Click.
        /// </summary>
        private DataSet DsCheck;
        private DataSet DsGoods;
        private DataSet DsReturn;

        /// <summary>
        /// Control that had focus just before the keyboard link was used, so the on-screen keyboard
        /// types into that field.
        /// </summary>
        private System.Windows.Forms.Control _PrevControl = null;

        private ScreenKeyboard.ScreenKeyboard frmScreenKeyboard = null;

        /// <summary>
        /// Loaded from the second table of the check detail and then used by btnOk_Click to fix the
        /// points of the last returned row so that the rows add up to this total.
        /// </summary>
        private decimal remainIntegral = 0m;

        /// <summary>
        /// Snapshot of the full goods list of a check loaded by a label scan; each scan draws its
        /// row from here while the visible grid holds only scanned goods.
        /// </summary>
        private DataTable _DtCheckDetail = null;

        /// <summary>
        /// Label numbers already scanned in this dialog, keyed by trimmed text, so the same label
        /// cannot be returned twice.
        /// </summary>
        private System.Collections.Hashtable _LabelList = new System.Collections.Hashtable();

        #endregion

        /// <summary>
        /// Builds a fixed-point format string from the PosDiscountNum option; for example "2"
        /// becomes "f2", and a blank option gives "f0" (no decimals).
        /// </summary>
        private string GetDiscountDigitOptions()
        {
            string str = DorvitecGeneric.GetOptions( "PosDiscountNum" );
            return str.Trim().Length <= 0 ? "f0" : "f" + str;
        }

        #region 事件

        /// <summary>
        /// Shops the user may pick as the return channel, filled once on load by GetCustomerTable.
        /// </summary>
        private DataTable DtCustomer;

        private void btnInquire_Click( object sender, EventArgs e )
        {
            try
            {
                // At least one of the four filters must be filled; an unset date edit has empty
                // Text, so an empty date counts as no filter.
                if( txtCheckID.Text.Trim() == "" && deCheckDate.Text.Trim() == "" && this.txtManuaID.Text.Trim() == "" && this.txtMarketCheckID.Text.Trim() == "" )
                {
                    MessageBox.Show( "请至少输入过滤条件", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                    txtCheckID.Focus();
                    return;
                }
                // The finally block restores the cursor on every exit, including the early return
                // after a server error.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                bool isExchange = this.rdoType.SelectedIndex == 1;
                // Defaults to the logged-in shop; the picker's text is built as "ID/name", so when
                // the picker is visible its ID part is taken with "/" as the separator.
                string customer = this._GlobalDorvitec.ShopID;
                if( this.beCustomer.Visible )
                {
                    customer = Dorvitec.Generic.GenericObject.SplitID( this.beCustomer.Text, "/" );
                }
                DsCheck = _DorvitecModule.GetShopSalesListForExchangeEx3( txtCheckID.Text.Trim(), deCheckDate.DateTime.Date, isExchange, Dorvitec.Generic.GlobalDorvitec.VipMode, this.txtManuaID.Text.Trim(), customer, this.txtMarketCheckID.Text );

                // A negative ReturnID means the query failed; the grid keeps its old data in that
                // case.
                if( _DorvitecModule.ReturnID < 0 )
                {
                    MessageBox.Show( _DorvitecModule.ReturnMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning );
                    return;
                }


                dgCheck.DataSource = DsCheck.Tables[0];

                // Hides every column except the eight that are listed, whatever extra columns the
                // server returns.
                foreach( GridColumn gc in gvCheck.Columns )
                {
                    if( gc.FieldName != "CheckID" &&
                      gc.FieldName != "CheckDate" &&
                       gc.FieldName != "VIP_Card" &&
                        gc.FieldName != "Manual_ID" &&
                      gc.FieldName != "CheckTime" &&
                      gc.FieldName != "Customer_ID" &&
                      gc.FieldName != "CustomerAbbrev" &&
                      gc.FieldName != "StatusType" )
                    {
                        gc.Visible = false;
                    }
                }

                gvCheck.Columns[ "CheckID" ].Caption = "核销单号";
                gvCheck.Columns[ "CheckDate" ].Caption = "核销日期";
                gvCheck.Columns[ "VIP_Card" ].Caption = "VIP";
                gvCheck.Columns[ "Manual_ID" ].Caption = "手工单号";
                gvCheck.Columns[ "CheckTime" ].Caption = "核销时间";
                gvCheck.Columns[ "Customer_ID" ].Caption = "店铺编号";
                gvCheck.Columns[ "CustomerAbbrev" ].Caption = "店铺简称";
                gvCheck.Columns[ "CheckTime" ].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                gvCheck.Columns[ "CheckTime" ].DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                gvCheck.Columns[ "StatusType" ].Caption = "状态";

                gvCheck.BestFitColumns();

                // The format condition is added only on the first query, so repeated queries don't
                // stack copies; any row with StatusType above zero is drawn red.
                if( gvCheck.FormatConditions.Count == 0 )
                {
                    DevExpress.XtraGrid.StyleFormatCondition sfc = new DevExpress.XtraGrid.StyleFormatCondition();
                    sfc.Column = gvCheck.Columns[ "StatusType" ];
                    sfc.Condition = DevExpress.XtraGrid.FormatConditionEnum.Greater;
                    sfc.Value1 = 0;
                    sfc.ApplyToRow = true;
                    sfc.Appearance.Options.UseForeColor = true;
                    sfc.Appearance.ForeColor = Color.Red;
                    gvCheck.FormatConditions.Add( sfc );
                }

                // Called directly so that the goods grid shows the detail of the first focused
                // check right after the query, or is emptied when nothing was found.
                this.gvCheck_FocusedRowChanged( null, null );

                // A query made without a scanned label turns off label entry, so manual and label
                // returns aren't mixed on one check.
                if ( string.IsNullOrWhiteSpace(this.txtGoodsLabelNo.Text) ) this.txtGoodsLabelNo.Enabled = false;

            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Sets up the dialog from options and rights: date and shop search, the return/exchange
        /// choice, goods editing and the label fields.
        /// </summary>
        private void FormRetailReturn_Load( object sender, EventArgs e )
        {
            if( Torvoza.Eip.AccessRightManager.IsCompatibleMode )
            {
                Torvoza.Eip.AccessRightManager.SetCompatibleIDList( "SwitchExchange" );
            }

            // Unless searching by date is turned on, the date and shop fields are hidden and the
            // date is cleared so it adds no filter.
            if( _DorvitecGeneric.GetOptions( "FindSaleDataByDate" ) != "1" )
            {
                lblCheckDate.Visible = false;
                lblCustomer.Visible = false;
                deCheckDate.Visible = false;
                beCustomer.Visible = false;
                deCheckDate.Text = "";
            }

            DtCustomer = GetCustomerTable();

            // Starts the picker on the current shop in the same "ID/name" form that
            // beCustomer_Validating and the picker dialog produce.
            beCustomer.Text = _GlobalDorvitec.ShopID + "/" + _GlobalDorvitec.ShopName;

            // A user with only the exchange right starts on exchange; the choice can be switched
            // only when both rights are held.
            if( Dorvitec.Generic.GlobalDorvitec.GlobalDorvitecObject.RightListObject.IsHaveModuleRight( "SwitchExchange" ) &&
                !Dorvitec.Generic.GlobalDorvitec.GlobalDorvitecObject.RightListObject.IsHaveModuleRight( "SwitchBack" ) )
            {
                rdoType.SelectedIndex = 1;
            }

            if( Dorvitec.Generic.GlobalDorvitec.GlobalDorvitecObject.RightListObject.IsHaveModuleRight( "SwitchExchange" )
                && Dorvitec.Generic.GlobalDorvitec.GlobalDorvitecObject.RightListObject.IsHaveModuleRight( "SwitchBack" ) )
            {
                rdoType.Enabled = true;
            }
            else
            {
                rdoType.Enabled = false;
            }

            // When returns are limited to the current shop, or searching by date and shop is off,
            // the shop picker is hidden and the current shop is always used.
            beCustomer.Enabled = !( Dorvitec.LocalBusiness.ChannelOptions.GetCustomerValue( Dorvitec.Generic.GlobalDorvitec.GlobalDorvitecObject.ShopID, "Cust_BackGoodsOnlyCurrentShop" ) == "1" );
            beCustomer.Visible = beCustomer.Enabled && _DorvitecGeneric.GetOptions( "FindSaleDataByDate" ) == "1";
            lblCustomer.Visible = beCustomer.Visible;

            // Clears any rows left in the grids, the same as a manual change of type.
            this.rdoType_SelectedIndexChanged( null, null );

            this.WindowState = FormWindowState.Maximized;

            // With exchanges turned off, the type is fixed and goods can't be edited;
            // gvCheck_FocusedRowChanged then preselects every goods row, so the whole check is
            // returned.
            if( _DorvitecGeneric.GetOptions( "NotAllowExchangeGoods" ) == "1" )
            {
                this.rdoType.Enabled = false;
                this.gvGoods.OptionsBehavior.Editable = false;
            }

            if( !Torvoza.Common.GlobalObject.GoodsLabelMode )
            {
                this.lblGoodsLabelNo.Visible = false;
                this.txtGoodsLabelNo.Visible = false;
            }
        }

        private void buttonDorvitec1_Click( object sender, EventArgs e )
        {
            this.Close();
        }

        private void lnkKeyboard_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            // Reuses one keyboard window and creates a new one only if none exists or the old one
            // has been closed.
            if( frmScreenKeyboard == null || frmScreenKeyboard.IsDisposed )
                frmScreenKeyboard = new ScreenKeyboard.ScreenKeyboard( this, this._PrevControl );

            frmScreenKeyboard.TopMost = true;
            frmScreenKeyboard.Show();
        }

        /// <summary>
        /// Records focus while the pointer is over the link, before a click can move focus away
        /// from the field being typed in.
        /// </summary>
        private void lnkKeyboard_MouseMove( object sender, MouseEventArgs e )
        {
            this._PrevControl = ActiveControl;
        }

        /// <summary>
        /// Checks the chosen check and goods against the return or exchange rules, then builds
        /// DsReturn and closes the dialog with OK; each failed check shows a message and leaves the
        /// dialog open.
        /// </summary>
        private void btnOk_Click( object sender, EventArgs e )
        {
            // Commits a cell that is still being edited so its Quantity or IsSelect value is in
            // the table before the rows are read.
            this.gvGoods.PostEditor();

            if( this.gvGoods.RowCount == 0 )
            {
                return;
            }

            // The Check and Detail tables are clones of the two grids' schemas, so they keep the
            // grids' columns but no rows until rows are imported.
            DsReturn = new DataSet();
            DataTable dt = ( DataTable )dgCheck.DataSource;
            DataTable dt1 = dt.Clone();
            dt1.TableName = "Check";
            DsReturn.Tables.Add( dt1 );

            DataTable dt2 = ( DataTable )dgGoods.DataSource;
            DataTable dt3 = dt2.Clone();
            dt3.TableName = "Detail";
            DsReturn.Tables.Add( dt3 );

            // Status is put first in Detail and set to 退货 on each imported row.
            dt3.Columns.Add( "Status", typeof( string ) );
            dt3.Columns[ "Status" ].SetOrdinal( 0 );

            // The focused check row supplies StatusType for the rules below and is the one row put
            // into the Check table.
            DataRowView dr = ( DataRowView )this.gvCheck.GetRow( this.gvCheck.FocusedRowHandle );



            if( this.rdoType.SelectedIndex == 0 )  // 退货
            {
                // For a return, status 0 always passes and any other status goes through the
                // option rules below.
                if( GenericObject.ConvertToInt( dr[ "StatusType" ] ) != 0 )
                {

                    // With NotAllowExchangeGoods set to "1", statuses 2 and 3 pass straight away.
                    // Otherwise status 3 passes only when SaleGoodsByTokenCoilAllowReturn is "1",
                    // status 2 only when ReduceIntegralAllowReturnGoods is "1", and status 1 or
                    // any other status is refused.
                    if( _DorvitecGeneric.GetOptions( "NotAllowExchangeGoods" ) == "1" )
                    {
                        if( GenericObject.ConvertToInt( dr[ "StatusType" ] ) == 3 || GenericObject.ConvertToInt( dr[ "StatusType" ] ) == 2 )
                        {

                        }
                        else
                        {
                            if( _DorvitecGeneric.GetOptions( "SaleGoodsByTokenCoilAllowReturn" ) == "1" && GenericObject.ConvertToInt( dr[ "StatusType" ] ) == 3 )
                            {

                            }
                            else if( _DorvitecGeneric.GetOptions( "ReduceIntegralAllowReturnGoods" ) == "1" && GenericObject.ConvertToInt( dr[ "StatusType" ] ) == 2 )
                            {

                            }
                            else
                            {
                                BusinessCommon.ShowMessage( "不允许退货，请检查状态！", "" );
                                return;
                            }
                        }

                    }
                    else
                    {
                        if( _DorvitecGeneric.GetOptions( "SaleGoodsByTokenCoilAllowReturn" ) == "1" && GenericObject.ConvertToInt( dr[ "StatusType" ] ) == 3 )
                        {

                        }
                        else if( _DorvitecGeneric.GetOptions( "ReduceIntegralAllowReturnGoods" ) == "1" && GenericObject.ConvertToInt( dr[ "StatusType" ] ) == 2 )
                        {

                        }
                        else
                        {
                            BusinessCommon.ShowMessage( "不允许退货，请检查状态！", "" );
                            return;
                        }
                    }
                }
            }

            // An exchange is refused only for status 1, a check whose goods are all returned
            // already.
            if( this.rdoType.SelectedIndex == 1 )  // 换货
            {
                if( GenericObject.ConvertToInt( dr[ "StatusType" ] ) == 1 )
                {
                    BusinessCommon.ShowMessage( "货品已经退完,不允许换货！", "" );
                    return;
                }
            }

            dt1.ImportRow( dr.Row );

            DataTable dt4 = ( DataTable )dgGoods.DataSource;


            // When promotion checks must be returned whole, a return of a check that has rows in
            // CheckSpromoEx is refused while any goods row is left unticked.
            if( this._DorvitecGeneric.GetOptions( "SpromoBillMustWholeReturn" ) == "1" && this.rdoType.SelectedIndex == 0 )
            {
                DataTable dtHasTopSpromo = Torvoza.Fgs.Agent.Generic.GetDataTable( "CheckSpromoEx", "CheckID", dr[ "CheckID" ].ToString() );

                // 整单退货
                if( dtHasTopSpromo.Rows.Count > 0 )
                {
                    DataRow[] drFalse = dt4.Select( "IsSelect=False" );
                    if( drFalse.Length > 0 )
                    {
                        MessageBox.Show( "促销的单据必须整单退货", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                        this.gvGoods.Focus();
                        return;
                    }
                }
            }


            // Only ticked rows go into Detail; unticked rows are left out and never changed.
            foreach( DataRow drGoods in dt4.Rows )
            {
                string strSaleTypeStatus;

                if( GenericObject.ConvertToBoolean( drGoods[ "IsSelect" ] ) == true )
                {

                    dt3.ImportRow( drGoods );
                    dt3.Rows[ dt3.Rows.Count - 1 ][ "Status" ] = "退货";

                    // Quantity and points are stored negative so that the returned lines reduce
                    // the sale; for example, 2 units with 10 points become -2 and -10.
                    dt3.Rows[ dt3.Rows.Count - 1 ][ "Quantity" ] = -GenericObject.ConvertToInt( dt3.Rows[ dt3.Rows.Count - 1 ][ "Quantity" ] );

                    dt3.Rows[ dt3.Rows.Count - 1 ][ "Integral" ] = -GenericObject.ConvertToDecimal( dt3.Rows[ dt3.Rows.Count - 1 ][ "Integral" ] );

                    // BusiManID is rewritten as "ID：name" (with a full-width colon) because the
                    // separate name column is removed below.
                    dt3.Rows[ dt3.Rows.Count - 1 ][ "BusiManID" ] = GenericObject.ConvertToString( dt3.Rows[ dt3.Rows.Count - 1 ][ "BusiManID" ] ) + "：" + GenericObject.ConvertToString( dt3.Rows[ dt3.Rows.Count - 1 ][ "BusiManName" ] );

                    // Goods already shipped are sent back with sale type 0, the "正常" (normal)
                    // entry of the sale-type lookup.
                    strSaleTypeStatus = GenericObject.ConvertToString( drGoods[ "SaleTypeStatus" ] );
                    if( strSaleTypeStatus == "已出货" )
                    {
                        dt3.Rows[ dt3.Rows.Count - 1 ][ "SaleTypeID" ] = 0;
                    }
                }
            }

            // The panel is disabled after a label scan, so scanned returns skip this point
            // rounding and keep the per-unit points set in txtGoodsLabelNo_KeyDown.
            if( panelDorvitec1.Enabled )
            {
                // A whole-check return is detected by every goods row being ticked and the
                // returned quantity, compared without sign, equalling the original total.
                if( ( dt4.Rows.Count == dt3.Rows.Count ) && ( System.Math.Abs( GenericObject.ConvertToDecimal( dt4.Compute( "SUM(CopyQuantity)", "" ) ) ) == System.Math.Abs( GenericObject.ConvertToDecimal( dt3.Compute( "SUM(Quantity)", "" ) ) ) ) )
                {

                    // Rounds each row down and gives the last row whatever is left of
                    // remainIntegral. For example, with a total of 10 and rows of -3.4 and -6.6,
                    // the first row becomes -4, remainIntegral becomes 6, and the last row becomes
                    // -6, which adds up to -10.
                    for( int r = 0; r < dt3.Rows.Count; r++ )
                    {
                        if( r == dt3.Rows.Count - 1 )
                        {
                            dt3.Rows[ r ][ "Integral" ] = -remainIntegral;
                        }
                        else
                        {
                            decimal flooredIntegral = Math.Floor( GenericObject.ConvertToDecimal( dt3.Rows[ r ][ "Integral" ] ) );
                            dt3.Rows[ r ][ "Integral" ] = flooredIntegral;
                            remainIntegral += flooredIntegral;
                        }
                    }
                }
                else
                {
                    // For a partial return, each row's points are simply rounded down; for
                    // example, -3.4 becomes -4.
                    for( int r = 0; r < dt3.Rows.Count; r++ )
                    {
                        decimal flooredIntegral = Math.Floor( GenericObject.ConvertToDecimal( dt3.Rows[ r ][ "Integral" ] ) );
                        dt3.Rows[ r ][ "Integral" ] = flooredIntegral;
                    }
                }


            }



            // Checked after the import, so ticking nothing ends here and DsReturn is left half
            // built but not accepted.
            if( dt3.Rows.Count == 0 )
            {
                MessageBox.Show( "请选择货品", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                this.gvGoods.Focus();
                return;
            }

            // Drops the grid-only helper columns before the data is handed to the caller.
            dt3.Columns.Remove( "IsSelect" );
            dt3.Columns.Remove( "BusiManName" );
            dt3.Columns.Remove( "CopyQuantity" );
            dt3.Columns.Remove( "CopyIntegral" );

            // Adds a copy of the check's CheckScale table so that DsReturn does not share a table
            // with DsGoods.
            DsReturn.Tables.Add( DsGoods.Tables[ "CheckScale" ].Copy() );

            // Setting DialogResult closes a modal dialog; the caller then reads ReturnType and
            // ReturnData.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnCancel_Click( object sender, EventArgs e )
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Loads the goods of the focused check into the goods grid and prepares the helper
        /// columns, preselection, editing rights and captions that the other handlers rely on.
        /// </summary>
        private void gvCheck_FocusedRowChanged( object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e )
        {
            // With no checks listed, the goods rows are cleared and the goods grid keeps its bound
            // table.
            if( this.gvCheck.RowCount == 0 )
            {
                if( this.dgGoods.DataSource != null )
                {
                    DataTable dt2 = ( DataTable )dgGoods.DataSource;
                    dt2.Rows.Clear();
                }
                return;
            }

            string checkID = GenericObject.ConvertToString( this.gvCheck.GetFocusedRowCellValue( "CheckID" ) );
            DsGoods = _DorvitecModule.GetShopSalesDetail( checkID );

            if( _DorvitecModule.ReturnID < 0 )
            {
                MessageBox.Show( _DorvitecModule.ReturnMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning );
                return;
            }

            // The second table, when present, holds the check's point total in its first cell.
            if( DsGoods.Tables.Count >= 2 )
            {
                remainIntegral = GenericObject.ConvertToDecimal( DsGoods.Tables[ 1 ].Rows[ 0 ][ 0 ] );
            }

            // The column checks keep a table that already has these columns from getting them
            // twice.
            if( !DsGoods.Tables[ 0 ].Columns.Contains( "IsSelect" ) )
            {
                DsGoods.Tables[ 0 ].Columns.Add( "IsSelect", typeof( bool ) );
                DsGoods.Tables[ 0 ].Columns[ "IsSelect" ].SetOrdinal( 0 );
                DsGoods.Tables[ 0 ].Columns[ "IsSelect" ].DefaultValue = false;
            }

            // The Copy columns keep the original quantity, points and sale type, so edits can be
            // checked against them and points can be split in proportion.
            if( !DsGoods.Tables[ 0 ].Columns.Contains( "CopyQuantity" ) )
            {
                DsGoods.Tables[ 0 ].Columns.Add( "CopyQuantity", typeof( int ) );
            }

            if( !DsGoods.Tables[ 0 ].Columns.Contains( "CopyIntegral" ) )
            {
                DsGoods.Tables[ 0 ].Columns.Add( "CopyIntegral", typeof( int ) );
            }
            if( !DsGoods.Tables[ 0 ].Columns.Contains( "CopySaleTypeID" ) )
            {
                DsGoods.Tables[ 0 ].Columns.Add( "CopySaleTypeID", typeof( int ) );
            }

            foreach( DataRow dr in DsGoods.Tables[ 0 ].Rows )
            {
                // Every row is pretick when exchanges are off, or when the check has status 3 and
                // such checks may be returned; otherwise the user ticks rows by hand.
                if( _DorvitecGeneric.GetOptions( "NotAllowExchangeGoods" ) == "1" || ( _DorvitecGeneric.GetOptions( "SaleGoodsByTokenCoilAllowReturn" ) == "1" && GenericObject.ConvertToInt( this.gvCheck.GetFocusedRowCellValue( "StatusType" ) ) == 3 ) )
                {
                    dr[ "IsSelect" ] = true;
                }
                else
                {
                    dr[ "IsSelect" ] = false;
                }

                dr[ "CopyQuantity" ] = dr[ "Quantity" ];
                dr[ "CopyIntegral" ] = dr[ "Integral" ];
                dr[ "CopySaleTypeID" ] = dr[ "SaleTypeID" ];
            }

            if( !DsGoods.Tables[ 0 ].Columns.Contains( "DpDiscount" ) )
            {
                // Tag-price discount is computed by the table: DiscountPrice/DpPrice, or 0 when
                // DpPrice is null or zero; for example, 80/100 gives 0.8. It is placed next to
                // Discount.
                DsGoods.Tables[ 0 ].Columns.Add( "DpDiscount", typeof( Decimal ), "IIF(ISNULL(DpPrice,0)=0,0,DiscountPrice/DpPrice)" );
                DsGoods.Tables[ 0 ].Columns[ "DpDiscount" ].SetOrdinal( DsGoods.Tables[ 0 ].Columns[ "Discount" ].Ordinal + 1 );
            }

            dgGoods.DataSource = DsGoods.Tables[ 0 ];



            // When exchanges are allowed the grid can be edited, except for a status-3 check
            // returned under the token option, whose goods stay fixed as preselected.
            if( _DorvitecGeneric.GetOptions( "NotAllowExchangeGoods" ) != "1" )
            {
                gvGoods.OptionsBehavior.Editable = true;

                if( _DorvitecGeneric.GetOptions( "SaleGoodsByTokenCoilAllowReturn" ) == "1" && GenericObject.ConvertToInt( this.gvCheck.GetFocusedRowCellValue( "StatusType" ) ) == 3 )
                {
                    gvGoods.OptionsBehavior.Editable = false;
                }
            }

            // Only the tick box and the quantity can be changed; every other column is read-only.
            foreach( GridColumn gc in gvGoods.Columns )
            {
                if( gc.FieldName.Equals( "IsSelect", StringComparison.OrdinalIgnoreCase ) || gc.FieldName.Equals( "Quantity", StringComparison.OrdinalIgnoreCase ) )
                {
                    gc.OptionsColumn.AllowEdit = true;
                }
                else
                {
                    gc.OptionsColumn.AllowEdit = false;
                }
            }

            gvGoods.Columns[ "Goods_No" ].Caption = "货号";
            gvGoods.Columns[ "ColorID" ].Caption = "颜色编号";
            gvGoods.Columns[ "Long" ].Caption = "内长";
            gvGoods.Columns[ "Size" ].Caption = "尺码";
            gvGoods.Columns[ "DiscountPrice" ].Caption = "折让价";
            gvGoods.Columns[ "Integral" ].Caption = "积分";
            gvGoods.Columns[ "BusiManID" ].Caption = "营业员";

            gvGoods.Columns[ "BusiManName" ].Caption = "营业员名称";
            gvGoods.Columns[ "IsSelect" ].Caption = "选择";
            gvGoods.Columns[ "DpPrice" ].Caption = "吊牌价";
            gvGoods.Columns[ "UnitPrice" ].Caption = "零售价";
            gvGoods.Columns[ "BalancePrice" ].Caption = "结算价";
            gvGoods.Columns[ "Discount" ].Caption = "折扣";
            gvGoods.Columns[ "Goods_Name" ].Caption = "货品名称";
            gvGoods.Columns[ "Color" ].Caption = "颜色";
            gvGoods.Columns[ "Quantity" ].Caption = "数量";
            gvGoods.Columns[ "Explain" ].Caption = "说明";
            gvGoods.Columns[ "DpDiscount" ].Caption = "吊牌折扣";
            gvGoods.Columns[ "SaleTypeID" ].Caption = "销售类型";
            // These columns are labelled or hidden only if the detail includes them.
            if( gvGoods.Columns[ "RetailOrderID" ] != null ) gvGoods.Columns[ "RetailOrderID" ].Caption = "零售订单号";
            if( gvGoods.Columns[ "SaleTypeStatus" ] != null ) gvGoods.Columns[ "SaleTypeStatus" ].Caption = "状态";
            if( gvGoods.Columns[ "CheckGoodsID" ] != null ) gvGoods.Columns[ "CheckGoodsID" ].Visible = false;
            gvGoods.Columns[ "DpDiscount" ].Visible = false;
            gvGoods.Columns[ "SaleTypeName" ].Visible = false;
            gvGoods.Columns[ "CopySaleTypeID" ].Visible = false;
            if( gvGoods.Columns[ "CopyQuantity" ] != null )
            {
                gvGoods.Columns[ "CopyQuantity" ].Visible = false;
            }
            gvGoods.Columns[ "CopyIntegral" ].Visible = false;

            gvGoods.Columns[ "Pre_DiscountPrice" ].Visible = false;
            this.gvGoods.Columns[ "OldStatus" ].Visible = false;

            gvGoods.Columns[ "DpDiscount" ].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvGoods.Columns[ "DpDiscount" ].DisplayFormat.FormatString = this.GetDiscountDigitOptions();
            // The tag price and its discount are shown only to users with the ShowDpPrice right.
            gvGoods.Columns.ColumnByFieldName( "DpPrice" ).Visible = this._GlobalDorvitec.RightListObject.IsHaveModuleRight( "ShowDpPrice" );
            gvGoods.Columns[ "DpDiscount" ].Visible = gvGoods.Columns[ "DpPrice" ].Visible;


            // Rebuilds the sale-type lookup for the newly focused goods row.
            this.gvGoods_FocusedRowChanged( null, null );

            gvGoods.BestFitColumns();

        }

        /// <summary>
        /// Changing between return and exchange empties both grids, so a check found under one type
        /// must be searched again before it can be used for the other.
        /// </summary>
        private void rdoType_SelectedIndexChanged( object sender, EventArgs e )
        {
            if( this.dgCheck.DataSource != null )
            {
                DataTable dt = ( DataTable )dgCheck.DataSource;
                dt.Rows.Clear();
            }

            if( this.dgGoods.DataSource != null )
            {
                DataTable dt = ( DataTable )dgGoods.DataSource;
                dt.Rows.Clear();
            }
        }

        /// <summary>
        /// Opens a filter dialog over DtCustomer and, on OK, writes the chosen shop as
        /// "ID/abbreviation".
        /// </summary>
        private void beCustomer_ButtonClick( object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e )
        {
            FormFilterTable frm = new Dorvitec.Pos.FormFilterTable();
            frm.Language = base.Language;
            frm.FormID = "PosOfflineQty";
            frm.Text = base.GetCaption( "Title1" );
            frm.FilterFieldID = "ShopID";
            frm.FilterTagID = "店铺编号";
            frm.FilterValueID = "";

            frm.FilterTable = DtCustomer;

            if( frm.ShowDialog() == System.Windows.Forms.DialogResult.OK )
            {
                DataRow dr = frm.DataRowReturn;
                beCustomer.Text = dr[ "ShopID" ].ToString().Trim() + "/" + dr[ "ShopAbbrev" ].ToString().Trim();
            }

            // The picker dialog is closed and disposed whether or not a shop was chosen.
            frm.Close();
            frm.Dispose();
        }

        /// <summary>
        /// Accepts an empty box. Otherwise it looks up the typed ID in DtCustomer, doubling single
        /// quotes for the row filter, and cancels validation, keeping focus, when the shop is
        /// unknown.
        /// </summary>
        private void beCustomer_Validating( object sender, System.ComponentModel.CancelEventArgs e )
        {
            if( this.beCustomer.Text.Trim() != "" )
            {
                DataRow[] drShops = DtCustomer.Select( " ShopID = '" + ( Dorvitec.Generic.GenericObject.SplitID( beCustomer.Text, "/" ) ?? "" ).Replace( "'", "''" ) + "' " );

                if( drShops.Length > 0 )
                {
                    // The text is rewritten in "ID/abbreviation" form, so a bare typed ID is
                    // completed.
                    beCustomer.Text = drShops[ 0 ][ "ShopID" ].ToString().Trim() + "/" + drShops[ 0 ][ "ShopAbbrev" ].ToString().Trim();
                }
                else
                {
                    MessageBox.Show( "店铺不存在", "", MessageBoxButtons.OK, MessageBoxIcon.Error );
                    e.Cancel = true;
                }

            }
        }

        /// <summary>
        /// Returns the shops that share the current shop's FictitiousPerson value, with columns
        /// renamed ShopID, ShopAbbrev and ShopName to match the picker and validation code.
        /// </summary>
        private DataTable GetCustomerTable()
        {
            string strFictitiousPerson = "";

            DataTable dtCustomer = Torvoza.Fgs.Agent.Generic.SelectTableDataByID( "Customer", "FictitiousPerson", "Customer_ID", this._GlobalDorvitec.ShopID );

            if( dtCustomer != null && dtCustomer.Rows.Count > 0 ) strFictitiousPerson = Dorvitec.Generic.GenericObject.ConvertToString( dtCustomer.Rows[ 0 ][ "FictitiousPerson" ] );

            // Single quotes in the value are doubled before it goes into the SQL condition, and a
            // null FictitiousPerson is compared as an empty string.
            return Torvoza.Fgs.Agent.Generic.GetTableData( "Customer", "Customer_ID as ShopID, Abbrev AS ShopAbbrev, Customer_Na as ShopName",
                string.Format( " and ISNULL(FictitiousPerson, '') = '{0}' ", ( strFictitiousPerson ?? "" ).Replace( "'", "''" ) ) ).Tables[ 0 ];

        }

        /// <summary>
        /// Limits an edited quantity to the original one and recomputes the row's points in
        /// proportion to the new quantity.
        /// </summary>
        private void gvGoods_ValidatingEditor( object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e )
        {
            if( this.gvGoods.FocusedColumn.FieldName == "Quantity" )
            {
                if( GenericObject.ConvertToInt( e.Value ) > GenericObject.ConvertToInt( gvGoods.GetFocusedRowCellValue( "CopyQuantity" ) ) )
                {
                    Dorvitec.Common.Utility.ShowMessage( "不能超过原单数", "" );
                    // HideEditor drops the too-large value, so the cell keeps its previous
                    // quantity.
                    gvGoods.HideEditor();
                }
                else
                {
                    // Points are computed as new quantity / original quantity × original points,
                    // rounded to 2 places; for example, 2 of 3 units with 30 points gives 20, and
                    // 2 of 3 with 10 gives 6.67.
                    this.gvGoods.SetRowCellValue( gvGoods.FocusedRowHandle, "Integral", System.Math.Round( GenericObject.ConvertToDecimal( e.Value ) / GenericObject.ConvertToDecimal( gvGoods.GetFocusedRowCellValue( "CopyQuantity" ) ) * GenericObject.ConvertToDecimal( gvGoods.GetFocusedRowCellValue( "CopyIntegral" ) ), 2 ) );
                }
            }
        }

        /// <summary>
        /// Checks a goods row's fulfilment status when it is ticked; unticking is never checked.
        /// </summary>
        private void gvGoods_CellValueChanging( object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e )
        {
            if( this.gvGoods.FocusedColumn.FieldName == "IsSelect" )
            {
                if( GenericObject.ConvertToBoolean( e.Value ) == true )
                {
                    string saleTypeStatus = GenericObject.ConvertToString( gvGoods.GetFocusedRowCellValue( "SaleTypeStatus" ) );
                    // Shipped goods may be ticked after a warning that the physical item is
                    // needed; any status other than shipped, normal or 未处理 is refused.
                    if( saleTypeStatus == "已出货" )
                    {
                        BusinessCommon.ShowMessage( "该货品状态是「已出货」，需要拿实物进行退货，请确认！", "" );
                    }
                    else if( saleTypeStatus != "已出货" && saleTypeStatus != "正常" && saleTypeStatus != "未处理" )
                    {
                        BusinessCommon.ShowMessage( string.Format("该货品状态是「{0}」，请联系客服进行退货！", saleTypeStatus), "" );
                        // Hiding the editor cancels the tick, so the row stays unselected.
                        gvGoods.HideEditor();
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Turns StatusType numbers into text; statuses 2 and 3 read 正常 under the same options that
        /// let btnOk_Click accept them for return.
        /// </summary>
        private void gvCheck_CustomColumnDisplayText( object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e )
        {
            if( e.Column.FieldName == "StatusType" )
            {
                switch( GenericObject.ConvertToInt( e.Value ) )
                {
                    case 0:
                        e.DisplayText = "正常";
                        break;
                    case 1:
                        e.DisplayText = "货品已经退完";
                        break;
                    case 2:
                        if( _DorvitecGeneric.GetOptions( "NotAllowExchangeGoods" ) == "1" || _DorvitecGeneric.GetOptions( "ReduceIntegralAllowReturnGoods" ) == "1" )
                        {
                            e.DisplayText = "正常";
                        }
                        else
                        {
                            e.DisplayText = "已经使用了积分不能退货";
                        }
                        break;
                    case 3:
                        if( _DorvitecGeneric.GetOptions( "NotAllowExchangeGoods" ) == "1" || _DorvitecGeneric.GetOptions( "SaleGoodsByTokenCoilAllowReturn" ) == "1" )
                        {
                            e.DisplayText = "正常";
                        }
                        else
                        {
                            e.DisplayText = "使用代用券付款的不允许退货";
                        }
                        break;
                    // Any status outside 0 to 3 is shown blank.
                    default:
                        e.DisplayText = "";
                        break;
                }
            }
        }

        /// <summary>
        /// Builds a sale-type lookup for the focused goods row with two choices: 0 for 正常 (normal),
        /// and the row's original sale type under its own name.
        /// </summary>
        private void gvGoods_FocusedRowChanged( object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e )
        {
            if( this.gvGoods.Columns[ "SaleTypeID" ] != null )
            {
                if( GenericObject.ConvertToString( this.gvGoods.GetFocusedRowCellValue( "CopySaleTypeID" ) ) == "1" || GenericObject.ConvertToString( this.gvGoods.GetFocusedRowCellValue( "CopySaleTypeID" ) ) == "2" )
                    this.gvGoods.Columns[ "SaleTypeID" ].OptionsColumn.AllowEdit = false;
                else
                    this.gvGoods.Columns[ "SaleTypeID" ].OptionsColumn.AllowEdit = false;

                // Each focus change makes a new table and a new editor, so the lookup always holds
                // the focused row's original type.
                DataTable dt = new DataTable();
                dt.Columns.Add( "ID", typeof( int ) );
                dt.Columns.Add( "SaleType", typeof( string ) );
                dt.Columns.Add( "IsAdjustStock", typeof( bool ) );
                dt.Rows.Add( 0, "正常", true );
                // The original ID comes from CopySaleTypeID, so it stays in the list even after
                // btnOk_Click or an edit has changed SaleTypeID.
                dt.Rows.Add( this.gvGoods.GetFocusedRowCellValue( "CopySaleTypeID" ), this.gvGoods.GetFocusedRowCellValue( "SaleTypeName" ), false );


                DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueSaleType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                lueSaleType.DataSource = dt;
                lueSaleType.DisplayMember = "SaleType";
                lueSaleType.ValueMember = "ID";
                this.gvGoods.Columns[ "SaleTypeID" ].ColumnEdit = lueSaleType;
                lueSaleType.NullText = "";
                lueSaleType.ShowHeader = false;
                lueSaleType.PopulateColumns();
                lueSaleType.Columns[ "ID" ].Visible = false;
                lueSaleType.Columns[ "IsAdjustStock" ].Visible = false;

            }

        }

        /// <summary>
        /// The lookup holds only the focused row's types, so an ID from another row may be missing.
        /// In that case the name is read from that row's own SaleTypeName through its data-source
        /// index.
        /// </summary>
        private void gvGoods_CustomColumnDisplayText( object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e )
        {
            if( e.Column.FieldName == "SaleTypeID" )
            {
                if( this.gvGoods.Columns[ "SaleTypeID" ].ColumnEdit != null )
                {
                    DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lueSaleType = ( DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit )this.gvGoods.Columns[ "SaleTypeID" ].ColumnEdit;
                    DataTable tableDataSource = lueSaleType.DataSource as DataTable;
                    DataRow drSaleType = GenericObject.GetDataRowByDataTableSelect( tableDataSource, string.Format( "ID = {0}", GenericObject.ConvertToInt( e.Value ) ) );
                    if( drSaleType != null )
                    {
                        e.DisplayText = GenericObject.ConvertToString( drSaleType[ "SaleType" ] );
                    }
                    else
                    {
                        DataTable dt2 = ( DataTable )dgGoods.DataSource;
                        e.DisplayText = GenericObject.ConvertToString( dt2.Rows[ e.ListSourceRowIndex ][ "SaleTypeName" ] );
                    }
                }

            }
        }

        /// <summary>
        /// On Enter, adds one unit of the scanned label's goods to the goods grid, first loading
        /// the label's check if none is listed.
        /// </summary>
        private void txtGoodsLabelNo_KeyDown( object sender, KeyEventArgs e )
        {
            if ( e.KeyCode == Keys.Return )
            {
                // A label can add goods only once in this dialog.
                if ( this._LabelList.ContainsKey( this.txtGoodsLabelNo.Text.Trim() ) )
                {
                    Dorvitec.Common.Utility.ShowMessage( "该标签已扫描", "" );
                    this.txtGoodsLabelNo.Text = "";
                    this.txtGoodsLabelNo.Focus();
                    return;
                }

                DataTable dt = (DataTable)this.dgGoods.DataSource;

                // The lookup must return a GoodsLabel row and a Check row of the current shop;
                // either one missing ends the scan with a message.
                DataSet ds = GoodsLabel.GetGoodsLabelByCheck(this._GlobalDorvitec.ShopID, this.txtGoodsLabelNo.Text);
                if ((ds.Tables["GoodsLabel"] == null) || !GenericObject.IsHasRow(ds.Tables["GoodsLabel"]))
                {
                    Dorvitec.Common.Utility.ShowMessage("该标签不存在", "");
                    this.txtGoodsLabelNo.Text = "";
                    this.txtGoodsLabelNo.Focus();
                    return;
                }
                if ((ds.Tables["Check"] == null) || !GenericObject.IsHasRow(ds.Tables["Check"]))
                {
                    Dorvitec.Common.Utility.ShowMessage("找不到该标签在当前店铺的核销单", "");
                    this.txtGoodsLabelNo.Text = "";
                    this.txtGoodsLabelNo.Focus();
                    return;
                }
                // If a check number is already entered, the label must belong to that check
                // (compared without case).
                if (!string.IsNullOrWhiteSpace(this.txtCheckID.Text) && !GenericObject.ConvertToString(ds.Tables["Check"].Rows[0]["CheckID"]).Equals(this.txtCheckID.Text, StringComparison.OrdinalIgnoreCase))
                {
                    Dorvitec.Common.Utility.ShowMessage(string.Format("该标签不属于核销单{0}", this.txtCheckID.Text), "");
                    this.txtGoodsLabelNo.Text = "";
                    this.txtGoodsLabelNo.Focus();
                    return;
                }

                // With no check listed, the label's check is queried, its goods are saved to
                // _DtCheckDetail, and the grid is emptied so it shows only scanned goods.
                if (this.gvCheck.RowCount == 0)
                {
                    this.txtCheckID.Text = GenericObject.ConvertToString(ds.Tables["Check"].Rows[0]["CheckID"]);
                    this.btnInquire_Click(null, null);

                    dt = (DataTable)this.dgGoods.DataSource;
                    if (dt != null)
                    {
                        //查询核销单货品后，还原所有货品为可退状态
                        this._DtCheckDetail = dt.Copy();
                        dt.Rows.Clear();
                    }
                }

                DataRow dataRowLabel = ds.Tables["GoodsLabel"].Rows[0];
                // The returned item is matched on goods number, colour, length and size; the first
                // match in the snapshot is used.
                DataRow dataRow2 = Torvoza.Common.GenericCommon.GetDataRowByDataTableSelect(this._DtCheckDetail, string.Format("Goods_No = '{0}' And ColorID = '{1}' And Long = '{2}' And Size = '{3}'", dataRowLabel["Goods_No"], dataRowLabel["ColorID"], dataRowLabel["Long"], dataRowLabel["Size"]));
                if (dataRow2 == null)
                {
                    Dorvitec.Common.Utility.ShowMessage("该标签已退货", "");
                    this.txtGoodsLabelNo.Text = "";
                    this.txtGoodsLabelNo.Focus();

                    //找不到，还原
                    if (!GenericCommon.IsHasRow(this._DtCheckDetail))
                    {
                        ((DataTable)this.dgCheck.DataSource).Rows.Clear();
                        // If the snapshot holds no goods, the check list and check number are also
                        // cleared so the next scan starts again.
                        this.txtCheckID.Text = "";
                    }

                    return;
                }

                // Points for one unit, taken from the original row; for example, 10 points over 2
                // units gives 5.
                dataRow2["Integral"] = GenericObject.ConvertToDecimal(dataRow2["CopyIntegral"]) / GenericObject.ConvertToDecimal(dataRow2["CopyQuantity"]);
                
                // Adds a copy of the snapshot row, so scanning a second label for the same item
                // adds another row instead of raising a count.
                DataRow dataRow = dt.Rows.Add(dataRow2.ItemArray);

                dataRow["IsSelect"] = true;                 //选中货品
                dataRow["Quantity"] = 1;                    //退货数量

                this._LabelList.Add( this.txtGoodsLabelNo.Text.Trim(), this.txtGoodsLabelNo.Text.Trim() );

                // After a scan the quantity is fixed at 1 per row and the filter panel is
                // disabled, which also makes btnOk_Click skip its point rounding.
                this.gvGoods.Columns["Quantity"].OptionsColumn.AllowEdit = false;
                this.panelDorvitec1.Enabled = false;

                this.txtGoodsLabelNo.Text = "";
                this.txtGoodsLabelNo.Focus();
            }
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container before the base form cleans up.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Creates and lays out the controls and connects each event handler used above. btnCancel
        /// returns Cancel and is the form's CancelButton, so Esc also cancels.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.dgCheck = new Dorvitec.Windows.DataGridViewDorvitec();
            this.gvCheck = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelDorvitec1 = new Dorvitec.Windows.PanelDorvitec();
            this.txtMarketCheckID = new Dorvitec.Windows.TextBoxDorvitec();
            this.lblMarketCheckID = new Dorvitec.Windows.LabelDorvitec();
            this.beCustomer = new Dorvitec.Windows.ButtonEditDorvitec();
            this.lblCustomer = new Dorvitec.Windows.LabelDorvitec();
            this.rdoType = new Dorvitec.Windows.RadioGroupDorvitec();
            this.deCheckDate = new Dorvitec.Windows.DateEditDorvitec();
            this.lblCheckDate = new Dorvitec.Windows.LabelDorvitec();
            this.txtManuaID = new Dorvitec.Windows.TextBoxDorvitec();
            this.labelDorvitec2 = new Dorvitec.Windows.LabelDorvitec();
            this.txtCheckID = new Dorvitec.Windows.TextBoxDorvitec();
            this.lblName = new Dorvitec.Windows.LabelDorvitec();
            this.lnkKeyboard = new System.Windows.Forms.LinkLabel();
            this.btnInquire = new Dorvitec.Windows.ButtonDorvitec();
            this.dgGoods = new Dorvitec.Windows.DataGridViewDorvitec();
            this.gvGoods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnOk = new Dorvitec.Windows.ButtonDorvitec();
            this.btnCancel = new Dorvitec.Windows.ButtonDorvitec();
            this.lblGoodsLabelNo = new Dorvitec.Windows.LabelDorvitec();
            this.txtGoodsLabelNo = new Dorvitec.Windows.TextBoxDorvitec();
            ( ( System.ComponentModel.ISupportInitialize )( this.dgCheck ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.gvCheck ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.panelDorvitec1 ) ).BeginInit();
            this.panelDorvitec1.SuspendLayout();
            ( ( System.ComponentModel.ISupportInitialize )( this.txtMarketCheckID.Properties ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.beCustomer.Properties ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.rdoType.Properties ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.deCheckDate.Properties.CalendarTimeProperties ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.deCheckDate.Properties ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.txtManuaID.Properties ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.txtCheckID.Properties ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.dgGoods ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.gvGoods ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.txtGoodsLabelNo.Properties ) ).BeginInit();
            this.SuspendLayout();
            // 
            // dgCheck
            // 
            this.dgCheck.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.dgCheck.Location = new System.Drawing.Point( 2, 122 );
            this.dgCheck.MainView = this.gvCheck;
            this.dgCheck.Name = "dgCheck";
            this.dgCheck.Size = new System.Drawing.Size( 827, 197 );
            this.dgCheck.TabIndex = 1;
            this.dgCheck.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCheck} );
            // 
            // gvCheck
            // 
            this.gvCheck.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Red;
            this.gvCheck.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvCheck.GridControl = this.dgCheck;
            this.gvCheck.Name = "gvCheck";
            this.gvCheck.OptionsBehavior.Editable = false;
            this.gvCheck.OptionsView.ColumnAutoWidth = false;
            this.gvCheck.OptionsView.ShowGroupPanel = false;
            this.gvCheck.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler( this.gvCheck_FocusedRowChanged );
            this.gvCheck.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler( this.gvCheck_CustomColumnDisplayText );
            // 
            // panelDorvitec1
            // 
            this.panelDorvitec1.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.panelDorvitec1.Controls.Add( this.txtMarketCheckID );
            this.panelDorvitec1.Controls.Add( this.beCustomer );
            this.panelDorvitec1.Controls.Add( this.deCheckDate );
            this.panelDorvitec1.Controls.Add( this.txtManuaID );
            this.panelDorvitec1.Controls.Add( this.txtCheckID );
            this.panelDorvitec1.Controls.Add( this.lblMarketCheckID );
            this.panelDorvitec1.Controls.Add( this.lblCustomer );
            this.panelDorvitec1.Controls.Add( this.lblCheckDate );
            this.panelDorvitec1.Controls.Add( this.labelDorvitec2 );
            this.panelDorvitec1.Controls.Add( this.lblName );
            this.panelDorvitec1.Controls.Add( this.rdoType );
            this.panelDorvitec1.Controls.Add( this.lnkKeyboard );
            this.panelDorvitec1.Controls.Add( this.btnInquire );
            this.panelDorvitec1.Location = new System.Drawing.Point( 3, 1 );
            this.panelDorvitec1.Margin = new System.Windows.Forms.Padding( 1 );
            this.panelDorvitec1.Name = "panelDorvitec1";
            this.panelDorvitec1.Size = new System.Drawing.Size( 827, 84 );
            this.panelDorvitec1.TabIndex = 3;
            // 
            // txtMarketCheckID
            // 
            this.txtMarketCheckID.EnterMoveNextControl = true;
            this.txtMarketCheckID.Location = new System.Drawing.Point( 335, 14 );
            this.txtMarketCheckID.Name = "txtMarketCheckID";
            this.txtMarketCheckID.Size = new System.Drawing.Size( 143, 20 );
            this.txtMarketCheckID.TabIndex = 1;
            // 
            // lblMarketCheckID
            // 
            this.lblMarketCheckID.AutoSize = true;
            this.lblMarketCheckID.BackColor = System.Drawing.Color.Transparent;
            this.lblMarketCheckID.Location = new System.Drawing.Point( 261, 17 );
            this.lblMarketCheckID.Name = "lblMarketCheckID";
            this.lblMarketCheckID.Size = new System.Drawing.Size( 79, 14 );
            this.lblMarketCheckID.TabIndex = 45;
            this.lblMarketCheckID.Text = "商场小票号：";
            this.lblMarketCheckID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // beCustomer
            // 
            this.beCustomer.EnterMoveNextControl = true;
            this.beCustomer.Location = new System.Drawing.Point( 566, 49 );
            this.beCustomer.Name = "beCustomer";
            this.beCustomer.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, "", null, null, false)} );
            this.beCustomer.Size = new System.Drawing.Size( 143, 20 );
            this.beCustomer.TabIndex = 5;
            this.beCustomer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler( this.beCustomer_ButtonClick );
            this.beCustomer.Validating += new System.ComponentModel.CancelEventHandler( this.beCustomer_Validating );
            // 
            // lblCustomer
            // 
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomer.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
            this.lblCustomer.ForeColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 0 ) ) ) ), ( ( int )( ( ( byte )( 0 ) ) ) ), ( ( int )( ( ( byte )( 64 ) ) ) ) );
            this.lblCustomer.Location = new System.Drawing.Point( 484, 52 );
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size( 79, 14 );
            this.lblCustomer.TabIndex = 43;
            this.lblCustomer.Text = "退换货渠道：";
            // 
            // rdoType
            // 
            this.rdoType.Location = new System.Drawing.Point( 566, 12 );
            this.rdoType.Name = "rdoType";
            this.rdoType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdoType.Properties.Appearance.Options.UseBackColor = true;
            this.rdoType.Properties.Items.AddRange( new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "退货"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "换货")} );
            this.rdoType.Size = new System.Drawing.Size( 143, 25 );
            this.rdoType.TabIndex = 2;
            this.rdoType.SelectedIndexChanged += new System.EventHandler( this.rdoType_SelectedIndexChanged );
            // 
            // deCheckDate
            // 
            this.deCheckDate.EditValue = null;
            this.deCheckDate.EnterMoveNextControl = true;
            this.deCheckDate.Location = new System.Drawing.Point( 335, 49 );
            this.deCheckDate.Name = "deCheckDate";
            this.deCheckDate.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
            this.deCheckDate.Properties.CalendarTimeProperties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()} );
            this.deCheckDate.Size = new System.Drawing.Size( 143, 20 );
            this.deCheckDate.TabIndex = 4;
            // 
            // lblCheckDate
            // 
            this.lblCheckDate.AutoSize = true;
            this.lblCheckDate.BackColor = System.Drawing.Color.Transparent;
            this.lblCheckDate.Location = new System.Drawing.Point( 269, 52 );
            this.lblCheckDate.Name = "lblCheckDate";
            this.lblCheckDate.Size = new System.Drawing.Size( 67, 14 );
            this.lblCheckDate.TabIndex = 39;
            this.lblCheckDate.Text = "核销日期：";
            // 
            // txtManuaID
            // 
            this.txtManuaID.EnterMoveNextControl = true;
            this.txtManuaID.Location = new System.Drawing.Point( 76, 49 );
            this.txtManuaID.Name = "txtManuaID";
            this.txtManuaID.Size = new System.Drawing.Size( 152, 20 );
            this.txtManuaID.TabIndex = 3;
            // 
            // labelDorvitec2
            // 
            this.labelDorvitec2.AutoSize = true;
            this.labelDorvitec2.BackColor = System.Drawing.Color.Transparent;
            this.labelDorvitec2.Location = new System.Drawing.Point( 15, 52 );
            this.labelDorvitec2.Name = "labelDorvitec2";
            this.labelDorvitec2.Size = new System.Drawing.Size( 67, 14 );
            this.labelDorvitec2.TabIndex = 38;
            this.labelDorvitec2.Text = "手工单号：";
            // 
            // txtCheckID
            // 
            this.txtCheckID.EnterMoveNextControl = true;
            this.txtCheckID.Location = new System.Drawing.Point( 76, 14 );
            this.txtCheckID.Name = "txtCheckID";
            this.txtCheckID.Size = new System.Drawing.Size( 152, 20 );
            this.txtCheckID.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Location = new System.Drawing.Point( 15, 17 );
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size( 67, 14 );
            this.lblName.TabIndex = 38;
            this.lblName.Text = "核销单号：";
            // 
            // lnkKeyboard
            // 
            this.lnkKeyboard.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.lnkKeyboard.AutoSize = true;
            this.lnkKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.lnkKeyboard.Font = new System.Drawing.Font( "Tahoma", 9F );
            this.lnkKeyboard.LinkColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 255 ) ) ) ), ( ( int )( ( ( byte )( 128 ) ) ) ), ( ( int )( ( ( byte )( 0 ) ) ) ) );
            this.lnkKeyboard.Location = new System.Drawing.Point( 766, 53 );
            this.lnkKeyboard.Name = "lnkKeyboard";
            this.lnkKeyboard.Size = new System.Drawing.Size( 55, 14 );
            this.lnkKeyboard.TabIndex = 37;
            this.lnkKeyboard.TabStop = true;
            this.lnkKeyboard.Text = "屏幕键盘";
            this.lnkKeyboard.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.lnkKeyboard_LinkClicked );
            this.lnkKeyboard.MouseMove += new System.Windows.Forms.MouseEventHandler( this.lnkKeyboard_MouseMove );
            // 
            // btnInquire
            // 
            this.btnInquire.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.btnInquire.Appearance.ForeColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 0 ) ) ) ), ( ( int )( ( ( byte )( 0 ) ) ) ), ( ( int )( ( ( byte )( 64 ) ) ) ) );
            this.btnInquire.Appearance.Options.UseForeColor = true;
            this.btnInquire.ButtonName = "";
            this.btnInquire.Location = new System.Drawing.Point( 737, 10 );
            this.btnInquire.Name = "btnInquire";
            this.btnInquire.Size = new System.Drawing.Size( 84, 28 );
            this.btnInquire.TabIndex = 6;
            this.btnInquire.Text = "查询(&S)";
            this.btnInquire.Click += new System.EventHandler( this.btnInquire_Click );
            // 
            // dgGoods
            // 
            this.dgGoods.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
            | System.Windows.Forms.AnchorStyles.Left )
            | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.dgGoods.Location = new System.Drawing.Point( 2, 323 );
            this.dgGoods.MainView = this.gvGoods;
            this.dgGoods.Name = "dgGoods";
            this.dgGoods.Size = new System.Drawing.Size( 827, 187 );
            this.dgGoods.TabIndex = 2;
            this.dgGoods.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGoods} );
            // 
            // gvGoods
            // 
            this.gvGoods.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Red;
            this.gvGoods.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvGoods.GridControl = this.dgGoods;
            this.gvGoods.Name = "gvGoods";
            this.gvGoods.OptionsBehavior.Editable = false;
            this.gvGoods.OptionsView.ColumnAutoWidth = false;
            this.gvGoods.OptionsView.ShowGroupPanel = false;
            this.gvGoods.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler( this.gvGoods_FocusedRowChanged );
            this.gvGoods.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler( this.gvGoods_CustomColumnDisplayText );
            this.gvGoods.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler( this.gvGoods_ValidatingEditor );
            this.gvGoods.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler( this.gvGoods_CellValueChanging );
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.btnOk.Appearance.ForeColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 0 ) ) ) ), ( ( int )( ( ( byte )( 0 ) ) ) ), ( ( int )( ( ( byte )( 64 ) ) ) ) );
            this.btnOk.Appearance.Options.UseForeColor = true;
            this.btnOk.ButtonName = "";
            this.btnOk.Location = new System.Drawing.Point( 650, 517 );
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size( 84, 33 );
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.Click += new System.EventHandler( this.btnOk_Click );
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 0 ) ) ) ), ( ( int )( ( ( byte )( 0 ) ) ) ), ( ( int )( ( ( byte )( 64 ) ) ) ) );
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonName = "";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point( 741, 517 );
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size( 84, 33 );
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler( this.btnCancel_Click );
            // 
            // lblGoodsLabelNo
            // 
            this.lblGoodsLabelNo.AutoSize = true;
            this.lblGoodsLabelNo.BackColor = System.Drawing.Color.Transparent;
            this.lblGoodsLabelNo.Location = new System.Drawing.Point( 39, 96 );
            this.lblGoodsLabelNo.Name = "lblGoodsLabelNo";
            this.lblGoodsLabelNo.Size = new System.Drawing.Size( 31, 14 );
            this.lblGoodsLabelNo.TabIndex = 38;
            this.lblGoodsLabelNo.Text = "标签";
            // 
            // txtGoodsLabelNo
            // 
            this.txtGoodsLabelNo.Location = new System.Drawing.Point( 79, 93 );
            this.txtGoodsLabelNo.Name = "txtGoodsLabelNo";
            this.txtGoodsLabelNo.Size = new System.Drawing.Size( 152, 20 );
            this.txtGoodsLabelNo.TabIndex = 4;
            this.txtGoodsLabelNo.KeyDown += new System.Windows.Forms.KeyEventHandler( this.txtGoodsLabelNo_KeyDown );
            // 
            // FormRetailReturnSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 14F );
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size( 831, 558 );
            this.Controls.Add( this.txtGoodsLabelNo );
            this.Controls.Add( this.lblGoodsLabelNo );
            this.Controls.Add( this.dgGoods );
            this.Controls.Add( this.dgCheck );
            this.Controls.Add( this.panelDorvitec1 );
            this.Controls.Add( this.btnCancel );
            this.Controls.Add( this.btnOk );
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "FormRetailReturnSelect";
            this.Text = "选择核销单";
            this.Load += new System.EventHandler( this.FormRetailReturn_Load );
            ( ( System.ComponentModel.ISupportInitialize )( this.dgCheck ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.gvCheck ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.panelDorvitec1 ) ).EndInit();
            this.panelDorvitec1.ResumeLayout( false );
            this.panelDorvitec1.PerformLayout();
            ( ( System.ComponentModel.ISupportInitialize )( this.txtMarketCheckID.Properties ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.beCustomer.Properties ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.rdoType.Properties ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.deCheckDate.Properties.CalendarTimeProperties ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.deCheckDate.Properties ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.txtManuaID.Properties ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.txtCheckID.Properties ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.dgGoods ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.gvGoods ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.txtGoodsLabelNo.Properties ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        private Dorvitec.Windows.DataGridViewDorvitec dgCheck;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCheck;
        /// <summary>
        /// Holds the filter fields and the query button; btnOk_Click reads its Enabled flag to tell
        /// a manual selection from a label scan.
        /// </summary>
        private Dorvitec.Windows.PanelDorvitec panelDorvitec1;
        private Dorvitec.Windows.ButtonDorvitec btnInquire;
        private System.Windows.Forms.LinkLabel lnkKeyboard;
        private Dorvitec.Windows.TextBoxDorvitec txtCheckID;
        private Dorvitec.Windows.LabelDorvitec lblName;
        private Dorvitec.Windows.DateEditDorvitec deCheckDate;
        private Dorvitec.Windows.LabelDorvitec lblCheckDate;
        private Dorvitec.Windows.RadioGroupDorvitec rdoType;
        private Dorvitec.Windows.DataGridViewDorvitec dgGoods;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGoods;
        private Dorvitec.Windows.ButtonDorvitec btnOk;
        private Dorvitec.Windows.ButtonDorvitec btnCancel;
        private Dorvitec.Windows.TextBoxDorvitec txtManuaID;
        private Dorvitec.Windows.LabelDorvitec labelDorvitec2;
        private Dorvitec.Windows.ButtonEditDorvitec beCustomer;
        private Dorvitec.Windows.LabelDorvitec lblCustomer;
        private Dorvitec.Windows.TextBoxDorvitec txtMarketCheckID;
        private Dorvitec.Windows.LabelDorvitec lblMarketCheckID;
        private Dorvitec.Windows.LabelDorvitec lblGoodsLabelNo;
        private Dorvitec.Windows.TextBoxDorvitec txtGoodsLabelNo;

        #endregion

    }
}
