/*
 * Extension methods that read values from a release 5 RRC connection setup IE, each guarding
 * against absent optional nested elements. Simple fields are read directly. Frequency,
 * per-radio-link, spreading factor, scrambling code, U-RNTI and BLER target values are handed to
 * helper classes. The methods keep no state and do not depend on each other, so they can be called
 * in any order.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    internal static class ExtendsRrcIeRrcConnectionSetupR5
    {
        internal static int? GetCrnti(this IeRRCConnectionSetup_r5_IEs ie)
        {
            // Returns null when the optional C-RNTI element is missing, so callers can tell "not
            // signalled" apart from a real value.
            return ie.Optionalnew_c_RNTI == null ? (int?)null : ie.Optionalnew_c_RNTI.C_RNTI;
        }

        internal static uint? GetUrnti(this IeRRCConnectionSetup_r5_IEs ie)
        {
            // new_U_RNTI is passed to the helper without a null check, unlike the optional fields
            // read elsewhere here.
            return UrntiHelper.CalculateUrntiValue(ie.new_U_RNTI);
        }

        internal static Uarfcn GetDownlinkUarfcn(this IeRRCConnectionSetup_r5_IEs ie)
        {
            // A missing frequencyInfo gives Uarfcn.InvalidValue rather than null, so callers must
            // compare against that value instead of testing for null.
            return ie.OptionalfrequencyInfo == null ? Uarfcn.InvalidValue : ExtendsRrcIeFrequencyInfo.GetDownlinkUarfcn(ie.OptionalfrequencyInfo);
        }

        internal static Uarfcn GetUplinkUarfcn(this IeRRCConnectionSetup_r5_IEs ie)
        {
            return ie.OptionalfrequencyInfo == null ? Uarfcn.InvalidValue : ExtendsRrcIeFrequencyInfo.GetUplinkUarfcn(ie.OptionalfrequencyInfo);
        }

        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeRRCConnectionSetup_r5_IEs ie)
        {
            // A missing per-radio-link list gives a new empty list, never null, so callers can
            // enumerate the result directly.
            return ie.Optionaldl_InformationPerRL_List == null ? new List<byte>() : ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterIdList(ie.Optionaldl_InformationPerRL_List);
        }

        internal static bool? GetCompressedModeActive(this IeRRCConnectionSetup_r5_IEs ie)
        {
            // Returns true if at least one transmission gap pattern sequence carries
            // activatetgcfn. Returns false if the sequence list is empty or none carries it.
            // Returns null if any enclosing element down to the compressed mode info is absent.
            return ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionalfdd != null &&
                   ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null
                ? ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any(item => item.Optionalactivatetgcfn != null)
                : (bool?)null;
        }

        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IeRRCConnectionSetup_r5_IEs ie)
        {
            return ie.Optionaldl_InformationPerRL_List == null ? new List<ScramblingCode>() : ExtendsRrcIeDownlinkInformationPerRadioLink.GetScramblingCodeList(ie.Optionaldl_InformationPerRL_List);
        }

        /// <summary>
        /// Returns the uplink spreading factor
        /// </summary>
        /// <param name="ie">RRC connection setup IE</param>
        /// <returns>Uplink spreading factor</returns>
        internal static short? GetSpreadingFactorUplink(this IeRRCConnectionSetup_r5_IEs ie)
        {
            // The uplink spreadingFactor field is passed to the mapper as it is, with no cast.
            return ie.Optionalul_ChannelRequirement != null && ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info != null &&
                   ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info.Optionalfdd != null
                ? SpreadingFactorHelper.MapSfIndicator(ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info.Optionalfdd.spreadingFactor)
                : (short?)null;
        }

        /// <summary>
        /// Returns the downlink spreading factor
        /// </summary>
        /// <param name="ie">RRC connection setup IE</param>
        /// <returns>Downlink spreading factor</returns>
        internal static short? GetSpreadingFactorDownlink(this IeRRCConnectionSetup_r5_IEs ie)
        {
            // The second choice of spreadingFactorAndPilot is cast to SpreadingFactor so it can go
            // through the same mapper as the uplink value.
            return ie.Optionaldl_CommonInformation != null && ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon != null &&
                   ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon.Optionalfdd != null
                ? SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2)
                : (short?)null;
        }

        /// <summary>
        /// Returns the scrambling code, i.e. number of the scrambling code used on uplink DPCH
        /// </summary>
        /// <param name="ie">RRC connection setup IE</param>
        /// <returns>Scrambling code</returns>
        internal static int? GetScramblingCode(this IeRRCConnectionSetup_r5_IEs ie)
        {
            // The optional uplink channel requirement is passed through even when null, so the
            // helper decides how an absent element is handled.
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_ChannelRequirement);
        }

        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeRRCConnectionSetup_r5_IEs ie)
        {
            // The whole IE is handed to the helper, which builds the map itself.
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        internal static byte? GetCellParameterId(this IeRRCConnectionSetup_r5_IEs ie)
        {
            // Returns null rather than an empty result when the per-radio-link list is absent,
            // unlike GetCellParameterIdList.
            return ie.Optionaldl_InformationPerRL_List == null ? (byte?)null : ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterId(ie.Optionaldl_InformationPerRL_List);
        }

        internal static int? GetMaxAllowedUplinkTxPower(this IeRRCConnectionSetup_r5_IEs ie)
        {
            // Returns null when the optional maximum uplink transmit power element is absent.
            return ie.OptionalmaxAllowedUL_TX_Power == null ? (int?)null : ie.OptionalmaxAllowedUL_TX_Power.MaxAllowedUL_TX_Power;
        }
    }
}
