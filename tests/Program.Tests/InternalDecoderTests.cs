using System.Linq;
using System.Text;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Internal;
using Xunit;

namespace Program.Tests
{
    // The internal message decoder 131, registered by the shared decoders' module as the program registers it.
    public class InternalDecoderTests
    {
        [Fact]
        public void CommonAtCommandResponseIsIdentifiedByItsProducerAndDecoded()
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.ServiceProvider.Shared.Module().InitModule(container);
            // A common internal message (producer Common, branch 1, child 0): type 0, then the response "OK" as length 2 and its bytes.
            byte[] bytes = { 0, 2, (byte)'O', (byte)'K' };
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.Common, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);

            var message = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.Common)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);

            var report = Assert.IsType<AtCommandResponseReport>(message);
            Assert.True(report.TryDecodeMessage());
            Assert.Equal(MessageIdentity.Autel_AtCommand_AtCommandResponseReport, report.Identity);
            Assert.Equal(0, report.Type);
            Assert.Equal("OK", Encoding.ASCII.GetString(report.OptionalVer0atString.stringBuffer.CharArray.ToArray()));
        }
    }
}
