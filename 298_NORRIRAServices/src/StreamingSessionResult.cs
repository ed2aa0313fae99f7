namespace NORRIRA.Services
{
    using System;

    using NORRIRA.Business;

    /// <summary>
    /// Defines a streaming session result.
    /// </summary>
    public class StreamingSessionResult : DataSessionResult
    {
        #region Constants and Fields

        /// <summary>
        /// Defines the total vsqi label.
        /// </summary>
        private const string TotalVsqiLabel = "TotalVsqi";

        /// <summary>
        /// Defines the total mtqi label.
        /// </summary>
        private const string TotalMtqiLabel = "TotalMtqi";

        /// <summary>
        /// Defines the packet loss label.
        /// </summary>
        private const string PacketLossLabel = "PacketLoss";

        /// <summary>
        /// Defines the clip length label.
        /// </summary>
        private const string ClipLengthLabel = "ClipLength";

        /// <summary>
        /// Defines the frame rate label.
        /// </summary>
        private const string FramerateLabel = "Framerate";

        /// <summary>
        /// Defines the video codec label.
        /// </summary>
        private const string VideoCodecLabel = "VideoCodec";

        /// <summary>
        /// Defines the audio codec label.
        /// </summary>
        private const string AudioCodecLabel = "AudioCodec";

        /// <summary>
        /// Defines the average absolute video mos label.
        /// </summary>
        private const string AverageAbsoluteVideoMosLabel = "AverageAbsoluteVideoMos";

        /// <summary>
        /// Defines the average relative video mos label.
        /// </summary>
        private const string AverageRelativeVideoMosLabel = "AverageRelativeVideoMos";

        /// <summary>
        /// Defines the average audio mos label.
        /// </summary>
        private const string AverageAudioMosLabel = "AverageAudioMos";

        /// <summary>
        /// Defines the average audio video mos label.
        /// </summary>
        private const string AverageAudioVideoMosLabel = "AverageAudioVideoMos";

        /// <summary>
        /// Defines the limitation label.
        /// </summary>
        private const string LimitationLabel = "Limitation";

        /// <summary>
        /// Defines the limitation cause label.
        /// </summary>
        private const string LimitationCauseLabel = "LimitationCause";

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="StreamingSessionResult"/> class.
        /// </summary>
        /// <param name="transfer">
        /// The transfer.
        /// </param>
        /// <param name="audioMos">
        /// The audio mos.
        /// </param>
        /// <param name="absoluteVideoMos">
        /// The absolute video mos.
        /// </param>
        /// <param name="relativeVideoMos">
        /// The relative video mos.
        /// </param>
        /// <param name="audioVideoMos">
        /// The audio video mos.
        /// </param>
        /// <param name="videoCodec">
        /// The video codec.
        /// </param>
        /// <param name="audioCodec">
        /// The audio codec.
        /// </param>
        /// <param name="clipLength">
        /// The clip length.
        /// </param>
        /// <param name="frameRate">
        /// The frame rate.
        /// </param>
        /// <param name="limitation">
        /// The limitation.
        /// </param>
        /// <param name="limitationCause">
        /// The limitation cause.
        /// </param>
        public StreamingSessionResult(
            Transfer transfer, 
            double audioMos, 
            double absoluteVideoMos, 
            double relativeVideoMos, 
            double audioVideoMos, 
            VideoCodecType videoCodec, 
            AudioCodecType audioCodec, 
            TimeSpan clipLength, 
            double frameRate, 
            string limitation, 
            string limitationCause)
            : this(
                transfer, 
                0, 
                0, 
                0, 
                clipLength, 
                frameRate, 
                videoCodec, 
                audioCodec, 
                audioMos, 
                absoluteVideoMos, 
                relativeVideoMos, 
                audioVideoMos, 
                limitation, 
                limitationCause)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StreamingSessionResult"/> class.
        /// </summary>
        /// <param name="transfer">
        /// The transfer.
        /// </param>
        /// <param name="totalVsqi">
        /// The total vsqi.
        /// </param>
        /// <param name="totalMtqi">
        /// The total mtqi.
        /// </param>
        /// <param name="packetLoss">
        /// The packet loss.
        /// </param>
        /// <param name="clipLength">
        /// The clip length.
        /// </param>
        /// <param name="frameRate">
        /// The frame rate.
        /// </param>
        /// <param name="videoCodec">
        /// The video codec.
        /// </param>
        /// <param name="audioCodec">
        /// The audio codec.
        /// </param>
        /// <param name="audioMos">
        /// The audio mos.
        /// </param>
        /// <param name="absoluteVideoMos">
        /// The absolute video mos.
        /// </param>
        /// <param name="relativeVideoMos">
        /// The relative video mos.
        /// </param>
        /// <param name="audioVideoMos">
        /// The audio video mos.
        /// </param>
        /// <param name="limitation">
        /// The limitation.
        /// </param>
        /// <param name="limitationCause">
        /// The limitation cause.
        /// </param>
        // The result of a session that measures no MOS (written from 345's MUMCAExecuterSession, its caller).
        public StreamingSessionResult(
            Transfer transfer,
            double totalVsqi,
            double totalMtqi,
            double packetLoss,
            TimeSpan clipLength,
            double frameRate,
            VideoCodecType videoCodec,
            AudioCodecType audioCodec)
            : this(transfer, totalVsqi, totalMtqi, packetLoss, clipLength, frameRate, videoCodec, audioCodec, 0, 0, 0, 0, string.Empty, string.Empty)
        {
        }

        public StreamingSessionResult(
            Transfer transfer, 
            double totalVsqi, 
            double totalMtqi, 
            double packetLoss, 
            TimeSpan clipLength, 
            double frameRate, 
            VideoCodecType videoCodec, 
            AudioCodecType audioCodec, 
            double audioMos, 
            double absoluteVideoMos, 
            double relativeVideoMos, 
            double audioVideoMos, 
            string limitation, 
            string limitationCause)
            : base(transfer)
        {
            this.TotalVsqi = totalVsqi;
            this.TotalMtqi = totalMtqi;
            this.PacketLoss = packetLoss;
            this.ClipLength = clipLength;
            this.FrameRate = frameRate;
            this.VideoCodec = videoCodec;
            this.AudioCodec = audioCodec;
            this.AverageAudioMos = audioMos;
            this.AverageAbsoluteVideoMos = absoluteVideoMos;
            this.AverageRelativeVideoMos = relativeVideoMos;
            this.AverageAudioVideoMos = audioVideoMos;
            this.Limitation = limitation;
            this.LimitationCause = limitationCause;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the total vsqi.
        /// </summary>
        public double TotalVsqi
        {
            get
            {
                return (double)this[TotalVsqiLabel];
            }

            private set
            {
                this[TotalVsqiLabel] = value;
            }
        }

        /// <summary>
        /// Gets the total mtqi.
        /// </summary>
        public double TotalMtqi
        {
            get
            {
                return (double)this[TotalMtqiLabel];
            }

            private set
            {
                this[TotalMtqiLabel] = value;
            }
        }

        /// <summary>
        /// Gets the packet loss.
        /// </summary>
        public double PacketLoss
        {
            get
            {
                return (double)this[PacketLossLabel];
            }

            private set
            {
                this[PacketLossLabel] = value;
            }
        }

        /// <summary>
        /// Gets the clip length.
        /// </summary>
        public TimeSpan ClipLength
        {
            get
            {
                return (TimeSpan)this[ClipLengthLabel];
            }

            private set
            {
                this[ClipLengthLabel] = value;
            }
        }

        /// <summary>
        /// Gets the frame rate.
        /// </summary>
        public double FrameRate
        {
            get
            {
                return (double)this[FramerateLabel];
            }

            private set
            {
                this[FramerateLabel] = value;
            }
        }

        /// <summary>
        /// Gets the video codec.
        /// </summary>
        public VideoCodecType VideoCodec
        {
            get
            {
                return (VideoCodecType)this[VideoCodecLabel];
            }

            private set
            {
                this[VideoCodecLabel] = value;
            }
        }

        /// <summary>
        /// Gets the audio codec.
        /// </summary>
        public AudioCodecType AudioCodec
        {
            get
            {
                return (AudioCodecType)this[AudioCodecLabel];
            }

            private set
            {
                this[AudioCodecLabel] = value;
            }
        }

        /// <summary>
        /// Gets the average audio mos.
        /// </summary>
        public double AverageAudioMos
        {
            get
            {
                return (double)this[AverageAudioMosLabel];
            }

            private set
            {
                this[AverageAudioMosLabel] = value;
            }
        }

        /// <summary>
        /// Gets the average absolute video mos.
        /// </summary>
        public double AverageAbsoluteVideoMos
        {
            get
            {
                return (double)this[AverageAbsoluteVideoMosLabel];
            }

            private set
            {
                this[AverageAbsoluteVideoMosLabel] = value;
            }
        }

        /// <summary>
        /// Gets the average relative video mos.
        /// </summary>
        public double AverageRelativeVideoMos
        {
            get
            {
                return (double)this[AverageRelativeVideoMosLabel];
            }

            private set
            {
                this[AverageRelativeVideoMosLabel] = value;
            }
        }

        /// <summary>
        /// Gets the average audio video mos.
        /// </summary>
        public double AverageAudioVideoMos
        {
            get
            {
                return (double)this[AverageAudioVideoMosLabel];
            }

            private set
            {
                this[AverageAudioVideoMosLabel] = value;
            }
        }

        /// <summary>
        /// Gets the limitation.
        /// </summary>
        public string Limitation
        {
            get
            {
                return (string)this[LimitationLabel];
            }

            private set
            {
                this[LimitationLabel] = value;
            }
        }

        /// <summary>
        /// Gets the limitation cause.
        /// </summary>
        public string LimitationCause
        {
            get
            {
                return (string)this[LimitationCauseLabel];
            }

            private set
            {
                this[LimitationCauseLabel] = value;
            }
        }

        #endregion
    }
}
