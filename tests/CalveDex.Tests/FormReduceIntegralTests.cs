/*
 * Tests the points-deduction dialog that a till opens for card V0001. Typed points give an amount,
 * a typed amount gives points, and OK checks the result against the usable points, the sale and
 * the tag total. Open signs in with the given options and sets a sale of 100.00 on tags of 125.00.
 * Options switch the conversion between rate rows, grade steps, a mapping grid and the old
 * whole-multiple mode. Type raises OnKeyPress before setting the text, so each change arrives as
 * it would from the keyboard. The results are read from Integral, Amount and DialogResult.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dorvitec.Generic;
using Dorvitec.Server;
using Dorvitec.Windows;
using Xunit;

namespace CalveDex.Tests
{
    public class FormReduceIntegralTests
    {
        /// <summary>The dialog as the till opens it for V0001: a sale of 100.00 on tags of 125.00; options set first.</summary>
        private static FormReduceIntegral Open(params string[] options)
        {
            // The constructor also receives true and 0.8. The 0.8 is the factor that appears in
            // the discount case below, where 12.00 becomes 9.60.
            return Ui.Show(new FormReduceIntegral("V0001", Ui.Login(options), true, 0.8m) { SalseAmount = 100m, DpAmount = 125m });
        }

        private static SpinEditDorvitec Points(Form form)
        {
            return Ui.Find<SpinEditDorvitec>(form, "seReduceIntegral");
        }

        private static SpinEditDorvitec Amount(Form form)
        {
            return Ui.Find<SpinEditDorvitec>(form, "txtAmount");
        }

        /// <summary>The user types the text: a key press, then the text.</summary>
        private static void Type(SpinEditDorvitec box, string text)
        {
            // The key press carries the last character of the text.
            Ui.Raise(box, "OnKeyPress", new KeyPressEventArgs(text[text.Length - 1]));
            box.Text = text;
        }

        private static List<string> Ok(Form form)
        {
            return Ui.Answering(DialogResult.OK, Ui.Find<ButtonDorvitec>(form, "btnOK").PerformClick);
        }

        /// <summary>Clicks OK while the password dialog gets the given passwords in turn (null: its Cancel); returns the messages.</summary>
        private static List<string> OkWithPasswords(Form form, params string[] passwords)
        {
            return Ui.AnsweringPasswords(Ui.Find<ButtonDorvitec>(form, "btnOK").PerformClick, passwords);
        }

        [Fact]
        public void OpenShowsTheUsablePointsAndTheLargestAmountTheyBuy()
        {
            GlobalDorvitec global = Ui.Login();
            Store.SetOption("IsSaveToTempTable", "1");
            Store.Row("CustomerVip", "Vip", "V0001")["OccupyIntegral"] = 50m;
            using (FormReduceIntegral form = new FormReduceIntegral("V0001", global) { IntegralUsedByExchange = 100m })
            {
                Ui.Show(form);
                // 1200 current - 100 in the till's open sale - 50 in a held sale - 100 exchanged - 50 occupied
                Assert.Equal("1200", Ui.Text(form, "txtCurrentIntegral"));
                Assert.Equal("900", Ui.Text(form, "txtUsableIntegral"));
                // 18.00 is the 900 usable points at the rate that also turns 600 points into 12.00
                // in the next test.
                Assert.Equal("18.00", Ui.Text(form, "txtMaxAmount"));
                Assert.Equal("抵减积分", form.Text);
            }
        }

        [Fact]
        public void TypedPointsGiveTheAmount()
        {
            using (FormReduceIntegral form = Open())
            {
                // 600 points give 12.00, and Integral follows the typed points.
                Type(Points(form), "600");
                Assert.Equal("12.00", Amount(form).Text);
                Assert.Equal(600m, form.Integral);
            }
        }

        [Fact]
        public void TypedAmountGivesThePoints()
        {
            using (FormReduceIntegral form = Open())
            {
                Points(form).Focus();
                Type(Points(form), "600");
                // Focus decides which box drives the other. Once the amount box has focus, typing
                // 15 sets the points to 750 and leaves the amount text as typed.
                Amount(form).Focus();
                Type(Amount(form), "15");
                Assert.Equal(750m, Points(form).Value);
                Assert.Equal("15", Amount(form).Text);
            }
        }

        [Fact]
        public void GradeModeGivesTheAmountOfThePickedPoints()
        {
            using (FormReduceIntegral form = Open("ReduceIntegralByVipGrade", "1"))
            {
                ComboBoxEditDorvitec grade = Ui.Find<ComboBoxEditDorvitec>(form, "cboReduceIntegral");
                // Grade mode offers fixed steps of 500 and 1000 points. The points box is hidden,
                // the combo sits in its place and the amount is read-only.
                Assert.Equal(new object[] { "500", "1000" }, grade.Properties.Items.Cast<object>().ToArray());
                Assert.False(Points(form).Visible);
                Assert.Same(grade, grade.Parent.GetChildAtPoint(grade.Location + new System.Drawing.Size(5, 5)));
                Assert.True(Amount(form).Properties.ReadOnly);
                grade.SelectedIndex = 1;
                // 1000 points give 40.00 in this mode, and OK hands both values back.
                Assert.Equal("40.00", Amount(form).Text);
                Ok(form);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(1000m, form.Integral);
                Assert.Equal(40m, form.Amount);
            }
        }

        [Fact]
        public void PickedMappingRowGivesItsPoints()
        {
            using (FormReduceIntegral form = Open("UseIntegralScale", "1"))
            {
                // With UseIntegralScale the points come only from the focused mapping row: row 0
                // gives 100 and row 1 gives 500.
                Assert.True(Points(form).Properties.ReadOnly);
                Assert.Equal("100", Points(form).Text);
                ((GridView)Ui.Find<GridControl>(form, "dgMapping").MainView).FocusedRowHandle = 1;
                Assert.Equal("500", Points(form).Text);
            }
        }

        [Fact]
        public void OkRefusesMorePointsThanUsable()
        {
            using (FormReduceIntegral form = Open())
            {
                // 1100 points are usable here, so 1101 is refused and the dialog stays open. 1100
                // passes and gives 22.00.
                Type(Points(form), "1101");
                Assert.Equal(new[] { "请输入小于或等于当前积分的值" }, Ok(form));
                Assert.Equal(DialogResult.None, form.DialogResult);
                Type(Points(form), "1100");
                Assert.Empty(Ok(form));
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(22m, form.Amount);
            }
        }

        [Fact]
        public void OkAsksForThePasswordWhenIntegralByPwd()
        {
            using (FormReduceIntegral form = Open("IntegralByPwd", "1"))
            {
                // The stored password is the MD5 of V0001 followed by 123. The wrong answer 999
                // shows one error, null cancels the retry, and the dialog stays open.
                Store.Row("CustomerVip", "Vip", "V0001")["Passwords"] = GenericObject.ToMd5("V0001123", 32);
                Type(Points(form), "600");
                Assert.Equal(new[] { "VIP密码错误，请重新输入" }, OkWithPasswords(form, "999", null));
                Assert.Equal(DialogResult.None, form.DialogResult);
                OkWithPasswords(form, "123");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void OkKeepsTheAmountWithinTheSaleAndTheTags()
        {
            using (FormReduceIntegral form = Open())
            {
                // 600 points give 12.00, which is over the sale of 10 and refused. With the sale
                // set to 0, the same amount is checked against the tag limit of 11 instead.
                form.SalseAmount = 10m;
                form.DpAmount = 11m;
                Type(Points(form), "600");
                Assert.Equal(new[] { "兑换金额不能超出金额" }, Ok(form));
                form.SalseAmount = 0m;
                Assert.Equal(new[] { "兑换金额不能超出吊牌额" }, Ok(form));
                // 50 points give no amount, so OK is refused and the dialog stays open.
                Type(Points(form), "50");
                Assert.Equal(new[] { "无法计算兑换金额" }, Ok(form));
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
        }

        [Fact]
        public void CancelClosesTheDialog()
        {
            using (FormReduceIntegral form = Open())
            {
                Type(Points(form), "600");
                // Cancel closes with DialogResult.Cancel and hides the dialog.
                Ui.Find<ButtonDorvitec>(form, "btnCancel").PerformClick();
                Assert.Equal(DialogResult.Cancel, form.DialogResult);
                Assert.False(form.Visible);
            }
        }

        [Fact]
        public void RateBasedPointsTakeTheRateOfTheLargestRowThatFitsTimesTheDiscountWhenSet()
        {
            using (FormReduceIntegral form = Open())
            {
                // 300 points give 3.00, which is half the per-point rate of 600 giving 12.00. 50
                // points fit no row and give 0.
                Type(Points(form), "300");
                Assert.Equal("3.00", Amount(form).Text);
                Type(Points(form), "50");
                Assert.Equal("0", Amount(form).Text);
            }
            using (FormReduceIntegral form = Open("PosCounteractIntegralByGoodsDiscount", "1"))
            {
                // With the discount option on, 600 points give 12.00 times the 0.8 passed to the
                // constructor, which is 9.60.
                Type(Points(form), "600");
                Assert.Equal("9.60", Amount(form).Text);
            }
        }

        [Fact]
        public void RateBasedAmountTakesTheRateOfTheLargestRowThatFitsOrIsReset()
        {
            using (FormReduceIntegral form = Open())
            {
                // 5.00 maps to 500 points. 0.5 fits no row, so it brings a message and both boxes
                // reset to 0.
                Type(Amount(form), "5");
                Assert.Equal(500m, Points(form).Value);
                Assert.Equal(new[] { "没有符合的积分金额对应表记录" }, Ui.Answering(DialogResult.OK, () => Type(Amount(form), "0.5")));
                Assert.Equal(0m, Amount(form).Value);
                Assert.Equal(0m, Points(form).Value);
            }
        }

        [Fact]
        public void OldPointsConversionTakesWholeMultiplesFromTheLargestRow()
        {
            using (FormReduceIntegral form = Open("ExchangeIntegralType", "1"))
            {
                // In the old conversion the largest amount shows without decimals, 21 here, and
                // 650 points give 11.
                Assert.Equal("21", Ui.Text(form, "txtMaxAmount"));
                Type(Points(form), "650");
                Assert.Equal("11", Amount(form).Text);
            }
        }

        [Fact]
        public void OldAmountConversionTakesWholeMultiplesAndCutsBackTheRest()
        {
            using (FormReduceIntegral form = Open("ExchangeIntegralType", "1"))
            {
                // 15 gives 1000 points. 5.5 is not a whole multiple, so a message appears and the
                // amount is cut back to 5, with 500 points.
                Type(Amount(form), "15");
                Assert.Equal(1000m, Points(form).Value);
                Assert.Equal(new[] { "只能输入积分金额对应表的金额倍数" }, Ui.Answering(DialogResult.OK, () => Type(Amount(form), "5.5")));
                Assert.Equal(5m, Amount(form).Value);
                Assert.Equal(500m, Points(form).Value);
            }
        }
    }
}
