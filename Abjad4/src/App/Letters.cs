namespace App
{
    /// <summary>
    /// Letters that TextFormatter.Modify rewrites.
    /// </summary>
    public static class UnicodeChar
    {
        /// <summary>
        /// Alif wasla (ٱ), the alef of Quran script that joins a word to the one before it.
        /// </summary>
        public const char Alif_Wasla = 'ٱ';
    }

    /// <summary>
    /// How much of a text TextFormatter.Modify rewrites.
    /// </summary>
    public enum Letters
    {
        /// <summary>
        /// The whole text.
        /// </summary>
        Page
    }
}
