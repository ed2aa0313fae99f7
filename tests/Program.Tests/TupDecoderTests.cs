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

        [Fact]
        public void AmrConfigRequestInARatscchReportIsDecodedWithItsThresholds()
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.ServiceProvider.Tup.Module().InitModule(container);
            // A TUP RATSCCH report (producer 345): 5 spare bits and the AMR_CONFIG_REQ code 001, then spare 00, ICM 1
            // (2 bits), the codec set 0x15 (three modes, so the thresholds of type 1), hysteresis 2 and threshold 20,
            // hysteresis 3 and threshold 10: 00000001 00 01 00010101 0010 010100 0011 001010.
            byte[] bytes = { 0x01, 0x11, 0x52, 0x50, 0xCA };
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.TupGsmL3AmrRatscch, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);

            var message = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.TupGsmL3AmrRatscch)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);

            var report = Assert.IsType<TupRatscchReport>(message);
            Assert.True(report.TryDecodeMessage());
            Assert.Equal(1, report.Optionalamr_config_req.ICM);
            Assert.Null(report.Optionalamr_config_req.OptionalFOUR);
            var thresholds = report.Optionalamr_config_req.OptionalLESS.type1;
            Assert.Equal(new[] { 2, 20, 3, 10 }, new int[] { thresholds.Hyst2, thresholds.Thresh2, thresholds.Hyst1, thresholds.Thresh1 });
        }
    }
}
