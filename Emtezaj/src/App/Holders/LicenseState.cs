/*
 * Holds process-wide static state: the LicenseManager set through App.License, plus char and
 * string tables. App.FindFullName looks a letter up in Letters and returns the FullNames entry at
 * the same index, so the two arrays must stay aligned.
 */
#pragma warning disable IDE1006

namespace App.Holders
{
    internal static class LicenseState
    {
        /// <summary>
        /// Assigned before the license text is parsed, so every NickelHolder.vd call in App.License
        /// receives it.
        /// </summary>
        internal static LicenseManager.LicenseManager ActiveLicense;
        internal static readonly char[] Letters;
        internal static readonly string[] FullNames;
        internal static readonly char[] Tashkeel;
        internal static readonly char[] Harakat;
        internal static readonly char[] Hamzas;
        internal static readonly char[] Numerals;
        internal static readonly char[] Punctuation;
        internal static readonly char[] Spaces;
        internal static readonly char[] SymbolSet;
    }
}
