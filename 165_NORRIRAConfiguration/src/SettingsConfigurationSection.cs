using System;
using System.Configuration;
using System.IO;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

namespace NORRIRA.Configuration
{
    ///<summary>
    /// Represents the configuration section for configuration settings
    /// </summary>
	public sealed class SettingsConfigurationSection : SerializableConfigurationSection
    {
        private const string SectionName = "settingsConfiguration";
        private const string SettingsAppLocationProperty = "appConfigFolder";
        private const string SettingsUserLocationProperty = "userConfigFolder";
		private const string SettingsUserLocationPerProcess = "userConfigFolderPerProcess";
		private const string SettingsProductFilesLocationProperty = "productFilesFolder";
        private const string SettingsUseLogfilesPathForAudioRecordingsProperty = "useLogfilesPathForAudioRecordings";
        private const string SettingsApplicationNameProperty = "appName";
        private const string SettingsApplicationGroupProperty = "appGroup";
        private const string SettingsApplicationVersionProperty = "appVersion";
        private const string SettingsUpdateLocationProperty = "updateFolder";

        private SettingsConfigurationSection()
        {
        }

        /// <summary>
        /// Creates the configuration section.
        /// </summary>
        /// <returns> A new instance of the <see cref="SettingsConfigurationSection"/></returns>
        public static SettingsConfigurationSection CreateConfigurationSection()
        {
            using (IConfigurationSource configurationSource = ConfigurationSourceFactory.Create())
            {
                var section = (SettingsConfigurationSection)configurationSource.GetSection(SectionName);

                return section ?? new SettingsConfigurationSection();
            }
        }

        /// <summary>
        /// Gets the location of settings files in Application.
        /// In this location the PLMappings and EventGroupConfiguration are stored.
        /// To be configured in norrira.xml, path should be ..\Settings
        /// </summary>
        [ConfigurationProperty(SettingsAppLocationProperty, IsRequired = false, DefaultValue = ".\\Settings")]
        public string AppConfigFolder
        {
            get
            {
                return Environment.ExpandEnvironmentVariables((string)this[SettingsAppLocationProperty]);
            }
        }

        /// <summary>
        /// Gets the location of per user settings files in Application.
        /// In this location the RecordingFilter settings is stored
        /// To be configured in norrira.xml, path should be %LOCALAPPDATA%.
        /// If %LOCALAPPDATA% is not defined the local application data folder of the current user is used instead.
		/// %LocalAppData% will also be substituted with corresponding value if declared in config.
        /// </summary>
        [ConfigurationProperty(SettingsUserLocationProperty, IsRequired = false, DefaultValue = "%LOCALAPPDATA%")]
        public string UserConfigFolder
        {
            get
            {
                string localAppData = Environment.GetEnvironmentVariable("LOCALAPPDATA");
                if (string.IsNullOrEmpty(localAppData))
                {
                    // If LOCALAPPDATA is not set in current environment, get Local AppData application folder that is set to c:\%USER%\AppData\Local for Vista and c:\%USER%\Local Settings\Application Data for XP
                    localAppData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                }

				return Environment.ExpandEnvironmentVariables((string)this[SettingsUserLocationProperty])
					.Replace("%LOCALAPPDATA%", localAppData).Replace("%LocalAppData%", localAppData);
            }
        }

		/// <summary>
		/// Gets the UserConfigFolderPerProcess property. 
		/// This boolean will determine if the UserConfigFolder path should be unique per process.
		/// Note that each process may still define their own unique UserConfigFolder path manually. This option is
		/// merely another way of defining it that will requiere less changes in the norrira.xml file when upgrading.
		/// </summary>
		[ConfigurationProperty(SettingsUserLocationPerProcess, IsRequired = false, DefaultValue = false)]
		public bool UserConfigFolderPerProcess
		{
			get
			{
				return (bool)this[SettingsUserLocationPerProcess];
			}
		}

		/// <summary>
		/// Gets the NORRIRA product files folder.
		/// In this folder NORRIRA product files are located.
		/// To be configured in norrira.xml, path should be %TEMSMYDOCUMENTS%\NORRIRA Product Files.
		/// If %TEMSMYDOCUMENTS% is defined then path is resolved to NORRIRA My Documents folder defined in system settings.
		/// If it is not defined the My Documents folder is used, or else the Documents subfolder of the user profile.
		/// </summary>
		[ConfigurationProperty(SettingsProductFilesLocationProperty, IsRequired = false, DefaultValue = "%TEMSMYDOCUMENTS%\\NORRIRA Product Files")]
		public string ProductFilesFolder
		{
			get
			{
				string tempsMyDocumentsPath = Environment.GetEnvironmentVariable("TEMSMYDOCUMENTS");
				if (string.IsNullOrEmpty(tempsMyDocumentsPath))
				{
					tempsMyDocumentsPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal); // My Documents folder
				}

				if (string.IsNullOrEmpty(tempsMyDocumentsPath))
				{
					// If TEMSMYDOCUMENTS and FOLDERID_Documents are not set in current environment, get Documents folder in user profile.
					tempsMyDocumentsPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), @"Documents");
				}

				return Environment.ExpandEnvironmentVariables((string)this[SettingsProductFilesLocationProperty]).Replace("%TEMSMYDOCUMENTS%", tempsMyDocumentsPath);
			}
		}

        /// <summary>
        /// Gets the UseLogfilesPathForAudioRecordings property. 
        /// This boolean will determine where data from VQM and other paths that use the audiosetup will save it's recordings. 
        /// If true it will save files to the specified logpath. Otherwise it will save the files in the UserConfigFolder path.
        /// </summary>
        [ConfigurationProperty(SettingsUseLogfilesPathForAudioRecordingsProperty, IsRequired = false, DefaultValue = true)]
        public bool UseLogfilesPathForAudioRecordings
        {
            get
            {
                return (bool)this[SettingsUseLogfilesPathForAudioRecordingsProperty];
            }
        }

        /// <summary>
        /// Gets the application group
        /// </summary>
        [ConfigurationProperty(SettingsApplicationGroupProperty, IsRequired = false, DefaultValue = "NORRIRA")]
        public string ApplicationGroup
        {
            get
            {
                return (string)this[SettingsApplicationGroupProperty];
            }
        }

        /// <summary>
        /// Gets the application name
        /// </summary>
        [ConfigurationProperty(SettingsApplicationNameProperty, IsRequired = false, DefaultValue = "")]
        public string ApplicationName
        {
            get
            {
                return (string)this[SettingsApplicationNameProperty];
            }
        }

        /// <summary>
        /// Gets the application version
        /// </summary>
        [ConfigurationProperty(SettingsApplicationVersionProperty, IsRequired = false, DefaultValue = "")]
        public string ApplicationVersion
        {
            get
            {
                return (string)this[SettingsApplicationVersionProperty];
            }
        }

        /// <summary>
        /// Gets the folder containing update files
        /// </summary>
        [ConfigurationProperty(SettingsUpdateLocationProperty, IsRequired = false, DefaultValue = "%PROGRAMDATA%\\Ascom\\NORRIRA Products\\")]
        public string UpdateFolder
        {
            get
            {
                return Environment.ExpandEnvironmentVariables((string)this[SettingsUpdateLocationProperty]);
            }
        }
    }
}
