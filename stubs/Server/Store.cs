// The application server's replacement: one in-process store, a DataSet read from data.xml
// (schema and a few rows) beside the program when first used. The proxies compute their
// answers from it.
using System;
using System.Data;
using System.IO;
using System.Linq;
using Dorvitec.Generic;

namespace Dorvitec.Server
{
    public static class Store
    {
        private static DataSet _Data;

        public static DataSet Data
        {
            get
            {
                if (_Data == null)
                {
                    DataSet ds = new DataSet();
                    ds.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml"), XmlReadMode.ReadSchema);
                    ds.AcceptChanges();
                    _Data = ds;
                }
                return _Data;
            }
        }

        /// <summary>Drops the changes and reads the data file again on next use.</summary>
        public static void Reset()
        {
            _Data = null;
        }

        /// <summary>Logs the data file's first user in: the session with its shop and language.</summary>
        public static GlobalDorvitec Login()
        {
            DataRow user = Table("Users").Rows[0];
            DataRow shop = Row("Customer", "Customer_ID", user["ShopID"]);
            GlobalDorvitec.GlobalDorvitecObject = new GlobalDorvitec
            {
                UserID = (string)user["UserID"],
                UserName = (string)user["UserName"],
                ShopID = (string)user["ShopID"],
                ShopName = shop == null ? "" : (string)shop["Customer_Na"],
                ShopDate = DateTime.Today.ToString("yyyy-MM-dd"),
                LanguageID = (string)user["LanguageID"]
            };
            return GlobalDorvitec.GlobalDorvitecObject;
        }

        public static DataTable Table(string name)
        {
            return Data.Tables[name];
        }

        /// <summary>Rows of a table whose column equals the value, compared as trimmed text without case.</summary>
        public static DataRow[] Rows(string table, string column, object value)
        {
            string text = Convert.ToString(value).Trim();
            return Table(table).Rows.Cast<DataRow>()
                .Where(r => r.RowState != DataRowState.Deleted && string.Equals(Convert.ToString(r[column]).Trim(), text, StringComparison.OrdinalIgnoreCase))
                .ToArray();
        }

        public static DataRow Row(string table, string column, object value)
        {
            return Rows(table, column, value).FirstOrDefault();
        }

        /// <summary>The shop's short name, "" for an unknown shop.</summary>
        public static object Abbrev(object customerID)
        {
            DataRow shop = Row("Customer", "Customer_ID", customerID);
            return shop == null ? "" : shop["Abbrev"];
        }

        public static string Option(string name)
        {
            DataRow row = Row("Options", "Name", name);
            return row == null ? "" : Convert.ToString(row["Value"]);
        }

        public static void SetOption(string name, string value)
        {
            DataRow row = Row("Options", "Name", name);
            if (row == null) Table("Options").Rows.Add(name, value);
            else row["Value"] = value;
        }

        /// <summary>Next number of a series kept in the Numbers table: prefix and a counter.</summary>
        public static string NextNumber(string series)
        {
            DataRow row = Row("Numbers", "Series", series);
            int next = Convert.ToInt32(row["Last"]) + 1;
            row["Last"] = next;
            return Convert.ToString(row["Prefix"]) + next.ToString("D6");
        }

        /// <summary>Writes a bill, unposted: the source row's columns over the stored row, or into a new row of the table when it is null. Returns the row.</summary>
        public static DataRow WriteBill(string table, DataRow row, DataRow source)
        {
            if (row == null) row = Table(table).NewRow();
            foreach (DataColumn column in source.Table.Columns) row[column.ColumnName] = source[column];
            row["Posted"] = false;
            if (row.RowState == DataRowState.Detached) Table(table).Rows.Add(row);
            return row;
        }

        /// <summary>The stored bill to change; refused, with the reason, when it is missing or posted.</summary>
        public static DataRow Unposted(DataRow bill, object id)
        {
            if (bill == null) throw new InvalidOperationException("单据不存在：" + id);
            if (GenericObject.ConvertToBoolean(bill["Posted"])) throw new InvalidOperationException("单据已审核：" + id);
            return bill;
        }

        /// <summary>The member of the card; refused, with the reason, for an unknown card.</summary>
        public static DataRow Member(object vip)
        {
            DataRow member = Row("CustomerVip", "Vip", vip);
            if (member == null) throw new InvalidOperationException("VIP卡号不存在：" + vip);
            return member;
        }

        /// <summary>A copy of the given rows, unchanged, in a table of the source's schema, inside a new DataSet.</summary>
        public static DataSet Result(DataTable schema, System.Collections.Generic.IEnumerable<DataRow> rows)
        {
            DataTable table = schema.Clone();
            foreach (DataRow row in rows) table.ImportRow(row);
            table.AcceptChanges();
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }
    }
}
