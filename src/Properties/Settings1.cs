namespace CameraQRcodeMonitor.Properties {
    
    
    internal sealed partial class Settings1 {
        
        public Settings1() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e) {
            // Mono stores a setting that still holds its default value as an empty string, which reads
            // back as an empty font and colour. Assigning every value before saving stores it as it is.
            foreach (global::System.Configuration.SettingsPropertyValue value in this.PropertyValues) {
                value.PropertyValue = value.PropertyValue;
            }
        }
    }
}
