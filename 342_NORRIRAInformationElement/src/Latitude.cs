/*
 * Latitude element whose value is a business Latitude. A single cache, created in the static
 * constructor, holds every Latitude. The static lookups read from it, and OnGetCache hands it to
 * the base class. Validity needs both the base check and the value's own Valid flag. The numeric
 * and text accessors return null or an empty string when that fails. The contract carries the
 * value as a nullable double.
 */
using System;
using System.Collections.Generic;

using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Publisher;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    public sealed partial class Latitude : InformationElement<Latitude, NORRIRA.Business.Positioning.Latitude>
    {
        private static InformationElementCache<Latitude> cache;
        public override bool IsValid(int key, Unit unit)
        {
            // Base validity alone is not enough: a value flagged invalid also makes the element
            // invalid.
            if (base.IsValid(key, unit))
            {
                return this.Value.Valid;
            }

            return false;
        }

        public override Double? ToDouble(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                return this.Value.ToDouble();
            }

            return null;
        }

        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }

            return this.Value.ToString(unit); 
        }

        public static Latitude GetValue(UtcTime time, ProviderCompoundIdentity providerInstanceIdentity)
        {
            // All three lookups take a time and a provider identity and delegate to the shared
            // cache.
            return cache.GetTypedValue(time, providerInstanceIdentity);
        }

        public static Latitude GetNextValue(UtcTime time, ProviderCompoundIdentity providerInstanceIdentity)
        {
            return cache.GetNextTypedValue(time, providerInstanceIdentity);
        }

        public static IEnumerable<Latitude> GetValues(UtcTime time, ProviderCompoundIdentity providerInstanceIdentity, Predicate<Latitude> predicate)
        {
            return cache.GetTypedValues(time, providerInstanceIdentity, predicate);
        }

        static Latitude()
        {
            cache = InformationElementCacheFactory.Instance.CreateCache<Latitude>();
        }

        protected override InformationElementCache OnGetCache()
        {
            return cache;
        }

        protected override Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // The value is read through a delegate, so it is taken when the contract invokes it,
            // not when the contract is built.
            return new InformationElementContract<double?>(this, () => { return this.ToDouble(); });
        }
    }
}
