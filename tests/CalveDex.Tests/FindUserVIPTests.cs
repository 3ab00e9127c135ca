/*
 * Checks the member search dialog. When OK is pressed, the filled boxes, the ticked date bounds
 * and the chosen flag come back through the CustomerVipFilter that Open assigns before showing the
 * form. The second test checks that the shop version puts S01 in the issuing-shop box and disables
 * it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dorvitec.Generic;
using Dorvitec.Generic.WsDorvitecModule;
using Dorvitec.Windows;
using Xunit;

namespace CalveDex.Tests
{
    public class FindUserVIPTests
    {
        private static FindUserVIP Open()
        {
            FindUserVIP find = new FindUserVIP(Ui.Login());
            // Filter is assigned before the form is shown, and the test later reads the criteria
            // back through find.Filter.
            find.Filter = new CustomerVipFilter();
            return Ui.Show(find);
        }

        [Fact]
        public void OkHandsBackTheCriteriaWithTheBoundsTickedAndTheFlag()
        {
            using (FindUserVIP find = Open())
            {
                Ui.Find<TextBoxDorvitec>(find, "txtVIP").Text = "V0001";
                Ui.Find<TextBoxDorvitec>(find, "txtName").Text = "张三";
                Ui.Find<ComboBoxEditDorvitec>(find, "comSex").Text = "男";
                Ui.Find<TextBoxDorvitec>(find, "txtEmail").Text = "zhangsan@example.com";
                // Ticking chkBegin gives a begin-date lower bound of seven days before today and
                // no upper bound. Ticking checkBoxDorvitec2 gives a birth-date upper bound of the
                // last day of this year. Ticking chkLossReportTime1 and then unticking it leaves
                // its bound at DateTime.MinValue, as the asserts after OK show.
                Ui.Find<CheckBoxDorvitec>(find, "chkBegin").Checked = true;
                Ui.Find<CheckBoxDorvitec>(find, "checkBoxDorvitec2").Checked = true;
                Ui.Find<CheckBoxDorvitec>(find, "chkLossReportTime1").Checked = true;
                Ui.Find<CheckBoxDorvitec>(find, "chkLossReportTime1").Checked = false;
                // radFlag opens on its third option (index 2); clicking the first radio button
                // turns into Flag 1 in the filter.
                Assert.Equal(2, Ui.Find<RadioGroup>(find, "radFlag").SelectedIndex);
                ((RadioButton)Ui.Find<RadioGroup>(find, "radFlag").Controls[0]).PerformClick();
                Ui.Find<ButtonDorvitec>(find, "btnOK").PerformClick();

                CustomerVipFilter filter = find.Filter;
                Assert.Equal(DialogResult.OK, find.DialogResult);
                Assert.Equal("V0001", filter.VipId);
                Assert.Equal("张三", filter.VipName);
                Assert.Equal("男", filter.Sex);
                Assert.Equal("zhangsan@example.com", filter.Email);
                // An untouched box comes back as an empty string, while an unset date comes back
                // as DateTime.MinValue.
                Assert.Equal("", filter.MobileTel);
                Assert.Equal(1, filter.Flag);
                Assert.Equal(DateTime.Today.AddDays(-7), filter.BeginBeginDate);
                Assert.Equal(DateTime.MinValue, filter.EndBeginDate);
                Assert.Equal(new DateTime(DateTime.Today.Year, 12, 31), filter.EndBirthDate);
                Assert.Equal(DateTime.MinValue, filter.BeginBirthDate);
                Assert.Equal(DateTime.MinValue, filter.BeginLossReportTime);
            }
        }

        [Fact]
        public void ShopVersionFixesTheIssuingShop()
        {
            // VersionMode is static, so the finally block restores Server to keep the switch from
            // reaching other tests.
            GlobalDorvitec.VersionMode = VersionMode.Shop;
            try
            {
                using (FindUserVIP find = Open())
                {
                    TextBoxDorvitec shop = Ui.Find<TextBoxDorvitec>(find, "txtCustomerID");
                    Assert.Equal("S01", shop.Text);
                    Assert.False(shop.Enabled);
                }
            }
            finally { GlobalDorvitec.VersionMode = VersionMode.Server; }
        }
    }
}
