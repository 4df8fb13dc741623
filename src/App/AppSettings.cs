/*
 * Exposes one process-wide settings object, created once at type initialization through
 * ApplicationSettingsBase.Synchronized, so every Instance() call returns that same synchronized
 * wrapper.
 */
namespace App {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed class AppSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static AppSettings defaultInstance = ((AppSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new AppSettings())));
        
        public static AppSettings Instance() {
            return defaultInstance;
        }
    }
}
