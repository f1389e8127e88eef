namespace App
{
    /// <summary>
    /// Text the host builds from parts.
    /// </summary>
    public static class TextFormatter
    {
        /// <summary>
        /// The program's name and version, joined by the separator.
        /// </summary>
        public static string ApplicationName(string name, string separator, string version)
        {
            return name + separator + version;
        }

        /// <summary>
        /// Writes each <paramref name="letter"/> of the text as the plain alef (ا) it is written
        /// on, over the whole text (Letters.Page), so an address copied from Quran script names
        /// the file as it is spelt.
        /// </summary>
        public static string Modify(char letter, string text, Letters scope)
        {
            return text.Replace(letter, 'ا');
        }
    }
}
