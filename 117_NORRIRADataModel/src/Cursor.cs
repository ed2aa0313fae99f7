namespace NORRIRA.DataModel
{
    /// <summary>
    /// Abstract class to keep track of position and movement within some arbitrary collection of data.
    /// </summary>
    public abstract class Cursor
    {
        /// <summary>
        /// The current position into the collection, measured in bits.
        /// </summary>
        public abstract int BitPosition { get; set; }

        /// <summary>
        /// The current position in the array.
        /// </summary>
        public abstract int ArrayIndex { get; set; }

        /// <summary>
        /// This property moves the upper bit limit bound to the specified value.
        /// </summary>
        public abstract int UpperBitBound { get; set; }

        /// <summary>
        /// This property moves the upper array bound limit to the specified value.
        /// </summary>
        public abstract int UpperArrayBound { get; set; }

        /// <summary>
        /// This property returns the number of bits available between the current position and the upper bit limit.
        /// </summary>
        public abstract int BitsLeft { get; }

        /// <summary>
        /// Push a new bit limit, memorizing the previous one.
        /// </summary>
        /// <param name="bitLimit">The bit limit.</param>
        public abstract void PushBitLimit(int bitLimit);

        /// <summary>
        /// Restores the previous bit limit, removing it from the bit limit stack.
        /// </summary>
        public abstract void PopBitLimit();

        /// <summary>
        /// This property returns the number of collection items left in the cursor.
        /// </summary>
        public abstract int ArrayItemsLeft { get; }

        /// <summary>
        /// This property indicates whether the current bit position is aligned to an item boundary.
        /// </summary>
        public abstract bool IsAligned { get; }

        /// <summary>
        /// Determines whether the cursor traversal is forward or reverse.
        /// </summary>
        public virtual bool IsReverse
        {
            get { return false; }
        }
        
        /// <summary>
        /// Moves the cursor the specified amount of <paramref name="bits"/>.
        /// </summary>
        /// <param name="bits">The number of bits to move.</param>
        public void Move(int bits)
        {
            if (this.IsReverse)
                this.BitPosition -= bits;
            else
                this.BitPosition += bits;
        }
    }

}
