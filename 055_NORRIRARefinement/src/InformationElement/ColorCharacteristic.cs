namespace NORRIRA.Refinement.InformationElement
{
    using System;
    using Domain.Refinement;
    using System.Windows.Media;

    /// <summary>
    /// A characteristic that is represented as color.
    /// </summary>
    [Serializable]
    public sealed class ColorCharacteristic : ValueRangeCharacteristic
    {
        /// <inheritdoc />
        public override ValueRangeCharacteristic Clone()
        {
            return new ColorCharacteristic(this);
        }

        #region Properties

        Color m_value;
        /// <summary>
        /// Gets or sets the color for this characteristic.
        /// </summary>
        public Color Value
        {
            get { return m_value; }
            set { m_value = value; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of a <see cref="ColorCharacteristic"/> class.
        /// </summary>
        /// <param name="colorCharacteristic">Another instance of <see cref="ColorCharacteristic"/>.</param>
        public ColorCharacteristic(ColorCharacteristic colorCharacteristic)
        {
            Value = colorCharacteristic.Value;
        }

        /// <summary>
        /// Initializes a new instance of a <see cref="ColorCharacteristic"/> class.
        /// </summary>
        /// <param name="value">The value for this characteristic.</param>
        internal ColorCharacteristic(Color value)
        {
            Value = value;
        }
        #endregion
    }
}
