/*
 * Implements the IAPP interface as a plugin entry point that describes itself with strings and a
 * logo from StringResources and hands out a single MainForm as its AppForm. The constructor
 * creates the form and passes itself back through SetApp, so form and App refer to each other. The
 * ConvertList, Tashdid and RemoveDuplicate settings pass straight through to static fields on
 * MainForm rather than living in App.
 */
using System.Collections.Generic;
using Interfaces;
using System.Drawing;

namespace WedStatus
{
    public class App : IAPP
    {
        List<AbjadPlugins> abjad;
        List<WordDic> words;
        /// <summary>
        /// Created once in the constructor and returned by AppForm on every call, so callers always
        /// get the same form.
        /// </summary>
        private MainForm mainform;
        public App()
        {
            mainform = new MainForm();
            mainform.SetApp(this);
        }

        public string Name
        {
            get { return StringResources.Name; }
        }

        public string Description
        {
            get { return StringResources.Description; }
        }

        public string Company
        {
            get { return StringResources.Company; }
        }

        public string Author
        {
            get { return StringResources.Author; }
        }

        public string Email
        {
            get { return StringResources.Email; }
        }

        public string Url
        {
            get { return StringResources.Url; }
        }

        public Bitmap Image
        {
            get { return StringResources.Logo; }
        }

        /// <summary>
        /// Neither list is created here; each stays null until a caller assigns it.
        /// </summary>
        public List<AbjadPlugins> Abjad
        {
            get { return abjad; }
            set { abjad = value; }
        }

        public List<WordDic> Words
        {
            get
            {
                return words;
            }
            set
            {
                words = value;
            }
        }

        /// <summary>
        /// Reads and writes a static field of MainForm, so the value is shared by every App
        /// instance, not kept per object; Tashdid and RemoveDuplicate below work the same way.
        /// </summary>
        public string ConvertList
        {
            get
            {
                return MainForm.convertList;
            }
            set
            {
                MainForm.convertList = value;
            }
        }

        public bool Tashdid
        {
            get
            {
                return MainForm.tashdid;
            }
            set
            {
                MainForm.tashdid = value;
            }
        }

        public bool RemoveDuplicate
        {
            get
            {
                return MainForm.removeDuplicate;
            }
            set
            {
                MainForm.removeDuplicate = value;
            }
        }

        /// <summary>
        /// Delegates to the form, whose getter returns false.
        /// </summary>
        public bool NeedDictionary
        {
            get { return this.mainform.NeedDictionary; }
        }

        public string Category
        {
            get { return StringResources.Category; }
        }

        public IAppForm AppForm
        {
            get { return mainform; }
        }

        public LicenseManager.LicenseManager License
        {
            set
            {
            }
        }
    }
    
}
