/*
 * Reads values from a decoded r5 physical channel reconfiguration IE. It covers the same accessors
 * as the r3 and r4 classes, plus H-RNTI, high-speed scrambling codes and the HS-PDSCH-related
 * getters. The shared getters keep the earlier conventions: null scalars, empty lists,
 * Uarfcn.InvalidValue or false when a branch is missing. The HS-PDSCH getters all start from
 * Optionaldl_HSPDSCH_Information and return null, not an empty list, when any level they need is
 * missing. FDD and TDD 1.28 layouts are handled in separate branches. The methods are stateless
 * and independent of call order.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    internal static class ExtendsRrcIePhysicalChannelReconfigurationR5
    {
        internal static int? GetCrnti(this IePhysicalChannelReconfiguration_r5_IEs ie)
        {
            return ie.Optionalnew_C_RNTI == null ? (int?)null : (int)ie.Optionalnew_C_RNTI.C_RNTI;
        }
        /// <summary>
        /// Null when no new H-RNTI is present; otherwise the H_RNTI value cast to int.
        /// </summary>
        internal static int? GetHrnti(this IePhysicalChannelReconfiguration_r5_IEs ie)
        {
            return ie.Optionalnew_H_RNTI == null ? (int?)null : (int)ie.Optionalnew_H_RNTI.H_RNTI;
        }
        internal static uint? GetUrnti(this IePhysicalChannelReconfiguration_r5_IEs ie)
        {
            return ie.Optionalnew_U_RNTI == null ? (uint?)null : UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }
        internal static Uarfcn GetDownlinkUarfcn(this IePhysicalChannelReconfiguration_r5_IEs ie)
        {
            return ie.OptionalfrequencyInfo == null ? Uarfcn.InvalidValue : ExtendsRrcIeFrequencyInfo.GetDownlinkUarfcn(ie.OptionalfrequencyInfo);
        }
        internal static Uarfcn GetUplinkUarfcn(this IePhysicalChannelReconfiguration_r5_IEs ie)
        {
            return ie.OptionalfrequencyInfo == null ? Uarfcn.InvalidValue : ExtendsRrcIeFrequencyInfo.GetUplinkUarfcn(ie.OptionalfrequencyInfo);
        }
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IePhysicalChannelReconfiguration_r5_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null ? new List<byte>() :
                ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterIdList(ie.Optionaldl_InformationPerRL_List);
        }
        internal static bool? GetCompressedModeActive(this IePhysicalChannelReconfiguration_r5_IEs ie)
        {
            return ie.Optionaldl_CommonInformation == null || ie.Optionaldl_CommonInformation.Optionalfdd == null ||
                   ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo == null
                ? (bool?)null
                : System.Linq.Enumerable.Any(ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1,
                    item => item.Optionalactivatetgcfn != null);
        }
        /// <summary>
        /// Unlike the other list getters, this one passes the per-radio-link list to the helper
        /// without checking it for null.
        /// </summary>
        internal static IReadOnlyList<System.Tuple<ConfigurationType, ScramblingCode>> GetHighSpeedScramblingCodes(this IePhysicalChannelReconfiguration_r5_IEs ie)
        {
            return HighSpeedScramblingCodeHelper.BuildHighSpeedScramblingCodeList(ie.Optionaldl_InformationPerRL_List);
        }
        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IePhysicalChannelReconfiguration_r5_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null ? new List<ScramblingCode>() :
                ExtendsRrcIeDownlinkInformationPerRadioLink.GetScramblingCodeList(ie.Optionaldl_InformationPerRL_List);
        }
        internal static short? GetSpreadingFactorUplink(this IePhysicalChannelReconfiguration_r5_IEs ie)
        {
            return ie.Optionalul_ChannelRequirement == null || ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info == null ||
                   ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info.Optionalfdd == null
                ? (short?)null
                : SpreadingFactorHelper.MapSfIndicator(ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info.Optionalfdd.spreadingFactor);
        }
        internal static short? GetSpreadingFactorDownlink(this IePhysicalChannelReconfiguration_r5_IEs ie)
        {
            return ie.Optionaldl_CommonInformation == null || ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon == null ||
                   ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon.Optionalfdd == null
                ? (short?)null
                : SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2);
        }
        internal static int? GetScramblingCode(this IePhysicalChannelReconfiguration_r5_IEs ie)
        {
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_ChannelRequirement);
        }
        /// <summary>
        /// Needs HS-PDSCH info, its measurement feedback info and that info's fdd branch. Any
        /// missing level gives null; otherwise feedback_cycle is cast to int.
        /// </summary>
        internal static int? GetCqiFeedbackCycle(this IePhysicalChannelReconfiguration_r5_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var feedbackInfo = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;
                if (feedbackInfo != null && feedbackInfo.Optionalfdd != null)
                    return (int)feedbackInfo.Optionalfdd.feedback_cycle;
            }
            return null;
        }
        /// <summary>
        /// Follows the same three-level presence path as the feedback cycle getter, then unwraps
        /// the CQI_RepetitionFactor value.
        /// </summary>
        internal static byte? GetCqiRepetitionFactor(this IePhysicalChannelReconfiguration_r5_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var feedbackInfo = ie.Optionaldl_HSPDSCH_Information.Optionalmeasurement_feedback_Info;
                if (feedbackInfo != null && feedbackInfo.Optionalfdd != null)
                    return feedbackInfo.Optionalfdd.cqi_RepetitionFactor.CQI_RepetitionFactor;
            }
            return null;
        }
        /// <summary>
        /// The session type depends only on whether HS-PDSCH info is present. Its presence alone
        /// gives Hsdpa, whatever the IE contains.
        /// </summary>
        internal static HspaSessionTypeValue? GetHsSessionType(this IePhysicalChannelReconfiguration_r5_IEs ie)
        {
            return ie.Optionaldl_HSPDSCH_Information == null ? (HspaSessionTypeValue?)null : HspaSessionTypeValue.Hsdpa;
        }
        /// <summary>
        /// The fdd branch is checked first, so when both fdd and tdd are set only the fdd codes are
        /// returned. An empty but present sequence yields an empty list, not null.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsScchChannelizationCodes(this IePhysicalChannelReconfiguration_r5_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScchInfo != null)
                {
                    if (hsScchInfo.Optionalfdd != null)
                        return hsScchInfo.Optionalfdd._sequence_1.Select(code => code.HS_SCCH_Codes).ToList();
                    // In the TDD 1.28 layout each entry's firstChannelisationCode is narrowed to
                    // byte.
                    if (hsScchInfo.Optionaltdd != null && hsScchInfo.Optionaltdd.Optionaltdd128 != null)
                        return hsScchInfo.Optionaltdd.Optionaltdd128._sequence_3.Select(code => (byte)code.firstChannelisationCode).ToList();
                }
            }
            return null;
        }
        /// <summary>
        /// Only the TDD 1.28 layout is read, and an empty entry sequence gives null. Entries
        /// without hs_sich_configuration are skipped, so positions need not match the HS-SCCH code
        /// list. For example, three entries where only the second lacks a configuration give two
        /// codes.
        /// </summary>
        internal static IReadOnlyList<byte> GetHsSichChannelizationCodes(this IePhysicalChannelReconfiguration_r5_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScchInfo != null && hsScchInfo.Optionaltdd != null)
                {
                    var tdd128Info = hsScchInfo.Optionaltdd.Optionaltdd128;
                    if (tdd128Info != null && tdd128Info._sequence_3.Any())
                    {
                        var codes = new List<byte>();
                        foreach (var hsScchCode in tdd128Info._sequence_3)
                        {
                            if (hsScchCode.hs_sich_configuration != null)
                                codes.Add((byte)hsScchCode.hs_sich_configuration.channelisationCode);
                        }
                        return codes;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Returns each TDD 1.28 entry's _choice_2 value in entry order. A missing level or an
        /// empty sequence gives null.
        /// </summary>
        internal static IReadOnlyList<byte> GetScchMidambleMode(this IePhysicalChannelReconfiguration_r5_IEs ie)
        {
            if (ie.Optionaldl_HSPDSCH_Information != null)
            {
                var hsScchInfo = ie.Optionaldl_HSPDSCH_Information.Optionalhs_scch_Info;
                if (hsScchInfo != null && hsScchInfo.Optionaltdd != null)
                {
                    var tdd128Info = hsScchInfo.Optionaltdd.Optionaltdd128;
                    if (tdd128Info != null && tdd128Info._sequence_3.Any())
                        return tdd128Info._sequence_3.Select(item => item._choice_2).ToList();
                }
            }
            return null;
        }
        /// <summary>
        /// Null when the per-radio-link list is missing; otherwise the helper chooses the single
        /// cell parameter ID from it.
        /// </summary>
        internal static byte? GetCellParameterId(this IePhysicalChannelReconfiguration_r5_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null ?
                (byte?)null : ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterId(ie.Optionaldl_InformationPerRL_List);
        }
        /// <summary>
        /// False covers both a missing uplink channel requirement and a helper result of false,
        /// because the &amp;&amp; operator never calls the helper with null.
        /// </summary>
        internal static bool GetBatonIndication(this IePhysicalChannelReconfiguration_r5_IEs ie)
        {
            return ie.Optionalul_ChannelRequirement != null && ExtendsRrcIeUplinkChannelRequirement.GetBatonIndication(ie.Optionalul_ChannelRequirement);
        }
    }
}
