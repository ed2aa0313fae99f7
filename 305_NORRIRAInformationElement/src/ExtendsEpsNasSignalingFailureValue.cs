/*
 * Turns each EpsNasSignalingFailureValue into display text, and EpsNasSignalingFailure.ToString
 * uses this text for the element's readable form. The static constructor fills a dictionary once,
 * before the first StringValue call, and StringValue then only reads it. A value with no entry
 * gives an empty string rather than an exception, so callers always get a non-null result.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    /// <summary>
    /// The possible EpsNasSignalingFailureValues.
    /// </summary>
    public static class ExtendsEpsNasSignalingFailureValue
    {
        /// <summary>
        /// The Eps nas signaling failure value lookup table.
        /// </summary>
        private static readonly Dictionary<EpsNasSignalingFailureValue, string> EpsNasSignalingFailureValueStrings;

        /// <summary>
        /// Initializes static members of the <see cref="ExtendsEpsNasSignalingFailureValue"/> class.
        /// </summary>
        static ExtendsEpsNasSignalingFailureValue()
        {
            // The table is filled in a local and stored in the static field only at the end, so
            // the field is never seen half-filled. Dictionary.Add throws on a duplicate key, so
            // listing one enum member twice here would make the type initializer fail and break
            // every later StringValue call.
            Dictionary<EpsNasSignalingFailureValue, string> lookupTable = new Dictionary<EpsNasSignalingFailureValue, string>();
            lookupTable.Add(EpsNasSignalingFailureValue.EstablishFailCausedByLowerLayerFailure, "Attach/TAU retry due to lower layer failure");
            lookupTable.Add(EpsNasSignalingFailureValue.EstablishFailCausedByCellReselection, "Attach/TAU retry due to cell reselection");
            lookupTable.Add(EpsNasSignalingFailureValue.EstablishRejectedByNetwork, "Attach/TAU rejected by Network");
            // Each key maps to exactly one fixed text, and the lookup does not depend on the order
            // of these Add calls.
            lookupTable.Add(EpsNasSignalingFailureValue.T3410AttachTimerExpiry, "T3410 expiry");
            lookupTable.Add(EpsNasSignalingFailureValue.ReleaseWithCauseRrcConnectionFailureByNetwork, "Release with RRC connection failure cause by network");
            lookupTable.Add(EpsNasSignalingFailureValue.ReleaseWithCauseLoadBalancingTauRequiredByNetwork, "Release with load balance TAU required by network");
            lookupTable.Add(EpsNasSignalingFailureValue.ReleaseWithCauseRedirectionByNetwork, "Release with redirection by network");
            lookupTable.Add(EpsNasSignalingFailureValue.ReleaseWithCauseOtherByNetwork, "Release with other cause by network");
            lookupTable.Add(EpsNasSignalingFailureValue.ServiceLoss, "Service loss");
            lookupTable.Add(EpsNasSignalingFailureValue.T3411AttachAttemptTimerExpiry, "T3411 attach attempt expiry");
            lookupTable.Add(EpsNasSignalingFailureValue.T3402AttachAttemptLongTimerExpiry, "T3402 attach attempt long expiry");
            lookupTable.Add(EpsNasSignalingFailureValue.T3411TauAttemptTimerExpiry, "T3411 TAU attempt expiry");
            lookupTable.Add(EpsNasSignalingFailureValue.DataTransmissionFailureCausedByRrcMobility, "Data transmission failure caused by RRC mobility");
            lookupTable.Add(EpsNasSignalingFailureValue.T3402TauAttemptLongTimerExpiry, "T3402 TAU attempt long expiry");
            lookupTable.Add(EpsNasSignalingFailureValue.T3430TauTimerExpiry, "T3430 expiry");
            lookupTable.Add(EpsNasSignalingFailureValue.T3421DetachTimerExpiry, "T3421 detach timer expiry");
            lookupTable.Add(EpsNasSignalingFailureValue.T3417ServiceRequestTimerExpiry, "Service request T3417 timer expiry");
            lookupTable.Add(EpsNasSignalingFailureValue.T3418AuthMacFailureTimerExpiry, "T3418 authentication mac failure");
            lookupTable.Add(EpsNasSignalingFailureValue.T3420AuthSyncFailureTimerExpiry, "T3420 authentication sync failure");
            lookupTable.Add(EpsNasSignalingFailureValue.T3440NasSignallingConnectionLocallyReleaseTimerExpiry, "T3440 nas signalling connection locally release");
            // This assignment must stay after the last Add, or the entries added after it would
            // still appear, but only because the field and the local hold the same dictionary.
            EpsNasSignalingFailureValueStrings = lookupTable;
        }

        /// <summary>
        /// Gets the string value of a given EpsNasSignalingFailureValue.
        /// </summary>
        /// <param name="value">The requested value.</param>
        /// <returns>The string value associated with the given value.</returns>
        public static string StringValue(this EpsNasSignalingFailureValue value)
        {
            string result;
            // TryGetValue leaves result null when the key is missing, and the return value is
            // ignored because the null check below covers that case.
            EpsNasSignalingFailureValueStrings.TryGetValue(value, out result);
            // For example, ServiceLoss gives "Service loss", while any value not added above gives
            // an empty string.
            return result ?? string.Empty;
        }
    }
}
