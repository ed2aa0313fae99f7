using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using Xunit;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;
using TextDecoder = NORRIRA.Decoder.Framework.Text.Decoder;

namespace Program.Tests
{
    // The HiSilicon text decoder 039, registered by name beside 162's message decoder as the other text tests register theirs.
    public class HiSiliconTextTests
    {
        // A reported-data frame of the UE Camp Cell Info report (command id 4432), with the header of HiSiliconDecoderTests;
        // then a spare byte, band 3, the work mode, 2 antennas, EARFCN 1300, frequency 18200 (x100), cell 100, 2 spare
        // bytes, DL and UL bandwidth 5 and SA 2, SSP 1 (read for TDD only).
        private static byte[] UeCampCellInfo(byte workMode)
        {
            return new byte[]
            {
                1, 3,
                0x50, 0x11, 0, 0, 7, 0, 0, 0, 0x00, 0x80, 0, 0, 0, 0, 0, 0, 0, 0, 1, 0,
                0, 3, workMode, 2, 0x14, 0x05, 0x18, 0x47, 100, 0, 0, 0, 5, 5, 2, 1
            };
        }

        [Theory]
        [InlineData(2, "FDD", false)]
        [InlineData(3, "TDD", true)]
        public void UeCampCellInfoDecodedBy162IsFormattedWithItsWorkModeText(byte workMode, string workModeText, bool tdd)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new SmallDecoderModule(
                c => c.RegisterType<IdentificationDecoder, HiSiliconMessageIdentificationDecoder>("HiSilicon"),
                c => c.RegisterType<TextDecoder, NORRIRA.Decoder.Text.HiSilicon.HiSiliconTextDecoder>("HiSilicon")).InitModule(container);
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.HiSiliconGenericFrame, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, UeCampCellInfo(workMode));
            var message = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.HiSiliconGenericFrame)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);

            string text = container.Resolve<IMessageFormatter<string>>().FormatMessage(message);

            Assert.IsType<HiSiliconUeCampCellInfo>(message);
            Assert.Contains("Band Ind : 3", text);
            Assert.Contains("Work Mode : " + workModeText, text);
            Assert.Contains("EARFCN DL Raw : 1300", text);
            Assert.Contains("Freq DL : 1820000", text);
            Assert.Contains("Phy Cell ID : 100", text);
            // The TDD special subframe settings are read and shown for TDD only.
            Assert.Equal(tdd, text.Contains("Optional SA : 2"));
        }
    }
}
