namespace NORRIRA.Refinement.NMEA
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver the NMEA module registers: the composers registered in the container.
    /// It belongs with 363's composers (namespace NORRIRA.Refinement.NMEA.Position), which do not build yet;
    /// move it there when 363 builds.
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container)
        {
        }
    }
}
