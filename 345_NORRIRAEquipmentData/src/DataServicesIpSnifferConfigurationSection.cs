namespace NORRIRA.Equipment.Data
{
    using System;
    using System.Configuration;

    using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

    /// <summary>
    /// Represents the configuration section for IP sniff settings.
    /// </summary>
    internal sealed class DataServicesIpSnifferConfigurationSection : SerializableConfigurationSection
    {
         /// <summary>
        /// The name of the configuration section.
        /// </summary>
        private const string SectionName = "dataServicesIpSnifferConfiguration";

        /// <summary>
        /// The name of the ip sniff enabled config property.
        /// </summary>
        private const string SettingsIpSniffEnabledProperty = "ipSniffEnabled";

        /// <summary>
        /// The name of the ignore ip sniff error config property.
        /// </summary>
        private const string SettingsIgnoreIpSniffErrorProperty = "ignoreIPSniffError";

        /// <summary>
        /// The name of the ip sniff netmon config property.
        /// </summary>
        private const string SettingsIpSniffNetmonProperty = "ipSniffNetmon";

        /// <summary>
        /// The name of the ip sniffer optimized mode config property.
        /// </summary>
        private const string SettingsIpSnifferOptimizedModeProperty = "ipSnifferOptimizedMode";

        /// <summary>
        /// The name of the ip sniff experimental filter config property.
        /// </summary>
        private const string SettingsIpSniffExperimentalFilterProperty = "ipSniffExperimentalFilter";

        /// <summary>
        /// The name of the ip sniff stall gurd time sec config property.
        /// </summary>
        private const string SettingsIpSniffStallGuardTimeSecProperty = "ipSniffStallGuardTimeSec";

        /// <summary>
        /// The name of the ip sniff packet window size config property.
        /// </summary>
        private const string SettingsIpSniffPacketWindowSizeProperty = "ipSniffPacketWindowSize";

        /// <summary>
        /// The name of the ip refactor enabled config property.
        /// </summary>
        private const string SettingsRefactorEnabledProperty = "ipRefactorEnabled";
        /// <summary>
        /// Creates the data services configuration section.
        /// </summary>
        /// <returns>The ip sniffer data services configuration section.</returns>
        public static DataServicesIpSnifferConfigurationSection CreateConfigurationSection()
        {
            try
            {
                IConfigurationSource configurationSource = ConfigurationSourceFactory.Create();

                DataServicesIpSnifferConfigurationSection configSection = (DataServicesIpSnifferConfigurationSection)configurationSource.GetSection(DataServicesIpSnifferConfigurationSection.SectionName);

                configSection = configSection ?? new DataServicesIpSnifferConfigurationSection();

                return configSection;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Gets a value indicating whether ip sniffing is enabled.
        /// </summary>
        /// <value>A value indicating whether ip sniffing is enabled.</value>
        [ConfigurationProperty(SettingsIpSniffEnabledProperty, IsRequired = false, DefaultValue = true)]
        internal bool IpSniffEnabled
        {
            get
            {
                return (bool)this[SettingsIpSniffEnabledProperty];
            }
        }

        /// <summary>
        /// Gets a value indicating whether to ip sniff netmon.
        /// </summary>
        /// <value>A value indicating whether to ip sniff netmon.</value>
        [ConfigurationProperty(SettingsIpSniffNetmonProperty, IsRequired = false, DefaultValue = false)]
        internal bool IpSniffNetmon
        {
            get
            {
                return (bool)this[SettingsIpSniffNetmonProperty];
            }
        }

        /// <summary>
        /// Gets a value indicating whether the ip sniffer optimized mode.
        /// </summary>
        /// <value>A value indicating whether the ip sniffer optimized mode.</value>
        [ConfigurationProperty(SettingsIpSnifferOptimizedModeProperty, IsRequired = false, DefaultValue = true)]
        internal bool IpSnifferOptimizedMode
        {
            get
            {
                return (bool)this[SettingsIpSnifferOptimizedModeProperty];
            }
        }

        /// <summary>
        /// Gets a value indicating whether to ignore ip sniff error.
        /// </summary>
        /// <value>A value indicating whether to ignore ip sniff error.</value>
        [ConfigurationProperty(SettingsIgnoreIpSniffErrorProperty, IsRequired = false, DefaultValue = false)]
        internal bool IgnoreIpSniffError
        {
            get
            {
                return (bool)this[SettingsIgnoreIpSniffErrorProperty];
            }
        }

        /// <summary>
        /// Gets a value indicating whether ip sniff experimental filter.
        /// </summary>
        /// <value>A value indicating whether ip sniff experimental filter.</value>
        [ConfigurationProperty(SettingsIpSniffExperimentalFilterProperty, IsRequired = false, DefaultValue = false)]
        internal bool IpSniffExperimentalFilter
        {
            get
            {
                return (bool)this[SettingsIpSniffExperimentalFilterProperty];
            }
        }

        /// <summary>
        /// Gets ip sniff stall guard time sec.
        /// </summary>
        /// <value>The ip sniff stall guard time sec.</value>
        [ConfigurationProperty(SettingsIpSniffStallGuardTimeSecProperty, IsRequired = false, DefaultValue = 2)]
        internal int IpSniffStallGuardTimeSec
        {
            get
            {
                return (int)this[SettingsIpSniffStallGuardTimeSecProperty];
            }
        }

        /// <summary>
        /// Gets ip sniff packet window size.
        /// </summary>
        /// <value>The ip sniff packet window size.</value>
        [ConfigurationProperty(SettingsIpSniffPacketWindowSizeProperty, IsRequired = false, DefaultValue = 5)]
        internal int IpSniffPacketWindowSize
        {
            get
            {
                return (int)this[SettingsIpSniffPacketWindowSizeProperty];
            }
        }

        /// <summary>
        /// Gets a value indicating whether ip sniffer refactor is enabled.
        /// </summary>
        /// <value>A value indicating whether ip sniffer refactor is enabled.</value>
        [ConfigurationProperty(SettingsRefactorEnabledProperty, IsRequired = false, DefaultValue = true)]
        internal bool Refactor
        {
            get
            {
                return (bool)this[SettingsRefactorEnabledProperty];
            }
        }
    }
}
