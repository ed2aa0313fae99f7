namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    /// <summary>
    /// Primary Synchronization Signal (PSS) Reference Signal Received Power.
    /// </summary>
    public sealed partial class EpsScannedPschRp : InformationElement<EpsScannedPschRp, IDictionary<int, ReceivedSignalStrength>>
    {
        /// <summary>
        /// Gets the key values of possible indices within set.
        /// </summary>
        /// <value>
        /// The possible indices.
        /// </value>
        public override IEnumerable<int> PossibleKeys
        {
            get
            {
                // Keys are read only in context. Out of context, an empty collection is returned
                // without touching Value.
                if (InContext)
                {
                    return Value.Keys;
                }
                return new Collection<int>();
            }
        }

        /// <summary>
        /// Determines whether the specified key is valid index.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>
        /// True if the specified key valid index; otherwise, false.
        /// </returns>
        public override bool IsKeyValid(int key)
        {
            // The InContext test comes first, so Value is never consulted for an out-of-context
            // element.
            return InContext
                       ? IsKeyInRange(key)
                       : false;
        }

        /// <summary>
        /// Determines whether the specified key is valid index and the value has the specified <see cref="Unit" />.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The units.</param>
        /// <returns>
        /// True if the specified key valid index; otherwise, false.
        /// </returns>
        public override bool IsValid(int key, Unit unit)
        {
            if (IsKeyValid(key))
            {
                ReceivedSignalStrength rssi;
                // A key that is present still fails when its entry is null or flagged invalid.
                if (Value.TryGetValue(key, out rssi))
                {
                    return IsElementValid(rssi);
                }
            }

            return false;
        }

        /// <summary>
        /// Gets the <see cref="Double" /> value associated with the specified key if it exists and of desired unit.
        /// </summary>
        /// <param name="key">The key index.</param>
        /// <param name="unit">The measurement unit.</param>
        /// <returns>
        /// The value if it exists; otherwise, null.
        /// </returns>
        public override double? ToDouble(int key, Unit unit)
        {
            ReceivedSignalStrength rssi;
            // Returns null for out-of-context elements and for missing keys. Conversion to the
            // requested unit is left to ReceivedSignalStrength.
            return (InContext && Value.TryGetValue(key, out rssi) && rssi != null)
                       ? rssi.ToDouble(unit)
                       : null;
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents the current <see cref="System.Object" />.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>
        /// A <see cref="System.String" /> that represents the current <see cref="System.Object" />.
        /// </returns>
        public override string ToString(int key, Unit unit)
        {
            ReceivedSignalStrength rssi;
            return (InContext && Value.TryGetValue(key, out rssi) && rssi != null)
                       ? rssi.ToString(unit)
                       : string.Empty;
        }


        /// <summary>
        /// Converts the information element to its contract counterpart.
        /// </summary>
        /// <returns>The converted contract to return.</returns>
        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<IDictionary<int, double?>>(this, ExtractDictionary);
        }

        private static bool IsElementValid(ReceivedSignalStrength rssi)
        {

            return (rssi != null) && rssi.IsValid;
        }

        // ReSharper disable UnusedMember.Local
        private static Dictionary<int, ReceivedSignalStrength> AsDictionary(
            InformationElementContract<IDictionary<int, double?>> contract)
        // ReSharper restore UnusedMember.Local
        {
            Dictionary<int, ReceivedSignalStrength> dictionary = new Dictionary<int, ReceivedSignalStrength>();

            if (contract.InContext)
            {
                foreach (KeyValuePair<int, double?> kvp in contract.Value)
                {
                    // Values are read as decibels, the unit ExtractDictionary writes. A null value
                    // becomes ReceivedSignalStrength.InvalidValue, so its key survives. An
                    // out-of-context contract yields an empty dictionary.
                    dictionary.Add(kvp.Key, kvp.Value.HasValue ? new ReceivedSignalStrength(kvp.Value.Value, Unit.Decibel) : ReceivedSignalStrength.InvalidValue);
                }
            }

            return dictionary;
        }

        private Dictionary<int, double?> ExtractDictionary()
        {
            // Converts each strength to decibels and keeps null entries as null, so every key is
            // transferred. This unit must match the one AsDictionary uses when reading back.
            return Value.ToDictionary(kvp => kvp.Key, kvp => (kvp.Value != null) ? kvp.Value.ToDouble(Unit.Decibel) : null);
        }

        private bool IsKeyInRange(int key)
        {
            // Keys are sparse dictionary keys, not positions, so in range means present. For
            // example, with keys 5 and 12, key 12 is accepted and key 6 is rejected.
            return Value.ContainsKey(key);
        }
    }
}
