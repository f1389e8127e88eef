using System.Collections.Generic;
using System.Text;

namespace CommonUtil
{
    public static class StringExtensions
    {
        /// <summary>
        /// Keeps only the Arabic-script letters (Persian ones too); drops spaces, digits, marks and the rest.
        /// </summary>
        public static string RemoveNoAr(this string Text)
        {
            StringBuilder Answer = new StringBuilder();
            foreach (char c in Text)
                if (IsArabicLetter(c))
                    Answer.Append(c);
            return Answer.ToString();
        }

        /// <summary>
        /// Keeps the Arabic-script letters and the spaces between words.
        /// </summary>
        public static string RemoveDoesntPermitCharacters(this string Text)
        {
            StringBuilder Answer = new StringBuilder();
            foreach (char c in Text)
                if (c == ' ' || IsArabicLetter(c))
                    Answer.Append(c);
            return Answer.ToString();
        }

        public static string RemoveLastComma(this string Text)
        {
            return Text.EndsWith(",") ? Text.Substring(0, Text.Length - 1) : Text;
        }

        /// <summary>
        /// Puts each character's entry in the map in its place, in one pass; characters not in the map stay.
        /// </summary>
        public static string ReplaceListChars(this string Text, Dictionary<string, string> Map)
        {
            StringBuilder Answer = new StringBuilder();
            string To;
            foreach (char c in Text)
                Answer.Append(Map.TryGetValue(c.ToString(), out To) ? To : c.ToString());
            return Answer.ToString();
        }

        static bool IsArabicLetter(char c)
        {
            return c >= '\u0600' && c <= '\u06FF' && c != 'ـ' && char.IsLetter(c);
        }
    }
}
