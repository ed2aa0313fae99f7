/*
 * Publishes the scrambling code of each WCDMA neighbor, taken in order from the latest UARFCN and
 * scrambling code message. The activated task accepts only that message and equipment disconnect.
 * An in-context message yields a list with one scrambling code per neighbor, passed to
 * CreateIfChanged with the message time. A disconnect, or a message that is not in context, marks
 * the output out of context at that message's time.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.WcdmaNeighborUarfcnScramblingCode)]
    [ComposerProducerIdentity(ProducerIdentity.Shared)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public sealed class WcdmaNeighborScramblingCodeComposer : NORRIRA.InformationElement.WcdmaNeighborScramblingCodeComposer
    {
        protected override IComposerTask OnActivate() => ComposerTaskBuilder.Choice(
            ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
            ComposerTaskBuilder.Receive<WcdmaNeighborUarfcnScramblingCode>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaNeighborUarfcnScramblingCode), OnWcdmaNeighborUarfcnScramblingCode));

        /// <summary>
        /// A fresh instance with no extra state, since this composer keeps nothing between
        /// messages.
        /// </summary>
        protected override IComposer OnCreateDefault() => new WcdmaNeighborScramblingCodeComposer();

        public WcdmaNeighborScramblingCodeComposer()
        {
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie) => 
            CreateOutOfContext(ie.UtcTime);

        private void OnWcdmaNeighborUarfcnScramblingCode(WcdmaNeighborUarfcnScramblingCode ie)
        {
            // Only a non-null, in-context message is unpacked; otherwise the output goes out of
            // context instead of keeping the previous list.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                List<ScramblingCode> numberList = new List<ScramblingCode>();
                // The list keeps the neighbor order of the message, so index i still refers to the
                // same neighbor as in the other per-neighbor outputs.
                foreach (NORRIRA.Refinement.Utility.Wcdma.WcdmaNeighbor wcdmaNeighbor in ie.Value)
                    numberList.Add(wcdmaNeighbor.UarfcnScramblingCode.ScramblingCode);
                CreateIfChanged(ie.UtcTime, numberList);
            }
            else
                CreateOutOfContext(ie.UtcTime);
        }
    }
}
