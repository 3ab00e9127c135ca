// The application server's replacement: the member and caption operations of the "generic" web
// service proxy (Dorvitec.Generic.WebServiceDorvitecGeneric), answered from the store.
using System.Data;
using System.Linq;
using Dorvitec.Generic.WsDorvitecGeneric;
using Dorvitec.Server;

namespace Dorvitec.Generic
{
    public partial class WebServiceDorvitecGeneric
    {
        /// <summary>Name and grade of the card's member; null when no member holds the card.</summary>
        public CustomerVip GetCustomerVip(string vip)
        {
            DataRow member = Store.Row("CustomerVip", "Vip", vip);
            return Done(member == null ? null : new CustomerVip { VipName = GenericObject.ConvertToString(member["Name"]), VipGrade = GenericObject.ConvertToString(member["VipGrade"]) });
        }

        /// <summary>The captions stored for the form, as key/value pairs.</summary>
        public Property[] GetLocaleString(string formName, string languageID)
        {
            return Done(Store.Rows("Captions", "Form", formName).Select(r => new Property { key = (string)r["Name"], value = r["Caption"] }).ToArray());
        }
    }
}
