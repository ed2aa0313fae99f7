namespace NORRIRA.Refinement.RohdeSchwarz
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver the Rohde &amp; Schwarz module registers: the composers registered in the container.
    /// It belongs with 097's composers (namespace NORRIRA.Refinement.RohdeSchwarz), which do not build yet;
    /// move it there when 097 builds.
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container)
        {
        }
    }
}
