using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information element that gives information about Delay information indexed by keyid.
    /// </summary>
    /// <remarks>
    /// 1. KeyID is a unique identification number for the architecture device (air interface, terminal). For individual options the index is less or equal to 3.
    /// 2. Options that are supported are CDMA/AMPS Modem GPS Receiver 800 + 2000.
    /// </remarks>
    public sealed partial class CdmaScannedCodeDomainDelay : InformationElement<CdmaScannedCodeDomainDelay, ReadOnlyCollection<double>>
    {
        /// <summary>
        /// Method that tells whether a key is valid.
        /// </summary>
        /// <param name="key">The key</param>
        /// <returns>A boolean value that tells whether a key is valid.</returns>
        public override bool IsKeyValid(int key)
        {
            // The range check precedes Value[key], so an out-of-range key never reaches the
            // indexer. A key whose stored delay lies outside -64 to 64 is itself reported invalid.
            return (base.IsKeyValid(key)) && IsKeyInRange(key) && IsElementValid(this.Value[key]);
        }

        /// <summary>
        /// Method that gives a double value if the element is valid and double value is available for the ielement, otherwise it gives null.
        /// </summary>
        /// <param name="key">The key of the element for which the value is needed.</param>
        /// <param name="unit">The unit of the value which is returned.</param>
        /// <returns>A double value if the element is valid and double value is available for the ielement, otherwise it gives null</returns>
        public override double? ToDouble(int key, Unit unit)
        {
            // The stored value is returned as is; the unit is not used for any conversion.
            return (this.IsValid(key, unit)) ? new double?(this.Value[key]): null;
        }

        /// <summary>
        /// Method that gives a string based on the element at the given key and given unit.
        /// </summary>
        /// <param name="key">The key of the element for which the string is needed.</param>
        /// <param name="unit">The unit of the string which needs to be returned.</param>
        /// <returns>A string value that gives information about the element.</returns>
        public override string ToString(int key, Unit unit)
        {
            // One decimal place with the invariant culture, so the separator is always "."
            // whatever the thread culture; for example 12.34 gives "12.3".
            return this.IsValid(key, unit) ?
                this.Value[key].ToString("F1", CultureInfo.InvariantCulture) :
                string.Empty;
        }

        /// <summary>
        /// Method that tells whether an element is valid.
        /// </summary>
        /// <param name="value">The value of the double to be evaluated.</param>
        /// <returns>A boolean value that tells whether an element is valid.</returns>
        private static bool IsElementValid(double value)
        {
            // Both ends are inclusive, matching the descriptor's -64 to 64. NaN fails both
            // comparisons and is therefore invalid.
            return (value >= -64 && value <= 64) ? 
                true :
                false ;
        }

        /// <summary>
        /// Method to check whether key is in range
        /// </summary>
        /// <param name="key">The key</param>
        /// <returns>A boolean value that tells whether the given key is in range.</returns>
        private bool IsKeyInRange(int key)
        {
            // Equivalent to 0 <= key < Count; an empty list has no valid key.
            return key > -1 ? key < this.Value.Count : false;
        }
    }
}
