/*
 * Registers a Qualcomm variant of the shared WCDMA active-set per-antenna CPICH RSCP composer for
 * the log file reader producer. It adds no handlers and activates only the base task. Its factory
 * returns this derived type.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.ActiveSet;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.RadioConnectLogFileReader)]
    public class WcdmaActiveSetCpichRscpPerAntennaComposer : Shared.ActiveSet.WcdmaActiveSetCpichRscpPerAntennaComposer
    {
        protected override IComposerTask OnActivate()
        {
            return BaseComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaActiveSetCpichRscpPerAntennaComposer();
        }
    }
}
