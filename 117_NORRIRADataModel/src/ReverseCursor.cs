namespace NORRIRA.DataModel
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	/// <summary>
	/// Data structure to track the bit position when parsing a frame field
	/// </summary>
	public sealed class ReverseCursor : Cursor
	{
		/// <summary>
		/// The current position within the byte array
		/// </summary>
		private int bitPosition;

		/// <summary>
		/// The lower bound of the current bit in the byte array
		/// </summary>
		private int lowerBitBound;

		/// <summary>
		/// The top bit position in the array that can be parsed
		/// </summary>
		private int upperBitBound;

		/// <summary>
		/// The number of bits left in the current bit limit scope
		/// </summary>
		private int bitsLeft;

		/// <summary>
		/// The stack of lower bit bounds for nested strucutres within a frame
		/// </summary>
		private Stack<int> lowerBitBoundStack;

		/// <summary>
		/// Initializes a new instance of the <see cref="ReverseCursor"/> class.
		/// </summary>
		/// <param name="length">The length of the array to track.</param>
		/// <param name="interpretAsBits">If set to <c>true</c> then interpret the length as bits.</param>
		public ReverseCursor(int length, bool interpretAsBits) : this(length, length, interpretAsBits)
		{ }

		public ReverseCursor(int startPosition, int length, bool interpretAsBits)
		{
			if (length == int.MinValue)
			{
				throw new ArgumentOutOfRangeException(nameof(length), Strings.DataModel_LengthCannotBeNegative);
			}

			if (interpretAsBits)
			{
				this.LowerBitBound = 0;
				this.UpperBitBound = length;
				this.BitPosition = startPosition;
			}
			else
			{
				this.UpperArrayBound = length;
				this.ArrayIndex = checked(startPosition - 1);
			}
		}

		/// <summary>
		/// Gets or sets the bit position of the current structure.
		/// </summary>
		/// <value>The array index of the cursor.</value>
		/// <exception cref="System.ArgumentOutOfRangeException">Value cannot be greater than the length of the byte array or smaller than 0.</exception>
		public override int BitPosition
		{
			get
			{
				return this.bitPosition;
			}

			set
			{
				if (value < this.LowerBitBound || value < 0 || value > this.UpperBitBound + 1)
				{
					throw new ArgumentOutOfRangeException(nameof(value));
				}

				this.bitPosition = value;

				// Bit position is exclusive in this model so it starts at 1
				this.bitsLeft = value - this.LowerBitBound;
			}
		}

		/// <summary>
		/// Gets the array index of the current bit position.
		/// </summary>
		/// <value>
		/// The array index.
		/// </value>
		public override int ArrayIndex
		{
			get
			{
				return (this.BitPosition - 1) / 8;
			}

			set
			{
				if (value < 0)
				{
					throw new ArgumentOutOfRangeException("value", Strings.DataModel_ArrayIndexCannotBeNegative);
				}

				this.BitPosition = (8 * (value + 1));
			}
		}

		/// <summary>
		/// Gets the top bit position in the array that can be parsed.
		/// </summary>
		/// <value>
		/// The upper bound.
		/// </value>
		public override int UpperBitBound
		{
			get
			{
				return this.upperBitBound;
			}

			set
			{
				this.upperBitBound = value;
			}
		}

		/// <summary>
		/// Gets the top index in the byte array that can be parsed.
		/// </summary>
		/// <value>
		/// The upper bound.
		/// </value>
		public override int UpperArrayBound
		{
			get
			{
				return this.UpperBitBound / 8;
			}

			set
			{
				if (value == int.MaxValue)
				{
					throw new ArgumentOutOfRangeException(nameof(value), Strings.DataModel_UpperBoundToLarge);
				}

				this.UpperBitBound = checked(8 * value);
			}
		}

		/// <summary>
		/// Gets or sets the lower bit bound.
		/// </summary>
		/// <value>
		/// The lower bit bound.
		/// </value>
		public int LowerBitBound
		{
			get
			{
				return this.lowerBitBound;
			}

			set
			{
				this.lowerBitBound = value;
				this.bitsLeft = this.BitPosition - value;
			}
		}

		/// <summary>
		/// Gets the number of bits left to read from
		/// </summary>
		/// <value>
		/// The count of bytes left to read from the Array
		/// </value>
		public override int BitsLeft
		{
			get
			{
				return this.bitsLeft;
			}
		}

		/// <summary>
		/// Sets the bit limit for the next structure
		/// </summary>
		/// <param name="bitLimit">The number of bytes from this point in the frame that can be parsed</param>
		public override void PushBitLimit(int bitLimit)
		{
			this.LowerBitBoundStack.Push(this.LowerBitBound);

			if (bitLimit < 0)
			{
				bitLimit = 0;
			}

			this.LowerBitBound = Math.Max(this.LowerBitBound, this.BitPosition - bitLimit);
		}

		/// <summary>
		/// Removes the bit limit for the most recently set bit limit
		/// </summary>
		public override void PopBitLimit()
		{
			this.BitPosition = this.LowerBitBound;
			this.LowerBitBound = this.LowerBitBoundStack.Pop();
		}

		/// <summary>
		/// Gets the array items left.
		/// </summary>
		/// <value>
		/// The array items left.
		/// </value>
		public override int ArrayItemsLeft
		{
			get
			{
				return this.ArrayIndex + 1;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this cursor is aligned to <see cref="byte"/>.
		/// </summary>
		/// <value><c>true</c> if this cursor aligned; otherwise, <c>false</c>.</value>
		public override bool IsAligned
		{
			get
			{
				return (this.bitPosition % 8) == 0;
			}
		}

		/// <summary>
		/// Gets a value indicating whether this cursor is reverse.
		/// </summary>
		/// <value>
		/// Always true as this is the <see cref="ReverseCursor"/> class.
		/// </value>
		public override bool IsReverse
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Gets the lower bit bound stack that keeps track of the offset array positions
		/// </summary>
		private Stack<int> LowerBitBoundStack
		{
			get
			{
				return this.lowerBitBoundStack ?? (this.lowerBitBoundStack = new Stack<int>());
			}
		}
	}
}
