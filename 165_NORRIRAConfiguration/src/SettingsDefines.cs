/*
 * Holds internal string constants: four key names, plus a settings section name and a file suffix.
 */
using System.Configuration;
using System.IO.IsolatedStorage;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Xml.Serialization;
using NORRIRA.Configuration.Properties;


namespace NORRIRA.Configuration
{
    internal class SettingsDefines
    {
        public const string GroupName = "GroupName";
        public const string SettingsKey = "SettingsKey";
        public const string SettingsClassType = "SettingsClassType";
        public const string ConfigurationLevel = "ConfigurationLevel";

        /// <summary>
        /// Unlike the four keys above, whose values match their names, these hold a lowercase
        /// section name and a file extension with its leading dot.
        /// </summary>
        public const string UserSettings = "userSettings";
        public const string ConfigSuffix = ".config";
    }
}
