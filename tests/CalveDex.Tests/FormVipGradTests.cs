/*
 * Exercises the member-grade editor, a DevExpress grid bound to the VipGrade table. The tests move
 * focus, set cell values and send keys to the grid's first child control, then read row counts,
 * cell values and the stored table. Open logs in, shows the form and hands back its GridView. The
 * seeded grades 普通卡, 银卡 and 金卡 sit at row handles 0 to 2 in that order. Saving goes through btnOK
 * and leaving through btnCancel, each wrapped in Ui.Answering so the messages shown can be
 * compared.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dorvitec.Server;
using Regent.Windows;
using Xunit;

namespace CalveDex.Tests
{
    public class FormVipGradTests
    {
        private static FormVipGrad Open(out GridView view)
        {
            Ui.Login();
            FormVipGrad form = Ui.Show(new FormVipGrad());
            view = (GridView)Ui.Find<GridControl>(form, "dgData").MainView;
            return form;
        }

        private static void Key(Form form, Keys key)
        {
            // Keys are sent to the GridControl's first child control, not to the form.
            Ui.Key(Ui.Find<GridControl>(form, "dgData").Controls[0], key);
        }

        private static string[] StoredGrades()
        {
            // Reads the stored grades in table order so the tests can compare whole lists.
            return Store.Table("VipGrade").Rows.Cast<DataRow>().Select(r => (string)r["VipGrade"]).ToArray();
        }

        [Fact]
        public void DownOnTheLastRowAddsARow()
        {
            GridView view;
            using (FormVipGrad form = Open(out view))
            {
                // Focus goes to handle 2, the last of the three rows, so Down appends handle 3
                // with VipGradeSN 0.
                view.FocusedRowHandle = 2;
                Key(form, Keys.Down);
                Assert.Equal(4, view.RowCount);
                Assert.Equal(0, view.GetRowCellValue(3, "VipGradeSN"));
            }
        }

        [Fact]
        public void ARowWithoutAGradeIsRefusedInPlace()
        {
            GridView view;
            using (FormVipGrad form = Open(out view))
            {
                view.FocusedRowHandle = 2;
                Key(form, Keys.Down);
                view.FocusedColumn = view.Columns["Discount"];
                ((DataGridView)Ui.Find<GridControl>(form, "dgData").Controls[0]).BeginEdit(true);
                // A discount is typed into the new row while its grade is still empty.
                view.EditingValue = "0.8";
                // Leaving the row for handle 0 is refused: focus stays on handle 3 and the view
                // reports a column error.
                view.FocusedRowHandle = 0;
                Assert.Equal(3, view.FocusedRowHandle);
                Assert.True(view.HasColumnErrors);
            }
        }

        [Fact]
        public void DeleteRemovesTheRowOnlyWhenConfirmed()
        {
            GridView view;
            using (FormVipGrad form = Open(out view))
            {
                view.FocusedRowHandle = 0;
                // The answer No keeps all three rows.
                Assert.Equal(new[] { "请确认是否删除当前记录" }, Ui.Answering(DialogResult.No, () => Key(form, Keys.Delete)));
                Assert.Equal(3, view.RowCount);
                Ui.Answering(DialogResult.Yes, () => Key(form, Keys.Delete));
                Assert.Equal(2, view.RowCount);
                // After the confirmed delete of handle 0, saving writes only the two remaining
                // grades.
                Assert.Equal(new[] { "保存成功" }, Ui.Answering(DialogResult.OK, Ui.Find<ButtonRegent>(form, "btnOK").PerformClick));
                Assert.Equal(new[] { "银卡", "金卡" }, StoredGrades());
            }
        }

        [Fact]
        public void SaveDropsBlankRowsAndWritesTheTable()
        {
            GridView view;
            using (FormVipGrad form = Open(out view))
            {
                view.FocusedRowHandle = 2;
                Key(form, Keys.Down);
                view.SetRowCellValue(3, "VipGrade", "钻石卡");
                // Down from the newly filled row appends another, blank row, giving five rows in
                // the grid.
                Key(form, Keys.Down);
                Assert.Equal(5, view.RowCount);
                // Only four grades are stored, because Save drops the trailing blank row.
                Assert.Equal(new[] { "保存成功" }, Ui.Answering(DialogResult.OK, Ui.Find<ButtonRegent>(form, "btnOK").PerformClick));
                Assert.Equal(new[] { "普通卡", "银卡", "金卡", "钻石卡" }, StoredGrades());
            }
            using (FormVipGrad again = Ui.Show(new FormVipGrad()))
                Assert.Empty(Ui.Answering(DialogResult.No, Ui.Find<ButtonRegent>(again, "btnCancel").PerformClick));
        }

        [Fact]
        public void SaveWithOnlyBlankRowsAsksForRecords()
        {
            Ui.Login();
            // With the stored table cleared, OK has nothing to save: it asks for records and
            // writes nothing.
            Store.Table("VipGrade").Clear();
            using (FormVipGrad form = Ui.Show(new FormVipGrad()))
            {
                Assert.Equal(new[] { "请输入记录" }, Ui.Answering(DialogResult.OK, Ui.Find<ButtonRegent>(form, "btnOK").PerformClick));
                Assert.Empty(StoredGrades());
            }
        }

        [Fact]
        public void ExitAsksWhenChangesAreUnsaved()
        {
            GridView view;
            using (FormVipGrad form = Open(out view))
            {
                // Changing one discount counts as an unsaved change, so No keeps the form visible
                // and Yes hides it.
                view.SetRowCellValue(0, "Discount", 0.99m);
                ButtonRegent exit = Ui.Find<ButtonRegent>(form, "btnCancel");
                Assert.Equal(new[] { "存在记录未保存，请确认是否退出？" }, Ui.Answering(DialogResult.No, exit.PerformClick));
                Assert.True(form.Visible);
                Ui.Answering(DialogResult.Yes, exit.PerformClick);
                Assert.False(form.Visible);
            }
        }
    }
}
