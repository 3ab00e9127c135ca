/*
 * Exercises the offline member lookup dialog, built as VipHost builds it from the global session
 * with a chosen VipFromType. Tests type into filter boxes and press buttons through Ui.Press,
 * asserting the message texts it returns. The shown member is then read through VipNo, Mobile,
 * ResultValue and the detail text boxes. Query pairs one filter box with the query button, and
 * other filters stay as the test leaves them.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dorvitec.Generic;
using Dorvitec.Report.Component;
using Dorvitec.Server;
using Xunit;

namespace CalveDex.Tests
{
    public class PosVipInquireOfflineTests
    {
        /// <summary>The offline lookup as VipHost opens it, for the logged-in user.</summary>
        private static PosVipInquireOffline Open(VipFromType type = VipFromType.Offline)
        {
            GlobalDorvitec global = GlobalDorvitec.GlobalDorvitecObject;
            return Ui.Show(new PosVipInquireOffline(global.LanguageID, true, false, global) { VipFromType = type });
        }

        private static void Query(Form form, string box, string text)
        {
            Ui.Find<TextEdit>(form, box).Text = text;
            Ui.Press(form, "btnQuery");
        }

        [Fact]
        public void QueryNeedsACondition()
        {
            Ui.Login();
            // Setting the third mobile number on V0001 before opening lets the detail view be
            // checked for it.
            Store.Row("CustomerVip", "Vip", "V0001")["MobileTel3"] = "13600000001";
            using (PosVipInquireOffline form = Open())
            {
                // With every filter empty, the query is refused with a message.
                Assert.Equal(new[] { "至少输入一个查询条件" }, Ui.Press(form, "btnQuery"));
                Ui.Find<TextEdit>(form, "txtIDCard").Text = "310101199011020022";
                Assert.Empty(Ui.Press(form, "btnQuery"));
                Assert.Equal("V0002", form.VipNo);
                // Clearing the ID card leaves only the mobile filter for the next query.
                Ui.Find<TextEdit>(form, "txtIDCard").Text = "";
                Query(form, "txtMobilFilter", "13800000001");
                Assert.Equal("V0001", form.VipNo);
                Assert.Equal("0.9", Ui.Text(form, "txtDiscount"));
                Assert.Equal("南京路", Ui.Text(form, "txtCustomerAbbrev"));
                Assert.Equal("13600000001", Ui.Text(form, "txtMobile3"));
                Assert.False(Ui.Find<Control>(form, "txtBalance").Visible);
            }
        }

        [Fact]
        public void PagerMovesThroughTheMatches()
        {
            Ui.Login();
            using (PosVipInquireOffline form = Open())
            {
                Dorvitec.Report.Component.DateEdit end = Ui.Find<Dorvitec.Report.Component.DateEdit>(form, "dataEnd");
                // With only the end date checked as a condition, three members match and the
                // counter starts at 1/3.
                end.Checked = true;
                end.DateTime = new DateTime(2026, 12, 31);
                Ui.Press(form, "btnQuery");
                Assert.Equal("1/3", Ui.Text(form, "txtRecordCount"));
                Ui.Press(form, "btnLast");
                // Last, then Previous, moves from V0003 to V0002.
                Assert.Equal("V0003", form.VipNo);
                Ui.Press(form, "btnPrevious");
                Assert.Equal("V0002", form.VipNo);
                Assert.False(Ui.Find<Control>(form, "txtMobile").Visible);
                Ui.Press(form, "btnFirst");
                // First, then Next, lands on the second of three, shown as 2/3.
                Ui.Press(form, "btnNext");
                Assert.Equal("2/3", Ui.Text(form, "txtRecordCount"));
            }
        }

        [Fact]
        public void TickListQueryListsTheMatchesInOnlineInquireMode()
        {
            Ui.Login();
            // In InquireOnline mode, the tick-list button puts the matches into ResultValue and
            // also shows the single match.
            using (PosVipInquireOffline form = Open(VipFromType.InquireOnline))
            {
                Ui.Find<TextEdit>(form, "txtNameFilter").Text = "王";
                Assert.Empty(Ui.Press(form, "bteChooseSelect"));
                Assert.Equal("V0003", Assert.Single(form.ResultValue.Select())["VIP"]);
                Assert.Equal("V0003", form.VipNo);
            }
        }

        [Fact]
        public void ReturnNeedsTheMemberShown()
        {
            Ui.Login();
            using (PosVipInquireOffline form = Open())
            {
                // Return without a shown member gives a message and leaves DialogResult at None.
                Assert.Equal(new[] { "请输入VIP卡号" }, Ui.Press(form, "btnReturn"));
                Assert.Equal(DialogResult.None, form.DialogResult);
                Query(form, "txtVipNoFilter", "V0003");
                Ui.Press(form, "btnReturn");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // Mobile carries the returned member's number.
                Assert.Equal("13700000003", form.Mobile);
            }
        }

        [Fact]
        public void HistoryPanelLooksTheCardUpInTheOfflineDialog()
        {
            Ui.Login();
            using (PosVipInquireOffline form = Open())
            {
                Query(form, "txtVipNoFilter", "V0003");
                Ui.Press(form, "btnVipConsume");
                CalveDexConsume history = Ui.Find<CalveDexConsume>(form, "calveDexConsume1");
                Assert.True(history.Visible);
                // A query that finds no card clears the panel's card box.
                Query(form, "txtVipNoFilter", "NONE");
                Assert.Equal("", history.txtVipID.Text);
                // The filter is set without pressing query; the panel's own inquire looks V0001 up
                // through the dialog, setting both VipNo and the panel's card box.
                Ui.Find<TextEdit>(form, "txtVipNoFilter").Text = "V0001";
                // With the begin date unchecked, V0001 shows 8 detail rows.
                history.dateBegin.Checked = false;
                Ui.Answering(DialogResult.OK, history.btnInquire.PerformClick);
                Assert.Equal("V0001", form.VipNo);
                Assert.Equal("V0001", history.txtVipID.Text);
                Assert.Equal(8, Ui.Find<GridControlEx>(history, "dgDetail").GridView.RowCount);
            }
        }
    }
}
