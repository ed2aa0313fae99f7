namespace NORRIRA.Refinement.Altair
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver the Altair module (143) registers: this part's composers, registered in a container of its
    /// own (it stood nowhere; written from 143's registration and 055's ComposerResolver, as 180's resolver; moved here
    /// from 143).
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
            RegisterType<IComposer, EpsCellGeranArfcnComposer>("EpsCellGeranArfcn");
            RegisterType<IComposer, EpsCellQRxLevMinComposer>("EpsCellQRxLevMin");
            RegisterType<IComposer, EpsNeighborComposer>("EpsNeighbor");
            RegisterType<IComposer, EpsPdcpRadioBearerThroughputDownlinkComposer>("EpsPdcpRadioBearerThroughputDownlink");
            RegisterType<IComposer, EpsPdcpRadioBearerThroughputUplinkComposer>("EpsPdcpRadioBearerThroughputUplink");
            RegisterType<IComposer, EpsPdcpTotalThroughputDownlinkComposer>("EpsPdcpTotalThroughputDownlink");
            RegisterType<IComposer, EpsPdcpTotalThroughputUplinkComposer>("EpsPdcpTotalThroughputUplink");
            RegisterType<IComposer, EpsPdschBlockErrorRateComposer>("EpsPdschBlockErrorRate");
            RegisterType<IComposer, EpsPdschModulationCodingSchemeComposer>("EpsPdschModulationCodingScheme");
            RegisterType<IComposer, EpsPdschPhysicalTotalThroughputComposer>("EpsPdschPhysicalTotalThroughput");
            RegisterType<IComposer, EpsPdschResourceBlockComposer>("EpsPdschResourceBlock");
            RegisterType<IComposer, EpsPreCodingMatrixIndicatorComposer>("EpsPreCodingMatrixIndicator");
            RegisterType<IComposer, EpsPuschModulationCodingSchemeComposer>("EpsPuschModulationCodingScheme");
            RegisterType<IComposer, EpsPuschPhysicalThroughputComposer>("EpsPuschPhysicalThroughput");
            RegisterType<IComposer, EpsPuschResourceBlocksComposer>("EpsPuschResourceBlocks");
            RegisterType<IComposer, EpsRachCurrentTxPowerComposer>("EpsRachCurrentTxPower");
            RegisterType<IComposer, EpsRachInitialTxPowerComposer>("EpsRachInitialTxPower");
            RegisterType<IComposer, EpsServingCellPathlossComposer>("EpsServingCellPathloss");
            RegisterType<IComposer, EpsServingCellRsrpComposer>("EpsServingCellRsrp");
            RegisterType<IComposer, EpsServingCellRsrqComposer>("EpsServingCellRsrq");
            RegisterType<IComposer, EpsServingCellRssiComposer>("EpsServingCellRssi");
            RegisterType<IComposer, EpsSrsTxPowerComposer>("EpsSrsTxPower");
            RegisterType<IComposer, EpsUeAverageTransmitPowerComposer>("EpsUeAverageTransmitPower");
            RegisterType<IComposer, EpsUeCategoryComposer>("EpsUeCategory");
            RegisterType<IComposer, EpsUePucchTransmitPowerComposer>("EpsUePucchTransmitPower");
            RegisterType<IComposer, EpsUePuschTransmitPowerComposer>("EpsUePuschTransmitPower");
            RegisterType<IComposer, LowLevelData.EpsPdschResourceBlocksPercentageComposer>("EpsPdschResourceBlocksPercentage");
            RegisterType<IComposer, LowLevelData.EpsRankIndicationComposer>("EpsRankIndication");
            RegisterType<IComposer, LowLevelData.EpsRankIndicationCountComposer>("EpsRankIndicationCount");
            RegisterType<IComposer, LowLevelData.EpsTransmissionModeComposer>("EpsTransmissionMode");
            RegisterType<IComposer, RadioMeasurement.EpsChannelQualityIndicatorComposer>("EpsChannelQualityIndicator");
            RegisterType<IComposer, ServingChannel.EpsBearerTypeComposer>("EpsBearerType");
            RegisterType<IComposer, ServingChannel.EpsDuplexModeComposer>("EpsDuplexMode");
            RegisterType<IComposer, ServingChannel.EpsServingCellDownlinkEarfcnComposer>("EpsServingCellDownlinkEarfcn");
            RegisterType<IComposer, UeState.RadioTechnologyComposer>("RadioTechnology");
        }
    }
}
