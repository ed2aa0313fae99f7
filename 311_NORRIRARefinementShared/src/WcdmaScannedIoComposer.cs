/*
 * Produces the scanned Io element from each WCDMA pilot scan by reading each item's Io. Valid
 * scans contribute their items keyed by scan index and item index, and then a single element is
 * created. An out-of-context pilot scan yields an out-of-context result.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerProducerIdentity(ProducerIdentity.WCDMA_ANALYSIS)]
    [ComposerDependency(InformationElementIdentity.WcdmaPilotScan)]
    public sealed class WcdmaScannedIoComposer
        : NORRIRA.InformationElement.WcdmaScannedIoComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<NORRIRA.InformationElement.WcdmaPilotScan>(
                ie => ie.IsInformationElement(InformationElementIdentity.WcdmaPilotScan),
                this.OnWcdmaPilotScan);
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaScannedIoComposer();
        }

        private void OnWcdmaPilotScan(NORRIRA.InformationElement.WcdmaPilotScan ie)
        {
            // Reset runs before both branches, so the out-of-context path also starts from a reset
            // state.
            this.Reset();

            if(ie.InContext)
            {
                for(int scanIndex = 0; scanIndex < ie.Value.Count; scanIndex++)
                {
                    var values = ie.Value[scanIndex];

                    // Skipping an invalid scan leaves a gap in the scan indices rather than
                    // renumbering the later scans.
                    if(!values.Valid)
                    {
                        continue;
                    }

                    for(int i = 0; i < values.Items.Count; i++)
                    {
                        var value = values.Items[i].Io;

                        this.AddValue(scanIndex, i, value);
                    }
                }

                this.CreateInformationElement(ie.UtcTime);
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
