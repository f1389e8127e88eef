using System.Drawing;
using System.Resources;

namespace Nategh.Properties
{
    /// <summary>
    /// The plug-in's strings and image, read from Resources.resx.
    /// </summary>
    internal static class Resources
    {
        static readonly ResourceManager manager = new ResourceManager("Nategh.Properties.Resources", typeof(Resources).Assembly);

        internal static string NameOfDll { get { return manager.GetString("NameOfDll"); } }
        internal static string AssemblyDescriptionAttribute { get { return manager.GetString("AssemblyDescriptionAttribute"); } }
        internal static string AssemblyCompanyAttribute { get { return manager.GetString("AssemblyCompanyAttribute"); } }
        internal static string Author { get { return manager.GetString("Author"); } }
        internal static string Email { get { return manager.GetString("Email"); } }
        internal static string WebSite { get { return manager.GetString("WebSite"); } }
        internal static string Category { get { return manager.GetString("Category"); } }
        internal static Bitmap Plugin { get { return (Bitmap)manager.GetObject("Plugin"); } }
    }
}
