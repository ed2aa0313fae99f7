using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Xunit;

namespace Program.Tests
{
    // 124 TravelPilot position refinement: TravelPilot telegrams identified and decoded by 041's decoder are composed by
    // 124's heading, speed and position composers, the decoder and the composers' resolver registered by the TravelPilot
    // module; the test takes the resolver's composers of the TravelPilot producer.
    // Under Mono no heading, speed or position element can be made (their descriptors' units need WPF's PresentationCore,
    // and 055's composer group swallows the failure), so each composer composes on its own, as the group has it do, and
    // an element counts as recorded when the composer sends it or goes to make it and its descriptor fails to load.
    public class TravelPilotRefinementTests
    {
        // The composers take their generation from the application's configuration: one domain whose configuration gives
        // each composer of the part generation 1.
        private static readonly Lazy<AppDomain> Domain = new Lazy<AppDomain>(() =>
        {
            var names = typeof(NORRIRA.Refinement.TravelPilot.Position.HeadingComposer).Assembly.GetTypes()
                .Where(type => typeof(IComposer).IsAssignableFrom(type) && !type.IsAbstract)
                .Select(type => "<add name=\"" + type.FullName + "\" generation=\"1\" />");
            string config = Path.Combine(Path.GetTempPath(), "TravelPilotRefinementTests-" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(config, "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><configSections>"
                + "<section name=\"composerGenerationConfiguration\" type=\"NORRIRA.Refinement.Configuration.ComposerGenerationConfiguration, NORRIRA.Refinement\" />"
                + "</configSections><composerGenerationConfiguration><composers>" + string.Concat(names)
                + "</composers></composerGenerationConfiguration></configuration>");
            return AppDomain.CreateDomain("TravelPilotRefinementTests", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = config,
            });
        });

        // What each composer of the TravelPilot producer records from the telegram (by composer class name).
        private static Dictionary<string, List<InformationElementIdentity>> Run(CrossAppDomainDelegate compose)
        {
            lock (Domain)
            {
                Domain.Value.DoCallBack(compose);
                return (Dictionary<string, List<InformationElementIdentity>>)Domain.Value.GetData("Recorded");
            }
        }

        // A telegram: length, type and the complement of the type (wrong when broken), the body, the checksum.
        private static byte[] Telegram(byte type, bool broken, params byte[] body)
        {
            return new byte[] { (byte)(body.Length + 5), type, (byte)(broken ? type : ~type) }.Concat(body).Concat(new byte[] { 0, 0 }).ToArray();
        }

        // A heading and speed telegram (type 44): 72 km/h, heading 270 degrees.
        private static byte[] HeadingSpeed(bool broken)
        {
            return Telegram(44, broken, BitConverter.GetBytes((ushort)72).Concat(BitConverter.GetBytes((ushort)270)).ToArray());
        }

        // In the test domain: identifies the telegram with the TravelPilot decoder and composes the message with each
        // composer of the TravelPilot producer.
        private static void Compose(byte[] telegram)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.Refinement.DomainModule().InitModule(container);
            new NORRIRA.ServiceProvider.TravelPilot.Module().InitModule(container);

            Frame frame = Frame.CreateFromBytes(ProducerIdentity.TravelPilot, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, telegram);
            Message message = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.TravelPilot)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);

            var recorded = new Dictionary<string, List<InformationElementIdentity>>();
            foreach (IComposer composer in container.Resolve<IComposerResolver>("TravelPilot").Composers
                .Where(composer => composer.ProducerIdentities.Contains(ProducerIdentity.TravelPilot)).Select(composer => composer.CreateDefault()))
            {
                var identities = recorded[composer.GetType().Name] = new List<InformationElementIdentity>();
                composer.Activate(new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity()));
                try
                {
                    composer.Compose(message, element => identities.Add(element.Identity));
                }
                catch (InvalidOperationException e) when (e.InnerException is TypeInitializationException)
                {
                    Type descriptor = typeof(NORRIRA.InformationElement.HeadingDescriptor).Assembly.GetType(((TypeInitializationException)e.InnerException).TypeName);
                    identities.Add(descriptor.GetCustomAttributes(false).OfType<DescriptionAttribute>().Single().Identity);
                }
            }
            AppDomain.CurrentDomain.SetData("Recorded", recorded);
        }

        [Fact]
        public void HeadingAndSpeedComposersRecordAHeadingSpeedTelegram()
        {
            var recorded = Run(() => Compose(HeadingSpeed(false)));

            Assert.Equal(InformationElementIdentity.Heading, Assert.Single(recorded["HeadingComposer"]));
            Assert.Equal(InformationElementIdentity.Speed, Assert.Single(recorded["SpeedComposer"]));
            Assert.Empty(recorded["PositionComposer"]);
        }

        // A position telegram (type 48): 'N' 59 and 329300 millionths, 'W' 18 and 68600. Only the position composer takes
        // it, and it records the latitude first.
        [Fact]
        public void OnlyThePositionComposerRecordsAPositionTelegram()
        {
            var recorded = Run(() => Compose(Telegram(48, false, new byte[] { (byte)'N' }
                .Concat(BitConverter.GetBytes((ushort)59)).Concat(BitConverter.GetBytes(329300u))
                .Concat(new[] { (byte)'W' }).Concat(BitConverter.GetBytes((ushort)18)).Concat(BitConverter.GetBytes(68600u)).ToArray())));

            Assert.Empty(recorded["HeadingComposer"]);
            Assert.Empty(recorded["SpeedComposer"]);
            Assert.Equal(InformationElementIdentity.Latitude, recorded["PositionComposer"].First());
        }

        // A heading and speed telegram whose length indicators disagree is identified but fails to decode: nothing is
        // recorded from it.
        [Fact]
        public void ATelegramThatFailsToDecodeRecordsNothing()
        {
            var recorded = Run(() => Compose(HeadingSpeed(true)));

            Assert.Empty(recorded["HeadingComposer"]);
            Assert.Empty(recorded["SpeedComposer"]);
        }
    }
}
