/*
 * Holds a size as text and builds a symbol characteristic for the information element layer from
 * it when asked.
 */
using System;

using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Settings
{
    /// <summary>
    /// Represents a symbol type value range.
    /// </summary>
    [Serializable]
    public class SymbolCharacteristic : SubRangeCharacteristic
    {
        public SymbolCharacteristic(string value)
            : base(value)
        {
        }

        #region public Members

        /// <summary>
        /// Gets the actual characteristic.
        /// </summary>
        public override ValueRangeCharacteristic RealCharacteristic
        {
            get
            {
                // Value is parsed again on each read by the Size type converter: with a comma list
                // separator, "16, 16" gives a 16 by 16 size, and text it cannot parse makes this
                // getter throw.
                return new NORRIRA.Refinement.InformationElement.SymbolCharacteristic((System.Drawing.Size)System.ComponentModel.TypeDescriptor.GetConverter(typeof(System.Drawing.Size)).ConvertFromString(Value));
            }
        }

        #endregion // public Members
    }
}
