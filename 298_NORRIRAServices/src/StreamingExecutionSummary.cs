/*
 * Presents a streaming session result as a set of labeled entries held by the base summary, one
 * entry per statistic. Both constructors first register every label with a typed default through
 * AddProperties. The result constructor then copies each statistic from StreamingSessionResult
 * into its entry through the private setters. Each public getter reads its entry back by label and
 * casts it to the property type, so the default and any stored value must be of that exact boxed
 * type. The two string properties read through TryGetProperty instead and fall back to the empty
 * string.
 */
namespace NORRIRA.Services
{
    using System;
    using NORRIRA.Business;
 
    /// <summary>
    /// Summarizes the result of a particular streaming execution with key statistics formatted for presentation.
    /// </summary>
    [Serializable]
    public class StreamingExecutionSummary : DataServiceExecutionSummaryBase
    {
        #region Constants

        /// <summary>
        /// Each label is the key shared by AddProperties and by the getter and setter of one
        /// property, so changing a label here renames the stored entry for all three.
        /// </summary>
        private const string TotalVsqiLabel = "TotalVsqi";

        private const string TotalMtqiLabel = "TotalMtqi";

        private const string PacketLossLabel = "PacketLoss";

        private const string ClipLengthLabel = "ClipLength";

        private const string FramerateLabel = "Framerate";

        private const string VideoCodecLabel = "VideoCodec";

        private const string AudioCodecLabel = "AudioCodec";

        private const string AverageAudioMosLabel = "AverageAudioMos";

        private const string AverageAbsoluteVideoMosLabel = "AverageAbsoluteVideoMos";

        private const string AverageRelativeVideoMosLabel = "AverageRelativeVideoMos";

        private const string AverageAudioVideoMosLabel = "AverageAudioVideoMos";

        private const string LimitationLabel = "Limitation";

        private const string LimitationCauseLabel = "LimitationCause";
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="StreamingExecutionSummary"/> class.
        /// </summary>
        public StreamingExecutionSummary()
        {
            // Registers all entries with defaults so the getters can cast their values even when
            // no result was supplied: TotalVsqi returns 0.0 and VideoCodec returns
            // VideoCodecType.Unknown.
            this.AddProperties();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StreamingExecutionSummary"/> class with data from a streaming session result.
        /// </summary>
        /// <param name="result">The streaming session result to use for initialization.</param>
        public StreamingExecutionSummary(StreamingSessionResult result)
            : base(result)
        {
            // The base constructor has already received result by the time this check runs, so the
            // check guards only the copying below.
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }

            // Registration comes before the assignments so that each setter writes into an entry
            // that already exists with its default.
            this.AddProperties();
            this.TotalVsqi = result.TotalVsqi;
            this.TotalMtqi = result.TotalMtqi;
            this.PacketLoss = result.PacketLoss;
            this.ClipLength = result.ClipLength;
            this.FrameRate = result.FrameRate;
            this.VideoCodec = result.VideoCodec;
            this.AudioCodec = result.AudioCodec;
            this.AverageAudioMos = result.AverageAudioMos;
            this.AverageAbsoluteVideoMos = result.AverageAbsoluteVideoMos;
            this.AverageRelativeVideoMos = result.AverageRelativeVideoMos;
            this.AverageAudioVideoMos = result.AverageAudioVideoMos;
            this.Limitation = result.Limitation;
            this.LimitationCause = result.LimitationCause;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the VSQI.
        /// </summary>
        public double TotalVsqi
        {
            get
            {
                // The cast unboxes, so the entry must hold a boxed double; a boxed int or float
                // here would throw InvalidCastException, which is why the defaults are written as
                // 0.0.
                return (double)this[TotalVsqiLabel];
            }

            private set
            {
                this[TotalVsqiLabel] = value;
            }
        }

        /// <summary>
        /// Gets or sets the MTQI.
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
        /// Gets or sets the packet loss.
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
        /// Gets or sets the ClipLength.
        /// </summary>
        public TimeSpan ClipLength
        {
            get
            {
                // Unboxes a TimeSpan; the default registered for this label is zero ticks, so a
                // summary built without a result reports a clip length of 00:00:00.
                return (TimeSpan)this[ClipLengthLabel];
            }

            private set
            {
                this[ClipLengthLabel] = value;
            }
        }

        /// <summary>
        /// Gets or sets the Framerate.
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
        /// Gets or sets the Video Codec.
        /// </summary>
        public VideoCodecType VideoCodec
        {
            get
            {
                // Unboxes to VideoCodecType; without a result the registered default
                // VideoCodecType.Unknown comes back.
                return (VideoCodecType)this[VideoCodecLabel];
            }

            private set
            {
                this[VideoCodecLabel] = value;
            }
        }

        /// <summary>
        /// Gets or sets the Audio Codec.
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
        /// Gets or sets the AverageAudioMos.
        /// </summary>
        public double AverageAudioMos
        {
            get
            {
                // Like the other averages, a summary built without a result reports 0.0 here,
                // which cannot be told apart from a measured 0.0.
                return (double)this[AverageAudioMosLabel];
            }

            private set
            {
                this[AverageAudioMosLabel] = value;
            }
        }

        /// <summary>
        /// Gets or sets the AverageAbsoluteVideoMos.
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
        /// Gets or sets the AverageRelativeVideoMos.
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
        /// Gets or sets the AverageAudioVideoMos.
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
        /// Gets or sets the Limitation.
        /// </summary>
        public string Limitation
        {
            get
            {
                object value;
                // Unlike the other getters, this one checks for the entry first and returns
                // String.Empty when TryGetProperty reports none under the label.
                if (this.TryGetProperty(LimitationLabel, out value))
                {
                    // Casting a null reference to string yields null, so an entry holding null
                    // comes back as null rather than as the empty string.
                    return (string)value;
                }

                return String.Empty;
            }

            private set
            {
                this[LimitationLabel] = value;
            }
        }

        /// <summary>
        /// Gets or sets the LimitationCause.
        /// </summary>
        public string LimitationCause
        {
            get
            {
                object value;
                if (this.TryGetProperty(LimitationCauseLabel, out value))
                {
                    return (string)value;
                }

                return String.Empty;
            }

            private set
            {
                this[LimitationCauseLabel] = value;
            }
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Registers all thirteen labels with defaults whose runtime types match the casts in the
        /// getters: double for the numeric statistics, TimeSpan for the clip length, Unknown for
        /// the two codec enums and empty strings for the limitation texts.
        /// </summary>
        private void AddProperties()
        {
            this.AddProperty(TotalVsqiLabel, 0.0);
            this.AddProperty(TotalMtqiLabel, 0.0);
            this.AddProperty(PacketLossLabel, 0.0);
            this.AddProperty(ClipLengthLabel, new TimeSpan(0));
            // Written as 0.0 so the boxed value is a double; a literal 0 would box an int and make
            // the FrameRate getter's unboxing cast throw.
            this.AddProperty(FramerateLabel, 0.0); 
            this.AddProperty(VideoCodecLabel, VideoCodecType.Unknown);
            this.AddProperty(AudioCodecLabel, AudioCodecType.Unknown);
            this.AddProperty(AverageAudioMosLabel, 0.0); 
            this.AddProperty(AverageAbsoluteVideoMosLabel, 0.0); 
            this.AddProperty(AverageRelativeVideoMosLabel, 0.0); 
            this.AddProperty(AverageAudioVideoMosLabel, 0.0); 
            this.AddProperty(LimitationLabel, string.Empty);
            this.AddProperty(LimitationCauseLabel, string.Empty);
        }
        #endregion
    }
}
