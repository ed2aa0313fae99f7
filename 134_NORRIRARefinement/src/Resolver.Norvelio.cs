namespace NORRIRA.Refinement.Norvelio
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver of the Norvelio composers of this part (the same phones' messages under their other brand name, 181), registered in a container of their own. It stood nowhere; written from 055's
    /// ComposerResolver as the other vendors' resolvers (018, 180), under the name a service provider module registers
    /// (NORRIRA.Refinement.&lt;Vendor&gt;.Resolver as IComposerResolver). No module in the tree registers it: the
    /// Datang service provider module (which would register 181's decoders, 344's texts, 347's detector and this)
    /// stands nowhere.
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container.CreateChildContainer())
        {
            RegisterType<IComposer, DownlinkSignalingCounterComposer>("DownlinkSignalingCounter");
            RegisterType<IComposer, GsmServingMeasurementComposer>("GsmServingMeasurement");
            RegisterType<IComposer, ImeiComposer>("Imei");
            RegisterType<IComposer, ImsiComposer>("Imsi");
            RegisterType<IComposer, InternalGsmCellIdentitiesComposer>("InternalGsmCellIdentities");
            RegisterType<IComposer, InternalPdpTransactionIdentifierComposer>("InternalPdpTransactionIdentifier");
            RegisterType<IComposer, InternalUarfcnCheckComposer>("InternalUarfcnCheck");
            RegisterType<IComposer, RrcStateComposer>("RrcState");
            RegisterType<IComposer, TdscdmaDchSirComposer>("TdscdmaDchSir");
            RegisterType<IComposer, TdscdmaDchSirTargetComposer>("TdscdmaDchSirTarget");
            RegisterType<IComposer, TdscdmaDpchIscpAverageComposer>("TdscdmaDpchIscpAverage");
            RegisterType<IComposer, TdscdmaDpchIscpBestComposer>("TdscdmaDpchIscpBest");
            RegisterType<IComposer, TdscdmaDpchIscpWorstComposer>("TdscdmaDpchIscpWorst");
            RegisterType<IComposer, TdscdmaPrachTxPowerComposer>("TdscdmaPrachTxPower");
            RegisterType<IComposer, TdscdmaServingCarrierRssiComposer>("TdscdmaServingCarrierRssi");
            RegisterType<IComposer, TdscdmaServingPathlossComposer>("TdscdmaServingPathloss");
            RegisterType<IComposer, TdscdmaTxPowerControlStepComposer>("TdscdmaTxPowerControlStep");
            RegisterType<IComposer, TdscdmaTxPowerControlUplinkComposer>("TdscdmaTxPowerControlUplink");
            RegisterType<IComposer, TdscdmaVoiceFrameErrorRateComposer>("TdscdmaVoiceFrameErrorRate");
            RegisterType<IComposer, Internal.GsmCellChangeComposer>("GsmCellChange");
            RegisterType<IComposer, Internal.InternalIntersystemTdscdmaNeighborUarfcnCellParameterIdComposer>("InternalIntersystemTdscdmaNeighborUarfcnCellParameterId");
            RegisterType<IComposer, RadioMeasurement.RadioLinkTimeoutComposer>("RadioLinkTimeout");
            RegisterType<IComposer, UeState.RadioTechnologyComposer>("RadioTechnology");
        }
    }
}
