namespace NORRIRA.Refinement.Garterio
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver the Garterio module registers: the composers registered in the container.
    /// It belongs with 250's composers (namespace NORRIRA.Refinement.Garterio), which do not build yet;
    /// move it there when 250 builds.
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container)
        {
        }
    }
}
