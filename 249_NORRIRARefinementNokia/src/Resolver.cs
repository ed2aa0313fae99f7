namespace NORRIRA.Refinement.Nokia
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver the Nokia module (086) registers: this part's composers, registered in a container of
    /// its own (it stood nowhere; written from 086's registration and 055's ComposerResolver, as 018's resolver;
    /// moved here from 086).
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container.CreateChildContainer())
        {
            RegisterType<IComposer, AmrCodecUsageDownlinkComposer>("AmrCodecUsageDownlink");
            RegisterType<IComposer, AmrCodecUsageUplinkComposer>("AmrCodecUsageUplink");
            RegisterType<IComposer, CallControlStateComposer>("CallControlState");
            RegisterType<IComposer, CipheringAlgorithmComposer>("CipheringAlgorithm");
            RegisterType<IComposer, CodingSchemeComposer>("CodingScheme");
            RegisterType<IComposer, DownlinkSignalingCounterComposer>("DownlinkSignalingCounter");
            RegisterType<IComposer, ExpiredCcEventTimerComposer>("ExpiredCcEventTimer");
            RegisterType<IComposer, GsmAmrActiveSetComposer>("GsmAmrActiveSet");
            RegisterType<IComposer, GsmArfcnBcchComposer>("GsmArfcnBcch");
            RegisterType<IComposer, GsmEstablishmentCauseComposer>("GsmEstablishmentCause");
            RegisterType<IComposer, GsmNeighborComposer>("GsmNeighbor");
            RegisterType<IComposer, GsmServingBsicComposer>("GsmServingBsic");
            RegisterType<IComposer, GsmServingChannelComposer>("GsmServingChannel");
            RegisterType<IComposer, GsmServingMeasurementComposer>("GsmServingMeasurement");
            RegisterType<IComposer, GsmTimeslotUsedComposer>("GsmTimeslotUsed");
            RegisterType<IComposer, IgnoreCellBarredComposer>("IgnoreCellBarred");
            RegisterType<IComposer, Internal.GsmCellChangeComposer>("Internal.GsmCellChange");
            RegisterType<IComposer, InternalGsmCellIdentitiesComposer>("InternalGsmCellIdentities");
            RegisterType<IComposer, LegacyGsmAmrActiveSetComposer>("LegacyGsmAmrActiveSet");
            RegisterType<IComposer, LegacyGsmNeighborComposer>("LegacyGsmNeighbor");
            RegisterType<IComposer, LegacyGsmServingMeasurementComposer>("LegacyGsmServingMeasurement");
            RegisterType<IComposer, LegacyModeComposer>("LegacyMode");
            RegisterType<IComposer, LegacyRrcStateComposer>("LegacyRrcState");
            RegisterType<IComposer, LegacyTLLIComposer>("LegacyTLLI");
            RegisterType<IComposer, LlcThroughputDownlinkComposer>("LlcThroughputDownlink");
            RegisterType<IComposer, LlcThroughputUplinkComposer>("LlcThroughputUplink");
            RegisterType<IComposer, LlcWindowSizeUplinkComposer>("LlcWindowSizeUplink");
            RegisterType<IComposer, MessageToThisMsAndTfiComposer>("MessageToThisMsAndTfi");
            RegisterType<IComposer, MsPowerControlLevelComposer>("MsPowerControlLevel");
            RegisterType<IComposer, NormalizedReceivedSignalLevelComposer>("NormalizedReceivedSignalLevel");
            RegisterType<IComposer, PreventHandoverListActiveComposer>("PreventHandoverListActive");
            RegisterType<IComposer, RadioMeasurement.GsmTimingAdvanceComposer>("RadioMeasurement.GsmTimingAdvance");
            RegisterType<IComposer, RadioMeasurement.RadioLinkTimeoutComposer>("RadioMeasurement.RadioLinkTimeout");
            RegisterType<IComposer, RlcThroughputDownlinkComposer>("RlcThroughputDownlink");
            RegisterType<IComposer, RlcThroughputUplinkComposer>("RlcThroughputUplink");
            RegisterType<IComposer, ServingCellListActiveComposer>("ServingCellListActive");
            RegisterType<IComposer, ServingChannel.FrequencyBandComposer>("ServingChannel.FrequencyBand");
            RegisterType<IComposer, ServingChannel.GsmTimeslotComposer>("ServingChannel.GsmTimeslot");
            RegisterType<IComposer, ServingChannel.ServingLocationAreaCodeComposer>("ServingChannel.ServingLocationAreaCode");
            RegisterType<IComposer, ServingChannel.SpeechCodecComposer>("ServingChannel.SpeechCodec");
            RegisterType<IComposer, ServingRoutingAreaCodeComposer>("ServingRoutingAreaCode");
            RegisterType<IComposer, SndcpThroughputDownlinkComposer>("SndcpThroughputDownlink");
            RegisterType<IComposer, SndcpThroughputUplinkComposer>("SndcpThroughputUplink");
            RegisterType<IComposer, TvpMphStateComposer>("TvpMphState");
            RegisterType<IComposer, UeState.LegacyRadioTechnologyComposer>("UeState.LegacyRadioTechnology");
            RegisterType<IComposer, UeState.ModeComposer>("UeState.Mode");
            RegisterType<IComposer, UeState.RadioTechnologyComposer>("UeState.RadioTechnology");
            RegisterType<IComposer, UeState.RrcStateComposer>("UeState.RrcState");
            RegisterType<IComposer, WcdmaCompressedModeComposer>("WcdmaCompressedMode");
            RegisterType<IComposer, WcdmaServingOrActiveSetUarfcnScramblingCodeComposer>("WcdmaServingOrActiveSetUarfcnScramblingCode");
        }
    }
}
