using System;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using Xunit;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;
using TextDecoder = NORRIRA.Decoder.Framework.Text.Decoder;

namespace Program.Tests
{
    // The text decoders 200 Wi-Fi, 091 MTU and 100 PESQ, each registered by name beside its message decoder as
    // TextDecodersTests registers the others (225's, 102's and MTU's modules register Wi-Fi, PESQ and MTU so); and 061's PESQ
    // transformation. The decoders' labels are hidden in their code: the tests look for the values.
    public class WiFiMtuPesqTextTests
    {
        static IUnityContainer Container(Action<IUnityContainer> identification, Action<IUnityContainer> text)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new SmallDecoderModule(identification, text).InitModule(container);
            return container;
        }

        // Identifies the frame as the program's readers do, then formats the message to text.
        static string Format<T>(IUnityContainer container, ProducerIdentity producer, FrameType type, byte[] bytes, out T message)
            where T : Message
        {
            Frame frame = Frame.CreateFromBytes(producer, MessageIdentity.None, 0, UtcTime.Now, type, bytes);
            message = Assert.IsType<T>(container.Resolve<IMessageIdentificationManager>().GetIdentifiers(producer)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null));
            return container.Resolve<IMessageFormatter<string>>().FormatMessage(message);
        }

        static byte[] Bytes(Action<BinaryWriter> body)
        {
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            body(writer);
            writer.Flush();
            return stream.ToArray();
        }

        [Fact]
        public void WiFiConnectionInfoReportIsFormattedWithItsIpAddress()
        {
            var container = Container(
                c => c.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.WiFi.WiFiMessageIdentificationDecoder>("Wi-Fi"),
                c => c.RegisterType<TextDecoder, NORRIRA.Decoder.Text.WiFi.WiFiTextDecoder>("Wi-Fi"));
            // As PesqMtuWiFiDecoderTests builds it: report type 1, SSID, BSSID, network id, IP address, MAC address, link speed.
            byte[] bytes = Bytes(w =>
            {
                w.Write(new byte[] { 0, 1 });
                w.Write((ushort)6); w.Write(Encoding.ASCII.GetBytes("office"));
                w.Write(new byte[] { 0x00, 0x1A, 0x2B, 0x3C, 0x4D, 0x5E });
                w.Write(7);
                w.Write(new byte[] { 4, 192, 168, 1, 20 });
                w.Write(new byte[] { 0x02, 0x11, 0x22, 0x33, 0x44, 0x55 });
                w.Write(433u);
            });

            NORRIRA.Decoder.Messages.WiFi.NorriraWiFiConnectionInfoReport report;
            string text = Format(container, ProducerIdentity.NorriraWiFi, FrameType.DataFrame, bytes, out report);

            // The IP address is formatted through 323's shared IE; the rest of the labels and values use hidden strings.
            Assert.Contains("IP Address : 192.168.1.20", text);
        }

        [Fact]
        public void MtuSirReportIsFormattedWithItsSirsInDecibels()
        {
            var container = Container(new NORRIRA.ServiceProvider.Mtu.Module().InitModule, null);
            // As PesqMtuWiFiDecoderTests builds it: type byte 0, SIR and SIR target times 100, the power control steps.
            byte[] bytes = new byte[] { 0 }.Concat(BitConverter.GetBytes((short)1250)).Concat(BitConverter.GetBytes((short)-350))
                .Concat(new byte[] { 2, 0xFF }).ToArray();

            NORRIRA.Decoder.Messages.Mtu.MtuSirReport sir;
            string text = Format(container, ProducerIdentity.MtuWcdmaReport, FrameType.DataFrame, bytes, out sir);

            Assert.Contains("Measured SIR (dB) : 12.50", text);
            Assert.Contains("Target SIR (dB) : -3.50", text);
        }

        [Fact]
        public void PesqDspReferenceInfoIsFormattedWithItsSentenceAndPatternStarts()
        {
            var container = Container(
                c => c.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.Pesq.PesqMessageIdentificationDecoder>("PESQ"),
                c => c.RegisterType<TextDecoder, NORRIRA.Decoder.Text.Pesq.PesqTextDecoder>("PESQ"));
            // As PesqMtuWiFiDecoderTests builds it: the PESQ header with message type 30 (reference info), then the sentence,
            // the number of samples and the three pattern starts.
            byte[] bytes = Bytes(w =>
            {
                w.Write((ushort)1); w.Write(0u); w.Write(20u); w.Write(30u); w.Write(0xBEEFu); w.Write(7u);
                w.Write(3u); w.Write(48000u); w.Write(100u); w.Write(16100u); w.Write(32100u);
            });

            NORRIRA.Decoder.Messages.Pesq.DspReferenceInfo info;
            string text = Format(container, ProducerIdentity.PesqGsm, FrameType.DataFrame, bytes, out info);

            Assert.Contains("Sentence : 3", text);
            Assert.Contains("Samples : 48000", text);
            Assert.Contains("Delay L3 pattern : 32100", text);
        }

        [Fact]
        public void PesqTransformationTurnsAnAqmTalkReportIntoAnEchoReadyPesqFrame()
        {
            var container = Container(
                c => c.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.Pesq.PesqMessageIdentificationDecoder>("PESQ"), null);
            // An AQM talk report: version, echo delay, echo attenuation as a float, echo power, algorithm and file.
            byte[] bytes = Bytes(w =>
            {
                w.Write((byte)1); w.Write((ushort)300); w.Write(2.5f); w.Write((byte)42); w.Write((ushort)1); w.Write((ushort)9);
            });
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.PsqmAqmTalk, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            var report = Assert.IsType<NORRIRA.Decoder.Messages.Pesq.AqmTalkReport>(container.Resolve<IMessageIdentificationManager>()
                .GetIdentifiers(ProducerIdentity.PsqmAqmTalk).Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null));
            Assert.True(report.TryDecodeMessage());

            byte[] pesq = NORRIRA.Transformation.Pesq.PsqmMessageExtensions.GetPesqFrame(report).ToArray();

            Assert.Equal(46, pesq.Length);
            Assert.Equal(100, pesq[10]); // the PESQ message type of the echo ready report
            Assert.Equal(300, BitConverter.ToUInt16(pesq, 22));
            Assert.Equal(25000u, BitConverter.ToUInt32(pesq, 26));
            Assert.Equal(42, pesq[34]);
            Assert.Equal(9, BitConverter.ToUInt16(pesq, 42));
        }
    }
}
