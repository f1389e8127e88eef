using System;
using System.Collections.Generic;
using System.Text;

namespace NadeAli
{
    internal static partial class PluginRegistry
    {
        /// <summary>
        /// The letter orders a row can be turned from and to: Abjad (ابجد), Abtath (ابتث), Ahtam
        /// (اهطم, Abjad by its four elements) and Ayqagh (ایقغ, Abjad by units, tens, hundreds).
        /// </summary>
        private static readonly string[] Orders =
        {
            "ابجدهوزحطیکلمنسعفصقرشتثخذضظغ",
            "ابتثجحخدذرزسشصضطظعغفقکلمنوهی",
            "اهطمفشذبوینصتضجزکسقثظدحلعرخغ",
            "ایقغبکرجلشدمتهنثوسخزعذحفضطصظ"
        };

        /// <summary>
        /// The taksir of <paramref name="text"/>, one row a line; its last row is the answer.
        /// fromIndex 0 turns nothing; 1 (Abjad) and 2 (Abtath) add a second answer: the last row
        /// with each letter turned into the one at its place in the order toIndex names (0 Abjad,
        /// 1 Abtath, 2 Ahtam, 3 Ayqagh), or, for 4, into its counterpart (nazireh) 14 places on
        /// in the from order.
        /// </summary>
        internal static string TaksirOf(string text, int fromIndex, int toIndex)
        {
            List<string> rows = taksir.Break(text);

            if (fromIndex > 0)
            {
                string from = Orders[fromIndex - 1];
                string to = toIndex < Orders.Length ? Orders[toIndex] : from.Substring(14) + from.Substring(0, 14);

                letterMap.Clear();
                for (int i = 0; i < from.Length; i++)
                    letterMap[from[i]] = to[i];

                StringBuilder answer = new StringBuilder();
                foreach (char c in rows[rows.Count - 1])
                    answer.Append(letterMap.ContainsKey(c) ? letterMap[c] : c);
                rows.Add(answer.ToString());
            }

            return String.Join(Environment.NewLine, rows.ToArray());
        }
    }
}
