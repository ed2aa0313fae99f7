namespace NORRIRA.Decoder.Messages.RohdeSchwarz
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Equipment.Frames.RohdeSchwarz.Gsm;
    using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Represents a Rohde and Schwarz gsm rssi scan message.
    /// </summary>
    [Serializable()]
    [Message(MessageIdentity.RohdeSchwarzStartGsmRssiScan)]
    [DisplayName("Start GSM RSSI Scan message")]
    [ParentMessage(0, typeof(RohdeSchwarzObjectMessage))]
    public class RohdeSchwarzStartGsmRssiScan : RohdeSchwarzObjectMessage
    {
        /// <summary>
        /// Gets the measurement rate.
        /// </summary>
        /// <value>The measurement rate.</value>
        public int MeasurementRate
        {
            get
            {
                // Each getter recasts the frame on every call. A frame of another type passed to
                // the constructor gives InvalidCastException on access, not at construction.
                return ((StartGsmRssiScanFrame)this.Frame).MeasurementRate;
            }
        }

        /// <summary>
        /// Gets the front ends.
        /// </summary>
        /// <value>The front ends.</value>
        public FrontEnds FrontEnds
        {
            get
            {
                return ((StartGsmRssiScanFrame)this.Frame).FrontEnds;
            }
        }

        /// <summary>
        /// Gets the resource allocation.
        /// </summary>
        /// <value>The resource allocation.</value>
        public int ResourceAllocation
        {
            get
            {
                return ((StartGsmRssiScanFrame)this.Frame).ResourceAllocation;
            }
        }

        /// <summary>
        /// Gets the channels.
        /// </summary>
        /// <value>The channels.</value>
        public Collection<int> Channels
        {
            get
            {
                // Channels and Bands come from the frame as separate lists; this class does not
                // pair or validate them.
                return ((StartGsmRssiScanFrame)this.Frame).Channels;
            }
        }

        /// <summary>
        /// Gets the bands.
        /// </summary>
        /// <value>The bands.</value>
        public Collection<string> Bands
        {
            get
            {
                return ((StartGsmRssiScanFrame)this.Frame).Bands;
            }
        }

        /// <summary>
        /// Gets the optional channel measurement details.
        /// </summary>
        /// <value>The optional channel measurement details.</value>
        public Collection<ChannelMeasurementDetails> OptionalChannelMeasurementDetails
        {
            get
            {
                // The three optional settings are passed through unchanged. Callers should check
                // the result before use rather than rely on the scan having supplied them.
                return ((StartGsmRssiScanFrame)this.Frame).OptionalChannelMeasurementDetails;
            }
        }

        /// <summary>
        /// Gets the optional power measurement settings.
        /// </summary>
        /// <value>The optional power measurement settings.</value>
        public PowerMeasurementSettings OptionalPowerMeasurementSettings
        {
            get
            {
                return ((StartGsmRssiScanFrame)this.Frame).OptionalPowerMeasurementSettings;
            }
        }

        /// <summary>
        /// Gets the optional spectrum measurement settings.
        /// </summary>
        /// <value>The optional spectrum measurement settings.</value>
        public SpectrumMeasurementSettings OptionalSpectrumMeasurementSettings
        {
            get
            {
                return ((StartGsmRssiScanFrame)this.Frame).OptionalSpectrumMeasurementSettings;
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
            // CheckFrame is given StartGsmRssiScanFrame, the type every getter here casts to, so
            // the two must be kept in step.
            return new RohdeSchwarzStartGsmRssiScan(identity, ObjectFrameHelpers.CheckFrame<StartGsmRssiScanFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RohdeSchwarzStartGsmRssiScan"/> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        protected RohdeSchwarzStartGsmRssiScan(MessageIdentity identity, ObjectFrame frame)
            : base(identity, frame)
        {
        }
    }
}
