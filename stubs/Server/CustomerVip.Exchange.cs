// The application server's replacement: the member agent Torvoza.Vip.Agent.CustomerVip's
// points-exchange (换购) records, answered from the store's VipIntegralExchange table.
using System;
using System.Data;
using System.Linq;
using Dorvitec.Server;

namespace Torvoza.Vip.Agent
{
    public static partial class CustomerVip
    {
        /// <summary>The member's posted points exchanges dated from..to (the whole end day), in date order; Amount is the points used.</summary>
        public static DataSet GetVipIntegralExchangeRecord(string vip, DateTime from, DateTime to)
        {
            return Store.Result(Store.Table("VipIntegralExchange"), Store.Rows("VipIntegralExchange", "Vip", vip)
                .Where(r => Dorvitec.Generic.GenericObject.ConvertToBoolean(r["Posted"]) && (DateTime)r["ExchangeDate"] >= from && ((DateTime)r["ExchangeDate"]).Date <= to.Date).OrderBy(r => r["ExchangeDate"]));
        }
    }
}
