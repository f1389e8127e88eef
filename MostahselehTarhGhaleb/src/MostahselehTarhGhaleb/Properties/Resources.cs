using System.Drawing;

namespace MostahselehTarhGhaleb.Properties
{
    internal static class Resources
    {
        /// <summary>
        /// The search button's image (a blank placeholder).
        /// </summary>
        internal static Bitmap Find { get { return new Bitmap(16, 16); } }
    }
}
