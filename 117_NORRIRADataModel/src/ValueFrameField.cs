/*
 * Base for fixed-length fields whose value is decoded from a DataFrame's bytes on the first read
 * and then cached. Setting the value encodes it straight into the frame and drops the cache. Reset
 * also drops the cache, so later reads see any change made directly to the frame.
 */
using System;

namespace NORRIRA.DataModel
{
    [Serializable]
    public abstract class ValueFrameField<T> : DataFrameField<T> where T: struct
    {
        private T? value;


        public override T Value        
        {
            get
            {
                // The assignment inside ?? stores the decoded value. Later reads then skip
                // GetBytes until a set or Reset clears the cache.
                return value ?? (this.value = ToValue(DataFrame.GetBytes(Index, Length))).Value;
            }
            set
            {
                if(this.value.HasValue)
                    this.value = (T?)null;
                DataFrame.SetBytes(FromValue(value), Index, Length);
            }
        }

        public override bool HasValue
        {
            get
            {
                // True only while a decoded value is cached, not whenever the frame holds bytes.
                return value != null;
            }
        }

        public override void Reset()
        {
            value = (T?) null;
        }

        protected ValueFrameField(int length, DataFrame dataFrame) : this(length, dataFrame, FieldOffset.FromBegin)
        {
            value = (T?)null;
        }

        protected ValueFrameField(int length, DataFrame dataFrame, FieldOffset cursor) : base(length, dataFrame, cursor)
        {
            value = (T?)null;
        }
    }
}
