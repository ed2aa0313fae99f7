/*
 * Carries the duration and optional call type of an AQM start. It is built from explicit values or
 * read straight from a complex event data bag, and Data writes it back to a bag. ToString,
 * GetHashCode and OnCompareTo all tolerate a null duration and an absent call type, and comparison
 * orders by duration, then by call type.
 */
using System;
using NORRIRA.Refinement.Contract;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Services;

namespace NORRIRA.Refinement.Utility.Event.Misc
{
    [Serializable]
    public class AqmStartInformation : BusinessEntity<AqmStartInformation>
    {
        /// <summary>
        /// The data-bag constructor and Data share these keys, so both sides must use the same
        /// strings.
        /// </summary>
        private const string DurationKey = "Duration";
        private const string CallTypeKey = "CallType";

        private Duration duration;
        private VoiceQualityCallType? callType;

        public AqmStartInformation(Duration duration, VoiceQualityCallType? callType)
        {
            this.Duration = duration;
            this.CallType = callType;
        }

        /// <summary>
        /// Takes the data bag itself rather than a contract; the call type read stays nullable.
        /// </summary>
        public AqmStartInformation(ComplexEventData data)
        {
            Duration = data.GetDuration(DurationKey);
            CallType = data.GetNullableEnumValue<VoiceQualityCallType>(CallTypeKey);
        }

        public ComplexEventData Data
        {
            get
            {
                ComplexEventData data = new ComplexEventData();
                // Duration is always written, even when null, but the call type entry is added
                // only when it has a value, so a bag without a call type has one entry.
                data.Add(DurationKey, this.Duration);

                if (this.CallType.HasValue)
                {
                    data.Add(CallTypeKey, this.CallType);
                }

                return data;
            }
        }

        public Duration Duration
        {
            get { return duration; }
            private set { this.duration = value; }
        }

        public VoiceQualityCallType? CallType
        {
            get { return callType; }
            private set { this.callType = value; }
        }

        public override string ToString()
        {
            var builder = new System.Text.StringBuilder();

            // Duration may be null here, since neither constructor checks it.
            if (Duration != null)
            {
                builder.AppendFormat("Duration: {0} msec", this.Duration.ToString(Unit.Milli, 3));
                builder.AppendLine();
            }

            if (CallType != null)
            {
                // Only Telephone maps to "TELEPHONE"; every other call type value is printed as
                // "VIDEO TELEPHONY".
                builder.AppendFormat("Call Type: {0}", this.CallType == VoiceQualityCallType.Telephone ? "TELEPHONE" : "VIDEO TELEPHONY");
                builder.AppendLine();
            }
            return builder.ToString();
        }

        public override int GetHashCode()
        {
            // Starts at 0 and XORs in only the parts that are present, so an instance with neither
            // value hashes to 0.
            int result = 0;

            if (null != Duration)
            {
                result ^= Duration.GetHashCode();
            }

            result ^= CallType == null ? 0 : CallType.GetHashCode();

            return result;
        }

        protected override int OnCompareTo(AqmStartInformation other)
        {
            int result = 0;

            // A null other makes this instance compare greater.
            if (other == null)
            {
                result = 1;
                return result;
            }

            // The call type is consulted only when the durations compare equal.
            result = CompareHelper.CompareObject<Duration>(this.Duration, other.Duration);

            if (result == 0)
            {
                result = CompareHelper.CompareNullable<VoiceQualityCallType>(this.CallType, other.CallType);
            }

            return result;
        }
    }
}
