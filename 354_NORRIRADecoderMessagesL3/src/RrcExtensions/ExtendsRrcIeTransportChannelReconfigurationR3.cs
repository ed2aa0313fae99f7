/*
 * Extension methods that read values out of a release 3 transport channel reconfiguration IE,
 * covering a smaller set than the release 11 variant. Each method checks the chain of optional
 * members and returns null, a fresh empty list or Uarfcn.InvalidValue when a link is missing.
 * Otherwise it reads the field or delegates to a helper or a sub-IE extension. The class has no
 * state.
 */
namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Business;

    /// <summary>
    /// Generated methods
    /// </summary>
    internal static class ExtendsRrcIeTransportChannelReconfigurationR3
    {
        /// <summary>
        /// Null rather than zero when the new C-RNTI group is absent.
        /// </summary>
        internal static int? GetCrnti(this IeTransportChannelReconfiguration_r3_IEs ie)
        {
            return ie.Optionalnew_C_RNTI == null ? (int?)null : ie.Optionalnew_C_RNTI.C_RNTI;
        }
        
        internal static uint? GetUrnti(this IeTransportChannelReconfiguration_r3_IEs ie)
        {
            // The U-RNTI group is handed to UrntiHelper only when present.
            return ie.Optionalnew_U_RNTI == null ? (uint?)null : UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }
        
        internal static Uarfcn GetDownlinkUarfcn(this IeTransportChannelReconfiguration_r3_IEs ie)
        {
            // Falls back to Uarfcn.InvalidValue, not null, when frequency info is absent; the
            // uplink read below does the same.
            return ie.OptionalfrequencyInfo == null ? Uarfcn.InvalidValue : ie.OptionalfrequencyInfo.GetDownlinkUarfcn();
        }
        
        internal static Uarfcn GetUplinkUarfcn(this IeTransportChannelReconfiguration_r3_IEs ie)
        {
            return ie.OptionalfrequencyInfo == null ? Uarfcn.InvalidValue : ie.OptionalfrequencyInfo.GetUplinkUarfcn();
        }
        
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeTransportChannelReconfiguration_r3_IEs ie)
        {
            // Returns a fresh empty list when the per-RL list is absent, so the result can be
            // enumerated without a null check.
            return ie.Optionaldl_InformationPerRL_List == null ? new List<byte>() : ie.Optionaldl_InformationPerRL_List.GetCellParameterIdList();
        }

        /// <summary>
        /// The dl-PhysChCodeModify-IsActive field
        /// </summary>
        internal static bool? GetCompressedModeActive(this IeTransportChannelReconfiguration_r3_IEs ie)
        {
            // Null when any link is absent. Otherwise the result is true only if some gap pattern
            // sequence has an activation CFN, and false when none does or the list is empty.
            return ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionalfdd != null && ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null ? ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any(item => item.Optionalactivatetgcfn != null) : (bool?)null;
        }
        
        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IeTransportChannelReconfiguration_r3_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null ? new List<ScramblingCode>() : ie.Optionaldl_InformationPerRL_List.GetScramblingCodeList();
        }
        
        internal static short? GetSpreadingFactorUplink(this IeTransportChannelReconfiguration_r3_IEs ie)
        {
            // Here the UL DPCH info sits under the UL channel requirement, and its FDD branch
            // holds the SF directly, with no "present" level as in release 11.
            return ie.Optionalul_ChannelRequirement != null && ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info != null && ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info.Optionalfdd != null ? SpreadingFactorHelper.MapSfIndicator(ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info.Optionalfdd.spreadingFactor) : (short?)null;
        }
        
        internal static short? GetSpreadingFactorDownlink(this IeTransportChannelReconfiguration_r3_IEs ie)
        {
            // The DL DPCH common info hangs straight off the DL common information. _choice_2 is
            // cast to SpreadingFactor before mapping.
            return ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon != null && ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon.Optionalfdd != null ? SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2) : (short?)null;
        }
        
        internal static int? GetScramblingCode(this IeTransportChannelReconfiguration_r3_IEs ie)
        {
            // The whole UL channel requirement, possibly null, is passed to the helper.
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_ChannelRequirement);
        }
        
        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeTransportChannelReconfiguration_r3_IEs ie)
        {
            // The whole IE goes to the helper, which picks the fields it uses.
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }
        
        internal static byte? GetCellParameterId(this IeTransportChannelReconfiguration_r3_IEs ie)
        {
            // Null when the per-RL list is absent; otherwise the per-RL list extension supplies
            // the value.
            return ie.Optionaldl_InformationPerRL_List == null ? (byte?)null : ie.Optionaldl_InformationPerRL_List.GetCellParameterId();
        }
    }
}
