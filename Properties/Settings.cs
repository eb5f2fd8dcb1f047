using System.ComponentModel;
using System.Configuration;

namespace VideoRotatorAndFlipper.Properties
{
    internal sealed partial class Settings
    {
        public Settings()
        {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }

        /// <summary>
        /// Mono's settings file provider writes a setting that was not set in this run as empty,
        /// so each one is set to its value before the settings are saved.
        /// </summary>
        private void SettingsSavingEventHandler(object sender, CancelEventArgs e)
        {
            foreach (SettingsProperty property in this.Properties)
            {
                this[property.Name] = this[property.Name];
            }
        }
    }
}
