/*
 * Turns each neighbor-set channel and pilot PN element into the list of its channel numbers.
 * Equipment disconnect, or an element that is null or out of context, produces an out-of-context
 * result at the element's time instead. OnActivate routes incoming elements by information element
 * identity, and OnCreateDefault supplies a fresh instance of this same composer.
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
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerProducerIdentity(ProducerIdentity.Reiwa)]
    [ComposerDependency(InformationElementIdentity.CdmaNeighborSetChannelPilotPn)]
    public sealed class CdmaNeighborSetChannelNumberComposer : NORRIRA.InformationElement.CdmaNeighborSetChannelNumberComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Branches are matched by identity, so an element reaches a handler only when its
            // identity matches the one tested here.
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<InternalCdmaNeighborSetChannelPilotPn>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaNeighborSetChannelPilotPn), OnInternalCdmaNeighborSetChannelPilotPn),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaNeighborSetChannelNumberComposer();
        }

        /// <summary>
        /// Keeps the source order, so entry i of the output belongs to entry i of the input. For
        /// example, pairs (283, 12) and (283, 40) give [283, 283]. Duplicate channel numbers are
        /// kept and not merged. The list is handed to CreateIfChanged rather than Create.
        /// </summary>
        private void OnInternalCdmaNeighborSetChannelPilotPn(InternalCdmaNeighborSetChannelPilotPn ie)
        {
            if (ie.IsNotNullAndInContext())
                CreateIfChanged(ie.UtcTime, ie.Value.Select(channelPn => channelPn.ChannelNumber).ToList());
            else
                CreateOutOfContext(ie.UtcTime);
        }
    }
}
