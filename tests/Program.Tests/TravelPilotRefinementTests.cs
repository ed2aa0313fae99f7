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
    // module, through 055's composer group resolver (as SmallVendorRefinementTests).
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

        // What the composers of the TravelPilot producer compose from the telegram, as "identity=value" texts.
        private static string Run(CrossAppDomainDelegate compose)
        {
            lock (Domain)
            {
                Domain.Value.DoCallBack(compose);
                return (string)Domain.Value.GetData("Composed");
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

        // In the test domain: identifies the telegram with the TravelPilot decoder and composes the message with the
        // composers of the TravelPilot producer.
        private static void Compose(byte[] telegram)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.Refinement.DomainModule().InitModule(container);
            new NORRIRA.ServiceProvider.TravelPilot.Module().InitModule(container);

            Frame frame = Frame.CreateFromBytes(ProducerIdentity.TravelPilot, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, telegram);
            Message message = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.TravelPilot)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);

            var composed = new List<string>();
            IComposerGroupAggregator refinement = container.Resolve<IComposerGroupResolver>().GetComposers(Identity.Empty, ProducerIdentity.TravelPilot);
            refinement.Activate(new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity()), result => composed.AddRange(result.ProducerResult.Select(ie => ie.Identity + "=" + ie)));
            refinement.Compose(new ComposerGroupContainer(message));
            AppDomain.CurrentDomain.SetData("Composed", string.Join(";", composed));
        }

        // The heading and the speed (72 km/h) are composed.
        [Fact]
        public void HeadingComposerComposesAHeadingSpeedTelegram()
        {
            Assert.Equal("Heading=270.0000°;Speed=72.00", Run(() => Compose(HeadingSpeed(false))));
        }

        // A position telegram (type 48): 'N' 59 and 329300 millionths, 'W' 18 and 68600. Only the position composer takes
        // it: the latitude and the longitude, the position valid event and the position of both.
        [Fact]
        public void OnlyThePositionComposerComposesAPositionTelegram()
        {
            Assert.Equal("Latitude=59° 19' 45.48000000\" (N);PositionValid=;Longitude=18° 4' 6.96000000\" (W);GeographicalPosition=59.32930000° N 18.06860000° W ",
                Run(() => Compose(Telegram(48, false, new byte[] { (byte)'N' }
                .Concat(BitConverter.GetBytes((ushort)59)).Concat(BitConverter.GetBytes(329300u))
                .Concat(new[] { (byte)'W' }).Concat(BitConverter.GetBytes((ushort)18)).Concat(BitConverter.GetBytes(68600u)).ToArray()))));
        }

        // A heading and speed telegram whose length indicators disagree is identified but fails to decode: nothing is
        // composed from it.
        [Fact]
        public void ATelegramThatFailsToDecodeComposesNothing()
        {
            Assert.Equal("", Run(() => Compose(HeadingSpeed(true))));
        }
    }
}
