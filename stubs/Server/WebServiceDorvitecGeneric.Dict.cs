// The application server's replacement: the dictionary lists of the "generic" web service proxy
// (Dorvitec.Generic.WebServiceDorvitecGeneric), from the store's Dict table.
using System.Data;
using Dorvitec.Generic.WsDorvitecGeneric;
using Dorvitec.Server;

namespace Dorvitec.Generic
{
    public partial class WebServiceDorvitecGeneric
    {
        /// <summary>The list's entries, Name first (the column that combo boxes show).</summary>
        public DataSet GetDictList(DictType dictType)
        {
            return Done(Store.Result(Store.Table("Dict"), Store.Rows("Dict", "DictType", dictType.ToString())));
        }
    }
}
