using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

// To use this plugin add this 2 DLLs to your Abjad references .
using Interfaces;
using LicenseManager;
using Runtime;

namespace GodNames
{
    /// <summary>
    /// Main class of plugin
    /// </summary>
    public class App : IAPP
    {
#region Properties

        // Your plugin name
        public string Name
        {
            get { return Strings.Name; }
        }

        // Short description of your plugin
        public string Description
        {
            get { return Strings.Description; }
        }

        // Company name
        public string Company
        {
            get { return Strings.Company; }
        }

        // Author name
        public string Author
        {
            get { return Strings.Author; }
        }

        // E-mail address for support
        public string Email
        {
            get { return Strings.Email; }
        }

        // Product URL
        public string Url
        {
            get { return Strings.Url; }
        }


        // Image of your plugin
        public Bitmap Image
        {
            get { return Strings.Logo; }
        }


        // Advanced abjad plugins list for calculation
        public List<AbjadPlugins> Abjad
        {
            get { return PluginStore.Plugins; }
            set { PluginStore.Plugins = value; }
        }

        // Dictionary word list
        private List<WordDic> words;
        public List<WordDic> Words
        {
            get { return words; }
            set { words = value; }
        }

        // Numbers we need to convert
        public string ConvertList
        {
            get { return PluginStore.ConvertList; }
            set { PluginStore.ConvertList = value; }
        }

        // Mark to don't count shadda
        public bool Tashdid
        {
            get { return PluginStore.Tashdid; }
            set { PluginStore.Tashdid = value; }
        }

        // Mark to remove duplicate resolts
        public bool RemoveDuplicate
        {
            get { return PluginStore.RemoveDuplicate; }
            set { PluginStore.RemoveDuplicate = value; }
        }

        // Need to use dictionary
        public bool NeedDictionary
        {
            get { return false; }
        }

        // Your Plugin category
        public string Category { get { return Strings.Category; } }

        // Your AppForm instance
        public IAppForm AppForm
        {
            get { return form; }
        }

        // Needed for USB dongle enabled plugins
        public LicenseManager.LicenseManager License
        {
            set {}
        }
#endregion

        // Your plugin AppForm instance
        private MainForm form;

        public App()
        {
            form = new MainForm();
            form.Plugin = this;

            // Build the name list from the resource text
            string names = Strings.Names.Replace("\r", "");
            PluginStore.Names = names.Split(new char[] { '\n' });
        }

        // This routine calculate names and return the result .
        // It get text and Abjad interface (actually calculator) as calculation parameters
        public string GetNameAbjadKabir(string Text, int LengthLimit, int MaxLevel)
        {
        	return PluginStore.GetNameAbjadKabir(Text, LengthLimit, MaxLevel, null, null);
        }
    }
}
