/*
 * SymbolTransform implements ITransform and declares two static readonly char tables, Symbols and
 * Digits.
 */
#pragma warning disable IDE1006

namespace App.Holders
{
    internal sealed partial class SymbolTransform : ITransform
    {
        internal static readonly char[] Symbols;
        internal static readonly char[] Digits;

        public SymbolTransform()
        {
        }
    }
}
