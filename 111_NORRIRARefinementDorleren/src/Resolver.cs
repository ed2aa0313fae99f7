namespace NORRIRA.Refinement.Dorleren
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver the Dorleren module registers: this part's composers, registered in a container of their own
    /// (it stood nowhere; written from 055's ComposerResolver, as 353's resolver).
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container.CreateChildContainer())
        {
            RegisterType<IComposer, FixIndicatorComposer>("FixIndicator");
            RegisterType<IComposer, QualityIndicatorComposer>("QualityIndicator");
            RegisterType<IComposer, PositionComposer>("Position");
            RegisterType<IComposer, SpeedComposer>("Speed");
            RegisterType<IComposer, HeadingComposer>("Heading");
        }
    }
}
