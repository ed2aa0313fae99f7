/*
 * Turns each PttFailureReason value into a display text through a fixed lookup table, offered as
 * an extension method so a caller writes reason.StringValue(). The table is built once, when the
 * class is first used, and is only read after that. A value with no entry gives an empty string
 * instead of an exception.
 */
namespace NORRIRA.Refinement.Utility
{
    using System;

    using System.Collections.Generic;

    [CLSCompliant(true)]
    public static class ExtendsPttFailureReason
    {
        #region Static Fields

        /// <summary>
        /// The texts do not always follow the member names (Busy reads "Busy - floor taken"), so
        /// they cannot be got from ToString(). A member added to PttFailureReason without a row
        /// here comes back as an empty string.
        /// </summary>
        private static readonly Dictionary<PttFailureReason, string> ValueStrings =
            new Dictionary<PttFailureReason, string>
            {
                { PttFailureReason.Reserved, "Reserved" },
                { PttFailureReason.InvalidOpcode, "Invalid opcode" },
                { PttFailureReason.BadSyntax, "Bad syntax" },
                { PttFailureReason.UnexpectedMessage, "Unexpected message" },
                { PttFailureReason.SystemError, "System error" },
                { PttFailureReason.NoResourcesAvailable, "No resources available" },
                { PttFailureReason.Unsupported, "Unsupported" },
                { PttFailureReason.Busy, "Busy - floor taken" },
                { PttFailureReason.AllTargetsReject, "All targets reject" },
                { PttFailureReason.NoReply, "No reply" },
                { PttFailureReason.UnknownUser, "Unknown user" },
                { PttFailureReason.InvalidConferenceId, "Invalid conference id" },
                { PttFailureReason.AlreadyAMember, "Already a member" },
                { PttFailureReason.CallNotRunning, "Call is not running" },
                { PttFailureReason.UnknownCall, "Unknown call" },
                { PttFailureReason.NotAMember, "Not a member" },
                { PttFailureReason.NoTargetsAvailable, "No targets available" },
                { PttFailureReason.NoTargetsRegistered, "No targets registered" },
                { PttFailureReason.NetworkDelayOrTimeout, "Network delay or timeout" },
                { PttFailureReason.VersionNotSupported, "Version not supported" },
                { PttFailureReason.NoPrivilege, "No privilege" },
                { PttFailureReason.LimitsExceeded, "Limits exceeded" },
                { PttFailureReason.InsufficientResourcesForQoS, "Insufficient resources for QoS" },
                { PttFailureReason.ForeignDispatchTargets, "Foreign dispatch targets" },
                { PttFailureReason.InvalidAddress, "Invalid address" },
                { PttFailureReason.TalkGroupPermissionDenied, "Talk Group Permission Denied" },
                { PttFailureReason.NoMulticastResources, "No Multicast Resources" },
                { PttFailureReason.VocoderIncompatible, "Vocoder Incompatible" },
                { PttFailureReason.NoCallTypeCapability, "No Call Type Capability" },
                { PttFailureReason.AlertSuccessfulTextDropped, "Alert Successful - Text Dropped" },
                { PttFailureReason.InsufficientBandwidth, "Insufficient Bandwidth" },
            };

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Returns the table text for value, or an empty string when value has no row, such as a
        /// number cast to the enum that names no member.
        /// </summary>
        public static string StringValue(this PttFailureReason value)
        {
            string description;
            // On a miss TryGetValue sets description to null, and the next line turns that into an
            // empty string, so the bool result is not needed.
            ValueStrings.TryGetValue(value, out description);
            return description ?? string.Empty;
        }

        #endregion
    }
}
