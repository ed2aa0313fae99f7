using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information element that gives information about WalshCode indexed by key id.
    /// </summary>
    /// <remarks>
    /// 1. KeyID is a unique identification number for the architecture device (air interface, terminal). For individual options the index is less or equal to 3.
    /// 2. Options that are supported are CDMA/AMPS Modem GPS Receiver 800 + 2000.
    /// </remarks>
    public sealed partial class CdmaScannedCodeDomainWalshCode : InformationElement<CdmaScannedCodeDomainWalshCode, IDictionary<int, byte>>
    {
       /// <summary>
        /// Gets a collection that enumerates all the possible indexes for this element.
        /// </summary>
        public override IEnumerable<int> PossibleKeys
        {
            get
            {
                // Out of context an empty collection is returned, so Value is not read. In context
                // the keys are exactly the dictionary keys and may have gaps.
                return this.InContext ? this.Value.Keys : new Collection<int>();
            }
        }

        /// <summary>
        /// Method that tells whether a key is valid.
        /// </summary>
        /// <param name="key">The key</param>
        /// <returns>A boolean value that tells whether a key is valid.</returns>
        public override bool IsKeyValid(int key)
        {
            // Out of context every key is invalid without touching the dictionary. In context a
            // key is valid whenever it is present, whatever byte it holds.
            return (this.InContext) ? IsKeyInRange(key) : false;
        }

        /// <summary>
        /// Method that tells whether an element value is valid.
        /// </summary>
        /// <param name="key">The key of the element to verify.</param>
        /// <param name="unit">The unit used to verify the element's value.</param>
        /// <returns>A boolean value that tells whether element value is valid.</returns>
        public override bool IsValid(int key, Unit unit)
        {
            byte p;
            // The key must be present and its byte must pass the 0 to 127 check for the element to
            // be valid.
            return IsKeyValid(key) && this.Value.TryGetValue(key, out p) && IsElementValid(p);
        }

        /// <summary>
        /// Method that gives an integer value if the element is valid and int value is available for the ielement, otherwise it gives null.
        /// </summary>
        /// <param name="key">The key of the element for which the value is needed.</param>
        /// <param name="unit">The unit of the value which is returned.</param>
        /// <returns>An integer value if the element is valid and int value is available for the ielement, otherwise it gives null</returns>
        public override int? ToInt32(int key, Unit unit)
        {
            byte row;
            // IsValid already confirmed the entry. The second lookup fetches the byte to return,
            // widened to int; for example 45 gives 45.
            return this.IsValid(key, unit)
                 && this.Value.TryGetValue(key, out row)
                 ? (int?)row
                 : null;
        }

        /// <summary>
        /// Method that gives a string based on the element at the given key and given unit.
        /// </summary>
        /// <param name="key">The key of the element for which the string is needed.</param>
        /// <param name="unit">The unit of the string which needs to be returned.</param>
        /// <returns>A string value that gives information about the element.</returns>
        public override string ToString(int key, Unit unit)
        {
            byte item;
            // Invariant culture writes a plain integer. Out of context or for an absent key the
            // result is an empty string.
            return (this.InContext && this.Value.TryGetValue(key, out item)) ? item.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        /// <summary>
        /// To check whether walsh code is in range.
        /// </summary>
        /// <param name="p">The walsh code value to check.</param>
        /// <returns>A boolean value that tells whether walsh code is in correct range.</returns>
        private static bool IsElementValid(byte p)
        {
            // A byte is never negative, so only the upper bound can reject a value. Any byte from
            // 128 to 255 is invalid.
            return (p >= 0 && p <= 127) ? true : false;
        }

        /// <summary>
        /// To check whether key is in range.
        /// </summary>
        /// <param name="key">The key</param>
        /// <returns>A boolean value that tells whether the given key is in range.</returns>
        private bool IsKeyInRange(int key)
        {
            // Validity of a key here means only that it is present in the dictionary.
            return this.Value.ContainsKey(key);
        }
    }
}
