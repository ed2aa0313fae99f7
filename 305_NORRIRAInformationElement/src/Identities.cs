// Written: names that this part's descriptors and composers give their identities under, and the interface
// of the call events that carry a call domain; they stood nowhere. Each name is the identity of the element it names
// (as 214's InformationElementIdentities).
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.IdentityRepository;

    /// <summary>The identities of the complex (FTP upload) events.</summary>
    public static class ComplexEvent
    {
        public const InformationElementIdentity FtpUploadEnd = InformationElementIdentity.FtpUploadEnd;
        public const InformationElementIdentity FtpUploadError = InformationElementIdentity.FtpUploadError;
        public const InformationElementIdentity FtpUploadIPServiceAccessFailure = InformationElementIdentity.FtpUploadIPServiceAccessFailure;
        public const InformationElementIdentity FtpUploadIPServiceAccessFailureMethodA = InformationElementIdentity.FtpUploadIPServiceAccessFailureMethodA;
        public const InformationElementIdentity FtpUploadIPServiceAccessFailureMethodB = InformationElementIdentity.FtpUploadIPServiceAccessFailureMethodB;
        public const InformationElementIdentity FtpUploadIPServiceSetupTime = InformationElementIdentity.FtpUploadIPServiceSetupTime;
        public const InformationElementIdentity FtpUploadIPServiceSetupTimeMethodA = InformationElementIdentity.FtpUploadIPServiceSetupTimeMethodA;
        public const InformationElementIdentity FtpUploadIPServiceSetupTimeMethodB = InformationElementIdentity.FtpUploadIPServiceSetupTimeMethodB;
        public const InformationElementIdentity FtpUploadMeanDataRate = InformationElementIdentity.FtpUploadMeanDataRate;
    }

    /// <summary>The identities of the elements that the data and streaming composers provide.</summary>
    public static class ProviderIdentity
    {
        public const InformationElementIdentity InsufficientMeasurementSampling = InformationElementIdentity.InsufficientMeasurementSampling;
        public const InformationElementIdentity LastFin = InformationElementIdentity.LastFin;
        public const InformationElementIdentity LastRst = InformationElementIdentity.LastRst;
        public const InformationElementIdentity PlayerDownloadDataTransferTime = InformationElementIdentity.StreamingPlayerDownloadDataTransferTime;
        public const InformationElementIdentity PlayerServiceIpAccessTime = InformationElementIdentity.StreamingPlayerServiceIpAccessTime;
        public const InformationElementIdentity RtpInterruptionTimeVideo = InformationElementIdentity.RtpInterruptionTimeVideo;
    }

    /// <summary>A call event that tells the domain (circuit or packet switched) of its call.</summary>
    public interface ICallDomainEvent
    {
        CallDomainValue? CallDomain { get; }
    }
}
