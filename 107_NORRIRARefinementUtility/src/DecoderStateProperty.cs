/*
 * Wraps one decoder state property, a value keyed by a status updater id and a property id, with
 * copy and sort support; CompareTo orders by PropertyId, then StatusUpdaterId, then a VarType code
 * taken from the value's runtime type, then the value's hash code.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Utility
{
    [SuppressMessage("Microsoft.Design", "CA1036",
        Justification = "Since this class implements IComparable, it should implement Equals, !=, <, ==, >")]
    public class DecoderStateProperty
        : ICloneable<DecoderStateProperty>, IComparable<DecoderStateProperty>
    {
        /// <summary>
        /// A null other counts as smaller, so instances sort after null; values are compared only
        /// by hash code, so distinct values with equal hash codes compare as equal.
        /// </summary>
        public int CompareTo(DecoderStateProperty other)
        {
            if (other != null)
            {
                var val = 0;
                {
                    if (val == 0)
                        val = PropertyId.CompareTo(other.PropertyId);
                    if (val == 0)
                        val = StatusUpdaterId.CompareTo(other.StatusUpdaterId);
                    if (val == 0)
                        val = VarType.CompareTo(other.VarType);
                    if (val == 0)
                        val = (Value == null ? 0 : Value.GetHashCode())
                            .CompareTo(other.Value == null ? 0 : other.Value
                            .GetHashCode());
                }
                return val;
            }
            return 1;
        }

        /// <summary>
        /// Only the wrapper is new; Value is the same object reference as in this instance.
        /// </summary>
        public DecoderStateProperty Clone()
        {
            return new DecoderStateProperty(StatusUpdaterId, PropertyId, Value);
        }

        public DecoderStateProperty(byte statusUpdaterId, byte propertyId, object value)
        {
            StatusUpdaterId = statusUpdaterId;
            PropertyId = propertyId;
            Value = value;
        }

        public byte StatusUpdaterId { get; private set; }
        public byte PropertyId { get; private set; }
        public object Value { get; private set; }

        /// <summary>
        /// Null gives 1, bool gives 11, uint gives 19 and any other type gives 0, so an int and a
        /// string share code 0.
        /// </summary>
        public ushort VarType
        {
            get
            {
                if (Value == null)
                    return 1;
                if (Value.GetType() == typeof(bool))
                    return 11;
                if (Value.GetType() == typeof(uint))
                    return 19;
                return 0;
            }
        }
    }
}
