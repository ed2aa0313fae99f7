/*
 * Publishes the neighbor type of each WCDMA neighbor, taken in order from the latest UARFCN and
 * scrambling code message. It receives only that message and equipment disconnect. An in-context
 * message is turned into one type value per neighbor and passed to CreateIfChanged with its time.
 * A disconnect, or a message that is not in context, marks the output out of context at that
 * message's time.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerProducerIdentity(ProducerIdentity.Shared)]
    [ComposerDependency(InformationElementIdentity.WcdmaNeighborUarfcnScramblingCode)]
    public sealed class WcdmaNeighborTypeComposer : NORRIRA.InformationElement.WcdmaNeighborTypeComposer
    {
        protected override IComposerTask OnActivate() => ComposerTaskBuilder.Choice(
            ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
            ComposerTaskBuilder.Receive<WcdmaNeighborUarfcnScramblingCode>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaNeighborUarfcnScramblingCode), OnWcdmaNeighborUarfcnScramblingCode));

        /// <summary>
        /// Returns a new, stateless instance; nothing is carried from one message to the next.
        /// </summary>
        protected override IComposer OnCreateDefault() => new WcdmaNeighborTypeComposer();

        public WcdmaNeighborTypeComposer()
        {
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie) => 
            CreateOutOfContext(ie.UtcTime);

        private void OnWcdmaNeighborUarfcnScramblingCode(WcdmaNeighborUarfcnScramblingCode ie)
        {
            // A null or out-of-context message does not keep the previous types; it marks the
            // output out of context.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                List<UtranNeighborTypeValue> numberList = new List<UtranNeighborTypeValue>();
                // The types are read from the same per-neighbor entries as the UARFCN and
                // scrambling code, so their order matches those outputs.
                foreach (NORRIRA.Refinement.Utility.Wcdma.WcdmaNeighbor wcdmaNeighbor in ie.Value)
                    numberList.Add(wcdmaNeighbor.NeighborType);
                CreateIfChanged(ie.UtcTime, numberList);
            }
            else
                CreateOutOfContext(ie.UtcTime);
        }
    }
}
