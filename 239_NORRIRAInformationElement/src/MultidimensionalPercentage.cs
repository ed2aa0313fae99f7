/*
 * Base for information elements whose value maps integer keys to percentage values. It decides per
 * key whether an entry is usable, converts usable entries to a number or to text in a requested
 * unit, and returns null or an empty string otherwise.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public abstract class MultidimensionalPercentage<TIe> : InformationElement<TIe, IDictionary<int, PercentageValue>>
        where TIe : global::NORRIRA.Domain.Refinement.InformationElement
    {
        protected MultidimensionalPercentage(IDictionary<int, PercentageValue> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(value, descriptor, utcTime, providerInstanceIdentity)
        {
        }

        protected MultidimensionalPercentage(IDictionary<int, PercentageValue> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool isInContext)
            : base(value, descriptor, utcTime, providerInstanceIdentity, isInContext)
        {
        }

        public override sealed bool IsKeyValid(int key)
        {
            // The && chain short-circuits, so ContainsKey runs before Value[key]. A missing key
            // yields false instead of making the indexer throw, and a null entry is rejected
            // before IsValid is read.
            return base.IsKeyValid(key) && IsKeyInRange(key) && IsElementValid(Value[key]);
        }

        private static bool IsElementValid(PercentageValue value)
        {
            return value != null && value.IsValid;
        }

        private bool IsKeyInRange(int key)
        {
            return Value.ContainsKey(key);
        }

        public override sealed double? ToDouble(int key, NORRIRA.DataModel.Unit unit)
        {
            return IsValid(key, unit) ? Value[key].ToDouble(unit) : null;
        }

        public override sealed string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            return IsValid(key, unit) ? Value[key].ToString(unit) : string.Empty;
        }

        public override IEnumerable<int> PossibleKeys
        {
            get
            {
                // Out of context, an empty collection is returned, so callers that iterate the
                // keys see none even if Value holds entries.
                return InContext ? Value.Keys : new global::System.Collections.ObjectModel.Collection<int>();
            }
        }
    }
}
