/*
 * Extension methods that read values out of a decoded IeTransportChannelReconfiguration_r10_IEs
 * element by walking its chains of optional sub-elements. When a link in a chain is absent, a
 * method returns null, an empty list or Uarfcn.InvalidValue, and which of these it uses differs
 * from method to method. Deeper decoding is handed to helper classes and other ExtendsRrcIe*
 * extension classes, which receive the sub-element as it is. The methods keep no state, so they
 * can be called in any order and any number of times on the same element.
 */
namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;

    internal static class ExtendsRrcIeTransportChannelReconfigurationR10
    {
        /// <summary>
        /// Null when the optional new C-RNTI element is absent; otherwise its C_RNTI value widened
        /// to int. GetHrnti below follows the same pattern for the H-RNTI.
        /// </summary>
        internal static int? GetCrnti(this IeTransportChannelReconfiguration_r10_IEs ie)
        {
            return ie.Optionalnew_C_RNTI == null ? null : (int?)ie.Optionalnew_C_RNTI.C_RNTI;
        }

        internal static int? GetHrnti(this IeTransportChannelReconfiguration_r10_IEs ie)
        {
            return ie.Optionalnew_H_RNTI == null ? null : (int?)ie.Optionalnew_H_RNTI.H_RNTI;
        }

        /// <summary>
        /// Two levels are checked: null when there is no secondary-cell FDD info or when it carries
        /// no new configuration. Otherwise the H-RNTI is taken from that new configuration.
        /// </summary>
        internal static int? GetHrntiSecondaryCarrier(this IeTransportChannelReconfiguration_r10_IEs ie)
        {
            var optionalSecondaryCarrier = ie.Optionaldl_SecondaryCellInfoFDD;
            if (optionalSecondaryCarrier == null) { return null; }

            var optionalConfiguration = optionalSecondaryCarrier.OptionalnewConfiguration;
            return optionalConfiguration == null ? null : (int?)optionalConfiguration.new_H_RNTI.H_RNTI;
        }

        internal static uint? GetUrnti(this IeTransportChannelReconfiguration_r10_IEs ie)
        {
            // The U-RNTI is not read as a single field: the whole optional element is handed to
            // UrntiHelper, which computes the value. Null is returned only when the element itself
            // is absent.
            return ie.Optionalnew_U_RNTI == null ? null : (uint?)UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }

        internal static Uarfcn GetDownlinkUarfcn(this IeTransportChannelReconfiguration_r10_IEs ie)
        {
            // Without frequency info the result is Uarfcn.InvalidValue rather than null, so
            // callers must compare against that value; GetUplinkUarfcn reads the same
            // frequencyInfo element.
            return ie.OptionalfrequencyInfo == null ? Uarfcn.InvalidValue : ExtendsRrcIeFrequencyInfo.GetDownlinkUarfcn(ie.OptionalfrequencyInfo);
        }

        internal static Uarfcn GetUplinkUarfcn(this IeTransportChannelReconfiguration_r10_IEs ie)
        {
            return ie.OptionalfrequencyInfo == null ? Uarfcn.InvalidValue : ExtendsRrcIeFrequencyInfo.GetUplinkUarfcn(ie.OptionalfrequencyInfo);
        }

        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeTransportChannelReconfiguration_r10_IEs ie)
        {
            // An absent per-radio-link list gives a new empty list rather than null, so callers
            // can enumerate the result without a null check.
            return ie.Optionaldl_InformationPerRL_List == null
                       ? new List<byte>()
                       : ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterIdList(ie.Optionaldl_InformationPerRL_List);
        }

        internal static bool? GetCompressedModeActive(this IeTransportChannelReconfiguration_r10_IEs ie)
        {
            // Null when the downlink common info, its FDD branch or the DPCH compressed-mode info
            // is missing at any of the three levels.
            var compressedModeInformation = ie.Optionaldl_CommonInformation == null
                                                ? null
                                                : ie.Optionaldl_CommonInformation.Optionalfdd == null
                                                      ? null
                                                      : ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo;

            // Compressed mode counts as active when at least one TGP sequence carries an
            // activation TGCFN. For example, three sequences with one activation give true, and an
            // empty sequence list gives false because Any is false on an empty list.
            return compressedModeInformation == null
                       ? (bool?)null
                       : compressedModeInformation.tgp_SequenceList._sequence_1.Any(item => item.Optionalactivatetgcfn != null);
        }

        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this IeTransportChannelReconfiguration_r10_IEs ie)
        {
            // Both optional elements are passed to the helper as they are, including when either
            // one is null.
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(ie.Optionaldl_InformationPerRL_List, ie.Optionaldl_SecondaryCellInfoFDD);
        }

        internal static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns(this IeTransportChannelReconfiguration_r10_IEs ie)
        {
            return HighSpeedAdditionalUarfcnHelper.BuildHighSpeedAdditionalUarfcnList(ie.Optionaldl_SecondaryCellInfoFDD);
        }

        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IeTransportChannelReconfiguration_r10_IEs ie)
        {
            // As with the cell parameter list, a missing per-radio-link list yields an empty list
            // rather than null.
            return ie.Optionaldl_InformationPerRL_List == null
                       ? new List<ScramblingCode>()
                       : ExtendsRrcIeDownlinkInformationPerRadioLink.GetScramblingCodeList(ie.Optionaldl_InformationPerRL_List);
        }

        internal static short? GetSpreadingFactorUplink(this IeTransportChannelReconfiguration_r10_IEs ie)
        {
            // Null unless the uplink DPCH info, its FDD branch and its "present" choice all exist;
            // only then is the spreading factor indicator mapped.
            var ulDpchInfo = ie.Optionalul_DPCH_Info == null ? null : ie.Optionalul_DPCH_Info.Optionalfdd;
            return ulDpchInfo == null || ulDpchInfo.Optionalpresent == null
                       ? (short?)null
                       : SpreadingFactorHelper.MapSfIndicator(ulDpchInfo.Optionalpresent.spreadingFactor);
        }

        internal static short? GetSpreadingFactorDownlink(this IeTransportChannelReconfiguration_r10_IEs ie)
        {
            // Three nested optional levels are checked before the FDD branch of the common DPCH
            // info is reached; any missing level gives null.
            var dpchInfoCommon = ie.Optionaldl_CommonInformation == null
                                     ? null
                                     : ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon == null
                                           ? null
                                           : ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon;
            var fddCommon = dpchInfoCommon == null ? null : dpchInfoCommon.Optionalfdd;
            // The _choice_2 value of the spreading-factor-and-pilot choice is cast to
            // SpreadingFactor so that the same SpreadingFactorHelper.MapSfIndicator mapping used
            // for the uplink can be applied.
            return fddCommon == null
                       ? (short?)null
                       : SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)fddCommon.spreadingFactorAndPilot._choice_2);
        }

        internal static int? GetScramblingCode(this IeTransportChannelReconfiguration_r10_IEs ie)
        {
            // The uplink DPCH info is passed on even when it is null; the helper produces the
            // result.
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_DPCH_Info);
        }

        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeTransportChannelReconfiguration_r10_IEs ie)
        {
            // The whole element is handed over, since the helper builds the BLER target map from
            // the element itself.
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        internal static int? GetCqiFeedbackCycle(this IeTransportChannelReconfiguration_r10_IEs ie)
        {
            var hsPdschInfo = ie.Optionaldl_HSPDSCH_Information;
            var measurementFeedbackInfo = hsPdschInfo == null ? null : hsPdschInfo.Optionalmeasurement_feedback_Info;
            var measurementFeedbackFdd = measurementFeedbackInfo == null ? null : measurementFeedbackInfo.Optionalfdd;
            // The feedback cycle is returned as the underlying integer of its enum value, not
            // converted to any unit here.
            return measurementFeedbackFdd == null ? (int?)null : (int)measurementFeedbackFdd.feedback_cycle;
        }

        internal static byte? GetCqiRepetitionFactor(this IeTransportChannelReconfiguration_r10_IEs ie)
        {
            var hsPdschInfo = ie.Optionaldl_HSPDSCH_Information;
            var measurementFeedbackInfo = hsPdschInfo == null ? null : hsPdschInfo.Optionalmeasurement_feedback_Info;
            var measurementFeedbackFdd = measurementFeedbackInfo == null ? null : measurementFeedbackInfo.Optionalfdd;
            // This walks the same HS-PDSCH, measurement feedback and FDD chain as the CQI feedback
            // cycle, and returns the byte repetition factor.
            return measurementFeedbackFdd == null ? (byte?)null : measurementFeedbackFdd.cqi_RepetitionFactor.CQI_RepetitionFactor;
        }

        internal static HspaSessionTypeValue? GetHsSessionType(this IeTransportChannelReconfiguration_r10_IEs ie)
        {
            // The checks run in a fixed precedence: additional secondary cells, then one secondary
            // cell, then MIMO, then E-DCH, then HS-PDSCH. For example, a message with both
            // secondary-cell info and MIMO parameters is classed as dual-carrier, and one with
            // none of the five elements yields null.
            return ie.OptionaladditionalDLSecCellInfoListFDD != null
                       ? (HspaSessionTypeValue?)HspaSessionTypeValue.HspaPlusMultiCarrier
                       : ie.Optionaldl_SecondaryCellInfoFDD != null
                             ? (HspaSessionTypeValue?)HspaSessionTypeValue.HspaPlusDualCarrier
                             : ie.OptionalmimoParameters != null
                                   ? (HspaSessionTypeValue?)HspaSessionTypeValue.HspaPlusMimo
                                   : ie.Optionalul_EDCH_Information != null
                                         ? (HspaSessionTypeValue?)HspaSessionTypeValue.Hspa
                                         : ie.Optionaldl_HSPDSCH_Information != null
                                               ? (HspaSessionTypeValue?)HspaSessionTypeValue.Hsdpa
                                               : null;
        }

        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IeTransportChannelReconfiguration_r10_IEs ie)
        {
            var hsPdschInfo = ie.Optionaldl_HSPDSCH_Information;
            var hsScchInfo = hsPdschInfo == null ? null : hsPdschInfo.Optionalhs_scch_Info;
            // Unlike the list getters above, this returns null rather than an empty list when
            // there is no HS-SCCH info.
            if (hsScchInfo == null)
            {
                return null;
            }

            var fddInfo = hsScchInfo.Optionalfdd;
            // The FDD branch takes precedence; the TDD 1.28 branch is looked at only when no FDD
            // branch exists.
            if (fddInfo != null)
            {
                return fddInfo._sequence_1.Select(code => code.HS_SCCH_Codes).ToList();
            }

            var tdd128Info = hsScchInfo.Optionaltdd == null
                                 ? null
                                 : hsScchInfo.Optionaltdd.Optionaltdd128;
            // For TDD 1.28, each entry contributes its first channelisation code cast to byte;
            // null results when there is no TDD 1.28 branch either.
            return tdd128Info == null ? null : tdd128Info._sequence_4.Select(code => (byte)code.firstChannelisationCode).ToList();
        }

        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IeTransportChannelReconfiguration_r10_IEs ie)
        {
            var hsPdschInfo = ie.Optionaldl_HSPDSCH_Information;
            var hsScchInfo = hsPdschInfo == null ? null : hsPdschInfo.Optionalhs_scch_Info;
            var hsScchTdd = hsScchInfo == null ? null : hsScchInfo.Optionaltdd;
            var sichInfo = hsScchTdd == null ? null : hsScchTdd.Optionaltdd128;
            // Null when the TDD 1.28 HS-SCCH info is missing or has no entries.
            if (sichInfo == null || !sichInfo._sequence_4.Any())
            {
                return null;
            }

            var results = new List<byte>();
            foreach (var code in sichInfo._sequence_4)
            {
                // Entries without an HS-SICH configuration are skipped, so the list can be shorter
                // than the input or even empty. For example, three entries, one of them without a
                // configuration, yield two codes.
                if (code.hs_sich_configuration == null)
                {
                    continue;
                }

                results.Add((byte)code.hs_sich_configuration.channelisationCode);
            }

            return results;
        }

        internal static IReadOnlyList<byte> GetScchMidambleMode(this IeTransportChannelReconfiguration_r10_IEs ie)
        {
            var hsPdschInfo = ie.Optionaldl_HSPDSCH_Information;
            var hsScchInfo = hsPdschInfo == null ? null : hsPdschInfo.Optionalhs_scch_Info;
            var hsScchTdd = hsScchInfo == null ? null : hsScchInfo.Optionaltdd;
            var fullTdd128Info = hsScchTdd == null ? null : hsScchTdd.Optionaltdd128;
            // One value is returned per TDD 1.28 entry, taken from its _choice_2 in entry order;
            // an empty or missing entry list gives null.
            return fullTdd128Info == null || fullTdd128Info._sequence_4.Any() == false
                       ? null
                       : fullTdd128Info._sequence_4.Select(item => item._choice_2).ToList();
        }

        internal static bool? Get64QamConfigured(this IeTransportChannelReconfiguration_r10_IEs ie)
        {
            var hsPdschInfo = ie.Optionaldl_HSPDSCH_Information;
            var hsPdschFdd = hsPdschInfo == null ? null : hsPdschInfo.Optionalfdd;
            // Null without FDD HS-PDSCH info; otherwise true exactly when the optional
            // 64QAM-configured element is present, whatever its content.
            return hsPdschFdd == null ? (bool?)null : hsPdschFdd.Optionaldl_64QAM_Configured != null;
        }

        internal static bool? GetMacRenbebexEnabled(this IeTransportChannelReconfiguration_r10_IEs ie)
        {
            bool? val = null;
            var dlAddReconfTransChInfoList = ie.Optionaldl_AddReconfTransChInfoList;
            if (dlAddReconfTransChInfoList != null)
            {
                // Every downlink transport channel entry is visited, and each entry that has a MAC
                // header type overwrites the result, so the last such entry decides. For example,
                // a header with the flag followed by a header without it gives false.
                foreach (var optionalTrChInfo in dlAddReconfTransChInfoList._sequence_1)
                {
                    var hsDsch = optionalTrChInfo.Optionalhsdsch;
                    var dlMacHeader = hsDsch == null ? null : hsDsch.Optionaldl_MAC_HeaderType;
                    if (dlMacHeader != null)
                    {
                        // Only the presence of the mac_renbebex element is tested, not its
                        // content.
                        val = dlMacHeader.Optionalmac_renbebex != null;
                    }
                }
            }

            return val;
        }

        internal static int? GetNumberOfHarqProcesses(this IeTransportChannelReconfiguration_r10_IEs ie)
        {
            int? val = null;
            var dlAddReconfTransChInfoList = ie.Optionaldl_AddReconfTransChInfoList;
            if (dlAddReconfTransChInfoList != null)
            {
                foreach (var optionalTrChInfo in dlAddReconfTransChInfoList._sequence_1)
                {
                    var hsDsch = optionalTrChInfo.Optionalhsdsch;
                    var harqInfo = hsDsch == null ? null : hsDsch.OptionalharqInfo;
                    if (harqInfo != null)
                    {
                        // As with the MAC-renbebex flag, the last entry carrying HARQ info decides, and
                        // the result is null when none does.
                        val = ExtendsRrcIeHarqInfo.GetNumberOfHarqProcesses(harqInfo);
                    }
                }
            }

            return val;
        }

        internal static bool? GetTransportBlockSizeTableOctetAligned(this IeTransportChannelReconfiguration_r10_IEs ie)
        {
            // True when the optional TB size table field has a value; the table value itself is
            // not inspected. Null when there is no FDD HS-PDSCH info.
            return ie.Optionaldl_HSPDSCH_Information == null || ie.Optionaldl_HSPDSCH_Information.Optionalfdd == null
                       ? (bool?)null
                       : ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionalhs_DSCH_TBSizeTable.HasValue;
        }

        internal static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell(this IeTransportChannelReconfiguration_r10_IEs ie)
        {
            // This is the same presence test applied to the secondary cell's new configuration,
            // and it is null when that configuration or the secondary-cell info is missing.
            return ie.Optionaldl_SecondaryCellInfoFDD == null || ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration == null
                       ? (bool?)null
                       : ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration.Optionalhs_DSCH_TBSizeTable.HasValue;
        }

        internal static byte? GetEdchTti(this IeTransportChannelReconfiguration_r10_IEs ie)
        {
            var ulTrCh = ie.Optionalul_AddReconfTransChInfoList;
            if (ulTrCh != null)
            {
                // The list is walked backwards and the method returns at the first hit, so the
                // last entry with an FDD E-DCH TTI wins. This matches the last-entry rule of the
                // forward loops above.
                for (var i = ulTrCh._sequence_1.Count - 1; i >= 0; i--)
                {
                    var ulInfo = ulTrCh._sequence_1[i];
                    if (ulInfo.Optionale_dch == null)
                    {
                        continue;
                    }

                    var value = ulInfo.Optionale_dch.Optionalfddtti;
                    if (!value.HasValue)
                    {
                        continue;
                    }

                    // The TTI enum value is converted to milliseconds by EdchTtiHelper before it
                    // is returned; null results when no entry has an E-DCH TTI.
                    return EdchTtiHelper.ConvertEdchTtiToMilliseconds(ulInfo.Optionale_dch.Optionalfddtti.Value);
                }
            }

            return null;
        }

        internal static byte? GetCellParameterId(this IeTransportChannelReconfiguration_r10_IEs ie)
        {
            // Unlike GetCellParameterIdList, a missing per-radio-link list gives null here rather
            // than an empty result.
            return ie.Optionaldl_InformationPerRL_List == null
                       ? (byte?)null
                       : ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterId(ie.Optionaldl_InformationPerRL_List);
        }

        internal static IReadOnlyList<NorriraDownlinkTransportChannelType> GetAddedDownlinkTransportChannelTypes(
            this IeTransportChannelReconfiguration_r10_IEs ie)
        {
            var types = new List<NorriraDownlinkTransportChannelType>();
            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                // Each list entry contributes exactly one type from its own
                // GetDownlinkTransportChannelTypes extension, in list order; without the list the
                // result is empty.
                types.AddRange(ie.Optionaldl_AddReconfTransChInfoList._sequence_1.Select(item => item.GetDownlinkTransportChannelTypes()));
            }

            return types;
        }
    }
}
