/*
 * Extension methods that read single configuration values out of a decoded cell update confirm r10
 * IE group. Each method follows a chain of optional fields and returns null as soon as a link is
 * missing, except the UARFCN getters, which return Uarfcn.InvalidValue, and two list getters,
 * which return an empty list. Several hand the work to shared helpers for frequency info,
 * per-radio-link lists, scrambling codes, BLER targets, HARQ and E-DCH TTI. The methods keep no
 * state, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3.RrcExtensions;
namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    /// <summary>
    /// Contains extension methods for the rrc cell update confirm r10 information elements.
    /// </summary>
    internal static class ExtendsRrcIeCellUpdateConfirmR10
    {
        #region Public members

        internal static int? GetCrnti(this IeCellUpdateConfirm_r10_IEs ie)
        {
            return ie.Optionalnew_C_RNTI != null ? (int?)ie.Optionalnew_C_RNTI.C_RNTI : null;
        }

        internal static int? GetHrnti(this IeCellUpdateConfirm_r10_IEs ie)
        {
            return ie.Optionalnew_H_RNTI != null ? (int?)ie.Optionalnew_H_RNTI.H_RNTI : null;
        }

        internal static int? GetHrntiSecondaryCarrier(this IeCellUpdateConfirm_r10_IEs ie)
        {
            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                var newConfiguration = ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration;
                if (newConfiguration != null)
                {
                    // Only a present new configuration yields the secondary carrier H-RNTI;
                    // without one the method falls through to null.
                    return (int)newConfiguration.new_H_RNTI.H_RNTI;
                }
            }
            return null;
        }

        internal static uint? GetUrnti(this IeCellUpdateConfirm_r10_IEs ie)
        {
            // The cast to uint? lets the conditional combine the helper's result with null.
            return ie.Optionalnew_U_RNTI != null ? (uint?)UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI) : null;
        }

        internal static Uarfcn GetDownlinkUarfcn(this IeCellUpdateConfirm_r10_IEs ie)
        {
            // A missing frequency info gives Uarfcn.InvalidValue rather than null, and the helper
            // is only called when frequency info is present; the uplink getter below follows the
            // same rule.
            return ie.OptionalfrequencyInfo != null ? ExtendsRrcIeFrequencyInfo.GetDownlinkUarfcn(ie.OptionalfrequencyInfo) : Uarfcn.InvalidValue;
        }

        internal static Uarfcn GetUplinkUarfcn(this IeCellUpdateConfirm_r10_IEs ie)
        {
            return ie.OptionalfrequencyInfo != null ? ExtendsRrcIeFrequencyInfo.GetUplinkUarfcn(ie.OptionalfrequencyInfo) : Uarfcn.InvalidValue;
        }

        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeCellUpdateConfirm_r10_IEs ie)
        {
            // Returns an empty list rather than null when no per-radio-link list is present, so
            // callers can enumerate the result directly.
            return ie.Optionaldl_InformationPerRL_List != null
                     ? ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterIdList(ie.Optionaldl_InformationPerRL_List)
                     : new List<byte>();
        }

        internal static bool? GetCompressedModeActive(this IeCellUpdateConfirm_r10_IEs ie)
        {
            bool? compressedModeActive = null;

            // The compressed mode info sits three optional levels deep, and all of them must be
            // present.
            bool hasCompressedModeInfo = ie.Optionaldl_CommonInformation != null
                                         && ie.Optionaldl_CommonInformation.Optionalfdd != null
                                         && ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null;

            if (hasCompressedModeInfo)
            {
                // Active means at least one tgp_SequenceList entry has activatetgcfn set. For
                // example, three entries with one activation CFN give true, entries with none give
                // false, and missing compressed mode info gives null.
                compressedModeActive = ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any(
                    item => item.Optionalactivatetgcfn != null);
            }

            return compressedModeActive;
        }

        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this IeCellUpdateConfirm_r10_IEs ie)
        {
            // Both arguments are passed even when null, so handling of absent lists is left to the
            // helper.
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(
                ie.Optionaldl_InformationPerRL_List,
                ie.Optionaldl_SecondaryCellInfoFDD);
        }

        internal static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns(this IeCellUpdateConfirm_r10_IEs ie)
        {
            return HighSpeedAdditionalUarfcnHelper.BuildHighSpeedAdditionalUarfcnList(ie.Optionaldl_SecondaryCellInfoFDD);
        }

        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IeCellUpdateConfirm_r10_IEs ie)
        {
            // As with the cell parameter ID list, a missing per-radio-link list gives an empty
            // list, not null.
            return ie.Optionaldl_InformationPerRL_List != null
                       ? ExtendsRrcIeDownlinkInformationPerRadioLink.GetScramblingCodeList(ie.Optionaldl_InformationPerRL_List)
                       : new List<ScramblingCode>();
        }

        internal static short? GetSpreadingFactorUplink(this IeCellUpdateConfirm_r10_IEs ie)
        {
            short? uplinkSpreadingFactor = null;

            // The uplink spreading factor is only read when the DPCH info has both an FDD part and
            // its present option.
            bool hasUlDpchInfo = ie.Optionalul_DPCH_Info != null
                                  && ie.Optionalul_DPCH_Info.Optionalfdd != null
                                  && ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent != null;

            if (hasUlDpchInfo)
            {
                uplinkSpreadingFactor = SpreadingFactorHelper.MapSfIndicator(
                        ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent.spreadingFactor);
            }

            return uplinkSpreadingFactor;
        }

        internal static short? GetSpreadingFactorDownlink(this IeCellUpdateConfirm_r10_IEs ie)
        {
            short? downlinkSpreadingFactor = null;

            bool hasCommonInfo = ie.Optionaldl_CommonInformation != null;
            bool hasDpchInfoCommon = hasCommonInfo && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon != null;
            bool hasSpreadingAndPilot = hasDpchInfoCommon
                                  && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon != null
                                  && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd != null;

            if (hasSpreadingAndPilot)
            {
                // The downlink value comes from _choice_2 of spreadingFactorAndPilot and is cast
                // to SpreadingFactor, so the same mapping helper as the uplink getter applies.
                downlinkSpreadingFactor =
                    SpreadingFactorHelper.MapSfIndicator(
                        (SpreadingFactor)ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2);
            }

            return downlinkSpreadingFactor;
        }

        internal static int? GetScramblingCode(this IeCellUpdateConfirm_r10_IEs ie)
        {
            // A missing ul_DPCH_Info gives UnspecifiedScramblingCode (int.MinValue), and DPCH info
            // without an FDD part gives null. Callers can therefore tell the two kinds of absence
            // apart.
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_DPCH_Info);
        }

        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeCellUpdateConfirm_r10_IEs ie)
        {
            // The whole IE group is passed, so the helper decides which fields feed the map.
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        internal static int? GetCqiFeedbackCycle(this IeCellUpdateConfirm_r10_IEs ie)
        {
            int? cqiFeedbackCycle = null;

            bool hasDlHspdschInfo = ie.Optionaldl_HSPDSCH_Information != null;
            // The feedback cycle and the repetition factor getter below both need the HS-PDSCH
            // information, its measurement feedback info and that info's FDD part; missing any of
            // them gives null.
            bool hasFddMfbInfo = hasDlHspdschInfo && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info != null
                && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd != null;

            if (hasFddMfbInfo)
            {
                cqiFeedbackCycle = (int)ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.feedback_cycle;
            }

            return cqiFeedbackCycle;
        }

        internal static byte? GetCqiRepetitionFactor(this IeCellUpdateConfirm_r10_IEs ie)
        {
            byte? cqiRepetitionFactor = null;

            bool hasDlHspdschInfo = ie.Optionaldl_HSPDSCH_Information != null;
            bool hasFddMfbInfo = hasDlHspdschInfo && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info != null
                && ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd != null;

            if (hasFddMfbInfo)
            {
                // The repetition factor is read from the nested CQI_RepetitionFactor field, not
                // from the wrapper.
                cqiRepetitionFactor = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor;
            }

            return cqiRepetitionFactor;
        }

        internal static HspaSessionTypeValue? GetHsSessionType(this IeCellUpdateConfirm_r10_IEs ie)
        {
            HspaSessionTypeValue? sessionType = null;

            // Checks run from the richest configuration down, and the first match wins. For
            // example, a message with both secondary cell info and MIMO parameters is reported as
            // dual carrier, and one with only E-DCH info as Hspa. If none of the five fields is
            // present, the result is null.
            if (ie.OptionaladditionalDLSecCellInfoListFDD != null)
            {
                sessionType = HspaSessionTypeValue.HspaPlusMultiCarrier;
            }
            else if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                sessionType = HspaSessionTypeValue.HspaPlusDualCarrier;
            }
            else if (ie.OptionalmimoParameters != null)
            {
                sessionType = HspaSessionTypeValue.HspaPlusMimo;
            }
            else if (ie.Optionalul_EDCH_Information != null)
            {
                sessionType = HspaSessionTypeValue.Hspa;
            }
            else if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                sessionType = HspaSessionTypeValue.Hsdpa;
            }

            return sessionType;
        }

        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IeCellUpdateConfirm_r10_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var hs_scch_info = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hs_scch_info != null)
                {
                    if (hs_scch_info.Optionalfdd != null)
                    {
                        // FDD gives one HS-SCCH code per entry of _sequence_1. The TDD128 branch
                        // below takes each entry's first channelisation code, cast to byte.
                        return hs_scch_info.Optionalfdd._sequence_1.Select(code => code.HS_SCCH_Codes).ToList();
                    }
                    else if (hs_scch_info.Optionaltdd != null && hs_scch_info.Optionaltdd.Optionaltdd128 != null)
                    {
                        return hs_scch_info.Optionaltdd.Optionaltdd128._sequence_4.Select(code => (byte)code.firstChannelisationCode).ToList();
                    }
                }
            }

            // Null, not an empty list, when there is no HS-SCCH info or when it has neither an FDD
            // nor a TDD128 part.
            return null;
        }

        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IeCellUpdateConfirm_r10_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var hs_scch_info = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hs_scch_info != null && hs_scch_info.Optionaltdd != null)
                {
                    var tdd128option = hs_scch_info.Optionaltdd.Optionaltdd128;

                    // An empty TDD128 list gives null, the same as a missing one.
                    if (tdd128option != null && tdd128option._sequence_4.Any())
                    {
                        var hs_sich_channelization_code_list = new List<byte>();

                        foreach (var hs_scch_code in tdd128option._sequence_4)
                        {
                            // Entries without an HS-SICH configuration are skipped, so the result
                            // can be shorter than _sequence_4 and can even be empty.
                            if (hs_scch_code.hs_sich_configuration != null)
                            {
                                hs_sich_channelization_code_list.Add((byte)hs_scch_code.hs_sich_configuration.channelisationCode);
                            }
                        }

                        return hs_sich_channelization_code_list;
                    }
                }
            }

            return null;
        }

        internal static IReadOnlyList<byte> GetScchMidambleMode(this IeCellUpdateConfirm_r10_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var hs_scch_info = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hs_scch_info != null && hs_scch_info.Optionaltdd != null)
                {
                    var tdd128option = hs_scch_info.Optionaltdd.Optionaltdd128;

                    if (tdd128option != null && tdd128option._sequence_4.Any())
                    {
                        // One _choice_2 value per TDD128 entry in list order, so its indexes line
                        // up with the TDD result of GetHsScchChannelizationCodes.
                        return tdd128option._sequence_4.Select(item => item._choice_2).ToList();
                    }
                }
            }

            return null;
        }

        internal static bool? Get64QamConfigured(this IeCellUpdateConfirm_r10_IEs ie)
        {
            bool? is64QamConfigured = null;

            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                IeDL_HSPDSCH_Information_r9.Tagfdd fddInformation = ie.Optionaldl_HSPDSCH_Information.Optionalfdd;

                if (fddInformation != null)
                {
                    // Presence alone means 64QAM is configured: an FDD part without the field
                    // gives false, and a missing HS-PDSCH info or FDD part gives null.
                    is64QamConfigured = fddInformation.Optionaldl_64QAM_Configured != null;
                }
            }

            return is64QamConfigured;
        }

        internal static bool? GetMacRenbebexEnabled(this IeCellUpdateConfirm_r10_IEs ie)
        {
            bool? macRenbebexEnabled = null;

            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                // Each entry that has a MAC header type overwrites the result, so the last such
                // entry decides. For example, an entry with mac_renbebex followed by one without
                // it gives false.
                foreach (IeDL_AddReconfTransChInformation_r9 downlinkTransportChannelInformation in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (downlinkTransportChannelInformation.Optionalhsdsch != null
                        && downlinkTransportChannelInformation.Optionalhsdsch.Optionaldl_MAC_HeaderType != null)
                    {
                        macRenbebexEnabled = downlinkTransportChannelInformation.Optionalhsdsch.Optionaldl_MAC_HeaderType.Optionalmac_renbebex != null;
                    }
                }
            }

            return macRenbebexEnabled;
        }

        internal static int? GetNumberOfHarqProcesses(this IeCellUpdateConfirm_r10_IEs ie)
        {
            int? numberOfHarqProcesses = null;

            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                foreach (IeDL_AddReconfTransChInformation_r9 downlinkTransportChannelInformation in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    // As above, the last entry with HARQ info decides the returned count; earlier
                    // ones are overwritten.
                    if (downlinkTransportChannelInformation.Optionalhsdsch != null
                        && downlinkTransportChannelInformation.Optionalhsdsch.OptionalharqInfo != null)
                    {
                        numberOfHarqProcesses = ExtendsRrcIeHarqInfo.GetNumberOfHarqProcesses(
                            downlinkTransportChannelInformation.Optionalhsdsch.OptionalharqInfo);
                    }
                }
            }

            return numberOfHarqProcesses;
        }

        internal static bool? GetTransportBlockSizeTableOctetAligned(this IeCellUpdateConfirm_r10_IEs ie)
        {
            bool? isTransportBlockSizeTableOctetAligned = null;

            if (ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalfdd != null)
            {
                // True whenever the TB size table field has a value, whatever that value is; false
                // when the field is absent in a present FDD part.
                isTransportBlockSizeTableOctetAligned = ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionalhs_DSCH_TBSizeTable.HasValue;
            }

            return isTransportBlockSizeTableOctetAligned;
        }

        internal static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell(this IeCellUpdateConfirm_r10_IEs ie)
        {
            bool? isTransportBlockSizeTableOctetAligned = null;

            if (ie.Optionaldl_SecondaryCellInfoFDD != null && ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration != null)
            {
                // The same presence test, applied to the secondary cell's new configuration.
                isTransportBlockSizeTableOctetAligned = ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration.Optionalhs_DSCH_TBSizeTable.HasValue;
            }

            return isTransportBlockSizeTableOctetAligned;
        }

        internal static byte? GetEdchTti(this IeCellUpdateConfirm_r10_IEs ie)
        {
            if (ie.Optionalul_AddReconfTransChInfoList != null)
            {
                // Walks the list backwards and returns at the first hit, so the last entry with an
                // FDD E-DCH TTI wins, as in the overwriting loops above.
                for (int index = ie.Optionalul_AddReconfTransChInfoList._sequence_1.Count - 1; index >= 0; --index)
                {
                    IeUL_AddReconfTransChInformation_r8 uplinkTransportChannelInformation = ie.Optionalul_AddReconfTransChInfoList._sequence_1[index];

                    if (uplinkTransportChannelInformation.Optionale_dch != null && uplinkTransportChannelInformation.Optionale_dch.Optionalfddtti.HasValue)
                    {
                        // The helper maps tti2 to 2 and tti10 to 10 milliseconds; any other value
                        // is cast straight to byte.
                        return EdchTtiHelper.ConvertEdchTtiToMilliseconds(uplinkTransportChannelInformation.Optionale_dch.Optionalfddtti.Value);
                    }
                }
            }

            return null;
        }

        internal static byte? GetCellParameterId(this IeCellUpdateConfirm_r10_IEs ie)
        {
            // Unlike GetCellParameterIdList, a missing per-radio-link list gives null here, not an
            // empty value.
            return ie.Optionaldl_InformationPerRL_List != null
                          ? ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterId(ie.Optionaldl_InformationPerRL_List)
                          : null;
        }

        #endregion
    }
}
