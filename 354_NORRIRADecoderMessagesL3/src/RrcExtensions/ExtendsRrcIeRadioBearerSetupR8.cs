/*
 * Extension methods that read single values out of a decoded release-8 radio bearer setup element
 * and return them as plain numbers, flags, lists or enum values. Each method walks a chain of
 * optional sub-elements and returns null, an invalid marker or an empty list when any link is
 * missing, so callers can tell a value that was not signalled from a real one. Several methods
 * only do these presence checks and pass the sub-element to a shared helper or another extension
 * class for the conversion. The class keeps no state, so the methods can be called in any order
 * and each reads the element afresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    internal static class ExtendsRrcIeRadioBearerSetupR8
    {
        /// <summary>
        /// Returns null when the optional new C-RNTI is absent; otherwise the stored value is cast
        /// to int.
        /// </summary>
        internal static int? GetCrnti(this IeRadioBearerSetup_r8_IEs ie)
        {
            if (ie.Optionalnew_C_RNTI == null) return null;
            return (int)ie.Optionalnew_C_RNTI.C_RNTI;
        }

        internal static int? GetHrnti(this IeRadioBearerSetup_r8_IEs ie)
        {
            if (ie.Optionalnew_H_RNTI == null) return null;
            return (int)ie.Optionalnew_H_RNTI.H_RNTI;
        }

        /// <summary>
        /// The secondary-carrier H-RNTI is read only when both the secondary cell info and its
        /// newConfiguration are present; every other case gives null.
        /// </summary>
        internal static int? GetHrntiSecondaryCarrier(this IeRadioBearerSetup_r8_IEs ie)
        {
            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                var config = ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration;
                if (config != null)
                {
                    return (int)config.new_H_RNTI.H_RNTI;
                }
            }
            return null;
        }

        /// <summary>
        /// Unlike the other identifiers, the U-RNTI is not cast from one field: UrntiHelper
        /// computes it from the whole element, and it comes back as uint.
        /// </summary>
        internal static uint? GetUrnti(this IeRadioBearerSetup_r8_IEs ie)
        {
            if (ie.Optionalnew_U_RNTI == null) return null;
            return UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }

        /// <summary>
        /// Absent frequency info yields Uarfcn.InvalidValue rather than null, so callers must
        /// compare against that marker; the uplink getter below follows the same rule.
        /// </summary>
        internal static Uarfcn GetDownlinkUarfcn(this IeRadioBearerSetup_r8_IEs ie)
        {
            return ie.OptionalfrequencyInfo == null ? Uarfcn.InvalidValue : ExtendsRrcIeFrequencyInfo.GetDownlinkUarfcn(ie.OptionalfrequencyInfo);
        }

        internal static Uarfcn GetUplinkUarfcn(this IeRadioBearerSetup_r8_IEs ie)
        {
            return ie.OptionalfrequencyInfo == null ? Uarfcn.InvalidValue : ExtendsRrcIeFrequencyInfo.GetUplinkUarfcn(ie.OptionalfrequencyInfo);
        }

        /// <summary>
        /// Absence gives an empty list rather than null, so callers can enumerate the result
        /// without a check.
        /// </summary>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeRadioBearerSetup_r8_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null
                ? new List<byte>()
                : ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterIdList(ie.Optionaldl_InformationPerRL_List);
        }

        /// <summary>
        /// Compressed mode counts as active when at least one entry in the TGP sequence list
        /// carries an activation CFN. For example, entries [no CFN, CFN] give true and [no CFN, no
        /// CFN] give false. Null means the compressed mode info or one of its parents is missing.
        /// </summary>
        internal static bool? GetCompressedModeActive(this IeRadioBearerSetup_r8_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionalfdd != null)
            {
                var compressedMode = ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo;
                if (compressedMode != null)
                {
                    return compressedMode.tgp_SequenceList._sequence_1.Any(item => item.Optionalactivatetgcfn != null);
                }
            }
            return null;
        }

        /// <summary>
        /// Both sub-elements are passed as they are, possibly null, so the helper decides what
        /// absence means.
        /// </summary>
        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this IeRadioBearerSetup_r8_IEs ie)
        {
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(ie.Optionaldl_InformationPerRL_List, ie.Optionaldl_SecondaryCellInfoFDD);
        }

        internal static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns(this IeRadioBearerSetup_r8_IEs ie)
        {
            return HighSpeedAdditionalUarfcnHelper.BuildHighSpeedAdditionalUarfcnList(ie.Optionaldl_SecondaryCellInfoFDD);
        }

        /// <summary>
        /// As with the cell parameter ids, a missing per-radio-link list gives an empty list rather
        /// than null.
        /// </summary>
        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IeRadioBearerSetup_r8_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null
                ? new List<ScramblingCode>()
                : ExtendsRrcIeDownlinkInformationPerRadioLink.GetScramblingCodeList(ie.Optionaldl_InformationPerRL_List);
        }

        /// <summary>
        /// The uplink spreading factor is taken only from the FDD "present" branch of the UL DPCH
        /// info; the helper maps the indicator to a number.
        /// </summary>
        internal static short? GetSpreadingFactorUplink(this IeRadioBearerSetup_r8_IEs ie)
        {
            if (ie.Optionalul_DPCH_Info != null)
            {
                var ulDpchFdd = ie.Optionalul_DPCH_Info.Optionalfdd;
                if (ulDpchFdd != null && ulDpchFdd.Optionalpresent != null)
                {
                    return SpreadingFactorHelper.MapSfIndicator(ulDpchFdd.Optionalpresent.spreadingFactor);
                }
            }
            return null;
        }

        internal static short? GetSpreadingFactorDownlink(this IeRadioBearerSetup_r8_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon != null)
            {
                var dlDpchInfo = ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon;
                if (dlDpchInfo != null && dlDpchInfo.Optionalfdd != null)
                {
                    var spreadingFactor = dlDpchInfo.Optionalfdd.spreadingFactorAndPilot;
                    // The second choice of spreadingFactorAndPilot is cast to SpreadingFactor so
                    // that the downlink value goes through the same mapping as the uplink one.
                    return SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)spreadingFactor._choice_2);
                }
            }
            return null;
        }

        internal static int? GetScramblingCode(this IeRadioBearerSetup_r8_IEs ie)
        {
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_DPCH_Info);
        }

        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeRadioBearerSetup_r8_IEs ie)
        {
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        /// <summary>
        /// The CQI feedback cycle needs HS-PDSCH info, its measurement feedback info and the FDD
        /// branch all present; otherwise the result is null. The repetition factor below uses the
        /// same chain.
        /// </summary>
        internal static int? GetCqiFeedbackCycle(this IeRadioBearerSetup_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var feedback = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;
                if (feedback != null && feedback.Optionalfdd != null)
                {
                    return (int)feedback.Optionalfdd.feedback_cycle;
                }
            }
            return null;
        }

        internal static byte? GetCqiRepetitionFactor(this IeRadioBearerSetup_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var feedback = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;
                if (feedback != null && feedback.Optionalfdd != null)
                {
                    return feedback.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor;
                }
            }
            return null;
        }

        /// <summary>
        /// The session type is chosen by precedence. Secondary cell info means dual carrier even
        /// when MIMO or E-DCH is also present; then MIMO, then E-DCH, then plain HS-PDSCH as Hsdpa;
        /// none of these gives null. For example, MIMO plus E-DCH without secondary cell info gives
        /// HspaPlusMimo.
        /// </summary>
        internal static HspaSessionTypeValue? GetHsSessionType(this IeRadioBearerSetup_r8_IEs ie)
        {
            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                return HspaSessionTypeValue.HspaPlusDualCarrier;
            }

            if (ie.OptionalmimoParameters != null)
            {
                return HspaSessionTypeValue.HspaPlusMimo;
            }

            if (ie.Optionalul_EDCH_Information != null)
            {
                return HspaSessionTypeValue.Hspa;
            }

            return ie.Optionaldl_HSPDSCH_Information == null ? (HspaSessionTypeValue?)null : HspaSessionTypeValue.Hsdpa;
        }

        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IeRadioBearerSetup_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScchInfo != null)
                {
                    // The FDD branch is checked first, so when it exists the TDD branch is
                    // ignored.
                    if (hsScchInfo.Optionalfdd != null)
                    {
                        return hsScchInfo.Optionalfdd._sequence_1.Select(code => code.HS_SCCH_Codes).ToList();
                    }

                    // For TDD only the 1.28 variant is read, taking each entry's first
                    // channelisation code as a byte; any other shape returns null.
                    if (hsScchInfo.Optionaltdd != null && hsScchInfo.Optionaltdd.Optionaltdd128 != null)
                    {
                        return
                            hsScchInfo.Optionaltdd.Optionaltdd128._sequence_4.Select(
                                code => (byte) code.firstChannelisationCode).ToList();
                    }
                }
            }
            return null;
        }

        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IeRadioBearerSetup_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScchInfo != null && hsScchInfo.Optionaltdd != null)
                {
                    var tdd128 = hsScchInfo.Optionaltdd.Optionaltdd128;
                    // An empty TDD 1.28 sequence gives null, not an empty list.
                    if (tdd128 != null && tdd128._sequence_4.Any())
                    {
                        var result = new List<byte>();
                        foreach (var code in tdd128._sequence_4)
                        {
                            // Entries without an HS-SICH configuration are skipped, so the result
                            // can be shorter than the sequence or even empty.
                            if (code.hs_sich_configuration == null) continue;
                            result.Add((byte) code.hs_sich_configuration.channelisationCode);
                        }
                        return result;
                    }
                }
            }
            return null;
        }

        internal static IReadOnlyList<byte> GetScchMidambleMode(this IeRadioBearerSetup_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScchInfo != null && hsScchInfo.Optionaltdd != null)
                {
                    var tdd128 = hsScchInfo.Optionaltdd.Optionaltdd128;
                    if (tdd128 != null && tdd128._sequence_4.Any())
                    {
                        // One byte per entry, taken from the entry's second choice field, in
                        // sequence order.
                        return tdd128._sequence_4.Select(item => item._choice_2).ToList();
                    }
                }
            }
            return null;
        }

        internal static bool? Get64QamConfigured(this IeRadioBearerSetup_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var fdd = ie.Optionaldl_HSPDSCH_Information.Optionalfdd;
                if (fdd != null)
                {
                    // True only when the optional 64QAM element exists under the FDD branch; the
                    // FDD branch without it gives false, and no FDD branch gives null.
                    return fdd.Optionaldl_64QAM_Configured != null;
                }
            }
            return null;
        }

        internal static bool? GetMacRenbebexEnabled(this IeRadioBearerSetup_r8_IEs ie)
        {
            // Stays null unless some entry carries a MAC header type.
            bool? result = null;
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                foreach (var item in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    // Every entry that has a MAC header type overwrites the result, so the last
                    // such entry in list order decides; entries without one leave the earlier
                    // value in place.
                    if (item.Optionalhsdsch != null && item.Optionalhsdsch.Optionaldl_MAC_HeaderType != null)
                    {
                        result = item.Optionalhsdsch.Optionaldl_MAC_HeaderType.Optionalmac_renbebex != null;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// The last entry with HARQ info wins, as in GetMacRenbebexEnabled. The result is null when no
        /// entry has it.
        /// </summary>
        internal static int? GetNumberOfHarqProcesses(this IeRadioBearerSetup_r8_IEs ie)
        {
            int? result = null;
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                foreach (var item in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (item.Optionalhsdsch != null && item.Optionalhsdsch.OptionalharqInfo != null)
                    {
                        result = item.Optionalhsdsch.OptionalharqInfo.GetNumberOfHarqProcesses();
                    }
                }
            }
            return result;
        }

        internal static bool? GetTransportBlockSizeTableOctetAligned(this IeRadioBearerSetup_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var fdd = ie.Optionaldl_HSPDSCH_Information.Optionalfdd;
                if (fdd != null)
                {
                    // Octet alignment is inferred from whether the optional TB size table value is
                    // present, not from its content; the secondary-cell variant below uses the
                    // same test.
                    return fdd.Optionalhs_DSCH_TBSizeTable.HasValue;
                }
            }
            return null;
        }

        internal static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell(this IeRadioBearerSetup_r8_IEs ie)
        {
            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                var config = ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration;
                if (config != null)
                {
                    return config.Optionalhs_DSCH_TBSizeTable.HasValue;
                }
            }
            return null;
        }

        internal static byte? GetEdchTti(this IeRadioBearerSetup_r8_IEs ie)
        {
            if (ie.Optionalul_AddReconfTransChInfoList != null)
            {
                // Scans the uplink transport channel list from the end and returns at the first
                // E-DCH TTI it finds. The last entry in list order wins, as in the HS-DSCH
                // getters, but the scan stops early. For example, with TTIs on entries 0 and 2,
                // entry 2 is used.
                for (var listIndex = ie.Optionalul_AddReconfTransChInfoList._sequence_1.Count - 1; listIndex >= 0; listIndex--)
                {
                    var item = ie.Optionalul_AddReconfTransChInfoList._sequence_1[listIndex];
                    if (item.Optionale_dch != null && item.Optionale_dch.Optionalfddtti.HasValue)
                    {
                        // The helper converts the signalled TTI value to milliseconds.
                        return EdchTtiHelper.ConvertEdchTtiToMilliseconds(item.Optionale_dch.Optionalfddtti.Value);
                    }
                }
            }
            return null;
        }

        internal static byte? GetCellParameterId(this IeRadioBearerSetup_r8_IEs ie)
        {
            // Null only when the per-radio-link list is absent; otherwise the helper picks the
            // single id and may itself return null.
            return ie.Optionaldl_InformationPerRL_List == null
                ? null
                : ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterId(ie.Optionaldl_InformationPerRL_List);
        }
    }
}
