// Stand-in for the suite's Torvoza.Fgs.Agent data agents (Generic: the server date and table
// reads; GoodsLabel: the goods labels of sales), answered from the store, and for
// Torvoza.Common.GlobalObject.
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using Dorvitec.Generic;
using Dorvitec.Server;

namespace Torvoza.Fgs.Agent
{
    public static class Generic
    {
        public static System.DateTime GetServerDate()
        {
            return new DorvitecServer().GetServerDateTime();
        }

        /// <summary>The rows of the table whose key column holds the key value, every column.</summary>
        public static DataTable GetDataTable(string table, string keyField, string keyValue)
        {
            return Store.Result(Store.Table(table), Store.Rows(table, keyField, keyValue)).Tables[0];
        }

        public static DataTable SelectTableDataByID(string table, string selectFields, string keyField, string keyValue)
        {
            return Torvoza.Com.Agent.Common.SelectTableDataByID(table, selectFields, keyField, keyValue, false);
        }

        /// <summary>
        /// "select selectList from table where 1=1 whereAppend": the select list names columns, each
        /// with an optional "as" alias; the where part (" and …") is read as a row filter.
        /// </summary>
        public static DataSet GetTableData(string table, string selectList, string whereAppend)
        {
            DataTable source = Store.Table(table);
            string[][] fields = selectList.Split(',').Select(f => Regex.Split(f.Trim(), @"\s+as\s+", RegexOptions.IgnoreCase)).ToArray();
            DataTable result = new DataTable(table);
            foreach (string[] field in fields) result.Columns.Add(field[field.Length - 1], source.Columns[field[0]].DataType);
            foreach (DataRow row in source.Select(Regex.Replace(whereAppend, @"^\s*and\s", "", RegexOptions.IgnoreCase)))
                result.Rows.Add(fields.Select(f => row[f[0]]).ToArray());
            DataSet ds = new DataSet();
            ds.Tables.Add(result);
            return ds;
        }
    }

    public static class GoodsLabel
    {
        /// <summary>
        /// The label's row (table "GoodsLabel") and the sale of the shop it was sold in (table
        /// "Check"); either table is empty when there is no such label or sale.
        /// </summary>
        public static DataSet GetGoodsLabelByCheck(string shopID, string labelNo)
        {
            DataRow[] labels = Store.Rows("GoodsLabel", "LabelNo", labelNo);
            DataSet ds = Store.Result(Store.Table("GoodsLabel"), labels);
            DataTable check = Store.Table("Check").Clone();
            foreach (DataRow row in Store.Rows("Check", "CheckID", labels.Length == 0 ? "" : labels[0]["CheckID"]))
                if (GenericObject.ConvertToString(row["Customer_ID"]) == shopID) check.ImportRow(row);
            ds.Tables.Add(check);
            return ds;
        }
    }
}

namespace Torvoza.Common
{
    public static class GlobalObject
    {
        /// <summary>Goods are returned by scanning their labels when the option GoodsLabelMode is "1".</summary>
        public static bool GoodsLabelMode
        {
            get { return Store.Option("GoodsLabelMode") == "1"; }
        }
    }
}
