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
    /// Aqm Volume Uplink Composer.
    /// </summary>
    [ComposerDependency(MessageIdentity.AudioMosUplinkMgw)]
    [ComposerDependency(MessageIdentity.LocalSessionStatus)]
    [ComposerProducerIdentity(ProducerIdentity.AqmDecoder)]
    public class AqmVolumeUplinkComposer : global::NORRIRA.Refinement.Shared.AqmVolumeUplinkComposer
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
                // MESSAGE AudioMosUplink
                ////////////////////////////////////////////////////////////////////////
                ComposerTaskBuilder.Receive<AudioMosUplinkMessage>(
                    ie => ie.IsMessage(MessageIdentity.AudioMosUplinkMgw),
                    OnAudioMosUplinkMessage),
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
            return new AqmVolumeUplinkComposer();
        }

        /// <summary>
        /// Called when [audio mos uplink message].
        /// </summary>
        /// <param name="msg">The MSG.</param>
        private void OnAudioMosUplinkMessage(AudioMosUplinkMessage msg)
        {
            // The volume is read only from a message that decodes.
            if (msg.TryDecodeMessage())
            {
                // Volume is nullable. A decoded message without a volume is not skipped. It marks
                // the result out of context at the message time.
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
            else  // Ignore error message
            {
                // A message that fails to decode produces nothing: no volume and no out-of-context
                // mark.
                return;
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
