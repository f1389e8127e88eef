using System.Collections.Generic;
using Interfaces;

namespace App.Singletons
{
    internal static partial class PluginRegistry
    {
        internal static List<AbjadPlugins> Plugins;
        private static Taksir.App taksirApp = new Taksir.App();
        private static Dictionary<char, char> letterMap = new Dictionary<char, char>();
    }
}
