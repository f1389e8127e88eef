using System.Collections.Generic;
using System.Text;

namespace NadeAli
{
    /// <summary>
    /// Taksir, the letter-breaking procedure: each row is taken from the one before it by its
    /// letters in turn from the start and from the end (first, last, second, second-last …),
    /// until the first row comes back.
    /// </summary>
    internal class Taksir
    {
        /// <summary>
        /// The rows of the taksir of <paramref name="text"/>, the text itself first; the row
        /// that would repeat the first is not given again.
        /// </summary>
        public List<string> Break(string text)
        {
            List<string> rows = new List<string>();
            string row = text;
            do
            {
                rows.Add(row);
                StringBuilder next = new StringBuilder();
                for (int i = 0, j = row.Length - 1; i <= j; i++, j--)
                {
                    next.Append(row[i]);
                    if (i < j)
                        next.Append(row[j]);
                }
                row = next.ToString();
            } while (row != text);
            return rows;
        }
    }
}
