namespace NORRIRA.Refinement.QualityMeasurement
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver the quality measurement module registers: the composers registered in the container.
    /// It belongs with 277's composers (namespace NORRIRA.Refinement.QualityMeasurement), which do not build yet;
    /// move it there when 277 builds.
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container)
        {
        }
    }
}
