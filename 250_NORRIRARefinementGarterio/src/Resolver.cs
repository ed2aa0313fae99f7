namespace NORRIRA.Refinement.Garterio
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Garterio.Scanning;

    /// <summary>
    /// The composer resolver the service provider module (030) registers: this part's composers, registered in a container of
    /// its own (it stood nowhere; written from 030's registration and 055's ComposerResolver, as 018's resolver;
    /// moved here from 030).
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container.CreateChildContainer())
        {
            RegisterType<IComposer, EpsCellScanComposer>("EpsCellScan");
            RegisterType<IComposer, EpsRssiScanComposer>("EpsRssiScan");
            RegisterType<IComposer, EpsSpectrumScanComposer>("EpsSpectrumScan");
            RegisterType<IComposer, EpsScannedRsrpDiversityComposer>("EpsScannedRsrpDiversity");
            RegisterType<IComposer, EpsScannedRsrqDiversityComposer>("EpsScannedRsrqDiversity");
        }
    }
}
