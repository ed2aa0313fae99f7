/*
 * Provides the speech codec composer for the VoIP squad producers; on activation it returns the
 * shared VoipComposerTask rather than building its own receivers.
 */
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared.ServingChannel
{
    /// <summary>
    /// This composes the current speech codec from VoIP call statistics.
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.SquadVoipDestination)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.SquadVoipOrigination)]
    public sealed class SpeechCodecComposerVoip : SpeechCodecComposer
    {
        protected override IComposerTask OnActivate()
        {
            return VoipComposerTask;
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // The default instance is a fresh composer, because the class holds no state of its
            // own.
            return new SpeechCodecComposerVoip();
        }
    }
}
