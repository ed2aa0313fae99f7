using System;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using Xunit;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;

namespace Program.Tests
{
    // The Qualcomm message decoder 210, registered by name through 215 as the Qualcomm service provider module (071)
    // registers it.
    public class QualcommDecoderTests
    {
        internal static IUnityContainer Container()
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new SmallDecoderModule(c => c.RegisterType<IdentificationDecoder, QualcommMessageIdentificationDecoder>(typeof(QualcommMessageIdentificationDecoder).Name), null).InitModule(container);
            return container;
        }

        // A diagnostics log record response: header flags 0, response 0, command code 0x10 (log), more 0, two lengths,
        // the log code, the timestamp (CDMA log codes 0x1xxx: 16-bit chip fraction, others: 6-bit fraction and CFN;
        // then the 48-bit count of 1.25 ms, here 800 = 1000 ms), then the record's payload.
        internal static byte[] LogRecord(ushort logCode, params byte[] payload)
        {
            return LogRecordAt(800, logCode, payload);
        }

        internal static byte[] LogRecordAt(ushort count1p25, ushort logCode, params byte[] payload)
        {
            var length = (byte)(12 + payload.Length);
            return new byte[] { 0, 0, 0x10, 0, length, 0, length, 0, (byte)logCode, (byte)(logCode >> 8), 0, 0, (byte)count1p25, (byte)(count1p25 >> 8), 0, 0, 0, 0 }
                .Concat(payload).ToArray();
        }

        internal static Message Identify(IUnityContainer container, byte[] bytes)
        {
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.Qualcomm, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            frame.ProviderInstanceIdentity = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            return container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.Qualcomm)
                .Select(identifier => identifier.IdentifyMessage(frame)).FirstOrDefault(m => m != null);
        }

        [Theory]
        [InlineData(0x5139, typeof(QualcommGsmRrRadioLinkTimeoutCounter), "RLT_Counter")]
        [InlineData(0x4125, typeof(QualcommRrcState), "RrcState")]
        [InlineData(0xB19E, typeof(QualcommLteMl1ConnectedModeInterfreqMeasResult), "Version")]
        [InlineData(0x1071, typeof(Qualcomm1xEvdoConnectionRelease), "Reason")]
        public void LogRecordIsIdentifiedByItsTechnologyAndLogCodeAndDecoded(int logCode, Type type, string firstField)
        {
            var record = Assert.IsAssignableFrom<QualcommLogrecordMessage>(Identify(Container(), LogRecord((ushort)logCode, 3)));

            Assert.IsType(type, record);
            Assert.True(record.TryDecodeMessage());
            Assert.Equal(logCode, record.LogCode);
            Assert.Equal((byte)3, type.GetProperty(firstField).GetValue(record));
            double milliseconds;
            Assert.True(record.Context.TryGetInformationElementDouble(DecoderContextInformationDouble.Timestamp, out milliseconds));
            Assert.Equal(1000.0, milliseconds, 9);
        }

        [Fact]
        public void CutLogRecordFailsToDecodeAndAnUnknownLogCodeStaysAGenericLogRecord()
        {
            var cut = Assert.IsType<QualcommRrcState>(Identify(Container(), LogRecord(0x4125)));
            Assert.False(cut.TryDecodeMessage());

            Assert.IsType<QualcommLogrecordMessage>(Identify(Container(), LogRecord(0x0123, 1)));
        }

        [Fact]
        public void EdpchSamplesAreReadAsWholeThirtyTwoBitWords()
        {
            // EUL_TTI 1, NUM_SAMPLES 2, NUM_FRAMES 0, start frame 0; sample 1 all zero; sample 2 RETRAN_NUM 5.
            var packet = Assert.IsType<QualcommHsupaEulEdpchLogPacket>(Identify(Container(), LogRecord(0x4305, 0x80, 0x80, 0, 0, 0, 0, 0, 0, 0x28, 0, 0, 0)));

            Assert.True(packet.TryDecodeMessage());
            Assert.Equal(5, packet.EDPHInfo[1].RETRAN_NUM);
        }

        [Fact]
        public void TestNodeStartRecordWithThirtyByteNamesIsDecodedAsTheOldVersion()
        {
            // Command 0x50, then the old record: server name (30 bytes), node size 4096 (32 bits little-endian) and
            // file name (30 bytes).
            var record = new byte[64];
            System.Text.Encoding.ASCII.GetBytes("server").CopyTo(record, 0);
            record[31] = 0x10;
            System.Text.Encoding.ASCII.GetBytes("node.bin").CopyTo(record, 34);
            var message = Assert.IsType<QualcommTestNodeStartRecord>(Identify(Container(), new byte[] { 0, 0, 0x50 }.Concat(record).ToArray()));

            Assert.True(message.TryDecodeMessage());
            Assert.Null(message.OptionalNEW_VERSION);
            Assert.Equal(4096u, message.OptionalOLD_VERSION.NodeSize);
        }
    }
}
