/*
 * Shared static state for the registry: a list of AbjadPlugins, one Taksir instance and a
 * character-to-character map.
 */
using System.Collections.Generic;
using Interfaces;

namespace NadeAli
{
    internal static partial class PluginRegistry
    {
        /// <summary>
        /// Has no initializer, so it stays null until something assigns it.
        /// </summary>
        internal static List<AbjadPlugins> Plugins;
        private static Taksir taksir = new Taksir();
        private static Dictionary<char, char> letterMap = new Dictionary<char, char>();
    }
}
