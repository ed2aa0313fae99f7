namespace NORRIRA.Refinement.Data.Data
{
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Shared;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.Data;
    using NORRIRA.Business;
    using NORRIRA.Domain.ServiceModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Refinement.Data.Properties;

    /// <summary>
    /// Rtp Lost Packet Rate Composer
    /// <para>
    /// RTP lost packets automatic refinement section
    /// For both DL and UL 
    /// Rollig sample of 5 seconds duration.
    /// </para>
    /// </summary>
    [SuppressMessage("NORRIRA.StyleCopRules.RegionRule", "TS1003:RegionOrder", Justification = "Reviewed. Suppression is OK here.")]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(MessageIdentity.VoipJitterbuffer)]
    [ComposerDependency(MessageIdentity.Rtp)]
    [ComposerDependency(InformationElementIdentity.CallDomain)]
    public class RtpLostPacketsRateComposer : NORRIRA.Refinement.Shared.RtpLostPacketsRateComposer
    {
        /// <summary>
        /// audio
        /// </summary>
        private readonly LostPacketCalculator audio;

        /// <summary>
        /// video
        /// </summary>
        private readonly LostPacketCalculator video;

        /// <summary>
        /// callDomainPacketSwitched
        /// </summary>
        private bool callDomainPacketSwitched;

        #region Composer Task
        /// <summary>
        /// Refinement composer task 
        /// <para>RTPlostpackets Rate</para>
        /// <para>Note: Task interupts Received MCPS,DCPS</para>
        /// </summary>
        /// <returns>IComposerTask</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<RtpMessage>(
                        msg => msg.IsMessage(MessageIdentity.Rtp), this.OnRtpMessage),
                    ComposerTaskBuilder.Receive<CallDomain>(
                        ie => ie.IsInformationElement(InformationElementIdentity.CallDomain), this.OnCallDomain),
                    ComposerTaskBuilder.Receive<VoipJitterbufferMessage>(
                        msg => msg.IsMessage(MessageIdentity.VoipJitterbuffer), this.OnVoipJitterbufferMessage),
                        this.SharedComposerTask);
        }

        #endregion

        #region Create Default

        /// <summary>
        /// On create default
        /// </summary>
        /// <returns>NORRIRA.Domain.Refinement.IComposer</returns>
        protected override IComposer OnCreateDefault()
        {
            return new RtpLostPacketsRateComposer();
        }

        #endregion

        #region Event

        /// <summary>
        /// On paket message
        /// </summary>
        /// <param name="msg">Message</param>
        private void OnRtpMessage(RtpMessage msg)
        {
            if (msg.TryDecodeMessage() == false)
            {
                return;
            }

            // check call domain shared information.
            // if the weas not a switch due to cs fall back then increaments packet count.

            if (this.callDomainPacketSwitched && msg.Direction == MessageDirection.Out)
            {
                if (msg.IsAudio)
                {
                    this.OnRtpMessage(msg, this.audio);
                    return;
                }

                if (msg.IsVideo)
                {
                    this.OnRtpMessage(msg, this.video);
                }
            }
        }

        /// <summary>
        /// create rtp lost packets rate
        /// </summary>
        /// <param name="utcTime">
        /// The utc Time.
        /// </param>
        /// <param name="value">
        /// The Value.
        /// </param>
        /// <param name="mediaType">
        /// The Media Type.
        /// </param>
        private void CreateRtpLostPacketsRate(UtcTime utcTime, PercentageValue value, MediaType mediaType)
        {
            switch (mediaType)
            {
                case MediaType.Audio:
                    this.CreateRtpLostPacketsRateAudio(utcTime, value);
                    break;
                case MediaType.Video:
                    this.CreateRtpLostPacketsRateVideo(utcTime, value);
                    break;
                default:
                    throw new ArgumentException(Resources.ExceptionMediaTypeNotSupported);
            }
        }

        /// <summary>
        /// create rtp lost packets rate out of context
        /// </summary>
        /// <param name="utcTime">
        /// The utc Time.
        /// </param>
        /// <param name="mediaType">
        /// The Media Type.
        /// </param>
        private void CreateRtpLostPacketsRateOutOfContext(UtcTime utcTime, MediaType mediaType)
        {
            switch (mediaType)
            {
                case MediaType.Audio:
                    this.CreateRtpLostPacketsRateAudioOutOfContext(utcTime);
                    break;
                case MediaType.Video:
                    this.CreateRtpLostPacketsRateVideoOutOfContext(utcTime);
                    break;
                default:
                    throw new ArgumentException(Resources.ExceptionMediaTypeNotSupported);
            }
        }

        /// <summary>
        /// On Rtp message
        /// </summary>
        /// <param name="msg">
        /// The Rtp Message
        /// </param>
        /// <param name="mediaType">
        /// The Media Type
        /// </param>
        private void OnRtpMessage(RtpMessage msg, LostPacketCalculator mediaType)
        {
            mediaType.AddSequenceNumber(msg.RtpHeader.SeqNo);
            if (mediaType.FirstDateTime.HasValue)
            {
                TimeSpan span = msg.UtcTime.Time - mediaType.FirstDateTime.Value;
                int seconds = (int)Math.Floor(Math.Abs(span.TotalSeconds));

                if (seconds != mediaType.SecondsSincefirstDateTime)
                {
                    mediaType.SecondsSincefirstDateTime = seconds;
                    if (mediaType.SamplesCount > 0)
                    {
                        this.CreateRtpLostPacketsRate(
                                msg.UtcTime,
                                new PercentageValue(mediaType.LostPacketCount / (double)mediaType.SamplesCount, Unit.Percent),
                                mediaType.MediaType);
                    }
                    else
                    {
                        this.CreateRtpLostPacketsRateOutOfContext(msg.UtcTime, mediaType.MediaType);
                    }

                    mediaType.ClearCounters();
                }
            }
            else
            {
                mediaType.FirstDateTime = msg.UtcTime.Time;
            }
        }

        /// <summary>
        /// On jitter buffer message
        /// </summary>
        /// <param name="msg">Message</param>
        private void OnVoipJitterbufferMessage(VoipJitterbufferMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                double rate = 0;
                if (msg.PacketCount > 0)
                {
                    rate = msg.LostPackets.Count / (double)msg.PacketCount;
                }

                base.CreateRtpLostPacketsRateAudio(msg.UtcTime, new PercentageValue(rate, Unit.Percent));
            }
        }

        /// <summary>
        /// On call domain
        /// </summary>
        /// <param name="ie">Information element</param>
        private void OnCallDomain(CallDomain ie)
        {
            this.callDomainPacketSwitched = false;
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                if (ie.Value == CallDomainValue.PS)
                {
                    this.callDomainPacketSwitched = true;
                }
                else
                {
                    this.CreateRtpLostPacketsRateAudioOutOfContext(ie.UtcTime);
                    this.CreateRtpLostPacketsRateVideoOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                this.CreateRtpLostPacketsRateAudioOutOfContext(ie.UtcTime);
                this.CreateRtpLostPacketsRateVideoOutOfContext(ie.UtcTime);
            }
        }

        #endregion

        /// <summary>
        /// Create instance of Rtp Lost Packets Rate Composer 
        /// </summary>
        public RtpLostPacketsRateComposer()
        {
            this.audio = new LostPacketCalculator(MediaType.Audio, 5);
            this.video = new LostPacketCalculator(MediaType.Video, 30);
        }

        #region 2180_P1_new_NORRIRA_refinement
        /// <summary>
        /// OnOutOfContext
        /// </summary>
        /// <param name="informationElement">Information Element</param>
        protected override void OnOutOfContext(Domain.Refinement.InformationElement informationElement)
        {
            // Audio - clear RTP lost packets counter for audio calculations
            if ((int)informationElement.Identity == 110670)
            {
                base.OnOutOfContext(informationElement);
                this.audio.ClearCounters();
            }
            else if ((int)informationElement.Identity == 110766)
            {
                base.OnOutOfContext(informationElement);
                this.audio.ClearCounters();
            }
        }
        #endregion
    }
}
