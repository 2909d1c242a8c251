using System.Configuration;

namespace PdfScanManager.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Mono's settings provider writes only changed values and writes untouched strings
        /// empty, so every loaded value is marked as changed before it saves.
        /// </summary>
        public Settings()
        {
            SettingsSaving += delegate
            {
                foreach (SettingsPropertyValue value in PropertyValues)
                    value.PropertyValue = value.PropertyValue;
            };
        }
    }
}
