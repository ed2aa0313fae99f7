/*
 * Static extension methods read single values out of a decoded Radio Bearer Release r10 message
 * for the rest of the decoder. Each method walks a chain of Optional-prefixed fields, checks each
 * link for null, and then either reads a value directly or hands the located sub-structure to a
 * helper class for conversion. An absent chain gives null for scalar results, an empty list or
 * null for list results (depending on the method), and Uarfcn.InvalidValue for frequencies. The
 * methods share no state and can be called in any order. Where a transport channel list can hold
 * several matching entries, the last matching entry decides.
 */
namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;

    /// <summary>
    /// Every method is stateless and only reads from the message, so callers may invoke any subset
    /// of them independently.
    /// </summary>
    internal static class ExtendsRrcIeRadioBearerReleaseR10
    {
        /// <summary>
        /// Null means the message carries no new C-RNTI, which callers can tell apart from any
        /// numeric value.
        /// </summary>
        internal static int? GetCrnti(this IeRadioBearerRelease_r10_IEs ie)
        {
            if (ie.Optionalnew_C_RNTI == null)
            {
                return null;
            }

            return (int)ie.Optionalnew_C_RNTI.C_RNTI;
        }

        internal static int? GetHrnti(this IeRadioBearerRelease_r10_IEs ie)
        {
            if (ie.Optionalnew_H_RNTI == null)
            {
                return null;
            }

            return (int)ie.Optionalnew_H_RNTI.H_RNTI;
        }

        /// <summary>
        /// Only the FDD secondary cell's newConfiguration branch is read; a secondary cell entry
        /// without newConfiguration gives null.
        /// </summary>
        internal static int? GetHrntiSecondaryCarrier(this IeRadioBearerRelease_r10_IEs ie)
        {
            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                var newConfiguration = ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration;
                if (newConfiguration != null)
                {
                    // new_H_RNTI is read without its own null check, unlike the other steps of
                    // this chain.
                    return (int)newConfiguration.new_H_RNTI.H_RNTI;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns uint rather than int; the value itself is built by UrntiHelper from the whole
        /// U-RNTI structure.
        /// </summary>
        internal static uint? GetUrnti(this IeRadioBearerRelease_r10_IEs ie)
        {
            if (ie.Optionalnew_U_RNTI == null)
            {
                return null;
            }

            return UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }

        /// <summary>
        /// Uarfcn is not nullable here, so a missing frequencyInfo is reported with the
        /// InvalidValue sentinel instead of null.
        /// </summary>
        internal static Uarfcn GetDownlinkUarfcn(this IeRadioBearerRelease_r10_IEs ie)
        {
            if (ie.OptionalfrequencyInfo == null)
            {
                return Uarfcn.InvalidValue;
            }

            return ExtendsRrcIeFrequencyInfo.GetDownlinkUarfcn(ie.OptionalfrequencyInfo);
        }

        internal static Uarfcn GetUplinkUarfcn(this IeRadioBearerRelease_r10_IEs ie)
        {
            if (ie.OptionalfrequencyInfo == null)
            {
                return Uarfcn.InvalidValue;
            }

            return ExtendsRrcIeFrequencyInfo.GetUplinkUarfcn(ie.OptionalfrequencyInfo);
        }

        /// <summary>
        /// Returns an empty list, not null, when no per-radio-link list is present, so callers can
        /// enumerate the result directly.
        /// </summary>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeRadioBearerRelease_r10_IEs ie)
        {
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return new List<byte>();
            }

            return ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterIdList(ie.Optionaldl_InformationPerRL_List);
        }

        internal static bool? GetCompressedModeActive(this IeRadioBearerRelease_r10_IEs ie)
        {
            // All three levels must exist; a message without FDD common info or without compressed
            // mode info gives null rather than false.
            if (ie.Optionaldl_CommonInformation != null && 
                ie.Optionaldl_CommonInformation.Optionalfdd != null &&
                ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null)
            {
                // True when at least one gap pattern sequence carries an activation CFN. For
                // example, two sequences where only the second has one give true; an empty
                // sequence list gives false.
                return ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any(item => item.Optionalactivatetgcfn != null);
            }

            return null;
        }

        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this IeRadioBearerRelease_r10_IEs ie)
        {
            // No null check here: both optional parts are passed as they are, so any handling of
            // absent parts happens in the helper.
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(
                ie.Optionaldl_InformationPerRL_List, 
                ie.Optionaldl_SecondaryCellInfoFDD);
        }

        internal static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns(this IeRadioBearerRelease_r10_IEs ie)
        {
            return HighSpeedAdditionalUarfcnHelper.BuildHighSpeedAdditionalUarfcnList(ie.Optionaldl_SecondaryCellInfoFDD);
        }

        /// <summary>
        /// Like the cell parameter ID list, an absent per-radio-link list gives an empty list
        /// instead of null.
        /// </summary>
        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IeRadioBearerRelease_r10_IEs ie)
        {
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return new List<ScramblingCode>();
            }

            return ExtendsRrcIeDownlinkInformationPerRadioLink.GetScramblingCodeList(ie.Optionaldl_InformationPerRL_List);
        }

        /// <summary>
        /// Requires both the FDD branch and its present sub-branch; any missing link gives null.
        /// </summary>
        internal static short? GetSpreadingFactorUplink(this IeRadioBearerRelease_r10_IEs ie)
        {
            if (ie.Optionalul_DPCH_Info != null)
            {
                var fdd = ie.Optionalul_DPCH_Info.Optionalfdd;
                if (fdd != null && fdd.Optionalpresent != null)
                {
                    return SpreadingFactorHelper.MapSfIndicator(fdd.Optionalpresent.spreadingFactor);
                }
            }

            return null;
        }

        internal static short? GetSpreadingFactorDownlink(this IeRadioBearerRelease_r10_IEs ie)
        {
            // Only the FDD branch of the common DPCH info is used; a TDD-only configuration gives
            // null.
            if (ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon != null)
            {
                var commonInfo = ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon;
                if (commonInfo != null && commonInfo.Optionalfdd != null)
                {
                    // The cast keeps the underlying number of the choice value, so each choice is
                    // read as the SpreadingFactor with the same number before mapping.
                    return SpreadingFactorHelper.MapSfIndicator(
                        (SpreadingFactor)commonInfo.Optionalfdd.spreadingFactorAndPilot._choice_2);
                }
            }

            return null;
        }

        internal static int? GetScramblingCode(this IeRadioBearerRelease_r10_IEs ie)
        {
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_DPCH_Info);
        }

        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeRadioBearerRelease_r10_IEs ie)
        {
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        /// <summary>
        /// Null is returned when either the HS-PDSCH information or its FDD measurement feedback
        /// branch is missing.
        /// </summary>
        internal static int? GetCqiFeedbackCycle(this IeRadioBearerRelease_r10_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var measurementFeedbackInfo = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;
                if (measurementFeedbackInfo != null && measurementFeedbackInfo.Optionalfdd != null)
                {
                    // Returns the underlying numeric value of feedback_cycle as defined by its
                    // type; no conversion to another unit is done here.
                    return (int)measurementFeedbackInfo.Optionalfdd.feedback_cycle;
                }
            }

            return null;
        }

        /// <summary>
        /// Uses the same null chain as the feedback cycle, so the two are either both present or
        /// both null for a given message.
        /// </summary>
        internal static byte? GetCqiRepetitionFactor(this IeRadioBearerRelease_r10_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var measurementFeedbackInfo = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;
                if (measurementFeedbackInfo != null && measurementFeedbackInfo.Optionalfdd != null)
                {
                    return measurementFeedbackInfo.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor;
                }
            }

            return null;
        }

        /// <summary>
        /// Checks run from the richest configuration down and the first match wins. For example, a
        /// message with both secondary cell info and E-DCH information reports HspaPlusDualCarrier,
        /// not Hspa.
        /// </summary>
        internal static HspaSessionTypeValue? GetHsSessionType(this IeRadioBearerRelease_r10_IEs ie)
        {
            if (ie.OptionaladditionalDLSecCellInfoListFDD != null)
            {
                return HspaSessionTypeValue.HspaPlusMultiCarrier;
            }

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

            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                return HspaSessionTypeValue.Hsdpa;
            }

            return null;
        }

        /// <summary>
        /// FDD is checked before TDD; if the FDD branch exists the TDD branch is never read. Any
        /// missing level gives null, not an empty list.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IeRadioBearerRelease_r10_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScchInfo != null)
                {
                    if (hsScchInfo.Optionalfdd != null)
                    {
                        // One byte per HS-SCCH entry, in message order.
                        return hsScchInfo.Optionalfdd._sequence_1.Select(code => code.HS_SCCH_Codes).ToList();
                    }

                    if (hsScchInfo.Optionaltdd != null && hsScchInfo.Optionaltdd.Optionaltdd128 != null)
                    {
                        // For 1.28 Mcps TDD only the first channelisation code of each entry is
                        // taken, cast to byte.
                        return hsScchInfo.Optionaltdd.Optionaltdd128._sequence_4.Select(code => (byte)code.firstChannelisationCode).ToList();
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Only the 1.28 Mcps TDD branch carries HS-SICH data, so FDD messages always give null
        /// here.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IeRadioBearerRelease_r10_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScchInfo != null && hsScchInfo.Optionaltdd != null)
                {
                    var tdd128 = hsScchInfo.Optionaltdd.Optionaltdd128;
                    // An empty entry sequence gives null instead of an empty list.
                    if (tdd128 != null && tdd128._sequence_4.Any())
                    {
                        var result = new List<byte>();
                        foreach (var code in tdd128._sequence_4)
                        {
                            // Entries without an HS-SICH configuration are skipped, so the result
                            // can be shorter than the entry list, or empty when no entry has one.
                            if (code.hs_sich_configuration != null)
                            {
                                result.Add((byte)code.hs_sich_configuration.channelisationCode);
                            }
                        }

                        return result;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Follows the same TDD 1.28 Mcps path and empty-sequence rule as the HS-SICH codes.
        /// </summary>
        internal static IReadOnlyList<byte> GetScchMidambleMode(this IeRadioBearerRelease_r10_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScchInfo != null && hsScchInfo.Optionaltdd != null)
                {
                    var tdd128 = hsScchInfo.Optionaltdd.Optionaltdd128;
                    if (tdd128 != null && tdd128._sequence_4.Any())
                    {
                        // One value per HS-SCCH entry, in order, taken from each entry's second
                        // choice.
                        return tdd128._sequence_4.Select(item => item._choice_2).ToList();
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Null when there is no FDD HS-PDSCH branch; otherwise true when the 64QAM field is
        /// present and false when it is absent.
        /// </summary>
        internal static bool? Get64QamConfigured(this IeRadioBearerRelease_r10_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var hsPdschInfo = ie.Optionaldl_HSPDSCH_Information.Optionalfdd;
                if (hsPdschInfo != null)
                {
                    // Boxing the field to object lets the presence test work whether the field is
                    // a reference type or a nullable value type.
                    return (object)hsPdschInfo.Optionaldl_64QAM_Configured != null;
                }
            }

            return null;
        }

        /// <summary>
        /// Every transport channel that carries a MAC header type overwrites the result, so the
        /// last one in the list decides. The result is false when that header type is not MAC-renbebex,
        /// and null when no channel carries one.
        /// </summary>
        internal static bool? GetMacRenbebexEnabled(this IeRadioBearerRelease_r10_IEs ie)
        {
            // Starts as null so that a list with no header type at all stays null rather than
            // false.
            bool? result = null;
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                foreach (var item in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (item.Optionalhsdsch != null && item.Optionalhsdsch.Optionaldl_MAC_HeaderType != null)
                    {
                        // Example: the first channel's header type has MAC-renbebex and the second
                        // channel's header type does not; the second assignment runs last, so the
                        // result is false.
                        result = item.Optionalhsdsch.Optionaldl_MAC_HeaderType.Optionalmac_renbebex != null;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// As with the MAC-renbebex flag, the last transport channel carrying HARQ info supplies the
        /// count; null when none does.
        /// </summary>
        internal static int? GetNumberOfHarqProcesses(this IeRadioBearerRelease_r10_IEs ie)
        {
            // Starts as null, so a list in which no channel carries HARQ info reports null.
            int? result = null;
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                foreach (var item in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (item.Optionalhsdsch != null && item.Optionalhsdsch.OptionalharqInfo != null)
                    {
                        // Each match overwrites the earlier count; with counts from three
                        // channels, only the third is returned.
                        result = ExtendsRrcIeHarqInfo.GetNumberOfHarqProcesses(item.Optionalhsdsch.OptionalharqInfo);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Null without the FDD HS-PDSCH branch; otherwise true exactly when a TB size table value
        /// is present.
        /// </summary>
        internal static bool? GetTransportBlockSizeTableOctetAligned(this IeRadioBearerRelease_r10_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalfdd != null)
            {
                // HasValue reports presence only; the stored table value itself is not returned.
                return ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionalhs_DSCH_TBSizeTable.HasValue;
            }

            return null;
        }

        /// <summary>
        /// Same presence rule as the primary cell, applied to the secondary cell's
        /// newConfiguration.
        /// </summary>
        internal static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell(this IeRadioBearerRelease_r10_IEs ie)
        {
            if (ie.Optionaldl_SecondaryCellInfoFDD != null && ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration != null)
            {
                return ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration.Optionalhs_DSCH_TBSizeTable.HasValue;
            }

            return null;
        }

        /// <summary>
        /// Scanning runs from the end of the list, so the last E-DCH channel with an FDD TTI wins.
        /// This matches the last-entry rule used for MAC-renbebex and HARQ.
        /// </summary>
        internal static byte? GetEdchTti(this IeRadioBearerRelease_r10_IEs ie)
        {
            // An absent uplink list gives null.
            if (ie.Optionalul_AddReconfTransChInfoList != null)
            {
                // With three entries the loop visits indexes 2, 1, 0 and returns at the first hit,
                // so earlier entries are never read once a later one matches.
                for (int i = ie.Optionalul_AddReconfTransChInfoList._sequence_1.Count - 1; i >= 0; i--)
                {
                    var item = ie.Optionalul_AddReconfTransChInfoList._sequence_1[i];
                    if (item.Optionale_dch != null)
                    {
                        // E-DCH entries without an FDD TTI are skipped and scanning continues
                        // toward the front of the list.
                        if (item.Optionale_dch.Optionalfddtti != null)
                        {
                            return EdchTtiHelper.ConvertEdchTtiToMilliseconds(item.Optionale_dch.Optionalfddtti.Value);
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns a single ID from the helper, whereas GetCellParameterIdList returns all of them;
        /// the same missing-list check gives null here.
        /// </summary>
        internal static byte? GetCellParameterId(this IeRadioBearerRelease_r10_IEs ie)
        {
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return null;
            }

            return ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterId(ie.Optionaldl_InformationPerRL_List);
        }
    }
}
