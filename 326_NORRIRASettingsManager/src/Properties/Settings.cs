// The application settings class that MainWindow reads and saves (import and export folders, backup on or off);
// written for the build (the part had none): per-user settings through the framework's settings provider.
namespace NORRIRA.SettingsManager.Properties
{
    using System.Configuration;

    /// <summary>
    /// The settings manager's own per-user settings.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings DefaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default => DefaultInstance;

        /// <summary>
        /// Gets or sets the folder that settings were last imported from.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ImportDirectory
        {
            get { return (string)this["ImportDirectory"]; }
            set { this["ImportDirectory"] = value; }
        }

        /// <summary>
        /// Gets or sets the folder that settings were last exported to.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ExportDirectory
        {
            get { return (string)this["ExportDirectory"]; }
            set { this["ExportDirectory"] = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the user configuration is backed up before it is changed.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool EnableBackup
        {
            get { return (bool)this["EnableBackup"]; }
            set { this["EnableBackup"] = value; }
        }
    }
}
