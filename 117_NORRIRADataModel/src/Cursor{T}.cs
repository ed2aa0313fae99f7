using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NORRIRA.DataModel
{
    /// <summary>
    /// Template class to keep track of position and movement through a collection of value type elements.
    /// </summary>
    /// <typeparam name="T">Type of the collection elements.</typeparam>
    /// <remarks>
    /// The array values are always computed from the bit position.
    /// This results in always accurate computations.
    /// </remarks>
    public sealed class Cursor<T> : Cursor where T : struct
    {
        /// <summary>
        /// Initializes an instance of the <see cref="Cursor{T}"/> class positioned at the start of <paramref name="length"/> elements.
        /// </summary>
        /// <param name="length">Length limit, in elements.</param>
        public Cursor(int length) : this(length, false)
        {
        }

        /// <summary>
        /// Initializes an instance of the <see cref="Cursor{T}"/> class positioned at the start.
        /// </summary>
        /// <param name="length">Length limit.</param>
        /// <param name="useBitIndexing">If a value is <see langword="true"/>, the <paramref name="length"/> is the number of bits; otherwise number of elements.</param>
        public Cursor(int length, bool useBitIndexing) : this(0, length, useBitIndexing)
        {
        }

        // Generated decoders give the length as an unsigned literal (16u).
        public Cursor(uint length, bool useBitIndexing) : this(0, checked((int)length), useBitIndexing)
        {
        }

        /// <summary>
        /// Initializes an instance of the <see cref="Cursor{T}"/> class positioned at <paramref name="startPosition"/> elements.
        /// </summary>
        /// <param name="startPosition">The starting position of the cursor, in elements.</param>
        /// <param name="length">Length limit, in elements.</param>
        public Cursor(int startPosition, int length) : this(startPosition, length, false)
        {
        }

        /// <summary>
        /// Initializes an instance of the <see cref="Cursor{T}"/> class.
        /// </summary>
        /// <param name="startPosition">The starting position of the cursor.</param>
        /// <param name="length">Length limit.</param>
        /// <param name="interpretAsBits">If a value is <see langword="true"/>, the <paramref name="length"/> is to be interpreted as the number of bits; otherwise number of elements.</param>
        public Cursor(int startPosition, int length, bool interpretAsBits)
        {
            this.BitConversionFactor = Marshal.SizeOf(typeof(T)) * 8;

            if (length == int.MinValue) throw new ArgumentOutOfRangeException("length", Properties.Messages.ArgumentCannotBeNull);

            if (interpretAsBits)
            {
                this.UpperBitBound = length - 1;

                this.BitPosition = startPosition;
            }
            else
            {
                this.UpperArrayBound = length - 1;

                this.ArrayIndex = startPosition;
            }
        }

        /// <summary>
        /// Returns the current position into the collection, measured in bits.
        /// </summary>
        public override int BitPosition
        {
            get { return this.bitPosition; }

            set
            {
                if (value > this.UpperBitBound + 1 || value < 0)
                    throw new ArgumentOutOfRangeException("value");

                this.bitPosition = value;
                this.bitsLeft = this.UpperBitBound - value + 1;
            }
        }

        /// <summary>
        /// Returns the current position in the array.
        /// </summary>
        public override int ArrayIndex
        {
            get { return this.BitPosition / this.BitConversionFactor; }

            set { this.BitPosition = this.BitConversionFactor * value; }
        }

        /// <summary>
        /// Returns the number of bits available between the current position and the upper bit limit.
        /// </summary>
        public override int BitsLeft
        {
            get { return this.bitsLeft; }
        }

        /// <summary>
        /// Moves the upper bit limit bound to the specified value.
        /// </summary>
        public override int UpperBitBound
        {
            get { return this.upperBitBound; }

            set
            {
                this.upperBitBound = value;

                this.bitsLeft = value - this.BitPosition + 1;
            }
        }

        /// <summary>
        /// Moves the upper array bound limit to the specified value.
        /// </summary>
        public override int UpperArrayBound
        {
            get { return this.UpperBitBound / this.BitConversionFactor; }
            set
            {
                if (value == int.MaxValue) throw new ArgumentOutOfRangeException("value", Properties.Messages.UpperBoundCannotBeMax);

                this.UpperBitBound = checked(this.BitConversionFactor * (value + 1) - 1);
            }
        }

        /// <summary>
        /// Pushes a new bit limit, memorizing the previous one.
        /// </summary>
        /// <param name="bitLimit">The bit limit. A negative value is treated as zero.</param>
        public override void PushBitLimit(int bitLimit)
        {
            this.UpperBitBoundStack.Push(this.UpperBitBound);

            if (bitLimit < 0)
                bitLimit = 0;

            this.UpperBitBound = Math.Min(this.UpperBitBound, this.BitPosition + bitLimit - 1);
        }

        /// <summary>
        /// Restores the previous bit limit, removing it from the bit limit stack.
        /// </summary>
        public override void PopBitLimit()
        {
            this.BitPosition = this.UpperBitBound + 1;
            this.UpperBitBound = this.UpperBitBoundStack.Pop();
        }

        /// <summary>
        /// Returns the number of collection items left in the cursor.
        /// </summary>
        public override int ArrayItemsLeft
        {
            get
            {
                return this.UpperArrayBound - this.ArrayIndex + 1;
            }
        }

        /// <summary>
        /// Indicates whether the current bit position is aligned to an item boundary.
        /// </summary>
        public override bool IsAligned
        {
            get { return (this.bitPosition & this.BitConversionFactor - 1) == 0; }
        }

        #region Private Members

        private int BitConversionFactor
        {
            get { return this.bitConversionFactor; }
            set { this.bitConversionFactor = value; }
        }

        private Stack<int> UpperBitBoundStack
        {
            get
            {
                if (upperBitBoundStack == null)
                    upperBitBoundStack = new Stack<int>();

                return upperBitBoundStack;
            }
        }

        private int bitPosition;
        private int upperBitBound;
        private int bitConversionFactor;
        private int bitsLeft;
        private Stack<int> upperBitBoundStack;
        #endregion
    }
}
