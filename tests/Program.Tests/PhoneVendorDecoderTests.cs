using System;
using System.Linq;
using System.Text;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Decoder.Messages.Rendalor;
using NORRIRA.Decoder.Messages.Rendalor.Common;
using NORRIRA.Decoder.Messages.VIA;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using Xunit;
using DecodedMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;

namespace Program.Tests
{
    // The message decoders of the phone and scanner vendors (144 Rendalor, 322 VIA, 148 LG, 123 Quavilor), registered by
    // name through 215 as their service providers' modules register them; each message is built from the part's layout.
    public class PhoneVendorDecoderTests
    {
        private static Message Identify<TDecoder>(ProducerIdentity producer, byte[] bytes) where TDecoder : IdentificationDecoder
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new SmallDecoderModule(c => c.RegisterType<IdentificationDecoder, TDecoder>(typeof(TDecoder).Name), null).InitModule(container);
            Frame frame = Frame.CreateFromBytes(producer, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            return container.Resolve<IMessageIdentificationManager>().GetIdentifiers(producer)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
        }

        private static byte[] Concat(params byte[][] parts)
        {
            return parts.SelectMany(p => p).ToArray();
        }

        [Fact]
        public void RendalorLocationResponseBehindTheScanHeaderIsIdentifiedByItsCommandAndDecoded()
        {
            // 358's scan frame: header byte 0 (version 0, direction "from scanner" 0), status byte 0, then the scanner's text.
            byte[] header = { 0x00, 0x00 };
            var response = Assert.IsType<RendalorCurrentLocationRequestResponse>(Identify<RendalorMessageIdentificationDecoder>(
                ProducerIdentity.RendalorScan, Concat(header, Encoding.ASCII.GetBytes("PP 354112.34N,1394512.34E\r\n"))));

            Assert.Equal(MessageIdentity.RendalorCurrentLocationRequestResponse, response.Identity);
            Assert.True(response.IsValid);
            Assert.Equal(35 + (41 + 12.34 / 60) / 60, response.Latitude.DecimalDegreeWithDirection, 6);
            Assert.Equal(139 + (45 + 12.34 / 60) / 60, response.Longitude.DecimalDegreeWithDirection, 6);

            // Without its longitude argument the position is not valid.
            var cut = Assert.IsType<RendalorCurrentLocationRequestResponse>(Identify<RendalorMessageIdentificationDecoder>(
                ProducerIdentity.RendalorScan, Concat(header, Encoding.ASCII.GetBytes("PP 354112.34N\r\n"))));
            Assert.False(cut.IsValid);
        }

        [Fact]
        public void ViaMobileIdResponseIsIdentifiedByItsEtsMessageIdAndDecoded()
        {
            // Group 0 (ETS response), message version 1, message id 1329 (little endian), id type MEID, the id (64 bits LE).
            byte[] bytes = { 0, 1, 0x31, 0x05, 2, 0x88, 0x77, 0x66, 0x55, 0x44, 0x33, 0x22, 0x11 };
            var response = Assert.IsType<ViaCpGetalvoZoIdRsp>(Identify<VIAMessageIdentificationDecoder>(ProducerIdentity.Via, bytes));

            Assert.True(response.TryDecodeMessage());
            Assert.Equal(MessageIdentity.VIA_CP_GET_MOBILE_ID_RSP, response.Identity);
            Assert.Equal(ViaMobileIDType.MEID, response.MobileIDType);
            Assert.Equal(0x1122334455667788UL, response.Value);

            var cut = (DecodedMessage)Identify<VIAMessageIdentificationDecoder>(ProducerIdentity.Via, bytes.Take(9).ToArray());
            Assert.IsType<ViaCpGetalvoZoIdRsp>(cut);
            Assert.False(cut.TryDecodeMessage());
        }

        [Fact]
        public void LgServingCellLogIsIdentifiedByItsLogCodeAndDecoded()
        {
            byte[] bytes = Concat(
                new byte[] { 0 },                              // direction: from the device
                new byte[] { 0xFF, 0xFF, 44, 0 },              // control code 0xFFFF (log), message length
                new byte[] { 40, 0, 0x62, 0xB4 },              // log length, log code 0xB462 (LTE serving cell information)
                new byte[12],                                  // log header rest
                new byte[] { 2, 0, 0, 0 },                     // RRC state
                BitConverter.GetBytes(18300u), BitConverter.GetBytes(300u), // uplink and downlink EARFCN
                BitConverter.GetBytes(257u), BitConverter.GetBytes(4660u),  // physical cell id, tracking area code
                new byte[] { 0x10, 0xF0, 0x42, 0x00 },         // PLMN 240-01 (24.008 octets 42 F0 10)
                BitConverter.GetBytes(0x01234567u));           // global cell id
            var log = Assert.IsType<LGLteServingCellInformation>(Identify<LGMessageIdentificationDecoder>(ProducerIdentity.DISCRIMINATOR_LG, bytes));

            Assert.True(log.TryDecodeMessage());
            Assert.Equal(MessageIdentity.LGLteServingCellInformation, log.Identity);
            Assert.Equal(300u, log.DownlinkFrequency);
            Assert.Equal(257u, log.PhysicalCellId);
            Assert.Equal(4660u, log.Tac);
            Assert.Equal(0x01234567u, log.GlobalCellId);

            var cut = (DecodedMessage)Identify<LGMessageIdentificationDecoder>(ProducerIdentity.DISCRIMINATOR_LG, bytes.Take(bytes.Length - 10).ToArray());
            Assert.IsType<LGLteServingCellInformation>(cut);
            Assert.False(cut.TryDecodeMessage());
        }

        [Fact]
        public void QuavilorEdgePowerControlReportIsIdentifiedByItsIpcMessageTypeAndDecoded()
        {
            byte[] bytes = Concat(
                new byte[] { 0x08 },                             // no control header (length field 1), payload type 0
                new byte[] { 0x7E, 27, 0, 0 },                   // HDLC header
                new byte[] { 23, 0, 1, 0, 0, 3, 12 },            // IPC header, message type 3/12 (EDGE power control)
                BitConverter.GetBytes(1000u),                    // timestamp
                new byte[] { 10, 11, 12, 13, 14, 15, 16, 17 },   // TX power per timeslot
                BitConverter.GetBytes(3u), BitConverter.GetBytes(1u)); // TX MCS, TX CS
            var report = Assert.IsType<QuavilorEdgePowerControlInfoMessage>(Identify<QuavilorMessageIdentificationDecoder>(ProducerIdentity.Quavilor, bytes));

            Assert.True(report.TryDecodeMessage());
            // The identity 104's coding scheme composer receives.
            Assert.Equal(MessageIdentity.QuavilorEdgePowerControlInfo, report.Identity);
            Assert.Equal(1000u, report.Timestamp.Time);
            Assert.Equal(new byte[] { 10, 11, 12, 13, 14, 15, 16, 17 }, report.TxPowerList);
            Assert.Equal(TxMcs.NbMcs3, report.TxMcs);

            var cut = (DecodedMessage)Identify<QuavilorMessageIdentificationDecoder>(ProducerIdentity.Quavilor, bytes.Take(bytes.Length - 6).ToArray());
            Assert.IsType<QuavilorEdgePowerControlInfoMessage>(cut);
            Assert.False(cut.TryDecodeMessage());
        }
    }
}
