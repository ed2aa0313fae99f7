namespace NORRIRA.Decoder.Messages.RohdeSchwarz
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Equipment.Frames.RohdeSchwarz.Spectrum;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Represents a Rohde and Schwarz start spectrum scan message.
    /// </summary>
    [Serializable()]
    [Message(MessageIdentity.RohdeSchwarzStartSpectrumScan)]
    [DisplayName("Start Spectrum Scan message")]
    [ParentMessage(0, typeof(RohdeSchwarzObjectMessage))]
    public class RohdeSchwarzStartSpectrumScan : RohdeSchwarzObjectMessage
    {
        /// <summary>
        /// Gets the start frequency.
        /// </summary>
        public Frequency StartFrequency
        {
            get
            {
                // Cast per access; a frame of another type passed to the constructor makes every
                // getter here throw InvalidCastException.
                return ((StartSpectrumScanFrame)this.Frame).StartFrequency;
            }
        }

        /// <summary>
        /// Gets the stop frequency.
        /// </summary>
        public Frequency StopFrequency
        {
            get
            {
                return ((StartSpectrumScanFrame)this.Frame).StopFrequency;
            }
        }

        /// <summary>
        /// Gets the resolution bandwith.
        /// </summary>
        public Frequency ResolutionBandwith
        {
            get
            {
                // Passed through as read from the frame; no relation to the start and stop
                // frequencies is enforced here.
                return ((StartSpectrumScanFrame)this.Frame).ResolutionBandwith;
            }
        }

        /// <summary>
        /// Gets the frequency detector of the spectrum.
        /// </summary>
        /// <value>The frequency detector.</value>
        public SpectrumFrequencyDetector FrequencyDetector
        {
            get
            {
                return ((StartSpectrumScanFrame)this.Frame).FrequencyDetector;
            }
        }

        /// <summary>
        /// Gets the RxTime detector of the spectrum.
        /// </summary>
        /// <value>The RxTime detector.</value>        
        public SpectrumTimeDetector TimeDetector
        {
            get
            {
                return ((StartSpectrumScanFrame)this.Frame).TimeDetector;
            }
        }

        /// <summary>
        /// Gets the window of the spectrum.
        /// </summary>
        /// <value>The window.</value>
        public SpectrumWindow Window
        {
            get
            {
                return ((StartSpectrumScanFrame)this.Frame).Window;
            }
        }

        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
#pragma warning disable 1591
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
#pragma warning restore 1591
        {
            // CheckFrame is given StartSpectrumScanFrame, the same type every getter casts to; if
            // either is changed alone, the properties fail at runtime.
            return new RohdeSchwarzStartSpectrumScan(identity, ObjectFrameHelpers.CheckFrame<StartSpectrumScanFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RohdeSchwarzStartSpectrumScan"/> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        protected RohdeSchwarzStartSpectrumScan(MessageIdentity identity, ObjectFrame frame)
            : base(identity, frame)
        {
        }        
    }
}
