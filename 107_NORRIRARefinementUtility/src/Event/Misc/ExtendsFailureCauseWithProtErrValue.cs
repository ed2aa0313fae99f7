/*
 * Turns a decoded failure-cause element into a FailureCauseWithProtErrValue and turns that value
 * into display text. GetFailureCauseEnum reads the element's optional fields and picks the
 * matching enum member. StringValue then looks that member up in a fixed table. The two methods
 * share only the enum type, so a caller usually chains them, for example
 * failureCause.GetFailureCauseEnum().StringValue().
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Refinement.Utility.Event.Misc
{
    /// <summary>
    /// The <see cref="FailureCauseWithProtErrValue"/> extends class.
    /// </summary>
    public static class ExtendsFailureCauseWithProtErrValue
    {
        /// <summary>
        /// The failure cause with ProtErr value strings.
        /// </summary>
        private static readonly Dictionary<FailureCauseWithProtErrValue, string> FailureCauseWithProtErrValueStrings = new Dictionary<FailureCauseWithProtErrValue, string>
        {
            { FailureCauseWithProtErrValue.UnknownFailureCause, "Unknown" },
            { FailureCauseWithProtErrValue.ConfigurationUnsupported, "Config Unsupported" },
            { FailureCauseWithProtErrValue.PhysicalChannelFailure, "Physical Channel Failure" },
            { FailureCauseWithProtErrValue.IncompatibleSimultaneousReconfiguration, "Incompatible Reconfiguration" },
            { FailureCauseWithProtErrValue.CompressedModeRuntimeError, "Compressed Mode Runtime Error" },
            { FailureCauseWithProtErrValue.ProtocolError, "Protocol Error" },
            { FailureCauseWithProtErrValue.CellUpdateOccurred, "Cell Update Occurred" },
            { FailureCauseWithProtErrValue.InvalidConfiguration, "Invalid Configuration" },
            { FailureCauseWithProtErrValue.ConfigurationIncomplete, "Configuration Incomplete" },
            { FailureCauseWithProtErrValue.UnsupportedMeasurement, "Unsupported Measurement" },
        };

        /// <summary>
        /// Gets String value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static string StringValue(this FailureCauseWithProtErrValue value)
        {
            string retValue;
            // If the value is not in the table, TryGetValue leaves retValue null instead of
            // throwing. This covers any member that has no entry.
            FailureCauseWithProtErrValueStrings.TryGetValue(value, out retValue);

            // A value with no entry turns into an empty string, never null, so callers can append
            // the result without a null check.
            return (retValue == null) ? string.Empty : retValue;
        }

        /// <summary>
        /// Gets Failure cause enum.
        /// </summary>
        /// <param name="failureCause">The failure cause.</param>
        /// <returns></returns>
        public static FailureCauseWithProtErrValue GetFailureCauseEnum(this IeFailureCauseWithProtErr failureCause)
        {
            // The checks run in this fixed order and the first optional field that is not null
            // decides the result. If both protocolError and cellUpdateOccurred were set, for
            // example, ProtocolError is returned. A null failureCause throws
            // NullReferenceException here, because the method reads a property on it.
            if (failureCause.OptionalconfigurationUnsupported != null)
            {
                return FailureCauseWithProtErrValue.ConfigurationUnsupported;
            }
            if (failureCause.OptionalphysicalChannelFailure != null)
            {
                return FailureCauseWithProtErrValue.PhysicalChannelFailure;
            }
            if (failureCause.OptionalincompatibleSimultaneousReconfiguration != null)
            {
                return FailureCauseWithProtErrValue.IncompatibleSimultaneousReconfiguration;
            }
            if (failureCause.OptionalcompressedModeRuntimeError != null)
            {
                return FailureCauseWithProtErrValue.CompressedModeRuntimeError;
            }
            if (failureCause.OptionalprotocolError != null)
            {
                return FailureCauseWithProtErrValue.ProtocolError;
            }
            if (failureCause.OptionalcellUpdateOccurred != null)
            {
                return FailureCauseWithProtErrValue.CellUpdateOccurred;
            }
            if (failureCause.OptionalinvalidConfiguration != null)
            {
                return FailureCauseWithProtErrValue.InvalidConfiguration;
            }
            if (failureCause.OptionalconfigurationIncomplete != null)
            {
                return FailureCauseWithProtErrValue.ConfigurationIncomplete;
            }
            if (failureCause.OptionalunsupportedMeasurement != null)
            {
                return FailureCauseWithProtErrValue.UnsupportedMeasurement;
            }

            // This is reached only when none of the nine optional fields is set. StringValue turns
            // this fallback into "Unknown".
            return FailureCauseWithProtErrValue.UnknownFailureCause;
        }
    }
}
