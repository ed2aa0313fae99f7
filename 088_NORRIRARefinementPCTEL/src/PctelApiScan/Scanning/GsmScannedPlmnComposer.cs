/*
 * Registers the shared GSM scanned-PLMN composer under the PctelApiScan identity; its activation
 * task is the base class's shared layer-3 task with nothing added.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.PCTEL.PctelApiScan.Scanning
{
    [ComposerProducerIdentity(Identities.PctelApiScan)]
    public class GsmScannedPlmnComposer : NORRIRA.Refinement.Shared.Scanning.GsmScannedPlmnComposer
    {
        protected override IComposerTask OnActivate()
        {
            return base.SharedFromLayer3ComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmScannedPlmnComposer();
        }
    }
}
