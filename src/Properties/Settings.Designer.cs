namespace TimerTaskClient.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("localhost")]
        public string ipAddressServer {
            get {
                return ((string)(this["ipAddressServer"]));
            }
            set {
                this["ipAddressServer"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool autoPause {
            get {
                return ((bool)(this["autoPause"]));
            }
            set {
                this["autoPause"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("09:00:00")]
        public global::System.TimeSpan pause1Start {
            get {
                return ((global::System.TimeSpan)(this["pause1Start"]));
            }
            set {
                this["pause1Start"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("09:15:00")]
        public global::System.TimeSpan pause1Ende {
            get {
                return ((global::System.TimeSpan)(this["pause1Ende"]));
            }
            set {
                this["pause1Ende"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12:00:00")]
        public global::System.TimeSpan pause2Start {
            get {
                return ((global::System.TimeSpan)(this["pause2Start"]));
            }
            set {
                this["pause2Start"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12:30:00")]
        public global::System.TimeSpan pause2Ende {
            get {
                return ((global::System.TimeSpan)(this["pause2Ende"]));
            }
            set {
                this["pause2Ende"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("15:00:00")]
        public global::System.TimeSpan pause3Start {
            get {
                return ((global::System.TimeSpan)(this["pause3Start"]));
            }
            set {
                this["pause3Start"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("15:15:00")]
        public global::System.TimeSpan pause3Ende {
            get {
                return ((global::System.TimeSpan)(this["pause3Ende"]));
            }
            set {
                this["pause3Ende"] = value;
            }
        }
    }
}
