using System.Configuration;
using System.Reflection;

// The site, the manager's database and the configuration are shared: tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}

namespace LanneRix.Tests
{
    internal static class TestConfig
    {
        /// <summary>
        /// On Mono, System.Web puts its web configuration system in place of the test's App.config as soon
        /// as EF4 asks whether it is hosted, and the connection strings are gone. Let it do so now, then
        /// put the App.config back.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Load()
        {
            const BindingFlags internalStatic = BindingFlags.NonPublic | BindingFlags.Static;
            object appConfig = typeof(ConfigurationManager).GetProperty("ConfigurationSystem", internalStatic).GetValue(null);
            bool hosted = System.Web.Hosting.HostingEnvironment.IsHosted;
            typeof(ConfigurationManager).GetMethod("ChangeConfigurationSystem", internalStatic).Invoke(null, new[] { appConfig });
        }
    }
}
