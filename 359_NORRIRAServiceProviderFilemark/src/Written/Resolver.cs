namespace NORRIRA.Refinement.Filemark
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver the filemark module registers: the composers registered in the container.
    /// It belongs with 180's composers (namespace NORRIRA.Refinement.Filemark), which do not build yet;
    /// move it there when 180 builds.
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container)
        {
        }
    }
}
