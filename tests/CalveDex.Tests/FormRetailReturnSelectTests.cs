/*
 * Tests the dialog that picks a past sale and its items for a return or an exchange. A query by
 * sale number, manual number, date or shop fills dgCheck and dgGoods, items are ticked or scanned
 * by label, and OK builds ReturnData. Open signs in and applies the test's store changes before
 * the dialog is built, so options and rights that act when it opens are already in place. Query,
 * Tick, Type, Scan and Ok return the message texts, each answered with OK. Column reads one column
 * in row order, so a whole result is compared at once.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Dorvitec.Generic;
using Dorvitec.Pos;
using Dorvitec.Server;
using Dorvitec.Windows;
using Xunit;

namespace CalveDex.Tests
{
    public class FormRetailReturnSelectTests
    {
        /// <summary>
        /// This warning for a shipped item is shown, but the tick still goes through.
        /// </summary>
        private const string Shipped = "该货品状态是「已出货」，需要拿实物进行退货，请确认！";

        /// <summary>The dialog as VipHost opens it, after the store changes the test makes.</summary>
        private static FormRetailReturnSelect Open(System.Action setUp = null)
        {
            Ui.Login();
            if (setUp != null) setUp();
            return Ui.Show(new FormRetailReturnSelect(GlobalDorvitec.GlobalDorvitecObject));
        }

        private static List<string> Query(Form form, string checkID)
        {
            Ui.Find<TextBoxDorvitec>(form, "txtCheckID").Text = checkID;
            return Ui.Answering(DialogResult.OK, Ui.Find<ButtonDorvitec>(form, "btnInquire").PerformClick);
        }

        private static DataTable Table(Form form, string grid)
        {
            return (DataTable)Ui.Find<GridControl>(form, grid).DataSource;
        }

        private static DataGridView Box(Form form, string grid)
        {
            // The goods and sale grids are reached through the DataGridView held as the
            // GridControl's first child.
            return (DataGridView)Ui.Find<GridControl>(form, grid).Controls[0];
        }

        private static List<string> Tick(Form form, int row)
        {
            DataGridView box = Box(form, "dgGoods");
            box.Focus();
            box.CurrentCell = box.Rows[row].Cells["IsSelect"];
            // Ticking raises the cell content click on the IsSelect cell, as a mouse click would.
            return Ui.Answering(DialogResult.OK, () => Ui.Raise(box, "OnCellContentClick", new DataGridViewCellEventArgs(box.CurrentCell.ColumnIndex, row)));
        }

        /// <summary>Types into a goods cell and leaves it for the next column, which ends the edit.</summary>
        private static List<string> Type(Form form, int row, string column, string text)
        {
            DataGridView box = Box(form, "dgGoods");
            box.Focus();
            box.CurrentCell = box.Rows[row].Cells[column];
            box.BeginEdit(true);
            box.EditingControl.Text = text;
            // Moving the current cell to Goods_No ends the edit, so the cell's checks run and
            // their messages are caught.
            return Ui.Answering(DialogResult.OK, () => box.CurrentCell = box.Rows[row].Cells["Goods_No"]);
        }

        private static List<string> Scan(Form form, string label)
        {
            TextBoxDorvitec box = Ui.Find<TextBoxDorvitec>(form, "txtGoodsLabelNo");
            box.Text = label;
            // Pressing Enter in the label box starts the label lookup.
            return Ui.Answering(DialogResult.OK, () => Ui.Key(box, Keys.Enter));
        }

        private static List<string> Ok(Form form)
        {
            return Ui.Answering(DialogResult.OK, Ui.Find<ButtonDorvitec>(form, "btnOk").PerformClick);
        }

        private static object[] Column(DataTable table, string column)
        {
            return table.Rows.Cast<DataRow>().Select(r => r[column]).ToArray();
        }

        [Fact]
        public void QueryNeedsACriterionAndListsTheMatchingSales()
        {
            using (FormRetailReturnSelect form = Open())
            {
                // An empty query is refused and no sale table is bound. A manual number alone is
                // enough to query.
                Assert.Equal(new[] { "请至少输入过滤条件" }, Query(form, ""));
                Assert.Null(Table(form, "dgCheck"));
                Ui.Find<TextBoxDorvitec>(form, "txtManuaID").Text = "M002";
                Query(form, "");
                Assert.Equal(new object[] { "C002" }, Column(Table(form, "dgCheck"), "CheckID"));
                // According to its status text, C002 has used points and cannot be returned. Its
                // one item loads with it.
                Assert.Equal("已经使用了积分不能退货", Box(form, "dgCheck").Rows[0].Cells["StatusType"].FormattedValue);
                Assert.Equal(new object[] { "G01" }, Column(Table(form, "dgGoods"), "Goods_No"));
            }
        }

        [Fact]
        public void ReturnShopIsPickedFromTheListOrTyped()
        {
            using (FormRetailReturnSelect form = Open())
            {
                ButtonEditDorvitec shop = Ui.Find<ButtonEditDorvitec>(form, "beCustomer");
                Assert.Equal("S01/南京路店", shop.Text);
                List<object> offered = null;
                // Ui.Driving handles the picker that the shop button opens. The picker offers S01
                // and S02, and filtering by 2 then pressing OK picks S02.
                Ui.Driving<FormFilterTable>(((Button)shop.Controls[0]).PerformClick, picker =>
                {
                    DataView rows = (DataView)Ui.Find<GridControl>(picker, "dgTable").DataSource;
                    offered = rows.Cast<DataRowView>().Select(r => r["ShopID"]).ToList();
                    Ui.Find<TextBox>(picker, "txtFilter").Text = "2";
                    Ui.Find<Button>(picker, "btnOK").PerformClick();
                });
                Assert.Equal(new object[] { "S01", "S02" }, offered);
                Assert.Equal("S02/淮海路", shop.Text);
                // With S02 and the date 2024-05-12 set, the query finds C005 without a sale
                // number.
                Ui.Find<DateEditDorvitec>(form, "deCheckDate").Text = "2024-05-12";
                Query(form, "");
                Assert.Equal(new object[] { "C005" }, Column(Table(form, "dgCheck"), "CheckID"));

                // A typed unknown shop is refused on validation. Lower-case s01 is accepted and
                // shown as id and name.
                shop.Text = "S77";
                Assert.Equal(new[] { "店铺不存在" }, Ui.Answering(DialogResult.OK, () => Ui.Raise(shop, "OnValidating", new CancelEventArgs())));
                shop.Text = "s01";
                Ui.Raise(shop, "OnValidating", new CancelEventArgs());
                Assert.Equal("S01/南京路", shop.Text);
            }
        }

        [Fact]
        public void OptionsHideTheDateShopAndLabelSearches()
        {
            using (FormRetailReturnSelect form = Open(() =>
            {
                // These options hide the date, shop and label boxes. With the current-shop-only
                // channel option for S01, C005, found under S02 above, is not listed.
                Store.SetOption("FindSaleDataByDate", "0");
                Store.SetOption("GoodsLabelMode", "0");
                Store.Table("ChannelOptions").Rows.Add("S01", "Cust_BackGoodsOnlyCurrentShop", "1");
            }))
            {
                Assert.False(Ui.Find<DateEditDorvitec>(form, "deCheckDate").Visible);
                Assert.False(Ui.Find<ButtonEditDorvitec>(form, "beCustomer").Visible);
                Assert.False(Ui.Find<TextBoxDorvitec>(form, "txtGoodsLabelNo").Visible);
                Query(form, "C005");
                Assert.Equal(0, Table(form, "dgCheck").Rows.Count);
            }
        }

        [Fact]
        public void ItemsOfTheSaleArePreselectedByTheOptions()
        {
            using (FormRetailReturnSelect form = Open())
            {
                // By default the three items of C001 start unticked, only IsSelect and Quantity
                // can be edited, and the tag price column is hidden.
                Query(form, "C001");
                Assert.Equal(new object[] { false, false, false }, Column(Table(form, "dgGoods"), "IsSelect"));
                DataGridView box = Box(form, "dgGoods");
                Assert.Equal(new[] { "IsSelect", "Quantity" }, box.Columns.Cast<DataGridViewColumn>().Where(c => !c.ReadOnly).Select(c => c.Name));
                Assert.False(box.Columns["DpPrice"].Visible);
            }
            using (FormRetailReturnSelect form = Open(() => Store.SetOption("SaleGoodsByTokenCoilAllowReturn", "1")))
            {
                // With SaleGoodsByTokenCoilAllowReturn on, the item of C006 is ticked and its
                // quantity is locked.
                Query(form, "C006");
                Assert.Equal(new object[] { true }, Column(Table(form, "dgGoods"), "IsSelect"));
                Assert.True(Box(form, "dgGoods").Columns["Quantity"].ReadOnly);
            }
            using (FormRetailReturnSelect form = Open(() =>
            {
                // NotAllowExchangeGoods disables the type choice and ticks and locks every item of
                // the sale. The ShowDpPrice right shows the tag price column.
                Store.SetOption("NotAllowExchangeGoods", "1");
                Store.Table("Rights").Rows.Add("U01", "ShowDpPrice");
            }))
            {
                Assert.False(Ui.Find<RadioGroupDorvitec>(form, "rdoType").Enabled);
                Query(form, "C001");
                Assert.Equal(new object[] { true, true, true }, Column(Table(form, "dgGoods"), "IsSelect"));
                Assert.True(Box(form, "dgGoods").Columns["Quantity"].ReadOnly);
                Assert.True(Box(form, "dgGoods").Columns["DpPrice"].Visible);
            }
        }

        [Fact]
        public void ReturnOrExchangeIsSwitchedByTheRights()
        {
            using (FormRetailReturnSelect form = Open())
            {
                RadioGroupDorvitec type = Ui.Find<RadioGroupDorvitec>(form, "rdoType");
                Assert.True(type.Enabled);
                Assert.Equal(0, form.ReturnType);
                Query(form, "C001");
                ((RadioButton)type.Controls[1]).PerformClick();
                Assert.Equal(1, form.ReturnType);
                Assert.Equal(0, Table(form, "dgCheck").Rows.Count);
                Assert.Equal(0, Table(form, "dgGoods").Rows.Count);
            }
            // Without the SwitchBack right, the dialog starts on type 1 and the choice is
            // disabled.
            using (FormRetailReturnSelect form = Open(() => Store.Row("Rights", "RightID", "SwitchBack").Delete()))
            {
                Assert.Equal(1, form.ReturnType);
                Assert.False(Ui.Find<RadioGroupDorvitec>(form, "rdoType").Enabled);
            }
        }

        [Fact]
        public void ReturnQuantityIsCappedAtTheSoldQuantityAndCarriesItsShareOfPoints()
        {
            using (FormRetailReturnSelect form = Open())
            {
                Query(form, "C001");
                Tick(form, 0);
                // The first item of C001 sold 4. Typing 5 is refused and the cell goes back to 4,
                // while 3 is accepted and carries 7.5 of the item's 10 points.
                Assert.Equal(new[] { "不能超过原单数" }, Type(form, 0, "Quantity", "5"));
                Assert.Equal(4, Table(form, "dgGoods").Rows[0]["Quantity"]);
                Assert.Empty(Type(form, 0, "Quantity", "3"));
                Assert.Equal(7.5m, Table(form, "dgGoods").Rows[0]["Integral"]);
                Ok(form);
                DataTable detail = form.ReturnData.Tables["Detail"];
                // In ReturnData, quantities and points come out negative.
                Assert.Equal(new object[] { -3 }, Column(detail, "Quantity"));
                Assert.Equal(new object[] { -8m }, Column(detail, "Integral"));
            }
        }

        [Fact]
        public void TickingAShippedItemWarnsAndOtherStatusesAreRefused()
        {
            using (FormRetailReturnSelect form = Open())
            {
                Query(form, "C001");
                // Item 0 ticks with no message, item 1 is shipped and ticks after the warning, and
                // item 2 is being returned and stays unticked.
                Assert.Empty(Tick(form, 0));
                Assert.Equal(new[] { Shipped }, Tick(form, 1));
                Assert.Equal(new[] { "该货品状态是「退货中」，请联系客服进行退货！" }, Tick(form, 2));
                Assert.Equal(new object[] { true, true, false }, Column(Table(form, "dgGoods"), "IsSelect"));
            }
        }

        [Fact]
        public void ScannedLabelsReturnOneUnitEachOfTheirSale()
        {
            using (FormRetailReturnSelect form = Open())
            {
                // A label finds its sale, fills in the sale number and locks the query panel. The
                // next scans report a repeated label, an unknown label, a label with no sale in
                // this shop and a label of another sale.
                Assert.Empty(Scan(form, "L0001"));
                Assert.Equal("C001", Ui.Find<TextBoxDorvitec>(form, "txtCheckID").Text);
                Assert.False(Ui.Find<PanelDorvitec>(form, "panelDorvitec1").Enabled);
                Assert.Equal(new[] { "该标签已扫描" }, Scan(form, "L0001"));
                Assert.Equal(new[] { "该标签不存在" }, Scan(form, "L9999"));
                Assert.Equal(new[] { "找不到该标签在当前店铺的核销单" }, Scan(form, "L0005"));
                Assert.Equal(new[] { "该标签不属于核销单C001" }, Scan(form, "L0004"));
                // L0003 adds a second item. Each scanned label returns one unit with its quantity
                // locked, and G01's one unit carries 2.5 of its 10 points.
                Assert.Empty(Scan(form, "L0003"));
                DataTable goods = Table(form, "dgGoods");
                Assert.Equal(new object[] { "G01", "G02" }, Column(goods, "Goods_No"));
                Assert.True(Box(form, "dgGoods").Columns["Quantity"].ReadOnly);
                Ok(form);
                DataTable detail = form.ReturnData.Tables["Detail"];
                Assert.Equal(new object[] { -1, -1 }, Column(detail, "Quantity"));
                Assert.Equal(new object[] { -2.5m, -8m }, Column(detail, "Integral"));
            }
        }

        [Fact]
        public void OkHandsBackTheSaleTheTickedItemsAndTheScaleTable()
        {
            using (FormRetailReturnSelect form = Open())
            {
                Query(form, "C001");
                Tick(form, 0);
                Tick(form, 1);
                // OK with two ticked items closes, giving the sale, the detail and the scale
                // tables in that order.
                Assert.Empty(Ok(form));
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(0, form.ReturnType);
                DataSet data = form.ReturnData;
                Assert.Equal(new[] { "Check", "Detail", "CheckScale" }, data.Tables.Cast<DataTable>().Select(t => t.TableName));
                Assert.Equal(new object[] { "C001" }, Column(data.Tables["Check"], "CheckID"));
                DataTable detail = data.Tables["Detail"];
                // Status is the first detail column and holds the return status, and the selection
                // and helper columns are left out. BusiManID holds the id and name joined, and
                // values are negated, so 4 units and 10 points become -4 and -10.
                Assert.Equal("Status", detail.Columns[0].ColumnName);
                Assert.False(detail.Columns.Contains("IsSelect") || detail.Columns.Contains("BusiManName") || detail.Columns.Contains("CopyQuantity"));
                Assert.Equal(new object[] { "退货", "退货" }, Column(detail, "Status"));
                Assert.Equal(new object[] { -4, -1 }, Column(detail, "Quantity"));
                Assert.Equal(new object[] { -10m, -8m }, Column(detail, "Integral"));
                Assert.Equal(new object[] { "B01：王营业", "B01：王营业" }, Column(detail, "BusiManID"));
                Assert.Equal(new object[] { 0, 0 }, Column(detail, "SaleTypeID"));
                // CheckScale gives the sale's split, here 0.6 and 0.4.
                Assert.Equal(new object[] { 0.6m, 0.4m }, Column(data.Tables["CheckScale"], "Scale"));
            }
        }

        [Fact]
        public void WholeReturnSplitsThePointsExactly()
        {
            // With SpromoBillMustWholeReturn on, C003 is refused while only one item is ticked.
            // With both ticked, the points split as -8 and -4.
            using (FormRetailReturnSelect form = Open(() => Store.SetOption("SpromoBillMustWholeReturn", "1")))
            {
                Query(form, "C003");
                Tick(form, 0);
                Assert.Equal(new[] { "促销的单据必须整单退货" }, Ok(form));
                Tick(form, 1);
                Ok(form);
                Assert.Equal(new object[] { -8m, -4m }, Column(form.ReturnData.Tables["Detail"], "Integral"));
            }
        }

        [Fact]
        public void SaleStatusDecidesWhetherItMayBeReturnedOrExchanged()
        {
            using (FormRetailReturnSelect form = Open())
            {
                // C002 is refused until ReduceIntegralAllowReturnGoods is set. That option is set
                // after the dialog opened and still takes effect at OK, which then reports that no
                // item is ticked.
                Query(form, "C002");
                Assert.Equal(new[] { "不允许退货，请检查状态！" }, Ok(form));
                Store.SetOption("ReduceIntegralAllowReturnGoods", "1");
                Assert.Equal(new[] { "请选择货品" }, Ok(form));
                Assert.Equal(DialogResult.None, form.DialogResult);
                Tick(form, 0);
                Ok(form);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            using (FormRetailReturnSelect form = Open())
            {
                ((RadioButton)Ui.Find<RadioGroupDorvitec>(form, "rdoType").Controls[1]).PerformClick();
                Query(form, "C004");
                Tick(form, 0);
                Assert.Equal(new[] { "货品已经退完,不允许换货！" }, Ok(form));
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
        }

        [Fact]
        public void CancelClosesWithoutAResult()
        {
            using (FormRetailReturnSelect form = Open())
            {
                Query(form, "C001");
                // Cancel closes the dialog and leaves ReturnData null.
                Ui.Find<ButtonDorvitec>(form, "btnCancel").PerformClick();
                Assert.Equal(DialogResult.Cancel, form.DialogResult);
                Assert.Null(form.ReturnData);
            }
        }
    }
}
