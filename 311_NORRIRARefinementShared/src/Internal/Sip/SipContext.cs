/*
 * Holds the state of one tracked SIP session: the current call id and CSeq taken from a message,
 * optional start and alternative stop times, pending values taken from an INVITE, and a flag for a
 * reported failure. Int32.MinValue marks an absent CSeq, and the two duration methods derive
 * intervals from the stored times.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Sip;

namespace NORRIRA.Refinement.Shared.Internal.Sip
{
    internal class SipContext
    {
        /// <summary>
        /// Leaves the pending fields and FailureEventGenerated untouched.
        /// </summary>
        internal void Reset()
        {
            CallId = null;
            StartTime = null;
            AlternativeStopTime = null;
            CSeq = Int32.MinValue;
        }

        internal void UpdateAlternativeStopTime(DataModel.UtcTime utcTime)
        {
            AlternativeStopTime = utcTime;
        }

        internal void UpdatePending(SipInviteRequestMessage msg)
        {
            PendingCallId = msg.SipHeader.OptionalCallId != null ? msg.SipHeader.OptionalCallId.Value : null;
            PendingCSeq = msg.SipHeader.OptionalCSeq != null ? msg.SipHeader.OptionalCSeq.Id : Int32.MinValue;
        }

        internal void ClearPending()
        {
            PendingCallId = null;
            PendingCSeq = Int32.MinValue;
        }

        /// <summary>
        /// Call id and CSeq are always overwritten and become null or Int32.MinValue when the
        /// header lacks them, while the start time changes only when requested.
        /// </summary>
        internal void UpdateFromMessage(SipBaseMessage msg, Boolean updateStartTime)
        {
            if (updateStartTime)
            {
                StartTime = msg.UtcTime;
            }
            CallId = msg.SipHeader.OptionalCallId != null ? msg.SipHeader.OptionalCallId.Value : null;
            CSeq = msg.SipHeader.OptionalCSeq != null ? msg.SipHeader.OptionalCSeq.Id : Int32.MinValue;
        }

        internal DataModel.UtcTime StartTime { get; set; }
        internal DataModel.UtcTime AlternativeStopTime { get; set; }
        internal String PendingCallId { get; set; }
        internal String CallId { get; set; }
        internal Int32 CSeq { get; set; }
        internal Int32 PendingCSeq { get; set; }

        internal Boolean FailureEventGenerated { get; set; }

        internal SipContext() { FailureEventGenerated = false; }

        /// <summary>
        /// Returns Duration.InvalidValue rather than null when no start time is set, unlike
        /// GetAlternativeDuration.
        /// </summary>
        internal Duration GetDurationFromStart(DataModel.UtcTime utcTime)
        {
            var duration = Duration.InvalidValue;
            if (StartTime != null)
            {
                duration = new Duration(utcTime - StartTime);
            }

            return duration;
        }

        /// <summary>
        /// Yields null when no alternative stop time has been recorded, otherwise the span from
        /// StartTime to that stop.
        /// </summary>
        internal Duration GetAlternativeDuration()
        {
            Duration duration = null;
            if (AlternativeStopTime != null)
            {
                duration = new Duration(AlternativeStopTime - StartTime);
            }

            return duration;
        }
    }
}
