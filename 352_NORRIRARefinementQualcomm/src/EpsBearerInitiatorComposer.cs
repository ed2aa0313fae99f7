/*
 * Registers the shared EPS bearer initiator composer under the Qualcomm producer without adding
 * any message handling. Activation returns the inherited shared task unchanged, and
 * OnCreateDefault supplies a fresh instance of this subclass.
 */
using NORRIRA.Decoder;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class EpsBearerInitiatorComposer : NORRIRA.Refinement.Shared.EpsBearerInitiatorComposer
    {
        protected override IComposerTask OnActivate()
        {
            return SharedComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsBearerInitiatorComposer();
        }
    }
}
