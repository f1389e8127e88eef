namespace Abjad4
{
    /// <summary>
    /// The reader pane's words.
    /// </summary>
    public static class Strings
    {
        /// <summary>
        /// The abjad value of the selected text; {0} is the value.
        /// </summary>
        public const string JummalValue = "ارزش: {0}";
    }
}
