namespace NORRIRA.Refinement.Caltavel
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver of the Caltavel scan receiver: this part's composers, registered in a container of their own
    /// (it stood nowhere, and no module in the tree registers it; written from 055's ComposerResolver, as 353's resolver).
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container.CreateChildContainer())
        {
            RegisterType<IComposer, EpsSpectrumScanComposer>("CaltavelEpsSpectrumScan");
            RegisterType<IComposer, EpsCellScanComposer>("CaltavelEpsCellScan");
            RegisterType<IComposer, Internal.CdmaEvdoPilotScanComposer>("CaltavelCdmaEvdoPilotScan");
            RegisterType<IComposer, Scanning.EpsScannedRsrpDiversityComposer>("CaltavelEpsScannedRsrpDiversity");
            RegisterType<IComposer, Scanning.EpsScannedRsrqDiversityComposer>("CaltavelEpsScannedRsrqDiversity");
        }
    }
}
