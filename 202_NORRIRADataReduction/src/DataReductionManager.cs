/*
 * Builds chains of reduction, post-reduction and transformation providers for a set of producer
 * identities. Each public factory keeps the providers its resolver offers that are registered for
 * any requested producer. It stamps each with the model identity, links them in resolver order
 * through NextReducer and returns the head. When nothing matches, it builds a null or empty
 * provider from the Unity container instead.
 */
using System;
using System.Linq;

using NORRIRA.DataModel;
using NORRIRA.Domain.DataReduction;
using NORRIRA.IdentityRepository;
using Microsoft.Practices.Unity;

namespace NORRIRA.DataReduction
{
    public sealed class DataReductionManager : IDataReductionManager
    {
        private readonly ReductionProviderResolver reductionProviderResolver;
        private readonly TransformationProviderResolver transformationProviderResolver;
        private readonly IUnityContainer container;

        /// <summary>
        /// Unlike the other two factories, this one takes no model identity argument and passes
        /// this instance's ModelIdentity property.
        /// </summary>
        public IReductionProvider CreateReductionFilters(params ProducerIdentity[] identities)
        {
            return PrepareProvider<ReductionProvider, Message>(reductionProviderResolver.ReductionProviders.OfType<ReductionProvider>(), c => new EmptyReductionProvider(c), ModelIdentity, identities);
        }

        public IPostReductionProvider CreatePostReductionFilters(Identity modelIdentity, params ProducerIdentity[] identities)
        {
            return PrepareProvider<PostReductionProvider, IIdentifiable>(reductionProviderResolver.PostReductionProviders.OfType<PostReductionProvider>(), c => new NullPostReductionProvider(c), modelIdentity, identities);
        }

        public ITransformationProvider CreateTransformationFilters(Identity modelIdentity, params ProducerIdentity[] identities)
        {
            return PrepareProvider<TransformationProvider, IIdentifiable>(transformationProviderResolver.TransformationProvider.OfType<TransformationProvider>(), c => new NullTransformationProvider(c), modelIdentity, identities);
        }

        public DataReductionManager(ReductionProviderResolver reductionResolver, TransformationProviderResolver transformationResolver, IUnityContainer container)
        {
            this.reductionProviderResolver = reductionResolver;
            this.transformationProviderResolver = transformationResolver;
            this.container = container;
        }

        public Identity ModelIdentity { get; private set; }

        /// <summary>
        /// Shared by all three factories. A null identities array throws ArgumentNullException,
        /// while an empty array matches no provider and yields the fallback from
        /// emptyProviderFactory.
        /// </summary>
        private TProvider PrepareProvider<TProvider, TData>(System.Collections.Generic.IEnumerable<TProvider> providers, System.Func<IUnityContainer, TProvider> emptyProviderFactory, Identity modelIdentity, params ProducerIdentity[] identities) where TProvider : DataReduction<TData> where TData : class
        {
            if (identities == null)
                throw new ArgumentNullException("identities");

            // A provider qualifies when its ProducerIdentities contains at least one requested
            // identity. The list keeps the resolver's order with one entry per matching provider,
            // even when it matches several identities.
            System.Collections.Generic.List<TProvider> identifiers = providers.Where(provider => System.Linq.Enumerable.Any(identities, identity => provider.ProducerIdentities.Contains(identity))).ToList();
            TProvider first = default(TProvider);

            if (identifiers.Any())
            {
                // Walking backwards lets each provider point at the one after it: matches A, B, C
                // give C first, then B.NextReducer = C, then A.NextReducer = B, and A is returned
                // as the head.
                foreach (TProvider provider in identifiers.AsEnumerable().Reverse())
                {
                    provider.ModelIdentity = modelIdentity;

                    if (first != null)
                        provider.NextReducer = first;

                    first = provider;
                }
            }
            else
                return emptyProviderFactory.Invoke(container);

            return first;
        }
    }
}
