using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// WcdmaScannedUplinkInterference adapter.
    /// </summary>
    public sealed partial class
        WcdmaScannedUplinkInterference :
        InformationElement<
                 WcdmaScannedUplinkInterference,
                 IReadOnlyDictionary<int, double>>
    {
        /// <summary>
        /// Gets the possible keys.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<int>
            PossibleKeys
        {
            get
            {
                return InContext
                           ? Value.Keys
                           : new Collection<int>();
            }
        }

        /// <summary>
        /// Determines if the supplied key is a valid key for this
        /// <see cref="InformationElement"/>.
        /// </summary>
        /// <param name="key">The key.</param>
        public override bool IsKeyValid(int key)
        {
            return InContext
                       ? IsKeyInRange(key)
                       : false;
        }

        /// <summary>
        /// Gets the value for the specified key as a Double.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            if (!InContext)
            {
                return null;
            }

            double value;
            return Value.TryGetValue(key, out value) 
                        ? (double?) value
                        : null;
        }

        /// <summary>
        /// Gets the value for the specified key as a string.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            double val;
            return InContext && Value.TryGetValue(key, out val)
                ? val.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        /// <summary>
        /// Determines if the specified key is in range.
        /// </summary>
        /// <param name="key">The key.</param>
        private bool IsKeyInRange(int key)
        {
            return Value.ContainsKey(key);
        }
    }
}
