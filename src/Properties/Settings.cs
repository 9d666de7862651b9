/*
 * Extends the partial Settings class with an empty public constructor and two handler methods
 * whose bodies do nothing.
 */
namespace Dogalim.Properties {
    
    internal sealed partial class Settings {
        
        /// <summary>
        /// The designer half's static default instance is created through this constructor before
        /// being wrapped as synchronized.
        /// </summary>
        public Settings() {
        }
        
        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }
        
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
        }
    }
}
