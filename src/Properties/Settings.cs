using System.Configuration;

namespace Jp.Valdafen.ImgCollector.Properties {

    internal sealed partial class Settings {

        public Settings() {
            // Mono saves a setting that still holds its default as an empty value, which is lost at the
            // next start: every value is set again before saving, so that each one is written out.
            this.SettingsSaving += (sender, e) => {
                foreach (SettingsPropertyValue value in this.PropertyValues) {
                    value.PropertyValue = value.PropertyValue;
                }
            };
        }
    }
}
