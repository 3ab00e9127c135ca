/*
 * Drives the points-transfer bill screen on a fresh store that holds two bills: JZ000001, already
 * posted, and JZ000002, unposted. In that store the source card V0001 has 1200 points. Each test
 * opens the console with Open, acts through the Ui helpers Pick, Click, Enter, Text and Button,
 * then checks the screen state and the rows in Store. Click and Enter return a list of message
 * texts that the tests compare with the expected ones, so a refusal is checked by its exact
 * wording and an empty list means the step went through. The second class checks the criteria
 * table that the search dialog hands back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dorvitec.Generic;
using Dorvitec.Server;
using Dorvitec.Windows;
using Xunit;
using static CalveDex.Tests.Ui;

namespace CalveDex.Tests
{
    public class FormIntegralTurnCardTests
    {
        /// <summary>The work area in a console window as VipHost builds it, on a fresh store; options set first.</summary>
        private static FormConsoleBase Open(params string[] options)
        {
            FormConsoleBase console = new FormConsoleBase(Ui.Login(options)) { Text = "积分转卡" };
            // The screen is built with the console as its argument. Ui.Show returns the console,
            // so each test can dispose it with a using block.
            console.WorkArea = new FormIntegralTurnCard(console);
            return Ui.Show(console);
        }

        /// <summary>Fills the new bill in: points from V0001 to V0003.</summary>
        private static void Fill(Control console, string points)
        {
            Enter(console, "txtTurnOutCard", "V0001");
            Enter(console, "txtTurnInCard", "V0003");
            Enter(console, "txtTurnInIntegral", points);
        }

        [Fact]
        public void PickingABillInTheLookupGridShowsItWithTheCardsAndItsState()
        {
            using (FormConsoleBase console = Open())
            {
                // Row 0 of the lookup grid is JZ000001, the posted bill. Both cards' names and
                // balances load with it, and being posted disables Modify and Post while Print
                // stays available.
                Pick(console, 0);
                Assert.Equal("JZ000001", Text(console, "txtIntegralTurnCardID"));
                Assert.Equal("张三", Text(console, "txtOutName"));
                Assert.Equal("1200", Text(console, "txtJiFenAmount1"));
                Assert.Equal("李四", Text(console, "txtInName"));
                Assert.Equal("300", Text(console, "txtJiFenAmount2"));
                // The points field is a spin edit, so its decimal Value is checked instead of its
                // text.
                Assert.Equal(200m, Ui.Find<SpinEditDorvitec>(console, "txtTurnInIntegral").Value);
                Assert.Equal("已审核", Text(console, "txtIsPostedTag"));
                Assert.False(Button(console, "Modify").Enabled);
                Assert.False(Button(console, "Post").Enabled);
                Assert.True(Button(console, "Print").Enabled);
                // Row 1 is JZ000002, which is still unposted, so Modify becomes available again.
                Pick(console, 1);
                Assert.Equal("未审核", Text(console, "txtIsPostedTag"));
                Assert.True(Button(console, "Modify").Enabled);
            }
        }

        [Fact]
        public void AddGivesANewNumberAndTheServerDate()
        {
            using (FormConsoleBase console = Open())
            {
                Click(console, "Add");
                // Two bills are stored, so the next number is JZ000003. The date is compared with
                // today's date on this machine.
                Assert.Equal("JZ000003", Text(console, "txtIntegralTurnCardID"));
                Assert.Equal(DateTime.Today, Ui.Find<DevExpress.XtraEditors.DateEdit>(console, "deDate").DateTime);
                Assert.Equal("未审核", Text(console, "txtIsPostedTag"));
                Assert.True(Ui.Find<Control>(console, "txtTurnOutCard").Enabled);
                Assert.True(Button(console, "Save").Enabled);
            }
        }

        [Fact]
        public void CardsMustExistBeUsableHereAndDiffer()
        {
            using (FormConsoleBase console = Open())
            {
                Click(console, "Add");
                // An unknown card is refused and the field is emptied.
                Assert.Equal(new[] { "该VIP卡号不存在" }, Enter(console, "txtTurnOutCard", "V9999"));
                Assert.Equal("", Text(console, "txtTurnOutCard"));
                // V0002 exists, but the message shows it is refused because its issuing shop is
                // outside this shop's member-use group.
                Assert.Equal(new[] { "该会员只能在与该会员的发卡店铺同一会员使用组的店铺使用" }, Enter(console, "txtTurnOutCard", "V0002"));
                // The characters around the card number are dropped, leaving V0001, and the card's
                // name and balance load with no message.
                Assert.Empty(Enter(console, "txtTurnOutCard", ";V0001=4912?"));
                Assert.Equal("V0001", Text(console, "txtTurnOutCard"));
                Assert.Equal("张三", Text(console, "txtOutName"));
                Assert.Equal("1200", Text(console, "txtJiFenAmount1"));
                // The comparison ignores case: lower-case v0001 still matches the source card and
                // is refused, and the target name stays empty.
                Assert.Equal(new[] { "转入卡不能与转出卡相同" }, Enter(console, "txtTurnInCard", "v0001"));
                Assert.Equal("", Text(console, "txtInName"));
                Assert.Empty(Enter(console, "txtTurnInCard", "V0003"));
                Assert.Equal("王五", Text(console, "txtInName"));
                // V0003 starts with zero points, which the post test later raises to 100.
                Assert.Equal("0", Text(console, "txtJiFenAmount2"));
            }
        }

        [Fact]
        public void PointsAreBoundByTheSourceBalance()
        {
            using (FormConsoleBase console = Open())
            {
                // An OccupyIntegral of 200 holds back part of V0001's 1200 points, leaving 1000
                // that can be transferred.
                Store.Row("CustomerVip", "Vip", "V0001")["OccupyIntegral"] = 200m;
                Click(console, "Add");
                Fill(console, "500");
                // txtTurnEndIntegral follows the entered points, here 500.
                Assert.Equal("500", Text(console, "txtTurnEndIntegral"));
                // 1001 is more than the 1000 left after the 200 held back, so it is refused and
                // the field is cleared. The empty field then blocks Save.
                Assert.Equal(new[] { "转入积分不能大于转出卡的积分余额" }, Enter(console, "txtTurnInIntegral", "1001"));
                Assert.Equal("", Text(console, "txtTurnInIntegral"));
                Assert.Equal(new[] { "请输入转入积分" }, Click(console, "Save"));
                // There is no JZ000003 row, so the refused save stored nothing.
                Assert.Null(Store.Row("IntegralTurnCard", "IntegralTurnCardID", "JZ000003"));
            }
        }

        [Fact]
        public void SaveStoresTheNewBillUnposted()
        {
            using (FormConsoleBase console = Open())
            {
                Click(console, "Add");
                // Save on an empty bill is refused, naming the source card as the missing field.
                Assert.Equal(new[] { "请输入转出卡号" }, Click(console, "Save"));
                Fill(console, "300");
                Ui.Find<Control>(console, "txtRemark").Text = "家人合并";
                Assert.Equal(new[] { "保存成功" }, Click(console, "Save"));
                DataRow bill = Store.Row("IntegralTurnCard", "IntegralTurnCardID", "JZ000003");
                // The stored bill carries operator U01, today's date and Posted false.
                Assert.Equal(new object[] { "V0001", "V0003", 300m, "家人合并", "U01", false, DateTime.Today },
                    new[] { bill["TurnOutCard"], bill["TurnInCard"], bill["TurnInIntegral"], bill["Remark"], bill["Operator"], bill["Posted"], bill["IntegralTurnCard_Date"] });
                // Saving does not move any points: V0001 still holds 1200 until the bill is
                // posted.
                Assert.Equal(1200m, Store.Row("CustomerVip", "Vip", "V0001")["Integral"]);
                // After the save the grid lists three bills, the card field locks and Post becomes
                // available.
                Assert.Equal(3, Ui.Find<DataGridView>(console, "gridLookup").Rows.Count);
                Assert.False(Ui.Find<Control>(console, "txtTurnOutCard").Enabled);
                Assert.True(Button(console, "Post").Enabled);
            }
        }

        [Fact]
        public void WithVipAmountByPwdOnlyTheSourceCardsPasswordLetsTheSaveGoOn()
        {
            using (FormConsoleBase console = Open("VipAmountByPwd", "1"))
            {
                Click(console, "Add");
                Fill(console, "300");
                // With VipAmountByPwd on, an empty stored password stops the save before any
                // password prompt.
                Assert.Equal(new[] { "转出卡密码为空，请先修改密码" }, Click(console, "Save"));
                // The stored password is the 32-character MD5 of the card number followed by the
                // password, so card V0001 with password 123 stores the hash of V0001123.
                Store.Row("CustomerVip", "Vip", "V0001")["Passwords"] = GenericObject.ToMd5("V0001123", 32);
                // The wrong answer 999 brings one error, then null cancels the second prompt.
                // Nothing is stored until 123 is given.
                Assert.Equal(new[] { "VIP密码错误，请重新输入" }, Ui.AnsweringPasswords(Button(console, "Save").PerformClick, "999", null));
                Assert.Null(Store.Row("IntegralTurnCard", "IntegralTurnCardID", "JZ000003"));
                Assert.Equal(new[] { "保存成功" }, Ui.AnsweringPasswords(Button(console, "Save").PerformClick, "123"));
                Assert.NotNull(Store.Row("IntegralTurnCard", "IntegralTurnCardID", "JZ000003"));
            }
        }

        [Fact]
        public void ModifyAndSaveChangesTheStoredBill()
        {
            using (FormConsoleBase console = Open())
            {
                Pick(console, 1);
                Click(console, "Modify");
                Assert.True(Ui.Find<Control>(console, "txtTurnInIntegral").Enabled);
                // While a bill is being modified, the lookup grid's container is disabled, so
                // another bill cannot be picked.
                Assert.False(Ui.Find<Control>(console, "gridLookup").Parent.Enabled);
                Enter(console, "txtTurnInIntegral", "150");
                Ui.Find<Control>(console, "txtTurnOutCard").Text = "";
                // Save checks the source card again when a bill is modified.
                Assert.Equal(new[] { "请输入转出卡号" }, Click(console, "Save"));
                Ui.Find<Control>(console, "txtTurnOutCard").Text = "V0001";
                Assert.Equal(new[] { "保存成功" }, Click(console, "Save"));
                Assert.Equal(150m, Store.Row("IntegralTurnCard", "IntegralTurnCardID", "JZ000002")["TurnInIntegral"]);
                // The save updated JZ000002 in place: the table still holds two rows.
                Assert.Equal(2, Store.Table("IntegralTurnCard").Rows.Count);
            }
        }

        [Fact]
        public void DeleteRemovesTheBillWhenConfirmed()
        {
            using (FormConsoleBase console = Open())
            {
                Pick(console, 1);
                // Answering No to the confirmation keeps the bill.
                Assert.Equal(new[] { "确定要删除吗？" }, Click(console, "Delete", DialogResult.No));
                Assert.NotNull(Store.Row("IntegralTurnCard", "IntegralTurnCardID", "JZ000002"));
                Click(console, "Delete", DialogResult.Yes);
                Assert.Null(Store.Row("IntegralTurnCard", "IntegralTurnCardID", "JZ000002"));
                // After the deletion the form is empty, one bill is left in the grid and Delete is
                // disabled.
                Assert.Equal("", Text(console, "txtIntegralTurnCardID"));
                Assert.Equal(1, Ui.Find<DataGridView>(console, "gridLookup").Rows.Count);
                Assert.False(Button(console, "Delete").Enabled);
            }
        }

        [Fact]
        public void PostMovesThePointsToTheTargetCard()
        {
            using (FormConsoleBase console = Open())
            {
                Pick(console, 1);
                // Posting JZ000002 moves its 100 points: V0001 falls from 1200 to 1100 and V0003
                // rises from 0 to 100.
                Assert.Equal(new[] { "确定要审核吗？" }, Click(console, "Post", DialogResult.Yes));
                Assert.Equal(true, Store.Row("IntegralTurnCard", "IntegralTurnCardID", "JZ000002")["Posted"]);
                Assert.Equal(1100m, Store.Row("CustomerVip", "Vip", "V0001")["Integral"]);
                Assert.Equal(100m, Store.Row("CustomerVip", "Vip", "V0003")["Integral"]);
                Assert.Equal("已审核", Text(console, "txtIsPostedTag"));
                Assert.False(Button(console, "Modify").Enabled);
                Assert.False(Button(console, "Delete").Enabled);
            }
        }

        [Fact]
        public void APostBeyondTheSourceCardsPointsIsRefusedWithTheReason()
        {
            using (FormConsoleBase console = Open())
            {
                // With only 50 points left on V0001, the 100-point bill cannot post. The second
                // message names the card, and the bill stays unposted.
                Store.Row("CustomerVip", "Vip", "V0001")["Integral"] = 50m;
                Pick(console, 1);
                Assert.Equal(new[] { "确定要审核吗？", "转出卡积分余额不足：V0001" }, Click(console, "Post", DialogResult.Yes));
                Assert.Equal(false, Store.Row("IntegralTurnCard", "IntegralTurnCardID", "JZ000002")["Posted"]);
                Assert.Equal("未审核", Text(console, "txtIsPostedTag"));
            }
        }

        [Fact]
        public void APostedBillCanNoLongerBeChangedOrDeleted()
        {
            using (FormConsoleBase console = Open())
            {
                Pick(console, 1);
                Click(console, "Modify");
                Enter(console, "txtTurnInIntegral", "150");
                // The bill is posted directly through the agent while the screen is still in
                // modify mode, so the screen only learns of it when it saves.
                Regentsoft.Fgs.Agent.IntegralTurnCard.Post("JZ000002", "U02");
                // The save is refused, and the stored points stay at 100 rather than the typed
                // 150.
                Assert.Equal(new[] { "该单据已审核，不能修改" }, Click(console, "Save"));
                Assert.Equal(100m, Store.Row("IntegralTurnCard", "IntegralTurnCardID", "JZ000002")["TurnInIntegral"]);
                Assert.Equal(new[] { "确定要还原吗？" }, Click(console, "Reset", DialogResult.Yes));
                // After confirmation, Delete runs into the same posted check and the row remains.
                Assert.Equal(new[] { "确定要删除吗？", "该单据已审核，不能修改" }, Click(console, "Delete", DialogResult.Yes));
                Assert.NotNull(Store.Row("IntegralTurnCard", "IntegralTurnCardID", "JZ000002"));
            }
        }

        [Fact]
        public void ResetBringsBackTheStoredBillWhenConfirmed()
        {
            using (FormConsoleBase console = Open())
            {
                Pick(console, 1);
                Click(console, "Modify");
                Ui.Find<Control>(console, "txtRemark").Text = "改过";
                // Answering No keeps the edited text, which can then be saved.
                Click(console, "Reset", DialogResult.No);
                Assert.Equal("改过", Text(console, "txtRemark"));
                Assert.Equal(new[] { "保存成功" }, Click(console, "Save"));
                Assert.Equal("改过", Store.Row("IntegralTurnCard", "IntegralTurnCardID", "JZ000002")["Remark"]);
                Click(console, "Modify");
                Ui.Find<Control>(console, "txtRemark").Text = "再改";
                // Answering Yes restores the remark from the last save, locks the fields and
                // enables Modify.
                Click(console, "Reset", DialogResult.Yes);
                Assert.Equal("改过", Text(console, "txtRemark"));
                Assert.False(Ui.Find<Control>(console, "txtRemark").Enabled);
                Assert.True(Button(console, "Modify").Enabled);
            }
        }

        [Fact]
        public void PrintPreviewsTheStoredBill()
        {
            using (FormConsoleBase console = Open())
            {
                Pick(console, 0);
                Click(console, "Print");
                // The preview is found among the open forms by its name and disposed by the using
                // block. Its grid holds only the picked bill, and its title ends with the report
                // file name.
                using (Form preview = Application.OpenForms.Cast<Form>().Single(f => f.Name == "ReportPreview"))
                {
                    DataGridView grid = Ui.Find<DataGridView>(preview, "gridReport");
                    Assert.Equal(1, grid.Rows.Count);
                    Assert.Equal("JZ000001", grid.Rows[0].Cells["IntegralTurnCardID"].Value);
                    Assert.EndsWith("IntegralTurnCard.repx", preview.Text);
                }
            }
        }
    }

    public class FindIntegralTurnCardTests
    {
        [Fact]
        public void OkGivesTheFilledCriteriaAndTheTickedDates()
        {
            using (FindIntegralTurnCard form = Ui.Show(new FindIntegralTurnCard(Ui.Login())))
            {
                Ui.Find<TextBoxDorvitec>(form, "txtID").Text = "JZ000001";
                Ui.Find<TextBoxDorvitec>(form, "txtTurnOutCard").Text = "V0001";
                // Unticking chkEnd disables the end date, so the returned filter carries only the
                // begin date.
                Ui.Find<CheckBoxDorvitec>(form, "chkEnd").Checked = false;
                Assert.False(Ui.Find<DateEditDorvitec>(form, "dateEnd").Enabled);
                Ui.Find<ButtonDorvitec>(form, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // Each criterion comes back as a name/value row. The begin date defaults to one
                // month before today, in yyyy-MM-dd form.
                Assert.Equal(new[] { "integralturncardid=JZ000001", "TurnOutCard=V0001", "billdatebegin=" + DateTime.Today.AddMonths(-1).ToString("yyyy-MM-dd") },
                    form.GetFilterForReturn().Rows.Cast<DataRow>().Select(r => r[0] + "=" + r[1]));
            }
        }
    }
}
