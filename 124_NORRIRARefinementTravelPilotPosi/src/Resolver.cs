namespace NORRIRA.Refinement.TravelPilot.Position
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver the TravelPilot module registers: this part's composers, registered in a container of their
    /// own (it stood nowhere; written from 055's ComposerResolver, as 353's resolver).
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container.CreateChildContainer())
        {
            RegisterType<IComposer, HeadingComposer>("TravelPilotHeading");
            RegisterType<IComposer, SpeedComposer>("TravelPilotSpeed");
            RegisterType<IComposer, PositionComposer>("TravelPilotPosition");
        }
    }
}
