/*
 * Reads the detectionConfiguration section from the configuration source that the Enterprise
 * Library factory creates, and exposes its list of detection types. The constructor is private, so
 * code elsewhere gets an instance only through CreateConfigurationSection.
 */
using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

namespace ManualUEConfig.Configuration
{
    public sealed class DetectionConfigurationSection : SerializableConfigurationSection
    {
        private const string SectionName = "detectionConfiguration";

        public static DetectionConfigurationSection CreateConfigurationSection()
        {
            IConfigurationSource configurationSource = ConfigurationSourceFactory.Create();
            DetectionConfigurationSection detectionConfigurationConfigSection =
               (DetectionConfigurationSection)configurationSource.GetSection(SectionName);
            // If the source has no such section, an empty section is built instead, so callers
            // never receive null and see an empty DetectionTypes collection.
            if (detectionConfigurationConfigSection == null)
            {
                detectionConfigurationConfigSection = new DetectionConfigurationSection();
            }
            return detectionConfigurationConfigSection;
        }

        private const string DetectionTypesProperty = "detectionTypes";

        [ConfigurationProperty(DetectionTypesProperty)]
        public DetectionTypesCollection DetectionTypes
        {
            get { return (DetectionTypesCollection)base[DetectionTypesProperty]; }
        }

        private DetectionConfigurationSection()
        {
        }
    }
}
