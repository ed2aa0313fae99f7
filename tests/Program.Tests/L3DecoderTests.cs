using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using Xunit;

namespace Program.Tests
{
    // The layer 3 message decoder 354, registered by the shared decoders' module as the program registers it.
    public class L3DecoderTests
    {
        [Fact]
        public void PcGeneratedGsmChannelReleaseIsIdentifiedByItsProtocolDiscriminatorAndTypeAndDecoded()
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.ServiceProvider.Shared.Module().InitModule(container);
            // PcGeneratedLayer3Message: 2 = a downlink layer 3 message without header; then the GSM RR message (3GPP TS 44.018):
            // skip indicator 0 and protocol discriminator 6 (RR), message type 0x0D (Channel Release), RR cause 0x05,
            // and the type 1 IE GPRS Resumption: IEI 0xC, spare 000, ACK 1.
            byte[] bytes = { 2, 0x06, 0x0D, 0x05, 0xC1 };
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.PcGeneratedMessageLayer3Umts, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);

            var message = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.PcGeneratedMessageLayer3Umts)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);

            var release = Assert.IsType<ChannelRelease>(message);
            Assert.True(release.TryDecodeMessage());
            Assert.Equal(Layer3Protocol.Rr, release.Protocol);
            Assert.Equal(MessageDirection.Downlink, release.Context.Direction);
            Assert.Equal(5, release.RrCause.value);
            Assert.Equal(1, release.OptionalGprsResumption.Ack);
            Assert.Null(release.OptionalBaRange);
        }

        // An extension addition of an RRLP Measure Position Response (3GPP TS 44.031, PER), present, as an open type of
        // two octets: the length determinant 0x02, then 0xAB 0xCD, which are read and passed.
        [Fact]
        public void RrlpExtensionOpenTypeReadsItsOctets()
        {
            var ie = new IeMsrPosition_Rsp_Extension_Element();
            var cursor = new Cursor<byte>(3, false);
            ie.Decode(new DataFrame(new NORRIRA.Core.Data(new byte[] { 0x02, 0xAB, 0xCD })), cursor, new NORRIRA.Decoder.Framework.DecoderContext(), 1);

            Assert.Equal(2u, ie.Optionalextension.nocts.len);
            Assert.Equal(new byte[] { 0xAB, 0xCD }, ie.Optionalextension.octs);
            Assert.Equal(24, cursor.BitPosition);
        }

        // A UMTS SIB 11bis extension (3GPP TS 25.331, SysInfoType11bis-v860ext-IEs, PER) whose CSG PSC split information
        // has start PSC 300 (9 bits), numberOfPSCs psc20 (index 3, 4 bits) and pscRange2Offset 10 (coded 9, 6 bits):
        // bits 10 1 100101100 0011 001001 00.
        [Fact]
        public void CsgPscSplitInfoReadsItsNineBitStartPscAndTheFieldsAfterIt()
        {
            var ie = new IeSysInfoType11bis_v860ext_IEs();
            var cursor = new Cursor<byte>(3, false);
            ie.Decode(new DataFrame(new NORRIRA.Core.Data(new byte[] { 0xB2, 0xC3, 0x24 })), cursor, new NORRIRA.Decoder.Framework.DecoderContext());

            Assert.Equal(300, ie.Optionalcsg_PSCSplitInfo.startPSC);
            Assert.Equal(3, ie.Optionalcsg_PSCSplitInfo.numberOfPSCs);
            Assert.Equal((byte?)10, ie.Optionalcsg_PSCSplitInfo.OptionalpscRange2Offset);
            Assert.Equal(22, cursor.BitPosition);
        }

        // An RLC STATUS PDU (25.322 9.2.1.6) with an MRW SUFI of LENGTH 0, whose SN_MRW is followed by the
        // 4-bit N_LENGTH, then an ACK SUFI; the ACK is read after N_LENGTH.
        [Fact]
        public void RlcStatusPduWithAnMrwSufiOfLengthZeroDecodesTheFollowingAck()
        {
            // D/C 0 and PDU type 000; MRW: type 0110, LENGTH 0000, SN_MRW 0x123, N_LENGTH 0101; ACK: type 0010, LSN 0x456;
            // 4 bits of padding.
            byte[] bytes = { 0x06, 0x01, 0x23, 0x52, 0x45, 0x60 };
            var pdu = new IeL2_ControlPduData();

            pdu.Decode(new DataFrame(new NORRIRA.Core.Data(bytes)), new Cursor<byte>(bytes.Length, false), new NORRIRA.Decoder.Framework.DecoderContext());

            Assert.Equal(2, pdu.OptionalSufi.SufiArray.Count);
            Assert.Equal(0x123, pdu.OptionalSufi.SufiArray[0].OptionalMRW.OptionalMRW_L0.SN_MRW);
            Assert.Equal(0x456, pdu.OptionalSufi.SufiArray[1].OptionalACK.LSN);
        }

        // An empty Called party subaddress (24.008 10.5.4.8, contents 0..21 octets) in a mobile-originated CC
        // Setup decodes as an empty element; the IEs after it are still decoded.
        [Fact]
        public void CcSetupWithAnEmptyCalledPartySubaddressDecodesTheFollowingIes()
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.ServiceProvider.Shared.Module().InitModule(container);
            // 3 = an uplink layer 3 message without header; TI 0 and protocol discriminator 3 (CC), message type 0x05 (Setup),
            // Called party BCD number 0x5E (length 3, type 0x81, digits 1234), Called party subaddress 0x6D with length 0,
            // and CLIR suppression 0xA1.
            byte[] bytes = { 3, 0x03, 0x05, 0x5E, 0x03, 0x81, 0x21, 0x43, 0x6D, 0x00, 0xA1 };
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.PcGeneratedMessageLayer3Umts, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);

            var message = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.PcGeneratedMessageLayer3Umts)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);

            var setup = Assert.IsType<Setup>(message);
            Assert.True(setup.TryDecodeMessage());
            var ies = setup.setupIe.OptionalsetupMsToNw;
            Assert.Equal(0, ies.OptionalcalledPartySubaddress.Length);
            Assert.Empty(ies.OptionalcalledPartySubaddress.SubaddressInformation);
            Assert.NotNull(ies.OptionalclirSuppression);
        }

        // An SM Activate PDP Context Accept (3GPP TS 24.008) whose PDP address (IEI 0x2B) is of PDP type IPv4v6 (0x8D): the
        // 22 octets hold the IPv4 address (octets 5-8) and then the IPv6 address (octets 9-24), and both are decoded.
        [Fact]
        public void ActivatePdpContextAcceptWithAnIpv4v6AddressDecodesBothAddresses()
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.ServiceProvider.Shared.Module().InitModule(container);
            // PcGeneratedLayer3Message: 2 = downlink without header; TI flag 1, TI 0, PD 0xA (SM); type 0x42; LLC SAPI 3;
            // QoS of 3 octets; spare half octet and radio priority 1; PDP address: IEI 0x2B, length 22, organisation IETF,
            // type 0x8D, 10.1.2.3, 2001:db8::1.
            byte[] bytes =
            {
                2, 0x8A, 0x42, 0x03, 0x03, 0x23, 0x11, 0x1F, 0x01,
                0x2B, 0x16, 0x01, 0x8D, 10, 1, 2, 3,
                0x20, 0x01, 0x0D, 0xB8, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0x01,
            };
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.PcGeneratedMessageLayer3Umts, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);

            var accept = Assert.IsType<ActivatePdpContextAccept>(container.Resolve<IMessageIdentificationManager>()
                .GetIdentifiers(ProducerIdentity.PcGeneratedMessageLayer3Umts).Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null));
            Assert.True(accept.TryDecodeMessage());

            var address = accept.OptionalPdpAddress.OptionalADDRESS;
            Assert.Equal(new byte[] { 10, 1, 2, 3 },
                new[] { address.OptionalIpv4Address.address1, address.OptionalIpv4Address.address2, address.OptionalIpv4Address.address3, address.OptionalIpv4Address.address4 });
            Assert.Equal(0x2001, address.OptionalIpv6Address.address1);
            Assert.Equal(0x0DB8, address.OptionalIpv6Address.address2);
            Assert.Equal(0x0001, address.OptionalIpv6Address.address8);
        }

        // An LCS MO-LR argument (3GPP TS 24.080, BER) whose gpsAssistanceData [5] (TS 49.031 Requested GPS Data) asks for the
        // navigation model (D), the ephemeris extension (J) and its check (K), followed by supportedGADShapes [6]: the navigation
        // model's satellite list stays inside its element, J and K are read after it, and the next element is still found.
        [Fact]
        public void MoLrGpsAssistanceDataReadsEveryRequestedPartInsideItsElement()
        {
            byte[] bytes =
            {
                0x30, 0x11,
                0x85, 0x0B, 0x08, 0x06,                 // bitmap: D; J and K
                0x40, 0x23, 0x50, 0x1A, 0x05, 0x77,     // GPS week 0x123, GPS_Toe 0x50, NSAT 1 and T-Toe limit 10, SatID 5 and IODE 0x77
                0x04,                                   // J: validity 4 hours
                0x11, 0x22,                             // K: begin and end TOW
                0x86, 0x02, 0x01, 0xFE,                 // supportedGADShapes: all seven shapes
            };
            var arg = new IeLCS_MOLRArg();
            arg.Decode(new DataFrame(new NORRIRA.Core.Data(bytes)), new Cursor<byte>(bytes.Length, false), new NORRIRA.Decoder.Framework.DecoderContext());

            Assert.Equal(2, arg.data.Count);
            var gps = arg.data[0].OptionalgpsAssistanceData;
            Assert.Equal(1, gps.OptionalNavigationModel.NSAT);
            Assert.Equal(10, gps.OptionalNavigationModel.T_Toelimit);
            var satellite = Assert.Single(gps.OptionalNavigationModel.SatDataArray);
            Assert.Equal(5, satellite.SatID);
            Assert.Equal(0x77, satellite.IODE);
            Assert.Equal(4, gps.OptionalEphemerisExtension.ValidityHours);
            Assert.Equal(0x11, gps.OptionalEphemerisExtensionCheck.GPSEphemerisExtensionBeginTOW);
            Assert.Equal(0x22, gps.OptionalEphemerisExtensionCheck.GPSEphemerisExtensionEndTOW);
            Assert.Equal(6, arg.data[1].Number);
            Assert.NotNull(arg.data[1].OptionalsupportedGADShapes);
        }

        // A release 7 URA Update Confirm (TS 25.331) with optional flag 4 (utran-DRX-CycleLengthCoeff): bitmap
        // 0000100000, rrc-StateIndicator 01, then
        // UTRAN-DRX-CycleLengthCoefficient-r7: its bitmap 11, drx-CycleLengthCoefficient 7 (100, 3..9), the coefficient 2
        // of 12 (1001, 3..12 in four bits) and timeForDRXCycle2 5 (101); 24 bits in all.
        [Fact]
        public void UraUpdateConfirmR7ReadsTheSecondDrxCycleLengthCoefficientInFourBits()
        {
            var ie = new IeURAUpdateConfirm_r7_IEs();
            ie.Decode(new DataFrame(new NORRIRA.Core.Data(new byte[] { 0x08, 0x1E, 0x4D })), new Cursor<byte>(3, false),
                new NORRIRA.Decoder.Framework.DecoderContext());

            Assert.Equal(7, ie.Optionalutran_DRX_CycleLengthCoeff.drx_CycleLengthCoefficient);
            Assert.Equal((byte)12, ie.Optionalutran_DRX_CycleLengthCoeff.Optionaldrx_CycleLengthCoefficient2);
            Assert.Equal((T_319)5, ie.Optionalutran_DRX_CycleLengthCoeff.OptionaltimeForDRXCycle2);
        }

        // Location registration parameters (TS 25.331) of choice restriction (1) with its
        // LocationRegistrationAccessClassBarredList, SEQUENCE (SIZE (maxAC = 16)) OF AccessClassBarred, one bit each:
        // classes 0 to 14 not barred (1), class 15 barred (0).
        [Fact]
        public void LocationRegistrationAccessClassBarredListHoldsAllSixteenAccessClasses()
        {
            var ie = new IeLocationRegistrationParameters();
            ie.Decode(new DataFrame(new NORRIRA.Core.Data(new byte[] { 0xFF, 0xFF, 0x00 })), new Cursor<byte>(3, false),
                new NORRIRA.Decoder.Framework.DecoderContext());

            Assert.Equal(16, ie.Optionalrestriction._sequence_1.Count);
            Assert.Equal(AccessClassBarred.Barred, ie.Optionalrestriction._sequence_1[15]);
        }
    }
}
