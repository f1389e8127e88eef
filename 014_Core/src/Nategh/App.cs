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
        private List<AbjadPlugins> lp;
        private MainForm lq;
        public App() 
        {
            lq = new MainForm();
            lq.MyApp = this;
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

        public List<AbjadPlugins> Abjad
        {
            get
            { return lp; }
            set
            { lp = value; }
        }

        public List<WordDic> Words
        {
            get
            { return lq.lWords; }
            set
            { lq.lWords = value; }
        }

        public string ConvertList
        {
            get
            { return Settings.Default.ConvertList; }
            set
            { Settings.Default.ConvertList = value; }
        }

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
            get { return lq; }
        }

        public void GetWords(string Text, out string Direct, out string Reverse,out string ComBayenation, int MinLength, int MaxLength)
        {
            WordSearchState.words = Words;
            WordSearchState.extendedMode = Settings.Default.NeedsDictionary != 0;
            WordSearchState.GetWords(Text,out Direct, out Reverse, out ComBayenation, MinLength, MaxLength);
        }

        public LicenseManager.LicenseManager License
        {
            set
            {}
        }

        public void Dispose()
        {lq.Dispose();}
        #endregion
    }
}
