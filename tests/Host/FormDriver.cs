using System.Reflection;
using System.Windows.Forms;

namespace Abjad4.Tests
{
    /// <summary>
    /// Reaches a form's designer fields and handlers, as a user reaches its controls.
    /// </summary>
    static class FormDriver
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, Any).GetValue(form);
        }

        public static object Call(object form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, Any).Invoke(form, args);
        }

        /// <summary>
        /// Types a key into a control as the keyboard would reach its KeyPress handler.
        /// </summary>
        public static void Press(object form, string handler, char key)
        {
            Call(form, handler, null, new KeyPressEventArgs(key));
        }
    }
}
