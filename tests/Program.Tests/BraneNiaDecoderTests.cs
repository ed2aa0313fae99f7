using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.DataReduction;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using Xunit;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;

namespace Program.Tests
{
    // The BraneNia (TVP) message decoder 020, registered by name through 215 as SmallDecodersTests registers the others,
    // and the EMP transformation 260 that 202's data reduction manager creates for the EMP producers.
    public class BraneNiaDecoderTests
    {
        static IUnityContainer Container()
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.DataReduction.DomainModule().InitModule(container);
            new SmallDecoderModule(c => c.RegisterType<IdentificationDecoder, BraneNiaMessageIdentificationDecoder>("BraneNia"), null).InitModule(container);
            return container;
        }

        // A measured TVP report: the probe header (probe id, data byte size, probe data id type, element count, little
        // endian), then the probe's payload.
        static NORRIRA.DataModel.Message Identify(IUnityContainer container, ushort probeId, params byte[] payload)
        {
            var bytes = new byte[] { (byte)probeId, (byte)(probeId >> 8), (byte)payload.Length, 0, 0, 0, 0, 0, 0 }.Concat(payload).ToArray();
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.SeFlowSduMeasured, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            return container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.SeFlowSduMeasured)
                .Select(identifier => identifier.IdentifyMessage(frame)).FirstOrDefault(m => m != null);
        }

        [Fact]
        public void ProbeReportIsIdentifiedByItsProbeIdAndDecoded()
        {
            // GAT RC status (probe 796): the optional RC state element, tag 0, length 1, state 5.
            var status = Assert.IsType<TvpGatRcStatus>(Identify(Container(), 796, 0x00, 0x01, 0x05));

            Assert.True(status.TryDecodeMessage());
            Assert.Equal(MessageIdentity.TvpGatRcStatus, status.Identity);
            Assert.Equal(796, status.LogPoint);
            Assert.Equal(3u, status.DataByteSize);
            Assert.Equal(5, status.Optionalstate.State);
            Assert.Null(status.OptionalApnAdr);
        }

        [Fact]
        public void CutProbeReportFailsToDecode()
        {
            // The GAT RC status with its header cut after the probe id and size.
            var bytes = new byte[] { 0x1C, 0x03, 3, 0, 0, 0 };
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.SeFlowSduMeasured, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            var message = Container().Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.SeFlowSduMeasured)
                .Select(identifier => identifier.IdentifyMessage(frame)).FirstOrDefault(m => m != null) as DecodedMessage;

            Assert.True(message == null || !message.TryDecodeMessage());
        }

        [Fact]
        public void DciTpcCommandsEachFillTheirByteSoTheNextElementIsFound()
        {
            // LTE LAS L1 DCI (probe 1091): the 1-bit TPC (tag 27, length 1, UP in the top bit), then the 2-bit TPC (tag 28,
            // length 1, command 3 in the top bits).
            var dci = Assert.IsType<TvpLteLasL1Dci>(Identify(Container(), 1091, 27, 1, 0x80, 28, 1, 0xC0));

            Assert.True(dci.TryDecodeMessage());
            Assert.Equal(1, dci.Optionaltpc1BitVersion.TpcCommand);
            Assert.Equal(3, dci.Optionaltpc2BitsVersion.TpcCommand);
        }

        [Fact]
        public void BchDataKeepsTheLastByteOfTheMib()
        {
            // LTE LAS L1 BCH data (probe 1324): the MIB block, SNF 1 and the three MIB bytes.
            var bch = Assert.IsType<TvpLteLasL1BchData>(Identify(Container(), 1324, 0x01, 0xA1, 0xB2, 0xC3));

            Assert.True(bch.TryDecodeMessage());
            Assert.Equal(new byte[] { 0xA1, 0xB2, 0xC3 }, bch.OptionalmibData.Data);
        }

        [Fact]
        public void PdchBlockReportWithOnlyCodingSchemesTellsWhichBlocksAreUsed()
        {
            // PH PDCH block report DL (probe 920) with only the coding scheme element (tag 30, length 1): CS 2 and 15, as
            // 064's C/I composer asks it.
            var report = Assert.IsType<TvpPhPdchBlockReportDl>(Identify(Container(), 920, 30, 1, 0x2F));

            Assert.True(report.IsPdchBlockUsed(0));
            Assert.False(report.IsPdchBlockUsed(1));
        }

        [Fact]
        public void GsmDcchProbeReportIsRelayedToTheLayer3Decoder()
        {
            // GSM RR DCCH (probe 42): NAS header direction 1 (downlink) and length 3, then the RR Channel Release
            // (3GPP TS 44.018): protocol discriminator 6, message type 0x0D, RR cause 5.
            var release = Assert.IsType<NORRIRA.Decoder.Messages.L3.ChannelRelease>(Identify(Container(), 42, 0x01, 0x03, 0x06, 0x0D, 0x05));

            Assert.True(release.TryDecodeMessage());
            Assert.Equal(MessageDirection.Downlink, release.Context.Direction);
            Assert.Equal(5, release.RrCause.value);
        }

        [Fact]
        public void EmpTransformationKeepsTheServingCellBandwidthsForTheDecoders()
        {
            var container = Container();
            container.RegisterType<ITransformationProvider, NORRIRA.Transformation.EMP.TransformationProvider>("EMP");
            // E-RRC cell selection status (probe 1331): serving cell information, tag 1, length 18: EARFCN DL 6300 and
            // UL 24300, physical cell id 101, DL bandwidth code 3 (50 RBs), UL bandwidth code 2 (25 RBs), the PLMN, the cell
            // id parts, TAC and PLMN index.
            var cell = Identify(container, 1331, 0x01, 18, 0x9C, 0x18, 0xEC, 0x5E, 101, 0, 3, 2, 0x42, 0xF0, 0x10, 1, 0, 2, 0, 7, 0, 0);
            Assert.IsType<TvpLteLasRrcCellInformation>(cell);

            ITransformationProvider provider = container.Resolve<IDataReductionManager>().CreateTransformationFilters(default(Identity), ProducerIdentity.EmpRatInfo);
            Assert.IsType<NORRIRA.Transformation.EMP.TransformationProvider>(provider);
            var passed = new List<IIdentifiable>();
            provider.Activate(passed.Add);
            provider.Transform(cell);

            Assert.Same(cell, Assert.Single(passed));
            var context = ((DecodedMessage)cell).Context;
            Assert.Equal(3, context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.DownlinkBandwidth, -1));
            Assert.Equal(2, context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.EpsUlBandwidth, -1));
        }
    }
}
