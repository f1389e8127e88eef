/*
 * Static helpers for Persian and Arabic text. ConvertWord rewrites a single word using three
 * shared static settings: a replacement list, shadda expansion and duplicate-letter removal. Set
 * those settings before calling it, because every caller shares them. CleanContent and RemoveSigns
 * normalize longer text by stripping marks, mapping letter variants and collapsing spaces. IsFarsi
 * and IsEnglish test whether every character of a string falls in a fixed alphabet.
 */
using System;

namespace CommonUtil
{
    public static class WordHelper
    {
        /// <summary>
        /// Newline-separated "from-to" rules that ConvertWord applies in order, so a later rule
        /// sees the output of earlier ones; null counts as no rules.
        /// </summary>
        public static string ConvertList
        {
            get;
            set;
        }

        /// <summary>
        /// When true, ConvertWord writes each shadda as a doubled copy of the letter before it.
        /// </summary>
        public static bool Tashdid
        {
            get;
            set;
        }

        /// <summary>
        /// When true, ConvertWord keeps only the first occurrence of each character in the whole
        /// word, not just in adjacent runs.
        /// </summary>
        public static bool RemoveDuplicate
        {
            get;
            set;
        }

        /// <summary>
        /// Applies the replacement rules first, then shadda expansion, then duplicate removal.
        /// Duplicate removal therefore works on the already expanded text and can undo the
        /// doubling.
        /// </summary>
        public static string ConvertWord(string Word)
        {
            string[] Entries = (ConvertList ?? "").Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            string Answer = Word;

            for (int i = 0; i < Entries.Length; i++)
            {
                // Entries are "from-to"; the first hyphen parts them, and a line without one is skipped.
                string[] Pair = Entries[i].Split(new char[] { '-' }, 2);
                // An entry beginning with a hyphen has an empty "from" part, and String.Replace
                // throws ArgumentException on an empty search value.
                if (Pair.Length == 2)
                    Answer = Answer.Replace(Pair[0], Pair[1]);
            }

            if (Tashdid)
            {
                // Each pass replaces the first shadda with the character before it, so "رب"
                // followed by a shadda becomes "ربب". The word must not start with a shadda,
                // because Substring(-1, 1) would throw.
                while (Answer.IndexOf('ّ') > -1)
                    Answer = Answer.Substring(0, Answer.IndexOf('ّ')) + Answer.Substring(Answer.IndexOf('ّ') - 1, 1) + Answer.Substring(Answer.IndexOf('ّ') + 1);

                // Expanding the shadda in "الله" yields three lams, and this line restores the
                // usual spelling.
                Answer = Answer.Replace("اللله", "الله");
            }
            
            if (RemoveDuplicate)
            {
                string newAnswer = "";

                // This check is quadratic in the word length. For example, "abca" becomes "abc".
                for (int i = 0; i < Answer.Length; i++)
                {
                    if (newAnswer.IndexOf(Answer[i]) == -1)
                        newAnswer += Answer[i];
                }

                Answer = newAnswer;
            }

            return Answer;
        }

        /// <summary>
        /// Turns raw text into space-separated words. Control characters, tab and carriage return
        /// are deleted, while line feed and form feed are not in the list and pass through.
        /// Punctuation, ASCII and Persian digits, quotes and the zero-width non-joiner become
        /// spaces. Arabic vowel marks and the BOM are deleted. Null input throws on the first
        /// Replace.
        /// </summary>
        public static string CleanContent(string Content)
        {
            Content = Content.Replace("&nbsp;", " ");
            Content = Content.Replace("\0", "");
            Content = Content.Replace("\u0001", "");
            Content = Content.Replace("\u0002", "");
            Content = Content.Replace("\u0003", "");
            Content = Content.Replace("\u0004", "");
            Content = Content.Replace("\u0005", "");
            Content = Content.Replace("\u0006", "");
            Content = Content.Replace("\u0007", "");
            Content = Content.Replace("\u0008", "");
            Content = Content.Replace("\t", "");
            Content = Content.Replace("\u000B", "");
            Content = Content.Replace("\r", "");
            Content = Content.Replace("\u000E", "");
            Content = Content.Replace("\u000F", "");
            Content = Content.Replace("\u0010", "");
            Content = Content.Replace("\u0011", "");
            Content = Content.Replace("\u0012", "");
            Content = Content.Replace("\u0013", "");
            Content = Content.Replace("\u0014", "");
            Content = Content.Replace("\u0015", "");
            Content = Content.Replace("\u0016", "");
            Content = Content.Replace("\u0017", "");
            Content = Content.Replace("\u0018", "");
            Content = Content.Replace("\u0019", "");
            Content = Content.Replace("\u001A", "");
            Content = Content.Replace("\u001B", "");
            Content = Content.Replace("\u001C", "");
            Content = Content.Replace("\u001D", "");
            Content = Content.Replace("\u001E", "");
            Content = Content.Replace("\u001F", "");
            Content = Content.Replace("ÿ", "");
            Content = Content.Replace("\u00A0", " ");
            // Carriage returns were already removed above, so this line finds nothing to replace.
            Content = Content.Replace("\r", " ");
            Content = Content.Replace("~", " ");
            Content = Content.Replace("`", " ");
            Content = Content.Replace("!", " ");
            Content = Content.Replace("@", " ");
            Content = Content.Replace("#", " ");
            Content = Content.Replace("$", " ");
            Content = Content.Replace("%", " ");
            Content = Content.Replace("^", " ");
            Content = Content.Replace("&", " ");
            Content = Content.Replace("*", " ");
            Content = Content.Replace("(", " ");
            Content = Content.Replace(")", " ");
            Content = Content.Replace("_", " ");
            Content = Content.Replace("-", " ");
            Content = Content.Replace("=", " ");
            Content = Content.Replace("+", " ");
            Content = Content.Replace("[", " ");
            Content = Content.Replace("{", " ");
            Content = Content.Replace("]", " ");
            Content = Content.Replace("}", " ");
            Content = Content.Replace("\\", " ");
            Content = Content.Replace("|", " ");
            Content = Content.Replace("'", " ");
            Content = Content.Replace("\"", " ");
            Content = Content.Replace(":", " ");
            Content = Content.Replace(";", " ");
            Content = Content.Replace("/", " ");
            Content = Content.Replace("?", " ");
            Content = Content.Replace(".", " ");
            Content = Content.Replace(">", " ");
            Content = Content.Replace("<", " ");
            Content = Content.Replace(",", " ");
            Content = Content.Replace("×", " ");
            Content = Content.Replace("،", " ");
            Content = Content.Replace("؛", " ");
            Content = Content.Replace("؟", " ");
            Content = Content.Replace("�", " ");
            Content = Content.Replace("«", " ");
            Content = Content.Replace("»", " ");
            Content = Content.Replace("○", " ");
            Content = Content.Replace("ـ", " ");
            Content = Content.Replace("0", " ");
            Content = Content.Replace("1", " ");
            Content = Content.Replace("2", " ");
            Content = Content.Replace("3", " ");
            Content = Content.Replace("4", " ");
            Content = Content.Replace("5", " ");
            Content = Content.Replace("6", " ");
            Content = Content.Replace("7", " ");
            Content = Content.Replace("8", " ");
            Content = Content.Replace("9", " ");
            Content = Content.Replace("ˈ", " ");
            Content = Content.Replace("۱", " ");
            Content = Content.Replace("۲", " ");
            Content = Content.Replace("۳", " ");
            Content = Content.Replace("۴", " ");
            Content = Content.Replace("۵", " ");
            Content = Content.Replace("۶", " ");
            Content = Content.Replace("۷", " ");
            Content = Content.Replace("۸", " ");
            Content = Content.Replace("۹", " ");
            Content = Content.Replace("۰", " ");
            Content = Content.Replace("﴾", " ");
            Content = Content.Replace("﴿", " ");
            Content = Content.Replace("˚", " ");
            Content = Content.Replace("˝", " ");
            Content = Content.Replace("‘", " ");
            Content = Content.Replace("’", " ");
            Content = Content.Replace("“", " ");
            Content = Content.Replace("”", " ");
            // These vowel marks are deleted rather than spaced, so the letters around them stay
            // joined into one word.
            Content = Content.Replace("ً", "");
            Content = Content.Replace("ٌ", "");
            Content = Content.Replace("ٍ", "");
            Content = Content.Replace("َ", "");
            Content = Content.Replace("ُ", "");
            Content = Content.Replace("ِ", "");
            Content = Content.Replace("ّ", "");
            Content = Content.Replace("…", " ");
            Content = Content.Replace("\u200C", " ");
            Content = Content.Replace("\uFEFF", "");
            Content = Content.Replace("\u00A0", " ");
            Content = Content.Replace("\u0001", " ");
            Content = Content.Replace("\u0002", " ");
            // Persian yeh becomes Arabic yeh and Arabic kaf becomes keheh. RemoveSigns maps kaf
            // the opposite way, so the outputs of the two methods differ on that letter.
            Content = Content.Replace("ی", "ي");
            Content = Content.Replace("ك", "ک");
            // These fixed-width passes only shrink long runs of spaces. The loop below guarantees
            // the final result, with no two adjacent spaces and the ends trimmed.
            Content = Content.Replace("      ", " ");
            Content = Content.Replace("     ", " ");
            Content = Content.Replace("    ", " ");
            Content = Content.Replace("   ", " ");
            Content = Content.Replace("  ", " ");
            Content = Content.Replace("  ", " ");
            Content = Content.Replace("  ", " ");
            // Each Replace halves a run of spaces, so the loop repeats until none is left. For
            // example, a run of five spaces becomes three, then two, then one.
            while (Content.IndexOf("  ") > -1)
                Content = Content.Replace("  ", " ").Trim();



            Content = Content.Trim();

            return Content;
        }

        /// <summary>
        /// Deletes every character listed in Signs, then maps yeh and kaf and collapses repeated
        /// spaces. Unlike CleanContent, it does not trim leading or trailing spaces.
        /// </summary>
        public static string RemoveSigns(string Content)
        {
            string Signs = "؎؏ؐؑؒؓؔؕ؞ًٌٍَُِّْٰٕٖٜٓٔٗ٘ٙٚٛٝٞےۓ۔ۣۖۗۘۙۚۛۜ۟۠ۡۢۤۥۦ۪ۭۧۨ۫۬ـ";
            string Answer = Content;
            for (int i = 0; i < Signs.Length; i++)
            {
                Answer = Answer.Replace(Signs[i].ToString(), "");
            }

            Answer = Answer.Replace("ی", "ي");
            Answer = Answer.Replace("ک", "ك");

            // The loop ends once no pair of spaces remains. A single space is therefore kept at
            // each end if one was present.
            while (Answer.IndexOf("  ") > -1)
                Answer = Answer.Replace("  ", " ");

            return Answer;
        }

        /// <summary>
        /// Returns true only if every UTF-16 unit of Content appears in chars, which includes the
        /// space. Digits and Latin letters make it false, and an empty string returns true.
        /// </summary>
        public static bool IsFarsi(string Content)
        {
            string chars = " ضصثقفغعهخحجچپشسیبلاتنمکگظطزرذدئوءأإؤژيةَُِّۀآـًٌٍٍ";

            for (int i = 0; i < Content.Length; i++)
            {
                // The check is per UTF-16 unit, so a character outside the Basic Multilingual
                // Plane is tested as two halves, and neither half is in chars.
                if (chars.IndexOf(Content.Substring(i, 1)) == -1)
                    return false;
            }
            
            return true;
        }

        /// <summary>
        /// Returns true only for letters A to Z and spaces, in any case. An empty string returns
        /// true.
        /// </summary>
        public static bool IsEnglish(string Content)
        {
            string chars = " QWERTYUIOPASDFGHJKLZXCVBNM";

            // ToUpper uses the current culture, so under a Turkish culture "i" becomes dotted
            // capital I, which is not in chars.
            Content = Content.ToUpper();

            for (int i = 0; i < Content.Length; i++)
            {
                if (chars.IndexOf(Content.Substring(i, 1)) == -1)
                    return false;
            }

            return true;
        }
    }
}
