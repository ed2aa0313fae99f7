/*
 * Pulls single values out of a decoded r3 physical channel reconfiguration IE as extension
 * methods, so callers need not walk its nested optional fields themselves. Each method first
 * checks the optional branch it reads. When that branch is missing it returns a fixed result: null
 * for single values, a new empty list for lists, Uarfcn.InvalidValue for frequencies, or false for
 * the baton flag. Where a sub-structure needs real decoding, the work goes to shared helpers such
 * as UrntiHelper, SpreadingFactorHelper and the other ExtendsRrcIe classes. The methods share no
 * state and can be called in any order.
 */
using System.Collections.Generic;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    internal static class ExtendsRrcIePhysicalChannelReconfigurationR3
    {
        /// <summary>
        /// Returns null when no new C-RNTI is present; otherwise the C_RNTI value cast to int.
        /// </summary>
        internal static int? GetCrnti(this IePhysicalChannelReconfiguration_r3_IEs ie)
        {
            return ie.Optionalnew_C_RNTI == null ? (int?)null : (int) ie.Optionalnew_C_RNTI.C_RNTI;
        }
        internal static uint? GetUrnti(this IePhysicalChannelReconfiguration_r3_IEs ie)
        {
            return ie.Optionalnew_U_RNTI == null? (uint?)null : UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }
        /// <summary>
        /// Missing frequency info yields the Uarfcn.InvalidValue sentinel rather than null, and the
        /// uplink getter below follows the same rule.
        /// </summary>
        internal static Uarfcn GetDownlinkUarfcn(this IePhysicalChannelReconfiguration_r3_IEs ie)
        {
            return ie.OptionalfrequencyInfo == null? Uarfcn.InvalidValue : ExtendsRrcIeFrequencyInfo.GetDownlinkUarfcn(ie.OptionalfrequencyInfo); 
        }
        internal static Uarfcn GetUplinkUarfcn(this IePhysicalChannelReconfiguration_r3_IEs ie)
        {
            return ie.OptionalfrequencyInfo == null ? Uarfcn.InvalidValue : ExtendsRrcIeFrequencyInfo.GetUplinkUarfcn(ie.OptionalfrequencyInfo);
        }
        /// <summary>
        /// A missing per-radio-link list gives a fresh empty list, so callers can enumerate the
        /// result without a null check.
        /// </summary>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IePhysicalChannelReconfiguration_r3_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null? new List<byte>() : 
                ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterIdList(ie.Optionaldl_InformationPerRL_List);
        }
        /// <summary>
        /// Null means no FDD compressed-mode info was present. Otherwise the result is true when at
        /// least one tgp_SequenceList entry has Optionalactivatetgcfn set. For example, entries
        /// [unset, set] give true, and an empty sequence gives false.
        /// </summary>
        internal static bool? GetCompressedModeActive(this IePhysicalChannelReconfiguration_r3_IEs ie)
        {
            return ie.Optionaldl_CommonInformation == null || ie.Optionaldl_CommonInformation.Optionalfdd == null ||
                   ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo == null
                ? (bool?)null
                : System.Linq.Enumerable.Any(ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1, 
                    item => item.Optionalactivatetgcfn != null);
        }
        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IePhysicalChannelReconfiguration_r3_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null ? new List<ScramblingCode>() : 
                ExtendsRrcIeDownlinkInformationPerRadioLink.GetScramblingCodeList(ie.Optionaldl_InformationPerRL_List);
        }
        internal static short? GetSpreadingFactorUplink(this IePhysicalChannelReconfiguration_r3_IEs ie)
        {
            return ie.Optionalul_ChannelRequirement == null || ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info == null ||
                   ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info.Optionalfdd == null
                ? (short?)null
                : SpreadingFactorHelper.MapSfIndicator(ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info.Optionalfdd.spreadingFactor);
        }
        /// <summary>
        /// The fdd spreadingFactorAndPilot choice value is cast to SpreadingFactor so the uplink
        /// mapper can be reused. The result is null if any level of the DPCH common info path is
        /// missing.
        /// </summary>
        internal static short? GetSpreadingFactorDownlink(this IePhysicalChannelReconfiguration_r3_IEs ie)
        {
            return ie.Optionaldl_CommonInformation == null || ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon == null ||
                   ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon.Optionalfdd == null
                ? (short?)null
                : SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2);
        }
        /// <summary>
        /// The uplink channel requirement is passed to the helper as is, even when it is null, with
        /// no check at this level.
        /// </summary>
        internal static int? GetScramblingCode(this IePhysicalChannelReconfiguration_r3_IEs ie)
        {
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_ChannelRequirement);
        }
        internal static byte? GetCellParameterId(this IePhysicalChannelReconfiguration_r3_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null ?
                (byte?)null : ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterId(ie.Optionaldl_InformationPerRL_List);
        }
        /// <summary>
        /// Short-circuiting calls the helper only when the uplink channel requirement exists. A
        /// missing requirement reads as false, the same as an explicit false.
        /// </summary>
        internal static bool GetBatonIndication(this IePhysicalChannelReconfiguration_r3_IEs ie)
        {
            return  ie.Optionalul_ChannelRequirement != null && ExtendsRrcIeUplinkChannelRequirement.GetBatonIndication(ie.Optionalul_ChannelRequirement);
        }
    }
}
