/*
 * Fills the static Config byte array once, from a manifest resource of the executing assembly. The
 * resource name is stored as Base64 text, and StreamHelper.jk turns the resource stream into the
 * bytes.
 */
#pragma warning disable IDE1006

using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace App.Holders
{
    internal sealed partial class ConfigData
    {
        internal static readonly byte[] Config;

        static ConfigData()
        {
            if (Config == null)
            {
                // The name is Base64-decoded and read as UTF-8 before the lookup, so the literal
                // is not the resource name itself.
                string str = "RW10ZXphaiQ=";
                byte[] bytes = Convert.FromBase64String(str);
                str = Encoding.UTF8.GetString(bytes, 0, bytes.Length);
                Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(str);
                Config = StreamHelper.jk(97L, manifestResourceStream);
            }
        }

        public ConfigData()
        {
        }
    }
}
