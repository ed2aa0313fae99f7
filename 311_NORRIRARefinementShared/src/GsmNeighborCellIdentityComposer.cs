/*
 * Turns each received internal GSM neighbor cell identities element into a list of cell
 * identities, producing an out-of-context result, a forced result or one made only on change.
 */
using System.Collections.Generic;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.GSM_NEIGHBOR_CELL_IDENTITIES), ComposerProducerIdentity(ProducerIdentity.TOP_LEVEL)]
    public sealed class GsmNeighborCellIdentityComposer : NORRIRA.InformationElement.GsmNeighborCellIdentityComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The choice holds one receive task, so only internal elements carrying this element
            // identity reach the handler.
            var tasks = new[]
                            {
                                ComposerTaskBuilder.Receive<InternalGsmNeighborCellIdentities>(
                                    ie => ie.IsInformationElement(InformationElementIdentity.GSM_NEIGHBOR_CELL_IDENTITIES),
                                    OnInternalGsmNeighborCellIdentities)
                            };
            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns a new instance of this derived class.
            return new GsmNeighborCellIdentityComposer();
        }

        private void OnInternalGsmNeighborCellIdentities(InternalGsmNeighborCellIdentities ie)
        {
            List<GsmCellIdentity> identities;
            // Out-of-context elements only record their time; their values are not read.
            if (ie.InContext)
                identities = new List<GsmCellIdentity>();
            else
            {
                CreateOutOfContext(ie.UtcTime);
                return;
            }

            // Only each entry's cell identity is kept, so an empty value gives an empty list.
            foreach (var cellIdentification in ie.Value)
                identities.Add(cellIdentification.CellIdentity);

            // A forced update creates a result even when the list matches the previous one; both
            // branches pass a new copy of the list.
            if (ie.ForceUpdate)
                Create(ie.UtcTime, new List<GsmCellIdentity>(identities));
            else
                CreateIfChanged(ie.UtcTime, new List<GsmCellIdentity>(identities));
        }
    }
}
