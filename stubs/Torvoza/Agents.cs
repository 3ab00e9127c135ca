// Stand-in for the suite's Torvoza agents (static data-layer proxies of the application server)
// and its access rights, answered from the store, and for its conversions (Torvoza.Core).
using System;
using System.Data;
using System.Linq;
using Dorvitec.Generic;
using Dorvitec.Server;

namespace Torvoza.Com.Agent
{
    public static class Common
    {
        /// <summary>The named columns of the table's rows whose key column holds the key value.</summary>
        public static DataTable SelectTableDataByID(string table, string columns, string keyColumn, string keyValue, bool flag)
        {
            DataTable source = Store.Table(table);
            string[] names = columns.Split(',').Select(c => c.Trim()).ToArray();
            DataTable result = new DataView(source).ToTable(table, false, names);
            result.Clear();
            foreach (DataRow row in Store.Rows(table, keyColumn, keyValue))
                result.Rows.Add(names.Select(n => row[n]).ToArray());
            return result;
        }
    }
}

namespace Torvoza.Eip
{
    public static class AccessRightManager
    {
        /// <summary>Whether the Rights table grants the right to the logged-in user.</summary>
        public static bool IsHaveRight(string rightId)
        {
            string user = GlobalDorvitec.GlobalDorvitecObject == null ? "" : GlobalDorvitec.GlobalDorvitecObject.UserID;
            return Store.Rows("Rights", "UserID", user).Any(r => string.Equals(Convert.ToString(r["RightID"]), rightId, StringComparison.OrdinalIgnoreCase));
        }
    }
}

namespace Torvoza.Core
{
    public static class ConvertService
    {
        public static string ConvertToString(object value)
        {
            return GenericObject.ConvertToString(value);
        }

        /// <summary>The value as a date; DateTime.MinValue for null, DBNull or blank.</summary>
        public static DateTime ConvertToDateTime(object value)
        {
            return GenericObject.ConvertToString(value).Trim() == "" ? DateTime.MinValue : Convert.ToDateTime(value);
        }
    }
}
