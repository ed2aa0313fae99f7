/*
 * Specializes the shared WCDMA scanned-PLMN composer for the PctelScan producer: activation
 * returns the inherited SharedFromLayer3ComposerTask unchanged, and OnCreateDefault yields a new
 * instance of this type.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.PCTEL.Common;

namespace NORRIRA.Refinement.PCTEL.PctelScan.Scanning
{
    [ComposerProducerIdentity(ProducerIdentity.PctelScan)]
    public class WcdmaScannedPlmnComposer : Shared.Scanning.WcdmaScannedPlmnComposer
    {
        protected override IComposerTask OnActivate()
        {
            return SharedFromLayer3ComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaScannedPlmnComposer();
        }
    }
}
