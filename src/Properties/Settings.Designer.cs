namespace Dogalim.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("server=(LocalDB)\\MSSQLLocalDB;attachdbfilename=|DataDirectory|\\BDDDogalim.mdf;connect" +
            " timeout=30;Integrated Security=True;MultipleActiveResultSets=True;App=EntityFra" +
            "mework")]
        public string BDDDogalimConnectionString {
            get {
                return ((string)(this["BDDDogalimConnectionString"]));
            }
        }
    }
}
