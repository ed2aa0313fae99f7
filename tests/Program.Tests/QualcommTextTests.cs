using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.Domain.Decoder;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm;
using Xunit;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;
using TextDecoder = NORRIRA.Decoder.Framework.Text.Decoder;

namespace Program.Tests
{
    // The Qualcomm text decoder 082, registered by name beside 210's message decoder as 071's Qualcomm module registers
    // both; the log records (payload bytes all 3) are made as QualcommDecoderTests makes them.
    public class QualcommTextTests
    {
        [Theory]
        [InlineData(0x5139, "Counter : 3")]                // GSM RR radio link timeout counter
        [InlineData(0x4107, "DRX cycle length : 3")]       // WCDMA DRX mode (its formatter named the identity otherwise)
        [InlineData(0xB063, "Version : 3")]                // LTE MAC DL transport block
        [InlineData(0x1071, "Reason : 0x3")]               // EV-DO connection release (CDMA timestamp header)
        public void LogRecordDecodedBy210IsFormattedByItsFormatter(int logCode, string field)
        {
            Assert.Contains(field, Format((ushort)logCode, Enumerable.Repeat((byte)3, 16).ToArray()));
        }

        private static string Format(ushort logCode, params byte[] payload)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new SmallDecoderModule(
                c => c.RegisterType<IdentificationDecoder, QualcommMessageIdentificationDecoder>(typeof(QualcommMessageIdentificationDecoder).Name),
                c => c.RegisterType<TextDecoder, QualcommTextDecoder>(typeof(QualcommTextDecoder).Name)).InitModule(container);
            var message = QualcommDecoderTests.Identify(container, QualcommDecoderTests.LogRecord(logCode, payload));

            return container.Resolve<IMessageFormatter<string>>().FormatMessage(message);
        }

        // An HSDPA HS decode status record (log code 0x4222) of version 4: one sample, the subframe offset, the HARQ and
        // flags byte, 32 skipped bits, then the sample's status byte with SCCH attempted and not valid. The sample's
        // counts are printed as numbers (its formats were written for printf).
        [Fact]
        public void HsDecodeStatusSampleIsFormattedWithItsCounts()
        {
            string text = Format(0x4222, 4, 1, 0, 0, 0, 0, 0, 0, 0, 0x01);

            Assert.Contains("scchAttempted  :  1", text);
            Assert.Contains("scchValid  :  0", text);
        }
    }
}
