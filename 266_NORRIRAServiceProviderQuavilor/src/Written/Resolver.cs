namespace NORRIRA.Refinement.Quavilor
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver the Quavilor module registers: the composers registered in the container.
    /// It belongs with 104's composers (namespace NORRIRA.Refinement.Quavilor), which do not build yet;
    /// move it there when 104 builds.
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container)
        {
        }
    }
}
