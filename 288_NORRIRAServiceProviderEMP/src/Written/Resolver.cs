namespace NORRIRA.Refinement.EMP
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver the EMP module registers: the composers registered in the container.
    /// It belongs with 064's composers (namespace NORRIRA.Refinement.EMP), which do not build yet;
    /// move it there when 064 builds.
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container)
        {
        }
    }
}
