using System.Collections.Generic;
using System.Drawing;
using Interfaces;

namespace Calculator
{
    public class App : IAPP
    {
        List<AbjadPlugins> abjad;
        List<WordDic> words;
        string convertList;
        bool tashdid;
        bool removeDuplicate;
        private MainForm mainform;
        public App()
        {
            mainform = new MainForm();
        }

        public string Name
        {
            get { return AppUtil.GetTitle(); }
        }

        public string Description
        {
            get { return "A calculator of whole numbers of any size."; }
        }

        public string Company
        {
            get { return ""; }
        }

        public string Author
        {
            get { return ""; }
        }

        public string Email
        {
            get { return ""; }
        }

        public string Url
        {
            get { return ""; }
        }

        // Placeholder art: a blank image.
        public Bitmap Image
        {
            get { return new Bitmap(16, 16); }
        }

        public List<AbjadPlugins> Abjad
        {
            get { return abjad; }
            set { abjad = value; }
        }

        public List<WordDic> Words
        {
            get { return words; }
            set { words = value; }
        }

        public string ConvertList
        {
            get { return convertList; }
            set { convertList = value; }
        }

        public bool Tashdid
        {
            get { return tashdid; }
            set { tashdid = value; }
        }

        public bool RemoveDuplicate
        {
            get { return removeDuplicate; }
            set { removeDuplicate = value; }
        }

        public bool NeedDictionary
        {
            get { return false; }
        }

        public string Category
        {
            get { return ""; }
        }

        public IAppForm AppForm
        {
            get { return mainform; }
        }

        // The form's licence check reads it from Program.License.
        public LicenseManager.LicenseManager License
        {
            set { Program.License = value; }
        }
    }
}
