/*
 * Records a PDP context cutoff at the time of a deactivate PDP context accept, but only when that
 * message travels in the reply direction. OnActivate sets up a single receive, and the callback
 * filters by direction before recording.
 */
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    [ComposerProducerIdentity(ProducerIdentity.InternalDecoder)]
    [ComposerDependency(MessageIdentity.DeactivatePdpContextAccept)]

    public sealed class PdpContextCutoffComposer : NORRIRA.InformationElement.PdpContextCutoffComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Only a message identified as a deactivate PDP context accept reaches the callback.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<DeactivatePdpContextAccept>(msg => msg.IsMessage(MessageIdentity.DeactivatePdpContextAccept), OnDeactivatePdpContextAccept)
                );
        }

        /// <summary>
        /// Creates a new instance of <see cref="PdpContextCutoffComposer"/> used as the default composer.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new PdpContextCutoffComposer();
        }

        public PdpContextCutoffComposer()
        {

        }
        void OnDeactivatePdpContextAccept(DeactivatePdpContextAccept msg)
        {
            // Accepts in any direction other than Reply are ignored, so no cutoff is created for
            // them.
            if(msg.Direction == DataModel.MessageDirection.Reply)
            {
                Create(msg.UtcTime);
            }
        }
    }
}
