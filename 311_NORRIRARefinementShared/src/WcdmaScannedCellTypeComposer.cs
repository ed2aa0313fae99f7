namespace NORRIRA.Refinement.Shared
{
    #region Using directives.

    using Domain.Refinement;
    using IdentityRepository;
    using NORRIRA.InformationElement;
    using Refinement.Composer;

    #endregion

    /// <summary>
    /// Composes scanned cell type comoser based on input ie <see cref="NORRIRA.InformationElement.WcdmaPilotScan"/> and renders an either information element or an outofcontext element.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.WcdmaPilotScan)]
    [ComposerProducerIdentity(ProducerIdentity.InputDriven)]
    public sealed class WcdmaScannedCellTypeComposer : NORRIRA.InformationElement.WcdmaScannedCellTypeComposer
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
                                                  OnEquipmentDisconnect),
                                              ComposerTaskBuilder.Receive<WcdmaPilotScan>(
                                                  ie => ie.IsInformationElement(InformationElementIdentity.WcdmaPilotScan),
                                                  OnWcdmaPilotScan)
                                          });
        }

        /// <summary>
        /// Override this method to create a default instance of the composer.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new WcdmaScannedCellTypeComposer();
        }

        // Written: the pilot items (107) hold 080's WcdmaScanCellType, the element 107's ScannedChannelTypeValue; the
        // two name the same types under other numbers, so the value is joined by name (the rest reads as Other).
        private static NORRIRA.Refinement.Utility.ScannedChannelTypeValue ToScannedChannelType(NORRIRA.Business.WcdmaScanCellType cellType)
        {
            switch (cellType)
            {
                case NORRIRA.Business.WcdmaScanCellType.StrongestServing:
                    return NORRIRA.Refinement.Utility.ScannedChannelTypeValue.StrongestServing;
                case NORRIRA.Business.WcdmaScanCellType.NeighborToStrongest:
                    return NORRIRA.Refinement.Utility.ScannedChannelTypeValue.NeighborToStrongest;
                default:
                    return NORRIRA.Refinement.Utility.ScannedChannelTypeValue.Other;
            }
        }

        private void OnWcdmaPilotScan(WcdmaPilotScan ie)
        {
            // Values from the previous scan are cleared first, so pilots missing from this scan
            // leave no stale cell types.
            this.Reset();
            if (ie.InContext)
            {
                for (var m = 0; m < ie.Value.Count; m++)
                {
                    var scannedPilot = ie.Value[m];
                    // Invalid pilots are skipped entirely, so their item coordinates get no value.
                    if (scannedPilot.Valid)
                    {
                        for (var i = 0; i < scannedPilot.Items.Count; i++)
                        {
                            var cellType = scannedPilot.Items[i].CellType;
                            // The loop indices are passed as they are, zero-based.
                            this.AddValue(m, i, ToScannedChannelType(cellType));
                        }
                    }
                }

                // This output is created even when no values were added, for example for an empty
                // or all-invalid scan.
                this.CreateInformationElement(ie.UtcTime);
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect marks the output as out of context until the next in-context pilot
            // scan.
            this.CreateOutOfContext(ie.UtcTime);
        }
    }
}
