using System.Reflection;

namespace NadeAli
{
    internal static class InjectHelper
    {
        /// <summary>
        /// Hands the app to each field of the form that holds one.
        /// </summary>
        internal static void FillForm(MainForm form, App app)
        {
            foreach (FieldInfo field in typeof(MainForm).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                if (field.FieldType.IsAssignableFrom(typeof(App)))
                    field.SetValue(form, app);
        }
    }
}
