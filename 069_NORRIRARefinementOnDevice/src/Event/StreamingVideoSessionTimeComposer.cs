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
    /// Event streaming video session time.<br/>
    /// Internal version of the composer. Revise versions as necessary.
    /// </summary>
    [ComposerDependency(MessageIdentity.OnDeviceYouTubeEndReport)]
    [ComposerProducerIdentity(ProducerIdentity.OnDevice)]
    public class StreamingVideoSessionTimeComposer : NORRIRA.InformationElement.StreamingVideoSessionTimeComposer
    {
        #region ADAPTIVE TASK ACTIVATION
        /// <summary>
        /// Handles dependee callback registrations and handlers.
        /// </summary>
        /// <returns>Returns the trigger composer task for the first set of assemblies of this class.</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<OnDeviceYouTubeEndReport>(
                msg => msg.IsMessage(MessageIdentity.OnDeviceYouTubeEndReport),
                OnOnDeviceYouTubeEndReport);
        }
        #endregion ADAPTIVE TASK ACTIVATION

        /// <summary>Creates an instance of this class.</summary>
        /// <returns>An instance.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new StreamingVideoSessionTimeComposer();
        }

        /// <summary>Wrapper method for OnOnDeviceYouTubeEndReport</summary>
        /// <param name="msg">Input Decoder.Messages.OnDeviceYouTube.OnDeviceYouTubeEndReport</param>
        private void OnOnDeviceYouTubeEndReport(OnDeviceYouTubeEndReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.SessionTime != uint.MaxValue)
                {
                    Create(msg.UtcTime, new Duration(TimeSpan.FromMilliseconds(msg.SessionTime)));
                }
            }
        }
    }
}
