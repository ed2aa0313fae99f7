/*
 * Maps each soft handover failure value to its resource text through a static lookup table,
 * exposed as an extension method so callers can write value.StringValue(). Any value missing from
 * the table comes back as an empty string, not null and not an exception.
 */
using System.Collections.Generic;

namespace NORRIRA.Refinement.Utility
{
    public static class ExtendsSoftHandoverFailureValue
    {
        private static readonly Dictionary<SoftHandoverFailureValue, string> SoftHandoverFailureValueStrings =
            new Dictionary<SoftHandoverFailureValue, string> {
            { SoftHandoverFailureValue.UnknownFailureCause, Resources.UnknownFailureCause },
            { SoftHandoverFailureValue.ConfigurationUnsupported, Resources.ConfigurationUnsupported },
            { SoftHandoverFailureValue.PhysicalChannelFailure, Resources.PhysicalChannelFailure },
            { SoftHandoverFailureValue.CompressedModeRuntimeError, Resources.CompressedModeRuntimeError },
            { SoftHandoverFailureValue.InvalidConfiguration, Resources.InvalidConfiguration },
            { SoftHandoverFailureValue.ConfigurationIncomplete, Resources.ConfigurationIncomplete },
            { SoftHandoverFailureValue.UnsupportedMeasurement, Resources.UnsupportedMeasurement },
            { SoftHandoverFailureValue.ProtocolError, Resources.ProtocolError },
            { SoftHandoverFailureValue.CellUpdateOccurred, Resources.CellUpdateOccurred },
            { SoftHandoverFailureValue.IncompatibleSimultaneousReconfiguration, Resources.IncompatibleSimultaneousReconfiguration }
        };

        public static string StringValue(this SoftHandoverFailureValue value)
        {
            string result;
            // On a missing key TryGetValue sets result to null, so its bool result can be ignored;
            // the coalescing below turns that null, or a null resource entry, into an empty
            // string.
            SoftHandoverFailureValueStrings.TryGetValue(value, out result);

            return result ?? string.Empty;
        }
    }
}
