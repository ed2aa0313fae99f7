using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information element that gives information about a PilotPn which contains valid values of PilotPn indexed by key id.
    /// </summary>
    /// <remarks>
    /// 1. KeyID is a unique identification number for the architecture device (air interface, terminal). For individual options the index is less or equal to 3.
    /// 2. Options that are supported are CDMA/AMPS Modem GPS Receiver 800 + 2000.
    /// </remarks>
    public sealed partial class CdmaScannedCodeDomainPilotPn : InformationElement<CdmaScannedCodeDomainPilotPn, ReadOnlyCollection<short>>
    {
        /// <summary>
        /// Method that tells whether the specified key is valid.
        /// </summary>
        /// <param name="key">The key of the value to check.</param>
        /// <returns>A boolean value that tells whether the key is valid.</returns>
        public override bool IsKeyValid(int key)
        {
            // The range check runs before Value[key] is read, and the stored pilot value must lie
            // in 0 to 511 for the key itself to count as valid.
            return base.IsKeyValid(key) && IsKeyInRange(key) && IsElementValid(this.Value[key]);
        }

        /// <summary>
        /// Method that gives an integer value if the element is valid and int value is available for the ielement, otherwise it gives null.
        /// </summary>
        /// <param name="key">The key of the element for which the value is needed.</param>
        /// <param name="unit">The unit of the value which is returned.</param>
        /// <returns>An integer value if the element is valid and int value is available for the ielement, otherwise it gives null</returns>
        public override int? ToInt32(int key, Unit unit)
        {
            // The short is widened to int; an invalid key or value gives null rather than zero.
            return !this.IsValid(key, unit) ? null : new int?(this.Value[key]);
        }

         /// <summary>
        /// Method that gives a string based on the element at the given key and given unit.
        /// </summary>
        /// <param name="key">The key of the element for which the string is needed.</param>
        /// <param name="unit">The unit of the string which needs to be returned.</param>
        /// <returns>A string value that gives information about the element.</returns>
        public override string ToString(int key, Unit unit)
        {
            // Invariant culture writes a plain integer with no group separators, for example 300
            // as "300". An invalid key gives an empty string.
            return !this.IsValid(key, unit) ? string.Empty : this.Value[key].ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Method to check whether the value is in range.
        /// </summary>
        /// <param name="pilotPn">The PilotPn to test.</param>
        /// <returns>A boolean value that tells whether the element is valid.</returns>
        private static bool IsElementValid(short pilotPn)
        {
            // Both ends are inclusive, matching the 0 to 511 range set by the descriptor.
            return pilotPn >=0 && pilotPn <= 511;
        }

        /// <summary>
        /// Method to check whether key is in range
        /// </summary>
        /// <param name="key">The key</param>
        /// <returns>A boolean value that tells whether the given key is in range.</returns>
        private bool IsKeyInRange(int key)
        {
            return key < this.Value.Count;
        }
    }
}
