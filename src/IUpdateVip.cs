/*
 * Declares an update call taking an ID, a mobile flag and named arguments.
 */
using System.Collections.Generic;

namespace CalveDex
{
    public interface IUpdateVip
    {
        object UpdateVip(string strID, bool isMobile, Dictionary<string, object> args);
    }

}
