// The application server's replacement: the member operations of the "module" web service proxy
// (Dorvitec.Generic.WebServiceDorvitecModule) that the lookup uses, answered from the store.
using System;
using System.Data;
using System.Linq;
using Dorvitec.Server;

namespace Dorvitec.Generic
{
    public partial class WebServiceDorvitecModule
    {
        /// <summary>Whether the stored-value feature is on (option IsExistPGetVipAmount).</summary>
        public bool IsExistPGetVipAmount()
        {
            return Done(GenericObject.ConvertToBoolean(Store.Option("IsExistPGetVipAmount")));
        }

        /// <summary>The member's row: the points are its Integral and IntegralAmount.</summary>
        public DataSet GetVipIntegral(string vip)
        {
            DataRow[] rows = Store.Rows("CustomerVip", "Vip", vip);
            return rows.Length == 0 ? Fail("VIP卡号不存在：" + vip, (DataSet)null) : Done(Store.Result(Store.Table("CustomerVip"), rows));
        }

        /// <summary>The sale-line columns of a purchase record.</summary>
        private static readonly string[] _ConsumeColumns = { "CheckID", "Goods_No", "Goods_Name", "ColorID", "Color", "Long", "Quantity", "DpPriceByRetail",
            "Discount", "DiscountPrice", "DiscountAmount", "DpPrice" };

        /// <summary>
        /// The member's purchase lines (tables Check and CheckGoods) with a check date from..to (the
        /// whole end day), in date order, with the short name of the shop that sold them: the
        /// columns the purchase history shows, quantities as decimals.
        /// </summary>
        public DataSet CustomerVipExSelectVipCognitionRecord(string vip, DateTime from, DateTime to)
        {
            if (Store.Row("CustomerVip", "Vip", vip) == null) return Fail("VIP卡号不存在：" + vip, (DataSet)null);
            DataTable lines = Store.Table("CheckGoods");
            DataTable result = new DataTable("Consume");
            result.Columns.Add("CheckDate", typeof(DateTime));
            result.Columns.Add("Customer_ID", typeof(string));
            result.Columns.Add("Abbrev", typeof(string));
            foreach (string column in _ConsumeColumns) result.Columns.Add(column, lines.Columns[column].DataType == typeof(int) ? typeof(decimal) : lines.Columns[column].DataType);
            foreach (DataRow check in Store.Rows("Check", "VIP_Card", vip).Where(c => (DateTime)c["CheckDate"] >= from && ((DateTime)c["CheckDate"]).Date <= to.Date).OrderBy(c => c["CheckDate"]))
                foreach (DataRow line in Store.Rows("CheckGoods", "CheckID", check["CheckID"]))
                    result.Rows.Add(new[] { check["CheckDate"], check["Customer_ID"], Store.Abbrev(check["Customer_ID"]) }.Concat(_ConsumeColumns.Select(c => line[c])).ToArray());
            DataSet ds = new DataSet();
            ds.Tables.Add(result);
            return Done(ds);
        }
    }
}
