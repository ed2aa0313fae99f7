namespace NORRIRA.Refinement.Rendalor
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver the Rendalor module registers: the composers registered in the container.
    /// It belongs with 135's composers (namespace NORRIRA.Refinement.Rendalor), which do not build yet;
    /// move it there when 135 builds.
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container)
        {
        }
    }
}
