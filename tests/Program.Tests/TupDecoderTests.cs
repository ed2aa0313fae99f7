using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Tup;
using Xunit;

namespace Program.Tests
{
    // The TUP message decoder 241, registered by the TUP module.
    public class TupDecoderTests
    {
        [Fact]
        public void GsmChannelReportInIdleModeIsIdentifiedByItsProducerAndDecoded()
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.ServiceProvider.Tup.Module().InitModule(container);
            // A TUP GSM channel report (producer 321): IEI 2 (idle), then BCCH ARFCN 62 (10 bits), BSIC 37 (7 bits),
            // service mode 1, band index present 1, band index 5 (3 bits) and 2 reserved bits:
            // 0000111110 0100101 1 1 101 00.
            byte[] bytes = { 2, 0x0F, 0x92, 0xF4 };
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.TupGsmErChannel, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);

            var message = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.TupGsmErChannel)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);

            var report = Assert.IsType<TupChannelReport>(message);
            Assert.True(report.TryDecodeMessage());
            Assert.Equal(MessageIdentity.TupChannelReport, report.Identity);
            Assert.Null(report.OptionalNOSERVICE);
            Assert.Equal(62, report.OptionalIDLE.BCCH_ARFCN);
            Assert.Equal(37, report.OptionalIDLE.bsic.bsic);
            Assert.Equal(1, report.OptionalIDLE.ServiceMode);
            Assert.Equal(5, report.OptionalIDLE.BandIndex);
        }
    }
}
