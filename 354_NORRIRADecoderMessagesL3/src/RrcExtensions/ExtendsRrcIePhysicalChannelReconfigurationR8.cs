/*
 * Reads values out of a decoded release 8 Physical Channel Reconfiguration IE set through
 * stateless extension methods, so they can be called in any order. Each method walks a chain of
 * optional sub-elements and returns a plain value or a list. Missing data comes back in different
 * ways depending on the method: a null nullable, an empty list, Uarfcn.InvalidValue, or false.
 * Some methods hand a nested element to another extension method or to a shared helper
 * (UrntiHelper, HighSpeedScramblingCodeHelper, HighSpeedAdditionalUarfcnHelper,
 * SpreadingFactorHelper), which then does the actual conversion.
 */
namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Business;

    /// <summary>
    /// Helper class to fetch values from the Physical Channel Reconfiguration message.
    /// </summary>
    internal static class ExtendsRrcIePhysicalChannelReconfigurationR8
    {
        /// <summary>
        /// Returns the new C-RNTI as int, or null when the message carries none; the int? cast
        /// gives both branches of the conditional one type.
        /// </summary>
        internal static int? GetCrnti(this IePhysicalChannelReconfiguration_r8_IEs ie)
        {
            return ie.Optionalnew_C_RNTI == null ? null : (int?)ie.Optionalnew_C_RNTI.C_RNTI;
        }

        /// <summary>
        /// Same shape for the primary-carrier H-RNTI: null when new_H_RNTI is absent, otherwise its
        /// value widened to int.
        /// </summary>
        internal static int? GetHrnti(this IePhysicalChannelReconfiguration_r8_IEs ie)
        {
            return ie.Optionalnew_H_RNTI == null ? null : (int?)ie.Optionalnew_H_RNTI.H_RNTI;
        }

        internal static int? GetHrntiSecondaryCarrier(this IePhysicalChannelReconfiguration_r8_IEs ie)
        {
            // Secondary carrier H-RNTI (from dl-SecondaryCellInfoFDD::newConfiguration::new-H-RNTI)
            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                // Null unless both dl_SecondaryCellInfoFDD and its newConfiguration are present;
                // only these two levels are tested before the H-RNTI is read.
                var newConfig = ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration;
                if (newConfig != null)
                {
                    return (int)newConfig.new_H_RNTI.H_RNTI;
                }
            }

            return null;
        }

        internal static uint? GetUrnti(this IePhysicalChannelReconfiguration_r8_IEs ie)
        {
            // The U-RNTI value is built by UrntiHelper.CalculateUrntiValue from the whole
            // new_U_RNTI element; null when that element is absent.
            return ie.Optionalnew_U_RNTI == null ? null : (uint?)UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }

        internal static Uarfcn GetDownlinkUarfcn(this IePhysicalChannelReconfiguration_r8_IEs ie)
        {
            // Absent frequencyInfo yields the Uarfcn.InvalidValue sentinel rather than null, so
            // callers must compare against it; otherwise the frequencyInfo extension supplies the
            // downlink channel number.
            return ie.OptionalfrequencyInfo == null ? Uarfcn.InvalidValue : ie.OptionalfrequencyInfo.GetDownlinkUarfcn();
        }

        internal static Uarfcn GetUplinkUarfcn(this IePhysicalChannelReconfiguration_r8_IEs ie)
        {
            // Uplink counterpart of the downlink getter, with the same InvalidValue sentinel when
            // frequencyInfo is missing.
            return ie.OptionalfrequencyInfo == null ? Uarfcn.InvalidValue : ie.OptionalfrequencyInfo.GetUplinkUarfcn();
        }

        internal static IReadOnlyList<byte> GetCellParameterIdList(
            this IePhysicalChannelReconfiguration_r8_IEs ie)
        {
            // A fresh empty list stands in for a missing per-radio-link list, so callers can
            // enumerate without a null check. The HS-SCCH getters below behave differently and
            // return null.
            return ie.Optionaldl_InformationPerRL_List == null
                ? new List<byte>()
                : ie.Optionaldl_InformationPerRL_List.GetCellParameterIdList();
        }

        /// <summary>
        /// Tri-state result: null when the dl_CommonInformation → fdd → dpch_CompressedModeInfo
        /// chain breaks at any level, otherwise whether any transmission gap pattern sequence
        /// carries an activation CFN. Example: three sequences with only the second holding
        /// activatetgcfn give true, and none holding it gives false.
        /// </summary>
        internal static bool? GetCompressedModeActive(this IePhysicalChannelReconfiguration_r8_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null &&
                ie.Optionaldl_CommonInformation.Optionalfdd != null &&
                ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null)
            {
                return ie.Optionaldl_CommonInformation.Optionalfdd
                       .Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any(item => item.Optionalactivatetgcfn != null);
            }

            return null;
        }

        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(
            this IePhysicalChannelReconfiguration_r8_IEs ie)
        {
            // Both elements are passed exactly as read and may be null, so the helper decides how
            // an absent element is handled. Each tuple pairs a ConfigurationType with a scrambling
            // code.
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(
                ie.Optionaldl_InformationPerRL_List,
                ie.Optionaldl_SecondaryCellInfoFDD);
        }

        internal static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns(
            this IePhysicalChannelReconfiguration_r8_IEs ie)
        {
            // Only the secondary cell info feeds the additional-UARFCN list; the per-RL list plays
            // no part here.
            return HighSpeedAdditionalUarfcnHelper.BuildHighSpeedAdditionalUarfcnList(
                ie.Optionaldl_SecondaryCellInfoFDD);
        }

        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(
            this IePhysicalChannelReconfiguration_r8_IEs ie)
        {
            // Returns an empty list when the per-RL list is absent, otherwise the scrambling codes
            // collected by that list's own extension.
            return ie.Optionaldl_InformationPerRL_List == null
                ? new List<ScramblingCode>()
                : ie.Optionaldl_InformationPerRL_List.GetScramblingCodeList();
        }

        /// <summary>
        /// Needs both the fdd branch and its present sub-element;
        /// SpreadingFactorHelper.MapSfIndicator turns the decoded indicator into a short.
        /// </summary>
        internal static short? GetSpreadingFactorUplink(this IePhysicalChannelReconfiguration_r8_IEs ie)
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

        internal static short? GetSpreadingFactorDownlink(this IePhysicalChannelReconfiguration_r8_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null &&
                ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon != null)
            {
                var dpchInfoCommon = ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon;
                if (dpchInfoCommon.Optionaldl_DPCH_InfoCommon != null &&
                    dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd != null)
                {
                    // The downlink value sits in the spreadingFactorAndPilot choice. It is cast to
                    // SpreadingFactor so the same mapper as the uplink getter can convert it.
                    return SpreadingFactorHelper.MapSfIndicator(
                        (SpreadingFactor)dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2);
                }
            }

            return null;
        }

        internal static int? GetScramblingCode(this IePhysicalChannelReconfiguration_r8_IEs ie)
        {
            // No presence check of its own: Optionalul_DPCH_Info is handed as is to the
            // GetUplinkScramblingCode extension, which therefore receives null when the element is
            // absent.
            return ie.Optionalul_DPCH_Info.GetUplinkScramblingCode();
        }

        /// <summary>
        /// Null unless the HS-PDSCH info, its measurement feedback info and that element's fdd
        /// branch are all present; feedback_cycle is converted to int by an explicit cast.
        /// </summary>
        internal static int? GetCqiFeedbackCycle(this IePhysicalChannelReconfiguration_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var measFeedbackInfo = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;
                if (measFeedbackInfo != null && measFeedbackInfo.Optionalfdd != null)
                {
                    return (int)measFeedbackInfo.Optionalfdd.feedback_cycle;
                }
            }

            return null;
        }

        internal static byte? GetCqiRepetitionFactor(this IePhysicalChannelReconfiguration_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var measFeedbackInfo = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;
                if (measFeedbackInfo != null && measFeedbackInfo.Optionalfdd != null)
                {
                    // Same presence path as the feedback cycle; the raw repetition factor byte is
                    // returned unchanged.
                    return measFeedbackInfo.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor;
                }
            }

            return null;
        }

        /// <summary>
        /// Checks run from the most specific configuration down, and the first hit wins. Example: a
        /// message with both mimoParameters and ul_EDCH_Information gives HspaPlusMimo, and any
        /// message with secondary cell info gives HspaPlusDualCarrier. Reordering the checks
        /// changes the classification; null means none of the four elements is present.
        /// </summary>
        internal static HspaSessionTypeValue? GetHsSessionType(this IePhysicalChannelReconfiguration_r8_IEs ie)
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

            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                return HspaSessionTypeValue.Hsdpa;
            }

            return null;
        }

        /// <summary>
        /// FDD is tried before TDD. The result is null, not an empty list, when the HS-PDSCH info,
        /// the HS-SCCH info or both mode branches are missing.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(
            this IePhysicalChannelReconfiguration_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                IeHS_SCCH_Info_r7 scchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (scchInfo != null)
                {
                    if (scchInfo.Optionalfdd != null)
                    {
                        // FDD mode
                        return scchInfo.Optionalfdd._sequence_1
                            .Select(code => code.HS_SCCH_Codes)
                            .ToList();
                    }

                    // Only the tdd128 variant is read, and other TDD variants fall through to
                    // null; each entry contributes its first channelisation code narrowed to byte.
                    if (scchInfo.Optionaltdd != null &&
                        scchInfo.Optionaltdd.Optionaltdd128 != null)
                    {
                        // TDD 128 mode
                        return scchInfo.Optionaltdd.Optionaltdd128._sequence_4
                            .Select(code => (byte)code.firstChannelisationCode)
                            .ToList();
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// HS-SICH codes are read only from the TDD 128 branch, so a message whose HS-SCCH info is
        /// FDD returns null.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(
            this IePhysicalChannelReconfiguration_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var scchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (scchInfo != null && scchInfo.Optionaltdd != null)
                {
                    // Hs channel codes for TDD 128
                    var tdd128 = scchInfo.Optionaltdd.Optionaltdd128;
                    // An empty SCCH sequence also yields null rather than an empty list.
                    if (tdd128 != null && tdd128._sequence_4.Any())
                    {
                        var sichCodesList = new List<byte>();
                        foreach (var scchCodes in tdd128._sequence_4)
                        {
                            // Entries without an HS-SICH configuration are skipped, so the list
                            // can be shorter than the sequence and its positions need not match
                            // the HS-SCCH code list.
                            if (scchCodes.hs_sich_configuration != null)
                            {
                                sichCodesList.Add((byte)scchCodes.hs_sich_configuration.channelisationCode);
                            }
                        }

                        return sichCodesList;
                    }
                }
            }

            return null;
        }

        internal static IReadOnlyList<byte> GetScchMidambleMode(this IePhysicalChannelReconfiguration_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var scchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (scchInfo != null && scchInfo.Optionaltdd != null)
                {
                    // Mid amble mode for TDD 128
                    var tdd128 = scchInfo.Optionaltdd.Optionaltdd128;
                    if (tdd128 != null && tdd128._sequence_4.Any())
                    {
                        // Same TDD 128 path and null rules as the HS-SICH getter; each entry's
                        // _choice_2 value is returned in sequence order.
                        return tdd128._sequence_4.Select(item => item._choice_2).ToList();
                    }
                }
            }

            return null;
        }

        internal static bool? Get64QamConfigured(this IePhysicalChannelReconfiguration_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var fddInfo = ie.Optionaldl_HSPDSCH_Information.Optionalfdd;
                if (fddInfo != null)
                {
                    // Null when no fdd HS-PDSCH branch exists; otherwise true only if the 64QAM
                    // element is present, and its content is not read.
                    return fddInfo.Optionaldl_64QAM_Configured != null;
                }
            }

            return null;
        }

        internal static bool? GetTransportBlockSizeTableOctetAligned(this IePhysicalChannelReconfiguration_r8_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalfdd != null)
            {
                // Presence of the TB size table value gives true and its absence gives false,
                // whatever the value is; a missing fdd branch gives null.
                return ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionalhs_DSCH_TBSizeTable.HasValue;
            }

            return null;
        }

        internal static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell(this IePhysicalChannelReconfiguration_r8_IEs ie)
        {
            if (ie.Optionaldl_SecondaryCellInfoFDD != null &&
                ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration != null)
            {
                // Same presence rule, applied to the secondary cell's newConfiguration instead of
                // the primary HS-PDSCH info.
                return ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration.Optionalhs_DSCH_TBSizeTable.HasValue;
            }

            return null;
        }

        internal static byte? GetCellParameterId(this IePhysicalChannelReconfiguration_r8_IEs ie)
        {
            // A single cell parameter ID taken through the per-RL list extension; null when the
            // list is absent, whereas GetCellParameterIdList returns an empty list.
            return ie.Optionaldl_InformationPerRL_List == null
                ? null
                : ie.Optionaldl_InformationPerRL_List.GetCellParameterId();
        }

        internal static bool GetBatonIndication(this IePhysicalChannelReconfiguration_r8_IEs ie)
        {
            // Not nullable: the && short-circuits to false when ul_DPCH_Info is absent, so callers
            // cannot tell absence from an explicit false.
            return ie.Optionalul_DPCH_Info != null && ie.Optionalul_DPCH_Info.GetBatonIndication();
        }
    }
}
