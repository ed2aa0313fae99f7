/*
 * Ties the shared GSM scanned PLMN composer to the TLTE_PCTEL producer, activating it with the
 * shared Layer 3 task and creating instances of this subclass.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.PCTEL.PctelScan.Scanning
{
    [ComposerProducerIdentity(ProducerIdentity.TLTE_PCTEL)]
    public class GsmScannedPlmnComposer : Shared.Scanning.GsmScannedPlmnComposer
    {
        protected override IComposerTask OnActivate()
        {
            return SharedFromLayer3ComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmScannedPlmnComposer();
        }
    }
}
