namespace NORRIRA.Refinement.WiFi
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.WiFi.Event.Misc;
    using NORRIRA.Refinement.WiFi.NetworkParameters;
    using NORRIRA.Refinement.WiFi.RadioMeasurement;

    /// <summary>
    /// The composer resolver the service provider module (225) registers: this part's composers, registered in a container of
    /// its own (it stood nowhere; written from 225's registration and 055's ComposerResolver, as 018's resolver;
    /// moved here from 225).
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container.CreateChildContainer())
        {
            RegisterType<IComposer, WifiScanStateComposer>("WifiScanState");
            RegisterType<IComposer, WifiBssidComposer>("WifiBssid");
            RegisterType<IComposer, WifiCapabilitiesComposer>("WifiCapabilities");
            RegisterType<IComposer, WifiChannelComposer>("WifiChannel");
            RegisterType<IComposer, WifiFrequencyComposer>("WifiFrequency");
            RegisterType<IComposer, WifiLinkSpeedComposer>("WifiLinkSpeed");
            RegisterType<IComposer, WifiSsidComposer>("WifiSsid");
            RegisterType<IComposer, WifiRssiComposer>("WifiRssi");
        }
    }
}
