namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;

    /// <summary>
    /// Extension methods for the <see cref="IeRadioBearerReconfiguration_r3_IEs"/> type.
    /// </summary>
    internal static class ExtendsRrcIeRadioBearerReconfigurationR3
    {
        #region Internal Methods

        /// <summary>
        /// Gets the C-RNTI value for the <see cref="IeRadioBearerReconfiguration_r3_IEs"/> type.
        /// </summary>
        /// <param name="ie">The extended element.</param>
        /// <returns>The C-RNTI.</returns>
        internal static int? GetCrnti(this IeRadioBearerReconfiguration_r3_IEs ie)
        {
            // The C-RNTI is nullable, so an absent new C-RNTI stays distinct from any signalled
            // value.
            return ie.Optionalnew_C_RNTI == null
                       ? (int?)null
                       : ie.Optionalnew_C_RNTI.C_RNTI;
        }

        /// <summary>
        /// Gets the U-RNTI value for the <see cref="IeRadioBearerReconfiguration_r3_IEs"/> type.
        /// </summary>
        /// <param name="ie">The extended element.</param>
        /// <returns>The U-RNTI.</returns>
        internal static uint? GetUrnti(this IeRadioBearerReconfiguration_r3_IEs ie)
        {
            // UrntiHelper runs only when the element is present. Absence gives null.
            return ie.Optionalnew_U_RNTI == null
                       ? (uint?)null
                       : UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }

        /// <summary>
        /// Gets the downlink UARFCN value for the <see cref="IeRadioBearerReconfiguration_r3_IEs"/> type.
        /// </summary>
        /// <param name="ie">The extended element.</param>
        /// <returns>The downlink UARFCN.</returns>
        internal static Uarfcn GetDownlinkUarfcn(this IeRadioBearerReconfiguration_r3_IEs ie)
        {
            // A missing frequency info element gives the Uarfcn.InvalidValue sentinel, not null.
            return ie.OptionalfrequencyInfo == null
                        ? Uarfcn.InvalidValue
                        : ExtendsRrcIeFrequencyInfo.GetDownlinkUarfcn(ie.OptionalfrequencyInfo);
        }

        /// <summary>
        /// Gets the uplink UARFCN value for the <see cref="IeRadioBearerReconfiguration_r3_IEs"/> type.
        /// </summary>
        /// <param name="ie">The extended element.</param>
        /// <returns>The uplink UARFCN.</returns>
        internal static Uarfcn GetUplinkUarfcn(this IeRadioBearerReconfiguration_r3_IEs ie)
        {
            return ie.OptionalfrequencyInfo == null
                        ? Uarfcn.InvalidValue
                        : ExtendsRrcIeFrequencyInfo.GetUplinkUarfcn(ie.OptionalfrequencyInfo);
        }

        /// <summary>
        /// Gets all Cell Parameter IDs that may be present in the chain of <see cref="IeRadioBearerReconfiguration_r3_IEs"/> type.
        /// </summary>
        /// <param name="ie">The extended element.</param>
        /// <returns>List of all Cell Parameter IDs.</returns>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeRadioBearerReconfiguration_r3_IEs ie)
        {
            // In r3 the per-radio-link list is not an Optional member and is passed without a null
            // check. In r4 and r11 an absent list gives an empty result.
            return ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterIdList(ie.dl_InformationPerRL_List);
        }

        /// <summary>
        /// Gets the availability of the COMPRESSED_MODE_ACTIVE (50)
        /// </summary>
        /// <param name="ie">The extended <see cref="IeRadioBearerReconfiguration_r3_IEs"/> element.</param>
        /// <returns>If present, indicate the value of CompressedModeActive</returns>
        internal static bool? GetCompressedModeActive(this IeRadioBearerReconfiguration_r3_IEs ie)
        {
            // Return null if no data is present in the IE
            if (ie.Optionaldl_CommonInformation == null || ie.Optionaldl_CommonInformation.Optionalfdd == null || ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo == null)
            {
                // Null means no compressed mode info was signalled. False means no pattern
                // sequence carries an activation CFN, and an empty sequence list also gives false.
                return null;
            }

            // Check to see if a sequence of the array was actived, if so , return true
            return ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList._sequence_1.Any(item => item.Optionalactivatetgcfn != null);
        }

        /// <summary>
        /// Gets the scrambling codes in the set.
        /// </summary>
        /// <param name="ie">The extended <see cref="IeRadioBearerReconfiguration_r3_IEs"/> element.</param>
        /// <returns>The scrambling codes.</returns>
        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(this IeRadioBearerReconfiguration_r3_IEs ie)
        {
            // The list is passed without a null guard, as for the cell parameter IDs in this
            // release.
            return ExtendsRrcIeDownlinkInformationPerRadioLink.GetScramblingCodeList(ie.dl_InformationPerRL_List);
        }

        /// <summary>
        /// Gets the spreading factor for the uplink dpdch.
        /// </summary>
        /// <param name="ie">The extended <see cref="IeRadioBearerReconfiguration_r3_IEs"/> element.</param>
        /// <returns>The spreading factor.</returns>
        internal static short? GetSpreadingFactorUplink(this IeRadioBearerReconfiguration_r3_IEs ie)
        {
            // r3 reaches the uplink DPCH info through ul_ChannelRequirement. Its FDD branch has no
            // 'present' wrapper, unlike r11.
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
        /// <param name="ie">The extended <see cref="IeRadioBearerReconfiguration_r3_IEs"/> element.</param>
        /// <returns>The spreading factor.</returns>
        internal static short? GetSpreadingFactorDownlink(this IeRadioBearerReconfiguration_r3_IEs ie)
        {
            if ((ie.Optionaldl_CommonInformation != null)
                && (ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon != null)
                && (ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon.Optionalfdd != null))
            {
                // The chosen alternative is cast to SpreadingFactor, so its underlying value must
                // line up with that enum's members.
                return SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2);
            }

            return null;
        }

        /// <summary>
        /// Gets the uplink scrambling code used for primary or secondary UL DPCH, or combined DPCH-EDCH.
        /// </summary>
        /// <param name="ie">The extended <see cref="IeRadioBearerReconfiguration_r3_IEs"/> element.</param>
        /// <returns>The scrambling code.</returns>
        internal static int? GetScramblingCode(this IeRadioBearerReconfiguration_r3_IEs ie)
        {
            // The whole channel requirement, which may be null, goes to the helper, whereas r11
            // passes ul_DPCH_Info.
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_ChannelRequirement);
        }

        /// <summary>
        /// Gets the BLER targets for this <see cref="IeRadioBearerReconfiguration_r3_IEs"/> element.
        /// </summary>
        /// <param name="ie">The extended <see cref="IeRadioBearerReconfiguration_r3_IEs"/> element.</param>
        /// <returns>The BLER targets.</returns>
        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeRadioBearerReconfiguration_r3_IEs ie)
        {
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        /// <summary>
        /// Gets the Cell Parameter ID that may be present in the chain of <see cref="IeRadioBearerReconfiguration_r3_IEs"/> type.
        /// </summary>
        /// <param name="ie">The extended element.</param>
        /// <returns>Cell Parameter ID, or null if the IE does not contain a Cell Parameter ID.</returns>
        internal static byte? GetCellParameterId(this IeRadioBearerReconfiguration_r3_IEs ie)
        {
            // The list is passed straight through. Unlike r4 and r11, no guard here returns null
            // for an absent list.
            return ExtendsRrcIeDownlinkInformationPerRadioLink.GetCellParameterId(ie.dl_InformationPerRL_List);
        }

        #endregion
    }
}
