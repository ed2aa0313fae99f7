/*
 * Derives EpsScannedBandwidth samples from EPS cell scans in the same way the band composer
 * derives bands. Each in-context scan produces the bandwidths of its scan values, and any other
 * input produces an out-of-context sample at that input's time. Each input is handled on its own,
 * with no state carried between inputs.
 */
namespace NORRIRA.Refinement.Shared.Scanning
{
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.EpsScanning;

    /// <summary>
    /// This class is a template for composers of the <c>EpsScannedBandwidth</c> information element.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Default)]
    [ComposerDependency(InformationElementIdentity.EpsCellScan)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public sealed class EpsScannedBandwidthComposer : NORRIRA.InformationElement.EpsScannedBandwidthComposer
    {
        /// <summary>
        /// Builds a choice task that dispatches EpsCellScan and EquipmentDisconnect elements to
        /// their handlers by identity.
        /// </summary>
        protected override IComposerTask OnActivate()
            => ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<EpsCellScan>(
                                        (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EpsCellScan),
                                        this.OnEpsCellScan),
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                                        (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                                        this.OnEquipmentDisconnect));

        protected override IComposer OnCreateDefault() => new EpsScannedBandwidthComposer();

        private void OnEpsCellScan(EpsCellScan ie)
        {
            // Assigned only on the in-context path, since the early return below keeps Create from
            // being reached otherwise.
            List<ScannedBandwidth> scannedBandwidths;

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // Keeps the order and count of ie.Value, so a scan with three values yields three
                // bandwidths.
                scannedBandwidths = ie.Value.Select(scanValue => scanValue.ScannedBandwidth).ToList();
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);
                return;
            }

            this.Create(ie.UtcTime, scannedBandwidths);
        }

        /// <summary>
        /// A disconnect marks the bandwidth out of context at the disconnect time, whatever scans
        /// came before it.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie) => this.CreateOutOfContext(ie.UtcTime);
    }
}
