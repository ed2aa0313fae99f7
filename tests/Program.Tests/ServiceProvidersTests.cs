using System.IO;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.IdentityRepository;
using Xunit;

namespace Program.Tests
{
    // The service provider modules 359 Filemark and 211 Pinpoint are found beside the application by the
    // DomainResolver's locator and register their decoders by name (108/273, 067/232); a frame of the provider's
    // kind, written as its addition writes it, is then identified and formatted by 215's managers over the
    // resolver's container (resolved by their own types, as in ServiceProviderPerformanceTests).
    [Collection("DomainResolver")]
    public class ServiceProvidersTests
    {
        static string IdentifyAndFormat<TModule>(ProducerIdentity producer, Frame written, out Message message)
        {
            var stream = new MemoryStream();
            written.WriteFrameData(stream);
            Frame frame = Frame.CreateFromBytes(producer, written.Identity, 0, UtcTime.Now, FrameType.ObjectFrame, stream.ToArray());

            using (var resolver = new DomainResolver())
            {
                Assert.Contains(resolver.Modules, module => module is TModule);
                IUnityContainer container = resolver.Container.CreateChildContainer();
                container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.DecoderManager>();
                var identification = container.Resolve<NORRIRA.Decoder.Framework.MessageIdentification.DecoderManager>();
                var text = container.Resolve<NORRIRA.Decoder.Framework.Text.DecoderManager>();

                message = identification.GetIdentifiers(producer).Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
                return text.FormatMessage(message);
            }
        }

        [Fact]
        public void FilemarkModuleRegistersTheDecodersThatIdentifyAndFormatAFilemarkFrame()
        {
            Message message;
            string text = IdentifyAndFormat<NORRIRA.ServiceProvider.Filemark.Module>(ProducerIdentity.Filemark,
                new NORRIRA.ServiceProvider.Frames.Filemark.FilemarkFrame(new NORRIRA.Business.Filemark(NORRIRA.Business.FilemarkType.User, "Bridge")),
                out message);

            Assert.IsType<NORRIRA.Decoder.Messages.Filemark.FilemarkMessage>(message);
            Assert.Contains("Text : Bridge", text);
        }

        [Fact]
        public void PinpointModuleRegistersTheDecodersThatIdentifyAndFormatAPinpointFrame()
        {
            Message message;
            string text = IdentifyAndFormat<NORRIRA.ServiceProvider.Pinpoint.Module>(ProducerIdentity.Pinpoint,
                new NORRIRA.ServiceProvider.Frames.Pinpoint.PinpointFrame(new GeographicalPosition(new Latitude(59.3293), new Longitude(18.0686))),
                out message);

            var pinpoint = Assert.IsType<NORRIRA.Decoder.Messages.Pinpoint.PinpointMessage>(message);
            Assert.Equal(59.3293, pinpoint.Latitude.ToDouble());
            Assert.Contains("Lat : " + pinpoint.Latitude, text);
        }
    }
}
