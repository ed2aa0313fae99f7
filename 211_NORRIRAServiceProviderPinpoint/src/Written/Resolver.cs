namespace NORRIRA.Refinement.Pinpoint
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver the pinpoint module registers: the composers registered in the container.
    /// It belongs with 018's composers (namespace NORRIRA.Refinement.Pinpoint), which do not build yet;
    /// move it there when 018 builds.
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container)
        {
        }
    }
}
