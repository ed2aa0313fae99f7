/*
 * Base class for elements whose value maps int keys to int counts, with the dictionary's own keys
 * serving as the element's keys. When the element is out of context it reports no keys, treats
 * every key as invalid, and returns null or an empty string. The protected constructor passes all
 * arguments unchanged to the generic base.
 */
using System.Collections.Generic;
using System.Globalization;

using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    public abstract class HspaDschBlockCount<TIe> : NORRIRA.Refinement.InformationElement.InformationElement<TIe, System.Collections.Generic.IDictionary<int, int>> where TIe : NORRIRA.Domain.Refinement.InformationElement
    {
        public override System.Collections.Generic.IEnumerable<int> PossibleKeys
        {
            get
            {
                // Out of context the value is not read at all, and an empty list is returned in
                // its place.
                if (!base.InContext)
                {
                    return new List<int>();
                }
                return base.Value.Keys;
            }
        }
        public override bool IsKeyValid(int key)
        {
            if (!base.InContext)
            {
                return false;
            }
            return base.Value.ContainsKey(key);
        }
        public override int? ToInt32(int key, NORRIRA.DataModel.Unit unit)
        {
            int num;
            // TryGetValue looks the key up once, so a missing key gives null without throwing.
            if (!base.InContext || !base.Value.TryGetValue(key, out num))
            {
                return default(int?);
            }
            return new int?(num);
        }
        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            int i;
            if (!base.InContext || !base.Value.TryGetValue(key, out i))
            {
                // Missing or out-of-context keys give an empty string; found counts are formatted
                // with the invariant culture.
                return string.Empty;
            }
            return i.ToString(CultureInfo.InvariantCulture);
        }
        protected HspaDschBlockCount(System.Collections.Generic.IDictionary<int, int> value, NORRIRA.Domain.Refinement.InformationElementDescriptor descriptor, NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, bool inContext) : base(value, descriptor, utcTime, providerInstanceIdentity, inContext)
        {
        }
    }
}
