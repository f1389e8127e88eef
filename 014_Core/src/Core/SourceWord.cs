namespace Core
{
    sealed class ParseError
    {
        string TextString;
        int LineNumber;
        string MethodString;

        public ParseError()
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
            get { return MethodString; }
            set { MethodString = value; }
        }
    }
}
