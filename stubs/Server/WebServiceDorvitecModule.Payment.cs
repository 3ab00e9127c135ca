// The application server's replacement: the stored-value card operations of the "module" web
// service proxy, answered from the store.
using System;
using System.Data;
using System.Linq;
using Dorvitec.Server;

namespace Dorvitec.Generic
{
    public partial class WebServiceDorvitecModule
    {
        /// <summary>Whether the card may be used: it must exist and be posted; errorText says why not.</summary>
        public bool VerifyVip(bool flag, string vip, DateTime shopDate, string shopID, out string errorText)
        {
            DataRow member = Store.Row("CustomerVip", "Vip", vip);
            errorText = member == null ? "VIP卡号不存在：" + vip : GenericObject.ConvertToBoolean(member["Posted"]) ? "" : "该卡未审核：" + vip;
            return Done(errorText == "");
        }

        /// <summary>The card's stored-value balance (VipName, Amount); no row when it holds none.</summary>
        public DataSet GetVipAmount(string vip)
        {
            DataSet ds = Store.Result(Store.Table("CustomerVip"), Store.Rows("CustomerVip", "Vip", vip).Where(r => GenericObject.ConvertToDecimal(r["Amount"]) > 0));
            ds.Tables[0].Columns["Name"].ColumnName = "VipName";
            return Done(ds);
        }
    }
}
