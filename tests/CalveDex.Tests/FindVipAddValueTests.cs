/*
 * Checks the add-value search dialog through its filter table, which Filter flattens into ID=Data
 * strings in row order. The user-number row always comes first, filled boxes follow, and a box
 * left blank adds nothing. Each ticked date bound adds one row, and by default the range runs from
 * one month ago to today.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Dorvitec.Windows;
using Xunit;

namespace CalveDex.Tests
{
    public class FindVipAddValueTests
    {
        private static string[] Filter(FindVipAddValue form)
        {
            return form.FilterTable.Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r["ID"] + "=" + r["Data"]).ToArray();
        }

        [Fact]
        public void OkReturnsTheFilledCriteriaAndTheLastMonth()
        {
            using (FindVipAddValue form = Ui.Show(new FindVipAddValue(Ui.Login())))
            {
                Ui.Find<TextBoxDorvitec>(form, "txtID").Text = "AV001";
                Ui.Find<TextBoxDorvitec>(form, "txtManualID").Text = "M01";
                // A box holding only a space counts as empty, so no Vip row appears in the
                // expected list.
                Ui.Find<TextBoxDorvitec>(form, "txtVip").Text = " ";
                Ui.Find<ButtonDorvitec>(form, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(new[] { "__UserNo=U01", "VipAddValueID=AV001", "Manual_ID=M01",
                    "billdatebegin=" + DateTime.Today.AddMonths(-1).ToShortDateString(), "billdateend=" + DateTime.Today.ToShortDateString() }, Filter(form));
            }
        }

        [Fact]
        public void UncheckedDateBoundIsLeftOutAndF2Confirms()
        {
            using (FindVipAddValue form = Ui.Show(new FindVipAddValue(Ui.Login())))
            {
                // Unticking the start bound disables its date box and removes billdatebegin from
                // the table, while billdateend keeps the typed date.
                Ui.Find<CheckBoxDorvitec>(form, "chkBegin").Checked = false;
                Assert.False(Ui.Find<DateEditDorvitec>(form, "dateBegin").Enabled);
                Ui.Find<DateEditDorvitec>(form, "dateEnd").Text = "2024-05-10";
                // F2 accepts the dialog just as the OK button does, setting DialogResult to OK.
                Ui.Key(form, Keys.F2);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(new[] { "__UserNo=U01", "billdateend=" + new DateTime(2024, 5, 10).ToShortDateString() }, Filter(form));
            }
        }
    }
}
