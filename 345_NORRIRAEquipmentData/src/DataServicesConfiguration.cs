namespace NORRIRA.Equipment.Data
{

    /// <summary>
    /// Data services configuration constants and utilities.
    /// </summary>
    internal partial class DataServicesConfiguration
    {        
        /// <summary>
        /// The data configuration section.
        /// </summary>
        private static readonly DataServicesConfigurationSection DataConfigurationSection;

        /// <summary>
        /// The streaming data services configuration section.
        /// </summary>
        private static readonly DataServicesStreamingConfigurationSection DataConfigurationStreamingSection;

        /// <summary>
        /// The ip sniffer data services configuration section.
        /// </summary>
        private static readonly DataServicesIpSnifferConfigurationSection DataConfigurationIpSnifferSection;
        
        static DataServicesConfiguration()
        {
            DataConfigurationSection = DataServicesConfigurationSection.CreateConfigurationSection();
            DataConfigurationStreamingSection = DataServicesStreamingConfigurationSection.CreateConfigurationSection();
            DataConfigurationIpSnifferSection = DataServicesIpSnifferConfigurationSection.CreateConfigurationSection();
        }

        /// <summary>
        /// Gets a value indicating whether to use the default routes.
        /// </summary>
        /// <value>The use default routes.</value>
        public static bool UseDefaultRoutes
        {
            get
            {
                return DataSection.UseDefaultRoutes;
            }

            internal set
            {
                DataSection.UseDefaultRoutes = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether supports IP version 6.
        /// </summary>
        /// <value>A value indicating whether supports IP version 6.</value>
        public static bool SupportsIPv6
        {
            get
            {
                return DataSection.SupportsIPv6;
            }

            internal set
            {
                DataSection.SupportsIPv6 = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether prefer IP version 6.
        /// </summary>
        /// <value>A value indicating whether prefer IP version 6.</value>
        public static bool PreferIPv6
        {
            get
            {
                return DataSection.PreferIPv6;
            }

            internal set
            {
                DataSection.PreferIPv6 = value;
            }
        }

        /// <summary>
        /// Gets the route default metric.
        /// </summary>
        /// <value>The routes default metric.</value>
        public static uint RoutesDefaultMetric
        {
            get
            {
                return DataSection.RoutesDefaultMetric;
            }
        }

        /// <summary>
        /// Gets the route default maximum metric.
        /// </summary>
        /// <value>The routes default maximum metric.</value>
        public static uint RoutesDefaultMaxMetric
        {
            get
            {
                return DataSection.RoutesDefaultMaxMetric;
            }
        }

        /// <summary>
        /// Gets the network connect tracing flags.
        /// </summary>
        /// <value>The network connect tracing flags.</value>
        public static NetworkConnectTracingFlags NetworkConnectTracingFlags
        {
            get
            {
                return (NetworkConnectTracingFlags)DataSection.NetworkConnectTracingFlags;
            }
        }

        /// <summary>
        /// Gets the maximum connections per service point.
        /// </summary>
        /// <value>The maximum connections per service point.</value>
        public static int MaxConnectionsPerServicePoint
        {
            get
            {
                return DataSection.MaxConnectionsPerServicePoint;
            }
        }

        /// <summary>
        /// Gets the timeout.
        /// </summary>
        /// <value>The timeout.</value>
        public static int Timeout
        {
            get
            {
                return DataSection.Timeout;
            }
        }

        /// <summary>
        /// Gets the activity timeout.
        /// </summary>
        /// <value>The activity timeout.</value>
        public static int ActivityTimeout
        {
            get
            {
                return DataSection.ActivityTimeout;
            }

            internal set
            {
                DataSection.ActivityTimeout = value;
            }
        }

        /// <summary>
        /// Gets the FTP connect retry count.
        /// </summary>
        /// <value>The FTP connect retry count.</value>
        public static int FtpConnectRetryCount
        {
            get
            {
                return DataSection.FtpConnectRetryCount;
            }
        }

        /// <summary>
        /// Gets the FTP connect retry delay.
        /// </summary>
        /// <value>The FTP connect retry delay.</value>
        public static int FtpConnectRetryDelay
        {
            get
            {
                return DataSection.FtpConnectRetryDelay;
            }
        }

        /// <summary>
        /// Gets the no of ports preallocated for internet explorer.
        /// </summary>
        /// <value>The no of ports preallocated for internet explorer.</value>
        public static uint NoOfPortsPreallocatedForInternetExplorer
        {
            get
            {
                return DataSection.NoOfPortsPreallocatedForInternetExplorer;
            }
        }

        /// <summary>
        /// Gets the no of ports preallocated for streaming.
        /// </summary>
        /// <value>The no of ports preallocated for streaming.</value>
        public static uint NoOfPortsPreallocatedForStreaming
        {
            get
            {
                return DataSection.NoOfPortsPreallocatedForStreaming;
            }
        }

        /// <summary>
        /// Gets a value indicating whether to keep HTTP sessions alive.
        /// </summary>
        /// <value>  A value indicating whether to keep HTTP sessions alive. </value>
        public static bool HttpKeepAlive
        {
            get
            {
                return DataSection.HttpKeepAlive;
            }
        }

        /// <summary>
        /// Gets a value indicating whether to show the internet explorer.
        /// </summary>
        /// <value>A value indicating whether to show the internet explorer.</value>
        public static bool ShowInternetExplorer
        {
            get
            {
                return DataSection.ShowInternetExplorer;
            }
        }

        /// <summary>
        /// Gets a value indicating whether ip sniffing is enabled.
        /// </summary>
        /// <value>A value indicating whether ip sniffing is enabled.</value>
        public static bool IpSniffEnabled
        {
            get
            {
                return IpSnifferDataSection.IpSniffEnabled;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the ip sniffer optimized mode.
        /// </summary>
        /// <value>A value indicating whether the ip sniffer optimized mode.</value>
        public static bool IpSnifferOptimizedMode
        {
            get
            {
                return IpSnifferDataSection.IpSnifferOptimizedMode;
            }
        }

        /// <summary>
        /// Gets a value indicating whether to ip sniff netmon.
        /// </summary>
        /// <value>A value indicating whether to ip sniff netmon.</value>
        public static bool IpSniffNetmon
        {
            get
            {
                return IpSnifferDataSection.IpSniffNetmon;
            }
        }

        /// <summary>
        /// Gets a value indicating whether to ignore ip sniff error.
        /// </summary>
        /// <value>A value indicating whether to ignore ip sniff error.</value>
        public static bool IgnoreIpSniffError
        {
            get
            {
                return IpSnifferDataSection.IgnoreIpSniffError;
            }
        }

        /// <summary>
        /// Gets a value indicating whether ip sniff experimental filter.
        /// </summary>
        /// <value>A value indicating whether ip sniff experimental filter.</value>
        public static bool IpSniffExperimentalFilter
        {
            get
            {
                return IpSnifferDataSection.IpSniffExperimentalFilter;
            }
        }

        /// <summary>
        /// Gets ip sniff stall guard time sec.
        /// </summary>
        /// <value>The ip sniff stall guard time sec.</value>
        public static int IpSniffStallGuardTimeSec
        {
            get
            {
                return IpSnifferDataSection.IpSniffStallGuardTimeSec;
            }
        }

        /// <summary>
        /// Gets ip sniff packet window size.
        /// </summary>
        /// <value>The ip sniff packet window size.</value>
        public static int IpSniffPacketWindowSize
        {
            get
            {
                return IpSnifferDataSection.IpSniffPacketWindowSize;
            }
        }

        /// <summary>
        /// Gets a value indicating whether ip sniffer refactor is enabled.
        /// </summary>
        /// <value>A value indicating whether ip sniffer refactor is enabled.</value>
        public static bool Refactor
        {
            get
            {
                return IpSnifferDataSection.Refactor;
            }
        }

        /// <summary>
        /// Gets the TCP streaming HD video quality.
        /// </summary>
        /// <value>The TCP streaming HD video quality.</value>
        public static string TcpStreamingHdVideoQuality
        {
            get
            {
                return StreamingDataSection.TcpStreamingHdVideoQuality;
            }
        }

        /// <summary>
        /// Gets the TCP streaming default video quality.
        /// </summary>
        /// <value>The TCP streaming default video quality.</value>
        public static string TcpStreamingDefaultVideoQuality
        {
            get
            {
                return StreamingDataSection.TcpStreamingDefaultVideoQuality;
            }
        }

        /// <summary>
        /// Gets the TCP streaming request pattern.
        /// </summary>
        /// <value>The TCP streaming request pattern.</value>
        public static string TcpStreamingStreamingRequestPattern
        {
            get
            {
                return StreamingDataSection.TcpStreamingStreamingRequestPattern;
            }
        }

        /// <summary>
        /// Gets the TCP streaming player request pattern.
        /// </summary>
        /// <value>The TCP streaming player request pattern.</value>
        public static string TcpStreamingPlayerRequestPattern
        {
            get
            {
                return StreamingDataSection.TcpStreamingPlayerRequestPattern;
            }
        }

        /// <summary>
        /// Gets the TCP streaming video request pattern.
        /// </summary>
        /// <value>The TCP streaming video request pattern.</value>
        public static string TcpStreamingVideoRequestPattern
        {
            get
            {
                return StreamingDataSection.TcpStreamingVideoRequestPattern;
            }
        }

        /// <summary>
        /// Gets the TCP streaming response pattern.
        /// </summary>
        /// <value>The TCP streaming response pattern.</value>
        public static string TcpStreamingResponsePattern
        {
            get
            {
                return StreamingDataSection.TcpStreamingResponsePattern;
            }
        }

        /// <summary>
        /// Gets the TCP streaming meta data FLV pattern.
        /// </summary>
        /// <value>The TCP streaming meta data FLV pattern.</value>
        public static string TcpStreamingFlvMetaDataPattern
        {
            get
            {
                return StreamingDataSection.TcpStreamingFlvMetaDataPattern;
            }
        }

        /// <summary>
        /// Gets the TCP streaming meta data MP4 pattern.
        /// </summary>
        /// <value>The TCP streaming meta data MP4 pattern.</value>
        public static string TcpStreamingMp4MetaDataPattern
        {
            get
            {
                return StreamingDataSection.TcpStreamingMp4MetaDataPattern;
            }
        }

        /// <summary>
        /// Gets the TCP streaming meta data unsupported pattern.
        /// </summary>
        /// <value>The TCP streaming meta data unsupported pattern.</value>
        public static string TcpStreamingUnsupportedMetaDataPattern
        {
            get
            {
                return StreamingDataSection.TcpStreamingUnsupportedMetaDataPattern;
            }
        }

        /// <summary>
        /// Gets the TCP streaming response content type.
        /// </summary>
        /// <value>The TCP streaming response content type.</value>
        public static string TcpStreamingStreamingResponseContentType
        {
            get
            {
                return StreamingDataSection.TcpStreamingStreamingResponseContentType;
            }
        }

        /// <summary>
        /// Gets the TCP streaming player response content type.
        /// </summary>
        /// <value>The TCP streaming player response content type.</value>
        public static string TcpStreamingPlayerResponseContentType
        {
            get
            {
                return StreamingDataSection.TcpStreamingPlayerResponseContentType;
            }
        }

        /// <summary>
        /// Gets the TCP streaming video response content type.
        /// </summary>
        /// <value>The TCP streaming video response content type.</value>
        public static string TcpStreamingVideoResponseContentType
        {
            get
            {
                return StreamingDataSection.TcpStreamingVideoResponseContentType;
            }
        }

        /// <summary>
        /// Gets the TCP streaming URL pattern.
        /// </summary>
        /// <value>The TCP streaming URL pattern.</value>
        public static string TcpStreamingUrlPattern
        {
            get
            {
                return StreamingDataSection.TcpStreamingUrlPattern;
            }
        }

        /// <summary>
        /// Gets the TCP streaming result limitation.
        /// </summary>
        /// <value>The TCP streaming result limitation.</value>
        public static string TcpStreamingResultLimitation
        {
            get
            {
                return StreamingDataSection.TcpStreamingResultLimitation;
            }
        }

        /// <summary>
        /// Gets the TCP streaming HTTPS.
        /// </summary>
        /// <value>The TCP streaming HTTPS.</value>
        public static string TcpStreamingHttps
        {
            get
            {
                return StreamingDataSection.TcpStreamingHttps;
            }
        }

        /// <summary>
        /// Gets the TCP streaming insufficient data.
        /// </summary>
        /// <value>The TCP streaming insufficient data.</value>
        public static string TcpStreamingInsufficientData
        {
            get
            {
                return StreamingDataSection.TcpStreamingInsufficientData;
            }
        }

        /// <summary>
        /// Gets the TCP streaming not started.
        /// </summary>
        /// <value>The TCP streaming not started.</value>
        public static string TcpStreamingNotStarted
        {
            get
            {
                return StreamingDataSection.TcpStreamingNotStarted;
            }
        }

        /// <summary>
        /// Gets a value indicating whether to show a plain video player.
        /// </summary>
        /// <value>A value indicating whether to show a plain video player.</value>
        public static bool ShowFlashPlayer 
        {
            get
            {
                return StreamingDataSection.ShowFlashPlayer;
            }
        }

        /// <summary>
        /// Gets the TCP streaming protocol not supported.
        /// </summary>
        /// <value>The TCP streaming protocol not supported.</value>
        public static string TcpStreamingProtocolNotSupported
        {
            get
            {
                return StreamingDataSection.TcpStreamingProtocolNotSupported;
            }
        }

        /// <summary>
        /// Gets a value indicating whether to prevent DHCP release.
        /// </summary>
        /// <value>A value indicating whether to prevent DHCP release.</value>
        public static bool PreventDhcpRelease
        {
            get
            {
                return DataSection.PreventDhcpRelease;
            }
        }

        /// <summary>
        /// Gets the size of the FTP receive buffer.
        /// </summary>
        /// <value>The size of the FTP receive buffer.</value>
        public static int FtpReceiveBufferSize
        {
            get
            {
                return DataSection.FtpReceiveBufferSize;
            }
        }

        /// <summary>
        /// Gets the size of the FTP send buffer.
        /// </summary>
        /// <value>The size of the FTP send buffer.</value>
        public static int FtpSendBufferSize
        {
            get
            {
                return DataSection.FtpSendBufferSize;
            }
        }

        /// <summary>
        /// Gets the data section.
        /// </summary>
        /// <value>The data section.</value>
        protected static DataServicesConfigurationSection DataSection
        {
            get
            {
                return DataConfigurationSection;
            }
        }

        /// <summary>
        /// Gets the streaming data section.
        /// </summary>
        /// <value>The streaming data section.</value>
        protected static DataServicesStreamingConfigurationSection StreamingDataSection
        {
            get
            {
                return DataConfigurationStreamingSection;
            }
        }

        /// <summary>
        /// Gets the ip sniffer data section.
        /// </summary>
        /// <value>The ip sniffer data section.</value>
        protected static DataServicesIpSnifferConfigurationSection IpSnifferDataSection
        {
            get
            {
                return DataConfigurationIpSnifferSection;
            }
        }
        
    }
}
