/*
 * Integer element for a satellite count. Every instance shares one cache, built in the static
 * constructor, which GetValue and GetValues query by time and provider and which OnGetCache
 * returns to the base class. Both accessors fall back to null or an empty string when the element
 * is invalid.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Publisher;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business.Positioning;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    public sealed partial class NumberOfSatellites : InformationElement<NumberOfSatellites, Int32>
    {
        private static InformationElementCache<NumberOfSatellites> m_cache;

        public override int? ToInt32(int key, Unit unit)
        {
            // The key and unit arguments are ignored. Only the parameterless IsValid decides
            // whether the count is returned.
            if (IsValid())
            {
                return Value;
            }

            return null;
        }

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid())
            {
                return string.Empty;
            }

            // Invariant culture gives the same digits on any machine: 12 always becomes "12".
            return Value.ToString(CultureInfo.InvariantCulture);
        }

        public static NumberOfSatellites GetValue(UtcTime time, ProviderCompoundIdentity providerInstanceIdentity)
        {
            return m_cache.GetTypedValue(time, providerInstanceIdentity);
        }

        public static IEnumerable<NumberOfSatellites> GetValues(UtcTime time, ProviderCompoundIdentity providerInstanceIdentity, Predicate<NumberOfSatellites> predicate)
        {
            // The predicate is passed to the cache, which filters the values for the given time
            // and provider.
            return m_cache.GetTypedValues(time, providerInstanceIdentity, predicate);
        }

        static NumberOfSatellites()
        {
            m_cache = InformationElementCacheFactory.Instance.CreateCache<NumberOfSatellites>();
        }

        protected override InformationElementCache OnGetCache()
        {
            return m_cache;
        }
    }
}
