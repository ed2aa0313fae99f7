using System;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Domain.Refinement
{
    /// <summary>
    /// Provides a basic cache mechanism for <see cref="InformationElement">InformationElements</see>.
    /// </summary>
    public abstract class InformationElementCache
    {
        /// <summary>
        /// Caches an <see cref="InformationElement">InformationElement</see> and returns the cache key.
        /// </summary>
        /// <returns>
        /// The number of <see cref="UnitValue">UnitValues</see>, contained in the given 
        ///  <see cref="InformationElement">InformationElements</see>
        /// </returns>
        public abstract long SetValue(InformationElement ie);

        /// <summary>
        /// Gets a <see cref="InformationElement">InformationElement</see> value that matches the time.
        /// </summary>
        /// <param name="time">The time.</param>
        /// <param name="providerInstanceIdentity">The providerInstanceIdentity.</param>
        /// <returns>
        /// A <see cref="InformationElement">InformationElement</see> or null.
        /// </returns>
        public abstract InformationElement GetValue(UtcTime time, ProviderCompoundIdentity providerInstanceIdentity);

        /// <summary>
        /// Gets a <see cref="InformationElement">InformationElement</see> value that is considered the most recent, but not beyond the time.
        /// </summary>
        /// <param name="time">The time.</param>
        /// <param name="providerInstanceIdentity">The principal identity.</param>
        /// <returns>
        /// A <see cref="InformationElement">InformationElement</see> or null.
        /// </returns>
        public abstract InformationElement GetNextValue(UtcTime time, ProviderCompoundIdentity providerInstanceIdentity);

        public abstract IEnumerable<InformationElement> GetValues(UtcTime time, ProviderCompoundIdentity providerInstanceIdentity, Predicate<InformationElement> predicate);

        /// <summary>
        /// Standard-Ctor - no Function.
        /// </summary>
        protected InformationElementCache()
        {
        }
    }
}
