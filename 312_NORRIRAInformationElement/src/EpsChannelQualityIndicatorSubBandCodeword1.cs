/*
 * Exposes a dictionary of integers as keyed values, where each dictionary key is one addressable
 * entry. Every accessor checks InContext first, so an out-of-context element reports no keys,
 * rejects every key, and yields null or an empty string. The unit argument is ignored, and the
 * stored integer is returned unchanged.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsChannelQualityIndicatorSubBandCodeword1 :
        InformationElement<EpsChannelQualityIndicatorSubBandCodeword1, IDictionary<int, int>>
    {
        public override IEnumerable<int> PossibleKeys
        {
            get
            {
                // When out of context, an empty collection is returned without reading Value.
                if (!InContext)
                {
                    return new Collection<int>();
                }
                return Value.Keys;
            }
        }

        public override bool IsKeyValid(int key)
        {
            if (InContext)
            {
                return Value.ContainsKey(key);
            }
            return false;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            if (InContext)
            {
                int value;
                if (Value.TryGetValue(key, out value))
                {
                    return value;
                }
            }
            return null;
        }

        public override string ToString(int key, Unit unit)
        {
            int value;
            if (InContext && Value.TryGetValue(key, out value))
            {
                return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            return string.Empty;
        }
    }
}
