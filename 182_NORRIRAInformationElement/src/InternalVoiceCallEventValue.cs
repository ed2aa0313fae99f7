/*
 * Immutable value for one voice call event: attempt, established, end, or block or drop. The
 * setters are private and only the private constructor assigns them, so the four static factories
 * are the only way in; each picks the event type and fills just the fields that kind uses.
 * ToString lists only fields that carry information, GetHashCode folds every field together by
 * XOR, and OnCompareTo gives the BusinessEntity base a fixed key order.
 */
using System;
using System.Text;
using System.Globalization;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility.Event.CallControl;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    public sealed class InternalVoiceCallEventValue : BusinessEntity<InternalVoiceCallEventValue>
    {
        /// <summary>
        /// Attempt and established events have no duration yet, so both pass Duration.InvalidValue;
        /// ToString prints a duration only when it is non-null and IsValid.
        /// </summary>
        public static InternalVoiceCallEventValue CreateCallAttempt(RadioTechnology radioTechnology, CallDirection direction, uint? callId)
        {
            return new InternalVoiceCallEventValue(InternalVoiceCallEventType.CallAttemptEvent, radioTechnology, Duration.InvalidValue, direction, callId, null, null);
        }

        public static InternalVoiceCallEventValue CreateCallEstablished(RadioTechnology radioTechnology, CallDirection direction, uint? callId)
        {
            return new InternalVoiceCallEventValue(InternalVoiceCallEventType.CallEstablishedEvent, radioTechnology, Duration.InvalidValue, direction, callId, null, null);
        }

        /// <summary>
        /// Only call end events carry an end type and cause, and either may still be null, in which
        /// case ToString leaves that line out.
        /// </summary>
        public static InternalVoiceCallEventValue CreateCallEnd(RadioTechnology radioTechnology, Duration callDuration, CallDirection direction, uint? callId, CallEndType? callEndType, CallEndCause? callEndCause)
        {
            return new InternalVoiceCallEventValue(InternalVoiceCallEventType.CallEndEvent, radioTechnology, callDuration, direction, callId, callEndType, callEndCause);
        }

        /// <summary>
        /// Block or drop keeps the duration but never an end type or cause.
        /// </summary>
        public static InternalVoiceCallEventValue CreateBlockOrDrop(RadioTechnology radioTechnology, Duration callDuration, CallDirection direction, uint? callId)
        {
            return new InternalVoiceCallEventValue(InternalVoiceCallEventType.BlockOrDropEvent, radioTechnology, callDuration, direction, callId, null, null);
        }

        public InternalVoiceCallEventType EventType { get; private set; }

        public RadioTechnology RadioTechnology { get; private set; }

        public Duration CallDuration { get; private set; }

        public CallEndCause? CallEndCause { get; private set; }

        public CallEndType? CallEndType { get; private set; }

        public uint? CallId { get; private set; }

        public CallDirection Direction { get; private set; }

        /// <summary>
        /// Always starts with the type line; Direction and RadioTechnology are skipped when Unknown
        /// and nullable fields when empty, so an attempt with unknown direction and technology and
        /// call id 7 prints only "Type" and "Call id: 7".
        /// </summary>
        public override string ToString()
        {
            var result = new StringBuilder();
            result.AppendLine(string.Format(CultureInfo.InvariantCulture, "Type: {0}", EventType));

            if (Direction != CallDirection.Unknown)
                result.AppendLine(string.Format(CultureInfo.InvariantCulture, "Direction: {0}", Direction));

            // The duration is formatted in Unit.Ms.
            if (CallDuration != null && CallDuration.IsValid)
                result.AppendLine(String.Format(CultureInfo.InvariantCulture, "CallDuration: {0}", CallDuration.ToString(Unit.Ms, 1)));

            if (RadioTechnology != RadioTechnology.Unknown)
                result.AppendLine(string.Format(CultureInfo.InvariantCulture, "Radio Technology: {0}", RadioTechnology));

            if (CallEndType.HasValue)
                result.AppendLine(string.Format(CultureInfo.InvariantCulture, "Call End Type: {0}", CallEndType));

            if (CallEndCause.HasValue)
                result.AppendLine(string.Format(CultureInfo.InvariantCulture, "Call end cause: {0}", CallEndCause));

            if (CallId.HasValue)
                result.AppendLine(string.Format(CultureInfo.InvariantCulture, "Call id: {0}", CallId));

            return result.ToString();
        }

        /// <summary>
        /// Nullable.GetHashCode returns zero for an empty value, so a null end type, cause or call
        /// id adds nothing to the XOR.
        /// </summary>
        public override int GetHashCode()
        {
            return EventType.GetHashCode() ^ RadioTechnology.GetHashCode() ^ CallDuration.GetHashCode() ^
                   Direction.GetHashCode() ^ CallEndType.GetHashCode() ^ CallEndCause.GetHashCode() ^ CallId.GetHashCode();
        }

        /// <summary>
        /// ChainedCompareTo receives the keys as lambdas in this order: type, duration, direction,
        /// technology, end type, end cause, call id; reordering them changes how values sort.
        /// </summary>
        protected override int OnCompareTo(InternalVoiceCallEventValue other)
        {
            return ChainedCompareTo(
                () => EventType.CompareTo(other.EventType),
                () => CallDuration.CompareTo(other.CallDuration),
                () => Direction.CompareTo(other.Direction),
                () => RadioTechnology.CompareTo(other.RadioTechnology),
                () => CallEndType.CompareNullable(other.CallEndType),
                () => CallEndCause.CompareNullable(other.CallEndCause),
                () => CallId.CompareNullable(other.CallId));
        }

        private InternalVoiceCallEventValue(InternalVoiceCallEventType eventType, RadioTechnology radioTechnology, Duration callDuration, CallDirection direction, uint? callId, CallEndType? callEndType, CallEndCause? callEndCause)
        {
            EventType = eventType;
            RadioTechnology = radioTechnology;
            CallDuration = callDuration;
            Direction = direction;
            CallEndType = callEndType;
            CallEndCause = callEndCause;
            CallId = callId;
        }
    }
}
