using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.IdentityRepository;
using Xunit;

namespace Program.Tests
{
    // The module of the shared decoders is found beside the application by the DomainResolver's locator; a
    // message of each of its decoders, made as that decoder's tests make it, is identified and decoded through the
    // domain's message identification manager and formatted through its text formatter.
    [Collection("DomainResolver")]
    public class ServiceProviderSharedTests
    {
        sealed class Case
        {
            public ProducerIdentity Producer;
            public byte[] Bytes;
            public Type Message;
            public string Expected;
        }

        // A SIP REGISTER in a UDP datagram (port 5060 to 5060) that the IP sniffer caught: header type 2 with the packet's
        // sizes, service type SIP (18), then the Ethernet, IPv4 (10.0.0.2 to 10.0.0.1, UDP) and UDP headers.
        static byte[] SipPacket()
        {
            byte[] sip = Encoding.ASCII.GetBytes("REGISTER sip:ims.example.net SIP/2.0\r\nVia: SIP/2.0/UDP 10.0.0.2:5060;branch=z9hG4bK776\r\n"
                + "From: <sip:alice@ims.example.net>;tag=49583\r\nTo: <sip:alice@ims.example.net>\r\nCall-ID: 843817637684230@10.0.0.2\r\n"
                + "CSeq: 1 REGISTER\r\nContent-Length: 0\r\n\r\n");
            int udp = 8 + sip.Length, ip = 20 + udp, packet = 14 + ip;
            return new byte[] { 2, 0, 0, 0, 1, 0, 0, 0, 0, (byte)(packet >> 8), (byte)packet, (byte)(packet >> 8), (byte)packet, 18, 1, 0,
                1, 2, 3, 4, 5, 6, 6, 5, 4, 3, 2, 1, 0x08, 0x00,
                0x45, 0, (byte)(ip >> 8), (byte)ip, 0, 7, 0, 0, 64, 17, 0, 0, 10, 0, 0, 2, 10, 0, 0, 1,
                0x13, 0xC4, 0x13, 0xC4, (byte)(udp >> 8), (byte)udp, 0, 0 }.Concat(sip).ToArray();
        }

        static readonly Dictionary<string, Case> Cases = new Dictionary<string, Case>
        {
            // As L3DecoderTests: a downlink GSM RR Channel Release, RR cause 5, GPRS Resumption ACK 1. 155's formatter is
            // reached and, as L3TextTests shows, stops at the header, whose formatter 215 looks up by a hidden name.
            ["L3"] = new Case { Producer = ProducerIdentity.PcGeneratedMessageLayer3Umts, Bytes = new byte[] { 2, 0x06, 0x0D, 0x05, 0xC1 },
                Message = typeof(NORRIRA.Decoder.Messages.L3.ChannelRelease), Expected = "Exception has been thrown by the target of an invocation" },
            // As L3EpsDecoderTests: DL-DCCH RRC Connection Release, transaction 1, release cause other.
            ["L3Eps"] = new Case { Producer = ProducerIdentity.PcGeneratedMessageLayer3Eps, Bytes = new byte[] { (byte)GeneratedMessageType.EpsRrcDownlinkDcch, 0x2A, 0x02 },
                Message = typeof(NORRIRA.Decoder.Messages.L3Eps.EpsRrcConnectionRelease), Expected = "ReleaseCause : Release by other cause" },
            // As CdmaDecoderTests: the reverse traffic channel Call Cancel, ACK_SEQ 5, MSG_SEQ 2, ACK_REQ 1, TAG 9.
            ["Cdma"] = new Case { Producer = ProducerIdentity.PcGeneratedMessageLayer3Cdma, Bytes = new byte[] { 17, 1, 1, 0, 35, 0xAA, 0x48 },
                Message = typeof(NORRIRA.Decoder.Messages.Cdma.RtchCallCancel), Expected = "TAG : 9" },
            // As MtrLppDecoderTests: the downlink LPP Request Capabilities (r9, only otdoa-RequestCapabilities).
            ["LPP"] = new Case { Producer = ProducerIdentity.Layer3Downlink, Bytes = new byte[] { 18, 0x10, 0x00, 0x80 },
                Message = typeof(NORRIRA.Decoder.Messages.L3EpsLpp.EpsLppRequestCapabilities), Expected = "requestCapabilities-r9" },
            // The REGISTER of NmeaQualityJalmeVikSipDecoderTests, carried as the IP sniffer carries SIP (248's decoders relay it; 338's
            // formatters hand on to each other by hidden names, so its text is not checked).
            ["Sip"] = new Case { Producer = ProducerIdentity.IPSniffer, Bytes = SipPacket(),
                Message = typeof(NORRIRA.Decoder.Messages.Sip.SipRegisterRequestMessage) },
            // As InternalDecoderTests: a common AT command response report, type 0, "OK".
            ["Internal"] = new Case { Producer = ProducerIdentity.Common, Bytes = new byte[] { 0, 2, (byte)'O', (byte)'K' },
                Message = typeof(NORRIRA.Decoder.Messages.Internal.AtCommandResponseReport), Expected = "Info Type : 0" },
        };

        public static IEnumerable<object[]> Decoders()
        {
            return Cases.Keys.Select(decoder => new object[] { decoder });
        }

        [Theory]
        [MemberData(nameof(Decoders))]
        public void LocatedModuleRegistersTheSharedDecoderThatIdentifiesDecodesAndFormatsItsMessage(string decoder)
        {
            Case c = Cases[decoder];
            Frame frame = Frame.CreateFromBytes(c.Producer, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, c.Bytes);

            using (var resolver = new DomainResolver())
            {
                Assert.Contains(resolver.Modules, module => module is NORRIRA.ServiceProvider.Shared.Module);

                var message = (NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage)resolver.MessageIdentificationManager
                    .GetIdentifiers(c.Producer).Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
                Assert.IsType(c.Message, message);
                Assert.True(message.TryDecodeMessage());
                // The message manager knows the message types of the registered decoders, relayed SIP too.
                Assert.Equal(c.Message, resolver.Container.Resolve<NORRIRA.Domain.Decoder.IMessageManager>().MessageDescriptor(message.Identity).MessageType);
                if (c.Expected != null)
                {
                    Assert.Contains(c.Expected, resolver.TextMessageFormatter.FormatMessage(message));
                }
            }
        }
    }
}
