using System;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.IdentityRepository;
using Xunit;

namespace Program.Tests
{
    // 103's module is found beside the application by the DomainResolver's locator and registers the performance
    // counter decoders (205) by name; 215's decoder managers over the resolver's container then identify a performance
    // counter frame and format it. (The managers are resolved by their own types, since DomainTestModule
    // registers test managers for the interfaces.)
    [Collection("DomainResolver")]
    public class ServiceProviderPerformanceTests
    {
        [Fact]
        public void LocatedModuleRegistersTheDecodersThatIdentifyAndFormatAPerformanceCounterFrame()
        {
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            ObjectFrameSerializationHelper.Serialize(writer, new Version(1, 0));
            byte[] name = Encoding.UTF8.GetBytes("Processor(_Total)Processor Time");
            writer.Write(1); writer.Write(name.Length); writer.Write(name); writer.Write(37.5); writer.Write(false);
            writer.Flush();
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.PerformanceCounter, MessageIdentity.PerformanceCounterMessage, 0,
                UtcTime.Now, FrameType.ObjectFrame, stream.ToArray());

            using (var resolver = new DomainResolver())
            {
                Assert.Contains(resolver.Modules, module => module is NORRIRA.ServiceProvider.PerformanceCounter.Module);
                IUnityContainer container = resolver.Container.CreateChildContainer();
                container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.DecoderManager>();
                var identification = container.Resolve<NORRIRA.Decoder.Framework.MessageIdentification.DecoderManager>();
                var text = container.Resolve<NORRIRA.Decoder.Framework.Text.DecoderManager>();

                Message message = identification.GetIdentifiers(ProducerIdentity.PerformanceCounter)
                    .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);

                Assert.IsType<NORRIRA.Decoder.Messages.PerformanceCounter.PerformanceCounterMessage>(message);
                Assert.Contains("SampleCount : 1", text.FormatMessage(message));
            }
        }
    }
}
