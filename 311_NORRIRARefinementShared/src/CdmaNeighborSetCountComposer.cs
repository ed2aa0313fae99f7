/*
 * Publishes how many pilot PNs the current neighbor set holds, and marks the result out of context
 * on equipment disconnect. Incoming elements are routed by identity to one of two handlers. Unlike
 * the sibling composers, this one produces nothing at all when a pilot PN element is null or out
 * of context.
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
    [ComposerDependency(InformationElementIdentity.CdmaNeighborSetPilotPn)]
    [ComposerProducerIdentity(ProducerIdentity.Reiwa)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public sealed class CdmaNeighborSetCountComposer : NORRIRA.InformationElement.CdmaNeighborSetCountComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<CdmaNeighborSetPilotPn>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaNeighborSetPilotPn), OnCdmaNeighborSetPilotPn));
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaNeighborSetCountComposer();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// The count is the list length, duplicates included. For example, PNs [12, 40, 40] give 3,
        /// and an empty in-context list gives 0.
        /// </summary>
        private void OnCdmaNeighborSetPilotPn(CdmaNeighborSetPilotPn ie)
        {
            if (ie != null && ie.InContext)
                CreateIfChanged(ie.UtcTime, ie.Value.Count);
        }
    }
}
