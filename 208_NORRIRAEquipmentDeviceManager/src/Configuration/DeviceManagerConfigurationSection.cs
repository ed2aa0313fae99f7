/*
 * Reads the device manager's section through the Enterprise Library configuration source and
 * exposes its one setting, whether location paths are required, which is true when the attribute
 * is absent.
 */
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using System.Configuration;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.DeviceManager.Configuration
{
    /// <summary>
    /// Represents the framework for defining XML schema settings.
    /// </summary>
    public sealed class DeviceManagerConfigurationSection : SerializableConfigurationSection
    {
        private const string SectionName = "deviceManagerConfiguration";
        private const string SettingsIsLocationPathsRequiredProperty = "isLocationPathsRequired";

        /// <summary>
        /// Private, so instances come only from the configuration system or from the fallback in
        /// CreateConfigurationSection.
        /// </summary>
        private DeviceManagerConfigurationSection()
        {
        }

        internal static DeviceManagerConfigurationSection CreateConfigurationSection()
        {
            try
            {
                using (IConfigurationSource configSource = ConfigurationSourceFactory.Create())
                {
                    var section = (DeviceManagerConfigurationSection)configSource.GetSection(SectionName);
                    // A missing section yields a fresh instance, so IsLocationPathsRequired falls
                    // back to its default of true.
                    section = section ?? new DeviceManagerConfigurationSection();
                    return section;
                }
            }
            catch (System.Exception ex)
            {
                Tracer.Write(TraceCategory.Critical, TraceEventType.Error, 
                    "Failed to read configuration section for the Device Manager", ex);
                // The failure is logged and then rethrown, so the error still reaches the static
                // initializer that triggered the load.
                throw;
            }
        }

        [ConfigurationProperty(SettingsIsLocationPathsRequiredProperty, IsRequired = false, DefaultValue = true)]
        internal bool IsLocationPathsRequired
        {
            get { return (bool)this[SettingsIsLocationPathsRequiredProperty]; }
            set { this[SettingsIsLocationPathsRequiredProperty] = value; }
        }
    }
}
