namespace NORRIRA.Refinement.Pesq
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver the PESQ module registers: the composers registered in the container.
    /// It belongs with 187's composers (namespace NORRIRA.Refinement.Pesq), which do not build yet;
    /// move it there when 187 builds.
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container)
        {
        }
    }
}
