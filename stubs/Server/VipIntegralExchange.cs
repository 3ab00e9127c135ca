// The application server's replacement: the vouchers (代用券) of the store's TokenCoil table
// (Regentsoft.Fgs.Agent.TokenCoil, WebServiceDorvitecGeneric.GetValidTokenCoil) and the bills that
// exchange a member's points for a voucher (Torvoza.Fgs.Agent.VipIntegralExchange), kept in the
// store's VipIntegralExchange table beside the till's points exchanges, which have no voucher.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dorvitec.Generic;
using Dorvitec.Server;

namespace Regentsoft.Fgs.Agent
{
    public static class TokenCoil
    {
        /// <summary>The vouchers that the filter (rows of ID and Data) selects, with the short name of the issuing shop (SendCardCustAbv).</summary>
        public static DataSet Find(DataSet filter)
        {
            IEnumerable<string[]> pairs = filter.Tables[0].Rows.Cast<DataRow>().Select(f => new[] { Convert.ToString(f["ID"]), Convert.ToString(f["Data"]) });
            DataSet ds = Store.Result(Store.Table("TokenCoil"), Where(pairs));
            ds.Tables[0].Columns.Add("SendCardCustAbv", typeof(string));
            foreach (DataRow row in ds.Tables[0].Rows) row["SendCardCustAbv"] = Store.Abbrev(row["SendCardCust"]);
            return ds;
        }

        /// <summary>
        /// The vouchers meeting every filter (name, value; names in any case): TokenCoilID, Manual_ID
        /// and SendCardCust (the issuing shop) must equal; Posted, Depose and IsChecked (used) are
        /// flags ("1"/"True" or "0"/"False"); RightUserNo: issued by a shop of the user;
        /// NotExistVIPIntegralExchange "1": not in an exchange bill; TakeEffectDt… and LapseDate…
        /// Begin/End bound the dates by day.
        /// </summary>
        internal static IEnumerable<DataRow> Where(IEnumerable<string[]> filter)
        {
            IEnumerable<DataRow> rows = Store.Table("TokenCoil").Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted);
            foreach (string[] f in filter)
            {
                string name = f[0], data = f[1];
                switch (name.ToLowerInvariant())
                {
                    case "tokencoilid": case "manual_id": case "sendcardcust":
                        rows = rows.Intersect(Store.Rows("TokenCoil", name, data)); break;
                    case "posted": case "depose": case "ischecked":
                        rows = rows.Where(r => GenericObject.ConvertToBoolean(r[name]) == GenericObject.ConvertToBoolean(data)); break;
                    case "rightuserno":
                        rows = rows.Where(r => Store.Rows("Users", "UserID", data).Any(u => Equals(u["ShopID"], r["SendCardCust"]))); break;
                    case "notexistvipintegralexchange":
                        if (data == "1") rows = rows.Where(r => !Torvoza.Fgs.Agent.VipIntegralExchange.IsExists((string)r["TokenCoilID"])); break;
                    case "takeeffectdtbegin": rows = rows.Where(r => ((DateTime)r["TakeEffectDt"]).Date >= Convert.ToDateTime(data)); break;
                    case "takeeffectdtend": rows = rows.Where(r => ((DateTime)r["TakeEffectDt"]).Date <= Convert.ToDateTime(data)); break;
                    case "lapsedatebegin": rows = rows.Where(r => ((DateTime)r["LapseDate"]).Date >= Convert.ToDateTime(data)); break;
                    case "lapsedateend": rows = rows.Where(r => ((DateTime)r["LapseDate"]).Date <= Convert.ToDateTime(data)); break;
                }
            }
            return rows.ToArray();
        }
    }
}

namespace Dorvitec.Generic.WsDorvitecGeneric
{
    public class TokenCoil
    {
        public string TokenCoilId { get; set; }
    }
}

namespace Dorvitec.Generic
{
    public partial class WebServiceDorvitecGeneric
    {
        /// <summary>The voucher if the shop may take it: issued by the shop, posted, not voided, not used and not lapsed; null otherwise.</summary>
        public WsDorvitecGeneric.TokenCoil GetValidTokenCoil(string shopId, string tokenCoilId)
        {
            string today = new DorvitecServer().GetServerDateTime().ToShortDateString();
            DataRow row = Regentsoft.Fgs.Agent.TokenCoil.Where(new[] { new[] { "TokenCoilID", tokenCoilId }, new[] { "SendCardCust", shopId },
                new[] { "Posted", "1" }, new[] { "Depose", "0" }, new[] { "IsChecked", "0" }, new[] { "LapseDateBegin", today } }).FirstOrDefault();
            return Done(row == null ? null : new WsDorvitecGeneric.TokenCoil { TokenCoilId = (string)row["TokenCoilID"] });
        }
    }
}

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// The bills exchanging a member's points (Amount) for a voucher, one a voucher (TokenCoilID).
    /// Posting one takes the points from the member and uses the voucher up; a posted bill can no
    /// longer be changed or deleted.
    /// </summary>
    public static class VipIntegralExchange
    {
        private const string Table = "VipIntegralExchange";
        private const string Key = "TokenCoilID";

        /// <summary>The bill of the voucher; the till's exchanges, without a voucher, are none.</summary>
        private static DataRow[] Bills(object tokenCoilId)
        {
            return Store.Rows(Table, Key, tokenCoilId).Where(r => !(r[Key] is DBNull)).ToArray();
        }

        /// <summary>The bill, in a table of the bill's columns; without rows for an unknown or blank voucher.</summary>
        public static DataTable SelectByTokenCoilID(string tokenCoilId)
        {
            return Store.Result(Store.Table(Table), Bills(tokenCoilId)).Tables[0];
        }

        public static bool IsExists(string tokenCoilId)
        {
            return Bills(tokenCoilId).Length > 0;
        }

        /// <summary>
        /// Writes the first row of the set as the voucher's bill, unposted, in the voucher's shop:
        /// over the stored bill when isEdit, as a new bill otherwise. Refused, writing nothing, for
        /// a posted or missing bill to change, a new bill of a voucher already exchanged or unknown.
        /// </summary>
        public static bool Save(DataSet ds, bool isEdit, string userId)
        {
            DataRow source = ds.Tables[0].Rows[0];
            DataRow row = Bills(source[Key]).FirstOrDefault();
            DataRow coil = Store.Row("TokenCoil", "TokenCoilID", source[Key]);
            if (coil == null) throw new InvalidOperationException("该代用券号不存在：" + source[Key]);
            if (isEdit) Store.Unposted(row, source[Key]);
            else if (row != null) throw new InvalidOperationException("该记录已经存在：" + source[Key]);
            Store.WriteBill(Table, row, source)["Customer_ID"] = coil["SendCardCust"];
            return true;
        }

        public static bool DeleteByTokenCoilID(string tokenCoilId, string userId)
        {
            Store.Unposted(Bills(tokenCoilId).FirstOrDefault(), tokenCoilId).Delete();
            return true;
        }

        /// <summary>
        /// Posts the bill: its points (Amount) come off the member's (Integral) and the voucher is
        /// used (IsChecked). Refused, changing nothing, when the voucher is no longer valid in the
        /// bill's shop or the member's usable points are fewer.
        /// </summary>
        public static bool Post(string tokenCoilId, string userId)
        {
            DataRow row = Store.Unposted(Bills(tokenCoilId).FirstOrDefault(), tokenCoilId);
            DataRow member = Store.Member(row["Vip"]);
            if (new WebServiceDorvitecGeneric().GetValidTokenCoil((string)row["Customer_ID"], tokenCoilId) == null)
                throw new InvalidOperationException("代用券无效（已使用、作废或过期）：" + tokenCoilId);
            decimal points = GenericObject.ConvertToDecimal(row["Amount"]);
            if (Regentsoft.Vip.Agent.CustomerVip.GetUsableIntegral((string)member["Vip"]) < points) throw new InvalidOperationException("会员可用积分不足：" + member["Vip"]);
            member["Integral"] = GenericObject.ConvertToDecimal(member["Integral"]) - points;
            Store.Row("TokenCoil", "TokenCoilID", tokenCoilId)["IsChecked"] = true;
            row["Posted"] = true;
            return true;
        }
    }
}
