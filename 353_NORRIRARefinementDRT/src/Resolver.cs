namespace NORRIRA.Refinement.DRT
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver of the DRT scanner: this part's composers, registered in a container of their own (it stood
    /// nowhere, and no module in the tree registers it; written from 055's ComposerResolver, as 018's resolver).
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container.CreateChildContainer())
        {
            RegisterType<IComposer, EpsSpectrumScanComposer>("EpsSpectrumScan");
            RegisterType<IComposer, EpsRssiScanComposer>("EpsRssiScan");
            RegisterType<IComposer, Internal.EpsCellScanComposer>("EpsCellScan");
            RegisterType<IComposer, Internal.WcdmaPilotScanComposer>("WcdmaPilotScan");
            RegisterType<IComposer, Scanning.EpsScannedRsrpDiversityComposer>("EpsScannedRsrpDiversity");
            RegisterType<IComposer, Scanning.EpsScannedRsrqDiversityComposer>("EpsScannedRsrqDiversity");
            RegisterType<IComposer, PositionComposer>("Position");
            RegisterType<IComposer, SpeedComposer>("Speed");
            RegisterType<IComposer, HeadingComposer>("Heading");
            RegisterType<IComposer, NumberOfSatellitesComposer>("NumberOfSatellites");
        }
    }
}
