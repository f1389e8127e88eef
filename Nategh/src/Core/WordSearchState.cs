using System.Linq;
using System.Text;
using Interfaces;

namespace Core
{
    static partial class WordSearchState
    {
        /// <summary>
        /// The words of the dictionary related to Text, MinLength to MaxLength letters long, as
        /// "word\tcategory" lines: Direct holds Text inside them, Reverse lie inside Text, and
        /// ComBayenation lie inside Text read backward.
        /// </summary>
        internal static void GetWords(string Text, out string Direct, out string Reverse, out string ComBayenation, int MinLength, int MaxLength)
        {
            WordResult result = new WordResult(Text, Text.Length, new StringBuilder(), new StringBuilder(), new StringBuilder());
            string backward = new string(Text.Reverse().ToArray());
            foreach (WordDic item in words)
            {
                string word = item.Word.Replace("\u200C", "").ToLower();
                if (word.Length < MinLength || word.Length > MaxLength || word == result.LetterList)
                    continue;
                string line = word + "\t" + item.C + "\n";
                if (word.Contains(result.LetterList))
                    result.Direct.Append(line);
                if (result.LetterList.Contains(word))
                    result.Reverse.Append(line);
                if (backward.Contains(word))
                    result.ComBayenation.Append(line);
            }
            Direct = result.Direct.ToString();
            Reverse = result.Reverse.ToString();
            ComBayenation = result.ComBayenation.ToString();
        }

        internal static void FindRelations(string Text, out string Direct, out string Reverse, out string ComBayenation, int MinLength, int MaxLength)
        {
            GetWords(Text, out Direct, out Reverse, out ComBayenation, MinLength, MaxLength);
        }
    }
}
