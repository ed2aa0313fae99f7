using System;
using System.Collections.Generic;
using System.IO;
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
    // The vendor text decoders 001 Quavilor, 169 Altair, 179 Rohde & Schwarz, 212 Caltavel and 222 Garterio: a message
    // decoded by its Messages part (made as SmallVendorDecoderTests and PhoneVendorDecoderTests make it) formatted
    // through 215's text decoder manager, both decoders registered by name. (066 VIA and 274 Melvovo: LgHiSiliconMelvovoViaModuleTests.)
    public class VendorTextTests
    {
        sealed class Case
        {
            public Type Identification, Text, Message;
            public ProducerIdentity Producer;
            public MessageIdentity Identity;
            public FrameType FrameType;
            public byte[] Bytes;
            public string[] Expected;
        }

        static byte[] ObjectFrameBytes(Action<BinaryWriter> body)
        {
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            ObjectFrameSerializationHelper.Serialize(writer, new Version(1, 0));
            body(writer);
            writer.Flush();
            return stream.ToArray();
        }

        // A Quavilor frame: the header of the existing Quavilor case (no control header, HDLC header, IPC header) with
        // the message type's two bytes, then the payload.
        static byte[] QuavilorBytes(byte typeHigh, byte typeLow, params byte[][] payload)
        {
            return new byte[] { 0x08, 0x7E, 27, 0, 0, 23, 0, 1, 0, 0, typeHigh, typeLow }.Concat(payload.SelectMany(p => p)).ToArray();
        }

        // Such a frame of the message type, identified and formatted by Quavilor's decoders.
        static Case QuavilorCase(Type message, byte[] bytes, params string[] expected)
        {
            return new Case
            {
                Identification = typeof(NORRIRA.Decoder.Messages.Quavilor.QuavilorMessageIdentificationDecoder),
                Text = typeof(NORRIRA.Decoder.Text.Quavilor.QuavilorTextDecoder),
                Message = message,
                Producer = ProducerIdentity.Quavilor, FrameType = FrameType.DataFrame,
                Bytes = bytes,
                Expected = expected,
            };
        }

        static readonly Dictionary<string, Case> Cases = new Dictionary<string, Case>
        {
            // Header byte (text trace), version 1, message id 327680 (little endian), the uplink scheduling line; 169's
            // formatter shows the message's properties.
            ["Altair"] = new Case
            {
                Identification = typeof(NORRIRA.Decoder.Messages.Altair.AltairMessageIdentificationDecoder),
                Text = typeof(NORRIRA.Decoder.Text.Altair.AltairTextDecoder),
                Message = typeof(NORRIRA.Decoder.Messages.Altair.AltairUlSchedulingInfoMessage),
                Producer = ProducerIdentity.AltairVsMsg, FrameType = FrameType.DataFrame,
                Bytes = new byte[] { 0x00, 1, 0x00, 0x00, 0x05, 0x00 }.Concat(Encoding.ASCII.GetBytes("7 1234: 5 RB 0-9, 10 Mcs CW0,27")).ToArray(),
                Expected = new[] { "1234", "RetransmissionSps" },
            },
            // A Garterio raw RSSI response (scan id 5, device 2, scan number 77, one block at 1850000 with -71.5 dBm):
            // its formatter adds the response part through the formatter of its base (TextUtility.GetFormatMessageMethod).
            ["Garterio"] = new Case
            {
                Identification = typeof(NORRIRA.Decoder.Messages.Garterio.GarterioMessageIdentificationDecoder),
                Text = typeof(NORRIRA.Decoder.Text.Garterio.GarterioTextDecoder),
                Message = typeof(NORRIRA.Decoder.Messages.Garterio.RssiScanRawDataResponseMessage),
                Producer = ProducerIdentity.GarterioScan, FrameType = FrameType.ObjectFrame,
                Identity = new NORRIRA.Equipment.Frames.Garterio.Response.RssiRawDataResponseFrame().Identity,
                Bytes = ObjectFrameBytes(w =>
                {
                    w.Write((byte)1); w.Write((byte)0);
                    w.Write((byte)1); w.Write((byte)0); w.Write(5); w.Write(2); w.Write(77);
                    w.Write((byte)1); w.Write((byte)0); w.Write(1);
                    w.Write((byte)1); w.Write((byte)0); w.Write(1850000); w.Write(1);
                    w.Write(-71.5f);
                }),
                Expected = new[] { "Scan number : 77", "1850000" },
            },
            // Caltavel: message set 1, type 1 (query active modules response), error code 0 and module mask 5; the
            // error code's text comes from the return code table over 301's enum.
            ["Caltavel"] = new Case
            {
                Identification = typeof(NORRIRA.Decoder.Messages.Caltavel.CaltavelMessageIdentificationDecoder),
                Text = typeof(NORRIRA.Decoder.Text.Caltavel.CaltavelTextDecoder),
                Message = typeof(NORRIRA.Decoder.Messages.Caltavel.CaltavelQueryActiveModulesResponse),
                Producer = ProducerIdentity.CaltavelScanReports, FrameType = FrameType.DataFrame,
                Bytes = new byte[] { 0, 0, 0, 0, 0, 4, 0, 1, 0, 1, 0, 0, 0, 0x05, 0x00 },
                Expected = new[] { "ErrorCode : (CommandProcessedGood) CommandProcessedGood", "ModuleMask : 5" },
            },
            // Rohde & Schwarz version information (frame version 1.0: the eight version numbers, no text), under the
            // identity its frame is sent with. 031's object base marks a message it decodes as failed, so the formatter,
            // bound to the message's identity, formats nothing.
            ["RohdeSchwarz"] = new Case
            {
                Identification = typeof(NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzMessageIdentificationDecoder),
                Text = typeof(NORRIRA.Decoder.Text.RohdeSchwarz.RohdeSchwarzTextDecoder),
                Message = typeof(NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzVersionInformation),
                Producer = ProducerIdentity.RohdeSchwarzScan, FrameType = FrameType.ObjectFrame,
                Identity = MessageIdentity.RohdeSchwarzVersionInformation,
                Bytes = ObjectFrameBytes(w => { foreach (int version in new[] { 5, 2, 3, 4, 6, 7, 8, 9 }) w.Write(version); }),
                Expected = new string[0],
            },
            // Quavilor EDGE power control report (IPC message type 3/12): timestamp, TX power per timeslot, MCS 3, CS 1.
            ["Quavilor"] = new Case
            {
                Identification = typeof(NORRIRA.Decoder.Messages.Quavilor.QuavilorMessageIdentificationDecoder),
                Text = typeof(NORRIRA.Decoder.Text.Quavilor.QuavilorTextDecoder),
                Message = typeof(NORRIRA.Decoder.Messages.Quavilor.QuavilorEdgePowerControlInfoMessage),
                Producer = ProducerIdentity.Quavilor, FrameType = FrameType.DataFrame,
                Bytes = new byte[] { 0x08, 0x7E, 27, 0, 0, 23, 0, 1, 0, 0, 3, 12 }.Concat(BitConverter.GetBytes(1000u))
                    .Concat(new byte[] { 10, 11, 12, 13, 14, 15, 16, 17 }).Concat(BitConverter.GetBytes(3u)).Concat(BitConverter.GetBytes(1u)).ToArray(),
                Expected = new[] { "Tx MCS : NbMcs3", "17" },
            },
            // Quavilor common cell information (1/1): timestamp, PLMN, RX power -85.00, TX power 12.50, serving cell 7, and
            // one neighbor cell, PCI 321 with RSRP -102.50 dB.
            ["QuavilorCellInformation"] = QuavilorCase(typeof(NORRIRA.Decoder.Messages.Quavilor.QuavilorCommonCellInformationMessage),
                QuavilorBytes(1, 1, BitConverter.GetBytes(1000u), new byte[] { 0x13, 0x00, 0x62, 0 }, BitConverter.GetBytes((short)-8500),
                    BitConverter.GetBytes((short)1250), BitConverter.GetBytes(7u), BitConverter.GetBytes((short)-7000), BitConverter.GetBytes((short)1500),
                    BitConverter.GetBytes(9500), new byte[] { 1 }, BitConverter.GetBytes(321u), BitConverter.GetBytes((short)-6000), BitConverter.GetBytes(10250)),
                "Pci : 321", "Checked RSRP : -102.50 dB"),
            // Quavilor EDGE modulation measure report (3/3): C value 40, GMSK mean BEP 21 and CV BEP 5, 8-PSK mean BEP 9
            // and CV BEP 2.
            ["QuavilorModulationMeasureReport"] = QuavilorCase(typeof(NORRIRA.Decoder.Messages.Quavilor.QuavilorEdgeModulationMeasureReportInfoMessage),
                QuavilorBytes(3, 3, BitConverter.GetBytes(1000u), BitConverter.GetBytes(40), BitConverter.GetBytes(21), BitConverter.GetBytes(5),
                    BitConverter.GetBytes(9), BitConverter.GetBytes(2)),
                "GMSK Mean BEP : 21", "GMSK CV_BEP : 5", "8-PSK Mean BEP : 9", "8-PSK CV_BEP : 2"),
            // Quavilor LTE L1 downlink info (2/0x12): PDSCH FER 12.34 % (1234 hundredths), RB 50, MCS 10 and 11.
            ["QuavilorDownlinkInfo"] = QuavilorCase(typeof(NORRIRA.Decoder.Messages.Quavilor.QuavilorLl1DownlinkInfoMessage),
                QuavilorBytes(2, 0x12, BitConverter.GetBytes(1000u), BitConverter.GetBytes(1234u), new byte[] { 50, 10, 11 }),
                "PDSCH FER : 12.34%"),
            // Quavilor LTE L1 uplink info (2/0x13): PUSCH FER 12.34 (1234 hundredths), RB 50, MCS 10.
            ["QuavilorUplinkInfo"] = QuavilorCase(typeof(NORRIRA.Decoder.Messages.Quavilor.QuavilorLl1UplinkInfoMessage),
                QuavilorBytes(2, 0x13, BitConverter.GetBytes(1000u), BitConverter.GetBytes(1234u), new byte[] { 50, 10 }),
                "PUSCH FER : 12.34"),
            // Quavilor TCP/IP dump (7/0) of an MPLS unicast frame (Ethernet type 0x8847), sequence 1, direction 0, no data.
            ["QuavilorTcpIpDump"] = QuavilorCase(typeof(NORRIRA.Decoder.Messages.Quavilor.QuavilorTcpIpDumpMessage),
                QuavilorBytes(7, 0, BitConverter.GetBytes(1000u), BitConverter.GetBytes((ushort)1), BitConverter.GetBytes((ushort)0),
                    BitConverter.GetBytes((ushort)0x8847), BitConverter.GetBytes((ushort)0)),
                "(MPLS - Unicast)"),
            // Quavilor EDGE QoS info (3/0x10): no fields of its own; its formatter adds the IPC header through the formatter of
            // the Quavilor message.
            ["QuavilorEdgeQos"] = QuavilorCase(typeof(NORRIRA.Decoder.Messages.Quavilor.QuavilorEdgeQosInfoMessage),
                QuavilorBytes(3, 0x10, BitConverter.GetBytes(1000u)),
                "Sub Cmd : ", "Cmd Type : "),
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
            Frame frame = Frame.CreateFromBytes(c.Producer, c.Identity, 0, UtcTime.Now, c.FrameType, c.Bytes);
            Message message = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(c.Producer)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
            Assert.IsType(c.Message, message);

            string text = container.Resolve<IMessageFormatter<string>>().FormatMessage(message);

            Assert.DoesNotContain("Decoding error", text);
            foreach (string expected in c.Expected)
                Assert.Contains(expected, text);
        }
    }
}
