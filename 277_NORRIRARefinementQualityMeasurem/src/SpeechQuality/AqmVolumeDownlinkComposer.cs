using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.QualityMeasurement.SpeechQuality
{
    #region Using Directives

    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.QualityMeasurement;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    #endregion

    /// <summary>
    /// Aqm Volume Downlink Composer.
    /// </summary>
    [ComposerDependency(MessageIdentity.AudioMosDownlinkMgw)]
    [ComposerDependency(MessageIdentity.LocalSessionStatus)]
    [ComposerProducerIdentity(ProducerIdentity.AqmDecoder)]
    public class AqmVolumeDownlinkComposer : global::NORRIRA.Refinement.Shared.AqmVolumeDownlinkComposer
    {
        /// <summary>
        /// Creates a new IServiceToComposer-implementing instance that specifies what the ComposerTask will do.
        /// </summary>
        /// <returns>IServiceToComposer-implementing instance</returns>
        protected override IComposerTask OnActivate()
        {
            // The message identities tested in these Receive filters match the ComposerDependency
            // attributes on the class. Keep the two in step when adding or changing a message.
            return ComposerTaskBuilder.Choice(
                ////////////////////////////////////////////////////////////////////////
                // MESSAGE AudioMosDownlink
                ////////////////////////////////////////////////////////////////////////
                ComposerTaskBuilder.Receive<AudioMosDownlinkMessage>(
                    ie => ie.IsMessage(MessageIdentity.AudioMosDownlinkMgw),
                    OnAudioMosDownlinkMessage),
                ////////////////////////////////////////////////////////////////////////
                // MESSAGE SessionStatus
                ////////////////////////////////////////////////////////////////////////
                ComposerTaskBuilder.Receive<SessionStatusMessage>(
                    ie => ie.IsMessage(MessageIdentity.LocalSessionStatus),
                    OnSessionStatusMessage),
                ////////////////////////////////////////////////////////////////////////
                // Default, to avoid stuck and timeout
                ////////////////////////////////////////////////////////////////////////
                base.BaseComposerTask);
        }

        /// <summary>
        /// Creates a new IComposer (default implementation).
        /// </summary>
        /// <returns>A new IComposer instance.</returns>
        /// <remarks>for example, new Composer(new Composer1());</remarks>
        protected override IComposer OnCreateDefault()
        {
            // Each default is a new instance of this same class, so it is built exactly as the
            // first one was.
            return new AqmVolumeDownlinkComposer();
        }

        /// <summary>
        /// Called when [audio mos downlink message].
        /// </summary>
        /// <param name="msg">The MSG.</param>
        private void OnAudioMosDownlinkMessage(AudioMosDownlinkMessage msg)
        {
            // A message that fails to decode produces nothing: no volume and no out-of-context
            // mark.
            if (!msg.TryDecodeMessage()) // Ignore error message
            {
                return;
            }

            // Volume is nullable. A decoded message without a volume is not skipped. It marks the
            // result out of context at the message time.
            if (msg.Volume != null)
            {
                // Value is read only after the null check above, so it never throws here.
                this.Create(msg.UtcTime, msg.Volume.Value);
            }
            else
            {
                this.CreateOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// Called when [session status message].
        /// </summary>
        /// <param name="msg">The MSG.</param>
        private void OnSessionStatusMessage(SessionStatusMessage msg)
        {
            // Only SessionStop is acted on, and every other session status is ignored. Stopping
            // marks the volume out of context so no value runs past the end of the session.
            if (msg.Status == SessionStatus.SessionStop)
            {
                this.CreateOutOfContext(msg.UtcTime);

                return;
            }
        }
    }
}
