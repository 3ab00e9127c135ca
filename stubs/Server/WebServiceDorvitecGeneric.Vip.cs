// The application server's replacement: the caption operation of the "generic" web service
// proxy (Dorvitec.Generic.WebServiceDorvitecGeneric), answered from the store.
using System.Linq;
using Dorvitec.Generic.WsDorvitecGeneric;
using Dorvitec.Server;

namespace Dorvitec.Generic
{
    public partial class WebServiceDorvitecGeneric
    {
        /// <summary>The captions stored for the form, as key/value pairs.</summary>
        public Property[] GetLocaleString(string formName, string languageID)
        {
            return Done(Store.Rows("Captions", "Form", formName).Select(r => new Property { key = (string)r["Name"], value = r["Caption"] }).ToArray());
        }
    }
}
