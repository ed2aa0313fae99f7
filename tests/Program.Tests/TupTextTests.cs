using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using Xunit;

namespace Program.Tests
{
    // 227's text of the TUP messages that 241 decodes, both registered by the TUP module.
    public class TupTextTests
    {
        private static IUnityContainer Container()
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.ServiceProvider.Tup.Module().InitModule(container);
            return container;
        }

        private static Message Identify(IUnityContainer container, ProducerIdentity producer, byte[] bytes)
        {
            Frame frame = Frame.CreateFromBytes(producer, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            return container.Resolve<IMessageIdentificationManager>().GetIdentifiers(producer)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
        }

        [Fact]
        public void GsmChannelReportIsFormattedIntoItsText()
        {
            var container = Container();
            // As TupDecoderTests: idle channel report, BCCH ARFCN 62, BSIC 37, service mode 1, band index 5.
            var report = Assert.IsType<TupChannelReport>(Identify(container, ProducerIdentity.TupGsmErChannel, new byte[] { 2, 0x0F, 0x92, 0xF4 }));

            string text = container.Resolve<IMessageFormatter<string>>().FormatMessage(report);

            Assert.Contains("BCCH ARFCN : 62", text);
            Assert.Contains("BSIC : 37", text);
            Assert.Contains("Band Indicator : 5", text);
            Assert.DoesNotContain("Error", text);
        }

        [Fact]
        public void TruncatedChannelReportIsRejected()
        {
            var container = Container();
            // The idle channel report stops inside its BCCH ARFCN.
            var report = Assert.IsType<TupChannelReport>(Identify(container, ProducerIdentity.TupGsmErChannel, new byte[] { 2, 0x0F }));

            Assert.False(report.TryDecodeMessage());
            string text = container.Resolve<IMessageFormatter<string>>().FormatMessage(report);
            Assert.Contains("Error: ", text);
            Assert.DoesNotContain("BCCH ARFCN", text);
        }

        [Fact]
        public void IdleModeMeasurementReportFormatsItsNeighboursArfcn()
        {
            var container = Container();
            // A TUP idle mode measurement report (producer 305, built with 241's GSM ARFCN element): the serving level
            // byte (reserved bit 0, level 45), then one neighbour: ARFCN 62 (10 bits), signal strength 40 (7 bits),
            // BSIC 37 (7 bits): 0000111110 0101000 0100101.
            var report = Assert.IsType<TupMeasurementReportIdleMode>(Identify(container, ProducerIdentity.TupGsmPrIdleMode, new byte[] { 45, 0x0F, 0x94, 0x25 }));

            string text = container.Resolve<IMessageFormatter<string>>().FormatMessage(report);
            Assert.Contains("ARFCN : 62", text);
            Assert.Contains("Signal Strength : -81 (dBm)", text);
            Assert.Contains("BSIC : 37", text);
            Assert.Single(report.OptionalNEIGHBOURS.Neighbours);
        }
    }
}
