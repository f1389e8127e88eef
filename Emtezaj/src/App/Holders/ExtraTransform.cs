/*
 * ExtraTransform implements ITransform and declares two static readonly char tables, ExtraSymbols
 * and ExtraMarks.
 */
#pragma warning disable IDE1006

namespace App.Holders
{
    internal sealed partial class ExtraTransform : ITransform
    {
        internal static readonly char[] ExtraSymbols;
        internal static readonly char[] ExtraMarks;

        public ExtraTransform()
        {
        }
    }
}
