using System;
using System.Threading;

namespace App
{
    /// <summary>
    /// What the host knows of its user and their interface language.
    /// </summary>
    public static class SettingsStore
    {
        /// <summary>
        /// The user's login name on this machine.
        /// </summary>
        public static string GetLoginName()
        {
            return Environment.UserName;
        }

        /// <summary>
        /// The two-letter code of the interface language, e.g. "fa".
        /// </summary>
        public static string CurrentLanguageString()
        {
            return Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
        }
    }
}
