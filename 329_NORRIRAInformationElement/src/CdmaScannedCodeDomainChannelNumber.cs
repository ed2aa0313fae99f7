using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information element that gives information about scanned channel numbers indexed by key id.
    /// </summary>
    /// <remarks>
    /// 1. KeyID is a unique identification number for the architecture device (air interface, terminal).
    /// 2. Options that are supported are CDMA/AMPS Modem GPS Receiver 800 + 2000.
    /// </remarks>
    public sealed partial class CdmaScannedCodeDomainChannelNumber : InformationElement<CdmaScannedCodeDomainChannelNumber, ReadOnlyCollection<CdmaChannelNumber>>
    {
        /// <summary>
        /// Method that tells whether a key is valid.
        /// </summary>
        /// <param name="key">The key</param>
        /// <returns>A boolean value that tells whether a key is valid.</returns>
        public override bool IsKeyValid(int key)
        {
            // The range check must pass before Value[key] is read. Because && short-circuits, an
            // out-of-range key stops the chain before the indexer can throw. A null entry, or one
            // whose own IsValid is false, makes the key invalid.
            return base.IsKeyValid(key) && IsKeyInRange(key) && IsElementValid(this.Value[key]);
        }

        /// <summary>
        /// Method that gives an integer value if the element is valid, otherwise it gives null.
        /// </summary>
        /// <param name="key">The key of the element for which the value is needed.</param>
        /// <param name="unit">The unit of the value which is returned.</param>
        /// <returns>An integer value if the element is valid, otherwise null.</returns>
        public override int? ToInt32(int key, Unit unit)
        {
            // The number is read only after IsValid succeeds. Otherwise null is returned rather
            // than a default of zero.
            return this.IsValid(key, unit) ? new int?(this.Value[key].Value.Value) : null;
        }

        /// <summary>
        /// Method that gives a string based on the element at the given key and given unit.
        /// </summary>
        /// <param name="key">The key of the element for which the string is needed.</param>
        /// <param name="unit">The unit of the string which needs to be returned.</param>
        /// <returns>A string value that gives information about the element.</returns>
        public override string ToString(int key, Unit unit)
        {
            return this.IsValid(key, unit) ? this.Value[key].ToString() : string.Empty;
        }

        /// <summary>
        /// Method that tells whether an element is valid.
        /// </summary>
        /// <param name="value">The channel number to be evaluated.</param>
        /// <returns>A boolean value that tells whether an element is valid.</returns>
        private static bool IsElementValid(CdmaChannelNumber value)
        {
            // A null entry counts as invalid instead of throwing.
            return value != null ? value.IsValid : false;
        }

        /// <summary>
        /// Method to check whether key is in range
        /// </summary>
        /// <param name="key">The key</param>
        /// <returns>A boolean value that tells whether the given key is in range.</returns>
        private bool IsKeyInRange(int key)
        {
            // Keys are list positions, so valid keys run from 0 to Count - 1. An empty list has no
            // valid key.
            return key >= 0 && key < this.Value.Count;
        }
    }
}
