// The application server's replacement: the suite's member agent Torvoza.Fgs.Agent.CustomerVip
// (a static data-layer proxy), answered from the store.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dorvitec.Generic;
using Dorvitec.Server;

namespace Torvoza.Fgs.Agent
{
    public static partial class CustomerVip
    {
        /// <summary>Filters whose value must equal (trimmed, any case) the member's column.</summary>
        private static readonly Dictionary<string, string> EqualFilters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "vip", "Vip" }, { "tel", "Tel" }, { "mobiletel", "MobileTel" }, { "mobiletel2", "MobileTel2" }, { "mobiletel3", "MobileTel3" },
            { "idcard", "IDCard" }, { "Email", "Email" }, { "fkcustomer_id", "Customer_ID" }
        };

        private static readonly string[] Columns = { "VIP", "Name", "VipGrade", "Customer_ID", "Sex", "BirthDate", "Tel", "MobileTel", "MobileTel3", "Address",
            "Remark", "Amount", "Integral", "IntegralAmount", "Photo", "EncryptVIP", "OriginalCustomer", "Input_Date" };

        /// <summary>
        /// The members that the filter table (Dorvitec.Common.Utility.GetFilterDataSet) selects,
        /// with the short names of their issuing shop (Abbrev) and registering shop. Filter names
        /// are matched in any case and values trimmed: name is a part of the name; vip, tel,
        /// mobiletel…3, idcard, Email and fkcustomer_id (the issuing shop) must equal; flag is the
        /// member's Flag (blank is 0); beginbirth/endbirth bound the birthday by month and day
        /// (a range may run over the new year; DateTime.MinValue/MaxValue set no bound).
        /// customer_id, the querying shop, selects nothing.
        /// </summary>
        public static DataSet GetVipInfoEx(DataTable filter)
        {
            DataTable members = Store.Table("CustomerVip");
            IEnumerable<DataRow> rows = members.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted);
            int begin = 0, end = 1232;
            foreach (DataRow f in filter.Rows)
            {
                string name = Convert.ToString(f["FilterName"]);
                object value = f["FilterValue"];
                string text = Convert.ToString(value).Trim();
                if (EqualFilters.ContainsKey(name))
                    rows = rows.Intersect(Store.Rows("CustomerVip", EqualFilters[name], value));
                else if (name.Equals("name", StringComparison.OrdinalIgnoreCase))
                    rows = rows.Where(r => Convert.ToString(r["Name"]).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
                else if (name.Equals("flag", StringComparison.OrdinalIgnoreCase))
                    rows = rows.Where(r => GenericObject.ConvertToInt(r["Flag"]) == GenericObject.ConvertToInt(value));
                else if (name.Equals("beginbirth", StringComparison.OrdinalIgnoreCase) && (DateTime)value != DateTime.MinValue)
                    begin = MonthDay((DateTime)value);
                else if (name.Equals("endbirth", StringComparison.OrdinalIgnoreCase) && (DateTime)value != DateTime.MaxValue)
                    end = MonthDay((DateTime)value);
            }
            if (begin != 0 || end != 1232)
                rows = rows.Where(r => !(r["BirthDate"] is DBNull)).Where(r =>
                {
                    int day = MonthDay((DateTime)r["BirthDate"]);
                    return begin <= end ? day >= begin && day <= end : day >= begin || day <= end;
                });

            DataTable result = new DataTable("CustomerVip");
            foreach (string column in Columns) result.Columns.Add(column, members.Columns[column].DataType);
            result.Columns.Add("Abbrev", typeof(string));
            result.Columns.Add("OriginalCustomerAbbrev", typeof(string));
            foreach (DataRow row in rows)
                result.Rows.Add(Columns.Select(c => row[c]).Concat(new[] { Store.Abbrev(row["Customer_ID"]), Store.Abbrev(row["OriginalCustomer"]) }).ToArray());
            DataSet ds = new DataSet();
            ds.Tables.Add(result);
            return ds;
        }

        private static int MonthDay(DateTime date)
        {
            return date.Month * 100 + date.Day;
        }
    }
}
