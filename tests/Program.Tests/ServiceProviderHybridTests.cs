using System;
using System.Linq;
using NORRIRA.Domain;
using Xunit;

namespace Program.Tests
{
    // 083 NORRIRA.ServiceProvider.Hybrid: the hybrid service provider module is found beside the application by the
    // DomainResolver's locator and initialised as the program does (as ServiceProviderQualcommTests): the four hybrid
    // detectors of 057 it registers are resolvable under their names.
    [Collection("DomainResolver")]
    public class ServiceProviderHybridTests
    {
        [Fact]
        public void LocatedHybridModuleRegistersTheHybridDetectors()
        {
            using (var resolver = new DomainResolver())
            {
                Assert.Contains(resolver.Modules, module => module is NORRIRA.ServiceProvider.Hybrid.Module);
                var registrations = resolver.Container.Registrations.ToList();
                foreach (var r in new[]
                {
                    Tuple.Create("Hybrid LG Qualcomm", typeof(NORRIRA.Equipment.Hybrid.LG.Qualcomm.LGQualcommDetector)),
                    Tuple.Create("Hybrid LG Pelrebex", typeof(NORRIRA.Equipment.Hybrid.LG.Pelrebex.LGPelrebexDetector)),
                    Tuple.Create("Hybrid KDDI Qualcomm", typeof(NORRIRA.Equipment.Hybrid.Qualcomm.DualQualcommDetector)),
                    Tuple.Create("Hybrid Quavilor Nokia + Qualcomm", typeof(NORRIRA.Equipment.Hybrid.Routing.QualcommOrQuavilor)),
                })
                {
                    Assert.Contains(registrations, x => x.RegisteredType == typeof(NORRIRA.Equipment.Framework.AutoDetector) && x.Name == r.Item1 && x.MappedToType == r.Item2);
                    object resolved = resolver.Container.Resolve(typeof(NORRIRA.Equipment.Framework.AutoDetector), r.Item1);
                    Assert.IsType(r.Item2, resolved);
                    (resolved as IDisposable)?.Dispose();
                }
            }
        }
    }
}
