using System;
using System.Configuration;

namespace Abjad4.Properties
{
    /// <summary>
    /// The user's saved options.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool Tashdid
        {
            get { return (bool)this["Tashdid"]; }
            set { this["Tashdid"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ConvertList
        {
            get { return (string)this["ConvertList"]; }
            set { this["ConvertList"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool RemoveDuplicate
        {
            get { return (bool)this["RemoveDuplicate"]; }
            set { this["RemoveDuplicate"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("2000-01-01")]
        public DateTime LastTimeChacked
        {
            get { return (DateTime)this["LastTimeChacked"]; }
            set { this["LastTimeChacked"] = value; }
        }
    }
}
