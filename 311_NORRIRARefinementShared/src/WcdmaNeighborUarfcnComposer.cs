/*
 * Publishes the UARFCN of each WCDMA neighbor, taken in order from the latest UARFCN and
 * scrambling code message. Only that message and equipment disconnect are received. An in-context
 * message yields one UARFCN per neighbor, passed to CreateIfChanged with the message time. A
 * disconnect, or a message that is not in context, marks the output out of context at that
 * message's time.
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
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.WcdmaNeighborUarfcnScramblingCode)]
    [ComposerProducerIdentity(ProducerIdentity.Shared)]
    public sealed class WcdmaNeighborUarfcnComposer : NORRIRA.InformationElement.WcdmaNeighborUarfcnComposer
    {
        protected override IComposerTask OnActivate() => ComposerTaskBuilder.Choice(
            ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
            ComposerTaskBuilder.Receive<WcdmaNeighborUarfcnScramblingCode>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaNeighborUarfcnScramblingCode), OnWcdmaNeighborUarfcnScramblingCode));

        /// <summary>
        /// A new, stateless instance, since no values are kept between messages.
        /// </summary>
        protected override IComposer OnCreateDefault() => new WcdmaNeighborUarfcnComposer();

        public WcdmaNeighborUarfcnComposer()
        {
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie) =>
            CreateOutOfContext(ie.UtcTime);

        private void OnWcdmaNeighborUarfcnScramblingCode(WcdmaNeighborUarfcnScramblingCode ie)
        {
            List<Uarfcn> numberList;
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                numberList = new List<Uarfcn>();
            }
            else
            {
                // The early return skips building the list, so an out-of-context message never
                // publishes a UARFCN list.
                CreateOutOfContext(ie.UtcTime);
                return;
            }

            // The per-neighbor order of the message is kept, so the UARFCN at index i belongs to
            // the same neighbor as the scrambling code and type at index i.
            foreach (NORRIRA.Refinement.Utility.Wcdma.WcdmaNeighbor wcdmaNeighbor in ie.Value)
                numberList.Add(wcdmaNeighbor.UarfcnScramblingCode.Uarfcn);

            CreateIfChanged(ie.UtcTime, numberList);

        }
    }
}
