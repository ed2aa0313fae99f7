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
        public void SmCauseWithoutTearDownLeavesTheNextElementInPlace()
        {
            // SM event report (probe 353): the SM cause (tag 1, length 3: NSAPI 5, cause 36, event type 1, no tear-down
            // indication), then the SM timer (tag 0, length 3: NSAPI 5, timer 7, event id 2).
            var report = Assert.IsType<TvpSmEventReport>(Identify(Container(), 353, 1, 3, 5, 36, 1, 0, 3, 5, 7, 2));

            Assert.True(report.TryDecodeMessage());
            Assert.Null(report.OptionalsmCause.OptionaltearDownIndication);
            Assert.Equal(7, report.OptionalsmTimer.Timer);
        }

        [Fact]
        public void RlcAmControlPduEndsWithItsElement()
        {
            // RLC AM control PDU (probe 429): uplink (tag 0, length 3: RB 5, PDU AA BB), then downlink (tag 1, length 2:
            // RB 6, PDU CC).
            var pdu = Assert.IsType<TvpRlcAmControlPdu>(Identify(Container(), 429, 0, 3, 5, 0xAA, 0xBB, 1, 2, 6, 0xCC));

            Assert.True(pdu.TryDecodeMessage());
            Assert.Equal(new byte[] { 0xAA, 0xBB }, pdu.Contents[0].OptionalUplinkPdu.OptionalCONTAINSDATA.RlcControlPDU);
            Assert.Equal(new byte[] { 0xCC }, pdu.Contents[1].OptionalDownlinkPdu.OptionalCONTAINSDATA.RlcControlPDU);
        }

        [Fact]
        public void PdchBlockInfoReadsTheWholeRadioLinkIndicator()
        {
            // PH PDCH block report DL (probe 920): block info (tag 34, length 18, 24 blocks of RF_IND 3 bits, LA_IND 1,
            // BV_IND 2): block 0 RF 2 LA 1 BV 3, block 1 RF 7 LA 0 BV 1; then the coding schemes (tag 30, length 1).
            var info = new byte[18];
            info[0] = 0x5F;
            info[1] = 0x90;
            var report = Assert.IsType<TvpPhPdchBlockReportDl>(Identify(Container(), 920, new byte[] { 34, 18 }.Concat(info).Concat(new byte[] { 30, 1, 0x2F }).ToArray()));

            Assert.True(report.TryDecodeMessage());
            var blocks = report.OptionalbqPdchDlBlockInfo.InfoArray;
            Assert.Equal(new[] { 2, 1, 3, 7, 0, 1 }, new[] { blocks[0].RF_IND, blocks[0].LA_IND, blocks[0].BV_IND, blocks[1].RF_IND, blocks[1].LA_IND, blocks[1].BV_IND }.Select(b => (int)b));
            Assert.NotNull(report.OptionalPdchCodingScheme);
        }

        // A command ack (TVP general header, then execute test code ack: seq 0, NORRIRA call back, control value WAS block 1
        // with the given function, result 0, data length 1, the probe header) carrying a WAS control.
        static IeInternalCommonControl_WAS WasControlAck(byte functionId, params byte[] control)
        {
            var bytes = new byte[] { 0, 0, 0, 0, 3, 0, 0xAA, (byte)(0x80 | functionId << 1), 0, 0, 0, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0 }.Concat(control).ToArray();
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.TvpCommandAck, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            var ack = Assert.IsType<TvpCommandAck>(Container().Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.TvpCommandAck)
                .Select(identifier => identifier.IdentifyMessage(frame)).FirstOrDefault(m => m != null));
            Assert.True(ack.TryDecodeMessage());
            return ack.ackType.OptionalTCAI_ExecuteTestCode.OptionalNORRIRA_CC.OptionalwasControl;
        }

        [Fact]
        public void WcdmaControlValuesOfLengthZeroCarryNoValue()
        {
            // BLER control (function 4): the value (tag 0) of length 0, then the default setting (tag 240, length 1, 1).
            var bler = WasControlAck(4, 0, 0, 240, 1, 1).OptionalWasBlerCtrl;
            Assert.NotNull(bler.Optionalvalue);
            Assert.Equal(1, bler.OptionaldefSetting.DefaultSettings);

            // Cell barring control (function 2): the bar value (tag 0) of length 0, then the new bar value (tag 1, length 1, 9).
            var barring = WasControlAck(2, 0, 0, 1, 1, 9).OptionalWasBarCtrl;
            Assert.NotNull(barring.Optionalbar);
            Assert.Equal(9, barring.OptionalnewBar.value);
        }

        [Fact]
        public void EtfciSelectionReadsOneNonScheduledPayloadPerTwoBytes()
        {
            // EUL E-TFCI selection scheduling (probe 580): the selection information (tag 2, length 8: SG index 5, grant type
            // 1, scheduled payload 256, one non-scheduled payload 100, maximum supported payload 512).
            var eul = Assert.IsType<TvpEulEtfciSelectionScheduling>(Identify(Container(), 580, 2, 8, 5, 1, 0x01, 0x00, 0x00, 0x64, 0x02, 0x00));

            Assert.True(eul.TryDecodeMessage());
            Assert.Equal(new ushort[] { 100 }, eul.OptionalEtfciSelectionInformation.AvailableNonScheduledPayload);
            Assert.Equal(512, eul.OptionalEtfciSelectionInformation.MaximumSupportedPayload);
        }

        [Theory]
        // FDD: MCS 21, HARQ 5 (3 bits), NDI 1, RV 2, TPC 3, no DAI (the bits after it are 01).
        [InlineData(1, 0xB5, 0x5B, 5, -1)]
        // TDD: MCS 21, HARQ 10 (4 bits), NDI 1, RV 2, TPC 3, DAI 2.
        [InlineData(2, 0xB5, 0x76, 10, 2)]
        public void DciFormat1HasTheAssignmentIndexOnlyInTdd(int duplexMethod, byte first, byte second, int harq, int dai)
        {
            // Tag and value DCI decoding (test point 265, one entry): RNTI 0x1234, RNTI type 0, DCI format 2 (format 1), then
            // the 8 DCI bytes, each with its bits reversed.
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.TvpCommandReportReqTagged, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame,
                new byte[] { 0x09, 0x01, 12, 1, 0x34, 0x12, 0, 2, first, second, 0, 0, 0, 0, 0, 0 });
            var dci = Assert.IsType<TavDownlinkControlInformationDecoding>(Container().Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.TvpCommandReportReqTagged)
                .Select(identifier => identifier.IdentifyMessage(frame)).FirstOrDefault(m => m != null));
            var state = new DecoderHistoricalState();
            state.SetValue(DecoderHistoricalValueType.DuplexMethod, duplexMethod);
            dci.Context.HistoricalState = state;

            Assert.True(dci.TryDecodeMessage());
            IeFormat1 format1 = dci.DciArray[0].dci.dci.Optionalformat1;
            Assert.Equal(21, format1.ModulationAndCodingScheme);
            Assert.Equal(harq, format1.HARQProcessNumber);
            Assert.Equal(3, format1.TPCCommandForPUCCH);
            Assert.Equal(dai < 0 ? (byte?)null : (byte)dai, format1.OptionalDownlinkAssignmentIndex);
        }

        [Fact]
        public void MacEHeaderKeepsItsLastThreeByteElement()
        {
            // MAC-E header (probe 579): the header (tag 1, length 3) with one element: DDI 10, N 2, TSN 5.
            var header = Assert.IsType<TvpMacEHeader>(Identify(Container(), 579, 1, 3, 10, 2, 5));

            Assert.True(header.TryDecodeMessage());
            var element = Assert.Single(header.OptionalTvpMacEHeader.Header);
            Assert.Equal(new byte[] { 10, 2, 5 }, new[] { element.DDI, element.N, element.TSN });
        }

        [Fact]
        public void ElementsLongerThanWhatIsReadOfThemEndAtTheirLength()
        {
            // RLC event report (probe 597): reset/re-establish (tag 0, length 4: RB 5, scope 1, type 2 and one byte more),
            // then the RLC error (tag 1, length 2: RB 7, direction 1).
            var rlc = Assert.IsType<TvpRlcEventReport>(Identify(Container(), 597, 0, 4, 5, 1, 2, 0xEE, 1, 2, 7, 1));
            Assert.True(rlc.TryDecodeMessage());
            Assert.Equal(7, rlc.OptionalrlcRlcError.RBId);

            // RR cell report (probe 473): S13 info (tag 2) of length 10, which no layout decodes, then S6 info (tag 1,
            // length 7: LAI 262-01 LAC 1, cell id 0x1234).
            var cell = Assert.IsType<TvpRRCellReport>(Identify(Container(), 473, new byte[] { 2, 10 }.Concat(Enumerable.Repeat((byte)0xFF, 10))
                .Concat(new byte[] { 1, 7, 0x62, 0xF2, 0x10, 0x00, 0x01, 0x12, 0x34 }).ToArray()));
            Assert.True(cell.TryDecodeMessage());
            Assert.NotNull(cell.OptionalcS6Info);

            // WAP browser content report (probe 604): a content of unknown id 2 and length 2, then the number of contents
            // (id 1, length 8: 3 sent of 9).
            var wap = Assert.IsType<TvpAppDataCollectionWapBrowserContentReport>(Identify(Container(), 604, 2, 2, 0xAA, 0xBB, 1, 8, 0, 0, 0, 3, 0, 0, 0, 9));
            Assert.True(wap.TryDecodeMessage());
            Assert.Equal(2, wap.Contents.Count);
            Assert.Equal(9u, wap.Contents[1].OptionalnrOfContents.TotalNumberOfContents);
        }

        [Fact]
        public void ProbeManagerDefinitionKeepsTheDataOfItsProbes()
        {
            // A probes.xml whose probe 5 carries two UI8 items.
            var manager = new NORRIRA.Decoder.Messages.BraneNia.ProbeManager.ProbeManager();
            Assert.True(new NORRIRA.Decoder.Messages.BraneNia.ProbeManager.ProbeManagerReader().ParseString(manager,
                "<probemanager revision=\"1\"><probe id=\"5\" name=\"P\"><data type=\"UI8\" size=\"2\" /></probe></probemanager>"));

            Assert.Equal(2, Assert.Single(manager.GetProbe(5).DataItems).Items);
        }

        [Fact]
        public void ProbeManagerTextDecodingGoesOnAfterTheWholeInformationElement()
        {
            // Probe 5 with IEs 1 and 2 of one UI8 each; IE 1 of length 3 (0x11 and two bytes more), then IE 2 of length 1 (0x44).
            var manager = new NORRIRA.Decoder.Messages.BraneNia.ProbeManager.ProbeManager();
            new NORRIRA.Decoder.Messages.BraneNia.ProbeManager.ProbeManagerReader().ParseString(manager, "<probemanager revision=\"1\"><probe id=\"5\" name=\"P\">"
                + "<infoelement id=\"1\" name=\"First\"><iedata name=\"a\" type=\"UI8\" size=\"1\" /></infoelement>"
                + "<infoelement id=\"2\" name=\"Second\"><iedata name=\"b\" type=\"UI8\" size=\"1\" /></infoelement></probe></probemanager>");
            var bytes = new byte[] { 1, 3, 0x11, 0x22, 0x33, 2, 1, 0x44 };
            var text = new NORRIRA.Decoder.Framework.Text.PlainFormatData();

            NORRIRA.Decoder.Messages.BraneNia.ProbeManager.TextDecoder.DecodeText(manager, manager.GetProbe(5), new DataFrame(new NORRIRA.Core.Data(bytes)),
                new Cursor<byte>(bytes.Length, false), text, new DecoderContext());
            Assert.Contains("b : 44", text.FormattedMessage);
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

        [Fact]
        public void Format2AReadsTheAssignmentIndexOnlyInTddAndTheHarqNumberInItsModesWidth()
        {
            // DCI format 2A (format 7) on 6 RBs: RB assignment 000011, TPC 01, then (FDD, system type 1) HARQ 101 or
            // (TDD, system type 2) DAI 11 and HARQ 1010, then swap flag 0, MCS 19, NDI 1, RV 2, MCS 7, NDI 0, RV 1.
            IeFormat2A Decode(int systemType, params byte[] bytes)
            {
                var state = new DecoderHistoricalState();
                state.SetValue(DecoderHistoricalValueType.PdcchInformation_SystemType, systemType);
                state.SetValue(DecoderHistoricalValueType.DownlinkBandwidth, 0);
                var dci = new IeDownlinkControlInformation();
                dci.Decode(new DataFrame(new NORRIRA.Core.Data(bytes)), new Cursor<byte>(bytes.Length, false), new DecoderContext { HistoricalState = state }, 7, 3);
                return dci.Optionalformat2A;
            }

            var fdd = Decode(1, 0x0D, 0xA9, 0xE3, 0x90, 0, 0, 0, 0);
            Assert.Null(fdd.OptionalDownlinkAssignmentIndex);
            Assert.Equal((byte)5, fdd.OptionalHARQProcessNumberFDD);
            Assert.Equal(new byte[] { 19, 1, 2, 7, 0, 1 }, new[] { fdd.ModulationAndCodingScheme1, fdd.NewDataIndicator1, fdd.RedundancyVersion1, fdd.ModulationAndCodingScheme2, fdd.NewDataIndicator2, fdd.RedundancyVersion2 });
            var tdd = Decode(2, 0x0D, 0xE9, 0x3C, 0x72, 0, 0, 0, 0);
            Assert.Equal((byte)3, tdd.OptionalDownlinkAssignmentIndex);
            Assert.Equal((byte)10, tdd.OptionalHARQProcessNumberTDD);
            Assert.Equal(new byte[] { 19, 1, 2, 7, 0, 1 }, new[] { tdd.ModulationAndCodingScheme1, tdd.NewDataIndicator1, tdd.RedundancyVersion1, tdd.ModulationAndCodingScheme2, tdd.NewDataIndicator2, tdd.RedundancyVersion2 });
        }

        [Fact]
        public void PhysicalChannelDescriptionReadsTheHappyBitDelayRightAfterTheEdpcchPowerOffset()
        {
            // An RRC physical channel description element: E-DPCCH (IEI 13, length 2), power offset 5 and happy bit delay
            // condition 3.
            var bytes = new byte[] { 13, 2, 5, 3 };
            var element = new TvpRrcPhysicalChannelDescription.PhysicalChannelDescriptionElement();
            element.Decode(new DataFrame(new NORRIRA.Core.Data(bytes)), new Cursor<byte>(bytes.Length, false), new DecoderContext());
            var edpcch = element.OptionalHsEdpcch;
            Assert.Equal(5, edpcch.Edpcch_DpcchPowerOffset);
            Assert.Equal(3, edpcch.HappyBitDelayCondition);
        }

        [Fact]
        public void EsmStatusPdnAddressesWithoutTypeOrAddressEndAtTheirLength()
        {
            // LTE CAS ESM status (probe 1361): PDN address elements (tag 13) of length 1 (connection id 5 only), length 2
            // (connection id 6, type 1 and no address) and length 6 (connection id 7, IPv4 10.0.0.1).
            var status = Assert.IsType<TvpLteCasEsmStatus>(Identify(Container(), 1361, 13, 1, 5, 13, 2, 6, 1, 13, 6, 7, 1, 10, 0, 0, 1));

            Assert.True(status.TryDecodeMessage());
            Assert.Equal(new byte[] { 5, 6, 7 }, status.OptionalTvpPDNAddresss.Select(a => a.PDNConnectionId).ToArray());
            Assert.Null(status.OptionalTvpPDNAddresss[0].OptionalTYPE);
            Assert.Equal(1, status.OptionalTvpPDNAddresss[1].OptionalTYPE.PDNTypeValue);
            Assert.Null(status.OptionalTvpPDNAddresss[1].OptionalTYPE.OptionalVALUE);
            Assert.Equal(10, status.OptionalTvpPDNAddresss[2].OptionalTYPE.OptionalVALUE.OptionalIPV4.ipv4Address.address1);
        }

        [Fact]
        public void GsmPtcchUplinkProbeReportIsRelayedAsUplink()
        {
            // GSM PTCCH UL (probe 238): the PTCCH report element, tag 1 (8-bit access burst), length 1, random reference 0x5A.
            var ptcch = Assert.IsType<NORRIRA.Decoder.Messages.L3.TvpPtcchUl>(Identify(Container(), 238, 1, 1, 0x5A));

            Assert.Equal(MessageDirection.Uplink, ptcch.Context.Direction);
        }

        [Theory]
        // GSM RR PCH (probe 231): NAS header direction 1 and length 0 (nothing follows) or length 1 (one byte follows).
        [InlineData(new byte[] { 1, 0 })]
        [InlineData(new byte[] { 1, 1, 0x2B })]
        public void PchReportWithoutCountersIsAnUnknownPchReport(byte[] payload)
        {
            var report = Assert.IsType<NORRIRA.Decoder.Messages.L3.ErrorUnknownPchReport>(Identify(Container(), 231, payload));

            Assert.True(report.TryDecodeMessage());
        }

        [Fact]
        public void BaListReportSkipsTheElementItHasNoFieldsFor()
        {
            // MPH BA list report (probe 293): an element of tag 3 (length 2: AA BB), then the GSM BA list (tag 1, length 2:
            // ARFCN 18).
            var report = Assert.IsType<TvpMphBAListReport>(Identify(Container(), 293, 3, 2, 0xAA, 0xBB, 1, 2, 0x00, 0x12));

            Assert.True(report.TryDecodeMessage());
            Assert.Equal(2, report.Contents.Count);
            Assert.Equal(18, report.Contents[1].OptionalGsmBAList.Single().ARFCN);
        }

        [Fact]
        public void RoutingAreaUpdateReportReadsTheNetworkInitiatedDetachType()
        {
            // Routing area update report (probe 152): UE initiated detach type (tag 3, length 2: type 1, power off 0), then the
            // network initiated detach type (tag 4, length 2: type 2, force to standby 1).
            var report = Assert.IsType<TvpRoutingAreaUpdateReport>(Identify(Container(), 152, 3, 2, 1, 0, 4, 2, 2, 1));

            Assert.True(report.TryDecodeMessage());
            Assert.Equal(1, report.OptionalueDetachType.detachType);
            Assert.Equal(2, report.OptionalnwDetachType.detachType);
        }
    }
}
