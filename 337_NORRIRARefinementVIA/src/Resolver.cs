namespace NORRIRA.Refinement.VIA
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver of the VIA composers of this part, registered in a container of their own. It stood nowhere;
    /// written from 055's ComposerResolver as the other vendors' resolvers (018, 134), under the name a service provider
    /// module registers (NORRIRA.Refinement.&lt;Vendor&gt;.Resolver as IComposerResolver). The VIA service provider module
    /// registers it.
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container.CreateChildContainer())
        {
            RegisterType<IComposer, ActiveSet.CdmaActiveSetBandClassComposer>("CdmaActiveSetBandClass");
            RegisterType<IComposer, CdmaActiveSetDscChannelComposer>("CdmaActiveSetDscChannel");
            RegisterType<IComposer, CdmaActiveSetEcIoComposer>("CdmaActiveSetEcIo");
            RegisterType<IComposer, CdmaCandidateSetBandClassComposer>("CdmaCandidateSetBandClass");
            RegisterType<IComposer, CdmaCandidateSetEcIoComposer>("CdmaCandidateSetEcIo");
            RegisterType<IComposer, CdmaFingerPilotPnComposer>("CdmaFingerPilotPn");
            RegisterType<IComposer, CdmaMobileIdentityNumberComposer>("CdmaMobileIdentityNumber");
            RegisterType<IComposer, CdmaNeighborSetBandClassComposer>("CdmaNeighborSetBandClass");
            RegisterType<IComposer, CdmaNeighborSetEcIoComposer>("CdmaNeighborSetEcIo");
            RegisterType<IComposer, CdmaNetworkIdComposer>("CdmaNetworkId");
            RegisterType<IComposer, CdmaPhoneStateComposer>("CdmaPhoneState");
            RegisterType<IComposer, CdmaProtocolRevisionBaseComposer>("CdmaProtocolRevisionBase");
            RegisterType<IComposer, CdmaProtocolRevisionInUseComposer>("CdmaProtocolRevisionInUse");
            RegisterType<IComposer, CdmaRfChannelComposer>("CdmaRfChannel");
            RegisterType<IComposer, CdmaRlpThroughputComposer>("CdmaRlpThroughput");
            RegisterType<IComposer, CdmaRxPowerComposer>("CdmaRxPower");
            RegisterType<IComposer, CdmaSectorIdComposer>("CdmaSectorId");
            RegisterType<IComposer, CdmaSystemIdComposer>("CdmaSystemId");
            RegisterType<IComposer, CdmaTxPowerComposer>("CdmaTxPower");
            RegisterType<IComposer, EvdoActiveSetServingPnComposer>("EvdoActiveSetServingPn");
            RegisterType<IComposer, EvdoAlmpStateComposer>("EvdoAlmpState");
            RegisterType<IComposer, EvdoAtStateComposer>("EvdoAtState");
            RegisterType<IComposer, EvdoBestPilotPnComposer>("EvdoBestPilotPn");
            RegisterType<IComposer, EvdoConnectedStateComposer>("EvdoConnectedState");
            RegisterType<IComposer, EvdoFingerMobileStationTimeReferencePilotPnComposer>("EvdoFingerMobileStationTimeReferencePilotPn");
            RegisterType<IComposer, EvdoForwardLinkThroughputComposer>("EvdoForwardLinkThroughput");
            RegisterType<IComposer, EvdoHybridModeComposer>("EvdoHybridMode");
            RegisterType<IComposer, EvdoIdleStateComposer>("EvdoIdleState");
            RegisterType<IComposer, EvdoInitStateComposer>("EvdoInitState");
            RegisterType<IComposer, EvdoOverheadMessageStateComposer>("EvdoOverheadMessageState");
            RegisterType<IComposer, EvdoReverseLinkThroughputComposer>("EvdoReverseLinkThroughput");
            RegisterType<IComposer, EvdoRouteUpdateStateComposer>("EvdoRouteUpdateState");
            RegisterType<IComposer, EvdoSessionStateComposer>("EvdoSessionState");
            RegisterType<IComposer, General.CdmaProtocolRevisionMobileComposer>("CdmaProtocolRevisionMobile");
            RegisterType<IComposer, InternalCdmaActiveSetChannelPilotPnComposer>("InternalCdmaActiveSetChannelPilotPn");
            RegisterType<IComposer, InternalCdmaCandidateSetChannelPilotPnComposer>("InternalCdmaCandidateSetChannelPilotPn");
            RegisterType<IComposer, InternalCdmaNeighbourSetChannelPilotPnComposer>("InternalCdmaNeighbourSetChannelPilotPn");
            RegisterType<IComposer, UeState.RadioTechnologyComposer>("RadioTechnology");
        }
    }
}
