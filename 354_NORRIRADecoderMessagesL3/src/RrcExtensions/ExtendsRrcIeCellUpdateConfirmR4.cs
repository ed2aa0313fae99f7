/*
 * Extension methods that read single settings out of a decoded release-4 cell update confirm IE.
 * Each one walks a chain of optional elements and returns null, an empty list or
 * Uarfcn.InvalidValue when a link is absent. The methods keep no state and can be called in any
 * order. Uplink DPCH settings are reached through ul_ChannelRequirement, and downlink DPCH common
 * info sits directly under dl_CommonInformation. U-RNTI, frequency, scrambling code and BLER
 * target values come from helpers or other extension methods.
 */
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    internal static class ExtendsRrcIeCellUpdateConfirmR4
    {
        internal static int? GetCrnti( this IeCellUpdateConfirm_r4_IEs ie )
        {
            return ie.Optionalnew_C_RNTI == null ? default(int?)
                                                 :
                   ie.Optionalnew_C_RNTI.C_RNTI;
        }

        /// <summary>
        /// The U-RNTI is computed by UrntiHelper from the IE; the result is null when none is sent.
        /// </summary>
        internal static uint? GetUrnti( this IeCellUpdateConfirm_r4_IEs ie )
        {
            return ie.Optionalnew_U_RNTI == null ? default( uint? )
                                                 :
                   UrntiHelper.CalculateUrntiValue( ie.Optionalnew_U_RNTI );
        }

        /// <summary>
        /// An absent frequencyInfo gives the Uarfcn.InvalidValue sentinel rather than null, as does
        /// the uplink accessor below.
        /// </summary>
        internal static Uarfcn GetDownlinkUarfcn( this IeCellUpdateConfirm_r4_IEs ie )
        {
            return ie.OptionalfrequencyInfo == null ? Uarfcn.InvalidValue
                                                    : 
                   ie.OptionalfrequencyInfo.GetDownlinkUarfcn();
        }

        internal static Uarfcn GetUplinkUarfcn( this IeCellUpdateConfirm_r4_IEs ie )
        {
            return ie.OptionalfrequencyInfo == null ? Uarfcn.InvalidValue
                                                    :
                   ie.OptionalfrequencyInfo.GetUplinkUarfcn();
        }

        /// <summary>
        /// Returns a fresh empty list instead of null when the per-radio-link list is absent.
        /// </summary>
        internal static IReadOnlyList<byte> GetCellParameterIdList( this IeCellUpdateConfirm_r4_IEs ie )
        {
            return ie.Optionaldl_InformationPerRL_List == null ? new List<byte>()
                                                               : 
                   ie.Optionaldl_InformationPerRL_List.GetCellParameterIdList();
        }

        /// <summary>
        /// Null when compressed mode info is missing at any level. Otherwise true if at least one
        /// TGP sequence entry has an activation CFN, and false if none has one, including an empty
        /// list.
        /// </summary>
        internal static bool? GetCompressedModeActive( this IeCellUpdateConfirm_r4_IEs ie )
        {
            return ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionalfdd != null && ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null ?
                   ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any( item => item.Optionalactivatetgcfn != null ) :
                   default( bool? );
        }

        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet( this IeCellUpdateConfirm_r4_IEs ie )
        {
            return ie.Optionaldl_InformationPerRL_List == null ? new List<ScramblingCode>() 
                                                               : 
                   ie.Optionaldl_InformationPerRL_List.GetScramblingCodeList();
        }

        /// <summary>
        /// Taken from the fdd branch of ul_DPCH_Info under ul_ChannelRequirement and mapped by
        /// MapSfIndicator; null if any level is missing.
        /// </summary>
        internal static short? GetSpreadingFactorUplink( this IeCellUpdateConfirm_r4_IEs ie )
        {
            return ie.Optionalul_ChannelRequirement != null && ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info != null && ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info.Optionalfdd != null ?
                   ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info.Optionalfdd.spreadingFactor.MapSfIndicator() :
                   default( short? );
        }

        /// <summary>
        /// The second choice member of spreadingFactorAndPilot is cast to SpreadingFactor so the
        /// MapSfIndicator mapping applies.
        /// </summary>
        internal static short? GetSpreadingFactorDownlink( this IeCellUpdateConfirm_r4_IEs ie )
        {
            return ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon != null && ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon.Optionalfdd != null ?
                   ( (SpreadingFactor) ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2 ).MapSfIndicator() :
                   default( short? );
        }

        internal static int? GetScramblingCode( this IeCellUpdateConfirm_r4_IEs ie )
        {
            // Hands the whole ul_ChannelRequirement, possibly null, to the helper, which produces
            // the int? result.
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode( ie.Optionalul_ChannelRequirement );
        }

        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap( this IeCellUpdateConfirm_r4_IEs ie )
        {
            // The whole IE is passed to BlerTargetMapHelper; no null checks are made here.
            return BlerTargetMapHelper.PopulateBlerTargetMap( ie );
        }

        internal static byte? GetCellParameterId( this IeCellUpdateConfirm_r4_IEs ie )
        {
            return ie.Optionaldl_InformationPerRL_List == null ? default( byte? )
                                                               : 
                   ie.Optionaldl_InformationPerRL_List.GetCellParameterId();
        }
    }
}
