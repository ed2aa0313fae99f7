/*
 * Holds received signal code power per flattened key in a read-only dictionary. Key validity,
 * lookup and formatting all require the element to be in context. An out-of-context element
 * therefore reports no keys and no values.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    public sealed partial class TdscdmaScannedEc : InformationElement<TdscdmaScannedEc, IReadOnlyDictionary<int, ReceivedSignalCodePower>> 
    {
        public override IEnumerable<int> PossibleKeys
        {
            get
            {
                // When out of context, an empty collection is returned so that enumeration yields
                // nothing rather than touching Value.
                return InContext ? Value.Keys : new Collection<int>();
            }
        }

        public override bool IsKeyValid(int key)
        {
            // When out of context, every key is invalid. When in context, a key is valid only if
            // it is present in the dictionary.
            return InContext ? IsKeyInRange(key) : false;
        }

        public override bool IsValid(int key, Unit unit)
        {
            ReceivedSignalCodePower value;
            // The checks short-circuit in order. A key must be valid and present, and its power
            // object must be non-null and report IsValid.
            return IsKeyValid(key) && Value.TryGetValue(key, out value) && IsElementValid(value);
        }

        public override double? ToDouble(int key, Unit unit)
        {
            ReceivedSignalCodePower value;
            // Unlike IsValid, this checks only context and key presence before asking the stored
            // power object to convert itself to the requested unit.
            return InContext && Value.TryGetValue(key, out value) ? value.ToDouble(unit) : null;
        }

        public override string ToString(int key, Unit unit)
        {
            ReceivedSignalCodePower value;
            // Formatting is delegated to the power object for the given unit. A missing key or an
            // out-of-context element gives an empty string.
            return InContext && Value.TryGetValue(key, out value) ? value.ToString(unit) : string.Empty;
        }

        private static bool IsElementValid(ReceivedSignalCodePower value)
        {
            return null != value && value.IsValid;
        }

        private bool IsKeyInRange(int key)
        {
            // Range here means membership in the dictionary, not a numeric bound.
            return Value.ContainsKey(key);
        }
    }
}
