using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3Eps;
using Xunit;

namespace Program.Tests
{
    // 267's text of the LTE RRC and NAS messages that 306 decodes, registered beside 306's decoder by the shared decoders'
    // module. Frames are made as L3EpsDecoderTests makes them.
    public class L3EpsTextTests
    {
        static (Message Message, string Text) Format(params byte[] bytes)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.ServiceProvider.Shared.Module().InitModule(container);
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.PcGeneratedMessageLayer3Eps, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            var message = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.PcGeneratedMessageLayer3Eps)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
            return (message, container.Resolve<IMessageFormatter<string>>().FormatMessage(message));
        }

        [Fact]
        public void RrcConnectionReleaseReachesItsFormatterAndACutOneShowsOnlyTheDecodingError()
        {
            // As L3EpsDecoderTests: DL-DCCH RRC Connection Release, transaction 1, release cause other.
            var (release, text) = Format((byte)GeneratedMessageType.EpsRrcDownlinkDcch, 0x2A, 0x02);
            Assert.IsType<EpsRrcConnectionRelease>(release);
            Assert.Contains("RRC Transaction Identifier : 1", text);
            Assert.Contains("Sub Extension Type : rrcConnectionRelease-r8", text);
            Assert.Contains("ReleaseCause : Release by other cause", text);

            var (cut, cutText) = Format((byte)GeneratedMessageType.EpsRrcDownlinkDcch, 0x2A);
            Assert.IsType<EpsRrcConnectionRelease>(cut);
            Assert.Contains("Error:", cutText);
            Assert.DoesNotContain("RRC Transaction Identifier", cutText);
        }

        [Fact]
        public void SystemInformationBlockType1IsIdentifiedOnTheBcchAndFormattedWithItsInformationElements()
        {
            // BCCH-DL-SCH (3GPP TS 36.331, unaligned PER): c1 (0), systemInformationBlockType1 (1); no p-Max, tdd-Config or
            // extension (000); cellAccessRelatedInfo without csg-Identity (0): one PLMN (000) with MCC (1) 0 0 1, a two-digit
            // MNC (0) 0 1, notReserved (1); TAC 0x1234; cell identity 0x0ABCDEF (28 bits); notBarred (1), intra-frequency
            // reselection allowed (0), no CSG indication (0); cellSelectionInfo without offset (0), q-RxLevMin -64 (000110);
            // band 7 (000110); one scheduling info (00000): rf16 (001), one SIB type (00001) sibType3 (0 0000);
            // si-WindowLength ms20 (101); systemInfoValueTag 5 (00101).
            var (sib1, text) = Format((byte)GeneratedMessageType.BCCH_SCH,
                0x40, 0x40, 0x04, 0x03, 0x12, 0x34, 0x0A, 0xBC, 0xDE, 0xF8, 0x18, 0x60, 0x10, 0x82, 0x94);
            Assert.IsType<EpsSystemInformationBlockType1>(sib1);
            Assert.Contains("cellReservedForOperatorUse : notReserved", text);
            Assert.Contains("tac : 4660", text);
            Assert.Contains("cellId : 11259375", text);
            Assert.Contains("Cell Barred : Not Barred", text);
            Assert.Contains("q_RxLevMin : -64", text);
            Assert.Contains("si_Periodicity : rf16", text);
            Assert.Contains("item : SIB 3", text);
            Assert.Contains("Si Window Length : MS20", text);
            Assert.Contains("System Info Value Tag : 5", text);
        }

        [Fact]
        public void NasAttachRejectShowsItsEmmCause()
        {
            // EPS NAS downlink (3GPP TS 24.301): plain EMM header 0x07, Attach Reject (0x44), EMM cause 7.
            var (reject, text) = Format((byte)GeneratedMessageType.EpsNasLayer3Downlink, 0x07, 0x44, 0x07);
            Assert.IsType<AttachReject>(reject);
            Assert.Contains("EMM cause : 7 = EPS services not allowed", text);
        }
    }
}
