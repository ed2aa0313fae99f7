using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    /// <summary>
    /// This class is used to add extension methods for the SIG generated classses for each of the Downlink Common Information message versions.
    /// </summary>
    internal static class ExtendsRrcIeDownlinkCommonInformation
    {
        /// <summary>
        /// Returns the spreading factor used in the downlink.
        /// </summary>
        internal static short? GetDownlinkSpreadingFactor(this IeDL_CommonInformation ie)
        {
            // Null is returned even for a null ie, because an extension method can be called on a
            // null reference. Before r6 the DPCH common info sits directly on the IE. The second
            // choice of spreadingFactorAndPilot is cast to SpreadingFactor before mapping. The
            // result is null whenever the FDD DPCH common info is missing.
            return ie != null && ie.Optionaldl_DPCH_InfoCommon != null && ie.Optionaldl_DPCH_InfoCommon != null && ie.Optionaldl_DPCH_InfoCommon.Optionalfdd != null ? (short?)SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)ie.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2) : null;
        }

        /// <summary>
        /// Returns the spreading factor used in the downlink.
        /// </summary>
        internal static short? GetDownlinkSpreadingFactor(this IeDL_CommonInformation_r4 ie)
        {
            // The path and null handling are the same as in the unversioned overload.
            return ie != null && ie.Optionaldl_DPCH_InfoCommon != null && ie.Optionaldl_DPCH_InfoCommon != null && ie.Optionaldl_DPCH_InfoCommon.Optionalfdd != null ? (short?)SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)ie.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2) : null;
        }

        /// <summary>
        /// Returns the spreading factor used in the downlink.
        /// </summary>
        internal static short? GetDownlinkSpreadingFactor(this IeDL_CommonInformation_r5 ie)
        {
            // The path and null handling are the same as in the unversioned overload.
            return ie != null && ie.Optionaldl_DPCH_InfoCommon != null && ie.Optionaldl_DPCH_InfoCommon != null && ie.Optionaldl_DPCH_InfoCommon.Optionalfdd != null ? (short?)SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)ie.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2) : null;
        }

        /// <summary>
        /// Returns the spreading factor used in the downlink.
        /// </summary>
        internal static short? GetDownlinkSpreadingFactor(this IeDL_CommonInformation_r6 ie)
        {
            // From r6 on, the DPCH common info is nested one level deeper under dl_dpchInfoCommon,
            // and each level must be checked. The cast and mapping are unchanged.
            return ie != null && ie.Optionaldl_dpchInfoCommon != null && ie.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon != null && ie.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd != null ? (short?)SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)ie.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2) : null;
        }

        /// <summary>
        /// Returns the spreading factor used in the downlink.
        /// </summary>
        internal static short? GetDownlinkSpreadingFactor(this IeDL_CommonInformation_r7 ie)
        {
            // The path and null handling are the same as in the r6 overload.
            return ie != null && ie.Optionaldl_dpchInfoCommon != null && ie.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon != null && ie.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd != null ? (short?)SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)ie.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2) : null;
        }

        /// <summary>
        /// Returns the spreading factor used in the downlink.
        /// </summary>
        internal static short? GetDownlinkSpreadingFactor(this IeDL_CommonInformation_r8 ie)
        {
            // The path and null handling are the same as in the r6 overload.
            return ie != null && ie.Optionaldl_dpchInfoCommon != null && ie.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon != null && ie.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd != null ? (short?)SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)ie.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2) : null;
        }

        /// <summary>
        /// Returns the spreading factor used in the downlink.
        /// </summary>
        internal static short? GetDownlinkSpreadingFactor(this IeDL_CommonInformation_r10 ie)
        {
            // The path and null handling are the same as in the r6 overload.
            return ie != null && ie.Optionaldl_dpchInfoCommon != null && ie.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon != null && ie.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd != null ? (short?)SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)ie.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2) : null;
        }

        /// <summary>
        /// Returns the spreading factor used in the downlink.
        /// </summary>
        internal static short? GetDownlinkSpreadingFactor(this IeDL_CommonInformation_r11 ie)
        {
            // The path and null handling are the same as in the r6 overload.
            return ie != null && ie.Optionaldl_dpchInfoCommon != null && ie.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon != null && ie.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd != null ? (short?)SpreadingFactorHelper.MapSfIndicator((SpreadingFactor)ie.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.Optionalfdd.spreadingFactorAndPilot._choice_2) : null;
        }
    }
}
