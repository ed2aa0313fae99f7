/*
 * Produces downlink volume values from PesqReady messages and marks out-of-context points from
 * release, synch and error messages. OnActivate returns a Choice of four Receive tasks, each
 * filtered by message identity, plus BaseComposerTask. A decoded PesqReady whose volume is not
 * int.MaxValue is divided by 10000 and passed to Create. That marker value calls
 * CreateOutOfContext with the message's UtcTime instead, as does a ReleaseComplete, a decoded
 * SynchStatus with synchState 0, or any decoded ErrorReport.
 */
namespace NORRIRA.Refinement.Pesq
{
    using Composer;
    using Decoder.Messages.Pesq;
    using Decoder.Messages.L3;
    using Domain.Refinement;
    using IdentityRepository;
    using Shared;

    [ComposerDependency(MessageIdentity.PesqReady)]
    [ComposerDependency(MessageIdentity.ReleaseComplete)]
    [ComposerDependency(MessageIdentity.SynchStatus)]
    [ComposerDependency(MessageIdentity.ErrorReport)]
    [ComposerProducerIdentity(ProducerIdentity.ProdRTDownlink)]
    [ComposerProducerIdentity(ProducerIdentity.ProdRTUplink)]
    public class AqmVolumeDownlinkComposer : Shared.AqmVolumeDownlinkComposer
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
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<PesqReady>(
                        msg => msg.IsMessage(MessageIdentity.PesqReady),
                        OnPesqReady),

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
            return new AqmVolumeDownlinkComposer();
        }

        private void OnPesqReady(PesqReady msg)
        {
            if (msg.TryDecodeMessage())
            {
                // int.MaxValue is the marker for no volume, so it goes to CreateOutOfContext below
                // rather than being scaled like a real reading.
                if (msg.volume != int.MaxValue)
                {
                    // Dividing by the double literal 10000.0 keeps the fraction. A raw volume of
                    // 25000 becomes 2.5 and -1500 becomes -0.15, where integer division would give
                    // 2 and 0.
                    var value = msg.volume/10000.0;
                    this.Create(msg.UtcTime, value);
                    // Returning here keeps a valid volume from also producing an out-of-context
                    // value.
                    return;
                }

                this.CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnReleaseComplete(ReleaseComplete msg)
        {
            // No decode is attempted because only UtcTime is read, so every ReleaseComplete gives
            // an out-of-context value.
            this.CreateOutOfContext(msg.UtcTime);
        }

        private void OnSynchStatus(SynchStatus msg)
        {
            // Nonzero synch states, and messages that fail to decode, produce no output.
            if (msg.TryDecodeMessage() && msg.synchState == 0)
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
