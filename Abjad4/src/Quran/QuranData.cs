/*
 * These are plain data holders for scripture text. QuranChapter describes one chapter by its
 * index, verse count, starting verse, names, type, order, section numbers and opening line.
 * QuranData holds one verse with its chapter and verse numbers, its text with and without
 * diacritics, and its page. Every property reads or writes its backing field with no checks. Both
 * classes have parameterless construction and public read/write properties, the shape
 * XmlSerializer works with.
 */
using System;
using System.Xml.Serialization;
using System.Resources;

namespace Abjad4.Quran
{
    public class QuranChapter
    {
        /// <summary>
        /// Numeric fields start at 0, so 0 also stands for a value that was never assigned; string
        /// fields start as null.
        /// </summary>
        private int _Number=0;
        private int _Verses=0;
        /// <summary>
        /// StartPageIndex is stored on its own; nothing here derives it from Number or NumberOfVerses or checks
        /// them against each other.
        /// </summary>
        private int _StartPageIndex=0;

        private string _ArabicName;
        private string _PersianName;
        private string _EnglishName;
        private string _Type;

        private int _Order=0;
        private int _Juz=0;
        private int _Page=0;

        private string _AudioUrl;

        public QuranChapter()
        {
        }

        public int Number
        {
            get { return _Number; }
            set { _Number = value; }
        }

        public int NumberOfVerses
        {   
            get { return _Verses; }
            set { _Verses = value; }
        }

        public int StartPageIndex
        {
            get { return _StartPageIndex; }
            set { _StartPageIndex = value; }
        }

        public string ArabicName
        {
            get { return _ArabicName; }
            set { _ArabicName = value; }
        }

        public string PersianName
        {
            get { return _PersianName; }
            set { _PersianName = value; }
        }

        public string EnglishName
        {
            get { return _EnglishName; }
            set { _EnglishName = value; }
        }

        public string ChapterType
        {
            get { return _Type; }
            set { _Type = value; }
        }

        public int OrderWhenDescended
        {
            get { return _Order; }
            set { _Order = value; }
        }

        public int Juz
        {
            get { return _Juz; }
            set { _Juz = value; }
        }

        public int Page
        {
            get { return _Page; }
            set { _Page = value; }
        }

        public string AudioUrl
        {
            get { return _AudioUrl; }
            set { _AudioUrl = value; }
        }

    }
    
    /// <summary>
    /// Nothing here ties ChapterId to a QuranChapter.Number or keeps Number within that chapter's
    /// NumberOfVerses, so callers must keep them consistent.
    /// </summary>
    public class QuranData
    {

        private int _SuraNo = 0;
        private int _AyaNo = 0;
        private string _Text;
        /// <summary>
        /// PlainText is assigned separately from Text, and nothing here keeps the two in step.
        /// </summary>
        private string _PlainText;
        /// <summary>
        /// Page stays 0 until assigned.
        /// </summary>
        private int _Page = 0;

        /// <summary>
        /// The no. of the sura containing this aya
        /// </summary>
        public int ChapterId
        {
            get { return _SuraNo; }
            set { _SuraNo = value; }
        }

        /// <summary>
        /// The Index of this aya in its container sura
        /// </summary>
        public int Number
        {
            get { return _AyaNo; }
            set { _AyaNo = value; }
        }

        /// <summary>
        /// the text of the aya
        /// </summary>
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        /// <summary>
        /// the text of the aya without diac.
        /// </summary>
        public string PlainText
        {
            get { return _PlainText; }
            set { _PlainText = value; }
        }

        /// <summary>
        /// the Madinah-Mushaf-Page of this aya
        /// </summary>
        public int Page
        {
            get { return _Page; }
            set { _Page = value; }
        }

    }

}
