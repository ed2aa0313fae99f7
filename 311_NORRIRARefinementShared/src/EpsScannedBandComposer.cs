/*
 * Turns each EPS cell scan into an EpsScannedBand sample stamped with the scan's time. A scan that
 * is in context yields the list of bands it scanned. A scan that is not in context, or an
 * equipment disconnect, yields an out-of-context sample instead. No state is kept between inputs,
 * so each received element produces one sample.
 */
namespace NORRIRA.Refinement.Shared
{
    using IIdentifiable = NORRIRA.DataModel.IIdentifiable;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.EpsScanning;

    /// <summary>
    /// This class is a template for composers of the <c>EpsScannedBand</c> information element.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Default)]
    [ComposerDependency(InformationElementIdentity.EpsCellScan)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public sealed class EpsScannedBandComposer : NORRIRA.InformationElement.EpsScannedBandComposer
    {
        /// <summary>
        /// Routes each received element by its identity to the matching handler, and only
        /// EpsCellScan and EquipmentDisconnect elements are handled.
        /// </summary>
        protected override IComposerTask OnActivate()
            => ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<EpsCellScan>(
                                        (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EpsCellScan),
                                        this.OnEpsCellScan),
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                                        (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                                        this.OnEquipmentDisconnect));

        protected override IComposer OnCreateDefault() => new EpsScannedBandComposer();

        private void OnEpsCellScan(EpsCellScan ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                // Holds one entry per scan value in ie.Value, in the same order and with duplicate
                // bands kept, so an empty scan gives an empty list.
                var scannedBands = ie.Value.Select(scanValue => scanValue.ScannedBand).ToList();

                this.Create(ie.UtcTime, scannedBands);
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie) => this.CreateOutOfContext(ie.UtcTime);
    }
}
