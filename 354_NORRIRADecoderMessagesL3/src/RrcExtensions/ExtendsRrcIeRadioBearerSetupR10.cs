/*
 * Extension methods that read optional fields out of a decoded r10 radio bearer setup IE and
 * return them as nullable values, lists or sentinel values. Most methods walk a chain of
 * Optional-prefixed members, checking each link for null, and return null, an empty list or
 * Uarfcn.InvalidValue when a link is absent, so callers can tell "not signalled" from a real
 * value. Some work is passed on to helpers such as UrntiHelper, SpreadingFactorHelper,
 * HighSpeedScramblingCodeHelper and BlerTargetMapHelper, or to extension methods on sub-IEs. The
 * class holds no state, so the methods can be called in any order.
 */
namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Business;

    internal static class ExtendsRrcIeRadioBearerSetupR10
    {
        /// <summary>
        /// Returns the new C-RNTI only when new_C_RNTI was signalled. The cast to int? gives both
        /// branches of the conditional a common type.
        /// </summary>
        internal static int? GetCrnti(this IeRadioBearerSetup_r10_IEs ie)
        {
            return ie.Optionalnew_C_RNTI == null
                       ? (int?)null
                       : ie.Optionalnew_C_RNTI.C_RNTI;
        }

        internal static int? GetHrnti(this IeRadioBearerSetup_r10_IEs ie)
        {
            return ie.Optionalnew_H_RNTI == null
                       ? (int?)null
                       : ie.Optionalnew_H_RNTI.H_RNTI;
        }

        /// <summary>
        /// Returns an H-RNTI only when both the secondary FDD cell info and its new configuration
        /// exist. new_H_RNTI itself is then read directly, with no null check of its own.
        /// </summary>
        internal static int? GetHrntiSecondaryCarrier(this IeRadioBearerSetup_r10_IEs ie)
        {   
            if (ie.Optionaldl_SecondaryCellInfoFDD != null && ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration != null)
            {
                return ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration.new_H_RNTI.H_RNTI;
            }

            return null;
        }

        /// <summary>
        /// The U-RNTI value is computed by UrntiHelper.CalculateUrntiValue from the whole
        /// new_U_RNTI element. It is null when that element is absent.
        /// </summary>
        internal static uint? GetUrnti(this IeRadioBearerSetup_r10_IEs ie)
        {
            return ie.Optionalnew_U_RNTI == null
                       ? (uint?)null
                       : UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }

        /// <summary>
        /// Uarfcn is returned as a plain value, so a missing frequencyInfo yields
        /// Uarfcn.InvalidValue rather than null. The decoding itself is done by the frequencyInfo
        /// extension method.
        /// </summary>
        internal static Uarfcn GetDownlinkUarfcn(this IeRadioBearerSetup_r10_IEs ie)
        {
            return ie.OptionalfrequencyInfo == null
                       ? Uarfcn.InvalidValue
                       : ie.OptionalfrequencyInfo.GetDownlinkUarfcn();
        }

        internal static Uarfcn GetUplinkUarfcn(this IeRadioBearerSetup_r10_IEs ie)
        {
            return ie.OptionalfrequencyInfo == null
                       ? Uarfcn.InvalidValue
                       : ie.OptionalfrequencyInfo.GetUplinkUarfcn();
        }

        /// <summary>
        /// Returns an empty list rather than null when there is no per-radio-link list, so callers
        /// can iterate the result without a null check.
        /// </summary>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeRadioBearerSetup_r10_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null
                       ? new List<byte>()
                       : ie.Optionaldl_InformationPerRL_List.GetCellParameterIdList();
        }

        /// <summary>
        /// True when at least one transmission gap pattern sequence carries an activation CFN, and
        /// false when none do or the list is empty. For example, with two sequences where only the
        /// second has activatetgcfn, the result is true. It is null when any container down to
        /// dpch_CompressedModeInfo is missing.
        /// </summary>
        internal static bool? GetCompressedModeActive(this IeRadioBearerSetup_r10_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null &&
                ie.Optionaldl_CommonInformation.Optionalfdd != null &&
                ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null)
            {
                return ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any(item => item.Optionalactivatetgcfn != null);
            }

            return null;
        }

        /// <summary>
        /// Both arguments are passed exactly as read, so either one may be null when the helper
        /// receives it.
        /// </summary>
        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this IeRadioBearerSetup_r10_IEs ie)
        {
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(
                ie.Optionaldl_InformationPerRL_List,
                ie.Optionaldl_SecondaryCellInfoFDD);
        }

        /// <summary>
        /// Always returns a new list. The list is empty when no secondary FDD cell is configured;
        /// otherwise it holds whatever the secondary cell extension produces.
        /// </summary>
        internal static IReadOnlyList<Tuple<ConfigurationType, Uarfcn>> GetHighSpeedAdditionalUarfcns(this IeRadioBearerSetup_r10_IEs ie)
        {
            var uarfcns = new List<Tuple<ConfigurationType, Uarfcn>>();

            var secondaryCellInfo = ie.Optionaldl_SecondaryCellInfoFDD;
            if (secondaryCellInfo != null)
            {
                uarfcns.AddRange(secondaryCellInfo.GetHighSpeedAdditionalUarfcns());
            }

            return uarfcns;
        }

        /// <summary>
        /// Like GetCellParameterIdList, this returns an empty list instead of null when the
        /// per-radio-link list is absent.
        /// </summary>
        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IeRadioBearerSetup_r10_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null
                       ? new List<ScramblingCode>()
                       : ie.Optionaldl_InformationPerRL_List.GetScramblingCodeList();
        }

        /// <summary>
        /// Returns a value only when the uplink DPCH info, its FDD branch and its "present" choice
        /// all exist. The raw spreadingFactor is mapped through
        /// SpreadingFactorHelper.MapSfIndicator.
        /// </summary>
        internal static short? GetSpreadingFactorUplink(this IeRadioBearerSetup_r10_IEs ie)
        {
            if (ie.Optionalul_DPCH_Info != null &&
                ie.Optionalul_DPCH_Info.Optionalfdd != null &&
                ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent != null)
            {
                return SpreadingFactorHelper.MapSfIndicator(ie.Optionalul_DPCH_Info.Optionalfdd.Optionalpresent.spreadingFactor);
            }

            return null;
        }

        /// <summary>
        /// _choice_2 of spreadingFactorAndPilot is cast to SpreadingFactor, so the downlink value
        /// is mapped by the same helper as the uplink one.
        /// </summary>
        internal static short? GetSpreadingFactorDownlink(this IeRadioBearerSetup_r10_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null &&
                ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon != null &&
                ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon != null &&
                ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd != null)
            {
                return SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2);
            }

            return null;
        }

        /// <summary>
        /// This method has no null check. ul_DPCH_Info is handed to GetUplinkScramblingCode as it
        /// stands, so that extension receives null when the element is absent.
        /// </summary>
        internal static int? GetScramblingCode(this IeRadioBearerSetup_r10_IEs ie)
        {
            return ie.Optionalul_DPCH_Info.GetUplinkScramblingCode();
        }

        /// <summary>
        /// The whole IE is passed on, so the helper decides which parts of it feed the map.
        /// </summary>
        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeRadioBearerSetup_r10_IEs ie)
        {
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        /// <summary>
        /// The feedback_cycle field is cast to int and not converted further here. The result is
        /// null when the HS-PDSCH info, its measurement feedback info or the FDD branch is missing.
        /// </summary>
        internal static int? GetCqiFeedbackCycle(this IeRadioBearerSetup_r10_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null &&
                ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info != null &&
                ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd != null)
            {
                return (int)ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.feedback_cycle;
            }

            return null;
        }

        /// <summary>
        /// The byte is read from the nested CQI_RepetitionFactor wrapper, under the same presence
        /// conditions as GetCqiFeedbackCycle.
        /// </summary>
        internal static byte? GetCqiRepetitionFactor(this IeRadioBearerSetup_r10_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null &&
                ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info != null &&
                ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd != null)
            {
                return ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor;
            }

            return null;
        }

        /// <summary>
        /// The checks run from the most capable configuration down, and the first element found
        /// decides the result. For example, an IE with both secondary cell info and MIMO parameters
        /// gives HspaPlusDualCarrier, and one with both E-DCH and HS-PDSCH info gives Hspa. The
        /// result is null when none of these is present.
        /// </summary>
        internal static HspaSessionTypeValue? GetHsSessionType(this IeRadioBearerSetup_r10_IEs ie)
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
        /// The FDD branch is checked before the TDD one. In the TDD 1.28Mcps branch,
        /// firstChannelisationCode is cast to byte. The result is null, not an empty list, when
        /// HS-SCCH info is missing or when it has a TDD branch without tdd128.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IeRadioBearerSetup_r10_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null &&
                ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info != null)
            {
                if (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionalfdd != null)
                {
                    // FDD
                    return ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionalfdd._sequence_1
                        .Select(code => code.HS_SCCH_Codes).ToList();
                }

                if (ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd != null
                    && ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128 != null)
                {
                    // TDD 1.28Mcps
                    return ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128._sequence_4
                        .Select(code => (byte) code.firstChannelisationCode).ToList();
                }
            }

            return null;
        }

        /// <summary>
        /// Only TDD 1.28Mcps is handled. Entries without hs_sich_configuration are skipped, so
        /// three entries with one unconfigured give two codes, and the list can even be empty. The
        /// result is null when the sequence is empty or any container is missing.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IeRadioBearerSetup_r10_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null &&
                ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info != null &&
                ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd != null &&
                ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128 != null &&
                ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128._sequence_4.Any())
            {
                // TDD 1.28Mcps
                var hsschConcepts = new List<byte>();

                foreach (var code in ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128._sequence_4)
                {
                    if (code.hs_sich_configuration != null)
                    {
                        hsschConcepts.Add((byte)code.hs_sich_configuration.channelisationCode);
                    }
                }

                return hsschConcepts;
            }

            return null;
        }

        /// <summary>
        /// Returns one _choice_2 value per HS-SCCH entry, in the order of the sequence. The result
        /// is null when the sequence is empty or any container is missing.
        /// </summary>
        internal static IReadOnlyList<byte> GetScchMidambleMode(this IeRadioBearerSetup_r10_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null &&
                ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info != null &&
                ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd != null &&
                ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128 != null &&
                ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128._sequence_4.Any())
            {
                // TDD 1.28Mcps
                return ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info.Optionaltdd.Optionaltdd128._sequence_4.Select(item => item._choice_2).ToList();
            }

            return null;
        }

        /// <summary>
        /// True when the 64QAM element is present and false when the FDD HS-PDSCH info lacks it.
        /// The result is null when there is no FDD HS-PDSCH info at all.
        /// </summary>
        internal static bool? Get64QamConfigured(this IeRadioBearerSetup_r10_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null
                && ie.Optionaldl_HSPDSCH_Information.Optionalfdd != null)
            {
                return ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionaldl_64QAM_Configured != null;
            }

            return null;
        }

        /// <summary>
        /// Every downlink transport channel that has a MAC header type overwrites the result, so
        /// the last such channel decides. Channels without a header type leave the earlier value
        /// unchanged. For example, channel A with renbebex followed by channel B with a header type
        /// but no renbebex gives false.
        /// </summary>
        internal static bool? GetMacRenbebexEnabled(this IeRadioBearerSetup_r10_IEs ie)
        {
            bool? macRenbebexEnabled = null;

            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                foreach (var channelInfo in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (channelInfo.Optionalhsdsch != null && channelInfo.Optionalhsdsch.Optionaldl_MAC_HeaderType != null)
                    {
                        macRenbebexEnabled = channelInfo.Optionalhsdsch.Optionaldl_MAC_HeaderType.Optionalmac_renbebex != null;
                    }
                }
            }

            return macRenbebexEnabled;
        }

        /// <summary>
        /// The result is null when the list is absent or no channel carries HARQ info. The count
        /// itself comes from the harqInfo extension method.
        /// </summary>
        internal static int? GetNumberOfHarqProcesses(this IeRadioBearerSetup_r10_IEs ie)
        {
            int? numberOfHarqProcesses = null;

            if (ie.Optionaldl_AddReconfTransChInfoList != null)
            {
                foreach (var channelInfo in ie.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (channelInfo.Optionalhsdsch != null && channelInfo.Optionalhsdsch.OptionalharqInfo != null)
                    {
                        // The last transport channel with HARQ info wins, as in GetMacRenbebexEnabled.
                        numberOfHarqProcesses = channelInfo.Optionalhsdsch.OptionalharqInfo.GetNumberOfHarqProcesses();
                    }
                }
            }

            return numberOfHarqProcesses;
        }

        /// <summary>
        /// The result depends only on whether the TB size table element is present, not on its
        /// content. It is null without FDD HS-PDSCH info.
        /// </summary>
        internal static bool? GetTransportBlockSizeTableOctetAligned(this IeRadioBearerSetup_r10_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null && ie.Optionaldl_HSPDSCH_Information.Optionalfdd != null)
            {
                return ie.Optionaldl_HSPDSCH_Information.Optionalfdd.Optionalhs_DSCH_TBSizeTable != null;
            }

            return null;
        }

        /// <summary>
        /// Same presence test as GetTransportBlockSizeTableOctetAligned, applied to the secondary
        /// cell's new configuration.
        /// </summary>
        internal static bool? GetTransportBlockSizeTableOctetAlignedSecondaryCell(this IeRadioBearerSetup_r10_IEs ie)
        {
            if (ie.Optionaldl_SecondaryCellInfoFDD != null && ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration != null)
            {
                return ie.Optionaldl_SecondaryCellInfoFDD.OptionalnewConfiguration.Optionalhs_DSCH_TBSizeTable != null;
            }

            return null;
        }

        /// <summary>
        /// Walks the uplink transport channels backwards and returns at the first match, so the
        /// last E-DCH channel with an FDD TTI wins. This is the same last-wins rule as the downlink
        /// loops. Value unwraps the nullable TTI before it is converted to milliseconds.
        /// </summary>
        internal static byte? GetEdchTti(this IeRadioBearerSetup_r10_IEs ie)
        {
            if (ie.Optionalul_AddReconfTransChInfoList != null)
            {
                for (int i = ie.Optionalul_AddReconfTransChInfoList._sequence_1.Count - 1; i >= 0; i--)
                {
                    var transportChannelInfo = ie.Optionalul_AddReconfTransChInfoList._sequence_1[i];

                    if (transportChannelInfo.Optionale_dch != null && transportChannelInfo.Optionale_dch.Optionalfddtti != null)
                    {
                        return transportChannelInfo.Optionale_dch.Optionalfddtti.Value.ConvertEdchTtiToMilliseconds();
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the single cell parameter id taken from the per-radio-link list extension, or
        /// null when that list is absent.
        /// </summary>
        internal static byte? GetCellParameterId(this IeRadioBearerSetup_r10_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null
                       ? (byte?)null
                       : ie.Optionaldl_InformationPerRL_List.GetCellParameterId();
        }
    }
}
