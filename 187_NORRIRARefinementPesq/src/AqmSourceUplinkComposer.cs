/*
 * Produces the uplink source value from PESQ and layer-3 messages. OnActivate offers a Choice of
 * four Receive tasks, each filtered by message identity, plus BaseComposerTask. A decoded
 * PesqReadyUplink that carries OptionalRtuUplink passes AqmSourceValue.Vocoder to CreateIfChanged.
 * A ReleaseComplete, a decoded SynchStatus with synchState 0, or any decoded ErrorReport calls
 * CreateOutOfContext with the message's UtcTime. Every other case, including messages that fail to
 * decode, produces no output.
 */
namespace NORRIRA.Refinement.Pesq
{
    using Business;
    using Composer;
    using Decoder.Messages.L3;
    using Decoder.Messages.Pesq;
    using Domain.Refinement;
    using IdentityRepository;
    using Shared;

    [ComposerDependency(MessageIdentity.DownlinkReady)]
    [ComposerDependency(MessageIdentity.ReleaseComplete)]
    [ComposerDependency(MessageIdentity.SynchStatus)]
    [ComposerDependency(MessageIdentity.ErrorReport)]
    [ComposerProducerIdentity(ProducerIdentity.ProdRTDownlink)]
    [ComposerProducerIdentity(ProducerIdentity.ProdRTUplink)]
    public class AqmSourceUplinkComposer : Shared.AqmSourceUplinkComposer
    {
        /// <summary>
        /// Called before OnBegin. Allows you to carry out your own activity workflow
        /// implementation.
        /// </summary>
        /// <returns>
        /// An activity to be called from OnBegin.
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            // The four Receive filters mirror the four ComposerDependency identities, and
            // PesqReadyUplink is matched under DownlinkReady.
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<PesqReadyUplink>(
                        msg => msg.IsMessage(MessageIdentity.DownlinkReady),
                        OnPesqReadyUplink),

                    ComposerTaskBuilder.Receive<ReleaseComplete>(
                        msg => msg.IsMessage(MessageIdentity.ReleaseComplete),
                        OnReleaseComplete),

                    ComposerTaskBuilder.Receive<SynchStatus>(
                        ie => ie.IsMessage(MessageIdentity.SynchStatus),
                        OnSynchStatus),

                    ComposerTaskBuilder.Receive<ErrorReport>(
                        ie => ie.IsMessage(MessageIdentity.ErrorReport),
                        OnErrorReport),

                    BaseComposerTask);
        }

        /// <summary>
        /// Creates a default instance of the implementing class.
        /// </summary>
        /// <returns>
        /// An instance of the extended type.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new AqmSourceUplinkComposer();
        }

        private void OnPesqReadyUplink(PesqReadyUplink msg)
        {
            // The && short-circuits, so OptionalRtuUplink is read only after a successful decode.
            // A decoded message without that block produces nothing here, not an out-of-context
            // value.
            if (msg.TryDecodeMessage() && (msg.OptionalRtuUplink != null))
            {
                this.CreateIfChanged(msg.UtcTime, AqmSourceValue.Vocoder);
            }
        }

        private void OnReleaseComplete(ReleaseComplete msg)
        {
            // No TryDecodeMessage check is made because only UtcTime is read, so every
            // ReleaseComplete gives an out-of-context value.
            this.CreateOutOfContext(msg.UtcTime);
        }

        private void OnSynchStatus(SynchStatus msg)
        {
            // Only synchState 0 leads to CreateOutOfContext. Any nonzero state, or a failed
            // decode, passes with no output.
            if (msg.TryDecodeMessage() && (msg.synchState == 0))
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnErrorReport(ErrorReport msg)
        {
            // Any ErrorReport that decodes calls CreateOutOfContext, whatever its contents.
            if (msg.TryDecodeMessage())
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
