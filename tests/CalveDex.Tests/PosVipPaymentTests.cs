/*
 * Exercises the stored-value payment dialog, which splits a sale amount across member cards
 * entered in a grid bound to dataTableVipPayment. Open passes the amount as text and assigns an
 * empty table before showing the form, which fills it with ten blank rows on load. Type commits a
 * cell by moving to the VipName column while message boxes are answered, then cancels any edit
 * still open, so a refused entry leaves the previous value. Row reads the bound table directly, so
 * assertions see stored values rather than cell text.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dorvitec.Generic;
using Dorvitec.Server;
using Regent.Windows;
using Xunit;

namespace CalveDex.Tests
{
    public class PosVipPaymentTests
    {
        /// <summary>The dialog as VipHost opens it: the sale amount and a fresh table.</summary>
        private static PosVipPayment Open(string amount)
        {
            // The table is assigned before Show because the form fills it as it loads.
            PosVipPayment form = new PosVipPayment(GlobalDorvitec.GlobalDorvitecObject.LanguageID, amount);
            form.dataTableVipPayment = new DataTable();
            return Ui.Show(form);
        }

        private static DataGridView Box(Form form)
        {
            // The DataGridView that takes the edits is reached as the grid control's first child
            // control.
            return (DataGridView)Ui.Find<GridControl>(form, "dgVip").Controls[0];
        }

        private static object Footer(Form form)
        {
            // Footer total of the Payment column.
            return ((GridView)Ui.Find<GridControl>(form, "dgVip").MainView).Columns["Payment"].SummaryItem.SummaryValue;
        }

        /// <summary>Types into a cell and moves on to the name column; a refused entry is then abandoned (Esc).</summary>
        private static List<string> Type(Form form, int row, string column, string text)
        {
            DataGridView box = Box(form);
            box.Focus();
            box.CurrentCell = box.Rows[row].Cells[column];
            // Typing goes through the editing control so that the grid's own validation runs on
            // commit.
            box.BeginEdit(true);
            box.EditingControl.Text = text;
            // Moving the current cell forces the commit; any messages that validation shows are
            // answered with OK and collected.
            List<string> messages = Ui.Answering(DialogResult.OK, () => box.CurrentCell = box.Rows[row].Cells["VipName"]);
            // A cell still in edit mode means the value was refused; cancelling restores the
            // previous value.
            if (box.IsCurrentCellInEditMode) box.CancelEdit();
            return messages;
        }

        private static DataRow Row(PosVipPayment form, int row)
        {
            return form.dataTableVipPayment.Rows[row];
        }

        [Fact]
        public void SwipedCardShowsNameBalanceAndTheDefaultPayment()
        {
            Ui.Login();
            using (PosVipPayment form = Open("100"))
            {
                // Ten blank rows exist before any card is entered.
                Assert.Equal(10, form.dataTableVipPayment.Rows.Count);
                Assert.Empty(Type(form, 0, "VIP", ";V0001=4912?"));
                // The columns are card, name, balance and payment; the payment defaults to the
                // smaller of the sale amount and the balance, here 100 against a balance of 500.
                Assert.Equal(new object[] { "V0001", "张三", 500m, 100m }, Row(form, 0).ItemArray);
            }
        }

        [Fact]
        public void DuplicateUnknownAndEmptyCardsAreRefused()
        {
            Ui.Login();
            using (PosVipPayment form = Open("100"))
            {
                // A repeated card raises no message, an unknown card is named in its message and a
                // card without balance is refused; after all three, row 1 holds no card.
                Type(form, 0, "VIP", "V0001");
                Assert.Empty(Type(form, 1, "VIP", "V0001"));
                Assert.Equal(new[] { "VIP卡号不存在：V9999" }, Type(form, 1, "VIP", "V9999"));
                Assert.Equal(new[] { "该卡没有储值余额" }, Type(form, 1, "VIP", "V0002"));
                Assert.Equal("", GenericObject.ConvertToString(Row(form, 1)["VIP"]));
            }
        }

        [Fact]
        public void PaymentMustLieBetweenZeroAndTheBalance()
        {
            Ui.Login();
            using (PosVipPayment form = Open("1000"))
            {
                Type(form, 0, "VIP", "V0001");
                // With a sale of 1000, the default payment is capped at the 500 balance.
                Assert.Equal(500m, Row(form, 0)["Payment"]);
                // Values above the balance or below zero are refused and the stored 500 remains;
                // zero is accepted.
                Assert.Equal(new[] { "付款金额必须在0和余额之间" }, Type(form, 0, "Payment", "500.01"));
                Assert.Equal(new[] { "付款金额必须在0和余额之间" }, Type(form, 0, "Payment", "-1"));
                Assert.Equal(500m, Row(form, 0)["Payment"]);
                Assert.Empty(Type(form, 0, "Payment", "0"));
                Assert.Equal(0m, Row(form, 0)["Payment"]);
            }
        }

        [Fact]
        public void RefundIsForcedNegativeAndCappedAtTheSaleAmount()
        {
            Ui.Login();
            // A negative sale amount is a refund: 80 exceeds the 50 refunded and is refused, while
            // 30 is stored as -30.
            using (PosVipPayment form = Open("-50"))
            {
                Type(form, 0, "VIP", "V0001");
                Assert.Equal(new[] { "退货金额不能超出原消费金额" }, Type(form, 0, "Payment", "80"));
                Assert.Empty(Type(form, 0, "Payment", "30"));
                Assert.Equal(-30m, Row(form, 0)["Payment"]);
            }
        }

        [Fact]
        public void FooterTotalFollowsThePaymentsAndLeavesTheRestToTheNextCard()
        {
            Ui.Login();
            // Giving V0002 a balance of 50 lets it take a payment.
            Store.Row("CustomerVip", "Vip", "V0002")["Amount"] = 50m;
            using (PosVipPayment form = Open("100"))
            {
                Type(form, 0, "VIP", "V0001");
                Type(form, 0, "Payment", "70");
                Assert.Equal(70m, Footer(form));
                // After V0001 pays 70 of 100, V0002 defaults to the remaining 30, which is below
                // its balance of 50, and the footer reaches 100.
                Type(form, 1, "VIP", "V0002");
                Assert.Equal(30m, Row(form, 1)["Payment"]);
                Assert.Equal(100m, Footer(form));
            }
        }

        [Fact]
        public void DownOnTheLastRowAddsARowAndDeleteRemovesOne()
        {
            Ui.Login();
            using (PosVipPayment form = Open("100"))
            {
                DataGridView box = Box(form);
                // Down on row 8 only moves the cursor; Down on row 9, the last of ten, appends an
                // eleventh row.
                box.CurrentCell = box.Rows[8].Cells["VIP"];
                Ui.Key(box, Keys.Down);
                Assert.Equal(10, form.dataTableVipPayment.Rows.Count);
                box.CurrentCell = box.Rows[9].Cells["VIP"];
                Ui.Key(box, Keys.Down);
                Assert.Equal(11, form.dataTableVipPayment.Rows.Count);
                // The new row has no card, so any positive payment falls outside the
                // zero-to-balance range.
                Assert.Equal(new[] { "付款金额必须在0和余额之间" }, Type(form, 10, "Payment", "5"));
                // Delete removes the current row and brings the grid back to ten rows.
                Ui.Key(box, Keys.Delete);
                Assert.Equal(10, box.Rows.Count);
            }
        }

        [Fact]
        public void OkHandsBackThePaymentAndTheCardRowsOnly()
        {
            Ui.Login();
            using (PosVipPayment form = Open("100"))
            {
                Type(form, 0, "VIP", "V0001");
                Type(form, 0, "Payment", "80");
                // V0002 has no balance in this test and is refused, so only row 0 carries a card.
                Type(form, 2, "VIP", "V0002");
                // OK totals the payments into Payment and trims the table to the rows that hold
                // cards.
                Ui.Find<ButtonRegent>(form, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(80m, form.Payment);
                Assert.Single(form.dataTableVipPayment.Rows);
                Assert.Equal(new object[] { "V0001", "张三", 500m, 80m }, Row(form, 0).ItemArray);
            }
        }

        [Fact]
        public void CancelDropsTheCardsEntered()
        {
            Ui.Login();
            using (PosVipPayment form = Open("100"))
            {
                Type(form, 0, "VIP", "V0001");
                // Cancel disposes the form and clears the entered rows from the table.
                Ui.Find<ButtonRegent>(form, "btnCancel").PerformClick();
                Assert.True(form.IsDisposed);
                Assert.Empty(form.dataTableVipPayment.Rows);
            }
        }
    }
}
