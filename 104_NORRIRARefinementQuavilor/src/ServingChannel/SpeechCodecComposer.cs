using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Quavilor.ServingChannel
{
    [ComposerProducerIdentity(ProducerIdentity.Quavilor)]
    public sealed class SpeechCodecComposer : Shared.ServingChannel.SpeechCodecComposer
    {
        /// <summary>
        /// Uses AirInterfaceComposerTask rather than BaseComposerTask. No Quavilor-specific message
        /// is read for the speech codec.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return AirInterfaceComposerTask;
        }
        protected override IComposer OnCreateDefault()
        {
            return new SpeechCodecComposer();
        }
    }
}
