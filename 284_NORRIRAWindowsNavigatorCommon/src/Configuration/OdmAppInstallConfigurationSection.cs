/*
 * Loads the odmAppInstallConfiguration section, which lists devices and the files to install on
 * each, from the configuration source that the Enterprise Library factory supplies.
 * CreateConfigurationSection is the entry point. It returns a section whose Devices collection
 * holds OdmDeviceElement entries, and each of those carries its own nested file collection.
 */
using System;
using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using NORRIRA.Windows.NavigatorCommon.Configuration;

namespace NORRIRA.Windows.NavigatorCommon.Configuration
{
    [CLSCompliant(false)]
    public sealed class OdmAppInstallConfigurationSection : SerializableConfigurationSection
    {
        private const string SectionName = "odmAppInstallConfiguration";
        public static OdmAppInstallConfigurationSection CreateConfigurationSection()
        {
            try
            {
                //// We can use any of the IConfigurationSource storage providers here.
                using (IConfigurationSource configurationSource = ConfigurationSourceFactory.Create())
                {
                    var odmConfigSection = (OdmAppInstallConfigurationSection)configurationSource.GetSection(SectionName);
                    // When the configuration has no such section, an empty default instance is
                    // returned instead of null, so callers can read Devices without a null check.
                    // A section of another type fails the cast above with InvalidCastException.
                    if (odmConfigSection == null)
                    {
                        odmConfigSection = new OdmAppInstallConfigurationSection();
                    }

                    return odmConfigSection;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        [ConfigurationCollection(typeof(OdmDeviceElementCollection), AddItemName = "add",
            ClearItemsName = "clear", RemoveItemName = "remove")]
        [ConfigurationProperty("devices", IsDefaultCollection = false)]
        public OdmDeviceElementCollection Devices
        {
            get { return (OdmDeviceElementCollection)this["devices"]; }
        }
    }
}
