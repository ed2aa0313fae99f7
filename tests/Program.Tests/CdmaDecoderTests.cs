using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Cdma;
using Xunit;

namespace Program.Tests
{
    // The CDMA message decoder 101, registered by the shared decoders' module (issue 35) as the program registers it.
    public class CdmaDecoderTests
    {
        [Fact]
        public void PcGeneratedReverseTrafficCallCancelIsIdentifiedThroughItsChannelAndTypeAndDecoded()
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.ServiceProvider.Shared.Module().InitModule(container);
            // PcGeneratedCdmaMessage: 17 = a PC-generated layer 3 message; PcGeneratedLayer3CdmaMessage: direction 1 (reverse),
            // logical channel 1 (r-dsch, so Layer3RtchMessage), a reserved byte; Layer3RtchMessage: message type 35 (Call Cancel);
            // then the layer 2 header ACK_SEQ 5, MSG_SEQ 2, ACK_REQ 1, ENCRYPTION 0 and TAG 9: 101 010 1 00 1001 (000).
            byte[] bytes = { 17, 1, 1, 0, 35, 0xAA, 0x48 };
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.PcGeneratedMessageLayer3Cdma, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);

            var message = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.PcGeneratedMessageLayer3Cdma)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);

            var cancel = Assert.IsType<RtchCallCancel>(message);
            Assert.True(cancel.TryDecodeMessage());
            Assert.Equal(MessageDirection.Uplink, cancel.Context.Direction);
            Assert.Equal(35, cancel.MessageCode);
            Assert.Equal(5, cancel.layer2Block.Optionalheader.ACK_SEQ);
            Assert.Equal(9, cancel.TAG);
            Assert.Null(cancel.CRC.OptionalCRC); // a PC-generated message carries no CRC
        }
    }
}
