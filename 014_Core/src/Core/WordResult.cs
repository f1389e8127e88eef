using System.Text;
using System.Windows.Forms;

namespace Core
{
    sealed class WordResult
    {
        string Perorationletter;
        int PerorationLength;
        StringBuilder DirectString;
        StringBuilder ReverseString;
        StringBuilder CombayenationString;

        public WordResult(string LetterList, int length, StringBuilder Direct, StringBuilder Reverse, StringBuilder Combayenation)
        {
            this.Perorationletter = LetterList;
            this.PerorationLength = length;
            this.DirectString = Direct;
            this.ReverseString = Reverse;
            this.CombayenationString = Combayenation;
        }

        #region Properties

        internal string LetterList
        {
            get { return Perorationletter; }
            set { Perorationletter = value; }
        }

        internal int Length
        {
            get { return PerorationLength; }
            set { PerorationLength = value; }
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
