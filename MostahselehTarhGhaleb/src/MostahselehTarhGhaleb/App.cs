/*
 * Exposes this plugin to the host through IAPP: descriptive metadata comes from
 * Properties.AssemblyInfo, and option values are read from and written to
 * Properties.Settings.Default. The word list is kept only in a field. AppForm always hands back
 * the one MainForm built in the constructor. No setter here calls Save on the settings.
 */
using System.Collections.Generic;
using Interfaces;
using System.Drawing;
using System.Windows.Forms;
using LicenseManager;

namespace MostahselehTarhGhaleb
{
    public class App : IAPP
    {
        /// <summary>
        /// Stays null until a caller assigns Words, and lasts only as long as this App instance.
        /// </summary>
        List<WordDic> words;
        MainForm mainForm;
        
        public App()
        {
            // Built once, so every read of AppForm returns the same form. MainForm hides itself
            // instead of closing when the user closes it, so it can be shown again.
            mainForm = new MainForm();
        }
        #region IAppProperties Members

        public string Name
        {
            get { return Properties.AssemblyInfo.Name; }
        }

        public string Description
        {
            get { return Properties.AssemblyInfo.Description; }
        }

        public string Company
        {
            get { return Properties.AssemblyInfo.Company; }
        }

        public string Author
        {
            get { return Properties.AssemblyInfo.Author; }
        }

        public string Email
        {
            get { return Properties.AssemblyInfo.Email; }
        }

        public string Url
        {
            get { return Properties.AssemblyInfo.Url; }
        }

        public Bitmap Image
        {
            get { return Properties.AssemblyInfo.Logo; }
        }
        #endregion




        /// <summary>
        /// Goes straight to the settings object on every get and set, with no copy cached here. The
        /// same holds for ConvertList, Tashdid and RemoveDuplicate.
        /// </summary>
        public List<AbjadPlugins> Abjad
        {
            get
            {
                return Properties.Settings.Default.AbjadPlugins;
            }
            set
            {
                Properties.Settings.Default.AbjadPlugins = value;
            }
        }

        /// <summary>
        /// Unlike the other options, Words does not touch settings and is not kept across runs.
        /// </summary>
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

        public string ConvertList
        {
            get
            {
                return Properties.Settings.Default.ConvertList;
            }
            set
            {
                Properties.Settings.Default.ConvertList = value;
            }
        }

        public bool Tashdid
        {
            get
            {
                return Properties.Settings.Default.Tashdid;
            }
            set
            {
                Properties.Settings.Default.Tashdid = value;
            }
        }

        public bool RemoveDuplicate
        {
            get
            {
                return Properties.Settings.Default.RemoveDuplicate;
            }
            set
            {
                Properties.Settings.Default.RemoveDuplicate = value;
            }
        }

        public bool NeedDictionary
        {
            // Any nonzero DictionaryUsed counts as true. For example, 0 gives false, and 1 or 5
            // give true.
            get { return Properties.Settings.Default.DictionaryUsed != 0; }
        }

        public string Category
        {
            get { return Properties.AssemblyInfo.Category; }
        }

        public IAppForm AppForm
        {
            get { return mainForm; } 
        }

        public LicenseManager.LicenseManager License
        {
            set 
            {
                
            }
        }
    }
}
