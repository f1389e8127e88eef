using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace Abjad4.Tests
{
    /// <summary>
    /// The update service's stand-in for the tests, started on a free loopback port that is
    /// written into the client's config before anything reads it (Mono reads it once a run).
    /// </summary>
    static class ServiceStandIn
    {
        public static UpdateService.Service Service { get; private set; }

        [ModuleInitializer]
        internal static void Start()
        {
            // A socket would load the config first, so the free port is found from the listeners' table.
            int[] used = IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners().Select(e => e.Port).ToArray();
            int port = Enumerable.Range(new Random().Next(20000, 40000), 20000).First(p => !used.Contains(p));
            string config = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            XDocument doc = XDocument.Load(config);
            doc.Descendants("endpoint").Single(e => (string)e.Attribute("contract") == "Update.UpdateSoap")
                .SetAttributeValue("address", "http://127.0.0.1:" + port + "/Update.asmx");
            doc.Save(config);
            string root = Path.Combine(Path.GetTempPath(), "abjad-service-" + Guid.NewGuid().ToString("N"));
            Service = new UpdateService.Service(port, Path.Combine(root, "files"), Path.Combine(root, "messages"));
            Service.Start();
            // As Program.Main does, so the client's calls do not wait on the UI thread's context.
            System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;
        }
    }
}
