using Xunit;

namespace Program.Tests
{
    // The hosted modules reach the domain through NORRIRA.Integration.Base's one DomainResolver: it locates the domain
    // modules beside the application (DomainTestModule of DomainTests) and resolves what they registered.
    [Collection("DomainResolver")]
    public class IntegrationBaseTests
    {
        [Fact]
        public void HostedModulesResolverResolvesWhatTheDomainModulesRegistered()
        {
            var resolver = NORRIRA.Integration.Base.DomainResolver.Instance;

            Assert.Same(resolver, NORRIRA.Integration.Base.DomainResolver.Instance);
            Assert.Contains(resolver.Modules, module => module is DomainTestModule);
            Assert.IsType<DomainTestIdentificationManager>(resolver.Resolve<NORRIRA.Domain.Decoder.IMessageIdentificationManager>(DomainTestModule.Name));
        }
    }

    // Each resolver's module locator rewrites the same list of invalid modules in the temp folder: resolvers are made
    // one at a time.
    [CollectionDefinition("DomainResolver", DisableParallelization = true)]
    public class DomainResolverCollection
    {
    }
}
