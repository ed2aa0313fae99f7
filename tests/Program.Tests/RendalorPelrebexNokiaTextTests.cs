using System;
using System.Linq;
using System.Text;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using Xunit;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;
using TextDecoder = NORRIRA.Decoder.Framework.Text.Decoder;

namespace Program.Tests
{
    // The vendor texts 320 (Rendalor), 074 (Pelrebex) and 007 (Nokia): messages decoded by their Messages parts (made as
    // PhoneVendorDecoderTests, SmallVendorDecoderTests and NokiaDataDecoderTests make them) formatted through 215's text
    // decoder manager, each decoder registered by name. (335 LG: LgHiSiliconMelvovoViaModuleTests.)
    public class RendalorPelrebexNokiaTextTests
    {
        static string DecodeAndFormat<T>(Action<IUnityContainer> identification, Action<IUnityContainer> text, ProducerIdentity producer, byte[] bytes,
            Action<Message> decoded = null)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new SmallDecoderModule(identification, text).InitModule(container);
            Frame frame = Frame.CreateFromBytes(producer, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            var message = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(producer)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
            Assert.IsType<T>(message);
            decoded?.Invoke(message);
            return container.Resolve<IMessageFormatter<string>>().FormatMessage(message);
        }

        static string FormatRendalor<T>(byte[] header, string command)
        {
            return DecodeAndFormat<T>(
                c => c.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.Rendalor.RendalorMessageIdentificationDecoder>("Rendalor"),
                c => c.RegisterType<TextDecoder, NORRIRA.Decoder.Text.Rendalor.RendalorTextDecoder>("Rendalor"),
                ProducerIdentity.RendalorScan, header.Concat(Encoding.ASCII.GetBytes(command)).ToArray());
        }

        [Fact]
        public void RendalorLocationResponseIsFormattedAfterTheResponseAndItsHeader()
        {
            // 358's scan frame (header byte: 5 bits, direction 0 "from scanner", version; then the status byte), then the
            // scanner's text. The response's formatter has the response's and the header's formatters go first.
            string text = FormatRendalor<NORRIRA.Decoder.Messages.Rendalor.Common.RendalorCurrentLocationRequestResponse>(
                new byte[] { 0x00, 0x00 }, "PP 354112.34N,1394512.34E\r\n");

            Assert.Contains("Direction : 0 (Response)", text);
            Assert.Contains("Response : PP", text);
            Assert.Contains("Latitude", text);
            Assert.Contains("Is Valid : True", text);
            Assert.DoesNotContain("Error Code", text);
        }

        [Fact]
        public void RendalorCommandShowsTheScannersErrorCode()
        {
            // Direction 1 (to the scanner, a request) and the status 20: an error in the command's first octet.
            string text = FormatRendalor<NORRIRA.Decoder.Messages.Rendalor.Common.RendalorMeasurementStartCommand>(
                new byte[] { 0x02, 20 }, "MS\r\n");

            Assert.Contains("Direction : 1 (Command)", text);
            Assert.Contains("Error Code : 20 (Error in command first octet)", text);
            Assert.Contains("Text : MS", text);
        }

        [Fact]
        public void PelrebexServingCellRxlevReachesItsFormatterAndItsCellMeasurementIsFormatted()
        {
            // As SmallVendorDecoderTests makes a Pelrebex log frame: the response header byte, the DTM frame header
            // (content length 29), the lead-in, the lead-out (receiver process 19, signal 77: MPH serving cell RxLev
            // indication), then the cell measurement: BCCH ARFCN 62 (16 bits little endian, band bit clear), BSIC 43, RXLEV 40.
            var bytes = new byte[]
            {
                0, 0, 4, 1, 0, 29, 0,
                0, 29, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0,
                3, 0, 19, 0, 0, 0, 0, 77, 0, 0,
                62, 0, 43, 40,
            };
            NORRIRA.Decoder.Messages.Pelrebex.PelrebexMphServingCellRxlevInd message = null;

            // The text decoder finds the formatter by the message's identity; the formatter stops where it looks up the
            // formatter of its DTM frame by a hidden (empty) type name, which the assembly refuses.
            string text = DecodeAndFormat<NORRIRA.Decoder.Messages.Pelrebex.PelrebexMphServingCellRxlevInd>(
                c => c.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.Pelrebex.PelrebexMessageIdentificationDecoder>("Pelrebex"),
                c => c.RegisterType<TextDecoder, NORRIRA.Decoder.Text.Pelrebex.PelrebexTextDecoder>("Pelrebex"),
                ProducerIdentity.PelrebexGeneric, bytes, m => message = (NORRIRA.Decoder.Messages.Pelrebex.PelrebexMphServingCellRxlevInd)m);
            Assert.Contains("Decoding error", text);

            // The rest of the formatter: the cell measurement and its elements.
            var formatData = new NORRIRA.Decoder.Framework.Text.PlainFormatData();
            formatData.BeginIE(NORRIRA.Decoder.Text.Pelrebex.IeT_CELL_MEAS.GetName(message.cellMeas), NORRIRA.Decoder.Text.Pelrebex.IeT_CELL_MEAS.GetValueText(message.cellMeas));
            NORRIRA.Decoder.Text.Pelrebex.IeT_CELL_MEAS.FormatIE(message.cellMeas, formatData, new NORRIRA.Decoder.Framework.Text.TextDecoderContext(message.Context));
            formatData.EndIE();
            Assert.Contains("RADIO_FREQ_NO : 62", formatData.FormattedMessage);
            Assert.Contains("BSIC : 43", formatData.FormattedMessage);
            Assert.Contains("RXLEV : 40", formatData.FormattedMessage);
        }

        [Fact]
        public void NokiaCallControlStateIsFormattedWithItsTransactionAndState()
        {
            // As NokiaDataDecoderTests makes it: a Nokia V3 record, key 5,8,0 (CN CC state), time stamp present with the
            // time stamp 256, trace data length 4, then the transaction identifier 3 and the call control state 10.
            string text = DecodeAndFormat<NORRIRA.Decoder.Messages.Nokia.NokiaCnCcState>(
                c => c.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.Nokia.NokiaV3MessageIdentificationDecoder>("NokiaV3"),
                c => c.RegisterType<TextDecoder, NORRIRA.Decoder.Text.Nokia.NokiaV3TextDecoder>("NokiaV3"),
                ProducerIdentity.NokiaGenericV32, new byte[] { 5, 8, 0, 1, 0, 0, 1, 0, 0, 4, 0, 3, 0, 10 });

            Assert.Contains("(TI) Transaction Identifier : 3", text);
            Assert.Contains("Call Status : 10 (Unknown)", text);
        }

        [Fact]
        public void NokiaServingNeighborBsicShowsTheNetworkColourCodeFromItsUpperBits()
        {
            // A Nokia legacy trace record (producer 0x200B): the two-byte Norrira header, trace id 196618 (serving+neighbour
            // report), trace data length 56; serving RxQual 2 and RxLev 30, one neighbour (little endian); six BSIC and RxLev
            // pairs (the first BSIC 43: NCC 5, BCC 3; the unused ones 98, none), six ARFCNs, serving C1 and six C1s, serving
            // C2 and six C2s (16 bits little endian each).
            var bytes = new byte[]
            {
                0, 0, 0, 3, 0, 10, 0, 56,
                2, 30, 1, 0,
                43, 20, 98, 0, 98, 0, 98, 0, 98, 0, 98, 0,
                62, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0,
                10, 0, 5, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0,
                12, 0, 7, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0,
            };
            string text = DecodeAndFormat<NORRIRA.Decoder.Messages.Nokia.NokiaServingNeighborInformation>(
                c => c.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.Nokia.NokiaLegacyMessageIdentificationDecoder>("NokiaLegacy"),
                c => c.RegisterType<TextDecoder, NORRIRA.Decoder.Text.Nokia.NokiaLegacyTextDecoder>("NokiaLegacy"),
                ProducerIdentity.NokiaWcdmaCompact, bytes);

            Assert.Contains("BSIC : (NCC=5, BCC=3)", text);
        }

        [Fact]
        public void NokiaAdjacentChannelMeasurementsShowTheServingChannelInHex()
        {
            // A Nokia V3 record: key 2,18,0 (GSM adjacent channel measurements), time stamp 256, trace data length 10, then
            // the serving ARFCN 100 (16 bits little endian before version 34), channel type 1, band 0, five signal strengths
            // and the reserved byte.
            string text = DecodeAndFormat<NORRIRA.Decoder.Messages.Nokia.NokiaGsmAdjacentChannelMeasurements>(
                c => c.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.Nokia.NokiaV3MessageIdentificationDecoder>("NokiaV3"),
                c => c.RegisterType<TextDecoder, NORRIRA.Decoder.Text.Nokia.NokiaV3TextDecoder>("NokiaV3"),
                ProducerIdentity.NokiaGenericV32, new byte[] { 2, 18, 0, 1, 0, 0, 1, 0, 0, 10, 100, 0, 1, 0, 0xC0, 0xC1, 0xC2, 0xC3, 0xC4, 0 });

            Assert.Contains("ServingChannelNumber : 0x64", text);
        }
    }
}
