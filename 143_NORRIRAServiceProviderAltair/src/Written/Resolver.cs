namespace NORRIRA.Refinement.Altair
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver the Altair module registers: the composers registered in the container.
    /// It belongs with 033's composers (namespace NORRIRA.Refinement.Altair), which do not build yet;
    /// move it there when 033 builds.
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container)
        {
        }
    }
}
