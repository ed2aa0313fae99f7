using System;
using System.Collections.Generic;
using System.Configuration;
using System.Xml;
using System.IO;
using System.Linq;
using NORRIRA.Configuration;
using System.Globalization;

namespace NORRIRA.Configuration
{
    /// <summary>
    /// Implements the storage for a <see cref="PersistentSettingsProvider"/>.
    /// Handles storage of user settings in a user-scoped, version-specific config store. 
    /// The store is located at:
    /// &lt;AppName&gt;\&lt;AppVersion&gt;\&lt;SectionName&gt;&lt;Extension&gt;
    /// Note:  Since it is user scoped, each sessions uses a unique file by virtue of AppName / AppVersion.
    /// We couldn't do version-agnostic application config because it would share config for any AppVersion of an app that uses the same AppName.
    /// </summary>
    internal class PersistentSettingsStore
    {
        #region Private Members

        private string saveFilename;
        private System.Configuration.ExeConfigurationFileMap fileMap;
        private readonly Version applicationVersion;
        private readonly string userConfigPath;
        private readonly string appConfigPath;
        private readonly XmlEscaper escaper;

        #endregion Private Members

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="PersistentSettingsStore"/> class.
        /// </summary>
        public PersistentSettingsStore()
        {
            this.userConfigPath = string.Empty;
            this.appConfigPath = string.Empty;
            this.saveFilename = string.Empty;
            this.escaper = new XmlEscaper();

            this.appConfigPath = FileLocator.Instance.AppConfigPath;
            this.userConfigPath = FileLocator.Instance.UserConfigPath;
            this.applicationVersion = FileLocator.Instance.ApplicationVersion;
        }

        #endregion Construction       

        #region Public Methods

        public static string GetSaveFileName(SettingsContext context)
        {
            return Path.Combine(FileLocator.Instance.UserConfigPath, GetConfigFileName(context));
        }

        public static void RemoveFile(SettingsContext context)
        {
            try
            {
                string configPath = GetSaveFileName(context);
                if (File.Exists(configPath))
                {
                    File.Delete(configPath);
                }
            }
            catch (IOException) { }
        }

        /// <summary>
        /// Sets the save filename from the <see cref="SettingsContext" /> provided.
        /// </summary>
        /// <param name="context">The context.</param>
        public void SetSaveFileName(SettingsContext context)
        {
            this.saveFilename = GetConfigFileName(context);
            this.fileMap = new System.Configuration.ExeConfigurationFileMap()
            {
                ExeConfigFilename = DefaultSettingsFileLocator.GetExeFilePath(context[SettingsDefines.SettingsClassType] as Type, this.appConfigPath, string.Format(CultureInfo.InvariantCulture, "{0}{1}", context["GroupName"] as string, PersistentSettingsConstants.ExtensionName)),
                LocalUserConfigFilename = System.IO.Path.Combine(this.userConfigPath, saveFilename),
                RoamingUserConfigFilename = System.IO.Path.Combine(this.userConfigPath, saveFilename)
            };
        }

        /// <summary>
        /// Gets the setting values from the previous version, if available.
        /// </summary>        
        /// <returns></returns>
        public SettingsPropertyValue GetPreviousVersion(SettingsContext context, SettingsProperty property)
        {
            string prevConfigPath = this.GetPreviousConfigFileName(context);

            if (string.IsNullOrEmpty(prevConfigPath))
            {
                // If there are no previous versions, return nothing.
                SettingsPropertyValue propertyValue = new SettingsPropertyValue(property);
                propertyValue.PropertyValue = null;
                return propertyValue;
            }

            // Create a collection for the property
            SettingsPropertyCollection properties = new SettingsPropertyCollection();
            properties.Add(property);

            // Get the value from the previous version's config file.
            return this.GetSettingValuesFromFile(prevConfigPath, GetSectionName(context), properties)[property.Name];
        }

        /// <summary>
        /// Gets the setting values.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="collection">The collection.</param>
        /// <returns></returns>
        public SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
        {
            var dict = this.ReadSettings(context);
            var values = new SettingsPropertyValueCollection();

            if (dict == null)
            {
                return values;
            }

            foreach (SettingsProperty setting in collection)
            {
                string name = setting.Name;
                SettingsPropertyValue propertyValue = new SettingsPropertyValue(setting);

                StoredSetting storedSetting;

                if (dict.TryGetValue(name, out storedSetting))
                {
                    var val = storedSetting.Value.InnerXml;
                    if (storedSetting.SerializeAs == SettingsSerializeAs.String)
                    {
                        val = this.escaper.Unescape(val);
                    }

                    propertyValue.SerializedValue = val;
                }
                else if (setting.DefaultValue != null)
                {
                    propertyValue.SerializedValue = setting.DefaultValue;
                }
                else
                {
                    propertyValue.PropertyValue = null;
                }

                propertyValue.IsDirty = false;
                values.Add(propertyValue);
            }

            return values;
        }

        /// <summary>
        /// Sets the setting values.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="collection">The collection.</param>
        public void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
        {
            System.Configuration.Configuration config = ConfigurationManager.OpenMappedExeConfiguration(this.fileMap, ConfigurationUserLevel.PerUserRoaming);
            string sectionName = GetSectionName(context);

            ClientSettingsSection group = config.GetSection(string.Format(CultureInfo.InvariantCulture, "{0}/{1}", PersistentSettingsConstants.DefaultSettingsGroupName, sectionName)) as ClientSettingsSection;
            if (group == null)
            {
                ConfigurationSectionGroup welrizo = config.GetSectionGroup(PersistentSettingsConstants.DefaultSettingsGroupName);
                if (welrizo == null)
                {
                    welrizo = new ConfigurationSectionGroup();
                    config.SectionGroups.Add(PersistentSettingsConstants.DefaultSettingsGroupName, welrizo);
                }

                group = new ClientSettingsSection();
                group.SectionInformation.AllowExeDefinition = ConfigurationAllowExeDefinition.MachineToLocalUser;
                group.SectionInformation.RequirePermission = false;

                welrizo.Sections.Add(sectionName, group);
            }

            SettingElementCollection settingElements = group.Settings;
            foreach (SettingsPropertyValue propertyValue in collection)
            {
                if (propertyValue.IsDirty)
                {
                    SettingElement element = settingElements.Get(propertyValue.Name);
                    if (element == null)
                    {
                        element = new SettingElement();
                        element.Name = propertyValue.Name;
                        settingElements.Add(element);
                    }

                    element.SerializeAs = propertyValue.Property.SerializeAs;
                    element.Value.ValueXml = this.SerializeToXmlElement(propertyValue.Property, propertyValue);
                }
            }

            config.Save();
        }


        /// <summary>
        /// Upgrades the settings from an older version to the current version.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="properties">The properties.</param>
        public void Upgrade(SettingsContext context, SettingsPropertyCollection properties)
        {
            string prevConfigPath = this.GetPreviousConfigFileName(context);
            if (!String.IsNullOrEmpty(prevConfigPath))
            {
                SettingsPropertyCollection newProperties = new SettingsPropertyCollection();
                foreach (SettingsProperty property in properties)
                {
                    // Check whether the settings property has the attribute NoSettingsVersionUpgrade set
                    // If so, we skip this setting because the setting specified that it should not be upgraded.
                    if (!(property.Attributes[typeof(NoSettingsVersionUpgradeAttribute)] is NoSettingsVersionUpgradeAttribute))
                    {
                        newProperties.Add(property);
                    }
                }

                SettingsPropertyValueCollection oldValues = GetSettingValuesFromFile(prevConfigPath, GetSectionName(context), newProperties);
                SetPropertyValues(context, oldValues);
            }
        }


        /// <summary>
        /// Resets the user store.
        /// </summary>
        /// <param name="context">The context.</param>
        public void Reset(SettingsContext context)
        {
            ExeConfigurationFileMap fileMap = GetFileMap(context);

            if (File.Exists(fileMap.LocalUserConfigFilename))
            {
                File.Delete(fileMap.LocalUserConfigFilename);
            }

            if (File.Exists(fileMap.RoamingUserConfigFilename))
            {
                File.Delete(fileMap.RoamingUserConfigFilename);
            }
        }

        #endregion Public Methods

        #region Private Methods

        private static string GetSectionName(SettingsContext context)
        {
            string groupName = (string)context["GroupName"];
            string settingsKey = (string)context["SettingsKey"];
            if (!string.IsNullOrEmpty(settingsKey))
            {
                groupName = string.Format(CultureInfo.InvariantCulture, "{0}.{1}", groupName, settingsKey);
            }

            return System.Xml.XmlConvert.EncodeLocalName(groupName);
        }

        private static string GetConfigFileName(SettingsContext context)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0}{1}", GetSectionName(context), PersistentSettingsConstants.ExtensionName);
        }

        private System.Collections.Generic.IDictionary<string, StoredSetting> ReadSettings(SettingsContext context)
        {
            ExeConfigurationFileMap fileMap = GetFileMap(context);

            ConfigurationUserLevel userLevel = context.ContainsKey("UserLevel")
                ? (ConfigurationUserLevel)context["UserLevel"]
                : ConfigurationUserLevel.PerUserRoamingAndLocal;

            if (!File.Exists(fileMap.LocalUserConfigFilename))
            {
                // User config does not yet exist; use the application config
                userLevel = ConfigurationUserLevel.None;
            }

            System.Collections.Generic.IDictionary<string, StoredSetting> settings = null;
            try
            {
                settings = ReadSettings(fileMap, userLevel, GetSectionName(context));
            }
            catch (ConfigurationErrorsException ex)
            {
                if (string.Equals(ex.Filename, fileMap.LocalUserConfigFilename, StringComparison.OrdinalIgnoreCase))
                {
                    // User has managed to make a mess of the config file. Turfing it automatically will 
                    // potentially lead to data loss (but what choice do we have?), so for the moment
                    // we'll just turf it, and load from the application config file.
                    if (File.Exists(fileMap.LocalUserConfigFilename))
                    {
                        System.IO.File.Delete(fileMap.LocalUserConfigFilename);
                    }

                    userLevel = ConfigurationUserLevel.None;
                    settings = ReadSettings(fileMap, userLevel, GetSectionName(context));
                }
                else
                {
                    // Some other config file is broken. Just pass on.
                    throw;
                }
            }

            return settings;
        }

        private System.Collections.Generic.IDictionary<string, StoredSetting> ReadSettingsFromFile(string configFileName, string sectionName)
        {
            ExeConfigurationFileMap fileMap = new System.Configuration.ExeConfigurationFileMap()
            {
                ExeConfigFilename = this.fileMap.ExeConfigFilename,
                LocalUserConfigFilename = configFileName,
                RoamingUserConfigFilename = configFileName
            };

            ConfigurationUserLevel userLevel = ConfigurationUserLevel.PerUserRoamingAndLocal;

            return ReadSettings(fileMap, userLevel, sectionName);
        }

        private static System.Collections.Generic.IDictionary<string, StoredSetting> ReadSettings(ExeConfigurationFileMap fileMap, ConfigurationUserLevel level, string sectionName)
        {
            System.Collections.Generic.IDictionary<string, StoredSetting> retVal = new System.Collections.Generic.Dictionary<string, StoredSetting>();
            System.Configuration.Configuration appconfig = ConfigurationManager.OpenMappedExeConfiguration(fileMap, level);

            if (appconfig != null)
            {
                if (File.Exists(appconfig.FilePath))
                {
                    ConfigurationSectionGroup group = appconfig.GetSectionGroup(PersistentSettingsConstants.DefaultSettingsGroupName);
                    ClientSettingsSection section = group.Sections.Cast<ConfigurationSection>().Where(sec => sec.SectionInformation.Name == sectionName).FirstOrDefault() as ClientSettingsSection;
                    if (section != null)
                    {
                        foreach (SettingElement setting in section.Settings)
                        {
                            retVal[setting.Name] = new StoredSetting(setting.SerializeAs, setting.Value.ValueXml);
                        }
                    }
                }
            }

            return retVal;
        }

        private System.Configuration.ExeConfigurationFileMap GetFileMap(SettingsContext context)
        {
            string settingsKey = GetConfigFileName(context);
            System.Configuration.ExeConfigurationFileMap fileMap = new ExeConfigurationFileMap()
            {
                ExeConfigFilename = DefaultSettingsFileLocator.GetExeFilePath(context["SettingsType"] as Type, this.appConfigPath, settingsKey),
                LocalUserConfigFilename = System.IO.Path.Combine(userConfigPath, settingsKey),
                RoamingUserConfigFilename = System.IO.Path.Combine(userConfigPath, settingsKey)
            };

            return fileMap;
        }

        // Serializes the Settings Property Value into an XmlElement
        private XmlNode SerializeToXmlElement(SettingsProperty setting, SettingsPropertyValue value)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement parentNode = doc.CreateElement("value");

            string serializedValue = value.SerializedValue as String;
            byte[] serializedBytes = null;
            if (serializedValue == null && setting.SerializeAs == SettingsSerializeAs.Binary)
            {
                serializedBytes = value.SerializedValue as byte[];
                if (serializedBytes != null)
                {
                    serializedValue = Convert.ToBase64String(serializedBytes);
                }
            }

            if (serializedValue == null)
            {
                serializedValue = String.Empty;
            }

            if (setting.SerializeAs == SettingsSerializeAs.String)
            {
                serializedValue = escaper.Escape(serializedValue);
            }

            parentNode.InnerXml = serializedValue;
            XmlNode declarationNode = null;
            foreach (XmlNode node in parentNode.ChildNodes)
            {
                if (node.NodeType == XmlNodeType.XmlDeclaration)
                {
                    declarationNode = node;
                    break;
                }
            }

            if (declarationNode != null)
            {
                parentNode.RemoveChild(declarationNode);
            }

            return parentNode;
        }

        /// <summary>
        /// Gets the path of the config file containing the setting values from the previous
        /// version of the same application.
        /// </summary>        
        /// <returns>Path to the config file containing setting values from 
        ///		the one previous version of the same executable.</returns>
        private string GetPreviousConfigFileName(SettingsContext context)
        {
            string prevConfigPath = string.Empty;
            string currentAppUserPath = this.userConfigPath;
            Version currentApplicationVersion = this.applicationVersion;
            Version prevVersion = null;
            DirectoryInfo prevDirPath = null;
            string prevConfigFile = null;

            // Get the parent user path, i.e. if the current path is c:\foo\bar\1.0.0.0,
            // this function returns c:\foo\bar
            DirectoryInfo parentAppUserPath = Directory.GetParent(currentAppUserPath);
            if (!parentAppUserPath.Exists)
            {
                // There are no previous versions
                return prevConfigPath;
            }

            // Go through all the directory entries in the parent directory and looks for
            // version number. We save path of the directory corresponding to the 
            // highest version that is lower than the current version in prevDirPath.
            foreach (DirectoryInfo subDirInfo in parentAppUserPath.GetDirectories())
            {
                Version subDirVer;

                try
                {
                    if (!Version.TryParse(subDirInfo.Name, out subDirVer))
                    {
                        continue;
                    }

                    if (subDirVer != null && subDirVer < currentApplicationVersion)
                    {
                        if (prevVersion == null)
                        {
                            // This is the first version that is less than the current version
                            prevVersion = subDirVer;
                            prevDirPath = subDirInfo;
                        }
                        else if (subDirVer > prevVersion)
                        {
                            // We found another version that is greater than the 
                            // previous version but still less than the current version.
                            prevVersion = subDirVer;
                            prevDirPath = subDirInfo;
                        }
                    }
                }
                catch (ArgumentException)
                {
                    // We do not care if the subdir names cannot be parsed into version numbers
                    continue;
                }
            }

            if (prevDirPath != null)
            {
                // If we find the highest previous version directory, construct the path to 
                // the user config file in that directory and check if the file exists. If so,
                // we found the previous version config file.
                prevConfigFile = Path.Combine(prevDirPath.FullName, GetConfigFileName(context));
            }

            if (File.Exists(prevConfigFile))
            {
                // We found the previous version config file.
                prevConfigPath = prevConfigFile;
            }

            return prevConfigPath;
        }

        /// <summary>
        /// Gets the setting values from the specified configuration file.
        /// </summary>
        /// <returns></returns>
        private SettingsPropertyValueCollection GetSettingValuesFromFile(string configFileName, string sectionName, SettingsPropertyCollection properties)
        {
            SettingsPropertyValueCollection values = new SettingsPropertyValueCollection();
            System.Collections.Generic.IDictionary<string, StoredSetting> dict = ReadSettingsFromFile(configFileName, sectionName);

            foreach (SettingsProperty setting in properties)
            {
                string name = setting.Name;

                // Construct a new setting value
                SettingsPropertyValue propertyValue = new SettingsPropertyValue(setting);

                StoredSetting storedSetting;

                if (dict.TryGetValue(name, out storedSetting))
                {
                    var val = storedSetting.Value.InnerXml;

                    if (storedSetting.SerializeAs == SettingsSerializeAs.String)
                    {
                        val = this.escaper.Unescape(val);
                    }

                    propertyValue.SerializedValue = val;
                    propertyValue.IsDirty = true;
                    values.Add(propertyValue);
                }
            }

            return values;
        }

        #endregion Private Methods     

        #region Types

        /// <summary>
        /// We create a private XML document to assist in escaping. We want to use the same escaping mechanism that .NET
        /// uses for reading and saving files, but escaping behaviour is determined by the document that created it.
        /// </summary>
        private class XmlEscaper
        {
            private XmlDocument doc;

            private readonly XmlElement temp;

            internal XmlEscaper()
            {
                this.doc = new XmlDocument();
                this.temp = doc.CreateElement("tempElement");
            }

            internal string Escape(string xmlString)
            {
                if (string.IsNullOrEmpty(xmlString))
                {
                    return xmlString;
                }

                temp.InnerText = xmlString;
                return temp.InnerXml;
            }

            internal string Unescape(string escapedString)
            {
                if (string.IsNullOrEmpty(escapedString))
                {
                    return escapedString;
                }

                temp.InnerXml = escapedString;
                return temp.InnerText;
            }
        }

        private struct StoredSetting
        {
            public readonly SettingsSerializeAs SerializeAs;
            public readonly XmlNode Value;

            public StoredSetting(SettingsSerializeAs serializeAs, XmlNode value)
            {
                this.SerializeAs = serializeAs;
                this.Value = value;
            }
        }
        #endregion Types
    }
}
