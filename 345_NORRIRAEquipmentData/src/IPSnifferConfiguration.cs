using System.Security;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Utility;

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// Loads and validates ip sniffer configuration settings from configuration sources.
    /// </summary>
    internal class IPSnifferConfiguration
    {
        private static readonly IPSnifferConfigurationSection ipSnifferConfigurationSection;

        /// <summary>
        /// Indicates ip sniffer is enabled or not.
        /// </summary>
        public static bool Enabled
        {
            get
            {
                return ConfigSection.Enabled;
            }
        }

        /// <summary>
        /// Indicates whether to use optimzied mode or not.
        /// </summary>
        public static bool UseOptimizedMode
        {
            get
            {
                return ConfigSection.UseOptimizedMode;
            }
        }

        /// <summary>
        /// Indicates whcih packet provider to use
        /// </summary>
        public static string PacketProvider
        {
            get
            {
                return ConfigSection.PacketProvider;
            }
        }

        /// <summary>
        /// Indicates ip sniffer should report error or not.
        /// </summary>
        public static bool IgnoreError
        {
            get
            {
                return ConfigSection.IgnoreError;
            }
        }

        /// <summary>
        /// Indicates whether to use experimetnal filter.
        /// </summary>
        public static bool UseExperimentalFilter
        {
            get
            {
                return ConfigSection.UseExperimentalFilter;
            }
        }

        /// <summary>
        /// Indicates packet capture size.
        /// </summary>
        public static int PacketCaptureSize
        {
            get
            {
                return ConfigSection.PacketCaptureSize;
            }
        }

        /// <summary>
        /// Indicates packet window size.
        /// </summary>
        public static int PacketWindowSize
        {
            get
            {
                return ConfigSection.PacketWindowSize;
            }
        }

        /// <summary>
        /// Gets whether to ignore push ack packets or not.
        /// </summary>
        public static bool IgnorePushAckPackets
        {
            get
            {
                return ConfigSection.IgnorePushAckPackets;
            }
        }

        /// <summary>
        /// Gets whether to ignore out of context packets in the dat file or not.
        /// </summary>
        public static bool IgnoreOutOfContextPackets
        {
            get
            {
                return ConfigSection.IgnoreOutOfContextPackets;
            }
        }

        /// <summary>
        /// Gets the stall guard time in seconds.
        /// </summary>
        public static int StallGuardTimeSec
        {
            get
            {
                return ConfigSection.StallGuardTimeSec;
            }
        }

        protected static IPSnifferConfigurationSection ConfigSection
        {
            get
            {
                return ipSnifferConfigurationSection;
            }
        }

        static IPSnifferConfiguration()
        {
            ipSnifferConfigurationSection = IPSnifferConfigurationSection.CreateConfigurationSection();
        }
    }
}
