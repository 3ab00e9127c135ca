// The application server's replacement: the suite's local (till database) business layer
// Dorvitec.LocalBusiness, answered from the store.
using Dorvitec.Generic;
using Dorvitec.Server;

namespace Dorvitec.LocalBusiness
{
    /// <summary>The till's settings: the store's options.</summary>
    public class GenericBusiness
    {
        /// <summary>The setting as a flag ("1" or "true"), the default when it is not set.</summary>
        public object GetValue(string key, bool defaultValue)
        {
            string value = Store.Option(key);
            return value == "" ? defaultValue : GenericObject.ConvertToBoolean(value);
        }
    }
}
