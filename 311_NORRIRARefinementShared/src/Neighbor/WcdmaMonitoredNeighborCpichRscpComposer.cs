/*
 * Publishes the CPICH RSCP of each WCDMA neighbor whose type is Monitored, using the latest RSCP
 * and neighbor-type elements. Only the positions that the type list marks Monitored are kept. The
 * handlers set up in OnActivate only store the received element and set timeToCreate.
 * OnFinalCompose2 consumes the flag, rebuilds the list from the stored pair, and publishes it or
 * an out-of-context value. A disconnect drops both stored elements and also sets the flag, so the
 * next compose publishes.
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
    /// Contains code for the producer: Wcdma Monitored Neighbor Cpich RSCP
    /// </summary>
    [ComposerDependency(MessageIdentity.Neighbors)]
    [ComposerProducerIdentity(ProducerIdentity.NorriraDecoder)]
    [ComposerDependency(InformationElementIdentity.EquipmentInformationDisconnect)]
    [ComposerDependency(InformationElementIdentity.WcdmaNeighborCpichRscp)]
    [ComposerDependency(InformationElementIdentity.WcdmaNeighborType)]
    public sealed class WcdmaMonitoredNeighborCpichRscpComposer : NORRIRA.InformationElement.WcdmaMonitoredNeighborCpichRscpComposer
    {
        /// <summary>
        /// Holds the last RSCP element received. Index i of its Value lines up with index i of
        /// latestNeighborType.Value.
        /// </summary>
        private WcdmaNeighborCpichRscp latestNeighborCpichRscp;
        private NORRIRA.InformationElement.WcdmaNeighborType latestNeighborType;
        /// <summary>
        /// Set by any handler and consumed by OnFinalCompose2. Without it, every compose would
        /// republish the same result.
        /// </summary>
        private bool timeToCreate;
        /// <summary>
        /// Called when activated.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // Each receiver matches one information element identity, and its handler overwrites
            // only its own field and sets the flag.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentInformationDisconnect),
                OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<WcdmaNeighborCpichRscp>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaNeighborCpichRscp),
                OnWcdmaNeighborCpichRscp),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.WcdmaNeighborType>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaNeighborType),
                OnWcdmaNeighborType));
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);

            if (this.timeToCreate)
            {
                // Cleared first, so a publish happens at most once until a handler runs again.
                this.timeToCreate = false;
                List<ReceivedSignalCodePower> values = new List<ReceivedSignalCodePower>();
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.latestNeighborType))
                {
                    if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.latestNeighborCpichRscp))
                    {
                        // When the counts differ, positions cannot be paired and nothing is kept.
                        // For example, 5 types with 5 RSCP values proceed, while 5 types with 6
                        // values do not.
                        if (this.latestNeighborCpichRscp.Value.Count == this.latestNeighborType.Value.Count)
                        {
                            for (int i = 0; i < this.latestNeighborType.Value.Count; ++i)
                            {
                                // Non-Monitored neighbors are dropped while order is kept. Types
                                // [other, Monitored] with RSCP [a, b] give [b].
                                if (this.latestNeighborType.Value[i] == UtranNeighborTypeValue.Monitored)
                                {
                                    values.Add(this.latestNeighborCpichRscp.Value[i]);
                                }
                            }
                        }
                    }
                }

                // An empty result is published as out of context, not as an empty list. This
                // happens after a disconnect, on a count mismatch, or when no neighbor is Monitored.
                if (values.Any())
                {
                    // Uses the UtcTime of the compose input as the timestamp of the published
                    // list.
                    Create(producerInput.UtcTime, values);
                }
                else
                {
                    CreateOutOfContext(producerInput.UtcTime);
                }
            }
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns a new instance with null fields and the flag false.
            return new WcdmaMonitoredNeighborCpichRscpComposer();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Clearing both fields keeps an element from before the disconnect from being paired
            // with one received afterwards.
            this.latestNeighborCpichRscp = null;
            this.latestNeighborType = null;
            this.timeToCreate = true;
        }

        private void OnWcdmaNeighborCpichRscp(WcdmaNeighborCpichRscp ie)
        {
            this.latestNeighborCpichRscp = ie;
            this.timeToCreate = true;
        }

        private void OnWcdmaNeighborType(NORRIRA.InformationElement.WcdmaNeighborType ie)
        {
            this.latestNeighborType = ie;
            this.timeToCreate = true;
        }
    }
}
