using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using Xunit;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;

namespace Program.Tests
{
    // The HiSilicon message decoder 162, registered by name through 215 as SmallDecodersTests registers the others.
    public class HiSiliconDecoderTests
    {
        // A reported-data frame of the Power Headroom Info report (command id 772): version 1, magic 3 (reported data);
        // command id, frame number, hardware timestamp 32768 ticks (1000 ms), report type 0, cat mode 0, message index;
        // then message id, SFN 1000, subframe 12 (out of range), a spare byte, power headroom -5 dB and two spare bytes.
        private static readonly byte[] PowerHeadroomInfo =
        {
            1, 3,
            0x04, 0x03, 0, 0, 7, 0, 0, 0, 0x00, 0x80, 0, 0, 0, 0, 0, 0, 0, 0, 1, 0,
            0x04, 0x03, 0, 0, 0xE8, 0x03, 12, 0, 0xFB, 0xFF, 0, 0
        };

        private static Message Identify(byte[] bytes)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new SmallDecoderModule(c => c.RegisterType<IdentificationDecoder, HiSiliconMessageIdentificationDecoder>("HiSilicon"), null).InitModule(container);
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.HiSiliconGenericFrame, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            return container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.HiSiliconGenericFrame)
                .Select(identifier => identifier.IdentifyMessage(frame)).FirstOrDefault(m => m != null);
        }

        [Fact]
        public void PowerHeadroomReportIsIdentifiedByItsCommandIdAndDecoded()
        {
            var report = Assert.IsType<HiSiliconPowerHeadroomInfo>(Identify(PowerHeadroomInfo));

            Assert.True(report.TryDecodeMessage());
            Assert.Equal(772u, report.CommandId);
            Assert.Equal(7u, report.FrameNumber);
            Assert.Equal(1000, report.SystemFrameNumber);
            Assert.Equal(-5, report.PowerHeadroom);
            // The subframe number is kept and its range fault told.
            Assert.Equal(12, report.SubframeNumber);
            Assert.Single(report.Context.Warnings);
            // The hardware timestamp reaches the context under the name its readers read.
            double milliseconds;
            Assert.True(report.Context.TryGetInformationElementDouble(DecoderContextInformationDouble.HardwareTimestamp, out milliseconds));
            Assert.Equal(1000.0, milliseconds, 9);
        }

        [Fact]
        public void CutReportFailsToDecodeAndAFrameWithoutMagicIsNotIdentified()
        {
            var cut = Assert.IsType<HiSiliconPowerHeadroomInfo>(Identify(PowerHeadroomInfo.Take(PowerHeadroomInfo.Length - 6).ToArray()));
            Assert.False(cut.TryDecodeMessage());

            // Too short for the magic byte: left to 215 as an unknown message.
            Assert.IsNotAssignableFrom<HiSiliconMessage>(Identify(new byte[] { 1 }));
        }
    }
}
