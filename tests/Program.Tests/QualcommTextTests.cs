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
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new SmallDecoderModule(
                c => c.RegisterType<IdentificationDecoder, QualcommMessageIdentificationDecoder>(typeof(QualcommMessageIdentificationDecoder).Name),
                c => c.RegisterType<TextDecoder, QualcommTextDecoder>(typeof(QualcommTextDecoder).Name)).InitModule(container);
            var message = QualcommDecoderTests.Identify(container, QualcommDecoderTests.LogRecord((ushort)logCode, Enumerable.Repeat((byte)3, 16).ToArray()));

            string text = container.Resolve<IMessageFormatter<string>>().FormatMessage(message);

            Assert.Contains(field, text);
        }
    }
}
