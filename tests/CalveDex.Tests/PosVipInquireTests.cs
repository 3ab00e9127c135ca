/*
 * Exercises the member lookup dialog through the Ui helpers, which click buttons by control name
 * and collect the texts of any message boxes answered in the meantime. Each test first calls
 * Ui.Login, which resets the store and logs in its user. It may then change store options or rows
 * before Open builds the dialog, so those changes are in place when the dialog loads. Open presets
 * the card filter and the selection mode, then shows the form while load-time messages are
 * answered; the later VipNo assertions show that a preset card is looked up on load. Assertions
 * read control texts, visibility, form height and the public result properties.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dorvitec.Generic;
using Dorvitec.Report.Component;
using Dorvitec.Server;
using Dorvitec.Windows;
using Xunit;

namespace CalveDex.Tests
{
    /// <summary>
    /// Relies on the store's data file holding members V0001 to V0003, which the assertions below
    /// name directly.
    /// </summary>
    public class PosVipInquireTests
    {
        /// <summary>The lookup as VipHost opens it, for the logged-in user.</summary>
        private static PosVipInquire Open(string card, VipFromType type = VipFromType.Single)
        {
            // Each test calls Ui.Login before Open, so this global object belongs to a freshly
            // reset store.
            GlobalDorvitec global = GlobalDorvitec.GlobalDorvitecObject;
            PosVipInquire form = new PosVipInquire(global.LanguageID, true, false, global);
            form.VipNoFilter = card;
            form.VipFromType = type;
            // Shown inside Answering so that a message raised while the preset card is looked up
            // is closed with OK instead of blocking the test.
            Ui.Answering(DialogResult.OK, () => Ui.Show(form));
            return form;
        }

        /// <summary>Ticks the birthday boxes with the month-day bounds and queries.</summary>
        private static void QueryBirthdays(Form form, DateTime begin, DateTime end)
        {
            // Each date box must be ticked as well as dated; the pairs map each control name to
            // its bound.
            foreach (var bound in new[] { Tuple.Create("dataBegin", begin), Tuple.Create("dataEnd", end) })
            {
                Dorvitec.Report.Component.DateEdit box = Ui.Find<Dorvitec.Report.Component.DateEdit>(form, bound.Item1);
                box.Checked = true;
                box.DateTime = bound.Item2;
            }
            // The query runs only on this press, after both bounds are in place.
            Ui.Press(form, "btnQuery");
        }

        [Fact]
        public void BalanceBoxFollowsTheStoredValueOption()
        {
            Ui.Login();
            using (PosVipInquire form = Open(""))
                Assert.True(Ui.Find<Control>(form, "txtBalance").Visible);
            // The option changes after the first form is closed and before the second is opened,
            // so each form reads the value in force when it loads; with "0" the balance box and
            // its label are both hidden.
            Store.SetOption("IsExistPGetVipAmount", "0");
            using (PosVipInquire form = Open(""))
            {
                Assert.False(Ui.Find<Control>(form, "txtBalance").Visible);
                Assert.False(Ui.Find<Control>(form, "lblBalance").Visible);
            }
        }

        [Theory]
        [InlineData("txtVipNoFilter", " v0002 ", "V0002")]
        [InlineData("txtNameFilter", "三", "V0001")]
        [InlineData("txtTelFilter", "021-5550101", "V0001")]
        [InlineData("txtMobilFilter", "13700000003", "V0003")]
        [InlineData("txtIDCard", "310101199011020022", "V0002")]
        [InlineData("txtEmaiFilter", "LiSi@Example.com", "V0002")]
        public void QueryShowsTheMemberOfTheCriterion(string box, string text, string vip)
        {
            Ui.Login();
            using (PosVipInquire form = Open(""))
            {
                Ui.Find<TextEdit>(form, box).Text = text;
                Ui.Press(form, "btnQuery");
                Assert.Equal(vip, Ui.Text(form, "txtVipNo"));
                // The expected name comes from the store row rather than a literal, so the check
                // follows whatever the data file holds.
                Assert.Equal(Convert.ToString(Store.Row("CustomerVip", "Vip", vip)["Name"]), Ui.Text(form, "txtName"));
                // The counter reads position/total, so 1/1 means the criterion matched exactly one
                // member.
                Assert.Equal("1/1", Ui.Text(form, "txtRecordCount"));
            }
        }

        [Fact]
        public void EmptyFormIsRefusedAndFlaggedMembersAreNotFound()
        {
            Ui.Login();
            using (PosVipInquire form = Open(""))
            {
                // With every filter empty the query is refused with a message and nothing is
                // loaded.
                Assert.Equal(new[] { "至少输入一个查询条件" }, Ui.Press(form, "btnQuery"));
                // Once V0003 is flagged in the store, the name query gives the no-match message
                // and VipNo stays empty.
                Store.Row("CustomerVip", "Vip", "V0003")["Flag"] = 1;
                Ui.Find<TextEdit>(form, "txtNameFilter").Text = "王";
                Assert.Equal(new[] { "没有符合条件的记录" }, Ui.Press(form, "btnQuery"));
                Assert.Equal("", form.VipNo);
            }
        }

        [Fact]
        public void IssuingShopOnlyWhenAskedAndTheOptionIsOn()
        {
            Ui.Login();
            // With the option on, an ordinary lookup of V0002 still succeeds; only a form that
            // also has IsShotMess set reports no match for the same card.
            Store.SetOption("IsShopOnlyFound", "1");
            using (PosVipInquire form = Open("V0002"))
                Assert.Equal("V0002", form.VipNo);
            GlobalDorvitec global = GlobalDorvitec.GlobalDorvitecObject;
            // Built by hand rather than through Open because IsShotMess must be set before the
            // form is shown; the list that Answering returns holds the message shown during load.
            PosVipInquire shopOnly = new PosVipInquire(global.LanguageID, true, false, global) { VipNoFilter = "V0002", IsShotMess = true };
            Assert.Equal(new[] { "没有符合条件的记录" }, Ui.Answering(DialogResult.OK, () => Ui.Show(shopOnly)));
            // Disposed explicitly because this form is not in a using block.
            shopOnly.Dispose();
        }

        [Fact]
        public void PagerMovesThroughTheMatches()
        {
            Ui.Login();
            using (PosVipInquire form = Open(""))
            {
                // A January-to-December range matches three members, so the pager starts at 1/3.
                QueryBirthdays(form, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31));
                Assert.Equal("1/3", Ui.Text(form, "txtRecordCount"));
                // Previous on the first record leaves the position unchanged.
                Ui.Press(form, "btnPrevious");
                Assert.Equal("1/3", Ui.Text(form, "txtRecordCount"));
                // The purchase history is opened here so that the next move can show that changing
                // record closes it and restores the 330-pixel height.
                Ui.Press(form, "btnVipConsume");
                Ui.Press(form, "btnNext");
                Assert.Equal("V0002", form.VipNo);
                Assert.False(Ui.Find<CalveDexConsume>(form, "calveDexConsume1").Visible);
                Assert.Equal(330, form.Height);
                // Last jumps to record 3, then Previous and First step back, and VipNo follows
                // each move.
                Ui.Press(form, "btnLast");
                Assert.Equal("3/3", Ui.Text(form, "txtRecordCount"));
                Assert.Equal("V0003", form.VipNo);
                Ui.Press(form, "btnPrevious");
                Assert.Equal("V0002", form.VipNo);
                Ui.Press(form, "btnFirst");
                Assert.Equal("1/3", Ui.Text(form, "txtRecordCount"));
                Assert.Equal("V0001", form.VipNo);
            }
        }

        [Fact]
        public void ReturnGivesThePresetMemberAndRefusesNone()
        {
            Ui.Login();
            using (PosVipInquire form = Open(""))
            {
                // Return with no member loaded shows a message and leaves DialogResult at None, so
                // the dialog stays open.
                Assert.Equal(new[] { "请输入正确的VIP卡号" }, Ui.Press(form, "btnReturn"));
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
            using (PosVipInquire form = Open("V0001"))
            {
                // With V0001 preset, Return closes with OK and exposes the card number, the mobile
                // and EncryptVip; in this data EncryptVip equals the card number.
                Ui.Press(form, "btnReturn");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("V0001", form.VipNo);
                Assert.Equal("13800000001", form.Mobile);
                Assert.Equal("V0001", form.EncryptVip);
            }
        }

        [Fact]
        public void OtherShopsMemberHidesFieldsUnlessTheOptionSays()
        {
            Ui.Login();
            // V0002 is registered at shop S02. By default its mobile, description and history
            // button stay hidden, while the registering shop code and abbreviation still show.
            using (PosVipInquire form = Open("V0002"))
            {
                Assert.False(Ui.Find<Control>(form, "txtMobile").Visible);
                Assert.False(Ui.Find<Control>(form, "txtDescription").Visible);
                Assert.False(Ui.Find<Control>(form, "btnVipConsume").Visible);
                Assert.Equal("S02/淮海路", Ui.Text(form, "txtRegisterCustomer"));
                Assert.Equal("淮海路", Ui.Text(form, "txtCustomerAbbrev"));
            }
            // Setting NotHideVIPInformation to 1 brings the hidden fields back for the same
            // member.
            Store.SetOption("NotHideVIPInformation", "1");
            using (PosVipInquire form = Open("V0002"))
            {
                Assert.True(Ui.Find<Control>(form, "txtMobile").Visible);
                Assert.True(Ui.Find<Control>(form, "btnVipConsume").Visible);
            }
        }

        [Fact]
        public void PurchaseHistoryListsTheDateRangeWithDecimalTotals()
        {
            Ui.Login();
            using (PosVipInquire form = Open("V0001"))
            {
                // Opening the history panel enlarges the form from 330 to 600 and passes the card
                // number to the panel.
                Ui.Press(form, "btnVipConsume");
                CalveDexConsume history = Ui.Find<CalveDexConsume>(form, "calveDexConsume1");
                Assert.True(history.Visible);
                Assert.Equal(600, form.Height);
                Assert.Equal("V0001", history.txtVipID.Text);
                // A bounded range gives three lines, with 14 visible columns (DpPrice not among
                // them) and the footer sums compared as decimals.
                history.dateBegin.DateTime = new DateTime(2026, 1, 1);
                history.dateEnd.DateTime = new DateTime(2026, 11, 18);
                Ui.Answering(DialogResult.OK, history.btnInquire.PerformClick);
                DevExpress.XtraGrid.Views.Grid.GridView view = Ui.Find<GridControlEx>(history, "dgDetail").GridView;
                Assert.Equal(3, view.RowCount);
                Assert.Equal(14, view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Count(c => c.Visible));
                Assert.Equal(750.3m, view.Columns["DiscountAmount"].SummaryItem.SummaryValue);
                Assert.Equal(4m, view.Columns["Quantity"].SummaryItem.SummaryValue);
                Assert.False(view.Columns["DpPrice"].Visible);
                // Unticking the start date removes the lower bound, so eight purchase lines
                // appear.
                history.dateBegin.Checked = false;
                Ui.Answering(DialogResult.OK, history.btnInquire.PerformClick);
                Assert.Equal(8, view.RowCount);
                // Pressing the same button again hides the panel and restores the height.
                Ui.Press(form, "btnVipConsume");
                Assert.False(history.Visible);
                Assert.Equal(330, form.Height);
            }
        }

        [Fact]
        public void ThePointsShownFollowAPostedExchange()
        {
            Ui.Login();
            // The exchange is posted before the form opens, so the points loaded for V0001 already
            // reflect it.
            Torvoza.Fgs.Agent.VipIntegralExchange.Post("DY0005", "U01");
            using (PosVipInquire form = Open("V0001"))
                Assert.Equal("900", Ui.Text(form, "txtVipIntegral"));
        }

        [Fact]
        public void HistoryStartIsHeldToTheDaysTheOptionAllows()
        {
            Ui.Login();
            // With a 30-day limit, opening the panel ticks the history start and sets it to 30
            // days before today.
            Store.SetOption("MaxQueryDays", "30");
            using (PosVipInquire form = Open("V0001"))
            {
                Ui.Press(form, "btnVipConsume");
                CalveDexConsume history = Ui.Find<CalveDexConsume>(form, "calveDexConsume1");
                Assert.True(history.dateBegin.Checked);
                Assert.Equal(DateTime.Today.AddDays(-30), history.dateBegin.DateTime);
            }
        }

        [Fact]
        public void PhotoShowsAsThumbnailAndInTheAlbum()
        {
            Ui.Login();
            using (PosVipInquire form = Open("V0001"))
            {
                Assert.NotNull(Ui.Find<PictureEdit>(form, "pictureEdit1").Image);
                Image album = null;
                // Driving waits for the album dialog, reads its picture and closes the dialog so
                // that the click can return.
                Ui.Driving<FormVipPicture>(Ui.Find<ButtonDorvitec>(form, "bteVipPicture").PerformClick, open =>
                {
                    album = Ui.Find<PictureEdit>(open, "pictureEdit1").Image;
                    Ui.Find<ButtonDorvitec>(open, "btnClose").PerformClick();
                });
                // Checked after the dialog has closed: the captured album image is 60 by 80
                // pixels.
                Assert.Equal(new Size(60, 80), album.Size);
            }
            using (PosVipInquire form = Open("V0002"))
            {
                // A member without a photo shows no thumbnail, and the album button gives a
                // message instead of opening the dialog.
                Assert.Null(Ui.Find<PictureEdit>(form, "pictureEdit1").Image);
                Assert.Equal(new[] { "该VIP没有照片" }, Ui.Press(form, "bteVipPicture"));
            }
        }

        [Fact]
        public void MultiSelectReturnsTheTickedRows()
        {
            Ui.Login();
            using (PosVipInquire form = Open("", VipFromType.Multi))
            {
                // In multi-select mode the choose button lists matches into ResultValue even with
                // every filter empty; here that gives three rows.
                Ui.Press(form, "bteChooseSelect");
                Assert.Equal(3, form.ResultValue.Rows.Count);
                ((DevExpress.XtraGrid.Views.Grid.GridView)Ui.Find<DataGridViewDorvitec>(form, "dgVipChoose").MainView).SetRowCellValue(1, "Select", true);
                // Ticking the Select cell of grid row 1 before OK leaves exactly one ticked row,
                // V0002.
                Ui.Press(form, "bteChooseOK");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("V0002", Assert.Single(form.ResultValue.Select("Select=true"))["VIP"]);
            }
            using (PosVipInquire form = Open("", VipFromType.Multi))
            {
                // The e-mail filter matches regardless of case, and listing the choices enlarges
                // the form to 600.
                Ui.Find<TextEdit>(form, "txtEmaiFilter").Text = "lisi@example.com";
                Ui.Press(form, "bteChooseSelect");
                Assert.Equal("V0002", Assert.Single(form.ResultValue.Select())["VIP"]);
                Assert.Equal(600, form.Height);
                Ui.Find<TextEdit>(form, "txtEmaiFilter").Text = "";
                Ui.Find<TextEdit>(form, "txtNameFilter").Text = "王";
                Ui.Press(form, "bteChooseSelect");
                // Ticking the select-all box ticks every listed row, here only the single match
                // for the name; after it is unticked, OK does not close the dialog with OK.
                CheckEdit all = Ui.Find<CheckEdit>(form, "chkAll");
                all.Checked = true;
                Assert.Single(form.ResultValue.Select("Select=true"));
                all.Checked = false;
                Ui.Press(form, "bteChooseOK");
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void SwipedTextBecomesTheCardNumber()
        {
            Ui.Login();
            using (PosVipInquire form = Open(""))
            {
                TextEdit box = Ui.Find<TextEdit>(form, "txtVipNoFilter");
                // Raising OnValidating directly runs the box's validation, which leaves only the
                // card number from the swiped text.
                box.Text = ";V0002=4912?";
                Ui.Raise(box, "OnValidating", new CancelEventArgs());
                Assert.Equal("V0002", box.Text);
            }
        }
    }
}
