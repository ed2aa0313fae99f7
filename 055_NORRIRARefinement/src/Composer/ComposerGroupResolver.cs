/*
 * Lazily gathers every composer from the container's composer resolvers and hands out, per model
 * and producer set, fresh composer copies grouped by generation. The first touch of allComposers
 * runs Init through resolvers, so ComposerGenerations.Initialize always runs before any composer
 * is resolved. SetupFilter keeps a filter between calls: GetComposers draws from the filtered
 * composers while one is set, and from all composers otherwise. Container composers skip both the
 * filter and the model and producer checks and are appended as one extra group after the
 * generation groups.
 */
namespace NORRIRA.Refinement.Composer
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Core.Container;
    using Domain.Refinement;
    using IdentityRepository;

    /// <summary>
    /// Class that holds a list of IComposerResolver
    /// </summary>
    public class ComposerGroupResolver : BaseResolver, IComposerGroupResolver
    {
        /// <summary>
        /// Init runs once, on the first read of Value, and allComposers reads it, so resolvers are
        /// never built before they are needed.
        /// </summary>
        private readonly Lazy<List<IComposerResolver>> resolvers;
        private readonly Lazy<List<IComposer>> allComposers;

        /// <summary>
        /// Null means no filter is active; both filter fields are set to null together and set
        /// together.
        /// </summary>
        private ICollection<IComposer> filteredComposers;
        private ICollection<InformationElementIdentity> filteredInformationElementIdentities;

        /// <summary>
        /// Initializes a new instance of the <see cref="ComposerGroupResolver"/> class.
        /// </summary>
        public ComposerGroupResolver(Microsoft.Practices.Unity.IUnityContainer container)
            : base(container)
        {
            this.resolvers = new Lazy<List<IComposerResolver>>(this.Init);
            this.allComposers = new Lazy<List<IComposer>>(this.ResolveComposers);
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public void Initialize()
        {
            // Reading Value forces resolver and composer resolution now instead of on the first
            // GetComposers call.
            var fallback = this.allComposers.Value;
        }

        /// <summary>
        /// Filters the specified information element identities.
        /// </summary>
        /// <param name="informationElementIdentities">The information element identities.</param>
        public void SetupFilter(params InformationElementIdentity[] informationElementIdentities)
        {
            if (!informationElementIdentities.Any())
            {
                // if no specific filters are given, use all composers
                this.filteredComposers = null;
                this.filteredInformationElementIdentities = null;
                return;
            }

            // if the filter has changed
            if (this.filteredInformationElementIdentities == null || this.filteredInformationElementIdentities.Except(informationElementIdentities).Any()
                || informationElementIdentities.Except(this.filteredInformationElementIdentities).Any())
            {
                // Rebuilding happens only when the sets differ in either direction, so {A, B}
                // followed by {B, A} keeps the cached composers because both Except calls come
                // back empty.
                this.filteredComposers = this.FilterComposers(informationElementIdentities);
                this.filteredInformationElementIdentities = informationElementIdentities;
            }
        }

        /// <summary>
        /// Gets the composer.
        /// </summary>
        /// <param name="modelIdentity">The model identity.</param>
        /// <param name="identities">The identities.</param>
        /// <returns>
        /// The composer group aggregator.
        /// </returns>
        public IComposerGroupAggregator GetComposers(Identity modelIdentity, params ProducerIdentity[] identities)
        {
            IList<IComposerGroup> composerGroups;
            // With no filter active this falls back to the full composer list.
            var validComposers = ComposerGroupResolverHelper.GetValidComposers(this.filteredComposers ?? this.allComposers.Value, modelIdentity, identities);

            if (validComposers.Any())
            {
                // Dependency checking runs only when ComposerGenerations.Validate is set; the
                // helper traces each missing or late dependency before this throws.
                if (ComposerGenerations.Validate && !ComposerGroupResolverHelper.ValidateDependencies(validComposers))
                {
                    throw new InvalidOperationException($"Could not complete validation of {nameof(IComposer)}s");
                }

                composerGroups = ComposerGroupResolverHelper.GetGroups(validComposers);
            }
            else
            {
                composerGroups = new List<IComposerGroup>();
            }

            // Drawn from all composers, not the filtered list, so container composers are offered
            // whatever filter is set.
            var containerComposers = ComposerGroupResolverHelper.GetValidContainerComposers(this.allComposers.Value);

            if (containerComposers.Any())
            {
                var containerComposerGroup = new ContainerComposerGroup(containerComposers);
                composerGroups.Add(containerComposerGroup);
            }

            return new ComposerGroupAggregator(composerGroups);
        }

        internal ICollection<IComposer> AllComposers => 
            this.allComposers.Value;

        private ICollection<IComposer> FilterComposers(IEnumerable<InformationElementIdentity> identities)
        {
            // A composer appears here once for each of its composed elements that is in the
            // requested set.
            var composers = (from c in this.AllComposers
                             from i in c.ComposesInformationElements
                             select new { c, i }
                                 into o
                                 where identities.Contains(o.i)
                                 select o.c).ToList();

            // get all dependencies
            var mores = (from c in composers from i in c.DependentInformationElementIdentities select i).Distinct().ToList();
            // Composers with no dependent elements end the recursion here.
            if (!mores.Any())
            {
                return composers;
            }

            // Recursing on the dependencies pulls in their composers, whose own dependencies are
            // followed in turn.
            var moreComposers = this.FilterComposers(mores);
            composers.AddRange(moreComposers);

            // remove duplicates
            return composers.Distinct().ToList();
        }

        private List<IComposerResolver> Init()
        {
            // Initialize non-box owned composer generations
            ComposerGenerations.Initialize();
            // Resolution comes after ComposerGenerations.Initialize, so generations are set up
            // before any resolver is built.
            return this.ResolveAll<IComposerResolver>().ToList();
        }

        private List<IComposer> ResolveComposers()
        {
            // Flattens each resolver's composers into one list, in resolver order.
            return this.resolvers.Value
                .SelectMany(resolver => resolver.Composers, (resolver, composer) => composer)
                .ToList();
        }
    }
}
