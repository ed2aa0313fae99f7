using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Domain.Decoder;
using NORRIRA.Equipment.DRT.API.Adapter;
using DataMessage = NORRIRA.Equipment.DRT.Message.DataMessage;
using NORRIRA.Equipment.Frames.LANSARO.Items;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Response;
using NORRIRA.IdentityRepository;
using Xunit;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;
using UnknownMessage = NORRIRA.Decoder.Framework.MessageIdentification.UnknownMessage;

namespace Program.Tests
{
    // The scanner vendors' message decoders, registered through 215 by name as their service providers register them (137
    // PCTEL: the API scan channel's object frames of 257) or by their service provider modules (158 DRT: the frames with
    // the DRT header of 213; 181 Datang/Norvelio: the phone's reports).
    public class ScannerVendorDecoderTests
    {
        static Message Identify(Action<IUnityContainer> register, ProducerIdentity producer, Frame frame)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new SmallDecoderModule(register, null).InitModule(container);
            return container.Resolve<IMessageIdentificationManager>().GetIdentifiers(producer)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
        }

        static void Pctel(IUnityContainer c) { c.RegisterType<IdentificationDecoder, PctelApiMessageIdentificationDecoder>("ApiDecoder"); }

        [Fact]
        public void PctelRssiResponseAsTheApiScanChannelHandsItOnIsReadBackFromItsBytes()
        {
            // The RSSI scan answer as 257's scanner hands it on (device 4, scan 7, GSM 900, third loop): channel 62 at
            // -70.5 dBm; written as a log holds it, and read back from those bytes.
            var response = new RssiChannelResponseFrame
            {
                NumberOfUniqueChannels = 1,
                DataBlocks = new List<RssiChannelDataBlock> { new RssiChannelDataBlock(new ChannelInfo(0, 62), 0, new FloatSampledValue(1, -70.5f, null, null, null)) }.AsReadOnly(),
                CommonProperties = new CommonResponseProperties(4, 7, ScanType.RssiChannel, 1, 2, 3, 0, 1000, 0),
            };
            var bytes = new MemoryStream();
            response.WriteFrameData(bytes);
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.PctelApiScan, response.Identity, 0, UtcTime.Now, FrameType.ObjectFrame, bytes.ToArray());

            var message = Assert.IsType<RssiChannelResponseMessage>(Identify(Pctel, ProducerIdentity.PctelApiScan, frame));

            Assert.Equal(MessageIdentity.PctelRssiChannelScanResponse, message.Identity);
            Assert.Equal(4, message.DeviceId);
            Assert.Equal(7, message.ScanId);
            Assert.Equal(3u, message.LoopCount);
            Assert.Equal(62, message.DataBlocks.Single().Channel.ChannelId);
            Assert.Equal(-70.5f, message.DataBlocks.Single().Value.Value);
        }

        [Fact]
        public void PctelApiDataFrameThatIsNoInternalReportIsAnUnknownMessage()
        {
            // A data frame of the API producer: 5 bits, the type 1 (2 bits: not an internal report), a bit, then bytes.
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.PctelApiScan, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, new byte[] { 0x02, 0x11, 0x22 });

            Assert.IsType<UnknownMessage>(Identify(Pctel, ProducerIdentity.PctelApiScan, frame));
        }

        static void Drt(IUnityContainer c) { new NORRIRA.ServiceProvider.DRT.Module().InitModule(c); }

        static Frame DrtFrame(params byte[] unitMessage)
        {
            // As 213's scan channel hands on what the unit sent: the common header filled in (from the unit, LTE scan),
            // the channel's producer.
            var message = new DataMessage(unitMessage, unitMessage.Length);
            message.UpdateScanHeader(Protocol.Lte);
            return Frame.CreateFromData(ProducerIdentity.DrtScan, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, message.Data);
        }

        [Fact]
        public void DrtErrorMessageBehindTheDrtHeaderIsIdentifiedByItsOpcodeAndDecoded()
        {
            // Room for the header, the opcode 0x0102 (little endian) and the unit's text "No GPS" ending in a zero.
            Frame frame = DrtFrame(0, 0, 0x02, 0x01, (byte)'N', (byte)'o', (byte)' ', (byte)'G', (byte)'P', (byte)'S', 0);

            var error = Assert.IsType<DrtErrorMessage>(Identify(Drt, ProducerIdentity.DrtScan, frame));

            Assert.True(error.TryDecodeMessage());
            Assert.Equal(0x0102, error.OpCode);
            Assert.Equal((byte)Protocol.Lte, error.Header.Protocol);
            Assert.Equal("No GPS", error.ErrorMessage.asciiString.String);
        }

        [Fact]
        public void DrtFrameOfAnOpcodeNoMessageTakesIsAPlainDrtReportAndOneTooShortIsUnknown()
        {
            Assert.Equal(typeof(DrtBaseMessage), Identify(Drt, ProducerIdentity.DrtScan, DrtFrame(0, 0, 0x7F, 0x01)).GetType());

            Frame tooShort = Frame.CreateFromBytes(ProducerIdentity.DrtScan, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, new byte[] { 0 });
            Assert.IsType<UnknownMessage>(Identify(Drt, ProducerIdentity.DrtScan, tooShort));
        }

        static void Datang(IUnityContainer c) { new NORRIRA.ServiceProvider.Datang.Module().InitModule(c); }

        static Frame DatangReport(uint messageId, params byte[] parameters)
        {
            // The report header: header type 1 (not internal), total length, frame type, message id, time stamp and the
            // parameters' length (big endian), then the parameters.
            var bytes = new List<byte> { 1, 0, (byte)(14 + parameters.Length), 0 };
            bytes.AddRange(new[] { (byte)(messageId >> 24), (byte)(messageId >> 16), (byte)(messageId >> 8), (byte)messageId });
            bytes.AddRange(new byte[] { 0, 0, 0x03, 0xE8, 0, (byte)parameters.Length });
            bytes.AddRange(parameters);
            return Frame.CreateFromBytes(ProducerIdentity.DatangGeneric, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes.ToArray());
        }

        [Fact]
        public void DatangBasicRadioParametersReportIsIdentifiedByItsFirstIeAndDecoded()
        {
            // Basic radio parameters indication (message id 12125) whose one IE is the HSDPA category (IE 85): 8.
            var report = Assert.IsType<NorvelioHsdpaCategory>(Identify(Datang, ProducerIdentity.DatangGeneric, DatangReport(12125, 85, 8)));

            Assert.True(report.TryDecodeMessage());
            Assert.Equal(12125u, report.MessageId);
            Assert.Equal(1000u, report.MessageTimestamp);
            Assert.Equal(8, report.parameters.OptionalHsdpaCategory.HsDschCategory);
        }

        [Fact]
        public void DatangBasicRadioParametersOfAnIeNoReportTakesAreTheGenericReportAndAShortFrameIsUnknown()
        {
            // The IE 3 (timing advance) has no report of its own.
            var report = Assert.IsType<NorvelioBasicRadioParametersGeneric>(Identify(Datang, ProducerIdentity.DatangGeneric, DatangReport(12125, 3, 0, 5)));
            Assert.True(report.TryDecodeMessage());
            Assert.NotNull(report.parameters.OptionalTimingAdvance);

            Frame tooShort = Frame.CreateFromBytes(ProducerIdentity.DatangGeneric, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, new byte[] { 1 });
            Assert.IsType<UnknownMessage>(Identify(Datang, ProducerIdentity.DatangGeneric, tooShort));
        }
    }
}
