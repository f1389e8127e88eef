using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Interfaces;

namespace Abjad4.Tests
{
    /// <summary>
    /// Reaches a form's designer fields and handlers, as a user reaches its controls.
    /// </summary>
    static class FormDriver
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// The plug-in of type T as the program joins it: the host's start finds it beside the
        /// exe and hands it the abjad methods, the word list, the settings and the licence.
        /// </summary>
        public static T Plugin<T>() where T : IAPP
        {
            Data.Load(AppDomain.CurrentDomain.BaseDirectory);
            return Data.Apps.OfType<T>().Single();
        }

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
