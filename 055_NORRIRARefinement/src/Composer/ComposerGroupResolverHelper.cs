namespace NORRIRA.Refinement.Composer
{
    using System.Collections.Generic;
    using System.Linq;
    using Core.Trace;
    using Domain.Refinement;
    using IdentityRepository;
    using Properties;

    internal class ComposerGroupResolverHelper
    {
        public static IList<IComposer> GetValidContainerComposers(IEnumerable<IComposer> composers)
        {
            var containerComposers = composers.Where(composer => composer is ContainerComposer);
            return containerComposers.Select(x => x.CreateDefault()).ToList(); // Create new instance to ensure correct generation
        }

        /// <summary>
        /// Fresh instances of the composers, other than the container composers, that serve one of the producers
        /// and, where they name models, the model.
        /// </summary>
        public static IList<IComposer> GetValidComposers(IEnumerable<IComposer> composers, Identity modelIdentity, IEnumerable<ProducerIdentity> producerIdentities)
        {
            var producers = producerIdentities.ToList();
            return composers
                .Where(composer => !(composer is ContainerComposer))
                .Where(composer => composer.ProducerIdentities.Any(producers.Contains))
                .Where(composer => !composer.ModelIdentities.Any() || composer.ModelIdentities.Contains(modelIdentity))
                .Select(composer => composer.CreateDefault())
                .ToList();
        }

        public static IList<IComposerGroup> GetGroups(IEnumerable<IComposer> composers)
        {
            return composers
                .GroupBy(composer => composer.Generation)
                .OrderBy(composergroup => composergroup.Key)
                .Select(composergroup => (IComposerGroup)new ComposerGroup(composergroup.Key, composergroup))
                .ToList();
        }

        /// <summary>
        /// Validates the dependencies.
        /// </summary> 
        /// <param name="composers">The comps.</param>
        public static bool ValidateDependencies(IList<IComposer> composers)
        {
            var ok = composers.Any();
            foreach (var comp in composers.Where(comp => comp.DependentInformationElementIdentities.Any()))
            {
                foreach (var id in comp.DependentInformationElementIdentities)
                {
                    // validate that the composer which contains a composition to the information element identity is assembled before the composer with the dependency
                    var c = composers.Where(cp => cp.ComposesInformationElements.Contains(id) && cp.Generation < comp.Generation).Count();
                    if (c == 0)
                    {
                        ok = false;
                        // Find the producerId for the missing composer and provide that in error trace.
                        var firstProducerId = comp.ProducerIdentities.First();
                        // find the generation for faulty dependecy.
                        var tmp = composers.Where(cp => cp.ComposesInformationElements.Contains(id)).ToList();

                        if (!tmp.Any())
                        {
                            Tracer.Write(TraceCategory.Error, TraceEventType.Error, Resources.ComposerGroupResolverHelper_ValidateDependencies_ERRORTrace_NoRegisteredComposerHasCalculatedInformationElementWith, comp.ToString(), firstProducerId, comp.Generation, id);
                        }
                        else
                        {
                            var firstDepGen = tmp.First().Generation;
                            Tracer.Write(TraceCategory.Error, TraceEventType.Error, Resources.ComposerGroupResolverHelper_ValidateDependencies_ERRORTrace_CalculatedInformationElementIsExpectedToExistInSomeGenerationBeforeCalculationIsPerformed, comp.ToString(), firstProducerId, comp.Generation, id, firstDepGen);
                        }
                    }
                }

                if (!ok)
                {
                    break;
                }
            }

            return ok;
        }
    }
}
