/*
 * Returns an IUpdateVip, preferring a plugin registered under the interface's name and otherwise
 * falling back to a stub.
 */
using System.Collections.Generic;
using PluginManager;


namespace CalveDex
{
    public class UpdateVipFactory
    {
        /// <summary>
        /// Starts false and turns true once a lookup finds a plugin; a later lookup that finds none
        /// leaves it true.
        /// </summary>
        private static bool _HasPlugin = false;
        public static bool HasPlugin
        {
            get { return _HasPlugin; }
        }
        public static IUpdateVip GetIUpdateVip()
        {
            PluginManager.PluginManager _PluginManager = new PluginManager.PluginManager();
            IUpdateVip _UpdateVip = (IUpdateVip)_PluginManager.GetPluginFunction(typeof(IUpdateVip).Name);
            if (_UpdateVip != null)
            {
                _HasPlugin = true;
                return _UpdateVip;
            }
            else
            {
                return new UpdateVip();
            }
        }
    }

    public class UpdateVip : IUpdateVip
    {
        /// <summary>
        /// Explicit implementation, reachable only through IUpdateVip; it returns null for every
        /// input.
        /// </summary>
        object IUpdateVip.UpdateVip(string strID, bool isMobile, Dictionary<string, object> args)
        {
            return null;
        }
    }

}
