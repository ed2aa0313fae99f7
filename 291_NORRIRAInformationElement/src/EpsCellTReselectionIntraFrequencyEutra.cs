using System;
using System.Globalization;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This class represents a EpsCellTReselectionIntraFrequencyEutra information element.
    /// </summary>
    public sealed partial class EpsCellTReselectionIntraFrequencyEutra : InformationElement<EpsCellTReselectionIntraFrequencyEutra, byte>
    {
        #region Methods
        /// <override>
        /// This method is used to convert the value of the element to the corresponding <see cref="System.Int32"/> instance.
        /// </summary>
        /// <param name="key">
        /// Specifies the key of property.
        /// </param>
        /// <param name="unit">
        /// Specifies the <see cref="Unit"/> of the property
        /// </param>
        /// <returns>
        /// For the legal input pair, returns the correct corresponding <see cref="System.Int32"/> instance; <see cref="null"/> otherwise.
        /// </returns>
        public override int? ToInt32(int key, Unit unit)
        {
            // An invalid key or unit returns null. The value is a single byte, so the key is never
            // used to index it.
            if (false == IsValid(key, unit))
            {
                return null;
            }

            // A byte widens to Int32 without loss, so the result is always between 0 and 255.
            return (Int32)Value;
        }

        /// <override>
        /// This method is used to convert the value of the property to the corresponding string representation.
        /// </summary>
        /// <param name="key">
        /// Specifies the key of property.
        /// </param>
        /// <param name="unit">
        /// Specifies the <see cref="Unit"/> of the property
        /// </param>
        /// <returns>
        /// For the legal input pair, returns the correct corresponding <see cref="System.String"/> instance; <see cref="System.String.Empty"/> otherwise.
        /// </returns>
        public override string ToString(int key, Unit unit)
        {
            // Invalid input gives an empty string, the string counterpart of the null returned by
            // ToInt32.
            if (false == IsValid(key, unit))
            {
                return string.Empty;
            }

            // Invariant culture prints the same digits under every machine locale, so a stored 3
            // is always "3".
            return Value.ToString(CultureInfo.InvariantCulture);
        }
        #endregion
    }
}
