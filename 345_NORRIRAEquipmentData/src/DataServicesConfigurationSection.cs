using System;
using System.Configuration;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using NORRIRA.Core;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// Serializable configuration section containing all configurable properties for NORRIRA Data Services.
    /// 
    /// NOTE: The "dataServicesConfiguration" section is loaded from the configuration source of the process
    /// that calls CreateConfigurationSection(). If the section is missing, default values are used.
    /// </summary>
    internal sealed class DataServicesConfigurationSection : SerializableConfigurationSection
    {
        /// <summary>
        /// Tag name - must be unique among all config sections in the host process config file.
        /// </summary>
        private const string SectionName = "dataServicesConfiguration";

        /// <summary>
        /// Indicates whether the default route metrics should be used for all interfaces.
        /// </summary>
        private const string SettingsUseDefaultRoutesProperty = "useDefaultRoutes";

        /// <summary>
        /// Used to determine if IPV6 is enabled or not through the config file.
        /// </summary>
        private const string SettingsSupportsIPv6Property = "supportsIPv6";

        /// <summary>
        /// Property for IPV6 preferred.
        /// </summary>
        private const string SettingsPreferIPv6Property = "preferIPv6";

        /// <summary>
        /// Current default metric.
        /// </summary>
        private const string SettingsRoutesDefaultMetricProperty = "routesDefaultmetric";
        private const string SettingsRoutesDefaultMaxMetricProperty = "routesDefaultMaxMetric";

        /// <summary>
        /// Flags for .NET native tracing of socket connects, disconnects and failures.
        /// </summary>
        private const string SettingsNetworkConnectTracingFlagsProperty = "networkConnectTracingFlags";

        /// <summary>
        /// .NET maximum total outstanding connections.
        /// </summary>
        private const string SettingsMaxConnectionsPerServicePointProperty = "maxConnectionsPerServicePoint";

        /// <summary>
        /// Maximum timeout in ms (must be an integer) for blocking, within a thread, for a certain event to occur (e.g. send/receive,
        /// connect, login...)
        /// </summary>
        private const string SettingsTimeoutProperty = "timeout";

        /// <summary>
        /// Maximum activity timeout in ms (must be an integer) for network activity.
        /// </summary>
        private const string SettingsActivityTimeoutProperty = "activitytimeout";

        /// <summary>
        /// Number of times to retry a failed FTP connect (with an interval of ftpConnectRetryDelay).
        /// </summary>
        private const string SettingsFtpConnectRetryCountProperty = "ftpConnectRetryCount";

        /// <summary>
        /// Time to wait before retrying a failed FTP connect.
        /// </summary>
        private const string SettingsFtpConnectRetryDelayProperty = "ftpConnectRetryDelay";

        /// <summary>
        /// Specifies whether to prevent releasing obtained DHCP leases.
        /// </summary>
        private const string SettingsPreventDhcpRelease = "preventDhcpRelease";

        /// <summary>
        /// Specifies number of ports to preallocate for Internet Explorer.
        /// </summary>
        private const string SettingsNoOfPortsPreallocatedForInternetExplorer = "noOfPortsPreallocatedForInternetExplorer";

        /// <summary>
        /// Specifies number of local ports to preallocate for streaming protocols.
        /// </summary>
        private const string SettingsNoOfPortsPreallocatedForStreaming = "noOfPortsPreallocatedForStreaming";

        /// <summary>
        /// Size in bytes for received data buffer. Must be greater than ftpSendBufferSize.
        /// </summary>
        private const string SettingsFtpReceiveBufferSizeProperty = "ftpReceiveBufferSize";

        /// <summary>
        /// Size in bytes for send data buffer. Must be less than ftpReceiveBufferSize. Reduce to optimize for transfering small uploads.
        /// </summary>
        private const string SettingsFtpSendBufferSizeProperty = "ftpSendBufferSize";

        /// <summary>
        /// Specifies whether HTTP Keep-Alive is used.
        /// </summary>
        private const string SettingsHttpKeepAliveProperty = "httpKeepAlive";

        /// <summary>
        /// Specifies whether Internet Explorer is shown.
        /// </summary>
        private const string SettingsShowInternetExplorerProperty = "showInternetExplorer";


        /// <summary>
        /// Loads the section from the configuration source, or creates one with default values if none is found.
        /// </summary>
        public static DataServicesConfigurationSection CreateConfigurationSection()
        {
            try
            {
                IConfigurationSource configSource = ConfigurationSourceFactory.Create();
                DataServicesConfigurationSection configurationSection = (DataServicesConfigurationSection)configSource.GetSection(SectionName);
                configurationSection = configurationSection ?? new DataServicesConfigurationSection();

                return configurationSection;
            }
            catch (Exception e)
            {
                Tracer.Write(TraceCategory.LogError, TraceEventType.Error, "CreateConfigurationSection: " + e.Message);
                throw;
            }
        }


        // Default constructor, used when no section is found in the configuration.
        public DataServicesConfigurationSection()
        {
        }


        /// <summary>
        /// Indicates whether the routes default metric and default max metric values are used to update
        /// route table.
        /// </summary>
        [ConfigurationPropertyAttribute(SettingsUseDefaultRoutesProperty,
            IsRequired = false,
            DefaultValue = false)]
        internal bool UseDefaultRoutes
        {
            get { return (bool)this[SettingsUseDefaultRoutesProperty]; }
            set { this[SettingsUseDefaultRoutesProperty] = value; }
        }


        /// <summary>
        /// Indicates whether socket support IPV6 is enabled.
        /// </summary>
        [ConfigurationPropertyAttribute(SettingsSupportsIPv6Property,
            IsRequired = false,
            DefaultValue = false)]
        internal bool SupportsIPv6
        {
            get { return (bool)this[SettingsSupportsIPv6Property]; }
            set { this[SettingsSupportsIPv6Property] = value; }
        }


        /// <summary>
        /// Indicates whether IPv6 is preferred.
        /// </summary>
        [ConfigurationPropertyAttribute(SettingsPreferIPv6Property,
            IsRequired = false,
            DefaultValue = false)]
        internal bool PreferIPv6
        {
            get { return (bool)this[SettingsPreferIPv6Property]; }
            set { this[SettingsPreferIPv6Property] = value; }
        }


        /// <summary>
        /// Value to set the route table to if useDefaultRoutes is true.
        /// </summary>
        [ConfigurationPropertyAttribute(SettingsRoutesDefaultMetricProperty,
           IsRequired = false,
           DefaultValue = (uint)1)]
        internal uint RoutesDefaultMetric
        {
            get { return (uint)this[SettingsRoutesDefaultMetricProperty]; }
        }



        /// <summary>
        /// Maximum value to set the route table to if useDefaultRoutes is true.
        /// </summary>
        [ConfigurationPropertyAttribute(SettingsRoutesDefaultMaxMetricProperty,
           IsRequired = false,
           DefaultValue = (uint)9999)]
        internal uint RoutesDefaultMaxMetric
        {
            get { return (uint)this[SettingsRoutesDefaultMaxMetricProperty]; }
        }


        /// <summary>
        /// .NET native tracing flags.
        /// </summary>
        [ConfigurationPropertyAttribute(SettingsNetworkConnectTracingFlagsProperty,
           IsRequired = false,
           DefaultValue = (Int32)0)]
        internal Int32 NetworkConnectTracingFlags
        {
            get { return (Int32)this[SettingsNetworkConnectTracingFlagsProperty]; }
        }


        /// <summary>
        /// Total number of outstanding connections.
        /// </summary>
        [ConfigurationPropertyAttribute(SettingsMaxConnectionsPerServicePointProperty,
           IsRequired = false,
           DefaultValue = (Int32)10)]
        internal Int32 MaxConnectionsPerServicePoint
        {
            get { return (Int32)this[SettingsMaxConnectionsPerServicePointProperty]; }
        }


        [ConfigurationPropertyAttribute(SettingsNoOfPortsPreallocatedForInternetExplorer,
            IsRequired = false,
            DefaultValue = (uint)150)]
        internal uint NoOfPortsPreallocatedForInternetExplorer
        {
            get { return (uint)this[SettingsNoOfPortsPreallocatedForInternetExplorer]; }
        }


        [ConfigurationPropertyAttribute(SettingsNoOfPortsPreallocatedForStreaming,
            IsRequired = false,
            DefaultValue = (uint)150)]
        internal uint NoOfPortsPreallocatedForStreaming
        {
            get { return (uint)this[SettingsNoOfPortsPreallocatedForStreaming]; }
        }


        [ConfigurationPropertyAttribute(SettingsTimeoutProperty,
            IsRequired = false,
            DefaultValue = (Int32)60000)]
        internal Int32 Timeout 
        {
            get { return (Int32)this[SettingsTimeoutProperty]; }
        }


        [ConfigurationPropertyAttribute(SettingsActivityTimeoutProperty,
            IsRequired = false,
            DefaultValue = (Int32)30000)]
        internal Int32 ActivityTimeout
        {
            get { return (Int32)this[SettingsActivityTimeoutProperty]; }
            set { this[SettingsActivityTimeoutProperty] = value; }
        }


        [ConfigurationPropertyAttribute(SettingsFtpConnectRetryCountProperty,
            IsRequired = false,
            DefaultValue = (Int32)0)]
        internal Int32 FtpConnectRetryCount
        {
            get { return (Int32)this[SettingsFtpConnectRetryCountProperty]; }
        }


        [ConfigurationPropertyAttribute(SettingsFtpConnectRetryDelayProperty,
            IsRequired = false,
            DefaultValue = (Int32)0)]
        internal Int32 FtpConnectRetryDelay
        {
            get { return (Int32)this[SettingsFtpConnectRetryDelayProperty]; }
        }


        /// <summary>
        /// Indicates whether releasing obtained DHCP leases should be prevented.
        /// </summary>
        [ConfigurationPropertyAttribute(SettingsPreventDhcpRelease,
            IsRequired = false,
            DefaultValue = false)]
        internal bool PreventDhcpRelease
        {
            get { return (bool)this[SettingsPreventDhcpRelease]; }
        }


        /// <summary>
        /// Size in bytes for received data buffer (default 4MB). Must be greater than ftpSendBufferSize.
        /// </summary>
        [ConfigurationPropertyAttribute(SettingsFtpReceiveBufferSizeProperty,
            IsRequired = false,
            DefaultValue = (Int32)4 * 1024 * 1024)]
        internal Int32 FtpReceiveBufferSize
        {
            get { return (Int32)this[SettingsFtpReceiveBufferSizeProperty]; }
        }


        /// <summary>
        /// Size in bytes for send data buffer (default 256KB). Must be less than ftpReceiveBufferSize.
        /// </summary>
        [ConfigurationPropertyAttribute(SettingsFtpSendBufferSizeProperty,
            IsRequired = false,
            DefaultValue = (Int32)256 * 1024)]
        internal Int32 FtpSendBufferSize
        {
            get { return (Int32)this[SettingsFtpSendBufferSizeProperty]; }
        }


        /// <summary>
        /// Send HTTP Keep-Alive requests to the server.
        /// </summary>
        [ConfigurationPropertyAttribute(SettingsHttpKeepAliveProperty,
            IsRequired = false,
            DefaultValue = true)]
        internal bool HttpKeepAlive
        {
            get { return (bool)this[SettingsHttpKeepAliveProperty]; }
        }


        [ConfigurationPropertyAttribute(SettingsShowInternetExplorerProperty,
            IsRequired = false,
            DefaultValue = false)]
        internal bool ShowInternetExplorer
        {
            get { return (bool)this[SettingsShowInternetExplorerProperty]; }
        }
    }
}
