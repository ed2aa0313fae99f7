namespace NORRIRA.Refinement.WiFi
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver the Wi-Fi module registers: the composers registered in the container.
    /// It belongs with 317's composers (namespace NORRIRA.Refinement.WiFi), which do not build yet;
    /// move it there when 317 builds.
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container)
        {
        }
    }
}
