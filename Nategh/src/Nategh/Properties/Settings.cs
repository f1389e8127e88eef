using System.Configuration;

namespace Nategh.Properties
{
    /// <summary>
    /// The settings the host hands the plug-in, and whether it needs the dictionary.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting, DefaultSettingValue("")]
        public string ConvertList
        {
            get { return (string)this["ConvertList"]; }
            set { this["ConvertList"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int chksetting
        {
            get { return (int)this["chksetting"]; }
            set { this["chksetting"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int setting
        {
            get { return (int)this["setting"]; }
            set { this["setting"] = value; }
        }

        [ApplicationScopedSetting, DefaultSettingValue("1")]
        public int NeedsDictionary
        {
            get { return (int)this["NeedsDictionary"]; }
        }
    }
}
