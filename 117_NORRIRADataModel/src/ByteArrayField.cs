using System;

namespace NORRIRA.DataModel
{
    /// <summary>
    /// Represents an array of bytes.
    /// </summary>
    [Serializable]
    public class ByteArrayField : DataFrameField<byte[]>
    {
        /// <summary>
        /// Initializes a new <see cref="ByteArrayField"/> instance.
        /// </summary>
        /// <param name="length">The length of the byte array.</param>
        /// <param name="dataFrame">The data frame containing this field.</param>
        /// <param name="cursor">The position at which to place the cursor. Valid argument is either <see cref="FieldOffset.FromBegin"/> or <see cref="FieldOffset.FromEnd"/>.</param>
        public ByteArrayField(int length, DataFrame dataFrame, FieldOffset cursor)
            : base(length, dataFrame, cursor)
        {
        }

        /// <summary>
        /// Initializes a new <see cref="ByteArrayField"/> instance.
        /// </summary>
        /// <param name="length">The length of the byte array.</param>
        /// <param name="dataFrame">The data frame containing this field.</param>
        public ByteArrayField(int length, DataFrame dataFrame)
            : this(length, dataFrame, FieldOffset.FromBegin)
        {
        }

        /// <summary>
        /// Gets or sets a byte in the array at the specified index.
        /// </summary>
        /// <param name="index">The index of the byte to get or set.</param>
        /// <returns>The byte at the specified index.</returns>
        public byte this[int index]
        {
            get { return DataFrame[Index + index]; }
            set { DataFrame[Index + index] = value; }
        }

        private byte[] value;

        /// <summary>
        /// Gets or sets the byte array value.
        /// </summary>
        public override byte[] Value
        {
            get
            {
                if (this.value == null)
                    this.value = this.ToValue(this.DataFrame.GetBytes(this.Index, this.Length));

                return this.value;
            }

            set
            {
                this.value = null;
                this.DataFrame.SetBytes(this.FromValue(value), this.Index, this.Length);
            }
        }

        /// <summary>
        /// Gets a value indicating whether the current instance has a value.
        /// </summary>
        public override bool HasValue
        {
            get { return this.value != null; }
        }

        /// <summary>
        /// Copies the specified bytes to a selected range in the byte array.
        /// </summary>
        /// <param name="value">The bytes to copy.</param>
        /// <param name="destinationIndex">The index in the byte array to copy the bytes to.</param>
        /// <param name="length">The number of bytes to copy.</param>
        public void SetBytes(byte[] value, int destinationIndex, int length)
        {
            this.DataFrame.SetBytes(value, this.Index + destinationIndex, length);
        }

        /// <summary>
        /// Copies the specified bytes to a selected range in the byte array.
        /// </summary>
        /// <param name="value">The bytes to copy.</param>
        /// <param name="sourceIndex">The index in the <paramref name="value"/> array to start copying from.</param>
        /// <param name="destinationIndex">The index in the byte array to copy the bytes to.</param>
        /// <param name="length">The number of bytes to copy.</param>
        public void SetBytes(byte[] value, int sourceIndex, int destinationIndex, int length)
        {
            this.DataFrame.SetBytes(value, sourceIndex, this.Index + destinationIndex, length);
        }

        /// <summary>
        /// Resets the underlying byte array.
        /// </summary>
        public override void Reset()
        {
            this.value = null;
        }

        /// <summary>
        /// Performs any conversion necessary to make the byte array usable for the <see cref="DataFrameField{T}.Value"/> property.
        /// </summary>
        /// <param name="convertValue">A byte array to convert.</param>
        /// <returns>The converted array.</returns>
        protected override byte[] ToValue(byte[] convertValue)
        {
            return convertValue;
        }

        /// <summary>
        /// Performs any conversion necessary to make the byte array suitable for storing in a <see cref="DataFrame"/>.
        /// </summary>
        /// <param name="convertValue">The byte array to convert.</param>
        /// <returns>The converted array.</returns>
        protected override byte[] FromValue(byte[] convertValue)
        {
            return convertValue;
        }
    }
}
