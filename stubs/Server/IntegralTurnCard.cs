// The application server's replacement: the points transfer bill agent
// (Regentsoft.Fgs.Agent.IntegralTurnCard) on the store's IntegralTurnCard table, and the other
// Regentsoft agents its screen calls (posted check, server date, table reads, member lookups, the
// member-use group), answered from the store or handing on to the Torvoza and Dorvitec ones.
using System;
using System.Data;
using Dorvitec.Generic;
using Dorvitec.Server;

namespace Regentsoft.Fgs.Agent
{
    /// <summary>The points transfer bills (积分转卡). A posted bill can no longer be changed or deleted.</summary>
    public static class IntegralTurnCard
    {
        private const string Table = "IntegralTurnCard";
        private const string Key = "IntegralTurnCardID";

        public static string GetNewBillNo()
        {
            return Store.NextNumber(Table);
        }

        /// <summary>The bill, in a table of the bill's columns; without rows for an unknown or blank id.</summary>
        public static DataSet SelectByID(string id)
        {
            return Store.Result(Store.Table(Table), Store.Rows(Table, Key, id));
        }

        /// <summary>
        /// Writes the first row of the set as the bill billId, unposted: over the stored bill when
        /// isModify, as a new bill otherwise. Refused, writing nothing, for a posted or missing bill
        /// to change or a new bill whose id is taken.
        /// </summary>
        public static bool Save(DataSet ds, bool isModify, string billId, string userId)
        {
            DataRow row = Store.Row(Table, Key, billId);
            if (isModify) Store.Unposted(row, billId);
            else if (row != null) throw new InvalidOperationException("单号已经存在：" + billId);
            Store.WriteBill(Table, row, ds.Tables[0].Rows[0]);
            return true;
        }

        public static bool DeleteByID(string id, string userId)
        {
            Store.Unposted(Store.Row(Table, Key, id), id).Delete();
            return true;
        }

        /// <summary>
        /// Posts the bill: its points (TurnInIntegral) move from the card TurnOutCard to the card
        /// TurnInCard. Refused, changing nothing, when the first card's usable points are fewer.
        /// </summary>
        public static bool Post(string id, string userId)
        {
            DataRow row = Store.Unposted(Store.Row(Table, Key, id), id);
            DataRow from = Store.Member(row["TurnOutCard"]), to = Store.Member(row["TurnInCard"]);
            decimal points = GenericObject.ConvertToDecimal(row["TurnInIntegral"]);
            if (Regentsoft.Vip.Agent.CustomerVip.GetUsableIntegral((string)from["Vip"]) < points) throw new InvalidOperationException("转出卡积分余额不足：" + from["Vip"]);
            from["Integral"] = GenericObject.ConvertToDecimal(from["Integral"]) - points;
            to["Integral"] = GenericObject.ConvertToDecimal(to["Integral"]) + points;
            row["Posted"] = true;
            return true;
        }
    }

    public static class Generic
    {
        /// <summary>Whether the record of the module (the store table of the module's id) is posted.</summary>
        public static bool IsPosted(string moduleId, string keyField, string keyValue)
        {
            DataRow row = Store.Row(moduleId, keyField, keyValue);
            return row != null && GenericObject.ConvertToBoolean(row["Posted"]);
        }

        public static DateTime GetServerDate()
        {
            return new DorvitecServer().GetServerDateTime();
        }

        public static DataTable SelectTableDataByID(string table, string columns, string keyField, string keyValue)
        {
            return Torvoza.Fgs.Agent.Generic.SelectTableDataByID(table, columns, keyField, keyValue);
        }
    }

    public static class CustomerVip
    {
        /// <summary>Whether the card may be used in the shop: its issuing shop is in the shop's member-use group (Customer.CustomerGroup).</summary>
        public static bool IsAccordVipUseGroup(string vip, string shopId)
        {
            DataRow member = Store.Row("CustomerVip", "Vip", vip);
            return member != null && UseGroup(member["Customer_ID"]) == UseGroup(shopId);
        }

        private static string UseGroup(object shopId)
        {
            DataRow shop = Store.Row("Customer", "Customer_ID", shopId);
            return shop == null ? "" : GenericObject.ConvertToString(shop["CustomerGroup"]);
        }
    }
}

namespace Regentsoft.Vip.Agent
{
    public static class CustomerVip
    {
        /// <summary>The member's points less the occupied ones; 0 for an unknown or blank card.</summary>
        public static decimal GetUsableIntegral(string vip)
        {
            DataRow member = Store.Row("CustomerVip", "Vip", vip);
            return member == null ? 0m : GenericObject.ConvertToDecimal(member["Integral"]) - Torvoza.Vip.Agent.CustomerVip.GetOccupyIntegralByVip(vip);
        }

        public static DataTable Select(string vip, string columns)
        {
            return Torvoza.Com.Agent.Common.SelectTableDataByID("CustomerVip", columns, "Vip", vip, false);
        }
    }
}
