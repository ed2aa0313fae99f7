/*
 * Projects the internal combined channel/pilot PN active set onto its pilot PNs. OnActivate
 * registers a single receive task for that element. An in-context element has its pilot PNs
 * collected in active-set order and passed to CreateIfChanged. Otherwise the result is marked out
 * of context at the element's time.
 */
using System.Collections.Generic;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerProducerIdentity(ProducerIdentity.Internal)]
    [ComposerDependency(InformationElementIdentity.CdmaActiveSetChannelPilotPn)]
    public sealed class CdmaActiveSetPilotPnComposer : global::NORRIRA.InformationElement.CdmaActiveSetPilotPnComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<InternalCdmaActiveSetChannelPilotPn>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaActiveSetChannelPilotPn), OnInternalCdmaActiveSetChannelPilotPn);
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaActiveSetPilotPnComposer();
        }

        private void OnInternalCdmaActiveSetChannelPilotPn(InternalCdmaActiveSetChannelPilotPn ie)
        {            
            if (ie.IsNotNullAndInContext())
            {            
                // The list is in the same order as ie.Value, so it lines up index for index with
                // the channel-number output built from the same element.
                var values = new List<CdmaPilotPn>();
                foreach (CdmaChannelPilotPn value in ie.Value)
                    values.Add(value.PilotPn);
                CreateIfChanged(ie.UtcTime, values);
            }            
            else
                CreateOutOfContext(ie.UtcTime);
        }
    }
}
