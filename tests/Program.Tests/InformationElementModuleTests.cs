using System.Linq;
using NORRIRA.Domain;
using Xunit;
using RefinementResolver = NORRIRA.Refinement.InformationElement.Resolver;

namespace Program.Tests
{
    // 195's module, found beside the application by the DomainResolver's locator, registers the resolver of every
    // information element part under a name of its own, so that the refinement's manager takes them all (ResolveAll).
    [Collection("DomainResolver")]
    public class InformationElementModuleTests
    {
        [Fact]
        public void LocatedModuleRegistersEveryPartsResolver()
        {
            using (var resolver = new DomainResolver())
            {
                Assert.Contains(resolver.Modules, module => module is NORRIRA.InformationElement.Module.DomainModule);
                var resolvers = resolver.Container.Registrations.Where(r => r.RegisteredType == typeof(RefinementResolver)).ToList();
                Assert.Equal(31, resolvers.Select(r => r.Name).Distinct().Count());
                Assert.Contains(resolvers, r => r.Name == "Scanning" && r.MappedToType.Assembly.GetName().Name == "NORRIRA.InformationElement.Scanning");
                Assert.IsType<NORRIRA.InformationElement.UeState.Resolver>(resolver.Container.Resolve(typeof(RefinementResolver), "UeState"));
                Assert.Contains(resolver.Container.ResolveAll(typeof(RefinementResolver)), r => r is NORRIRA.Refinement.InformationElement.NotCompletedEventResolver);
            }
        }
    }
}
