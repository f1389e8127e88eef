using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Interfaces;

namespace Abjad4
{
    /// <summary>
    /// What the host shares between its screens and hands its plug-ins: the abjad methods with
    /// their value lists, the word dictionary and the plug-ins themselves.
    /// </summary>
    public static class Data
    {
        /// <summary>
        /// The word list's file in the data folder.
        /// </summary>
        public const string WordsFile = "Residue.ab";

        public static List<AbjadPlugins> Abjad = new List<AbjadPlugins>();
        public static List<WordDic> Words;
        public static List<IAPP> Apps = new List<IAPP>();

        /// <summary>
        /// Points the data folder at <paramref name="folder"/>/Data, reads the settings into
        /// WordHelper, lists one AbjadPlugins for each abjad method in the assemblies of the
        /// folder (with its saved values) and the word list, then creates every plug-in found
        /// there and hands it these.
        /// </summary>
        public static void Load(string folder)
        {
            AbjadPlugins.DataPath = Path.Combine(folder, "Data");
            Directory.CreateDirectory(AbjadPlugins.DataPath);
            Properties.Settings settings = Properties.Settings.Default;
            CommonUtil.WordHelper.Tashdid = settings.Tashdid;
            CommonUtil.WordHelper.ConvertList = settings.ConvertList;
            CommonUtil.WordHelper.RemoveDuplicate = settings.RemoveDuplicate;

            List<Type> types = new List<Type>();
            foreach (string file in Directory.GetFiles(folder, "*.dll").Concat(Directory.GetFiles(folder, "*.exe")))
            {
                try
                {
                    types.AddRange(Assembly.LoadFrom(file).GetTypes());
                }
                catch (ReflectionTypeLoadException ex)
                {
                    types.AddRange(ex.Types.Where(t => t != null));
                }
                catch (BadImageFormatException)
                {
                }
            }
            types = types.Where(t => t.IsClass && !t.IsAbstract && t.IsPublic && t.GetConstructor(Type.EmptyTypes) != null).ToList();

            Abjad = types.Where(t => typeof(IAbjad).IsAssignableFrom(t))
                .Select(t => new AbjadPlugins((IAbjad)Activator.CreateInstance(t)))
                .OrderBy(p => p.LibName).ToList();
            foreach (AbjadPlugins plugin in Abjad)
                plugin.Data = CommonUtil.Data.LoadFile(Path.Combine(AbjadPlugins.DataPath, plugin.LibName + ".ab")) as List<AbjadDic>;
            AbjadPlugins.Selected = Abjad.FirstOrDefault();
            Words = CommonUtil.Data.LoadFile(Path.Combine(AbjadPlugins.DataPath, WordsFile)) as List<WordDic>;

            Apps = new List<IAPP>();
            LicenseManager.LicenseManager license = new LicenseManager.LicenseManager();
            foreach (Type t in types.Where(t => typeof(IAPP).IsAssignableFrom(t)))
            {
                IAPP app = (IAPP)Activator.CreateInstance(t);
                app.Abjad = Abjad;
                app.Words = Words;
                app.ConvertList = settings.ConvertList;
                app.Tashdid = settings.Tashdid;
                app.RemoveDuplicate = settings.RemoveDuplicate;
                app.License = license;
                Apps.Add(app);
            }
            Apps = Apps.OrderBy(a => a.Name).ToList();
        }
    }

    /// <summary>
    /// Finds the abjad method behind a combo's item or value.
    /// </summary>
    public static class PluginLookup
    {
        public static AbjadPlugins Find(object item)
        {
            return item as AbjadPlugins;
        }
    }
}
