using System;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This class represents a EpsCellTReselectionInterFrequencyEutra information element.
    /// </summary>
    public sealed partial class EpsCellTReselectionInterFrequencyEutra : InformationElement<EpsCellTReselectionInterFrequencyEutra, ReadOnlyCollection<byte>>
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
            // An invalid key or unit returns null before Value is indexed. Otherwise an
            // out-of-range key would throw.
            if (false == IsValid(key, unit))
            {
                return null;
            }

            // A byte widens to Int32 without loss, so the result is always between 0 and 255.
            return (Int32)Value[key];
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

            Byte value = Value[key];

            // Invariant culture prints the same digits under every machine locale, so a stored 7
            // is always "7".
            return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <override>
        /// This method is used to determine whether the specified key is valid.
        /// </summary>
        /// <param name="key">
        /// Specifies the key of a property.
        /// </param>
        /// <returns>
        /// Returns <see cref="true"/> if the given key is valid; <see cref="false"/> otherwise.
        /// </returns>
        public override bool IsKeyValid(int key)
        {
            // The key must also fall inside the collection. With four values, keys 0 to 3 pass and
            // 4 fails, which keeps Value[key] from throwing.
            return base.IsKeyValid(key) && key < Value.Count;
        }
        #endregion
    }
}
