using System;
using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

namespace NORRIRA.AcuR2Api.Configuration
{
    /// <summary>
    /// application-specific configuration for Entlib.
    /// </summary>
    /// <remarks>
    /// You must derive from <see cref='SerializableConfigurationSection'/> in order for the 
    /// configuration library to serialize extended custom attributes (Enterprise Library 3.0).
    /// </remarks>
    public sealed class AcuR2ApiConfigurationSection : SerializableConfigurationSection
    {
        /// <summary>
        /// Provides a way to create a configuration source from a supplied configuration section.
        /// </summary>
        /// <returns>An AcuR2ApiConfigurationSection object.</returns>
        public static AcuR2ApiConfigurationSection CreateConfigurationSection()
        {
            AcuR2ApiConfigurationSection acuR2ApiconfigurationSection = null;
            try
            {
                using (IConfigurationSource configurationSource = ConfigurationSourceFactory.Create())
                {
                    acuR2ApiconfigurationSection = (AcuR2ApiConfigurationSection)configurationSource.GetSection(SectionName);
                    if (acuR2ApiconfigurationSection == null)
                    {
                        acuR2ApiconfigurationSection = new AcuR2ApiConfigurationSection();
                    }
                }
            }
            catch (Exception)
            {
                // Unable to load the section
            }
            return acuR2ApiconfigurationSection;
        }
        [ConfigurationProperty(ElementNameUseCache, IsRequired = false, DefaultValue = true)]
        public bool UseCache
        {
            get { return (bool)this[ElementNameUseCache]; }
        }
        // The SectionName variable holds the name of section as listed in the config file.
        private const string SectionName = "acuR2ApiConfiguration";
        private const string ElementNameUseCache = "useCache";
    }
}
