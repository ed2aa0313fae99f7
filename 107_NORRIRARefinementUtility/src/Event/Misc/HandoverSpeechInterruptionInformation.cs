/*
 * Holds one handover speech interruption: an event type and a duration. It converts to and from
 * the key-value ComplexEventData form used by complex event contracts. The contract constructor
 * reads the same Type and Duration keys that the Data getter writes, so a Data snapshot read back
 * through a contract restores both fields. Ordering compares the event type first and the duration
 * second.
 */
namespace NORRIRA.Refinement.Utility.Event.Misc
{
    using System;
    using System.Globalization;
    using System.Text;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Contract;

    [Serializable]
    public class HandoverSpeechInterruptionInformation : BusinessEntity<HandoverSpeechInterruptionInformation>
    {
        /// <summary>
        /// The contract constructor and the Data getter share these keys, so renaming a key on only
        /// one side breaks the round trip.
        /// </summary>
        private const string DurationKey = "Duration";
        private const string TypeKey = "Type";

        private HandoverSpeechInterruptionType eventType;
        private Duration duration;

        public HandoverSpeechInterruptionInformation()
        {
            EventType = HandoverSpeechInterruptionType.None;
            Duration = Duration.InvalidValue;
        }

        public HandoverSpeechInterruptionInformation(HandoverSpeechInterruptionType eventType, Duration duration)
        {
            EventType = eventType;
            Duration = duration;
        }

        public HandoverSpeechInterruptionInformation(ComplexEventContract contract)
        {
            var contractData = contract.Data;
            // None is passed as the fallback for the Type entry, the same default the
            // parameterless constructor uses.
            EventType = contractData.GetEnumValue(TypeKey, HandoverSpeechInterruptionType.None);
            Duration = contractData.GetDuration(DurationKey);
        }

        public ComplexEventData Data
        {
            get
            {
                // A new object is built on each access, so changes made to it do not reach this
                // instance.
                var data = new ComplexEventData();
                data.Add(TypeKey, EventType);
                data.Add(DurationKey, Duration);
                return data;
            }
        }

        public HandoverSpeechInterruptionType EventType
        {
            get { return eventType; }

            set { eventType = value; }
        }

        public Duration Duration
        {
            get { return duration; }

            set { duration = value; }
        }

        public string ToString(Unit unit)
        {
            var eventString = new StringBuilder();
            // The event type label comes from the StringValue lookup table, which has no entry for
            // None, so a default instance prints an empty type label.
            eventString.AppendLine(string.Format(CultureInfo.InvariantCulture, KpiResources.ToStringEventTypeFormat, eventType.StringValue()));
            eventString.AppendLine(string.Format(CultureInfo.InvariantCulture, KpiResources.ToStringDuration, unit.Name(), Duration.ToString(unit, 0)));

            return eventString.ToString();
        }

        public override string ToString()
        {
            return ToString(Unit.Millisecond);
        }

        public override int GetHashCode()
        {
            var eventTypeHashCode = eventType.GetHashCode();
            var durationHashCode = Duration == null ? 0 : Duration.GetHashCode();
            return eventTypeHashCode ^ durationHashCode;
        }

        protected override int OnCompareTo(HandoverSpeechInterruptionInformation other)
        {
            // A null other yields 1 and skips the field comparisons, so null sorts before any
            // instance. Event types compare by their enum values, and only equal types fall
            // through to the duration comparison.
            var compareResult = 0;
            if (other == null)
            {
                compareResult = 1;
            }
            if (compareResult == 0)
            {
                if (eventType > other.EventType)
                {
                    compareResult = 1;
                }
                else if (eventType < other.EventType)
                {
                    compareResult = -1;
                }
            }
            if (compareResult == 0)
            {
                compareResult = CompareHelper.CompareObject(Duration, other.Duration);
            }
            return compareResult;
        }
    }
}
