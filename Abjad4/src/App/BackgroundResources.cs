using System.Drawing;

namespace App
{
    /// <summary>
    /// The background of the host's screens: a blank placeholder.
    /// </summary>
    public static class BackgroundResources
    {
        public static Image Background
        {
            get { return GetBackgroundImage(); }
        }

        public static Image GetBackgroundImage()
        {
            return new Bitmap(1, 1);
        }
    }
}
