/*
 * Derives the CPICH Ec/No values of Monitored WCDMA neighbors by pairing the latest neighbor-type
 * element with the latest Ec/No element, index by index. The receivers registered in OnActivate
 * only store incoming elements in fields and raise timeToCreate. OnFinalCompose2 then rebuilds the
 * filtered list from those fields and publishes either that list or an out-of-context value, once
 * each time the flag is raised. A disconnect clears both stored elements.
 */
namespace NORRIRA.Refinement.Shared.Neighbor
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// Contains code for the producer: Wcdma Monitored Neighbor Cpich ECNO
    /// </summary>
    [ComposerDependency(MessageIdentity.Neighbors)]
    [ComposerProducerIdentity(ProducerIdentity.NorriraDecoder)]
    [ComposerDependency(InformationElementIdentity.EquipmentInformationDisconnect)]
    [ComposerDependency(InformationElementIdentity.WcdmaNeighborCpichEcNo)]
    [ComposerDependency(InformationElementIdentity.WcdmaNeighborType)]
    public sealed class WcdmaMonitoredNeighborCpichEcNoComposer : NORRIRA.InformationElement.WcdmaMonitoredNeighborCpichEcNoComposer
    {
        /// <summary>
        /// Most recent Ec/No element. Its Value list is read in parallel with latestNeighborType,
        /// so entry i of each refers to the same neighbor.
        /// </summary>
        private WcdmaNeighborCpichEcNo latestNeighborEcNo;
        private NORRIRA.InformationElement.WcdmaNeighborType latestNeighborType;
        /// <summary>
        /// Raised by every handler and cleared when OnFinalCompose2 publishes, so a compose with no
        /// new input since the last publish produces nothing.
        /// </summary>
        private bool timeToCreate;
        /// <summary>
        /// Called when activated.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // Each receiver filters by information element identity and passes the typed element
            // to its handler. All output is produced later in OnFinalCompose2.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentInformationDisconnect),
                OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.WcdmaNeighborType>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaNeighborType),
                OnWcdmaNeighborType),
                ComposerTaskBuilder.Receive<WcdmaNeighborCpichEcNo>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaNeighborCpichEcNo),
                OnWcdmaNeighborCpichEcNo));
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);

            if (this.timeToCreate)
            {
                // Cleared before the list is built, so the next compose publishes only if some
                // handler runs again.
                this.timeToCreate = false;
                List<EcNo> ecNos = new List<EcNo>();
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.latestNeighborType))
                {
                    if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.latestNeighborEcNo))
                    {
                        // The two lists are matched by position only, so a count mismatch yields
                        // no values rather than a misaligned pairing. For example, 4 types against
                        // 3 Ec/No values ends in an out-of-context publish.
                        if (this.latestNeighborEcNo.Value.Count == this.latestNeighborType.Value.Count)
                        {
                            for (int i = 0; i < this.latestNeighborType.Value.Count; ++i)
                            {
                                // Only Monitored entries are kept, in their original order. For types
                                // [Monitored, other, Monitored], the first and third EcNo values are
                                // reported.
                                if (this.latestNeighborType.Value[i] == UtranNeighborTypeValue.Monitored)
                                {
                                    ecNos.Add(this.latestNeighborEcNo.Value[i]);
                                }
                            }
                        }
                    }
                }

                // An empty list is reported as out of context rather than as an empty value. This
                // covers a disconnect, a length mismatch, or no Monitored neighbor.
                if (ecNos.Any())
                {
                    // The published list is timestamped with the UtcTime of the compose input, not
                    // with the arrival time of the stored elements.
                    Create(producerInput.UtcTime, ecNos);
                }
                else
                {
                    CreateOutOfContext(producerInput.UtcTime);
                }
            }
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns a fresh instance whose fields start null and whose flag starts false.
            return new WcdmaMonitoredNeighborCpichEcNoComposer();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Both fields are cleared together so that a type list from before the disconnect is
            // never paired with an Ec/No list received after it.
            this.latestNeighborEcNo = null;
            this.latestNeighborType = null;
            this.timeToCreate = true;
        }

        private void OnWcdmaNeighborType(NORRIRA.InformationElement.WcdmaNeighborType ie)
        {
            this.latestNeighborType = ie;
            this.timeToCreate = true;
        }

        private void OnWcdmaNeighborCpichEcNo(WcdmaNeighborCpichEcNo ie)
        {
            this.latestNeighborEcNo = ie;
            this.timeToCreate = true;
        }
    }
}
