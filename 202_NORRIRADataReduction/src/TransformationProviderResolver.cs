using System.Collections;
using System.Collections.Generic;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Container;
using NORRIRA.Domain.DataReduction;

namespace NORRIRA.DataReduction
{
    /// <summary>
    /// Resolve service for transformation providers.
    /// </summary>
    public sealed class TransformationProviderResolver : BaseResolver
    {
        public TransformationProviderResolver(IUnityContainer container)
            : base(container)
        {
        }

        /// <summary>
        /// Gets enumerable to enumerate transformation provider.
        /// </summary>
        internal IEnumerable<ITransformationProvider> TransformationProvider
        {
            get
            {
                return ResolveAll<ITransformationProvider>();
            }
        }
    }
}
