namespace NORRIRA.Decoder.Messages.RohdeSchwarz
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Equipment.Frames.RohdeSchwarz;
    using NORRIRA.Equipment.Frames.RohdeSchwarz.Spectrum;
    using NORRIRA.IdentityRepository;
    using System.ComponentModel;

    /// <summary>
    /// Represents a Rohde and Schwarz spectrum measurement result frame.
    /// </summary>
    [Serializable]
    [DisplayName("Spectrum Measurement Result")]
    [Message(MessageIdentity.RohdeSchwarzSpectrumMeasurementResult)]
    [ParentMessage(0, typeof(BaseMeasurementResult))]
    public class RohdeSchwarzSpectrumMeasurementResult : BaseMeasurementResult
    {
        /// <value>
        /// Gets the timestamp.
        /// </value>
        public int Timestamp
        {
            get
            {
                // Signed int here, whereas the GSM result exposes an unsigned Timestamp, so the
                // two are not interchangeable without conversion.
                return this.Frame.Timestamp;
            }
        }
        
        /// <value>
        /// Gets the start frequency.
        /// </value>
        /// <returns>
        /// The start frequency.
        /// </returns>
        public Frequency StartFrequency
        {
            get
            {
                // Start and stop frequencies come straight from the frame; nothing here checks
                // that start lies below stop.
                return this.Frame.StartFrequency;
            }
        }

        /// <value>
        /// Gets the stop frequency.
        /// </value>
        /// <returns>
        /// The stop frequency.
        /// </returns>
        public Frequency StopFrequency
        {
            get
            {
                return this.Frame.StopFrequency;
            }
        }

        /// <value>
        /// Gets the spectrum values.
        /// </value>
        /// <returns>
        /// The spectrum values.
        /// </returns>
        public ICollection<ReceivedSignalStrength> SpectrumValues
        {
            get
            {
                return this.Frame.SpectrumValues;
            }
        }

        /// <value>
        /// Gets the marker frequency.
        /// </value>
        /// <returns>
        /// The marker frequency.
        /// </returns>
        public Frequency MarkerFrequency
        {
            get
            {
                return this.Frame.MarkerFrequency;
            }
        }

        /// <value>
        /// Gets the marker values.
        /// </value>
        /// <returns>
        /// The marker values.
        /// </returns>
        public ICollection<ReceivedSignalStrength> MarkerValues
        {
            get
            {
                return this.Frame.MarkerValues;
            }
        }

        /// <value>
        /// Gets the measurement rates.
        /// </value>
        /// <returns>
        /// The measurement rates.
        /// </returns>
        public ICollection<MeasurementRate> MeasurementRates
        {
            get
            {
                return this.Frame.MeasurementRates;
            }
        }

        /// <value>
        /// Gets the frame.
        /// </value>
        /// <returns>
        /// The frame.
        /// </returns>
        public new SpectrumMeasurementResultFrame Frame
        {
            get
            {
                // The "new" modifier hides the base Frame, so every "this.Frame" in this class
                // goes through this cast and throws InvalidCastException for another frame type.
                // BaseMeasurementResult casts the same object to BaseMeasurementResultFrame, so
                // the frame must satisfy both casts.
                return (SpectrumMeasurementResultFrame)base.Frame;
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
            // The frame type checked here has to match the cast in the Frame property, or every
            // getter fails later.
            return new RohdeSchwarzSpectrumMeasurementResult(identity, ObjectFrameHelpers.CheckFrame<SpectrumMeasurementResultFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RohdeSchwarzSpectrumMeasurementResult"/> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        protected RohdeSchwarzSpectrumMeasurementResult(MessageIdentity identity, ObjectFrame frame)
            : base(identity, frame)
        {
        }           
    }
}
