namespace NORRIRA.Refinement.Rendalor
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Rendalor.Internal;
    using NORRIRA.Refinement.Rendalor.Position;

    /// <summary>
    /// The composer resolver the service provider module (343) registers: this part's composers, registered in a container of
    /// its own (it stood nowhere; written from 343's registration and 055's ComposerResolver, as 018's resolver;
    /// moved here from 343).
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container.CreateChildContainer())
        {
            RegisterType<IComposer, InternalWcdmaFingerComposer>("InternalWcdmaFinger");
            RegisterType<IComposer, PositionComposer>("Position");
            RegisterType<IComposer, WcdmaPilotScanComposer>("WcdmaPilotScan");
        }
    }
}
