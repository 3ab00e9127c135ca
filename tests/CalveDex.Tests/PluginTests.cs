/*
 * Checks that UpdateVipFactory gives a default updater returning null when no PluginManager.ini
 * exists, and switches to the plugin that file names once it is written.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace CalveDex.Tests
{
    public class PluginTests
    {
        /// <summary>
        /// Returns a marked string so the test can tell the plugin's result apart from the
        /// default's null.
        /// </summary>
        public class NamedPlugin : IUpdateVip
        {
            public object UpdateVip(string strID, bool isMobile, Dictionary<string, object> args)
            {
                return "updated " + strID;
            }
        }

        [Fact]
        public void GetIUpdateVipGivesTheDefaultUntilSettingsNameAPlugin()
        {
            string settings = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "PluginManager.ini");
            // Deleting the file first ensures the fallback path regardless of what earlier tests
            // left.
            File.Delete(settings);
            IUpdateVip fallback = UpdateVipFactory.GetIUpdateVip();
            Assert.Null(fallback.UpdateVip("V0001", false, null));
            Assert.False(UpdateVipFactory.HasPlugin);

            File.WriteAllText(settings, "IUpdateVip=" + typeof(NamedPlugin).AssemblyQualifiedName);
            try
            {
                // The factory is asked again after the file is written, and this call picks up the
                // new setting.
                Assert.Equal("updated V0001", UpdateVipFactory.GetIUpdateVip().UpdateVip("V0001", false, null));
                Assert.True(UpdateVipFactory.HasPlugin);
            }
            finally { File.Delete(settings); }
        }
    }
}
