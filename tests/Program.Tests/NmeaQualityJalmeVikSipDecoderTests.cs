using System;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Sip;
using Xunit;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;
using IdentifiedAs = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

namespace Program.Tests
{
    // The message decoders 035 NMEA, 119 quality measurement, 186 JalmeVik and 269 SIP, each registered by name
    // through 215 the way SmallDecodersTests registers the others (SmallDecoderModule), 186 by the JalmeVik module.
    // A packet carrying a SIP message after one type byte, hung under DecoderFrameworkTests' root message (type 2). It hands
    // the payload to the SIP decoder as 038 Data's SipMessage does for a UDP payload: the relayed root SipBaseMessage, a
    // SIP identification context that holds the carrying message, and SipBaseMessage.RelayedIdentifyMessage.
    [IdentifiedAs(MessageIdentity.Sip)]
    [ParentMessage(2, typeof(DecoderTestRootMessage))]
    public class SipCarrierTestMessage : DecoderTestRootMessage
    {
        protected SipCarrierTestMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            originalContext.SetActiveRelayedDecoderRootType(typeof(SipBaseMessage));
            var context = new SipMessageIdentificationContext(originalContext, CreateMessage(MessageIdentity.Sip, frame));
            context.PayloadStart = cursor.BitPosition;
            return SipBaseMessage.RelayedIdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context)
                ?? InternalCreateMessage(manager, frame, typeof(SipCarrierTestMessage));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new SipCarrierTestMessage(identity, frame);
        }

        protected override void DecodeMessage()
        {
            IsDecoded = true;
        }
    }

    public class SipCarrierTestDecoder : IdentificationDecoder
    {
        protected override Type RootType => typeof(DecoderTestRootMessage);

        protected override System.Collections.Generic.ICollection<Type> RelayedDecodersBaseTypes => new[] { typeof(SipBaseMessage) };

        protected override void OnRegisterSupportedItems()
        {
            AddSupportedItem(ProducerIdentity.IPSniffer);
        }
    }

    public class NmeaQualityJalmeVikSipDecoderTests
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

        // An NMEA sentence: '$', the body, '*' and the XOR of the body's bytes as two hex digits.
        static byte[] Nmea(string body)
        {
            byte checksum = Encoding.ASCII.GetBytes(body).Aggregate((byte)0, (x, b) => (byte)(x ^ b));
            return Encoding.ASCII.GetBytes("$" + body + "*" + checksum.ToString("X2"));
        }

        [Fact]
        public void NmeaRmcSentenceIsIdentifiedByItsTalkerAndTypeAndDecoded()
        {
            var container = Container(c => c.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.NMEA.NMEAMessageIdentificationDecoder>("NMEA"));

            var rmc = Assert.IsType<NORRIRA.Decoder.Messages.NMEA.RecommendedMinimumSpecificGpsTransitData>(
                Identify(container, ProducerIdentity.NMEA, MessageIdentity.None, FrameType.DataFrame,
                    Nmea("GPRMC,123519,A,4807.038,N,01131.000,E,022.4,084.4,230326,003.1,W")));
            var broken = (NORRIRA.Decoder.Messages.NMEA.Sentence)Identify(container, ProducerIdentity.NMEA, MessageIdentity.None, FrameType.DataFrame,
                Encoding.ASCII.GetBytes("$GPRMC,123519,A,4807.038,N,01131.000,E,022.4,084.4,230394,003.1,W*00"));

            Assert.True(rmc.TryDecodeMessage());
            Assert.Equal(MessageIdentity.NMEA_RMC, rmc.Identity);
            Assert.True(rmc.Active);
            Assert.Equal(48.1173, rmc.Latitude.ToDouble().Value, 4);
            Assert.Equal(11.5167, rmc.Longitude.ToDouble().Value, 4);
            Assert.Equal(new DateTime(2026, 3, 23, 12, 35, 19), rmc.DateTime);
            Assert.False(broken.TryDecodeMessage()); // the checksum does not match
        }

        [Fact]
        public void QualityMeasurementAudioMosObjectFrameIsIdentifiedByItsIdentityAndReadThroughTheMessage()
        {
            var container = Container(c => c.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.QualityMeasurement.QualityMeasurementObjectMessageIdentificationDecoder>("QualityMeasurement"));
            // AudioMosDownlinkFrame version 1.1: media source, MOS algorithm, result type, MOS value, the audio reference,
            // optional fields (id byte, value) up to a zero byte, then the start and stop times of the calculation.
            DateTime start = new DateTime(2026, 3, 1, 12, 0, 0, DateTimeKind.Utc);
            var stream = new MemoryStream();
            var w = new BinaryWriter(stream);
            ObjectFrameSerializationHelper.Serialize(w, new Version(1, 1));
            w.Write(6); w.Write(3); w.Write(1); w.Write(3.5f);
            byte[] name = Encoding.UTF8.GetBytes("ref_f1.wav");
            w.Write(name.Length); w.Write(name);
            w.Write((byte)2); w.Write(-26.0);
            w.Write((byte)0);
            w.Write(start.ToBinary()); w.Write(start.AddSeconds(8).ToBinary());
            w.Flush();

            // The decoder registers producer 65334; the frame's identity picks the message class.
            var mos = Assert.IsType<NORRIRA.Decoder.Messages.QualityMeasurement.AudioMosDownlinkMessage>(
                Identify(container, (ProducerIdentity)65334, MessageIdentity.AudioMosDownlink, FrameType.ObjectFrame, stream.ToArray()));

            Assert.True(mos.TryDecodeMessage());
            Assert.Equal(3.5, mos.MosValue);
            Assert.Equal("ref_f1.wav", mos.AudioReferenceName);
            Assert.Equal(-26.0, mos.Volume);
            Assert.Equal(start.AddSeconds(8), mos.CalculationStopTime.Time);
        }

        [Fact]
        public void JalmeVikLteCellLocationIsIdentifiedByItsLogCodeAndDecoded()
        {
            var container = Container(new NORRIRA.ServiceProvider.JalmeVik.Module().InitModule);
            // Log code 58375 (0xE407) little-endian, then MCC, MNC, TAC and cell identity as little-endian int32s.
            byte[] bytes = new byte[] { 0x07, 0xE4 }.Concat(new[] { 240, 8, 1234, 0x1A2B3C }.SelectMany(BitConverter.GetBytes)).ToArray();

            var cell = Assert.IsType<NORRIRA.Decoder.Messages.JalmeVik.JalmeVikLteCellLocation>(
                Identify(container, (ProducerIdentity)65338, MessageIdentity.None, FrameType.DataFrame, bytes));
            var other = Assert.IsType<NORRIRA.Decoder.Messages.JalmeVik.JalmeVikMessage>(
                Identify(container, (ProducerIdentity)65338, MessageIdentity.None, FrameType.DataFrame, new byte[] { 0x99, 0xE4 }));

            Assert.True(cell.TryDecodeMessage());
            Assert.Equal(58375, cell.LogCode);
            Assert.Equal(240, cell.LteGalsaren);
            Assert.Equal(8, cell.LteMnc);
            Assert.Equal(1234, cell.LteTac);
            Assert.Equal(0x1A2B3C, cell.LteCi);
            Assert.True(other.TryDecodeMessage()); // a log code with no message of its own stays the plain JalmeVik message
            Assert.Equal(0xE499, other.LogCode);
        }

        [Fact]
        public void SipRegisterRequestAndItsResponseAreIdentifiedByMethodAndDecodedFromTheRelayedPayload()
        {
            var container = Container(c => c.RegisterType<IdentificationDecoder, SipCarrierTestDecoder>("SipCarrier"));
            const string register = "REGISTER sip:ims.example.net SIP/2.0\r\nVia: SIP/2.0/UDP 10.0.0.2:5060;branch=z9hG4bK776\r\n"
                + "From: <sip:alice@ims.example.net>;tag=49583\r\nTo: <sip:alice@ims.example.net>\r\nCall-ID: 843817637684230@10.0.0.2\r\n"
                + "CSeq: 1 REGISTER\r\nContent-Length: 0\r\n\r\n";
            const string ok = "SIP/2.0 200 OK\r\nVia: SIP/2.0/UDP 10.0.0.2:5060;branch=z9hG4bK776\r\n"
                + "From: <sip:alice@ims.example.net>;tag=49583\r\nTo: <sip:alice@ims.example.net>;tag=1410\r\nCall-ID: 843817637684230@10.0.0.2\r\n"
                + "CSeq: 1 REGISTER\r\nContent-Length: 0\r\n\r\n";
            Func<string, byte[]> packet = text => new byte[] { 2 }.Concat(Encoding.ASCII.GetBytes(text)).ToArray();

            var request = Assert.IsType<SipRegisterRequestMessage>(Identify(container, ProducerIdentity.IPSniffer, MessageIdentity.None, FrameType.DataFrame, packet(register)));
            var response = Assert.IsType<SipRegisterResponseMessage>(Identify(container, ProducerIdentity.IPSniffer, MessageIdentity.None, FrameType.DataFrame, packet(ok)));

            Assert.True(request.TryDecodeMessage());
            Assert.Equal(RequestMethod.Register, request.RequestLine.Method);
            Assert.Equal("843817637684230@10.0.0.2", request.SipHeader.OptionalCallId.Value);
            Assert.True(response.TryDecodeMessage());
            Assert.Equal(200, response.StatusLine.StatusCode);
            Assert.Equal("OK", response.StatusLine.ReasonPhrase);
            Assert.IsType<SipCarrierTestMessage>(request.Context.HeaderMessage);
        }

        [Fact]
        public void SipInviteCarriesItsSdpAudioSessionAndCodec()
        {
            var container = Container(c => c.RegisterType<IdentificationDecoder, SipCarrierTestDecoder>("SipCarrier"));
            const string sdp = "v=0\r\no=alice 2890844526 2890844526 IN IP4 10.0.0.2\r\ns=-\r\nc=IN IP4 10.0.0.2\r\nt=0 0\r\n"
                + "m=audio 49170 RTP/AVP 0\r\na=rtpmap:0 PCMU/8000\r\n";
            string invite = "INVITE sip:bob@ims.example.net SIP/2.0\r\nFrom: <sip:alice@ims.example.net>;tag=1\r\nTo: <sip:bob@ims.example.net>\r\n"
                + "Call-ID: a84b4c76e66710\r\nCSeq: 314159 INVITE\r\nContent-Type: application/sdp\r\nContent-Length: " + sdp.Length + "\r\n\r\n" + sdp;

            var message = Assert.IsType<SipInviteRequestMessage>(Identify(container, ProducerIdentity.IPSniffer, MessageIdentity.None, FrameType.DataFrame,
                new byte[] { 2 }.Concat(Encoding.ASCII.GetBytes(invite)).ToArray()));

            Assert.True(message.TryDecodeMessage());
            Assert.NotNull(message.OptionalSdpPayload);
            Assert.Equal(NORRIRA.Business.AudioCodecType.G711uLaw, message.OptionalSdpPayload.DefaultVoipCodec);
            Assert.Equal((ushort)49170, message.OptionalSdpPayload.DefaultAudioSessionPorts.First().RtpPort);
        }
    }
}
