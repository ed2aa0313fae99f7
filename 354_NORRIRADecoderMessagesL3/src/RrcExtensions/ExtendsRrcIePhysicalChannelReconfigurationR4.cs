/*
 * Gives the r4 physical channel reconfiguration IE the same accessor set as the r3 class, with
 * identical missing-branch results. Scalars come back as nullable values, lists as empty lists,
 * frequencies as Uarfcn.InvalidValue, and the baton flag as false. RNTI, frequency, spreading
 * factor, scrambling code and cell parameter decoding is delegated to the same shared helpers the
 * r3 class uses. Nothing is cached between calls.
 */
using System.Collections.Generic;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    internal static class ExtendsRrcIePhysicalChannelReconfigurationR4
    {
        /// <summary>
        /// Null when the new C-RNTI branch is missing; otherwise C_RNTI as an int.
        /// </summary>
        internal static int? GetCrnti(this IePhysicalChannelReconfiguration_r4_IEs ie)
        {
            return ie.Optionalnew_C_RNTI == null ? (int?)null : (int)ie.Optionalnew_C_RNTI.C_RNTI;
        }
        /// <summary>
        /// The U-RNTI is combined into one unsigned value by UrntiHelper, and only when the branch
        /// exists.
        /// </summary>
        internal static uint? GetUrnti(this IePhysicalChannelReconfiguration_r4_IEs ie)
        {
            return ie.Optionalnew_U_RNTI == null ? (uint?)null : UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }
        /// <summary>
        /// Both UARFCN getters share the OptionalfrequencyInfo presence check, and both return
        /// Uarfcn.InvalidValue instead of null when it is missing.
        /// </summary>
        internal static Uarfcn GetDownlinkUarfcn(this IePhysicalChannelReconfiguration_r4_IEs ie)
        {
            return ie.OptionalfrequencyInfo == null ? Uarfcn.InvalidValue : ExtendsRrcIeFrequencyInfo.GetDownlinkUarfcn(ie.OptionalfrequencyInfo);
        }
        internal static Uarfcn GetUplinkUarfcn(this IePhysicalChannelReconfiguration_r4_IEs ie)
        {
            return ie.OptionalfrequencyInfo == null ? Uarfcn.InvalidValue : ExtendsRrcIeFrequencyInfo.GetUplinkUarfcn(ie.OptionalfrequencyInfo);
        }
        /// <summary>
        /// Returns a new empty list rather than null when no downlink per-radio-link list exists;
        /// otherwise the helper builds the list from that IE.
        /// </summary>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IePhysicalChannelReconfiguration_r4_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null ? new List<byte>() :
                ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterIdList(ie.Optionaldl_InformationPerRL_List);
        }
        /// <summary>
        /// Three nested optional levels must all be present, or the result is null. With them
        /// present, any entry in tgp_SequenceList._sequence_1 carrying Optionalactivatetgcfn makes
        /// it true. An entry list with no such entry, or an empty one, makes it false.
        /// </summary>
        internal static bool? GetCompressedModeActive(this IePhysicalChannelReconfiguration_r4_IEs ie)
        {
            return ie.Optionaldl_CommonInformation == null || ie.Optionaldl_CommonInformation.Optionalfdd == null ||
                   ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo == null
                ? (bool?)null
                : System.Linq.Enumerable.Any(ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1,
                    item => item.Optionalactivatetgcfn != null);
        }
        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IePhysicalChannelReconfiguration_r4_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null ? new List<ScramblingCode>() :
                ExtendsRrcIeDownlinkInformationPerRadioLink.GetScramblingCodeList(ie.Optionaldl_InformationPerRL_List);
        }
        /// <summary>
        /// Walks ul_ChannelRequirement, then ul_DPCH_Info, then fdd. The first missing level gives
        /// null; otherwise the fdd spreadingFactor goes through MapSfIndicator.
        /// </summary>
        internal static short? GetSpreadingFactorUplink(this IePhysicalChannelReconfiguration_r4_IEs ie)
        {
            return ie.Optionalul_ChannelRequirement == null || ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info == null ||
                   ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info.Optionalfdd == null
                ? (short?)null
                : SpreadingFactorHelper.MapSfIndicator(ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info.Optionalfdd.spreadingFactor);
        }
        /// <summary>
        /// The downlink source is a choice field, cast to SpreadingFactor before mapping, unlike
        /// the uplink field, which is passed directly.
        /// </summary>
        internal static short? GetSpreadingFactorDownlink(this IePhysicalChannelReconfiguration_r4_IEs ie)
        {
            return ie.Optionaldl_CommonInformation == null || ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon == null ||
                   ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon.Optionalfdd == null
                ? (short?)null
                : SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2);
        }
        /// <summary>
        /// No presence check happens here, so a null uplink channel requirement reaches the helper
        /// unchanged.
        /// </summary>
        internal static int? GetScramblingCode(this IePhysicalChannelReconfiguration_r4_IEs ie)
        {
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_ChannelRequirement);
        }
        internal static byte? GetCellParameterId(this IePhysicalChannelReconfiguration_r4_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null ?
                (byte?)null : ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterId(ie.Optionaldl_InformationPerRL_List);
        }
        /// <summary>
        /// False either when the uplink channel requirement is missing or when the helper reports
        /// false.
        /// </summary>
        internal static bool GetBatonIndication(this IePhysicalChannelReconfiguration_r4_IEs ie)
        {
            return ie.Optionalul_ChannelRequirement != null && ExtendsRrcIeUplinkChannelRequirement.GetBatonIndication(ie.Optionalul_ChannelRequirement);
        }
    }
}
