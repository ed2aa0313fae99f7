/*
 * Carries the outcome of a packet-switched attach, namely the optional attach type code and the
 * time the attach took to complete, as a serializable business entity. Values come either from
 * explicit arguments or from a complex event contract's data bag. The Data property writes them
 * back under the same keys, and ToString turns the type code into readable text through
 * TypeOfAttachTable.
 */
using System;
using System.Globalization;
using System.Text;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.Refinement.Utility.Event.Misc
{
    [Serializable]
    public class PsAttachInformation : BusinessEntity<PsAttachInformation>
    {
        private const string TypeOfAttachKey = "TypeOfAttach";
        /// <summary>
        /// The completion time is stored under the key "TimeDifference" rather than a name matching
        /// the property, and both the contract constructor and Data use this key.
        /// </summary>
        private const string AttachCompletionTimeKey = "TimeDifference";

        public PsAttachInformation(byte? typeOfAttach, Duration attachCompletionTime)
        {
            this.TypeOfAttach = typeOfAttach;
            // A null duration is replaced with Duration.InvalidValue, so later code can call
            // methods on AttachCompletionTime without a null check.
            this.AttachCompletionTime = attachCompletionTime ?? Duration.InvalidValue;
        }

        public PsAttachInformation(ComplexEventContract contract)
        {
            var data = contract.Data;
            this.TypeOfAttach = data.GetNullableByte(TypeOfAttachKey);
            this.AttachCompletionTime = data.GetDuration(AttachCompletionTimeKey);
        }

        public ComplexEventData Data
        {
            get
            {
                // Both keys are always added, even when TypeOfAttach is null.
                var result = new ComplexEventData();
                result.Add(TypeOfAttachKey, this.TypeOfAttach);
                result.Add(AttachCompletionTimeKey, this.AttachCompletionTime);
                return result;
            }
        }

        public byte? TypeOfAttach { get; private set; }

        public Duration AttachCompletionTime { get; private set; }

        public override string ToString()
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.Append("Type of attach:");
            // "Type of attach:" is followed directly by the table text, or by "Not available" when
            // there is no type code.
            stringBuilder.AppendLine(this.TypeOfAttach.HasValue ?
                TypeOfAttachTable.Lookup(this.TypeOfAttach.Value) : "Not available");
            // The time line appears only when the millisecond conversion yields a value. The cast
            // truncates it, so 12.9 ms prints as 12.
            double? ms = this.AttachCompletionTime.ToDouble(Unit.Millisecond);
            if (ms != null)
                stringBuilder.AppendLine(string.Format(CultureInfo.InvariantCulture,
                    "Attach completion time = {0} milliseconds.", (int)ms.Value));

            return stringBuilder.ToString();
        }

        public override int GetHashCode()
        {
            int value1 = (this.TypeOfAttach != null) ? this.TypeOfAttach.GetHashCode() : 0;
            int value2 = (this.AttachCompletionTime != null) ?  this.AttachCompletionTime.GetHashCode() : 0;
            return value1 ^ value2;
        }

        protected override int OnCompareTo(PsAttachInformation other)
        {
            int result = 0;

            if (other == null)
            {
                return 1;
            }

            // The loop body runs once because of the unconditional break. It orders by attach type
            // first and falls back to the completion time only when the types are equal.
            while (result == 0)
            {
                result = CompareHelper.CompareNullable(this.TypeOfAttach, other.TypeOfAttach);
                if (result == 0)
                {                    
                    result = this.AttachCompletionTime.CompareTo(other.AttachCompletionTime);
                }

                break;
            }

            return result;
        }
    }
}
