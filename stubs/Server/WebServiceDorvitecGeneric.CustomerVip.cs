// The application server's replacement: the members, shops and SMS operations of the "generic"
// web service (Dorvitec.Generic.WebServiceDorvitecGeneric) and their data classes
// (Dorvitec.Generic.WsDorvitecGeneric), answered from the store.
using System.Data;
using System.Linq;
using Dorvitec.Generic.WsDorvitecGeneric;
using Dorvitec.Server;

namespace Dorvitec.Generic.WsDorvitecGeneric
{
    /// <summary>A shop.</summary>
    public class Customer
    {
        public string CustomerId { get; set; }
        public string CustomerAbbrev { get; set; }
        public string Group { get; set; }
    }

    public class CustomerVip
    {
        public string VipId { get; set; }
        public string VipName { get; set; }
        public string VipGrade { get; set; }
    }
}

namespace Dorvitec.Generic
{
    public partial class WebServiceDorvitecGeneric
    {
        /// <summary>Card, name and grade of the card's member; null when no member holds the card.</summary>
        public CustomerVip GetCustomerVip(string vip)
        {
            DataRow member = Store.Row("CustomerVip", "Vip", vip);
            return Done(member == null ? null : new CustomerVip { VipId = (string)member["Vip"], VipName = GenericObject.ConvertToString(member["Name"]), VipGrade = GenericObject.ConvertToString(member["VipGrade"]) });
        }

        /// <summary>The member of the card as GetCustomerVip gives it; null, with ReturnID 0, when the store has none.</summary>
        public CustomerVip GetCustomerVip2(string vipId)
        {
            CustomerVip vip = GetCustomerVip(vipId);
            return List(vip == null ? new CustomerVip[0] : new[] { vip }).FirstOrDefault();
        }

        /// <summary>The shop, null when the store has none.</summary>
        public Customer GetCustomer(string customerId)
        {
            DataRow row = Store.Row("Customer", "Customer_ID", customerId);
            return Done(row == null ? null : ToCustomer(row));
        }

        /// <summary>The shops of the user's rows in the Users table.</summary>
        public Customer[] GetCustomerListByUser(string userId)
        {
            return List(Store.Rows("Users", "UserID", userId).Select(u => Store.Row("Customer", "Customer_ID", u["ShopID"]))
                .Where(r => r != null).Select(ToCustomer).ToArray());
        }

        /// <summary>The SMS gateway: the welcome message to the new member's mobile goes into the SmsMessage table.</summary>
        public void SendAddVipSmsMessage(string vipId)
        {
            DataRow vip = Store.Row("CustomerVip", "Vip", vipId);
            Store.Table("SmsMessage").Rows.Add(vipId, vip == null ? "" : vip["MobileTel"], "欢迎您成为本店VIP会员，您的卡号为：" + vipId);
            Done(vipId);
        }

        private static Customer ToCustomer(DataRow row)
        {
            return new Customer { CustomerId = (string)row["Customer_ID"], CustomerAbbrev = (string)row["Abbrev"], Group = GenericObject.ConvertToString(row["Group"]) };
        }
    }
}
