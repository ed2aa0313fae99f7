/*
 * Forwards every incoming object unchanged and, for LTE PDCP downlink messages that decode as an
 * EPS RRC connection release, turns the UTRA and GERAN system information carried in the release's
 * v920 cell info list into generated messages. Each UTRA cell yields MIB, scheduling block and SIB
 * records tagged with a carrier number and cell identity. Each GERAN cell yields GSM system
 * information records prefixed with a compressed ARFCN and a BSIC. Normal-scope UTRA cells share
 * the UARFCN read from the r8 redirected carrier info, while extended-scope TDD cells supply their
 * own. Records are collected through AddGeneratedData and handed to SendGeneratedMessagesAndClear
 * at the end of OnTransform.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.DataReduction.Filter;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using NORRIRA.Transformation.Shared.Sib;

namespace NORRIRA.Transformation.Shared
{
    public class UmtsSibFromSystemInformationContainerFilter : TransformationMessageFilter
    {
        /// <summary>
        /// BSIC_BIT_MASK keeps the low three bits of each colour code, and BSIC_BIT_MASK_SIZE is
        /// the shift that places the network colour code above the base station colour code.
        /// </summary>
        private const int BSIC_BIT_MASK = 7;
        private const int BSIC_BIT_MASK_SIZE = 3;
        private const int BYTE_MASK = 0xFF;
        /// <summary>
        /// COMPRESSED_ARFCN_MASK keeps the low 12 bits of a GERAN ARFCN, and the top bit of the
        /// 16-bit value is then used to flag the PCS1900 band.
        /// </summary>
        private const int COMPRESSED_ARFCN_MASK = 0x0FFF;
        private const ushort COMPRESSED_ARFCN_PCS1900_MASK = 0x8000;
        /// <summary>
        /// GetUarfcn returns this when the release has no UTRA FDD or TDD redirect, and the value
        /// is then passed on to every normal-scope UTRA cell.
        /// </summary>
        private const ushort ErrorUarfcn = 0xFFFF;

        public UmtsSibFromSystemInformationContainerFilter(IMessageIdentificationManager manager)
            : base(manager)
        {
        }

        protected override void OnTransform(IIdentifiable obj)
        {
            base.OnTransform(obj);
            // The original is forwarded before any type check, so messages that are not releases
            // still pass through the filter untouched.
            SendOriginal(obj);

            if (!obj.IsMessage(MessageIdentity.LtePdcpDlSrb2AndNonSrb1Pdu))
            {
                return;
            }

            DecodedMessage message = obj as DecodedMessage;
            // A null from the preceding 'as' stays null through this cast and is then rejected by
            // IsMessageValid.
            var releaseMessage = (EpsRrcConnectionRelease) message;
            if (IsMessageValid(releaseMessage))
            {
                //temsis74419 - add frequency info
                IeRRCConnectionRelease_r8_IEs r8 = ExtendsEpsRrcConnectionRelease.GetR8(releaseMessage);
                // Both r8 and its first extension must exist; the v920 level and its cell list are
                // checked inside ProcessRrcConnectionReleaseVersion920.
                if (r8 != null && r8.OptionalnonCriticalExtension != null)
                {
                    // Computed once per release and reused for all normal-scope FDD and TDD cells.
                    ushort uarfcn = GetUarfcn(r8);

                    IeRRCConnectionRelease_v920_IEs r920 = r8.OptionalnonCriticalExtension.OptionalnonCriticalExtension;
                    ProcessRrcConnectionReleaseVersion920(r920, uarfcn);
                }
            }

            // The generated records are handed on and the returned list is emptied, so none of
            // them are carried into the next call.
            List<IIdentifiable> list = base.SendGeneratedMessagesAndClear();
            list.Clear();
        }

        private void ProcessRrcConnectionReleaseVersion920(IeRRCConnectionRelease_v920_IEs r920, ushort uarfcn)
        {
            // A release without a cell info list generates nothing.
            if (r920 == null || r920.OptionalcellInfoList_r9 == null)
            {
                return;
            }

            IeRRCConnectionRelease_v920_IEs.TagcellInfoList_r9.TagNormalScope normalScope =
                r920.OptionalcellInfoList_r9.OptionalNormalScope;
            if (normalScope != null)
            {
                // Normal (and unchangeed Extended since 960)
                IeCellInfoListUTRA_FDD_r9 utrafdd = normalScope.Optionalutra_FDD_r9;
                ushort realUarfcn = uarfcn;
                ProcessNormalUtraFddContents(realUarfcn, utrafdd);

                IeCellInfoListUTRA_TDD_r9 utratdd = normalScope.Optionalutra_TDD_r9;
                ProcessNormalUtraTddContents(uarfcn, utratdd);

                IeCellInfoListGERAN_r9 geran = normalScope.Optionalgeran_r9;
                ProcessNormalGeranContents(geran);
            }

            IeRRCConnectionRelease_v920_IEs.TagcellInfoList_r9.TagExtendedScope extScope =
                r920.OptionalcellInfoList_r9.OptionalExtendedScope;
            // Normal and extended scope are checked independently, so if both are present both are
            // processed, normal scope first.
            if (extScope != null)
            {
                // Extended (and changed since 960)
                IeCellInfoListUTRA_TDD_r10 utratdd = extScope.Optionalutra_TDD_r10;
                ProcessExtendedUtraTddContents(utratdd);
            }
        }

        private void ProcessNormalUtraFddContents(ushort uarfcn, IeCellInfoListUTRA_FDD_r9 fdd)
        {
            if (fdd != null)
            {
                foreach (IeCellInfoUTRA_FDD_r9 cellInfo in fdd._sequence_1)
                {
                    // The FDD physical cell identity is passed as the scrambling code argument of
                    // ExtractSibMessages.
                    ushort pscr = cellInfo.physCellId_r9.PhysCellIdUTRA_FDD;
                    IeSystem_Information_Container container =
                        cellInfo.utra_BCCH_Container_r9.UtraSystemInformationContainer;

                    ExtractSibMessages(uarfcn, pscr, container);
                }
            }
        }

        private void ProcessNormalUtraTddContents(ushort uarfcn, IeCellInfoListUTRA_TDD_r9 tdd)
        {
            if (tdd != null)
            {
                foreach (IeCellInfoUTRA_TDD_r9 cellInfo in tdd._sequence_1)
                {
                    // The TDD cell parameter identity is a byte and is widened to uint for
                    // ExtractSibMessages.
                    byte cpid = cellInfo.physCellId_r9.PhysCellIdUTRA_TDD;
                    IeSystem_Information_Container container =
                        cellInfo.utra_BCCH_Container_r9.UtraSystemInformationContainer;

                    ExtractSibMessages(uarfcn, cpid, container);
                }
            }
        }

        private void ProcessNormalGeranContents(IeCellInfoListGERAN_r9 geran)
        {
            if (geran != null)
            {
                foreach (IeCellInfoGERAN_r9 cellInfo in geran._sequence_1)
                {
                    int arfcn = cellInfo.carrierFreq_r9.arfcn.ARFCN_ValueGERAN;
                    BandIndicatorGERAN band = cellInfo.carrierFreq_r9.bandIndicator;
                    // The BSIC is built once per cell and stamped into every GSM record that cell
                    // produces.
                    byte bsic = BuildBsicValue(cellInfo.physCellId_r9);
                    IeSystemInfoListGERAN systemInfoList = cellInfo.systemInformation_r9;

                    ExtractGsmSystemInformationMessages(arfcn, band, bsic, systemInfoList);
                }
            }
        }

        private static byte BuildBsicValue(IePhysCellIdGERAN physCellId)
        {
            // Each colour code is reduced to three bits; for NCC bits 1,0,1 (5) and BCC bits 0,1,1
            // (3) the result is (5 << 3) + 3 = 43.
            int bccNum = ConvertBitArrayToNumber(physCellId._BitStringArray_baseStationColourCode) & BSIC_BIT_MASK;
            int nccNum = ConvertBitArrayToNumber(physCellId._BitStringArray_networkColourCode) & BSIC_BIT_MASK;

            return (byte) ((nccNum << BSIC_BIT_MASK_SIZE) + bccNum);
        }

        /// <summary>
        /// Reads the bits most significant first, treating any nonzero byte as 1; an empty sequence
        /// gives 0, and [1,0,1] gives 5. More than 31 bits shift the earliest ones out of the int.
        /// </summary>
        private static int ConvertBitArrayToNumber(IEnumerable<byte> bits)
        {
            int number = 0;

            foreach (byte bit in bits)
            {
                number <<= 1;
                if (bit != 0)
                {
                    number |= 1;
                }
            }

            return number;
        }

        private void ProcessExtendedUtraTddContents(IeCellInfoListUTRA_TDD_r10 tdd)
        {
            if (tdd != null)
            {
                foreach (IeCellInfoUTRA_TDD_r10 cellInfo in tdd._sequence_1)
                {
                    // Unlike the normal-scope lists, each extended-scope TDD cell carries its own
                    // carrier, so the redirect UARFCN is not used here.
                    ushort uarfcn = cellInfo.carrierFreq_r10.ARFCN_ValueUTRA;
                    byte cpid = cellInfo.physCellId_r10.PhysCellIdUTRA_TDD;
                    IeSystem_Information_Container container =
                        cellInfo.utra_BCCH_Container_r10.UtraSystemInformationContainer;

                    ExtractSibMessages(uarfcn, cpid, container);
                }
            }
        }

        private static ushort GetUarfcn(IeRRCConnectionRelease_r8_IEs r8)
        {
            if (r8 != null && r8.OptionalredirectedCarrierInfo != null)
            {
                IeRedirectedCarrierInfo.TagNormalScope ncs =
                    r8.OptionalredirectedCarrierInfo.OptionalNormalScope;
                if (ncs != null)
                {
                    // Normal (and unchangeed Extended since 960)
                    if (ncs.Optionalutra_FDD != null)
                    {
                        return ncs.Optionalutra_FDD.ARFCN_ValueUTRA;
                    }

                    if (ncs.Optionalutra_TDD != null)
                    {
                        return ncs.Optionalutra_TDD.ARFCN_ValueUTRA;
                    }
                }
            }

            return ErrorUarfcn;
        }

        /// <summary>
        /// Emits records in a fixed order: MIB, SB1, SB2, SIB1, SIB3, SIB5, SIB7, SIB11, SIB11bis,
        /// SIB12. MIB, SIB1, SIB3, SIB5 and SIB7 are read without null checks, while the scheduling
        /// blocks and SIB11, SIB11bis and SIB12 are added only when present. Every record is built
        /// with the same UARFCN and cell identity.
        /// </summary>
        private void ExtractSibMessages(uint uarfcn, uint scramblingCode, IeSystem_Information_Container sibContainer)
        {
            // MIB
            ReadOnlyCollection<byte> mibMessage = GeneratedSibMessageBuilder.BuildMessage(
                sibContainer.mib.octetstring,
                uarfcn,
                scramblingCode,
                ManualRrcSibType.MIB);
            AddGeneratedData(GeneratedMessageType.Sib, mibMessage);

            // Scheduling blocks
            if (sibContainer.OptionalsysInfoTypeSB1 != null)
            {
                ReadOnlyCollection<byte> sb1Message = GeneratedSibMessageBuilder.BuildMessage(
                    sibContainer.OptionalsysInfoTypeSB1.sysInfoTypeSB1.octetstring,
                    uarfcn,
                    scramblingCode,
                    ManualRrcSibType.SB1);
                AddGeneratedData(GeneratedMessageType.Sib, sb1Message);
            }

            if (sibContainer.OptionalsysInfoTypeSB2 != null)
            {
                ReadOnlyCollection<byte> sb2Message = GeneratedSibMessageBuilder.BuildMessage(
                    sibContainer.OptionalsysInfoTypeSB2.sysInfoTypeSB2.octetstring,
                    uarfcn,
                    scramblingCode,
                    ManualRrcSibType.SB2);
                AddGeneratedData(GeneratedMessageType.Sib, sb2Message);
            }

            // SIB1
            ReadOnlyCollection<byte> sib1Message = GeneratedSibMessageBuilder.BuildMessage(
                sibContainer.sysInfoType1.octetstring,
                uarfcn,
                scramblingCode,
                ManualRrcSibType.SIB1);
            AddGeneratedData(GeneratedMessageType.Sib, sib1Message);

            // SIB3
            ReadOnlyCollection<byte> sib3Message = GeneratedSibMessageBuilder.BuildMessage(
                sibContainer.sysInfoType3.octetstring,
                uarfcn,
                scramblingCode,
                ManualRrcSibType.SIB3);
            AddGeneratedData(GeneratedMessageType.Sib, sib3Message);

            // SIB5
            ReadOnlyCollection<byte> sib5Message = GeneratedSibMessageBuilder.BuildMessage(
                sibContainer.sysInfoType5.octetstring,
                uarfcn,
                scramblingCode,
                ManualRrcSibType.SIB5);
            AddGeneratedData(GeneratedMessageType.Sib, sib5Message);

            // SIB7
            ReadOnlyCollection<byte> sib7Message = GeneratedSibMessageBuilder.BuildMessage(
                sibContainer.sysInfoType7.octetstring,
                uarfcn,
                scramblingCode,
                ManualRrcSibType.SIB7);
            AddGeneratedData(GeneratedMessageType.Sib, sib7Message);

            // SIB11
            if (sibContainer.OptionalsysInfoType11 != null)
            {
                ReadOnlyCollection<byte> sib11Message = GeneratedSibMessageBuilder.BuildMessage(
                    sibContainer.OptionalsysInfoType11.sysInfoType11.octetstring,
                    uarfcn,
                    scramblingCode,
                    ManualRrcSibType.SIB11);
                AddGeneratedData(GeneratedMessageType.Sib, sib11Message);
            }

            if (sibContainer.OptionalsysInfoType11bis != null)
            {
                ReadOnlyCollection<byte> sib11bisMessage = GeneratedSibMessageBuilder.BuildMessage(
                    sibContainer.OptionalsysInfoType11bis.sysInfoType11bis.octetstring,
                    uarfcn,
                    scramblingCode,
                    ManualRrcSibType.SIB11bis);
                AddGeneratedData(GeneratedMessageType.Sib, sib11bisMessage);
            }

            // SIB12
            if (sibContainer.OptionalsysInfoType12 != null)
            {
                ReadOnlyCollection<byte> sib12Message = GeneratedSibMessageBuilder.BuildMessage(
                    sibContainer.OptionalsysInfoType12.sysInfoType12.octetstring,
                    uarfcn,
                    scramblingCode,
                    ManualRrcSibType.SIB12);
                AddGeneratedData(GeneratedMessageType.Sib, sib12Message);
            }
        }

        private void ExtractGsmSystemInformationMessages(
            int arfcn,
            BandIndicatorGERAN band,
            byte bsic,
            IeSystemInfoListGERAN systemInfoList)
        {
            // One GSM system information record is generated per item in the list, each sharing
            // the cell's ARFCN, band and BSIC.
            foreach (IeSystemInfoGeranItem geranSysInfo in systemInfoList._sequence_1)
            {
                ReadOnlyCollection<byte> payload = geranSysInfo._OctetStringArray_SystemInfoListGERAN;

                Data data = BuildGsmSystemInformation(arfcn, band, bsic, payload);

                AddGeneratedData(GeneratedMessageType.SystemInformationGsm, data);
            }
        }

        /// <summary>
        /// Builds the record as the two bytes of the compressed ARFCN with the high byte first,
        /// then the BSIC, then the fixed bytes 1 and 6, then the payload unchanged. For ARFCN 512
        /// on PCS1900 the compressed value is 0x8200, giving leading bytes 0x82 and 0x00.
        /// </summary>
        private static Data BuildGsmSystemInformation(
            int arfcn,
            BandIndicatorGERAN band,
            byte bsic,
            IEnumerable<byte> payload)
        {
            var modifiedPayload = new List<byte>();

            ushort compressedArfcn = BuildCompressedArfcn(arfcn, band);
            // The high byte goes first; the shift leaves at most eight bits, so the cast keeps
            // them all.
            modifiedPayload.Add((byte) (compressedArfcn >> 8));
            modifiedPayload.Add((byte) (BYTE_MASK & compressedArfcn));
            modifiedPayload.Add(bsic);

            // These two fixed bytes sit between the BSIC and the payload in every record built
            // here.
            modifiedPayload.Add(1);
            modifiedPayload.Add(6);
            modifiedPayload.AddRange(payload);

            return new Data(modifiedPayload.ToArray());
        }

        private static ushort BuildCompressedArfcn(int arfcn, BandIndicatorGERAN band)
        {
            // Only the low 12 bits survive, so 1023 stays 0x03FF while any value above 4095 wraps.
            // The PCS1900 flag is then ORed into bit 15.
            var value = (ushort) (arfcn & COMPRESSED_ARFCN_MASK);
            if (band == BandIndicatorGERAN.Pcs1900)
            {
                value |= COMPRESSED_ARFCN_PCS1900_MASK;
            }

            return value;
        }

        /// <summary>
        /// A null message and one that fails TryDecodeMessage are both rejected, so the release
        /// fields are read only after a successful decode.
        /// </summary>
        private static bool IsMessageValid(DecodedMessage msg)
        {
            return msg != null
                   && msg.TryDecodeMessage();
        }
    }
}
