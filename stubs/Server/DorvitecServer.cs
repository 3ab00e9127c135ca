// The application server's replacement: the suite's server proxy (Dorvitec.Generic.DorvitecServer)
// for the server's clock, which here is this machine's.
using System;

namespace Dorvitec.Generic
{
    public class DorvitecServer
    {
        public DateTime GetServerDateTime()
        {
            return DateTime.Now;
        }
    }
}
