namespace QuaneVan.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("QuaneVan")]
        public string AppName {
            get {
                return ((string)(this["AppName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("License.xml")]
        public string DataFilePath {
            get {
                return ((string)(this["DataFilePath"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Plugins")]
        public string PluginsPath {
            get {
                return ((string)(this["PluginsPath"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Filters.xml")]
        public string FilterFilePath {
            get {
                return ((string)(this["FilterFilePath"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int MaxNrCvsRowsToScan {
            get {
                return ((int)(this["MaxNrCvsRowsToScan"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("800, 500")]
        public global::System.Drawing.Size FrmMain_Size {
            get {
                return ((global::System.Drawing.Size)(this["FrmMain_Size"]));
            }
            set {
                this["FrmMain_Size"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point FrmMain_Position {
            get {
                return ((global::System.Drawing.Point)(this["FrmMain_Position"]));
            }
            set {
                this["FrmMain_Position"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Normal")]
        public global::System.Windows.Forms.FormWindowState FrmMain_WindowState {
            get {
                return ((global::System.Windows.Forms.FormWindowState)(this["FrmMain_WindowState"]));
            }
            set {
                this["FrmMain_WindowState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool FrmMain_GridWrap {
            get {
                return ((bool)(this["FrmMain_GridWrap"]));
            }
            set {
                this["FrmMain_GridWrap"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool FrmMain_GridColor {
            get {
                return ((bool)(this["FrmMain_GridColor"]));
            }
            set {
                this["FrmMain_GridColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool FrmMain_GridAutosize {
            get {
                return ((bool)(this["FrmMain_GridAutosize"]));
            }
            set {
                this["FrmMain_GridAutosize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FrmMain_FiltersEnabled {
            get {
                return ((bool)(this["FrmMain_FiltersEnabled"]));
            }
            set {
                this["FrmMain_FiltersEnabled"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FrmLoad_CsvPath {
            get {
                return ((string)(this["FrmLoad_CsvPath"]));
            }
            set {
                this["FrmLoad_CsvPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int FrmLoad_RbIndex {
            get {
                return ((int)(this["FrmLoad_RbIndex"]));
            }
            set {
                this["FrmLoad_RbIndex"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FrmLoad_ResxGroupDir {
            get {
                return ((string)(this["FrmLoad_ResxGroupDir"]));
            }
            set {
                this["FrmLoad_ResxGroupDir"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FrmLoad_ResxPath {
            get {
                return ((string)(this["FrmLoad_ResxPath"]));
            }
            set {
                this["FrmLoad_ResxPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FrmLoad_ResourceGroupDir {
            get {
                return ((string)(this["FrmLoad_ResourceGroupDir"]));
            }
            set {
                this["FrmLoad_ResourceGroupDir"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FrmLoad_ResourcePath {
            get {
                return ((string)(this["FrmLoad_ResourcePath"]));
            }
            set {
                this["FrmLoad_ResourcePath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FrmLoad_XmlPath {
            get {
                return ((string)(this["FrmLoad_XmlPath"]));
            }
            set {
                this["FrmLoad_XmlPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FrmLoad_AndroidGroupDir {
            get {
                return ((string)(this["FrmLoad_AndroidGroupDir"]));
            }
            set {
                this["FrmLoad_AndroidGroupDir"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FrmLoad_BlackberryGroupDir {
            get {
                return ((string)(this["FrmLoad_BlackberryGroupDir"]));
            }
            set {
                this["FrmLoad_BlackberryGroupDir"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FrmSave_ResxGroupDir {
            get {
                return ((string)(this["FrmSave_ResxGroupDir"]));
            }
            set {
                this["FrmSave_ResxGroupDir"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FrmSave_ResourceGroupDir {
            get {
                return ((string)(this["FrmSave_ResourceGroupDir"]));
            }
            set {
                this["FrmSave_ResourceGroupDir"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FrmSave_CsvPath {
            get {
                return ((string)(this["FrmSave_CsvPath"]));
            }
            set {
                this["FrmSave_CsvPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int FrmSave_CvsSeparatorIndex {
            get {
                return ((int)(this["FrmSave_CvsSeparatorIndex"]));
            }
            set {
                this["FrmSave_CvsSeparatorIndex"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool FrmSave_CvsHeader {
            get {
                return ((bool)(this["FrmSave_CvsHeader"]));
            }
            set {
                this["FrmSave_CvsHeader"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FrmSave_XmlPath {
            get {
                return ((string)(this["FrmSave_XmlPath"]));
            }
            set {
                this["FrmSave_XmlPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FrmSave_AndroidGroupDir {
            get {
                return ((string)(this["FrmSave_AndroidGroupDir"]));
            }
            set {
                this["FrmSave_AndroidGroupDir"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FrmSave_BlackberryGroupDir {
            get {
                return ((string)(this["FrmSave_BlackberryGroupDir"]));
            }
            set {
                this["FrmSave_BlackberryGroupDir"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int FrmSave_RbIndex {
            get {
                return ((int)(this["FrmSave_RbIndex"]));
            }
            set {
                this["FrmSave_RbIndex"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int FrmSelectLang2Add_SelectedRbIndex {
            get {
                return ((int)(this["FrmSelectLang2Add_SelectedRbIndex"]));
            }
            set {
                this["FrmSelectLang2Add_SelectedRbIndex"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FrmSelectLang2Add_CopyDefault {
            get {
                return ((bool)(this["FrmSelectLang2Add_CopyDefault"]));
            }
            set {
                this["FrmSelectLang2Add_CopyDefault"] = value;
            }
        }
    }
}
