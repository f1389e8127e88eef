using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Interfaces
{
    /// <summary>
    /// An abjad method: gives a word its value.
    /// </summary>
    public interface IAbjad
    {
        long WordToValue(string word);
        string Help();
        string RemoveTashdid(string word);
    }

    /// <summary>
    /// A plug-in of the host: its description, the data the host hands it, and its form.
    /// </summary>
    public interface IAPP
    {
        string Name { get; }
        string Description { get; }
        string Company { get; }
        string Author { get; }
        string Email { get; }
        string Url { get; }
        string Category { get; }
        Bitmap Image { get; }
        List<AbjadPlugins> Abjad { get; set; }
        List<WordDic> Words { get; set; }
        string ConvertList { get; set; }
        bool Tashdid { get; set; }
        bool RemoveDuplicate { get; set; }
        bool NeedDictionary { get; }
        IAppForm AppForm { get; }
        LicenseManager.LicenseManager License { set; }
    }

    /// <summary>
    /// The form of a plug-in, shown by the host.
    /// </summary>
    public class IAppForm : Form
    {
        public IAppForm()
        {
        }
    }

    /// <summary>
    /// An abjad method as the host lists it: its name, the file name of its value list and the
    /// values of the dictionary's words. It values words through its Method.
    /// </summary>
    public class AbjadPlugins : IAbjad
    {
        public static AbjadPlugins Selected { get; set; }
        public static string DataPath { get; set; }

        public string Name { get; set; }
        public string LibName { get; set; }
        public IAbjad Method { get; set; }
        public List<AbjadDic> Data { get; set; }

        /// <summary>
        /// LibName is the method's namespace; Name its DisplayName, else the LibName.
        /// </summary>
        public AbjadPlugins(IAbjad method)
        {
            Method = method;
            LibName = method.GetType().Namespace;
            DisplayNameAttribute display = (DisplayNameAttribute)Attribute.GetCustomAttribute(method.GetType(), typeof(DisplayNameAttribute));
            Name = display != null ? display.DisplayName : LibName;
        }

        public long WordToValue(string word) { return Method.WordToValue(word); }
        public string Help() { return Method.Help(); }
        public string RemoveTashdid(string word) { return Method.RemoveTashdid(word); }
        public override string ToString() { return Name; }
    }

    [Serializable]
    public class WordDic
    {
        public int ID { get; set; }
        public string Word { get; set; }
        public int C { get; set; }

        public WordDic(int id, string word, int c)
        {
            ID = id;
            Word = word;
            C = c;
        }
    }

    [Serializable]
    public class AbjadDic
    {
        public int ID { get; set; }
        public string Ader { get; set; }

        public AbjadDic(int id, int value)
        {
            ID = id;
            Ader = value.ToString();
        }
    }
}
