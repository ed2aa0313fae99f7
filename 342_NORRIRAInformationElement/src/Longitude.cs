/*
 * Wraps a positioning longitude as an information element whose numeric and text forms are
 * suppressed unless both the base checks and the longitude itself report validity. One type-wide
 * cache, built in the static constructor, backs the static lookups by time and provider identity
 * and is handed to the base class through OnGetCache.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Business.Positioning;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Publisher;

    public sealed partial class Longitude
        : InformationElement<Longitude, Business.Positioning.Longitude>
    {
        /// <summary>
        /// Shared by every Longitude instance and assigned once in the static constructor, which
        /// runs before any static lookup can reach it.
        /// </summary>
        private static InformationElementCache<Longitude> cache;

        public override bool IsValid(int key, Unit unit)
        {
            return base.IsValid(key, unit) && Value.Valid;
        }

        public override double? ToDouble(int key, Unit unit)
        {
            // An invalid element yields null, not a number, so callers can tell a missing
            // longitude from a real 0 degree value.
            return IsValid(key, unit) ? Value.ToDouble() : (double?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToString(unit) : String.Empty;
        }

        public static Longitude GetValue(UtcTime time, ProviderCompoundIdentity providerInstanceIdentity)
        {
            return cache.GetTypedValue(time, providerInstanceIdentity);
        }

        public static Longitude GetNextValue(UtcTime time, ProviderCompoundIdentity providerInstanceIdentity)
        {
            return cache.GetNextTypedValue(time, providerInstanceIdentity);
        }

        public static IEnumerable<Longitude> GetValues(UtcTime time, ProviderCompoundIdentity providerInstanceIdentity, Predicate<Longitude> predicate)
        {
            return cache.GetTypedValues(time, providerInstanceIdentity, predicate);
        }

        protected override InformationElementCache OnGetCache()
        {
            return cache;
        }

        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<double?>(this, () => ToDouble());
        }

        static Longitude()
        {
            cache = InformationElementCacheFactory.Instance.CreateCache<Longitude>();
        }
    }
}
