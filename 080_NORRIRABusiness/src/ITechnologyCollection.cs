using System;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Business
{
    /// <summary>
    /// Contains a collection of technologies belonging to a profile.
    /// </summary>
    /// <remarks>Is loaded from any optimized IdentityRepository.</remarks>
    public interface ITechnologyCollection : IReadOnlyCollection<Technology>
    {
        /// <summary>
        /// Fetches an collection of (runtime) technologies from an single identity. 
        /// </summary>
        /// <param name="identity">The identity of the wanted technology.</param>
        /// <returns>A wanted technology specific to a profiles collection of technologies.</returns>
        ITechnology GetTechnology(Guid identity);
        /// <summary>
        /// Filters out and returns all the collections technologies using the passed sink(s)
        /// </summary>
        /// <param name="identities">Works as a filter to determine which technologies are to be returend.</param>
        /// <returns>A collection containing the resulting technologies.</returns>
        ITechnologyCollection GetTechnologies(params Guid[] identities);
        /// <summary>
        /// Filters out and returns all the collections technologies using the passed radio technologies as a sink.
        /// </summary>
        /// <param name="radioTechnologies">Works as a filter to determine which technologies are to be returend.</param>
        /// <returns>A collection containing the resulting technologies.</returns>
        ITechnologyCollection GetTechnologies(params RadioTechnology[] radioTechnologies);
    }
}
