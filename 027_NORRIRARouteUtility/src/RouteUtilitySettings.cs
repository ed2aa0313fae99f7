// The route utility's own per-user settings (the folders last chosen for input, output and reports) that MainWindow
// reads and saves; written for the build (the part had none), through the framework's settings provider.
namespace NORRIRA.RouteUtility.Settings
{
    using System.Configuration;

    /// <summary>
    /// The folders the route utility last used.
    /// </summary>
    internal sealed class RouteUtilitySettings : ApplicationSettingsBase
    {
        private static readonly RouteUtilitySettings DefaultInstance = (RouteUtilitySettings)Synchronized(new RouteUtilitySettings());

        public static RouteUtilitySettings Instance
        {
            get { return DefaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string LastUsedInputFolderDirectory
        {
            get { return (string)this["LastUsedInputFolderDirectory"]; }
            set { this["LastUsedInputFolderDirectory"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string LastUsedOutputFolderDirectory
        {
            get { return (string)this["LastUsedOutputFolderDirectory"]; }
            set { this["LastUsedOutputFolderDirectory"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string LastUsedGenerateReportFolderDirectory
        {
            get { return (string)this["LastUsedGenerateReportFolderDirectory"]; }
            set { this["LastUsedGenerateReportFolderDirectory"] = value; }
        }
    }
}
