using Core;

namespace Nategh
{
	public partial class MainForm
	{
		private sealed partial class FilterCriteria
		{
			// The source word's index.
			public bool MatchesSource(WordRecord w)
			{ return w.SourceIndex == SourceIndex; }

			// The relation kind.
			public bool MatchesRelation(WordRecord w)
			{ return w.RelationType == RelationType; }

			// The word's length.
			public bool MatchesLength(WordRecord w)
			{ return w.GetLength() == Length; }

			// The word's category.
			public bool MatchesCategory(WordRecord w)
			{ return w.Category == Category; }

			// Text the word holds.
			public bool MatchesText(WordRecord w)
			{ return w.Word.Contains(Text); }
		}
	}
}
