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

namespace Program.Tests
{
    // The message decoders 043 PESQ, 044 MTU and 341 WiFi, each registered by name through 215 the way
    // SmallDecodersTests registers the others (SmallDecoderModule): PESQ as 102's module does, Wi-Fi as 225's does,
    // and MTU by its module.
    public class PesqMtuWiFiDecoderTests
    {
        static IUnityContainer Container(Action<IUnityContainer> identification)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new SmallDecoderModule(identification, null).InitModule(container);
            return container;
        }

        // As the program's readers do: the identifiers for the frame's producer are asked in turn.
        static Message Identify(IUnityContainer container, ProducerIdentity producer, MessageIdentity identity, FrameType type, byte[] bytes)
        {
            Frame frame = Frame.CreateFromBytes(producer, identity, 0, UtcTime.Now, type, bytes);
            return container.Resolve<IMessageIdentificationManager>().GetIdentifiers(producer)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(message => message != null);
        }

        [Fact]
        public void PesqDspReferenceInfoOfAWcdmaPesqUnitIsIdentifiedByItsMessageTypeAndDecoded()
        {
            var container = Container(c => c.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.Pesq.PesqMessageIdentificationDecoder>("PESQ"));
            // The PESQ header: direction 1 (to the UE), reserved, length, message type 30 (reference info), checksum and
            // frame number; then the sentence, the number of samples and the three pattern starts, all little-endian.
            var stream = new MemoryStream();
            var w = new BinaryWriter(stream);
            w.Write((ushort)1); w.Write(0u); w.Write(20u); w.Write(30u); w.Write(0xBEEFu); w.Write(7u);
            w.Write(3u); w.Write(48000u); w.Write(100u); w.Write(16100u); w.Write(32100u);
            w.Flush();

            // A WCDMA PESQ unit's frames are read as those of the GSM one.
            var info = Assert.IsType<NORRIRA.Decoder.Messages.Pesq.DspReferenceInfo>(
                Identify(container, ProducerIdentity.PesqWcdma, MessageIdentity.None, FrameType.DataFrame, stream.ToArray()));

            Assert.True(info.TryDecodeMessage());
            Assert.Equal((MessageIdentity)12574, info.Identity);
            Assert.Equal(MessageDirection.Downlink, info.PesqDirection);
            Assert.Equal(20u, info.MessageLength);
            Assert.Equal(7u, info.FrameNumber);
            Assert.Equal(3u, info.sentence);
            Assert.Equal(48000u, info.nrOfSamples);
            Assert.Equal(32100u, info.l3PatternStart);
        }

        [Fact]
        public void MtuWcdmaSirReportIsIdentifiedThroughItsFamilyAndTypeByteAndDecoded()
        {
            var container = Container(new NORRIRA.ServiceProvider.Mtu.Module().InitModule);
            // Type byte 0 (SIR report); the SIR and its target times 100 as little-endian int16s, the uplink and
            // downlink power control steps as signed bytes.
            byte[] bytes = new byte[] { 0 }.Concat(BitConverter.GetBytes((short)1250)).Concat(BitConverter.GetBytes((short)-350))
                .Concat(new byte[] { 2, 0xFF }).ToArray();

            var sir = Assert.IsType<NORRIRA.Decoder.Messages.Mtu.MtuSirReport>(
                Identify(container, ProducerIdentity.MtuWcdmaReport, MessageIdentity.None, FrameType.DataFrame, bytes));

            Assert.True(sir.TryDecodeMessage());
            Assert.Equal(MessageIdentity.MTU_SIR_REPORT, sir.Identity);
            Assert.Equal(1250, sir.sirx100);
            Assert.Equal(-350, sir.sirTargetx100);
            Assert.Equal(2, sir.powerCtrlUl);
            Assert.Equal(-1, sir.powerCtrlDl);
        }

        [Fact]
        public void WiFiConnectionInfoReportIsIdentifiedByItsReportByteAndDecoded()
        {
            var container = Container(c => c.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.WiFi.WiFiMessageIdentificationDecoder>("Wi-Fi"));
            // A byte, the report type 1 (connection info); the SSID as a little-endian length and its bytes, the BSSID,
            // the network id, the IP address as its length and bytes, the MAC address and the link speed in Mbps.
            var stream = new MemoryStream();
            var w = new BinaryWriter(stream);
            w.Write(new byte[] { 0, 1 });
            w.Write((ushort)6); w.Write(Encoding.ASCII.GetBytes("office"));
            w.Write(new byte[] { 0x00, 0x1A, 0x2B, 0x3C, 0x4D, 0x5E });
            w.Write(7);
            w.Write(new byte[] { 4, 192, 168, 1, 20 });
            w.Write(new byte[] { 0x02, 0x11, 0x22, 0x33, 0x44, 0x55 });
            w.Write(433u);
            w.Flush();

            var report = Assert.IsType<NORRIRA.Decoder.Messages.WiFi.NorriraWiFiConnectionInfoReport>(
                Identify(container, ProducerIdentity.NorriraWiFi, MessageIdentity.None, FrameType.DataFrame, stream.ToArray()));

            Assert.True(report.TryDecodeMessage());
            Assert.Equal(MessageIdentity.NorriraWiFiConnectionInfoReport, report.Identity);
            Assert.Equal("'office'", report.SSID.Utf8String.ToString()); // the string buffer quotes its text
            Assert.Equal(0x5E, report.BSSID.Byte6);
            Assert.Equal(7, report.NetworkId);
            Assert.Equal(20, report.IpAddress.Optionalipv4Address.address4);
            Assert.Equal(0x55, report.MacAddress.Byte6);
            Assert.Equal(433u, report.LinkSpeed);
        }
    }
}
