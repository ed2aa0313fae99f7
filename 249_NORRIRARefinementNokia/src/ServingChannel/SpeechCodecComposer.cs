/*
 * Speech-codec composer for the four Nokia and multi-RAT producers, driven only by the inherited
 * air-interface task.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Refinement.Nokia.ServingChannel
{
    [ComposerProducerIdentity(ProducerIdentity.UMTS_3GPPUMTS_RAT_Nokia)]
    [ComposerProducerIdentity(ProducerIdentity.GSM_3GPPGERAN_Cisco_CM340)]
    [ComposerProducerIdentity(ProducerIdentity.TD_SCDMA_3GPPUMTS_MultiRAT)]
    [ComposerProducerIdentity(ProducerIdentity.UMTS_TDD_3GPPUMTS_MultiRAT)]
    public sealed class SpeechCodecComposer : NORRIRA.Refinement.Shared.ServingChannel.SpeechCodecComposer
    {
        protected override IComposerTask OnActivate()
        {
            // No Nokia-specific receiver is added; whatever the inherited air-interface task
            // handles is the only input.
            return this.AirInterfaceComposerTask;
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns this sealed subclass so default creation keeps its producer identities.
            return new SpeechCodecComposer();
        }

        public SpeechCodecComposer()
        {
        }
    }
}
