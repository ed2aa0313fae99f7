namespace NORRIRA.Refinement.PerformanceCounter
{
    using Microsoft.Practices.Unity;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The composer resolver the performance counter module (103) registers: this part's composers, registered in a
    /// container of its own (it stood nowhere; written from 103's registration and 055's ComposerResolver).
    /// </summary>
    public class Resolver : ComposerResolver
    {
        public Resolver(IUnityContainer container)
            : base(container.CreateChildContainer())
        {
            RegisterType<IComposer, CpuUsageComposer>("CpuUsage");
            RegisterType<IComposer, MemoryUsageComposer>("MemoryUsage");
            RegisterType<IComposer, DiskAvailableComposer>("DiskAvailable");
        }
    }
}
