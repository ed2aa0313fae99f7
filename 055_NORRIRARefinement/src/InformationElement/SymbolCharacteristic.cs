namespace NORRIRA.Refinement.InformationElement
{
    using System;
    using Domain.Refinement;
    using System.Drawing;

    /// <summary>
    /// A characteristic that is represented as a single symbol.
    /// </summary>
    [Serializable]
    public sealed class SymbolCharacteristic : ValueRangeCharacteristic
    {
        /// <inheritdoc />
        public override ValueRangeCharacteristic Clone()
        {
            return new SymbolCharacteristic(this);
        }

        #region Properties
        private Size m_size;
        /// <summary>
        /// Gets or sets the size of this symbol.
        /// </summary>
        public Size Size
        {
            get { return m_size; }
            set { m_size = value; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of a <see cref="SymbolCharacteristic"/> class.
        /// </summary>
        /// <param name="size">Size of this symbol.</param>
        public SymbolCharacteristic(Size size)
        {
            Size = size;
        }

        /// <summary>
        /// Initializes a new instance of a <see cref="SymbolCharacteristic"/> class.
        /// </summary>
        /// <param name="symbolCharacteristic">Another instance of <see cref="SymbolCharacteristic"/>.</param>
        public SymbolCharacteristic(SymbolCharacteristic symbolCharacteristic)
        {
            Size = symbolCharacteristic.Size;
        }
        #endregion
    }
}
