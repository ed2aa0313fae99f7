/*
 * Exposes the reduction and post-reduction providers registered in the Unity container as two
 * sequences. Each property calls the base resolver's ResolveAll every time it is read.
 */
using System.Collections;
using System.Collections.Generic;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Container;
using NORRIRA.Domain.DataReduction;

namespace NORRIRA.DataReduction
{
    /// <summary>
    /// Resolve service for reduction provider.
    /// </summary>
    public sealed class ReductionProviderResolver : BaseResolver
    {
        public ReductionProviderResolver(IUnityContainer container)
            : base(container)
        {
        }

        /// <summary>
        /// Gets enumerable to enumerate reduction provider.
        /// </summary>
        internal IEnumerable<IReductionProvider> ReductionProviders
        {
            get
            {
                return ResolveAll<IReductionProvider>();
            }
        }

        /// <summary>
        /// Works the same as ReductionProviders, but for the IPostReductionProvider registrations.
        /// </summary>
        internal IEnumerable<IPostReductionProvider> PostReductionProviders
        {
            get
            {
                return ResolveAll<IPostReductionProvider>();
            }
        }
    }
}
