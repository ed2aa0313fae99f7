using System.Configuration;

namespace NORRIRA.Domain.Config
{
    /// <summary>
    /// The licence deployment settings: where, below the product's common application data folder,
    /// the licence control center keeps its files.
    /// </summary>
    internal sealed class LicenseDeployment : ApplicationSettingsBase
    {
        private static readonly LicenseDeployment defaultInstance = (LicenseDeployment)Synchronized(new LicenseDeployment());

        public static LicenseDeployment Default
        {
            get { return defaultInstance; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("LicenseControlCenter")]
        public string LicenseControlCenterDomainStoragePath
        {
            get { return (string)this["LicenseControlCenterDomainStoragePath"]; }
        }
    }
}
