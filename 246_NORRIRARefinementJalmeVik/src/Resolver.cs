namespace NORRIRA.Refinement.JalmeVik
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver of the JalmeVik composers of this part, registered in a container of their own. It stood
    /// nowhere; written from 055's ComposerResolver as the other vendors' resolvers (324, 353), under the name a service
    /// provider module registers (NORRIRA.Refinement.&lt;Vendor&gt;.Resolver as IComposerResolver). No module in the tree
    /// registers it: a JalmeVik service provider module (which would register 186's decoders, 087's texts and this)
    /// stands nowhere.
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container.CreateChildContainer())
        {
            RegisterType<IComposer, EpsServingCellRrcCellIdentityComposer>("EpsServingCellRrcCellIdentity");
            RegisterType<IComposer, EpsServingCellRsSignalToNoiseRatioComposer>("EpsServingCellRsSignalToNoiseRatio");
            RegisterType<IComposer, EpsServingCellRsrpComposer>("EpsServingCellRsrp");
            RegisterType<IComposer, EpsServingCellRsrqComposer>("EpsServingCellRsrq");
            RegisterType<IComposer, EpsServingCellRssiComposer>("EpsServingCellRssi");
            RegisterType<IComposer, EpsServingCellTrackingAreaCodeComposer>("EpsServingCellTrackingAreaCode");
            RegisterType<IComposer, Event.CallControlEventComposer>("CallControlEvent");
            RegisterType<IComposer, GsmServingMeasurementComposer>("GsmServingMeasurement");
            RegisterType<IComposer, InternalEpsServingCellPlmnComposer>("InternalEpsServingCellPlmn");
            RegisterType<IComposer, InternalGsmCellIdentitiesComposer>("InternalGsmCellIdentities");
            RegisterType<IComposer, InternalUmtsServingCellPlmnComposer>("InternalUmtsServingCellPlmn");
            RegisterType<IComposer, InternalWcdmaServingCellIdentityComposer>("InternalWcdmaServingCellIdentity");
            RegisterType<IComposer, LinkLayerInformationComposer>("LinkLayerInformation");
            RegisterType<IComposer, ModeComposer>("Mode");
            RegisterType<IComposer, UeState.RadioTechnologyComposer>("RadioTechnology");
            RegisterType<IComposer, UtranServingCellIdentityComposer>("UtranServingCellIdentity");
            RegisterType<IComposer, WcdmaServingCarrierRssiPerAntennaComposer>("WcdmaServingCarrierRssiPerAntenna");
            RegisterType<IComposer, WcdmaServingOrActiveSetUarfcnScramblingCodeComposer>("WcdmaServingOrActiveSetUarfcnScramblingCode");
        }
    }
}
