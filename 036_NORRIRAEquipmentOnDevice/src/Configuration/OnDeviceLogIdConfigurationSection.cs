/*
 * Reads the onDeviceLogIdConfiguration section from an Enterprise Library configuration source,
 * returning a new empty section when none is found, and exposes its device entries keyed by model
 * identity.
 */
namespace NORRIRA.Equipment.OnDevice.Configuration
{
    using System.Configuration;
    using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

    internal class OnDeviceLogIdConfigurationSection : SerializableConfigurationSection
    {
        private const string SectionName = "onDeviceLogIdConfiguration";

        /// <summary>
        /// Failures from the factory or the cast reach the caller directly; the source is disposed
        /// either way.
        /// </summary>
        public static OnDeviceLogIdConfigurationSection CreateConfigurationSection()
        {
            using (var configurationSource = ConfigurationSourceFactory.Create())
            {
                var section =
                    (OnDeviceLogIdConfigurationSection)configurationSource.GetSection(SectionName);
                return section ?? new OnDeviceLogIdConfigurationSection();
            }
        }

        [ConfigurationProperty("devices", IsDefaultCollection = false)]
        [ConfigurationCollection(typeof(LogIdDeviceElementCollection), AddItemName = "add", ClearItemsName = "clear", RemoveItemName = "remove")]
        public LogIdDeviceElementCollection Devices
        {
            get { return (LogIdDeviceElementCollection)this["devices"]; }
        }
    }
}
