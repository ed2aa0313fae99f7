/*
 * Datang-specific speech codec composer that keeps the inherited air-interface task and adds no
 * handlers of its own.
 */
namespace NORRIRA.Refinement.Datang.ServingChannel
{
    using Domain.Refinement;
    using Composer;
    using Shared.ServingChannel;

    [ComposerProducerIdentity(IdentityRepository.ProducerIdentity.Datang)]
    public sealed class SpeechCodecComposer : Shared.ServingChannel.SpeechCodecComposer
    {
        protected override IComposerTask OnActivate()
        {
            return AirInterfaceComposerTask;
        }

        /// <summary>
        /// A fresh Datang instance is returned so that copies keep the Datang producer identity.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new SpeechCodecComposer();
        }
    }
}
