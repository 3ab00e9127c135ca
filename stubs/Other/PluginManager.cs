// Stand-in for the suite's plug-in loader (PluginManager.PluginManager): creates, by reflection,
// the class that the settings name for an interface. The settings are lines "Interface=Type,
// Assembly" in PluginManager.ini beside the program.
using System;
using System.IO;

namespace PluginManager
{
    public class PluginManager
    {
        public object GetPluginFunction(string interfaceName)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PluginManager.ini");
            if (!File.Exists(file)) return null;
            foreach (string line in File.ReadAllLines(file))
            {
                string[] parts = line.Split(new[] { '=' }, 2);
                if (parts.Length == 2 && parts[0].Trim() == interfaceName)
                    return Activator.CreateInstance(Type.GetType(parts[1].Trim(), true));
            }
            return null;
        }
    }
}
