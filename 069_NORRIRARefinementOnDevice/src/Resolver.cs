// The composer resolver of the on-device refinement, which 060's module registers as "OnDevice" (written in 060 while
// this part did not build; moved here).
namespace NORRIRA.Refinement.OnDevice
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver the on-device module (060) registers: every concrete composer of this part, registered in a
    /// container of its own (as 243's and 183's resolvers, from 055's ComposerResolver).
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container.CreateChildContainer())
        {
            RegisterType<IComposer, AmrCodecUsageDownlinkComposer>("OnDevice.AmrCodecUsageDownlink");
            RegisterType<IComposer, AmrCodecUsageUplinkComposer>("OnDevice.AmrCodecUsageUplink");
            RegisterType<IComposer, AvailableBandwidthMeasurementsDownlinkTripTimeComposer>("OnDevice.AvailableBandwidthMeasurementsDownlinkTripTime");
            RegisterType<IComposer, AvailableBandwidthMeasurementsPacketLossDownlinkComposer>("OnDevice.AvailableBandwidthMeasurementsPacketLossDownlink");
            RegisterType<IComposer, AvailableBandwidthMeasurementsPacketLossUplinkComposer>("OnDevice.AvailableBandwidthMeasurementsPacketLossUplink");
            RegisterType<IComposer, AvailableBandwidthMeasurementsRoundTripTimeComposer>("OnDevice.AvailableBandwidthMeasurementsRoundTripTime");
            RegisterType<IComposer, AvailableBandwidthMeasurementsServerComposer>("OnDevice.AvailableBandwidthMeasurementsServer");
            RegisterType<IComposer, AvailableBandwidthMeasurementsThroughputDownlinkComposer>("OnDevice.AvailableBandwidthMeasurementsThroughputDownlink");
            RegisterType<IComposer, AvailableBandwidthMeasurementsThroughputUplinkComposer>("OnDevice.AvailableBandwidthMeasurementsThroughputUplink");
            RegisterType<IComposer, AvailableBandwidthMeasurementsUplinkTripTimeComposer>("OnDevice.AvailableBandwidthMeasurementsUplinkTripTime");
            RegisterType<IComposer, Data.ApplicationLayerInformationComposer>("OnDevice.Data.ApplicationLayerInformation");
            RegisterType<IComposer, Data.FtpDownloadInformationComposer>("OnDevice.Data.FtpDownloadInformation");
            RegisterType<IComposer, Data.FtpDownloadTransferTimeComposer>("OnDevice.Data.FtpDownloadTransferTime");
            RegisterType<IComposer, Data.FtpUploadInformationComposer>("OnDevice.Data.FtpUploadInformation");
            RegisterType<IComposer, Data.FtpUploadTransferTimeComposer>("OnDevice.Data.FtpUploadTransferTime");
            RegisterType<IComposer, Data.RtpJitterComposer>("OnDevice.Data.RtpJitter");
            RegisterType<IComposer, Data.RtpLostPacketsRateComposer>("OnDevice.Data.RtpLostPacketsRate");
            RegisterType<IComposer, Data.StreamingDurationComposer>("OnDevice.Data.StreamingDuration");
            RegisterType<IComposer, Data.StreamingInformationComposer>("OnDevice.Data.StreamingInformation");
            RegisterType<IComposer, Data.StreamingMediaCentricComposer>("OnDevice.Data.StreamingMediaCentric");
            RegisterType<IComposer, Data.StreamingNetworkCentricComposer>("OnDevice.Data.StreamingNetworkCentric");
            RegisterType<IComposer, Event.AvailableBandwidthMeasurementsErrorComposer>("OnDevice.Event.AvailableBandwidthMeasurementsError");
            RegisterType<IComposer, Event.AvailableBandwidthMeasurementsStartComposer>("OnDevice.Event.AvailableBandwidthMeasurementsStart");
            RegisterType<IComposer, Event.AvailableBandwidthMeasurementsStopComposer>("OnDevice.Event.AvailableBandwidthMeasurementsStop");
            RegisterType<IComposer, Event.CsCallInitiatedOnIPCallRequestComposer>("OnDevice.Event.CsCallInitiatedOnIPCallRequest");
            RegisterType<IComposer, Event.CsfbDuringIPCallSetupComposer>("OnDevice.Event.CsfbDuringIPCallSetup");
            RegisterType<IComposer, Event.DnsHostNameResolutionInformationComposer>("OnDevice.Event.DnsHostNameResolutionInformation");
            RegisterType<IComposer, Event.FirstAckComposer>("OnDevice.Event.FirstAck");
            RegisterType<IComposer, Event.FirstHttpGetComposer>("OnDevice.Event.FirstHttpGet");
            RegisterType<IComposer, Event.FirstHttpPostComposer>("OnDevice.Event.FirstHttpPost");
            RegisterType<IComposer, Event.FirstPacketWithContentComposer>("OnDevice.Event.FirstPacketWithContent");
            RegisterType<IComposer, Event.FirstSynAckComposer>("OnDevice.Event.FirstSynAck");
            RegisterType<IComposer, Event.FirstSynComposer>("OnDevice.Event.FirstSyn");
            RegisterType<IComposer, Event.FtpDataTransferTimeComposer>("OnDevice.Event.FtpDataTransferTime");
            RegisterType<IComposer, Event.FtpDownloadDataInformationComposer>("OnDevice.Event.FtpDownloadDataInformation");
            RegisterType<IComposer, Event.FtpDownloadIpServiceInformationComposer>("OnDevice.Event.FtpDownloadIpServiceInformation");
            RegisterType<IComposer, Event.FtpDownloadSetupInformationComposer>("OnDevice.Event.FtpDownloadSetupInformation");
            RegisterType<IComposer, Event.FtpUploadDataInformationComposer>("OnDevice.Event.FtpUploadDataInformation");
            RegisterType<IComposer, Event.FtpUploadIpServiceInformationComposer>("OnDevice.Event.FtpUploadIpServiceInformation");
            RegisterType<IComposer, Event.FtpUploadSetupInformationComposer>("OnDevice.Event.FtpUploadSetupInformation");
            RegisterType<IComposer, Event.HttpGetDataInformationComposer>("OnDevice.Event.HttpGetDataInformation");
            RegisterType<IComposer, Event.HttpIpServiceInformationComposer>("OnDevice.Event.HttpIpServiceInformation");
            RegisterType<IComposer, Event.HttpPostDataInformationComposer>("OnDevice.Event.HttpPostDataInformation");
            RegisterType<IComposer, Event.HttpPostIpServiceInformationComposer>("OnDevice.Event.HttpPostIpServiceInformation");
            RegisterType<IComposer, Event.HttpSetupInformationComposer>("OnDevice.Event.HttpSetupInformation");
            RegisterType<IComposer, Event.IPInterruptionTimeComposer>("OnDevice.Event.IPInterruptionTime");
            RegisterType<IComposer, Event.InsufficientMeasurementSamplingComposer>("OnDevice.Event.InsufficientMeasurementSampling");
            RegisterType<IComposer, Event.Misc.MtsiRegistrationComposer>("OnDevice.Event.Misc.MtsiRegistration");
            RegisterType<IComposer, Event.Misc.MtsiSessionCompletionComposer>("OnDevice.Event.Misc.MtsiSessionCompletion");
            RegisterType<IComposer, Event.Misc.MtsiSessionSetupComposer>("OnDevice.Event.Misc.MtsiSessionSetup");
            RegisterType<IComposer, Event.PingInformationComposer>("OnDevice.Event.PingInformation");
            RegisterType<IComposer, Event.RtpInterruptionTimeComposer>("OnDevice.Event.RtpInterruptionTime");
            RegisterType<IComposer, Event.ServiceErrorInformationComposer>("OnDevice.Event.ServiceErrorInformation");
            RegisterType<IComposer, Event.StreamingCutoffInformationComposer>("OnDevice.Event.StreamingCutoffInformation");
            RegisterType<IComposer, Event.StreamingReproductionInformationComposer>("OnDevice.Event.StreamingReproductionInformation");
            RegisterType<IComposer, Event.StreamingServiceAccessTimeComposer>("OnDevice.Event.StreamingServiceAccessTime");
            RegisterType<IComposer, Event.StreamingServiceNotAccessibleComposer>("OnDevice.Event.StreamingServiceNotAccessible");
            RegisterType<IComposer, Event.StreamingStateComposer>("OnDevice.Event.StreamingState");
            RegisterType<IComposer, Event.StreamingVideoPlayStartFailureComposer>("OnDevice.Event.StreamingVideoPlayStartFailure");
            RegisterType<IComposer, Event.StreamingVideoPlayStartTimeComposer>("OnDevice.Event.StreamingVideoPlayStartTime");
            RegisterType<IComposer, Event.StreamingVideoSessionFailureComposer>("OnDevice.Event.StreamingVideoSessionFailure");
            RegisterType<IComposer, Event.StreamingVideoSessionTimeComposer>("OnDevice.Event.StreamingVideoSessionTime");
            RegisterType<IComposer, Event.VccHandoverFromEutranComposer>("OnDevice.Event.VccHandoverFromEutran");
            RegisterType<IComposer, Event.VoipSessionComposer>("OnDevice.Event.VoipSession");
            RegisterType<IComposer, HttpInformationComposer>("OnDevice.HttpInformation");
            RegisterType<IComposer, HttpPostInformationComposer>("OnDevice.HttpPostInformation");
            RegisterType<IComposer, HttpPostTransferTimeComposer>("OnDevice.HttpPostTransferTime");
            RegisterType<IComposer, HttpTransferTimeComposer>("OnDevice.HttpTransferTime");
            RegisterType<IComposer, Internal.FtpDownloadFirstAndLastPacketComposer>("OnDevice.Internal.FtpDownloadFirstAndLastPacket");
            RegisterType<IComposer, Internal.FtpUploadFirstAndLastPacketComposer>("OnDevice.Internal.FtpUploadFirstAndLastPacket");
            RegisterType<IComposer, Internal.HttpGetFirstAndLastPacketComposer>("OnDevice.Internal.HttpGetFirstAndLastPacket");
            RegisterType<IComposer, Internal.HttpPostFirstAndLastPacketComposer>("OnDevice.Internal.HttpPostFirstAndLastPacket");
            RegisterType<IComposer, Internal.InternalStreamingReceivedComposer>("OnDevice.Internal.InternalStreamingReceived");
            RegisterType<IComposer, PesqScoreDownlinkComposer>("OnDevice.PesqScoreDownlink");
            RegisterType<IComposer, SpeechQuality.AqmAlgorithmDownlinkComposer>("OnDevice.SpeechQuality.AqmAlgorithmDownlink");
            RegisterType<IComposer, SpeechQuality.AqmAudioChannelTypeDownlinkComposer>("OnDevice.SpeechQuality.AqmAudioChannelTypeDownlink");
            RegisterType<IComposer, SpeechQuality.AqmSentenceDownlinkComposer>("OnDevice.SpeechQuality.AqmSentenceDownlink");
            RegisterType<IComposer, SpeechQuality.AqmSourceDownlinkComposer>("OnDevice.SpeechQuality.AqmSourceDownlink");
            RegisterType<IComposer, SpeechQuality.PolqaNbScoreDownlinkComposer>("OnDevice.SpeechQuality.PolqaNbScoreDownlink");
            RegisterType<IComposer, SpeechQuality.PolqaSwbScoreDownlinkComposer>("OnDevice.SpeechQuality.PolqaSwbScoreDownlink");
            RegisterType<IComposer, VoipDecodingErrorsComposer>("OnDevice.VoipDecodingErrors");
            RegisterType<IComposer, VoipFerCombinedPacketLossComposer>("OnDevice.VoipFerCombinedPacketLoss");
            RegisterType<IComposer, VoipJitterBufferComposer>("OnDevice.VoipJitterBuffer");
            RegisterType<IComposer, VoipJitterBufferPlayoutDelayComposer>("OnDevice.VoipJitterBufferPlayoutDelay");
        }
    }
}
