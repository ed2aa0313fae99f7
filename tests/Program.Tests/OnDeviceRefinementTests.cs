using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Xunit;

namespace Program.Tests
{
    // The on-device refinement (069): on-device messages decoded by the identification decoders that 060's module
    // registers are composed by the composer resolver that 060's module registers ("OnDevice"), through 055's composer
    // group resolver (as VendorRefinementTests does for the other vendors).
    public class OnDeviceRefinementTests
    {
        // The composers take their generation from the application's configuration, read once per domain: one domain whose
        // configuration gives the composers of 069 generation 1, and generation 2 to those that read elements (which other
        // composers make).
        private static readonly Lazy<AppDomain> Domain = new Lazy<AppDomain>(() =>
        {
            var composers = typeof(NORRIRA.Refinement.OnDevice.Resolver).Assembly.GetTypes()
                .Where(type => typeof(IComposer).IsAssignableFrom(type) && !type.IsAbstract)
                .Select(type => "<add name=\"" + type.FullName + "\" generation=\"" + (ReadsElements(type) ? 2 : 1) + "\" />");
            string config = Path.Combine(Path.GetTempPath(), "OnDeviceRefinementTests-" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(config, "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><configSections>"
                + "<section name=\"composerGenerationConfiguration\" type=\"NORRIRA.Refinement.Configuration.ComposerGenerationConfiguration, NORRIRA.Refinement\" />"
                + "</configSections><composerGenerationConfiguration><composers>" + string.Concat(composers)
                + "</composers></composerGenerationConfiguration></configuration>");
            return AppDomain.CreateDomain("OnDeviceRefinementTests", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = config,
            });
        });

        private static bool ReadsElements(Type composer)
        {
            return composer.GetCustomAttributes(typeof(ComposerDependencyAttribute), true).Cast<ComposerDependencyAttribute>()
                .Any(dependency => dependency.InformationElementIdentity != default(InformationElementIdentity));
        }

        private static string Run(CrossAppDomainDelegate compose)
        {
            lock (Domain)
            {
                Domain.Value.DoCallBack(compose);
                return (string)Domain.Value.GetData("Composed");
            }
        }

        // In the test domain: identifies each on-device frame with the decoders 060's module registers, composes the
        // messages in turn with the on-device composers, and keeps what they compose as "identity=value" texts.
        private static void Compose(params byte[][] frames)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.Refinement.DomainModule().InitModule(container);
            new NORRIRA.ServiceProvider.OnDevice.Module().InitModule(container);

            var composed = new List<string>();
            var provider = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            IComposerGroupAggregator refinement = container.Resolve<IComposerGroupResolver>().GetComposers(Identity.Empty, ProducerIdentity.OnDevice);
            refinement.Activate(provider, result => composed.AddRange(result.ProducerResult.Select(ie => ie.Identity + "=" + ie)));
            foreach (byte[] bytes in frames)
            {
                Frame frame = Frame.CreateFromBytes(ProducerIdentity.OnDevice, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
                refinement.Compose(new ComposerGroupContainer(container.Resolve<IMessageIdentificationManager>().GetIdentifiers(frame.ProducerIdentity)
                    .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null)));
            }
            AppDomain.CurrentDomain.SetData("Composed", string.Join(";", composed.OrderBy(text => text, StringComparer.Ordinal)));
        }

        // The generic on-device header (as OnDeviceDecoderTests builds it): offset bits 0, the message type, a timestamp,
        // the service id, the context id, the operation and the payload length (little-endian), then the payload.
        private static byte[] OnDeviceMessage(byte messageType, NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId service, byte operation, byte[] payload)
        {
            var bytes = new List<byte> { 0x00, messageType, 0x04, 0x03, 0x02, 0x01, (byte)service, 0, 0x10, 0, operation, 0, (byte)payload.Length, 0 };
            bytes.AddRange(payload);
            return bytes.ToArray();
        }

        // An ABM start request (operation 0x11, a request) naming one server: the number of servers, then the server's id,
        // its address as a length and ASCII text, its port.
        private static byte[] AbmStartRequest()
        {
            var payload = new List<byte> { 1, 7 };
            payload.AddRange(Encoding.ASCII.GetBytes("\u0008" + "10.0.0.5"));
            payload.AddRange(BitConverter.GetBytes((ushort)5201));
            return OnDeviceMessage(0x01, NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.Abm, 0x11, payload.ToArray());
        }

        // 069 through 060's module: an on-device ABM start request gives the available bandwidth measurements start event
        // with the server the request names (and the server element, which has no server yet).
        [Fact]
        public void OnDeviceModuleResolverComposesTheStartOfAnAvailableBandwidthMeasurement()
        {
            Assert.Equal(InformationElementIdentity.AvailableBandwidthMeasurementsServer + "=;"
                + InformationElementIdentity.AvailableBandwidthMeasurementsStartIE + "=Server ID: 7, Server address: '10.0.0.5', Port: 5201",
                Run(ComposeAbmStart));
        }

        private static void ComposeAbmStart()
        {
            Compose(AbmStartRequest());
        }

        // An MTSI jitter buffer information report (operation 20, a report): SSRC, first sequence number, 20 packets of which
        // 2 lost and 1 undecodable, no under- or overruns or size increases, playout delays (max, min, mean, ms), jitter,
        // no time scaling entries.
        private static byte[] JitterBufferInformation(byte packets)
        {
            var payload = new List<byte>();
            payload.AddRange(BitConverter.GetBytes(0x11223344u));
            payload.AddRange(BitConverter.GetBytes((ushort)100));
            payload.AddRange(new byte[] { packets, 2, 1, 0, 0, 0 });
            payload.AddRange(BitConverter.GetBytes((ushort)80));
            payload.AddRange(BitConverter.GetBytes((ushort)20));
            payload.AddRange(BitConverter.GetBytes((ushort)40));
            payload.AddRange(BitConverter.GetBytes(12u));
            payload.Add(0);
            return OnDeviceMessage(0x04, NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.Mtsi, 20, payload.ToArray());
        }

        // The jitter buffer composers wait for the identity 106's report carries (069 names it OnDeviceJitterBufferInformation
        // and OnDeviceJitterBufferInformation.Identity): 2 lost of 20 packets give a lost packets rate of 0.1, and a packet
        // count of 255 (no count) takes the rate out of context; the playout delays, decoding errors (1 of 20: 5.0%), FER,
        // jitter buffer over- and underruns and size increases are composed beside it for each report.
        [Fact]
        public void JitterBufferReportsGiveTheLostPacketsRateUnlessThePacketCountIsInvalid()
        {
            Assert.Equal(InformationElementIdentity.RtpLostPacketsRateAudio + "=;" + InformationElementIdentity.RtpLostPacketsRateAudio + "=0.1;"
                + "VoipDecodingErrors=;VoipDecodingErrors=5.0%;VoipFerCombinedPacketLoss=;VoipFerCombinedPacketLoss=15.0%;"
                + "VoipJitterBufferOverruns=;VoipJitterBufferOverruns=0.0%;"
                + "VoipJitterBufferPlayoutDelayAverage=40;VoipJitterBufferPlayoutDelayAverage=40;VoipJitterBufferPlayoutDelayMaximum=80;"
                + "VoipJitterBufferPlayoutDelayMaximum=80;VoipJitterBufferPlayoutDelayMinimum=20;VoipJitterBufferPlayoutDelayMinimum=20;"
                + "VoipJitterBufferSizeIncrease=;VoipJitterBufferSizeIncrease=0.0%;VoipJitterBufferUnderruns=;VoipJitterBufferUnderruns=0.0 %", Run(ComposeJitter));
        }

        private static void ComposeJitter()
        {
            Compose(JitterBufferInformation(20), JitterBufferInformation(255));
        }
    }
}
