// The application server's replacement: the points operations of the redeem-points dialog on the
// module web service proxy (Dorvitec.Generic.WebServiceDorvitecModule) and the member agent
// (Torvoza.Vip.Agent.CustomerVip), and the till's local sales (Dorvitec.LocalBusiness.CheckBusiness),
// answered from the store.
using System;
using System.Data;
using System.Linq;
using Dorvitec.Generic;
using Dorvitec.Server;

namespace Dorvitec.Generic
{
    public partial class WebServiceDorvitecModule
    {
        /// <summary>The member's current points.</summary>
        public decimal GetVipIntegralByVip(string vip)
        {
            DataRow member = Store.Row("CustomerVip", "Vip", vip);
            return member == null ? Fail("VIP卡号不存在：" + vip, 0m) : Done(GenericObject.ConvertToDecimal(member["Integral"]));
        }

        /// <summary>The general points-to-money table (the rows without a grade).</summary>
        public DataSet GetIntegralAmount()
        {
            return Done(IntegralScale("Integral,Amount", ""));
        }

        /// <summary>The points-to-money rows of the member's grade.</summary>
        public DataSet GetPayByIntegralData(string vip)
        {
            DataRow member = Store.Row("CustomerVip", "Vip", vip);
            DataSet scale = IntegralScale("VipGrade,Integral,Amount", member == null ? "" : member["VipGrade"]);
            return member == null ? Fail("VIP卡号不存在：" + vip, scale.Clone()) : Done(scale);
        }

        /// <summary>Points taken by the member's sales held on the server (check wraps), not yet dealt with.</summary>
        public decimal GetCheckWrapCheckCounteractIntegral(string vip)
        {
            return Done(Store.Rows("CheckWrap", "Vip", vip).Sum(r => GenericObject.ConvertToDecimal(r["CounteractIntegral"])));
        }

        /// <summary>The grade's rows of the IntegralScale table, ascending by points and money as the conversions walk them.</summary>
        private static DataSet IntegralScale(string columns, object grade)
        {
            DataTable table = Torvoza.Com.Agent.Common.SelectTableDataByID("IntegralScale", columns, "VipGrade", Convert.ToString(grade), true);
            DataSet ds = new DataSet();
            ds.Tables.Add(new DataView(table, "", "Integral, Amount", DataViewRowState.CurrentRows).ToTable());
            return ds;
        }
    }
}

namespace Torvoza.Vip.Agent
{
    public static partial class CustomerVip
    {
        /// <summary>The member's occupied (reserved) points, 0 for an unknown card.</summary>
        public static decimal GetOccupyIntegralByVip(string vip)
        {
            DataRow member = Store.Row("CustomerVip", "Vip", vip);
            return member == null ? 0m : GenericObject.ConvertToDecimal(member["OccupyIntegral"]);
        }
    }
}

namespace Dorvitec.LocalBusiness
{
    /// <summary>The till's own sales (checks).</summary>
    public class CheckBusiness
    {
        /// <summary>Points taken by the member's sales that the server has not dealt with yet.</summary>
        public decimal GetNotDealedCheckCounteractIntegral(string vip)
        {
            return Store.Rows("Check", "VIP_Card", vip).Where(r => !GenericObject.ConvertToBoolean(r["Dealed"]))
                .Sum(r => GenericObject.ConvertToDecimal(r["CounteractIntegral"]));
        }
    }
}
