/*
 * Publishes, for each Monitored WCDMA neighbor, its CPICH RSCP on two antennas as two parallel
 * lists. These are built from the latest neighbor-type element and a per-antenna RSCP element
 * whose values are keyed by a two-dimensional coordinate. The OnActivate handlers store incoming
 * elements and raise timeToCreate. OnFinalCompose2 consumes the flag, maps each Monitored neighbor
 * position to two keys through the element descriptor, and reads one value per key. A disconnect
 * clears both stored elements and raises the flag as well.
 */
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

namespace NORRIRA.Refinement.Shared.Neighbor
{
    /// <summary>
    /// Contains code for the producer: Wcdma Monitored Neighbor Cpich RSCP Per Antenna
    /// </summary>
    [ComposerDependency(MessageIdentity.Neighbors)]
    [ComposerProducerIdentity(ProducerIdentity.NorriraDecoder)]
    [ComposerDependency(InformationElementIdentity.EquipmentInformationDisconnect)]
    [ComposerDependency(InformationElementIdentity.WcdmaNeighborCpichRscpPerAntenna)]
    [ComposerDependency(InformationElementIdentity.WcdmaNeighborType)]
    public sealed class WcdmaMonitoredNeighborCpichRscpPerAntennaComposer : NORRIRA.InformationElement.WcdmaMonitoredNeighborCpichRscpPerAntennaComposer
    {
        /// <summary>
        /// Per-antenna RSCP values are addressed by keys computed from a neighbor and antenna
        /// coordinate, not by list index.
        /// </summary>
        private WcdmaNeighborCpichRscpPerAntenna latestWcdmaNeighborCpichRscpPerAntenna;
        private NORRIRA.InformationElement.WcdmaNeighborType latestWcdmaNeighborType;
        /// <summary>
        /// Raised by each handler and lowered in OnFinalCompose2, which limits output to one
        /// publish per change of input.
        /// </summary>
        private bool timeToCreate;
        /// <summary>
        /// Called when activated.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentInformationDisconnect), OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<WcdmaNeighborCpichRscpPerAntenna>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaNeighborCpichRscpPerAntenna), OnWcdmaNeighborCpichRscpPerAntenna),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.WcdmaNeighborType>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaNeighborType), OnWcdmaNeighborType));
        }

        /// <summary>
        /// Publishes once per input change, pairing each Monitored neighbor with its RSCP on two
        /// antennas.
        /// </summary>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);

            // If no handler has run since the last publish, nothing is emitted on this compose.
            if (!this.timeToCreate)
            {
                return;
            }

            this.timeToCreate = false;
            // Collects the value at antenna coordinate 0 for each Monitored neighbor. The values
            // list collects antenna coordinate 1 for the same neighbors, in the same order.
            List<ReceivedSignalCodePower> signal = new List<ReceivedSignalCodePower>();
            List<ReceivedSignalCodePower> values = new List<ReceivedSignalCodePower>();
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestWcdmaNeighborType))
            {
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestWcdmaNeighborCpichRscpPerAntenna))
                {
                    // The RSCP element's NeighborSetCount is compared with the number of types,
                    // because its values are read by computed key rather than by list position.
                    if (latestWcdmaNeighborCpichRscpPerAntenna.NeighborSetCount == latestWcdmaNeighborType.Value.Count)
                    {
                        for (int i = 0; i < latestWcdmaNeighborType.Value.Count; i++)
                        {
                            if (latestWcdmaNeighborType.Value[i] == UtranNeighborTypeValue.Monitored)
                            {
                                // The neighbor coordinate is i + 1, so type index 0 maps to {1, 0}
                                // and index 2 maps to {3, 0}. key2 uses the same neighbor with
                                // antenna coordinate 1.
                                int key = WcdmaNeighborCpichRscpPerAntennaDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(new int[] { i + 1, 0 });
                                int key2 = WcdmaNeighborCpichRscpPerAntennaDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(new int[] { i + 1, 1 });
                                // A missing key adds InvalidValue instead of skipping the
                                // neighbor. This keeps both lists the same length, with one entry
                                // per Monitored neighbor.
                                signal.Add(
                                    latestWcdmaNeighborCpichRscpPerAntenna.IsKeyValid(key) ?
                                    latestWcdmaNeighborCpichRscpPerAntenna.Value[key] :
                                    ReceivedSignalCodePower.InvalidValue);
                                values.Add(
                                    latestWcdmaNeighborCpichRscpPerAntenna.IsKeyValid(key2) ?
                                    latestWcdmaNeighborCpichRscpPerAntenna.Value[key2] :
                                    ReceivedSignalCodePower.InvalidValue);
                            }
                        }
                    }
                }
            }

            // Both lists hold one entry per Monitored neighbor, so checking signal alone is
            // enough. The list stays empty when no neighbor passed the checks above, and then an
            // out-of-context value is published.
            if (signal.Any())
            {
                // The antenna-0 list is passed first and the antenna-1 list second.
                Create(producerInput.UtcTime, signal, values);
            }
            else
            {
                CreateOutOfContext(producerInput.UtcTime);
            }
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns a new instance with null fields and the flag false.
            return new WcdmaMonitoredNeighborCpichRscpPerAntennaComposer();
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Both fields are cleared so that no type list from before the disconnect is matched
            // with RSCP data received after it.
            this.latestWcdmaNeighborType = null;
            this.latestWcdmaNeighborCpichRscpPerAntenna = null;
            this.timeToCreate = true;
        }

        private void OnWcdmaNeighborCpichRscpPerAntenna(WcdmaNeighborCpichRscpPerAntenna ie)
        {
            this.latestWcdmaNeighborCpichRscpPerAntenna = ie;
            this.timeToCreate = true;
        }

        private void OnWcdmaNeighborType(NORRIRA.InformationElement.WcdmaNeighborType ie)
        {
            this.latestWcdmaNeighborType = ie;
            this.timeToCreate = true;
        }
    }
}
