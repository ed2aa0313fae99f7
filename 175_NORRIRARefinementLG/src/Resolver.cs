namespace NORRIRA.Refinement.LG
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The LG composer resolver: this part's composers, registered in a container of their own (it stood nowhere;
    /// written from 055's ComposerResolver as the other vendors' resolvers, e.g. 104's). The LG service provider module
    /// registers it as IComposerResolver "LG".
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container.CreateChildContainer())
        {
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
            RegisterType<IComposer, EpsMacBlockErrorRateDownlinkComposer>("EpsMacBlockErrorRateDownlink");
            RegisterType<IComposer, EpsMacDownlinkHandoverInterruptionTimeComposer>("EpsMacDownlinkHandoverInterruptionTime");
            RegisterType<IComposer, EpsMacThroughputDownlinkComposer>("EpsMacThroughputDownlink");
            RegisterType<IComposer, EpsMacThroughputUplinkComposer>("EpsMacThroughputUplink");
            RegisterType<IComposer, EpsMmeCodeComposer>("EpsMmeCode");
            RegisterType<IComposer, EpsMmeGroupIdComposer>("EpsMmeGroupId");
            RegisterType<IComposer, EpsNasSignalingFailureComposer>("EpsNasSignalingFailure");
            RegisterType<IComposer, EpsNasTimerExpiryComposer>("EpsNasTimerExpiry");
            RegisterType<IComposer, EpsNeighborComposer>("EpsNeighbor");
            RegisterType<IComposer, EpsPbchBlockErrorRateComposer>("EpsPbchBlockErrorRate");
            RegisterType<IComposer, EpsPdcchOfdmSymbolUsageComposer>("EpsPdcchOfdmSymbolUsage");
            RegisterType<IComposer, EpsPdcpRadioBearerThroughputDownlinkComposer>("EpsPdcpRadioBearerThroughputDownlink");
            RegisterType<IComposer, EpsPdcpRadioBearerThroughputUplinkComposer>("EpsPdcpRadioBearerThroughputUplink");
            RegisterType<IComposer, EpsPdcpTotalThroughputDownlinkComposer>("EpsPdcpTotalThroughputDownlink");
            RegisterType<IComposer, EpsPdcpTotalThroughputUplinkComposer>("EpsPdcpTotalThroughputUplink");
            RegisterType<IComposer, EpsPdschBlockErrorRateComposer>("EpsPdschBlockErrorRate");
            RegisterType<IComposer, EpsPdschModulationCodingSchemeComposer>("EpsPdschModulationCodingScheme");
            RegisterType<IComposer, EpsPdschPhysicalTotalThroughputComposer>("EpsPdschPhysicalTotalThroughput");
            RegisterType<IComposer, EpsPdschResourceBlocksComposer>("EpsPdschResourceBlocks");
            RegisterType<IComposer, EpsPuschModulationCodingSchemeComposer>("EpsPuschModulationCodingScheme");
            RegisterType<IComposer, EpsPuschPhysicalThroughputComposer>("EpsPuschPhysicalThroughput");
            RegisterType<IComposer, EpsPuschResourceBlocksComposer>("EpsPuschResourceBlocks");
            RegisterType<IComposer, EpsPuschResourceBlocksPercentageComposer>("EpsPuschResourceBlocksPercentage");
            RegisterType<IComposer, EpsRachCurrentTxPowerComposer>("EpsRachCurrentTxPower");
            RegisterType<IComposer, EpsRachInitialTxPowerComposer>("EpsRachInitialTxPower");
            RegisterType<IComposer, EpsRachMaxPreamblesComposer>("EpsRachMaxPreambles");
            RegisterType<IComposer, EpsRachNumberOfTransmitsComposer>("EpsRachNumberOfTransmits");
            RegisterType<IComposer, EpsRadioProblemCauseComposer>("EpsRadioProblemCause");
            RegisterType<IComposer, EpsRlcRadioBearerIdDownlinkComposer>("EpsRlcRadioBearerIdDownlink");
            RegisterType<IComposer, EpsRlcRadioBearerIdUplinkComposer>("EpsRlcRadioBearerIdUplink");
            RegisterType<IComposer, EpsRlcRadioBearerModeDownlinkComposer>("EpsRlcRadioBearerModeDownlink");
            RegisterType<IComposer, EpsRlcRadioBearerModeUplinkComposer>("EpsRlcRadioBearerModeUplink");
            RegisterType<IComposer, EpsRlcRadioBearerThroughputDownlinkComposer>("EpsRlcRadioBearerThroughputDownlink");
            RegisterType<IComposer, EpsRlcRadioBearerThroughputUplinkComposer>("EpsRlcRadioBearerThroughputUplink");
            RegisterType<IComposer, EpsRlcTotalThroughputDownlinkComposer>("EpsRlcTotalThroughputDownlink");
            RegisterType<IComposer, EpsRlcTotalThroughputUplinkComposer>("EpsRlcTotalThroughputUplink");
            RegisterType<IComposer, EpsRrcTimerExpiryComposer>("EpsRrcTimerExpiry");
            RegisterType<IComposer, EpsServingCellDownlinkEarfcnComposer>("EpsServingCellDownlinkEarfcn");
            RegisterType<IComposer, EpsServingCellIdentityComposer>("EpsServingCellIdentity");
            RegisterType<IComposer, EpsServingCellPathlossComposer>("EpsServingCellPathloss");
            RegisterType<IComposer, EpsServingCellRrcCellIdentityComposer>("EpsServingCellRrcCellIdentity");
            RegisterType<IComposer, EpsServingCellRsrpComposer>("EpsServingCellRsrp");
            RegisterType<IComposer, EpsServingCellRsrqComposer>("EpsServingCellRsrq");
            RegisterType<IComposer, EpsServingCellRssiComposer>("EpsServingCellRssi");
            RegisterType<IComposer, EpsServingCellTrackingAreaCodeComposer>("EpsServingCellTrackingAreaCode");
            RegisterType<IComposer, EpsSmStateComposer>("EpsSmState");
            RegisterType<IComposer, EpsTransmissionModeComposer>("EpsTransmissionMode");
            RegisterType<IComposer, EpsUeAverageTransmitPowerComposer>("EpsUeAverageTransmitPower");
            RegisterType<IComposer, EpsUeCategoryComposer>("EpsUeCategory");
            RegisterType<IComposer, EpsUePucchTransmitPowerComposer>("EpsUePucchTransmitPower");
            RegisterType<IComposer, EpsUePuschTransmitPowerComposer>("EpsUePuschTransmitPower");
            RegisterType<IComposer, InternalEpsServingCellPlmnComposer>("InternalEpsServingCellPlmn");
            RegisterType<IComposer, LowLevelData.EpsPdschResourceBlocksPercentageComposer>("LowLevelData.EpsPdschResourceBlocksPercentage");
            RegisterType<IComposer, LowLevelData.EpsPdschTransmissionDistributionCurrentComposer>("LowLevelData.EpsPdschTransmissionDistributionCurrent");
            RegisterType<IComposer, LowLevelData.EpsPuschBlockErrorRateComposer>("LowLevelData.EpsPuschBlockErrorRate");
            RegisterType<IComposer, RadioMeasurement.EpsServingCellRsSignalToNoiseRatioComposer>("RadioMeasurement.EpsServingCellRsSignalToNoiseRatio");
            RegisterType<IComposer, ServingChannel.EpsServingCellDownlinkBandwidthComposer>("ServingChannel.EpsServingCellDownlinkBandwidth");
            RegisterType<IComposer, UeState.EpsRrcStateComposer>("UeState.EpsRrcState");
            RegisterType<IComposer, UeState.ModeComposer>("UeState.Mode");
            RegisterType<IComposer, UeState.RadioTechnologyComposer>("UeState.RadioTechnology");
        }
    }
}
