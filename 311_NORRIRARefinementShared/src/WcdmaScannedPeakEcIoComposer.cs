/*
 * Copies the PeakEcIo of every item in each valid entry of an in-context WCDMA pilot scan into
 * values indexed by entry and item position, and emits them as one element after calling Reset.
 * Only pilot scans are received, so an equipment disconnect produces nothing here, while an
 * out-of-context scan gives an out-of-context element.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;

    [ComposerProducerIdentity(ProducerIdentity.NorriraCapture)]
    [ComposerDependency(InformationElementIdentity.WcdmaPilotScan)]
    public sealed class WcdmaScannedPeakEcIoComposer :
        NORRIRA.InformationElement.WcdmaScannedPeakEcIoComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<WcdmaPilotScan>
            (
                ie => ie.IsInformationElement(InformationElementIdentity.WcdmaPilotScan),
                OnWcdmaPilotScan
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaScannedPeakEcIoComposer();
        }

        private void OnWcdmaPilotScan(WcdmaPilotScan ie)
        {
            Reset();

            if (ie.InContext)
            {
                for (int i = 0; i < ie.Value.Count; i++)
                {
                    // A skipped entry leaves a gap, because i still names each remaining entry's
                    // original position.
                    if (!ie.Value[i].Valid)
                    {
                        continue;
                    }

                    for (int j = 0; j < ie.Value[i].Items.Count; j++)
                    {
                        // Items are stored in the order the scan holds them.
                        AddValue(i, j, ie.Value[i].Items[j].PeakEcIo);
                    }
                }
                CreateInformationElement(ie.UtcTime);
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
