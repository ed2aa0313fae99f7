using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information element that gives information about CDMA Code Ec/Io indexed by key id.
    /// </summary>
    /// <remarks>
    /// 1. KeyID is a unique identification number for the architecture device (air interface, terminal). For individual options the index is less or equal to 3.
    /// 2. Options that are supported are CDMA/AMPS Modem GPS Receiver 800 + 2000.
    /// </remarks>
    public sealed partial class CdmaScannedCodeDomainCodeEcIo : InformationElement<CdmaScannedCodeDomainCodeEcIo, IDictionary<int, EcIo>>
    {
        /// <summary>
        /// Gets a collection that enumerates all the possible indexes for this element.
        /// </summary>
        public override IEnumerable<int> PossibleKeys
        {
            get
            {
                // Out of context an empty collection is returned, so enumeration yields no keys
                // and Value is not read. In context the keys are the dictionary keys, which need
                // not be contiguous; for example 0, 2 and 5.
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
            // InContext is tested first, so the dictionary is consulted only in context. A key is
            // valid whenever it is present, whatever value it holds.
            return this.InContext && IsKeyInRange(key);
        }

        /// <summary>
        /// Method that tells whether an element value is valid.
        /// </summary>
        /// <param name="key">The key of the element to verify.</param>
        /// <param name="unit">The unit used to verify the element's value.</param>
        /// <returns>A boolean value that tells whether element value is valid.</returns>
        public override bool IsValid(int key, Unit unit)
        {
            EcIo value;
            // Three stages must all pass: the key is valid, the entry is found, and the EcIo is
            // non-null and reports itself valid.
            return IsKeyValid(key) && this.Value.TryGetValue(key, out value) && IsElementValid(value);
        }

        /// <summary>
        /// Method that gives a double value if the element is valid and double value is available for the ielement, otherwise it gives null.
        /// </summary>
        /// <param name="key">The key of the element for which the value is needed.</param>
        /// <param name="unit">The unit of the value which is returned.</param>
        /// <returns>A double value if the element is valid and double value is available for the ielement, otherwise it gives null</returns>
        public override double? ToDouble(int key, Unit unit)
        {
            EcIo item;
            return this.InContext && this.Value.TryGetValue(key, out item) && IsElementValid(item) ? item.ToDouble(unit) : null ;
        }

        /// <summary>
        /// Method that gives a string based on the element at the given key and given unit.
        /// </summary>
        /// <param name="key">The key of the element for which the string is needed.</param>
        /// <param name="unit">The unit of the string which needs to be returned.</param>
        /// <returns>A string value that gives information about the element.</returns>
        public override string ToString(int key, Unit unit)
        {
            EcIo item;
            // Out of context, for an absent key or a null entry the result is an empty string, not null.
            return (this.InContext && this.Value.TryGetValue(key, out item) && item != null) ? item.ToString(unit) : string.Empty;
        }

        /// <summary>
        /// Method that tells whether an element is valid.
        /// </summary>
        /// <param name="value">The value of the EcIo to be evaluated.</param>
        /// <returns>A boolean value that tells whether an element is valid.</returns>
        private static bool IsElementValid(EcIo value)
        {
            // A null entry counts as invalid instead of throwing.
            return value != null ?
                value.IsValid :
                false;
        }

        /// <summary>
        /// Method to check whether key is in range of keyvalue
        /// </summary>
        /// <param name="key">The key</param>
        /// <returns>A boolean value that tells whether the given key is in range.</returns>
        private bool IsKeyInRange(int key)
        {
            return this.Value.ContainsKey(key);
        }
    }
}
