/*
 * Produces the EPS neighbor cell type for TDD neighbor cells. Each TDD neighbor cell identity that
 * arrives yields a list filled with Tdd, which is published through CreateIfChanged. An identity
 * with no possible keys, or an equipment disconnect, marks the value out of context instead.
 */
namespace NORRIRA.Refinement.Shared
{
    using IIdentifiable = NORRIRA.DataModel.IIdentifiable;
    using System;
    using System.Collections.Generic;

    using System.Linq;

    using NORRIRA.Refinement.Composer;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;

    using NORRIRA.Business;
    using NORRIRA.Domain.CellFileHandler;

    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;

    [ComposerProducerIdentity(ProducerIdentity.Refinement)]
    [ComposerDependency(InformationElementIdentity.EPS_NEIGHBOR_CELL_IDENTITY_TDD)]
    [ComposerDependency(InformationElementIdentity.EQUIPMENT_DISCONNECT)]
    public sealed class EpsNeighborCellTypeComposer : NORRIRA.InformationElement.EpsNeighborCellTypeComposer
    {
        /// <summary>
        /// Waits for whichever of the two subscribed inputs arrives next, filters it by its
        /// information element identity and routes it to its handler.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        delegate(IIdentifiable ie) { return ie.IsInformationElement(InformationElementIdentity.EQUIPMENT_DISCONNECT); },
                        OnEquipmentDisconnect),

                ComposerTaskBuilder.Receive<EpsNeighborCellIdentity>(
                        delegate(IIdentifiable ie) { return ie.IsInformationElement(InformationElementIdentity.EPS_NEIGHBOR_CELL_IDENTITY_TDD); },
                        OnEpsNeighborCellIdentity)
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsNeighborCellTypeComposer();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Once the equipment is gone there are no neighbors to type, so the value goes out of
            // context at the disconnect time.
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnEpsNeighborCellIdentity(EpsNeighborCellIdentity ie)
        {
            // Every neighbor in the TDD identity element is TDD, so each entry is Tdd with no
            // lookup needed, and the list length comes from the key count.
            var list = new List<EpsCellType?>();
            var count = (byte)ie.PossibleKeys.Count();
            if (count > 0)
            {
                for (var i = 0; i < count; i++)
                {
                    list.Add(EpsCellType.Tdd);
                }

                CreateIfChanged(ie.UtcTime, list);
            }
            else
            {
                // No neighbor keys means no type to report, so the value goes out of context at
                // the identity's time.
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
