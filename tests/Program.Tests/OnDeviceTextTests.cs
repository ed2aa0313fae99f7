using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.OnDevice;
using NORRIRA.Decoder.Messages.OnDeviceYouTube;
using NORRIRA.Domain.Decoder;
using NORRIRA.Equipment.Frames.OnDevice;
using NORRIRA.Equipment.Frames.OnDevice.Enums;
using NORRIRA.IdentityRepository;
using Xunit;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;
using TextDecoder = NORRIRA.Decoder.Framework.Text.Decoder;
using OnDeviceText = NORRIRA.Decoder.Text.OnDevice;

namespace Program.Tests
{
    // The on-device text 209: on-device messages identified by 106's decoders and formatted through 215's text decoder
    // manager, the decoders of both registered by name as 060's module does.
    public class OnDeviceTextTests
    {
        static string Format<T>(Frame frame)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new SmallDecoderModule(c =>
            {
                c.RegisterType<IdentificationDecoder, GenericOnDeviceMessageIdentificationDecoder>("MsgGeneric");
                c.RegisterType<IdentificationDecoder, OnDeviceObjectMessageIdentificationDecoder>("MsgObjectID");
            }, c =>
            {
                c.RegisterType<TextDecoder, OnDeviceText.GenericOnDeviceTextDecoder>("TX_GENERIC");
                c.RegisterType<TextDecoder, OnDeviceText.OnDeviceObjectTextDecoder>("TX_OBJID");
            }).InitModule(container);
            var message = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(frame.ProducerIdentity)
                .Select(identifier => identifier.IdentifyMessage(frame)).FirstOrDefault(m => m != null);
            Assert.IsType<T>(message);
            return container.Resolve<IMessageFormatter<string>>().FormatMessage(message);
        }

        // The generic on-device header (as OnDeviceDecoderTests builds it) of a YouTube data report (service 22,
        // operation 0x12, message type 4), then its rates, bytes, session time and raw VSQI MOS (0xFFFF: none).
        static Frame YouTubeDataReport(ushort rawVsqiMos)
        {
            var bytes = new List<byte> { 0x00, 0x04, 0x04, 0x03, 0x02, 0x01, 22, 0, 0x10, 0, 0x12, 0, 14, 0 };
            bytes.AddRange(new byte[] { 0xF4, 0x01, 0x90, 0x01 });
            bytes.AddRange(BitConverter.GetBytes(123456u));
            bytes.AddRange(BitConverter.GetBytes(42u));
            bytes.AddRange(BitConverter.GetBytes(rawVsqiMos));
            return Frame.CreateFromBytes(ProducerIdentity.OnDevice, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes.ToArray());
        }

        [Theory]
        [InlineData((ushort)35000, "3.5")]
        [InlineData((ushort)0xFFFF, "N/A")]
        public void YouTubeDataReportIsFormattedWithItsMosOrItsAbsence(ushort rawVsqiMos, string mos)
        {
            string text = Format<OnDeviceYouTubeDataReport>(YouTubeDataReport(rawVsqiMos));

            Assert.Contains("Current Bit Rate : 500", text);
            Assert.Contains("Average Bit Rate : 400", text);
            Assert.Contains("Bytes Received : 123456", text.Replace(",", ""));
            Assert.Contains("VSQI MOS : " + mos, text);
        }

        // A general query-supported-operations response (operation 0, message type 2) of the MTSI service (12): each
        // operation id is named from the standard operations or, failing them, from the operations of its service.
        [Fact]
        public void SupportedOperationsAreNamedByTheirService()
        {
            var bytes = new List<byte> { 0x00, 0x02, 0, 0, 0, 0, 12, 0, 0x10, 0, 0x00, 0, 6, 0, 2, 0, 0x01, 0, 0x11, 0 };
            string text = Format<NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQuerySupportedOperationsResponseSuccess>(
                Frame.CreateFromBytes(ProducerIdentity.OnDevice, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes.ToArray()));

            Assert.Contains("1 (Stop)", text);
            Assert.Contains("17 (Set Configuration)", text);
        }

        [Fact]
        public void AqmMosObjectIsFormattedThroughTheObjectTextDecoder()
        {
            string text = Format<AqmMosMessage>(new AqmMosFrame(ProducerIdentity.OnDeviceObject, 120, MosAlgorithmType.Polqa, MosResultType.Ok, 3.5, 2));

            Assert.Contains("Delay : 120 [Milliseconds]", text);
            Assert.Contains("MOS Algorithm : P.863 Super-wideband", text);
            Assert.Contains("MOS Value : 3.5", text);
            Assert.Contains("Speech Reference Index : 2", text);
        }
    }
}
