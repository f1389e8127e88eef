using System.Drawing;

namespace MostahselehTarhGhaleb.Properties
{
    /// <summary>
    /// The plug-in's description as the host lists it.
    /// </summary>
    internal static class AssemblyInfo
    {
        internal static string Name { get { return "MostahselehTarhGhaleb"; } }
        internal static string Description { get { return "جستجو و جایگزینی در متن و نگهداری فهرست نهایی"; } }
        internal static string Company { get { return ""; } }
        internal static string Author { get { return ""; } }
        internal static string Email { get { return ""; } }
        internal static string Url { get { return ""; } }
        internal static string Category { get { return "ابجد"; } }
        internal static Bitmap Logo { get { return new Bitmap(16, 16); } }
    }
}
