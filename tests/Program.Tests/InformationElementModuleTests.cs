using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.IdentityRepository;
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

        // 055's information element manager takes the descriptors of every resolver 195's module registers; one
        // descriptor that threw (a repeated category or unit, a range on a unit that is no default, a dimension out of
        // order, a unit its value class does not hold) left the domain without a manager.
        [Fact]
        public void DomainMakesInformationElementManagerWithEveryPartsDescriptors()
        {
            using (var resolver = new DomainResolver())
            {
                var manager = resolver.InformationElementManager;
                Assert.NotNull(manager);
                var answerEnd = manager.Descriptor(InformationElementIdentity.AnswerEnd);
                Assert.IsType<NORRIRA.InformationElement.AnswerEndDescriptor>(answerEnd);
                Assert.Equal(RadioTechnology.Evdo | RadioTechnology.Gsm | RadioTechnology.Wcdma | RadioTechnology.Cdma, answerEnd.RadioTechnologies);
                Assert.Contains(answerEnd.Categories.OfType<RadioTechnologyAttribute>(), c => c.Category == RadioTechnology.Wcdma);
                Assert.Contains(answerEnd.Categories.OfType<RadioTechnologyAttribute>(), c => c.Category == RadioTechnology.Cdma);
                Assert.Equal(RadioTechnology.Gsm, manager.Descriptor(InformationElementIdentity.GsmPowerControlMeasurementChannel).RadioTechnologies);
                var fingerDelay = manager.Descriptor(InformationElementIdentity.CdmaFingerDelayDelta);
                Assert.Equal(Unit.Chip, fingerDelay.DefaultUnit);
                Assert.Equal(512, fingerDelay.GetUnitDescriptor(Unit.Chip).ValueRange.MaxAsDouble);
                Assert.Equal(3, manager.Descriptor(InformationElementIdentity.WcdmaFingerRssi).NumberOfDimensions);
                var scanFrequency = manager.Descriptor(InformationElementIdentity.EpsRssiScanFrequency);
                Assert.Equal(NORRIRA.Business.Lte.SupportedFrequencyRange.Max.Megahertz, scanFrequency.GetUnitDescriptor(scanFrequency.DefaultUnit).ValueRange.MaxAsDouble);
                Assert.NotNull(manager.Descriptor(InformationElementIdentity.TdscdmaTransportChannelBlerDownlink));
                Assert.NotNull(manager.Descriptor(InformationElementIdentity.EpsScannedCellIdentity));
                Assert.NotNull(manager.Descriptor(InformationElementIdentity.WcdmaScannedPschEcIo));
            }
        }
    }
}
