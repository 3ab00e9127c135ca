/*
 * Drives the consumer-category member dialog through its controls. Each test seeds the Check table
 * with one check per sale, opens the form for user U01 and a shop, then sets the day count and
 * category text and clicks inquire before reading the grid. Grid rows are flattened into "VIP
 * category amount" strings, so a whole result is compared in one assertion. Export is driven by a
 * timer that fills in and confirms the save dialog while message boxes are answered. The written
 * .xls file is then read back with NPOI.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Dorvitec.Server;
using Dorvitec.Windows;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace CalveDex.Tests
{
    public class FormVipOneConsumerCategoryTests
    {
        /// <summary>Opens the dialog for the user U01 and the shop, with the sales given as (vip, days ago, amount).</summary>
        private static FormVipOneConsumerCategory Open(string shop, params object[] sales)
        {
            Ui.Login();
            DataTable checks = Store.Table("Check");
            // Clearing first means each test sees only the checks it passes in, not checks left by
            // earlier tests.
            checks.Clear();
            // Sales arrive as flat triples, so the step is 3, and a count that is not a multiple
            // of 3 reads past the end and throws IndexOutOfRangeException. For example, ("V0001",
            // 10, 3000) gives check T0, dated ten days ago, for 3000.
            for (int i = 0; i < sales.Length; i += 3)
            {
                // The check number is built from the array index, so the second sale becomes T3,
                // not T1.
                DataRow check = checks.Rows.Add("T" + i, DateTime.Today.AddDays(-(int)sales[i + 1]));
                check["VIP_Card"] = sales[i];
                // Convert.ToDecimal accepts the int literals the tests pass for amounts.
                check["Amount"] = Convert.ToDecimal(sales[i + 2]);
            }
            return Ui.Show(new FormVipOneConsumerCategory("U01", shop));
        }

        /// <summary>
        /// Sets the day count and the checked categories as plain text, clicks inquire, and returns
        /// the grid's main view so the caller can read the result straight after the click.
        /// </summary>
        private static GridView Query(Form form, string days, string categories)
        {
            Ui.Find<TextBoxDorvitec>(form, "txtDay").Text = days;
            Ui.Find<CheckedComboBoxEdit>(form, "ccbBillType").Text = categories;
            Ui.Find<ButtonDorvitec>(form, "btnInquire").PerformClick();
            return (GridView)Ui.Find<DataGridViewDorvitec>(form, "dataGridViewDorvitec1").MainView;
        }

        private static string[] Rows(GridView view)
        {
            // Joining the three cells gives one comparable string per row, such as "V0001 高消费
            // 5500"; a null cell becomes an empty piece between the spaces.
            return Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "VIP") + " " + view.GetRowCellValue(i, "Type") + " " + view.GetRowCellValue(i, "Amount")).ToArray();
        }

        /// <summary>Runs the action while the save dialog it opens is given the path and its message boxes are answered.</summary>
        private static List<string> SavingAs(string path, Action action)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // OpenForms is copied into an ArrayList because clicking Save closes the dialog,
                // and changing the live collection during foreach would throw.
                foreach (Form form in new ArrayList(Application.OpenForms))
                {
                    // Only forms whose type is named DialogForm are filled in; every other form is
                    // passed over on each tick.
                    if (form.GetType().Name != "DialogForm") continue;
                    // First throws when the dialog has no combo box whose text starts with
                    // VipConsumeCategory.
                    form.Controls.OfType<ComboBox>().First(c => c.Text.StartsWith("VipConsumeCategory")).Text = path;
                    form.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                }
            };
            timer.Start();
            // The timer keeps polling for the whole action and is disposed in finally even if the
            // action throws, so it cannot fill in a later dialog.
            try { return Ui.Answering(DialogResult.OK, action); }
            finally { timer.Dispose(); }
        }

        [Fact]
        public void CategoriesAreListedOnOpen()
        {
            using (FormVipOneConsumerCategory form = Open("S01"))
            {
                CheckedComboBoxEdit categories = Ui.Find<CheckedComboBoxEdit>(form, "ccbBillType");
                Assert.Equal(new object[] { "高消费", "中消费", "低消费" }, categories.Properties.Items.Select(i => i.Value));
                Assert.Equal("按照消费能力分类的会员查询", form.Text);
                Assert.True(Ui.Find<ButtonDorvitec>(form, "btnExport").Enabled);
            }
        }

        [Fact]
        public void ExportIsOffWithoutTheRight()
        {
            Ui.Login();
            // Clearing Rights after Ui.Login but before the constructor runs builds the form with
            // no rights, which leaves export disabled.
            Store.Table("Rights").Clear();
            using (FormVipOneConsumerCategory form = Ui.Show(new FormVipOneConsumerCategory("U01", "S01")))
                Assert.False(Ui.Find<ButtonDorvitec>(form, "btnExport").Enabled);
        }

        [Fact]
        public void QueryListsTheMembersOfTheCheckedCategoriesWithCaptionsAndTotals()
        {
            // Within 180 days, V0001 has 3000 + 2500 = 5500 and V0003 has 300.
            using (FormVipOneConsumerCategory form = Open("S01", "V0001", 10, 3000, "V0001", 100, 2500, "V0003", 5, 300))
            {
                GridView view = Query(form, "180", "高消费, 低消费");
                // Only the checked high and low categories appear, and the amount total is 5500 +
                // 300 = 5800.
                Assert.Equal(new[] { "V0001 高消费 5500", "V0003 低消费 300" }, Rows(view));
                Assert.Equal("VIP卡号", view.Columns["VIP"].Caption);
                Assert.Equal("消费金额", view.Columns["Amount"].Caption);
                Assert.Equal(5800m, view.Columns["Amount"].SummaryItem.SummaryValue);
                Assert.Equal(1200m, view.Columns["Integral"].SummaryItem.SummaryValue);
            }
        }

        [Fact]
        public void CategoryFollowsTheSalesOfTheLastDaysAndABlankShopIsTheUsers()
        {
            // V0001's 9000 sale lies 400 days back, outside a 180-day window.
            using (FormVipOneConsumerCategory form = Open("", "V0001", 10, 1000, "V0001", 400, 9000, "V0002", 10, 6000))
            {
                // With 180 days, only the 1000 sale counts, which puts V0001 in the middle
                // category. V0003 is shown with 0 although it has no checks, and an empty category
                // text lists both members.
                Assert.Equal(new[] { "V0001 中消费 1000", "V0003 低消费 0" }, Rows(Query(form, "180", "")));
                // Widening the window to 400 days adds the 9000 sale: 1000 + 9000 = 10000, which
                // is now high.
                Assert.Equal(new[] { "V0001 高消费 10000" }, Rows(Query(form, "400", "高消费")));
                // An empty day count with the middle category yields no rows.
                Assert.Equal(new string[0], Rows(Query(form, "", "中消费")));
            }
        }

        [Fact]
        public void ExportWritesTheGridToAnXlsFile()
        {
            // A GUID file name in the temp folder keeps runs from clashing.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            using (FormVipOneConsumerCategory form = Open("S01", "V0001", 10, 5500))
            {
                Query(form, "180", "高消费");
                // The button's PerformClick is passed as the action, so the save dialog opens
                // while SavingAs is polling.
                List<string> messages = SavingAs(path, Ui.Find<ButtonDorvitec>(form, "btnExport").PerformClick);
                Assert.Equal(new[] { "导出成功" }, messages);
            }
            // The file is read only after the form has been disposed.
            using (FileStream file = File.OpenRead(path))
            {
                ISheet sheet = new HSSFWorkbook(file).GetSheetAt(0);
                // Row 0 holds the captions, and the VIP caption sits in column 1.
                Assert.Equal("VIP卡号", sheet.GetRow(0).GetCell(1).StringCellValue);
                Assert.Equal("V0001", sheet.GetRow(1).GetCell(1).StringCellValue);
                Assert.Equal(5500, sheet.GetRow(1).GetCell(14).NumericCellValue);
                // With one member at 5500, the row after it also holds 5500 in column 14.
                Assert.Equal(5500, sheet.GetRow(2).GetCell(14).NumericCellValue);
            }
            File.Delete(path);
        }

        [Fact]
        public void ExportWithoutRowsShowsTheNotDateMessage()
        {
            // No query has run, so the grid is empty and export only reports that there is nothing
            // to export.
            using (FormVipOneConsumerCategory form = Open("S01"))
                Assert.Equal(new[] { "没有可导出的数据" }, Ui.Answering(DialogResult.OK, Ui.Find<ButtonDorvitec>(form, "btnExport").PerformClick));
        }

        [Fact]
        public void CloseAndEscapeCloseTheDialog()
        {
            FormVipOneConsumerCategory form = Open("S01");
            // Clicking buttonDorvitec1 disposes the form.
            Ui.Find<ButtonDorvitec>(form, "buttonDorvitec1").PerformClick();
            Assert.True(form.IsDisposed);
            // A fresh form is needed because the first one is already disposed.
            form = Ui.Show(new FormVipOneConsumerCategory("U01", "S01"));
            // ProcessDialogKey is protected, so reflection is used to send Escape without a real
            // key event.
            typeof(Form).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { Keys.Escape });
            Assert.True(form.IsDisposed);
        }
    }
}
