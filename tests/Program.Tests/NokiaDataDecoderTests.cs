using System;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using Xunit;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;
using UnknownMessage = NORRIRA.Decoder.Framework.MessageIdentification.UnknownMessage;

namespace Program.Tests
{
    // The Nokia message decoder 004 (its V3 decoder, as 086's module registers it) and the data message decoder 038 (its
    // H.245 decoder, as 248's module registers it), registered by name through 215 as SmallDecodersTests registers the others.
    public class NokiaDataDecoderTests
    {
        static Message Identify(Action<IUnityContainer> register, ProducerIdentity producer, params byte[] bytes)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new SmallDecoderModule(register, null).InitModule(container);
            Frame frame = Frame.CreateFromBytes(producer, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            return container.Resolve<IMessageIdentificationManager>().GetIdentifiers(producer)
                .Select(identifier => identifier.IdentifyMessage(frame)).FirstOrDefault(m => m != null);
        }

        static Message IdentifyNokia(ProducerIdentity producer, params byte[] bytes)
        {
            return Identify(c => c.RegisterType<IdentificationDecoder, NokiaV3MessageIdentificationDecoder>("NokiaV3"), producer, bytes);
        }

        // A Nokia V3 record: key 5,8,0 (CN CC state), time stamp present (1) with the time stamp 256, trace data length 4,
        // then the transaction identifier 3 and the call control state 10 (16 bits each).
        static readonly byte[] CnCcState = { 5, 8, 0, 1, 0, 0, 1, 0, 0, 4, 0, 3, 0, 10 };

        [Fact]
        public void NokiaV3CallControlStateIsIdentifiedByItsKeyAndDecodedPastTheTimeStamp()
        {
            var state = Assert.IsType<NokiaCnCcState>(IdentifyNokia(ProducerIdentity.NokiaGenericV32, CnCcState));

            Assert.True(state.TryDecodeMessage());
            Assert.Equal(MessageIdentity.NokiaCnCcState, state.Identity);
            Assert.Equal(32u, state.ProtocolVersion);
            Assert.Equal(256u, state.NokiaHeader.OptionalINCL_TimestampPresent.Timestamp);
            Assert.Equal(4, state.NokiaHeader.TraceDataLength);
            Assert.Equal(3, state.ti);
            Assert.Equal(10, state.ccState);

            var cut = Assert.IsType<NokiaCnCcState>(IdentifyNokia(ProducerIdentity.NokiaGenericV32, CnCcState.Take(12).ToArray()));
            Assert.False(cut.TryDecodeMessage());
            Assert.IsType<UnknownMessage>(IdentifyNokia(ProducerIdentity.NokiaGenericV32, 5));
        }

        // The V3.1 NAS gateway sends WCDMA records of version 3 under the key of version 3.1 (4,11,0 becomes 4,14,0).
        [Theory]
        [InlineData((int)ProducerIdentity.NokiaGenericV32, typeof(NokiaWcdmaRlcSrbMessage))]
        [InlineData((int)ProducerIdentity.NokiaGenericV3, typeof(NokiaWcdmaRlcThroughputV3))]
        public void WcdmaRecordKeyIsReadAsTheProducerSendsIt(int producer, Type expected)
        {
            Assert.IsType(expected, IdentifyNokia((ProducerIdentity)producer, 4, 11, 0, 0, 0, 0));
        }

        static Message IdentifyNokiaLegacy(ProducerIdentity producer, params byte[] bytes)
        {
            return Identify(c => c.RegisterType<IdentificationDecoder, NokiaLegacyMessageIdentificationDecoder>("NokiaLegacy"), producer, bytes);
        }

        // A legacy WCDMA RLC record (producer 0x200B, two-byte legacy header, trace id 0xB0001, trace data length), eight
        // skipped bytes, mode, direction, radio bearer, LI type, a spare byte, the PDU length in bits (32, little-endian),
        // then the four PDU bytes and one byte past them.
        [Fact]
        public void LegacyWcdmaRlcPduIsReadUpToItsLengthInBits()
        {
            var rlc = Assert.IsType<NokiaWcdmaRlcMessage>(IdentifyNokiaLegacy((ProducerIdentity)0x200B,
                0, 0, 0, 0x0B, 0, 1, 0, 22, 0, 0, 0, 0, 0, 0, 0, 0, 1, 2, 3, 0, 0, 32, 0, 0, 0, 0x11, 0x22, 0x33, 0x44, 0x55));

            Assert.True(rlc.TryDecodeMessage());
            Assert.Equal(32u, rlc.pduNumberOfBits);
            Assert.Equal(new byte[] { 0x11, 0x22, 0x33, 0x44 }, rlc.pduData);
        }

        // A legacy GAN URLC downlink record (producer 0xFFB, trace id 0x150004): byte 8 is 2 and byte 11 is 0, so it is
        // not TCP and goes to the GAN UDP messages, carrying the downlink direction of its trace id.
        [Fact]
        public void LegacyGanUrlcDownlinkRecordIsMarkedDownlink()
        {
            var message = Assert.IsAssignableFrom<NORRIRA.Decoder.Messages.L3.GaUdpMessage>(IdentifyNokiaLegacy((ProducerIdentity)0xFFB,
                0, 0, 0, 0x15, 0, 4, 0, 16, 2, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0));

            Assert.Equal(MessageDirection.Downlink, message.Direction);
        }

        // H.245 (ITU-T X.691 aligned PER): a 16-bit little-endian header (direction bit and length), then the
        // MultimediaSystemControlMessage choice (extension bit, 2 bits) and the message's choice index: a root alternative
        // in 4 bits (request 2, TerminalCapabilitySet), or an extension addition as a normally small number counted after
        // the 19 root responses (response extension 0, CommunicationModeResponse).
        [Theory]
        [InlineData(new byte[] { 0x05, 0x80, 0x02 }, typeof(TerminalCapabilitySet), 1, 5, 0, 2)]
        [InlineData(new byte[] { 0x03, 0x00, 0x30, 0x00 }, typeof(CommunicationModeResponse), 0, 3, 1, 19)]
        public void H245MessageIsIdentifiedByItsChoiceIndexesAndDecoded(byte[] bytes, Type expected, int direction, int length, int system, int type)
        {
            var message = Assert.IsAssignableFrom<H245Message>(Identify(c => c.RegisterType<IdentificationDecoder, H245MessageIdentificationDecoder>("H245"), ProducerIdentity.H245, bytes));

            Assert.IsType(expected, message);
            Assert.True(message.TryDecodeMessage());
            Assert.Equal(direction, message.DirectionFromHeader);
            Assert.Equal(length, message.Length);
            Assert.Equal(system, message.MultimediaSystemControlMessage);
            Assert.Equal(type, message.MessageType);
        }
    }
}
