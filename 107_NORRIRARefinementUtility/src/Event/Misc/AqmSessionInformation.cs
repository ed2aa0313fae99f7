/*
 * Holds the identifying details of an AQM session (phone numbers, log index, synchronization time
 * and the optional sub-cause and measurement type) as a serializable business entity. It is built
 * either from explicit values through the constructor overloads or by reading a ComplexEventData
 * bag, and the Data property writes the same keys back into a new bag. ToString, GetHashCode and
 * OnCompareTo each read the same six properties, which are set only during construction.
 */
using System;
using System.Text;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.Refinement.Utility.Event.Misc
{
    [Serializable]
    public class AqmSessionInformation : BusinessEntity<AqmSessionInformation>
    {
        /// <summary>
        /// Key names shared by the ComplexEventData constructor and the Data property, so a bag
        /// produced by Data uses the same keys the constructor reads.
        /// </summary>
        private const string PhoneNumberKey = "PhoneNumber";
        private const string LogIndexKey = "LogIndex";
        private const string SynchTimeKey = "SynchTime";
        private const string SubCauseKey = "SubCause";
        private const string MeasurementTypeKey = "MeasurementType";
        private const string OtherPartyPhoneNumberKey = "OtherPartyPhoneNumber";

        /// <summary>
        /// The explicit-value overloads differ only in which optional fields they set; SubCause and
        /// MeasurementType stay null when not passed, and a null other-party number is stored as an
        /// empty string.
        /// </summary>
        public AqmSessionInformation(string phoneNumber, string logIndex, UtcTime synchTime, string otherPartyPhoneNumber = null)
        {
            this.PhoneNumber = phoneNumber;
            this.LogIndex = logIndex;
            this.SynchTime = synchTime;
            OtherPartyPhoneNumber = otherPartyPhoneNumber ?? string.Empty;
        }

        public AqmSessionInformation(string phoneNumber, string logIndex, UtcTime synchTime, MeasurementType? measType, string otherPartyPhoneNumber = null)
        {
            this.PhoneNumber = phoneNumber;
            this.LogIndex = logIndex;
            this.SynchTime = synchTime;
            this.MeasurementType = measType;
            OtherPartyPhoneNumber = otherPartyPhoneNumber ?? string.Empty;
        }

        /// <summary>
        /// Reads every field from the bag by key; the sub-cause is read as a nullable 16-bit value
        /// and widened to int, keeping null when the key yields no value.
        /// </summary>
        public AqmSessionInformation(ComplexEventData data)
        {
            PhoneNumber = data.GetString(PhoneNumberKey);
            LogIndex = data.GetString(LogIndexKey);
            SynchTime = data.GetUtcTime(SynchTimeKey);
            short? subCauseValue = data.GetNullableInt16(SubCauseKey);
            SubCause = subCauseValue == null ? null : (int?)subCauseValue.Value;
            MeasurementType = data.GetNullableEnumValue<MeasurementType>(MeasurementTypeKey);
            OtherPartyPhoneNumber = data.GetString(OtherPartyPhoneNumberKey);
        }

        public AqmSessionInformation(string phoneNumber, string logIndex, UtcTime synchTime, int subCause, string otherPartyPhoneNumber = null)
        {
            this.PhoneNumber = phoneNumber;
            this.LogIndex = logIndex;
            this.SynchTime = synchTime;
            this.SubCause = subCause;
            OtherPartyPhoneNumber = otherPartyPhoneNumber ?? string.Empty;
        }

        public AqmSessionInformation(string phoneNumber, string logIndex, UtcTime synchTime, int subCause, MeasurementType? measType, string otherPartyPhoneNumber = null)
        {
            this.PhoneNumber = phoneNumber;
            this.LogIndex = logIndex;
            this.SynchTime = synchTime;
            this.SubCause = subCause;
            this.MeasurementType = measType;
            OtherPartyPhoneNumber = otherPartyPhoneNumber ?? string.Empty;
        }

        /// <summary>
        /// Builds a fresh bag on each read: both phone numbers and the log index are always added,
        /// while SynchTime, SubCause and MeasurementType are added only when non-null.
        /// </summary>
        public ComplexEventData Data
        {
            get 
            {
                var result = new ComplexEventData();
                result.Add(PhoneNumberKey, this.PhoneNumber);
                result.Add(LogIndexKey, this.LogIndex);
                if (this.SynchTime != null)
                {
                    result.Add(SynchTimeKey, this.SynchTime);
                }

                if(this.SubCause!= null)
                {
                    result.Add(SubCauseKey, this.SubCause);
                }

                if (this.MeasurementType != null)
                {
                    result.Add(MeasurementTypeKey, this.MeasurementType);
                }

                result.Add(OtherPartyPhoneNumberKey, this.OtherPartyPhoneNumber);

                return result;
            }
        }

        public string PhoneNumber { get; private set; }

        public string LogIndex { get; private set; }

        public UtcTime SynchTime { get; private set; }

        public int? SubCause { get; private set; }

        public MeasurementType? MeasurementType { get; private set; }

        public string OtherPartyPhoneNumber { get; private set; }

        /// <summary>
        /// Writes one line per non-null field, in a fixed order that differs from the property
        /// order, and returns an empty string when every field is null. Because the explicit-value
        /// constructors turn a missing other-party number into an empty string,
        /// "OtherPartyPhoneNumber: " still appears for those instances; for example, phone "123"
        /// and log index "7" give "PhoneNumber: 123", "OtherPartyPhoneNumber: " and "LogIndex: 7"
        /// on separate lines.
        /// </summary>
        public override string ToString()
        {
            var stringBuilder = new StringBuilder();
            if (this.PhoneNumber != null)
            {
                stringBuilder.AppendFormat("PhoneNumber: {0}", this.PhoneNumber);
                stringBuilder.AppendLine();
            }

            if (this.OtherPartyPhoneNumber != null)
            {
                stringBuilder.AppendFormat("OtherPartyPhoneNumber: {0}", this.OtherPartyPhoneNumber);
                stringBuilder.AppendLine();
            }

            if (this.LogIndex != null)
            {
                stringBuilder.AppendFormat("LogIndex: {0}", this.LogIndex);
                stringBuilder.AppendLine();
            }

            if (this.SynchTime != null)
            {
                stringBuilder.AppendFormat("Synchronization time: {0}", this.SynchTime);
                stringBuilder.AppendLine();
            }

            if (this.SubCause != null)
            {
                stringBuilder.AppendFormat("Cause subcause: {0}", this.SubCause);
                stringBuilder.AppendLine();
            }

            if (this.MeasurementType != null)
            {
                stringBuilder.AppendFormat("Measurement type: {0}",
                    this.MeasurementType.Value.StringValue());
                stringBuilder.AppendLine();
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Combines the per-field hashes with XOR, with each null field contributing 0.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode1 = (this.PhoneNumber == null) ? 0 : this.PhoneNumber.GetHashCode();
            var hashCode2 = (this.LogIndex == null) ? 0 : this.LogIndex.GetHashCode();
            var hashCode3 = (this.SynchTime == null) ? 0 : this.SynchTime.GetHashCode();
            var hashCode4 = this.SubCause.HasValue ? this.SubCause.GetHashCode() : 0;
            var hashCode5 = this.MeasurementType.HasValue ? this.MeasurementType.GetHashCode() : 0;
            var hashCode6 = (this.OtherPartyPhoneNumber == null) ? 0 : this.OtherPartyPhoneNumber.GetHashCode();
            return hashCode1 ^ hashCode2 ^ hashCode3 ^ hashCode4 ^ hashCode5 ^ hashCode6;
        }

        /// <summary>
        /// A null other counts as smaller, so this instance compares as greater. Otherwise the
        /// fields are compared in turn: phone number, log index, synchronization time, measurement
        /// type, then other-party number. The first non-zero result decides.
        /// </summary>
        protected override int OnCompareTo(AqmSessionInformation other)
        {
            if (other == null)
            {
                return 1;
            }

            int result = 0;

            if (result == 0)
            {
                result = CompareHelper.CompareObject(this.PhoneNumber, other.PhoneNumber);
                if (result == 0)
                {
                    result = CompareHelper.CompareObject(this.LogIndex, other.LogIndex);
                    if (result == 0)
                    {
                        result = CompareHelper.CompareObject(this.SynchTime, other.SynchTime);
                        if (result == 0)
                        {
                            result = CompareHelper.CompareNullable(this.MeasurementType, other.MeasurementType);
                            if (result == 0)
                            {
                                result = CompareHelper.CompareObject(this.OtherPartyPhoneNumber, other.OtherPartyPhoneNumber);
                            }
                        }
                    }
                }
            }

            return result;
        }
    }
}
