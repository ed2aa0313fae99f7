/*
 * Turns each decoded LTE ANR activation element into a neighbour-reported event whose value names
 * the activation kind. OnActivate builds one choice of three receivers, each matching one element
 * identity and routing it to its own handler. The handlers keep no state between elements. Each
 * one passes the element's UTC time and a fixed enum value to Create.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerProducerIdentity(ProducerIdentity.NorriraDevice)]
    [ComposerDependency(InformationElementIdentity.EPS_ANR_INTRA_FREQ_LTE_ACTIVATED)]
    [ComposerDependency(InformationElementIdentity.EPS_ANR_INTER_FREQ_LTE_ACTIVATED)]
    [ComposerDependency(InformationElementIdentity.EPS_ANR_INTER_RAT_LTE_ACTIVATED)]
    public sealed class EpsAnrNeighborReportedComposer : NORRIRA.InformationElement.EpsAnrNeighborReportedComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The choice holds one receiver per dependency declared on the class. An element is
            // routed by its identity, and the typed receiver hands it to the matching handler.
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
                ComposerTaskBuilder.Receive<EpsAnrInterfrequencyLteActivated>(ie => ie.IsInformationElement(InformationElementIdentity.EPS_ANR_INTER_FREQ_LTE_ACTIVATED), OnEpsAnrInterfrequencyLteActivated),
                ComposerTaskBuilder.Receive<EpsAnrIntrafrequencyLteActivated>(ie => ie.IsInformationElement(InformationElementIdentity.EPS_ANR_INTRA_FREQ_LTE_ACTIVATED), OnEpsAnrIntrafrequencyLteActivated),
                ComposerTaskBuilder.Receive<EpsAnrInterratLteActivated>(ie => ie.IsInformationElement(InformationElementIdentity.EPS_ANR_INTER_RAT_LTE_ACTIVATED), OnEpsAnrInterratLteActivated)
            });
        }

        protected override IComposer OnCreateDefault()
        {
            // A fresh instance is returned, so a default composer starts with no state.
            return new EpsAnrNeighborReportedComposer();
        }

        private void OnEpsAnrInterfrequencyLteActivated(EpsAnrInterfrequencyLteActivated ie)
        {
            // Skip the element unless IsNotNullAndInContext accepts it. A rejected element creates
            // no event.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // Inter-frequency activation maps to INTER_FREQUENCY, and the event uses the
                // element's own timestamp.
                Create(ie.UtcTime, EpsAnrNeighborReportedValue.INTER_FREQUENCY);
            }
        }

        private void OnEpsAnrIntrafrequencyLteActivated(EpsAnrIntrafrequencyLteActivated ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // Same guard as the other handlers; intra-frequency activation maps to
                // INTRA_FREQUENCY.
                Create(ie.UtcTime, EpsAnrNeighborReportedValue.INTRA_FREQUENCY);
            }
        }

        private void OnEpsAnrInterratLteActivated(EpsAnrInterratLteActivated ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // Inter-RAT activation maps to INTER_RAT, which is the third and last of the
                // values produced here.
                Create(ie.UtcTime, EpsAnrNeighborReportedValue.INTER_RAT);
            }
        }
    }
}
