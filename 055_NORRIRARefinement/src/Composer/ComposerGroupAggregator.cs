#region Using directives
using System;
using System.Collections.Generic;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Refinement.Composer
{
    /// <summary>
    /// The ComposerGroupAggregator runs a list of supplied IComposerGroup-objects on a composition container.
    /// Each group must implement the <see cref="IComposerGroup" /> interface.
    /// </summary>
    public class ComposerGroupAggregator : IComposerGroupAggregator
    {
        /// <summary>
        /// Initializes a new instance of the ComposerGroupAggregator with the given ComposerGroups.
        /// </summary>
        /// <param name="composerGroups">The composer groups to run.</param>
        internal ComposerGroupAggregator(IEnumerable<IComposerGroup> composerGroups)
        {
            this.composerGroups = new List<IComposerGroup>();
            informationElementStatistics = new Dictionary<InformationElementIdentity, long>();

            this.composerGroups = composerGroups;
            response = null;
        }



        #region IComposerGroupAggregator Members


        /// <summary>
        /// This method activates the ComposerGroups, by delegating control to the ComposerGroup's
        /// Activate method.
        /// </summary>
        /// <param name="providerInstanceIdentity">An identity for this Composer instance. If multiple Composer
        /// instances are used within the same composition container, this may eliminate any uncertainty
        /// that may be aroused by the fact that multiple Composer instances uses the same container.</param>
        /// <param name="responseHandler"> A method that must be called each and every time the system
        /// have produced a composition.</param>
        public void Activate(ProviderCompoundIdentity providerInstanceIdentity, Action<ComposerGroupContainer> responseHandler)
        {

            foreach (IComposerGroup composerGroup in composerGroups)
            {
                composerGroup.Activate(providerInstanceIdentity);
            }

            response = responseHandler;
        }


        /// <summary>
        /// This method is used to send in a composition container to the aggregator. It will be
        /// the responsibility fo the aggregator to aggregate the container with the produced
        /// composition group objects.
        /// </summary>
        /// <param name="itemContainer"> The data container to be enriched with composition
        /// relations.</param>
        /// <exception cref="InvalidOperationException">The object have not been activated.</exception>
        public void Compose(ComposerGroupContainer itemContainer)
        {
            container = itemContainer;

            if (response == null)
            {
                throw new InvalidOperationException("It is not possible to Compose a container before the instance have been activated.");
            }

            foreach (IComposerGroup composerGroup in composerGroups)
            {
                // run the composer group, sending in the container so it can start composing
                composerGroup.Compose(itemContainer);
            }

            // communicate back the result
            response(container);
        }


        /// <summary>
        /// This method deactivates the ComposerGroup, after which the object should
        /// release all resources and be prepared for garbage collection.
        /// </summary>
        public void Deactivate()
        {
            foreach (IComposerGroup composerGroup in composerGroups)
            {
                composerGroup.Deactivate();
            }

            response = null;
        }
        #endregion
 
        #region Private Methods
        [System.Diagnostics.Conditional("REFINEMENT_TIMER")]
        private void SanityCheckComposerContainer()
        {
            if (container != null)
            {
                Dictionary<InformationElementIdentity, int> observedIes = CreateObservedIeCounts();

                TraceDuplicates(observedIes);
            }
        }

        private Dictionary<InformationElementIdentity, int> CreateObservedIeCounts()
        {
            Dictionary<InformationElementIdentity, int> observedIes = new Dictionary<InformationElementIdentity, int>();

            foreach (Domain.Refinement.InformationElement ie in container.ProducerResult)
            {
                if (ie.Identity != InformationElementIdentity.CompositeState)
                {
                    if (!observedIes.ContainsKey(ie.Identity))
                    {
                        observedIes.Add(ie.Identity, 1);
                    }
                    else
                    {
                        observedIes[ie.Identity] = observedIes[ie.Identity] + 1;
                    }
                }
            }

            return observedIes;
        }

        private void TraceDuplicates(Dictionary<InformationElementIdentity, int> observedIes)
        {
            foreach (KeyValuePair<InformationElementIdentity, int> entry in observedIes)
            {
                if (entry.Value > 1)
                {
                    var masterMessage = container.ProducerInput;
                    Tracer.Write(TraceCategory.REFINEMENT_COMPOSER, TraceEventType.WARNING, "MasterMesage: {0} has time: {1}, count: {2} keyvalue: {3}", ((IIdentifiable)masterMessage), ((IIdentifiable)masterMessage).UtcTime, entry.Value, entry.Key);
                }
            }
        }


        /// <summary>
        /// This one keeps track of the information elements that have been produced
        /// in the extracted container. If an information element has not been used/produced
        /// it is clear that a composer need to be removed or changed.
        /// </summary>
        [System.Diagnostics.Conditional("REFINEMENT_TIMER")]
        private void UpdateInformationElementStatistics()
        {
            numberOfProcessedMessages++;

            foreach (Domain.Refinement.InformationElement ie in container.ProducerResult)
            {
                if (ie.Identity != InformationElementIdentity.CompositeState)
                {
                    if (!informationElementStatistics.ContainsKey(ie.Identity))
                    {
                        informationElementStatistics.Add(ie.Identity, 1);
                    }
                    else
                    {
                        informationElementStatistics[ie.Identity] = informationElementStatistics[ie.Identity] + 1;
                    }
                }
            }
        }

        [System.Diagnostics.Conditional("REFINEMENT_TIMER")]
        private void TraceInformationElementStatistics()
        {
            foreach (KeyValuePair<InformationElementIdentity, long> entry in informationElementStatistics)
            {
                Tracer.Write(TraceCategory.REFINEMENT_COMPOSER, TraceEventType.MIL, "{0}%({0} of {1}) where produced for {2}", entry.Value, (((double)entry.Value) / numberOfProcessedMessages), entry.Key);
            }
        }
        #endregion

        #region Private Fields

        private readonly IEnumerable<IComposerGroup> composerGroups;

        private Action<ComposerGroupContainer> response;

        private ComposerGroupContainer container;

        private readonly Dictionary<InformationElementIdentity, long> informationElementStatistics;

        private long numberOfProcessedMessages = 0;
        #endregion
    }
}
