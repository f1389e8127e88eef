/*
 * Exposes the plugin to its host through IAPP. Fixed details such as the name, author, logo and
 * category come from the resource strings. The conversion settings and the abjad plugin list are
 * forwarded to static members of Constants and PluginRegistry, so a value set through one App is
 * seen by every other reader of those members. The constructor builds the single MainForm that
 * AppForm returns for the life of the object.
 */
using System.Collections.Generic;
using System.Drawing;
using NadeAli.Properties;
using CommonUtil;
using Interfaces;
using LicenseManager;

namespace NadeAli
{
    public class App : IAPP
    {
        #region private Fields

        /// <summary>
        /// Held only here; the getter returns whatever list was given to the setter, and it is null
        /// until one is set.
        /// </summary>
        private List<WordDic> _words;
        private MainForm mAppForm;

        #endregion

        #region Constructors

        public App()
        {
            // The form is created once and kept, and a user close only hides it, so AppForm keeps
            // returning the same window.
            mAppForm = new MainForm();

            //Inject APP to Form
            InjectHelper.FillForm(mAppForm, this);
        }

        #endregion

        #region Properties

        public string Name
        {
            get { return AppResources.Name; }
        }

        public string Description
        {
            get { return AppResources.Description; }
        }

        public string Company
        {
            get { return AppResources.Company; }
        }

        public string Author
        {
            get { return AppResources.Author; }
        }

        public string Email
        {
            get { return AppResources.Email; }
        }

        public string Url
        {
            get { return AppResources.Url; }
        }

        public Bitmap Image
        {
            get { return AppResources.Logo; }
        }

        #endregion

        #region IAPP Members

        public List<AbjadPlugins> Abjad
        {
            get { return PluginRegistry.Plugins; }
            set { PluginRegistry.Plugins = value; }
        }

        public List<WordDic> Words
        {
            get { return _words; }
            set { _words = value; }
        }

        public string ConvertList
        {
            get { return Constants.ConvertList; }
            set { Constants.ConvertList = value; }
        }

        public bool Tashdid
        {
            get { return Constants.Tashdid; }
            set { Constants.Tashdid = value; }
        }

        public bool RemoveDuplicate
        {
            get { return Constants.RemoveDuplicate; }
            set { Constants.RemoveDuplicate = value; }
        }

        #endregion IAPP Members

        public bool NeedDictionary
        {
            // Any nonzero value counts as needing a dictionary; for example, 2 gives true and 0
            // gives false.
            get { return Constants.NeedDictionary != 0; }
        }

        public string Category
        {
            get { return AppResources.Category; }
        }

        #region IAPP Implementation

        public IAppForm AppForm
        {
            get { return mAppForm; }
        }

        public LicenseManager.LicenseManager License
        {
            set { }
        }

        #endregion
    }
}
