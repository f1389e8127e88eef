using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using CommonUtil;
using Interfaces;

namespace Core
{
    sealed class WordRecord
    {
        string DirectWord;
        int LineNumber;
        string MethodString;
        string LanguageName;
        int PerorationTypeValue;
        int Index;

        public WordRecord()
        { }

        public string Word
        {
            get { return DirectWord; }
            set { DirectWord = value; }
        }

        public int GetIndex()
        { return DirectWord.Length; }

        public int SourceIndex
        {
            get { return LineNumber; }
            set { LineNumber = value; }
        }

        public string Source
        {
            get { return MethodString; }
            set { MethodString = value; }
        }

        public string Category
        {
            get { return LanguageName; }
            set { LanguageName = value; }
        }

        public int RelationType
        {
            get { return PerorationTypeValue; }
            set { PerorationTypeValue = value; }
        }

        public int ResultIndex
        {
            get { return Index; }
            set { Index = value; }
        }
    }
}
