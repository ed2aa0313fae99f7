using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using Xunit;

namespace Program.Tests
{
    // 155's text of the layer 3 messages that 354 decodes, registered beside 354's decoder by the shared decoders' module.
    public class L3TextTests
    {
        [Fact]
        public void DecodedGsmChannelReleaseReachesItsFormatterAndItsInformationElementsAreFormatted()
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.ServiceProvider.Shared.Module().InitModule(container);
            // As L3DecoderTests: RR Channel Release (3GPP TS 44.018) with RR cause 5 and GPRS Resumption ACK 1.
            byte[] bytes = { 2, 0x06, 0x0D, 0x05, 0xC1 };
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.PcGeneratedMessageLayer3Umts, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            var release = Assert.IsType<NORRIRA.Decoder.Messages.L3.ChannelRelease>(container.Resolve<IMessageIdentificationManager>()
                .GetIdentifiers(ProducerIdentity.PcGeneratedMessageLayer3Umts).Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null));

            // The text decoder finds 155's Channel Release formatter by the message's identity; the formatter stops at
            // the vendor header, whose formatter 215's TextUtility looks up by a type name rewritten with hidden
            // (empty) strings, which String.Replace refuses.
            string text = container.Resolve<IMessageFormatter<string>>().FormatMessage(release);
            Assert.Contains("Decoding error: Exception has been thrown by the target of an invocation", text);

            // The rest of the formatter, followed through its information elements.
            var formatData = new PlainFormatData();
            var context = new TextDecoderContext(release.Context);
            formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeRrCause.GetName(release.RrCause), NORRIRA.Decoder.Text.L3.IeRrCause.GetValueText(release.RrCause));
            NORRIRA.Decoder.Text.L3.IeRrCause.FormatIE(release.RrCause, formatData, context);
            formatData.EndIE();
            Assert.Contains("RR cause", formatData.FormattedMessage);
            Assert.Contains("(5) Preemptive release", formatData.FormattedMessage);
        }

        // A USSD data coding scheme of the data coding / message handling group (0xF6, 3GPP TS 23.038) decoded by 354 and
        // formatted by 155: the message class (bits 1-0) and the message coding (bit 2) stand where the format had %s.
        [Fact]
        public void UssdDataCodingSchemeOfTheMessageHandlingGroupIsFormattedWithItsClassAndCoding()
        {
            var ie = new NORRIRA.Decoder.Messages.L3.IeussdDataCodingScheme();
            ie.Decode(new DataFrame(new NORRIRA.Core.Data(new byte[] { 0xF6 })), new Cursor<byte>(1, false), new DecoderContext());
            var formatData = new PlainFormatData();

            NORRIRA.Decoder.Text.L3.IeussdDataCodingScheme.FormatIE(ie, formatData, new TextDecoderContext(new DecoderContext()));

            Assert.Contains("(0xF6) Data coding / message handling Message Class: Class 2 (U)SIM specific message. Message coding: 8 bit data",
                formatData.FormattedMessage);
        }

        // A 7-bit text string (3GPP TS 23.038 default alphabet, packed least significant bit first) of a colon (58) and a
        // semicolon (59) is formatted with those two characters.
        [Fact]
        public void SevenBitTextStringShowsColonAndSemicolon()
        {
            var ie = new NORRIRA.Decoder.Messages.L3.IeTextString_7bit();
            ie.Decode(new DataFrame(new NORRIRA.Core.Data(new byte[] { 0xBA, 0x1D })), new Cursor<byte>(2, false), new DecoderContext(), 2);
            var formatData = new PlainFormatData();

            NORRIRA.Decoder.Text.L3.IeTextString_7bit.FormatIE(ie, formatData, new TextDecoderContext(new DecoderContext()));

            Assert.Contains(":;", formatData.FormattedMessage);
        }
    }
}
