/*
 * Extension methods that read single values or lists out of a decoded radio bearer reconfiguration
 * r6 information element. Each method walks the nested optional fields and stops at the first
 * missing level, then returns null, an empty list or an invalid marker. Conversions such as U-RNTI
 * value, spreading factor, E-DCH TTI and BLER targets are handed to helper classes or to extension
 * methods on the sub-elements. The methods share no state and can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    internal static class ExtendsRrcIeRadioBearerReconfigurationR6
    {
        internal static int? GetCrnti(this IeRadioBearerReconfiguration_r6_IEs ie)
        {
            // Null when the new C-RNTI is absent, otherwise its value cast to int.
            return ie.Optionalnew_C_RNTI == null
                ? null
                : new int?((int)ie.Optionalnew_C_RNTI.C_RNTI);
        }

        internal static int? GetHrnti(this IeRadioBearerReconfiguration_r6_IEs ie)
        {
            // Same pattern as the C-RNTI getter, applied to the new H-RNTI.
            return ie.Optionalnew_H_RNTI == null
                ? null
                : new int?((int)ie.Optionalnew_H_RNTI.H_RNTI);
        }

        internal static uint? GetUrnti(this IeRadioBearerReconfiguration_r6_IEs ie)
        {
            // The U-RNTI value is computed by UrntiHelper from the whole U-RNTI element rather
            // than read from a single field.
            return ie.Optionalnew_U_RNTI == null ? null : new uint?(UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI));
        }

        internal static Uarfcn GetDownlinkUarfcn(this IeRadioBearerReconfiguration_r6_IEs ie)
        {
            // A missing frequency info gives Uarfcn.InvalidValue instead of null, so callers must
            // compare against that marker.
            return ie.OptionalfrequencyInfo == null
                ? Uarfcn.InvalidValue
                : ie.OptionalfrequencyInfo.GetDownlinkUarfcn();
        }

        internal static Uarfcn GetUplinkUarfcn(this IeRadioBearerReconfiguration_r6_IEs ie)
        {
            // Mirrors the downlink getter and also falls back to Uarfcn.InvalidValue.
            return ie.OptionalfrequencyInfo == null
                ? Uarfcn.InvalidValue
                : ie.OptionalfrequencyInfo.GetUplinkUarfcn();
        }

        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeRadioBearerReconfiguration_r6_IEs ie)
        {
            // Returns a new empty list rather than null when the per-radio-link list is missing,
            // so callers can enumerate without a null check.
            return ie.Optionaldl_InformationPerRL_List == null
                ? new List<byte>()
                : ie.Optionaldl_InformationPerRL_List.GetCellParameterIdList();
        }

        internal static bool? GetCompressedModeActive(this IeRadioBearerReconfiguration_r6_IEs ie)
        {
            // The result has three states. It is null when the downlink common info, its FDD part
            // or the compressed mode info is missing. It is true when any gap pattern entry has an
            // activation CFN. It is false when none do, and an empty sequence also gives false.
            return ie.Optionaldl_CommonInformation != null && 
                ie.Optionaldl_CommonInformation.Optionalfdd != null &&
                ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null
                ? new bool?(
                    ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any(
                        item => item.Optionalactivatetgcfn != null))
                : null;
        }

        internal static IReadOnlyList<Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(
            this IeRadioBearerReconfiguration_r6_IEs ie)
        {
            // The per-radio-link list is passed as it is, and the pairing of configuration type
            // with scrambling code is built entirely by the helper.
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(ie.Optionaldl_InformationPerRL_List);
        }

        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IeRadioBearerReconfiguration_r6_IEs ie)
        {
            // Gives an empty list when the per-radio-link list is absent, matching the cell
            // parameter id list getter.
            return ie.Optionaldl_InformationPerRL_List == null
                ? new List<ScramblingCode>()
                : ie.Optionaldl_InformationPerRL_List.GetScramblingCodeList();
        }

        internal static short? GetSpreadingFactorUplink(this IeRadioBearerReconfiguration_r6_IEs ie)
        {
            // The uplink value only comes from the FDD branch and only when its 'present' part
            // exists; every other shape gives null.
            if (ie.Optionalul_DPCH_Info != null)
            {
                IeUL_DPCH_Info_r6.Tagfdd fdd = ie.Optionalul_DPCH_Info.Optionalfdd;
                if (fdd != null && fdd.Optionalpresent != null)
                {
                    return SpreadingFactorHelper.MapSfIndicator(fdd.Optionalpresent.spreadingFactor);
                }
            }
            return null;
        }

        internal static short? GetSpreadingFactorDownlink(this IeRadioBearerReconfiguration_r6_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null &&
                ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon != null)
            {
                IeDL_DPCH_InfoCommon_r6 common =
                    ie.Optionaldl_CommonInformation.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon;
                if (common != null && common.Optionalfdd != null)
                {
                    // The downlink spreading factor is the second choice member of
                    // spreadingFactorAndPilot, cast to SpreadingFactor before mapping.
                    return SpreadingFactorHelper.MapSfIndicator(
                        (SpreadingFactor)common.Optionalfdd.spreadingFactorAndPilot._choice_2);
                }
            }
            return null;
        }

        internal static int? GetScramblingCode(this IeRadioBearerReconfiguration_r6_IEs ie)
        {
            // Because this is an extension call, a missing UL DPCH info reaches
            // GetUplinkScramblingCode as a null receiver instead of failing here.
            return ie.Optionalul_DPCH_Info.GetUplinkScramblingCode();
        }

        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeRadioBearerReconfiguration_r6_IEs ie)
        {
            // Takes the whole element, because the helper builds the BLER target map from it
            // directly.
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        internal static int? GetCqiFeedbackCycle(this IeRadioBearerReconfiguration_r6_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                IeMeasurement_Feedback_Info measurementInfo = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;
                if (measurementInfo != null && measurementInfo.Optionalfdd != null)
                {
                    // Only the FDD measurement feedback info is read; the feedback cycle enum is
                    // returned as its underlying int.
                    return (int)measurementInfo.Optionalfdd.feedback_cycle;
                }
            }
            return null;
        }

        internal static byte? GetCqiRepetitionFactor(this IeRadioBearerReconfiguration_r6_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                IeMeasurement_Feedback_Info measurementInfo = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;
                if (measurementInfo != null && measurementInfo.Optionalfdd != null)
                {
                    // Read from the same FDD feedback info as the CQI feedback cycle, so both come
                    // back null together.
                    return measurementInfo.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor;
                }
            }
            return null;
        }

        internal static HspaSessionTypeValue? GetHsSessionType(this IeRadioBearerReconfiguration_r6_IEs ie)
        {
            // UL E-DCH info takes priority: E-DCH plus HS-PDSCH gives Hspa, HS-PDSCH alone gives
            // Hsdpa, and neither gives null.
            return ie.Optionalul_EDCH_Information != null ? new HspaSessionTypeValue?(HspaSessionTypeValue.Hspa)
                : ie.Optionaldl_HSPDSCH_Information != null ? new HspaSessionTypeValue?(HspaSessionTypeValue.Hsdpa)
                    : null;
        }

        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IeRadioBearerReconfiguration_r6_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                IeHS_SCCH_Info_r6 hsScch = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScch != null)
                {
                    // The FDD branch is checked first and wins if both branches are set. The TDD
                    // path only handles the 1.28 variant, so any other TDD shape returns null.
                    if (hsScch.Optionalfdd != null)
                    {
                        return hsScch.Optionalfdd._sequence_1.Select(code => code.HS_SCCH_Codes).ToList();
                    }
                    if (hsScch.Optionaltdd != null && hsScch.Optionaltdd.Optionaltdd128 != null)
                    {
                        // For TDD 1.28, each entry's firstChannelisationCode is narrowed to a
                        // byte.
                        return hsScch.Optionaltdd.Optionaltdd128._sequence_3.Select(code => (byte)code.firstChannelisationCode).ToList();
                    }
                }
            }
            return null;
        }

        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IeRadioBearerReconfiguration_r6_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                IeHS_SCCH_Info_r6 hsScch = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScch != null && hsScch.Optionaltdd != null)
                {
                    IeHS_SCCH_Info_r6.Tagtdd.Tagtdd128 tdd128 = hsScch.Optionaltdd.Optionaltdd128;
                    // An empty sequence gives null rather than an empty list. Entries without an
                    // HS-SICH configuration are skipped. For example, three entries with one
                    // lacking it yield two codes, so the list can be shorter than the HS-SCCH code
                    // list.
                    if (tdd128 != null && tdd128._sequence_3.Any())
                    {
                        List<byte> codes = new List<byte>();
                        foreach (IeHS_SCCH_TDD128_r6 code in tdd128._sequence_3)
                        {
                            if (code.hs_sich_configuration != null)
                            {
                                codes.Add((byte)code.hs_sich_configuration.channelisationCode);
                            }
                        }
                        return codes;
                    }
                }
            }
            return null;
        }

        internal static IReadOnlyList<byte> GetScchMidambleMode(this IeRadioBearerReconfiguration_r6_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                IeHS_SCCH_Info_r6 hsScch = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScch != null && hsScch.Optionaltdd != null)
                {
                    IeHS_SCCH_Info_r6.Tagtdd.Tagtdd128 tdd128 = hsScch.Optionaltdd.Optionaltdd128;
                    if (tdd128 != null && tdd128._sequence_3.Any())
                    {
                        // Produces one value per TDD 1.28 entry, taken from its second choice
                        // member, in sequence order.
                        return tdd128._sequence_3.Select(item => item._choice_2).ToList();
                    }
                }
            }
            return null;
        }

        internal static bool? GetMacRenbebexEnabled(this IeRadioBearerReconfiguration_r6_IEs ie)
        {
            if (ie.Optionalcomplete != null &&
                ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                // Only false or null can come out. False means at least one added or reconfigured
                // downlink transport channel carries HS-DSCH; null covers everything else.
                if (ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList._sequence_1.Any(
                    item => item.Optionalhsdsch != null))
                {
                    return false;
                }
            }
            return null;
        }

        internal static int? GetNumberOfHarqProcesses(this IeRadioBearerReconfiguration_r6_IEs ie)
        {
            int? noOfHarqProcesses = null;
            if (ie.Optionalcomplete != null && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                // The loop has no break, so the last entry with HS-DSCH HARQ info decides. If
                // entries 1 and 3 both have it, the value comes from entry 3.
                foreach (IeDL_AddReconfTransChInformation_r5 item in
                    ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList._sequence_1)
                {
                    if (item.Optionalhsdsch != null && item.Optionalhsdsch.OptionalharqInfo != null)
                    {
                      noOfHarqProcesses = item.Optionalhsdsch.OptionalharqInfo.GetNumberOfHarqProcesses();
                    }
                }
            }
            return noOfHarqProcesses;
        }

        internal static byte? GetEdchTti(this IeRadioBearerReconfiguration_r6_IEs ie)
        {
            if (ie.Optionalcomplete != null &&
                ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList != null)
            {
                // Walking backwards and returning at the first E-DCH entry makes the last E-DCH
                // entry in the list win, the same rule the HARQ getter follows.
                for (int i = ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList._sequence_1.Count - 1; i >= 0; i--)
                {
                    IeUL_AddReconfTransChInformation_r6 item =
                        ie.Optionalcomplete.Optionalul_AddReconfTransChInfoList._sequence_1[i];
                    if (item.Optionale_dch != null)
                    {
                        // The TTI enum is converted to milliseconds by EdchTtiHelper before it is
                        // returned.
                        return EdchTtiHelper.ConvertEdchTtiToMilliseconds(item.Optionale_dch.tti);
                    }
                }
            }
            return null;
        }

        internal static byte? GetCellParameterId(this IeRadioBearerReconfiguration_r6_IEs ie)
        {
            // Unlike the list variant, a missing per-radio-link list gives null here.
            return ie.Optionaldl_InformationPerRL_List == null
                ? null
                : ie.Optionaldl_InformationPerRL_List.GetCellParameterId();
        }

        internal static IReadOnlyList<NorriraDownlinkTransportChannelType> GetAddedDownlinkTransportChannelTypes(
            this IeRadioBearerReconfiguration_r6_IEs ie)
        {
            List<NorriraDownlinkTransportChannelType> types = new List<NorriraDownlinkTransportChannelType>();
            if (ie.Optionalcomplete != null && ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList != null)
            {
                // Each entry contributes exactly one type, kept in list order with duplicates. A
                // missing complete part or list leaves the result empty.
                types.AddRange(ie.Optionalcomplete.Optionaldl_AddReconfTransChInfoList._sequence_1.Select(
                    item => item.GetDownlinkTransportChannelTypes()));
            }
            return types;
        }

        internal static IReadOnlyList<NorriraDownlinkTransportChannelType> GetDeletedDownlinkTransportChannelTypes(
            this IeRadioBearerReconfiguration_r6_IEs ie)
        {
            List<NorriraDownlinkTransportChannelType> types = new List<NorriraDownlinkTransportChannelType>();
            if (ie.Optionalcomplete != null && ie.Optionalcomplete.Optionaldl_DeletedTransChInfoList != null)
            {
                // Same construction as the added-channel getter, but reads the deleted transport
                // channel list.
                types.AddRange(ie.Optionalcomplete.Optionaldl_DeletedTransChInfoList._sequence_1.Select(
                    item => item.GetDownlinkTransportChannelTypes()));
            }
            return types;
        }
    }
}
