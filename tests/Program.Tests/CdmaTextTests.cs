using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using Xunit;

namespace Program.Tests
{
    // The CDMA text decoder 310, registered beside 101's message decoder by the shared decoders' module.
    public class CdmaTextTests
    {
        [Fact]
        public void RtchCallCancelDecodedBy101IsFormattedWithItsLayer2HeaderAndTag()
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.ServiceProvider.Shared.Module().InitModule(container);
            // The PC-generated reverse traffic channel Call Cancel of CdmaDecoderTests: ACK_SEQ 5, MSG_SEQ 2, ACK_REQ 1, TAG 9.
            byte[] bytes = { 17, 1, 1, 0, 35, 0xAA, 0x48 };
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.PcGeneratedMessageLayer3Cdma, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            var message = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.PcGeneratedMessageLayer3Cdma)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);

            string text = container.Resolve<IMessageFormatter<string>>().FormatMessage(message);

            Assert.IsType<NORRIRA.Decoder.Messages.Cdma.RtchCallCancel>(message);
            Assert.Contains("ACK_SEQ : 5", text);
            Assert.Contains("MSG_SEQ : 2", text);
            Assert.Contains("TAG : 9", text);
        }
    }
}
