using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using Layer3Protocol = NORRIRA.Decoder.Messages.L3.Layer3Protocol;
using NORRIRA.Decoder.Messages.L3Eps;
using Xunit;

namespace Program.Tests
{
    // The EPS layer 3 decoder 306 (LTE RRC and NAS), registered by the shared decoders' module as L3DecoderTests registers 354.
    // Its frames begin with the generated message type (117's GeneratedMessageType), then the message.
    public class L3EpsDecoderTests
    {
        static Message Identify(params byte[] bytes)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.ServiceProvider.Shared.Module().InitModule(container);
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.PcGeneratedMessageLayer3Eps, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            return container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.PcGeneratedMessageLayer3Eps)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
        }

        // DL-DCCH-Message (3GPP TS 36.331, unaligned PER): c1 (0), rrcConnectionRelease (0101); rrc-TransactionIdentifier 01;
        // criticalExtensions c1 (0), rrcConnectionRelease-r8 (00); RRCConnectionRelease-r8-IEs: no optional element (000),
        // releaseCause other (01).
        static readonly byte[] RrcConnectionRelease = { (byte)GeneratedMessageType.EpsRrcDownlinkDcch, 0x2A, 0x02 };

        [Fact]
        public void RrcConnectionReleaseIsIdentifiedOnTheDownlinkDcchAndDecoded()
        {
            var release = Assert.IsType<EpsRrcConnectionRelease>(Identify(RrcConnectionRelease));
            Assert.True(release.TryDecodeMessage());
            Assert.Equal(Layer3Protocol.LteRrc, release.Protocol);
            Assert.Equal(MessageDirection.Downlink, release.Context.Direction);
            Assert.Equal(1, release.rrc_TransactionIdentifier.RRC_TransactionIdentifier);
            var r8 = release.Optionalc1.OptionalrrcConnectionRelease_r8;
            Assert.Equal(ReleaseCause.other, r8.releaseCause);
            Assert.Null(r8.OptionalredirectedCarrierInfo);
            Assert.Null(r8.OptionalnonCriticalExtension);
        }

        [Fact]
        public void TruncatedRrcConnectionReleaseIsIdentifiedButFailsToDecode()
        {
            var release = Assert.IsType<EpsRrcConnectionRelease>(Identify(RrcConnectionRelease.Take(2).ToArray()));
            Assert.False(release.TryDecodeMessage());
        }

        [Fact]
        public void NasDetachRequestIsIdentifiedByItsProtocolDiscriminatorAndTypeAndDecodedInItsDirection()
        {
            // EPS NAS uplink (3GPP TS 24.301): plain header (security header type 0, protocol discriminator 7 EMM), message type
            // 0x45 (Detach Request); NAS key set identifier 0 and detach type switch off (1) combined EPS/IMSI detach (011);
            // EPS mobile identity of 11 octets: GUTI (0xF6), MCC 001 MNC 01, MME group 0x8001, MME code 5, M-TMSI 0x12345678.
            var detach = Assert.IsType<DetachRequest>(Identify((byte)GeneratedMessageType.EpsNasLayer3Uplink, 0x07, 0x45, 0x0B,
                11, 0xF6, 0x00, 0xF1, 0x10, 0x80, 0x01, 0x05, 0x12, 0x34, 0x56, 0x78));
            Assert.True(detach.TryDecodeMessage());
            Assert.Equal(Layer3Protocol.EpsMobilityManagement, detach.Protocol);
            Assert.Equal(MessageDirection.Uplink, detach.Context.Direction);
            Assert.Null(detach.OptionalDownlink);
            Assert.Equal(EpsMmSwitchOff.SwitchOff, detach.OptionalUplink.DetachType.SwitchOff);
            Assert.Equal(EpsMmTypeOfDetachUplink.CombinedEpsImsiDetach, detach.OptionalUplink.DetachType.OptionalTypeOfDetachUplink);
            Assert.Equal(0x12345678u, detach.OptionalUplink.EpsMobileIdentity.OptionalGuti.Mtmsi);
        }

        [Fact]
        public void MacHeaderReadsNoFormatOrLengthForAFixedSizeControlElement()
        {
            // UL-SCH MAC header (3GPP TS 36.321, 6.1.2): R/R/E/LCID 0x3D is a short BSR (LCID 29), a fixed-size control
            // element without F/L fields, with another subheader after it; 0x03 is that last subheader (E 0, LCID 3).
            var header = new IeMacSchHeader();
            header.Decode(new DataFrame(new NORRIRA.Core.Data(new byte[] { 0x3D, 0x03 })), new Cursor<byte>(2, false),
                new NORRIRA.Decoder.Framework.DecoderContext { Direction = MessageDirection.Uplink });
            Assert.Equal(new byte[] { 29, 3 }, header.MacSchSubHeaders.Select(subHeader => subHeader.LCID));
            Assert.Equal(1u, header.ControlElementCount);
            Assert.Equal(1u, header.SduCount);
        }

        [Fact]
        public void AStoredSystemInformationBlockReadsBackAndAnotherTypeInItsPlaceIsRefused()
        {
            // A block 348's SIB generation sends is written as an object frame and read back from the frame's bytes. A frame
            // whose block slot holds another type (here a Version) is refused when that type is bound, before it is built.
            var written = new MemoryStream();
            new EpsSystemInformationBlock10(new IeSystemInformationBlockType10(), UtcTime.Now).Frame.WriteFrameData(written);
            Assert.NotNull(ReadSystemInformationBlock10(written.ToArray()).Sib10);

            var other = new MemoryStream();
            ObjectFrameSerializationHelper.Serialize(new BinaryWriter(other), new Version(1, 0));
            other.Write(new byte[] { 1, 0 }, 0, 2);
            new BinaryFormatter().Serialize(other, new Version(1, 0));
            Assert.Throws<SerializationException>(() => ReadSystemInformationBlock10(other.ToArray()));
        }

        static EpsSystemInformationBlock10Frame ReadSystemInformationBlock10(byte[] bytes)
        {
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.None, MessageIdentity.LteRrcEpsSystemInformationBlockType10, 0, UtcTime.Now, FrameType.ObjectFrame, bytes);
            return ObjectFrame.CreateFrame<EpsSystemInformationBlock10Frame>((ObjectFrame)frame);
        }
    }
}
