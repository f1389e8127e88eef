/*
 * Implements the host's IAPP plug-in contract. Identity strings and the icon come from embedded
 * resources, and option flags live in application settings. The word list belongs to a MainForm
 * created in the constructor. GetWords copies that list and a settings flag into static
 * WordSearchState fields before running the search, so every caller shares that state. Dispose
 * releases the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Configuration.Assemblies;
using CommonUtil;
using System.Reflection.Emit;
using System.Reflection;
using System.Resources;
using Interfaces;
using System.Windows.Forms;
using LicenseManager;
using Core;
using Nategh.Properties;

namespace Nategh
{
    public class App : IAPP, IDisposable
    {
        private List<AbjadPlugins> abjad;
        private MainForm form;
        /// <summary>
        /// Creates the form and gives it a back-reference to this App, so Words and AppForm work
        /// right after construction.
        /// </summary>
        public App() 
        {
            form = new MainForm();
            form.MyApp = this;
        }
        #region IAPP Members
        public string Name
        {
            get
            { return Resources.NameOfDll; }
        }

        public string Description
        {
            get
            { return Resources.AssemblyDescriptionAttribute; }
        }

        public string Company
        {
            get
            { return Resources.AssemblyCompanyAttribute; }
        }

        public string Author
        {
            get
            { return Resources.Author; }
        }

        public string Email
        {
            get
            { return Resources.Email; }
        }

        public string Url
        {
            get
            { return Resources.WebSite; }
        }

        public Bitmap Image
        {
            get
            { return Properties.Resources.Plugin; }
        }

        /// <summary>
        /// Only stored here, and nothing in this class fills it, so it stays null until the host
        /// assigns it.
        /// </summary>
        public List<AbjadPlugins> Abjad
        {
            get
            { return abjad; }
            set
            { abjad = value; }
        }

        /// <summary>
        /// Has no field of its own: reads and writes pass through to the form's list.
        /// </summary>
        public List<WordDic> Words
        {
            get
            { return form.Words; }
            set
            { form.Words = value; }
        }

        public string ConvertList
        {
            get
            { return Settings.Default.ConvertList; }
            set
            { Settings.Default.ConvertList = value; }
        }

        /// <summary>
        /// Maps a bool onto an integer setting, where true writes 1 and false writes 0. On reading,
        /// only 1 counts as true, so a stored 2 reads as false.
        /// </summary>
        public bool Tashdid
        {
            get
            { return Settings.Default.chksetting == 1; }
            set
            { Settings.Default.chksetting = value == false ? 0 : 1; }
        }

        public bool RemoveDuplicate
        {
            get
            { return Settings.Default.setting == 1; }
            set
            { Settings.Default.setting = value == false ? 0 : 1; }
        }

        /// <summary>
        /// Unlike Tashdid and RemoveDuplicate, treats any nonzero value as true.
        /// </summary>
        public bool NeedDictionary
        {
            get { return Settings.Default.NeedsDictionary != 0; }
        }

        public string Category
        {
            get { return Resources.Category; }
        }

        public IAppForm AppForm
        {
            get { return form; }
        }

        /// <summary>
        /// Overwrites the static WordSearchState fields before each search, so they always hold the
        /// most recent caller's list and flag. stopRequested uses the same nonzero test as
        /// NeedDictionary.
        /// </summary>
        public void GetWords(string Text, out string Direct, out string Reverse,out string ComBayenation, int MinLength, int MaxLength)
        {
            WordSearchState.words = Words;
            WordSearchState.stopRequested = Settings.Default.NeedsDictionary != 0;
            WordSearchState.GetWords(Text,out Direct, out Reverse, out ComBayenation, MinLength, MaxLength);
        }

        public LicenseManager.LicenseManager License
        {
            set
            {}
        }

        /// <summary>
        /// Disposes the form created in the constructor, which also holds the list exposed through
        /// Words.
        /// </summary>
        public void Dispose()
        {form.Dispose();}
        #endregion
    }
}
