/*
 * Wraps a positioning speed value as an information element that can be looked up by time and
 * provider instance. One static cache per type is created when the type is first used, and the
 * lookups and OnGetCache all share it. The query methods first check validity, then return null or
 * an empty string for an invalid element, or else convert the wrapped value into the requested
 * unit. ToContract exposes the value as a nullable double in centimetres per second.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business.Positioning;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Publisher;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class Speed : InformationElement<Speed, global::NORRIRA.Business.Positioning.Speed>
    {
        static Speed()
        {
            // The static constructor runs before any static member is used, so the cache exists
            // before GetValue, GetValues or OnGetCache can reach it.
            cache = InformationElementCacheFactory.Instance.CreateCache<Speed>();
        }

        #region Get methods

        public override System.Boolean IsValid(Int32 key, global::NORRIRA.DataModel.Unit unit)
        {
            // Validity needs two checks: the base check must pass, and then the wrapped speed must
            // itself be valid.
            if (!base.IsValid(key, unit))
                return false;

            return base.Value.IsValid;
        }

        public override System.Nullable<System.Double> ToDouble(Int32 key, global::NORRIRA.DataModel.Unit unit)
        {
            // An invalid element gives null rather than a number, so callers can tell "no value"
            // apart from a zero speed.
            return IsValid(key, unit) ? base.Value.ToDouble(unit) : null;
        }

        public override String ToString(Int32 key, global::NORRIRA.DataModel.Unit unit)
        {
            return IsValid(key, unit) ? base.Value.ToString(unit) : string.Empty;
        }

        /// <summary>
        /// `new` hides the inherited static GetValue, so callers get a typed Speed from the shared
        /// cache.
        /// </summary>
        public static new Speed GetValue(global::NORRIRA.DataModel.UtcTime time, ProviderCompoundIdentity providerInstanceIdentity)
        {
            return cache.GetTypedValue(time, providerInstanceIdentity);
        }

        /// <summary>
        /// Only the cached elements for this time and provider that match the predicate are
        /// returned.
        /// </summary>
        public static IEnumerable<Speed> GetValues(global::NORRIRA.DataModel.UtcTime time, ProviderCompoundIdentity providerInstanceIdentity, Predicate<Speed> predicate)
        {
            return cache.GetTypedValues(time, providerInstanceIdentity, predicate);
        }

        #endregion Get methods

        #region Overridden methods

        protected override InformationElementCache OnGetCache()
        {
            return cache;
        }

        protected override InformationElementContract ToContract()
        {
            // The lambda delays the conversion until the contract reads the value. It always uses
            // centimetres per second, the unit SpeedDescriptor registers as the SI unit.
            return new InformationElementContract<double?>(this, () => Value.ToDouble(global::NORRIRA.DataModel.Unit.CentimetersPerSecond));
        }

        #endregion Overridden methods

        #region private/protected/internal methods and variables

        private static InformationElementCache<Speed> cache;

        #endregion private/protected/internal methods and variables
    }
}
