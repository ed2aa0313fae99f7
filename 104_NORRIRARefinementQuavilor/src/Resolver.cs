namespace NORRIRA.Refinement.Quavilor
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver the Quavilor module (266) registers: this part's composers, registered in a container of
    /// its own (it stood nowhere; written from 266's registration and 055's ComposerResolver, as 018's resolver;
    /// moved here from 266).
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container.CreateChildContainer())
        {
            RegisterType<IComposer, CodingSchemeComposer>("CodingScheme");
            RegisterType<IComposer, EgprsBitErrorProbabilityMeanComposer>("EgprsBitErrorProbabilityMean");
            RegisterType<IComposer, EgprsBitErrorProbabilityVarianceComposer>("EgprsBitErrorProbabilityVariance");
            RegisterType<IComposer, EgprsLinkQualityControlUplinkComposer>("EgprsLinkQualityControlUplink");
            RegisterType<IComposer, EgprsWindowSizeDownlinkComposer>("EgprsWindowSizeDownlink");
            RegisterType<IComposer, EgprsWindowSizeUplinkComposer>("EgprsWindowSizeUplink");
            RegisterType<IComposer, EpsBearerAssociatedDefaultBearerIdentityComposer>("EpsBearerAssociatedDefaultBearerIdentity");
            RegisterType<IComposer, EpsBearerAssociatedPdnConnectionIndexComposer>("EpsBearerAssociatedPdnConnectionIndex");
            RegisterType<IComposer, EpsBearerGuaranteedBitrateDownlinkComposer>("EpsBearerGuaranteedBitrateDownlink");
            RegisterType<IComposer, EpsBearerGuaranteedBitrateUplinkComposer>("EpsBearerGuaranteedBitrateUplink");
            RegisterType<IComposer, EpsBearerIdentityComposer>("EpsBearerIdentity");
            RegisterType<IComposer, EpsBearerInitiatorComposer>("EpsBearerInitiator");
            RegisterType<IComposer, EpsBearerMaximumBitrateDownlinkComposer>("EpsBearerMaximumBitrateDownlink");
            RegisterType<IComposer, EpsBearerMaximumBitrateUplinkComposer>("EpsBearerMaximumBitrateUplink");
            RegisterType<IComposer, EpsBearerQualityOfServiceClassIdentifierComposer>("EpsBearerQualityOfServiceClassIdentifier");
            RegisterType<IComposer, EpsBearerTypeComposer>("EpsBearerType");
            RegisterType<IComposer, EpsCellGeranArfcnComposer>("EpsCellGeranArfcn");
            RegisterType<IComposer, EpsCellQRxLevMinComposer>("EpsCellQRxLevMin");
            RegisterType<IComposer, EpsDuplexModeComposer>("EpsDuplexMode");
            RegisterType<IComposer, EpsMmStateComposer>("EpsMmState");
            RegisterType<IComposer, EpsMmeCodeComposer>("EpsMmeCode");
            RegisterType<IComposer, EpsMmeGroupIdComposer>("EpsMmeGroupId");
            RegisterType<IComposer, EpsNeighborComposer>("EpsNeighbor");
            RegisterType<IComposer, EpsPdschBlockErrorRateComposer>("EpsPdschBlockErrorRate");
            RegisterType<IComposer, EpsPdschModulationCodingSchemeComposer>("EpsPdschModulationCodingScheme");
            RegisterType<IComposer, EpsPdschPhysicalTotalThroughputComposer>("EpsPdschPhysicalTotalThroughput");
            RegisterType<IComposer, EpsPdschResourceBlocksComposer>("EpsPdschResourceBlocks");
            RegisterType<IComposer, EpsPreCodingMatrixIndicatorComposer>("EpsPreCodingMatrixIndicator");
            RegisterType<IComposer, EpsPuschModulationCodingSchemeComposer>("EpsPuschModulationCodingScheme");
            RegisterType<IComposer, EpsPuschPhysicalThroughputComposer>("EpsPuschPhysicalThroughput");
            RegisterType<IComposer, EpsPuschResourceBlocksComposer>("EpsPuschResourceBlocks");
            RegisterType<IComposer, EpsPuschResourceBlocksPercentageComposer>("EpsPuschResourceBlocksPercentage");
            RegisterType<IComposer, EpsRrcStateComposer>("EpsRrcState");
            RegisterType<IComposer, EpsServingCellDownlinkEarfcnComposer>("EpsServingCellDownlinkEarfcn");
            RegisterType<IComposer, EpsServingCellIdentityComposer>("EpsServingCellIdentity");
            RegisterType<IComposer, EpsServingCellPathlossComposer>("EpsServingCellPathloss");
            RegisterType<IComposer, EpsServingCellRrcCellIdentityComposer>("EpsServingCellRrcCellIdentity");
            RegisterType<IComposer, EpsServingCellRsSignalToNoiseRatioComposer>("EpsServingCellRsSignalToNoiseRatio");
            RegisterType<IComposer, EpsServingCellRsrpComposer>("EpsServingCellRsrp");
            RegisterType<IComposer, EpsServingCellRsrpDiversityComposer>("EpsServingCellRsrpDiversity");
            RegisterType<IComposer, EpsServingCellRsrqComposer>("EpsServingCellRsrq");
            RegisterType<IComposer, EpsServingCellRsrqDiversityComposer>("EpsServingCellRsrqDiversity");
            RegisterType<IComposer, EpsServingCellRssiComposer>("EpsServingCellRssi");
            RegisterType<IComposer, EpsServingCellTrackingAreaCodeComposer>("EpsServingCellTrackingAreaCode");
            RegisterType<IComposer, EpsServingCellUplinkBandwidthComposer>("EpsServingCellUplinkBandwidth");
            RegisterType<IComposer, EpsUeAverageTransmitPowerComposer>("EpsUeAverageTransmitPower");
            RegisterType<IComposer, EpsUeCategoryComposer>("EpsUeCategory");
            RegisterType<IComposer, GsmArfcnBcchComposer>("GsmArfcnBcch");
            RegisterType<IComposer, GsmCellEgprsSupportComposer>("GsmCellEgprsSupport");
            RegisterType<IComposer, GsmCellGprsSupportComposer>("GsmCellGprsSupport");
            RegisterType<IComposer, GsmEstablishmentCauseComposer>("GsmEstablishmentCause");
            RegisterType<IComposer, GsmNeighborComposer>("GsmNeighbor");
            RegisterType<IComposer, GsmServingBsicComposer>("GsmServingBsic");
            RegisterType<IComposer, GsmServingChannelComposer>("GsmServingChannel");
            RegisterType<IComposer, GsmServingMeasurementComposer>("GsmServingMeasurement");
            RegisterType<IComposer, GsmTimeslotUsedComposer>("GsmTimeslotUsed");
            RegisterType<IComposer, InternalEpsServingCellPlmnComposer>("InternalEpsServingCellPlmn");
            RegisterType<IComposer, InternalGsmCellIdentitiesComposer>("InternalGsmCellIdentities");
            RegisterType<IComposer, InternalPdpTransactionIdentifierComposer>("InternalPdpTransactionIdentifier");
            RegisterType<IComposer, IntersystemWcdmaNeighborComposer>("IntersystemWcdmaNeighbor");
            RegisterType<IComposer, LowLevelData.EpsPdschResourceBlocksPercentageComposer>("LowLevelData.EpsPdschResourceBlocksPercentage");
            RegisterType<IComposer, LowLevelData.EpsPuschBlockErrorRateComposer>("LowLevelData.EpsPuschBlockErrorRate");
            RegisterType<IComposer, LowLevelData.EpsRankIndicationComposer>("LowLevelData.EpsRankIndication");
            RegisterType<IComposer, LowLevelData.EpsRankIndicationCountComposer>("LowLevelData.EpsRankIndicationCount");
            RegisterType<IComposer, LowLevelData.EpsTransmissionModeComposer>("LowLevelData.EpsTransmissionMode");
            RegisterType<IComposer, MsPowerControlLevelComposer>("MsPowerControlLevel");
            RegisterType<IComposer, Neighbor.EpsNeighborRsrpDiversityComposer>("Neighbor.EpsNeighborRsrpDiversity");
            RegisterType<IComposer, Neighbor.EpsNeighborRsrqDiversityComposer>("Neighbor.EpsNeighborRsrqDiversity");
            RegisterType<IComposer, NetworkControlOrderComposer>("NetworkControlOrder");
            RegisterType<IComposer, NetworkModeOfOperationComposer>("NetworkModeOfOperation");
            RegisterType<IComposer, NormalizedReceivedSignalLevelComposer>("NormalizedReceivedSignalLevel");
            RegisterType<IComposer, PdpAccessPointNameComposer>("PdpAccessPointName");
            RegisterType<IComposer, PdpAddressIpVersion4Composer>("PdpAddressIpVersion4");
            RegisterType<IComposer, PdpAddressIpVersion6Composer>("PdpAddressIpVersion6");
            RegisterType<IComposer, PdpAssociatedNsapiComposer>("PdpAssociatedNsapi");
            RegisterType<IComposer, PdpLlcSapiComposer>("PdpLlcSapi");
            RegisterType<IComposer, PdpQualityOfServiceComposer>("PdpQualityOfService");
            RegisterType<IComposer, RadioMeasurement.EpsChannelQualityIndicatorComposer>("RadioMeasurement.EpsChannelQualityIndicator");
            RegisterType<IComposer, RadioMeasurement.GsmTimingAdvanceComposer>("RadioMeasurement.GsmTimingAdvance");
            RegisterType<IComposer, RlcBlockErrorRateComposer>("RlcBlockErrorRate");
            RegisterType<IComposer, ServingChannel.EpsServingCellDownlinkBandwidthComposer>("ServingChannel.EpsServingCellDownlinkBandwidth");
            RegisterType<IComposer, ServingChannel.FrequencyBandComposer>("ServingChannel.FrequencyBand");
            RegisterType<IComposer, ServingChannel.GsmTimeslotComposer>("ServingChannel.GsmTimeslot");
            RegisterType<IComposer, ServingChannel.ServingLocationAreaCodeComposer>("ServingChannel.ServingLocationAreaCode");
            RegisterType<IComposer, ServingChannel.SpeechCodecComposer>("ServingChannel.SpeechCodec");
            RegisterType<IComposer, ServingRoutingAreaCodeComposer>("ServingRoutingAreaCode");
        }
    }
}
