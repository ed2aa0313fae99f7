/*
 * Extension methods that read optional fields of a decoded IeRadioBearerSetup_r3_IEs and return
 * nullable values, lists or Uarfcn results. Each getter either checks its path of optional groups
 * and returns null, an empty list or Uarfcn.InvalidValue when a group is missing, or passes a
 * group or the whole IE to a helper class. The uplink DPCH data is reached through
 * ul_ChannelRequirement, and the downlink DPCH common info sits directly under
 * dl_CommonInformation. The methods share no state and can be called in any order.
 */
using System.Collections.Generic;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    using System.Linq;
    using NORRIRA.Business;

    internal static class ExtendsRrcIeRadioBearerSetupR3
    {
        /// <summary>
        /// Null when the new C-RNTI group is absent. The cast gives the conditional a nullable
        /// type.
        /// </summary>
        internal static int? GetCrnti(this IeRadioBearerSetup_r3_IEs ie)
        {
            return ie.Optionalnew_C_RNTI == null
                ? (int?)null
                : ie.Optionalnew_C_RNTI.C_RNTI;
        }

        /// <summary>
        /// UrntiHelper computes the value from the whole U-RNTI group. An absent group gives null.
        /// </summary>
        internal static uint? GetUrnti(this IeRadioBearerSetup_r3_IEs ie)
        {
            return ie.Optionalnew_U_RNTI == null
                ? (uint?)null
                : UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }

        /// <summary>
        /// Missing frequency info is reported as Uarfcn.InvalidValue, not null.
        /// </summary>
        internal static Uarfcn GetDownlinkUarfcn(this IeRadioBearerSetup_r3_IEs ie)
        {
            return ie.OptionalfrequencyInfo == null
                ? Uarfcn.InvalidValue
                : ie.OptionalfrequencyInfo.GetDownlinkUarfcn();
        }

        internal static Uarfcn GetUplinkUarfcn(this IeRadioBearerSetup_r3_IEs ie)
        {
            return ie.OptionalfrequencyInfo == null
                ? Uarfcn.InvalidValue
                : ie.OptionalfrequencyInfo.GetUplinkUarfcn();
        }

        /// <summary>
        /// An empty list, not null, is returned when no per-radio-link info was sent.
        /// </summary>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeRadioBearerSetup_r3_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null
                ? new List<byte>()
                : ie.Optionaldl_InformationPerRL_List.GetCellParameterIdList();
        }

        /// <summary>
        /// Null without compressed mode info. True if any gap pattern sequence has an activation
        /// CFN, and false otherwise, including for an empty list.
        /// </summary>
        internal static bool? GetCompressedModeActive(this IeRadioBearerSetup_r3_IEs ie)
        {
			if ((ie.Optionaldl_CommonInformation != null) &&
			    (ie.Optionaldl_CommonInformation.Optionalfdd != null) &&
				(ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null))
            {
				return ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo
                    .tgp_SequenceList._sequence_1.Any(item => item.Optionalactivatetgcfn != null);
			}

			return null;
		}

		internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IeRadioBearerSetup_r3_IEs ie)
		{
			return ie.Optionaldl_InformationPerRL_List == null 
				? new List<ScramblingCode>()
				: ie.Optionaldl_InformationPerRL_List.GetScramblingCodeList();
		}

		/// <summary>
		/// The path is ul_ChannelRequirement, then ul_DPCH_Info, then fdd, with no further presence
		/// group. Null if any level is missing.
		/// </summary>
		internal static short? GetSpreadingFactorUplink(this IeRadioBearerSetup_r3_IEs ie)
		{
		    if (ie.Optionalul_ChannelRequirement != null)
		    {
		        if (ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info != null)
		        {
		            if (ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info.Optionalfdd != null)
		            {
		                return SpreadingFactorHelper.MapSfIndicator(ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info
		                    .Optionalfdd.spreadingFactor);
		            }
		        }
		    }

		    return null;
		}

		/// <summary>
		/// The second choice of spreadingFactorAndPilot is cast to SpreadingFactor and mapped to a
		/// number. Null if any of the three groups is absent.
		/// </summary>
		internal static short? GetSpreadingFactorDownlink(this IeRadioBearerSetup_r3_IEs ie)
		{
		    if (ie.Optionaldl_CommonInformation != null)
		    {
		        if (ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon != null)
		        {
		            if (ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon.Optionalfdd != null)
		            {
		                return SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)ie.Optionaldl_CommonInformation
		                    .Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2);
		            }
		        }
		    }

		    return null;
		}

		/// <summary>
		/// The whole channel requirement group goes to the helper, even when it is null.
		/// </summary>
		internal static int? GetScramblingCode(this IeRadioBearerSetup_r3_IEs ie)
		{
			return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_ChannelRequirement);
		}

		internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeRadioBearerSetup_r3_IEs ie)
		{
			return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
		}

        /// <summary>
        /// Null when the per-radio-link list is absent.
        /// </summary>
        internal static byte? GetCellParameterId(this IeRadioBearerSetup_r3_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null 
                ? null 
                : ie.Optionaldl_InformationPerRL_List.GetCellParameterId();
        }
    }
}
