// The application server's replacement: the "generic" web service proxy of the suite
// (Dorvitec.Generic.WebServiceDorvitecGeneric), answered from the store.
using System;
using Dorvitec.Server;

namespace Dorvitec.Generic
{
    public partial class WebServiceDorvitecGeneric : ServiceProxy
    {
        /// <summary>The option's value from the Options table, "" when absent.</summary>
        public string GetOptions(string optionName)
        {
            return Done(Store.Option(optionName));
        }

        /// <summary>The server's date and time.</summary>
        public DateTime GetServerDate()
        {
            return Done(new DorvitecServer().GetServerDateTime());
        }
    }
}
