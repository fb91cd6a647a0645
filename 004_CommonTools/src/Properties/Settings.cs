namespace CommonTools.Properties
{
    /// <summary>User settings of the shared helpers (CommonTools).</summary>
    public sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default => defaultInstance;

        /// <summary>
        /// Base address of the help site; ITHelpManager.OpenHelp opens the topics below it. The
        /// default is a help server on this machine.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/hilfe/")]
        public string HelpWebsite
        {
            get => (string)this["HelpWebsite"];
            set => this["HelpWebsite"] = value;
        }
    }
}
