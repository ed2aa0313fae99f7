/*
 * Stores a positioning quality indicator as an integer-valued information element and exposes it
 * again as the positioning type by casting the stored number. A type-wide cache created in the
 * static constructor serves the static time and provider lookups.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Business.Positioning;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Publisher;

    public sealed partial class QualityIndicator
        : InformationElement<QualityIndicator, int>
    {
        private static InformationElementCache<QualityIndicator> m_cache;

        /// <summary>
        /// Converts the stored integer on each read; the base Value stays the raw number that
        /// ToInt32 returns.
        /// </summary>
        public Business.Positioning.QualityIndicator Value { get { return (Business.Positioning.QualityIndicator)base.Value; } }

        public override int? ToInt32(int key, Unit unit)
        {
            // Validity is checked through the parameterless IsValid, so key and unit play no part
            // here; an invalid element gives null.
            return IsValid() ? base.Value : (int?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.ToString() : String.Empty;
        }

        public static QualityIndicator GetValue(UtcTime time, ProviderCompoundIdentity providerInstanceIdentity)
        {
            return m_cache.GetTypedValue(time, providerInstanceIdentity);
        }

        public static IEnumerable<QualityIndicator> GetValues(UtcTime time, ProviderCompoundIdentity providerInstanceIdentity, Predicate<QualityIndicator> predicate)
        {
            return m_cache.GetTypedValues(time, providerInstanceIdentity, predicate);
        }

        protected override InformationElementCache OnGetCache()
        {
            return m_cache;
        }

        static QualityIndicator()
        {
            m_cache = InformationElementCacheFactory.Instance.CreateCache<QualityIndicator>();
        }
    }
}
