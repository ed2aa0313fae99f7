// Written for 243 (they stood nowhere): the names of the service settings the data composers read from a service's
// information (ServiceInformation.GetSetting / ServiceSettings), in the namespaces the composers name. The key texts are
// guesses: where the composers read a setting by its literal key ("WAP.ConnectionMode", "DIRECTION") that key is used,
// else the member's own name.
namespace NORRIRA.Refinement.Data
{
    internal static class ServiceSettings
    {
        public const string IsTimeBasedMeasurement = "IsTimeBasedMeasurement";
        public const string IsExcludedFromRefinementKpis = "IsExcludedFromRefinementKpis";
    }

    internal static class Settings
    {
        public const string IsTimeBasedMeasurement = ServiceSettings.IsTimeBasedMeasurement;
    }

    internal static class ServiceSetting
    {
        public const string NetworkDirection = "DIRECTION";
        public const string RemotePort = "RemotePort";
        public const string TransportLayerProtocolType = "TransportLayerProtocolType";
        public const string WapConnectionMode = "WAP.ConnectionMode";
    }

    internal static class ServiceSettingType
    {
        public const string MeasuredDuration = "MeasuredDuration";
        public const string UseMeasuredDuration = "UseMeasuredDuration";
    }

    internal static class TimeBased
    {
        public const string Duration = "TimeBased.Duration";
        public const string UseDuration = "TimeBased.UseDuration";
    }

    internal static class FtpSettingIdentities
    {
        public const string ENABLE_TIME_BASED_MEASUREMENTS = "FtpDownload.IsTimeBasedServiceMeasurement";
        public const string FIRST_PACKET_TIMEOUT_ENABLED = "FirstPacketTimeoutEnabled";
    }

    internal static class FtpDownloadSettingName
    {
        public const string FilePath = "FilePath";
        public const string FtpServerAddress = "FtpServerAddress";
    }

    internal static class FtpUploadSettingName
    {
        public const string FilePath = "FilePath";
        public const string FtpServerAddress = "FtpServerAddress";
        public const string FtpServerPort = "FtpServerPort";
    }

    internal static class HttpSettingName
    {
        public const string Uri = "Uri";
        public const string UserAgent = "UserAgent";
    }

    internal static class HttpPostSettingName
    {
        public const string Uri = HttpSettingName.Uri;
    }

    internal static class HttpCommand
    {
        public const string HttpProtocol = "HttpProtocol";
    }

    internal static class LiveStreamSettingName
    {
        public const string ContentType = "ContentType";
        public const string File = "File";
        public const string ForceUseRtsp = "ForceUseRtsp";
        public const string PlayerUri = "PlayerUri";
        public const string ServerAddress = "ServerAddress";
        public const string ServerPort = "ServerPort";
    }

    internal static class UdpSetting
    {
        public const string Direction = "DIRECTION";
        public const string UdpServerAddress = "UdpServerAddress";
    }

    internal static class NetworkBandwidthParameters
    {
        public const string Direction = "DIRECTION";
        public const string Protocol = "Protocol";
        public const string ServerAddress = "ServerAddress";
    }

    internal static class TraceRouteSet
    {
        public const string Target = "Target";
    }

    internal static class PingServiceSettings
    {
        public const string NetworkAddress = "NetworkAddress";
    }

    internal static class SettingKey
    {
        public const string ConnectionType = "ConnectionType";
        public const string UsedOverInternet = "UsedOverInternet";
    }

    internal static class SettingKeys
    {
        public const string IsYouTubeProgressive = "IsYouTubeProgressive";
        public const string VideoType = "VideoType";
    }

    internal static class SettingValues
    {
        public const string ProgressiveYouTubeAppHls = "ProgressiveYouTubeAppHls";
    }

    internal static class SettingRepository
    {
        public const string PresenceOfKpiMarker = "PresenceOfKpiMarker";
    }

    internal static class TeusConstants
    {
        public const string TimeBasedMeasurementSetting = ServiceSettings.IsTimeBasedMeasurement;
    }

    internal static class Setting
    {
        public const string FtpHttpTimeBasedMeasurement = ServiceSettings.IsTimeBasedMeasurement;
        public const string FtpHttpTimeBasedMeasurementTime = TimeBased.Duration;
    }

    internal static class ServiceSettingsXml
    {
        internal static class Name
        {
            public const string TimeMeasurementMode = "TimeMeasurementMode";
            public const string UseAlternativeCalculation4KPI = "UseAlternativeCalculation4KPI";
        }
    }

    internal static class ChannelInformation
    {
        internal static class AttributesIdentification
        {
            public const string DIRECTION = "DIRECTION";
        }
    }

    internal static class RsAnalysisMapping
    {
        // The connection type of a streaming service that uses no transport mode (guess).
        public const string TM_NULL = "TM_NULL";
    }
}

namespace NORRIRA.Services
{
    internal static class SmtpSettingName
    {
        public const string Address = "Address";
    }

    internal static class WapSettingName
    {
        public const string Address = "Address";
        public const string ConnMode = "WAP.ConnectionMode";
    }

    internal static class PingSettingName
    {
        public const string Address = "Address";
    }

    internal static class LatencyServiceLauncherSettingName
    {
        public const string Timeout = "Timeout";
    }
}

namespace NORRIRA.Domain.Statistics
{
    internal static class SettingName
    {
        public const string IsMeasurement = "IsMeasurement";
        public const string ServiceProvider = "ServiceProvider";
    }

    internal static class Identity
    {
        // The service provider setting of a machine-to-machine service (guess).
        public const string M2MService = "M2MService";
    }
}

namespace NORRIRA.DataModel.Configuration
{
    internal static class ConfigurationParameters
    {
        public const string ConceptOidGsmRanapVersion = "ConceptOidGsmRanapVersion";
        public const string TransportStreamMediaType = "TransportStreamMediaType";
    }
}
