namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;

    /// <summary>
    /// Extension methods for the <see cref="IeRadioBearerReconfiguration_r4_IEs"/> type.
    /// </summary>
    internal static class ExtendsRrcIeRadioBearerReconfigurationR4
    {
        #region Internal Methods

        /// <summary>
        /// Gets the C-RNTI value for the <see cref="IeRadioBearerReconfiguration_r4_IEs"/> type.
        /// </summary>
        /// <param name="ie">The extended element.</param>
        /// <returns>The C-RNTI.</returns>
        internal static int? GetCrnti(this IeRadioBearerReconfiguration_r4_IEs ie)
        {
            // The C-RNTI is nullable, so an absent new C-RNTI stays distinct from any signalled
            // value.
            return ie.Optionalnew_C_RNTI == null
                       ? (int?)null
                       : ie.Optionalnew_C_RNTI.C_RNTI;
        }

        /// <summary>
        /// Gets the U-RNTI value for the <see cref="IeRadioBearerReconfiguration_r4_IEs"/> type.
        /// </summary>
        /// <param name="ie">The extended element.</param>
        /// <returns>The U-RNTI.</returns>
        internal static uint? GetUrnti(this IeRadioBearerReconfiguration_r4_IEs ie)
        {
            // UrntiHelper runs only when the element is present. Absence gives null.
            return ie.Optionalnew_U_RNTI == null
                       ? (uint?)null
                       : UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }

        /// <summary>
        /// Gets the downlink UARFCN value for the <see cref="IeRadioBearerReconfiguration_r4_IEs"/> type.
        /// </summary>
        /// <param name="ie">The extended element.</param>
        /// <returns>The downlink UARFCN.</returns>
        internal static Uarfcn GetDownlinkUarfcn(this IeRadioBearerReconfiguration_r4_IEs ie)
        {
            // A missing frequency info element gives the Uarfcn.InvalidValue sentinel, not null,
            // so callers must test for it.
            return ie.OptionalfrequencyInfo == null
                        ? Uarfcn.InvalidValue
                        : ExtendsRrcIeFrequencyInfo.GetDownlinkUarfcn(ie.OptionalfrequencyInfo);
        }

        /// <summary>
        /// Gets the uplink UARFCN value for the <see cref="IeRadioBearerReconfiguration_r4_IEs"/> type.
        /// </summary>
        /// <param name="ie">The extended element.</param>
        /// <returns>The uplink UARFCN.</returns>
        internal static Uarfcn GetUplinkUarfcn(this IeRadioBearerReconfiguration_r4_IEs ie)
        {
            return ie.OptionalfrequencyInfo == null
                        ? Uarfcn.InvalidValue
                        : ExtendsRrcIeFrequencyInfo.GetUplinkUarfcn(ie.OptionalfrequencyInfo);
        }

        /// <summary>
        /// Gets all Cell Parameter IDs that may be present in the chain of <see cref="IeRadioBearerReconfiguration_r4_IEs"/> type.
        /// </summary>
        /// <param name="ie">The extended element.</param>
        /// <returns>List of all Cell Parameter IDs.</returns>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeRadioBearerReconfiguration_r4_IEs ie)
        {
            // The per-radio-link list is optional in r4. An absent list gives an empty list, never
            // null, while GetCellParameterId returns null for the same case.
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return new List<byte>();
            }

            return ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterIdList(ie.Optionaldl_InformationPerRL_List);
        }

        /// <summary>
        /// Gets the availability of the COMPRESSED_MODE_ACTIVE (50)
        /// </summary>
        /// <param name="ie">The extended <see cref="IeRadioBearerReconfiguration_r4_IEs"/> element.</param>
        /// <returns>If present, indicate the value of CompressedModeActive</returns>
        internal static bool? GetCompressedModeActive(this IeRadioBearerReconfiguration_r4_IEs ie)
        {
            // Return null if no data is present in the IE
            if (ie.Optionaldl_CommonInformation == null || ie.Optionaldl_CommonInformation.Optionalfdd == null || ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo == null)
            {
                // Null means no compressed mode info was signalled. False means no pattern
                // sequence carries an activation CFN, which includes an empty sequence list.
                return null;
            }

            // Check to see if a sequence of the array was actived, if so , return true
            return ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any(item => item.Optionalactivatetgcfn != null);
        }

        /// <summary>
        /// Gets the scrambling codes in the set.
        /// </summary>
        /// <param name="ie">The extended <see cref="IeRadioBearerReconfiguration_r4_IEs"/> element.</param>
        /// <returns>The scrambling codes.</returns>
        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IeRadioBearerReconfiguration_r4_IEs ie)
        {
            // Returns an empty list, not null, when no per-radio-link information was sent.
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return new List<ScramblingCode>();
            }

            return ExtendsRrcIeDownlinkInformationPerRadioLink.GetScramblingCodeList(ie.Optionaldl_InformationPerRL_List);
        }

        /// <summary>
        /// Gets the spreading factor for the uplink dpdch.
        /// </summary>
        /// <param name="ie">The extended <see cref="IeRadioBearerReconfiguration_r4_IEs"/> element.</param>
        /// <returns>The spreading factor.</returns>
        internal static short? GetSpreadingFactorUplink(this IeRadioBearerReconfiguration_r4_IEs ie)
        {
            // As in r3, the uplink DPCH info is reached through ul_ChannelRequirement, with no
            // 'present' wrapper on the FDD branch.
            if ((ie.Optionalul_ChannelRequirement != null)
                && (ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info != null)
                && (ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info.Optionalfdd != null))
            {
                return SpreadingFactorHelper.MapSfIndicator(ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info.Optionalfdd.spreadingFactor);
            }

            return null;
        }

        /// <summary>
        /// Gets the spreading factor for the downlink dpdch.
        /// </summary>
        /// <param name="ie">The extended <see cref="IeRadioBearerReconfiguration_r4_IEs"/> element.</param>
        /// <returns>The spreading factor.</returns>
        internal static short? GetSpreadingFactorDownlink(this IeRadioBearerReconfiguration_r4_IEs ie)
        {
            // Here the common DPCH info hangs directly off dl_CommonInformation, one level
            // shallower than in r11.
            if ((ie.Optionaldl_CommonInformation != null)
                && (ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon != null)
                && (ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon.Optionalfdd != null))
            {
                // The chosen alternative is cast to SpreadingFactor before mapping, so its
                // underlying value must line up with that enum's members.
                return SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2);
            }

            return null;
        }

        /// <summary>
        /// Gets the uplink scrambling code used for primary or secondary UL DPCH, or combined DPCH-EDCH.
        /// </summary>
        /// <param name="ie">The extended <see cref="IeRadioBearerReconfiguration_r4_IEs"/> element.</param>
        /// <returns>The scrambling code.</returns>
        internal static int? GetScramblingCode(this IeRadioBearerReconfiguration_r4_IEs ie)
        {
            // The whole channel requirement, which may be null, goes to the helper.
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_ChannelRequirement);
        }

        /// <summary>
        /// Gets the BLER targets for this <see cref="IeRadioBearerReconfiguration_r4_IEs"/> element.
        /// </summary>
        /// <param name="ie">The extended <see cref="IeRadioBearerReconfiguration_r4_IEs"/> element.</param>
        /// <returns>The BLER targets.</returns>
        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeRadioBearerReconfiguration_r4_IEs ie)
        {
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        /// <summary>
        /// Gets the Cell Parameter ID that may be present in the chain of <see cref="IeRadioBearerReconfiguration_r4_IEs"/> type.
        /// </summary>
        /// <param name="ie">The extended element.</param>
        /// <returns>Cell Parameter ID, or null if the IE does not contain a Cell Parameter ID.</returns>
        internal static byte? GetCellParameterId(this IeRadioBearerReconfiguration_r4_IEs ie)
        {
            // Returns null, not an empty result, when no per-radio-link list is present.
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return null;
            }

            return ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterId(ie.Optionaldl_InformationPerRL_List);
        }

        #endregion
    }
}
