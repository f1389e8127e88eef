using System.Collections.Generic;
using Interfaces;

namespace Core
{
    static partial class WordSearchState
    {
        internal static bool stopRequested;
        internal static List<WordDic> words;
    }
}
