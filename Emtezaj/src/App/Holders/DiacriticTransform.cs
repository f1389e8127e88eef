/*
 * DiacriticTransform implements ITransform and declares two static readonly char tables,
 * Diacritics and Marks.
 */
#pragma warning disable IDE1006

namespace App.Holders
{
    internal sealed partial class DiacriticTransform : ITransform
    {
        internal static readonly char[] Diacritics;
        internal static readonly char[] Marks;

        public DiacriticTransform()
        {
        }
    }
}
