/*
 * Typed, user-scoped application settings built on ApplicationSettingsBase and reached through one
 * shared synchronized instance. Each property reads and writes the base class's string-keyed value
 * store and casts the stored object to its declared type. Initial values come from the
 * DefaultSettingValue attributes. Most property keys are fetched through EmbeddedStrings.Get,
 * while NumGenServer uses a literal key.
 */
namespace FendaDor.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.10.0.0")]
    public sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        /// <summary>
        /// Synchronized wraps the instance so that access from several threads goes through one
        /// thread-safe object, and Default always hands out that wrapper.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point MainWindowLastLocation {
            get {
                // The cast assumes the stored object is a Point; a value of any other type would
                // throw InvalidCastException here.
                return ((global::System.Drawing.Point)(this[EmbeddedStrings.Get(969)]));
            }
            set {
                this[EmbeddedStrings.Get(1097)] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Size MainWindowLastSize {
            get {
                // Like the location, this is unboxed from the store, and its "0, 0" default yields
                // an empty Size.
                return ((global::System.Drawing.Size)(this[EmbeddedStrings.Get(1132)]));
            }
            set {
                this[EmbeddedStrings.Get(28919)] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2024-10-24")]
        public string Version {
            get {
                return ((string)(this[EmbeddedStrings.Get(28954)]));
            }
            set {
                this[EmbeddedStrings.Get(28946)] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Projekt_wie_Inventor {
            get {
                // The default text "False" is converted to a bool before this unboxing cast runs.
                return ((bool)(this[EmbeddedStrings.Get(28943)]));
            }
            set {
                this[EmbeddedStrings.Get(28976)] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SplashScreen {
            get {
                return ((bool)(this[EmbeddedStrings.Get(28965)]));
            }
            set {
                this[EmbeddedStrings.Get(29014)] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AutoCheckForUpdates {
            get {
                // The default is false, so this setting stays off unless it is explicitly changed.
                return ((bool)(this[EmbeddedStrings.Get(28998)]));
            }
            set {
                this[EmbeddedStrings.Get(30373)] = value;
            }
        }
        
        /// <summary>
        /// Address of the number server that NumGenClient asks for the next number and checks IDs
        /// with; by default a server on this machine (stubs/NumberServer).
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5081/")]
        public string NumGenServer {
            get {
                // Unlike the other properties, this one uses the literal key "NumGenServer" for
                // both the getter and the setter.
                return ((string)(this["NumGenServer"]));
            }
            set {
                this["NumGenServer"] = value;
            }
        }
    }
}
