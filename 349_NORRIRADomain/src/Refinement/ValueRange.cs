/*
 * Abstract contract for a value range. Bounds are set and read as objects together with an
 * operators string. Characteristics and nested sub-ranges can be added and listed. A lookup finds
 * the sub-range for a given value. The bounds are also exposed as nullable long and double.
 */
using System;
using System.Collections.ObjectModel;

namespace NORRIRA.Domain.Refinement
{
    [Serializable]
    public abstract class ValueRange
    {
        /// <summary>
        /// Follows a try pattern: the result reports success, and valueRange carries the new range.
        /// </summary>
        public abstract bool Create(out ValueRange valueRange);
        public abstract void Set(object min, object max);
        public abstract void Set(object min, object max, string operators);
        public abstract void Get(out object min, out object max, out string operators);
        public abstract string Operators
        {
            get;
        }
        public abstract void AddCharacteristic(ValueRangeCharacteristic characteristic);
        public abstract ReadOnlyCollection<ValueRangeCharacteristic> Characteristics
        {
            get;
        }
        public abstract void AddSubRange(ValueRange newSubRange);
        public abstract void GetSubRanges(out ReadOnlyCollection<ValueRange> subRanges);
        /// <summary>
        /// Try pattern: the result reports whether a sub-range for value was found.
        /// </summary>
        public abstract bool TryGetSubRange(object value, out ValueRange subRange);
        /// <summary>
        /// Nullable, so an implementation can report a bound that has no value of this type.
        /// </summary>
        public abstract long? MinAsLong
        {
            get;
        }

        public abstract long? MaxAsLong
        {
            get;
        }

        public abstract double? MinAsDouble
        {
            get;
        }

        public abstract double? MaxAsDouble
        {
            get;
        }
    }
}
