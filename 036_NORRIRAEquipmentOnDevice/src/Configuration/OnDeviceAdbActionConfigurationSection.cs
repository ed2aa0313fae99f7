namespace NORRIRA.Equipment.OnDevice.Configuration
{
    using System;
    using System.Configuration;
    using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

    /// <summary>
    /// The ADB ActionCollection configuration section.
    /// </summary>
    public class OnDeviceAdbActionConfigurationSection : SerializableConfigurationSection
    {
        /// <summary>
        /// The section name.
        /// </summary>
        private const string SectionName = "odmAdbActionConfiguration";

        /// <summary>
        /// The create configuration section.
        /// </summary>
        /// <returns>
        /// The <see cref="OnDeviceAdbActionConfigurationSection"/>.
        /// </returns>
        /// <exception cref="Exception">
        /// If an unexpected error occurs.
        /// </exception>
        public static OnDeviceAdbActionConfigurationSection CreateConfigurationSection()
        {
            try
            {
                using (var configurationSource = ConfigurationSourceFactory.Create())
                {
                    var section =
                        (OnDeviceAdbActionConfigurationSection)configurationSource.GetSection(SectionName);
                    return section ?? new OnDeviceAdbActionConfigurationSection();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Gets Devices.
        /// </summary>
        [ConfigurationProperty("devices", IsDefaultCollection = false)]
        [ConfigurationCollection(typeof(AdbDeviceElementCollection), AddItemName = "add", ClearItemsName = "clear", RemoveItemName = "remove")]
        public AdbDeviceElementCollection Devices
        {
            get
            {
                return (AdbDeviceElementCollection)this["devices"];
            }
        }
    }
}
