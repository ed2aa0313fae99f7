using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Decoder.Messages.OnDeviceYouTube;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.OnDevice.Event
{
    /// <summary>
    /// Event streaming video play start time.<br/>
    /// Internal version of the composer. Revise versions as necessary.
    /// </summary>
    [ComposerDependency(MessageIdentity.OnDeviceYouTubeStartReport)]
    [ComposerDependency(ServiceIdentity.Streaming)]
    [ComposerProducerIdentity(ProducerIdentity.OnDevice)]
    public class StreamingVideoPlayStartTimeComposer : NORRIRA.InformationElement.StreamingVideoPlayStartTimeComposer
    {
        #region ADAPTIVE TASK ACTIVATION
        /// <summary>
        /// Handles dependee callback registrations and handlers.
        /// </summary>
        /// <returns>Returns the trigger composer task for the first set of assemblies of this class.</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<OnDeviceYouTubeStartReport>(msg =>
                msg.IsMessage(MessageIdentity.OnDeviceYouTubeStartReport), OnOnDeviceYouTubeStartReport);
        }
        #endregion ADAPTIVE TASK ACTIVATION

        /// <summary>Creates an instance of this class.</summary>
        /// <returns>An instance.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new StreamingVideoPlayStartTimeComposer();
        }

        /// <summary>Wrapper method for OnOnDeviceYouTubeStartReport</summary>
        /// <param name="msg">Input Decoder.Messages.OnDeviceYouTube.OnDeviceYouTubeStartReport</param>
        private void OnOnDeviceYouTubeStartReport(OnDeviceYouTubeStartReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                uint preBufferingTime = msg.AccessTime + msg.PreBufferingTime;
                Create(msg.UtcTime, new Duration(TimeSpan.FromMilliseconds(preBufferingTime)));
            }
        }
    }
}
