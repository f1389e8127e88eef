/*
 * Bundles a letter list and a length with three StringBuilder outputs: direct, reverse and
 * combayenation. The constructor sets all five values together, and internal properties can
 * replace any of them later.
 */
using System.Text;
using System.Windows.Forms;

namespace Core
{
    sealed class WordResult
    {
        string LetterListString;
        int LengthValue;
        StringBuilder DirectString;
        StringBuilder ReverseString;
        StringBuilder CombayenationString;

        /// <summary>
        /// Keeps the three builders by reference, not as copies, so text appended to one of them
        /// through another reference also appears in this result.
        /// </summary>
        public WordResult(string LetterList, int length, StringBuilder Direct, StringBuilder Reverse, StringBuilder Combayenation)
        {
            this.LetterListString = LetterList;
            this.LengthValue = length;
            this.DirectString = Direct;
            this.ReverseString = Reverse;
            this.CombayenationString = Combayenation;
        }

        #region Properties

        /// <summary>
        /// The properties are internal, so only code in the same assembly can read or replace these
        /// values.
        /// </summary>
        internal string LetterList
        {
            get { return LetterListString; }
            set { LetterListString = value; }
        }

        internal int Length
        {
            get { return LengthValue; }
            set { LengthValue = value; }
        }

        internal StringBuilder Direct
        {
            get { return DirectString; }
            set { DirectString = value; }
        }

        internal StringBuilder Reverse
        {
            get { return ReverseString; }
            set { ReverseString = value; }
        }

        internal StringBuilder ComBayenation
        {
            get { return CombayenationString; }
            set { CombayenationString = value; }
        }

        #endregion
    }
}
