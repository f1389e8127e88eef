namespace NadeAli
{
    internal static class Constants
    {
        // The conversion settings the host hands the plug-in.
        internal static string ConvertList;
        internal static bool Tashdid;
        internal static bool RemoveDuplicate;

        // NadeAli reads no word dictionary.
        internal const int NeedDictionary = 0;

        // The grid shows one letter a cell; the result's rows are its lines.
        internal const int DefaultGrouping = 1;
        internal const char DefaultSeparator = '\n';
    }
}
