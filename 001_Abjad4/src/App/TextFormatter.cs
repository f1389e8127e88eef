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
    }
}
