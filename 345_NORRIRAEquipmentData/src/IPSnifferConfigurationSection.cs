using System;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using System.Configuration;

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// A class that represents a ip sniffer configuration section.
    /// </summary>
    internal sealed class IPSnifferConfigurationSection : SerializableConfigurationSection
    {
        private const string SectionName = "ipSnifferConfiguration";

        private const string SettingsEnabledProperty = "enabled";
        private const string SettingsIgnoreErrorProperty = "ignoreError";
        private const string SettingsUseOptimizedModeProperty = "useOptimizedMode";
        private const string SettingsPacketCaptureSizeProperty = "PacketCaptureSize";
        private const string SettingsUseExperimentalFilterProperty = "useExperimentalFilter";
        private const string SettingsPacketProviderProperty = "packetProvider";
        private const string SettingsPacketWindowSizeProperty = "packetWindowSize";
        private const string SettingsIgnorePushAckPacketsProperty = "ignorePushAckPackets";
        private const string SettingsIgnoreOutOfContextPacketsProperty = "ignoreOutOfContextPackets";
        private const string SettingsStallGuardTimeSecProperty = "ipSniffStallGuardTimeSec";
        private const string SettingsIPSniffEnabledProperty = "ipSniffEnabled";
        private const string SettingsIgnoreIPSniffErrorProperty = "ignoreIPSniffError";
        private const string SettingsIPSniffNetmonProperty = "ipSniffNetmon";
        private const string SettingsIPSnifferOptimizedModeProperty = "ipSnifferOptimizedMode";
        private const string SettingsIPSniffExperimentalFilterProperty = "ipSniffExperimentalFilter";
        private const string SettingsNoOfPortsPreallocatedForInternetExplorer = "noOfPortsPreallocatedForInternetExplorer";
        private const string StringTcpStreamingDefaultVideoQuality = "large";

        /// <summary>
         /// Creates the ip sniffer configuration section from the configuration sources.
        /// </summary>
        /// <returns>A IPSnifferConfigurationSection object.</returns>
        public static IPSnifferConfigurationSection CreateConfigurationSection()
        {            
            try
            {
                IConfigurationSource source = ConfigurationSourceFactory.Create();
                IPSnifferConfigurationSection configSection = (IPSnifferConfigurationSection)source.GetSection(IPSnifferConfigurationSection.SectionName);
                if (configSection == null)
                {
                    configSection = new IPSnifferConfigurationSection();
                }
                return configSection;
            }
            catch (Exception )
            {
                throw;
            }
        }

        /// <summary>
        /// Gets an enabled / disabled status for ip sniffer.
        /// </summary>
        /// <value>An enabled / disabled status.</value>
        [ConfigurationProperty(SettingsEnabledProperty, IsRequired = false, DefaultValue = true)]
        internal bool Enabled
        {
            get { return (bool)this[SettingsEnabledProperty]; }
        }

        /// <summary>
        /// Gets the ignore error status of ip sniffer during ISD collection.
        /// </summary>
        /// <value>Ignore error status of ip sniffer.</value>
        [ConfigurationProperty(SettingsIgnoreErrorProperty, IsRequired = false, DefaultValue = false)]
        internal bool IgnoreError
        {
            get { return (bool)this[SettingsIgnoreErrorProperty]; }
        }

        /// <summary>
        /// Gets the packet provider.
        /// </summary>
        /// <value>The packet provider.</value>
        [ConfigurationProperty(SettingsPacketProviderProperty, IsRequired = false, DefaultValue = "netmon")]
        internal string PacketProvider
        {
            get { return (string)this[SettingsPacketProviderProperty]; }
        }

        /// <summary>
        /// Gets optimzied mode enabled / disable flag.
        /// </summary>
        [ConfigurationProperty(SettingsUseOptimizedModeProperty, IsRequired = false, DefaultValue = true)]
        internal bool UseOptimizedMode
        {
            get { return (bool)this[SettingsUseOptimizedModeProperty]; }
        }

        /// <summary>
        /// Gets the Packet Capture Size.
        /// </summary>
        /// <value>The packet capture size.</value>
        [ConfigurationProperty(SettingsPacketCaptureSizeProperty, IsRequired = false, DefaultValue = 128)]
        internal int PacketCaptureSize
        {
            get { return (int)this[SettingsPacketCaptureSizeProperty]; }
        }

        /// <summary>
        /// Gets the experimental filter flag.
        /// </summary>
        /// <value>The experimental filter flag.</value>
        [ConfigurationProperty(SettingsUseExperimentalFilterProperty, IsRequired = false, DefaultValue = false)]
        internal bool UseExperimentalFilter
        {
            get { return (bool)this[SettingsUseExperimentalFilterProperty]; }
        }

        /// <summary>
        /// Gets the packet window size.
        /// </summary>
        /// <value>The packet window size.</value>
        [ConfigurationProperty(SettingsPacketWindowSizeProperty, IsRequired = false, DefaultValue = 5)]
        internal int PacketWindowSize
        {
            get { return (int)this[SettingsPacketWindowSizeProperty]; }
        }

        /// <summary>
        /// Gets whether to ignore push ack packets or not.
        /// </summary>
        [ConfigurationProperty(SettingsIgnorePushAckPacketsProperty, IsRequired = false, DefaultValue = true)]
        internal bool IgnorePushAckPackets
        {
            get { return (bool)this[SettingsIgnorePushAckPacketsProperty]; }
        }

        /// <summary>
        /// Gets whether to ignore out of context packets in the dat file or not.
        /// </summary>
        [ConfigurationProperty(SettingsIgnoreOutOfContextPacketsProperty, IsRequired = false, DefaultValue = true)]
        internal bool IgnoreOutOfContextPackets
        {
            get { return (bool)this[SettingsIgnoreOutOfContextPacketsProperty]; }
        }

        /// <summary>
        /// Gets the stall guard time in seconds.
        /// </summary>
        [ConfigurationProperty(SettingsStallGuardTimeSecProperty, IsRequired = false, DefaultValue = 2)]
        internal int StallGuardTimeSec
        {
            get { return (int)this[SettingsStallGuardTimeSecProperty]; }
        }
    }
}
