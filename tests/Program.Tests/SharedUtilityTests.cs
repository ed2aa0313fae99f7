using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using Xunit;

namespace Program.Tests
{
    // 023's shared decoding pieces, as the L3/NAS decoders call them: an IE decoded from a frame at a cursor.
    public class SharedUtilityTests
    {
        static DataFrame Frame(params byte[] bytes)
        {
            return new DataFrame(new Data(bytes));
        }

        [Fact]
        public void NasMessageContentReadsTheMessageTypeByProtocolAndKeepsTheWholeMessageAsPayload()
        {
            // EMM (protocol 7, plain): Attach request.
            var emm = new IeNAS_MessageContent();
            emm.Decode(Frame(0x07, 0x41, 0x71, 0x08), new Cursor<byte>(4, false), new DecoderContext(), 4);
            Assert.Equal(7, emm.pd);
            Assert.Equal(EmmMessageType.AttachRequest, emm.OptionalEmmMessageType);
            Assert.Equal(new byte[] { 0x07, 0x41, 0x71, 0x08 }, emm.Payload);

            // ESM (protocol 2, bearer 5): a procedure transaction identity comes before the type.
            var esm = new IeNAS_MessageContent();
            esm.Decode(Frame(0x52, 0x01, 0xD0), new Cursor<byte>(3, false), new DecoderContext(), 3);
            Assert.Equal((byte)1, esm.Optionalpti);
            Assert.Equal(EsmMessageType.PdnConnectivityRequest, esm.OptionalEsmMessageType);
            Assert.Null(esm.OptionalEmmMessageType);
        }

        [Fact]
        public void BcdNumberStringReadsTheLowDigitOfEachOctetFirst()
        {
            var number = new IeBcdNumberString();
            number.Decode(Frame(0x21, 0x43, 0xF5), new Cursor<byte>(3, false), new DecoderContext(), 3);
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 0xF }, number.Number);
        }

        [Fact]
        public void CopyDataFrameCopiesBitsFromAnUnalignedCursorIntoAFrameOfTheirOwn()
        {
            var source = new Cursor<byte>(3, false) { BitPosition = 4 };
            FrameCursorPair copy = Utility.CopyDataFrame(Frame(0xAB, 0xCD, 0xEF), source, 12, 0);

            Assert.Equal(16, source.BitPosition);
            Assert.Equal(0xBCDu, DataBitConverter.ToUInt32BigEndian(copy.Frame.Data, copy.Cursor, 12));
            Assert.Equal(0, copy.Cursor.BitsLeft);
        }

        [Fact]
        public void Cdma2000ParametersReadTheBypassRegistrationIndicatorAsTwoBits()
        {
            // Record type 0, 24 absent fields, BYPASS_REG_IND present = 2, ALT_BAND_CLASS present = 3, the rest absent.
            var ie = new IeCdma2000Parameters();
            ie.Decode(Frame(0x00, 0x00, 0x00, 0x00, 0xD1, 0x80, 0x00, 0x00, 0x00, 0x00, 0x00), new Cursor<byte>(11, false), new DecoderContext());
            Assert.Equal((byte?)2, ie.OptionalRecordType0.OptionalBYPASS_REG_IND);
            Assert.Equal((byte?)3, ie.OptionalRecordType0.OptionalALT_BAND_CLASS);
        }

        [Fact]
        public void PacketZoneIdBlockThatIsAbsentTakesOnlyItsPresenceBit()
        {
            // Record type 0, 7 absent fields, no packet zone block, P_REV present = 6, the rest absent.
            var ie = new IeCdma2000Parameters();
            ie.Decode(Frame(0x00, 0x00, 0x83, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00), new Cursor<byte>(11, false), new DecoderContext());
            Assert.Null(ie.OptionalRecordType0.PZBlock.OptionalPZ_IDIncluded);
            Assert.Equal((byte?)6, ie.OptionalRecordType0.OptionalP_REV);
        }

        [Fact]
        public void Utf8StringBufferStopsAtTheEndOfTheFrameWhenTheLengthSaysMore()
        {
            // Length 5, but only "AB" left in the frame.
            var buffer = new IeUTF8StringBuffer();
            var cursor = new Cursor<byte>(2, false);
            buffer.Decode(Frame(0x41, 0x42), cursor, new DecoderContext(), 5);
            Assert.Equal(new byte[] { 0x41, 0x42 }, buffer.Buffer);
            Assert.Equal(0, cursor.BitsLeft);
        }
    }
}
