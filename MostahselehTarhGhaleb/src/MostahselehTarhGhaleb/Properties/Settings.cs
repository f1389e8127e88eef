using System.Collections.Generic;
using Interfaces;

namespace MostahselehTarhGhaleb.Properties
{
    /// <summary>
    /// What the host hands the plug-in and the final list it keeps, for the program's run.
    /// </summary>
    internal sealed class Settings
    {
        private static readonly Settings defaultInstance = new Settings();

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        public List<AbjadPlugins> AbjadPlugins { get; set; }
        public string ConvertList { get; set; }
        public bool Tashdid { get; set; }
        public bool RemoveDuplicate { get; set; }
        public int DictionaryUsed { get; set; }
        public string FinalList { get; set; }
    }
}
