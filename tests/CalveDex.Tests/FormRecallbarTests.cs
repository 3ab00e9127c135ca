/*
 * Exercises the member call-record screen. The filter finds members into devGridControl1, the
 * focused member's records show in dgMain, and the bar items Edit, Save and Cancel add, store or
 * drop records. Tests sign in with Ui.Login, open the form on a new console, and check grid
 * contents, bar item states and the ReCallBar rows in Store. OpenEditing brings every editing test
 * to the same starting point: the posted members found, Edit pressed on the first of them, and its
 * new row optionally filled. Ui.Answering replies to each message box with the given result and
 * returns the texts that the tests compare.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Dorvitec.Generic;
using Dorvitec.Server;
using Dorvitec.Windows;
using Xunit;

namespace CalveDex.Tests
{
    public class FormRecallbarTests
    {
        private static FormRecallbar Open()
        {
            Ui.Login();
            return Ui.Show(new FormRecallbar(new FormConsoleBase(GlobalDorvitec.GlobalDorvitecObject)));
        }

        private static ToolStripItem Item(Form form, string name)
        {
            return Ui.Find<Bar>(form, "barNavigation").Items[name];
        }

        private static GridView View(Form form, string grid)
        {
            return (GridView)Ui.Find<GridControl>(form, grid).MainView;
        }

        private static void FindPosted(Form form)
        {
            // Ticking chkPosted is a filter on its own, which is enough for Find to run.
            Ui.Find<CheckEdit>(form, "chkPosted").Checked = true;
            Ui.Find<SimpleButton>(form, "btnFind").PerformClick();
        }

        /// <summary>The screen after Edit on the first posted member, the new row holding callText (left blank when null).</summary>
        private static FormRecallbar OpenEditing(string callText)
        {
            FormRecallbar form = Open();
            FindPosted(form);
            Item(form, "Edit").PerformClick();
            // Row 1 is the new row, because V0001 has one stored record before editing.
            if (callText != null) View(form, "dgMain").SetRowCellValue(1, "CallText", callText);
            return form;
        }

        private static string[] StoredCalls(string vip)
        {
            // Returns the CallText of each ReCallBar row of the member, in the table's row order.
            return Store.Rows("ReCallBar", "VIP", vip).Select(r => (string)r["CallText"]).ToArray();
        }

        [Fact]
        public void FindWithoutAFilterIsRefused()
        {
            using (FormRecallbar form = Open())
            {
                // With no filter set, Find shows one refusal, leaves the member grid empty and
                // keeps Edit disabled.
                Assert.Equal(new[] { "请先选择过滤条件" }, Ui.Answering(DialogResult.OK, Ui.Find<SimpleButton>(form, "btnFind").PerformClick));
                Assert.Equal(0, View(form, "devGridControl1").RowCount);
                Assert.False(Item(form, "Edit").Enabled);
            }
        }

        [Fact]
        public void FindListsTheMembersOfTheFilter()
        {
            using (FormRecallbar form = Open())
            {
                // A name fragment is enough to filter, and only V0002 matches it.
                Ui.Find<TextEdit>(form, "txtFilterName").Text = "李";
                Ui.Find<SimpleButton>(form, "btnFind").PerformClick();
                GridView members = View(form, "devGridControl1");
                Assert.Equal(1, members.RowCount);
                Assert.Equal("V0002", members.GetRowCellValue(0, "VIP"));
                Assert.True(Item(form, "Edit").Enabled);
            }
        }

        [Fact]
        public void TheFilterPanelKeepsItsLayoutWhenFilledIn()
        {
            using (FormRecallbar form = Open())
            {
                Control grade = Ui.Find<Control>(form, "cboVipGrade");
                // The grade box's left edge is recorded before the filter is filled and Find runs,
                // and it must not move.
                int left = grade.Left;
                Ui.Enter(form, "txtFilterVip", "V0001");
                Ui.Find<SimpleButton>(form, "btnFind").PerformClick();
                Assert.Equal(left, grade.Left);
            }
        }

        [Fact]
        public void TheDateRangeAndPostedNarrowTheMembers()
        {
            using (FormRecallbar form = Open())
            {
                // The begin-date range alone leaves two members. Adding Posted narrows them to
                // one.
                Ui.Find<DateEdit>(form, "deBeginFrom").Text = "2021-06-01";
                Ui.Find<DateEdit>(form, "deBeginTo").Text = "2022-02-14";
                Ui.Find<SimpleButton>(form, "btnFind").PerformClick();
                Assert.Equal(2, View(form, "devGridControl1").RowCount);
                FindPosted(form);
                Assert.Equal(1, View(form, "devGridControl1").RowCount);
            }
        }

        [Fact]
        public void TheFocusedMembersRecordsAreShown()
        {
            using (FormRecallbar form = Open())
            {
                FindPosted(form);
                // After Find, the first member, V0001, is focused and shown. Moving the focus to
                // row 1 loads V0002 and its one record, R000002.
                Assert.Equal("V0001", Ui.Find<TextBoxDorvitec>(form, "txtVip").Text);
                View(form, "devGridControl1").FocusedRowHandle = 1;
                Assert.Equal("V0002", Ui.Find<TextBoxDorvitec>(form, "txtVip").Text);
                GridView records = View(form, "dgMain");
                Assert.Equal(1, records.RowCount);
                Assert.Equal("R000002", records.GetRowCellValue(0, "CallID"));
            }
        }

        [Fact]
        public void EditAddsARowOfTheMember()
        {
            using (FormRecallbar form = OpenEditing(null))
            {
                GridView records = View(form, "dgMain");
                // Edit switches to the second tab, adds a row for the focused member and focuses
                // it. It also locks Find and the member grid until Save or Cancel.
                Assert.Equal(1, Ui.Find<XtraTabControl>(form, "xtraTabControl1").SelectedTabPageIndex);
                Assert.Equal(2, records.RowCount);
                Assert.Equal(1, records.FocusedRowHandle);
                Assert.Equal("V0001", records.GetRowCellValue(1, "VIP"));
                Assert.True(Item(form, "Save").Enabled);
                Assert.False(Ui.Find<SimpleButton>(form, "btnFind").Enabled);
                Assert.False(Ui.Find<Control>(form, "devGridControl1").Enabled);
            }
        }

        [Fact]
        public void AListEntryWithoutANameIsOfferedToo()
        {
            Ui.Login();
            // A ReCall dictionary entry with no name is added before the form is built. The
            // CallText combo then offers four items.
            DataRow entry = Store.Table("Dict").NewRow();
            entry["DictType"] = "ReCall";
            Store.Table("Dict").Rows.Add(entry);
            using (FormRecallbar form = Ui.Show(new FormRecallbar(new FormConsoleBase(GlobalDorvitec.GlobalDorvitecObject))))
                Assert.Equal(4, ((RepositoryItemComboBox)View(form, "dgMain").Columns["CallText"].ColumnEdit).Items.Count);
        }

        [Fact]
        public void SaveStoresTheNewRecord()
        {
            using (FormRecallbar form = OpenEditing("电话回访"))
            {
                // The new record is stored after the member's existing one and given R000003,
                // which is shown back in the grid.
                Assert.Equal(new[] { "保存成功" }, Ui.Answering(DialogResult.OK, Item(form, "Save").PerformClick));
                Assert.Equal(new[] { "生日问候", "电话回访" }, StoredCalls("V0001"));
                Assert.Equal("R000003", View(form, "dgMain").GetRowCellValue(1, "CallID"));
                Assert.True(Item(form, "Edit").Enabled);
                // A second Edit lets an existing record's text change, and the store follows it.
                Item(form, "Edit").PerformClick();
                View(form, "dgMain").SetRowCellValue(0, "CallText", "生日祝福");
                Ui.Answering(DialogResult.OK, Item(form, "Save").PerformClick);
                Assert.Equal(new[] { "生日祝福", "电话回访" }, StoredCalls("V0001"));
            }
        }

        [Fact]
        public void SaveDropsABlankRow()
        {
            using (FormRecallbar form = OpenEditing(null))
            {
                // An untouched new row is not stored: the table keeps its two rows and the grid
                // shows only the stored record.
                Assert.Equal(new[] { "保存成功" }, Ui.Answering(DialogResult.OK, Item(form, "Save").PerformClick));
                Assert.Equal(2, Store.Table("ReCallBar").Rows.Count);
                Assert.Equal(1, View(form, "dgMain").RowCount);
            }
        }

        [Fact]
        public void SaveOfAMemberNoLongerStoredIsRefused()
        {
            using (FormRecallbar form = OpenEditing("电话回访"))
            {
                // The member is deleted after editing began, so Save fails with the card named.
                // Nothing is stored, and Save stays enabled for another try.
                Store.Row("CustomerVip", "Vip", "V0001").Delete();
                Assert.Equal(new[] { "VIP卡号不存在：V0001" }, Ui.Answering(DialogResult.OK, Item(form, "Save").PerformClick));
                Assert.Equal(new[] { "生日问候" }, StoredCalls("V0001"));
                Assert.True(Item(form, "Save").Enabled);
            }
        }

        [Fact]
        public void CancelDropsTheEditsOnlyWhenConfirmed()
        {
            using (FormRecallbar form = OpenEditing("电话回访"))
            {
                // Answering No keeps both rows. Answering Yes drops the new row, restores Edit and
                // the member grid, and leaves the store unchanged.
                Assert.Equal(new[] { "请确认是否撤消" }, Ui.Answering(DialogResult.No, Item(form, "Cancel").PerformClick));
                Assert.Equal(2, View(form, "dgMain").RowCount);
                Ui.Answering(DialogResult.Yes, Item(form, "Cancel").PerformClick);
                Assert.Equal(1, View(form, "dgMain").RowCount);
                Assert.True(Item(form, "Edit").Enabled);
                Assert.True(Ui.Find<Control>(form, "devGridControl1").Enabled);
                Assert.Equal(new[] { "生日问候" }, StoredCalls("V0001"));
            }
        }

        [Fact]
        public void WithoutTheModuleRightOnlyCloseIsOffered()
        {
            Ui.Login();
            // Without the PosVipReturnCall right, every bar item except Close is unavailable.
            Store.Row("Rights", "RightID", "PosVipReturnCall").Delete();
            using (FormRecallbar form = Ui.Show(new FormRecallbar(new FormConsoleBase(GlobalDorvitec.GlobalDorvitecObject))))
            {
                Assert.Equal(new[] { "Close" }, Ui.Find<Bar>(form, "barNavigation").Items.OfType<BarItem>().Where(i => i.Available).Select(i => i.Name).ToArray());
            }
        }
    }
}
