using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Xunit;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;
using TextDecoder = NORRIRA.Decoder.Framework.Text.Decoder;

namespace Program.Tests
{
    // The service provider modules 060 OnDevice and 143 Altair are found beside the application by the DomainResolver's
    // locator and initialised as the program does: what each registers is resolvable under its name from the resolver's
    // container, and its decoders identify and format one of its messages through 215's managers (as VendorServiceProviderTests).
    [Collection("DomainResolver")]
    public class OnDeviceAltairServiceProviderTests
    {
        sealed class Case
        {
            public Type Module, Message;
            public ProducerIdentity Producer;
            public MessageIdentity Identity;
            public FrameType FrameType;
            public byte[] Bytes;
            public string Expected;
            // Registrations of the module: the type registered from, its name, the type it maps to.
            public Tuple<Type, string, Type>[] Registered;
        }

        static Tuple<Type, string, Type> R<TFrom, TTo>(string name)
        {
            return Tuple.Create(typeof(TFrom), name, typeof(TTo));
        }

        static readonly Dictionary<string, Case> Cases = new Dictionary<string, Case>
        {
            // The generic on-device header (as OnDeviceDecoderTests builds it) of a YouTube data report (service 22,
            // operation 0x12, message type 4), then its rates 500 and 400, bytes, session time and no VSQI MOS.
            ["OnDevice"] = new Case
            {
                Module = typeof(NORRIRA.ServiceProvider.OnDevice.Module),
                Message = typeof(NORRIRA.Decoder.Messages.OnDeviceYouTube.OnDeviceYouTubeDataReport),
                Producer = ProducerIdentity.OnDevice, FrameType = FrameType.DataFrame,
                Bytes = new byte[] { 0x00, 0x04, 0x04, 0x03, 0x02, 0x01, 22, 0, 0x10, 0, 0x12, 0, 14, 0,
                    0xF4, 0x01, 0x90, 0x01, 0x40, 0xE2, 0x01, 0x00, 42, 0, 0, 0, 0xFF, 0xFF },
                Expected = "Current Bit Rate : 500",
                Registered = new[]
                {
                    R<IdentificationDecoder, NORRIRA.Decoder.Messages.OnDevice.GenericOnDeviceMessageIdentificationDecoder>("MsgGeneric"),
                    R<IdentificationDecoder, NORRIRA.Decoder.Messages.OnDevice.OnDeviceObjectMessageIdentificationDecoder>("MsgObjectID"),
                    R<TextDecoder, NORRIRA.Decoder.Text.OnDevice.GenericOnDeviceTextDecoder>("TX_GENERIC"),
                    R<TextDecoder, NORRIRA.Decoder.Text.OnDevice.OnDeviceObjectTextDecoder>("TX_OBJID"),
                    R<IComposerResolver, NORRIRA.Refinement.OnDevice.Resolver>("OnDevice"),
                },
            },
            // Header byte (text trace), version 1, message id 327680 (little endian), the uplink scheduling line, as
            // VendorTextTests.
            ["Altair"] = new Case
            {
                Module = typeof(NORRIRA.ServiceProvider.Altair.Module),
                Message = typeof(NORRIRA.Decoder.Messages.Altair.AltairUlSchedulingInfoMessage),
                Producer = ProducerIdentity.AltairVsMsg, FrameType = FrameType.DataFrame,
                Bytes = new byte[] { 0x00, 1, 0x00, 0x00, 0x05, 0x00 }.Concat(Encoding.ASCII.GetBytes("7 1234: 5 RB 0-9, 10 Mcs CW0,27")).ToArray(),
                Expected = "1234",
                Registered = new[]
                {
                    R<NORRIRA.Equipment.Framework.AutoDetector, NORRIRA.Equipment.Altair.AltairDetector>("Altair"),
                    R<IComposerResolver, NORRIRA.Refinement.Altair.Resolver>("Altair"),
                },
            },
            // As NokiaDataDecoderTests makes it: a Nokia V3 record, key 5,8,0 (CN CC state), time stamp 256, trace data
            // length 4, then the transaction identifier 3 and the call control state 10.
            ["Nokia"] = new Case
            {
                Module = typeof(NORRIRA.ServiceProvider.Nokia.Module),
                Message = typeof(NORRIRA.Decoder.Messages.Nokia.NokiaCnCcState),
                Producer = ProducerIdentity.NokiaGenericV32, FrameType = FrameType.DataFrame,
                Bytes = new byte[] { 5, 8, 0, 1, 0, 0, 1, 0, 0, 4, 0, 3, 0, 10 },
                Expected = "(TI) Transaction Identifier : 3",
                Registered = new[]
                {
                    R<NORRIRA.Equipment.Framework.AutoDetector, NORRIRA.Equipment.Nokia.NokiaDetector>("Nokia"),
                    R<IdentificationDecoder, NORRIRA.Decoder.Messages.Nokia.NokiaLegacyMessageIdentificationDecoder>("NokiaLegacy"),
                    R<TextDecoder, NORRIRA.Decoder.Text.Nokia.NokiaLegacyTextDecoder>("NokiaLegacy"),
                    R<IComposerResolver, NORRIRA.Refinement.Nokia.Resolver>("Nokia"),
                    R<NORRIRA.Domain.DataReduction.ITransformationProvider, NORRIRA.Transformation.Nokia.TransformationProvider>("Nokia"),
                },
            },
            // As PesqMtuWiFiDecoderTests builds it: report type 1, SSID "office", BSSID, network id 7, IP address 192.168.1.20,
            // MAC address, link speed 433.
            ["WiFi"] = new Case
            {
                Module = typeof(NORRIRA.ServiceProvider.WiFi.Module),
                Message = typeof(NORRIRA.Decoder.Messages.WiFi.NorriraWiFiConnectionInfoReport),
                Producer = ProducerIdentity.NorriraWiFi, FrameType = FrameType.DataFrame,
                Bytes = new byte[] { 0, 1, 6, 0 }.Concat(Encoding.ASCII.GetBytes("office")).Concat(new byte[]
                    { 0x00, 0x1A, 0x2B, 0x3C, 0x4D, 0x5E, 7, 0, 0, 0, 4, 192, 168, 1, 20, 0x02, 0x11, 0x22, 0x33, 0x44, 0x55, 0xB1, 0x01, 0, 0 }).ToArray(),
                Expected = "IP Address : 192.168.1.20",
                Registered = new[]
                {
                    R<NORRIRA.Equipment.Framework.PeriodicDetector, NORRIRA.Equipment.WiFi.WiFiNetworkCardDetector>("Wi-Fi"),
                    R<IComposerResolver, NORRIRA.Refinement.WiFi.Resolver>("Wi-Fi"),
                },
            },
            // An IP sniffer frame as DataTransformationTests builds it (version 2 header, unknown service type, direction 1),
            // an Ethernet header, an IPv4 header from 10.0.0.2 to 10.0.0.1 and a UDP datagram from port 1234 to 5678.
            ["Data"] = new Case
            {
                Module = typeof(NORRIRA.ServiceProvider.Data.Module),
                Message = typeof(NORRIRA.Decoder.Messages.Data.UdpMessage),
                Producer = ProducerIdentity.IPSniffer, FrameType = FrameType.DataFrame,
                Bytes = new byte[] { 2, 0, 0, 0, 1, 0, 0, 0, 0, 0, 44, 0, 44, 0, 1, 0, 1, 2, 3, 4, 5, 6, 6, 5, 4, 3, 2, 1, 0x08, 0x00,
                    0x45, 0, 0, 30, 0, 7, 0, 0, 64, 17, 0, 0, 10, 0, 0, 2, 10, 0, 0, 1, 0x04, 0xD2, 0x16, 0x2E, 0, 10, 0, 0, (byte)'h', (byte)'i' },
                Expected = "DestPort : 0x162e",
                Registered = new[]
                {
                    R<NORRIRA.Equipment.Framework.PeriodicDetector, NORRIRA.Equipment.NetworkCard.NetworkCardDetector>("NetworkCard"),
                    R<NORRIRA.Equipment.Framework.AutoDetector, NORRIRA.Equipment.DataOnly.DataOnlyDetector>("DataOnly"),
                    R<IdentificationDecoder, NORRIRA.Decoder.Messages.Data.DataMessageIdentificationDecoder>("Data"),
                    R<IdentificationDecoder, NORRIRA.Decoder.Messages.Data.IPSnifferMessageIdentificationDecoder>("IPSniffer"),
                    R<TextDecoder, NORRIRA.Decoder.Text.Data.IPSnifferTextDecoder>("IPSniffer"),
                    R<IComposerResolver, NORRIRA.Refinement.Data.Resolver>("Data"),
                    R<NORRIRA.Domain.DataReduction.IReductionProvider, NORRIRA.DataReduction.Data.ReductionProvider>("Data"),
                    R<NORRIRA.Domain.DataReduction.ITransformationProvider, NORRIRA.Transformation.Data.TransformationProvider>("Data"),
                },
            },
            // The E-RRC cell selection status of BraneNiaTextTests (probe 1331 behind the probe header; serving cell EARFCN DL
            // 6300, UL 24300, physical cell id 101, bandwidths, PLMN 240-01, ...), its PLMN formatted through 155.
            ["EMP"] = new Case
            {
                Module = typeof(NORRIRA.ServiceProvider.EMP.Module),
                Message = typeof(NORRIRA.Decoder.Messages.BraneNia.TvpLteLasRrcCellInformation),
                Producer = ProducerIdentity.SeFlowSduMeasured, FrameType = FrameType.DataFrame,
                Bytes = new byte[] { 0x33, 0x05, 20, 0, 0, 0, 0, 0, 0, 0x01, 18, 0x9C, 0x18, 0xEC, 0x5E, 101, 0, 3, 2, 0x42, 0xF0, 0x10, 1, 0, 2, 0, 7, 0, 0 },
                Expected = "Mobile Network Code (MNC) : 01",
                Registered = new[]
                {
                    R<NORRIRA.Equipment.Framework.AutoDetector, NORRIRA.Equipment.EMP.EMPDetector>("EMP"),
                    R<NORRIRA.Equipment.Framework.AutoDetector, NORRIRA.Equipment.MIVOTO.DualSTEDetector>("DualSTE"),
                    R<NORRIRA.Equipment.Framework.AutoDetector, NORRIRA.Equipment.MIVOTO.MIVOTODetector2>("EMP2"),
                    R<NORRIRA.Services.Settings.CpichScanSettings, NORRIRA.Equipment.MIVOTO.Settings.CpichScanSettings>("CpichScanSettings"),
                    R<IdentificationDecoder, NORRIRA.Decoder.Messages.BraneNia.BraneNiaMessageIdentificationDecoder>("BraneNia"),
                    R<TextDecoder, NORRIRA.Decoder.Text.BraneNia.SonyEricssonTextDecoder>("BraneNia"),
                    R<IComposerResolver, NORRIRA.Refinement.EMP.Resolver>("EMP"),
                    R<NORRIRA.Domain.DataReduction.ITransformationProvider, NORRIRA.Transformation.EMP.TransformationProvider>("EMP"),
                },
            },
            // As VendorTextTests builds it: the NORRIRA header (no control header), the HDLC and IPC headers of an EDGE
            // power control report (IPC message type 3/12), timestamp 1000, TX power per timeslot, MCS 3, CS 1.
            ["Quavilor"] = new Case
            {
                Module = typeof(NORRIRA.ServiceProvider.Quavilor.Module),
                Message = typeof(NORRIRA.Decoder.Messages.Quavilor.QuavilorEdgePowerControlInfoMessage),
                Producer = ProducerIdentity.Quavilor, FrameType = FrameType.DataFrame,
                Bytes = new byte[] { 0x08, 0x7E, 27, 0, 0, 23, 0, 1, 0, 0, 3, 12 }.Concat(BitConverter.GetBytes(1000u))
                    .Concat(new byte[] { 10, 11, 12, 13, 14, 15, 16, 17 }).Concat(BitConverter.GetBytes(3u)).Concat(BitConverter.GetBytes(1u)).ToArray(),
                Expected = "Tx MCS : NbMcs3",
                Registered = new[]
                {
                    R<NORRIRA.Equipment.Framework.AutoDetector, NORRIRA.Equipment.Quavilor.QuavilorDetector>("QuavilorDetector"),
                    R<IdentificationDecoder, NORRIRA.Decoder.Messages.Quavilor.QuavilorMessageIdentificationDecoder>("QuavilorMessageIdentificationDecoder"),
                    R<TextDecoder, NORRIRA.Decoder.Text.Quavilor.QuavilorTextDecoder>("Quavilor"),
                    R<IComposerResolver, NORRIRA.Refinement.Quavilor.Resolver>("Quavilor"),
                    R<NORRIRA.Domain.DataReduction.ITransformationProvider, NORRIRA.Transformation.Quavilor.TransformationProvider>("Quavilor"),
                },
            },
        };

        public static IEnumerable<object[]> Providers()
        {
            return Cases.Keys.Select(provider => new object[] { provider });
        }

        [Theory]
        [MemberData(nameof(Providers))]
        public void LocatedModuleRegistersWhatIdentifiesAndFormatsItsMessage(string provider)
        {
            Case c = Cases[provider];
            Frame frame = Frame.CreateFromBytes(c.Producer, c.Identity, 0, UtcTime.Now, c.FrameType, c.Bytes);

            using (var resolver = new DomainResolver())
            {
                Assert.Contains(resolver.Modules, module => c.Module.IsInstanceOfType(module));
                IUnityContainer container = resolver.Container.CreateChildContainer();
                container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.DecoderManager>();
                var identification = container.Resolve<NORRIRA.Decoder.Framework.MessageIdentification.DecoderManager>();
                var text = container.Resolve<NORRIRA.Decoder.Framework.Text.DecoderManager>();

                Message message = identification.GetIdentifiers(c.Producer).Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
                Assert.IsType(c.Message, message);
                Assert.Contains(c.Expected, text.FormatMessage(message));

                var registrations = resolver.Container.Registrations.ToList();
                foreach (var r in c.Registered)
                {
                    Assert.Contains(registrations, x => x.RegisteredType == r.Item1 && x.Name == r.Item2 && x.MappedToType == r.Item3);
                    object resolved = resolver.Container.Resolve(r.Item1, r.Item2);
                    Assert.IsType(r.Item3, resolved);
                    (resolved as IDisposable)?.Dispose();
                }
            }
        }
    }
}
