using System.Collections.Generic;
using Interfaces;

namespace AbjadMethods
{
    /// <summary>
    /// An abjad method that values a word as the sum of its letters' values in a table; any other
    /// character counts 0.
    /// </summary>
    public abstract class LetterTable : IAbjad
    {
        /// <summary>
        /// The letters of the abjad order (ابجد هوز حطی کلمن سعفص قرشت ثخذ ضظغ).
        /// </summary>
        public const string AbjadOrder = "ابجدهوزحطیکلمنسعفصقرشتثخذضظغ";

        protected readonly Dictionary<char, long> Values = new Dictionary<char, long>();

        /// <summary>
        /// Gives each letter of <paramref name="letters"/> the value at the same place, and each
        /// variant the value of the letter it stands for.
        /// </summary>
        protected LetterTable(string letters, long[] values)
        {
            for (int i = 0; i < letters.Length; i++)
                Values[letters[i]] = values[i];
            string variants = "آأإٱءؤئيكةۀپچژگ";
            string bases = "اااااوییکههبجزک";
            for (int i = 0; i < variants.Length; i++)
                Values[variants[i]] = Values[bases[i]];
        }

        public long WordToValue(string word)
        {
            long sum = 0;
            long value;
            foreach (char c in word)
                if (Values.TryGetValue(c, out value))
                    sum += value;
            return sum;
        }

        /// <summary>
        /// The same value as WordToValue, under the name the Jafr library calls.
        /// </summary>
        public long Calc(string word)
        {
            return WordToValue(word);
        }

        public abstract string Help();

        /// <summary>
        /// Drops the shadda marks, so a doubled letter counts once.
        /// </summary>
        public string RemoveTashdid(string word)
        {
            return word.Replace("ّ", "");
        }
    }
}
