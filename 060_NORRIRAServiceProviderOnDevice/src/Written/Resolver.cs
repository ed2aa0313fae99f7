namespace NORRIRA.Refinement.OnDevice
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver the on-device module registers: the composers registered in the container.
    /// It belongs with 069's composers (namespace NORRIRA.Refinement.OnDevice), which do not build yet;
    /// move it there when 069 builds.
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container)
        {
        }
    }
}
