using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.DataReduction;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using Xunit;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;

namespace Program.Tests
{
    // The shared transformations 348 in the vendors' transformation providers (092 LG, 166 Pritatro, 140 Pelrebex,
    // 283 Altair), each registered as the service providers' modules register theirs (331 Pelrebex, 288 EMP; Pritatro's
    // module) and created by 202's data reduction manager for the producer of a channel. The layer 3 decoders 354 and
    // 306 read the frames the filters generate; 051 decodes the Pritatro reports.
    public class TransformationTests
    {
        static IUnityContainer Container(Action<IUnityContainer> register)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.DataReduction.DomainModule().InitModule(container);
            new NORRIRA.ServiceProvider.Shared.Module().InitModule(container);
            new SmallDecoderModule(c =>
            {
                c.RegisterType<IdentificationDecoder, NORRIRA.Decoder.Messages.Pritatro.PritatroMessageIdentificationDecoder>("Pritatro");
            }, null).InitModule(container);
            register(container);
            return container;
        }

        static Message Identify(IUnityContainer container, ProducerIdentity producer, byte[] bytes)
        {
            // The frame of a channel of a service provider's instance, as the equipment gives it.
            Frame frame = Frame.CreateFromBytes(producer, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            frame.ProviderInstanceIdentity = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            return container.Resolve<IMessageIdentificationManager>().GetIdentifiers(producer)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
        }

        static List<IIdentifiable> Transform(IUnityContainer container, ProducerIdentity producer, IIdentifiable message)
        {
            ITransformationProvider provider = container.Resolve<IDataReductionManager>().CreateTransformationFilters(default(Identity), producer);
            var passed = new List<IIdentifiable>();
            provider.Activate(passed.Add);
            provider.Transform(message);
            return passed;
        }

        [Fact]
        public void LgTransformationTakesTheEsmMessageOutOfAnAttachRequest()
        {
            var container = Container(c => c.RegisterType<ITransformationProvider, NORRIRA.Transformation.LG.TransformationProvider>("LG"));
            // A generated EPS NAS uplink frame (3GPP TS 24.301): plain EMM header 0x07, Attach Request 0x41; no NAS key set
            // (7) and EPS attach (1); EPS mobile identity GUTI of 11 octets; UE network capability of 2; the ESM message
            // container of 4 octets: PDN Connectivity Request (EPS bearer 0, PD 2, PTI 1, type 0xD0, IPv4 and initial request).
            var attach = Identify(container, ProducerIdentity.PcGeneratedMessageLayer3Eps, new byte[]
            {
                (byte)GeneratedMessageType.EpsNasLayer3Uplink, 0x07, 0x41, 0x71,
                11, 0xF6, 0x00, 0xF1, 0x10, 0x80, 0x01, 0x05, 0x12, 0x34, 0x56, 0x78, 2, 0xE0, 0xE0,
                0x00, 0x04, 0x02, 0x01, 0xD0, 0x11,
            });
            Assert.IsType<NORRIRA.Decoder.Messages.L3Eps.AttachRequest>(attach);

            var passed = Transform(container, ProducerIdentity.LGAirInterface, attach);

            Assert.Same(attach, passed[0]);
            var request = Assert.IsType<NORRIRA.Decoder.Messages.L3Eps.PdnConnectivityRequest>(Assert.Single(passed.Skip(1)));
            Assert.True(request.Context.IsGenerated);
            Assert.Equal(MessageDirection.Uplink, request.Direction);
            Assert.Equal(attach.UtcTime, request.UtcTime);
            Assert.Equal(attach.ProviderInstanceIdentity, request.ProviderInstanceIdentity);
        }

        [Fact]
        public void PritatroTransformationTakesTheNasMessageOutOfADownlinkDirectTransfer()
        {
            var container = Container(new NORRIRA.ServiceProvider.Pritatro.Module().InitModule);
            // A Pritatro RRC report (general format version 4, type 3, report id 0): logical channel 0 (DCCH), direction 1
            // (downlink), two octets, then the DL-DCCH message (3GPP TS 25.331, unaligned PER): no integrity check info,
            // message type 5 (downlinkDirectTransfer), r3 without extensions, transaction 0, CN domain PS (1), NAS message
            // of 3 octets: MM (PD 5) Location Updating Reject 0x04, cause 13.
            var bits = new Bits().Add(0, 1).Add(5, 5).Add(0, 1).Add(0, 1).Add(0, 2).Add(1, 1).Add(3 - 1, 12).Add(0x05, 8).Add(0x04, 8).Add(0x0D, 8);
            var report = new byte[] { 0x00, 0x00, 0x12, 0x34, 0x00, 0x0C, 4, 0, 0x30, 0x00, 0x00, 0x00, 0x10, 0x00, 0, 1, 0, 0 }
                .Concat(bits.ToBytes()).ToArray();
            var transfer = Identify(container, ProducerIdentity.PritatroWcdmaNoSib, report);
            Assert.IsType<NORRIRA.Decoder.Messages.L3.DownlinkDirectTransfer>(transfer);

            var passed = Transform(container, ProducerIdentity.PritatroWcdmaNoSib, transfer);

            Assert.Same(transfer, passed[0]);
            var reject = Assert.IsType<NORRIRA.Decoder.Messages.L3.LocationUpdatingReject>(Assert.Single(passed.Skip(1)));
            Assert.True(reject.Context.IsGenerated);
            Assert.True(reject.TryDecodeMessage());
            Assert.Equal(MessageDirection.Downlink, reject.Direction);
        }

        [Theory]
        [InlineData(typeof(NORRIRA.Transformation.Pelrebex.TransformationProvider), ProducerIdentity.PelrebexGeneric)]
        [InlineData(typeof(NORRIRA.Transformation.Altair.TransformationProvider), ProducerIdentity.AltairAirInterface)]
        public void RegisteredVendorTransformationIsCreatedForItsProducerAndPassesMessagesOn(Type providerType, ProducerIdentity producer)
        {
            var container = Container(c => c.RegisterType(typeof(ITransformationProvider), providerType, providerType.Namespace));
            var detach = Identify(container, ProducerIdentity.PcGeneratedMessageLayer3Eps, new byte[]
            {
                (byte)GeneratedMessageType.EpsNasLayer3Uplink, 0x07, 0x45, 0x0B, 11, 0xF6, 0x00, 0xF1, 0x10, 0x80, 0x01, 0x05, 0x12, 0x34, 0x56, 0x78,
            });
            var manager = container.Resolve<IDataReductionManager>();

            Assert.IsType(providerType, manager.CreateTransformationFilters(default(Identity), producer));
            Assert.Equal(new IIdentifiable[] { detach }, Transform(container, producer, detach));
            Assert.IsNotType(providerType, manager.CreateTransformationFilters(default(Identity), ProducerIdentity.LGAirInterface));
        }

        // Writes values most significant bit first, as the unaligned PER decoders read them.
        class Bits
        {
            readonly List<bool> bits = new List<bool>();

            public Bits Add(int value, int count)
            {
                for (int i = count - 1; i >= 0; i--)
                {
                    bits.Add(((value >> i) & 1) != 0);
                }
                return this;
            }

            public byte[] ToBytes()
            {
                var bytes = new byte[(bits.Count + 7) / 8];
                for (int i = 0; i < bits.Count; i++)
                {
                    if (bits[i]) bytes[i / 8] |= (byte)(0x80 >> (i % 8));
                }
                return bytes;
            }
        }
    }
}
