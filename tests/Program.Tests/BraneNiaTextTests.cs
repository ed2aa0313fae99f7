using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using Xunit;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;
using TextDecoder = NORRIRA.Decoder.Framework.Text.Decoder;

namespace Program.Tests
{
    // The BraneNia (TVP) text decoder 191, registered by name beside 020's message decoder as the other text tests do.
    public class BraneNiaTextTests
    {
        [Fact]
        public void CellSelectionStatusDecodedBy020IsFormattedWithItsServingCell()
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new SmallDecoderModule(
                c => c.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.BraneNia.BraneNiaMessageIdentificationDecoder>("BraneNia"),
                c => c.RegisterType<TextDecoder, NORRIRA.Decoder.Text.BraneNia.SonyEricssonTextDecoder>("BraneNia")).InitModule(container);
            // The E-RRC cell selection status of BraneNiaDecoderTests (probe 1331, 18 bytes of serving cell information:
            // EARFCN DL 6300, UL 24300, physical cell id 101, bandwidths, PLMN 240-01, ...) behind the probe header.
            byte[] payload = { 0x01, 18, 0x9C, 0x18, 0xEC, 0x5E, 101, 0, 3, 2, 0x42, 0xF0, 0x10, 1, 0, 2, 0, 7, 0, 0 };
            byte[] bytes = new byte[] { 0x33, 0x05, (byte)payload.Length, 0, 0, 0, 0, 0, 0 }.Concat(payload).ToArray();
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.SeFlowSduMeasured, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            var message = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.SeFlowSduMeasured)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);

            string text = container.Resolve<IMessageFormatter<string>>().FormatMessage(message);

            Assert.IsType<NORRIRA.Decoder.Messages.BraneNia.TvpLteLasRrcCellInformation>(message);
            // The serving cell's own labels are hidden strings (empty here, so its plain fields are not shown); its PLMN
            // (MCC 240, MNC 01) is formatted through 155's layer 3 formatter.
            Assert.Contains("Mobile Country Code (GALSAREN) : 240", text);
            Assert.Contains("Mobile Network Code (MNC) : 01", text);
        }
    }
}
