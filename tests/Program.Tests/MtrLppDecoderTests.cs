using System;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Messages.Mtr;
using Xunit;

namespace Program.Tests
{
    // The MTR record decoder 218 and the LPP decoder 262, each registered by its module.
    public class MtrLppDecoderTests
    {
        static Message Identify(Action<IUnityContainer> register, ProducerIdentity producer, byte[] bytes)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new SmallDecoderModule(register, null).InitModule(container);
            Frame frame = Frame.CreateFromBytes(producer, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            return container.Resolve<IMessageIdentificationManager>().GetIdentifiers(producer)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
        }

        [Fact]
        public void MtrRecordingsLostIsIdentifiedByItsRecordTypeAndDecoded()
        {
            // MTR record header: bitmap version 0x0102 (little endian), file revision 220, 5 octets, record type 7
            // (Recordings Lost); then start time 10:20:30 and end time 10:25:00, and the record's 57 octets to its end.
            var bytes = new byte[] { 0x02, 0x01, 220, 0, 0, 0, 0, 0, 7, 10, 20, 30, 10, 25, 0 }.Concat(new byte[57]).ToArray();

            var message = Identify(new NORRIRA.ServiceProvider.Mtr.Module().InitModule, ProducerIdentity.MTRPRODUCER, bytes);

            var lost = Assert.IsType<MtrRecordingsLost>(message);
            Assert.True(lost.TryDecodeMessage());
            Assert.Equal(0x0102, lost.BitmapVersion);
            Assert.Equal(220, lost.MtrFileRevision);
            Assert.Equal(new byte[] { 10, 20, 30, 10, 25, 0 },
                new[] { lost.StartTime.Hour, lost.StartTime.Minute, lost.StartTime.Second, lost.EndTime.Hour, lost.EndTime.Minute, lost.EndTime.Second });
        }

        [Fact]
        public void PcGeneratedLppRequestCapabilitiesIsIdentifiedThroughTheLayer3HierarchyAndDecoded()
        {
            // Type 18 (EpsLppMessageDownlink), then the LPP-Message in PER (3GPP TS 36.355): optional bits 0001 (only the body),
            // endTransaction 0, body c1 (0) requestCapabilities (0000); RequestCapabilities c1 (0) r9 (00); its IEs: no
            // extension (0), optional bits 00100 (only otdoa-RequestCapabilities), which is empty and not extended (0).
            byte[] bytes = { 18, 0x10, 0x00, 0x80 };

            var message = Identify(new NORRIRA.ServiceProvider.Shared.Module().InitModule, ProducerIdentity.Layer3Downlink, bytes);

            var request = Assert.IsType<EpsLppRequestCapabilities>(message);
            Assert.True(request.TryDecodeMessage());
            Assert.Equal(Layer3Protocol.Lpp, request.Protocol);
            Assert.Equal(MessageDirection.Downlink, request.Context.Direction);
            Assert.Equal(0, request.MessageHeader.endTransaction);
            var ies = request.Optionalc1.OptionalrequestCapabilities_r9;
            Assert.NotNull(ies.Optionalotdoa_RequestCapabilities);
            Assert.Null(ies.Optionala_gnss_RequestCapabilities);
        }
    }
}
