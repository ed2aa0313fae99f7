namespace NORRIRA.Refinement.Melvovo
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver of the Melvovo composers of this part, registered in a container of their own. It stood
    /// nowhere; written from 055's ComposerResolver as the other vendors' resolvers (018, 134), under the name a service
    /// provider module registers (NORRIRA.Refinement.&lt;Vendor&gt;.Resolver as IComposerResolver). The Melvovo service
    /// provider module registers it.
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container.CreateChildContainer())
        {
            RegisterType<IComposer, EpsBearerAssociatedPdnConnectionIndexComposer>("EpsBearerAssociatedPdnConnectionIndex");
            RegisterType<IComposer, EpsBearerGuaranteedBitrateDownlinkComposer>("EpsBearerGuaranteedBitrateDownlink");
            RegisterType<IComposer, EpsBearerGuaranteedBitrateUplinkComposer>("EpsBearerGuaranteedBitrateUplink");
            RegisterType<IComposer, EpsBearerIdentityComposer>("EpsBearerIdentity");
            RegisterType<IComposer, EpsBearerMaximumBitrateDownlinkComposer>("EpsBearerMaximumBitrateDownlink");
            RegisterType<IComposer, EpsBearerMaximumBitrateUplinkComposer>("EpsBearerMaximumBitrateUplink");
            RegisterType<IComposer, EpsBearerQualityOfServiceClassIdentifierComposer>("EpsBearerQualityOfServiceClassIdentifier");
            RegisterType<IComposer, EpsBearerTypeComposer>("EpsBearerType");
            RegisterType<IComposer, EpsCellGeranArfcnComposer>("EpsCellGeranArfcn");
            RegisterType<IComposer, EpsCellQRxLevMinComposer>("EpsCellQRxLevMin");
            RegisterType<IComposer, EpsCyclicPrefixComposer>("EpsCyclicPrefix");
            RegisterType<IComposer, EpsDuplexModeComposer>("EpsDuplexMode");
            RegisterType<IComposer, EpsMacThroughputDownlinkComposer>("EpsMacThroughputDownlink");
            RegisterType<IComposer, EpsMacThroughputUplinkComposer>("EpsMacThroughputUplink");
            RegisterType<IComposer, EpsMmStateComposer>("EpsMmState");
            RegisterType<IComposer, EpsMmeCodeComposer>("EpsMmeCode");
            RegisterType<IComposer, EpsMmeGroupIdComposer>("EpsMmeGroupId");
            RegisterType<IComposer, EpsNeighborComposer>("EpsNeighbor");
            RegisterType<IComposer, EpsPdschBlockErrorRateComposer>("EpsPdschBlockErrorRate");
            RegisterType<IComposer, EpsPdschModulationCodingSchemeComposer>("EpsPdschModulationCodingScheme");
            RegisterType<IComposer, EpsPreCodingMatrixIndicatorComposer>("EpsPreCodingMatrixIndicator");
            RegisterType<IComposer, EpsPuschModulationCodingSchemeComposer>("EpsPuschModulationCodingScheme");
            RegisterType<IComposer, EpsRachMaxPreamblesComposer>("EpsRachMaxPreambles");
            RegisterType<IComposer, EpsRrcStateComposer>("EpsRrcState");
            RegisterType<IComposer, EpsServingCellDownlinkEarfcnComposer>("EpsServingCellDownlinkEarfcn");
            RegisterType<IComposer, EpsServingCellIdentityComposer>("EpsServingCellIdentity");
            RegisterType<IComposer, EpsServingCellPathlossComposer>("EpsServingCellPathloss");
            RegisterType<IComposer, EpsServingCellRrcCellIdentityComposer>("EpsServingCellRrcCellIdentity");
            RegisterType<IComposer, EpsServingCellRsrpComposer>("EpsServingCellRsrp");
            RegisterType<IComposer, EpsServingCellRsrqComposer>("EpsServingCellRsrq");
            RegisterType<IComposer, EpsServingCellRssiComposer>("EpsServingCellRssi");
            RegisterType<IComposer, EpsServingCellTrackingAreaCodeComposer>("EpsServingCellTrackingAreaCode");
            RegisterType<IComposer, EpsTddUlDlConfigurationComposer>("EpsTddUlDlConfiguration");
            RegisterType<IComposer, EpsUeAverageTransmitPowerComposer>("EpsUeAverageTransmitPower");
            RegisterType<IComposer, EpsUeCategoryComposer>("EpsUeCategory");
            RegisterType<IComposer, EpsUePucchTransmitPowerComposer>("EpsUePucchTransmitPower");
            RegisterType<IComposer, EpsUePuschTransmitPowerComposer>("EpsUePuschTransmitPower");
            RegisterType<IComposer, InternalEpsServingCellPlmnComposer>("InternalEpsServingCellPlmn");
            RegisterType<IComposer, LowLevelData.EpsPdschTransmissionDistributionCurrentComposer>("EpsPdschTransmissionDistributionCurrent");
            RegisterType<IComposer, LowLevelData.EpsRankIndicationComposer>("EpsRankIndication");
            RegisterType<IComposer, LowLevelData.EpsRankIndicationCountComposer>("EpsRankIndicationCount");
            RegisterType<IComposer, LowLevelData.EpsTransmissionModeComposer>("EpsTransmissionMode");
            RegisterType<IComposer, RadioMeasurement.EpsChannelQualityIndicatorComposer>("EpsChannelQualityIndicator");
            RegisterType<IComposer, RadioMeasurement.EpsServingCellRsSignalToNoiseRatioComposer>("EpsServingCellRsSignalToNoiseRatio");
            RegisterType<IComposer, ServingChannel.EpsBearerAssociatedDefaultBearerIdentityComposer>("EpsBearerAssociatedDefaultBearerIdentity");
            RegisterType<IComposer, ServingChannel.EpsBearerInitiatorComposer>("EpsBearerInitiator");
            RegisterType<IComposer, ServingChannel.EpsServingCellDownlinkBandwidthComposer>("EpsServingCellDownlinkBandwidth");
            RegisterType<IComposer, UeState.ModeComposer>("Mode");
            RegisterType<IComposer, UeState.RadioTechnologyComposer>("RadioTechnology");
        }
    }
}
