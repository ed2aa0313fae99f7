using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Xunit;
using Items = NORRIRA.Equipment.Frames.LANSARO.Items;

namespace Program.Tests
{
    // The service provider modules 030 Garterio, 073 PCTEL, 331 Pelrebex, 343 Rendalor and 350 Rohde & Schwarz are
    // found beside the application by the DomainResolver's locator and initialised as the program does: what each
    // registers (detectors, equipment settings, message identification and text decoders, data reduction,
    // transformation, composer resolver) is resolvable from the resolver's container, and the decoders identify and
    // format one of the vendor's messages through 215's managers (as in ServiceProvidersTests).
    [Collection("DomainResolver")]
    public class VendorServiceProviderTests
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

        static byte[] ObjectFrameBytes(Action<BinaryWriter> body, int minor = 0)
        {
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            ObjectFrameSerializationHelper.Serialize(writer, new Version(1, minor));
            body(writer);
            writer.Flush();
            return stream.ToArray();
        }

        static byte[] FrameBytes(Frame written)
        {
            var stream = new MemoryStream();
            written.WriteFrameData(stream);
            return stream.ToArray();
        }

        static Tuple<Type, string, Type> R<TFrom, TTo>(string name)
        {
            return Tuple.Create(typeof(TFrom), name, typeof(TTo));
        }

        static readonly Dictionary<string, Case> Cases = new Dictionary<string, Case>
        {
            // A Garterio raw RSSI response (scan id 5, device 2, scan number 77, one block at 1850000), as VendorTextTests.
            ["Garterio"] = new Case
            {
                Module = typeof(NORRIRA.ServiceProvider.Garterio.Module),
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
                Expected = "Scan number : 77",
                Registered = new[]
                {
                    R<NORRIRA.Equipment.Framework.PeriodicDetector, NORRIRA.Equipment.Garterio.NetworkDetector>("Garterio"),
                    R<NORRIRA.Services.Settings.RssiScanSettings, NORRIRA.Equipment.Garterio.Settings.RssiScanNTSettings>("RssiScanNTSettings"),
                    R<NORRIRA.Core.Serialization.SurrogateResolver, NORRIRA.Equipment.Frames.Garterio.Surrogate.Resolver>("Garterio"),
                    R<IComposerResolver, NORRIRA.Refinement.Garterio.Resolver>("Garterio"),
                },
            },
            // 358's scan frame header (direction 0, from the scanner), then the scanner's text, as RendalorPelrebexNokiaTextTests.
            ["Rendalor"] = new Case
            {
                Module = typeof(NORRIRA.ServiceProvider.Rendalor.Module),
                Message = typeof(NORRIRA.Decoder.Messages.Rendalor.Common.RendalorCurrentLocationRequestResponse),
                Producer = ProducerIdentity.RendalorScan, FrameType = FrameType.DataFrame,
                Bytes = new byte[] { 0x00, 0x00 }.Concat(Encoding.ASCII.GetBytes("PP 354112.34N,1394512.34E\r\n")).ToArray(),
                Expected = "Response : PP",
                Registered = new[]
                {
                    R<NORRIRA.Equipment.Framework.AutoDetector, NORRIRA.Equipment.Rendalor.Detectors.RendalorAutoDetector>("Rendalor"),
                    R<NORRIRA.Equipment.Framework.ManualDetector, NORRIRA.Equipment.Rendalor.Detectors.RendalorManualDetector>("Rendalor"),
                    R<IComposerResolver, NORRIRA.Refinement.Rendalor.Resolver>("Rendalor"),
                },
            },
            // Rohde & Schwarz version information of frame version 1.1 (the eight version numbers and the text), under the
            // identity its frame is sent with.
            ["RohdeSchwarz"] = new Case
            {
                Module = typeof(NORRIRA.ServiceProvider.RohdeSchwarz.Module),
                Message = typeof(NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzVersionInformation),
                Producer = ProducerIdentity.RohdeSchwarzScan, FrameType = FrameType.ObjectFrame,
                Identity = MessageIdentity.RohdeSchwarzVersionInformation,
                Bytes = ObjectFrameBytes(w => { foreach (int version in new[] { 5, 2, 3, 4, 6, 7, 8, 9 }) w.Write(version); w.Serialize("TSMW 5.2"); }, 1),
                Expected = "TSMW 5.2",
                Registered = new[]
                {
                    R<NORRIRA.Equipment.Framework.PeriodicDetector, NORRIRA.Equipment.RohdeSchwarz.Detector.NetworkDetector>("RohdeSchwarzTSMxNetworkDetector"),
                    R<NORRIRA.Services.Settings.CpichScanSettings, NORRIRA.Equipment.RohdeSchwarz.Settings.CpichScanTSMWSettings>("RohdeSchwarzTSMx"),
                    R<NORRIRA.Core.Serialization.SurrogateResolver, NORRIRA.Equipment.Frames.RohdeSchwarz.Resolver>("ddic"),
                    R<IComposerResolver, NORRIRA.Refinement.RohdeSchwarz.Resolver>("TSmxcompos"),
                },
            },
            // A Pelrebex log frame (MPH serving cell RxLev indication), as RendalorPelrebexNokiaTextTests makes it: its formatter is
            // reached and stops where it looks up its DTM frame's formatter by a hidden (empty) type name.
            ["Pelrebex"] = new Case
            {
                Module = typeof(NORRIRA.ServiceProvider.Pelrebex.Module),
                Message = typeof(NORRIRA.Decoder.Messages.Pelrebex.PelrebexMphServingCellRxlevInd),
                Producer = ProducerIdentity.PelrebexGeneric, FrameType = FrameType.DataFrame,
                Bytes = new byte[] { 0, 0, 4, 1, 0, 29, 0, 0, 29, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 3, 0, 19, 0, 0, 0, 0, 77, 0, 0, 62, 0, 43, 40 },
                Expected = "Decoding error",
                Registered = new[]
                {
                    R<NORRIRA.Equipment.Framework.AutoDetector, NORRIRA.Equipment.Pelrebex.PelrebexDetector>("Pelrebex"),
                    R<NORRIRA.Domain.DataReduction.IReductionProvider, NORRIRA.DataReduction.Pelrebex.FilterProvider>("Pelrebex"),
                    R<NORRIRA.Domain.DataReduction.ITransformationProvider, NORRIRA.Transformation.Pelrebex.TransformationProvider>("Pelrebex"),
                },
            },
            // The PCTEL API scan channel's RSSI answer (device 4, scan 7: channel 62 at -70.5 dBm), as DatangPctelDrtTextTests.
            ["PCTEL"] = new Case
            {
                Module = typeof(NORRIRA.ServiceProvider.PCTEL.Module),
                Message = typeof(NORRIRA.Decoder.Messages.Pctel.RssiChannelResponseMessage),
                Producer = ProducerIdentity.PctelApiScan, FrameType = FrameType.ObjectFrame,
                Identity = MessageIdentity.PctelRssiChannelScanResponse,
                Bytes = FrameBytes(new NORRIRA.Equipment.Frames.PCTEL.Response.RssiChannelResponseFrame
                {
                    NumberOfUniqueChannels = 1,
                    DataBlocks = new List<Items.RssiChannelDataBlock>
                    {
                        new Items.RssiChannelDataBlock(new Items.ChannelInfo(0, 62), 0,
                            new Items.FloatSampledValue(1, -70.5f, null, null, null)),
                    }.AsReadOnly(),
                    CommonProperties = new Items.CommonResponseProperties(4, 7, NORRIRA.Equipment.Frames.PCTEL.Enums.ScanType.RssiChannel, 1, 2, 3, 0, 1000, 0),
                }),
                Expected = "RSSI (dBm) : -70.50",
                Registered = new[]
                {
                    R<NORRIRA.Equipment.Framework.ManualDetector, NORRIRA.Equipment.PCTEL.Detector.DetectorLX>("PCTEL Rev C"),
                    R<NORRIRA.Services.Settings.CpichScanSettings, NORRIRA.Equipment.PCTEL.Settings.CpichScanMXSettings>("CpichScanMXSettings"),
                    R<IComposerResolver, NORRIRA.Refinement.PCTEL.Resolver>("Resolver"),
                    R<NORRIRA.Domain.DataReduction.ITransformationProvider, NORRIRA.Transformation.Pctel.TransformationProvider>("TransformationProvider"),
                },
            },
        };

        public static IEnumerable<object[]> Vendors()
        {
            return Cases.Keys.Select(vendor => new object[] { vendor });
        }

        [Theory]
        [MemberData(nameof(Vendors))]
        public void LocatedModuleRegistersWhatIdentifiesAndFormatsTheVendorsMessage(string vendor)
        {
            Case c = Cases[vendor];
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

        // 103's module registers 090's composer resolver: its CPU usage composer, fed a performance counter frame that
        // 103's decoders identify, composes the total and the first core from the counters it names.
        [Fact]
        public void PerformanceCounterModuleRegistersTheResolverWhoseComposerComposesCpuUsageFromACounterFrame()
        {
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            ObjectFrameSerializationHelper.Serialize(writer, new Version(1, 0));
            writer.Write(3);
            foreach (var sample in new[] { Tuple.Create("Processor Time", 37.5), Tuple.Create("Processor(0)Processor Time", 20.0), Tuple.Create("Memory Free", 1.0) })
            {
                byte[] name = Encoding.UTF8.GetBytes(sample.Item1);
                writer.Write(name.Length); writer.Write(name); writer.Write(sample.Item2); writer.Write(false);
            }
            writer.Flush();
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.PerformanceCounter, MessageIdentity.PerformanceCounterMessage, 0,
                UtcTime.Now, FrameType.ObjectFrame, stream.ToArray());

            using (var resolver = new DomainResolver())
            {
                IUnityContainer container = resolver.Container.CreateChildContainer();
                container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.DecoderManager>();
                Message message = container.Resolve<NORRIRA.Decoder.Framework.MessageIdentification.DecoderManager>()
                    .GetIdentifiers(ProducerIdentity.PerformanceCounter).Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);

                var composers = Assert.IsType<NORRIRA.Refinement.PerformanceCounter.Resolver>(resolver.Container.Resolve<IComposerResolver>("PerformanceCounter"));
                IComposer cpu = composers.Composers.OfType<NORRIRA.Refinement.PerformanceCounter.CpuUsageComposer>().Single();
                var published = new List<InformationElement>();
                cpu.Activate(new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity()));
                cpu.Compose(message, published.Add);

                var usage = Assert.IsType<NORRIRA.InformationElement.CpuUsage>(published.Single());
                Assert.Equal("Total:37.5,Core0:20", string.Join(",", usage.Value.Select(u => u.Key + ":" + u.Value)));
            }
        }
    }
}
