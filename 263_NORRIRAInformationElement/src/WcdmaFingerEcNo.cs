/*
 * Wraps a per-key map of EcNo readings as an information element. Each query first requires the
 * element to be in context and the key to be present, and otherwise gives an empty key list,
 * false, null or an empty string. For transfer it builds a contract whose map holds decibel
 * doubles, and AsDictionary turns such a map back into EcNo values.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaFingerEcNo : InformationElement<WcdmaFingerEcNo, IDictionary<int, EcNo>>
    {
        public override IEnumerable<int> PossibleKeys
        {
            get
            {
                // Keys are read from Value only in context; out of context an empty collection is
                // returned instead.
                return InContext ? this.Value.Keys : new Collection<int>();
            }
        }

        public override bool IsKeyValid(int key)
        {
            // Check if the value is in context.
            if (!InContext)
            {
                return false;
            }

            // Check if the value is in range.
            return IsKeyInRange(key);
        }

        public override bool IsValid(int key, Unit unit)
        {
            if (!IsKeyValid(key))
            {
                return false;
            }

            EcNo ecNo;

            if (!Value.TryGetValue(key, out ecNo))
            {
                return false;
            }

            // A present key can still hold a reading flagged invalid, which makes the result
            // false.
            return ecNo.IsValid;
        }

        public override double? ToDouble(int key, Unit unit)
        {
            EcNo ecNo;

            if (InContext && Value.TryGetValue(key, out ecNo) && ecNo.IsValid)
            {
                return ecNo.ToDouble(unit);
            }

            return null;
        }

        public override string ToString(int key, Unit unit)
        {
            EcNo ecNo;

            if (InContext && Value.TryGetValue(key, out ecNo) && ecNo.IsValid)
            {
                return ecNo.ToString(unit);
            }

            // Out of context, a missing key or an invalid reading all give an empty string.
            return string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            // The contract is given ExtractDictionary rather than a ready map, so the decibel
            // conversion is done by that method.
            return new InformationElementContract<IDictionary<int, double?>>(this, ExtractDictionary);
        }

        /// <summary>
        /// A null entry becomes EcNo.InvalidValue, and other entries are read as decibels: {2:
        /// -7.5, 4: null} becomes {2: -7.5 dB, 4: InvalidValue}.
        /// </summary>
        private static Dictionary<int, EcNo> AsDictionary(InformationElementContract<IDictionary<int, double?>> contract)
        {
            return contract.Value.ToDictionary(kvp => kvp.Key, kvp => kvp.Value != null ? new EcNo(kvp.Value.Value, Unit.Decibel) : EcNo.InvalidValue);
        }

        private Dictionary<int, double?> ExtractDictionary()
        {
            // Null entries stay null, and all other entries are converted to decibels.
            return Value.ToDictionary(kvp => kvp.Key, kvp => kvp.Value != null ? kvp.Value.ToDouble(Unit.Decibel) : null);
        }

        private bool IsKeyInRange(int key)
        {
            return Value.ContainsKey(key);
        }
    }
}
