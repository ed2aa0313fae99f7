using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Subscription;
using Xunit;

namespace Program.Tests
{
    public class RefinementTests
    {
        // The composers take their generation from the application's configuration, which the refinement reads once:
        // each case runs in a domain whose configuration file names the test composer's generation.
        private const string GenerationsConfig = @"<?xml version=""1.0"" encoding=""utf-8""?>
<configuration>
  <configSections>
    <section name=""composerGenerationConfiguration"" type=""NORRIRA.Refinement.Configuration.ComposerGenerationConfiguration, NORRIRA.Refinement"" />
  </configSections>
  <composerGenerationConfiguration>
    <composers>
      <add name=""Program.Tests.RefinementTestSpeedComposer"" generation=""1"" />
    </composers>
  </composerGenerationConfiguration>
</configuration>";

        // Both cases run in one domain: Mono does not survive a second domain that loads the refinement again.
        private static readonly Lazy<AppDomain> Results = new Lazy<AppDomain>(RunInConfiguredDomain);

        [Fact]
        public void ComposerFedADecodedValuePublishesTheInformationElementItsDescriptorNames()
        {
            Assert.Equal("Speed=42.5", Results.Value.GetData(ProducerIdentity.NMEA.ToString()));
        }

        [Fact]
        public void ComposersServeOnlyTheProducersTheyName()
        {
            Assert.Equal(string.Empty, Results.Value.GetData(ProducerIdentity.TmpGsmLayer3.ToString()));
        }

        private static AppDomain RunInConfiguredDomain()
        {
            string config = Path.Combine(Path.GetTempPath(), "RefinementTests-" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(config, GenerationsConfig);
            AppDomain domain = AppDomain.CreateDomain("RefinementTests", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = config,
            });
            try
            {
                domain.DoCallBack(ComposeInThisDomain);
            }
            finally
            {
                File.Delete(config);
            }
            return domain;
        }

        private static void ComposeInThisDomain()
        {
            foreach (var producer in new[] { ProducerIdentity.NMEA, ProducerIdentity.TmpGsmLayer3 })
            {
                AppDomain.CurrentDomain.SetData(producer.ToString(), Compose(producer));
            }
        }

        /// <summary>
        /// As the program joins them: the refinement's domain module and a service provider's module register into one
        /// container, the composer group resolver takes the provider's composers, and what they compose goes to the
        /// information element publisher, whose subscribers see it.
        /// </summary>
        private static string Compose(ProducerIdentity producer)
        {
            var container = new UnityContainer();
            new NORRIRA.Refinement.DomainModule().InitModule(container);
            new RefinementTestModule().InitModule(container);

            var published = new List<RefinementTestSpeed>();
            // The broker holds its subscribers weakly: the subscriber keeps its token, as the program's do.
            NORRIRA.Domain.Refinement.SubscriptionToken token = container.Resolve<ISubscriptionBroker>().Subscribe<RefinementTestSpeed>(new InformationElementView<RefinementTestSpeed>(published.Add));
            var publisher = container.Resolve<IInformationElementPublisher>();

            var provider = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            IComposerGroupAggregator refinement = container.Resolve<IComposerGroupResolver>().GetComposers(Identity.Empty, producer);
            refinement.Activate(provider, composed => composed.ProducerResult.ToList().ForEach(publisher.Publish));

            refinement.Compose(new ComposerGroupContainer(new RefinementTestSpeedMessage(MessageIdentity.NMEA_VTG, provider, 42.5)));
            // A message that the composer does not depend on composes nothing.
            refinement.Compose(new ComposerGroupContainer(new RefinementTestSpeedMessage(MessageIdentity.NMEA_RMC, provider, 7.0)));

            token.Unsubscribe();
            return string.Join(";", published.Select(ie => ie.Identity + "=" + ie.Value));
        }
    }

    /// <summary>A decoded message that carries a speed.</summary>
    public class RefinementTestSpeedMessage : BaseMessage
    {
        public RefinementTestSpeedMessage(MessageIdentity identity, ProviderCompoundIdentity provider, double speed)
            : base(identity, ProducerIdentity.NMEA, provider, UtcTime.Now, 0, 0)
        {
            Speed = speed;
        }

        public double Speed { get; private set; }
    }

    /// <summary>The information element of the speed.</summary>
    public sealed class RefinementTestSpeed : InformationElement<RefinementTestSpeed, double>
    {
        public RefinementTestSpeed(double value, UtcTime utcTime, ProviderCompoundIdentity provider)
            : base(value, RefinementTestSpeedDescriptor.Instance, utcTime, provider)
        {
        }

        public override string ToString(int key, Unit unit)
        {
            return Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    [Description(InformationElementIdentity.Speed)]
    [SinglePropertyAccessor(int.MaxValue, "Speed", PropertyAccessorType.Double)]
    public sealed class RefinementTestSpeedDescriptor : ConcreteInformationElementDescriptor<double>
    {
        public static readonly RefinementTestSpeedDescriptor Instance = new RefinementTestSpeedDescriptor();

        private RefinementTestSpeedDescriptor()
            : base("Speed of the test")
        {
            Initialize();
        }
    }

    [ComposerProducerIdentity(ProducerIdentity.NMEA)]
    [ComposerDependency(MessageIdentity.NMEA_VTG)]
    [ComposesInformationElement(InformationElementIdentity.Speed)]
    public class RefinementTestSpeedComposer : Composer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<RefinementTestSpeedMessage>(
                message => message.IsMessage(MessageIdentity.NMEA_VTG),
                message => Send(new RefinementTestSpeed(message.Speed, message.UtcTime, ProviderInstanceIdentity)));
        }

        protected override IComposer OnCreateDefault()
        {
            return new RefinementTestSpeedComposer();
        }
    }

    /// <summary>A service provider's composer resolver: its composers stand in a container of its own.</summary>
    public class RefinementTestResolver : ComposerResolver
    {
        public RefinementTestResolver(IUnityContainer container)
            : base(container.CreateChildContainer())
        {
            RegisterType<IComposer, RefinementTestSpeedComposer>("Speed");
        }
    }

    public class RefinementTestModule : ServiceProviderModule
    {
        protected override void OnRegisterRefinement(IUnityContainer container)
        {
            container.RegisterType<IComposerResolver, RefinementTestResolver>("RefinementTest");
        }

        protected override void OnRegisterEquipment(IUnityContainer container) { }

        protected override void OnRegisterMessageIdentification(IUnityContainer container) { }

        protected override void OnRegisterTextFormatting(IUnityContainer container) { }

        protected override void OnRegisterDataReduction(IUnityContainer container) { }

        protected override void OnRegisterTransformation(IUnityContainer container) { }
    }
}
