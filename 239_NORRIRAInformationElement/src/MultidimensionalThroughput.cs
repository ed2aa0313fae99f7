/*
 * Base for throughput elements whose value maps integer keys to throughputs. Each keyed accessor
 * checks InContext first, so an out-of-context element answers as if it had no keys.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public abstract class MultidimensionalThroughput<TIe> : InformationElement<TIe, IDictionary<int, Throughput>> where TIe : Domain.Refinement.InformationElement
    {
        public sealed override bool IsKeyValid(int key)
        {
            // The && stops before Value is read when the element is out of context.
            return InContext && Value.ContainsKey(key);
        }

        /// <summary>
        /// Returns null when the element is out of context, when the key is missing, or when the
        /// rate's own conversion to the asked unit gives no value.
        /// </summary>
        public sealed override double? ToDouble(int key, Unit unit)
        {
            if (InContext)
            {
                if (Value.TryGetValue(key, out Throughput throughput))
                {
                    return ((DataRate)throughput).ToDouble(unit);
                }
            }
            return null;
        }

        public sealed override string ToString(int key, Unit unit)
        {
            if (InContext && Value.TryGetValue(key, out Throughput throughput))
            {
                return ((DataRate)throughput).ToString(unit);
            }
            return string.Empty;
        }

        protected MultidimensionalThroughput(IDictionary<int, Throughput> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity) : base(value, descriptor, utcTime, providerInstanceIdentity)
        {
        }

        protected MultidimensionalThroughput(IDictionary<int, Throughput> value, InformationElementDescriptor descriptor, UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool isInContext) : base(value, descriptor, utcTime, providerInstanceIdentity, isInContext)
        {
        }

        /// <summary>
        /// When out of context this yields a new empty list instead of reading Value.
        /// </summary>
        public override IEnumerable<int> PossibleKeys => InContext ? Value.Keys : new List<int>();
    }
}
