using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaScannedPeakEbIo : InformationElement<WcdmaScannedPeakEbIo, IReadOnlyDictionary<int, double>>
    {
        /// <summary>
        /// Returns a representation of all possible keys as a convenience method for iteration.
        /// </summary>
        public override IEnumerable<int> PossibleKeys
        {
            get
            {
                return InContext ? Value.Keys : new Collection<int>();
            }
        }

        /// <summary>
        /// Indicates if a key is valid 
        /// </summary>
        /// <param name="key">Any value as the key</param>
        /// <returns>Returns true if the key is valid</returns>
        public override bool IsKeyValid(int key)
        {
            return InContext && IsKeyInRange(key);
            }

        public override double? ToDouble(int key, Unit unit)
        {
            double value;
            return InContext && Value.TryGetValue(key, out value) ? new double?(value) : null;
        }

        /// <summary>
        /// Used by a client application (typically for information or diagnostic purposes), this
        /// method will return a string representation of the value part of this object including any
        /// of its units. For example, in the case of primitive types this performs the same function
        /// as the inherited Object.ToString method.
        /// </summary>
        /// <param name="key">The key used to index the value type</param>
        /// <param name="unit">A unit parameter that tells the value how it should express itself as a string</param>
        /// <returns>A string representation of the object and its values</returns>
        public override string ToString(int key, Unit unit)
        {
            double scannedCodePower;
            return InContext && Value.TryGetValue(key, out scannedCodePower) ? scannedCodePower.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        /// <summary>
        /// Translates the key into a valid range
        /// </summary>
        /// <param name="key">The key to be evaluated</param>
        /// <returns>True if the key is in range (valid), False if the key is invalid</returns>
        private bool IsKeyInRange(int key)
        {
            return Value.ContainsKey(key);
        }
    }
}
