/*
 * Reports the streaming quality MOS values of each streaming session once that session's service
 * stops. Each decoded media-centric message stores its time and its audio, absolute video,
 * relative video and audio-video MOS in a SessionDictionary keyed by session identity. The first
 * message creates the entry and later ones overwrite all five values, so the stored values are
 * those of the last decoded message. When service information with action Stop arrives for the
 * streaming service and the session has an entry, those values are published with the last
 * message's time and the entry is removed.
 */
using System;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Data.Event
{
    [ComposerDependency(MessageIdentity.StreamingMediaCentric)]
    [ComposerDependency(ServiceIdentity.Streaming)]
	[ComposerProducerIdentity(ProducerIdentity.DataRefinement)]
	public class StreamingQualityMosInformationComposer : NORRIRA.InformationElement.StreamingQualityMosInformationComposer
	{
        private readonly SessionDictionary<StreamingQualityMosMessage> streamingQualityMos;

		/// <summary>
		/// OnActivate
		/// </summary>
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<StreamingMediaCentricMessage>(msg => (msg.IsMessage(MessageIdentity.StreamingMediaCentric)), OnStreamingMediaCentricMessage),
				ComposerTaskBuilder.Receive<ServiceInformation>(iid => (iid.IsServiceInformation()), OnServiceInformation));
		}
		/// <summary>
		/// OnCreateDefault
		/// </summary>
		protected override IComposer OnCreateDefault()
		{
			return new StreamingQualityMosInformationComposer();
		}

        private void OnServiceInformation(ServiceInformation si)
        {
            // Every service information message goes to OnServiceStartInformation first and
            // OnServiceStopInformation last; the Stop handling runs between them, so it reads the
            // session's entry before OnServiceStopInformation is given the same message.
            this.streamingQualityMos.OnServiceStartInformation(si);
            if (si.Action == ServiceAction.Stop)
            {
                this.OnServiceStop(si);
            }
            this.streamingQualityMos.OnServiceStopInformation(si);
        }

        private void OnServiceStop(ServiceInformation si)
        {
            // A session with no decoded message has no entry, so its stop publishes nothing.
            if (si.Identity == ServiceIdentity.Streaming && this.streamingQualityMos.ContainsKey(si.SessionIdentity))
            {
                // The value is stamped with the time of the session's last decoded message, not
                // with the stop time.
                base.Create(
                    this.streamingQualityMos[si.SessionIdentity].MessageTime, 
                    new StreamingQualityMosValue(
                            this.streamingQualityMos[si.SessionIdentity].AvgAudioMos, 
                            this.streamingQualityMos[si.SessionIdentity].AvgAbsoluteVideoMos, 
                            this.streamingQualityMos[si.SessionIdentity].AvgRelativeVideoMos, 
                            this.streamingQualityMos[si.SessionIdentity].AvgAudioVideoMos));
                // Removing the entry means a later stop for the same session identity publishes
                // nothing unless new messages arrive first.
                this.streamingQualityMos.Remove(si.SessionIdentity);
            }
        }

		private void OnStreamingMediaCentricMessage(StreamingMediaCentricMessage msg)
		{
            if (msg.TryDecodeMessage())
            {
                if (!this.streamingQualityMos.ContainsKey(msg.SessionIdentity))
                {
                    this.streamingQualityMos[msg.SessionIdentity] = new StreamingQualityMosMessage(
                        msg.UtcTime,
                        msg.AudioMos,
                        msg.AbsoluteVideoMos,
                        msg.RelativeVideoMos,
                        msg.AudioVideoMos);
                }
                else
                {
                    // Later messages replace the stored fields instead of combining them with
                    // earlier ones; audio MOS 3.5 followed by 4.0 leaves 4.0.
                    this.streamingQualityMos[msg.SessionIdentity].MessageTime = msg.UtcTime;
                    this.streamingQualityMos[msg.SessionIdentity].AvgAudioMos = msg.AudioMos;
                    this.streamingQualityMos[msg.SessionIdentity].AvgAbsoluteVideoMos = msg.AbsoluteVideoMos;
                    this.streamingQualityMos[msg.SessionIdentity].AvgRelativeVideoMos = msg.RelativeVideoMos;
                    this.streamingQualityMos[msg.SessionIdentity].AvgAudioVideoMos = msg.AudioVideoMos;
                }
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
		public StreamingQualityMosInformationComposer()
		{
            // The dictionary is created for the streaming service identity.
            this.streamingQualityMos = new SessionDictionary<StreamingQualityMosMessage>(ServiceIdentity.Streaming);
        }

        /// <summary>
        /// Mutable holder for one session's latest message time and four MOS values, updated in
        /// place by later messages.
        /// </summary>
        private class StreamingQualityMosMessage
        {
            public StreamingQualityMosMessage(UtcTime msgTime, double avgAudioMos, double avgAbsoluteVideoMos, double avgRelativeVideoMos, double avgAudioVideoMos)
            {
                this.MessageTime = msgTime;
                this.AvgAudioMos = avgAudioMos;
                this.AvgAbsoluteVideoMos = avgAbsoluteVideoMos;
                this.AvgRelativeVideoMos = avgRelativeVideoMos;
                this.AvgAudioVideoMos = avgAudioVideoMos;
            }

            public UtcTime MessageTime
            {
                get;
                set;
            }

            public double AvgAudioMos
            {
                get;
                set;
            }

            public double AvgAbsoluteVideoMos
            {
                get;
                set;
            }

            public double AvgRelativeVideoMos
            {
                get;
                set;
            }

            public double AvgAudioVideoMos
            {
                get;
                set;
            }
        }
    }
}
