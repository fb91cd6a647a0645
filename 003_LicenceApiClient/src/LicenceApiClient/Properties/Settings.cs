namespace LicenceApiClient.Properties {
    
    
    /// <summary>
    /// User settings of the licence client (user.config), in the pattern of FendaDor.Properties.Settings.
    /// </summary>
    public sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        /// <summary>
        /// The one shared instance (the role of Default; the callers name it hs).
        /// </summary>
        public static Settings hs {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Expiry date of the licence as last read by CheckLicense.CheckExpiry.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0001-01-01")]
        public global::System.DateTime Ablaufdatum {
            get {
                return ((global::System.DateTime)(this["Ablaufdatum"]));
            }
            set {
                this["Ablaufdatum"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int AblaufhinweisBestätigungsLevel {
            get {
                return ((int)(this["AblaufhinweisBestätigungsLevel"]));
            }
            set {
                this["AblaufhinweisBestätigungsLevel"] = value;
            }
        }
        
        /// <summary>
        /// Day on which the expiry notice was last shown; it is shown at most once a day.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0001-01-01")]
        public global::System.DateTime AblaufdatumAngezeigtAm {
            get {
                return ((global::System.DateTime)(this["AblaufdatumAngezeigtAm"]));
            }
            set {
                this["AblaufdatumAngezeigtAm"] = value;
            }
        }
        
        /// <summary>
        /// Address of the licence and update server's API (WebApiClient.ApiRoot); "Test" is asked at
        /// its host root. Points at this machine, where stubs/LicenceServer answers.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5080/api/licence/")]
        public string LizenzServer {
            get {
                return ((string)(this["LizenzServer"]));
            }
            set {
                this["LizenzServer"] = value;
            }
        }
    }
}
