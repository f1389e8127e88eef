using System.Collections.Generic;

using Interfaces;

namespace Runtime
{
    internal static partial class PluginStore
    {
        // Static string[] Abjad List
        internal static string[] LetterMap;

        // Static List<AbjadPlugins> Abjad
        internal static List<AbjadPlugins> Plugins = null;
    }


    // Class for UniqeLetter
    internal sealed class WordEntry
    {
        private long value;
        /// <summary>
        /// Value of UniqeLetter
        /// </summary>
        public long Value
        {
            get { return value; }
            set { this.value = value; }
        }

        private string name;
        /// <summary>
        /// Name of UniqeLetter
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string uniqeName;
        /// <summary>
        /// Unique name of UniqeLetter
        /// </summary>
        public string UniqeName
        {
            get { return uniqeName; }
            set { uniqeName = value; }
        }

        private int uniqeLength;
        /// <summary>
        /// Unique length of UniqeLetter
        /// </summary>
        public int UniqeLength
        {
            get { return uniqeLength; }
            set { uniqeLength = value; }
        }
    }
}
