using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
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
      <add name=""NORRIRA.Refinement.NMEA.Position.QualityIndicatorComposer"" generation=""1"" />
    </composers>
  </composerGenerationConfiguration>
</configuration>";

        // Both cases run in one domain: Mono does not survive a second domain that loads the refinement again.
        private static readonly Lazy<AppDomain> Results = new Lazy<AppDomain>(RunInConfiguredDomain);

        [Fact]
        public void ComposerFedADecodedValuePublishesTheInformationElementItsDescriptorNames()
        {
            Assert.Equal("QualityIndicator=" + NORRIRA.Business.Positioning.QualityIndicator.DifferentialGpsFix, Results.Value.GetData(ProducerIdentity.NMEA.ToString()));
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
        /// container, the composer group resolver takes the provider's composers (here 363's NMEA quality indicator
        /// composer), and what they compose of the decoded sentences goes to the information element publisher, whose
        /// subscribers see it.
        /// </summary>
        private static string Compose(ProducerIdentity producer)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.Refinement.DomainModule().InitModule(container);
            new RefinementTestModule().InitModule(container);

            var published = new List<QualityIndicator>();
            // The broker holds its subscribers weakly: the subscriber keeps its token, as the program's do.
            NORRIRA.Domain.Refinement.SubscriptionToken token = container.Resolve<ISubscriptionBroker>().Subscribe<QualityIndicator>(new InformationElementView<QualityIndicator>(published.Add));
            var publisher = container.Resolve<IInformationElementPublisher>();

            var provider = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            IComposerGroupAggregator refinement = container.Resolve<IComposerGroupResolver>().GetComposers(Identity.Empty, producer);
            refinement.Activate(provider, composed => composed.ProducerResult.ToList().ForEach(publisher.Publish));

            // A GGA sentence with quality 2 (differential GPS fix).
            refinement.Compose(new ComposerGroupContainer(Decode(container, "GPGGA,123519,4807.038,N,01131.000,E,2,08,0.9,545.4,M,46.9,M,,")));
            // A message that the composer does not depend on composes nothing.
            refinement.Compose(new ComposerGroupContainer(Decode(container, "GPVTG,054.7,T,034.4,M,005.5,N,010.2,K,A")));

            token.Unsubscribe();
            return string.Join(";", published.Select(ie => ie.Identity + "=" + ie.Value));
        }

        private static Message Decode(IUnityContainer container, string sentence)
        {
            byte checksum = Encoding.ASCII.GetBytes(sentence).Aggregate((byte)0, (x, b) => (byte)(x ^ b));
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.NMEA, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame,
                Encoding.ASCII.GetBytes("$" + sentence + "*" + checksum.ToString("X2")));
            return container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.NMEA)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
        }
    }

    /// <summary>A service provider's composer resolver: its composers stand in a container of its own.</summary>
    public class RefinementTestResolver : ComposerResolver
    {
        public RefinementTestResolver(IUnityContainer container)
            : base(container.CreateChildContainer())
        {
            RegisterType<IComposer, NORRIRA.Refinement.NMEA.Position.QualityIndicatorComposer>("QualityIndicator");
        }
    }

    public class RefinementTestModule : ServiceProviderModule
    {
        protected override void OnRegisterRefinement(IUnityContainer container)
        {
            container.RegisterType<IComposerResolver, RefinementTestResolver>("RefinementTest");
        }

        protected override void OnRegisterEquipment(IUnityContainer container) { }

        protected override void OnRegisterMessageIdentification(IUnityContainer container)
        {
            container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.Decoder, NORRIRA.Decoder.Messages.NMEA.NMEAMessageIdentificationDecoder>(NORRIRA.Decoder.Messages.NMEA.NMEADefines.Name);
        }

        protected override void OnRegisterTextFormatting(IUnityContainer container) { }

        protected override void OnRegisterDataReduction(IUnityContainer container) { }

        protected override void OnRegisterTransformation(IUnityContainer container) { }
    }
}
