// Written for this part's composers (Event/AvailableBandwidthMeasurements*, Event/FirstSyn*, Event/FtpUploadSetupInformation,
// Event/HttpIpServiceInformation, Data/StreamingMediaCentric): the named identities they hand to their attributes and
// filters, which stood nowhere. Each name is the identity of the message, element, service or producer it names.
namespace NORRIRA.Refinement.OnDevice
{
    using NORRIRA.IdentityRepository;

    /// <summary>Producer numbers (the callers cast them to ProducerIdentity in their attributes).</summary>
    internal static class ProducerIdentityConstant
    {
        public const ProducerIdentity OnDevice = ProducerIdentity.OnDevice;
    }

    /// <summary>Message numbers of the on-device ABM and YouTube messages (the callers cast them to MessageIdentity in their attributes).</summary>
    internal static class MessageIdConstant
    {
        public const MessageIdentity OnDeviceAbmStartRequest = MessageIdentity.OnDeviceAbmStartRequest;
        public const MessageIdentity OnDeviceAbmStopRequest = MessageIdentity.OnDeviceAbmStopRequest;
        public const MessageIdentity OnDeviceAbmStartResponseFailure = MessageIdentity.OnDeviceAbmStartResponseFailure;
        public const MessageIdentity OnDeviceAbmStopResponseFailure = MessageIdentity.OnDeviceAbmStopResponseFailure;
        public const MessageIdentity OnDeviceSetAbmConfigurationResponseFailure = MessageIdentity.OnDeviceSetAbmConfigurationResponseFailure;
        public const MessageIdentity OnDeviceQueryAbmConfigurationResponseFailure = MessageIdentity.OnDeviceQueryAbmConfigurationResponseFailure;
        public const MessageIdentity OnDeviceSetAbmInformationResponseFailure = MessageIdentity.OnDeviceSetAbmInformationResponseFailure;
        public const MessageIdentity OnDeviceSetAbmLogConfigurationResponseFailure = MessageIdentity.OnDeviceSetAbmLogConfigurationResponseFailure;
        public const MessageIdentity OnDeviceAbmEventReport = MessageIdentity.OnDeviceAbmEventReport;
        public const MessageIdentity OnDeviceYouTubeStartReport = MessageIdentity.OnDeviceYouTubeStartReport;
        public const MessageIdentity OnDeviceYouTubeEndReport = MessageIdentity.OnDeviceYouTubeEndReport;
    }

    /// <summary>Service numbers (the callers cast them to ServiceIdentity in their attributes and compare them with the
    /// service information's number): the video service is the streaming service.</summary>
    internal static class ServiceIdentityConstant
    {
        public const int VideoService = (int)ServiceIdentity.Streaming;
    }

    internal static class OnDeviceProducerIdentities
    {
        public const ProducerIdentity OnDevice = ProducerIdentity.OnDevice;
    }

    internal static class OnDeviceHttpMessageIdentities
    {
        public const MessageIdentity OnDeviceHttpGetKpiReport = MessageIdentity.OnDeviceHttpGetKpiReport;
        public const MessageIdentity OnDeviceHttpPostKpiReport = MessageIdentity.OnDeviceHttpPostKpiReport;
    }

    internal static class OnDeviceFtpMessageIdentities
    {
        public const MessageIdentity OnDeviceFtpDownloadKpiReport = MessageIdentity.OnDeviceFtpDownloadKpiReport;
        public const MessageIdentity OnDeviceFtpUploadKpiReport = MessageIdentity.OnDeviceFtpUploadKpiReport;
    }

    /// <summary>The elements the FTP upload setup composer takes from this part's internal composers.</summary>
    internal static class InternalEvent
    {
        public const InformationElementIdentity OnDeviceFtpUploadFirstPacket = InformationElementIdentity.OnDeviceFtpUploadFirstPacket;
        public const InformationElementIdentity OnDeviceFtpFirstAck = InformationElementIdentity.FirstAck;
    }

    internal static class DecodedMessageIdentity
    {
        public const MessageIdentity ActivatePdpContextRequest = MessageIdentity.ActivatePdpContextRequest;
        public const MessageIdentity ActivateDefaultEpsBearerContextRequest = MessageIdentity.ActivateDefaultEpsBearerContextRequest;
        public const MessageIdentity OnDeviceFtpUploadLogReport = MessageIdentity.OnDeviceFtpUploadLogReport;
    }

    /// <summary>The on-device FTP services (the on-device FTP is the upload; its download is named apart).</summary>
    internal static class Services
    {
        public const ServiceIdentity OnDeviceFtp = ServiceIdentity.FtpUpload;
        public const ServiceIdentity OnDeviceFtpDownload = ServiceIdentity.FtpDownload;
    }

    internal static class ServiceIdentities
    {
        public const ServiceIdentity HttpIpServiceIdentity = ServiceIdentity.HttpGet;
    }
}
