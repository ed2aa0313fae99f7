namespace NORRIRA.Refinement.Data
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver the data module registers: the composers registered in the container.
    /// It belongs with 243's composers (namespace NORRIRA.Refinement.Data), which do not build yet;
    /// move it there when 243 builds.
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container)
        {
        }
    }
}
