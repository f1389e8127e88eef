namespace Core
{
    sealed class SourceWord
    {
        string TextString;
        int LineNumber;
        string WordString;

        public SourceWord()
        { }

        public string Text
        {
            get { return TextString; }
            set { TextString = value; }
        }

        public int Index
        {
            get { return LineNumber; }
            set { LineNumber = value; }
        }

        public string Word
        {
            get { return WordString; }
            set { WordString = value; }
        }
    }
}
