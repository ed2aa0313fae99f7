using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.DataReduction;
using NORRIRA.DataReduction.Evaluator;
using NORRIRA.DataReduction.Filter;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.DataReduction;
using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using Xunit;

namespace Program.Tests
{
    // A reduction provider as the service providers write theirs (003 Qualcomm): a message filter that lets one
    // performance counter message in two pass.
    [ProducerIdentity(ProducerIdentity.PerformanceCounter)]
    public class DataReductionTestProvider : ReductionProvider
    {
        public DataReductionTestProvider(IUnityContainer container)
            : base(container)
        {
        }

        protected override void OnActivate()
        {
            AddFilter<MessageFilter>().Add(MessageIdentity.PerformanceCounterMessage, new OccurrenceEvaluator(2));
        }
    }

    internal class DataReductionTestModule : ServiceProviderModule
    {
        protected override void OnRegisterDataReduction(IUnityContainer container)
        {
            container.RegisterType<IReductionProvider, DataReductionTestProvider>("Test");
        }

        protected override void OnRegisterMessageIdentification(IUnityContainer container) { }
        protected override void OnRegisterTextFormatting(IUnityContainer container) { }
        protected override void OnRegisterEquipment(IUnityContainer container) { }
        protected override void OnRegisterTransformation(IUnityContainer container) { }
        protected override void OnRegisterRefinement(IUnityContainer container) { }
    }

    [RadioTechnologyLicense(RadioTechnology.Gps)]
    [System.ComponentModel.LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    internal sealed class DataReductionTestLicensedTechnology : LicensedObject
    {
    }

    public class DataReductionTests
    {
        [Fact]
        public void ReductionFiltersOfARegisteredProviderLetThroughWhatItsEvaluatorsAllow()
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.DataReduction.DomainModule().InitModule(container);
            new DecoderTestModule().InitModule(container);
            new DataReductionTestModule().InitModule(container);

            IReductionProvider provider = container.Resolve<IDataReductionManager>().CreateReductionFilters(ProducerIdentity.PerformanceCounter);
            var passed = new List<Message>();
            provider.Activate(passed.Add);

            Message counter = Identify(container, 0x01, 0x00, 0x05);
            Message unknown = Identify(container, 0x07);
            foreach (var message in new[] { counter, counter, counter, counter, unknown })
            {
                provider.Transform(message);
            }

            Assert.Equal(new[] { counter, counter, unknown }, passed);
        }

        [Fact]
        public void ALicensedObjectCannotBeMadeWithoutALicence()
        {
            Assert.Throws<LicenseException>(() => new DataReductionTestLicensedTechnology());
        }

        static Message Identify(IUnityContainer container, params byte[] bytes)
        {
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.PerformanceCounter, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            return container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.PerformanceCounter)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(message => message != null);
        }
    }
}
