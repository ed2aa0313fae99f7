/*
 * Turns each EPS cell scan into a list of scanned channel RSSI values, one per scan value, and
 * emits an out-of-context result instead when the scan fails IsNotNullAndInContext or the
 * equipment disconnects. OnActivate routes each incoming information element to OnEpsCellScan or
 * OnEquipmentDisconnect, and both handlers stamp their output with that element's UtcTime. The
 * class holds no fields, so nothing is carried from one element to the next.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using Domain.Refinement;
    using Refinement.Composer;
    using Refinement.InformationElement;
    using Refinement.Utility.EpsScanning;
    using System.Collections.Generic;
    using NORRIRA.Business;

    /// <summary>
    /// A <see cref="T:NORRIRA.InformationElement.EpsScannedChannelRssiComposer"/> implementation customized for the live system.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.EpsCellScan)]
    [ComposerProducerIdentity(ProducerIdentity.LiveEsmr)]
    public sealed class EpsScannedChannelRssiComposer : NORRIRA.InformationElement.EpsScannedChannelRssiComposer
    {
        #region Methods

        protected override IComposerTask OnActivate()
        {
            // Each receiver filters on information element identity as well as on type, matching
            // the two ComposerDependency attributes above.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EpsCellScan>(ie => ie.IsInformationElement(InformationElementIdentity.EpsCellScan), OnEpsCellScan),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
        }

        /// <summary>
        /// Creates a new default instance of type <see cref="T:NORRIRA.Refinement.Shared.EpsScannedChannelRssiComposer"/>.
        /// </summary>
        /// <returns>
        /// A new instance of type <see cref="T:NORRIRA.Refinement.Shared.EpsScannedChannelRssiComposer"/>.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            // The class has no fields, so a new instance starts with nothing carried over.
            return new EpsScannedChannelRssiComposer();
        }

        private void OnEpsCellScan(EpsCellScan ie)
        {
            if (ie.IsNotNullAndInContext())
            {
                // A new list is built for every element; an empty Value gives an empty list, which
                // is still passed to Create.
                List<ReceivedSignalStrength> rssiList = new List<ReceivedSignalStrength>();

                // loop through the individual EPS cell scans
                foreach (EpsCellScanValue scan in ie.Value)
                {
                    // Exactly one RSSI is taken per scan value, in ie.Value order, so three scan
                    // values give a three-item list whose index k matches scan k.
                    rssiList.Add(scan.ChannelRssi);
                }

                this.Create(ie.UtcTime, rssiList);
            }
            else
            {
                // The out-of-context result uses the element's own UtcTime rather than the
                // processing time.
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect ends the in-context data at the disconnect's UtcTime.
            this.CreateOutOfContext(ie.UtcTime);
        }

        #endregion
    }
}
