using System;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using NORRIRA.Configuration.Properties;
using NORRIRA.Configuration.Settings;

namespace NORRIRA.Configuration
{
    /// <summary>
    /// The static file locator singleton to instantiate once when application start.
    /// Application name and version will be resoluted for all runtime configuration file locations.
    /// It is:
    /// 1) installation path: NORRIRA.Software.AT82500.Client
    /// 2) product files path: {product files folder}/{group}/NORRIRA.Software.AT82500.Client/4.0
    /// 3) user settings path: {user config folder}/{company}/{group}/NORRIRA.Software.AT82500.Client/4.0.0.0
    /// The rule to locate configuration files are:
    /// 1) application name resolusion:
    ///    from the settings configuration section
    ///    or from assembly.GetEntryAssembly().Location
    ///    or from the executing configuration file name.
    /// 2) application version resolution:
    ///    from the settings configuration section or from the entry assembly
    /// 3) runtime application path: the folder of the executing assembly.
    /// </summary>
    public sealed class FileLocator
    {
        private static readonly FileLocator TheInstance = new FileLocator(true);
        private SettingsConfigurationSection settingsSection;

        // local stored user settings
        private string logfilesPath;
        private string scriptsPath;

        #region private field members
        private string applicationPath;
        private string appConfigPath;
        private string userConfigPath;
        private string tempPath;
        private string updatePath;
        private string productFilesPath;
        private string applicationName;
        private System.Version applicationVersion;
        private System.Version applicationFileVersion;
        #endregion

        /// <summary>
        /// Save modified value to user settings.
        /// </summary>
        public void Save()
        {
            FileLocatorSettings fileLocatorSettings = new FileLocatorSettings()
            {
                LogfilesPath = logfilesPath,
                ScriptsPath = scriptsPath,
            };

            fileLocatorSettings.Save();
        }

        #region public properties
        /// <summary>
        /// Gets the instance of the FileLocator class. It is read-only field.
        /// </summary>
        public static FileLocator Instance => TheInstance;

        // Extension (without the dot) of the script snippet files in ScriptSnippetsPath.
        public const string FileExtensionActivity = "scs";

        /// <summary>
        /// The runtime folder where the executable exists.
        /// </summary>
        public string ApplicationPath
        {
            get
            {
                return applicationPath;
            }

            private set
            {
                applicationPath = value;
            }
        }

        /// <summary>
        /// The full path name of application configuration file name.
        /// It is resolted from custom configuration section which is defined in app.Config of application.
        /// </summary>
        public string AppConfigPath
        {
            get
            {
                return appConfigPath;
            }

            private set
            {
                appConfigPath = value;
            }
        }

        /// <summary>
        /// The full path name of user configuration file name without the config file name.
        /// </summary>
        public string UserConfigPath
        {
            get
            {
                return userConfigPath;
            }

            private set
            {
                userConfigPath = value;
            }
        }

        /// <summary>
        /// Gets product installation folder.
        /// </summary>
        public string ProductFilesPath
        {
            get
            {
                return productFilesPath;
            }

            private set { productFilesPath = value; }
        }

        /// <summary>
        /// Gets channel verification .vch xml template file path.
        /// </summary>
        public string ChannelVerificationPath => Path.Combine(ProductFilesPath, Resources.ChannelVerificationPath);

        /// <summary>
        /// Gets the generted report path of
        /// </summary>
        public string GeneratedReportsPath => Path.Combine(ProductFilesPath, Resources.GeneratedReportsPath);

        /// <summary>
        /// Gets audio references path.
        /// </summary>
        public string AudioReferencesPath => Path.Combine(ApplicationPath, Resources.AudioReferencesPath);

        /// <summary>
        /// Gets Audio recording files.
        /// </summary>
        public string AudioRecordingPath
        {
            get
            {
                return settingsSection.UseLogfilesPathForAudioRecordings
                    ? LogfilesPath
                    : Path.Combine(ProductFilesPath, Resources.AudioRecordingPath);
            }
        }

        /// <summary>
        /// Gets or sets user defined or default path of log files.
        /// Default: %appdata%/Roaming/{products}/Logfiles
        /// User defined: according to settings.
        /// </summary>
        public string LogfilesPath
        {
            get
            {
                if (string.IsNullOrEmpty(logfilesPath))
                {
                    FileLocatorSettings settings = new FileLocatorSettings();
                    logfilesPath = settings.LogfilesPath;
                    if (string.IsNullOrEmpty(logfilesPath) || !TryCreateDirectoryIfNotExist(logfilesPath))
                    {
                        logfilesPath = Path.Combine(ProductFilesPath, Resources.LogfilesPath);
                        EnsureDirectoryExist(logfilesPath);
                    }
                }

                return logfilesPath;
            }

            set
            {
                logfilesPath = value;
            }
        }

        /// <summary>
        /// Gets route history path.
        /// </summary>
        public string RouteHistoryPath => Path.Combine(ProductFilesPath, Resources.RouteHistoryPath);

        /// <summary>
        /// Gets map file path.
        /// </summary>
        public string MapsPath => Path.Combine(ProductFilesPath, Resources.MapsPath);

        /// <summary>
        /// Gets odm apk home path.
        /// </summary>
        public string OdmApkPath => Path.Combine(OdmApkTrueUpate, Resources.OdmApkCheckerPath);

        /// <summary>
        /// Gets odm2 apk home path.
        /// </summary>
        public string Odm2ApkPath => Path.Combine(OdmApkTrueUpate, Resources.Odm2ApkCheckerPath);

        /// <summary>
        /// Gets odm apk true update folder:
        /// .../Update/odm.apk
        /// </summary>
        public string OdmApkTrueUpate => Path.Combine(UpdatePath, Resources.OdmApkCheckerPath);

        /// <summary>
        /// Gets ACU firmware file folder path.
        /// </summary>
        public string AcuFirmwarePath
        {
            get
            {
                return Path.Combine(this.UpdatePath, Resources.AcuFirmwarePath, Resources.AcuFirmwarePath);
            }
        }

        /// <summary>
        /// Gets acu firmware true update folder:
        /// .../Update/AcuFirmware
        /// </summary>
        public string AcuFirmwareTrueUpdate => Path.Combine(UpdatePath, Resources.AcuFirmwarePath);

        /// <summary>
        /// Gets sequence setup file path. 
        /// The system remembers whether the sequence setup file that locates at this path is current sequence.
        /// </summary>
        public string SequencesPath => Path.Combine(ProductFilesPath, Resources.SequencesPath);

        /// <summary>
        /// Gets user defined or default scripts path.
        /// Default: %appdata%/Roaming/{products}/Scripts
        /// User defined: according to settings.
        /// </summary>
        public string ScriptsPath
        {
            get
            {
                if (string.IsNullOrEmpty(scriptsPath))
                {
                    FileLocatorSettings settings = new FileLocatorSettings();
                    scriptsPath = settings.ScriptsPath;
                    if (string.IsNullOrEmpty(scriptsPath) || !TryCreateDirectoryIfNotExist(scriptsPath))
                    {
                        scriptsPath = Path.Combine(ProductFilesPath, Resources.ScriptsPath);
                        EnsureDirectoryExist(scriptsPath);
                    }
                }

                return scriptsPath;
            }

            set
            {
                scriptsPath = value;
            }
        }

        /// <summary>
        /// Gets script provider snippets folder.
        /// </summary>
        public string ScriptSnippetsPath
        {
            get
            {
                string result = Path.Combine(this.ScriptsPath, Resources.ScriptSnippetsPath);
                EnsureDirectoryExist(result);
                return result;
            }
        }

        /// <summary>
        /// Gets settings path.
        /// </summary>
        public string SettingsPath => Path.Combine(ProductFilesPath, Resources.SettingsPath);

        #region privat/public properties
        /// <summary>
        /// Gets application temperary file path.
        /// </summary>
        public string TempPath
        {
            get
            {
                return tempPath;
            }
            private set
            {
                this.tempPath = value;
            }
        }

        /// <summary>
        /// Gets and sets odm.apk udpate path.
        /// </summary>
        public string UpdatePath
        {
            get
            {
                return updatePath;
            }

            private set
            {
                updatePath = value;
            }
        }
        #endregion

        /// <summary>
        /// Gets workspaces path.
        /// </summary>
        public string WorkspacesPath => Path.Combine(ProductFilesPath, Resources.WorkspacesPath);

        /// <summary>
        /// Gets SFtp path, under the application.
        /// </summary>
        public string SFtpPath => Path.Combine(ApplicationPath, Resources.SFtpPath);
        #endregion

        #region public properties - versions
        /// <summary>
        /// Search pattern for the version-named folders (as <see cref="ApplicationVersion"/> names them) beside <see cref="UserConfigPath"/>.
        /// </summary>
        public string VersionWildcard => "*.*.*.*";

        /// <summary>
        /// Gets product version.
        /// </summary>
        public System.Version ApplicationVersion
        {
            get
            {
                return applicationVersion;
            }

            private set
            {
                applicationVersion = value;
            }
        }

        /// <summary>
        /// Gets product version for file resource.
        /// </summary>
        public System.Version ApplicationFileVersion
        {
            get
            {
                return applicationFileVersion;
            }

            private set
            {
                applicationFileVersion = value;
            }
        }

        /// <summary>
        /// Gets the product name.
        /// </summary>
        public string ApplicationName
        {
            get
            {
                return applicationName;
            }

            private set
            {
                applicationName = value;
            }
        }

        /// <summary>
        /// Gets and sets planned route folder path.
        /// </summary>
        public string PlannedRoutePath { get; set; }
        #endregion

        // With UnitTestOfFileLocatorOnly this will be configured so that everything in the IDE works the same as before
        // sln-settings - Check "Build the selected projects only when 'run' is chosen" and select only UnitTestOfFileLocator 
        // if it is checked then it will be compiled with Config = UnitTestOfFileLocatorOnly and rewrite the settings for compatibility reasons
        internal static FileLocator UnitTestOfFileLocatorOnlyInstance
        {
            get
            {
                return new FileLocator(false);
            }
        }

        #region constructor
        /// <summary>
        /// Prevents a default instance of the FileLocator class from being created.
        /// As singleton instance, it is private constructor.
        /// </summary>
        /// <param name="mightRemapForTest">If true, a test application name remaps all paths below the application path</param>
        private FileLocator(bool mightRemapForTest)
        {
            LoadSettingsSection();
            
            ApplicationName = GetApplicationName();
            ApplicationVersion = ResolvApplicationVersion();
            ApplicationFileVersion = GetExecutingAssemblyVersion().Item2;
            string applicationGroup = GetApplicationGroup();

            var remapForTest = false;

            if (mightRemapForTest)
            {
                remapForTest = RemapForTest(ApplicationName);
            }
            
            ApplicationPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            AppConfigPath = ResolvAppConfigPath(ApplicationPath);
            
            TempPath = ResolveTempPath(remapForTest, ApplicationName, ApplicationPath, ApplicationVersion.ToString());
            UserConfigPath = ResolveUserConfigPath(remapForTest, ApplicationName, ApplicationVersion, ApplicationPath, applicationGroup);
            ProductFilesPath = ResolveProductFilesPath(remapForTest, ApplicationName, ApplicationVersion, ApplicationPath, applicationGroup);
            UpdatePath = ResolveUpdatePath(remapForTest, ApplicationName, ApplicationVersion, ApplicationPath, applicationGroup);

            EnsureDirectoryExist(TempPath);
            EnsureDirectoryExist(ProductFilesPath);
            EnsureDirectoryExist(SettingsPath);
        }

        #region resolve methods
        private string ResolveProductFilesPath(bool remapForTest, string applicationName, System.Version applicationVersion, string applicationPath, string applicationGroup)
        {
            string result;

            if (remapForTest)
            {
                result = Path.Combine(applicationPath, applicationName);
                result = Path.Combine(result, Resources.RemappedProductFilesPath);
            }
            else
            {
                result = settingsSection.ProductFilesFolder;
            }

            result = Path.Combine(
                result,
                string.Format(
                    CultureInfo.InvariantCulture,
                    Resources.ProductFilesPath,
                    applicationGroup,
                    applicationName,
                    applicationVersion.ToString(2)));

            return result;
        }

        private string ResolveUpdatePath(bool remapForTest, string applicationName, System.Version applicationVersion, string applicationPath, string applicationGroup)
        {
            string result;

            if (remapForTest)
            {
                result = Path.Combine(applicationPath, applicationName, Resources.Update);
            }
            else
            {
                result = settingsSection.UpdateFolder;
            }

            result = Path.Combine(
                result,
                string.Format(
                    CultureInfo.InvariantCulture,
                    Resources.ProductFilesPath,
                    applicationGroup,
                    applicationName,
                    applicationVersion.ToString(1)),
                    Resources.Update);

            return result;
        }

        private string ResolveUserConfigPath(bool remapForTest, string applicationName, System.Version applicationVersion, string applicationPath, string applicationGroup)
        {
            string result;
            string companyName = GetCompanyName();

            if (remapForTest)
            {
                result = Path.Combine(applicationPath, applicationName);
                result = Path.Combine(result, Resources.SettingsPath);
            }
            else
            {
                result = GetUserConfigFolder();
                result = Path.Combine(result, companyName);
                result = Path.Combine(result, applicationGroup);
                result = Path.Combine(result, applicationName);
            }

            result = Path.Combine(result, applicationVersion.ToString());

            if (settingsSection.UserConfigFolderPerProcess)
            {
                result = Path.Combine(result, ProcessID);
            }

            return result;
        }

        private string ResolvAppConfigPath(string applicationPath)
        {
            string result;
            string appConfigPath = GetApplicationConfigFolder();

            if (Path.IsPathRooted(appConfigPath))
            {
                result = appConfigPath;
            }
            else
            {
                result = Path.Combine(applicationPath, appConfigPath);
            }

            return result;
        }

        private System.Version ResolvApplicationVersion()
        {
            System.Version result;

            if (!string.IsNullOrEmpty(settingsSection.ApplicationVersion))
            {
                result = new System.Version(settingsSection.ApplicationVersion);
            }
            else
            {
                result = GetExecutingAssemblyVersion().Item1;
            }

            return result;
        }

        private static string ResolveTempPath(bool remapForTest, string applicationName, string applicationPath, string applicationVersion)
        {
            string result;

            // Windows sets temp folder path from system
            result = Path.Combine(Path.GetTempPath(), Path.Combine(applicationName, applicationVersion));

            // turn to recursive path for stability testing
            if (remapForTest)
            {
                result = Path.Combine(applicationPath, applicationName, Resources.Temp);
            }

            return result;
        }
        #endregion

        private static void EnsureDirectoryExist(string directoryName)
        {
            if (!Directory.Exists(directoryName))
            {
                Directory.CreateDirectory(directoryName);
            }
        }

        private static bool TryCreateDirectoryIfNotExist(string directoryName)
        {
            bool result = true;

            try
            {
                EnsureDirectoryExist(directoryName);
            }
            catch (DirectoryNotFoundException)
            {
                result = false;
            }

            return result;
        }

        private static bool RemapForTest(string applicationName)
        {
            bool result = applicationName.EndsWith(Resources.DevelopmentTestAppNameSuffix, StringComparison.OrdinalIgnoreCase);
            result |= applicationName.EndsWith(Resources.RuntimeTestAppNameSuffix, StringComparison.OrdinalIgnoreCase);
            result |= applicationName.EndsWith(Resources.MoneyBallTestAppNameSuffix, StringComparison.OrdinalIgnoreCase);
            result |= applicationName.EndsWith(Resources.FlightcaseDevelopmentTestAppNameSuffix, StringComparison.OrdinalIgnoreCase);
            result |= applicationName.EndsWith(Resources.FlightcaseRuntimeTestAppNameSuffix, StringComparison.OrdinalIgnoreCase);

            return result;
        }

        private string GetApplicationGroup()
        {
            return settingsSection.ApplicationGroup;
        }

        private string GetUserConfigFolder()
        {
            return settingsSection.UserConfigFolder;
        }

        private void LoadSettingsSection()
        {
            this.settingsSection = SettingsConfigurationSection.CreateConfigurationSection();
        }

        private string GetApplicationConfigFolder()
        {
            return this.settingsSection.AppConfigFolder;
        }

        private string GetApplicationName()
        {
            string result = this.settingsSection.ApplicationName;

            if (string.IsNullOrEmpty(result))
            {
                Assembly entryAssembly = System.Reflection.Assembly.GetEntryAssembly();

                if (entryAssembly != null)
                {
                    result = entryAssembly.Location;
                }
                else
                {
                    // If it is not an Windows WPF or WinForms application
                    System.Configuration.Configuration executingConfig =
                        ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                    result = Path.GetFileNameWithoutExtension(executingConfig.FilePath);
                }

                result = Path.GetFileNameWithoutExtension(result);
            }

            return result;
        }

        /// <summary>
        /// Return Tuple of executing Assembly version and FileVersion
        /// </summary>
        /// <returns>Tuple of Version</returns>
        private static Tuple<System.Version, System.Version> GetExecutingAssemblyVersion()
        {
            System.Version version = Assembly.GetExecutingAssembly().GetName().Version;
            System.Version entryVersion = version;
            Assembly entryAssembly = Assembly.GetEntryAssembly();

            if (entryAssembly != null)
            {
                version = entryAssembly.GetName().Version;
                entryVersion = new System.Version(FileVersionInfo.GetVersionInfo(entryAssembly.Location).FileVersion);
            }
            else
            {
                System.Diagnostics.Process process = System.Diagnostics.Process.GetCurrentProcess();

                version = new System.Version(
                    process.MainModule.FileVersionInfo.FileMajorPart,
                    process.MainModule.FileVersionInfo.FileMinorPart,
                    process.MainModule.FileVersionInfo.FileBuildPart,
                    process.MainModule.FileVersionInfo.FilePrivatePart);
                    
                entryVersion = version;
            }

            return Tuple.Create(version, entryVersion);
        }

        /// <summary>
        /// Gets the company name of this file, which could be used as folder name.
        /// </summary>
        /// <returns>company name</returns>
        private static string GetCompanyName()
        {
            var result = string.Empty;
            object[] attr = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
            if (attr != null && attr.Length > 0)
            {
                result = ((AssemblyCompanyAttribute)attr[0]).Company;

                if (result != null)
                {
                    result = result.Trim();
                }
            }

            return result.Replace(' ', '_');
        }

        /// <summary>
        /// Gets the ID of the current process.
        /// </summary>
        private static string ProcessID => Process.GetCurrentProcess().Id.ToString(CultureInfo.InvariantCulture);
        #endregion
    }
}
