namespace NORRIRA.Refinement.Nokia
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver the Nokia module registers: the composers registered in the container.
    /// It belongs with 249's composers (namespace NORRIRA.Refinement.Nokia), which do not build yet;
    /// move it there when 249 builds.
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container)
        {
        }
    }
}
