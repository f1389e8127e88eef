using System.Collections.Generic;

using Interfaces;

namespace Runtime
{
    internal static partial class PluginStore
    {
        // The divine names, one a line of the Names resource
        internal static string[] Names;

        // The abjad methods the host hands in (App.Abjad)
        internal static List<AbjadPlugins> Plugins = null;
    }


    // One divine name: its abjad value and its letters, each once
    internal sealed class WordEntry
    {
        private long value;
        /// <summary>
        /// Abjad value of the name
        /// </summary>
        public long Value
        {
            get { return value; }
            set { this.value = value; }
        }

        private string name;
        /// <summary>
        /// The name as listed
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string uniqeName;
        /// <summary>
        /// The letters of the name, each once, spaces left out
        /// </summary>
        public string UniqeName
        {
            get { return uniqeName; }
            set { uniqeName = value; }
        }

        private int uniqeLength;
        /// <summary>
        /// Number of distinct letters in the name
        /// </summary>
        public int UniqeLength
        {
            get { return uniqeLength; }
            set { uniqeLength = value; }
        }
    }
}
