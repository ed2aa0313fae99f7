namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;

    /// <summary>
    /// Extension helper methods for RNC 3G Radio Bearer Release R3 Information Elements.
    /// </summary>
    internal static class ExtendsRrcIeRadioBearerReleaseR3
    {
        /// <summary>
        /// Pulls information for the C-Rnti (Cell RNTI).
        /// </summary>
        /// <param name="ie">Radio bearer release R3 information element.</param>
        /// <returns>Cell RNTI value if available; Null otherwise.</returns>
        internal static int? GetCrnti(this IeRadioBearerRelease_r3_IEs ie)
        {
            // A missing new C-RNTI gives null, keeping "not sent" distinct from a decoded value.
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
        /// <param name="ie">Radio bearer release R3 information element.</param>
        /// <returns>Serving HS-DSCH RNTI value if available; Null otherwise.</returns>
        internal static uint? GetUrnti(this IeRadioBearerRelease_r3_IEs ie)
        {
            if (ie.Optionalnew_U_RNTI == null)
            {
                return null;
            }

            // The U-RNTI is assembled by the shared UrntiHelper, so R3 results match the other
            // releases.
            return UrntiHelper.CalculateUrntiValue(ie.Optionalnew_U_RNTI);
        }

        /// <summary>
        /// Gets the downlink UARFCN from the FrequencyInfo IE that contains the UARFCNDL IE.
        /// </summary>
        /// <param name="ie">RadioBearerRelease IE that is parsed for the Downlink Uarfcn.</param>
        /// <returns>Downlink Uarfcn</returns>
        internal static Uarfcn GetDownlinkUarfcn(this IeRadioBearerRelease_r3_IEs ie)
        {
            // Absent frequency info maps to the Uarfcn.InvalidValue sentinel, since the return
            // type cannot be null.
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
        internal static Uarfcn GetUplinkUarfcn(this IeRadioBearerRelease_r3_IEs ie)
        {
            if (ie.OptionalfrequencyInfo == null)
            {
                return Uarfcn.InvalidValue;
            }

            return ExtendsRrcIeFrequencyInfo.GetUplinkUarfcn(ie.OptionalfrequencyInfo);
        }

        /// <summary>
        /// Gets the Cell Parameter ID list for an R3 Uarfcn.
        /// </summary>
        /// <param name="ie">The R3 Radio Bearer Release IE that is parsed for the Cell Parameter Id List.</param>
        /// <returns>Cell Parameter Id list; empty list if the downlink information per RL list IE is not present.</returns>
        internal static IReadOnlyList<byte> GetCellParameterIdList(this IeRadioBearerRelease_r3_IEs ie)
        {
            // An empty list is returned, never null, so callers can enumerate it directly.
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return new List<byte>();
            }

            return ie.Optionaldl_InformationPerRL_List.GetCellParameterIdList();
        }

        /// <summary>
        /// Gets the compressed mode information state.
        /// </summary>
        /// <param name="ie">The R3 Radio Bearer Release IE that contains the compressed mode information.</param>
        /// <returns>True if compressed mode information found; Null if the the compressed mode information IE is
        /// not contained in the message; False if tgp_sequence IE is not included in the message.</returns>
        internal static bool? GetCompressedModeActive(this IeRadioBearerRelease_r3_IEs ie)
        {
            // Only the FDD branch of the common downlink information holds compressed mode data;
            // any missing level gives null.
            if (ie.Optionaldl_CommonInformation != null
                && ie.Optionaldl_CommonInformation.Optionalfdd != null
                && ie.Optionaldl_CommonInformation.Optionalfdd.Optionaldpch_CompressedModeInfo != null)
            {
                // True when any TGP sequence has an activation TGCFN. An empty list, or one with
                // nothing activated, gives false.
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
            this IeRadioBearerRelease_r3_IEs ie)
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
        internal static short? GetSpreadingFactorUplink(this IeRadioBearerRelease_r3_IEs ie)
        {
            // R3 reaches the uplink DPCH through ul_ChannelRequirement, with no "present" level as
            // in R11.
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
        internal static short? GetSpreadingFactorDownlink(this IeRadioBearerRelease_r3_IEs ie)
        {
            if (ie.Optionaldl_CommonInformation != null &&
                ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon != null &&
                ie.Optionaldl_CommonInformation.Optionaldl_DPCH_InfoCommon.Optionalfdd != null)
            {
                // The spreading factor is the second choice of spreadingFactorAndPilot, cast so
                // the shared mapper can read it.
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
        internal static int? GetScramblingCode(this IeRadioBearerRelease_r3_IEs ie)
        {
            // The whole channel requirement is passed as it is, possibly null, unlike R11, which
            // passes ul_DPCH_Info.
            return DpchUplinkScramblingCodeHelper.GetUplinkScramblingCode(ie.Optionalul_ChannelRequirement);
        }

        /// <summary>
        /// Gets the BLER targets.
        /// </summary>
        /// <param name="ie">The information element with the data Radio Bearer Release R3 data parsed.</param>
        /// <returns>BLER target map</returns>
        internal static IReadOnlyDictionary<byte, sbyte> GetBlerTargetMap(this IeRadioBearerRelease_r3_IEs ie)
        {
            return BlerTargetMapHelper.PopulateBlerTargetMap(ie);
        }

        /// <summary>
        /// Gets the Cell Parameter Id for an R3 Uarfcn.
        /// </summary>
        /// <param name="ie">The R3 Radio Bearer Release IE that is parsed for the Cell Parameter Id.</param>
        /// <returns>Cell Parameter Id; null if the downlink information per RL list IE is not present.</returns>
        internal static byte? GetCellParameterId(this IeRadioBearerRelease_r3_IEs ie)
        {
            // This returns null, whereas GetCellParameterIdList returns an empty list for the same
            // missing IE.
            if (ie.Optionaldl_InformationPerRL_List == null)
            {
                return null;
            }

            return ie.Optionaldl_InformationPerRL_List.GetCellParameterId();
        }
    }
}
