// Stand-in for the suite framework's Dorvitec.Generic: the session object with the user's rights,
// conversions, the enums the screens share and the generic service's key/value Property.
using System;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Dorvitec.Server;

namespace Dorvitec.Generic
{
    public enum VersionMode { Server, Local, Shop }

    public enum VipFromType { Single, Multi, Offline, InquireOnline }

    /// <summary>The logged-in session: user, shop and language.</summary>
    public class GlobalDorvitec
    {
        public static GlobalDorvitec GlobalDorvitecObject { get; set; }
        public static VersionMode VersionMode { get; set; }
        public string LanguageID { get; set; }
        public string UserID { get; set; }
        public string UserName { get; set; }
        public string ShopID { get; set; }
        public string ShopName { get; set; }
        public string ShopDate { get; set; }

        /// <summary>Whether the suite runs in VIP mode (the host's setting).</summary>
        public static bool VipMode { get; set; }

        public RightList RightListObject { get; } = new RightList();
    }

    /// <summary>The module rights of the logged-in user.</summary>
    public class RightList
    {
        /// <summary>Whether the Rights table grants the right to the logged-in user.</summary>
        public bool IsHaveModuleRight(string moduleID)
        {
            string user = GlobalDorvitec.GlobalDorvitecObject == null ? "" : GlobalDorvitec.GlobalDorvitecObject.UserID;
            return Store.Rows("Rights", "UserID", user).Any(r => string.Equals(Convert.ToString(r["RightID"]), moduleID, StringComparison.OrdinalIgnoreCase));
        }
    }

    public static class GenericObject
    {
        public static string ConvertToString(object value)
        {
            return value == null || value == DBNull.Value ? "" : value.ToString();
        }

        public static int ConvertToInt(object value)
        {
            return value == null || value == DBNull.Value || value.ToString().Trim() == "" ? 0 : Convert.ToInt32(value);
        }

        public static decimal ConvertToDecimal(object value)
        {
            return value == null || value == DBNull.Value || value.ToString().Trim() == "" ? 0m : Convert.ToDecimal(value);
        }

        /// <summary>The part of "ID/Name" before the separator; the whole text when it has none.</summary>
        public static string SplitID(string text, string separator)
        {
            int at = text.IndexOf(separator, StringComparison.Ordinal);
            return at < 0 ? text : text.Substring(0, at);
        }

        public static bool IsHasRow(DataTable table)
        {
            return table != null && table.Rows.Count > 0;
        }

        /// <summary>The first row of the table that the filter selects; null for no table or no match.</summary>
        public static DataRow GetDataRowByDataTableSelect(DataTable table, string filter)
        {
            return table == null ? null : table.Select(filter).FirstOrDefault();
        }

        /// <summary>Full-width characters (and the ideographic space) turned into their half-width forms.</summary>
        public static string ConvertSBCCaseToDBCCase(string text)
        {
            char[] chars = text.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                if (chars[i] == '\u3000') chars[i] = ' ';
                else if (chars[i] >= '\uFF01' && chars[i] <= '\uFF5E') chars[i] = (char)(chars[i] - 0xFEE0);
            }
            return new string(chars);
        }

        public static bool ConvertToBoolean(object value)
        {
            string text = ConvertToString(value).Trim();
            return text == "1" || text.Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>MD5 hex digest of the UTF-8 text, cut to length characters.</summary>
        public static string ToMd5(string text, int length)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder hex = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text))) hex.Append(b.ToString("x2"));
                return hex.ToString().Substring(0, length);
            }
        }
    }
}

namespace Dorvitec.Generic.WsDorvitecGeneric
{
    public class Property
    {
        public string key { get; set; }
        public object value { get; set; }
    }

    /// <summary>The dictionary lists (the Dict table's DictType).</summary>
    public enum DictType { None, Guest, CustomerVip, VipSex, ReCall, ReCallUser, DisposerType, ReCallResult }
}
