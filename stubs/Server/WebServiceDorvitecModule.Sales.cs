// The application server's replacement: the "module" web service's operations on the shops'
// sales (tables Check, CheckGoods and CheckScale of the store).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dorvitec.Server;

namespace Dorvitec.Generic
{
    public partial class WebServiceDorvitecModule
    {
        /// <summary>
        /// The sales that match every criterion given (blank text and DateTime.MinValue give
        /// none), with the shop's abbreviation; in VIP mode only sales to a member. Their
        /// StatusType tells whether they can still be returned.
        /// </summary>
        public DataSet GetShopSalesListForExchangeEx3(string checkID, DateTime checkDate, bool isExchange, bool vipMode, string manualID, string customerID, string marketCheckID)
        {
            string[,] criteria = { { "Customer_ID", customerID }, { "CheckID", checkID }, { "Manual_ID", manualID }, { "MarketCheckID", marketCheckID } };
            IEnumerable<DataRow> rows = Store.Table("Check").Select();
            for (int i = 0; i < criteria.GetLength(0); i++)
                if (criteria[i, 1].Trim() != "") rows = rows.Intersect(Store.Rows("Check", criteria[i, 0], criteria[i, 1]));
            DataSet ds = Store.Result(Store.Table("Check"), rows.Where(r => (checkDate == DateTime.MinValue || ((DateTime)r["CheckDate"]).Date == checkDate.Date)
                && (!vipMode || GenericObject.ConvertToString(r["VIP_Card"]) != "")));
            DataTable table = ds.Tables[0];
            table.Columns.Add("CustomerAbbrev", typeof(string)).SetOrdinal(table.Columns["Customer_ID"].Ordinal + 1);
            foreach (DataRow row in table.Rows) row["CustomerAbbrev"] = Store.Abbrev(row["Customer_ID"]);
            return Done(ds);
        }

        /// <summary>
        /// The items of the sale, a one-row table with the sale's points (the sum over its items)
        /// and the sale's "CheckScale" rows.
        /// </summary>
        public DataSet GetShopSalesDetail(string checkID)
        {
            if (Store.Row("Check", "CheckID", checkID) == null) return Fail("核销单不存在：" + checkID, (DataSet)null);
            DataSet ds = Store.Result(Store.Table("CheckGoods"), Store.Rows("CheckGoods", "CheckID", checkID));
            DataTable integral = ds.Tables.Add("CheckIntegral");
            integral.Columns.Add("Integral", typeof(decimal));
            integral.Rows.Add(ds.Tables[0].Rows.Cast<DataRow>().Sum(r => GenericObject.ConvertToDecimal(r["Integral"])));
            DataTable scale = Store.Table("CheckScale").Clone();
            foreach (DataRow row in Store.Rows("CheckScale", "CheckID", checkID)) scale.ImportRow(row);
            ds.Tables.Add(scale);
            return Done(ds);
        }
    }
}
