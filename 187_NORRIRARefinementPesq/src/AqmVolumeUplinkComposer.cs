/*
 * Produces uplink volume values from the optional RTU uplink block of PesqReadyUplink messages,
 * which arrive under the DownlinkReady identity. OnActivate returns a Choice of four Receive
 * tasks, each filtered by message identity, plus BaseComposerTask. A decoded message whose block
 * is present and whose Volume is not sbyte.MaxValue passes that Volume, unscaled, to Create. A
 * missing block or that marker value calls CreateOutOfContext instead. ReleaseComplete,
 * SynchStatus with synchState 0 and any decoded ErrorReport also call CreateOutOfContext.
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
    public class AqmVolumeUplinkComposer : Shared.AqmVolumeUplinkComposer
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
            return new AqmVolumeUplinkComposer();
        }

        private void OnPesqReadyUplink(PesqReadyUplink msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The null check comes first, so Volume is never read from a missing block.
                // sbyte.MaxValue, which is 127, is handled the same way as a missing block.
                if (msg.OptionalRtuUplink != null && msg.OptionalRtuUplink.Volume != sbyte.MaxValue)
                {
                    // The sbyte widens to double with no scaling, unlike the downlink volume,
                    // which is divided by 10000. A Volume of -12 is passed as -12.0.
                    double value = msg.OptionalRtuUplink.Volume;
                    this.Create(msg.UtcTime, value);
                }
                else
                {
                    // A decoded message without a usable volume calls CreateOutOfContext here,
                    // whereas the source composer produces nothing when OptionalRtuUplink is
                    // missing.
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnReleaseComplete(ReleaseComplete msg)
        {
            // Only UtcTime is read, with no decode step, so every ReleaseComplete gives an
            // out-of-context value.
            this.CreateOutOfContext(msg.UtcTime);
        }

        private void OnSynchStatus(SynchStatus msg)
        {
            // Only synchState 0 leads to CreateOutOfContext. Other states, or a failed decode,
            // give no output.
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
