using System.Drawing;
using System.Resources;

namespace Abjad4.Properties
{
    /// <summary>
    /// The host's strings and images, read from Resources.resx.
    /// </summary>
    internal static class Resources
    {
        static readonly ResourceManager manager = new ResourceManager("Abjad4.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap FormBackground { get { return (Bitmap)manager.GetObject("FormBackground"); } }
        internal static Bitmap Background { get { return (Bitmap)manager.GetObject("Background"); } }
        internal static Bitmap ExcelIcon { get { return (Bitmap)manager.GetObject("ExcelIcon"); } }
        internal static Bitmap bk03 { get { return (Bitmap)manager.GetObject("bk03"); } }
        internal static string FromNotTo { get { return manager.GetString("FromNotTo"); } }
        internal static string RedundantConvert { get { return manager.GetString("RedundantConvert"); } }
        internal static string FindUpdate { get { return manager.GetString("FindUpdate"); } }
    }
}
