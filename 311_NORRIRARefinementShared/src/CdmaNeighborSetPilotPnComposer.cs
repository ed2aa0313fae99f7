/*
 * Turns each neighbor-set channel and pilot PN element into the list of its pilot PNs, in the same
 * order. A null or out-of-context element produces an out-of-context result. This composer
 * declares no equipment disconnect dependency and has no handler for it, so only the channel and
 * pilot PN element drives its output.
 */
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    [ComposerProducerIdentity(ProducerIdentity.Reiwa)]
    [ComposerDependency(InformationElementIdentity.CdmaNeighborSetChannelPilotPn)]
    public sealed class CdmaNeighborSetPilotPnComposer : NORRIRA.InformationElement.CdmaNeighborSetPilotPnComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<InternalCdmaNeighborSetChannelPilotPn>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaNeighborSetChannelPilotPn), OnInternalCdmaNeighborSetChannelPilotPn));
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaNeighborSetPilotPnComposer();
        }

        /// <summary>
        /// For example, pairs (283, 12) and (384, 40) give [12, 40]. The list is built fresh for
        /// each element and passed to CreateIfChanged.
        /// </summary>
        private void OnInternalCdmaNeighborSetChannelPilotPn(InternalCdmaNeighborSetChannelPilotPn ie)
        {
            if (ie.IsNotNullAndInContext())
                CreateIfChanged(ie.UtcTime, ie.Value.Select(pilotPn => pilotPn.PilotPn).ToList());
            else
                CreateOutOfContext(ie.UtcTime);
        }
    }
}
