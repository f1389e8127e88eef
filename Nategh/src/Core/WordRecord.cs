/*
 * A mutable record that holds a word with its source text, source index, category, relation type
 * and result index. Each value sits in a private field behind a plain get/set property. The class
 * keeps no rule linking one value to another.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using CommonUtil;
using Interfaces;

namespace Core
{
    sealed class WordRecord
    {
        string WordString;
        int LineNumber;
        string SourceString;
        string CategoryName;
        int RelationTypeValue;
        int ResultIndexValue;

        public WordRecord()
        { }

        public string Word
        {
            get { return WordString; }
            set { WordString = value; }
        }

        /// <summary>
        /// Reads the stored word's length directly, so it throws NullReferenceException until Word
        /// is set, because the field starts as null.
        /// </summary>
        public int GetLength()
        { return WordString.Length; }

        public int SourceIndex
        {
            get { return LineNumber; }
            set { LineNumber = value; }
        }

        public string Source
        {
            get { return SourceString; }
            set { SourceString = value; }
        }

        public string Category
        {
            get { return CategoryName; }
            set { CategoryName = value; }
        }

        public int RelationType
        {
            get { return RelationTypeValue; }
            set { RelationTypeValue = value; }
        }

        public int ResultIndex
        {
            get { return ResultIndexValue; }
            set { ResultIndexValue = value; }
        }
    }
}
