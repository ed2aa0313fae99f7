namespace NORRIRA.Refinement.Mtu
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver the MTU module registers: this part's composers, registered in a container of their own
    /// (it stood nowhere; written from 055's ComposerResolver, as 353's resolver).
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container.CreateChildContainer())
        {
            RegisterType<IComposer, AqmSessionComposer>("MtuAqmSession");
            RegisterType<IComposer, Position.NumberOfSatellitesComposer>("MtuNumberOfSatellites");
            RegisterType<IComposer, Position.QualityIndicatorComposer>("MtuQualityIndicator");
            RegisterType<IComposer, Position.PositionComposer>("MtuPosition");
            RegisterType<IComposer, Position.SpeedComposer>("MtuSpeed");
            RegisterType<IComposer, Position.HeadingComposer>("MtuHeading");
        }
    }
}
