using System.Globalization;
using System.Resources;

namespace NORRIRA.Windows.EquipmentNavigatorModule.Properties
{
    /// <summary>
    /// The module's texts (written from their callers and names, which stood in no designer file), read from the
    /// embedded Resources.resx.
    /// </summary>
    internal static class Resources
    {
        internal static readonly ResourceManager ResourceManager =
            new ResourceManager("NORRIRA.Windows.EquipmentNavigatorModule.Properties.Resources", typeof(Resources).Assembly);

        internal static string NavigatorServiceModelOnStart_0__Started
        {
            get { return ResourceManager.GetString("NavigatorServiceModelOnStart_0__Started", CultureInfo.CurrentUICulture); }
        }

        internal static string NavigatorServiceProgressModelNavigatorServiceProgressModel_0__SID___1_
        {
            get { return ResourceManager.GetString("NavigatorServiceProgressModelNavigatorServiceProgressModel_0__SID___1_", CultureInfo.CurrentUICulture); }
        }

        internal static string NavigatorServiceProgressModelOnServiceProgress_SID___0_
        {
            get { return ResourceManager.GetString("NavigatorServiceProgressModelOnServiceProgress_SID___0_", CultureInfo.CurrentUICulture); }
        }

        internal static string OnDeviceInstallInstallApkFormatFileInstallationFailed
        {
            get { return ResourceManager.GetString("OnDeviceInstallInstallApkFormatFileInstallationFailed", CultureInfo.CurrentUICulture); }
        }

        internal static string OnDeviceInstallInstallApkFormatFileNotFound
        {
            get { return ResourceManager.GetString("OnDeviceInstallInstallApkFormatFileNotFound", CultureInfo.CurrentUICulture); }
        }

        internal static string OnDeviceInstallInstallApkFormatNoFile
        {
            get { return ResourceManager.GetString("OnDeviceInstallInstallApkFormatNoFile", CultureInfo.CurrentUICulture); }
        }

        internal static string OnDeviceInstallInstallAsyncInitializingText
        {
            get { return ResourceManager.GetString("OnDeviceInstallInstallAsyncInitializingText", CultureInfo.CurrentUICulture); }
        }

        internal static string OnDeviceInstallInstallAsyncInstallingFormatText
        {
            get { return ResourceManager.GetString("OnDeviceInstallInstallAsyncInstallingFormatText", CultureInfo.CurrentUICulture); }
        }

        internal static string OnDeviceInstallInstallAsyncInstallingText
        {
            get { return ResourceManager.GetString("OnDeviceInstallInstallAsyncInstallingText", CultureInfo.CurrentUICulture); }
        }

        internal static string OnDeviceInstallNoOdmFileFound
        {
            get { return ResourceManager.GetString("OnDeviceInstallNoOdmFileFound", CultureInfo.CurrentUICulture); }
        }

        internal static string OnDeviceInstallOdmFileAlreadyUpToDate
        {
            get { return ResourceManager.GetString("OnDeviceInstallOdmFileAlreadyUpToDate", CultureInfo.CurrentUICulture); }
        }

        internal static string OnDeviceInstallOdmFileWasFoundInUpdateDirectory
        {
            get { return ResourceManager.GetString("OnDeviceInstallOdmFileWasFoundInUpdateDirectory", CultureInfo.CurrentUICulture); }
        }

        internal static string StringActivateAll
        {
            get { return ResourceManager.GetString("StringActivateAll", CultureInfo.CurrentUICulture); }
        }

        internal static string StringApkDefaultNoUpdate
        {
            get { return ResourceManager.GetString("StringApkDefaultNoUpdate", CultureInfo.CurrentUICulture); }
        }

        internal static string StringApkFileMissing
        {
            get { return ResourceManager.GetString("StringApkFileMissing", CultureInfo.CurrentUICulture); }
        }

        internal static string StringApkUpdateCaption
        {
            get { return ResourceManager.GetString("StringApkUpdateCaption", CultureInfo.CurrentUICulture); }
        }

        internal static string StringCannotActivateAllElevation
        {
            get { return ResourceManager.GetString("StringCannotActivateAllElevation", CultureInfo.CurrentUICulture); }
        }

        internal static string StringDefault
        {
            get { return ResourceManager.GetString("StringDefault", CultureInfo.CurrentUICulture); }
        }

        internal static string StringDetecting
        {
            get { return ResourceManager.GetString("StringDetecting", CultureInfo.CurrentUICulture); }
        }

        internal static string StringDeviceActive
        {
            get { return ResourceManager.GetString("StringDeviceActive", CultureInfo.CurrentUICulture); }
        }

        internal static string StringDeviceIsNotAndroid
        {
            get { return ResourceManager.GetString("StringDeviceIsNotAndroid", CultureInfo.CurrentUICulture); }
        }

        internal static string StringIdle
        {
            get { return ResourceManager.GetString("StringIdle", CultureInfo.CurrentUICulture); }
        }

        internal static string StringInformation
        {
            get { return ResourceManager.GetString("StringInformation", CultureInfo.CurrentUICulture); }
        }

        internal static string StringInstallFailed
        {
            get { return ResourceManager.GetString("StringInstallFailed", CultureInfo.CurrentUICulture); }
        }

        internal static string StringInstallSuccessful
        {
            get { return ResourceManager.GetString("StringInstallSuccessful", CultureInfo.CurrentUICulture); }
        }

        internal static string StringNoConfigurationSets
        {
            get { return ResourceManager.GetString("StringNoConfigurationSets", CultureInfo.CurrentUICulture); }
        }

        internal static string StringServiceRunning
        {
            get { return ResourceManager.GetString("StringServiceRunning", CultureInfo.CurrentUICulture); }
        }

        internal static string StringPesqRePairing
        {
            get { return ResourceManager.GetString("StringPesqRePairing", CultureInfo.CurrentUICulture); }
        }

        internal static string StringDetectorProperties
        {
            get { return ResourceManager.GetString("StringDetectorProperties", CultureInfo.CurrentUICulture); }
        }
    }

    /// <summary>
    /// Texts of the service menus, read from the same Resources.resx.
    /// </summary>
    internal static class Strings
    {
        internal static string NavigatorExecutionModelAllService
        {
            get { return Resources.ResourceManager.GetString("NavigatorExecutionModelAllService", CultureInfo.CurrentUICulture); }
        }
    }
}
