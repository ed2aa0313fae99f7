namespace NORRIRA.Refinement.PCTEL
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver the PCTEL module registers: the composers registered in the container.
    /// It belongs with 088's composers (namespace NORRIRA.Refinement.PCTEL), which do not build yet;
    /// move it there when 088 builds.
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container)
        {
        }
    }
}
