/*
 * Drives the points-exchange work area and the voucher finder dialog it opens, checking boxes,
 * button states, the messages shown and Store rows. Open logs in on each call and builds a console
 * around FormVipIntegralExchange. Its lookup grid then lists two stored exchanges: the unposted
 * DY0005 for V0001 with amount 300 at row 0, and a posted one at row 1. Choose works a ButtonEdit
 * through its side button and drives the dialog it opens. FindTokenCoilListTests drives the finder
 * on its own, querying through Query with a fixed effective-date window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Dorvitec.Server;
using Dorvitec.Windows;
using Xunit;
using static CalveDex.Tests.Ui;

namespace CalveDex.Tests
{
    public class FormVipIntegralExchangeTests
    {
        /// <summary>The work area in a console window as VipHost builds it, on a fresh store.</summary>
        private static FormConsoleBase Open()
        {
            // The console text is set before the work area is built.
            FormConsoleBase console = new FormConsoleBase(Ui.Login()) { Text = "VIP积分换购" };
            console.WorkArea = new FormVipIntegralExchange(console);
            return Ui.Show(console);
        }

        /// <summary>Clicks the button beside the box while drive handles the dialog of type T it opens; returns the messages shown.</summary>
        private static List<string> Choose<T>(Control console, string name, Action<T> drive) where T : Form
        {
            // The ButtonEdit's first child control is cast to a Button, and clicking it opens the
            // dialog.
            return Ui.Driving(((Button)Ui.Find<ButtonEdit>(console, name).Controls[0]).PerformClick, drive);
        }

        private static DataRow Bill(string tokenCoilId)
        {
            // Looks up a stored exchange by its voucher number; a null result means no exchange
            // exists for that voucher.
            return Store.Row("VipIntegralExchange", "TokenCoilID", tokenCoilId);
        }

        [Fact]
        public void PickingAnExchangeInTheLookupGridShowsItWithItsState()
        {
            using (FormConsoleBase console = Open())
            {
                Assert.Equal(2, Ui.Find<DataGridView>(console, "gridLookup").Rows.Count);
                Pick(console, 0);
                Assert.Equal(new[] { "DY0005", "V0001", "300", "2026-12-05", "未审核" },
                    new[] { "bteTokenCoilID", "bteVIP", "seAmount", "deExchangeDate", "txtIsPostedTag" }.Select(n => Text(console, n)));
                // The unposted bill enables Post; once a posted bill is shown, Modify and Delete
                // are disabled.
                Assert.True(Button(console, "Post").Enabled);
                Pick(console, 1);
                Assert.Equal("换购30元券", Text(console, "txtRemarks"));
                Assert.Equal("审核", Text(console, "txtIsPostedTag"));
                Assert.False(Button(console, "Modify").Enabled);
                Assert.False(Button(console, "Delete").Enabled);
            }
        }

        [Fact]
        public void AddOpensAnEmptyExchangeOnTheServerDate()
        {
            using (FormConsoleBase console = Open())
            {
                Pick(console, 0);
                Click(console, "Add");
                Assert.Equal("", Text(console, "bteTokenCoilID"));
                Assert.Equal("", Text(console, "bteVIP"));
                // Add clears both boxes and dates the new exchange today, with Print hidden while
                // adding.
                Assert.Equal(DateTime.Today, Ui.Find<DateEditDorvitec>(console, "deExchangeDate").DateTime);
                Assert.True(Ui.Find<Control>(console, "bteTokenCoilID").Enabled);
                Assert.True(Button(console, "Save").Enabled);
                Assert.False(Button(console, "Print").Visible);
            }
        }

        [Fact]
        public void AVoucherPickedFromTheListFillsTheBox()
        {
            using (FormConsoleBase console = Open())
            {
                Click(console, "Add");
                Assert.Empty(Choose<FindTokenCoilList>(console, "bteTokenCoilID", find =>
                {
                    // Unticking the effective-date filter lets the query list DY0001 first, and OK
                    // takes it with no message.
                    Ui.Find<CheckBoxDorvitec>(find, "chkBegin").Checked = false;
                    Ui.Find<SimpleButton>(find, "btnQuery").PerformClick();
                    Ui.Find<ButtonDorvitec>(find, "btnOK").PerformClick();
                }));
                Assert.Equal("DY0001", Text(console, "bteTokenCoilID"));
                // The picked value leaves IsModified false, so the box is not treated as
                // user-typed.
                Assert.False(Ui.Find<ButtonEdit>(console, "bteTokenCoilID").IsModified);
            }
        }

        [Fact]
        public void ATypedVoucherIsTakenInTheStoresSpelling()
        {
            using (FormConsoleBase console = Open())
            {
                Click(console, "Add");
                // A voucher typed in lower case is accepted and shown as stored, DY0002.
                Assert.Empty(Enter(console, "bteTokenCoilID", "dy0002"));
                Assert.Equal("DY0002", Text(console, "bteTokenCoilID"));
            }
        }

        [Fact]
        public void AnInvalidVoucherIsRefused()
        {
            using (FormConsoleBase console = Open())
            {
                Click(console, "Add");
                // An unknown voucher gives a message, and the same text stays on the box as its
                // error.
                Assert.Equal(new[] { "该代用券号不存在" }, Enter(console, "bteTokenCoilID", "DY9999"));
                Assert.Equal("该代用券号不存在", Ui.Find<ButtonEdit>(console, "bteTokenCoilID").ErrorText);
            }
        }

        [Fact]
        public void AVoucherAlreadyExchangedIsRefused()
        {
            using (FormConsoleBase console = Open())
            {
                Click(console, "Add");
                // DY0005 already has an exchange, so it is refused in the same way.
                Assert.Equal(new[] { "该记录已经存在" }, Enter(console, "bteTokenCoilID", "DY0005"));
                Assert.Equal("该记录已经存在", Ui.Find<ButtonEdit>(console, "bteTokenCoilID").ErrorText);
            }
        }

        [Fact]
        public void AMemberPickedInTheLookupFillsTheBox()
        {
            using (FormConsoleBase console = Open())
            {
                Click(console, "Add");
                // The member inquiry dialog is filtered to V0002 and closed with btnReturn, which
                // copies the card into the box.
                Choose<PosVipInquire>(console, "bteVIP", inquire =>
                {
                    Ui.Find<TextEdit>(inquire, "txtVipNoFilter").Text = "V0002";
                    Ui.Find<ButtonDorvitec>(inquire, "btnQuery").PerformClick();
                    Ui.Find<ButtonDorvitec>(inquire, "btnReturn").PerformClick();
                });
                Assert.Equal("V0002", Text(console, "bteVIP"));
            }
        }

        [Fact]
        public void ATypedCardMustExist()
        {
            using (FormConsoleBase console = Open())
            {
                Click(console, "Add");
                Assert.Equal(new[] { "该VIP卡号不存在" }, Enter(console, "bteVIP", "V9999"));
                // An unknown card empties the box, while a leading space and lower case still find
                // V0002.
                Assert.Equal("", Text(console, "bteVIP"));
                Assert.Empty(Enter(console, "bteVIP", " v0002"));
                Assert.Equal("V0002", Text(console, "bteVIP"));
            }
        }

        [Fact]
        public void SaveStoresTheNewExchangeUnposted()
        {
            using (FormConsoleBase console = Open())
            {
                Click(console, "Add");
                // The card is checked before the voucher, so Save reports them in that order.
                Assert.Equal(new[] { "请输入VIP卡号" }, Click(console, "Save"));
                Enter(console, "bteVIP", "V0001");
                Assert.Equal(new[] { "请输入代用券号" }, Click(console, "Save"));
                Enter(console, "bteTokenCoilID", "DY0001");
                Ui.Find<Control>(console, "seAmount").Text = "500";
                Ui.Find<Control>(console, "txtRemarks").Text = "换购50元券";
                Assert.Equal(new[] { "保存成功" }, Click(console, "Save"));
                DataRow bill = Bill("DY0001");
                // Operator U01 and shop S01 are not typed here, and the new bill is stored
                // unposted.
                Assert.Equal(new object[] { "V0001", 500m, "换购50元券", DateTime.Today, "U01", "S01", false },
                    new[] { bill["Vip"], bill["Amount"], bill["Remark"], bill["ExchangeDate"], bill["Operator"], bill["Customer_ID"], bill["Posted"] });
                // Saving does not touch points: V0001 still has 1200.
                Assert.Equal(1200m, Store.Row("CustomerVip", "Vip", "V0001")["Integral"]);
                Assert.Equal(3, Ui.Find<DataGridView>(console, "gridLookup").Rows.Count);
                Assert.False(Ui.Find<Control>(console, "bteVIP").Enabled);
                // After a save there is nothing unsaved, so Close asks nothing and disposes the
                // console.
                Assert.Empty(Click(console, "Close"));
                Assert.True(console.IsDisposed);
            }
        }

        [Fact]
        public void ModifyAndSaveChangeTheStoredExchange()
        {
            using (FormConsoleBase console = Open())
            {
                Pick(console, 0);
                Click(console, "Modify");
                Assert.False(Ui.Find<Control>(console, "bteTokenCoilID").Enabled);
                Ui.Find<Control>(console, "seAmount").Text = "400";
                Assert.Equal(new[] { "保存成功" }, Click(console, "Save"));
                Assert.Equal(400m, Bill("DY0005")["Amount"]);
                // The store still holds six exchanges, so Modify changed DY0005 in place; the
                // lookup lists only two of them.
                Assert.Equal(6, Store.Table("VipIntegralExchange").Rows.Count);
            }
        }

        [Fact]
        public void DeleteRemovesTheExchangeWhenConfirmed()
        {
            using (FormConsoleBase console = Open())
            {
                Pick(console, 0);
                // The answer No keeps the bill stored.
                Assert.Equal(new[] { "请确认是否删除" }, Click(console, "Delete", DialogResult.No));
                Assert.NotNull(Bill("DY0005"));
                Click(console, "Delete", DialogResult.Yes);
                Assert.Null(Bill("DY0005"));
                // A confirmed delete clears the form and the grid drops from two rows to one.
                Assert.Equal("", Text(console, "bteTokenCoilID"));
                Assert.Equal(1, Ui.Find<DataGridView>(console, "gridLookup").Rows.Count);
            }
        }

        [Fact]
        public void PostTakesThePointsAndUsesTheVoucherUp()
        {
            using (FormConsoleBase console = Open())
            {
                Pick(console, 0);
                // Posting DY0005 takes its amount from the points, so 1200 minus 300 leaves 900,
                // and it marks the voucher checked.
                Assert.Equal(new[] { "请确认是否审核" }, Click(console, "Post", DialogResult.Yes));
                Assert.Equal(true, Bill("DY0005")["Posted"]);
                Assert.Equal(900m, Store.Row("CustomerVip", "Vip", "V0001")["Integral"]);
                Assert.Equal(true, Store.Row("TokenCoil", "TokenCoilID", "DY0005")["IsChecked"]);
                Assert.Equal("审核", Text(console, "txtIsPostedTag"));
                Assert.False(Button(console, "Modify").Enabled);
            }
        }

        [Fact]
        public void APostTheServerRefusesShowsWhyAndKeepsTheBillUnposted()
        {
            using (FormConsoleBase console = Open())
            {
                // With 1000 of V0001's points marked occupied, the post is refused with a message
                // naming the card, and the bill, the points and the shown state stay as they were.
                Store.Row("CustomerVip", "Vip", "V0001")["OccupyIntegral"] = 1000m;
                Pick(console, 0);
                Assert.Equal(new[] { "请确认是否审核", "会员可用积分不足：V0001" }, Click(console, "Post", DialogResult.Yes));
                Assert.Equal(false, Bill("DY0005")["Posted"]);
                Assert.Equal(1200m, Store.Row("CustomerVip", "Vip", "V0001")["Integral"]);
                Assert.Equal("未审核", Text(console, "txtIsPostedTag"));
            }
        }

        [Fact]
        public void ResetBringsBackTheStoredExchangeWhenConfirmed()
        {
            using (FormConsoleBase console = Open())
            {
                Pick(console, 0);
                Click(console, "Modify");
                Ui.Find<Control>(console, "txtRemarks").Text = "改过";
                Assert.Equal(new[] { "请确认是否撤消" }, Click(console, "Reset", DialogResult.No));
                Assert.Equal("改过", Text(console, "txtRemarks"));
                Click(console, "Reset", DialogResult.Yes);
                // Confirmed reset brings back the stored remark, which is empty for DY0005, and
                // locks the boxes again.
                Assert.Equal("", Text(console, "txtRemarks"));
                Assert.False(Ui.Find<Control>(console, "txtRemarks").Enabled);
                Assert.True(Button(console, "Modify").Enabled);
            }
        }
    }

    public class FindTokenCoilListTests
    {
        /// <summary>Queries with the effective dates 2026-11-15..2026-12-10 ticked and the other boxes as given.</summary>
        private static List<string> Query(FindTokenCoilList find)
        {
            // Only the effective dates are set on each call, so the other boxes keep whatever the
            // test set before.
            Ui.Find<DateEditDorvitec>(find, "deTakeEffectFrom").DateTime = new DateTime(2026, 11, 15);
            Ui.Find<DateEditDorvitec>(find, "deTakeEffectTo").DateTime = new DateTime(2026, 12, 10);
            Ui.Find<SimpleButton>(find, "btnQuery").PerformClick();
            // Returns the voucher numbers in grid order.
            return Grid(find).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["TokenCoilID"].Value)).ToList();
        }

        private static DataGridView Grid(FindTokenCoilList find)
        {
            // The finder's list is the first child control of its GridControl.
            return (DataGridView)Ui.Find<GridControl>(find, "gridControl1").Controls[0];
        }

        [Fact]
        public void QueryListsTheShopsUnusedVouchersInTheDateWindows()
        {
            using (FindTokenCoilList find = Ui.Show(new FindTokenCoilList(Ui.Login())))
            {
                // The lapse-date box starts disabled, and the label in column 0 of its table row
                // is checked to name it.
                Assert.False(Ui.Find<DateEditDorvitec>(find, "deLapseDateTo").Enabled);
                TableLayoutPanel dates = Ui.Find<TableLayoutPanel>(find, "tableLayoutPanel2");
                Assert.Equal("失效日期", dates.GetControlFromPosition(0, dates.GetRow(Ui.Find<Control>(find, "deLapseDateTo"))).Text);
                // With the default boxes, the query lists DY0001 and DY0002.
                Assert.Equal(new[] { "DY0001", "DY0002" }, Query(find));
                Assert.Equal(new[] { "代用券号", "生效日期", "失效日期", "发放店铺编号", "发放店铺简称", "面额", "备注" },
                    Grid(find).Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText));
                // A manual id narrows the list to DY0002.
                Ui.Find<TextBoxDorvitec>(find, "txtManualID").Text = "M02";
                Assert.Equal(new[] { "DY0002" }, Query(find));
                Ui.Find<TextBoxDorvitec>(find, "txtManualID").Text = "";
                // Dropping the effective-date filter and ticking the lapse-date limit lists only
                // DY0007.
                Ui.Find<CheckBoxDorvitec>(find, "chkBegin").Checked = false;
                Ui.Find<CheckBoxDorvitec>(find, "chkLapseDateTo").Checked = true;
                Ui.Find<DateEditDorvitec>(find, "deLapseDateTo").DateTime = new DateTime(2026, 12, 31);
                Assert.Equal(new[] { "DY0007" }, Query(find));
            }
        }

        [Fact]
        public void OkDoubleClickOrF2ChooseTheFocusedVoucher()
        {
            Dorvitec.Generic.GlobalDorvitec global = Ui.Login();
            using (FindTokenCoilList find = Ui.Show(new FindTokenCoilList(global)))
            {
                // OK before any query finds no selected row: it shows a message and leaves
                // DialogResult as None.
                Assert.Equal(new[] { "列表没选中行" }, Ui.Answering(DialogResult.OK, Ui.Find<ButtonDorvitec>(find, "btnOK").PerformClick));
                Assert.Equal(DialogResult.None, find.DialogResult);
                Query(find);
                // After a query, OK takes the focused first row, DY0001.
                Ui.Find<ButtonDorvitec>(find, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, find.DialogResult);
                Assert.Equal("DY0001", find.SelectID);
            }
            using (FindTokenCoilList find = Ui.Show(new FindTokenCoilList(global)))
            {
                Query(find);
                DataGridView grid = Grid(find);
                // Focusing row 1 and double-clicking takes DY0002.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                Ui.Raise(grid, "OnDoubleClick", EventArgs.Empty);
                Assert.Equal(DialogResult.OK, find.DialogResult);
                Assert.Equal("DY0002", find.SelectID);
            }
            using (FindTokenCoilList find = Ui.Show(new FindTokenCoilList(global)))
            {
                Query(find);
                // F2 on the form also confirms the focused voucher.
                Ui.Key(find, Keys.F2);
                Assert.Equal(DialogResult.OK, find.DialogResult);
            }
        }
    }
}
