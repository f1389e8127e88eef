using System.Text;

namespace NadeAli
{
    internal static class StringExtensions
    {
        /// <summary>
        /// The text with everything that is not a letter taken out.
        /// </summary>
        public static string ExtractNonAlpha(this string text)
        {
            StringBuilder letters = new StringBuilder();
            foreach (char c in text)
                if (char.IsLetter(c))
                    letters.Append(c);
            return letters.ToString();
        }

        /// <summary>
        /// Each line's letters in groups of <paramref name="size"/>, the groups parted by
        /// <paramref name="separator"/>; the spaces between them go, the line breaks stay.
        /// </summary>
        public static string Grouping(this string text, int size, string separator)
        {
            StringBuilder grouped = new StringBuilder();
            int count = 0;
            foreach (char c in text)
            {
                if (c == '\r' || c == '\n')
                {
                    grouped.Append(c);
                    count = 0;
                }
                else if (!char.IsWhiteSpace(c))
                {
                    if (count > 0 && count % size == 0)
                        grouped.Append(separator);
                    grouped.Append(c);
                    count++;
                }
            }
            return grouped.ToString();
        }
    }
}
