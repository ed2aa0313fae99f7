using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Subscription;
using Xunit;
using RefinementResolver = NORRIRA.Refinement.InformationElement.Resolver;

namespace Program.Tests
{
    // The information element parts (089 base, 230 UE state, ...): their descriptors reach the refinement's information
    // element manager through each part's resolver, and a vendor's composer built on a part's composer publishes the
    // part's element through the refinement (055), as RefinementTests feeds its own composer.
    public class InformationElementTests
    {
        // The composers take their generation from the application's configuration (see RefinementTests).
        private const string GenerationsConfig = @"<?xml version=""1.0"" encoding=""utf-8""?>
<configuration>
  <configSections>
    <section name=""composerGenerationConfiguration"" type=""NORRIRA.Refinement.Configuration.ComposerGenerationConfiguration, NORRIRA.Refinement"" />
  </configSections>
  <composerGenerationConfiguration>
    <composers>
      <add name=""Program.Tests.InformationElementTestFilemarkTextComposer"" generation=""1"" />
      <add name=""Program.Tests.InformationElementTestMmStateComposer"" generation=""1"" />
    </composers>
  </composerGenerationConfiguration>
</configuration>";

        // Both cases run in one domain: Mono does not survive a second domain that loads the refinement again.
        private static readonly Lazy<AppDomain> Results = new Lazy<AppDomain>(RunInConfiguredDomain);

        [Fact]
        public void EachPartsResolverHandsItsDescriptorsToTheInformationElementManager()
        {
            Assert.Equal("DebugInformationDescriptor FilemarkDescriptor", Results.Value.GetData("Descriptors"));
        }

        [Theory]
        [InlineData("FilemarkTextX", "Drive start")]                   // 089
        [InlineData("MmState", "SuccessfulLocationUpdate")]            // 230
        public void PartsComposerFedAValuePublishesItsElement(string identity, string value)
        {
            Assert.Contains(identity + "=" + value, ((string)Results.Value.GetData("Published")).Split(';'));
        }

        private static AppDomain RunInConfiguredDomain()
        {
            string config = Path.Combine(Path.GetTempPath(), "InformationElementTests-" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(config, GenerationsConfig);
            AppDomain domain = AppDomain.CreateDomain("InformationElementTests", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = config,
            });
            try
            {
                domain.DoCallBack(RunInThisDomain);
            }
            finally
            {
                File.Delete(config);
            }
            return domain;
        }

        private static void RunInThisDomain()
        {
            var container = new UnityContainer();
            new NORRIRA.Refinement.DomainModule().InitModule(container);
            // As 195's module registers them: each part's resolver under a name of its own. Only 089's here: under Mono
            // the descriptors with coloured value ranges (230's CdmaRfMode, ...) need WPF's PresentationCore.
            container.RegisterType<RefinementResolver, NORRIRA.InformationElement.Resolver>("InformationElement");
            new InformationElementTestModule().InitModule(container);

            var manager = container.Resolve<IInformationElementManager>();
            AppDomain.CurrentDomain.SetData("Descriptors", string.Join(" ", new[] { InformationElementIdentity.DebugInformation, InformationElementIdentity.FilemarkX }
                .Select(identity => manager.Descriptor(identity)).Select(descriptor => descriptor == null ? "null" : descriptor.GetType().Name)));

            var published = new List<string>();
            var broker = container.Resolve<ISubscriptionBroker>();
            // The broker holds its subscribers weakly: the subscribers keep their tokens, as the program's do.
            var tokens = new[]
            {
                broker.Subscribe<FilemarkText>(new InformationElementView<FilemarkText>(ie => published.Add(ie.Identity + "=" + ie.Value))),
                broker.Subscribe<MmState>(new InformationElementView<MmState>(ie => published.Add(ie.Identity + "=" + ie.Value))),
            };
            var publisher = container.Resolve<IInformationElementPublisher>();
            var provider = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            IComposerGroupAggregator refinement = container.Resolve<IComposerGroupResolver>().GetComposers(Identity.Empty, ProducerIdentity.NMEA);
            refinement.Activate(provider, composed => composed.ProducerResult.ToList().ForEach(publisher.Publish));

            refinement.Compose(new ComposerGroupContainer(new InformationElementTestMessage(provider, "Drive start", (int)MmStateValue.SuccessfulLocationUpdate)));

            foreach (var token in tokens)
            {
                token.Unsubscribe();
            }
            AppDomain.CurrentDomain.SetData("Published", string.Join(";", published));
        }
    }

    /// <summary>A decoded message that carries a text and a state number.</summary>
    public class InformationElementTestMessage : BaseMessage
    {
        public InformationElementTestMessage(ProviderCompoundIdentity provider, string text, int state)
            : base(MessageIdentity.NMEA_VTG, ProducerIdentity.NMEA, provider, UtcTime.Now, 0, 0)
        {
            Text = text;
            State = state;
        }

        public string Text { get; private set; }

        public int State { get; private set; }
    }

    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestFilemarkTextComposer : FilemarkTextComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InformationElementTestMessage>(
                message => message.IsMessage(MessageIdentity.NMEA_VTG), message => Create(message.UtcTime, message.Text));
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestFilemarkTextComposer();
        }
    }

    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    public class InformationElementTestMmStateComposer : MmStateComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InformationElementTestMessage>(
                message => message.IsMessage(MessageIdentity.NMEA_VTG), message => Create(message.UtcTime, message.State));
        }

        protected override IComposer OnCreateDefault()
        {
            return new InformationElementTestMmStateComposer();
        }
    }

    /// <summary>A service provider's composer resolver: its composers stand in a container of its own.</summary>
    public class InformationElementTestResolver : ComposerResolver
    {
        public InformationElementTestResolver(IUnityContainer container)
            : base(container.CreateChildContainer())
        {
            RegisterType<IComposer, InformationElementTestFilemarkTextComposer>("FilemarkText");
            RegisterType<IComposer, InformationElementTestMmStateComposer>("MmState");
        }
    }

    public class InformationElementTestModule : ServiceProviderModule
    {
        protected override void OnRegisterRefinement(IUnityContainer container)
        {
            container.RegisterType<IComposerResolver, InformationElementTestResolver>("InformationElementTest");
        }

        protected override void OnRegisterEquipment(IUnityContainer container) { }

        protected override void OnRegisterMessageIdentification(IUnityContainer container) { }

        protected override void OnRegisterTextFormatting(IUnityContainer container) { }

        protected override void OnRegisterDataReduction(IUnityContainer container) { }

        protected override void OnRegisterTransformation(IUnityContainer container) { }
    }
}
