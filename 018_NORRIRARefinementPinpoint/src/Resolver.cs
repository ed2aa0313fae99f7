namespace NORRIRA.Refinement.Pinpoint
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver the pinpoint module (211) registers: this part's composers, registered in a container of
    /// its own (it stood nowhere; written from 211's registration and 055's ComposerResolver, as 180's resolver;
    /// moved here from 211).
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container.CreateChildContainer())
        {
            RegisterType<IComposer, PinpointComposer>("Pinpoint");
            RegisterType<IComposer, PinpointAddedComposer>("PinpointAdded");
            RegisterType<IComposer, PositionComposer>("Position");
            RegisterType<IComposer, Position.QualityIndicatorComposer>("QualityIndicator");
        }
    }
}
