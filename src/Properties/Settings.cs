using System.Configuration;

namespace VR160.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Mono writes a setting still at its default value as empty (Comport would come back as ""
        /// instead of "None"), so every value is set again before a save.
        /// </summary>
        public Settings()
        {
            this.SettingsSaving += delegate
            {
                foreach (SettingsProperty property in this.Properties)
                {
                    this[property.Name] = this[property.Name];
                }
            };
        }
    }
}
