using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Interfaces;

namespace Runtime
{
    internal static partial class PluginStore
    {
        // Numbers we need to convert
        internal static string ConvertList;

        // Mark to don't count shadda
        internal static bool Tashdid;

        // Mark to remove duplicate results (a name is not taken twice in one sum)
        internal static bool RemoveDuplicate;

        // Finds the divine names (Names) whose values add up to the value of text: the fewest
        // names that do, up to maxLevel names, each of at least lengthLimit letters. One sum a line.
        // With no abjad it counts by Abjad Kabir; a progress bar, if given, shows the levels done.
        internal static string GetNameAbjadKabir(string text, int lengthLimit, int maxLevel, IAbjad abjad, ProgressBar progress)
        {
            if (abjad == null) abjad = new AbjadKabir.Abjad();

            List<WordEntry> entries = new List<WordEntry>();
            foreach (string line in Names)
            {
                WordEntry entry = new WordEntry();
                entry.Name = line.Trim();
                entry.UniqeName = "";
                foreach (char c in entry.Name)
                    if (c != ' ' && entry.UniqeName.IndexOf(c) < 0) entry.UniqeName += c;
                entry.UniqeLength = entry.UniqeName.Length;
                entry.Value = abjad.WordToValue(entry.Name);
                if (entry.Name != "" && entry.UniqeLength >= lengthLimit) entries.Add(entry);
            }
            // Largest first, so the search stops where the rest cannot reach the sum
            entries.Sort(delegate(WordEntry a, WordEntry b) { return b.Value.CompareTo(a.Value); });

            long value = abjad.WordToValue(text);
            List<string> results = new List<string>();
            if (progress != null)
            {
                progress.Minimum = 0;
                progress.Maximum = maxLevel;
            }
            for (int level = 1; level <= maxLevel && results.Count == 0; level++)
            {
                FindNames(entries, 0, value, level, new List<string>(), results);
                if (progress != null)
                {
                    progress.Value = level;
                    progress.Refresh();
                }
            }
            return string.Join(Environment.NewLine, results.ToArray());
        }

        // Adds to results each way of making sum from count names of entries, from start on
        private static void FindNames(List<WordEntry> entries, int start, long sum, int count, List<string> names, List<string> results)
        {
            if (count == 0)
            {
                if (sum == 0) results.Add(string.Join(" + ", names.ToArray()));
                return;
            }
            for (int i = start; i < entries.Count; i++)
            {
                if (entries[i].Value * count < sum) break;
                if (entries[i].Value > sum) continue;
                names.Add(entries[i].Name);
                FindNames(entries, RemoveDuplicate ? i + 1 : i, sum - entries[i].Value, count - 1, names, results);
                names.RemoveAt(names.Count - 1);
            }
        }
    }
}
