using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.Equipment.DRT.API.Adapter;
using DataMessage = NORRIRA.Equipment.DRT.Message.DataMessage;
using NORRIRA.Equipment.Frames.LANSARO.Items;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.Equipment.Frames.PCTEL.Response;
using NORRIRA.IdentityRepository;
using Xunit;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;
using TextDecoder = NORRIRA.Decoder.Framework.Text.Decoder;

namespace Program.Tests
{
    // The vendor text decoders 344 (Datang/Norvelio), 114 (PCTEL) and 129 (DRT): a message decoded by its Messages part
    // (made as ScannerVendorDecoderTests makes it) formatted through 215's text decoder manager, both decoders registered
    // by name.
    public class DatangPctelDrtTextTests
    {
        sealed class Case
        {
            public Type Identification, Text, Message;
            public ProducerIdentity Producer;
            public Frame Frame;
            public string[] Expected;
        }

        internal static Frame DatangReport(uint messageId, params byte[] parameters)
        {
            // The report header: header type 1, total length, frame type, message id, time stamp and the parameters'
            // length (big endian), then the parameters.
            var bytes = new List<byte> { 1, 0, (byte)(14 + parameters.Length), 0 };
            bytes.AddRange(new[] { (byte)(messageId >> 24), (byte)(messageId >> 16), (byte)(messageId >> 8), (byte)messageId });
            bytes.AddRange(new byte[] { 0, 0, 0x03, 0xE8, 0, (byte)parameters.Length });
            bytes.AddRange(parameters);
            return Frame.CreateFromBytes(ProducerIdentity.DatangGeneric, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes.ToArray());
        }

        internal static Frame DrtFrame(params byte[] unitMessage)
        {
            // As 213's scan channel hands on what the unit sent: the common header filled in (LTE scan).
            var message = new DataMessage(unitMessage, unitMessage.Length);
            message.UpdateScanHeader(Protocol.Lte);
            return Frame.CreateFromData(ProducerIdentity.DrtScan, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, message.Data);
        }

        static Frame PctelRssiResponse()
        {
            // The RSSI scan answer as 257's API scan channel hands it on (device 4, scan 7): channel 62 at -70.5 dBm.
            var response = new RssiChannelResponseFrame
            {
                NumberOfUniqueChannels = 1,
                DataBlocks = new List<RssiChannelDataBlock> { new RssiChannelDataBlock(new ChannelInfo(0, 62), 0, new FloatSampledValue(1, -70.5f, null, null, null)) }.AsReadOnly(),
                CommonProperties = new CommonResponseProperties(4, 7, ScanType.RssiChannel, 1, 2, 3, 0, 1000, 0),
            };
            var bytes = new System.IO.MemoryStream();
            response.WriteFrameData(bytes);
            return Frame.CreateFromBytes(ProducerIdentity.PctelApiScan, response.Identity, 0, UtcTime.Now, FrameType.ObjectFrame, bytes.ToArray());
        }

        static Frame PctelGsmTopNPilotResponse()
        {
            // The top N pilot answer laid out as EquipmentFramesTests reads it, protocol GSM: one channel, one pilot, and one
            // data mode block, mode 2 (color code) as an integer value of 256, the invalid marker.
            var stream = new System.IO.MemoryStream();
            var w = new System.IO.BinaryWriter(stream);
            ObjectFrameSerializationHelper.Serialize(w, new Version(1, 0));
            w.Write((byte)1); w.Write((byte)0);
            w.Write((byte)1); w.Write((byte)0); w.Write(3); w.Write(7); w.Write((byte)5);
            w.Write((ushort)NORRIRA.Decoder.Messages.Pctel.PctelProtocolCodes.Gsm); w.Write((ushort)1); w.Write(9u); w.Write(1000u); w.Write(0u); w.Write(0u);
            w.Write(1);
            w.Write((byte)1); w.Write((byte)0);
            w.Write((byte)1); w.Write((byte)0); w.Write((byte)0); w.Write((ushort)62);
            w.Write(0u);
            w.Write((byte)1); w.Write((byte)1); w.Write((byte)0); w.Write(-95.5f);
            w.Write(0);
            w.Write(1);
            w.Write((byte)1); w.Write((byte)1); w.Write((ushort)311); w.Write((byte)1);
            w.Write(1);
            w.Write((byte)1); w.Write((byte)0); w.Write(2u); w.Write(2u);
            w.Write((byte)1); w.Write((byte)1); w.Write((byte)0); w.Write(256u);
            w.Write(0);
            w.Flush();
            return Frame.CreateFromBytes(ProducerIdentity.PctelApiScan, MessageIdentity.PctelTopNPilotResponse, 0, UtcTime.Now, FrameType.ObjectFrame, stream.ToArray());
        }

        static readonly Dictionary<string, Case> Cases = new Dictionary<string, Case>
        {
            // Basic radio parameters (report 12125) led by the HSDPA category IE (85): category 8, shown through the basic
            // radio parameters' IE formatter.
            ["DatangBasicRadioParameters"] = new Case
            {
                Identification = typeof(NORRIRA.Decoder.Messages.Datang.DatangMessageIdentificationDecoder),
                Text = typeof(NORRIRA.Decoder.Text.Datang.DatangTextDecoder),
                Message = typeof(NORRIRA.Decoder.Messages.Norvelio.NorvelioHsdpaCategory),
                Producer = ProducerIdentity.DatangGeneric,
                Frame = DatangReport(12125, 85, 8),
                Expected = new[] { "HSDSCH Category", "HS-DSCH Category : 8" },
            },
            // The DRT unit's error report (opcode 0x0102 behind the DRT header) with its text "No GPS".
            ["DrtError"] = new Case
            {
                Identification = typeof(NORRIRA.Decoder.Messages.Drt.DrtMessageIdentificationDecoder),
                Text = typeof(NORRIRA.Decoder.Text.Drt.DrtTextDecoder),
                Message = typeof(NORRIRA.Decoder.Messages.Drt.DrtErrorMessage),
                Producer = ProducerIdentity.DrtScan,
                Frame = DrtFrame(0, 0, 0x02, 0x01, (byte)'N', (byte)'o', (byte)' ', (byte)'G', (byte)'P', (byte)'S', 0),
                Expected = new[] { "Error Message", "No GPS" },
            },
            // The PCTEL API scan channel's RSSI answer: its common header, then the channel's block.
            ["PctelRssiChannelResponse"] = new Case
            {
                Identification = typeof(NORRIRA.Decoder.Messages.Pctel.PctelApiMessageIdentificationDecoder),
                Text = typeof(NORRIRA.Decoder.Text.Pctel.PctelApiTextDecoder),
                Message = typeof(NORRIRA.Decoder.Messages.Pctel.RssiChannelResponseMessage),
                Producer = ProducerIdentity.PctelApiScan,
                Frame = PctelRssiResponse(),
                Expected = new[] { "Device ID : 4", "Channel ID : 62", "RSSI (dBm) : -70.50" },
            },
            // A GSM top N pilot answer whose color code (data mode 2, an integer value) is the invalid 256.
            ["PctelGsmTopNPilotResponse"] = new Case
            {
                Identification = typeof(NORRIRA.Decoder.Messages.Pctel.PctelApiMessageIdentificationDecoder),
                Text = typeof(NORRIRA.Decoder.Text.Pctel.PctelApiTextDecoder),
                Message = typeof(NORRIRA.Decoder.Messages.Pctel.TopNPilotResponseMessage),
                Producer = ProducerIdentity.PctelApiScan,
                Frame = PctelGsmTopNPilotResponse(),
                Expected = new[] { "Pilot ID : 311", "Color Code : Invalid" },
            },
        };

        public static IEnumerable<object[]> Vendors()
        {
            return Cases.Keys.Select(vendor => new object[] { vendor });
        }

        [Theory]
        [MemberData(nameof(Vendors))]
        public void VendorMessageIsFormattedByItsTextDecoder(string vendor)
        {
            Case c = Cases[vendor];
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new SmallDecoderModule(
                i => i.RegisterType(typeof(IdentificationDecoder), c.Identification, vendor),
                t => t.RegisterType(typeof(TextDecoder), c.Text, vendor)).InitModule(container);
            Message message = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(c.Producer)
                .Select(identifier => identifier.IdentifyMessage(c.Frame)).First(m => m != null);
            Assert.IsType(c.Message, message);

            string text = container.Resolve<IMessageFormatter<string>>().FormatMessage(message);

            Assert.DoesNotContain("Decoding error", text);
            foreach (string expected in c.Expected)
                Assert.Contains(expected, text);
        }
    }
}
