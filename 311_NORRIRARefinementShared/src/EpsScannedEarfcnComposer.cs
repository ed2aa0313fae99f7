/*
 * Turns each EPS cell scan into a list of scanned EARFCN channels, one per scan value, and emits
 * an out-of-context result instead when the scan fails IsNotNullAndInContext or the equipment
 * disconnects. OnActivate routes each incoming information element to OnEpsCellScan or
 * OnEquipmentDisconnect, and both handlers stamp their output with that element's UtcTime. The
 * class holds no fields, so nothing is carried from one element to the next.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using Domain.Refinement;
    using Refinement.Composer;
    using Refinement.InformationElement;
    using Refinement.Utility.EpsScanning;

    /// <summary>
    /// A <see cref="T:NORRIRA.InformationElement.EpsScannedEarfcnComposer"/> implementation customized for the live system.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.EpsCellScan)]
    [ComposerProducerIdentity(ProducerIdentity.LiveEsmr)]
    public sealed class EpsScannedEarfcnComposer : NORRIRA.InformationElement.EpsScannedEarfcnComposer
    {
        #region Methods

        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            // Each receiver filters on information element identity as well as on type, matching
            // the two ComposerDependency attributes above.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EpsCellScan>(ie => ie.IsInformationElement(InformationElementIdentity.EpsCellScan), OnEpsCellScan),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
        }

        /// <summary>
        /// Creates a new default instance of type <see cref="T:NORRIRA.Refinement.Shared.EpsScannedEarfcnComposer"/>.
        /// </summary>
        /// <returns>
        /// A new instance of type <see cref="T:NORRIRA.Refinement.Shared.EpsScannedEarfcnComposer"/>.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            // The class has no fields, so a new instance starts with nothing carried over.
            return new EpsScannedEarfcnComposer();
        }

        private void OnEpsCellScan(EpsCellScan ie)
        {
            if (ie.IsNotNullAndInContext())
            {
                // A new list is built for every element; an empty Value gives an empty list, which
                // is still passed to Create.
                List<Earfcn> epsChannelList = new List<Earfcn>();

                // loop through the individual EPS cell scans
                foreach (EpsCellScanValue scan in ie.Value)
                {
                    // Exactly one EARFCN is taken per scan value, in ie.Value order, so two scan
                    // values give a two-item list whose index k matches scan k.
                    epsChannelList.Add(scan.ScannedEarfcn);
                }

                this.Create(ie.UtcTime, epsChannelList);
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
