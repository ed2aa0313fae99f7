namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;

    /// <summary>
    /// Extension helper methods for RNC 3G Radio Bearer Release R4 Information Elements.
    /// </summary>
    internal static class ExtendsRrcIeRadioBearerReleaseR4
    {
        /// <summary>
        /// Pulls information for the C-Rnti (Cell RNTI).
        /// </summary>
        /// <param name="ie">Radio bearer release R4 information element.</param>
        /// <returns>Cell RNTI value if available; Null otherwise.</returns>
        internal static int? GetCrnti(this IeRadioBearerRelease_r4_IEs ie)
        {
            // A missing new C-RNTI gives null, so absence is not confused with a decoded value.
            if (ie.Optionalnew_C_RNTI == null)
            {
                return null;
            }

            // The value is widened to int with no range check.
            return (int)ie.Optionalnew_C_RNTI.C_RNTI;
        }

        /// <summary>
        /// Pulls information for the U-Rnti (Serving HS-DSCH).
        /// </summary>
        /// <param name="ie">Radio bearer release R4 information element.</param>
        /// <returns>Serving HS-DSCH RNTI value if available; Null otherwise.</returns>
        internal static uint? GetUrnti(this IeRadioBearerRelease_r4_IEs ie)
        {
            if (ie.Optionalnew_U_RNTI == null)
            {
                return null;
            }

            // The U-RNTI comes from the shared UrntiHelper, so R4 reports it the same way as R3
            // and R11.
            return UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }

        /// <summary>
        /// Gets the downlink UARFCN from the FrequencyInfo IE that contains the UARFCNDL IE.
        /// </summary>
        /// <param name="ie">RadioBearerRelease IE that is parsed for the Downlink Uarfcn.</param>
        /// <returns>Downlink Uarfcn</returns>
        internal static Uarfcn GetDownlinkUarfcn(this IeRadioBearerRelease_r4_IEs ie)
        {
            // With no frequency info, the Uarfcn.InvalidValue sentinel is returned; callers
            // compare against it.
            if (ie.OptionalfrequencyInfo == null)
            {
                return Uarfcn.InvalidValue;
            }

            return ExtendsRrcIeFrequencyInfo.GetDownlinkUarfcn(ie.OptionalfrequencyInfo);
        }

        /// <summary>
        /// Gets the Uplink UARFCN from the FrequencyInfo IE that contains the UARFCNUL IE.
        /// </summary>
        /// <param name="ie">RadioBearerRelease IE that is parsed for the Uplink Uarfcn</param>
        /// <returns>Uplink Uarfcn</returns>
        internal static Uarfcn GetUplinkUarfcn(this IeRadioBearerRelease_r4_IEs ie)
        {
            if (ie.OptionalfrequencyInfo == null)
            {
                return Uarfcn.InvalidValue;
            }

            return ExtendsRrcIeFrequencyInfo.GetUplinkUarfcn(ie.OptionalfrequencyInfo);
        }

        /// <summary>
        /// Gets the Cell Parameter ID list for an R4 Uarfcn.
        /// </summary>
        /// <param name="ie">The R4 Radio Bearer Release IE that is parsed for the Cell Parameter Id List.</param>
        /// <returns>Cell Parameter Id list; empty list if the downlink information per RL list IE is not present.</returns>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeRadioBearerRelease_r4_IEs ie)
        {
            // An empty list rather than null, so the result can always be enumerated.
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return new List<byte>();
            }

            return ie.Optionaldl_InformationPerRL_List.GetCellParameterIdList();
        }

        /// <summary>
        /// Gets the compressed mode information state.
        /// </summary>
        /// <param name="ie">The R4 Radio Bearer Release IE that contains the compressed mode information.</param>
        /// <returns>True if compressed mode information found; Null if the the compressed mode information IE is
        /// not contained in the message; False if tgp_sequence IE is not included in the message.</returns>
        internal static bool? GetCompressedModeActive(this IeRadioBearerRelease_r4_IEs ie)
        {
            // Compressed mode is only read from the FDD branch; a missing level at any depth gives
            // null.
            if (ie.Optionaldl_CommonInformation != null
                && ie.Optionaldl_CommonInformation.Optionalfdd != null
                && ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null)
            {
                // True if any TGP sequence carries an activation TGCFN. No sequences, or none
                // activated, gives false.
                return ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo.tgp_SequenceList.
                    _sequence_1.Any(item => item.Optionalactivatetgcfn != null);
            }

            return null;
        }

        /// <summary>
        /// Gets the primary and secondary downlink scrambling codes.
        /// </summary>
        /// <param name="ie">Information element containing the new scrambling code list.</param>
        /// <returns>List of scrambling codes</returns>
        internal static IReadOnlyList<ScramblingCode> GetNewScramblingCodeSet(
            this IeRadioBearerRelease_r4_IEs ie)
        {
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return new List<ScramblingCode>();
            }

            return ie.Optionaldl_InformationPerRL_List.GetScramblingCodeList();
        }

        /// <summary>
        /// Gets the spreading factor for the uplink.
        /// </summary>
        /// <param name="ie">Information element holding the spreading factor.</param>
        /// <returns>Spreading factor</returns>
        internal static short? GetSpreadingFactorUplink(this IeRadioBearerRelease_r4_IEs ie)
        {
            // As in R3, the uplink DPCH sits under ul_ChannelRequirement, with no "present" level.
            if (ie.Optionalul_ChannelRequirement != null &&
                ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info != null &&
                ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info.Optionalfdd != null)
            {
                return SpreadingFactorHelper.MapSfIndicator(
                    ie.Optionalul_ChannelRequirement.Optionalul_DPCH_Info.Optionalfdd.spreadingFactor);
            }

            return null;
        }

        /// <summary>
        /// Gets the spreading factor for the downlink.
        /// </summary>
        /// <param name="ie">Information element holding the spreading factor for the downlink.</param>
        /// <returns>Spreading factor</returns>
        internal static short? GetSpreadingFactorDownlink(this IeRadioBearerRelease_r4_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null &&
                ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon != null &&
                ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon.Optionalfdd != null)
            {
                // The downlink spreading factor is taken from the second choice and cast to
                // SpreadingFactor for the shared mapper.
                return SpreadingFactorHelper.MapSfIndicator(
                    (SpreadingFactor)ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2);
            }

            return null;
        }

        /// <summary>
        /// Gets the scrambling code for the uplink.
        /// </summary>
        /// <param name="ie">Information element holding the scrambling code for the uplink.</param>
        /// <returns>Scrambling code</returns>
        internal static int? GetScramblingCode(this IeRadioBearerRelease_r4_IEs ie)
        {
            // The channel requirement is handed over as it is, possibly null, the same as in R3.
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_ChannelRequirement);
        }

        /// <summary>
        /// Gets the BLER targets.
        /// </summary>
        /// <param name="ie">The information element with the data Radio Bearer Release R4 data parsed.</param>
        /// <returns>BLER target map</returns>
        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeRadioBearerRelease_r4_IEs ie)
        {
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        /// <summary>
        /// Gets the Cell Parameter Id for an R4 Uarfcn.
        /// </summary>
        /// <param name="ie">The R4 Radio Bearer Release IE that is parsed for the Cell Parameter Id.</param>
        /// <returns>Cell Parameter Id; null if the downlink information per RL list IE is not present.</returns>
        internal static byte? GetCellParameterId(this IeRadioBearerRelease_r4_IEs ie)
        {
            // Absence gives null here but an empty list in GetCellParameterIdList.
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return null;
            }

            return ie.Optionaldl_InformationPerRL_List.GetCellParameterId();
        }
    }
}
