/*
 * Turns each in-context internal GSM neighbor cell identity list into a list of location area
 * codes, one per cell in the same order, and publishes it with the input's UTC time. OnActivate
 * registers one receiver that only passes elements identified as InternalNeighborCellIdentity to
 * OnInternalGsmNeighborCellIdentities. That handler picks Create when the input forces an update
 * and CreateIfChanged otherwise. An out-of-context input yields an out-of-context result at the
 * same time.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Composes <see cref="LocationAreaCode"/>.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.System)]
    [ComposerDependency(InformationElementIdentity.InternalNeighborCellIdentity)]
    public sealed class NeighborLocationAreaCodeComposer : NORRIRA.InformationElement.NeighborLocationAreaCodeComposer
    {
        /// <inheritdoc />
        public NeighborLocationAreaCodeComposer()
        {
        }

        /// <inheritdoc />
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<InternalGsmNeighborCellIdentities>(
                    ie => ie.IsInformationElement(InformationElementIdentity.InternalNeighborCellIdentity),
                    OnInternalGsmNeighborCellIdentities));
        }

        /// <inheritdoc />
        protected override IComposer OnCreateDefault()
        {
            // The class holds no fields, so a new instance carries no state over from this one.
            return new NeighborLocationAreaCodeComposer();
        }

        /// <summary>
        /// Receiving method for <see cref="InternalGsmNeighborCellIdentities"/>.
        /// </summary>
        private void OnInternalGsmNeighborCellIdentities(InternalGsmNeighborCellIdentities ie)
        {
            if (ie.InContext)
            {
                List<LocationAreaCode> lacList = new List<LocationAreaCode>();

                // Repeated codes are kept, so the list length equals the number of identities; an
                // empty input gives an empty list.
                foreach (GsmCellIdentification cid in ie.Value)
                {
                    lacList.Add(cid.LocationAreaCode);
                }

                // ForceUpdate is the only thing that chooses between Create and CreateIfChanged;
                // both get the same time and list contents.
                if (ie.ForceUpdate)
                {
                    Create(ie.UtcTime, new List<LocationAreaCode>(lacList));
                }
                else
                {
                    CreateIfChanged(ie.UtcTime, new List<LocationAreaCode>(lacList));
                }
            }
            else
            {
                // An out-of-context input supplies no list to read, so only its time is forwarded.
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
