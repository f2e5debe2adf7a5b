namespace AdrPro2019.Properties
{
    /// <summary>
    /// User settings of the program (region, activation date, code), kept in user.config by Save().
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int RejPer
        {
            get { return ((int)(this["RejPer"])); }
            set { this["RejPer"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-")]
        public string DateAkt
        {
            get { return ((string)(this["DateAkt"])); }
            set { this["DateAkt"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public string KodPr
        {
            get { return ((string)(this["KodPr"])); }
            set { this["KodPr"] = value; }
        }
    }
}
