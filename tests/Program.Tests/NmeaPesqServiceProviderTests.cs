using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.IdentityRepository;
using IContainerRegistration = Unity.IContainerRegistration;
using Xunit;

namespace Program.Tests
{
    // The service provider modules 145 NMEA and 102 PESQ are found beside the application by the DomainResolver's
    // locator and register their decoders by name (035/219, 043/100); a frame of the provider's kind is then
    // identified and formatted by 215's managers over the resolver's container, as in ServiceProvidersTests.
    [Collection("DomainResolver")]
    public class NmeaPesqServiceProviderTests
    {
        static string IdentifyAndFormat<TModule>(ProducerIdentity producer, byte[] bytes, out Message message, out List<IContainerRegistration> registrations)
        {
            Frame frame = Frame.CreateFromBytes(producer, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);

            using (var resolver = new DomainResolver())
            {
                Assert.Contains(resolver.Modules, module => module is TModule);
                IUnityContainer container = resolver.Container.CreateChildContainer();
                container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.DecoderManager>();
                var identification = container.Resolve<NORRIRA.Decoder.Framework.MessageIdentification.DecoderManager>();
                var text = container.Resolve<NORRIRA.Decoder.Framework.Text.DecoderManager>();

                registrations = resolver.Container.Registrations.ToList();
                message = identification.GetIdentifiers(producer).Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
                return text.FormatMessage(message);
            }
        }

        [Fact]
        public void NmeaModulesRegisterTheDetectorsAndTheDecodersThatIdentifyAndFormatAGgaSentence()
        {
            string body = "GPGGA,123519,4807.038,N,01131.000,E,1,08,0.9,545.4,M,46.9,M,,";
            byte checksum = Encoding.ASCII.GetBytes(body).Aggregate((byte)0, (x, b) => (byte)(x ^ b));
            Message message;
            List<IContainerRegistration> registrations;
            string text = IdentifyAndFormat<NORRIRA.ServiceProvider.NMEA.UDPModule>(ProducerIdentity.NMEA,
                Encoding.ASCII.GetBytes("$" + body + "*" + checksum.ToString("X2")), out message, out registrations);

            Assert.IsType<NORRIRA.Decoder.Messages.NMEA.GlobalPositioningSystemFixData>(message);
            Assert.Contains("Number of satellites in view : 8", text);
            Assert.Contains(registrations, r => r.Name == "NMEAPort" && r.MappedToType == typeof(NORRIRA.Equipment.NMEA.NMEAHSDetector));
            Assert.Contains(registrations, r => r.Name == "UDPDetector" && r.MappedToType == typeof(NORRIRA.Equipment.NMEA.NMEAUdpDetector));
        }

        [Fact]
        public void PesqModuleRegistersTheDecodersThatIdentifyAndFormatAReferenceInfoFrame()
        {
            // The PESQ header with message type 30 (reference info), then the sentence, the number of samples and
            // the three pattern starts, as WiFiMtuPesqTextTests builds it.
            var stream = new MemoryStream();
            var w = new BinaryWriter(stream);
            w.Write((ushort)1); w.Write(0u); w.Write(20u); w.Write(30u); w.Write(0xBEEFu); w.Write(7u);
            w.Write(3u); w.Write(48000u); w.Write(100u); w.Write(16100u); w.Write(32100u);
            w.Flush();
            Message message;
            List<IContainerRegistration> registrations;
            string text = IdentifyAndFormat<NORRIRA.ServiceProvider.Pesq.Module>(ProducerIdentity.PesqGsm, stream.ToArray(), out message, out registrations);

            Assert.IsType<NORRIRA.Decoder.Messages.Pesq.DspReferenceInfo>(message);
            Assert.Contains("Samples : 48000", text);
            Assert.Contains(registrations, r => r.Name == "PESQ" && r.MappedToType == typeof(NORRIRA.Transformation.Pesq.TransformationProvider));
        }
    }
}
