using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using Xunit;

namespace Program.Tests
{
    // 170's text of the internal messages that 131 decodes, registered beside 131's decoder by the shared decoders' module.
    public class InternalTextTests
    {
        private static IUnityContainer Container()
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.ServiceProvider.Shared.Module().InitModule(container);
            return container;
        }

        private static Message Identify(IUnityContainer container, byte[] bytes)
        {
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.Common, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            return container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.Common)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
        }

        [Fact]
        public void CommonAtCommandResponseIsFormattedIntoItsText()
        {
            var container = Container();
            // As InternalDecoderTests: type 0, then the response "OK" as length 2 and its bytes.
            var report = Assert.IsType<AtCommandResponseReport>(Identify(container, new byte[] { 0, 2, (byte)'O', (byte)'K' }));

            string text = container.Resolve<IMessageFormatter<string>>().FormatMessage(report);

            Assert.Contains("Info Type : 0", text);
            Assert.Contains("OK", text);
            Assert.DoesNotContain("Error", text);
        }
    }
}
