using System.Drawing;

namespace App
{
    /// <summary>
    /// The image drawn on the calculator's buttons: a blank placeholder.
    /// </summary>
    public static class ImageHolder
    {
        public static Image image = new Bitmap(1, 1);
    }
}
