using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain.DataReduction;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using Xunit;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;

namespace Program.Tests
{
    // The vendors' data reductions (115 Pelrebex, 157 Altair, 196 Data, 314 HiSilicon) and transformations (168 PCTEL,
    // 268 VIA, 278 Melvovo, 289 Quavilor), registered as the service providers' modules register them (331, 248, 073,
    // 266) and created by 202's data reduction manager for the producer of a channel; the vendors' decoders identify
    // the messages from bytes made from their layouts, the EPS layer 3 decoder (306) reads what the filters generate.
    public class VendorReductionTransformationTests
    {
        static IUnityContainer Container(Action<IUnityContainer> register)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.DataReduction.DomainModule().InitModule(container);
            new NORRIRA.ServiceProvider.Shared.Module().InitModule(container);
            new SmallDecoderModule(c =>
            {
                c.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.Pctel.PctelApiMessageIdentificationDecoder>("PctelApi");
                c.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.Pelrebex.PelrebexMessageIdentificationDecoder>("Pelrebex");
                c.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.Altair.AltairMessageIdentificationDecoder>("Altair");
                c.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.HiSilicon.HiSiliconMessageIdentificationDecoder>("HiSilicon");
                c.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.VIA.VIAMessageIdentificationDecoder>("VIA");
                c.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.Melvovo.MelvovoMessageIdentificationDecoder>("Melvovo");
                c.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.Quavilor.QuavilorMessageIdentificationDecoder>("Quavilor");
            }, null).InitModule(container);
            register(container);
            return container;
        }

        static Message Identify(IUnityContainer container, ProducerIdentity producer, byte[] bytes, MessageIdentity identity = MessageIdentity.None, FrameType type = FrameType.DataFrame)
        {
            Frame frame = Frame.CreateFromBytes(producer, identity, 0, UtcTime.Now, type, bytes);
            frame.ProviderInstanceIdentity = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            return container.Resolve<IMessageIdentificationManager>().GetIdentifiers(producer)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
        }

        static List<IIdentifiable> Transform(IUnityContainer container, ProducerIdentity producer, params IIdentifiable[] messages)
        {
            ITransformationProvider provider = container.Resolve<IDataReductionManager>().CreateTransformationFilters(default(Identity), producer);
            var passed = new List<IIdentifiable>();
            provider.Activate(passed.Add);
            foreach (var message in messages) provider.Transform(message);
            return passed;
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

        // Pelrebex, as 221 hands the phone's log bytes on (see SmallVendorDecoderTests): the DTM DM frame of an RRC state
        // request (receiver process 9, signal 11).
        static readonly byte[] PelrebexRrcStateRequest =
        {
            0, 0, 4, 1, 0, 37, 0,
            0, 37, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0,
            3, 0, 9, 0, 0, 0, 0, 11, 0, 0,
            0xCC, 0x29, 0x37, 0x01, 1, 0, 5, 0, 4, 0, 0, 0,
        };

        // HiSilicon: the power headroom report (command 772) of HiSiliconDecoderTests.
        static readonly byte[] HiSiliconPowerHeadroom =
        {
            1, 3,
            0x04, 0x03, 0, 0, 7, 0, 0, 0, 0x00, 0x80, 0, 0, 0, 0, 0, 0, 0, 0, 1, 0,
            0x04, 0x03, 0, 0, 0xE8, 0x03, 12, 0, 0xFB, 0xFF, 0, 0
        };

        public static IEnumerable<object[]> ReductionProviders()
        {
            // Altair: a text trace line (header byte, version 1, message id 327680 little endian, the line).
            byte[] altair = new byte[] { 0x00, 1, 0x00, 0x00, 0x05, 0x00 }.Concat(Encoding.ASCII.GetBytes("7 1234: 5 RB 0-9, 10 Mcs CW0,27")).ToArray();
            yield return new object[] { typeof(NORRIRA.DataReduction.Pelrebex.FilterProvider), ProducerIdentity.PelrebexGeneric, PelrebexRrcStateRequest };
            yield return new object[] { typeof(NORRIRA.DataReduction.Altair.ReductionProvider), ProducerIdentity.AltairVsMsg, altair };
            yield return new object[] { typeof(NORRIRA.DataReduction.HiSilicon.ReductionProvider), ProducerIdentity.HiSiliconGenericFrame, HiSiliconPowerHeadroom };
            // The data reduction is for the IP sniffer's channel; a message of any vendor shows it passes all on.
            yield return new object[] { typeof(NORRIRA.DataReduction.Data.ReductionProvider), ProducerIdentity.IPSniffer, HiSiliconPowerHeadroom };
        }

        [Theory]
        [MemberData(nameof(ReductionProviders))]
        public void VendorReductionIsCreatedForItsChannelsProducerAndPassesWhatItDoesNotThin(Type providerType, ProducerIdentity producer, byte[] bytes)
        {
            var container = Container(c => c.RegisterType(typeof(IReductionProvider), providerType, providerType.Namespace));
            ProducerIdentity messageProducer = providerType.Namespace.EndsWith("Data") ? ProducerIdentity.HiSiliconGenericFrame : producer;
            Message message = Identify(container, messageProducer, bytes);

            IReductionProvider provider = container.Resolve<IDataReductionManager>().CreateReductionFilters(producer);
            Assert.IsType(providerType, provider);
            var passed = new List<Message>();
            provider.Activate(passed.Add);
            provider.Transform(message);

            Assert.Equal(new[] { message }, passed);
        }

        // 157's evaluator thins Altair's UE transmit power reports per physical channel: the first report of a channel
        // (other than the four PCPICH ones, timed from construction) is its first sample, the next within the interval not.
        [Fact]
        public void AltairTimeEvaluatorSamplesTheFirstReportOfAChannel()
        {
            var container = Container(c => { });
            byte[] bytes = new byte[] { 0x00, 1, 0x00, 0x00, 0x02, 0x00 }.Concat(Encoding.ASCII.GetBytes("7 1234: PUSCH -2560")).ToArray();
            var evaluator = new NORRIRA.DataReduction.Altair.TimeEvaluatorByChannel(TimeSpan.FromHours(1));
            Message first = Identify(container, ProducerIdentity.AltairVsMsg, bytes);
            Message second = Identify(container, ProducerIdentity.AltairVsMsg, bytes);

            Assert.IsType<NORRIRA.Decoder.Messages.Altair.AltairUeTxPowerMessage>(first);
            Assert.Equal(NORRIRA.DataReduction.Evaluator.Action.Accept, evaluator.Evaluate(first));
            Assert.Equal(NORRIRA.DataReduction.Evaluator.Action.Deny, evaluator.Evaluate(second));
        }

        [Fact]
        public void PelrebexReductionDropsAnUrlcTraceWhoseWindowDidNotMoveOnItsBearer()
        {
            var container = Container(c => c.RegisterType<IReductionProvider, NORRIRA.DataReduction.Pelrebex.FilterProvider>("Pelrebex"));
            IReductionProvider provider = container.Resolve<IDataReductionManager>().CreateReductionFilters(ProducerIdentity.PelrebexGeneric);
            var passed = new List<Message>();
            provider.Activate(passed.Add);

            // Bearer 5: VT(A)/VR(R) 4090 and VT(S)/VR(H) 5 (a wrapped window of 11), again, then moved on; bearer 6 once.
            var traces = new[] { UrlcTrace(5, 4090, 5), UrlcTrace(5, 4090, 5), UrlcTrace(5, 4090, 9), UrlcTrace(6, 4090, 5) };
            foreach (var trace in traces) provider.Transform(trace);

            Assert.Equal(new[] { traces[0], traces[2], traces[3] }, passed);
        }

        // The URLC AM trace (198) stands under a parent key (process 65535) that no log frame's byte-wide receiver process
        // reaches, so the test makes it as its decoder's create method does, from a DTM DM frame with the trace as body.
        static Message UrlcTrace(byte bearer, ushort vtaVrr, ushort vtsVrh)
        {
            byte[] bytes =
            {
                0, 0, 4, 1, 0, 33, 0,
                0, 33, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0,
                3, 0, 9, 0, 0, 0, 0, 3, 0, 0,
                bearer, 0, (byte)vtaVrr, (byte)(vtaVrr >> 8), (byte)vtsVrh, (byte)(vtsVrh >> 8), 0, 0,
            };
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.PelrebexGeneric, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            return (Message)Activator.CreateInstance(typeof(NORRIRA.Decoder.Messages.Pelrebex.PelrebexUrlcTraceAmVrr),
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null,
                new object[] { MessageIdentity.UmacTraceAmVrr, frame }, null);
        }

        public static IEnumerable<object[]> TransformationProviders()
        {
            yield return new object[] { typeof(NORRIRA.Transformation.Pctel.TransformationProvider), ProducerIdentity.PctelScan };
            yield return new object[] { typeof(NORRIRA.Transformation.VIA.TransformationProvider), ProducerIdentity.Via };
            yield return new object[] { typeof(NORRIRA.Transformation.Melvovo.TransformationProvider), ProducerIdentity.Melvovo };
            yield return new object[] { typeof(NORRIRA.Transformation.Quavilor.TransformationProvider), ProducerIdentity.Quavilor };
        }

        [Theory]
        [MemberData(nameof(TransformationProviders))]
        public void VendorTransformationIsCreatedForItsChannelsProducerAndPassesOtherMessagesOn(Type providerType, ProducerIdentity producer)
        {
            var container = Container(c => c.RegisterType(typeof(ITransformationProvider), providerType, providerType.Namespace));
            var message = Identify(container, ProducerIdentity.HiSiliconGenericFrame, HiSiliconPowerHeadroom);
            var manager = container.Resolve<IDataReductionManager>();

            Assert.IsType(providerType, manager.CreateTransformationFilters(default(Identity), producer));
            Assert.Equal(new IIdentifiable[] { message }, Transform(container, producer, message));
            Assert.IsNotType(providerType, manager.CreateTransformationFilters(default(Identity), ProducerIdentity.LGAirInterface));
        }

        [Fact]
        public void PctelTransformationMakesTheGsmSystemInformationOfAColorCodeScansBcchBlock()
        {
            var container = Container(c => c.RegisterType<ITransformationProvider, NORRIRA.Transformation.Pctel.TransformationProvider>("TransformationProvider"));
            // The API scanner's colour code answer (as ScannerVendorDecoderTests writes one): channel 62 with one control
            // channel of colour code 35 whose BCCH block is a system information type 3 (L2 pseudo length, RR, 0x1B, cell
            // identity 1, LAI 262-02 LAC 10, the control channel description, options, selection, RACH, rest octets).
            byte[] si3 = { 0x49, 0x06, 0x1B, 0x00, 0x01, 0x62, 0xF2, 0x20, 0x00, 0x0A, 0x49, 0x03, 0x05, 0x28, 0x45, 0x24, 0x05, 0x00, 0x00, 0x2B, 0x2B, 0x2B, 0x2B };
            var cch = new NORRIRA.Equipment.Frames.LANSARO.Items.CchBlock(0, new List<ushort> { 35 }.AsReadOnly(),
                new NORRIRA.Equipment.Frames.LANSARO.Items.FloatSampledValue(), new NORRIRA.Equipment.Frames.LANSARO.Items.IntSampledValue(),
                new List<NORRIRA.Equipment.Frames.LANSARO.Items.BcchBlock> { new NORRIRA.Equipment.Frames.LANSARO.Items.BcchBlock(3, si3.ToList().AsReadOnly()) }.AsReadOnly());
            var response = new NORRIRA.Equipment.Frames.PCTEL.Response.ColorCodeResponseFrame
            {
                NumberOfUniqueChannels = 1,
                DataBlocks = new List<NORRIRA.Equipment.Frames.LANSARO.Items.ColorCodeChannelDataBlock>
                {
                    new NORRIRA.Equipment.Frames.LANSARO.Items.ColorCodeChannelDataBlock(new NORRIRA.Equipment.Frames.LANSARO.Items.ChannelInfo(0, 62), 0, 0,
                        new NORRIRA.Equipment.Frames.LANSARO.Items.FloatSampledValue(), new List<NORRIRA.Equipment.Frames.LANSARO.Items.CchBlock> { cch }.AsReadOnly()),
                }.AsReadOnly(),
                CommonProperties = new NORRIRA.Equipment.Frames.LANSARO.Items.CommonResponseProperties(4, 7, NORRIRA.Equipment.Frames.PCTEL.Enums.ScanType.RssiChannel, 1, 2, 3, 0, 1000, 0),
            };
            var bytes = new MemoryStream();
            response.WriteFrameData(bytes);
            var scan = Identify(container, ProducerIdentity.PctelApiScan, bytes.ToArray(), response.Identity, FrameType.ObjectFrame);
            Assert.IsType<NORRIRA.Decoder.Messages.Pctel.ColorCodeResponseMessage>(scan);

            var passed = Transform(container, ProducerIdentity.PctelApiScan, scan);

            Assert.Same(scan, passed[0]);
            var systemInformation = Assert.IsType<NORRIRA.Decoder.Messages.L3.SystemInformation3>(Assert.Single(passed.Skip(1)));
            Assert.True(systemInformation.Context.IsGenerated);
            Assert.True(systemInformation.TryDecodeMessage());
            uint bsic;
            Assert.True(systemInformation.Context.TryGetInformationElementUInt32(DecoderContextInformationUInt32.GsmCarrierBsic, out bsic));
            Assert.Equal(35u, bsic);
        }

        [Fact]
        public void ViaTransformationHandsTheEprlSupportAndProtocolRevisionOfTheResponsesToLaterMessages()
        {
            var container = Container(c => c.RegisterType<ITransformationProvider, NORRIRA.Transformation.VIA.TransformationProvider>("VIA"));
            // ETS responses (group 0, version 1, message id little endian): the configuration information (226): twelve
            // one-byte settings, manufacturer and model (20 bytes each), CP version, mobile id type, EPRL supported (1);
            // the protocol revision in use (1010): P_REV 6.
            byte[] configuration = new byte[] { 0, 1, 0xE2, 0x00 }.Concat(new byte[14 + 40 + 4]).Concat(new byte[] { 1 }).ToArray();
            var configurationResponse = Identify(container, ProducerIdentity.Via, configuration);
            var revision = Identify(container, ProducerIdentity.Via, new byte[] { 0, 1, 0xF2, 0x03, 6 });
            Assert.IsType<NORRIRA.Decoder.Messages.VIA.ViaCpConfigurationInfoRsp>(configurationResponse);
            Assert.IsType<NORRIRA.Decoder.Messages.VIA.ViaCpProtocolRevInUseRsp>(revision);

            var passed = Transform(container, ProducerIdentity.Via, configurationResponse, revision);

            Assert.Equal(new IIdentifiable[] { configurationResponse, revision }, passed);
            var state = ((DecodedMessage)revision).Context.HistoricalState;
            Assert.True(state.GetValueOrDefault(DecoderHistoricalValueType.IsViaCpEprlSupported, false));
            Assert.Equal(6, state.GetValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 0));
            // The earlier response keeps the values in force when it arrived: the revision came after it.
            var earlier = ((DecodedMessage)configurationResponse).Context.HistoricalState;
            Assert.True(earlier.GetValueOrDefault(DecoderHistoricalValueType.IsViaCpEprlSupported, false));
            Assert.Equal(0, earlier.GetValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 0));
        }

        [Theory]
        [InlineData(1, MessageDirection.Downlink)]  // downstream
        [InlineData(0, MessageDirection.Uplink)]    // any other direction is the uplink
        public void MelvovoTransformationMakesTheEpsNasMessageOfANasReportInItsDirection(int direction, MessageDirection expected)
        {
            var container = Container(c => c.RegisterType<ITransformationProvider, NORRIRA.Transformation.Melvovo.TransformationProvider>("Melvovo"));
            // 099's NAS EPS frame: the Melvovo header, date, message type 0x45 (detach request), length, the NAS message
            // (plain EMM header 0x07, detach request 0x45, type and key set, the GUTI), the direction.
            byte[] nas = { 0x07, 0x45, 0x0B, 11, 0xF6, 0x00, 0xF1, 0x10, 0x80, 0x01, 0x05, 0x12, 0x34, 0x56, 0x78 };
            var report = Identify(container, ProducerIdentity.Melvovo, ObjectFrameBytes(w =>
            {
                w.Write((byte)1); w.Write((byte)0);
                w.Write(0u); w.Write(0x45); w.Write((uint)nas.Length);
                w.Write(nas.Length); w.Write(nas);
                w.Write(direction);
            }), MessageIdentity.MelvovoNasEpsMsg, FrameType.ObjectFrame);
            Assert.IsType<NORRIRA.Decoder.Messages.Melvovo.MelvovoNasEpsMsg>(report);

            var passed = Transform(container, ProducerIdentity.Melvovo, report);

            Assert.Same(report, passed[0]);
            var detach = Assert.IsType<NORRIRA.Decoder.Messages.L3Eps.DetachRequest>(Assert.Single(passed.Skip(1)));
            Assert.True(detach.Context.IsGenerated);
            Assert.Equal(expected, detach.Direction);
            Assert.Equal(report.ProviderInstanceIdentity, detach.ProviderInstanceIdentity);
        }
    }
}
