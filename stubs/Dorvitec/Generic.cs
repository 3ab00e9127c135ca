// Stand-in for the suite framework's Dorvitec.Generic: the session object, conversions and the
// enums the screens share.
using System;
using System.Security.Cryptography;
using System.Text;

namespace Dorvitec.Generic
{
    public enum VersionMode { Server, Local }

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

    public class CustomerVip
    {
        public string VipName { get; set; }
        public string VipGrade { get; set; }
    }
}

namespace Dorvitec.Report.Script
{
    /// <summary>Placeholder: the namespace is imported by the module's files, nothing of it is used.</summary>
    public static class ReportScript
    {
    }
}
