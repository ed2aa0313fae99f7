/*
 * Combines the newest active, candidate and neighbor set Ec elements into a single Ec list for the
 * base composer. Three handlers keep the latest element of each kind and set a shared flag.
 * OnFinalCompose2 builds output only while that flag is set, reusing stored sets that did not
 * change in this cycle.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    [ComposerDependency(InformationElementIdentity.CdmaActiveSetEc)]
    [ComposerDependency(InformationElementIdentity.CdmaCandidateSetEc)]
    [ComposerDependency(InformationElementIdentity.CdmaNeighborSetEc)]
    [ComposerDependency(MessageIdentity.CdmaPilotSets)]
    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    public sealed class CdmaPilotSetEcComposer
    : NORRIRA.InformationElement.CdmaPilotSetEcComposer
    {
        /// <summary>
        /// Raised by any handler and cleared by OnFinalCompose2; without it, every final compose
        /// would emit again.
        /// </summary>
        private bool updated;

        /// <summary>
        /// Each field holds the most recent element of one set kind, or null before any has
        /// arrived.
        /// </summary>
        private CdmaActiveSetEc latestCdmaActiveSetEc;
        private CdmaCandidateSetEc latestCdmaCandidateSetEc;
        private CdmaNeighborSetEc latestCdmaNeighborSetEc;

        protected override IComposerTask OnActivate()
        {
            // Elements are matched by identity and type, then routed to the handler that stores
            // them.
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<CdmaActiveSetEc>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaActiveSetEc), 
                OnCdmaActiveSetEc) , ComposerTaskBuilder.Receive<CdmaCandidateSetEc>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaCandidateSetEc), 
                OnCdmaCandidateSetEc), ComposerTaskBuilder.Receive<CdmaNeighborSetEc>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaNeighborSetEc), 
                OnCdmaNeighborSetEc));
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (updated)
            {
                updated = false;

                // Order is active, candidate, neighbor, and null or out-of-context sets are
                // skipped. For example, with one active Ec, three candidate Ec and no neighbor set
                // yet, the list holds four values.
                List<Ec> ecList = new List<Ec>();

                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestCdmaActiveSetEc))
                {
                    ecList.AddRange(latestCdmaActiveSetEc.Value);
                }

                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestCdmaCandidateSetEc))
                {
                    ecList.AddRange(latestCdmaCandidateSetEc.Value);
                }

                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestCdmaNeighborSetEc))
                {
                    ecList.AddRange(latestCdmaNeighborSetEc.Value);
                }

                // An empty list, where every set was skipped or empty, becomes an out-of-context
                // result at the input's UTC time. A non-empty list is passed to Create
                // unconditionally.
                if (ecList.Count > 0)
                {
                    Create(producerInput.UtcTime, ecList);
                }
                else
                {
                    CreateOutOfContext(producerInput.UtcTime);
                }
            }
        }

        protected override IComposer OnCreateDefault()
        {
            // A new instance has no stored sets and its flag cleared.
            return new CdmaPilotSetEcComposer();
        }

        private void OnCdmaActiveSetEc(CdmaActiveSetEc ie)
        {
            latestCdmaActiveSetEc = ie;
            updated = true;
        }

        private void OnCdmaCandidateSetEc(CdmaCandidateSetEc ie)
        {
            latestCdmaCandidateSetEc = ie;
            updated = true;
        }

        private void OnCdmaNeighborSetEc(CdmaNeighborSetEc ie)
        {
            latestCdmaNeighborSetEc = ie;
            updated = true;
        }
    }
}
