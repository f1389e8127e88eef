/*
 * NumeralTransform implements ITransform and declares two static readonly char tables, Letters and
 * Ligatures.
 */
#pragma warning disable IDE1006

namespace App.Holders
{
    internal sealed partial class NumeralTransform : ITransform
    {
        internal static readonly char[] Letters;
        internal static readonly char[] Ligatures;

        public NumeralTransform()
        {
        }
    }
}
