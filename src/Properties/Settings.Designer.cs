namespace PureFocus850.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9")]
        public string PORT {
            get {
                return ((string)(this["PORT"]));
            }
            set {
                this["PORT"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string PINHOLECENTRE {
            get {
                return ((string)(this["PINHOLECENTRE"]));
            }
            set {
                this["PINHOLECENTRE"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string BACKGROUND {
            get {
                return ((string)(this["BACKGROUND"]));
            }
            set {
                this["BACKGROUND"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool UPDATESETTINGS {
            get {
                return ((bool)(this["UPDATESETTINGS"]));
            }
            set {
                this["UPDATESETTINGS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-default-")]
        public string OBJ1NAME {
            get {
                return ((string)(this["OBJ1NAME"]));
            }
            set {
                this["OBJ1NAME"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-default-")]
        public string OBJ2NAME {
            get {
                return ((string)(this["OBJ2NAME"]));
            }
            set {
                this["OBJ2NAME"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-default-")]
        public string OBJ3NAME {
            get {
                return ((string)(this["OBJ3NAME"]));
            }
            set {
                this["OBJ3NAME"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-default-")]
        public string OBJ4NAME {
            get {
                return ((string)(this["OBJ4NAME"]));
            }
            set {
                this["OBJ4NAME"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-default-")]
        public string OBJ5NAME {
            get {
                return ((string)(this["OBJ5NAME"]));
            }
            set {
                this["OBJ5NAME"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-default-")]
        public string OBJ6NAME {
            get {
                return ((string)(this["OBJ6NAME"]));
            }
            set {
                this["OBJ6NAME"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-default-")]
        public string DEFAULT_PARAMETER_FILENAME {
            get {
                return ((string)(this["DEFAULT_PARAMETER_FILENAME"]));
            }
            set {
                this["DEFAULT_PARAMETER_FILENAME"] = value;
            }
        }
    }
}
