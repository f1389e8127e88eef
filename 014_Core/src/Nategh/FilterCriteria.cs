using Core;

namespace Nategh
{
	public partial class MainForm
	{
		private sealed partial class FilterCriteria
		{
			// The source word's index.
			public bool MatchesMinimumLength(WordRecord w)
			{ return w.SourceIndex == MinimumLength; }

			// The relation kind.
			public bool MatchesLengthFlag(WordRecord w)
			{ return w.RelationType == LengthFlag; }

			// The word's length.
			public bool MatchesMinimumRank(WordRecord w)
			{ return w.GetIndex() == MinimumRank; }

			// The word's category.
			public bool MatchesPrefix(WordRecord w)
			{ return w.Category == PrefixText; }

			// Text the word holds.
			public bool MatchesSuffix(WordRecord w)
			{ return w.Word.Contains(SuffixText); }
		}
	}
}
