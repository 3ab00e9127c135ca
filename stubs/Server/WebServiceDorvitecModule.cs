// The application server's replacement: the "module" web service proxy of the suite
// (Dorvitec.Generic.WebServiceDorvitecModule), answered from the store.
using System.Data;
using Dorvitec.Server;

namespace Dorvitec.Generic
{
    public partial class WebServiceDorvitecModule : ServiceProxy
    {
        /// <summary>
        /// Moves the member of oldVip to newVip (made by the store when autoCreate) with the new
        /// password hash, noting the old card and the day of the change; an unposted card already
        /// holding newVip gives way. Returns the new number.
        /// </summary>
        public string CustomerVipExExchangeVip(string oldVip, string newVip, bool flag, string md5Password, bool autoCreate)
        {
            DataRow member = Store.Row("CustomerVip", "Vip", oldVip);
            if (member == null) return Fail("原卡号不存在：" + oldVip, "");
            if (autoCreate) newVip = Store.NextNumber("Vip");
            DataRow taken = Store.Row("CustomerVip", "Vip", newVip);
            if (taken != null && GenericObject.ConvertToBoolean(taken["Posted"])) return Fail("新卡号已经存在：" + newVip, "");
            if (taken != null) taken.Delete();
            member["Vip"] = newVip;
            member["Passwords"] = md5Password;
            member["OldVip"] = oldVip;
            member["LossReportTime"] = System.DateTime.Today;
            return Done(newVip);
        }
    }
}
