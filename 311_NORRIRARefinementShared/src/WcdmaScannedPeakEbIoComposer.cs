/*
 * Rebuilds a peak EbIo value set from each WCDMA pilot scan. It adds every item's PeakEbIo from
 * valid pilots, keyed by zero-based pilot and item index, and then creates an information element.
 * Out-of-context scans and equipment disconnects produce an out-of-context element instead.
 */
namespace NORRIRA.Refinement.Shared
{
    #region Using directives.

    using Domain.Refinement;
    using IdentityRepository;
    using NORRIRA.InformationElement;
    using Refinement.Composer;

    #endregion

    /// <summary>
    /// Composes scanned peak EBIO values based on input ies <see cref="WcdmaPilotScan"/>.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.WcdmaPilotScan)]
    [ComposerProducerIdentity(ProducerIdentity.InputDriven)]
    public sealed class WcdmaScannedPeakEbIoComposer : NORRIRA.InformationElement.WcdmaScannedPeakEbIoComposer
    {
        /// <summary>
        /// Override this method to receive the activation.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]
                                          {
                                              ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                                                  ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                                                  this.OnEquipmentDisconnect),
                                              ComposerTaskBuilder.Receive<WcdmaPilotScan>(
                                                  ie => ie.IsInformationElement(InformationElementIdentity.WcdmaPilotScan),
                                                  this.OnWcdmaPilotScan)
                                          });
        }

        /// <summary>
        /// Override this method to create a default instance of the composer.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new WcdmaScannedPeakEbIoComposer();
        }

        private void OnWcdmaPilotScan(WcdmaPilotScan ie)
        {
            // Reset runs before the context check, so it happens for out-of-context scans too, and
            // always ahead of any AddValue for this scan.
            this.Reset();
            if (ie.InContext)
            {
                for (var i = 0; i < ie.Value.Count; i++)
                {
                    var pilots = ie.Value[i];
                    // An invalid pilot is skipped but still uses up its index, so later pilots
                    // keep their position: if pilot 0 is invalid, pilot 1's items are added with i
                    // = 1.
                    if (pilots.Valid)
                    {
                        for (var j = 0; j < pilots.Items.Count; j++)
                        {
                            this.AddValue(i, j, pilots.Items[j].PeakEbIo);
                        }
                    }
                }

                // This runs even when no value was added, for example when the scan has no pilots
                // or all of them are invalid.
                this.CreateInformationElement(ie.UtcTime);
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
