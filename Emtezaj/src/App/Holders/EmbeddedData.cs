/*
 * Fills the static Data byte array once, from a manifest resource whose name is stored as Base64
 * text. The same steps are used in ConfigData. EmbeddedData.jb reads integers by offset for App
 * and MainForm.
 */
#pragma warning disable IDE1006

using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace App.Holders
{
    internal sealed partial class EmbeddedData
    {
        internal static readonly byte[] Data;
        internal readonly int Offset;

        static EmbeddedData()
        {
            if (Data == null)
            {
                // The literal is decoded from Base64 and read as UTF-8 to get the resource name
                // used in the next steps.
                string str = "RW10ZXphaiU=";
                byte[] bytes = Convert.FromBase64String(str);
                str = Encoding.UTF8.GetString(bytes, 0, bytes.Length);
                Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(str);
                Data = StreamHelper.jk(97L, manifestResourceStream);
            }
        }

        public EmbeddedData()
        {
        }
    }
}
