/*
 * Reads values from a decoded release 9 Physical Channel Reconfiguration IE set, with the same
 * getters and absence rules as the release 8 class but typed on the r9 IEs. The methods hold no
 * state and each one starts from the IE passed in. They walk optional sub-elements and return
 * null, an empty list, Uarfcn.InvalidValue or false when data is missing. Conversion work is
 * delegated to element extension methods and to the shared helpers UrntiHelper,
 * HighSpeedScramblingCodeHelper, HighSpeedAdditionalUarfcnHelper and SpreadingFactorHelper.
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
    internal static class ExtendsRrcIePhysicalChannelReconfigurationR9
    {
        /// <summary>
        /// Returns null when no new C-RNTI is carried, otherwise its value; the int? cast unifies
        /// the conditional's branches.
        /// </summary>
        internal static int? GetCrnti(this IePhysicalChannelReconfiguration_r9_IEs ie)
        {
            return ie.Optionalnew_C_RNTI == null ? null : (int?)ie.Optionalnew_C_RNTI.C_RNTI;
        }

        /// <summary>
        /// Primary-carrier H-RNTI, null when new_H_RNTI is absent.
        /// </summary>
        internal static int? GetHrnti(this IePhysicalChannelReconfiguration_r9_IEs ie)
        {
            return ie.Optionalnew_H_RNTI == null ? null : (int?)ie.Optionalnew_H_RNTI.H_RNTI;
        }

        internal static int? GetHrntiSecondaryCarrier(this IePhysicalChannelReconfiguration_r9_IEs ie)
        {
            // Secondary carrier H-RNTI (from dl-SecondaryCellInfoFDD::newConfiguration::new-H-RNTI)
            if (ie.Optionaldl_SecondaryCellInfoFDD != null)
            {
                // Returns a value only when both dl_SecondaryCellInfoFDD and its newConfiguration
                // exist; a break at either level gives null.
                var newConfig = ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration;
                if (newConfig != null)
                {
                    return (int)newConfig.new_H_RNTI.H_RNTI;
                }
            }

            return null;
        }

        internal static uint? GetUrnti(this IePhysicalChannelReconfiguration_r9_IEs ie)
        {
            // The whole new_U_RNTI element goes to UrntiHelper.CalculateUrntiValue, which produces
            // the uint; null when it is missing.
            return ie.Optionalnew_U_RNTI == null ? null : (uint?)UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }

        internal static Uarfcn GetDownlinkUarfcn(this IePhysicalChannelReconfiguration_r9_IEs ie)
        {
            // A missing frequencyInfo is reported as Uarfcn.InvalidValue, not null, so callers
            // test for that sentinel.
            return ie.OptionalfrequencyInfo == null ? Uarfcn.InvalidValue : ie.OptionalfrequencyInfo.GetDownlinkUarfcn();
        }

        internal static Uarfcn GetUplinkUarfcn(this IePhysicalChannelReconfiguration_r9_IEs ie)
        {
            // Uplink variant with the same sentinel when frequencyInfo is absent.
            return ie.OptionalfrequencyInfo == null ? Uarfcn.InvalidValue : ie.OptionalfrequencyInfo.GetUplinkUarfcn();
        }

        internal static IReadOnlyList<byte> GetCellParameterIdList(
            this IePhysicalChannelReconfiguration_r9_IEs ie)
        {
            // An empty list replaces a missing per-radio-link list, so enumeration needs no null
            // check.
            return ie.Optionaldl_InformationPerRL_List == null
                ? new List<byte>()
                : ie.Optionaldl_InformationPerRL_List.GetCellParameterIdList();
        }

        /// <summary>
        /// Tri-state: null when any of dl_CommonInformation, its fdd branch or
        /// dpch_CompressedModeInfo is missing. Otherwise the result is true as soon as one gap
        /// pattern sequence has activatetgcfn set. Example: two sequences, neither with an
        /// activation CFN, give false.
        /// </summary>
        internal static bool? GetCompressedModeActive(this IePhysicalChannelReconfiguration_r9_IEs ie)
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
            this IePhysicalChannelReconfiguration_r9_IEs ie)
        {
            // Both possibly-null elements go to the helper unchanged, so it alone decides what an
            // absent per-RL list or secondary cell means for the tuple list.
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(
                ie.Optionaldl_InformationPerRL_List,
                ie.Optionaldl_SecondaryCellInfoFDD);
        }

        internal static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns(
            this IePhysicalChannelReconfiguration_r9_IEs ie)
        {
            // The additional-UARFCN list depends only on the secondary cell info.
            return HighSpeedAdditionalUarfcnHelper.BuildHighSpeedAdditionalUarfcnList(
                ie.Optionaldl_SecondaryCellInfoFDD);
        }

        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(
            this IePhysicalChannelReconfiguration_r9_IEs ie)
        {
            // Empty list when the per-RL list is absent, otherwise the scrambling codes gathered
            // by that list's extension.
            return ie.Optionaldl_InformationPerRL_List == null
                ? new List<ScramblingCode>()
                : ie.Optionaldl_InformationPerRL_List.GetScramblingCodeList();
        }

        /// <summary>
        /// Both the fdd branch and its present sub-element are required before the indicator is
        /// mapped to a short.
        /// </summary>
        internal static short? GetSpreadingFactorUplink(this IePhysicalChannelReconfiguration_r9_IEs ie)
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

        internal static short? GetSpreadingFactorDownlink(this IePhysicalChannelReconfiguration_r9_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null &&
                ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon != null)
            {
                var dpchInfoCommon = ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon;
                if (dpchInfoCommon.Optionaldl_DPCH_InfoCommon != null &&
                    dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd != null)
                {
                    // The downlink choice value is cast to SpreadingFactor so it can go through
                    // the same MapSfIndicator mapping as the uplink value.
                    return SpreadingFactorHelper.MapSfIndicator(
                        (SpreadingFactor)dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2);
                }
            }

            return null;
        }

        internal static int? GetScramblingCode(this IePhysicalChannelReconfiguration_r9_IEs ie)
        {
            // No presence check here: GetUplinkScramblingCode is called on Optionalul_DPCH_Info
            // directly and receives null when the element is absent.
            return ie.Optionalul_DPCH_Info.GetUplinkScramblingCode();
        }

        /// <summary>
        /// Null unless HS-PDSCH info, its measurement feedback info and that element's fdd branch
        /// all exist; feedback_cycle is cast to int.
        /// </summary>
        internal static int? GetCqiFeedbackCycle(this IePhysicalChannelReconfiguration_r9_IEs ie)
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

        internal static byte? GetCqiRepetitionFactor(this IePhysicalChannelReconfiguration_r9_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var measFeedbackInfo = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;
                if (measFeedbackInfo != null && measFeedbackInfo.Optionalfdd != null)
                {
                    // Follows the feedback-cycle path and returns the repetition factor byte as
                    // decoded.
                    return measFeedbackInfo.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor;
                }
            }

            return null;
        }

        /// <summary>
        /// The first match wins, from dual carrier through MIMO and E-DCH down to HSDPA only.
        /// Example: secondary cell info plus mimoParameters gives HspaPlusDualCarrier. Changing the
        /// order of the checks changes which type is reported.
        /// </summary>
        internal static HspaSessionTypeValue? GetHsSessionType(this IePhysicalChannelReconfiguration_r9_IEs ie)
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

        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(
            this IePhysicalChannelReconfiguration_r9_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                // Unlike the release 8 class, the HS-SCCH info here is the r9 type; the FDD branch
                // is still read before TDD, and null is returned when neither applies.
                IeHS_SCCH_Info_r9 scchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (scchInfo != null)
                {
                    if (scchInfo.Optionalfdd != null)
                    {
                        // FDD mode
                        return scchInfo.Optionalfdd._sequence_1
                            .Select(code => code.HS_SCCH_Codes)
                            .ToList();
                    }

                    // Only the tdd128 variant is handled; each entry's first channelisation code
                    // is narrowed to byte.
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
        /// Returns codes only for TDD 128; an FDD message, a missing tdd128 element or an empty
        /// sequence all give null.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(
            this IePhysicalChannelReconfiguration_r9_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var scchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (scchInfo != null && scchInfo.Optionaltdd != null)
                {
                    // Hs channel codes for TDD 128
                    var tdd128 = scchInfo.Optionaltdd.Optionaltdd128;
                    if (tdd128 != null && tdd128._sequence_4.Any())
                    {
                        var sichCodesList = new List<byte>();
                        foreach (var scchCodes in tdd128._sequence_4)
                        {
                            // Skipping entries without an HS-SICH configuration means the result
                            // may be shorter than the SCCH sequence and is not index-aligned with
                            // it.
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

        internal static IReadOnlyList<byte> GetScchMidambleMode(this IePhysicalChannelReconfiguration_r9_IEs ie)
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
                        // Same TDD 128 path as the HS-SICH getter; the _choice_2 value of each
                        // entry is returned in order.
                        return tdd128._sequence_4.Select(item => item._choice_2).ToList();
                    }
                }
            }

            return null;
        }

        internal static bool? Get64QamConfigured(this IePhysicalChannelReconfiguration_r9_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var fddInfo = ie.Optionaldl_HSPDSCH_Information.Optionalfdd;
                if (fddInfo != null)
                {
                    // True only when the 64QAM element is present in the fdd branch, false when it
                    // is absent, and null when the fdd branch itself is missing.
                    return fddInfo.Optionaldl_64QAM_Configured != null;
                }
            }

            return null;
        }

        internal static bool? GetTransportBlockSizeTableOctetAligned(this IePhysicalChannelReconfiguration_r9_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalfdd != null)
            {
                // Only whether the TB size table holds a value matters, not which value; a missing
                // fdd branch yields null.
                return ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionalhs_DSCH_TBSizeTable.HasValue;
            }

            return null;
        }

        internal static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell(this IePhysicalChannelReconfiguration_r9_IEs ie)
        {
            if (ie.Optionaldl_SecondaryCellInfoFDD != null &&
                ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration != null)
            {
                // Same presence rule applied to the secondary cell's newConfiguration.
                return ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration.Optionalhs_DSCH_TBSizeTable.HasValue;
            }

            return null;
        }

        internal static byte? GetCellParameterId(this IePhysicalChannelReconfiguration_r9_IEs ie)
        {
            // Null when the per-RL list is absent, in contrast to the empty list from
            // GetCellParameterIdList.
            return ie.Optionaldl_InformationPerRL_List == null
                ? null
                : ie.Optionaldl_InformationPerRL_List.GetCellParameterId();
        }

        internal static bool GetBatonIndication(this IePhysicalChannelReconfiguration_r9_IEs ie)
        {
            // Short-circuit && returns false for a missing ul_DPCH_Info, so absence and an
            // explicit false cannot be told apart.
            return ie.Optionalul_DPCH_Info != null && ie.Optionalul_DPCH_Info.GetBatonIndication();
        }
    }
}
