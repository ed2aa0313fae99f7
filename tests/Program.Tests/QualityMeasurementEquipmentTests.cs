using System;
using System.IO;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Equipment.Frames.QualityMeasurement;
using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
using NORRIRA.Equipment.QualityMeasurement;
using NORRIRA.Equipment.QualityMeasurement.WorkOrders;
using NORRIRA.IdentityRepository;
using Xunit;

namespace Program.Tests
{
    // 190: work orders reach the quality measurement channel registered for their provider and producer through
    // the link, complete in the channel's queue and give the frames (237) the channel sends.
    // 024: its module, found beside the application by the DomainResolver, registers 119's identification decoder
    // and the text decoder for those frames.
    [Collection("DomainResolver")]
    public class QualityMeasurementEquipmentTests
    {
        sealed class Channel : IWorkOrderChannel
        {
            public readonly WorkOrderQueue Queue = new WorkOrderQueue();
            public Identity ProviderInstanceIdentity { get; set; }
            public ProducerIdentity ProducerIdentity { get { return ProducerIdentities.QualityAudioClass; } }
            public void OnNewWorkOrder(IWorkOrder workOrder) { Queue.Add(workOrder); }
        }

        [Fact]
        public void WorkOrderIsRoutedToTheRegisteredChannelAndGivesItsFrame()
        {
            var channel = new Channel { ProviderInstanceIdentity = new Identity(Guid.NewGuid()) };
            QualityMeasurementLink link = QualityMeasurementLink.Instance;
            Assert.True(link.RegisterQualityMeasurementChannel(channel));
            try
            {
                Assert.True(link.SendWorkOrder(new SessionStatusWorkOrder(channel.ProviderInstanceIdentity, ProducerIdentities.QualityAudioClass, SessionStatus.Started)));
                Assert.False(link.SendWorkOrder(new SessionStatusWorkOrder(new Identity(Guid.NewGuid()), ProducerIdentities.QualityAudioClass, SessionStatus.Stopped)));

                IWorkOrder done = channel.Queue.NextAvailable;
                var frame = Assert.IsType<SessionStatusFrame>(Assert.Single(done.Frames));
                Assert.Equal(SessionStatus.Started, frame.Status);
                Assert.Null(channel.Queue.NextAvailable);
            }
            finally
            {
                link.UnregisterQualityMeasurementChannel(channel);
            }
        }

        [Fact]
        public void ModuleRegistersTheDecodersThatIdentifyAndFormatAQualityMeasurementFrame()
        {
            var written = new SessionStatusFrame(UtcTime.Now, SessionStatus.Stopped);
            var stream = new MemoryStream();
            written.WriteFrameData(stream);
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.AudioQuality, written.Identity, 0, UtcTime.Now, FrameType.ObjectFrame, stream.ToArray());

            using (var resolver = new DomainResolver())
            {
                Assert.Contains(resolver.Modules, module => module is NORRIRA.ServiceProvider.QualityMeasurement.Module);
                IUnityContainer container = resolver.Container.CreateChildContainer();
                container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.DecoderManager>();
                var identification = container.Resolve<NORRIRA.Decoder.Framework.MessageIdentification.DecoderManager>();
                var text = container.Resolve<NORRIRA.Decoder.Framework.Text.DecoderManager>();

                Message message = identification.GetIdentifiers(ProducerIdentity.AudioQuality).Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
                var status = Assert.IsType<NORRIRA.Decoder.Messages.QualityMeasurement.SessionStatusMessage>(message);
                Assert.Equal(SessionStatus.Stopped, status.Status);
                // No text formatters for these messages stand in the tree: the text decoder gives the message header.
                Assert.StartsWith("Received at", text.FormatMessage(message));
            }
        }
    }
}
