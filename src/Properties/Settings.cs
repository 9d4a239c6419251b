using System.ComponentModel;
using System.Configuration;

namespace sysfontbold.Properties
{
    internal sealed partial class Settings
    {
        public Settings()
        {
            SettingsSaving += settingsSavingEventHandler;
        }

        //Mono saves only the values assigned in this run: assign each to itself (harmless on Windows)
        private void settingsSavingEventHandler(object sender, CancelEventArgs e)
        {
            foreach (SettingsPropertyValue value in PropertyValues) value.PropertyValue = value.PropertyValue;
        }
    }
}
