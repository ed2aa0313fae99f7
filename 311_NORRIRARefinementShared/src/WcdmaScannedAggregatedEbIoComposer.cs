/*
 * Copies the AggregatedEbIo of every item in each valid entry of an in-context WCDMA pilot scan
 * into values indexed by entry and item position. It then emits them as one element. Reset is
 * called first on every scan. An out-of-context scan or an equipment disconnect produces an
 * out-of-context element instead.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility.WcdmaScanning;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;

    [ComposerProducerIdentity(ProducerIdentity.NorriraCapture)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.WcdmaPilotScan)]
    public sealed class WcdmaScannedAggregatedEbIoComposer :
        NORRIRA.InformationElement.WcdmaScannedAggregatedEbIoComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<EquipmentDisconnect>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    OnEquipmentDisconnect
                ),
                ComposerTaskBuilder.Receive<WcdmaPilotScan>
                (
                    ie => ie.IsInformationElement(InformationElementIdentity.WcdmaPilotScan),
                    OnWcdmaPilotScan
                )
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaScannedAggregatedEbIoComposer();
        }

        private void OnWcdmaPilotScan(WcdmaPilotScan ie)
        {
            Reset();

            if (ie.InContext)
            {
                for (int i = 0; i < ie.Value.Count; i++)
                {
                    WcdmaPilotScanData scanData = ie.Value[i];
                    // Invalid entries add nothing, but the loop index is still used as the
                    // coordinate, so later entries keep their original position.
                    if (!scanData.Valid)
                    {
                        continue;
                    }

                    for (int j = 0; j < scanData.Items.Count; j++)
                    {
                        // Items keep the order the scan holds them in; nothing is sorted here,
                        // unlike the composers that rank pilots by AggregatedEcIo.
                        AddValue(i, j, scanData.Items[j].AggregatedEbIo);
                    }
                }
                CreateInformationElement(ie.UtcTime);
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
