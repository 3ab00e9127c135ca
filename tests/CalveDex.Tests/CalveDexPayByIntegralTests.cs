/*
 * Drives the points-exchange query panel hosted in a plain form. With a date range set, the query
 * is expected to return two exchanges whose Amount column totals 800. Once the start bound is
 * unticked the total rises to 1000, so the store holds exchanges before the range start as well.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dorvitec.Generic;
using Xunit;

namespace CalveDex.Tests
{
    public class CalveDexPayByIntegralTests
    {
        [Fact]
        public void ExchangesOfTheDateRangeWithTheirPointsTotal()
        {
            GlobalDorvitec global = Ui.Login();
            CalveDexPayByIntegral exchanges = new CalveDexPayByIntegral { Dock = DockStyle.Fill, UserNo = global.UserID, Vip = "V0001" };
            exchanges.txtVipID.Text = "V0001";
            using (Form panel = new Form { ClientSize = exchanges.Size })
            {
                panel.Controls.Add(exchanges);
                Ui.Show(panel);
                exchanges.dateBegin.DateTime = new DateTime(2026, 1, 1);
                exchanges.dateEnd.DateTime = new DateTime(2026, 11, 2);
                SimpleButton inquire = Ui.Find<SimpleButton>(exchanges, "btnInquire");
                inquire.PerformClick();
                // The grid view is fetched once and then checked again after the second query, so
                // the panel refreshes the same view in place rather than replacing it.
                DevExpress.XtraGrid.Views.Grid.GridView view = Ui.Find<Regent.Report.Component.GridControlEx>(exchanges, "dgDetail").GridView;
                Assert.Equal(2, view.RowCount);
                Assert.Equal(800m, view.Columns["Amount"].SummaryItem.SummaryValue);
                Assert.Equal("换购积分", view.Columns["Amount"].Caption);
                // Unticking dateBegin drops only the lower bound. The end date still applies, and
                // the summary grows from 800 to 1000.
                exchanges.dateBegin.Checked = false;
                inquire.PerformClick();
                Assert.Equal(1000m, view.Columns["Amount"].SummaryItem.SummaryValue);
            }
        }
    }
}
