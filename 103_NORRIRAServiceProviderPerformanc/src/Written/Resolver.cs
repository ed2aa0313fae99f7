namespace NORRIRA.Refinement.PerformanceCounter
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver the performance counter module registers: the composers registered in the container.
    /// It belongs with 090's composers (namespace NORRIRA.Refinement.PerformanceCounter), which do not build yet;
    /// move it there when 090 builds.
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container)
        {
        }
    }
}
