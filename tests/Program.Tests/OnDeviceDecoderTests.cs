using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.OnDevice;
using NORRIRA.Decoder.Messages.OnDevicePtt;
using NORRIRA.Domain.Decoder;
using NORRIRA.Equipment.Frames.OnDevice;
using NORRIRA.Equipment.Frames.OnDevice.Enums;
using NORRIRA.IdentityRepository;
using Xunit;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;
using UnknownMessage = NORRIRA.Decoder.Framework.MessageIdentification.UnknownMessage;

namespace Program.Tests
{
    // The on-device message decoder 106, its two identification decoders registered by name as 060's module does.
    public class OnDeviceDecoderTests
    {
        static Message Identify(Frame frame)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new SmallDecoderModule(c =>
            {
                c.RegisterType<IdentificationDecoder, GenericOnDeviceMessageIdentificationDecoder>("MsgGeneric");
                c.RegisterType<IdentificationDecoder, OnDeviceObjectMessageIdentificationDecoder>("MsgObjectID");
            }, null).InitModule(container);
            return container.Resolve<IMessageIdentificationManager>().GetIdentifiers(frame.ProducerIdentity)
                .Select(identifier => identifier.IdentifyMessage(frame)).FirstOrDefault(m => m != null);
        }

        // The generic on-device header (14 bytes: offset bits 0, message type, timestamp, service id, context id,
        // operation id, payload length; little-endian), then a PTT call state report: event, call id, no reason,
        // originator "Bob".
        static byte[] PttCallStateReport()
        {
            var bytes = new List<byte> { 0x00, 0x04, 0x04, 0x03, 0x02, 0x01, 23, 0, 0x10, 0, 0x10, 0, 17, 0 };
            bytes.Add((byte)PttCallEventType.CallReceived);
            bytes.AddRange(new byte[] { 0x2A, 0, 0, 0, 0, 0, 0, 0 });
            bytes.AddRange(new byte[] { 0, 0, 4, 0, (byte)'B', (byte)'o', (byte)'b', 0 });
            return bytes.ToArray();
        }

        [Fact]
        public void PttCallStateReportIsIdentifiedThroughTheGenericHeaderAndDecoded()
        {
            byte[] bytes = PttCallStateReport();
            var report = Assert.IsType<OnDevicePttCallStateReport>(
                Identify(Frame.CreateFromBytes(ProducerIdentity.OnDevice, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes)));

            Assert.True(report.TryDecodeMessage());
            Assert.Equal(NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.Ptt, report.ServiceId);
            Assert.Equal(NORRIRA.Decoder.Messages.OnDeviceGeneral.ContextId.Ascom, report.ContextId);
            Assert.Equal(0x01020304u, report.Timestamp);
            Assert.Equal(PttCallEventType.CallReceived, report.EventId);
            Assert.Equal(42, report.CallId);
            Assert.Null(report.OptionalReason);
            Assert.Equal("Bob", report.OptionalOriginator.asciiString.String);
        }

        [Fact]
        public void BrokenOnDeviceMessagesAreRejected()
        {
            // Too short for the header: not identified, so 215 gives an unknown message.
            Assert.IsType<UnknownMessage>(Identify(Frame.CreateFromBytes(ProducerIdentity.OnDevice, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, new byte[] { 0 })));

            // A call state report cut off inside its call id: identified by its header, but its decoding fails.
            byte[] cut = PttCallStateReport().Take(18).ToArray();
            var report = Assert.IsType<OnDevicePttCallStateReport>(
                Identify(Frame.CreateFromBytes(ProducerIdentity.OnDevice, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, cut)));
            Assert.False(report.TryDecodeMessage());
        }

        [Fact]
        public void AqmMosObjectFrameIsIdentifiedByItsIdentity()
        {
            var frame = new AqmMosFrame(ProducerIdentity.OnDeviceObject, 120, MosAlgorithmType.Polqa, MosResultType.Ok, 3.5, 2);

            var message = Assert.IsType<AqmMosMessage>(Identify(frame));

            Assert.True(message.TryDecodeMessage());
            Assert.Equal(120, message.Delay);
            Assert.Equal(MosAlgorithmType.Polqa, message.MosAlgorithm);
            Assert.Equal(3.5, message.MosValue);
            Assert.Equal(2, message.SpeechReferenceIndex);
        }
    }
}
