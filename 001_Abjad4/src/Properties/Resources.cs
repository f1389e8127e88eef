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
    }
}
